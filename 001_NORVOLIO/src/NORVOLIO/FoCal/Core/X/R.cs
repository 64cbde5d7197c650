/*
 * Defines short global aliases for several of its types, then a set of data records describing
 * cameras, dialogs, shot results, application state and sign-in requests. Each class is tagged
 * with rrlrltl, and each field is given a raw property name through RawPropertyName. Most types
 * are plain field bags. The ones with logic build values from other results: DisplayValue turns
 * scores and attributed values into text plus a display attribute, ResultImage wraps a shot
 * result, the AfmaSetting factories keep single and zoom values apart, and DialogButton hands out
 * fresh preset buttons and button sets.
 */
global using tttr = NORVOLIO.FoCal.Core.X.DisplayValue;
global using rrtr = NORVOLIO.FoCal.Core.X.CameraInfo;
global using trtr = NORVOLIO.FoCal.Core.X.SupportTestResult;
global using rrtt = NORVOLIO.FoCal.Core.X.IdDescription;
global using rttr = NORVOLIO.FoCal.Core.X.DialogButton;
global using tlrt = NORVOLIO.FoCal.Core.X.AppInfo;
global using rtrt = NORVOLIO.FoCal.Core.X.AfmaSetting;
global using tlll = NORVOLIO.FoCal.Core.X.BeforeAfterResult;
global using ttrr = NORVOLIO.FoCal.Core.X.FineTuneCapabilities;
global using ttll = NORVOLIO.FoCal.Core.X.TransferProgress;
global using tltr = NORVOLIO.FoCal.Core.X.CameraIdentity;
global using ttrl = NORVOLIO.FoCal.Core.X.TimeInfo;
using NORVOLIO.Attributes;
using NORVOLIO.FoCalDB;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace NORVOLIO.FoCal.Core.X
{
  [rrlrltl]
  class CameraInfo
  {
    [RawPropertyName("id")]
    public int Id;
    [RawPropertyName("ucid")]
    public string Ucid;
    [RawPropertyName("name")]
    public string Name;
    [RawPropertyName("bodyID")]
    public string BodyId;
    [RawPropertyName("support")]
    public int Support;
    /// <summary>
    /// Nullable, so an unset state is kept apart from true and false; the same holds for Licensed
    /// below.
    /// </summary>
    [RawPropertyName("settings")]
    public bool? Settings;
    [RawPropertyName("licensed")]
    public bool? Licensed;
    [RawPropertyName("connected")]
    public bool Connected;
    [RawPropertyName("beta")]
    public bool Beta;
    [RawPropertyName("canSnapshot")]
    public bool CanSnapshot;
    [RawPropertyName("connType")]
    public rrlrrl ConnType;
    [RawPropertyName("camUrl")]
    public string CamUrl;

    /// <summary>
    /// Copies every argument into its field, but the parameter order differs from the field order:
    /// connected comes before settings and licensed, and canSnapshot comes before beta. Callers
    /// must follow the parameter list, not the field layout.
    /// </summary>
    public CameraInfo(int id, string ucid, string name, string bodyId, rlrt support, bool connected, bool? settings, bool? licensed, bool canSnapshot, bool beta, rrlrrl connType, string camUrl)
    {
      this.Id = id;
      this.Ucid = ucid;
      this.Name = name;
      this.BodyId = bodyId;
      // Support is an int field, so the rlrt value is stored as its underlying number, and readers
      // get the number rather than the enum.
      this.Support = (int)support;
      this.Settings = settings;
      this.Licensed = licensed;
      this.Connected = connected;
      this.CanSnapshot = canSnapshot;
      this.Beta = beta;
      this.ConnType = connType;
      this.CamUrl = camUrl;
    }
  }

  [rrlrltl]
  class IdDescription
  {
    [RawPropertyName("desc")]
    public string Desc;
    [RawPropertyName("id")]
    public int Id;

    public IdDescription(int id, string desc)
    {
      this.Desc = desc;
      this.Id = id;
    }
  }

  /// <summary>
  /// Same shape as IdDescription, except that Id may be null.
  /// </summary>
  [rrlrltl]
  class NullableIdDescription
  {
    [RawPropertyName("desc")]
    public string Desc;
    [RawPropertyName("id")]
    public int? Id;

    public NullableIdDescription(int? id, string desc)
    {
      this.Desc = desc;
      this.Id = id;
    }
  }

  [rrlrltl]
  class ContentItem
  {
    [RawPropertyName("title")]
    public string Title;
    [RawPropertyName("content")]
    public string Content;
    [RawPropertyName("type")]
    public lttl Type;
  }

  [rrlrltl]
  class TitledValue
  {
    [RawPropertyName("title")]
    public string Title;
    [RawPropertyName("value")]
    public DisplayValue Value;

    public TitledValue(string title, DisplayValue value)
    {
      this.Title = title;
      this.Value = value;
    }
  }

  /// <summary>
  /// All four fields are optional, and nothing in this class enforces which combination is filled.
  /// </summary>
  [rrlrltl]
  class ProgressInfo
  {
    [Description("An optional number of things")]
    [RawPropertyName("number")]
    public int? Number;
    [Description("An optional total number of things (used in conjunction with Number)")]
    [RawPropertyName("total")]
    public int? Total;
    [Description("An optional percent complete.  Used if Number/Total are not populated")]
    [RawPropertyName("percent")]
    public int? Percent;
    [Description("Optional: which operation this is for (e.g. \"fleet\"), so a progress bar can ignore others'")]
    [RawPropertyName("source")]
    public string Source;
  }

  /// <summary>
  /// Holds AFMA values for one setting. A setting is either single-valued (SingleAfma) or zoom
  /// (WideAfma and TeleAfma), and each factory clears the other kind to null.
  /// </summary>
  [rrlrltl]
  class AfmaSetting
  {
    [RawPropertyName("settingName")]
    public string SettingName;
    [RawPropertyName("singleAFMA")]
    public int? SingleAfma;
    [RawPropertyName("wideAFMA")]
    public int? WideAfma;
    [RawPropertyName("teleAFMA")]
    public int? TeleAfma;
    [RawPropertyName("justShotAFMA")]
    public int? JustShotAfma;
    [RawPropertyName("showStop")]
    public bool ShowStop;
    [RawPropertyName("sound")]
    public UI3.SoundTypes Sound;
    [RawPropertyName("isRestore")]
    public bool IsRestore;
    [RawPropertyName("isReturn")]
    public bool IsReturn;
    [RawPropertyName("isNotEnabled")]
    public bool IsNotEnabled;
    [RawPropertyName("brand")]
    public string Brand;

    /// <summary>
    /// Lists the AFMA values and the sound, but leaves out ShowStop, the Is flags and Brand.
    /// </summary>
    public override string ToString()
    {
      return $"SettingName={SettingName}, Single={SingleAfma}, Wide={WideAfma}, Tele={TeleAfma}, JustShotAFMA={JustShotAfma}, Sound={Sound}";
    }

    /// <summary>
    /// Private, so code outside this class creates instances only through CreateSingle or
    /// CreateZoom.
    /// </summary>
    private AfmaSetting()
    {
    }

    /// <summary>
    /// Builds a single-value setting. Brand and IsReturn are never set here, so they stay null and
    /// false.
    /// </summary>
    public static AfmaSetting CreateSingle(string settingName, int singleAfma, int? justShotAfma, bool? enabled, bool showStop, bool isRestore)
    {
      AfmaSetting setting = new AfmaSetting()
      {
        SettingName = settingName,
        JustShotAfma = justShotAfma,
        ShowStop = showStop,
        IsRestore = isRestore
      };
      bool? enabledValue = enabled;
      bool disabled = false;
      // True only when enabled is explicitly false. With null, GetValueOrDefault() gives false ==
      // false, but HasValue is false, so the & yields false. With true, the comparison is false.
      // With false, both sides are true. An unknown enabled state therefore leaves IsNotEnabled
      // false.
      setting.IsNotEnabled = enabledValue.GetValueOrDefault() == disabled & enabledValue.HasValue;
      setting.SingleAfma = singleAfma;
      // Wide and tele are cleared so a single setting never carries zoom values.
      setting.WideAfma = new int?();
      setting.TeleAfma = new int?();
      return setting;
    }

    /// <summary>
    /// Zoom counterpart of CreateSingle; wide and tele stay nullable, so either end may be absent.
    /// Brand and IsReturn again stay null and false.
    /// </summary>
    public static AfmaSetting CreateZoom(string settingName, int? wideAfma, int? teleAfma, int? justShotAfma, bool? enabled, bool showStop, bool isRestore)
    {
      AfmaSetting setting = new AfmaSetting()
      {
        SettingName = settingName,
        JustShotAfma = justShotAfma,
        ShowStop = showStop,
        IsRestore = isRestore
      };
      bool? enabledValue = enabled;
      bool disabled = false;
      // Same rule as in CreateSingle: only an explicit false sets IsNotEnabled.
      setting.IsNotEnabled = enabledValue.GetValueOrDefault() == disabled & enabledValue.HasValue;
      // SingleAfma is cleared so a zoom setting carries only its wide and tele values.
      setting.SingleAfma = new int?();
      setting.WideAfma = wideAfma;
      setting.TeleAfma = teleAfma;
      return setting;
    }
  }

  [rrlrltl]
  class Dialog
  {
    [RawPropertyName("type")]
    public ltrt Type;
    [RawPropertyName("md")]
    public string Md;
    [RawPropertyName("title")]
    public string Title;
    [RawPropertyName("showDSA")]
    public bool ShowDsa;
    /// <summary>
    /// Can take one of the DialogButton preset arrays such as OkCancel, or any array built from
    /// button instances.
    /// </summary>
    [RawPropertyName("buttons")]
    public DialogButton[] Buttons;
    [RawPropertyName("sound")]
    public UI3.SoundTypes Sound;
    [RawPropertyName("hkDismiss")]
    public bool HotkeyDismiss;

    /// <summary>
    /// Leaves Buttons and HotkeyDismiss out of the text.
    /// </summary>
    public override string ToString()
    {
      return $"Type={Type}, MD={Md}, Title={Title}, showDSA={ShowDsa}, Sound={Sound}";
    }
  }

  /// <summary>
  /// Every static preset property below builds new instances on each get, so changing a returned
  /// button or array never alters what later callers receive.
  /// </summary>
  [rrlrltl]
  class DialogButton
  {
    [RawPropertyName("meaning")]
    public UI3.ButtonMeanings Meaning;
    [RawPropertyName("text")]
    public string Text;
    [RawPropertyName("type")]
    public lttl Type;

    public DialogButton(string text, UI3.ButtonMeanings meaning, lttl type)
    {
      this.Text = text;
      this.Meaning = meaning;
      this.Type = type;
    }

    public static DialogButton Ok
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.lrrltr, UI3.ButtonMeanings.OK, lttl.lr);
      }
    }

    public static DialogButton Yes
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.rrrrrr, UI3.ButtonMeanings.Yes, lttl.r);
      }
    }

    /// <summary>
    /// Same text and meaning as Yes; only the lttl type differs, ll instead of r.
    /// </summary>
    public static DialogButton YesAlternate
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.rrrrrr, UI3.ButtonMeanings.Yes, lttl.ll);
      }
    }

    public static DialogButton No
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.lrlrlr, UI3.ButtonMeanings.No, lttl.ll);
      }
    }

    /// <summary>
    /// Same text and meaning as No, but with lttl.lr instead of lttl.ll.
    /// </summary>
    public static DialogButton NoAlternate
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.lrlrlr, UI3.ButtonMeanings.No, lttl.lr);
      }
    }

    public static DialogButton Cancel
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.llltl, UI3.ButtonMeanings.Cancel, lttl.ll);
      }
    }

    public static DialogButton Stop
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.ltttrt, UI3.ButtonMeanings.Stop, lttl.ll);
      }
    }

    public static DialogButton Continue
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.lrllt, UI3.ButtonMeanings.Continue, lttl.r);
      }
    }

    public static DialogButton Accept
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.rt, UI3.ButtonMeanings.Accept, lttl.r);
      }
    }

    /// <summary>
    /// Same meaning and lttl type as Cancel, but its text comes from a different resource string.
    /// </summary>
    public static DialogButton CancelAlternate
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.lrttlt, UI3.ButtonMeanings.Cancel, lttl.ll);
      }
    }

    public static DialogButton Retry
    {
      get
      {
        return new DialogButton(Common.Resources.Strings.ltltrl, UI3.ButtonMeanings.Retry, lttl.r);
      }
    }

    /// <summary>
    /// Each button set holds its buttons in the order listed, and each get builds both the array
    /// and its buttons afresh.
    /// </summary>
    public static DialogButton[] OkOnly
    {
      get
      {
        return new DialogButton[]
        {
          Ok
        };
      }
    }

    public static DialogButton[] CancelOnly
    {
      get
      {
        return new DialogButton[]
        {
          Cancel
        };
      }
    }

    public static DialogButton[] OkCancel
    {
      get
      {
        return new DialogButton[]
        {
          Ok,
          Cancel
        };
      }
    }

    public static DialogButton[] YesNo
    {
      get
      {
        return new DialogButton[]
        {
          Yes,
          No
        };
      }
    }

    /// <summary>
    /// Pairs the alternate Yes and No, so the two buttons get types ll and lr instead of the r and
    /// ll that YesNo uses.
    /// </summary>
    public static DialogButton[] YesNoAlternate
    {
      get
      {
        return new DialogButton[]
        {
          YesAlternate,
          NoAlternate
        };
      }
    }

    /// <summary>
    /// Reuses the plain Yes, No and Cancel, so Cancel shares lttl type ll with No.
    /// </summary>
    public static DialogButton[] YesNoCancel
    {
      get
      {
        return new DialogButton[]
        {
          Yes,
          No,
          Cancel
        };
      }
    }

    public static DialogButton[] StopContinue
    {
      get
      {
        return new DialogButton[]
        {
          Stop,
          Continue
        };
      }
    }

    public static DialogButton[] RetryCancel
    {
      get
      {
        return new DialogButton[]
        {
          Retry,
          Cancel
        };
      }
    }
  }

  [rrlrltl]
  class ResultImage
  {
    [RawPropertyName("cropSrc")]
    public string CropSrc;
    [RawPropertyName("q")]
    public DisplayValue Quality;
    [RawPropertyName("afma")]
    public DisplayValue Afma;

    /// <summary>
    /// Turns a shot result into a crop source plus formatted quality and AFMA values. A null result
    /// gives null rather than an empty image, so callers must handle null.
    /// </summary>
    public static ResultImage From(ltltl.zb result, string afmaDescription)
    {
      if (result == null)
      {
        return null;
      }

      ResultImage image = new ResultImage();
      // The crop source is produced by rrrr.llt from the result's dwe and rlrlll.amu.r; its form
      // is decided there.
      image.CropSrc = rrrr.llt(result.dwe, rlrlll.amu.r, null);
      // Quality text is formatted from result.r, with a fixed resource string as its description.
      image.Quality = new DisplayValue(rltttrl.r.r(result.r), Common.Resources.Strings.lrtlrt);
      rlttlll afmaFormatter = rlttlll.t;
      int? afmaValue = result.t;
      // The nullable int widens to double? for the formatter, and a null value stays null instead
      // of becoming 0. For example, t = 5 passes 5.0, while t = null passes null.
      double? afma = afmaValue;
      // The caller supplies the AFMA description, unlike Quality, whose description is fixed.
      image.Afma = new DisplayValue(afmaFormatter.r(afma), afmaDescription);
      return image;
    }
  }

  [rrlrltl]
  class BeforeAfterResult
  {
    /// <summary>
    /// Before and After hold null when they were built by ResultImage.From from a null result.
    /// </summary>
    [RawPropertyName("before")]
    public ResultImage Before;
    [RawPropertyName("after")]
    public ResultImage After;
    [RawPropertyName("md")]
    public string Md;
    [RawPropertyName("chartSrc")]
    public string ChartSrc;
    [RawPropertyName("sound")]
    public UI3.SoundTypes Sound;
  }

  [rrlrltl]
  class ImageMessage
  {
    [RawPropertyName("title")]
    public string Title;
    [RawPropertyName("md")]
    public string Md;
    [RawPropertyName("imageSrc")]
    public string ImageSrc;
    [RawPropertyName("sound")]
    public UI3.SoundTypes Sound;
  }

  [rrlrltl]
  class UrlMessage
  {
    [RawPropertyName("title")]
    public string Title;
    [RawPropertyName("url")]
    public string Url;
    [RawPropertyName("sound")]
    public UI3.SoundTypes Sound;
  }

  [rrlrltl]
  class FoundSettingMessage
  {
    [RawPropertyName("title")]
    public string Title;
    [RawPropertyName("md")]
    public string Md;
    [RawPropertyName("imageSrc")]
    public string ImageSrc;
    [RawPropertyName("foundImageSrc")]
    public string FoundImageSrc;
    [RawPropertyName("settingName")]
    public string SettingName;
    [RawPropertyName("afma")]
    public string Afma;
    [RawPropertyName("foundAfma")]
    public string FoundAfma;
    [RawPropertyName("sound")]
    public UI3.SoundTypes Sound;
  }

  [rrlrltl]
  class SampleDataState
  {
    [RawPropertyName("available")]
    public bool Available;
    [RawPropertyName("active")]
    public bool Active;
    [RawPropertyName("busy")]
    public bool Busy;
    [RawPropertyName("failed")]
    public bool Failed;
    [RawPropertyName("needsDisconnect")]
    public bool NeedsDisconnect;
  }

  /// <summary>
  /// Snapshot of application, platform, licence and display settings. The nullable bools IupValid,
  /// LowPowerMode and SupportsUsbTethering keep an unset state apart from false.
  /// </summary>
  [rrlrltl]
  class AppInfo
  {
    [RawPropertyName("ui3pVersion")]
    public string Ui3pVersion;
    [RawPropertyName("osType")]
    public PlatformUtilities.OSTypes OsType;
    [RawPropertyName("osVersion")]
    public string OsVersion;
    [RawPropertyName("focalType")]
    public llt.be FocalType;
    [RawPropertyName("fileModeLicensed")]
    public bool FileModeLicensed;
    [RawPropertyName("friendlyVersion")]
    public string FriendlyVersion;
    [RawPropertyName("logging")]
    public bool Logging;
    [RawPropertyName("pdo")]
    public bool Pdo;
    [RawPropertyName("licProd")]
    public FeatureGate.Mode LicenceProduct;
    [RawPropertyName("licState")]
    public FeatureGate.Outcome LicenceState;
    [RawPropertyName("licType")]
    public FeatureGate.Severity LicenceType;
    [RawPropertyName("signupUrl")]
    public string SignupUrl;
    [RawPropertyName("sampleData")]
    public SampleDataState SampleData;
    [RawPropertyName("buildType")]
    public PlatformUtilities.BuildTypes BuildType;
    [RawPropertyName("sysID")]
    public DisplayValue SystemId;
    [RawPropertyName("iupValid")]
    public bool? IupValid;
    [RawPropertyName("iupED")]
    public string IupExpiryDate;
    [RawPropertyName("uiScale")]
    public float UiScale;
    [RawPropertyName("fontScale")]
    public float FontScale;
    [RawPropertyName("hotkeyActive")]
    public bool HotkeyActive;
    [RawPropertyName("expertMode")]
    public bool ExpertMode;
    [RawPropertyName("cconly")]
    public bool CcOnly;
    [RawPropertyName("mobile")]
    public bool Mobile;
    [RawPropertyName("uiversion")]
    public int UiVersion;
    [RawPropertyName("updateAvailable")]
    public bool UpdateAvailable;
    [RawPropertyName("helpBaseUrl")]
    public string HelpBaseUrl;
    [RawPropertyName("isRawEnabled")]
    public bool IsRawEnabled;
    [RawPropertyName("lowPowerMode")]
    public bool? LowPowerMode;
    [RawPropertyName("supportsUsbTethering")]
    public bool? SupportsUsbTethering;
    [RawPropertyName("uiSplash")]
    public bool UiSplash;
    [RawPropertyName("nikonWiFi")]
    public bool NikonWiFi;
    [RawPropertyName("canonWiFi")]
    public bool CanonWiFi;
    [RawPropertyName("uiLanguage")]
    public string UiLanguage;
    [RawPropertyName("uiLanguages")]
    public string[] UiLanguages;
    [RawPropertyName("formatLocale")]
    public string FormatLocale;
  }

  [rrlrltl]
  class SettingResult
  {
    [RawPropertyName("result")]
    public bool Result;
    [RawPropertyName("message")]
    public string Message;
    [RawPropertyName("restartRequired")]
    public bool RestartRequired;
    [RawPropertyName("noChange")]
    public bool NoChange;

    /// <summary>
    /// A failure keeps RestartRequired and NoChange false.
    /// </summary>
    public static SettingResult Failed(string message)
    {
      return new SettingResult()
      {
        Result = false,
        Message = message
      };
    }

    /// <summary>
    /// A success carries no message, so Message stays null.
    /// </summary>
    public static SettingResult Succeeded(bool restartRequired)
    {
      return new SettingResult()
      {
        Result = true,
        RestartRequired = restartRequired
      };
    }

    /// <summary>
    /// Maps an activation result field by field: HasWarning becomes RestartRequired and HasNotice
    /// becomes NoChange, so a warning is reported as a required restart.
    /// </summary>
    public static SettingResult From(LicenceActivation.ActivationResult result)
    {
      return new SettingResult()
      {
        Result = result.Success,
        Message = result.Message,
        RestartRequired = result.HasWarning,
        NoChange = result.HasNotice
      };
    }
  }

  [rrlrltl]
  class CameraIdentity
  {
    [RawPropertyName("model")]
    public string Model;
    [RawPropertyName("bodyid")]
    public string BodyId;

    /// <summary>
    /// Picks one of three resource strings. With no body ID, it returns a fixed text whatever Model
    /// holds. With a body ID but no model, it formats ttrt with BodyId as {0}. With both present,
    /// it formats llttlr with Model as {0} and BodyId as {1}. For example, Model "" with BodyId
    /// "123" takes the second branch.
    /// </summary>
    public string GetDisplayName()
    {
      if (string.IsNullOrEmpty(BodyId))
      {
        return Common.Resources.Strings.rlrtlr;
      }
      else if (string.IsNullOrEmpty(Model))
      {
        return string.Format(Common.Resources.Strings.ttrt, BodyId);
      }
      return string.Format(Common.Resources.Strings.llttlr, Model, BodyId);
    }
  }

  [rrlrltl]
  class LoginRequest
  {
    [RawPropertyName("username")]
    public string Username;
    [RawPropertyName("password")]
    public string Password;

    /// <summary>
    /// source must be a Dictionary&lt;string, object&gt; holding both keys. Any other type makes
    /// args null, so the indexer throws NullReferenceException, and a missing key throws
    /// KeyNotFoundException. Each value goes through rltrttr.r to become the string field.
    /// </summary>
    public static LoginRequest FromArgs(object source)
    {
      Dictionary<string, object> args = source as Dictionary<string, object>;
      return new LoginRequest()
      {
        Username = rltrttr.r(args["username"]),
        Password = rltrttr.r(args["password"])
      };
    }
  }

  [rrlrltl]
  class SignUpRequest
  {
    [RawPropertyName("name")]
    public string Name;
    [RawPropertyName("email")]
    public string Email;
    [RawPropertyName("password")]
    public string Password;
    [RawPropertyName("newsOptIn")]
    public bool NewsOptIn;

    /// <summary>
    /// Same contract as LoginRequest.FromArgs, but with four keys; newsOptIn goes through
    /// rltrttr.rl, which yields the bool.
    /// </summary>
    public static SignUpRequest FromArgs(object source)
    {
      Dictionary<string, object> args = source as Dictionary<string, object>;
      return new SignUpRequest()
      {
        Name = rltrttr.r(args["name"]),
        Email = rltrttr.r(args["email"]),
        Password = rltrttr.r(args["password"]),
        NewsOptIn = rltrttr.rl(args["newsOptIn"])
      };
    }
  }

  [rrlrltl]
  class SignUpResult
  {
    [RawPropertyName("status")]
    public UI3.FreeSignUpStatuses Status;
    [RawPropertyName("field", r = true)]
    public string Field;
    [RawPropertyName("message", r = true)]
    public string Message;
  }

  [rrlrltl]
  class SignUpWaiting
  {
    [RawPropertyName("waiting")]
    public bool Waiting;
    [RawPropertyName("email", r = true)]
    public string Email;
  }

  [rrlrltl]
  class QualityThresholds
  {
    [RawPropertyName("goodToOk")]
    public double GoodToOk;
    [RawPropertyName("okToPoor")]
    public double OkToPoor;
  }

  /// <summary>
  /// Each count appears twice: as raw nullable seconds and as a DisplayValue.
  /// </summary>
  [rrlrltl]
  class TimeRemaining
  {
    [RawPropertyName("secsRemaining")]
    public int? SecsRemaining;
    [RawPropertyName("toNextUserSecs")]
    public int? ToNextUserSecs;
    [RawPropertyName("uivRemaining")]
    public DisplayValue UivRemaining;
    [RawPropertyName("uivToNextUser")]
    public DisplayValue UivToNextUser;
  }

  [rrlrltl]
  class SupportTestResult
  {
    [RawPropertyName("test")]
    public rlll Test;
    [RawPropertyName("supported")]
    public bool Supported;
    [RawPropertyName("reason")]
    public string Reason;
    [RawPropertyName("reasonCode")]
    public rrlr ReasonCode;
    [RawPropertyName("helpUrl")]
    public string HelpUrl;

    /// <summary>
    /// Sets only the test and its outcome; Reason, ReasonCode and HelpUrl stay at their defaults
    /// until assigned.
    /// </summary>
    public SupportTestResult(rlll test, bool supported)
    {
      this.Test = test;
      this.Supported = supported;
    }
  }

  [rrlrltl]
  class ProductVersion
  {
    [RawPropertyName("product")]
    public string Product;
    [RawPropertyName("version")]
    public string Version;
    [RawPropertyName("updateVersion")]
    public string UpdateVersion;
  }

  [rrlrltl]
  class TransferProgress
  {
    [RawPropertyName("transferred")]
    public int Transferred;
    [RawPropertyName("total")]
    public int Total;
  }

  [rrlrltl]
  class ScoreEntry
  {
    [RawPropertyName("id")]
    public int Id;
    [RawPropertyName("score")]
    public rtltlt Score;
  }

  [rrlrltl]
  class DistanceInfo
  {
    [RawPropertyName("distance")]
    public double Distance;
    [RawPropertyName("focalLength")]
    public double FocalLength;
  }

  [rrlrltl]
  class TimeInfo
  {
    [RawPropertyName("time")]
    public string Time;
    /// <summary>
    /// Both offsets are nullable, so a missing offset is kept apart from zero.
    /// </summary>
    [RawPropertyName("timeZoneOffset")]
    public int? TimeZoneOffset;
    [RawPropertyName("timeZoneName")]
    public string TimeZoneName;
    [RawPropertyName("dstOffset")]
    public int? DstOffset;
  }

  [rrlrltl]
  class FineTuneCapabilities
  {
    [RawPropertyName("manualFineTune")]
    public bool ManualFineTune;
    [RawPropertyName("mirrorless")]
    public bool Mirrorless;
    [RawPropertyName("noFineTune")]
    public bool NoFineTune;
  }

  [rrlrltl]
  class LanguageOption
  {
    [RawPropertyName("code")]
    public string Code;
    [RawPropertyName("name")]
    public string Name;
  }

  [rrlrltl]
  class FeatureState
  {
    [RawPropertyName("feature")]
    public rltrlr Feature;
    [RawPropertyName("name")]
    public string Name;
    [RawPropertyName("enabled")]
    public bool Enabled;
  }

  /// <summary>
  /// Carries text and a description, plus a display attribute, flags, an optional message, a click
  /// url and a chart number.
  /// </summary>
  [rrlrltl]
  class DisplayValue
  {
    [RawPropertyName("desc")]
    public string Desc;
    [RawPropertyName("text")]
    public string Text;
    [RawPropertyName("attr")]
    public lttr Attr;
    [RawPropertyName("flags")]
    public lttt Flags;
    [RawPropertyName("msg")]
    public string Msg;
    [Description("A url to open on click")]
    [RawPropertyName("url")]
    public string Url;
    [RawPropertyName("chart")]
    public int? Chart;

    /// <summary>
    /// Sets Attr and Flags to lttr.l and lttt.l explicitly; Url and Chart stay null.
    /// </summary>
    public DisplayValue(string text, string desc)
    {
      Desc = desc;
      Text = text;
      Attr = lttr.l;
      Flags = lttt.l;
      Msg = null;
    }

    /// <summary>
    /// Copies all seven fields; a null other throws NullReferenceException.
    /// </summary>
    public DisplayValue(DisplayValue other)
    {
      Desc = other.Desc;
      Text = other.Text;
      Attr = other.Attr;
      Flags = other.Flags;
      Msg = other.Msg;
      Url = other.Url;
      Chart = other.Chart;
    }

    /// <summary>
    /// Flags is not assigned here, so it holds default(lttt) rather than the lttt.l set by the
    /// two-argument constructor.
    /// </summary>
    public DisplayValue(string text, string desc, lttr attr)
    {
      Desc = desc;
      Text = text;
      Attr = attr;
      Msg = null;
    }

    /// <summary>
    /// Attr is not assigned here, so it holds default(lttr).
    /// </summary>
    public DisplayValue(string text, string desc, lttt flags)
    {
      Desc = desc;
      Text = text;
      Flags = flags;
      Msg = null;
    }

    /// <summary>
    /// Text is null; only the description is filled, and the attribute and flags come from the
    /// two-argument constructor.
    /// </summary>
    public static DisplayValue FromDescription(string desc)
    {
      return new DisplayValue(null, desc);
    }

    // The information tables (lrrrr) name these l, lr and lt; internal, so the page never sees them twice.
    internal static DisplayValue l(string desc) => FromDescription(desc);
    /// <summary>
    /// Reads and writes Msg directly, so setting lr and setting Msg are the same change.
    /// </summary>
    internal string lr { get => Msg; set => Msg = value; }
    /// <summary>
    /// Reads and writes Url directly, with no separate storage.
    /// </summary>
    internal string lt { get => Url; set => Url = value; }

    /// <summary>
    /// Maps the seven named FDBAttributes to lttr values. Any other value falls back to lttr.l, the
    /// same attribute the two-argument constructor sets.
    /// </summary>
    private static lttr ToAttr(FDBAttributes attribute)
    {
      switch (attribute)
      {
        case FDBAttributes.Excellent:
          return lttr.lt;
        case FDBAttributes.Good:
          return lttr.rl;
        case FDBAttributes.Acceptable:
          return lttr.rr;
        case FDBAttributes.Poor:
          return lttr.rt;
        case FDBAttributes.Info:
          return lttr.r;
        case FDBAttributes.Warning:
          return lttr.t;
        case FDBAttributes.Danger:
          return lttr.ll;
        default:
          return lttr.l;
      }
    }

    /// <summary>
    /// A null value gives a fixed resource text with the given desc and Attr lttr.l. Otherwise,
    /// format receives value.ggz and Attr comes from value.r via ToAttr. Because format is never
    /// called for null, it need not handle that case.
    /// </summary>
    public static DisplayValue FromValue<T>(rrrltr<T> value, Func<T, string> format, string desc)
    {
      if (value == null)
      {
        return new DisplayValue(Common.Resources.Strings.rlrrtr, desc);
      }
      return new DisplayValue(format(value.ggz), desc)
      {
        Attr = ToAttr(value.r)
      };
    }

    /// <summary>
    /// A null score gives null text with a fixed resource description and no chart.
    /// </summary>
    public static DisplayValue FromScore(rtrtlt score)
    {
      if (score == null)
      {
        return new DisplayValue(null, Common.Resources.Strings.rlrtll);
      }
      string text = score.rlrll();
      lttr attr = lttr.l;
      // The four rtrtlr cases map to the same four lttr values that ToAttr uses for Excellent,
      // Good, Acceptable and Poor. Any other case keeps lttr.l.
      switch (score.rtrt)
      {
        case rtrtlr.r:
          attr = lttr.lt;
          break;
        case rtrtlr.t:
          attr = lttr.rl;
          break;
        case rtrtlr.ll:
          attr = lttr.rr;
          break;
        case rtrtlr.lr:
          attr = lttr.rt;
          break;
      }
      // Built with the attr constructor, so Flags starts at default(lttt) before the OR below.
      DisplayValue value = new DisplayValue(text, score.rtrl, attr);
      if (score.rttl)
      {
        // The OR adds lttt.lr to whatever bits Flags already holds, rather than replacing them.
        value.Flags |= lttt.lr;
      }
      // Chart takes score.rttr as is, whether or not the lr flag was added.
      value.Chart = score.rttr;
      return value;
    }
  }
}
