namespace NORVOLIO.FoCal.Core.UI3
{
    /// <summary>
    /// The views of the web UI; each has a controller (rrrr.CreateStaticControllers, in this order).
    /// </summary>
    public enum ViewTypes
    {
        About,
        Help,
        History,
        License,
        Camera,
        Login,
        Update,
        Settings,
        RUDI,
        FileManager,
        Snapshots,
        KitStatus,
        HistoryAnalysis,
        HistoryManage,
        HistoryReport,
        FileCalibration,
        FileAFConsistency,
        FileApertureSharpness,
        FileDustAnalysis,
        ImageInfo,
        MultiFile,
        FileRenamer,
        CamCalibration,
        CamAFConsistency,
        CamApertureSharpness,
        CamDustAnalysis,
        TargetSetup,
        MultiTest,
        CalCheck,
        KitCheck,
        VRTest,
        AFCheck
    }

    /// <summary>
    /// Pages the shell's menu can route the web UI to (rrrr.rlrl).
    /// </summary>
    public enum Pages
    {
        Home,
        Start,
        Comms,
        Settings,
        About,
        License,
        Help
    }

    /// <summary>
    /// Events the core sends to the page; the page gets the number (rrrr.r).
    /// </summary>
    public enum EventTypes
    {
        StartupInfo,
        StateUpdate,
        SysInfoUpdated,
        SettingsUpdated,
        LicenseUpdate,
        UpdateCheckComplete,
        AlertStateUpdate,
        ShowModal,
        ModalDismiss,
        RouteToPage,
        GoBack,
        PlaySound,
        Speak,
        OperationComplete,
        ProgressUpdate,
        DataUpdate,
        DeviceListUpdated,
        CameraOpenProgress,
        CameraStateUpdate,
        CameraControlsStateChanged,
        CameraIsMeasuringChange,
        CameraSettingsTransferProgress,
        CameraTransferProgress,
        CapturedImageUpdate,
        LiveViewStreamStateUpdate,
        ZoomStateChange,
        EVFDistanceUpdate,
        FocusChartUpdate,
        RNPConnectStateChange,
        WiFiStateUpdate,
        ECRUpdate,
        FileLoaded,
        FileListUpdated,
        FileAddProgress,
        AnalysisProgress,
        DBMaintenanceStatus,
        ShowTargetSetup,
        TestSettingsUpdate,
        TestStateUpdate,
        TestInfoUpdate,
        TestTaskUpdate,
        TestTimeUpdate,
        RunningTestUpdate,
        KitCheckUpdate,
        SnapshotSettingChanged,
        SnapshotApplyStart,
        SnapshotApplyResultUpdate,
        SnapshotApplyComplete
    }

    /// <summary>
    /// What the button the user pressed in a page dialog means.
    /// </summary>
    public enum ButtonMeanings
    {
        OK,
        Cancel,
        Yes,
        No,
        Retry,
        Continue,
        Stop,
        Accept
    }

    /// <summary>
    /// The states of a running test, in the order Test.TabTitle lists them.
    /// </summary>
    public enum TestStates
    {
        NotRunning,
        AboutToRun,
        AboutToTerminate,
        AboutToRestoreSettings,
        AboutToSaveSettings,
        SettingsSaved,
        Running,
        Completed,
        SavingReport,
        NoController,
        Unknown
    }

    public enum SoundTypes
    {
        NotifyInfo,
        NotifySuccess,
        NotifyQuestion,
        NotifyWarning,
        PreShotAlert,
        PostShotAlert
    }

    /// <summary>
    /// Outcome of the free sign-up call (SignUpClient.ParseResponse).
    /// </summary>
    public enum FreeSignUpStatuses
    {
        Unknown,
        Unavailable,
        Pending,
        Sent,
        Exists,
        Invalid,
        RateLimited
    }

    /// <summary>
    /// A stored 0 means automatic (AFCheckMethodChoice.ResolveChoice); 1 and 2 are the methods.
    /// </summary>
    public enum AFCheckMethods
    {
        HandsFree = 1,
        Precise = 2
    }

    /// <summary>
    /// The steps a check test shows in its progress (CheckingProgress).
    /// </summary>
    public enum CheckStepKinds
    {
        Focus,
        Sweep,
        Confirm,
        Measure,
        Lens,
        Aperture,
        Refine,
        LensCurve,
        ApertureCurve,
        Results
    }
}
