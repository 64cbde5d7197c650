using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Tests;

/// <summary>
/// The Dust analysis view: runs the dust test (ltlrr) with the camera or on chosen files and shows
/// what its analysis (DustTest) finds: where dust shows and where the sensor is clean, the spot
/// counts, the largest and the darkest spot, whose shots are its special shots.
/// </summary>
[rrlrlll("Dust")]
internal class llltt : rrtl
{
    private const string TestName = "Dust";

    private static readonly Logger log = LogManager.GetCurrentClassLogger(null);

    private DustTest Analysis => z_ as DustTest;

    public llltt(int id, bool createLive) : base(global::rlll.lr, id, SettingBindings, ResultBindings)
    {
        if (createLive)
            this.lrtl(new ltlrr(ab_));
    }

    protected override rrrrll.TestTypes[] tll => new[] { rrrrll.TestTypes.DustAnalysis };

    protected override lrrtl ttll() => new SettingsTable((cjk as ltlrr)?.t);

    protected override lrrtl trtt()
    {
        this.tltr();
        return new ResultTable(Analysis?.GetReportInfo());
    }

    /// <summary>The shot a dust spot was found in shows with the spot's record.</summary>
    protected override object ttlr(rrrrtr item) => item is tllltr record ? this.trr<rrtl.fj>(record.Image) : null;

    protected override void tttl()
    {
        ltlrr panel = (ltlrr)cjk;
        panel.t.lrrt = rrtrlt.aqk.l;
        panel.llrl();
    }

    protected override void StartFileTest()
    {
        ltlrr panel = (ltlrr)cjk;
        panel.t.ll = cjr.SelectedFiles;
        panel.t.lr = cjr.AnalysisResult;
        panel.t.lrrt = rrtrlt.aqk.r;
        panel.llrl();
    }

    protected override rrtt[] rtt => new[] { new rrtt((int)SpecialShot.LargestSpot, "Largest spot"), new rrtt((int)SpecialShot.DarkestSpot, "Darkest spot") };

    protected override int[] rtr => new[] { (int)SpecialShot.LargestSpot, (int)SpecialShot.DarkestSpot };

    protected override rtll trtr(int id)
    {
        switch ((SpecialShot)id)
        {
            case SpecialShot.LargestSpot: return new rtll(Analysis?.GetLargestAreaDust()?.Image?.rlrr, "Largest spot");
            case SpecialShot.DarkestSpot: return new rtll(Analysis?.GetHighestValueDust()?.Image?.rlrr, "Darkest spot");
            default:
                log.Error($"Unsupported special shot: {id}");
                return null;
        }
    }

    public override object ttrt(int index) => this.lltt(index);

    protected override rlrlll ttrr(int index) => this.llrt(index);

    /// <summary>One file or more; the test groups them by aperture.</summary>
    protected override trrr ttrl() => cjr.Validate(new FileListController.ValidationRules { FileCount = 1 });

    // No help topic of the dust test is known.
    protected override rltllr.Code? tlr => null;

    protected override bool tlt => false;

    protected override bool trr => false;

    protected override bool trt => true;

    /// <summary>Any camera that shoots stills can run it.</summary>
    protected override rrlr? lllrl(tltlrl camera) => null;

    protected override void llllr(object item, int index, bool refresh) => this.rrlr(item as rrrrtr, refresh);

    private static readonly rrllrtl[] ResultBindings = new rrllrtl[0];

    private static readonly rrllrtr[] SettingBindings = new rrllrtr[0];

    [rrlrllr(t = TestName)]
    protected enum SpecialShot
    {
        None,
        LargestSpot,
        DarkestSpot
    }

    [rrlrllr(t = TestName)]
    public enum SettingsRow
    {
        Mode,
        Files
    }

    [rrlrllr(t = TestName)]
    public enum ResultRow
    {
        DustRange,
        CleanRange,
        TestedRange,
        LargestSpot,
        DarkestSpot,
        DustCount,
        HotPixelCount,
        DustArea
    }

    private class SettingsTable(lrtlr settings) : lrrtl
    {
        protected override void tr()
        {
            if (settings == null)
                return;
            bool files = settings.lrrt == rrtrlt.aqk.r;
            r((int)SettingsRow.Mode, new tttr(files ? "Files" : "Camera", "Source"));
            if (files && settings.ll != null)
                r((int)SettingsRow.Files, new tttr(System.Linq.Enumerable.Count(settings.ll).ToString(), "Files"));
        }
    }

    private class ResultTable(DustTest.DustReportInfo info) : lrrtl
    {
        protected override void tr()
        {
            if (info == null)
                return;
            r((int)ResultRow.DustRange, new tttr(info.DustRangeText?.ggz, "Dust shows at"));
            r((int)ResultRow.CleanRange, new tttr(info.CleanRangeText?.ggz, "Clean at"));
            r((int)ResultRow.TestedRange, new tttr(info.TestedRangeText?.ggz, "Tested at"));
            r((int)ResultRow.LargestSpot, new tttr(info.LargestAreaDustText?.ggz, "Largest spot"));
            r((int)ResultRow.DarkestSpot, new tttr(info.HighestValueDustText?.ggz, "Darkest spot"));
            r((int)ResultRow.DustCount, new tttr(info.DaCount?.ggz.ToString(), "Dust spots"));
            r((int)ResultRow.HotPixelCount, new tttr(info.DbCount?.ggz.ToString(), "Hot pixels"));
            r((int)ResultRow.DustArea, new tttr(info.DustAreaRatioText?.ggz, "Dust area"));
        }
    }
}
