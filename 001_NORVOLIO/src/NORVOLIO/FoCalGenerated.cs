using NORVOLIO.Debugging;
using System.Drawing;
using System;
using System.Collections.Generic;
using System.Net;

namespace NORVOLIO;

/// <summary>
/// Static config class for simplified access to FoCalConfig (loaded from 'focal.config')
/// </summary>
[FoCalConfigAccessClass("Common")]
static class FoCalGenerated {
  /// <summary>
  /// Whether this build lets focal.config override server settings
  /// </summary>
  public static bool AllowServerOverrides {
    // Because this is always false, every key passed through FilterServerOverride returns null
    // whenever it is set.
    get { return false; }
  }

  /// <summary>
  /// Returns the value if overrides are allowed, otherwise warns once per key and returns null
  /// </summary>
  public static string FilterServerOverride(string Key, string Value, bool allowOverride) {
    // An empty or missing value is passed through unchanged, so defaults apply without any
    // warning.
    if (string.IsNullOrEmpty(Value) || allowOverride)
      return Value;
    // HashSet is not thread-safe, so the lock guards it. Each key is warned about only once per
    // process.
    lock (ignoredOverrides) {
      if (ignoredOverrides.Add(Key))
        logger.Warning(Key + " in focal.config is ignored: this build doesn't allow server overrides");
    }
    return null;
  }

  /// <summary>
  /// Option Flags [0-31] combined into a bit mask
  /// </summary>
  [ConfigValueHelper(ConfigValueHelper.HelperType.Hex)]
  public static uint? OptionBits {
    // For example, OptionBits=0,4 gives 0x11.
    get { return FoCalConfig.Instance.BitFlags("OptionBits"); }
  }
  /// <summary>
  /// Debug Log Socket endpoint (aa.bb.cc.dd:ppppp)
  /// </summary>
  public static IPEndPoint DebugLogEndpoint {
    // Returns null and logs an error when the value is malformed.
    get { return FoCalConfig.Instance.IPEndPoint("DebugLogEndpoint"); }
  }
  /// <summary>
  /// Whether to enable MTP/PTP support
  /// </summary>
  public static bool? EnableUSBMTP {
    get { return FoCalConfig.Instance.Bool("EnableUSBMTP"); }
  }
  /// <summary>
  /// Whether to enable WiFi support
  /// </summary>
  public static bool? EnableWiFi {
    get { return FoCalConfig.Instance.Bool("EnableWiFi"); }
  }
  /// <summary>
  /// Force download of firmware list on startup
  /// </summary>
  public static bool? ForceDownloadFirmwareList {
    get { return FoCalConfig.Instance.Bool("ForceDownloadFirmwareList"); }
  }
  /// <summary>
  /// Filename to write firmware list to
  /// </summary>
  [ConfigValueHelper(ConfigValueHelper.HelperType.FileName)]
  public static string FirmwareFile {
    // The relative path is resolved before filtering. When overrides are disallowed the result is
    // null either way.
    get { return FilterServerOverride("FirmwareFile", FoCalConfig.Instance.FileName("FirmwareFile"), AllowServerOverrides); }
  }
  /// <summary>
  /// Firmware check delay (in seconds)
  /// </summary>
  public static int? FirmwareCheckDelay {
    get { return FoCalConfig.Instance.Int("FirmwareCheckDelay"); }
  }
  /// <summary>
  /// URL to check for new firmware
  /// </summary>
  [ConfigValueHelper(ConfigValueHelper.HelperType.FileName)]
  public static string FirmwareCheckURL {
    get { return FilterServerOverride("FirmwareCheckURL", FoCalConfig.Instance.FileName("FirmwareCheckURL"), AllowServerOverrides); }
  }
  /// <summary>
  /// File containing update version information
  /// </summary>
  [ConfigValueHelper(ConfigValueHelper.HelperType.FileName)]
  public static string UpdateCheckFile {
    get { return FilterServerOverride("UpdateCheckFile", FoCalConfig.Instance.FileName("UpdateCheckFile"), AllowServerOverrides); }
  }
  /// <summary>
  /// Update check delay (in seconds)
  /// </summary>
  public static int? UpdateCheckDelay {
    get { return FoCalConfig.Instance.Int("UpdateCheckDelay"); }
  }
  /// <summary>
  /// Filename (.md Markdown File) to display on startup
  /// </summary>
  [ConfigValueHelper(ConfigValueHelper.HelperType.FileName)]
  public static string StartupMDFile {
    get { return FoCalConfig.Instance.FileName("StartupMDFile"); }
  }
  /// <summary>
  /// Base for help updates
  /// </summary>
  public static string HelpBaseURL {
    get { return FoCalConfig.Instance.Str("HelpBaseURL"); }
  }
  /// <summary>
  /// Enable Trace message frames
  /// </summary>
  public static bool? EnableTraceFrames {
    get { return FoCalConfig.Instance.Bool("EnableTraceFrames"); }
  }
  /// <summary>
  /// Enable Debug message frames
  /// </summary>
  public static bool? EnableDebugFrames {
    get { return FoCalConfig.Instance.Bool("EnableDebugFrames"); }
  }
  /// <summary>
  /// ADS Server URL
  /// </summary>
  public static string ADSServerURL {
    get { return FilterServerOverride("ADSServerURL", FoCalConfig.Instance.Str("ADSServerURL"), AllowServerOverrides); }
  }
  /// <summary>
  /// LMS Server URL
  /// </summary>
  public static string LMSServerURL {
    get { return FilterServerOverride("LMSServerURL", FoCalConfig.Instance.Str("LMSServerURL"), AllowServerOverrides); }
  }
  /// <summary>
  /// LMS2 Server URL
  /// </summary>
  public static string LMS2ServerURL {
    get { return FilterServerOverride("LMS2ServerURL", FoCalConfig.Instance.Str("LMS2ServerURL"), AllowServerOverrides); }
  }
  /// <summary>
  /// Sample data source URL
  /// </summary>
  public static string SampleDataURL {
    get { return FilterServerOverride("SampleDataURL", FoCalConfig.Instance.Str("SampleDataURL"), AllowServerOverrides); }
  }
  /// <summary>
  /// Whether to enable 'Dev' menu
  /// </summary>
  public static bool? UI3DevMenu {
    get { return FoCalConfig.Instance.Bool("UI3DevMenu"); }
  }
  /// <summary>
  /// Simulate fixed screen size Syntax: “NNN,MMM”
  /// </summary>
  public static Size? FixedSize {
    // Throws when the value is present but not in "NNN,MMM" form.
    get { return FoCalConfig.Instance.Size("FixedSize"); }
  }
  /// <summary>
  /// Optional fixup of web console device to match registry entry
  /// </summary>
  public static string Device {
    get { return FoCalConfig.Instance.Str("Device"); }
  }
  /// <summary>
  /// CEF user log level
  /// </summary>
  public static bool? UI3LogCef {
    get { return FoCalConfig.Instance.Bool("UI3LogCef"); }
  }
  /// <summary>
  /// FoCalUI3 port
  /// </summary>
  public static int? UI3Port {
    get { return FoCalConfig.Instance.Int("UI3Port"); }
  }
  /// <summary>
  /// ForceMeta (-1==reset)
  /// </summary>
  public static int? ForceMeta {
    // Int throws on a value that is not an integer, rather than returning null.
    get { return FoCalConfig.Instance.Int("ForceMeta"); }
  }
  /// <summary>
  /// Whether to ignore existing license
  /// </summary>
  public static bool? ClearLicense {
    get { return FoCalConfig.Instance.Bool("ClearLicense"); }
  }
  /// <summary>
  /// Whether FoCal is in Dev mode
  /// </summary>
  public static bool? Dev {
    get { return FoCalConfig.Instance.Bool("Dev"); }
  }
  /// <summary>
  /// Whether to highlight translatable strings
  /// </summary>
  public static bool? Translation {
    get { return FoCalConfig.Instance.Bool("Translation"); }
  }
  /// <summary>
  /// File mode
  /// </summary>
  public static bool? FileMode {
    get { return FoCalConfig.Instance.Bool("FileMode"); }
  }
  /// <summary>
  /// Simulated expiry date
  /// </summary>
  public static string ExpiryDate {
    get { return FoCalConfig.Instance.Str("ExpiryDate"); }
  }
  /// <summary>
  /// localUIVersion
  /// </summary>
  public static int? UIVersion {
    get { return FoCalConfig.Instance.Int("UIVersion"); }
  }

  private static readonly Logger logger = LogManager.GetCurrentClassLogger();
  private static readonly HashSet<string> ignoredOverrides = new HashSet<string>();
}
