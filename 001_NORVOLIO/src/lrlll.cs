using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCal.Core.X;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

/// <summary>
/// Controller of the RUDI view (made by rrrr.CreateStaticControllers): the relay unit the app
/// reaches through llrrttt.lrt (its state, versions, Wi-Fi country and channel, reset, reboot and
/// saving its settings, through the LicenceServiceAccess calls, which do nothing until the unit
/// has accepted the key) and the computer's own Wi-Fi and QR scanner. The twin
/// (NORVOLIO.FoCal.Core.RUDI) also uploads firmware, restores the unit and sets its Wi-Fi
/// network, through services this version does not have.
/// </summary>
[rrlrlll("RUDI")]
internal class lrlll : rrrt
{
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    public lrlll() : base(supported_properties, supported_actions)
    {
        lll<Property>(supported_properties);
        llr<Action>(supported_actions);
    }

    private static rrllrtr[] supported_properties => _supported_properties;

    private static rrllrtl[] supported_actions => _supported_actions;

    private static readonly rrllrtl[] _supported_actions = new rrllrtl[]
    {
        rrllrrl<lrlll>.l<Action>(Action.Reset, r => r.Reset),
        rrllrrl<lrlll>.l<Action>(Action.Reboot, r => r.Reboot),
        rrllrrl<lrlll>.l<Action>(Action.ApplySettings, r => r.ApplySettings),
        rrllrlr<lrlll, bool>.l<Action>(Action.ScanTouchscreenQR, r => r.ScanTouchscreenQR),
    };

    private static readonly rrllrtr[] _supported_properties = new rrllrtr[]
    {
        SimplePropertyBinding<lrlll, RudiVersionInfo>.Create<Property>(Property.VersionInfo, r => r.GetVersionInfo, null, new HashSet<rrlltlt> { rrlltlt.r }),
        SimplePropertyBinding<lrlll, bool>.Create<Property>(Property.IsAuthenticated, r => () => llrrttt.lrt?.IsInitialised ?? false),
        SimplePropertyBinding<lrlll, ConnectionState>.Create<Property>(Property.ConnectionStatus, r => r.GetConnectionState),
        SimplePropertyBinding<lrlll, CountryItem[]>.Create<Property>(Property.AvailableCountryCodes, r => r.GetAvailableCountryCodes),
        SimplePropertyBinding<lrlll, string>.Create<Property>(Property.CountryCode, r => LicenceServiceAccess.GetRegionCode, r => r.SetWiFiCountryCode),
        SimplePropertyBinding<lrlll, int?>.Create<Property>(Property.CurrentChannel, r => LicenceServiceAccess.GetValue, r => r.SetCurrentChannel),
        SimplePropertyBinding<lrlll, int?>.Create<Property>(Property.OperatingChannel, r => LicenceServiceAccess.GetStatus),
        SimplePropertyBinding<lrlll, bool>.Create<Property>(Property.CanControlWiFi, r => () => PlatformUtilities.Instance.WiFiController != null),
        SimplePropertyBinding<lrlll, bool>.Create<Property>(Property.CanScanQR, r => () => PlatformUtilities.Instance.QRCodeScanner != null),
        SimplePropertyBinding<lrlll, string[]>.Create<Property>(Property.WiFiNetworks, r => r.GetAvailableWiFiSSIDs),
    };

    private bool ScanTouchscreenQR()
    {
        // The scanned data is only logged; true means a scan ran, not that a code was read.
        if (PlatformUtilities.Instance.QRCodeScanner == null)
        {
            _logger.Error("This platform does not support QR Code scanning");
            return false;
        }
        _logger.Info("QRCode Data is " + PlatformUtilities.Instance.QRCodeScanner.Scan());
        return true;
    }

    /// <summary>
    /// Asks on the thread pool; the unit needs power cycling afterwards, which the question says.
    /// </summary>
    private static void Confirmed(string warning, int powerCycleSecs, string query, System.Action request)
    {
        Task.Run(() =>
        {
            string message = warning + "\n\n" + string.Format(Strings.PowerCycleRequestMsg, powerCycleSecs) + "\n\n" + query;
            if (rrrr.lrrt.rrtl(message, Strings.WarningUpper, ltrt.t, DialogButton.YesNo, false).l == ButtonMeanings.Yes)
            {
                request();
                // The wait gives the unit time before completion is announced.
                Task.Delay(2000).Wait();
                rrrr.lrrt.r(EventTypes.OperationComplete, null);
            }
        });
    }

    /// <summary>
    /// The reset request is issued before the save, so the saved settings include it.
    /// </summary>
    private void Reset() => Confirmed(Strings.RestoreConfigWarningLine1, 30, Strings.PowerCycleQuery, () => { LicenceServiceAccess.Reset(); LicenceServiceAccess.Save(); });

    private void ApplySettings() => Confirmed(Strings.ApplySettingsWarningLine1, 30, Strings.ContinueQuery, LicenceServiceAccess.Save);

    /// <summary>
    /// Reboot has no confirmation, unlike the other unit actions.
    /// </summary>
    private void Reboot()
    {
        Task.Run(() =>
        {
            LicenceServiceAccess.Reload();
            rrrr.lrrt.r(EventTypes.OperationComplete, null);
        });
    }

    /// <summary>
    /// Null when disconnected, so the UI has no version data rather than stale data.
    /// </summary>
    private RudiVersionInfo GetVersionInfo()
    {
        rltrltr connection = llrrttt.lrt;
        if (connection == null || !connection.IsConnected)
            return null;
        return new RudiVersionInfo { Firmware = connection.GetInfoVersion(), Hardware = connection.GetInfoName() };
    }

    private ConnectionState GetConnectionState()
    {
        rltrltr connection = llrrttt.lrt;
        if (connection == null)
            return ConnectionState.Unavailable;
        return connection.IsConnected ? ConnectionState.Connected : ConnectionState.Available;
    }

    /// <summary>
    /// Codes with no known region name are dropped, so the list can be shorter than the unit's.
    /// </summary>
    private CountryItem[] GetAvailableCountryCodes()
    {
        return LicenceServiceAccess.GetItems()?.Where(code => regions.Value.ContainsKey(code))
            .Select(code => new CountryItem { Code = code, Name = regions.Value[code] }).ToArray();
    }

    /// <summary>
    /// Returns the unit's country code after the change, not the argument.
    /// </summary>
    private string SetWiFiCountryCode(string countryCode)
    {
        LicenceServiceAccess.SetRegionCode(countryCode);
        rrrr.lrrt.r(EventTypes.OperationComplete, null);
        return LicenceServiceAccess.GetRegionCode();
    }

    /// <summary>
    /// Reads back from the unit, which may not have applied the requested channel.
    /// </summary>
    private int? SetCurrentChannel(int? channel)
    {
        if (channel == null)
            throw new ArgumentException("Channel must have a value");
        LicenceServiceAccess.SetValue(channel.Value);
        rrrr.lrrt.r(EventTypes.OperationComplete, null);
        return LicenceServiceAccess.GetValue();
    }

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
    /// The region's name for a two-letter code; an unknown code comes back upper-cased.
    /// </summary>
    public static string LookupCountry(string code)
    {
        return regions.Value.TryGetValue(code, out var countryName) ? countryName : code.ToUpper();
    }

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
    /// The ids are the twin's, so existing numbers stay unchanged.
    /// </summary>
    [rrlrllr(t = "RUDI")]
    public enum Property
    {
        VersionInfo = 4,
        IsAuthenticated = 5,
        ConnectionStatus = 6,
        AvailableCountryCodes = 7,
        CountryCode = 8,
        CurrentChannel = 9,
        OperatingChannel = 10,
        CanControlWiFi = 13,
        CanScanQR = 14,
        WiFiNetworks = 18
    }

    [rrlrllr(t = "RUDI")]
    public enum Action
    {
        Reset = 5,
        Reboot = 6,
        ApplySettings = 7,
        ScanTouchscreenQR = 8,
    }

    [rrlrllr]
    private enum ConnectionState
    {
        Unavailable = 0,
        Available = 1,
        Connected = 2
    }
}
