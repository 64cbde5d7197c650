/*
 * Serves as the shared base for test pages: it exposes a fixed set of RPC commands and properties,
 * backed by definition tables that the constructor hands to the base class and registers, and
 * subclasses add their own tables and supply the abstract builders. Most read-only data is derived
 * on demand from the current result record (DBE), with its data holder, shot collection and
 * visualiser, so assigning a new record changes what every property returns. Controller events
 * flow into the task, info, progress and time fields and into rebuilding the results table. Each
 * of those updates raises a Runner notification for the UI. Assigning a non-null record also
 * fetches comparison (ADS) responses, cached per test type under a lock, and asynchronous
 * responses update the record, rebuild results and notify. Starting, licence and availability
 * checks, report export on a background task and history comparisons sit on top of this state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCalDB;
using NORVOLIO.GUI;

namespace NORVOLIO.FoCal.Core.Tests;

/// <summary>
/// The core test class where all system tests should be derived from.
/// </summary>
[Page("Test")]
abstract partial class Test : LocalisableObject, ITest, ICommandable
{
    /// <summary>
    /// Page name used by the RpcEnum attributes on both enums below, so commands and properties of
    /// every test are published under the same page.
    /// </summary>
    public const string PAGE = "Test";

    /// <summary>
    /// Define the page for all commands and properties in this class
    /// </summary>
    const int PAGE_ID = 1000;

    /// <summary>
    /// Scale used when rendering charts
    /// </summary>
    protected const float CHART_SCALE = 1.3f;

    /// <summary>
    /// The singleton debugging instance
    /// </summary>
    static readonly Logger Logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Backing field for DBE; it is written only through that property's setter, so assigning it
    /// there keeps the ADS cache fetch and clear in step with the record.
    /// </summary>
    TestResultDBE dbe;
    /// <summary>
    /// Stays null until ConnectToController runs; many members guard it with ?., but StartOrStop
    /// and CheckFocusDistance use it directly, so they need a connected controller.
    /// </summary>
    protected TestController controller;
    /// <summary>
    /// Built lazily by SettingsTable and replaced by RebuildSettings whenever a setting changes.
    /// </summary>
    PidTable settingsTable;
    /// <summary>
    /// Built lazily by ResultsTable and replaced by RebuildResults after controller, crop mode and
    /// ADS changes.
    /// </summary>
    PidTable resultsTable;
    /// <summary>
    /// Readonly and set once in the constructor; the State setter logs it, so it has to be assigned
    /// before the first State write.
    /// </summary>
    readonly TestDescriptor descriptor;
    /// <summary>
    /// Selection shared by the SelectedUid property, SelectShot, the next and previous shot
    /// commands, and GetChart, which passes it to the visualiser before rendering.
    /// </summary>
    int? selectedUid;
    /// <summary>
    /// File list behind the Files and FileStatus properties and the file commands; those members
    /// call it without a null check, so it must be set before any of them runs.
    /// </summary>
    protected FileList fileList;
    /// <summary>
    /// Backing field for State; only the State setter writes it, which guarantees a notification
    /// for every change.
    /// </summary>
    TestStates state;
    /// <summary>
    /// Last time report from the controller; it stays null until the first TimeChanged event, and
    /// GetRemainingTime returns null until then.
    /// </summary>
    TestController.TimeEventArgs testTime;
    /// <summary>
    /// Guards every read and write of ADSDataCache, because ADS responses are stored from the
    /// onADSComplete callback while GetADSData and GetComparisonData read the cache.
    /// </summary>
    readonly object adsCacheApprovalLock = new object();
    /// <summary>
    /// Holds one response per test type; a later response for the same type overwrites the earlier
    /// one, and the whole cache is emptied when DBE is set to null.
    /// </summary>
    Dictionary<TestResultDBE.TestTypes, AdsResponse> ADSDataCache = new Dictionary<TestResultDBE.TestTypes, AdsResponse>();
    /// <summary>
    /// Signalled by onADSComplete and waited on by getADSData for up to 200 ms; being auto-reset,
    /// each Set releases a single wait and then closes again.
    /// </summary>
    AutoResetEvent adsEvent = new AutoResetEvent(false);
    /// <summary>
    /// Backing field for TaskString, the text of the controller's current task.
    /// </summary>
    string taskString;
    /// <summary>
    /// Backing field for TestInfoString, the controller's information text.
    /// </summary>
    string testInfoString;
    /// <summary>
    /// Backing field for ProgressData; null means no progress to show.
    /// </summary>
    ProgressData progressData;
    /// <summary>
    /// Cleared when a test is started and set after a successful report save; StartOrStop reads it
    /// to decide whether to warn that the last report has not been saved.
    /// </summary>
    bool reportSaved;
    /// <summary>
    /// Chart id of the most recent GetChartImage call; HandleChartClick hit-tests clicks against
    /// this chart, and clicks are ignored while it is null.
    /// </summary>
    int? currentChart;
    (uint utid, TestResultSettings settings)? lastRunSettings;
    /// <summary>
    /// Lazily built by BuildScores on the first score request and dropped by DiscardCachedResults
    /// so the next request rebuilds it.
    /// </summary>
    Dictionary<int, Score> scores;

    #region Commanding
    /// <summary>
    /// Commands accepted by this interface
    /// </summary>
    [RpcEnum(Page = PAGE)]
    public enum TestCommands
    {
        /// <summary>
        /// Numbering starts at PAGE_ID and each later member adds one, so StartTest is 1000 and
        /// ExportResult is 1013; these values are the command ids, so inserting a member moves
        /// every id after it.
        /// </summary>
        StartTest = PAGE_ID,
        AddFiles,
        AddFolder,
        ClearFiles,
        RemoveSelectedFiles,
        RemoveFile,
        ExportReport,
        /// <summary>
        /// ChartClick and ChartAlternateClick both go through HandleChartClick, differing only in
        /// the alternate flag passed on to ChartClicked.
        /// </summary>
        ChartClick,
        ChartAlternateClick,
        SelectPreviousShot,
        SelectNextShot,
        CopyChartImage,

        /// <summary>
        /// Reset the test state to startup
        /// </summary>
        [Description("Reset the test state to startup")]
        ResetState,

        /// <summary>
        /// The only command whose handler returns a value, a bool reporting whether an export was
        /// attempted.
        /// </summary>
        ExportResult,
    }

    /// <summary>
    /// Properties provided by this interface
    /// </summary>
    [RpcEnum(Page = PAGE)]
    public enum TestProperties
    {
        /// <summary>
        /// Properties reuse PAGE_ID as their start, so their ids overlap the command ids
        /// numerically and are told apart by enum type; State is 1000 and HasValidData comes out at
        /// 1036.
        /// </summary>
        State = PAGE_ID,
        [Description("The localised text for the state")]
        StateText,
        [Description("The operating mode of this test")]
        Mode,
        /// <summary>
        /// Reports the chart last fetched through ChartImage, which is also the chart that chart
        /// clicks are tested against.
        /// </summary>
        CurrentChart,
        ChartImage,
        /// <summary>
        /// Lists the charts the visualiser offers as id and name pairs; it is null while no record
        /// is loaded.
        /// </summary>
        Charts,
        CropMode,
        /// <summary>
        /// Null unless advanced options are shown in the preferences.
        /// </summary>
        CropModes,
        [Description("Get the URL of the chart help page, param is chart ID")]
        ChartHelpUrl,
        [Description("Selected UID")]
        SelectedUid,
        /// <summary>
        /// One described entry for every shot in the data holder, in the data holder's order.
        /// </summary>
        Shots,
        [Description("Single shot information by UID")]
        ShotInfo,
        ShotData,
        [Description("The UID of a specific type of shot (e.g. wide open, or before calibration)")]
        SpecialShot,
        SpecialShotTypes,
        /// <summary>
        /// Marked as NoCache, so clients do not reuse an earlier answer for it.
        /// </summary>
        MarkedUids,
        [Description("Value for specified result PID")]
        ResultValue,
        [Description("List of PIDs for results")]
        ResultPids,
        [Description("List of all resultsPIDs and their values")]
        Results,
        [Description("Value for specified settings PID")]
        SettingValue,
        [Description("List of PIDs for settings")]
        SettingPids,
        [Description("List of all settings PIDs and their values")]
        Settings,
        [Description("Get the crop for the currently selected point")]
        Crop,
        [Description("Current test task string")]
        TaskText,
        [Description("Current test info string")]
        InfoText,
        [Description("Remaining time information")]
        RemainingTime,
        [Description("Current test progress")]
        Progress,
        Files,
        Summary,
        FileStatus,
        [Description("True when report saving is allowed and there is sufficient data.")]
        CanSaveReport,
        [Description("Image showing focus and analysis regions")]
        FocusImage,
        HelpUrl,
        CameraInfo,
        [Description("A number which will change for a change in the data content")]
        DataVersion,
        [Description("Returns true if the test is OK to open, otherwise false")]
        CanOpen,
        [Description("True if a controller based test (i.e. camera or file mode) has been run and there is valid data.")]
        HasValidData,
        /// <summary>
        /// Given an explicit value: HasValidData ends at 1036, so this leaves 1037 free and the
        /// members after it continue upwards from 1038.
        /// </summary>
        LensName = 1038,
        ShowChartGrid,
        ShowChartLegend,
        ShowChartMarkers,
        ShowChartLabels,
        /// <summary>
        /// The descriptor passed to the constructor; it never changes for the life of the test.
        /// </summary>
        Descriptor,
        Utid,
        /// <summary>
        /// Score and Scores are NoCache and OnDemand; their values come from the lazily built
        /// scores dictionary.
        /// </summary>
        Score,
        Scores,
        HasResults,
        TargetSetupConfirmed,
        ShowAdvanced,
        [Description("FoCal Comparison Data summary for the Compare tab; null for tests without one")]
        ComparisonData,
    }
    #endregion

    /// <summary>
    /// All commands supported by every test page
    /// </summary>
    static readonly CommandDefinition[] CommandDefinitionList = new CommandDefinition[]
    {
        CommandDefinition<Test>.Create<TestCommands>(TestCommands.StartTest, t => t.StartTest),
        CommandDefinition<Test>.Create<TestCommands>(TestCommands.AddFiles, t => t.AddFiles),
        CommandDefinition<Test>.Create<TestCommands>(TestCommands.AddFolder, t => t.AddFolder),
        CommandDefinition<Test>.Create<TestCommands>(TestCommands.ClearFiles, t => t.ClearFiles),
        CommandDefinition<Test>.Create<TestCommands>(TestCommands.RemoveSelectedFiles, t => t.RemoveSelectedFiles),
        CommandDefinition<Test, int>.Create<TestCommands>(TestCommands.RemoveFile, t => t.RemoveFile, Rpc.ToInt),
        CommandDefinition<Test, ReportParameters>.Create<TestCommands>(TestCommands.ExportReport, t => p => t.ExportReportFile(p), ReportParameters.FromParams),
        CommandDefinition<Test, ChartClickParams>.Create<TestCommands>(TestCommands.ChartClick, t => t.OnChartClick, ChartClickParams.FromParams),
        CommandDefinition<Test, ChartClickParams>.Create<TestCommands>(TestCommands.ChartAlternateClick, t => t.OnChartAlternateClick, ChartClickParams.FromParams),
        CommandDefinition<Test>.Create<TestCommands>(TestCommands.ResetState, t => t.ResetState),
        CommandDefinition<Test>.Create<TestCommands>(TestCommands.SelectNextShot, t => t.SelectNextShot),
        CommandDefinition<Test>.Create<TestCommands>(TestCommands.SelectPreviousShot, t => t.SelectPreviousShot),
        CommandDefinition<Test, int>.Create<TestCommands>(TestCommands.CopyChartImage, t => t.CopyChartImage, Rpc.ToInt),
        FuncCommandDefinition<Test, bool>.Create<TestCommands>(TestCommands.ExportResult, t => t.ExportResult),
    };

    /// <summary>
    /// The size of a chart image copied to the clipboard
    /// </summary>
    public static readonly ImageSize ExportChartSize = new ImageSize(1200, 800);

    /// <summary>
    /// All properties supported by every test page
    /// </summary>
    static readonly PropertyDefinition[] PropertyDefinitionList = new PropertyDefinition[]
    {
        PropertyDefinition<Test, TestStates>.Create<TestProperties>(TestProperties.State, t => () => t.State, null, null),
        PropertyDefinition<Test, string>.Create<TestProperties>(TestProperties.StateText, t => t.TabTitle, null, null),
        PropertyDefinition<Test, TestMode>.Create<TestProperties>(TestProperties.Mode, t => () => t.Mode, t => v => t.Mode = v, null),
        PropertyDefinition<Test, object[]>.Create<TestProperties>(TestProperties.Shots, t => t.GetAllShotInfo, null, null),
        IndexedPropertyDefinition<Test, object>.Create<TestProperties>(TestProperties.ShotInfo, t => t.GetShotInfo, null, null),
        IndexedPropertyDefinition<Test, object>.Create<TestProperties>(TestProperties.ShotData, t => t.GetShotData, null, null),
        IndexedPropertyDefinition<Test, ShotReference>.Create<TestProperties>(TestProperties.SpecialShot, t => type => t.GetSpecialShot(type), null, null),
        PropertyDefinition<Test, ChoiceItem[]>.Create<TestProperties>(TestProperties.SpecialShotTypes, t => () => t.SpecialShotTypes, null, null),
        PropertyDefinition<Test, int[]>.Create<TestProperties>(TestProperties.MarkedUids, t => () => t.MarkedUids, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache }),
        PropertyDefinition<Test, int?>.Create<TestProperties>(TestProperties.SelectedUid, t => t.GetSelectedUid, t => t.SetSelectedUid, null),
        IndexedPropertyDefinition<Test, DisplayItem>.Create<TestProperties>(TestProperties.ResultValue, t => pid => t.ResultsTable.Get(pid), null, null),
        PropertyDefinition<Test, int[]>.Create<TestProperties>(TestProperties.ResultPids, t => t.ResultsTable.GetPids, null, null),
        PropertyDefinition<Test, PidTable.PidValue[]>.Create<TestProperties>(TestProperties.Results, t => t.ResultsTable.GetAll, null, null),
        IndexedPropertyDefinition<Test, DisplayItem>.Create<TestProperties>(TestProperties.SettingValue, t => pid => t.SettingsTable.Get(pid), null, null),
        PropertyDefinition<Test, int[]>.Create<TestProperties>(TestProperties.SettingPids, t => t.SettingsTable.GetPids, null, null),
        PropertyDefinition<Test, PidTable.PidValue[]>.Create<TestProperties>(TestProperties.Settings, t => t.SettingsTable.GetAll, null, null),
        PropertyDefinition<Test, FileList.FileEntry[]>.Create<TestProperties>(TestProperties.Files, t => t.GetFiles, null, null),
        PropertyDefinition<Test, TestSummary>.Create<TestProperties>(TestProperties.Summary, t => t.GetSummary, null, null),
        PropertyDefinition<Test, FileList.FileStatus>.Create<TestProperties>(TestProperties.FileStatus, t => t.GetFileStatus, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache }),
        PropertyDefinition<Test, int?>.Create<TestProperties>(TestProperties.CurrentChart, t => t.GetCurrentChart, null, null),
        IndexedPropertyDefinition<Test, string>.Create<TestProperties>(TestProperties.ChartImage, t => t.GetChartImage, null, null),
        PropertyDefinition<Test, ChoiceItem[]>.Create<TestProperties>(TestProperties.Charts, t => t.GetCharts, null, null),
        PropertyDefinition<Test, int>.Create<TestProperties>(TestProperties.CropMode, t => t.GetCropMode, t => t.SetCropMode, null),
        PropertyDefinition<Test, ChoiceItem[]>.Create<TestProperties>(TestProperties.CropModes, t => t.GetCropModes, null, null),
        IndexedPropertyDefinition<Test, string>.Create<TestProperties>(TestProperties.Crop, t => t.GetCrop, null, null),
        PropertyDefinition<Test, bool>.Create<TestProperties>(TestProperties.CanSaveReport, t => t.CanSaveReport, null, null),
        PropertyDefinition<Test, string>.Create<TestProperties>(TestProperties.TaskText, t => () => t.TaskString, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache }),
        PropertyDefinition<Test, string>.Create<TestProperties>(TestProperties.InfoText, t => () => t.TestInfoString, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache }),
        PropertyDefinition<Test, TestTimeInfo>.Create<TestProperties>(TestProperties.RemainingTime, t => t.GetRemainingTime, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache }),
        PropertyDefinition<Test, ProgressData>.Create<TestProperties>(TestProperties.Progress, t => () => t.ProgressData, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache }),
        IndexedPropertyDefinition<Test, string>.Create<TestProperties>(TestProperties.FocusImage, t => t.GetShotCrop, null, null),
        IndexedPropertyDefinition<Test, string>.Create<TestProperties>(TestProperties.ChartHelpUrl, t => t.GetChartHelpUrl, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache }),
        PropertyDefinition<Test, string>.Create<TestProperties>(TestProperties.HelpUrl, t => t.GetHelpUrl, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache }),
        PropertyDefinition<Test, int?>.Create<TestProperties>(TestProperties.DataVersion, t => t.GetDataVersion, null, null),
        PropertyDefinition<Test, bool>.Create<TestProperties>(TestProperties.CanOpen, t => t.IsRunnable, null, null),
        PropertyDefinition<Test, bool>.Create<TestProperties>(TestProperties.HasValidData, t => t.IsDataValid, null, null),
        PropertyDefinition<Test, CameraInfo>.Create<TestProperties>(TestProperties.CameraInfo, t => t.GetCameraInfo, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache }),
        PropertyDefinition<Test, string>.Create<TestProperties>(TestProperties.LensName, t => t.GetLensName, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache }),
        PreferenceProperty<bool>(TestProperties.ShowChartGrid, () => Preferences.Current.ShowChartGrid, v => Preferences.Current.ShowChartGrid = v),
        PreferenceProperty<bool>(TestProperties.ShowChartLegend, () => Preferences.Current.ShowChartLegend, v => Preferences.Current.ShowChartLegend = v),
        PreferenceProperty<bool>(TestProperties.ShowChartMarkers, () => Preferences.Current.ShowChartMarkers, v => Preferences.Current.ShowChartMarkers = v),
        PreferenceProperty<bool>(TestProperties.ShowChartLabels, () => Preferences.Current.ShowChartLabels, v => Preferences.Current.ShowChartLabels = v),
        PropertyDefinition<Test, TestDescriptor>.Create<TestProperties>(TestProperties.Descriptor, t => t.GetDescriptor, null, null),
        PropertyDefinition<Test, uint?>.Create<TestProperties>(TestProperties.Utid, t => t.GetUtid, null, null),
        IndexedPropertyDefinition<Test, Score>.Create<TestProperties>(TestProperties.Score, t => t.GetScore, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache, PropertyFlags.OnDemand }),
        PropertyDefinition<Test, ScoreEntry[]>.Create<TestProperties>(TestProperties.Scores, t => t.GetScores, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache, PropertyFlags.OnDemand }),
        PropertyDefinition<Test, ComparisonData>.Create<TestProperties>(TestProperties.ComparisonData, t => t.GetComparisonData, null, new HashSet<PropertyFlags> { PropertyFlags.NoCache, PropertyFlags.OnDemand }),
        PropertyDefinition<Test, bool>.Create<TestProperties>(TestProperties.HasResults, t => t.HasResults, null, null),
        PropertyDefinition<Test, bool>.Create<TestProperties>(TestProperties.TargetSetupConfirmed, t => t.IsTargetSetupConfirmed, null, null),
        PropertyDefinition<Test, bool>.Create<TestProperties>(TestProperties.ShowAdvanced, t => t.GetShowAdvanced, null, null),
    };

    /// <summary>
    /// The size of a chart image shown in the UI
    /// </summary>
    protected static readonly ImageSize ChartSize = new ImageSize(1050, 700);

    /// <summary>
    /// Static accessor for the shared command table; the constructor passes it both to the base
    /// class and to RegisterCommands.
    /// </summary>
    static CommandDefinition[] CommandDefinitions { get { return CommandDefinitionList; } }

    /// <summary>
    /// Static accessor for the shared property table, used the same way as CommandDefinitions.
    /// </summary>
    static PropertyDefinition[] PropertyDefinitions { get { return PropertyDefinitionList; } }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="descriptor">The descriptor of the test page</param>
    /// <param name="instanceId">The instance ID</param>
    /// <param name="properties">Any additional properties</param>
    /// <param name="commands">Any additional commands</param>
    public Test(TestDescriptor descriptor, int instanceId, IEnumerable<PropertyDefinition> properties, IEnumerable<CommandDefinition> commands) :
        base(Enumerable.Concat(properties, PropertyDefinitions), Enumerable.Concat(commands, CommandDefinitions))
    {
        // The base constructor has already received the subclass tables joined with the shared
        // ones; this call and the next register the shared tables against their own enums.
        RegisterProperties<TestProperties>(PropertyDefinitions);
        RegisterCommands<TestCommands>(CommandDefinitions);
        // Subscribes to every property flagged as a setting, read through AllProperties, so it has
        // to run after the base constructor has received the definitions.
        SubscribeToSettings();
        // Stored before State is set because the State setter writes Descriptor into its log line.
        this.descriptor = descriptor;
        InstanceId = instanceId;
        // A new test has no controller; ConnectToController later moves the state to NotRunning,
        // and the setter broadcasts the state together with InstanceId, which is why InstanceId is
        // assigned first.
        State = TestStates.NoController;
    }

    #region Abstract methods to implement in client tests
    /// <summary>
    /// Backs the indexed SpecialShot property; the index is one of the values offered by
    /// SpecialShotTypes.
    /// </summary>
    protected abstract ShotReference GetSpecialShot(int type);

    /// <summary>
    /// Called by RebuildResults, which runs after controller result changes, test completion, crop
    /// mode changes and ADS responses, and lazily by ResultsTable.
    /// </summary>
    protected abstract PidTable BuildResultsTable();

    /// <summary>
    /// Called by RebuildSettings after any setting change, and lazily by SettingsTable on first
    /// access.
    /// </summary>
    protected abstract PidTable BuildSettingsTable();

    /// <summary>
    /// Turns one shot into the object returned by ShotInfo and by the Shots list; BuildShotInfo and
    /// BuildLiveShotInfo are the helpers for filling such objects.
    /// </summary>
    protected abstract object DescribeShot(TestShot shot);

    /// <summary>
    /// Backs the Summary property with no caching in between.
    /// </summary>
    protected abstract TestSummary GetSummary();

    /// <summary>
    /// GetCrop encodes the image this returns as a JPEG resource, so it is called on every Crop
    /// request.
    /// </summary>
    protected abstract ResultImage CreateCrop(int uid);

    /// <summary>
    /// Public because it backs the ShotData indexed property directly.
    /// </summary>
    public abstract object GetShotData(int uid);

    /// <summary>
    /// Called by StartOrStop and TryStartCameraTest only after the state is reset, the controller
    /// is reset, a camera is assigned and the comms check passes.
    /// </summary>
    protected abstract void StartCameraTest();

    /// <summary>
    /// Called by StartOrStop in Files mode after the state and controller are reset; no camera or
    /// comms check happens first.
    /// </summary>
    protected abstract void StartFileTest();

    /// <summary>
    /// Receives the non-null object found by the visualiser's hit test on the current chart, along
    /// with whether the click was the alternate kind.
    /// </summary>
    protected abstract void ChartClicked(object hit, int chartId, bool alternate);

    /// <summary>
    /// Null means the camera can run this test; any value is turned into a user message by
    /// GetAvailability.
    /// </summary>
    protected abstract TestUnavailableReason? GetCameraUnavailableReason(Camera camera);
    #endregion

    /// <summary>
    /// Export the result data of the current record
    /// </summary>
    bool ExportResult()
    {
        // Returning false lets the RPC caller see that no export happened, since the record is the
        // only data exported.
        if (DBE == null)
        {
            Logger.Error("DBE is null, cannot export result");
            return false;
        }
        ResultExporter.Export(DBE);
        return true;
    }

    /// <summary>
    /// Copy a chart image to the clipboard
    /// </summary>
    void CopyChartImage(int chartId)
    {
        // Chart geometry here differs from the on-screen version: it is rendered at
        // ExportChartSize, 1200 by 800, instead of the 1050 by 700 ChartSize, and it is not scaled
        // by CHART_SCALE.
        var parameters = new Visualiser.ChartParameters(chartId);
        parameters.ForExport = true;
        parameters.Style = Preferences.Current.ChartTheme;
        // Visualiser is read from DBE on each access, so this needs a loaded record.
        ResultImage image = Visualiser.RenderChart(parameters, ExportChartSize);
        // The clipboard receives PNG-encoded bytes of the rendered image.
        Runner.Current.UI.CopyImageToClipboard(image.ToBytes(ResultImage.Formats.Png));
    }

    /// <summary>
    /// Moves the selection one shot forward within the shot collection; nothing happens while no
    /// record with shots is loaded.
    /// </summary>
    void SelectNextShot()
    {
        if (Shots != null)
        {
            int? current = GetSelectedUid();
            int? next = Shots.Next(current);
            // When Next returns the current uid, such as at the end of the list, the selection is
            // left alone; a DataUpdate is still sent below whenever Shots exists, and a second one
            // goes out when the selection moved.
            if (next != current)
            {
                SetSelectedUid(next);
                Runner.Current.Notify(EventTypes.DataUpdate, null);
            }
            Runner.Current.Notify(EventTypes.DataUpdate, null);
        }
    }

    /// <summary>
    /// Mirror of SelectNextShot that only notifies when the selection actually changed.
    /// </summary>
    void SelectPreviousShot()
    {
        if (Shots != null)
        {
            int? current = GetSelectedUid();
            int? previous = Shots.Previous(current);
            if (previous != current)
            {
                SetSelectedUid(previous);
                Runner.Current.Notify(EventTypes.DataUpdate, null);
            }
        }
    }

    /// <summary>
    /// Reset the test state to startup
    /// </summary>
    internal virtual void ResetState()
    {
        // Assigning null goes through the DBE setter, which empties the ADS cache; subclasses that
        // override this should call it so both steps still happen before a restart.
        DBE = null;
        SetSelectedUid(null);
    }

    /// <summary>
    /// Ask whether the user wishes to use the target setup before continuing.
    /// </summary>
    /// <returns>true if the test can continue</returns>
    protected bool ContinueTestStartOrRestore(string message, bool model)
    {
        // In unattended runs nobody can answer, so the start goes ahead without asking.
        if (Unattended)
            return true;

        // The dialog offers three answers, and the switch acts on the meaning of the button
        // pressed rather than on its text.
        switch (Runner.Current.ShowMessageBox(message, Strings.lcTargetSetupTitle, MsgIcon.Question, new ButtonDef[]
                   {
                       new ButtonDef(Strings.lcYes, ButtonMeanings.Yes, ButtonStyle.Primary),
                       new ButtonDef(Strings.lcNo, ButtonMeanings.No, ButtonStyle.Secondary),
                       new ButtonDef(Strings.lcCancel, ButtonMeanings.Cancel, ButtonStyle.Cancel)
                   }, false).Meaning)
        {
        // Opening target setup ends this attempt with false, so the caller stops instead of
        // starting the test; the model flag is passed along in the notification.
        case ButtonMeanings.Yes:
            Runner.Current.Notify(EventTypes.ShowTargetSetup, model);
            return false;
        // Choosing No records the skip through TargetSetup.Skip and lets the start continue.
        case ButtonMeanings.No:
            Logger.Warning("User continuing without using Target Setup");
            TargetSetup.Skip();
            return true;
        // Cancel also returns false, but without opening target setup.
        case ButtonMeanings.Cancel:
            Logger.Info("User cancelled starting test.");
            return false;
        // Any other answer is treated as impossible and throws, so a caller never continues on an
        // unrecognised result.
        default:
            Logger.Error("Invalid response!");
            throw new Exception("Unexpected message result");
        }
    }

    /// <summary>
    /// Start (or stop when running) the test
    /// </summary>
    protected void StartTest()
    {
        // Records in the application state that a test start has begun.
        AppState.Note("a test is starting");
        // Zero is the enum's default, meaning the mode was never assigned; starting without a mode
        // throws instead of guessing.
        if (Mode == 0)
        {
            Logger.Critical("Test mode is unknown");
            throw new Exception("Test mode has not been set!");
        }
        // IsRunnable folds together the licence, Pro and camera availability checks, so a test
        // that fails them throws here before any work starts.
        if (!IsRunnable())
        {
            Logger.Critical("This test is not valid");
            throw new Exception("This test cannot be run");
        }
        // The start or stop runs on a pool thread and is not awaited, so StartTest returns at
        // once; StartOrStop catches and reports its own exceptions.
        Task.Run(StartOrStop);
    }

    /// <summary>
    /// The getter and setter ignore the test instance, so every test page reads and writes the same
    /// Preferences.Current value; the setter result is whatever the assignment expression returns.
    /// </summary>
    static PropertyDefinition PreferenceProperty<T>(TestProperties id, Func<T> getter, Func<T, T> setter)
    {
        return PropertyDefinition<Test, T>.Create<TestProperties>(id, t => getter, t => setter, null);
    }

    bool GetShowAdvanced()
    {
        return Preferences.Current.ShowAdvanced;
    }

    bool IsTargetSetupConfirmed()
    {
        return TargetSetup.IsConfirmed;
    }

    /// <summary>
    /// Simulation mode always claims results; other modes ask the controller and report false while
    /// no controller is connected.
    /// </summary>
    bool HasResults()
    {
        if (Mode != TestMode.Simulation)
            return controller?.HasResults ?? false;
        return true;
    }

    /// <summary>
    /// Null when no record or no header is loaded.
    /// </summary>
    uint? GetUtid()
    {
        return DBE?.Header?.Utid;
    }

    TestDescriptor GetDescriptor()
    {
        return Descriptor;
    }

    bool IsDataValid()
    {
        // Null at any step of the chain counts as invalid data.
        return DBE?.Data?.IsValid ?? false;
    }

    /// <summary>
    /// Returns the data holder's version number so that clients can detect content changes; null
    /// while no data is loaded.
    /// </summary>
    int? GetDataVersion()
    {
        if (DBE?.Data == null)
            return null;
        return DBE.Data.DataVersion;
    }

    /// <summary>
    /// Builds the camera and lens panel from the record header plus data and session details; it
    /// returns null until a header exists, and rows with unknown values carry null text.
    /// </summary>
    CameraInfo GetCameraInfo()
    {
        if (DBE?.Header == null)
            return null;
        var info = new CameraInfo();
        var header = DBE.Header;
        // UtidFormat renders the numeric test id as text, and the Copy action lets the user copy
        // it.
        var utid = new UtidFormat(header.Utid);
        info.Utid = new DisplayItem(utid.ToText(), Strings.lcUtid, ItemAction.Copy);
        // The header time is turned into local time and shown in the full date and time pattern
        // "F".
        info.Timestamp = new DisplayItem(header.TestTime.ToLocalTime().ToString("F"), Strings.lcTimestamp);
        info.Camera = new DisplayItem(header.CameraName, Strings.lcCamera);
        info.BodyId = new DisplayItem(header.BodySerial, Strings.lcBodyId);
        info.Firmware = new DisplayItem(header.Firmware, Strings.lcFirmware);
        info.Lens = new DisplayItem(header.LensName, Strings.lcLens);
        uint? firstCount = null, lastCount = null;
        // The shutter row appears only when both the first and last counts are known, shown as a
        // range from first to last.
        DBE.Data?.GetShutterCounts(out firstCount, out lastCount);
        if (firstCount.HasValue && lastCount.HasValue)
            info.ShutterCount = new DisplayItem(new CountFormat(false).FormatRange(firstCount, lastCount), Strings.lcShutterCount);

        // The mount is looked up only for the camera model's mount id; a lens that has no such
        // mount leaves mount null, and then no camera detail is added below.
        var lensParser = LensNameParser.Parse(header.LensName);
        NORVOLIO.GCI.Common.LensName2.LensMounts? mount = null;
        if (header.CameraModel != null && lensParser.TryGetMount(header.CameraModel.MountId, out var lensMount))
            mount = lensMount;

        // Connection details apply only to camera sessions, and a None connection is left out
        // entirely.
        var sourceMode = DBE.Data?.Session?.SourceMode;
        if (sourceMode == SourceModes.Camera)
        {
            var connection = DBE.Data?.Session?.ConnectionType;
            if (connection.HasValue && connection != ConnectionTypes.None)
            {
                var connectionText = new StringBuilder();
                connectionText.Append(ConnectionNames.Describe(connection.Value));
                info.ConnectionType = new DisplayItem(connectionText.ToString(), Strings.lcConnectionType);
            }
        }
        // The source mode row is always added, with null text when the session does not say.
        info.SourceMode = new DisplayItem(sourceMode.HasValue ? SourceModeNames.Describe(sourceMode.Value) : null, Strings.lcSourceMode);

        // A non-empty lens description becomes the lens row's detail and switches its style to
        // Info.
        var lensDescription = LensNames.Describe(header.LensId);
        if (!string.IsNullOrEmpty(lensDescription))
        {
            info.Lens.Detail = lensDescription;
            info.Lens.Style = DisplayStyle.Info;
        }
        if (mount.HasValue)
        {
            string cameraDescription = CameraNames.WithMount(header.CameraModel?.ModelId, mount.Value);
            if (!string.IsNullOrEmpty(cameraDescription))
            {
                info.Camera.Detail = cameraDescription;
                info.Camera.Style = DisplayStyle.Info;
            }
        }

        // With no data holder, the ICM row still exists but has null text.
        var data = DBE.Data;
        info.Icm = new DisplayItem(data != null ? IcmNames.Describe(data.GetIcm()) : null, Strings.lcIcm);
        // The focal length row always carries its label, even when no focal range is known.
        info.FocalLength = DisplayItem.WithLabel(Strings.lcFocalLength);
        if (data != null)
        {
            var lensInfo = data.GetLensInfo();
            if (lensInfo?.FocalRange != null)
            {
                double min = lensInfo.FocalRange.Min;
                double max = lensInfo.FocalRange.Max;
                // A range narrower than 1 mm is shown as a single value, so a 50 to 50.4 range
                // shows only 50; a 24 to 70 range is shown as a range and highlighted.
                if (max - min < 1d)
                {
                    info.FocalLength.Text = MillimetreFormat.Default.Format(min);
                }
                else
                {
                    info.FocalLength.Text = MillimetreFormat.Default.FormatRange(min, max);
                    info.FocalLength.Style = DisplayStyle.Highlight;
                }
            }
        }
        return info;
    }

    /// <summary>
    /// Gives the description for the header's lens id, not the raw lens name from the header.
    /// </summary>
    string GetLensName()
    {
        var header = DBE?.Header;
        if (header == null)
            return null;
        return LensNames.Describe(header.LensId);
    }

    #region Main tab functions
    /// <summary>
    /// Returns the title of the tab
    /// </summary>
    /// <returns>The title of the tab</returns>
    string TabTitle()
    {
        // Maps each state to its localised text; NoController takes its text from UIMsgStrings,
        // and Unknown or any unlisted value falls back to the generic unknown text.
        switch (State)
        {
        case TestStates.NotRunning:
            return Strings.lcTestStateNotRunning;
        case TestStates.AboutToRun:
            return Strings.lcTestStateAboutToRun;
        case TestStates.AboutToTerminate:
            return Strings.lcTestStateAboutToTerminate;
        case TestStates.AboutToRestoreSettings:
            return Strings.lcTestStateAboutToRestoreSettings;
        case TestStates.AboutToSaveSettings:
            return Strings.lcTestStateAboutToSaveSettings;
        case TestStates.SettingsSaved:
            return Strings.lcTestStateSettingsSaved;
        case TestStates.Running:
            return Strings.lcTestStateRunning;
        case TestStates.Completed:
            return Strings.lcTestStateCompleted;
        case TestStates.SavingReport:
            return Strings.lcTestStateSavingReport;
        case TestStates.NoController:
            return UIMsgStrings.lcTestStateNoController;
        case TestStates.Unknown:
        default:
            return Strings.lcUnknown;
        }
    }
    #endregion

    /// <summary>
    /// The GUI mode being used
    /// </summary>
    protected TestMode Mode { get; set; }

    /// <summary>
    /// Returns true when a report can be saved
    /// </summary>
    bool CanSaveReport()
    {
        // Needs both the Reports licence feature and valid data; StartOrStop also calls this to
        // decide whether to warn about an unsaved report.
        if (!Licence.HasFeature(LicenceFeature.Reports))
            return false;
        return Data?.IsValid ?? false;
    }

    int? GetCurrentChart()
    {
        return currentChart;
    }

    /// <summary>
    /// Records the chart id as a side effect, which makes later clicks apply to this chart, then
    /// stores the PNG and returns the resource string from the runner.
    /// </summary>
    string GetChartImage(int chartId)
    {
        currentChart = chartId;
        return Runner.AddImageResource(GetChart(chartId), ResultImage.Formats.Png, null);
    }

    /// <summary>
    /// Each call registers a new JPEG resource built from the subclass crop.
    /// </summary>
    string GetCrop(int uid)
    {
        return Runner.AddImageResource(CreateCrop(uid), ResultImage.Formats.Jpeg, null);
    }

    /// <summary>
    /// Get the focus image of a shot
    /// </summary>
    /// <param name="uid">The shot UID</param>
    /// <returns>The image resource, if known, otherwise null</returns>
    string GetShotCrop(int uid)
    {
        // Returns null with a warning when no data holder is loaded.
        if (Data == null)
        {
            Logger.Warning("No DH");
            return null;
        }
        Logger.Info($"Getting crop, uid={uid:X8}");
        // FindShot's result goes through object before the as-cast, so any shot that is not a
        // TestPointExtended gives null rather than a compile-time type error.
        var tpe = (object)Data.FindShot(uid) as TestPointExtended;
        if (tpe == null)
        {
            Logger.Warning($"No TPE found for UID {uid:X8}");
            return null;
        }
        // Only an explicit false rules the focus image out; a null FocusMoved still produces an
        // image.
        if (tpe.FocusMoved == false)
        {
            Logger.Warning("No focus image as focus is not active");
            return null;
        }
        // The crop buffer is requested with 400 and registered as a PNG resource.
        return Runner.AddImageResource(tpe.CropBuffer(400), ResultImage.Formats.Png, null);
    }

    /// <summary>
    /// The test type used for the comparison data, null when the test has none
    /// </summary>
    protected virtual TestResultDBE.TestTypes? ComparisonTestType
    {
        // Tests without a comparison type leave this null, and GetComparisonData then returns
        // null.
        get { return null; }
    }

    /// <summary>
    /// Subclass hook for adding details; comparison may be null, and exceptions thrown here are
    /// logged by the caller instead of failing the request.
    /// </summary>
    protected virtual void AddComparisonDetails(ComparisonData data, ComparisonResult comparison)
    {
    }

    /// <summary>
    /// Builds the Compare tab payload from the cached ADS response for this test's comparison type,
    /// reading the cache under the lock.
    /// </summary>
    ComparisonData GetComparisonData()
    {
        var type = ComparisonTestType;
        if (!type.HasValue)
            return null;
        // A test that supports comparison but has no record reports "not_requested" instead of
        // null.
        if (DBE == null)
            return new ComparisonData { Status = "not_requested" };
        AdsResponse response;
        lock (adsCacheApprovalLock)
        {
            ADSDataCache.TryGetValue(type.Value, out response);
        }
        var data = new ComparisonData { Status = ComparisonStatus(response, DBE) };
        var comparison = response?.Comparison;
        // Summary and region are filled only when the response carries a comparison; the region
        // falls back to Unknown when there is no data holder.
        if (comparison != null)
        {
            data.Summary = ComparisonData.FromSummary(comparison.GetSummary());
            data.Region = ComparisonData.FromRegion(Data?.FocalRegion ?? FocalLengthRegion.Unknown);
        }
        // Errors from subclass details are swallowed after logging, so the status and summary are
        // still returned.
        try
        {
            AddComparisonDetails(data, comparison);
        }
        catch (Exception e)
        {
            Logger.Exception(e, "Building comparison details");
        }
        return data;
    }

    /// <summary>
    /// Reports "no_data" only when there is no response and no comparison source exists for the
    /// record; every other case, including a null response with a source present, is described by
    /// ComparisonSources.Status.
    /// </summary>
    internal static string ComparisonStatus(AdsResponse response, TestResultDBE result)
    {
        if (response == null && ComparisonSources.Find(result) == null)
            return "no_data";
        return ComparisonSources.Status.Describe(response);
    }

    /// <summary>
    /// The results for the current test
    /// </summary>
    public TestResultDBE DBE
    {
        get { return dbe; }
        // GetADSData runs inside this setter, so assigning a record can block: with two required
        // types, nothing cached and no replies, it waits about 2 × (0.2 + 1) = 2.4 seconds before
        // returning.
        set
        {
            dbe = value;
            if (dbe != null)
            {
                GetADSData();
                return;
            }
            // Clearing the record also empties the ADS cache, so a later record never picks up
            // responses fetched for this one.
            ClearADSData();
        }
    }

    /// <summary>
    /// True only for a loaded or imported session while no controller run is active.
    /// </summary>
    protected bool IsReviewSession
    {
        get { return IsReview(controller?.IsRunning ?? false, DBE?.Data?.Session?.Kind); }
    }

    /// <summary>
    /// A running test is never a review, whatever the session kind.
    /// </summary>
    internal static bool IsReview(bool running, SessionKinds? kind)
    {
        return !running && IsReviewKind(kind);
    }

    internal static bool IsReviewKind(SessionKinds? kind)
    {
        // Only Loaded and Imported count as review kinds; a null kind does not.
        return kind == SessionKinds.Loaded || kind == SessionKinds.Imported;
    }

    internal TestController Controller
    {
        get { return controller; }
    }

    /// <summary>
    /// True when no user interaction should be requested
    /// </summary>
    internal bool Unattended { get; set; }

    /// <summary>
    /// Start a camera test without asking the user anything
    /// </summary>
    /// <returns>true when the test was started</returns>
    internal bool TryStartCameraTest()
    {
        // Mode becomes Camera before any check, so it stays Camera even when this returns false.
        Mode = TestMode.Camera;
        // Unlike StartOrStop, this path never asks the user anything and returns false instead of
        // throwing when the test cannot start.
        if (controller == null || controller.IsRunning || !IsRunnable())
            return false;
        // Uses the same reset order as StartOrStop: the record is cleared first, then the
        // controller, then the camera is assigned.
        ResetState();
        controller.Reset();
        controller.Camera = Camera;
        // A missing camera or a failed comms check returns false after the reset, so the previous
        // record has already been dropped.
        if (controller.Camera == null || !CheckComms())
            return false;
        StartCameraTest();
        // Cleared here so the next start warns only after this new run has produced results.
        reportSaved = false;
        return true;
    }

    internal bool CheckTargetSetup()
    {
        // Asks about target setup only when it has not been confirmed, and opens the question with
        // the model flag set to false.
        return TargetSetup.IsConfirmed || ContinueTestStartOrRestore(Strings.lcTargetSetupNotConfirmed, false);
    }

    internal void RefreshSettings()
    {
        // Rebuilds the settings table before notifying, so listeners read fresh values.
        RebuildSettings();
        Runner.Current.Notify(EventTypes.TestSettingsUpdate, null);
    }

    /// <summary>
    /// False while no controller is connected.
    /// </summary>
    internal bool ControllerWaiting
    {
        get { return controller?.IsWaiting ?? false; }
    }

    /// <summary>
    /// Data, Shots, Visualiser and ChartDefinitions are read through DBE on each access, so they
    /// follow a record change at once and are null while none is loaded.
    /// </summary>
    protected DataHolder Data
    {
        get { return DBE?.Data; }
    }

    protected ShotCollection Shots
    {
        get { return Data?.Shots; }
    }

    protected Visualiser Visualiser
    {
        get { return DBE?.Visualiser; }
    }

    /// <summary>
    /// Always the runner's active camera, not a camera stored by this test.
    /// </summary>
    protected Camera Camera
    {
        get { return Runner.Current.ActiveCamera; }
    }

    /// <summary>
    /// A unique ID for this specific test
    /// </summary>
    public int InstanceId { get; private set; }

    /// <summary>
    /// Empty hooks that subclasses override for tab visibility changes.
    /// </summary>
    public virtual void OnTabShowing()
    {
    }

    public virtual void OnTabHiding()
    {
    }

    protected Visualiser.ChartDefinition[] ChartDefinitions
    {
        get { return Visualiser?.Charts; }
    }

    /// <summary>
    /// The name used by the camera for the autofocus adjustment
    /// </summary>
    protected string AdjustmentName
    {
        get
        {
            // Precedence runs from the record's own name, to the active camera's name in Camera
            // mode, to the file list in Files mode.
            string name = DBE?.Data?.AdjustmentName;
            if (!string.IsNullOrEmpty(name))
                return name;
            if (Mode == TestMode.Camera)
                return Runner.Current.ActiveCamera?.AdjustmentName;
            if (Mode == TestMode.Files)
            {
                // A file list name is used only when every entry shares one name: entries named A
                // and A give A, entries named A and B give null, and an empty list gives null.
                var entries = fileList.Entries;
                var names = entries?.Select(e => e.AdjustmentName).Distinct();
                if (names != null && names.Count() == 1)
                    return names.First();
            }
            return null;
        }
    }

    /// <summary>
    /// Properties whose flags include Setting; a null flag set counts as not a setting.
    /// </summary>
    int[] SettingPropertyIds
    {
        get { return AllProperties.Where(p => p.Flags?.Contains(PropertyFlags.Setting) ?? false).Select(p => p.Id).ToArray(); }
    }

    /// <summary>
    /// Every setting property is routed to HandleSettingChanged, so changing any setting rebuilds
    /// the settings table.
    /// </summary>
    void SubscribeToSettings()
    {
        int[] ids = SettingPropertyIds;
        if (ids == null)
            return;
        foreach (int id in ids)
            Subscribe(id, new Rpc.SettingChangedHandler(HandleSettingChanged));
    }

    /// <summary>
    /// Subclass hook that runs before the settings table is rebuilt, so changes made here are
    /// reflected in the new table.
    /// </summary>
    protected virtual void OnSettingChanged(int pid, int? index, object oldValue, object newValue)
    {
    }

    /// <summary>
    /// The hook, rebuild and notify steps run in that order, so listeners never see a table older
    /// than the change.
    /// </summary>
    protected void HandleSettingChanged(int pid, int? index, object oldValue, object newValue)
    {
        OnSettingChanged(pid, index, oldValue, newValue);
        RebuildSettings();
        Runner.Current.Notify(EventTypes.TestSettingsUpdate, null);
    }

    /// <summary>
    /// Replaces the table eagerly; SettingsTable only builds one when none exists yet.
    /// </summary>
    protected void RebuildSettings()
    {
        settingsTable = BuildSettingsTable();
    }

    /// <summary>
    /// Built on first access; if BuildSettingsTable returns null, every access tries again.
    /// </summary>
    PidTable SettingsTable
    {
        get
        {
            if (settingsTable == null)
                RebuildSettings();
            return settingsTable;
        }
    }

    /// <summary>
    /// Replaces the results table eagerly; ResultsTable builds one only when none exists.
    /// </summary>
    protected void RebuildResults()
    {
        resultsTable = BuildResultsTable();
    }

    /// <summary>
    /// Same lazy rule as SettingsTable: a null build result is retried on the next access.
    /// </summary>
    protected PidTable ResultsTable
    {
        get
        {
            if (resultsTable == null)
                RebuildResults();
            return resultsTable;
        }
    }

    /// <summary>
    /// Styles an item as changed so that it stands out from the previous shot.
    /// </summary>
    void MarkChanged(DisplayItem item)
    {
        item.Style = DisplayStyle.Changed;
    }

    /// <summary>
    /// Build the information for a shot
    /// </summary>
    protected T BuildShotInfo<T>(ShotResult shot) where T : ShotInfo, new()
    {
        // A null shot gives default(T), which is null because T must be a class.
        if (shot == null)
            return default(T);
        var info = new T();
        // Both this cast and the one for HasCrop need the shot to be a TestShot.
        var model = ((TestShot)shot).Owner?.Result?.Header?.CameraModel;
        info.Uid = shot.Uid;
        info.ImageSource = new DisplayItem(Strings.lcImageSourceShot, Strings.lcImageSource);
        // Quality depends on the collection's current crop mode, so Shots must be loaded, and
        // changing the crop mode changes this value.
        info.Quality = new DisplayItem(QualityFormat.Default.Format(shot.GetQuality(Shots.CropMode)), Strings.lcQuality);
        info.Optimised = new DisplayItem(shot.IsOptimised ? Strings.lcYes : Strings.lcNo, Strings.lcOptimised);
        info.Av = new DisplayItem(ApertureFormat.Default.Format(shot.Exposure?.Aperture), Strings.lcAperture);
        info.Tv = new DisplayItem(ShutterFormat.Default.Format(shot.Exposure?.ShutterSpeed), Strings.lcShutterSpeed);
        info.Iso = new DisplayItem(IsoFormat.Default.Format(shot.Exposure?.Iso), Strings.lcIso);
        info.FocalLength = new DisplayItem(MillimetreFormat.Default.Format(shot.Exposure?.FocalLength), Strings.lcFocalLength);
        info.Defocus = new DisplayItem(shot.Defocus, Strings.lcDefocus);
        info.Spectral = new DisplayItem(shot.GetSpectral(true), Strings.lcSpectral);
        info.Hvr = new DisplayItem(shot.Hvr, Strings.lcHvr);
        info.Rbr = new DisplayItem(shot.Rbr, Strings.lcRbr);
        info.Rg = new DisplayItem(shot.Rg, Strings.lcRg);
        info.Bg = new DisplayItem(shot.Bg, Strings.lcBg);
        info.TargetOffsetMag = new DisplayItem(shot.TargetOffset, Strings.lcTargetOffset);
        info.HasCrop = new DisplayItem(((TestShot)shot).Crop != null ? Strings.lcYes : Strings.lcNo, Strings.lcHasCrop);
        info.MluDelay = new DisplayItem(new DurationFormat(DurationFormat.Units.Seconds).Format(shot.MluDelay), Strings.lcMluDelay);
        info.Icm = new DisplayItem(shot.Icm, Strings.lcIcm);
        info.TargetAngle = new DisplayItem(AngleFormat.Default.Format(shot.Target?.Angle), Strings.lcTargetAngle);

        string afArea;
        // A null FocusActive counts as active, and only an explicit false shows the not-active
        // text; an active shot without exposure data has null AF area text.
        if (shot.FocusActive != false)
            afArea = shot.Exposure != null ? AfAreaNames.Describe(shot.Exposure.AfArea) : null;
        else
            afArea = Strings.lcNotActive;
        info.AfAreaMode = new DisplayItem(afArea, Strings.lcAfAreaMode);
        info.AfCapTime = new DisplayItem(shot.AfCaptureTime, Strings.lcAfCaptureTime);
        info.ShutterCount = new DisplayItem(new CountFormat(false).Format(shot.Exposure?.ShutterCount), Strings.lcShutterCount);

        string focusLock = null;
        // Only Achieved and Missed add a lock note; for example, a focus method followed by " ("
        // plus the locked text and ")" for Achieved, and the bare method text for anything else.
        switch (shot.Exposure?.FocusLock)
        {
        case ShotResult.FocusLocks.Achieved:
            focusLock = UIMsgStrings.lcFocusLocked;
            break;
        case ShotResult.FocusLocks.Missed:
            focusLock = UIMsgStrings.lcFocusNotLocked;
            break;
        }
        var focusMethod = new StringBuilder();
        focusMethod.Append(shot.GetFocusMethod());
        if (!string.IsNullOrEmpty(focusLock))
            focusMethod.Append($" ({focusLock})");
        info.FocusMethod = new DisplayItem(focusMethod.ToString(), Strings.lcFocusMethod);

        // The shutter row exists only when the type is known; known but unlisted types show the
        // unknown text.
        var shutterType = shot.Exposure?.ShutterType;
        if (shutterType.HasValue)
        {
            string shutterText;
            switch (shutterType.Value)
            {
            case ShutterInfo.Types.Electronic:
                shutterText = Strings.lcShutterElectronic;
                break;
            case ShutterInfo.Types.ElectronicFirstCurtain:
                shutterText = Strings.lcShutterEFCS;
                break;
            case ShutterInfo.Types.Mechanical:
                shutterText = Strings.lcShutterMechanical;
                break;
            case ShutterInfo.Types.Silent:
                shutterText = Strings.lcShutterSilent;
                break;
            default:
                shutterText = Strings.lcUnknown;
                break;
            }
            info.ShutterType = new DisplayItem(shutterText, Strings.lcShutterType);
        }

        // A null AfType is replaced by (AFTypes)byte.MaxValue, so DescribeAdjustment always
        // receives a value.
        var afType = ((AFTypes?)shot.AfType) ?? (AFTypes)byte.MaxValue;
        // The adjustment row is built when the camera model is unknown or its AfmaSupport is
        // non-zero, and it takes its label from the data holder's adjustment name.
        if (model == null || model.AfmaSupport != 0)
        {
            info.Afma = DisplayItem.WithLabel(Data.AdjustmentName);
            DescribeAdjustment(info.Afma, shot.Exposure, afType);
        }

        // Changes are marked only when there is a previous shot to compare against.
        if (shot.Previous != null)
        {
            if (shot.Changes?.Aperture != null)
                MarkChanged(info.Av);
            if (shot.Changes?.ShutterSpeed != null)
                MarkChanged(info.Tv);
            if (shot.Changes?.Iso != null)
                MarkChanged(info.Iso);
            // The adjustment is marked only when it is both relevant and changed.
            if (shot.Changes?.AfmaRelevant == true && shot.Changes?.Afma != null)
                MarkChanged(info.Afma);
            if (shot.Changes?.Defocus != null || shot.Changes?.DefocusStep != null)
                MarkChanged(info.Defocus);
            if (shot.Changes?.FocusMethod != null)
                MarkChanged(info.FocusMethod);
        }

        // The file name is always shown when known; the Reveal action and full path are added only
        // when the platform can reveal paths and the file still exists.
        if (!string.IsNullOrEmpty(shot.SourcePath))
        {
            string fileName = Path.GetFileName(shot.SourcePath);
            if (!string.IsNullOrEmpty(fileName))
            {
                info.SourceFile = new DisplayItem(fileName, Strings.lcSourceFile);
                if (PlatformUtilities.Instance.SupportsRevealPath && File.Exists(shot.SourcePath))
                {
                    info.SourceFile.Action = ItemAction.Reveal;
                    info.SourceFile.Detail = shot.SourcePath;
                }
            }
        }
        return info;
    }

    /// <summary>
    /// Build the information for a live view shot
    /// </summary>
    protected T BuildLiveShotInfo<T>(LiveShotResult shot) where T : ShotInfo, new()
    {
        // Fills shot info from a live view result, taking still-shot fields from the linked shot.
        var info = new T();
        var model = shot?.Owner?.Result?.Header?.CameraModel;
        // shot is read directly here, so it must not be null even though the line above guards it
        // with ?.
        info.Uid = shot.Uid;
        info.ImageSource = new DisplayItem(Strings.lcImageSourceLiveView, Strings.lcImageSource);
        // The " (LV)" suffix marks quality as measured from live view.
        info.Quality = new DisplayItem(QualityFormat.Default.Format(shot.Quality) + " (LV)", Strings.lcQuality);
        info.Hvr = new DisplayItem(shot.Hvr, Strings.lcHvr);
        info.Rbr = new DisplayItem(shot.Rbr, Strings.lcRbr);
        info.Rg = new DisplayItem(shot.Rg, Strings.lcRg);
        info.Bg = new DisplayItem(shot.Bg, Strings.lcBg);
        info.HasCrop = new DisplayItem(((TestShot)shot).Crop != null ? Strings.lcYes : Strings.lcNo, Strings.lcHasCrop);
        info.Icm = new DisplayItem(shot.Icm, Strings.lcIcm);
        info.FocusMethod = new DisplayItem(shot.GetFocusMethod(), Strings.lcFocusMethod);
        info.Defocus = new DisplayItem(shot.Defocus, Strings.lcDefocus);
        info.MluDelay = new DisplayItem(new DurationFormat(DurationFormat.Units.Seconds).Format(shot.MluDelay), Strings.lcMluDelay);
        // The shutter type row shows the live view source label instead of a shutter mechanism.
        info.ShutterType = new DisplayItem(Strings.lcImageSourceLiveView, Strings.lcShutterType);

        var linked = shot.LinkedShot;
        // Without a linked shot, the optimised, focal length, spectral, target, AF area and
        // adjustment rows stay null.
        if (linked != null)
        {
            info.Optimised = new DisplayItem(linked.IsOptimised ? Strings.lcYes : Strings.lcNo, Strings.lcOptimised);
            info.FocalLength = new DisplayItem(MillimetreFormat.Default.Format(linked.Exposure?.FocalLength), Strings.lcFocalLength);
            info.Spectral = new DisplayItem(linked.GetSpectral(true), Strings.lcSpectral);
            info.TargetOffsetMag = new DisplayItem(linked.TargetOffset, Strings.lcTargetOffset);
            info.TargetAngle = new DisplayItem(AngleFormat.Default.Format(linked.Target?.Angle), Strings.lcTargetAngle);

            string afArea;
            if (linked.FocusActive != false)
                afArea = linked.Exposure != null ? AfAreaNames.Describe(linked.Exposure.AfArea) : null;
            else
                afArea = Strings.lcNotActive;
            info.AfAreaMode = new DisplayItem(afArea, Strings.lcAfAreaMode);

            var afType = ((AFTypes?)linked.AfType) ?? (AFTypes)byte.MaxValue;
            if (model == null || model.AfmaSupport != 0)
            {
                info.Afma = DisplayItem.WithLabel(Data.AdjustmentName);
                DescribeAdjustment(info.Afma, linked.Exposure, afType);
            }
        }
        return info;
    }

    /// <summary>
    /// Fill in the autofocus adjustment value for a shot
    /// </summary>
    static void DescribeAdjustment(DisplayItem item, ShotResult.ExposureInfo exposure, AFTypes afType)
    {
        // Checks run in order: an adjustment that was not applied shows zero as not active, a
        // recorded value is formatted by AF type, and with no value the AF type decides between
        // unknown and not applicable.
        if (exposure?.AfmaState == ShotResult.AfmaStates.NotApplied)
        {
            item.Text = "0 (" + Strings.lcNotActive + ")";
            return;
        }
        if (exposure?.Afma != null)
        {
            // The format follows the user's adjustment format preference.
            string value = new AdjustmentFormat(Preferences.Current.AdjustmentFormat, true).Format(exposure.Afma);
            switch (afType)
            {
            // Phase detect and live view AF both show the formatted value; None shows the no-AF
            // text; any other type shows unknown styled as an error.
            case AFTypes.PhaseDetect:
                item.Text = value;
                break;
            case AFTypes.LiveViewAF:
                item.Text = value;
                break;
            case AFTypes.None:
                item.Text = Strings.lcAfNone;
                break;
            default:
                item.Text = Strings.lcUnknown;
                item.Style = DisplayStyle.Error;
                break;
            }
            return;
        }
        // Unknown is treated as phase detect, so a missing value with an Unknown type is shown as
        // an unknown error.
        if (afType == AFTypes.Unknown)
            afType = AFTypes.PhaseDetect;
        if (afType == AFTypes.PhaseDetect)
        {
            item.Text = Strings.lcUnknown;
            item.Style = DisplayStyle.Error;
        }
        else
        {
            // Types other than phase detect and Unknown, for example None, with no recorded value
            // show not applicable.
            item.Text = Strings.lcNotApplicable;
        }
    }

    /// <summary>
    /// Cast&lt;int&gt; unboxes each value, so T must have int as its underlying type or enumeration
    /// throws InvalidCastException.
    /// </summary>
    protected IEnumerable<int> EnumValues<T>() where T : Enum
    {
        return Enum.GetValues(typeof(T)).Cast<int>();
    }

    public TestDescriptor Descriptor
    {
        get { return descriptor; }
    }

    /// <summary>
    /// Forwards to the file list without a null check.
    /// </summary>
    public FileList.FileEntry[] GetFiles()
    {
        return fileList.GetFiles();
    }

    public FileList.FileStatus GetFileStatus()
    {
        return fileList.GetStatus();
    }

    /// <summary>
    /// The items are ordered for display, with Centre (id 1) last; SetCropMode casts whatever id
    /// the user picks straight to CropMode.
    /// </summary>
    public ChoiceItem[] GetCropModes()
    {
        if (!Preferences.Current.ShowAdvanced)
            return null;
        return new ChoiceItem[]
        {
            new ChoiceItem(0, CropModeNames.Describe(CropMode.Full)),
            new ChoiceItem(2, CropModeNames.Describe(CropMode.TopLeft)),
            new ChoiceItem(3, CropModeNames.Describe(CropMode.TopRight)),
            new ChoiceItem(4, CropModeNames.Describe(CropMode.BottomLeft)),
            new ChoiceItem(5, CropModeNames.Describe(CropMode.BottomRight)),
            new ChoiceItem(6, CropModeNames.Describe(CropMode.Corners)),
            new ChoiceItem(1, CropModeNames.Describe(CropMode.Centre))
        };
    }

    /// <summary>
    /// Reports 0 while no shots are loaded.
    /// </summary>
    public int GetCropMode()
    {
        var shots = Shots;
        if (shots == null)
            return 0;
        return (int)shots.CropMode;
    }

    /// <summary>
    /// Needs a loaded record, because both Shots and Visualiser are used without checks; results
    /// are rebuilt before charts refresh because quality values depend on the crop mode.
    /// </summary>
    public int SetCropMode(int value)
    {
        Shots.CropMode = (CropMode)value;
        RebuildResults();
        Visualiser.Refresh();
        // Returns the value as the property setter's result.
        return value;
    }

    /// <summary>
    /// Null, with a warning, while no visualiser is loaded.
    /// </summary>
    public ChoiceItem[] GetCharts()
    {
        var charts = ChartDefinitions;
        if (charts == null)
        {
            Logger.Warning("No chart definitions");
            return null;
        }
        return charts.Select(c => new ChoiceItem(c.Id, c.Name)).ToArray();
    }

    /// <summary>
    /// Get a chart image by ID
    /// </summary>
    /// <param name="chartId">The chart ID</param>
    /// <returns>The chart image</returns>
    public ResultImage GetChart(int chartId)
    {
        // Without valid shot data, a warning image is drawn at ChartSize, titled with the chart's
        // title when a visualiser exists.
        if (!(Shots?.HasValidData ?? false))
        {
            Logger.Warning("No valid data");
            string title = Visualiser?.GetChartTitle(chartId);
            var message = new Labelled<string>(Strings.lcNoValidData, FDBAttributes.Warning);
            return Visualiser.CreateMessageImage(ChartSize, message, title);
        }
        // When no visualiser is available, a generic not-available image is returned with no
        // title.
        var visualiser = DBE?.Visualiser;
        if (visualiser == null)
        {
            Logger.Warning("No visualiser");
            return Visualiser.CreateMessageImage(ChartSize, (Labelled<string>)UIMsgStrings.lcChartNotAvailable, null);
        }
        // The current selection goes to the visualiser before rendering, so the chart reflects the
        // selected shot.
        visualiser.SelectedUid = selectedUid;
        Logger.Info($"Creating chart ID={chartId}");
        // Style, scale, transparency and size must match what HandleChartClick builds, or click
        // coordinates would be tested against different geometry than was drawn.
        var parameters = new Visualiser.ChartParameters(chartId);
        parameters.Style = Preferences.Current.ChartTheme;
        parameters.Scale = CHART_SCALE;
        parameters.Transparent = true;
        return visualiser.RenderChart(parameters, ChartSize);
    }

    /// <summary>
    /// Get the crop for a shot using the current crop mode
    /// </summary>
    /// <param name="uid">The shot UID</param>
    /// <returns>The crop, if known, otherwise null</returns>
    protected ResultImage GetShotCropImage(int uid)
    {
        // Returns null with a warning when no data holder is loaded.
        if (Data == null)
        {
            Logger.Warning("No DH");
            return null;
        }
        Logger.Info($"Getting crop, uid={uid:X8}");
        // A shot that cannot be found, or whose crop is not a ResultImage, gives a null crop.
        var crop = Data.FindShot(uid)?.Crop as ResultImage;
        var cropMode = Shots.CropMode;
        // Any mode with a non-zero value reshapes the crop; a mode equal to 0 returns the stored
        // crop unchanged.
        if (cropMode != 0)
            return crop?.ApplyCropMode(cropMode, true);
        return crop;
    }

    public int? GetSelectedUid()
    {
        return selectedUid;
    }

    /// <summary>
    /// Stores the value and returns it as the property setter result; it sends no notification, so
    /// callers notify themselves.
    /// </summary>
    public int? SetSelectedUid(int? uid)
    {
        selectedUid = uid;
        return selectedUid;
    }

    public object GetShotInfo(int uid)
    {
        // Shot details need the ShotDetails licence feature unless the app is in developer mode;
        // otherwise the result is null.
        if (!Licence.HasFeature(LicenceFeature.ShotDetails) && !AppState.IsDeveloper)
            return null;
        var shot = Data?.FindShot(uid);
        if (shot == null)
            return null;
        return DescribeShot(shot);
    }

    /// <summary>
    /// Null when no data holder or shot list exists; each shot is described by DescribeShot through
    /// ShotToInfo.
    /// </summary>
    public object[] GetAllShotInfo()
    {
        if (Data?.AllShots == null)
            return null;
        return Data.AllShots.Select(ShotToInfo).ToArray();
    }

    /// <summary>
    /// Called when a running test has been stopped
    /// </summary>
    protected virtual void OnTestStopped()
    {
    }

    /// <summary>
    /// The file commands forward directly to the file list, which must already be set.
    /// </summary>
    public void AddFiles()
    {
        fileList.AddFiles();
    }

    public void RemoveSelectedFiles()
    {
        fileList.RemoveSelected();
    }

    public void AddFolder()
    {
        fileList.AddFolder();
    }

    public void ClearFiles()
    {
        fileList.Clear();
    }

    public void RemoveFile(int index)
    {
        fileList.Remove(index);
    }

    /// <summary>
    /// The current test state
    /// </summary>
    public TestStates State
    {
        get { return state; }
        // Every assignment logs the change and notifies, even when the value is unchanged.
        set
        {
            state = value;
            Logger.Info($"[{Descriptor}] Test state updated to: {state}");
            // Clearing these three goes through their setters, so each sends its own notification
            // before the state notification.
            if (state == TestStates.NotRunning)
            {
                // Test is no longer running; clear progress
                TaskString = null; TestInfoString = null; ProgressData = null;
            }
            // The payload carries both the state and InstanceId, so listeners can tell which test
            // changed.
            Runner.Current.Notify(EventTypes.TestStateUpdate, new int[] { (int)state, InstanceId });
        }
    }

    /// <summary>
    /// Connect to a controller
    /// </summary>
    /// <param name="testController">The controller to use</param>
    protected void ConnectToController(TestController testController)
    {
        // Stores the controller, installs the completion handler, moves the state to NotRunning
        // and only then subscribes to its events.
        controller = testController;
        controller.SetCompletionHandler(new TestCompletionHandler(this));
        State = TestStates.NotRunning;
        SubscribeToController();
    }

    void SubscribeToController()
    {
        // All six controller events update this test's fields or results and then notify the UI.
        controller.ProgressChanged += OnProgressDataChange;
        controller.InfoChanged += OnTestInfoChange;
        controller.TaskChanged += OnLastTaskChange;
        controller.ResultsChanged += OnResultsChanged;
        controller.Finished += OnTestFinished;
        controller.TimeChanged += OnTestTimeChange;
    }

    void OnTestTimeChange(object sender, TestController.TimeEventArgs e)
    {
        // Keeps the whole event so GetRemainingTime can format it later.
        testTime = e;
        Runner.Current.Notify(EventTypes.TestTimeUpdate, null);
    }

    /// <summary>
    /// Null until the controller has reported a time.
    /// </summary>
    TestTimeInfo GetRemainingTime()
    {
        if (testTime == null)
            return null;
        var info = new TestTimeInfo();
        // The casts drop fractions, so 90.7 seconds becomes 90.
        info.ElapsedSeconds = (int?)testTime.Elapsed?.TotalSeconds;
        info.RemainingSeconds = (int?)testTime.Remaining?.TotalSeconds;
        // Elapsed is always present, showing unknown text when null; Remaining is added only when
        // known.
        info.Elapsed = FormatTime(testTime.Elapsed, Strings.lcElapsedTime);
        if (testTime.Remaining.HasValue)
            info.Remaining = FormatTime(testTime.Remaining, Strings.lcRemainingTime);
        return info;
    }

    /// <summary>
    /// Uses the Hours, Minutes and Seconds components, not totals, so a span of one day and two
    /// hours shows two hours.
    /// </summary>
    DisplayItem FormatTime(TimeSpan? time, string label)
    {
        var item = DisplayItem.WithLabel(label);
        if (!time.HasValue)
        {
            item.Text = Strings.lcUnknown;
            return item;
        }
        int hours = time.Value.Hours;
        int minutes = time.Value.Minutes;
        int seconds = time.Value.Seconds;
        // Chooses the coarsest non-zero unit: 1:02:03 shows hours, 0:01:05 shows minutes, 0:00:06
        // shows seconds, and 0:00:05 or less shows the few-seconds text.
        if (hours > 0)
            item.Text = string.Format(Strings.lcTimeHoursMinutesSeconds, hours, minutes, seconds);
        else if (minutes > 0)
            item.Text = string.Format(Strings.lcTimeMinutesSeconds, minutes, seconds);
        else if (seconds > 5)
            item.Text = string.Format(Strings.lcTimeSeconds, seconds);
        else
            item.Text = Strings.lcTimeFewSeconds;
        return item;
    }

    void OnTestFinished(object sender, EventArgs e)
    {
        // A failed rebuild is logged and does not stop the history refresh, warnings or completion
        // hook below.
        try
        {
            RebuildResults();
            Runner.Current.Notify(EventTypes.DataUpdate, null);
        }
        catch (Exception err)
        {
            Logger.Exception(err, "Rebuilding results after the test finished");
        }
        // History refresh and automatic report saving only happen when the record holds valid
        // data.
        if (DBE?.Data?.IsValid ?? false)
        {
            TestHistory.Instance.Refresh();
            if (Preferences.Current.AutoSaveReport)
                ExportReportFile(ReportParameters.Default);
        }
        // Warnings are skipped in unattended runs, since a message box would wait for a user.
        if (!Unattended)
            ShowWarnings();
        // The hook runs last, after results are rebuilt and any report export has been started.
        OnTestCompleted();
    }

    /// <summary>
    /// Show any warnings collected during the test
    /// </summary>
    internal static void ShowWarnings()
    {
        // Nothing is shown when there are no warnings; otherwise each warning becomes a line
        // starting with "- " inside one OK-only box.
        var warnings = Runner.Current.DB.GetTestWarnings();
        if (warnings != null && warnings.Any())
        {
            var text = new StringBuilder();
            foreach (string warning in warnings)
                text.AppendLine($"- {warning}");
            Runner.Current.ShowMessageBox(string.Format(Strings.lcTestWarningsMessage, text.ToString()), Strings.lcTestWarningsTitle, MsgIcon.Question, ButtonDef.OkOnly, false);
        }
    }

    /// <summary>
    /// Called once a test has finished and the results are built
    /// </summary>
    protected virtual void OnTestCompleted()
    {
    }

    void OnResultsChanged(object sender, EventArgs e)
    {
        // Assigning DBE here runs the ADS fetch in the setter, so this handler can block; a
        // failure reading controller.Results is logged and the results are still rebuilt.
        if (controller != null)
        {
            try
            {
                DBE = controller.Results;
            }
            catch (Exception err)
            {
                Logger.Error("Exception getting controller DBE: " + err.Message);
            }
        }
        RebuildResults();
        Runner.Current.Notify(EventTypes.DataUpdate, null);
    }

    /// <summary>
    /// Report ADS complete event
    /// </summary>
    /// <param name="key">The ADS key of the data</param>
    /// <param name="complete">The complete ADS data</param>
    void onADSComplete(AdsKey key, AdsResponse complete)
    {
        // The finally block signals the event whatever happens, so a getADSData call waiting on it
        // is released even when handling fails.
        try
        {
            handleADSresp(key, complete);
        }
        catch (Exception err)
        {
            Logger.Exception(err, "Handling ADS response");
        }
        finally
        {
            //need to signal even exception to not hang up thread
            adsEvent.Set();
        }
    }

    /// <summary>
    /// Process an ADS response
    /// </summary>
    /// <param name="key">The ADSKey of the data</param>
    /// <param name="complete">The completed ADS data</param>
    void handleADSresp(AdsKey key, AdsResponse complete)
    {
        // Null keys or responses are logged and ignored; the event is still signalled by the
        // caller.
        if (key == null)
        {
            Logger.Error("No ADS Key!");
            return;
        }
        if (complete == null)
        {
            Logger.Warning("No response in ADS Response!");
            return;
        }
        Logger.Success("Got ADS response:  " + complete.Data.ToString() + ", for Key=" + key.GetName() +
                         " for type=" + complete.Type.ToString());

        // Add the ADS data to the caches
        lock (adsCacheApprovalLock)
        {
            // The latest response for a type replaces any earlier one.
            ADSDataCache[complete.Type] = complete;
        }

        // The response is applied to the current record and the shots refresh, because results can
        // change once ADS data is present.
        DBE?.SetADSData(complete.Type, complete);
        Shots?.Refresh();

        // Rebuild the results if they change due to having ADS data
        try
        {
            // With no shots loaded, only the cached scores are dropped instead of rebuilding the
            // table.
            if (Shots != null)
                RebuildResults();
            else
                DiscardCachedResults();
        }
        catch (Exception err)
        {
            Logger.Exception(err, "Rebuilding results after ADS response");
        }

        // One DataUpdate goes out after every handled response.
        Runner.Current.Notify(EventTypes.DataUpdate, null);
    }

    /// <summary>
    /// The ADS data types required by this test
    /// </summary>
    protected virtual TestResultDBE.TestTypes[] RequiredADSTypes { get { return null; } }

    /// <summary>
    /// Transfer any data from the ADS cache to the test DBE if needed
    /// </summary>
    void GetADSData()
    {
        // For each required type, a missing cache entry triggers a request with a 200 ms wait,
        // then a 1 s sleep if nothing arrived; whatever the cache holds afterwards is copied into
        // the record.
        if (DBE != null && RequiredADSTypes != null)
        {
            foreach (var type in RequiredADSTypes)
            {
                bool haveData;
                // The lock is taken only around cache reads, never across the request or sleep, so
                // handleADSresp can take it to store the reply meanwhile.
                lock (adsCacheApprovalLock)
                {
                    haveData = ADSDataCache.ContainsKey(type);
                }
                if (!haveData && !getADSData(type))
                {
                    // There is no data yet, so wait 1s
                    Logger.Info("Waiting a short time for data");
                    Thread.Sleep(1000);
                }
                AdsResponse d;
                bool gotResponse;
                lock (adsCacheApprovalLock)
                {
                    gotResponse = ADSDataCache.TryGetValue(type, out d);
                }
                if (gotResponse)
                {
                    Logger.Info($"Setting ADS data in DBE for type {type}");
                    DBE.SetADSData(type, d);
                }
            }
        }
    }

    /// <summary>
    /// Request a set of ADS data
    /// </summary>
    /// <returns>True if an ADS response was received or none can be requested, otherwise false</returns>
    bool getADSData(TestResultDBE.TestTypes type)
    {
        // The key is built from the header bytes; when it cannot be built, the generation error is
        // logged and true is returned, so GetADSData does not sleep.
        var key = AdsKey.Create(DBE?.Header.ToBytes(), out var keyData, out var adsGenerationError);

        if (key == null)
        {
            Logger.Warning($"Can't request ADS data: {adsGenerationError}");
            return true;
        }

        Logger.Info($"Requesting ADS, key={key.GetPath()}, type={type}");
        // The reply arrives through onADSComplete, which stores it in the cache and signals
        // adsEvent.
        AdsService.Instance.Request(key, type, new AdsService.ResponseHandler(onADSComplete));
        // True when any onADSComplete call signalled within 200 ms, whatever type that reply
        // carried.
        return adsEvent.WaitOne(200);
    }

    /// <summary>
    /// Throw away test cached ADS data
    /// </summary>
    void ClearADSData()
    {
        Logger.Info("Clearing ADS data.");
        // Clears under the lock because response callbacks may still be writing.
        lock (adsCacheApprovalLock)
        {
            ADSDataCache.Clear();
        }
    }

    /// <summary>
    /// The current task string
    /// </summary>
    internal string TaskString
    {
        get { return taskString; }
        set
        {
            // Each of these three setters stores the value and then notifies with it, so listeners
            // receive the new value directly.
            taskString = value;
            Runner.Current.Notify(EventTypes.TestTaskUpdate, taskString);
        }
    }

    /// <summary>
    /// The current test information string
    /// </summary>
    internal string TestInfoString
    {
        get { return testInfoString; }
        set
        {
            testInfoString = value;
            Runner.Current.Notify(EventTypes.TestInfoUpdate, testInfoString);
        }
    }

    /// <summary>
    /// The current progress
    /// </summary>
    internal ProgressData ProgressData
    {
        get { return progressData; }
        set
        {
            progressData = value;
            Runner.Current.Notify(EventTypes.ProgressUpdate, progressData);
        }
    }

    void OnLastTaskChange(object sender, TestController.TextEventArgs e)
    {
        // A null event clears the text.
        TaskString = e != null ? e.Text : null;
    }

    void OnTestInfoChange(object sender, TestController.TextEventArgs e)
    {
        TestInfoString = e != null ? e.Text : null;
    }

    void OnProgressDataChange(object sender, TestController.ProgressEventArgs e)
    {
        // A null event clears the progress; otherwise either a percentage or a current and maximum
        // pair is filled, never both.
        ProgressData progress = null;
        if (e != null)
        {
            progress = new ProgressData();
            if (e.UsePercentage)
            {
                progress.Percentage = e.Percentage;
            }
            else
            {
                progress.Current = e.Current;
                progress.Maximum = e.Maximum;
            }
        }
        ProgressData = progress;
    }

    /// <summary>
    /// Check the comms
    /// </summary>
    /// <returns>true when the camera can be contacted, otherwise false</returns>
    protected bool CheckComms()
    {
        // The validator returns a non-empty message when the camera has timed out, which counts as
        // a comms failure.
        if (!string.IsNullOrEmpty(AppUtilities.validateCameraETAIsNotTimedOut(Camera)))
        {
            Logger.Error("Camera comms check failed");
            return false;
        }
        return true;
    }

    void OnExportProgress(ReportProgress progress)
    {
        Logger.Info("Report create progress:" + progress.ToString());
    }

    /// <summary>
    /// Export the complete current test report
    /// </summary>
    /// <param name="report">The report generation parameters</param>
    public bool ExportReportFile(ReportParameters report)
    {
        // Checks run in order: licence, which fails silently, then parameters, record, data holder
        // and report builder; the three missing-information messages are formatted with 1, 2 and
        // 3, one per check.
        var msgBox = Runner.Current.MsgBox;
        if (!Licence.HasFeature(LicenceFeature.Reports))
            return false;
        if (report == null)
        {
            Runner.Current.ShowErrorMessageBox(UIMsgStrings.lcReportReadError, UIMsgStrings.lcErrorTitle);
            return false;
        }
        if (DBE == null)
        {
            Runner.Current.ShowErrorMessageBox(string.Format(UIMsgStrings.lcReportMissingInformation, 1), UIMsgStrings.lcErrorTitle);
            return false;
        }

        // Check there is information about the test run
        var data = DBE.Data;
        if (data == null)
        {
            Runner.Current.ShowErrorMessageBox(string.Format(UIMsgStrings.lcReportMissingInformation, 2), UIMsgStrings.lcErrorTitle);
            return false;
        }
        var lb = data.CreateReportBuilder();
        if (lb == null)
        {
            Runner.Current.ShowErrorMessageBox(string.Format(UIMsgStrings.lcReportMissingInformation, 3), UIMsgStrings.lcErrorTitle);
            return false;
        }
        // The test time seeds the suggested file name in the save dialog.
        var initialName = DBE.Header.TestTime;

        // Get a local file
        var fc = new FileChooser(Runner.Current.UI.ShowFileChooser);
        // The serial appears in the suggested name unless the user asked for it to be removed; an
        // empty result means the dialog was cancelled.
        string localFile = fc.SuggestAndGetSave(initialName, UIMsgStrings.lcSaveReportFileTitle, true, lb.SuggestFileName(!report.RemoveSerial), PdfReport.GetFileFilters());
        if (string.IsNullOrEmpty(localFile))
        {
            Logger.WriteText2("GI::TSR", "User cancelled save dialog");
            return false;
        }

        // Start the remainder of the export work in a task
        Task.Run(ExportReport);
        // True means the export was started on a background task, not that it succeeded.
        return true;

        //
        // local closure, running in a background task
        //
        void ExportReport()
        {
            // The state stays SavingReport for the whole export, and the finally block always
            // restores it.
            State = TestStates.SavingReport;
            try
            {
                if (report.ExportCsv)
                {
                    // The CSV goes next to the report under the same base name, so /x/report.pdf
                    // gives /x/report.csv.
                    var csvFile = Path.GetDirectoryName(localFile) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(localFile) + ".csv";
                    string msg;
                    // Exceptions become message text, and the save is retried until it succeeds or
                    // the user answers No; CSV failure does not stop the PDF.
                    do
                    {
                        msg = null;
                        try
                        {
                            if (!lb.SaveCsv(csvFile, report.Notes))
                                msg = UIMsgStrings.lcReportHasNotBeenSaved;
                        }
                        catch (Exception e)
                        {
                            msg = e.Message;
                        }
                    } while (!string.IsNullOrEmpty(msg) && msgBox.FireMsgBox(string.Format(UIMsgStrings.lcCSVFailed, msg), UIMsgStrings.lcCSVExportFailed, GUIDefs.MsgBoxButtons.YesNo, GUIDefs.MsgBoxIcon.Error) != GUIDefs.DialogResult.No);
                }

                // A null report shows an error and returns; the finally block still resets the
                // state.
                var fl = lb.BuildReport();
                if (fl == null)
                {
                    msgBox.WriteErrorMsg(UIMsgStrings.lcReportCannotBeBuilt);
                    return;
                }

                // User choices are copied onto the built report before rendering.
                fl.IncludeDetails = report.Details;
                fl.RemoveSerial = report.RemoveSerial;
                fl.Notes = report.Notes;
                fl.ShowLicenseName = report.ShowLicenseName;
                // Render progress is only logged.
                var li = new ReportRenderer(fl, (op, perc) => OnExportProgress(new ReportProgress(op, perc)));
                var success = false;
                string saveMsg;
                // Same retry rule as the CSV step; success is set only when the write completes
                // without an exception.
                do
                {
                    saveMsg = null;
                    try
                    {
                        SafeFile.Write(localFile, stream => li.Render(stream));
                        success = true;
                    }
                    catch (Exception e)
                    {
                        saveMsg = e.Message;
                    }
                } while (!string.IsNullOrEmpty(saveMsg) && msgBox.FireMsgBox(string.Format(Strings.lcReportNotSaved, saveMsg), Strings.lcSaveReportFail, GUIDefs.MsgBoxButtons.YesNo, GUIDefs.MsgBoxIcon.Error) != GUIDefs.DialogResult.No);
                if (success)
                {
                    // Marks the report as saved, which stops StartOrStop from warning on the next
                    // start.
                    reportSaved = true;

                    // open with registered application
                    if (Preferences.Current.OpenReportAfterSave)
                    {
                        // A failure to open the PDF is reported, but the save still counts as
                        // done.
                        try
                        {
                            PlatformUtilities.Instance.OpenPDF(localFile);
                        }
                        catch (Exception re)
                        {
                            Logger.Exception(re, "Failed to open report");
                            msgBox.WriteErrorMsg(UIMsgStrings.lcPDFExportOKButFailedOpening + "\n\n" + UIMsgStrings.lcReportCustomerServices);
                        }
                    }
                }
            }
            catch (Exception createE)
            {
                Logger.Exception(createE, "Report save failed");
                Runner.Current.MsgBox.WriteErrorMsg(UIMsgStrings.lcReportCannotBeCreated);
            }
            finally
            {
                // Returns to NoController or NotRunning depending on whether a controller is
                // connected.
                if (controller == null)
                    State = TestStates.NoController;
                else
                    State = TestStates.NotRunning;
            }
        }
    }

    public void OnChartAlternateClick(ChartClickParams click)
    {
        HandleChartClick(click, true);
    }

    public void OnChartClick(ChartClickParams click)
    {
        HandleChartClick(click, false);
    }

    /// <summary>
    /// Clicks are ignored until a chart has been fetched and a visualiser exists; the hit test uses
    /// the same parameters as GetChart, and a null hit is dropped.
    /// </summary>
    void HandleChartClick(ChartClickParams click, bool alternate)
    {
        if (!currentChart.HasValue)
        {
            Logger.Warning("No current chart - can't handle chart click");
            return;
        }
        var visualiser = DBE?.Visualiser;
        if (visualiser == null)
        {
            Logger.Warning("No visualiser - can't handle chart click");
            return;
        }
        var parameters = new Visualiser.ChartParameters(currentChart.Value) { Style = Preferences.Current.ChartTheme, Scale = CHART_SCALE, Transparent = true };
        object hit = visualiser.HitTest(parameters, ChartSize, click.X, click.Y, out bool handled);
        if (hit != null)
            ChartClicked(hit, currentChart.Value, alternate);
    }

    /// <summary>
    /// Select a shot
    /// </summary>
    /// <param name="shot">The shot</param>
    /// <param name="mark">true to mark the shot</param>
    protected void SelectShot(TestShot shot, bool mark)
    {
        // Marking needs a non-null shot; a null shot clears the selection. No notification is
        // sent.
        if (mark && shot != null)
            shot.Marked = true;
        selectedUid = shot?.Uid;
    }

    /// <summary>
    /// Use to control testing
    /// </summary>
    /// <param name="command">The command to use</param>
    public virtual void DoTesterCommand(string command) { Logger.Critical("Unhandled test command: " + command); }

    /// <summary>
    /// Null when no history filter can be built.
    /// </summary>
    protected IEnumerable<TestResultDBE> HistoryList(TestResultDBE.TestTypes? type = null)
    {
        var f = GetHistoryFilter(type);
        return f != null ? ResultStore.Instance.Query(f) : null;
    }

    protected TestHistoryFilter GetHistoryFilter(TestResultDBE.TestTypes? type = null)
    {
        // The type defaults to this test's own type; when history has not loaded, no filter is
        // built.
        var t = type ?? TestHistory.GetTestType(Descriptor);
        if (!TestHistory.Instance.IsLoaded)
        {
            Logger.Warning("History is not loaded");
            return null;
        }
        TestHistoryFilter f = null;
        // Camera mode filters by the connected camera and detected lens; other modes use the
        // loaded record's header.
        if (Mode == TestMode.Camera)
        {
            if (Camera == null)
                return null;
            var model = CameraModel.FromId(Camera.ModelId);
            if (model != null)
            {
                string n = LensDetection.For(null, Camera)?.GetName(model?.Name);
                // An empty or "Unknown" detected lens name falls back to the active lens in the
                // database, keeping the detected value if that lookup also gives null.
                if (string.IsNullOrEmpty(n) || (n == "Unknown"))
                    n = Runner.Current.DB?.ActiveLens()?.Name ?? n;
                f = new TestHistoryFilter
                {
                    CameraKey = TestHistory.GetCameraKey(Camera.ModelId, Camera.SerialNumber), ModelId = Camera.ModelId, LensName = n, TestType = t
                };
            }
        }
        else
        {
            var d = DBE;
            if (d?.Header != null)
                f = new TestHistoryFilter
                {
                    CameraKey = d.Header.BodySerial, ModelId = d.Header.CameraModel.ModelId, LensName = d.Header.LensName, TestType = t
                };
        }
        // A null filter here makes HistoryList return null.
        if (f == null)
            Logger.Warning("Unable to determine history filter");
        return f;
    }

    /// <summary>
    /// Returns a text describing how the setup differs from the closest earlier test, or null when
    /// there is no record, a test is running, there are no own settings or the comparison throws.
    /// </summary>
    protected string CompareToLastRun(Func<TestResultSettings> getMyData, Func<TestResultDBE, TestResultSettings> getOtherData, params TestResultDBE.TestTypes[] types)
    {
        try
        {
            var d = DBE;
            if (d?.Header == null || (controller?.IsRunning ?? false))
                return null;
            var mySettings = getMyData();
            if (mySettings == null)
                return null;
            var u = d.Header.Utid;
            // The previous settings are cached by test id, so the history search runs once per
            // record.
            if (!lastRunSettings.HasValue || lastRunSettings.Value.utid != u)
                lastRunSettings = (u, FindPreviousSettings(d, getOtherData, types));

            var diff = SettingsComparer.Compare(lastRunSettings.Value.settings, mySettings);
            // Only a non-zero difference is logged, but the description is returned either way.
            if (diff != 0)
                Logger.Info($"Setup changed since the previous test: {diff}");
            return DifferenceText.Describe(diff);
        }
        catch (Exception e)
        {
            Logger.Exception(e, "Setup comparison failed");
            return null;
        }
    }

    /// <summary>
    /// Find the settings of the closest previous test from the history
    /// </summary>
    TestResultSettings FindPreviousSettings(TestResultDBE current, Func<TestResultDBE, TestResultSettings> getOtherData, TestResultDBE.TestTypes[] types)
    {
        // With no explicit types, only this test's own type is searched.
        var testTypes = types != null && types.Length != 0 ? types : new TestResultDBE.TestTypes[] { TestHistory.GetTestType(Descriptor) };
        // The current record is excluded by test id, and entries without a header are skipped.
        var candidates = testTypes
            .SelectMany(t => HistoryList(t) ?? Enumerable.Empty<TestResultDBE>())
            .Where(h => h?.Header != null && h.Header.Utid != current.Header.Utid);
        double score = ScoreCalculator.Calculate(current).Item3;
        // HistoryMatcher picks the candidate closest to the current test by time and by the third
        // item of the calculated score, also given 20.
        var previous = HistoryMatcher.FindClosest(candidates, h => h.Header.TestTime, h => ScoreCalculator.Calculate(h).Item3, current.Header.TestTime, score, 20);
        // The log line naming the chosen test is written only when several types were searched.
        if (previous != null && testTypes.Length > 1)
            Logger.Info($"Setup compared with the {previous.Header.TestName} at {previous.Header.TestTime:o}");
        if (previous != null)
            return getOtherData(previous);
        return null;
    }

    /// <summary>
    /// Compare each entry of the test history with the one before it
    /// </summary>
    /// <param name="data">The tests to list</param>
    /// <param name="chosenSettings">Function to apply to get the test settings for these results</param>
    /// <param name="otherData">Other data to include</param>
    /// <returns>A dictionary of results and their setup differences to the previous entry</returns>
    protected static Dictionary<uint, string> CompareHistoryList(IReadOnlyCollection<TestResultDBE> data, Func<TestResultDBE, TestResultSettings> chosenSettings, IEnumerable<TestResultDBE> otherData = null)
    {
        // A record whose settings throw is logged and given null settings, so one bad record does
        // not stop the whole list.
        TestResultSettings GetSettings(TestResultDBE d)
        {
            try
            {
                return chosenSettings(d);
            }
            catch (Exception e)
            {
                Logger.Exception(e, $"No setup for {d.Header.Utid}");
                return null;
            }
        }

        // Each record becomes a tuple of test id, time, score and settings, and the optional other
        // records go in without an id.
        var comparison = HistoryMatcher.DiffAll(
            data.Where(d => d?.Header != null)
                .Select(d => (d.Header.Utid, d.Header.TestTime, ScoreCalculator.Calculate(d).Item3, GetSettings(d))),
            otherData != null
                ? otherData.Where(d => d?.Header != null)
                    .Select(d => (d.Header.TestTime, ScoreCalculator.Calculate(d).Item3, GetSettings(d)))
                : null);
        if (comparison.Count > 0)
            Logger.Info($"History list: {comparison.Count} of {data.Count} result(s) changed setup since the previous test");
        // Keys are test ids, and each value is the description of that entry's difference.
        return comparison.ToDictionary(c => c.Key, c => DifferenceText.Describe(c.Value));
    }

    /// <summary>
    /// Run LINQ on the history list.
    /// </summary>
    /// <param name="q">The lambda statement to run the LINQ</param>
    protected IEnumerable<t> LINQHistory<t>(Func<TestResultDBE, t> q)
    {
        // Uses this test's own history type; null results from the query are dropped, and null is
        // returned when no history is available.
        var list = HistoryList();
        return list?.Select(q).Where(x => x != null);
    }

    Help.Topic? GetChartHelpTopic(int chartId)
    {
        var parameters = new Visualiser.ChartParameters(chartId);
        // Null when there is no record, visualiser or help topic for the chart.
        return DBE?.Visualiser?.GetHelpTopic(parameters);
    }

    string GetChartHelpUrl(int chartId)
    {
        var topic = GetChartHelpTopic(chartId);
        if (!topic.HasValue)
            return null;
        return Help.GetUrl(topic.Value);
    }

    /// <summary>
    /// HelpTopic comes from the test; no topic gives no URL.
    /// </summary>
    string GetHelpUrl()
    {
        var topic = HelpTopic;
        if (!topic.HasValue)
            return null;
        return Help.GetUrl(topic.Value);
    }

    /// <summary>
    /// Returns true if the test can be opened and run
    /// </summary>
    bool IsRunnable()
    {
        // Developer simulation skips every check.
        if (Mode == TestMode.Simulation && AppState.IsDeveloper)
            return true;
        if (RequiresPro && !Licence.HasFeature(LicenceFeature.Pro))
        {
            Logger.Warning("Test requires Pro features");
            return false;
        }
        var reason = GetUnavailableReason();
        if (reason.HasValue)
        {
            Logger.Warning($"Test not available with this licence: {reason.Value}");
            return false;
        }
        // Camera mode also needs the camera to be available; the other modes pass once the licence
        // checks succeed.
        if (Mode == TestMode.Camera)
        {
            var availability = GetAvailability();
            if (availability == null)
            {
                Logger.Error("Test mode is camera, but there is no camera");
                return false;
            }
            return availability.Available;
        }
        return true;
    }

    internal TestAvailability GetAvailability()
    {
        // Checks run in order: licence reason, sign-in, Pro, camera presence and camera
        // suitability; the first failure decides the message.
        var availability = new TestAvailability(Descriptor, false);
        availability.HelpUrl = GetHelpUrl();
        var reason = GetUnavailableReason();
        if (reason.HasValue)
            return SetUnavailable(availability, reason.Value);
        if (Licence.SignInState != Licence.SignInStates.SignedIn)
        {
            availability.Available = false;
            availability.Message = "Not signed in";
            availability.Reason = TestUnavailableReason.NotSignedIn;
            return availability;
        }
        if (RequiresPro && !Licence.HasFeature(LicenceFeature.Pro))
        {
            availability.Available = false;
            availability.Message = Strings.lcProRequired;
            availability.Reason = TestUnavailableReason.ProRequired;
            return availability;
        }
        var camera = Runner.Current.ActiveCamera;
        if (camera == null)
        {
            availability.Available = false;
            availability.Message = Strings.lcNoCamera;
            availability.Reason = TestUnavailableReason.NoCamera;
            return availability;
        }
        var cameraReason = GetCameraUnavailableReason(camera);
        if (!cameraReason.HasValue)
        {
            availability.Available = true;
            return availability;
        }
        availability.Available = false;
        availability.Reason = cameraReason.Value;
        // Camera reasons map to their own messages, and unknown reasons fall back to the generic
        // unknown text.
        switch (cameraReason.Value)
        {
        case TestUnavailableReason.NoCamera:
            availability.Message = Strings.lcNoCamera;
            break;
        case TestUnavailableReason.ProRequired:
            availability.Message = Strings.lcCameraRequiresPro;
            break;
        case TestUnavailableReason.CameraRequired:
            availability.Message = Strings.lcCameraRequired;
            break;
        case TestUnavailableReason.CameraNotSupported:
            availability.Message = Strings.lcCameraNotSupported;
            break;
        case TestUnavailableReason.FirmwareNotSupported:
            availability.Message = Strings.lcFirmwareNotSupported;
            break;
        case TestUnavailableReason.LensNotDetected:
            availability.Message = Strings.lcLensNotDetected;
            break;
        case TestUnavailableReason.ManualFocusLens:
            availability.Message = Strings.lcManualFocusLens;
            break;
        case TestUnavailableReason.WrongCameraMode:
            availability.Message = Strings.lcWrongCameraMode;
            break;
        case TestUnavailableReason.CameraNotConnected:
            availability.Message = Strings.lcCameraNotConnected;
            break;
        case TestUnavailableReason.FeatureUnavailable:
            availability.Message = Strings.lcFeatureUnavailable;
            break;
        default:
            availability.Message = Strings.lcUnknown;
            break;
        }
        return availability;
    }

    /// <summary>
    /// Variant that takes connection status as a flag and skips the camera suitability checks; only
    /// CameraOnly tests need a connection.
    /// </summary>
    internal TestAvailability GetAvailability(bool cameraConnected)
    {
        var availability = new TestAvailability(Descriptor, false);
        availability.HelpUrl = GetHelpUrl();
        var reason = GetUnavailableReason();
        if (reason.HasValue)
            return SetUnavailable(availability, reason.Value);
        if (RequiresPro && !Licence.HasFeature(LicenceFeature.Pro))
        {
            availability.Available = false;
            availability.Message = Strings.lcProRequired;
            availability.Reason = TestUnavailableReason.ProRequired;
            return availability;
        }
        if (!cameraConnected && CameraOnly)
        {
            availability.Available = false;
            availability.Message = Strings.lcCameraRequired;
            availability.Reason = TestUnavailableReason.CameraRequired;
            return availability;
        }
        availability.Available = true;
        return availability;
    }

    /// <summary>
    /// True when the test can be used without a licence
    /// </summary>
    protected virtual bool IsFreeTest
    {
        get { return false; }
    }

    /// <summary>
    /// Passes this test's flags and the current licence state to CheckLicence.
    /// </summary>
    internal TestUnavailableReason? GetUnavailableReason()
    {
        return CheckLicence(IsFreeTest, RequiresPro, Licence.SignInState == Licence.SignInStates.SignedIn, Licence.IsExpired);
    }

    /// <summary>
    /// Signed in and not expired passes everything; a free test fails only when not signed in;
    /// otherwise a Pro test reports ProRequired and others NotLicensed, for example an expired
    /// sign-in on a non-Pro paid test gives NotLicensed.
    /// </summary>
    internal static TestUnavailableReason? CheckLicence(bool isFree, bool requiresPro, bool signedIn, bool expired)
    {
        if (signedIn && !expired)
            return null;
        if (isFree)
        {
            if (!signedIn)
                return TestUnavailableReason.NotSignedIn;
            return null;
        }
        return requiresPro ? TestUnavailableReason.ProRequired : TestUnavailableReason.NotLicensed;
    }

    /// <summary>
    /// Fails only when the feature is required and not available.
    /// </summary>
    internal static TestUnavailableReason? CheckFeature(bool required, bool available)
    {
        if (!required || available)
            return null;
        return TestUnavailableReason.FeatureUnavailable;
    }

    /// <summary>
    /// NotSignedIn and ProRequired get their own messages; every other reason shows the
    /// not-licensed text.
    /// </summary>
    static TestAvailability SetUnavailable(TestAvailability availability, TestUnavailableReason reason)
    {
        availability.Available = false;
        availability.Reason = reason;
        string message;
        switch (reason)
        {
        case TestUnavailableReason.NotSignedIn:
            message = Strings.lcSignInRequired;
            break;
        case TestUnavailableReason.ProRequired:
            message = Strings.lcProRequired;
            break;
        default:
            message = Strings.lcNotLicensed;
            break;
        }
        availability.Message = message;
        return availability;
    }

    /// <summary>
    /// Prepends a null entry, so [2.8, 4] becomes [null, 2.8, 4]; a null input gives null.
    /// </summary>
    double?[] WithLeadingNull(IEnumerable<double> values)
    {
        if (values == null)
            return null;
        var list = new List<double?> { null };
        list.AddRange(values.Select(v => (double?)v));
        return list.ToArray();
    }

    /// <summary>
    /// Null without a camera or while the camera's aperture list is unknown.
    /// </summary>
    protected double[] GetApertures()
    {
        if (Camera == null)
            return null;
        if (!Camera.Capabilities.Apertures.IsKnown)
            return null;
        return Camera.Capabilities.Apertures.Values.ToArray();
    }

    protected double?[] GetApertureChoices()
    {
        return WithLeadingNull(GetApertures());
    }

    /// <summary>
    /// Same rules as GetApertures, for shutter speeds.
    /// </summary>
    protected double[] GetShutterSpeeds()
    {
        if (Camera == null)
            return null;
        if (!Camera.Capabilities.ShutterSpeeds.IsKnown)
            return null;
        return Camera.Capabilities.ShutterSpeeds.Values.ToArray();
    }

    /// <summary>
    /// Null without a camera or an ISO list.
    /// </summary>
    protected int[] GetIsoValues(bool includeAuto)
    {
        if (Camera == null)
            return null;
        if (Camera.IsoValues == null)
            return null;
        List<int> values = new List<int>(Camera.IsoValues);
        // Zero is the auto ISO entry. It is removed from a copy, so the camera's own list keeps
        // it.
        if (!includeAuto && values.Contains(0))
            values.Remove(0);
        return values.ToArray();
    }

    /// <summary>
    /// Check whether the current focus distance matches one of the two test distances
    /// </summary>
    /// <param name="current">The current focus distance</param>
    /// <returns>The other focus distance when they differ, otherwise null</returns>
    double? GetFocusDistanceMismatch(out double? current)
    {
        // All four distances must be known and the two test distances must differ by more than 1;
        // CheckFocusDistance formats these values as millimetres.
        current = null;
        (DBE?.Data).GetFocusDistances(out double? focus, out double? reference, out double? first, out double? second);
        if (focus.HasValue && reference.HasValue && first.HasValue && second.HasValue && !Precision.AreClose(first.Value, second.Value, 1))
        {
            double value = focus.Value;
            current = value;
            // A focus within 3 of one distance returns the other: with 1000 and 2000, a focus of
            // 1001 returns 2000 and sets current to 1001, while a focus near neither returns null.
            bool nearFirst = Math.Abs(value - first.Value) < 3d;
            bool nearSecond = Math.Abs(value - second.Value) < 3d;
            if (nearFirst)
                return second.Value;
            if (nearSecond)
                return first.Value;
            return null;
        }
        return null;
    }

    /// <summary>
    /// The display name of the test
    /// </summary>
    protected virtual string TestTitle
    {
        // Reads DBE.Type directly, so a record must be loaded.
        get { return TestResultDBE.GetTestName(DBE.Type); }
    }

    /// <summary>
    /// Warn the user when the focus distance differs from the one used earlier
    /// </summary>
    internal void CheckFocusDistance(string testName = null)
    {
        // Unattended runs are skipped; the controller must be connected, and only a FocusMode of 0
        // is checked.
        if (Unattended)
            return;
        if (controller.FocusMode == 0)
        {
            double? current;
            double? expected = GetFocusDistanceMismatch(out current);
            if (expected.HasValue)
            {
                // Suppression entry 100 lets the user switch this warning off; ticking "don't show
                // again" sets it.
                if (Suppressions.IsSuppressed(100))
                    return;
                string d = MillimetreFormat.Default.Format(current);
                string e = MillimetreFormat.Default.Format(expected.Value);
                string name = testName ?? TestTitle;
                if (Runner.Current.ShowMessageBox(string.Format(Strings.lcFocusDistanceMismatch, name, d, e), Strings.lcFocusDistanceMismatchTitle, MsgIcon.Warning, ButtonDef.OkOnly, true).DontShowAgain)
                    Suppressions.Suppress(100);
            }
        }
    }

    /// <summary>
    /// Discard stored scores
    /// </summary>
    protected void DiscardCachedResults()
    {
        // Only the scores are dropped; the results and settings tables stay as they are.
        scores = null;
    }

    /// <summary>
    /// Build the scores of the test
    /// </summary>
    protected virtual Dictionary<int, Score> BuildScores()
    {
        // Tests without scores keep this null, and then both score properties return null.
        return null;
    }

    /// <summary>
    /// A null build result is not stored, so the build is retried on every request.
    /// </summary>
    ScoreEntry[] GetScores()
    {
        if (scores == null)
            scores = BuildScores();
        if (scores == null)
            return null;
        return scores.Select(s => new ScoreEntry { Id = s.Key, Score = s.Value }).ToArray();
    }

    /// <summary>
    /// An unknown id logs a warning and gives null.
    /// </summary>
    Score GetScore(int id)
    {
        if (scores == null)
            scores = BuildScores();
        if (scores == null)
            return null;
        Score score;
        if (scores.TryGetValue(id, out score))
            return score;
        Logger.Warning($"No matching score for id {id}");
        return null;
    }

    /// <summary>
    /// Start or stop the test
    /// </summary>
    void StartOrStop()
    {
        // Acts as a toggle: a running test is stopped and OnTestStopped runs; otherwise a new run
        // starts.
        try
        {
            if (controller.IsRunning)
            {
                controller.Stop();
                OnTestStopped();
                return;
            }
            // With a saveable, unsaved report the user is asked first; Cancel is the primary
            // button and maps to No, so only Continue goes on.
            if (CanSaveReport() && !reportSaved && Runner.Current.ShowMessageBox(Strings.lcStartWithoutSavingReport, Strings.lcReportNotSavedTitle, MsgIcon.Question, new ButtonDef[]
                       {
                           new ButtonDef(Strings.lcCancel, ButtonMeanings.No, ButtonStyle.Primary),
                           new ButtonDef(Strings.lcContinue, ButtonMeanings.Yes, ButtonStyle.Secondary)
                       }, false).Meaning != ButtonMeanings.Yes)
            {
                Logger.Info("User cancelled test start as report not saved");
                return;
            }
            // The record and the controller are reset before the mode-specific start.
            ResetState();
            controller.Reset();
            switch (Mode)
            {
            case TestMode.Camera:
                controller.Camera = Camera;
                if (controller.Camera == null)
                {
                    Logger.Error("Cannot start test in camera mode: no camera!");
                    throw new Exception("No camera is defined");
                }
                // A failed comms check ends quietly after the reset, with no message beyond the
                // log.
                if (!CheckComms())
                    return;
                StartCameraTest();
                reportSaved = false;
                break;
            case TestMode.Files:
                StartFileTest();
                reportSaved = false;
                break;
            default:
                Logger.Error($"Cannot start test in mode: {(int)Mode}");
                throw new Exception("Unhandled start mode");
            }
        }
        catch (Exception e)
        {
            Logger.Exception(e, "Failed to start or stop the test");
            Runner.Current.ShowInfoMessageBox(Strings.lcStartError, Strings.lcStartErrorTitle);
        }
    }

    /// <summary>
    /// Adapter that lets DescribeShot be passed as a Select method group.
    /// </summary>
    object ShotToInfo(TestShot shot)
    {
        return DescribeShot(shot);
    }

    /// <summary>
    /// The report generation parameters
    /// </summary>
    [JsonClass]
    public class ReportParameters
    {
        /// <summary>
        /// The JSON names below match the keys FromParams reads.
        /// </summary>
        [JsonField("details", false)]
        public bool Details;
        [JsonField("removeSerial", false)]
        public bool RemoveSerial;
        [JsonField("showLicenseName", false)]
        public bool ShowLicenseName;
        [JsonField("csv", false)]
        public bool ExportCsv;
        [JsonField("notes", false)]
        [JsonNullable]
        public string Notes;

        /// <summary>
        /// Every key must be present, because the dictionary indexer throws on a missing key, and
        /// parameters must be a dictionary of string to object.
        /// </summary>
        public static ReportParameters FromParams(object parameters)
        {
            var values = parameters as Dictionary<string, object>;
            return new ReportParameters
            {
                Details = JsonValue.AsBool(values["details"]),
                RemoveSerial = JsonValue.AsBool(values["removeSerial"]),
                ShowLicenseName = JsonValue.AsBool(values["showLicenseName"]),
                ExportCsv = JsonValue.AsBool(values["csv"]),
                Notes = JsonValue.AsString(values["notes"])
            };
        }

        /// <summary>
        /// Returns a new instance on every access, with details on, the serial kept, no CSV and no
        /// notes.
        /// </summary>
        public static ReportParameters Default
        {
            get { return new ReportParameters { Details = true, RemoveSerial = false, ExportCsv = false, Notes = null }; }
        }
    }

    /// <summary>
    /// Filled by GetCameraInfo; rows with no source value stay null.
    /// </summary>
    [JsonClass]
    class CameraInfo
    {
        [JsonField("utid", false)]
        public DisplayItem Utid;
        [JsonField("timestamp", false)]
        public DisplayItem Timestamp;
        [JsonField("camera", false)]
        public DisplayItem Camera;
        [JsonField("bodyid", false)]
        public DisplayItem BodyId;
        [JsonField("firmware", false)]
        public DisplayItem Firmware;
        [JsonField("lens", false)]
        public DisplayItem Lens;
        [JsonField("focalLength", false)]
        public DisplayItem FocalLength;
        [JsonField("icm", false)]
        public DisplayItem Icm;
        [JsonField("sourceMode", false)]
        public DisplayItem SourceMode;
        [JsonField("connectionType", false)]
        public DisplayItem ConnectionType;
        [JsonField("connectionTypeVersion", false)]
        public DisplayItem ConnectionTypeVersion;
        [JsonField("shutterCount", false)]
        public DisplayItem ShutterCount;
    }

    /// <summary>
    /// Filled by BuildShotInfo or BuildLiveShotInfo; rows the builder does not set stay null.
    /// </summary>
    [JsonClass]
    public class ShotInfo
    {
        [JsonField("uid", false)]
        public int Uid;
        [JsonField("imageSource", false)]
        public DisplayItem ImageSource;
        [JsonField("q", false)]
        public DisplayItem Quality;
        [JsonField("afma", false)]
        public DisplayItem Afma;
        [JsonField("optimised", false)]
        public DisplayItem Optimised;
        [JsonField("av", false)]
        public DisplayItem Av;
        [JsonField("tv", false)]
        public DisplayItem Tv;
        [JsonField("iso", false)]
        public DisplayItem Iso;
        [JsonField("focalLength", false)]
        public DisplayItem FocalLength;
        [JsonField("defocus", false)]
        public DisplayItem Defocus;
        [JsonField("spectral", false)]
        public DisplayItem Spectral;
        [JsonField("hvr", false)]
        public DisplayItem Hvr;
        [JsonField("rbr", false)]
        public DisplayItem Rbr;
        [JsonField("rg", false)]
        public DisplayItem Rg;
        [JsonField("bg", false)]
        public DisplayItem Bg;
        [JsonField("targetOffsetMag", false)]
        public DisplayItem TargetOffsetMag;
        [JsonField("hasCrop", false)]
        public DisplayItem HasCrop;
        [JsonField("focusMethod", false)]
        public DisplayItem FocusMethod;
        [JsonField("mluDelay", false)]
        public DisplayItem MluDelay;
        [JsonField("shutterType", false)]
        public DisplayItem ShutterType;
        [JsonField("icm", false)]
        public DisplayItem Icm;
        [JsonField("targetAngle", false)]
        public DisplayItem TargetAngle;
        [JsonField("sourceFile", false)]
        public DisplayItem SourceFile;
        [JsonField("afAreaMode", false)]
        public DisplayItem AfAreaMode;
        [JsonField("afMode", false)]
        public DisplayItem AfMode;
        [JsonField("afCapTime", false)]
        public DisplayItem AfCapTime;
        [JsonField("shutterCount", false)]
        public DisplayItem ShutterCount;
    }

    /// <summary>
    /// Progress of the report creation
    /// </summary>
    public class ReportProgress
    {
        /// <summary>
        /// Operation name and percentage reported by the renderer callback.
        /// </summary>
        public string Operation;
        public int Percentage;

        public ReportProgress(string operation, int percentage)
        {
            Operation = operation;
            Percentage = percentage;
        }

        public override string ToString()
        {
            // Doubled braces are literal braces, so the output looks like
            // {Operation=Render,Percentage=40%}.
            return string.Format("{{Operation={0},Percentage={1}%}}", Operation, Percentage);
        }
    }

    /// <summary>
    /// A short summary of a test result
    /// </summary>
    [JsonClass]
    internal class ResultSummary
    {
        /// <summary>
        /// Short summary with test id, local timestamp text and focal length item.
        /// </summary>
        [JsonField("utid", false)]
        public uint Utid;
        [JsonField("timestamp", false)]
        public string Timestamp;
        [JsonField("focalLength", false)]
        public DisplayItem FocalLength;

        /// <summary>
        /// Null for a missing result or header, and also when a header exists without data; a focal
        /// range under 1 mm shows its minimum, and a wider one shows the highlighted zoom text.
        /// </summary>
        public static T Create<T>(TestResultDBE result) where T : ResultSummary, new()
        {
            if (result?.Header == null)
                return default(T);
            var summary = new T();
            summary.Utid = result.Header.Utid;
            summary.Timestamp = DateText.Format(result.Header.TestTime.ToLocalTime());
            var data = result.Data;
            if (data == null)
            {
                Logger.Warning("DBE header exists but no DH");
                return default(T);
            }
            var lensInfo = data.GetLensInfo();
            if (lensInfo?.FocalRange != null)
            {
                double min = lensInfo.FocalRange.Min;
                if (lensInfo.FocalRange.Max - min < 1d)
                    summary.FocalLength = new DisplayItem(MillimetreFormat.Default.Format(min), (string)null);
                else
                    summary.FocalLength = new DisplayItem(Strings.lcZoomLens, (string)null, DisplayStyle.Highlight);
            }
            return summary;
        }
    }
}
