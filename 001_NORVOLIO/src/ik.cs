using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using Cell = NORVOLIO.FoCal.Core.X.DisplayValue;

/// <summary>
/// The aperture sharpness view, on files and with the camera (twin: FirmTest/Tests/AvS.cs, of
/// another version): its runner ltllt shoots the lens's apertures with the settings lrtll, and the
/// view shows the ApertureSharpnessAnalysis (tlrltt) of the result.
/// </summary>
[rrlrlll("AvS")]
internal class ik : rrtl
{
    private const string Code = "AvS";

    protected override rrrrll.TestTypes[] tll => new[] { rrrrll.TestTypes.ApertureSharpness };

    protected override rrrrll.TestTypes? norvolio => rrrrll.TestTypes.ApertureSharpness;

    private tlrltt Analysis => z_ as tlrltt;

    private ltllt Runner => cjk as ltllt;

    public ik(int id, bool withRunner)
        : base(global::rlll.ll, id, SettingBindings, ActionBindings)
    {
        lll<Setting>(SettingBindings);
        llr<Command>(ActionBindings);
        // Without a runner (a test opened from the history) the members that read Runner.T are
        // not used.
        if (withRunner)
        {
            lrtl(new ltllt(ab_));
            Runner.t += OnRunnerChanged;
        }
    }

    private void OnRunnerChanged(object sender, EventArgs e)
    {
        this.tltl(null);
    }

    protected override lrrtl ttll() => new SettingsSummary(this.tllr());

    protected override lrrtl trtt()
    {
        this.tltr();
        return new ResultSummary(tlrltt.CreateResults(Analysis), Analysis);
    }

    /// <summary>Null until there is a result, so nothing is editable before (twin: GetEditableValues).</summary>
    protected override Dictionary<int, rtltlt> lllrr()
    {
        if (!(((rrrrlr)Analysis)?.lt ?? false)) return null;

        tlrltt.Results result = tlrltt.CreateResults(Analysis);
        return new Dictionary<int, rtltlt>
        {
            [(int)ResultRow.ShotCount] = result.ShotCount.r(),
            [(int)ResultRow.BestAperture] = result.BestAperture.r(),
            [(int)ResultRow.BestSharpness] = result.BestSharpness.r(),
            [(int)ResultRow.WideOpenSharpness] = result.WideOpenSharpness.r(),
            [(int)ResultRow.WideOpenDrop] = result.WideOpenDrop.r(),
            [(int)ResultRow.CornerDarkening] = result.CornerDarkening.r(),
        };
    }

    private bool HasCameraSupport() => ab_?.lltrl.lrlrl.rr ?? false;

    /// <summary>The result as the page draws it; null while there is none (twin: GetResultsPreview).</summary>
    private Report BuildReport()
    {
        if (!(((rrrrlr)Analysis)?.lt ?? false)) return null;

        tlrltt.Results result = tlrltt.CreateResults(Analysis);
        double[] apertures = Analysis.Apertures;
        return new Report
        {
            Fitted = result.HasCurve,
            SharpestFrom = result.SharpestRange?.Min,
            SharpestTo = result.SharpestRange?.Max,
            BestAperture = result.BestAperture.rr,
            WideAperture = Analysis.GetWideOpenShot()?.gnv?.gop ?? (apertures.Length > 0 ? apertures[0] : (double?)null),
            WideQualityChange = result.WideOpenDrop.rr,
            Shots = result.ShotCount.rr,
            Apertures = apertures.Length,
            Stopped = u_,
        };
    }

    private ShotRow[] ShotRows() => this.rrtr<ShotRow>(ShotRow.FromTest)?.ToArray();

    protected override object ttlr(rrrrtr shot) => this.trr<rrtl.fj>(shot as rrtrll);

    protected override void tttl()
    {
        // Without the zoom (focus) set in Target Setup the user confirms first; declining leaves
        // the settings as they were.
        if (!lrllt.rl && !this.lr(Strings.AvSStartWithoutFocus, false)) return;

        Runner.T.lrrt = rrtrlt.aqk.l;
        Runner.llrl();
    }

    protected override void StartFileTest()
    {
        Runner.T.points = cjr.SelectedFiles;
        Runner.T.prevResults = cjr.AnalysisResult;
        Runner.T.lrrt = rrtrlt.aqk.r;
        Runner.llrl();
    }

    protected override rrtt[] rtt
    {
        get
        {
            var res = new List<rrtt>
            {
                new rrtt((int)SpecialShot.Best, Strings.BestShot),
                new rrtt((int)SpecialShot.Sharpest, Strings.SharpestShot),
                new rrtt((int)SpecialShot.Wide, Strings.WideShot),
            };
            // The reference shot is offered only when there is one.
            if (this.lltl().HasValue) res.Add(new rrtt((int)SpecialShot.Reference, Strings.ReferenceShot));
            return res.ToArray();
        }
    }

    protected override int[] rtr => new int[] { (int)SpecialShot.Best, (int)SpecialShot.Wide };

    protected override rtll trtr(int shot)
    {
        switch ((SpecialShot)shot)
        {
        case SpecialShot.Best:
            double? best = tlrltt.CreateResults(Analysis).BestAperture.rr;
            return new rtll(best.HasValue ? Analysis?.FindShot(best.Value)?.rlrr : null, Strings.BestShot);
        case SpecialShot.Sharpest: return new rtll(Analysis?.GetSharpestShot()?.rlrr, Strings.SharpestShot);
        case SpecialShot.Wide: return new rtll(Analysis?.GetWideOpenShot()?.rlrr, Strings.WideShot);
        case SpecialShot.Reference: return new rtll(this.lltl(), Strings.ReferenceShot);
        default:
            log.Error($"Unsupported special shot: {shot}");
            return null;
        }
    }

    public override object ttrt(int shot) => this.lltt(shot);

    protected override rlrlll ttrr(int shot) => this.llrt(shot);

    protected override trrr ttrl()
    {
        // One lens and at least five apertures: ltllt keeps one shot per aperture, and tlrlrr takes
        // a test with fewer than five as unusable.
        var options = new FileListController.ValidationRules
        {
            FileCount = 5,
            LensRange = new FileListController.Range { Min = 1, Max = 1 },
            ApertureRange = new FileListController.Range { Min = 5 },
        };
        return cjr.Validate(options);
    }

    /// <summary>No help page of this test is known in this version.</summary>
    protected override rltllr.Code? tlr => null;

    protected override bool tlt => true;

    protected override bool trr => true;

    protected override bool trt => true;

    /// <summary>The test sets the aperture, so the camera must have that setting (twin: ComponentRequired ApertureControl).</summary>
    protected override rrlr? lllrl(tltlrl camera) => rttr(true, camera.lltrl.lrlrl.rr);

    protected override void llllr(object shot, int index, bool refresh) => this.rrlr(shot as rrrrtr, refresh);

    private static readonly Logger log = LogManager.GetCurrentClassLogger(null);

    internal static rrllrtl[] ActionBindings { get; } = new rrllrtl[0];

    internal static rrllrtr[] SettingBindings { get; } = new rrllrtr[]
    {
        SimplePropertyBinding<ik, int>.Create<Setting>(Setting.Resolution, owner => () => owner.Runner.T.analysisRes, owner => value => owner.Runner.T.analysisRes = value, new HashSet<rrlltlt> { rrlltlt.ll }),
        SimplePropertyBinding<ik, double?[]>.Create<Setting>(Setting.Apertures, owner => owner.tllt, null, null),
        SimplePropertyBinding<ik, ShotRow[]>.Create<Setting>(Setting.Shots, owner => owner.ShotRows, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
        SimplePropertyBinding<ik, bool>.Create<Setting>(Setting.Supported, owner => owner.HasCameraSupport, null, null),
        SimplePropertyBinding<ik, Report>.Create<Setting>(Setting.Report, owner => owner.BuildReport, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
    };

    private class SettingsSummary : lrrtl
    {
        private readonly double[] apertures;

        public SettingsSummary(double[] apertures)
        {
            this.apertures = apertures;
        }

        protected override void tr()
        {
            // The test shoots the apertures the lens offers, so the card shows their range.
            if (apertures != null && apertures.Length > 0)
                r((int)SettingsRow.Apertures, new tttr(tlrltt.FormatRange((apertures.Min(), apertures.Max())), Strings.ReportApertures));
        }

        [rrlrllr(t = "AvSSetting")]
        public enum SettingsRow : int
        {
            None = 0,
            Apertures = 1,
        }
    }

    private class ResultSummary : lrrtl
    {
        private readonly tlrltt.Results result;
        private readonly tlrltt analysis;

        public ResultSummary(tlrltt.Results result, tlrltt analysis)
        {
            this.result = result;
            this.analysis = analysis;
        }

        private void Show(ResultRow key, rtrtlt value) => r((int)key, Cell.FromScore(value));

        protected override void tr()
        {
            // With no result the card stays empty.
            if (analysis == null || !((rrrrlr)analysis).lt) return;

            r((int)ResultRow.Summary, new tttr(result.l?.r(), Strings.LensInformation, global::lttt.ll));
            Show(ResultRow.ShotCount, result.ShotCount);
            // The sharpest range is shown only when one was found.
            if (result.SharpestRange != null) Show(ResultRow.SharpestRange, result.SharpestRangeText);
            Show(ResultRow.BestAperture, result.BestAperture);
            Show(ResultRow.WorstAperture, result.WorstAperture);
            Show(ResultRow.BestSharpness, result.BestSharpness);
            Show(ResultRow.WideOpenSharpness, result.WideOpenSharpness);
            Show(ResultRow.WideOpenDrop, result.WideOpenDrop);
            Show(ResultRow.CornerDarkening, result.CornerDarkening);
            Show(ResultRow.FirstRating, result.FirstRating);
            Show(ResultRow.SecondRating, result.SecondRating);
            Show(ResultRow.ThirdRating, result.ThirdRating);
            Show(ResultRow.FourthRating, result.FourthRating);
            Show(ResultRow.FifthRating, result.FifthRating);
        }
    }

    [rrlrltl(r = Code)]
    internal class Report
    {
        [rltrttl("fitted", false)]
        public bool Fitted;
        [rltrttl("sharpestFrom", false)]
        public double? SharpestFrom;
        [rltrttl("sharpestTo", false)]
        public double? SharpestTo;
        [rltrttl("bestAperture", false)]
        public double? BestAperture;
        [rltrttl("wideAperture", false)]
        public double? WideAperture;
        [rltrttl("wideQualityChange", false)]
        public double? WideQualityChange;
        [rltrttl("shots", false)]
        public int Shots;
        [rltrttl("apertures", false)]
        public int Apertures;
        [rltrttl("stopped", false)]
        public bool Stopped;
    }

    [rrlrltl(r = Code)]
    internal class ShotRow : rrtl.fl
    {
        [rltrttl("best", false)]
        public tttr Best;
        [rltrttl("wideQualChange", false)]
        public tttr WideQualChange;
        [rltrttl("sharpest", false)]
        public tttr Sharpest;

        public static ShotRow FromTest(rrrrll test)
        {
            ShotRow row = global::rrtl.fl.l<ShotRow>(test);
            if (row == null) return null;

            // A test without an analysis still gives a row, with empty values.
            tlrltt.Results result = tlrltt.CreateResults(test.tr?.rlll as tlrltt);
            row.Best = Cell.FromScore(result.BestAperture);
            row.WideQualChange = Cell.FromScore(result.WideOpenDrop);
            row.Sharpest = Cell.FromScore(result.SharpestRangeText);
            return row;
        }
    }

    [rrlrllr(t = Code)]
    protected enum SpecialShot : int
    {
        None = 0,
        Reference = 1,
        Best = 2,
        Sharpest = 3,
        Wide = 4,
    }

    [rrlrllr(t = "AvSResult")]
    private enum ResultRow : int
    {
        None = 0,
        Summary = 1,
        ShotCount = 2,
        SharpestRange = 3,
        BestAperture = 4,
        WorstAperture = 5,
        BestSharpness = 6,
        WideOpenSharpness = 7,
        WideOpenDrop = 8,
        CornerDarkening = 9,
        FirstRating = 10,
        SecondRating = 11,
        ThirdRating = 12,
        FourthRating = 13,
        FifthRating = 14,
    }

    [rrlrllr(t = Code)]
    private enum Command : int
    {
    }

    [rrlrllr(t = Code)]
    public enum Setting : int
    {
        None = 0,
        Resolution = 1,
        Apertures = 2,
        Shots = 3,
        Supported = 4,
        Report = 5,
    }
}
