/*
 * Exposes a remote unit, reached through RudiConnectionManager, as a module named RUDI. Two static
 * tables bind enum values to instance getters, setters and methods, and the constructor registers
 * both tables with the Module base. Getters read three sources: live connection state from
 * RudiConnectionManager.ActiveConnection, device settings from RudiSettings, and stored parameters
 * from the RudiConnectionParameters singleton. Setters write back through the same objects and
 * often broadcast OperationComplete. Most actions run on a background task, ask the user to
 * confirm through MessageHandler, send a request, pause two seconds and broadcast
 * OperationComplete, while Restore and UploadFirmware report staged progress through
 * MessageHandler.ReportProgress.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using NORVOLIO.ActionsV2;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.Utilities;

// ReSharper disable once CheckNamespace
namespace NORVOLIO.FoCal.Core;

/// <summary>
/// The string given to ModuleClass matches ModuleName below, which the two public enums pass to
/// ModuleEnum to tie themselves to this module.
/// </summary>
[ModuleClass("RUDI")]
class RUDI : Module
{
    private const string ModuleName = "RUDI";

    /// <summary>
    /// Each value is the numeric identity of a property. None has no entry in the property table,
    /// so it is bound to no getter or setter.
    /// </summary>
    [ModuleEnum(Module = ModuleName)]
    public enum Property
    {
        None = 0,
        WiFiSecurityType = 1,
        IPAddress = 2,
        Port = 3,
        VersionInfo = 4,
        IsAuthenticated = 5,
        ConnectionStatus = 6,
        AvailableCountryCodes = 7,
        CountryCode = 8,
        CurrentChannel = 9,
        OperatingChannel = 10,
        IsOnline = 11,
        WiFiStats = 12,
        CanControlWiFi = 13,
        CanScanQR = 14,
        WiFiSSID = 15,
        WiFiPassphrase = 16,
        IsWiFiConnected = 17,
        WiFiNetworks = 18
    }
    
    
    /// <summary>
    /// PairWithOnboardWiFi has no entry in _supported_actions, so only the other ten values are
    /// bound to methods.
    /// </summary>
    [ModuleEnum(Module = ModuleName)]
    public enum Action
    {
        PairWithOnboardWiFi = 0,
        UploadFirmware = 1,
        Restore = 2,
        FactoryReset = 3,
        ResetWiFi = 4,
        Reset = 5,
        Reboot = 6,
        ApplySettings = 7,
        ScanTouchscreenQR = 8,
        ConnectWiFi = 9,
        DisconnectWiFi = 10
    }

    /// <summary>
    /// Returned by GetConnectionState. The value is 0 when there is no connection object or it is
    /// unavailable, 1 when it is available but not connected, and 2 when connected. Unlike the
    /// public enums, this ModuleEnum gives no Module name.
    /// </summary>
    [ModuleEnum]
    private enum ConnectionState
    {
        Unavailable = 0,
        Available = 1,
        Connected = 2
    }

    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// These accessors return the arrays declared further down. The constructor reads them only
    /// after static initialization has finished, so they are filled by then.
    /// </summary>
    private static ModuleProperty[] supported_properties
    {
        get
        {
            return _supported_properties;
        }
    }

    private static ModuleAction[] supported_actions
    {
        get
        {
            return _supported_actions;
        }
    }

    /// <summary>
    /// Highest tx and rx rates seen by GetWiFiStats on this instance. They start at zero, only
    /// rise, and nothing in this class resets them.
    /// </summary>
    private uint _maxTxRateBytesPerSec;
    private uint _maxRxRateBytesPerSec;
    
    /// <summary>
    /// Each entry binds an Action value to a method on the RUDI instance supplied at call time. The
    /// form with a bool type argument is used for the three actions whose method returns a success
    /// flag.
    /// </summary>
    private static readonly ModuleAction[] _supported_actions = new ModuleAction[]
    {
        ModuleAction<RUDI>.Action(Action.UploadFirmware, (RUDI r) => r.UploadFirmware),
        ModuleAction<RUDI>.Action(Action.Restore, (RUDI r) => r.Restore),
        ModuleAction<RUDI>.Action(Action.FactoryReset, (RUDI r) => r.FactoryReset),
        ModuleAction<RUDI>.Action(Action.ResetWiFi, (RUDI r) => r.ResetWiFi),
        ModuleAction<RUDI>.Action(Action.Reset, (RUDI r) => r.Reset),
        ModuleAction<RUDI>.Action(Action.Reboot, (RUDI r) => r.Reboot),
        ModuleAction<RUDI>.Action(Action.ApplySettings, (RUDI r) => r.ApplySettings),
        ModuleAction<RUDI, bool>.Action(Action.ScanTouchscreenQR, (RUDI r) => r.ScanTouchscreenQR),
        ModuleAction<RUDI, bool>.Action(Action.ConnectWiFi, (RUDI r) => r.ConnectWiFi),
        ModuleAction<RUDI, bool>.Action(Action.DisconnectWiFi, (RUDI r) => r.DisconnectWiFi)
    };

    /// <summary>
    /// Each entry takes a Property value, a getter factory, an optional setter factory and optional
    /// flags, and a null setter leaves the property read-only. VersionInfo and WiFiStats carry
    /// NotCached, and both getters query the live connection on every call.
    /// </summary>
    private static readonly ModuleProperty[] _supported_properties = new ModuleProperty[]
    {
        ModuleProperty<RUDI, string>.Property(Property.WiFiSecurityType, (RUDI r) => () => RudiConnectionParameters.Instance.WiFiSecurityType, (RUDI r) => r.SetWiFiSecurityType, null),
        StaticProperty<string>(Property.IPAddress, () => RudiConnectionParameters.Instance.TxCommsIP, v => RudiConnectionParameters.Instance.TxCommsIP = v),
        StaticProperty<int>(Property.Port, () => RudiConnectionParameters.Instance.TxCommsPort, v => RudiConnectionParameters.Instance.TxCommsPort = v),
        ModuleProperty<RUDI, RudiVersionInfo>.Property(Property.VersionInfo, (RUDI r) => r.GetVersionInfo, null, new HashSet<PropertyFlags> { PropertyFlags.NotCached }),
        ModuleProperty<RUDI, bool>.Property(Property.IsAuthenticated, (RUDI r) => r.GetIsAuthenticated, null, null),
        ModuleProperty<RUDI, ConnectionState>.Property(Property.ConnectionStatus, (RUDI r) => r.GetConnectionState, null, null),
        ModuleProperty<RUDI, CountryItem[]>.Property(Property.AvailableCountryCodes, (RUDI r) => r.GetAvailableCountryCodes, null, null),
        ModuleProperty<RUDI, string>.Property(Property.CountryCode, (RUDI r) => r.GetWiFiCountryCode, (RUDI r) => r.SetWiFiCountryCode, null),
        ModuleProperty<RUDI, int?>.Property(Property.CurrentChannel, (RUDI r) => r.GetCurrentChannel, (RUDI r) => r.SetCurrentChannel, null),
        ModuleProperty<RUDI, int?>.Property(Property.OperatingChannel, (RUDI r) => r.GetOperatingChannel, null, null),
        ModuleProperty<RUDI, bool?>.Property(Property.IsOnline, (RUDI r) => r.GetIsOnline, null, null),
        ModuleProperty<RUDI, SpeedtestStats>.Property(Property.WiFiStats, (RUDI r) => r.GetWiFiStats, null, new HashSet<PropertyFlags> { PropertyFlags.NotCached }),
        ModuleProperty<RUDI, bool>.Property(Property.CanScanQR, (RUDI r) => r.GetCanScanQR, null, null),
        ModuleProperty<RUDI, bool>.Property(Property.CanControlWiFi, (RUDI r) => r.GetCanControlWiFi, null, null),
        StaticProperty<string>(Property.WiFiSSID, () => RudiConnectionParameters.Instance.WiFiSSID, v => RudiConnectionParameters.Instance.WiFiSSID = v),
        StaticProperty<string>(Property.WiFiPassphrase, () => RudiConnectionParameters.Instance.WiFiPass, v => RudiConnectionParameters.Instance.WiFiPass = v),
        ModuleProperty<RUDI, bool?>.Property(Property.IsWiFiConnected, (RUDI r) => r.getIsWiFiConnected, null, null),
        ModuleProperty<RUDI, string[]>.Property(Property.WiFiNetworks, (RUDI r) => r.GetAvailableWiFiSSIDs, null, null)
    };

    /// <summary>
    /// The same tables go both to the base constructor and to the typed Register calls, which
    /// associate them with the Property and Action enums.
    /// </summary>
    public RUDI() :
        base(supported_properties, supported_actions)
    {
        RegisterProperties<Property>(supported_properties);
        RegisterActions<Action>(supported_actions);
    }

    /// <summary>
    /// Wraps a getter and setter that ignore the module instance, so values kept in the
    /// RudiConnectionParameters singleton fit the per-instance factory shape. A setter written as v
    /// =&gt; X = v returns the value it stored.
    /// </summary>
    private static ModuleProperty StaticProperty<T>(Property property, Func<T> getter, Func<T, T> setter)
    {
        return ModuleProperty<RUDI, T>.Property(property, (RUDI r) => getter, (RUDI r) => setter, null);
    }

    /// <summary>
    /// Returns false only when the platform has no scanner. Otherwise it scans, logs the data and
    /// returns true whatever the scan produced, and the data goes nowhere but the log.
    /// </summary>
    private bool ScanTouchscreenQR()
    {
        if (PlatformUtilities.Instance.QRCodeScanner == null)
        {
            _logger.Error("This platform does not support QR Code scanning");
            return false;
        }
        var data = PlatformUtilities.Instance.QRCodeScanner.Scan();
        _logger.Info("QRCode Data is " + data);
        return true;
    }

    /// <summary>
    /// Connects with the SSID and passphrase held in RudiConnectionParameters, which the WiFiSSID
    /// and WiFiPassphrase properties set, so those need values before this action runs.
    /// </summary>
    private bool ConnectWiFi()
    {
        var ctrl = PlatformUtilities.Instance.WiFiController;
        if (ctrl == null)
        {
            _logger.Error("Platform cannot control WiFi");
            return false;
        }
        ////no await as this waits for connection
        var connectTask=ctrl.ConnectAsync(RudiConnectionParameters.Instance.WiFiSSID, RudiConnectionParameters.Instance.WiFiPass);
        // Reading Result blocks this thread until ConnectAsync completes. A fault in the task
        // surfaces here wrapped in an AggregateException.
        var result=connectTask.Result;
        if (!connectTask.Result)
        {
            // The failure dialog runs on its own task, so the action can return false without
            // waiting for the user to dismiss it.
            Task.Run(() => MessageHandler.DisplayMessage(UIMsgStrings.WiFiConnectionFailed, UIMsgStrings.WiFiConnectionFailed_Title));
        }
        else
        {
            //broadcast a state update
            MessageHandler.BroadcastEvent(EventTypes.WiFiStateUpdate);
        }

        return result;
    }

    /// <summary>
    /// Mirrors ConnectWiFi but disconnects from the stored SSID. Its failure dialog reuses the
    /// connection-failure title.
    /// </summary>
    private bool DisconnectWiFi()
    {
        var ctrl = PlatformUtilities.Instance.WiFiController;
        if (ctrl == null)
        {
            _logger.Error("Platform cannot control WiFi");
            return false;
        }

        var task=ctrl.DisconnectAsync(RudiConnectionParameters.Instance.WiFiSSID);
        var result=task.Result;
        if (!task.Result)
        {
            Task.Run(() => MessageHandler.DisplayMessage(UIMsgStrings.WiFiDisconnectionFailed,
                UIMsgStrings.WiFiConnectionFailed_Title));
        }
        else
        {
            //broadcast a state update
            MessageHandler.BroadcastEvent(EventTypes.WiFiStateUpdate);
        }

        return result;
    }

    /// <summary>
    /// The whole sequence runs on a background task, so the caller returns at once. DisplayMessage
    /// blocks that task until the user answers, and 30 is formatted into the power-cycle text.
    /// </summary>
    private void Reset()
    {
        Task.Run(() =>
        {
            if (MessageHandler.DisplayMessage
                (Strings.RestoreConfigWarningLine1 +
                 "\n\n" +
                 string.Format(Strings.PowerCycleRequestMsg, 30) +
                 "\n\n" +
                 Strings.PowerCycleQuery, Strings.WarningUpper,
                    ButtonLabel.Yes, SecondaryButtonLabel.No, false).Meaning == ButtonMeanings.Yes)
            {
                // Reset requests the reset and then saves and syncs settings. ApplySettings only
                // saves and syncs, and FactoryReset only requests.
                RudiSettings.RequestReset();
                RudiSettings.SaveSyncIfAuthenticated();
                // A fixed two-second pause on the background task comes between the request and
                // the OperationComplete broadcast. ApplySettings, FactoryReset and ResetWiFi use
                // the same pause.
                Task.Delay(2000).Wait();
                MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
            }
        });
    }

    /// <summary>
    /// Unlike the other reset-style actions, Reboot shows no confirmation and has no delay: the
    /// restart request is sent and OperationComplete follows straight away.
    /// </summary>
    private void Reboot()
    {
        Task.Run(() =>
        {
            RudiSettings.RequestRestart();
            MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
        });
    }

    /// <summary>
    /// Confirms with the user, then only saves and syncs settings, with no reset or restart
    /// request.
    /// </summary>
    private void ApplySettings()
    {
        Task.Run(() =>
        {
            if (MessageHandler.DisplayMessage
                (Strings.ApplySettingsWarningLine1 + "\n\n" +
                 string.Format(Strings.PowerCycleRequestMsg, 30) +
                 "\n\n" +
                 Strings.ContinueQuery, Strings.WarningUpper,
                    ButtonLabel.Yes, SecondaryButtonLabel.No, false).Meaning == ButtonMeanings.Yes)
            {
                RudiSettings.SaveSyncIfAuthenticated();
                Task.Delay(2000).Wait();
                MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
            }
        });
    }

    /// <summary>
    /// Formats 60 into the power-cycle message where Reset and ApplySettings use 30. It sends the
    /// reset request without saving settings first.
    /// </summary>
    private void FactoryReset()
    {
        Task.Run(() =>
        {
            if (MessageHandler.DisplayMessage
                (Strings.FactoryResetWarningLine1 + "\n\n" +
                 string.Format(Strings.PowerCycleRequestMsg, 60) +
                 "\n\n" +
                 Strings.ContinueQuery, Strings.WarningUpper,
                    ButtonLabel.Yes, SecondaryButtonLabel.No, false).Meaning == ButtonMeanings.Yes)
            {
                RudiSettings.RequestFactoryReset();
                Task.Delay(2000).Wait();
                MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
            }
        });
    }

    /// <summary>
    /// Its dialog is built from two fixed warning lines and has no power-cycle figure.
    /// </summary>
    private void ResetWiFi()
    {
        Task.Run(() =>
        {
            if (MessageHandler.DisplayMessage
                (Strings.ResetWiFiWarningLine1 + "\n\n" +
                 Strings.ResetWiFiWarningLine2 +
                 "\n\n" +
                 Strings.ContinueQuery, Strings.WarningUpper,
                    ButtonLabel.Yes, SecondaryButtonLabel.No, false).Meaning == ButtonMeanings.Yes)
            {
                RudiSettings.RequestWiFiReset();
                Task.Delay(2000).Wait();
                MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
            }
        });
    }

    /// <summary>
    /// The steps run in order on a background task: check the connection, load the firmware, then
    /// upload it with LogUploadStatus as the progress callback.
    /// </summary>
    private void UploadFirmware()
    {
        Task.Run(() =>
        {
            var connection = RudiConnectionManager.ActiveConnection;
            // The upload is refused unless a live connection exists. The success message is shown
            // only when UploadFirmware reports success.
            if (connection == null || !connection.IsConnected)
            {
                MessageHandler.DisplayMessage(UIMsgStrings.RudiNotConnected, Strings.Error);
                return;
            }

            // Neither this early return nor the not-connected one broadcasts OperationComplete.
            // Only the two upload outcome paths below do.
            var firmware = FirmwareUpdater.LoadFirmware();
            if (firmware == null)
            {
                MessageHandler.DisplayMessage(UIMsgStrings.FirmwareFailedToLoad, Strings.Error);
                return;
            }

            // On failure the error is logged and OperationComplete is broadcast, but no dialog is
            // shown.
            if (!connection.UploadFirmware(firmware, LogUploadStatus))
            {
                _logger.Error("RUDI firmware upload failed");
                MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
                return;
            }
            MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
            MessageHandler.DisplayInfo(UIMsgStrings.FirmwareUpdateSuccessMsg, UIMsgStrings.FirmwareUpdateComplete);
        });
    }

    /// <summary>
    /// Multiplying before dividing keeps small fractions from truncating to zero. For example,
    /// Current 37 of Total 150 gives 3700 / 150 = 24 percent in integer arithmetic. A null status
    /// is only logged, and no progress is reported for it.
    /// </summary>
    private static void LogUploadStatus(UploadStatus status)
    {
        if (status != null)
        {
            int percentage = status.Current * 100 / status.Total;
            MessageHandler.ReportProgress(percentage);
            _logger.Info($"RUDI Status: {status.Current}/{status.Total}: {status.Message}");
            return;
        }
        _logger.Error("RUDI Status packet received, but it's null");
    }

    /// <summary>
    /// Progress is reported in fixed steps of 0, 10, 20, 30 and 40, then 80 and 100, and
    /// UpdatePercentage fills the 40 to 80 band during the restore itself. The finally below
    /// broadcasts OperationComplete on every path, including the early returns and the
    /// empty-address branch.
    /// </summary>
    private void Restore()
    {
        Task.Run(() =>
        {
            try
            {
                MessageHandler.ReportProgress(0);
                var addrString = RudiConnectionParameters.Instance.TxCommsIP;
                if (string.IsNullOrEmpty(addrString))
                {
                    MessageHandler.DisplayMessage(UIMsgStrings.RestoreFailedRudiIPNotSet, UIMsgStrings.RestoreFailed_Title);
                }
                else
                {
                    IPAddress addr;
                    // IPAddress.TryParse accepts only IPv4 and IPv6 literals, so a host name fails
                    // here and is not resolved.
                    if (!IPAddress.TryParse(addrString, out addr))
                    {
                        MessageHandler.DisplayMessage(UIMsgStrings.RestoreFailedRudiIPInvalid, UIMsgStrings.RestoreFailed_Title);
                        return;
                    }

                    MessageHandler.ReportProgress(10);
                    // Five seconds is the timeout given to Connect.
                    var timeoutInSecs = 5;

                    var rudi = new RUDIOITService(addr);
                    _logger.Info("Connecting to RUDI");
                    var connectResult = rudi.Connect(TimeSpan.FromSeconds(timeoutInSecs));
                    MessageHandler.ReportProgress(20);
                    // SERVICE_UNAVAILABLE and IP_UNREACHABLE get their own messages, and the
                    // second names the address. Any result other than CONNECTED falls to the
                    // generic connection-failure message.
                    switch (connectResult)
                    {
                        case RUDIOITService.ConnectResult.SERVICE_UNAVAILABLE:
                            MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
                            MessageHandler.DisplayMessage(UIMsgStrings.FailedToFindRudi, UIMsgStrings.FailedToFindRudi_Title);
                            return;
                        case RUDIOITService.ConnectResult.IP_UNREACHABLE:
                            MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
                            MessageHandler.DisplayMessage(string.Format(UIMsgStrings.FailedToFindRudiIpUnreachable, addr), UIMsgStrings.FailedToFindRudi_Title);
                            return;
                        case RUDIOITService.ConnectResult.CONNECTED:
                            _logger.Success("Connected");
                            break;
                        default:
                            MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
                            MessageHandler.DisplayMessage(UIMsgStrings.FailedToConnectToRudi, UIMsgStrings.FailedToFindRudi_Title);
                            return;
                        
                    }

                    // Authentication must succeed before the restore. DeAuthenticate is called
                    // only after a successful restore, so the failing paths return without it.
                    if (!rudi.Authenticate())
                    {
                        MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
                        MessageHandler.DisplayMessage(UIMsgStrings.FailedToOpenCommsToRudi, UIMsgStrings.FailedToVagueBackup_Title);
                        return;
                    }

                    MessageHandler.ReportProgress(30);
                    byte[] backup = null;
                    // The backup is read from a resource embedded in the assembly that holds
                    // RUDIAdmin. GetManifestResourceStream returns null for an unknown name, and
                    // CopyTo would then throw, which lands in the catch below.
                    var assembly = typeof(RUDIAdmin).Assembly;
                    const string toGrab = "NORVOLIO.FoCal.Core.RUDI.rudi1310.dat";
                    using (var stream = assembly.GetManifestResourceStream(toGrab))
                    using (var ms = new MemoryStream())
                    {
                        stream.CopyTo(ms);
                        backup = ms.ToArray();
                    }
                    
                    if (backup == null)
                    {
                        MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
                        MessageHandler.DisplayMessage(UIMsgStrings.UploadSystemFailedToLoadUploadData,
                            Strings.Error);
                        return;
                    }
                    
                    MessageHandler.ReportProgress(40);
                    // RestoreBackup gets two callbacks: text progress goes to the log, and numeric
                    // progress is rescaled into the 40 to 80 band by UpdatePercentage.
                    if (!rudi.RestoreBackup(backup, LogRestoreProgress, UpdatePercentage))
                    {
                        MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
                        MessageHandler.DisplayMessage(UIMsgStrings.RestoreFailed, Strings.Error);
                        return;
                    }

                    MessageHandler.ReportProgress(80);
                    rudi.DeAuthenticate();
                    MessageHandler.ReportProgress(100);
                    MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
                    // The success text is followed by a note that credentials have been reset.
                    MessageHandler.DisplayInfo(UIMsgStrings.RestoreSuccessMsg + "\n\n" + UIMsgStrings.RestoreCredentialsResetMsg,
                        Strings.RestoreComplete);
                }
            }
            catch (Exception exc)
            {
                // Logs the exception and shows a generic failure, and OperationComplete is
                // broadcast here as well as in the finally.
                MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
                _logger.Exception(exc, "Module restore failed");
                MessageHandler.DisplayMessage(UIMsgStrings.RestoreFailedWithError, UIMsgStrings.Error);
            }
            finally
            {
                MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
            }
        });
    }

    /// <summary>
    /// Text progress from RestoreBackup is prefixed and logged only; it does not move the progress
    /// bar.
    /// </summary>
    private static void LogRestoreProgress(string progress)
    {
        _logger.Info("RUDI Restore: " + progress);
    }
    /// <summary>
    /// Maps a 0 to 100 restore percentage onto the 40 to 80 band of the overall bar. An input of 50
    /// gives 50 * 40 / 100 + 40 = 60, 0 gives 40 and 100 gives 80. Inputs are not clamped, so 150
    /// would report 100.
    /// </summary>
    private static void UpdatePercentage(int percentage)
    {
        _logger.Info($"Percentage: {percentage}");
        // Start at 40 as there's lots of faffing to get here, with static percentages.
        int start = 40;
        // Stop at 80 - 20% is a lot of steps to pass the percentages, but there must be space at
        // the end for brocase operations.
        int stop = 80;
        // Range
        int range = stop - start;
        // Adjust to result in above scale
        int adjusted = (percentage * range / 100) + start;
        MessageHandler.ReportProgress(adjusted);
    }

    /// <summary>
    /// Filled by GetWiFiStats. Rates and uptime hold text already formatted for display, while
    /// counters, loads and memory stay numeric, and each ModuleField string gives the field's
    /// external key.
    /// </summary>
    [ModuleFieldClass]
    internal class SpeedtestStats
    {
        [ModuleField("txRate")] public string txRate;
        [ModuleField("maxTxRate")] public string maxTxRate;
        [ModuleField("rxRate")] public string rxRate;
        [ModuleField("maxRxRate")] public string maxRxRate;
        [ModuleField("uptime")] public string uptime;
        /// <summary>
        /// The load averages arrive scaled by 1000 and are divided back before being stored here.
        /// </summary>
        [ModuleField("load1")] public float load1;
        [ModuleField("load5")] public float load5;
        [ModuleField("load15")] public float load15;
        /// <summary>
        /// Share of memory in use, from 0 to 1, computed as one minus free over total.
        /// </summary>
        [ModuleField("memUsageFraction")] public float memUsageFraction;

        [ModuleField("collisions")] public ulong collisions;
        [ModuleField("rx_bytes")] public ulong rx_bytes;
        [ModuleField("rx_packets")] public ulong rx_packets;
        [ModuleField("rx_errors")] public ulong rx_errors;
        [ModuleField("rx_dropped")] public ulong rx_dropped;
        [ModuleField("tx_bytes")] public ulong tx_bytes;
        [ModuleField("tx_packets")] public ulong tx_packets;
        [ModuleField("tx_errors")] public ulong tx_errors;
        [ModuleField("tx_dropped")] public ulong tx_dropped;
        [ModuleField("bitrate")] public float bitrate;
        [ModuleField("modes")] public string modes;
        [ModuleField("usb_tx_rate")] public string usb_tx_rate;
        [ModuleField("usb_rx_rate")] public string usb_rx_rate;
    }

    /// <summary>
    /// Built once on first use, this maps each two-letter ISO region code to its display name by
    /// walking every specific culture. When several cultures share a region, the last one visited
    /// sets the name, and cultures that cannot produce a RegionInfo are logged and skipped.
    /// </summary>
    private static readonly Lazy<Dictionary<string, string>> regions = new Lazy<Dictionary<string, string>>(() =>
    {
        var dict = new Dictionary<string, string>();
        foreach (var culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
        {
            try
            {
                var r = new RegionInfo(culture.LCID);
                dict[r.TwoLetterISORegionName] = r.DisplayName;
            }
            catch (CultureNotFoundException)
            {
                _logger.Error($"Culture not found: {culture}");
            }
        } 
        return dict;
    });
    /// <summary>
    /// Returns null, not an empty array, when there is no WiFi controller, so callers can tell
    /// "cannot list" apart from "no networks found".
    /// </summary>
    private string[] GetAvailableWiFiSSIDs()
    {
        var ctrl = PlatformUtilities.Instance.WiFiController;
        if (ctrl == null)
        {
            _logger.Error("Platform cannot control WiFi");
            return null;
        }

        return ctrl.GetAvailableSSIDs();
    }


    /// <summary>
    /// Returns null when no SSID is stored, and also when no controller exists, through the
    /// null-conditional call. Otherwise it returns the controller's answer for the stored SSID.
    /// </summary>
    private bool? getIsWiFiConnected()
    {
        var s = RudiConnectionParameters.Instance.WiFiSSID;
        if (string.IsNullOrEmpty(s))
            // nothing to return 
            return null;
        return PlatformUtilities.Instance.WiFiController?.IsConnected(s);
    }

    /// <summary>
    /// True exactly when the platform supplies a WiFi controller, which ConnectWiFi, DisconnectWiFi
    /// and the SSID list all require.
    /// </summary>
    private bool GetCanControlWiFi()
    {
        return PlatformUtilities.Instance.WiFiController != null;
    }

    /// <summary>
    /// True exactly when a QR scanner exists, the same check ScanTouchscreenQR makes before it
    /// scans.
    /// </summary>
    private bool GetCanScanQR()
    {
        return PlatformUtilities.Instance.QRCodeScanner != null;
    }
    
    /// <summary>
    /// Returns null when there is no live connection, and also when GetStats throws or returns
    /// nothing. An exception is logged as a warning and swallowed, so the property reads as empty
    /// for that call.
    /// </summary>
    private SpeedtestStats GetWiFiStats()
    {
        var connection = RudiConnectionManager.ActiveConnection;

        // We only collect stats when connected
        if (connection == null || !connection.IsConnected)
            return null;

        RudiStats response = null;

        try
        {
            response = connection.GetStats();
        }
        catch (Exception e)
        {
            _logger.Warning($"Exception thrown in stats task - terminating. " +
                            $"Exception was: {e}");
        }

        if (response != null)
        {
            // The running peaks are updated before formatting, so maxTxRate is never below txRate
            // in the same result.
            _maxTxRateBytesPerSec = Math.Max(_maxTxRateBytesPerSec, response.tx_rate);
            _maxRxRateBytesPerSec = Math.Max(_maxRxRateBytesPerSec, response.rx_rate);

            // Both operands are cast to float, so the ratio is not truncated by integer division.
            // For example, mem_free 256 of mem_total 1024 gives 1 - 0.25 = 0.75, and a zero total
            // yields an infinite or NaN value rather than an exception.
            var memUsageFraction = 1f - ((float)response.mem_free / (float)response.mem_total);
            // A raw load1 of 1250 becomes 1.25. The USB rates below use null-conditional calls, so
            // a missing USB rate passes null to the formatter.
            var load1 = response.load1 / 1000.0f;
            var load5 = response.load5 / 1000.0f;
            var load15 = response.load15 / 1000.0f;

            var ret = new SpeedtestStats()
            {
                txRate = ByteRateFormatter.Instance.Format(response.tx_rate),
                maxTxRate = ByteRateFormatter.Instance.Format(_maxTxRateBytesPerSec),
                rxRate = ByteRateFormatter.Instance.Format(response.rx_rate),
                maxRxRate = ByteRateFormatter.Instance.Format(_maxRxRateBytesPerSec),
                uptime = DurationFormatter.Instance.Format(response.uptime),
                memUsageFraction = memUsageFraction,
                load15 = load15,
                load5 = load5,
                load1 = load1,
                collisions = response.collisions,
                rx_bytes = response.rx_bytes,
                rx_packets = response.rx_packets,
                rx_errors = response.rx_errors,
                rx_dropped = response.rx_dropped,
                tx_bytes = response.tx_bytes,
                tx_packets = response.tx_packets,
                tx_errors = response.tx_errors,
                tx_dropped = response.tx_dropped,
                bitrate = response.bitrate,
                modes = response.modes,
                usb_tx_rate = ByteRateFormatter.Instance.Format(response.usb_tx_rate?.GetBytesPerSecond()),
                usb_rx_rate = ByteRateFormatter.Instance.Format(response.usb_rx_rate?.GetBytesPerSecond())
            };
            return ret;
        }
        return null;
    }

    /// <summary>
    /// Read-only: the property table gives OperatingChannel no setter, unlike CurrentChannel.
    /// </summary>
    private int? GetOperatingChannel()
    {
        return RudiSettings.GetOperatingChannel();
    }

    /// <summary>
    /// Keys are uppercase codes and the default comparer is case-sensitive, so "gb" misses where
    /// "GB" hits. On a miss the argument comes back upper-cased, and a null argument makes
    /// TryGetValue throw ArgumentNullException.
    /// </summary>
    public static string LookupCountry(string getWiFiCountryCode)
    {
        // Lookup the supplied code in our region dictionary
        if (regions.Value.TryGetValue(getWiFiCountryCode, out var countryName))
            return countryName;
        else
            // Shouldn't happen, but if the lookup fails
            // return what we were given
            return getWiFiCountryCode.ToUpper();
    }

    /// <summary>
    /// Returns null when RudiSettings does. Codes with no entry in regions are dropped, so the
    /// result can be shorter than the device's list, and the rest are sorted by display name, not
    /// by code.
    /// </summary>
    private CountryItem[] GetAvailableCountryCodes()
    {
        var codes = RudiSettings.GetAvailableCountryCodes();
        if (codes == null)
            return null;
        
        var testList = new List<CountryItem>();

        foreach (var code in codes)
        {
            if (regions.Value.TryGetValue(code, out var countryName))
                testList.Add(new CountryItem()
                {
                    Code = code,
                    Name = countryName
                });
        }
        
        return testList.OrderBy(cli => cli.Name).ToArray();
    }

    private bool? GetIsOnline()
    {
        return RudiSettings.IsRudiOnline();
    }

    private string GetWiFiCountryCode()
    {
        return RudiSettings.GetWiFiCountry();
    }

    /// <summary>
    /// Returns the value read back after the write rather than the argument, so the caller sees
    /// what the settings now report, and then broadcasts OperationComplete.
    /// </summary>
    private string SetWiFiCountryCode(string countryCode)
    {
        RudiSettings.SetWiFiCountry(countryCode);
        var ret = GetWiFiCountryCode();
        MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
        return ret;
    }

    /// <summary>
    /// Reads the same setting that SetCurrentChannel writes.
    /// </summary>
    private int? GetCurrentChannel()
    {
        return RudiSettings.Get_rf_ant_conf();
    }

    /// <summary>
    /// A null channel is rejected before anything is written. Otherwise the channel is read back
    /// after the write and returned, as in SetWiFiCountryCode.
    /// </summary>
    private int? SetCurrentChannel(int? channel)
    {
        if (channel == null)
            throw new ArgumentException("Channel must have a value");
        RudiSettings.Configure_rf_ant_conf(channel!.Value);
        var ret = GetCurrentChannel();
        MessageHandler.BroadcastEvent(EventTypes.OperationComplete);
        return ret;
    }

    /// <summary>
    /// Availability is checked first, so an unavailable connection reports Unavailable whatever
    /// IsConnected says.
    /// </summary>
    private ConnectionState GetConnectionState()
    {
        var connection = RudiConnectionManager.ActiveConnection;
        if (connection == null || !connection.IsAvailable)
            return ConnectionState.Unavailable;
        if (!connection.IsConnected)
            return ConnectionState.Available;
        return ConnectionState.Connected;
    }

    private bool GetIsAuthenticated()
    {
        return RudiSettings.IsAuthenticated;
    }

    /// <summary>
    /// An unchanged value returns at once with no side effects. Otherwise the new value is stored
    /// first; when authenticated, a restart warning appears only if the ApplyDelaysPreference value
    /// is non-zero, and when not authenticated Configure_SecurityType runs instead. The argument is
    /// returned in every case.
    /// </summary>
    private string SetWiFiSecurityType(string securityType)
    {
        if (RudiConnectionParameters.Instance.WiFiSecurityType == securityType)
            return securityType;
        RudiConnectionParameters.Instance.WiFiSecurityType = securityType;
        if (RudiSettings.IsAuthenticated)
        {
            if (PreferencesManager.GetPreferences(MessageHandler.ApplyDelaysPreference) != 0)
            {
                MessageHandler.DisplayMessage(
                    $"{Strings.RestartMessageWithWarranty}\n{string.Format(Strings.ResetWarningWithDelay, PreferencesManager.reset_delay)}",
                    Strings.ActionChangedTitle);
            }
        }
        else
            PreferencesManager.Configure_SecurityType();

        return securityType;
    }

    /// <summary>
    /// Returns null unless connected. Otherwise firmware and hardware versions are read on each
    /// call, and AvailableUpdate is set only when FirmwareUpdater reports an update, so it keeps
    /// its default otherwise.
    /// </summary>
    private RudiVersionInfo GetVersionInfo()
    {
        var connection = RudiConnectionManager.ActiveConnection;
        if (connection == null || !connection.IsConnected)
            return null;

        var info = new RudiVersionInfo();
        info.Firmware = connection.GetFirmwareVersion();
        info.Hardware = connection.GetHardwareVersion();
        if (FirmwareUpdater.IsUpdateAvailable(connection))
            info.AvailableUpdate = FirmwareUpdater.LatestVersion;
        return info;
    }
}
