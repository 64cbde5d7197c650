using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using Cell = NORVOLIO.FoCal.Core.X.DisplayValue;

/// <summary>
/// The stabilisation (VR) test view (twin: Core/X/StabilisationTest.cs, of another version): it
/// shows the rrtttl analysis of VR results. The twin plans its shots from an EV it measures with
/// the camera; this version has no exposure measurement, so the measured EV stays empty (lrlrt
/// clears it for each new camera) and its runner ltrrt plans the shots (PlanShots) from its settings.
/// </summary>
[rrlrlll("VR")]
internal class lrlrr : rrtl
{
    private const string Code = "VR";

    private static readonly Logger log = LogManager.GetCurrentClassLogger(null);

    private double? measuredEV;

    protected override rrrrll.TestTypes[] tll => new[] { rrrrll.TestTypes.FullyAuto, rrrrll.TestTypes.VRTest };

    protected override rrrrll.TestTypes? norvolio => rrrrll.TestTypes.VRTest;

    private rrtttl Analysis => z_ as rrtttl;

    private NORVOLIO.FoCal.Root.ltrrt Runner => cjk as NORVOLIO.FoCal.Root.ltrrt;

    /// <summary>withSession: the VR camera runner ltrrt is made (the twin's VR session); not for a test opened from the history.</summary>
    public lrlrr(int id, bool withSession)
        : base(global::rlll.tr, id, SettingBindings, ActionBindings)
    {
        lll<Setting>(SettingBindings);
        llr<Command>(ActionBindings);
        if (withSession) lrtl(new NORVOLIO.FoCal.Root.ltrrt(ab_));
    }

    /// <summary>Only the EV is cleared (lrlrt, for each new camera).</summary>
    public void ResetMeasuredEV()
    {
        log.Info("Resetting Measured EV");
        measuredEV = default;
    }

    /// <summary>The view has no settings card of its own.</summary>
    protected override lrrtl ttll() => null;

    protected override lrrtl trtt()
    {
        this.tltr();
        return new ResultSummary(rrtttl.ltt(Analysis));
    }

    /// <summary>Null until there are results. Keys 1 to 11 are fixed (3 is the tested range, 5 the gain in stops).</summary>
    protected override Dictionary<int, rtltlt> lllrr()
    {
        if (!(((rrrrlr)Analysis)?.lt ?? false)) return null;

        rrtttl.are results = rrtttl.ltt(Analysis);
        return new Dictionary<int, rtltlt>
        {
            { 1, results.t.r() },
            { 2, results.ll.r() },
            { 3, results.lr.r() },
            { 4, results.lt.r() },
            { 5, results.rl.r() },
            { 6, results.rr.r() },
            { 7, results.rt.r() },
            { 8, results.tl.r() },
            { 9, results.tr.r() },
            { 10, results.tt.r() },
            { 11, results.lll.r() },
        };
    }

    private ShotRow[] ShotRows() => this.rrtr<ShotRow>(ShotRow.FromTest)?.ToArray();

    protected override object ttlr(rrrrtr shot) => this.trr<rrtl.fj>(shot as rrtrll);

    protected override void tttl()
    {
        // As the twin, the test starts only with planned shots; the runner plans them from its settings and the camera's speeds.
        if (!Runner.PlanShots())
        {
            log.Warning($"VR test not started: no shots to take (measured EV {measuredEV?.ToString() ?? "none"})");
            global::rrrr.lrrt.rtll(Strings.VRTest_NoShotsToTake, Strings.VRTest_NoShotsToTake_Title);
            return;
        }
        Runner.t.lrrt = rrtrlt.aqk.l;
        Runner.llrl();
    }

    protected override void StartFileTest() => throw new NotSupportedException("File mode is not supported for this test");

    protected override rrtt[] rtt
    {
        get
        {
            var list = new List<rrtt>
            {
                new rrtt((int)SpecialShot.Base, Strings.VRTest_Shot_Base),
                new rrtt((int)SpecialShot.Hold, Strings.VRTest_Shot_Hold),
            };
            // The reference shot is offered only when there is one.
            if (this.lltl().HasValue) list.Add(new rrtt((int)SpecialShot.Reference, Strings.VRTest_Shot_Reference));
            return list.ToArray();
        }
    }

    protected override int[] rtr => new int[] { (int)SpecialShot.Base, (int)SpecialShot.Hold };

    protected override rtll trtr(int shot)
    {
        switch ((SpecialShot)shot)
        {
        case SpecialShot.Base: return new rtll(Analysis?.llt()?.rlrr, Strings.VRTest_Shot_Base);
        case SpecialShot.Hold: return new rtll(Analysis?.lrl()?.rlrr, Strings.VRTest_Shot_Hold);
        case SpecialShot.Reference: return new rtll(this.lltl(), Strings.VRTest_Shot_Reference);
        default:
            log.Error($"Unsupported special shot: {shot}");
            return null;
        }
    }

    public override object ttrt(int shot) => this.lltt(shot);

    protected override rlrlll ttrr(int shot) => this.llrt(shot);

    protected override trrr ttrl() => null;

    /// <summary>No help page of this test is known in this version.</summary>
    protected override rltllr.Code? tlr => null;

    protected override bool tlt => true;

    protected override bool trr => true;

    protected override bool trt => throw new NotSupportedException();

    /// <summary>Camera only, as AF Check and CalCheck: its file-mode members throw and its runner ltrrt refuses files.</summary>
    protected override bool trl => true;

    /// <summary>The test shoots in live view (twin: RequiresLiveView).</summary>
    protected override rrlr? lllrl(tltlrl camera) => camera.rrltt() ? null : global::rrlr.tl;

    protected override void llllr(object shot, int index, bool refresh) => this.rrlr(shot as rrrrtr, refresh);

    internal static rrllrtl[] ActionBindings { get; } = new rrllrtl[0];

    internal static rrllrtr[] SettingBindings { get; } = new rrllrtr[]
    {
        SimplePropertyBinding<lrlrr, double?>.Create<Setting>(Setting.MeasuredEV, owner => () => owner.measuredEV, null, null),
        SimplePropertyBinding<lrlrr, ShotRow[]>.Create<Setting>(Setting.Shots, owner => owner.ShotRows, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
    };

    private class ResultSummary : lrrtl
    {
        private readonly rrtttl.are results;

        public ResultSummary(rrtttl.are results)
        {
            this.results = results;
        }

        private void Show(ResultRow key, rtrtlt value) => r((int)key, Cell.FromScore(value));

        /// <summary>The rows go in this order; their ids are the ResultRow values.</summary>
        protected override void tr()
        {
            if (results == null) return;

            r((int)ResultRow.Summary, new tttr(results.l?.r(), Strings.VRResult_Summary, global::lttt.ll));
            Show(ResultRow.Metric1, results.t);
            Show(ResultRow.Metric2, results.ll);
            Show(ResultRow.TvRange, results.lr);
            Show(ResultRow.Metric4, results.lt);
            Show(ResultRow.Metric6, results.rr);
            Show(ResultRow.Stops, results.rl);
            Show(ResultRow.Metric7, results.rt);
            Show(ResultRow.Metric8, results.tl);
            Show(ResultRow.Metric9, results.tr);
            Show(ResultRow.Metric10, results.tt);
            Show(ResultRow.Metric11, results.lll);
            Show(ResultRow.Metric12, results.llr);
            Show(ResultRow.Metric13, results.llt);
            Show(ResultRow.Metric14, results.lrl);
            Show(ResultRow.Metric15, results.lrr);
            Show(ResultRow.Metric16, results.lrt);
        }
    }

    [rrlrltl(r = Code)]
    internal class ShotRow : rrtl.fl
    {
        [rltrttl("tvRange", false)]
        public tttr TvRange;
        [rltrttl("stops", false)]
        public tttr Stops;

        public static ShotRow FromTest(rrrrll test)
        {
            ShotRow row = global::rrtl.fl.l<ShotRow>(test);
            if (row == null) return null;

            rrtttl.are results = rrtttl.ltt(test.tr?.rlll as rrtttl);
            row.TvRange = Cell.FromScore(results.lr);
            row.Stops = Cell.FromScore(results.rl);
            return row;
        }
    }

    [rrlrllr(t = "VRResult")]
    private enum ResultRow : int
    {
        None = 0,
        Summary = 1,
        Metric1 = 2,
        Metric2 = 3,
        TvRange = 4,
        Metric4 = 5,
        Stops = 6,
        Metric6 = 7,
        Metric7 = 8,
        Metric8 = 9,
        Metric9 = 10,
        Metric10 = 11,
        Metric11 = 12,
        Metric12 = 13,
        Metric13 = 14,
        Metric14 = 15,
        Metric15 = 16,
        Metric16 = 17,
    }

    [rrlrllr(t = Code)]
    protected enum SpecialShot : int
    {
        None = 0,
        Reference = 1,
        Base = 2,
        Hold = 3,
    }

    [rrlrllr(t = Code)]
    private enum Command : int
    {
    }

    [rrlrllr(t = Code)]
    public enum Setting : int
    {
        None = 0,
        MeasuredEV = 1,
        Shots = 2,
    }
}
