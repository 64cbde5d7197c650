/*
 * Runs the AF Check test: it reads measurement data from z_ (as tlrtlr) and an optional live run
 * from cjk (as ltlll), and turns them into a settings table, a result table, numbered messages, a
 * serializable Summary and per-shot gz results. The static ap_ bindings expose the live run's
 * settings for reading and writing, and the summary, shot results and method selection as getters.
 * Most outputs return null unless the data reports lt == true. A sharpest point that passes the
 * static t check is reported as a no-fit with band tlrrtl.lr. File mode throws
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CommonStrings = NORVOLIO.FoCal.Common.Resources.Strings;
using AFCheckMethods = NORVOLIO.FoCal.Core.UI3.AFCheckMethods;

[rrlrlll("AFCheck")]
internal partial class llllt: rrtl
{
    /// <summary>
    /// Supplies the t value of every rrlrllr attribute on the nested enums below.
    /// </summary>
    private const string TestName = "AFCheck";
    /// <summary>
    /// Uses an `as` cast, so this is null when z_ is null or of another type; callers check it with
    /// `?.` or with `as rrrrlr`.
    /// </summary>
    private tlrtlr AfData
    {
        get
        {
            return z_ as tlrtlr;
        }
    }
    /// <summary>
    /// Null when no live run was attached or cjk holds another type. The r&lt;t&gt; bindings and
    /// tttl read LiveRun.tl without a null check, so they need a live run.
    /// </summary>
    private ltlll LiveRun
    {
        get
        {
            return cjk as ltlll;
        }
    }
    /// <summary>
    /// The static ap_ and ao_ arrays are passed to the base and registered for gw and gv. A new
    /// ltlll built from ab_ is handed to lrtl only when createLive is true.
    /// </summary>
    public llllt(int id, bool createLive): base(global::rlll.llr, id, ap_, ao_)
    {
        this.lll<gw>(ap_);
        this.llr<gv>(ao_);
        if(createLive)
            this.lrtl(new ltlll(ab_));
    }
    protected override lrrtl ttll()
    {
        return new SettingsTable(GetSettings());
    }
    /// <summary>
    /// Prefers the live run's settings. Otherwise it follows rrr.tr, cast to tlrrlt, down to
    /// ltr.hpe, giving null at any missing or mismatched link. SettingsTable then logs a warning
    /// and adds no rows.
    /// </summary>
    private tlrtrl GetSettings()
    {
        if(LiveRun is not null)
            return LiveRun.tl;
        return (rrr?.tr as tlrrlt)?.ltr?.hpe;
    }
    /// <summary>
    /// tltr runs before the data is converted. isMtrad falls back to false without a live run, and
    /// the last argument is the no-fit result for the sharpest point dt.tlll.
    /// </summary>
    protected override lrrtl trtt()
    {
        tltr();
        var dt = tlrtlr.rt(AfData);
        return new ResultTable(dt, LiveRun?.lrr??false, IsNoFit(dt.tlll));
    }
    /// <summary>
    /// Returns null unless the data reports lt == true. Entries 1 and 2 are always present. Entry 3
    /// is added only when rlrt.rr is set and there is no at-limit value, so it never appears next
    /// to the at-limit text on entry 2.
    /// </summary>
    protected override Dictionary<int, rtltlt> lllrr()
    {
        if((AfData as rrrrlr)?.lt != true)
            return null;
        var res = AfData.rr();
        var dic = new Dictionary<int, rtltlt>()
                      {
                          [1] = res.rlrl.r(),
                          [2] = res.rltl.r()
                      };
        // The "+0;-0" format keeps the sign on both sides: an atLim of 20 prints as "+20" and -20
        // as "-20". The text replaces entry 2's lr only when rltl.rr equals tlrrtt.ll.
        if(res.tlll?.tl is { } atLim && res.rltl.rr==tlrrtt.ll)
            dic[2].lr = $"The sharpest point is near or past {atLim:+0;-0}, the end of the {res.tllr.rtrl} range, so AF Check can't say exactly where it is. Running the test again won't change that: run Calibration instead.";
        if(res.rlrt.rr != null && res.tlll?.tl is null)
            dic.Add(3,
                    res.rlrt.r());
        return dic;
    }

    /// <summary>
    /// Empty, matching the memberless gv enum.
    /// </summary>
    internal static rrllrtl[] ao_ { get; } = [];

    /// <summary>
    /// Builds a binding for key w whose getter and setter both go through l.LiveRun.tl each time
    /// they run, not when the binding is created. The setter writes the value and returns it
    /// unchanged, and the binding is tagged with rrlltlt.ll only.
    /// </summary>
    private static rrllrtr r<t>(gw w,
                                Func<tlrtrl, t> @get,
                                Action<tlrtrl, t> @set)
    {
        return SimplePropertyBinding<llllt, t>.Create(w,
                                   l => () => @get(l.LiveRun.tl),
                                   l => v =>
                                        {
                                            @set(l.LiveRun.tl, v);
                                            return v;
                                        },
                                   new HashSet<rrlltlt> { rrlltlt.ll });
    }

    /// <summary>
    /// gw.r, gw.ll and gw.lr read and write settings llt, lrr and hpf through r. gw.t, gw.lt,
    /// gw.rl, gw.rt and gw.rr are getter-only. gw.tl reads and writes through global::lrtl with
    /// ab_. gw.l has no entry.
    /// </summary>
    internal static rrllrtr[] ap_ { get; } =
    [
        r(gw.r,
          s => s.llt,
          (s, v) => s.llt = v),
        SimplePropertyBinding<llllt, double?[]>.Create(gw.t,
                                    l => l.tllt,
                                    null,
                                    null),
        r(gw.ll,
          s => s.lrr,
          (s, v) => s.lrr = v),
        r(gw.lr,
          s => s.hpf,
          (s, v) => s.hpf = v),
        SimplePropertyBinding<llllt, Summary>.Create(gw.lt,
                                  l => l.BuildResult,
                                  null,
                                  new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
        SimplePropertyBinding<llllt, gz[]>.Create(gw.rl,
                               l => l.GetShotResults,
                               null,
                               new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
        SimplePropertyBinding<llllt, lrrt>.Create(gw.rt,
                               l => () => global::lrtl.ll(l.ab_),
                               null,
                               new HashSet<rrlltlt> { rrlltlt.t }),
        SimplePropertyBinding<llllt, AFCheckMethods>.Create(gw.tl,
                                         l => () => global::lrtl.l(l.ab_),
                                         l => v =>
                                              {
                                                  // Forwards the chosen method to lrtl.r for ab_, then
                                                  // echoes the same value back as the binding's
                                                  // result.
                                                  global::lrtl.r(l.ab_,
                                                                 v);

                                                  return v;
                                              },
                                         new HashSet<rrlltlt> { rrlltlt.t }),
        SimplePropertyBinding<llllt, lrtr>.Create(gw.rr,
                               l => () => l.LiveRun?.rr(),
                               null,
                               new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t })
    ];

    // ReSharper disable once CognitiveComplexity
    internal static bool t(tlrrtl band,
                           int          confidence,
                           bool         isFile,
                           tllrrr.avl?  mode)
    {
        // All four conditions must hold. For example, band tlrrtl.l with confidence 3, isFile
        // false and mode avl.l gives true, while the same values with confidence 0 or a null mode
        // give false.
        return band == tlrrtl.l &&
               confidence > 0    &&
               !isFile &&
               mode == tllrrr.avl.l;
    }
    /// <summary>
    /// Without a live run the mode comes from rrr.tr.ghb.ll, and any null link yields null, which
    /// makes t return false.
    /// </summary>
    private tllrrr.avl? LiveMode
    {
        get
        {
            if(LiveRun is null)
                return rrr?.tr?.ghb?.ll;

            return LiveRun.llr;
        }
    }
    /// <summary>
    /// A null sharpest point is never a no-fit. Otherwise its lr and rr become band and confidence,
    /// and LiveRun?.lrr (false without a live run) fills t's isFile argument.
    /// </summary>
    private bool IsNoFit(tlrtlr.aza sharpest)
    {
        if(sharpest is null)
            return false;
        return t(sharpest.lr,
                 sharpest.rr,
                 LiveRun?.lrr ?? false,
                 LiveMode);
    }
    /// <summary>
    /// Returns null unless lt is true. A no-fit replaces band with tlrrtl.lr and sets noFit. A NaN
    /// or infinite ll is stored as a null sharpness. stopped copies u_.
    /// </summary>
    private Summary BuildResult()
    {
        var dt = AfData;
        if((dt as rrrrlr)?.lt != true)
            return null;
        var res = dt.r();

        var nf    = IsNoFit(res);
        var build = new Summary
                    {
                            band     = nf ? tlrrtl.lr : res.lr,
                            noFit = nf,
                            direction = res.lt,
                            sharpness = !double.IsNaN(res.ll) && !double.IsInfinity(res.ll)
                                               ? res.ll
                                               : default(double?),
                            confidence = res.rl,
                            afmaSettingName = dt.Results?.lll,
                            atLimit = res.tl,
                            stopped = u_
                    };
        // A no-fit only logs. setupChange is computed only when the result is not a no-fit and its
        // band differs from tlrrtl.l, using the AFCheck and FullyAuto types in DebugTestTypes.
        if(nf)
            TestLog.Info($"AF Check: finished with {res.rr} shots at {res.rt.Count} settings and no fit: shown as Inconclusive");
        else if(res.lr != tlrrtl.l)
            build.setupChange = rrrr(() => dt.l(),
                                     ToDebugInfo,
                                     DebugTestTypes);

        return build;
    }
    /// <summary>
    /// Only rrtrll models are converted, through trr with rrtl.fj; any other model yields null.
    /// </summary>
    protected override object ttlr(rrrrtr model)
    {
        if(model is rrtrll fs)
            return trr<global::rrtl.fj>(fs);

        return null;
    }
    /// <summary>
    /// Stops early only when lrllt.rl is false and the lr prompt with CommonStrings.llrltl also
    /// returns false. Otherwise lrrt is set to aqk.l before llrl is called on the live run.
    /// </summary>
    protected override void tttl()
    {
        if(!lrllt.rl && !lr(CommonStrings.llrltl, false))
            return;

        LiveRun.tl.lrrt = rrtrlt.aqk.l;
        LiveRun.llrl();
    }

    protected override void StartFileTest() => throw new NotSupportedException("File mode is not supported for this test");

    /// <summary>
    /// Ids 2 and 3 are always listed. Id 1 is appended last, and only when lltl() has a value,
    /// giving the order 2, 3, 1.
    /// </summary>
    protected override rrtt[] rtt
    {
        get
        {
            var res = new List<rrtt>()
                      {
                          new(2,
                              CommonStrings.rltt),
                          new(3,
                              CommonStrings.rrrlrr)
                      };
            if(lltl().HasValue)
                res.Add(new rrtt(1,
                                 CommonStrings.ltrrtr));
            return res.ToArray();
        }
    }

    /// <summary>
    /// Leaves out id 1, whose presence depends on lltl().
    /// </summary>
    protected override int[] rtr =>
    [
        2, 3
    ];

    /// <summary>
    /// Returns null for null or empty UsableShots. Both orderings are stable, so ties on
    /// rllrl(rlrltt.l) resolve to the earliest shot in UsableShots order.
    /// </summary>
    private rrtrll GetExtremeShot(bool max)
    {
        var shots = AfData?.UsableShots?.ToList();
        if(shots is null || shots.Count == 0)
            return null;

        return max
                   ? shots.OrderByDescending(static s => s.rllrl(rlrltt.l)).First()
                   : shots.OrderBy(static s => s.rllrl(rlrltt.l)).First();
    }

    /// <summary>
    /// The id is cast to gy, where l=0, r=1, t=2, ll=3. Id 2 gives the highest-scoring shot and id
    /// 3 the lowest, each paired with the same string as in rtt. Id 1 uses lltl(). Id 0 or any
    /// other id is logged and gives null.
    /// </summary>
    protected override rtll trtr(int           id)
    {
        switch((gy)id)
        {
            case gy.t: return new rtll(GetExtremeShot(true)?.rlrr,
                                       CommonStrings.rltt);
            case gy.ll: return new rtll(GetExtremeShot(false)?.rlrr,
                                        CommonStrings.rrrlrr);
            case gy.r: return new rtll(lltl(),
                                       CommonStrings.ltrrtr);
            default:
                TestLog.Error($"Unsupported special shot: {id}");

                return null;
        }
    }

    public override object ttrt(int scriptIndex) => lltt(scriptIndex);

    protected override rlrlll ttrr(int scriptIndex)
    {
        return llrt(scriptIndex);
    }

    protected override trrr ttrl() => null;

    /// <summary>
    /// Shots with a null ghz are dropped before cke builds its map, which is fed FullyAuto shots
    /// from rrlt. Each remaining shot becomes a gz whose setupChange is looked up by ckg, staying
    /// null when absent. Shots that gz.l rejects are removed.
    /// </summary>
    private gz[] GetShotResults()
    {
        var dt = rrlt();
        if(dt is not { } allShots)
            return null;

        var shots = allShots.Where(static s => s?.ghz is not null)
                            .ToList();

        var faMap = global::rrtl.cke(shots,
                                     ToDebugInfo,
                                     rrlt(rrrrll.TestTypes.FullyAuto));

        return shots.Select(s =>
                            {
                                var res = gz.l(s);
                                if(res is not null)
                                    res.setupChange = faMap.TryGetValue(res.ckg, out var change) ? change : null;
                                return res;
                            })
                    .Where(static s => s is not null)
                    .ToArray();
    }

    /// <summary>
    /// Chooses by the runtime type of s.tr?.rlll. Any other type, or a null anywhere in the chain,
    /// gives null.
    /// </summary>
    private static rrtltl ToDebugInfo(rrrrll s)
    {
        switch(s.tr?.rlll)
        {
            case tlrtlr afSer: return afSer.l();
            case rttltr mtradSer: return mtradSer.GetZoneSummary();
            default: return null;
        }
    }

    protected override rltllr.Code? tlr { get; } = rltllr.Code.TOPIC_0A50;

    protected override bool tlt => false;

    protected override bool trl => true;

    protected override bool trr => false;

    /// <summary>
    /// Throws NotSupportedException whenever it is read.
    /// </summary>
    protected override bool trt => throw new NotSupportedException();

    /// <summary>
    /// A flag from rrtl.rttr wins when present. Otherwise a false runtime.rrrrr() gives rrlr.rt,
    /// and a true one gives null. rrrrr may be called twice.
    /// </summary>
    protected override rrlr? lllrl(tltlrl runtime)
    {
        if(global::rrtl.rttr(global::ttl.tl,
                             runtime.rrrrr()) is { } flag)
            return flag;
        if(!runtime.rrrrr())
            return global::rrlr.rt;

        return null;
    }

    /// <summary>
    /// scriptIndex is ignored, and a model that is not rrrrtr reaches rrlr as null.
    /// </summary>
    protected override void llllr(object model,
                                  int    scriptIndex,
                                  bool   running) => rrlr(model as
                                                              rrrrtr,
                                                          running);

    private static readonly NORVOLIO.Debugging.Logger TestLog = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    private static readonly rrrrll.TestTypes[] DebugTestTypes =
    [
        rrrrll.TestTypes.AFCheck,
        rrrrll.TestTypes.FullyAuto
    ];

    [rrlrllr(t = TestName)]
    // ReSharper disable once InconsistentNaming
    public enum gw
    {
        l,
        r,
        t,
        ll,
        lr,
        lt,
        rl,
        rr,
        rt,
        tl
    }

    /// <summary>Commands of this test: it has none of its own.</summary>
    [rrlrllr(t = TestName)]
    public enum gv
    {
    }

    /// <summary>
    /// The numeric values 1–3 are the special-shot ids used by rtt, rtr and trtr.
    /// </summary>
    [rrlrllr(t = TestName)]
    protected enum gy
    {
        l,
        r,
        t,
        ll
    }

    [rrlrllr(t = TestName)]
    private enum gu
    {
        l,
        r,
        t,
        ll
    }

    /// <summary>
    /// With null settings it logs a warning and writes no rows. Otherwise it writes rows r (llt),
    /// ll (hpf) and t (lrr).
    /// </summary>
    private class SettingsTable(tlrtrl set): lrrtl
    {
        private tlrtrl Settings { get; } = set;
        private void l(gr dx, tttr ds)
        {
            r((int)dx, ds);
        }

        // ReSharper disable once CognitiveComplexity
        protected override void tr()
        {
            if(Settings == null)
            {
                TestLog.Warning("No settings information");

                return;
            }

            // A missing llt shows the tlltr placeholder instead of a formatted value and without
            // the lttr.t attribute.
            if(!Settings.llt.HasValue)
                l(gr.r,
                  new(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.tlltr,
                      CommonStrings.llrt));
            else
                l(gr.r,
                  new(rlttllt.r.r(Settings.llt),
                      CommonStrings.llrt,
                      global::lttr.t));
            l(gr.ll,
              new(rrtrlr.l(Settings.hpf),
                  CommonStrings.lrtll));
            var key = new tttr(rrtrlr.r(Settings.lrr),
                               CommonStrings.lrrtt);
            // Only the aql.r value of lrr gets the lttr.t highlight.
            if (Settings.lrr == rrtrlt.aql.r)
                key.Attr = global::lttr.t;
            l(gr.t,
              key);
        }

        [rrlrllr(t = "AFCheckSetting")]
        public enum gr
        {
            l,
            r,
            t,
            ll,
            lr
        }
    }

    /// <summary>
    /// trtt passes LiveRun?.lrr as isMtrad and the no-fit check as isFile. An isFile of true
    /// replaces row t with the rrtttl text regardless of band.
    /// </summary>
    private class ResultTable(tlrtlr.azh info, bool isMtrad, bool isFile): lrrtl
    {
        private tlrtlr.azh Info { get; } = info;

        private void l(gt       g,
                       tttr     value)
        {
            base.r((int)g, value);
        }

        /// <summary>
        /// Converts a score with tttr.FromScore before storing it under g.
        /// </summary>
        private void r(gt g, rtrtlt value)
        {
            l(g, tttr.FromScore(value));
        }

        // ReSharper disable once CognitiveComplexity
        protected override void tr()
        {
            // A null Info produces an empty table.
            if(Info == null)
            {
                return;
            }

            l(gt.r,
              new(Info.l?.r(),
                  CommonStrings.rllrtr,
                  global::lttt.ll));

            var band = Info.rlrl.rr;

            if (isFile)
                l(gt.t,
                  new(CommonStrings.rrtttl,
                      Info.rlrl.rtrl,
                      global::lttr.ll));
            else if(band == tlrrtl.l)
                l(gt.t,
                  new(CommonStrings.llttlt,
                      Info.rlrl.rtrl,
                      isMtrad
                          ? global::lttr.t
                          : global::lttr.ll));
            else
                r(gt.t,
                  Info.rlrl);

            // Rows ll and lr appear only for bands tlrrtl.t and tlrrtl.ll. Row lt appears for
            // every band except tlrrtl.l. Rows rl through tt are always written.
            if(band == tlrrtl.t ||
               band == tlrrtl.ll)
            {
                r(gt.ll,
                  Info.rlrr);
                r(gt.lr,
                  Info.rlrt);
            }

            if(band != tlrrtl.l)
                r(gt.lt,
                  Info.rltl);

            r(gt.rl,
              Info.tllr);
            r(gt.rr,
              Info.t);
            r(gt.rt,
              Info.tllt);
            r(gt.tr,
              Info.llt);
            r(gt.tt,
              Info.lrl);
        }

        // ReSharper disable InconsistentNaming
        [rrlrllr(t = "AFCheckResult")]
        public enum gt
        {
            l,
            r,
            t,
            ll,
            lr,
            lt,
            rl,
            rr,
            rt,
            tl,
            tr,
            tt,
            lll
        }
    }

    /// <summary>
    /// The serialized names come from the rltrttl attributes, so the sharpness field is written as
    /// "sharpnessLost".
    /// </summary>
    [rrlrltl]
    private class Summary
    {
        [rltrttl("band", false)]
        public tlrrtl band;

        [rltrttl("direction", false)]
        public tlrrtr direction;

        [rltrttl("sharpnessLost", false)]
        public double? sharpness;
        [rltrttl("confidence", false)]
        public tlrrtt confidence;
        [rltrttl("afmaSettingName", false)]
        public string afmaSettingName;
        [rltrttl("debugText", false)]
        public string debugText;
        [rltrttl("setupChange", false)]
        public string setupChange;
        [rltrttl("atLimit", false)]
        public int?    atLimit;
        [rltrttl("stopped", false)]
        public bool stopped;
        [rltrttl("noFit", false)]
        public bool noFit;
    }

    /// <summary>
    /// The base fl.l&lt;gz&gt; builds the instance, and a null result from it is passed through as
    /// null. Otherwise afma, band and confidence are filled from the scores in tlrtlr.rt, applied
    /// to the shot's rlll cast to tlrtlr.
    /// </summary>
    [rrlrltl(r = "AFCheck")]
    internal class gz: rrtl.fl
    {
        [rltrttl("afma", false)]
        public tttr afma;

        [rltrttl("band", false)]
        public  tttr band;
        [rltrttl("confidence", false)]
        public tttr confidence;
        [rltrttl("setupChange", false)]
        public string setupChange;
        public static gz l(rrrrll s)
        {
            var res = global::rrtl.fl.l<gz>(s);
            if (res is null)
                return null;

            var info = tlrtlr.rt(s.tr?.rlll as tlrtlr);
            res.afma = tttr.FromScore(info.tllr);
            res.band = tttr.FromScore(info.rlrl);
            res.confidence = tttr.FromScore(info.rltl);

            return res;
        }
    }
}
