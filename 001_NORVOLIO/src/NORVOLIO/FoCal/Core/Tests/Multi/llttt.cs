/*
 * Defines the test registered under "Multi". The constructor hands the static setting and
 * indicator descriptor tables to the base class and can attach a new ltrll settings object.
 * settingDescriptors binds tf keys either to fields of the lrtrt held in TestSettings.t or to
 * helper methods of this class. SettingsReport and ResultReport fill numbered rows from the
 * settings and from the rtrttl data, and ttll and trtt return them. ttlr builds a per-shot
 * ShotSummary, and ttlt wraps every setting change in two events around a call to rtr.
 */
namespace NORVOLIO.FoCal.Core.Tests.Multi;

using System;
using System.Collections.Generic;
using System.Linq;
using Debugging;
using UI3;
using Common.Resources;
using Core.Resources;

[rrlrlll("Multi")]
internal partial class llttt : rrtl
{
    private const string TestName = "Multi";

    /// <summary>
    /// Uses an as-cast, so the value is null rather than an exception when the base field holds
    /// another type; TestOutput and TestSettings behave the same way.
    /// </summary>
    private rtrttl TestData => this.z_ as rtrttl;

    private rtrtrt TestOutput => this.y_ as rtrtrt;

    private ltrll TestSettings => this.cjk as ltrll;

    /// <summary>
    /// Registers the same descriptor tables twice: with the base constructor, then against the tf
    /// and te key enums.
    /// </summary>
    public llttt(int id, bool createSettings) : base(global::rlll.rr, id, SettingDescriptors, IndicatorDescriptors)
    {
        this.lll<tf>(SettingDescriptors);
        this.llr<te>(IndicatorDescriptors);
        // When createSettings is false, this constructor attaches no ltrll, and TestSettings
        // depends on whatever cjk already holds.
        if (createSettings)
        {
            this.lrtl(new ltrll(this.ab_));
        }
    }

    internal static rrllrtl[] IndicatorDescriptors => indicatorDescriptors;

    internal static rrllrtr[] SettingDescriptors => settingDescriptors;

    #region Custom data types

    #region Multi specific items

    /// <summary>
    /// The members are descriptor keys, paired with entries in settingDescriptors, so renaming or
    /// reordering them changes which descriptor a key names.
    /// </summary>
    /// <summary>The view's own actions: none (IndicatorDescriptors is empty).</summary>
    [rrlrllr(t = "Multi")]
    internal enum te
    {
    }

    /// <summary>
    /// Of these keys, tf.l is the only one with no entry in settingDescriptors; every other key
    /// appears there exactly once.
    /// </summary>
    [rrlrllr(t = "Multi")]
    public enum tf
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
        lll,
        llr,
        llt,
        lrl,
        lrr,
        lrt,
        ltl,
    }

    /// <summary>
    /// Lists the current settings as rows, marking some values with lttr.t; which rows appear
    /// depends on the trl and tlr flags.
    /// </summary>
    private class SettingsReport : lrrtl
    {
        private readonly lrtrt settings;
        private readonly string offsetLabel;

        public SettingsReport(lrtrt settings, string offsetLabel)
        {
            this.settings = settings;
            this.offsetLabel = offsetLabel;
        }

        [rrlrllr(t = "MultiSetting")]
        public enum tb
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
            tt
        }

        private void AddItem(tb row, tttr item)
        {
            this.r((int)row, item);
        }

        /// <summary>
        /// The row a value lands in comes from its tb value, not from the order of the AddItem
        /// calls below.
        /// </summary>
        protected override void tr()
        {
            var countItem = new tttr(null, Strings.lltltt);
            countItem.Text = this.settings.rtt.ToString();
            // Counts below 5 are marked, so rtt = 4 gets lttr.t and rtt = 5 does not; tll uses the
            // same threshold.
            if (this.settings.rtt < 5)
            {
                countItem.Attr = global::lttr.t;
            }

            AddItem(tb.r, countItem);

            var repeatItem = new tttr(null, Strings.ltt);
            repeatItem.Text = this.settings.tll.ToString();
            if (this.settings.tll < 5)
            {
                repeatItem.Attr = global::lttr.t;
            }

            AddItem(tb.ll, repeatItem);

            var extendedItem = new tttr(null, Strings.ltr);
            extendedItem.Text = this.settings.trl ? Strings.ltl : Strings.trtrt;
            AddItem(tb.tl, extendedItem);

            // The trl flag decides which rows appear: tb.t and tb.tr only when it is true, and
            // tb.tt only when it is false.
            if (this.settings.trl)
            {
                var offsetItem = new tttr(null, this.offsetLabel);
                // Each of rlt and rrl is formatted separately and falls back to Strings.lrtl when
                // null.
                var firstValue = this.settings.rlt != null ? rlttlll.t.r(this.settings.rlt) : Strings.lrtl;
                var secondValue = this.settings.rrl != null ? rlttlll.t.r(this.settings.rrl) : Strings.lrtl;
                // If both values are null, the row shows Strings.lrtl unmarked. If only rlt is
                // set, the rlrrl format shows the formatted rlt beside Strings.lrtl and the row is
                // marked.
                if (this.settings.rlt == null && this.settings.rrl == null)
                {
                    offsetItem.Text = Strings.lrtl;
                }
                else
                {
                    offsetItem.Text = string.Format(UIMsgStrings.rlrrl, firstValue, secondValue);
                    offsetItem.Attr = global::lttr.t;
                }

                AddItem(tb.t, offsetItem);
            }

            if (this.settings.trl)
            {
                var optionItem = new tttr(null, Strings.llrtrr);
                optionItem.Text = this.settings.llr ? Strings.rrrrrr : Strings.lrlrlr;
                AddItem(tb.tr, optionItem);
            }

            if (!this.settings.trl)
            {
                var fallbackItem = new tttr(null, Strings.llrttl);
                fallbackItem.Text = this.settings.trr ? Strings.rrrrrr : Strings.lrlrlr;
                AddItem(tb.tt, fallbackItem);
            }

            var flagItem = new tttr(null, Strings.ltlllt);
            flagItem.Text = this.settings.norvolio ? Strings.rrrrrr : Strings.lrlrlr;
            AddItem(tb.lr, flagItem);

            var apertureToggleItem = new tttr(null, Strings.ltrltl);
            apertureToggleItem.Text = this.settings.tlr ? Strings.rrrrrr : Strings.lrlrlr;
            // Unlike the count rows, this row is marked when its flag is false.
            if (!this.settings.tlr)
            {
                apertureToggleItem.Attr = global::lttr.t;
            }

            AddItem(tb.lt, apertureToggleItem);

            // The tb.rl row exists only when tlr is true, and a tlt value below 16 marks it.
            if (this.settings.tlr)
            {
                var apertureItem = new tttr(null, Strings.lrllrl);
                apertureItem.Text = rlttllt.r.r(this.settings.tlt);
                if (this.settings.tlt < 16)
                {
                    apertureItem.Attr = global::lttr.t;
                }

                AddItem(tb.rl, apertureItem);
            }

            var directionItem = new tttr(null, Strings.lrtll);
            directionItem.Text = rrtrlr.l(this.settings.dtx);
            AddItem(tb.rr, directionItem);

            var modeItem = new tttr(null, Strings.lrrtt);
            modeItem.Text = rrtrlr.r(this.settings.lrr);
            // Only the aql.r mode is marked; every other mode shows plain text.
            if (this.settings.lrr == rrtrlt.aql.r)
            {
                modeItem.Attr = global::lttr.t;
            }

            AddItem(tb.rt, modeItem);
        }
    }

    /// <summary>
    /// Turns an rtrttl.asi into score rows; the extended flag adds four optional rows.
    /// </summary>
    private class ResultReport : lrrtl
    {
        private readonly rtrttl.asi results;
        private readonly bool extended;

        public ResultReport(rtrttl.asi results, bool extended)
        {
            this.results = results;
            this.extended = extended;
        }

        private void AddItem(td row, tttr item)
        {
            this.r((int)row, item);
        }

        protected override void tr()
        {
            // A null result set leaves the report empty, so none of the member reads below run.
            if (this.results == null)
            {
                return;
            }

            // The first row's value is l?.r(), which is null when l is null, and it uses the fixed
            // label and lttt.ll.
            AddItem(td.r, new tttr(this.results.l?.r(), Strings.rllrtr, global::lttt.ll));
            AddItem(td.t, tttr.FromScore(this.results?.t));
            AddItem(td.ll, tttr.FromScore(this.results?.ltl));
            AddItem(td.rr, tttr.FromScore(this.results?.rlr));
            AddItem(td.lr, tttr.FromScore(this.results?.ltr));
            // When extended is false, rows lt, rl, tl and tr are left out, while rt is still added
            // between the two optional pairs.
            if (this.extended)
            {
                AddItem(td.lt, tttr.FromScore(this.results?.ltt));
                AddItem(td.rl, tttr.FromScore(this.results?.rll));
            }

            AddItem(td.rt, tttr.FromScore(this.results?.rlt));
            if (this.extended)
            {
                AddItem(td.tl, tttr.FromScore(this.results?.rrl));
                AddItem(td.tr, tttr.FromScore(this.results?.rrr));
            }

            AddItem(td.tt, tttr.FromScore(this.results.rt));
            AddItem(td.lll, tttr.FromScore(this.results.tl));
            AddItem(td.llr, tttr.FromScore(this.results.tr));
            AddItem(td.llt, tttr.FromScore(this.results.tt));
            AddItem(td.lrl, tttr.FromScore(this.results.lll));
            AddItem(td.lrr, tttr.FromScore(this.results.llr));
            AddItem(td.lrt, tttr.FromScore(this.results.llt));
            AddItem(td.ltl, tttr.FromScore(this.results.lrl));
            AddItem(td.ltr, tttr.FromScore(this.results.lrr));
            AddItem(td.ltt, tttr.FromScore(this.results.lrt));
        }

        [rrlrllr(t = "MultiResult")]
        public enum td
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
            lll,
            llr,
            llt,
            lrl,
            lrr,
            lrt,
            ltl,
            ltr,
            ltt,
        }
    }

    #endregion

    #endregion
    #region Overrides

    /// <summary>
    /// The index and both values are ignored, so any change sends SettingsUpdated before rtr runs
    /// and DataUpdate only after rtr returns.
    /// </summary>
    protected override void ttlt(int index, int? subIndex, object oldValue, object newValue)
    {
        global::rrrr.lrrt.r(EventTypes.SettingsUpdated, null);
        this.rtr();
        global::rrrr.lrrt.r(EventTypes.DataUpdate, null);
    }

    protected override lrrtl ttll()
    {
        // The label argument is null when ab_ is null; SettingsReport uses it for the tb.t row.
        return new SettingsReport(this.TestSettings.t, this.ab_?.llltl);
    }

    protected override lrrtl trtt()
    {
        // The extended flag comes from TestData.r.lr if present, then from the settings' trl, and
        // finally defaults to true. For example, with no data and no settings the four extended
        // rows are shown.
        return new ResultReport(rtrttl.llrr(this.TestData), this.TestData?.r?.lr ?? this.TestSettings?.t?.trl ?? true);
    }

    /// <summary>
    /// Returns null for any item that is not an rrtrll. Both branches format the offset with the
    /// same rlttlll(trt.rl.tlrr, true) formatter.
    /// </summary>
    protected override object ttlr(rrrrtr item)
    {
        if (item is not rrtrll shot)
        {
            return null;
        }

        var summary = this.trr<ShotSummary>(shot);
        // When TestOutput.lr is set, the offset comes from TestData.lt(shot) with the
        // TestOutput.lll label; otherwise it comes from the shot's own gog value.
        if (this.TestOutput.lr)
        {
            var offset = new rlttlll(global::trt.rl.tlrr, true).r(this.TestData.lt(shot));

            summary.Offset = new tttr(offset, this.TestOutput.lll);
        }
        else
        {
            var offset = Strings.rlrtll;
            // A shot without a gog value keeps the Strings.rlrtll text instead of a formatted
            // number.
            if (shot.gog != null)
            {
                var value = this.TestData.rl(shot.gog.Value);
                offset = new rlttlll(global::trt.rl.tlrr, true).r(value);
            }

            summary.Offset = new tttr(offset, UIMsgStrings.lrrtt);
        }

        return summary;
    }

    protected override void tttl()
    {
        // lr with Strings.llrltl is asked only when lrllt.rl is false, and a false answer leaves
        // the settings untouched.
        if (!lrllt.rl && !this.lr(Strings.llrltl, false))
        {
            return;
        }

        this.TestSettings.t.lrrt = rrtrlt.aqk.l;
        // Turns the extended option off when the camera is missing or reports no support for it,
        // so the saved settings never ask for an unavailable feature.
        if (!this.IsFeatureSupported())
        {
            this.TestSettings.t.trl = false;
        }

        // Runs after both adjustments, so llrl sees the new lrrt and the possibly cleared trl.
        this.TestSettings.llrl();
    }

    /// <summary>
    /// File mode always throws, so this test can only run through the other start paths.
    /// </summary>
    protected override void StartFileTest()
    {
        throw new NotSupportedException("File mode is not supported for this test");
    }

    protected override rrtt[] rtt
    {
        get
        {
            // Shot types 2, 3 and 4 are always offered; type 1 is appended last when lltl() is
            // non-null, so it follows 4 in the array.
            List<rrtt> shots = new() { new rrtt(2, Strings.rrlr), new rrtt(3, Strings.rrrltl), new rrtt(4, Strings.rrlttr) };
            if (lltl() != null)
            {
                shots.Add(new rrtt(1, Strings.ltrrtr));
            }

            return shots.ToArray();
        }
    }

    protected override int[] rtr => [2, 3];

    protected override rtll trtr(int shotType)
    {
        // SpecialShot members l to lr are 0 to 4, so 1 maps to r, 2 to t, 3 to ll and 4 to lr,
        // matching the numbers in rtt. A value of 0, or any other unlisted value, reaches the
        // default branch, logs an error and returns null.
        switch ((SpecialShot)shotType)
        {
            case SpecialShot.t:
                // The null-conditional chain passes a null source with the label when TestData or
                // trr() is null.
                return new rtll(this.TestData?.trr()?.rlrr, Strings.rrlr);
            case SpecialShot.ll:
                return new rtll(this.TestData?.trt()?.rlrr, Strings.rrrltl);
            case SpecialShot.lr:
                return new rtll(this.TestData?.ttl()?.rlrr, Strings.rrlttr);
            case SpecialShot.r:
                return new rtll(this.lltl(), Strings.ltrrtr);
            default:
                log.Error($"Unsupported special shot: {shotType}");
                return null;
        }
    }

    [rrlrllr(t = "Multi")]
    protected enum SpecialShot
    {
        l,
        r,
        t,
        ll,
        lr
    }

    public override object ttrt(int index)
    {
        return this.lltt(index);
    }

    protected override rlrlll ttrr(int index)
    {
        return this.llrt(index);
    }

    protected override trrr ttrl()
    {
        return null;
    }

    protected override rltllr.Code? tlr => rltllr.Code.TOPIC_1050;

    protected override bool tlt => true;

    protected override bool trr => true;

    protected override bool trt
    {
        get { throw new NotSupportedException(); }
    }

    protected override rrlr? lllrl(tltlrl device)
    {
        return null;
    }

    protected override void llllr(object value, int index, bool flag)
    {
        // A value for a viewer that is not an rtrttt is dropped without any error.
        if (this.aa_ is rtrttt viewer)
        {
            viewer.l(value, flag);
        }
    }
    #endregion

    #region Helpers

    private bool HasMultiData()
    {
        // Missing data counts as having no Multi data.
        return this.TestData?.lr ?? false;
    }

    /// <summary>
    /// Returns the first message that applies: Strings.ttll with no camera, UIMsgStrings.lrtrl when
    /// tltl is false, and null once both checks pass.
    /// </summary>
    private string GetConnectionWarning()
    {
        var camera = global::rrrr.lrrt.lrrr;
        if (camera == null)
        {
            return Strings.ttll;
        }

        if (!camera.tltl)
        {
            return UIMsgStrings.lrtrl;
        }

        return null;
    }

    /// <summary>
    /// Runs the same two camera checks with different messages, then adds rrltt() and the settings'
    /// trl flag; null comes back only when all four pass.
    /// </summary>
    private string GetCapabilityWarning()
    {
        var camera = global::rrrr.lrrt.lrrr;
        if (camera == null)
        {
            return Strings.ttll;
        }

        if (!camera.tltl)
        {
            return UIMsgStrings.lll;
        }

        if (!camera.rrltt())
        {
            return UIMsgStrings.lrllr;
        }

        if (!this.TestSettings.t.trl)
        {
            return UIMsgStrings.tllll;
        }

        return null;
    }

    private bool IsFeatureSupported()
    {
        // A missing camera gives false, both for tttl and for the tf.lll binding.
        return global::rrrr.lrrt.lrrr?.rrrrr() ?? false;
    }

    private double[] GetApertureOptions()
    {
        // Builds a new array on every call, so a caller that changes it does not affect later
        // reads.
        return new double[] { 8, 11, 16, 22, 32 };
    }

    private ResultSummary[] GetResultSummaries()
    {
        // Passes ResultSummary.Load as the loader; a null from rrtr is returned as null rather
        // than as an empty array.
        var summaries = this.rrtr<ResultSummary>(ResultSummary.Load);
        if (summaries == null)
        {
            return null;
        }

        return summaries.ToArray();
    }

    /// <summary>
    /// The lambdas read test.TestSettings.t every time they run, so they follow whichever settings
    /// object the test holds at that moment. The setter returns the value it stored, and every
    /// binding made here carries the rrlltlt.ll tag.
    /// </summary>
    private static rrllrtr CreateSetting<T>(tf key, Func<lrtrt, T> getter, Action<lrtrt, T> setter)
    {
        return SimplePropertyBinding<llttt, T>.Create<tf>(
            key,
            test => () => getter(test.TestSettings.t),
            test => value =>
            {
                setter(test.TestSettings.t, value);
                return value;
            },
            new HashSet<rrlltlt>() { rrlltlt.ll });
    }

    #endregion

    #region Static fields

    private static readonly Logger log = LogManager.GetCurrentClassLogger(null);
    /// <summary>
    /// Empty, matching the member-less te enum.
    /// </summary>
    private static readonly rrllrtl[] indicatorDescriptors = [];
    /// <summary>
    /// Entries built directly with SimplePropertyBinding pass a null setter and expose helper
    /// methods as method-group getters. The warning and summary entries carry rrlltlt.r, and tf.ltl
    /// and tf.lrt carry rrlltlt.t.
    /// </summary>
    private static readonly rrllrtr[] settingDescriptors =
    [
        CreateSetting(tf.r, s => s.rtt, (s, v) => s.rtt = v),
        CreateSetting(tf.t, s => s.rlt, (s, v) => s.rlt = v),
        CreateSetting(tf.ll, s => s.rrl, (s, v) => s.rrl = v),
        CreateSetting(tf.lr, s => s.tll, (s, v) => s.tll = v),
        CreateSetting(tf.lt, s => s.tlr, (s, v) => s.tlr = v),
        CreateSetting(tf.rl, s => s.tlt, (s, v) => s.tlt = v),
        SimplePropertyBinding<llttt, double[]>.Create<tf>(tf.rr, test => test.GetApertureOptions, null, null),
        CreateSetting(tf.rt, s => s.lrr, (s, v) => s.lrr = v),
        CreateSetting(tf.tl, s => s.dtx, (s, v) => s.dtx = v),
        CreateSetting(tf.tr, s => s.norvolio, (s, v) => s.norvolio = v),
        CreateSetting(tf.tt, s => s.trl, (s, v) => s.trl = v),
        SimplePropertyBinding<llttt, bool>.Create<tf>(tf.lll, test => test.IsFeatureSupported, null, null),
        CreateSetting(tf.llr, s => s.llr, (s, v) => s.llr = v),
        SimplePropertyBinding<llttt, string>.Create<tf>(tf.llt, test => test.GetCapabilityWarning, null, new HashSet<rrlltlt>() { rrlltlt.r }),
        CreateSetting(tf.lrl, s => s.trr, (s, v) => s.trr = v),
        SimplePropertyBinding<llttt, string>.Create<tf>(tf.lrr, test => test.GetConnectionWarning, null, new HashSet<rrlltlt>() { rrlltlt.r }),
        SimplePropertyBinding<llttt, ResultSummary[]>.Create<tf>(tf.ltl, test => test.GetResultSummaries, null, new HashSet<rrlltlt>() { rrlltlt.r, rrlltlt.t }),
        SimplePropertyBinding<llttt, bool>.Create<tf>(tf.lrt, test => test.HasMultiData, null, new HashSet<rrlltlt>() { rrlltlt.t }),
    ];

    #endregion
}
