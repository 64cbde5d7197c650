/*
 * Connects the program's local settings and a set of page commands to the UI3 page system, and
 * gives the class the global alias llrlt for every file of the project. Two static arrays pair
 * Setting members with a getter and an optional setter, and Commands members with handlers. The
 * constructor passes both arrays to the base Page and registers them against the two enums. Most
 * accessors read or write LocalSettings.Instance directly. Some setters also raise SysInfoUpdated
 * or SettingsUpdated, or start thread-pool tasks that show dialogs and apply the change. The seen
 * notices and the skipped blocked USB devices are each kept in LocalSettings as one
 * colon-separated string, which static helpers search and append to.
 */
global using llrlt = Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.GUI;

/// <summary>Settings page.</summary>
[UI3Page("Settings")]
internal class Settings : Page
{
    #region Static declarations

    /// <summary>Name of this page.</summary>
    private const string PageId = "Settings";

    /// <summary>Page commands.</summary>
    [UI3PageEnum(Page = "Settings")]
    public enum Commands
    {
        /// <summary>
        /// Members take implicit values 0 to 16 in declaration order, so inserting a member shifts
        /// the value of every member after it.
        /// </summary>
        None,
        ClearSkippedBlockedUsbDevices,
        ResetAllSettings,
        ExportCameraInformationFile,
        EnterLoggingTag,
        EnterDeveloperKey,
        ClearLargeDataCache,
        AddSkippedBlockedUsbDevice,
        RevealConfigDir,
        ReloadUI,
        ResetOSPermissions,
        ResetProgramSettings,
        OpenOSSettings,
        OpenStoreListing,
        OpenStoreReviewPage,
        ChooseReportLogo,
        ClearReportLogo,
    }

    /// <summary>Additional command identifiers.</summary>
    public enum SpecialCommands
    {
        /// <summary>
        /// Values start at 100, above the 0 to 16 range of Commands, so numbers from the two enums
        /// never coincide.
        /// </summary>
        SetDarkMode = 100,
        ToggleIsoLock = 200,
        ToggleApertureLock = 201,
        AddSkippedUSBBlocked = 900,
        RemoveSkippedUSBBlocked = 999,
    }

    /// <summary>Page settings.</summary>
    [UI3PageEnum(Page = "Settings")]
    public enum Setting
    {
        /// <summary>
        /// Members up to IsoLockValue are numbered implicitly from 0 to 38, and the explicit values
        /// below continue that run at 39. Adding an implicit member would move IsoLockValue onto
        /// 39, the value of AdditionalDataCacheSize. Removing one would shift every later implicit
        /// value down and leave 38 unused.
        /// </summary>
        CommandResult,
        TimelapseAutomaticResumeOnScreenActivation,
        CaptureShowSensorZoom,
        ManuallyIncreaseIso,
        WarnOnBlockedUsbDevice,
        HasDismissedValidCalibrationWarning,
        AdditionalDataCacheMaximum,
        BufferMaximum,
        GaugeMinimumContrast,
        HasDismissedCalibrationWizardInfraredWarning,
        CalibrationWizardSimilarZones,
        FocusPeakingAutoThreshold,
        HistogramShowMedian,
        HistogramShowMode,
        ExtendedCameraControl,
        PreviewLimitIso,
        BufferWaitTime,
        IsoValues,
        ColourTemperatureValues,
        CurrentIso,
        FocusPeakingThreshold,
        GaugeMaximumContrast,
        ApertureLockValue,
        USBDeviceUpdateToObject,
        Option24,
        Option25,
        Option26,
        HistogramShowStDev,
        BufferContinuousMode,
        Option29,
        Option30,
        Option31,
        DeveloperMode,
        DeveloperKey,
        LoggingEnabled,
        LoggingTag,
        Option36,
        Option37,
        IsoLockValue,
        /// <summary>
        /// From here on, each member has an explicit value, so these numbers stay fixed when
        /// implicit members above are added or removed.
        /// </summary>
        [Description("Size of additional data cache")]
        AdditionalDataCacheSize        = 39,
        [Description("Size of ADS data cache")]
        LargeDataCacheSize             = 40,
        [Description("Play a sound before taking an active measurement")]
        PlaySoundForActiveMeasurements = 41,
        [Description("UI scale - 1.0 is 100%, 1.5 is 150%, 0.75 is 75% etc.")]
        UIScale                        = 42,
        [Description("The maximum amount of concurrent processes to use, -1 for default")]
        MaxConcurrency                 = 43,
        [Description("System processor count")]
        SystemProcessorCount           = 44,
        IsSkippedBlockedUsbDevice      = 45,
        SkippedBlockedUsbDevices       = 46,
        Option47                       = 47,
        Option48                       = 48,
        Option49                       = 49,
        Option50                       = 50,
        Option51                       = 51,
        Option52                       = 52,
        Option53                       = 53,
        [Description("Days after which a camera+lens pair's calibration is considered stale (shown in Kit Status on the home page)")]
        KitStalenessThresholdDays      = 54,
        [Description("Number of months covered by the Kit Status calibration timeline on the home page")]
        KitTimelineMonths              = 55,
        [Description("Whether the Maintenance Watch card is computed and shown on Kit Status")]
        MaintenanceWatchEnabled        = 56,
        [Description("Composite-score threshold (0-100) at which a Maintenance Watch entry turns amber")]
        MaintenanceScoreWarningThreshold = 57,
        [Description("Composite-score threshold (0-100) at which a Maintenance Watch entry turns red")]
        MaintenanceScoreCriticalThreshold = 58,
        IsoLock                        = 59,
        IsDarkMode                     = 60,
        HistogramShowMean              = 61,
        IsStoreAvailable               = 62,
        DiscoveryEnabled               = 63,
        RemoteServerEnabled            = 64,
        RemoteServerAddress            = 65,
        ReportLogo                     = 66,
        VariableNameTest               = 67,
        DebuggingWindowOpen            = 68,
        Option69                       = 69,
    }


    /// <summary>This page's logger.</summary>
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>Default command mappings.</summary>
    private static readonly CommandMapping[] DefaultCommandMapping = new CommandMapping[]
    {
        ActionCommandMapping<Settings>.Create( Commands.ClearSkippedBlockedUsbDevices, p => p.OnClearSkippedBlockedUsbDevices ),
        ActionCommandMapping<Settings>.Create( Commands.ResetAllSettings, p => p.OnResetAllSettings ),
        ParamCommandMapping<Settings, ushort>.Create( Commands.AddSkippedBlockedUsbDevice, p => AddSkippedBlockedUsbDevice, ParameterConverters.ToUShort ),
        ActionCommandMapping<Settings>.Create( Commands.RevealConfigDir, p => p.OnRevealConfigDir ),
        ActionCommandMapping<Settings>.Create( Commands.ReloadUI, p => p.OnReloadUI ),
        ActionCommandMapping<Settings>.Create( Commands.ResetOSPermissions, p => p.OnResetOSPermissions ),
        ActionCommandMapping<Settings>.Create( Commands.ResetProgramSettings, p => p.OnResetProgramSettings ),
        ActionCommandMapping<Settings>.Create( Commands.OpenOSSettings, p => p.OnOpenOSSettings ),
        ActionCommandMapping<Settings>.Create( Commands.OpenStoreListing, p => p.OnOpenStoreListing ),
        ActionCommandMapping<Settings>.Create( Commands.OpenStoreReviewPage, p => p.OnOpenStoreReviewPage ),
    };

    /// <summary>Default setting mappings.</summary>
    private static readonly SettingMapping[] DefaultSettingMappings = new SettingMapping[]
    {
        CreateMapping<bool>( Setting.TimelapseAutomaticResumeOnScreenActivation
                           , GetTimelapseAutomaticResumeOnScreenActivation
                           , SetTimelapseAutomaticResumeOnScreenActivation
                           ),
        CreateMapping<bool>( Setting.CaptureShowSensorZoom
                           , GetCaptureShowSensorZoom
                           , SetCaptureShowSensorZoom
                           ),
        CreateMapping<bool>( Setting.ManuallyIncreaseIso
                           , GetManuallyIncreaseIso
                           , SetManuallyIncreaseIso
                           ),
        CreateMapping<bool>( Setting.IsoLock
                           , GetIsoLock
                           , SetIsoLock
                           ),
        CreateMapping<bool>( Setting.WarnOnBlockedUsbDevice
                           , GetWarnOnBlockedUsbDevice
                           , SetWarnOnBlockedUsbDevice
                           ),
        CreateMapping<bool>( Setting.HasDismissedValidCalibrationWarning
                           , GetHasDismissedValidCalibrationWarning
                           , SetHasDismissedValidCalibrationWarning
                           ),
        CreateMapping<int>( Setting.AdditionalDataCacheMaximum
                          , GetAdditionalDataCacheMaximum
                          , SetAdditionalDataCacheMaximum
                          ),
        CreateMapping<double>( Setting.GaugeMinimumContrast
                             , GetGaugeMinimumContrast
                             , SetGaugeMinimumContrast
                             ),
        CreateMapping<int>( Setting.BufferMaximum
                          , GetBufferMaximum
                          , SetBufferMaximum
                          ),
        CreateMapping<bool>( Setting.HasDismissedCalibrationWizardInfraredWarning
                           , GetHasDismissedCalibrationWizardInfraredWarning
                           , SetHasDismissedCalibrationWizardInfraredWarning
                           ),
        CreateMapping<bool>( Setting.CalibrationWizardSimilarZones
                           , GetCalibrationWizardSimilarZones
                           , SetCalibrationWizardSimilarZones
                           ),
        CreateMapping<bool>( Setting.FocusPeakingAutoThreshold
                           , GetFocusPeakingAutoThreshold
                           , SetFocusPeakingAutoThreshold
                           ),
        CreateMapping<bool>( Setting.HistogramShowMedian
                           , GetHistogramShowMedian
                           , SetHistogramShowMedian
                           ),
        CreateMapping<bool>( Setting.HistogramShowMode
                           , GetHistogramShowMode
                           , SetHistogramShowMode
                           ),
        CreateMapping<bool>( Setting.HistogramShowStDev
                           , GetHistogramShowStDev
                           , SetHistogramShowStDev
                           ),
        CreateMapping<bool>( Setting.BufferContinuousMode
                           , GetBufferContinuousMode
                           , SetBufferContinuousMode
                           ),
        CreateMapping<bool>( Setting.Option29
                           , GetOption29
                           , SetOption29
                           ),
        CreateMapping<bool>( Setting.Option30
                           , GetOption30
                           , SetOption30
                           ),
        CreateMapping<bool>( Setting.Option31
                           , GetOption31
                           , SetOption31
                           ),
        ValueSettingMapping<Settings, bool>.Create( Setting.DeveloperMode, p => GetDeveloperMode, p => p.SetDeveloperMode, null ),
        CreateMapping<string>( Setting.DeveloperKey
                             , GetDeveloperKey
                             , SetDeveloperKey
                             ),
        ValueSettingMapping<Settings, bool>.Create( Setting.LoggingEnabled, p => GetLoggingEnabled, p => p.SetLoggingEnabled, null ),
        CreateMapping<string>( Setting.LoggingTag
                             , GetLoggingTag
                             , SetLoggingTag
                             ),
        CreateMapping<bool>( Setting.Option36
                           , GetOption36
                           , SetOption36
                           ),
        CreateMapping<bool>( Setting.Option37
                           , GetOption37
                           , SetOption37
                           ),
        CreateMapping<string>( Setting.IsoLockValue
                             , GetIsoLockValue
                             , SetIsoLockValue
                             ),
        CreateMapping<int>( Setting.Option52
                          , GetOption52
                          , SetOption52
                          ),
        CreateMapping<int>( Setting.Option53
                          , GetOption53
                          , SetOption53
                          ),
        CreateMapping<int>( Setting.KitStalenessThresholdDays
                          , GetKitStalenessThresholdDays
                          , SetKitStalenessThresholdDays
                          ),
        CreateMapping<int>( Setting.KitTimelineMonths
                          , GetKitTimelineMonths
                          , SetKitTimelineMonths
                          ),
        CreateMapping<bool>( Setting.MaintenanceWatchEnabled
                           , GetMaintenanceWatchEnabled
                           , SetMaintenanceWatchEnabled
                           ),
        CreateMapping<int>( Setting.MaintenanceScoreWarningThreshold
                          , GetMaintenanceScoreWarningThreshold
                          , SetMaintenanceScoreWarningThreshold
                          ),
        CreateMapping<int>( Setting.MaintenanceScoreCriticalThreshold
                          , GetMaintenanceScoreCriticalThreshold
                          , SetMaintenanceScoreCriticalThreshold
                          ),
        CreateMapping<bool>( Setting.IsDarkMode
                           , GetIsDarkMode
                           , SetIsDarkMode
                           ),
        CreateMapping<bool>( Setting.HistogramShowMean
                           , GetHistogramShowMean
                           , SetHistogramShowMean
                           ),
        CreateMapping<double>( Setting.GaugeMaximumContrast
                             , GetGaugeMaximumContrast
                             , SetGaugeMaximumContrast
                             ),
        CreateMapping<int>( Setting.BufferWaitTime
                          , GetBufferWaitTime
                          , SetBufferWaitTime
                          ),
        ValueSettingMapping<Settings, bool>.Create( Setting.ExtendedCameraControl, p => GetExtendedCameraControl, p => p.SetExtendedCameraControl, null ),
        CreateMapping<bool>( Setting.PreviewLimitIso
                           , GetPreviewLimitIso
                           , SetPreviewLimitIso
                           ),
        CreateMapping<int>( Setting.FocusPeakingThreshold
                          , GetFocusPeakingThreshold
                          , SetFocusPeakingThreshold
                          ),
        CreateMapping<int>( Setting.ApertureLockValue
                          , GetApertureLockValue
                          , SetApertureLockValue
                          ),
        CreateMapping<bool>( Setting.USBDeviceUpdateToObject
                           , GetUSBDeviceUpdateToObject
                           , SetUSBDeviceUpdateToObject
                           ),
        CreateMapping<bool>( Setting.Option24
                           , GetOption24
                           , SetOption24
                           ),
        CreateMapping<bool>( Setting.Option25
                           , GetOption25
                           , SetOption25
                           ),
        CreateMapping<bool>( Setting.Option26
                           , GetOption26
                           , SetOption26
                           ),
        ValueSettingMapping<Settings, int[]>.Create( Setting.ColourTemperatureValues, p => p.GetColourTemperatureValues, null, null ),
        ValueSettingMapping<Settings, int?>.Create( Setting.CurrentIso, p => p.GetCurrentIso, null, null ),
        CreateMapping<bool>( Setting.PlaySoundForActiveMeasurements
                           , GetPlaySoundForActiveMeasurements
                           , SetPlaySoundForActiveMeasurements
                           ),
        CreateMapping<bool>( Setting.Option47
                           , GetOption47
                           , SetOption47
                           ),
        ValueSettingMapping<Settings, double>.Create( Setting.UIScale, p => GetUIScale, p => p.SetUIScale, null ),
        CreateMapping<int>( Setting.MaxConcurrency
                          , GetMaxConcurrency
                          , SetMaxConcurrency
                          ),
        ValueSettingMapping<Settings, int>.Create( Setting.SystemProcessorCount, p => p.GetSystemProcessorCount, null, new HashSet<MappingOptions>() { MappingOptions.Uncached } ),
        IndexedSettingMapping<Settings, bool>.Create( Setting.IsSkippedBlockedUsbDevice, p => p.GetIsSkippedBlockedUsbDevice, null, new HashSet<MappingOptions>() { MappingOptions.Uncached } ),
        ValueSettingMapping<Settings, int[]>.Create( Setting.SkippedBlockedUsbDevices, p => p.GetSkippedBlockedUsbDevices, null, new HashSet<MappingOptions>() { MappingOptions.Uncached } ),
        CreateMapping<bool>( Setting.Option48
                           , GetOption48
                           , SetOption48
                           ),
        CreateMapping<int>( Setting.Option49
                          , GetOption49
                          , SetOption49
                          ),
        CreateMapping<bool>( Setting.Option50
                           , GetOption50
                           , SetOption50
                           ),
        CreateMapping<bool>( Setting.Option51
                           , GetOption51
                           , SetOption51
                           ),
        ValueSettingMapping<Settings, bool>.Create( Setting.IsStoreAvailable, p => p.GetIsStoreAvailable, null, null ),
        ValueSettingMapping<Settings, bool>.Create( Setting.DiscoveryEnabled, p => GetDiscoveryEnabled, p => p.SetDiscoveryEnabled, null ),
        ValueSettingMapping<Settings, bool>.Create( Setting.RemoteServerEnabled, p => GetRemoteServerEnabled, p => p.SetRemoteServerEnabled, null ),
        ValueSettingMapping<Settings, string>.Create( Setting.RemoteServerAddress, p => GetRemoteServerAddress, p => p.SetRemoteServerAddress, null ),
        CreateMapping<bool>( Setting.DebuggingWindowOpen
                           , GetDebuggingWindowOpen
                           , SetDebuggingWindowOpen
                           ),
        CreateMapping<int>( Setting.Option69
                          , GetOption69
                          , SetOption69
                          ),
    };

    /// <summary>Command mappings of this page.</summary>
    private static CommandMapping[] CommandMappings => DefaultCommandMapping;

    /// <summary>Setting mappings of this page.</summary>
    private static SettingMapping[] SettingMappings => DefaultSettingMappings;
    #endregion Static declarations


    #region Non-static declarations

    /// <summary>Create a new page instance.</summary>
    public Settings() : base( SettingMappings, CommandMappings )
    {
        // The same static arrays passed to the base constructor are registered here. Most setting
        // entries come from CreateMapping with static accessors. Entries whose setter must run on
        // the page instance use ValueSettingMapping directly with p => p.SetX: developer mode,
        // logging, extended camera control, UI scale, discovery and the two remote server
        // settings. Read-only entries pass null as their setter.
        RegisterSettingMappings<Setting>( SettingMappings );
        // Most commands map to parameterless instance handlers. AddSkippedBlockedUsbDevice maps to
        // the static method instead, with its argument converted by ParameterConverters.ToUShort,
        // and that lambda ignores the page instance.
        RegisterCommandMappings<Commands>( CommandMappings );
    }

    /// <summary>Handle OpenStoreListing.</summary>
    private void OnOpenStoreListing()
    {
        // The null-conditional call does nothing when the platform has no store utilities, which
        // is the same condition under which GetIsStoreAvailable returns false.
        PlatformUtilities.Instance.StoreUtils?.OpenStoreListing();
    }

    /// <summary>Handle OpenStoreReviewPage.</summary>
    private void OnOpenStoreReviewPage()
    {
        // Same null check as OnOpenStoreListing, so nothing happens without store utilities.
        PlatformUtilities.Instance.StoreUtils?.OpenStoreReviewPage();
    }

    /// <summary>Handle OpenOSSettings.</summary>
    private void OnOpenOSSettings()
    {
        // The work runs on a thread-pool task, so the command returns at once and the platform
        // call does not block the caller.
        Task.Run( () =>
        {
            logger.Info( "Triggering open of OS Settings" );
            PlatformUtilities.Instance.OpenOSSettings();
        } );
    }

    /// <summary>Handle ResetOSPermissions.</summary>
    private void OnResetOSPermissions()
    {
        Task.Run( () =>
        {
            // The bool from ResetAppPermissions selects the message, and the early return keeps
            // the error message from following the success one.
            if( PlatformUtilities.Instance.ResetAppPermissions() )
            {
                rrrr.lrrt.lrtr.WriteInfoMsg( UIMsgStrings.ResetOSPermissionsResult_success );
                return;
            }
            rrrr.lrrt.lrtr.WriteErrorMsg( UIMsgStrings.ResetOSPermissionsResult_failed );
        } );
    }

    /// <summary>Handle ReloadUI.</summary>
    private void OnReloadUI()
    {
        // Passes null. SetUIScale makes the same call after a short delay.
        rrrr.lrrt.rl( null );
    }

    /// <summary>Handle RevealConfigDir.</summary>
    private void OnRevealConfigDir()
    {
        string configDir = PlatformUtilities.Instance.ConfigDirectory;

        // A missing directory is created first, so the reveal call below has a folder to show.
        if(!Directory.Exists(configDir))
        {
            logger.Info( "Config directory doesn't exist - creating at "+configDir );

            try
            {
                // CreateDirectory also creates any missing parent directories of the path.
                Directory.CreateDirectory( configDir );
            }
            catch(Exception)
            {
                // The failure is only logged, and execution continues to the reveal call below.
                logger.Error( "Failed to create config dir at "+configDir );
            }
        }

        logger.Info( "Revealing config dir" );
        PlatformUtilities.Instance.RevealConfigDirectory();
    }

    /// <summary>Whether the notice with this id was closed before (its "seen" flag).</summary>
    public static bool rr( int id ) => LocalSettings.Instance.SeenNotices.Split(':').Contains( id.ToString() );

    /// <summary>Set the "seen" flag of the notice with this id.</summary>
    public static void rl( int id )
    {
        // rr splits SeenNotices on ':' and compares whole tokens with the id's decimal text, so id
        // 1 does not match a stored 12. Starting from an empty string, rl(5) and then rl(7) give
        // ":5:7". A second rl(5) changes nothing, so each id appears at most once.
        if( !rr( id ) )
            LocalSettings.Instance.SeenNotices += ":" + id;
    }

    /// <summary>Add a USB device ID to the list of skipped blocked devices.</summary>
    public static void AddSkippedBlockedUsbDevice( ushort deviceId )
    {
        // The list is one string of colon-separated four-digit hexadecimal ids.
        string curVal = LocalSettings.Instance.SkippedBlockedUsbDevices;
        // X4 gives uppercase hexadecimal padded to four digits, so 255 becomes "00FF" and 1193
        // becomes "04A9". IsSkippedBlockedUsbDevice formats ids the same way, and entries must
        // match this form exactly.
        string Hex = deviceId.ToString("X4");

        // RemoveEmptyEntries drops the empty token before the leading ':'. The Contains test keeps
        // an id from being added twice.
        if(!String.IsNullOrEmpty(curVal) && curVal.Split(new char[]{':'}, StringSplitOptions.RemoveEmptyEntries).Contains(Hex))
            return;

        // string.Concat treats a null value as empty, so the first id yields ":00FF" whether the
        // list was null or empty.
        curVal = string.Concat( curVal, ":", Hex );
        LocalSettings.Instance.SkippedBlockedUsbDevices = curVal;
        // The change is persisted by an explicit Save call right after the assignment.
        LocalSettings.Instance.Save();
    }

    /// <summary>Whether a USB device ID is in the list of skipped blocked devices.</summary>
    public static bool IsSkippedBlockedUsbDevice( ushort deviceId )
    {
        string curVal = LocalSettings.Instance.SkippedBlockedUsbDevices;
        string Hex = deviceId.ToString("X4");

        // The match is a case-sensitive string comparison on the X4 form. A null or empty list
        // returns false without splitting.
        if(!String.IsNullOrEmpty(curVal) && curVal.Split(new char[]{':'}, StringSplitOptions.RemoveEmptyEntries).Contains(Hex))
            return true;

        return false;
    }

    /// <summary>
    /// Getter for the indexed mapping, where the index supplied by the mapping is taken as the
    /// device id.
    /// </summary>
    private bool GetIsSkippedBlockedUsbDevice( int deviceId )
    {
        // In an unchecked context the cast keeps only the low 16 bits, so 65541 is looked up as 5.
        return IsSkippedBlockedUsbDevice( (ushort)deviceId );
    }

    /// <summary>
    /// Turns the stored list back into numbers, so ":04A9:00FF" gives [1193, 255].
    /// </summary>
    private int[] GetSkippedBlockedUsbDevices()
    {
        string curVal = LocalSettings.Instance.SkippedBlockedUsbDevices;
        // A null setting returns null rather than an empty array. An empty string goes on to
        // return an empty array.
        if( curVal == null )
            return null;

        // Splitting with RemoveEmptyEntries drops the empty token that the leading ':' written by
        // AddSkippedBlockedUsbDevice produces.
        string[] entries = curVal.Split(new char[]{':'}, StringSplitOptions.RemoveEmptyEntries);
        List<int> ids = new List<int>();
        foreach( string entry in entries )
        {
            int id;
            // HexNumber parses digits without a "0x" prefix, which is the form X4 writes. A token
            // that does not parse is skipped rather than failing the whole list.
            if( int.TryParse( entry, System.Globalization.NumberStyles.HexNumber, null, out id ) )
                ids.Add( id );
        }
        return ids.ToArray();
    }

    /// <summary>Handle ClearSkippedBlockedUsbDevices.</summary>
    private void OnClearSkippedBlockedUsbDevices()
    {
        // Besides emptying the list, the handler sets WarnOnBlockedUsbDevice back to true, then
        // reports the result through an info message. All of this runs on a thread-pool task.
        Task.Run( () =>
        {
            LocalSettings.Instance.SkippedBlockedUsbDevices = "";
            LocalSettings.Instance.WarnOnBlockedUsbDevice = true;
            rrrr.lrrt.lrtr.WriteInfoMsg( UIMsgStrings.SkippedBlockedUsbDevicesCleared );
        } );
    }

    /// <summary>Handle ResetProgramSettings.</summary>
    private void OnResetProgramSettings()
    {
        Task.Run( () =>
        {
            // Only an explicit No cancels, so any other dialog result lets the reset go ahead. The
            // dialog runs inside Task.Run, away from the thread that invoked the command.
            if( rrrr.lrrt.lrtr.FireMsgBox( UIMsgStrings.ResetProgramSettings_Msg, UIMsgStrings.ResetProgramSettings_Title, GUIDefs.MsgBoxButtons.YesNo, GUIDefs.MsgBoxIcon.Warning ) == GUIDefs.DialogResult.No)
                return;

            // Local settings are committed before the platform reset and restart.
            LocalSettings.Instance.Save();
            PlatformUtilities.Instance.ResetProgramSettings();
            // The completion message uses ResetProgramSettingsTitle, and OnResetAllSettings shows
            // its own completion message under the same title.
            rrrr.lrrt.rtlt( UIMsgStrings.ResetProgramSettings_Done, Strings.ResetProgramSettingsTitle );
            // tttr is called last, after the platform reset and the completion message.
            rrrr.lrrt.tttr();
        } );
    }

    /// <summary>Handle ResetAllSettings.</summary>
    private void OnResetAllSettings()
    {
        Task.Run( () =>
        {
            // Unlike OnResetProgramSettings, this goes ahead only when the result's l member
            // equals ButtonMeanings.Yes, so every other answer cancels.
            if( rrrr.lrrt.rrtl( Strings.ResetAllSettings_Msg,
                                              Strings.ResetAllSettings_Title,
                                              ltrt.t,
                                              rttr.YesNo,
                                              false
                                            ).l != ButtonMeanings.Yes )
                return;

            bool DoNotSaveWrongPaths = false;

            // Settings go back to defaults before the application restarts. The restarted
            // process then starts from defaults only.
            LocalSettings.Instance.ResetToDefaults(DoNotSaveWrongPaths);
            // After the local defaults are restored, the same platform reset, message and tttr
            // sequence as in OnResetProgramSettings follows.
            PlatformUtilities.Instance.ResetProgramSettings();
            rrrr.lrrt.rtlt( UIMsgStrings.ResetAllSettings_Done, Strings.ResetProgramSettingsTitle );
            rrrr.lrrt.tttr();
        } );
    }

    /// <summary>Set whether logging is enabled.</summary>
    private bool SetLoggingEnabled( bool enabled )
    {
        logger.Info( $"Set logging enabled to {enabled}" );
        // Setting the value it already has is a no-op that returns the value, writes nothing and
        // starts no task.
        if( LocalSettings.Instance.rtlr == enabled )
        {
            logger.Info( "Ignoring log state change as it's not a change" );
            return enabled;
        }

        // The flag is stored before the task starts, so GetLoggingEnabled already returns the new
        // value while the message and the logging switch are still pending.
        LocalSettings.Instance.rtlr = enabled;
        // ApplyLoggingState runs on the thread pool, so its message box does not delay this
        // setter's return.
        Task.Run( () => ApplyLoggingState( enabled ) );
        return enabled;
    }

    /// <summary>Start or stop logging and tell the user.</summary>
    private static void ApplyLoggingState( bool enabled )
    {
        // The enable branch does not check AppUtilities.l_, and only the disable branch below
        // does.
        if( enabled )
        {
            logger.Info( "Enabling logging..." );
            rrrr.lrrt.rrtl( Strings.LoggingEnabled_Msg, Strings.Logging_Title, ltrt.ll, rttr.OkOnly, false );
            AppUtilities.ll( null );
            // SysInfoUpdated is raised after the logging state has been switched, in both
            // branches.
            rrrr.lrrt.r( EventTypes.SysInfoUpdated, null );
            return;
        }

        // Disabling acts only when AppUtilities.l_ is true. Otherwise execution falls through to
        // the error log below and nothing else changes.
        if( AppUtilities.l_ )
        {
            logger.Info( "Disabling logging..." );
            rrrr.lrrt.rrtl( Strings.LoggingDisabled_Msg, Strings.Logging_Title, ltrt.ll, rttr.OkOnly, false );
            AppUtilities.lr();
            rrrr.lrrt.r( EventTypes.SysInfoUpdated, null );
            return;
        }

        logger.Error( "Request to disable logging, but apparently it's not logging" );
    }

    /// <summary>Set whether developer mode is enabled.</summary>
    private bool SetDeveloperMode( bool value )
    {
        // An unchanged value returns at once, so setting the same value again shows no message.
        if( LocalSettings.Instance.DeveloperMode == value )
            return value;

        LocalSettings.Instance.DeveloperMode = value;
        Task.Run( () =>
        {
            // The flag is read again inside the task, so if developer mode is switched off before
            // the task runs, no message appears. Switching it off never shows one.
            if( LocalSettings.Instance.DeveloperMode )
                rrrr.lrrt.rrtl( Strings.DeveloperModeEnabled_Msg, Strings.DeveloperMode_Title, ltrt.ll, rttr.OkOnly, false );
        } );
        return value;
    }

    /// <summary>Set the address the remote server binds to.</summary>
    private string SetRemoteServerAddress( string value )
    {
        // IPAddress.TryParse accepts both IPv4 and IPv6 text, so either kind of address is stored.
        IPAddress address;
        // Only a parseable IP address or an empty value is stored. Any other text leaves the
        // stored address as it was, and the previously stored address is returned.
        if( IPAddress.TryParse( value, out address ) || string.IsNullOrEmpty( value ) )
            LocalSettings.Instance.tlr = value;
        // The value is read back from LocalSettings rather than echoed, so the caller gets what is
        // actually stored.
        return LocalSettings.Instance.tlr;
    }

    /// <summary>Set whether discovery is enabled (no discovery service in this version reads it).</summary>
    private bool SetDiscoveryEnabled( bool value )
    {
        LocalSettings.Instance.DiscoveryEnabled = value;
        // The event is raised on every call, even when the stored value did not change.
        rrrr.lrrt.r( EventTypes.SysInfoUpdated, null );
        return value;
    }

    /// <summary>Set whether the remote server is enabled (no remote server in this version reads it).</summary>
    private bool SetRemoteServerEnabled( bool value )
    {
        LocalSettings.Instance.RemoteServerEnabled = value;
        // As in SetDiscoveryEnabled, SysInfoUpdated is raised on every call, changed or not.
        rrrr.lrrt.r( EventTypes.SysInfoUpdated, null );
        return value;
    }

    /// <summary>
    /// Read-only setting behind the IsStoreAvailable mapping.
    /// </summary>
    private bool GetIsStoreAvailable()
    {
        // True exactly when store utilities exist, the same condition under which the two store
        // command handlers do anything.
        return PlatformUtilities.Instance.StoreUtils != null;
    }

    /// <summary>Set extended camera control, asking the user when it is switched on.</summary>
    private bool SetExtendedCameraControl( bool value )
    {
        // The change is worked out before the write. This way SysInfoUpdated fires, and the
        // confirmation runs, only on a real change.
        bool changed = LocalSettings.Instance.ExtendedCameraControl != value;
        LocalSettings.Instance.ExtendedCameraControl = value;

        if( changed )
            rrrr.lrrt.r( EventTypes.SysInfoUpdated, null );

        // & on two bools evaluates both sides and gives the same result as &&. The prompt runs
        // only for a false-to-true change, and switching the option off never asks.
        if( changed & value )
        {
            Task.Run( () =>
            {
                // Any answer other than Yes turns the option back off.
                if( rrrr.lrrt.rrtl( Strings.ExtendedCameraControlConfirm_Msg,
                                                  Strings.ExtendedCameraControlConfirm_Title,
                                                  ltrt.lr,
                                                  rttr.YesNo,
                                                  false
                                                ).l != ButtonMeanings.Yes )
                {
                    // The revert runs on the task, possibly after this setter has already returned
                    // true. Both events are therefore raised again to announce the reverted value.
                    LocalSettings.Instance.ExtendedCameraControl = false;
                    rrrr.lrrt.r( EventTypes.SysInfoUpdated, null );
                    rrrr.lrrt.r( EventTypes.SettingsUpdated, null );
                }
            } );
        }

        // Read back from LocalSettings. A revert by the prompt happens on the task and can come
        // after this return.
        return LocalSettings.Instance.ExtendedCameraControl;
    }

    /// <summary>
    /// Builds a new array on each call: 0 first, then 2800 to 10000 in steps of 100. That is 73
    /// values after the 0, 74 entries in all.
    /// </summary>
    private int[] GetColourTemperatureValues()
    {
        List<int> values = new List<int>();
        values.Add( 0 );
        // The loop includes 10000 because the test is <=. With < the list would end at 9900.
        for( int kelvin = 2800; kelvin <= 10000; kelvin += 100 )
            values.Add( kelvin );
        return values.ToArray();
    }

    /// <summary>
    /// Read-only setting, mapped with a null setter.
    /// </summary>
    private int? GetCurrentIso()
    {
        // Returns null when rrrr.lrrt.lrrr is null, which the int? return type allows.
        return rrrr.lrrt.lrrr?.trtl;
    }

    /// <summary>
    /// Read-only setting, flagged Uncached in its mapping.
    /// </summary>
    private int GetSystemProcessorCount()
    {
        // Environment.ProcessorCount gives the number of logical processors visible to the process
        // and is read on each call.
        return Environment.ProcessorCount;
    }

    /// <summary>
    /// Stores the new scale at once and returns it. A background task later makes the same
    /// rrrr.lrrt.rl(null) call as OnReloadUI.
    /// </summary>
    private double SetUIScale( double value )
    {
        LocalSettings.Instance.lllrl = value;
        Task.Run( () =>
        {
            // The 250 ms wait blocks only the pool thread, and the setter has returned by then.
            Task.Delay( 250 ).Wait();
            rrrr.lrrt.rl( null );
        } );
        return value;
    }

    #endregion Non-static declarations


    #region Setting Getters/Setters

    /// <summary>
    /// Adapts static accessors to the page mapping type. Both lambdas ignore the page instance p,
    /// return the delegates passed in, and the mapping gets no options.
    /// </summary>
    static SettingMapping CreateMapping<T>( Setting SettingId, Func<T> Getter, Func<T,T> Setter )
    {
        return ValueSettingMapping<Settings, T>.Create( SettingId, p => Getter, p => Setter, null );
    }

    /// <summary>
    /// Each expression-bodied setter in this region returns the value of its assignment, which is
    /// the argument passed in and not a fresh read of the property.
    /// </summary>
    static bool GetTimelapseAutomaticResumeOnScreenActivation() => LocalSettings.Instance.TimelapseAutomaticResumeOnScreenActivation;
    static bool SetTimelapseAutomaticResumeOnScreenActivation(bool value) => LocalSettings.Instance.TimelapseAutomaticResumeOnScreenActivation = value;

    static bool GetCaptureShowSensorZoom() => LocalSettings.Instance.CaptureShowSensorZoom;
    static bool SetCaptureShowSensorZoom(bool value) => LocalSettings.Instance.CaptureShowSensorZoom = value;

    static bool GetManuallyIncreaseIso() => LocalSettings.Instance.ManuallyIncreaseIso;
    static bool SetManuallyIncreaseIso(bool value) => LocalSettings.Instance.ManuallyIncreaseIso = value;

    static bool GetIsoLock() => LocalSettings.Instance.IsoLock;
    static bool SetIsoLock(bool value) => LocalSettings.Instance.IsoLock = value;

    static bool GetWarnOnBlockedUsbDevice() => LocalSettings.Instance.WarnOnBlockedUsbDevice;
    static bool SetWarnOnBlockedUsbDevice(bool value) => LocalSettings.Instance.WarnOnBlockedUsbDevice = value;

    static bool GetHasDismissedValidCalibrationWarning() => LocalSettings.Instance.HasDismissedValidCalibrationWarning;
    static bool SetHasDismissedValidCalibrationWarning(bool value) => LocalSettings.Instance.HasDismissedValidCalibrationWarning = value;

    static int GetAdditionalDataCacheMaximum() => LocalSettings.Instance.AdditionalDataCacheMaximum;
    /// <summary>
    /// The block body behaves like the one-line setters: it assigns the value and returns it.
    /// </summary>
    static int SetAdditionalDataCacheMaximum(int value)
    {
        return LocalSettings.Instance.AdditionalDataCacheMaximum = value;
    }

    static double GetGaugeMinimumContrast() => LocalSettings.Instance.GaugeMinimumContrast;
    static double SetGaugeMinimumContrast(double value) => LocalSettings.Instance.GaugeMinimumContrast = value;

    static int GetBufferMaximum() => LocalSettings.Instance.BufferMaximum;
    static int SetBufferMaximum(int value) => LocalSettings.Instance.BufferMaximum = value;

    static bool GetHasDismissedCalibrationWizardInfraredWarning() => LocalSettings.Instance.HasDismissedCalibrationWizardInfraredWarning;
    static bool SetHasDismissedCalibrationWizardInfraredWarning(bool value) => LocalSettings.Instance.HasDismissedCalibrationWizardInfraredWarning = value;

    static bool GetCalibrationWizardSimilarZones() => LocalSettings.Instance.CalibrationWizardSimilarZones;
    static bool SetCalibrationWizardSimilarZones(bool value) => LocalSettings.Instance.CalibrationWizardSimilarZones = value;

    static bool GetFocusPeakingAutoThreshold() => LocalSettings.Instance.FocusPeakingAutoThreshold;
    static bool SetFocusPeakingAutoThreshold(bool value) => LocalSettings.Instance.FocusPeakingAutoThreshold = value;

    static bool GetHistogramShowMedian() => LocalSettings.Instance.HistogramShowMedian;
    static bool SetHistogramShowMedian(bool value) => LocalSettings.Instance.HistogramShowMedian = value;

    static bool GetHistogramShowMode() => LocalSettings.Instance.HistogramShowMode;
    static bool SetHistogramShowMode(bool value) => LocalSettings.Instance.HistogramShowMode = value;

    static bool GetHistogramShowStDev() => LocalSettings.Instance.HistogramShowStDev;
    static bool SetHistogramShowStDev(bool value) => LocalSettings.Instance.HistogramShowStDev = value;

    static bool GetBufferContinuousMode() => LocalSettings.Instance.BufferContinuousMode;
    static bool SetBufferContinuousMode(bool value) => LocalSettings.Instance.BufferContinuousMode = value;

    static bool GetOption29() => LocalSettings.Instance.Option29;
    static bool SetOption29(bool value) => LocalSettings.Instance.Option29 = value;

    static bool GetOption30() => LocalSettings.Instance.Option30;
    static bool SetOption30(bool value) => LocalSettings.Instance.Option30 = value;

    static bool GetOption31() => LocalSettings.Instance.Option31;
    static bool SetOption31(bool value) => LocalSettings.Instance.Option31 = value;

    /// <summary>
    /// There is no static setter here. The mapping pairs this getter with the instance method
    /// SetDeveloperMode.
    /// </summary>
    static bool GetDeveloperMode() => LocalSettings.Instance.DeveloperMode;

    static string GetDeveloperKey() => LocalSettings.Instance.DeveloperKey;
    static string SetDeveloperKey(string value) => LocalSettings.Instance.DeveloperKey = value;

    /// <summary>
    /// Paired with SetLoggingEnabled, which skips the write when the new value equals what this
    /// returns.
    /// </summary>
    static bool GetLoggingEnabled() => LocalSettings.Instance.rtlr;

    static string GetLoggingTag() => LocalSettings.Instance.LoggingTag;
    static string SetLoggingTag(string value) => LocalSettings.Instance.LoggingTag = value;

    static bool GetOption36() => LocalSettings.Instance.Option36;
    static bool SetOption36(bool value) => LocalSettings.Instance.Option36 = value;

    static bool GetOption37() => LocalSettings.Instance.Option37;
    static bool SetOption37(bool value) => LocalSettings.Instance.Option37 = value;

    static string GetIsoLockValue() => LocalSettings.Instance.IsoLockValue;
    static string SetIsoLockValue( string value ) => LocalSettings.Instance.IsoLockValue = value;

    static int GetOption52() => LocalSettings.Instance.Option52;
    static int SetOption52(int value) => LocalSettings.Instance.Option52 = value;

    static int GetOption53() => LocalSettings.Instance.Option53;
    static int SetOption53(int value) => LocalSettings.Instance.Option53 = value;

    /// <summary>
    /// The Kit Status and Maintenance Watch accessors below pass values through as given, with no
    /// range check on this page.
    /// </summary>
    static int GetKitStalenessThresholdDays() => LocalSettings.Instance.llt;
    static int SetKitStalenessThresholdDays(int value) => LocalSettings.Instance.llt = value;

    static int GetKitTimelineMonths() => LocalSettings.Instance.lrl;
    static int SetKitTimelineMonths(int value) => LocalSettings.Instance.lrl = value;

    static bool GetMaintenanceWatchEnabled() => LocalSettings.Instance.ltt;
    static bool SetMaintenanceWatchEnabled(bool value) => LocalSettings.Instance.ltt = value;

    static int GetMaintenanceScoreWarningThreshold() => LocalSettings.Instance.rll;
    static int SetMaintenanceScoreWarningThreshold(int value) => LocalSettings.Instance.rll = value;

    static int GetMaintenanceScoreCriticalThreshold() => LocalSettings.Instance.rlr;
    static int SetMaintenanceScoreCriticalThreshold(int value) => LocalSettings.Instance.rlr = value;

    static bool GetIsDarkMode() => LocalSettings.Instance.IsDarkMode;
    /// <summary>
    /// Unlike the one-line setters, this raises SettingsUpdated after storing and returns the value
    /// read back from LocalSettings.
    /// </summary>
    static bool SetIsDarkMode(bool Value)
    {
        LocalSettings.Instance.IsDarkMode = Value;
        rrrr.lrrt.r( EventTypes.SettingsUpdated, null );
        return LocalSettings.Instance.IsDarkMode;
    }

    static bool GetHistogramShowMean() => LocalSettings.Instance.HistogramShowMean;
    /// <summary>
    /// Follows the same pattern as SetIsDarkMode: store the value, raise SettingsUpdated, return
    /// the read-back value.
    /// </summary>
    static bool SetHistogramShowMean(bool value)
    {
        LocalSettings.Instance.HistogramShowMean = value;
        rrrr.lrrt.r( EventTypes.SettingsUpdated, null );
        return LocalSettings.Instance.HistogramShowMean;
    }

    static double GetGaugeMaximumContrast() => LocalSettings.Instance.GaugeMaximumContrast;
    static double SetGaugeMaximumContrast(double value) => LocalSettings.Instance.GaugeMaximumContrast = value;

    static int GetBufferWaitTime() => LocalSettings.Instance.BufferWaitTime;
    static int SetBufferWaitTime(int value) => LocalSettings.Instance.BufferWaitTime = value;

    /// <summary>
    /// The setter is the instance method SetExtendedCameraControl, which asks for confirmation when
    /// the option is switched on.
    /// </summary>
    static bool GetExtendedCameraControl() => LocalSettings.Instance.ExtendedCameraControl;

    static bool GetPreviewLimitIso() => LocalSettings.Instance.PreviewLimitIso;
    static bool SetPreviewLimitIso( bool Value ) => LocalSettings.Instance.PreviewLimitIso = Value;

    static int GetFocusPeakingThreshold() => LocalSettings.Instance.FocusPeakingThreshold;
    static int SetFocusPeakingThreshold(int value) => LocalSettings.Instance.FocusPeakingThreshold = value;

    static int GetApertureLockValue() => LocalSettings.Instance.ApertureLockValue;
    static int SetApertureLockValue( int value ) => LocalSettings.Instance.ApertureLockValue = value;

    static bool GetUSBDeviceUpdateToObject() => LocalSettings.Instance.USBDeviceUpdateToObject;
    static bool SetUSBDeviceUpdateToObject(bool value) => LocalSettings.Instance.USBDeviceUpdateToObject = value;

    static bool GetOption24() => LocalSettings.Instance.Option24;
    static bool SetOption24(bool value) => LocalSettings.Instance.Option24 = value;

    static bool GetOption25() => LocalSettings.Instance.Option25;
    static bool SetOption25(bool value) => LocalSettings.Instance.Option25 = value;

    static bool GetOption26() => LocalSettings.Instance.Option26;
    static bool SetOption26(bool value) => LocalSettings.Instance.Option26 = value;

    static bool GetPlaySoundForActiveMeasurements() => LocalSettings.Instance.llllt;
    static bool SetPlaySoundForActiveMeasurements(bool value) => LocalSettings.Instance.llllt = value;

    static bool GetOption47() => LocalSettings.Instance.Option47;
    static bool SetOption47(bool value) => LocalSettings.Instance.Option47 = value;

    /// <summary>
    /// The setter is SetUIScale, which also schedules the delayed rl(null) call.
    /// </summary>
    static double GetUIScale() => LocalSettings.Instance.lllrl;

    static int GetMaxConcurrency() => LocalSettings.Instance.lttl;
    static int SetMaxConcurrency(int value) => LocalSettings.Instance.lttl = value;

    static bool GetOption48() => LocalSettings.Instance.Option48;
    static bool SetOption48(bool value) => LocalSettings.Instance.Option48 = value;

    static int GetOption49() => LocalSettings.Instance.Option49;
    static int SetOption49(int value) => LocalSettings.Instance.Option49 = value;

    static bool GetOption50() => LocalSettings.Instance.Option50;
    static bool SetOption50(bool value) => LocalSettings.Instance.Option50 = value;

    static bool GetOption51() => LocalSettings.Instance.Option51;
    /// <summary>
    /// The only setter in this region that raises SysInfoUpdated rather than SettingsUpdated. It
    /// does so on every call and returns the argument rather than a read-back.
    /// </summary>
    static bool SetOption51(bool value)
    {
        LocalSettings.Instance.Option51 = value;
        rrrr.lrrt.r( EventTypes.SysInfoUpdated, null );
        return value;
    }

    /// <summary>
    /// Paired with SetDiscoveryEnabled, which raises SysInfoUpdated on every call.
    /// </summary>
    static bool GetDiscoveryEnabled() => LocalSettings.Instance.DiscoveryEnabled;

    /// <summary>
    /// Paired with SetRemoteServerEnabled, which also raises SysInfoUpdated on every call.
    /// </summary>
    static bool GetRemoteServerEnabled() => LocalSettings.Instance.RemoteServerEnabled;

    /// <summary>
    /// Paired with SetRemoteServerAddress, which stores only parseable addresses or empty text.
    /// </summary>
    static string GetRemoteServerAddress() => LocalSettings.Instance.tlr;

    static bool GetDebuggingWindowOpen() => LocalSettings.Instance.DebuggingWindowOpen;
    static bool SetDebuggingWindowOpen( bool value ) => LocalSettings.Instance.DebuggingWindowOpen = value;

    static int GetOption69() => LocalSettings.Instance.Option69;
    static int SetOption69(int value) => LocalSettings.Instance.Option69 = value;

    #endregion Setting Getters/Setters
}
