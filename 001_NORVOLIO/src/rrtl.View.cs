using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// What every test view keeps and serves (twin: Core/Tests/Test.cs): the runner (ltrrl) that runs
/// the test, the result it shows, the selected shot, the state, the history of earlier results
/// and the page's common properties and commands.
/// </summary>
internal abstract partial class rrtl
{
    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    private rrrrll record;
    private int? selected;
    private ltrr? mode;
    private TestStates state = TestStates.NotRunning;
    private FileListController files;
    private (uint utid, rrtltl summary)? lastRun;

    /// <summary>Properties every test view has (twin: Test.TestProperties, same ids).</summary>
    [rrlrllr(t = "Test")]
    public enum TestProperties
    {
        State = 1000,
        Mode = 1002,
        SelectedUid = 1009,
        ShotInfo = 1011,
        ShotData = 1012,
        SpecialShot = 1013,
        SpecialShotTypes = 1014,
        Results = 1018,
        Settings = 1021,
        Crop = 1022,
        Files = 1027,
        FileStatus = 1029,
        HelpUrl = 1032,
        ComparisonData = 1050,
    }

    /// <summary>Commands every test view takes (twin: Test.TestCommands, same ids).</summary>
    [rrlrllr(t = "Test")]
    public enum TestCommands
    {
        StartTest = 1000,
        AddFiles = 1001,
        ClearFiles = 1003,
        RemoveSelectedFiles = 1004,
        ResetState = 1012,
        ToggleFileSelection = 1014,
    }

    private static readonly rrllrtr[] BaseProperties =
    {
        SimplePropertyBinding<rrtl, TestStates>.Create(TestProperties.State, t => () => t.rrt),
        SimplePropertyBinding<rrtl, ltrr>.Create(TestProperties.Mode, t => () => t.t_.Value, t => value => (t.mode = value).Value),
        SimplePropertyBinding<rrtl, int?>.Create(TestProperties.SelectedUid, t => t.lltl, t => uid => t.selected = uid),
        IndexedPropertyBinding<rrtl, object>.Create(TestProperties.ShotInfo, t => t.lltt, null),
        IndexedPropertyBinding<rrtl, object>.Create(TestProperties.ShotData, t => t.ttrt, null),
        IndexedPropertyBinding<rrtl, rtll>.Create(TestProperties.SpecialShot, t => t.trtr, null),
        SimplePropertyBinding<rrtl, rrtt[]>.Create(TestProperties.SpecialShotTypes, t => () => t.rtt),
        SimplePropertyBinding<rrtl, lrrtl.yf[]>.Create(TestProperties.Results, t => () => (t.ag_ = t.trtt())?.t()),
        SimplePropertyBinding<rrtl, lrrtl.yf[]>.Create(TestProperties.Settings, t => () => t.ttll()?.t()),
        IndexedPropertyBinding<rrtl, string>.Create(TestProperties.Crop, t => uid => global::rrrr.llt(t.ttrr(uid), rlrlll.amu.r, default(int?)), null),
        SimplePropertyBinding<rrtl, FileListController.FileRow[]>.Create(TestProperties.Files, t => t.cjr.GetFileRows),
        SimplePropertyBinding<rrtl, FileListController.FileListInfo>.Create(TestProperties.FileStatus, t => t.cjr.GetFileListInfo),
        SimplePropertyBinding<rrtl, string>.Create(TestProperties.HelpUrl, t => () => t.tlr.HasValue ? rltllr.GetHelpURL(t.tlr.Value) : null),
        SimplePropertyBinding<rrtl, ltlr>.Create(TestProperties.ComparisonData, t => t.GetComparisonData),
    };

    private static readonly rrllrtl[] BaseActions =
    {
        rrllrlr<rrtl, bool>.l(TestCommands.StartTest, t => t.StartTest),
        rrllrrl<rrtl>.l(TestCommands.AddFiles, t => t.cjr.AddFiles),
        rrllrrl<rrtl>.l(TestCommands.ClearFiles, t => t.ClearFiles),
        rrllrrl<rrtl>.l(TestCommands.RemoveSelectedFiles, t => t.cjr.RemoveSelected),
        rrllrrl<rrtl>.l(TestCommands.ResetState, t => t.trrt),
        rrllrrr<rrtl, int>.l(TestCommands.ToggleFileSelection, t => t.cjr.ToggleSelection, rrlrltt.lt),
    };

    /// <summary>The runner of the view's test; set once by the view with lrtl.</summary>
    protected ltrrl cjk { get; private set; }

    /// <summary>The runner of the view's test, for Kit Check (lltrl).</summary>
    public ltrrl v_ => cjk;

    /// <summary>Set while Kit Check runs the view's test unattended.</summary>
    public bool w_ { get; set; }

    /// <summary>The test is running and was told to stop (rrrr releases a modal wait then).</summary>
    internal bool x_ => cjk != null && cjk.lrr && cjk.llr == tllrrr.avl.rt;

    /// <summary>The result the view shows (twin: Test.DBE).</summary>
    protected rrrrll rrr => record;

    /// <summary>The data of the shown result.</summary>
    protected rrrltt y_ => rrr?.tr;

    /// <summary>The analysed result of the shown data.</summary>
    protected rrrrlr z_ => y_?.rlll;

    /// <summary>The result card last built for the page (trtt).</summary>
    protected lrrtl ag_ { get; private set; }

    /// <summary>The chart viewer of the shown result, when its data has one.</summary>
    protected object aa_ => z_;

    /// <summary>The connected camera.</summary>
    protected tltlrl ab_ => global::rrrr.lrrt?.lrrr;

    /// <summary>The name of the camera's AF adjustment (twin: Test.AdjustmentName): the result's, else the camera's.</summary>
    protected string ad_ => y_?.lll ?? ab_?.llltl;

    /// <summary>Camera (ltrr.r) or files (ltrr.t): as the page chose, else camera when one is connected.</summary>
    protected ltrr? t_ => mode ?? (ab_ != null ? global::ltrr.r : global::ltrr.t);

    /// <summary>The last run was stopped by the user.</summary>
    protected bool u_ => cjk?.llr == tllrrr.avl.rt;

    /// <summary>The view's id, as the runner reports the running test to rrrr (MsgBoxRelay).</summary>
    internal int rrl => Id;

    /// <summary>The state of the view's test, as the runner reports it (MsgBoxRelay); the page is told.</summary>
    internal TestStates rrt
    {
        get => state;
        set
        {
            state = value;
            global::rrrr.lrrt.r(EventTypes.TestStateUpdate, Id);
        }
    }

    /// <summary>Gives the view its runner: the runner reports to the view, and its finished run becomes the view's result.</summary>
    protected void lrtl(ltrrl runner)
    {
        cjk = runner;
        runner.l(new MsgBoxRelay(this));
        runner.t += (sender, args) => tltr();
    }

    /// <summary>Starts the test in the chosen mode, or stops it while it runs (twin: Test.StartTest); false when it can't start: the camera can't run it, or the chosen files fail the view's rules (ttrl).</summary>
    internal bool StartTest()
    {
        if (cjk?.lrr == true)
        {
            cjk.lrlr();
            return true;
        }
        if (t_ == global::ltrr.r)
        {
            trtr support = rtrl();
            if (!support.Supported)
            {
                log.Warning($"{Kind} can't start: {support.Reason}");
                return false;
            }
            cjk?.SetCamera(ab_);
            tttl();
        }
        else
        {
            var check = ttrl();
            if (check?.State == NORVOLIO.FoCal.Core.lttllrr.Outcome.Failed)
            {
                log.Warning($"{Kind} can't start: {check.Message}");
                return false;
            }
            StartFileTest();
        }
        return true;
    }

    /// <summary>Takes every file off the list.</summary>
    private void ClearFiles()
    {
        cjr.SelectAll();
        cjr.RemoveSelected();
    }

    /// <summary>Takes the runner's latest result as the view's result, when it has one.</summary>
    protected void tltr()
    {
        rrrrll latest = cjk?.norvolio;
        if (latest != null && latest != record)
        {
            record = latest;
            ag_ = null;
        }
    }

    /// <summary>The view's result changed (a run ended, the target changed, title names what ended): the page reads it again.</summary>
    internal void tltl(string title)
    {
        tltr();
        if (title != null)
            log.Info($"{Kind}: {title} finished");
        global::rrrr.lrrt.r(EventTypes.DataUpdate, Id);
    }

    /// <summary>
    /// The run ended with a failure of its result rather than of its setup: no result (llt) or a
    /// result out of range (lrl); the FA result card then shows the special style.
    /// </summary>
    internal static bool IsFailedRun(tllrrr.avl? range) => range == tllrrr.avl.llt || range == tllrrr.avl.lrl;

    /// <summary>New results were saved outside a view's own run (Kit Check): the history is read again.</summary>
    internal static void ltrl()
    {
        _ = HistoryManager.Instance.ReloadAsync();
    }

    /// <summary>The files the view's test runs on in file mode (twin: Test.fileList).</summary>
    protected FileListController cjr => files ??= new FileListController(global::rrrr.lrrt.lrtt);

    /// <summary>The shot the user selected (twin: Test.GetSelectedUid).</summary>
    protected int? lltl() => selected;

    /// <summary>A shot reached the view: it becomes the selected one, and the page is told when refresh is set.</summary>
    protected void rrlr(rrrrtr shot, bool refresh)
    {
        if (shot == null)
            return;
        selected = shot.rlrr;
        if (refresh)
            global::rrrr.lrrt.r(EventTypes.DataUpdate, Id);
    }

    /// <summary>The shot of the shown result with the given uid.</summary>
    private rrrrtr FindShot(int uid) => y_?.trl(uid);

    /// <summary>The details of the shot with the given uid (twin: Test.GetShotInfo).</summary>
    protected object lltt(int uid) => ttlr(FindShot(uid));

    /// <summary>The focus crop of the shot with the given uid (twin: Test.CreateCrop); null when it has none.</summary>
    protected rlrlll llrt(int uid) => (FindShot(uid) as rrtrll)?.rllrr(400);

    /// <summary>The apertures of the shown result's shots, in the order taken; null without a result.</summary>
    protected double[] tllr() => y_?.lttl?.OfType<rrtrll>().Select(shot => shot.gnv?.gop).Where(av => av.HasValue).Select(av => av.Value).ToArray();

    /// <summary>The apertures the view offers to choose from: those of the shown result's shots, each once.</summary>
    protected double?[] tllt() => tllr()?.Distinct().Select(av => (double?)av).ToArray();

    /// <summary>Puts the view back to its state before any test (twin: Test.ResetState).</summary>
    public virtual void trrt()
    {
        record = null;
        selected = null;
        ag_ = null;
    }

    /// <summary>
    /// The earlier results of the same camera, body and lens as the shown result, of the given kind
    /// or the view's own (twin: Test.HistoryList); null when there is no result to match.
    /// </summary>
    protected IEnumerable<rrrrll> rrlt(rrrrll.TestTypes? type = null)
    {
        tll filter = rrrl(type);
        return filter == null ? null : rrllt.t.lllt(filter);
    }

    /// <summary>The filter rrlt reads the history with (twin: Test.GetHistoryFilter); null when there is no result to match.</summary>
    protected tll rrrl(rrrrll.TestTypes? type = null)
    {
        rrrllr header = rrr?.ghz;
        trllrl camera = header == null ? null : trllrl.lr(header.lrt);
        if (camera == null)
        {
            log.Warning("Unable to determine history filter");
            return null;
        }
        return new tll { lt = type ?? HistoryManager.ToTestType(Kind), r = camera.rr, t = header.lrr, ll = header.ltt };
    }

    /// <summary>The shown result's chart with the given id (twin: Test.GetChart, same size); null without a result.</summary>
    protected rlrlll llrr(int chart) => rrr?.tt?.lt(new rrrrrt.apg(chart), new rlrrtr(1050, 700));

    /// <summary>The view's items of each earlier result (twin: Test.LINQHistory); results without one are left out.</summary>
    protected IEnumerable<T> rrtr<T>(Func<rrrrll, T> item) => rrlt()?.Select(item).Where(x => x != null);

    /// <summary>
    /// Support of the view's test with the connected camera (twin: Test.GetAvailability): the
    /// licence, a camera, and what the view asks of the camera (lllrl).
    /// </summary>
    internal trtr rtrl()
    {
        trtr support = new trtr(Kind, false) { HelpUrl = tlr.HasValue ? rltllr.GetHelpURL(tlr.Value) : null };
        if (global::llt.l().rlt() != global::llt.ba.ll)
        {
            support.Reason = Strings.rlltlt;
            support.ReasonCode = global::rrlr.lt;
            return support;
        }
        tltlrl camera = ab_;
        if (camera == null)
        {
            support.Reason = Strings.lcCameraNotConnected;
            return support;
        }
        rrlr? reason = lllrl(camera);
        support.Supported = !reason.HasValue;
        support.ReasonCode = reason ?? global::rrlr.r;
        if (reason.HasValue)
            support.Reason = reason == global::rrlr.rt ? Strings.lcFeatureUnavailable : Strings.lcCameraNotSupported;
        return support;
    }

    /// <summary>Support of the view's test on files (twin: Test.GetAvailability(bool)): a licence, and a test that isn't camera-only.</summary>
    internal trtr rtrr(bool licensed)
    {
        trtr support = new trtr(Kind, false) { HelpUrl = tlr.HasValue ? rltllr.GetHelpURL(tlr.Value) : null };
        if (!licensed)
        {
            support.Reason = Strings.rlltlt;
            support.ReasonCode = global::rrlr.lt;
        }
        else if (trl)
        {
            support.Reason = Strings.lcCameraRequired;
        }
        else
        {
            support.Supported = true;
            support.ReasonCode = global::rrlr.r;
        }
        return support;
    }

    /// <summary>
    /// The comparison summary of the shown result (twin: Test.GetComparisonData): the status, the
    /// quality of the result's data of the view's comparison kind, and the view's own lines (trrr);
    /// null for a view without a comparison kind.
    /// </summary>
    private ltlr GetComparisonData()
    {
        if (!norvolio.HasValue)
            return null;
        if (rrr == null)
            return new ltlr { r = "not_requested" };
        rrltrr data = rrr.Get(norvolio.Value)?.t as rrltrr;
        ltlr summary = new ltlr { r = data == null ? "no_data" : "ok", t = data?.ltrtl() };
        try
        {
            if (data != null)
                trrr(summary, data);
        }
        catch (Exception e)
        {
            log.Exception(e, "Building comparison details");
        }
        return summary;
    }

    /// <summary>
    /// How the setup of the shown result differs from the closest earlier one of the given kinds
    /// (or the view's own) (twin: Test.CompareToLastRun); null while a test runs or without a result.
    /// The earlier summary is kept per result, so the history is searched once for each.
    /// </summary>
    protected string rrrr(Func<rrtltl> mine, Func<rrrrll, rrtltl> other, params rrrrll.TestTypes[] types)
    {
        try
        {
            rrrrll shown = rrr;
            if (shown?.ghz == null || cjk?.lrr == true)
                return null;
            rrtltl current = mine();
            if (current == null)
                return null;
            uint utid = shown.ghz.rlr;
            if (!lastRun.HasValue || lastRun.Value.utid != utid)
                lastRun = (utid, FindPreviousSummary(shown, other, types));
            rrtlrt difference = rrtltr.l(lastRun.Value.summary, current);
            if (difference != rrtlrt.l)
                log.Info($"Setup changed since the previous test: {difference}");
            return rtrrt.l(difference);
        }
        catch (Exception e)
        {
            log.Exception(e, "Setup comparison failed");
            return null;
        }
    }

    /// <summary>The summary of the closest earlier result, by time and lens focal length (twin: Test.FindPreviousSettings).</summary>
    private rrtltl FindPreviousSummary(rrrrll current, Func<rrrrll, rrtltl> other, rrrrll.TestTypes[] types)
    {
        rrrrll.TestTypes[] kinds = types != null && types.Length != 0 ? types : new[] { HistoryManager.ToTestType(Kind) };
        IEnumerable<rrrrll> candidates = kinds
            .SelectMany(kind => rrlt(kind) ?? Enumerable.Empty<rrrrll>())
            .Where(h => h?.ghz != null && h.ghz.rlr != current.ghz.rlr);
        rrrrll previous = rtrrr.t(candidates, h => h.ghz.ggi, h => rtlrr.l(h).Item3, current.ghz.ggi, rtlrr.l(current).Item3, 20);
        if (previous != null && kinds.Length > 1)
            log.Info($"Setup compared with the result {previous.ghz.rlr} at {previous.ghz.ggi:o}");
        return previous == null ? null : other(previous);
    }

    /// <summary>
    /// For each listed result, how its setup differs from the result before it (twin:
    /// Test.CompareHistoryList); other results count as earlier ones without being listed. A
    /// result whose summary can't be read counts as one without a summary.
    /// </summary>
    internal static Dictionary<uint, string> cke(IReadOnlyCollection<rrrrll> data, Func<rrrrll, rrtltl> chosen, IEnumerable<rrrrll> other = null)
    {
        rrtltl Summary(rrrrll result)
        {
            try
            {
                return chosen(result);
            }
            catch (Exception e)
            {
                log.Exception(e, $"No setup for {result.ghz.rlr}");
                return null;
            }
        }

        Dictionary<uint, rrtlrt> comparison = rtrrr.r(
            data.Where(d => d?.ghz != null).Select(d => (d.ghz.rlr, d.ghz.ggi, rtlrr.l(d).Item3, Summary(d))),
            other?.Where(d => d?.ghz != null).Select(d => (d.ghz.ggi, rtlrr.l(d).Item3, Summary(d))));
        if (comparison.Count > 0)
            log.Info($"History list: {comparison.Count} of {data.Count} result(s) changed setup since the previous test");
        return comparison.ToDictionary(c => c.Key, c => rtrrt.l(c.Value));
    }
}
