/*
 * Builds help page addresses from a base URL and a numeric topic code: the base comes from the
 * HelpBaseURL config value when present, otherwise from the value passed to SetHelpBaseURL, and
 * each topic's value is written as four upper-case hex digits plus '.html'. SetHelpBaseURL must be
 * called before GetHelpURL even when the config supplies a base, because GetHelpURL checks the
 * static value first.
 */
global using rltllr = NORVOLIO.HelpAccess;
using NORVOLIO.Debugging;
using System;

namespace NORVOLIO;

class HelpAccess {
  private static Logger logger = LogManager.GetCurrentClassLogger();

  /// <summary>
  /// Fallback base and also the gate GetHelpURL checks; GPSHelpURL reads it directly.
  /// </summary>
  public static string StaticHelpBaseURL = null;

  /// <summary>
  /// Calling it again replaces the base for every later lookup.
  /// </summary>
  public static void SetHelpBaseURL(string helpBase) {
    HelpAccess.StaticHelpBaseURL = helpBase;
  }

  /// <summary>
  /// Each member's value is its page name: SDC (0x0020) maps to 0020.html and TOPIC_050A to
  /// 050A.html.
  /// </summary>
  [EnumFormat(Format = "0x{0:X4}")]
  public enum Code {
    HOME = 0x0000,
    MEASURE = 0x0010,
    SDC = 0x0020,
    MOVING_AVERAGE = 0x0021,
    PHOTO_FID = 0x0022,
    ACTIVE_PARAMETER_PLOT = 0x0023,
    FILTER_ZERO= 0x0024,
    TOPIC_0025 = 0x0025,
    FIQBIT = 0x0030,
    SELFTEST = 0x0040,
    CALIBRATE = 0x0041,
    CALIBRAITION_SUITE = 0x0042,
    SIMLUATOR = 0x0043,
    FIQERR = 0x0044,
    OPTIONS = 0x0050,
    TOPIC_0051 = 0x0051,
    TOPIC_0052 = 0x0052,
    TOPIC_0053 = 0x0053,
    TOPIC_0054 = 0x0054,
    /// <summary>
    /// Distinct from the 0x0043 member above; the two map to different pages, 0100.html and
    /// 0043.html.
    /// </summary>
    SIMULATOR = 0x0100,
    TOPIC_0101 = 0x0101,
    TOPIC_0150 = 0x0150,
    VIDEO_ARRAY = 0x0200,
    DISP_CHANNEL_SENSORS = 0x0210,
    TOPIC_0220 = 0x0220,
    TOPIC_0221 = 0x0221,
    TOPIC_0222 = 0x0222,
    TOPIC_0223 = 0x0223,
    TOPIC_0430 = 0x0430,
    TOPIC_0440 = 0x0440,
    TOPIC_0450 = 0x0450,
    TOPIC_0460 = 0x0460,
    TOPIC_0461 = 0x0461,
    TOPIC_0462 = 0x0462,
    TOPIC_0463 = 0x0463,
    TOPIC_0464 = 0x0464,
    TOPIC_0465 = 0x0465,
    TOPIC_0466 = 0x0466,
    TOPIC_0467 = 0x0467,
    TOPIC_0500 = 0x0500,
    TOPIC_0501 = 0x0501,
    TOPIC_0502 = 0x0502,
    TOPIC_0503 = 0x0503,
    TOPIC_0504 = 0x0504,
    TOPIC_0505 = 0x0505,
    TOPIC_0506 = 0x0506,
    TOPIC_0507 = 0x0507,
    TOPIC_0508 = 0x0508,
    TOPIC_0509 = 0x0509,
    TOPIC_050A = 0x050A,
    TOPIC_0550 = 0x0550,
    TOPIC_0551 = 0x0551,
    TOPIC_0552 = 0x0552,
    TOPIC_0600 = 0x0600,
    TOPIC_0601 = 0x0601,
    TOPIC_0602 = 0x0602,
    TOPIC_0603 = 0x0603,
    TOPIC_0604 = 0x0604,
    TOPIC_0605 = 0x0605,
    TOPIC_0606 = 0x0606,
    TOPIC_0607 = 0x0607,
    TOPIC_0608 = 0x0608,
    TOPIC_0650 = 0x0650,
    TOPIC_0651 = 0x0651,
    TOPIC_0652 = 0x0652,
    TOPIC_0700 = 0x0700,
    TOPIC_0701 = 0x0701,
    TOPIC_0702 = 0x0702,
    TOPIC_0703 = 0x0703,
    TOPIC_0704 = 0x0704,
    TOPIC_0705 = 0x0705,
    TOPIC_0706 = 0x0706,
    TOPIC_0707 = 0x0707,
    TOPIC_0708 = 0x0708,
    TOPIC_0750 = 0x0750,
    TOPIC_0751 = 0x0751,
    TOPIC_0752 = 0x0752,
    TOPIC_0800 = 0x0800,
    TOPIC_0801 = 0x0801,
    TOPIC_0802 = 0x0802,
    TOPIC_0803 = 0x0803,
    TOPIC_0804 = 0x0804,
    TOPIC_0805 = 0x0805,
    TOPIC_0850 = 0x0850,
    TOPIC_0851 = 0x0851,
    TOPIC_0852 = 0x0852,
    TOPIC_0900 = 0x0900,
    TOPIC_0901 = 0x0901,
    TOPIC_0902 = 0x0902,
    TOPIC_0950 = 0x0950,
    TOPIC_0951 = 0x0951,
    TOPIC_0952 = 0x0952,
    TOPIC_0A50 = 0x0A50,
    TOPIC_0A51 = 0x0A51,
    TOPIC_0A52 = 0x0A52,
    TOPIC_1000 = 0x1000,
    TOPIC_1001 = 0x1001,
    TOPIC_1002 = 0x1002,
    TOPIC_1003 = 0x1003,
    TOPIC_1004 = 0x1004,
    TOPIC_1005 = 0x1005,
    TOPIC_1006 = 0x1006,
    TOPIC_1007 = 0x1007,
    TOPIC_1008 = 0x1008,
    TOPIC_1009 = 0x1009,
    TOPIC_1010 = 0x1010,
    TOPIC_1011 = 0x1011,
    TOPIC_1012 = 0x1012,
    TOPIC_1013 = 0x1013,
    TOPIC_1014 = 0x1014,
    TOPIC_1050 = 0x1050,
    TOPIC_1051 = 0x1051,
    TOPIC_1052 = 0x1052,
    TOPIC_1060 = 0x1060,
    TOPIC_1150 = 0x1150,
    TOPIC_1250 = 0x1250,
    TOPIC_1450 = 0x1450,
    TOPIC_1460 = 0x1460,
    TOPIC_1300 = 0x1300,
    TOPIC_1301 = 0x1301,
    TOPIC_1302 = 0x1302,
    TOPIC_1303 = 0x1303,
    TOPIC_1304 = 0x1304,
    TOPIC_1305 = 0x1305,
    TOPIC_1306 = 0x1306,
    TOPIC_1307 = 0x1307,
    TOPIC_1308 = 0x1308,
    TOPIC_1309 = 0x1309,
    TOPIC_1350 = 0x1350,
    TOPIC_1351 = 0x1351,
    TOPIC_1352 = 0x1352,
    TOPIC_1500 = 0x1500,
    TOPIC_1501 = 0x1501,
    TOPIC_1600 = 0x1600,
    TOPIC_1800 = 0x1800,
    TOPIC_1900 = 0x1900,
    TOPIC_2000 = 0x2000,
    TOPIC_2100 = 0x2100,
    TOPIC_2101 = 0x2101,
    TOPIC_2102 = 0x2102,
    TOPIC_2110 = 0x2110,
    TOPIC_2120 = 0x2120,
    TOPIC_2130 = 0x2130,
    TOPIC_2140 = 0x2140,
    TOPIC_2200 = 0x2200,
    TOPIC_2210 = 0x2210,
    TOPIC_3000 = 0x3000,
    TOPIC_3100 = 0x3100,
    TOPIC_3200 = 0x3200,
    TOPIC_3311 = 0x3311,
    TOPIC_3315 = 0x3315,
    TOPIC_3316 = 0x3316,
    TOPIC_3317 = 0x3317,
    TOPIC_3320 = 0x3320,
    TOPIC_4000 = 0x4000,
    TOPIC_4010 = 0x4010,
    TOPIC_4090 = 0x4090,
    TOPIC_4100 = 0x4100,
    TOPIC_4101 = 0x4101,
    TOPIC_4105 = 0x4105,
    TOPIC_4110 = 0x4110,
    TOPIC_4120 = 0x4120,
    TOPIC_4125 = 0x4125,
    TOPIC_4130 = 0x4130,
    TOPIC_4140 = 0x4140,
    TOPIC_4150 = 0x4150,
    TOPIC_4160 = 0x4160,
    TOPIC_4170 = 0x4170,
    TOPIC_4200 = 0x4200,
    TOPIC_42FE = 0x42FE,
    TOPIC_42FF = 0x42FF,
    /// <summary>
    /// The largest value, 0xA310, still fits the int cast GetHelpURL uses and gives A310.html.
    /// </summary>
    TOPIC_A310 = 0xA310
  }

  public static string GetHelpURL(Code Code) {
    if (StaticHelpBaseURL == null) {
      throw new Exception("Help Base URL not set");
    }
    // A config value takes precedence over the static base, but only after the null check above
    // has passed.
    string baseUrl = FoCalGenerated.HelpBaseURL;
    if (baseUrl == null) {
      baseUrl = StaticHelpBaseURL;
    }
    // X4 pads to at least four upper-case hex digits, so PHOTO_FID (0x0022) becomes 0022.html; a
    // value above 0xFFFF would give more digits.
    string formattedCode = $"{(int)Code:X4}.html";
    // Trimming trailing slashes keeps a single separator: a base ending in '/help/' with code
    // 0x0040 yields '.../help/0040.html'.
    string url = baseUrl.TrimEnd('/');
    formattedCode = formattedCode.TrimStart('/');
    string result = url + "/" + formattedCode;
    return result;
  }

  public static string GPSHelpURL {
    get {
      // Reads only the static base, not the HelpBaseURL config value, and appends the fixed page
      // 2500.html after a '/'.
      return StaticHelpBaseURL + "/2500.html";
    }
  }
}
