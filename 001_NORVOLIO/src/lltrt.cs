using System;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCal.Core.X;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

/// <summary>
/// Controller of the License view (made by rrrr.CreateStaticControllers): activates the licence
/// held under an email address and code through LicenceActivation, refreshes or removes it, and
/// shows what llt reads from the stored key. Nothing here makes or accepts a key of its own: a
/// licence counts only once the licence server sends one that llt verifies.
/// </summary>
[rrlrlll("License")]
internal class lltrt : rrrt
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    public lltrt() : base(Properties, Operations)
    {
        lll<PropertyIds>(Properties);
        llr<OperationIds>(Operations);
    }

    private static rrllrtr[] Properties => PropertyList;

    private static rrllrtl[] Operations => OperationList;

    private static readonly rrllrtl[] OperationList = new rrllrtl[]
    {
        rrllrlt<lltrt, LoginRequest, SettingResult>.l<OperationIds>(OperationIds.Activate, h => h.Activate, LoginRequest.FromArgs),
        rrllrlr<lltrt, SettingResult>.l<OperationIds>(OperationIds.Refresh, h => h.Refresh),
        rrllrrl<lltrt>.l<OperationIds>(OperationIds.RequestCameraRemoval, h => h.RequestRemoval),
    };

    private static readonly rrllrtr[] PropertyList = new rrllrtr[]
    {
        SimplePropertyBinding<lltrt, string>.Create<PropertyIds>(PropertyIds.LicenseEmail, h => () => trt.rl.trlr),
        SimplePropertyBinding<lltrt, string>.Create<PropertyIds>(PropertyIds.LicenseName, h => () => trt.rl.rt),
        SimplePropertyBinding<lltrt, string>.Create<PropertyIds>(PropertyIds.MachineCode, h => () => llt.l().trl().ToString("X8")),
        SimplePropertyBinding<lltrt, string>.Create<PropertyIds>(PropertyIds.CameraLicenseExpiry, h => h.LicenceExpiry),
        SimplePropertyBinding<lltrt, string>.Create<PropertyIds>(PropertyIds.RemainingSupportExpiryDate, h => h.SupportExpiry),
        SimplePropertyBinding<lltrt, bool>.Create<PropertyIds>(PropertyIds.IsLicensed, h => () => llt.l().rlt() == llt.ba.ll),
    };

    /// <summary>
    /// The user name is an email address. An empty password is allowed only for the stored
    /// account, and then the stored code is used again.
    /// </summary>
    private SettingResult Activate(LoginRequest request)
    {
        string password = request.Password;
        if ((request.Username?.Length ?? 0) < 5)
        {
            return SettingResult.Failed(UIMsgStrings.license_username_wrongLength);
        }
        if (string.IsNullOrEmpty(password))
        {
            if (request.Username != trt.rl.trlr)
            {
                return SettingResult.Failed(UIMsgStrings.license_password_empty);
            }
            password = trt.rl.lll;
        }
        if (password.Length < 5)
        {
            return SettingResult.Failed(UIMsgStrings.license_password_wrongLength);
        }
        return Finish(LicenceActivation.ActivateAsync(request.Username, password).Result);
    }

    /// <summary>
    /// Without a stored email and code there is nothing to refresh, and null is returned.
    /// </summary>
    private SettingResult Refresh()
    {
        if (string.IsNullOrEmpty(trt.rl.trlr) || string.IsNullOrEmpty(trt.rl.lll))
        {
            return null;
        }
        return Finish(LicenceActivation.ReactivateAsync().Result);
    }

    /// <summary>
    /// The stored key is read again and LicenseUpdate raised after every answer, so the views
    /// refresh whether or not the server gave a licence.
    /// </summary>
    private SettingResult Finish(LicenceActivation.ActivationResult result)
    {
        llt.l().trt();
        rrrr.lrrt.rlrt();
        if (!result.Success)
        {
            Log.Warning("Licence activation failed: " + result.Message);
        }
        return SettingResult.From(result);
    }

    /// <summary>
    /// Asks first on the thread pool; anything but Yes cancels. The stored licence is cleared
    /// before the app starts again, so it starts with no licence.
    /// </summary>
    private void RequestRemoval()
    {
        _ = Task.Run(() =>
        {
            if (rrrr.lrrt.rrtl(Strings.licenseRequest_message_removeAll, Strings.licenseRemove_title, ltrt.t, DialogButton.YesNo, false).l != ButtonMeanings.Yes)
            {
                Log.Info("User cancelled license removal");
                return;
            }
            Log.Warning("Removing license");
            trt.rl.ClearLicence();
            llt.l().trt();
            rrrr.lrrt.rtlt(UIMsgStrings.licenseDetails_message_clearedMessage, UIMsgStrings.licenseDetails_message_clearedTitle);
            Log.Warning("Restarting...");
            rrrr.lrrt.tttr();
        });
    }

    private string LicenceExpiry()
    {
        if (llt.l().tt(out DateTime expiry) == llt.ba.ll)
        {
            return expiry.ToString("yyyy-MM-dd");
        }
        Log.Warning("Cannot determine expiry date");
        return null;
    }

    private string SupportExpiry()
    {
        llt.l().lll(out DateTime? supportExpiry);
        return supportExpiry?.ToString("yyyy-MM-dd");
    }

    /// <summary>
    /// The ids are the twin's (NORVOLIO.FoCal.Core.Implementations.License), so existing numbers
    /// stay unchanged.
    /// </summary>
    [rrlrllr(t = "License")]
    public enum OperationIds
    {
        Activate = 1,
        Refresh = 2,
        RequestCameraRemoval = 5,
    }

    [rrlrllr(t = "License")]
    public enum PropertyIds
    {
        LicenseEmail = 1,
        LicenseName = 2,
        MachineCode = 4,
        CameraLicenseExpiry = 5,
        RemainingSupportExpiryDate = 6,
        IsLicensed = 16,
    }
}
