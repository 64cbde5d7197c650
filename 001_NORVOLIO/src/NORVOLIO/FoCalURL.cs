/*
 * Composes the remote service endpoints by appending fixed page paths to per-service base
 * addresses. The lms, lms2, ads and firmwareList groups each take their base from the matching
 * FoCalGenerated setting through a Lazy and fall back to a built-in base when that setting is null
 * or empty; FoCalGenerated returns null for these settings whenever server overrides are not
 * allowed. CAMID and sampleData use fixed addresses.
 */
using System;

namespace NORVOLIO;

class FoCalURL {
  public class CAMID {
    public static readonly string ULIDPost = "https://www.devicesite.example/ulids";
    public static readonly string CAMIDPost = "https://www.devicesite.example/camids";
  }

  public class lms {
    private const string base_url = "https://www.vendor.example/webmain/ipn/";

    /// <summary>
    /// Evaluated once and cached, so later config changes never reach any lms address.
    /// </summary>
    private static readonly Lazy<string> ServerURL = new Lazy<string>(() => {
      string url = FoCalGenerated.LMSServerURL;
      if (string.IsNullOrEmpty(url)) {
        return FoCalURL.lms.base_url;
      } else {
        return url;
      }
    });

    /// <summary>
    /// Static readonly fields are built when the class initializes, no later than first use, so
    /// config must be read before then; ServerURL must stay declared above these fields or its Lazy
    /// would still be null here.
    /// </summary>
    public static readonly string FDU = ServerURL.Value + "FDU2.aspx";
    public static readonly string DeviceInfo = ServerURL.Value + "FDU3A.aspx";
    public static readonly string USB = ServerURL.Value + "ADSSubscribeBeta.aspx";
    public static readonly string Version = ServerURL.Value + "SoftwareInfo.aspx";
    public static readonly string UpgradeInfo = ServerURL.Value + "FoCalUpgrade.aspx";
    public static readonly string LIR = ServerURL.Value + "lir.aspx";
    public static readonly string LUR = ServerURL.Value + "lur.aspx";
    public static readonly string LicenceConfirm = ServerURL.Value + "license.aspx";
  }

  public class lms2 {
    /// <summary>
    /// Unlike lms these are properties, so the base is read on each access, but the Lazy still
    /// fixes it after the first.
    /// </summary>
    public static string juw {
      get {
        return ServerURL.Value + "app/v1/licence";
      }
    }

    private const string base_url = "https://lms.appvendor.example/";
    private static readonly Lazy<string> ServerURL = new Lazy<string>(() => {
      string url = FoCalGenerated.LMS2ServerURL;
      if (!string.IsNullOrEmpty(url)) {
        return url;
      }

      return FoCalURL.lms2.base_url;
    });

    public static string SignUp
      => ServerURL.Value + "sign-up?from=desktop";
    public static string CreateUserAndOrder
      => ServerURL.Value + "api/app/sign-up";
    public static string ResendVeriEmail
      => ServerURL.Value + "api/app/sign-up/resend";
  }

  public class ads {
    private const string base_url = "https://www.vendor.example/ads/";

    private static readonly Lazy<string> ServerURL = new Lazy<string>(() => {
      string url = FoCalGenerated.ADSServerURL;
      if (string.IsNullOrEmpty(url)) {
        return FoCalURL.ads.base_url;
      } else {
        return url;
      }
    });

    public static readonly string AdsReq = ServerURL.Value + "adsreq.aspx";
    public static readonly string AdsSignIn = ServerURL.Value + "adssi.aspx";
  }

  public class sampleData {
    public const int CurrentVersion = 6;

    public static string URL {
      get {
        // With CurrentVersion 6 the file name ends in 'v6.zip'.
        return $"https://dl.appvendor.example/focal/sample-data/focal-sample-data-v{CurrentVersion}.zip";
      }
    }
  }

  /// <summary>
  /// This is the URL that contains available firmware versions (XML File)
  /// </summary>
  public class firmwareList {
    private const string base_url = "https://www.appvendor.example/firmware-list.xml";

    /// <summary>
    /// Configured firmware list URL, or the default one
    /// </summary>
    private static readonly Lazy<string> ServerURL = new Lazy<string>(() => {
      // Goes through FileName, so a relative value is resolved against the config file's
      // directory.
      string url = FoCalGenerated.FirmwareCheckURL;
      if (string.IsNullOrEmpty(url)) {
        return FoCalURL.firmwareList.base_url;
      } else {
        return url;
      }
    });

    public static readonly string FirmwareListDownload = ServerURL.Value;
  }
}
