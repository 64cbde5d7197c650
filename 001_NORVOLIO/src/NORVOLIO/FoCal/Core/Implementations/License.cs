/*
 * Exposes licensing to the operation system as named operations and read-only properties, held in
 * two static tables keyed by OperationIds and PropertyIds and registered by the constructor.
 * Activation, refresh, licence change and deactivation go through the static Activate and
 * DeActivate helpers, which check input, call LicensingRemote, emit LicenseUpdate and wrap the
 * reply; the Int wrappers wait on that task and pass the reply to ShowActivationResult, which
 * shows messages on a background task. Queue and removal operations also run on background tasks
 * and act only after a Yes. Properties read Config.License, Licensing, LocalLicence,
 * CameraLicensing and the support info from CoreApp.Services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.UI3;

#nullable enable

namespace NORVOLIO.FoCal.Core.Implementations;

/// <summary>
/// Internal logic for how to handle the different kinds of licensing
/// we have.
/// </summary>
[GenerateOperationProxies("License")]
internal class License : OperationHandler
{
    #region Fields

    /// <summary>
    /// Same text as the Category given on the OperationEnum attributes of both id enums below.
    /// </summary>
    private const string LicenseCategory = "License";

    #endregion

    #region Ctor

    /// <summary>
    /// Each table entry is built with a value from the matching enum, so adding an operation or
    /// property needs both a new enum member and a new table entry.
    /// </summary>
    public License() : base(PropertyDefinitions, OperationDefinitions)
    {
        RegisterProperties<PropertyIds>(PropertyDefinitions);
        RegisterOperations<OperationIds>(OperationDefinitions);
    }

    #endregion

    #region Static

    private static readonly Logger Logger = LogManager.GetCurrentClassLogger(null);

    private static OperationDefinition[] OperationDefinitions => OperationList;

    private static PropertyDefinition[] PropertyDefinitions => PropertyList;

    /// <summary>
    /// Argument entries take a converter that turns the incoming argument into the typed parameter,
    /// Result entries return a value and Action entries return nothing. Activate and ActivateCodes
    /// both bind IntActivate; the overload is picked by the argument type, LicenseActivationMessage
    /// or string[]. The last three entries call LicensingClient directly, and IsLicenseActive waits
    /// on the Exists task.
    /// </summary>
    private static readonly OperationDefinition[] OperationList = new OperationDefinition[]
    {
        ArgumentOperation<License, LicenseActivationMessage, LicenseActivationResponse>.Create<OperationIds>(OperationIds.Activate, h => h.IntActivate, LicenseActivationMessage.FromObject),
        ResultOperation<License, LicenseActivationResponse>.Create<OperationIds>(OperationIds.Refresh, h => h.IntRefresh),
        ArgumentOperation<License, string[], LicenseActivationResponse>.Create<OperationIds>(OperationIds.ActivateCodes, h => h.IntActivate, OperationArgs.ToStringArray),
        ResultOperation<License, LicenseActivationResponse>.Create<OperationIds>(OperationIds.DeActivate, h => h.IntDeActivate),
        ActionOperation<License>.Create<OperationIds>(OperationIds.RequestCameraRemoval, h => h.IntRequestCameraRemoval),
        ArgumentOperation<License, LicenseActivationMessage, LicenseActivationResponse>.Create<OperationIds>(OperationIds.ChangeLicense, h => h.IntChangeLicense, LicenseActivationMessage.FromObject),
        ActionOperation<License>.Create<OperationIds>(OperationIds.AddQueueToLicense, h => h.IntAddQueueToLicense),
        ActionOperation<License>.Create<OperationIds>(OperationIds.ClearDeviceLicenseQueue, h => h.IntClearQueue),
        ArgumentOperation<License, LicenseStateRequest, LicenseStateResponse>.Create<OperationIds>(OperationIds.UpdateLicenseState, h => h.IntUpdateLicenseState, LicenseStateRequest.FromObject),
        ResultOperation<License, LicenseStateResponse>.Create<OperationIds>(OperationIds.LicenseState, h => h.IntLicenseState),
        ActionOperation<License>.Create<OperationIds>(OperationIds.ResetLicensing, h => LicensingClient.Reset),
        ResultOperation<License, LicensingStatus>.Create<OperationIds>(OperationIds.LicensingStatus, h => () => LicensingClient.Status),
        ResultOperation<License, bool>.Create<OperationIds>(OperationIds.IsLicenseActive, h => () => LicensingClient.Exists().Result),
    };

    /// <summary>
    /// Getters only, none with a setter; Metadata and LocalCode carry the Product flag, and
    /// LicenseEmail and LicenseName read Config.License directly on each get.
    /// </summary>
    private static readonly PropertyDefinition[] PropertyList = new PropertyDefinition[]
    {
        GetterProperty<License, string>.Create<PropertyIds>(PropertyIds.LicenseEmail, h => () => Config.License.Email, null, null),
        GetterProperty<License, string>.Create<PropertyIds>(PropertyIds.LicenseName, h => () => Config.License.Name, null, null),
        GetterProperty<License, ExpiryFile[]>.Create<PropertyIds>(PropertyIds.ExpiryFiles, h => h.IntExpiryFiles, null, null),
        GetterProperty<License, string>.Create<PropertyIds>(PropertyIds.MachineCode, h => h.IntMachineCode, null, null),
        GetterProperty<License, string>.Create<PropertyIds>(PropertyIds.CameraLicenseExpiry, h => h.IntCameraLicenseExpiry, null, null),
        GetterProperty<License, string>.Create<PropertyIds>(PropertyIds.RemainingSupportExpiryDate, h => h.IntRemainingSupportExpiryDate, null, null),
        GetterProperty<License, RemainingSupportInfo>.Create<PropertyIds>(PropertyIds.RemainingSupportInfo, h => h.IntRemainingSupportInfo, null, null),
        GetterProperty<License, LicenceState>.Create<PropertyIds>(PropertyIds.RemainingSupport, h => h.IntRemainingSupport, null, null),
        GetterProperty<License, string>.Create<PropertyIds>(PropertyIds.CameraLicenseSoftwareExpiry, h => h.IntCameraLicenseSoftwareExpiry, null, null),
        GetterProperty<License, LicenceState>.Create<PropertyIds>(PropertyIds.CameraLicenseState, h => h.IntCameraLicenseState, null, null),
        GetterProperty<License, bool>.Create<PropertyIds>(PropertyIds.HasLocalLicense, h => h.IntHasLocalLicense, null, null),
        GetterProperty<License, string>.Create<PropertyIds>(PropertyIds.Metadata, h => h.IntGetMetadata, null, new HashSet<PropertyFlags> { PropertyFlags.Product }),
        GetterProperty<License, string>.Create<PropertyIds>(PropertyIds.LocalCode, h => h.IntLocalCode, null, new HashSet<PropertyFlags> { PropertyFlags.Product }),
        GetterProperty<License, LicenseTypeInfo[]>.Create<PropertyIds>(PropertyIds.LicenseTypes, h => h.IntLicenseTypes, null, null),
        GetterProperty<License, string>.Create<PropertyIds>(PropertyIds.AccountDeletionUrl, h => h.IntAccountDeletionUrl, null, null),
        GetterProperty<License, bool>.Create<PropertyIds>(PropertyIds.IsLicensed, h => h.IntIsLicensed, null, null),
    };

    #endregion

    /// <summary>
    /// Both state calls wait on the remote task and return its result unchanged.
    /// </summary>
    private LicenseStateResponse IntUpdateLicenseState(LicenseStateRequest request) => LicensingClient.UpdateLicenseState(request).Result;

    private LicenseStateResponse IntLicenseState() => LicensingClient.LicenseState().Result;

    /// <summary>
    /// Returns at once; the prompt, the clearing and the completion event all happen on the
    /// background task.
    /// </summary>
    private void IntClearQueue()
    {
        _ = Task.Run(() =>
        {
            try
            {
                var yesNoResponse = CoreApp.Services.ShowMessage(Strings.licenseRequest_message_clearQueue, Strings.licenseRequest_title, MessageIcon.Warning, MessageButtons.YesNo, false);
                // Only a Yes clears the queue; any other answer leaves it as it is.
                if (yesNoResponse.Result == ButtonMeanings.Yes)
                {
                    CameraLicensing.ClearCamerasFromQueue();
                }
            }
            catch (Exception ex)
            {
                Logger.Exception(ex, "Failed to clear the queued camera");
            }
            finally
            {
                // In finally, so OperationComplete is emitted whether the user said No, the clear
                // ran, or it threw.
                CoreApp.Services.Emit(EventTypes.OperationComplete, null);
            }
        });
    }

    private void IntAddQueueToLicense()
    {
        // On an exception the error message is shown and succeeded stays false, so no success
        // message follows.
        _ = Task.Run(() =>
        {
            var succeeded = false;
            try
            {
                succeeded = CameraLicensing.SendCamerasFromQueue();
            }
            catch (Exception ex)
            {
                Logger.Exception(ex, "Failed to add the queued camera to the licence");
                CoreApp.Services.ShowError(Strings.licenseRequest_error_couldNotAdd, Strings.licenseRequest_error_addInternalError);
            }
            finally
            {
                CoreApp.Services.Emit(EventTypes.OperationComplete, null);
            }
            // Tested after the finally, so OperationComplete is emitted before the success
            // information is shown.
            if (succeeded)
            {
                CoreApp.Services.ShowInformation(Strings.licenseAdded_title, Strings.licenseAdded_message_added);
            }
        });
    }

    // Clears the licensing client, then activates with the given credentials;
    // the client is reloaded on success, otherwise the result is shown.
    private LicenseActivationResponse IntChangeLicense(LicenseActivationMessage request)
    {
        LicensingClient.Reset();
        LicenseActivationResponse response = Activate(request.Username, request.Password).Result;
        // On success no message is shown here, unlike IntActivate; only a failure reaches
        // ShowActivationResult.
        if (response.Success)
        {
            LicensingClient.Reload();
        }
        else
        {
            ShowActivationResult(response);
        }
        return response;
    }

    private LicenseActivationResponse IntActivate(LicenseActivationMessage request)
    {
        // The response is returned as soon as the remote call ends; the messages are shown on
        // their own task.
        LicenseActivationResponse response = Activate(request.Username, request.Password).Result;
        ShowActivationResult(response);
        return response;
    }

    // Re-activates with the stored credentials, if there are any.
    private LicenseActivationResponse? IntRefresh()
    {
        // Returns null without any message when either stored value is missing.
        if (string.IsNullOrEmpty(Config.License.Email) || string.IsNullOrEmpty(Config.License.Code))
        {
            return null;
        }
        LicenseActivationResponse response = Activate(Config.License.Email, Config.License.Code).Result;
        ShowActivationResult(response);
        return response;
    }

    /// <summary>
    /// Chooses one message path: AlreadyActivated is tested first, so it wins even when
    /// NeedsCamerasRefresh is also set. A refresh shows the activated text, as a warning with the
    /// server message after a blank line when one exists, then adds the connected camera and
    /// requests a restart. Other successes show the plain activated text, and a failure shows the
    /// failed text followed by a blank line and response.Message.
    /// </summary>
    private void ShowActivationResult(LicenseActivationResponse response)
    {
        _ = Task.Run(() =>
        {
            if (response.Success)
            {
                if (response.AlreadyActivated)
                {
                    CoreApp.Services.ShowMessage(Strings.licenceActivate_message_alreadyActive, Strings.licenceActivate_title, MessageIcon.Information, MessageButtons.Ok, false);
                    return;
                }
                if (response.NeedsCamerasRefresh)
                {
                    if (string.IsNullOrEmpty(response.Message))
                    {
                        CoreApp.Services.ShowMessage(Strings.licenceActivate_message_activated, Strings.licenceActivate_title, MessageIcon.Information, MessageButtons.Ok, false);
                    }
                    else
                    {
                        CoreApp.Services.ShowMessage(Strings.licenceActivate_message_activatedWithInfo + "\n\n" + response.Message, Strings.licenceActivate_title, MessageIcon.Warning, MessageButtons.Ok, false);
                    }
                    try
                    {
                        // A failure here is only logged, so the restart below is still requested.
                        CameraLicensing.AddConnectedCamera();
                    }
                    catch (Exception ex)
                    {
                        Logger.Exception(ex, "Failed to add the connected camera to the new licence");
                    }
                    CoreApp.Services.RequestRestart();
                    return;
                }
                CoreApp.Services.ShowMessage(Strings.licenceActivate_message_activated, Strings.licenceActivate_title, MessageIcon.Information, MessageButtons.Ok, false);
                return;
            }
            CoreApp.Services.ShowMessage(Strings.licenceActivate_message_failed + "\n\n" + response.Message, Strings.licenceActivate_title_failed, MessageIcon.Error, MessageButtons.Ok, false);
        });
    }

    private LicenseActivationResponse IntActivate(string[] activationCodes)
    {
        // The codes go to the remote service without local checks, unlike the user name and
        // password overload.
        LicenseActivationResponse response = Activate(activationCodes).Result;
        ShowActivationResult(response);
        return response;
    }

    private LicenseActivationResponse IntDeActivate()
    {
        // The reply goes through ShowActivationResult, the same message path as activation.
        LicenseActivationResponse response = DeActivate().Result;
        ShowActivationResult(response);
        return response;
    }

    private void IntRequestCameraRemoval()
    {
        // The prompt defaults to No; any answer other than Yes logs the cancel and changes
        // nothing.
        _ = Task.Run(() =>
        {
            var yesNoResponse = CoreApp.Services.ShowMessage(Strings.licenseRequest_message_removeAll, Strings.licenseRemove_title, MessageIcon.Warning, MessageButtons.YesNoDefaultNo, false);
            if (yesNoResponse.Result != ButtonMeanings.Yes)
            {
                Logger.Info("User cancelled license removal");
                return;
            }

            Logger.Warning("Removing license");
            // Only the local Config.License is cleared here; no remote call is made before the
            // restart is requested.
            Config.License.Clear();
            CoreApp.Services.ShowInformation(UIMsgStrings.licenseDetails_message_clearedTitle, UIMsgStrings.licenseDetails_message_clearedMessage);
            Logger.Warning("Restarting...");
            CoreApp.Services.RequestRestart();
        });
    }

    private bool IntIsLicensed()
    {
        // True when either a full or a trial licence is held.
        return Licensing.HasFullLicense || Licensing.HasTrialLicense;
    }

    private LicenseTypeInfo[] IntLicenseTypes()
    {
        // One entry per kind, in the order AllLicenseKinds yields them, each with its display name
        // and whether that kind is held.
        IEnumerable<LicenseKind> kinds = Licensing.AllLicenseKinds();
        List<LicenseTypeInfo> result = new List<LicenseTypeInfo>();
        foreach (LicenseKind kind in kinds)
        {
            bool licensed = Licensing.HasLicenseOfType(kind);
            string name = LicenseKindNames.Get(kind);
            result.Add(new LicenseTypeInfo
            {
                Type = kind,
                Name = name,
                Licensed = licensed,
            });
        }
        return result.ToArray();
    }

    private string? IntLocalCode()
    {
        return CameraLicensing.GetMachineInfo();
    }

    /// <summary>
    /// Builds the licence metadata address, stamped with the encoded server timestamp.
    /// </summary>
    /// <returns>The metadata address, or null if it is not available</returns>
    private string? IntGetMetadata()
    {
        // Null in three cases: a Default kind licence is held, the licence is expired or not
        // Active, or no timestamp can be built. Otherwise the result is MetadataBase followed by
        // "?e=" and the encoded value, so a base of "B" gives "B?e=" plus that value.
        if (Licensing.HasLicenseOfType(LicenseKind.Default))
        {
            return null;
        }

        if (Licensing.IsExpired || Licensing.Status != Licensing.LicenseStatus.Active)
        {
            return null;
        }

        string? timeStr = IntGetServerTimestamp();
        if (string.IsNullOrEmpty(timeStr))
        {
            return null;
        }

        return MetadataResources.Default.MetadataBase + "?e=" + timeStr;
    }

    /// <summary>
    /// Encodes the licence serial together with the current UTC date (yyMMdd).
    /// </summary>
    /// <returns></returns>
    private string? IntGetServerTimestamp()
    {
        // A serial of 0 yields null, which in turn makes IntGetMetadata return null.
        int serial = Config.License.Serial;
        if (serial == 0)
        {
            return null;
        }

        // The key is six digits, two each for the UTC year, month and day, so for one serial the
        // encoded value changes at UTC midnight.
        string databasePassword = DateTime.UtcNow.ToString("yyMMdd");

        // The serial is written as uppercase hex before encoding, so 255 becomes "FF" and 4096
        // becomes "1000".
        return EncryptionHelper.EncryptEncode64LC($"{serial:X}", databasePassword, true);
    }

    private ExpiryFile[]? IntExpiryFiles()
    {
        // Null, not an empty array, when detection does not return Success.
        if (LocalLicence.Get().GetDetectedExpiryFiles(out List<string>? files) == LocalLicence.Result.Success)
        {
            return files!.Select(x =>
            {
                ExpiryFile file = new ExpiryFile
                {
                    Path = x,
                };
                // LicenceCode stays null when Read returns null for that path.
                file.LicenceCode = LicenceFileInfo.Read(file.Path)?.LicenceCode;
                return file;
            }).ToArray();
        }

        return null;
    }

    private string IntMachineCode()
    {
        // At least eight uppercase hex digits, zero-padded, so 6699 gives "00001A2B".
        return LocalLicence.Get().GenerateFingerprint().ToString("X8");
    }

    private string? IntCameraLicenseExpiry()
    {
        // On failure a warning is logged and null returned.
        if (LocalLicence.Get().TryGetDeviceLicenceExpiry(out DateTime expiry) == LocalLicence.Result.Success)
        {
            return expiry.ToString("yyyy-MM-dd");
        }
        Logger.Warning("Cannot determine expiry date");
        return null;
    }

    private string? IntCameraLicenseSoftwareExpiry()
    {
        // Null both when the lookup fails and when it succeeds with no date; nothing is logged.
        if (LocalLicence.Get().TryGetSoftwareLicenceExpiry(out DateTime? expiry) == LocalLicence.Result.Success && expiry.HasValue)
        {
            return expiry.Value.ToString("yyyy-MM-dd");
        }
        return null;
    }

    private LicenceState IntCameraLicenseState()
    {
        // A failed lookup gives Unknown, success with no date gives Invalid, a date later than
        // DateTime.UtcNow gives Valid, and any other date, including one equal to now, gives
        // Expired.
        if (LocalLicence.Get().TryGetSoftwareLicenceExpiry(out DateTime? expiry) == LocalLicence.Result.Success)
        {
            if (expiry != null)
            {
                if (expiry.Value > DateTime.UtcNow)
                {
                    return LicenceState.Valid;
                }
                return LicenceState.Expired;
            }
            return LicenceState.Invalid;
        }
        return LicenceState.Unknown;
    }

    private string? IntRemainingSupportExpiryDate()
    {
        // The support info is fetched with false; a null result is logged and returned as null.
        CoreApp.SupportInfo? support = CoreApp.Services.GetSupportInfo(false);

        if (support == null)
        {
            Logger.Warning("No support info available.");
            return null;
        }

        return support.Expiry.ToString("yyyy-MM-dd");
    }

    private RemainingSupportInfo IntRemainingSupportInfo()
    {
        // A null support info gives the message_0 text as a warning. Valid and Expired embed the
        // expiry as a long date, using "D" with the current culture, as success or error; any
        // other state gives the unknown text as a warning, with no date.
        RemainingSupportInfo info = RemainingSupportInfo.Create(Strings.remainingSupportInfo_title);
        CoreApp.SupportInfo? support = CoreApp.Services.GetSupportInfo(false);
        if (support == null)
        {
            info.SupportMessage = Strings.remainingSupportInfo_message_0;
            info.MessageType = MessageMeaning.Warning;
            return info;
        }

        string dateString = support.Expiry.ToString("D");
        switch (support.State)
        {
            case LicenceState.Valid:
                info.SupportMessage = string.Format(Strings.remainingSupportInfo_message_valid, dateString);
                info.MessageType = MessageMeaning.Success;
                break;
            case LicenceState.Expired:
                info.SupportMessage = string.Format(Strings.remainingSupportInfo_message_expired, dateString);
                info.MessageType = MessageMeaning.Error;
                break;
            default:
                info.SupportMessage = Strings.remainingSupportInfo_message_unknown;
                info.MessageType = MessageMeaning.Warning;
                break;
        }

        return info;
    }

    private LicenceState IntRemainingSupport()
    {
        // A null support info is logged and reported as Unknown.
        CoreApp.SupportInfo? support = CoreApp.Services.GetSupportInfo(false);

        if (support == null)
        {
            Logger.Warning("No support info available.");
            return LicenceState.Unknown;
        }

        return support.State;
    }

    private bool IntHasLocalLicense()
    {
        // True only for a Success result; every other result counts as no local licence.
        return LocalLicence.Get().CheckLocalLicense() == LocalLicence.Result.Success;
    }

    /// <summary>
    /// Activate a licence using a user name (an email address) and password.
    /// If no password is given and the user name is the stored one, the stored code is used.
    /// </summary>
    /// <param name="r_username">The user name, which is an email address</param>
    /// <param name="r_password">The password</param>
    /// <returns>Activation results</returns>
    public static async Task<LicenseActivationResponse> Activate(string r_username, string? r_password)
    {
        // Captured before any change so the refresh test below compares against the email held
        // before this call.
        string? oldValue = Config.License.Email;

        // User names under five characters are rejected: "abcd" fails, "abcde" passes.
        if (r_username.Length < 5)
        {
            return LicenseActivationResponse.Error(UIMsgStrings.license_username_wrongLength);
        }
        if (string.IsNullOrEmpty(r_password))
        {
            // This match is exact, so the same email with different letter case does not pick up
            // the stored code and is rejected as an empty password.
            if (r_username == Config.License.Email)
            {
                r_password = Config.License.Code!;
            }
            else
            {
                return LicenseActivationResponse.Error(UIMsgStrings.license_password_empty);
            }
        }
        // Applies to the substituted stored code as well as to a typed password.
        if (r_password.Length < 5)
        {
            return LicenseActivationResponse.Error(UIMsgStrings.license_password_wrongLength);
        }

        var resp = await LicensingRemote.GetLicenseResponse(r_username, r_password);
        // LicenseUpdate is emitted after every remote call, whatever the outcome.
        CoreApp.Services.Emit(EventTypes.LicenseUpdate, null);
        LicenseActivationResponse activation = LicenseActivationResponse.Make(resp);

        // A refresh is flagged only when an email was stored before and differs ignoring case; a
        // first activation, with none stored, is not flagged.
        if (oldValue != null && !oldValue.Equals(r_username, StringComparison.OrdinalIgnoreCase))
        {
            activation.NeedsCamerasRefresh = true;
        }

        return activation;
    }

    /// <summary>
    /// Activate the licence with a set of activation codes.
    /// </summary>
    /// <param name="licenseKeys">Set of codes to activate</param>
    public static async Task<LicenseActivationResponse> Activate(IEnumerable<string> licenseKeys)
    {
        // LicenseUpdate is emitted after the call whatever its outcome.
        var resp = await LicensingRemote.SetLicenseCodes(licenseKeys);
        CoreApp.Services.Emit(EventTypes.LicenseUpdate, null);
        return LicenseActivationResponse.Make(resp);
    }

    public static async Task<LicenseActivationResponse> DeActivate()
    {
        // Uses the stored email and code, so the local Config.License values decide which licence
        // is deactivated.
        var resp = await LicensingRemote.DeActivateLicense(Config.License.Email, Config.License.Code);
        CoreApp.Services.Emit(EventTypes.LicenseUpdate, null);
        return LicenseActivationResponse.Make(resp);
    }

    private string? IntAccountDeletionUrl()
    {
        string? licenseName = Config.License.Name;
        string? licenseEmail = Config.License.Email;

        // Both values are needed; if either is empty an error is logged and null returned.
        if (string.IsNullOrEmpty(licenseName) || string.IsNullOrEmpty(licenseEmail))
        {
            Logger.Error("Can't request license deletion with no license.");
            return null; // Nothing to show, no license
        }

        StringBuilder sb = new StringBuilder();
        sb.Append("https://blog.vendor.example/contact-account-deletion/?");

        try
        {
            sb.Append("uname=");
            // HttpUtility.UrlEncode writes spaces as "+", so a name "A B" becomes "uname=A+B&",
            // with "&" joining it to the email part.
            sb.Append(HttpUtility.UrlEncode(licenseName));
            sb.Append("&");
        }
        catch
        {
            Logger.Warning("Failed to get license name");
        }

        try
        {
            sb.Append("uemail=");
            sb.Append(HttpUtility.UrlEncode(licenseEmail));
        }
        catch
        {
            Logger.Warning("Failed to get license email");
        }

        return sb.ToString();
    }

    [OperationEnum(Category = "License")]
    public enum OperationIds
    {
        /// <summary>
        /// None has no entry in the operation table.
        /// </summary>
        None = 0,
        Activate = 1,
        Refresh = 2,
        DeActivate = 3,
        ActivateCodes = 4,
        RequestCameraRemoval = 5,
        ChangeLicense = 6,
        AddQueueToLicense = 7,
        ClearDeviceLicenseQueue = 8,
        UpdateLicenseState = 9,
        LicenseState = 10,
        ResetLicensing = 11,
        LicensingStatus = 12,
        IsLicenseActive = 13,
    }

    [OperationEnum(Category = "License")]
    public enum PropertyIds
    {
        /// <summary>
        /// None has no entry in the property table.
        /// </summary>
        None = 0,
        LicenseEmail = 1,
        LicenseName = 2,
        ExpiryFiles = 3,
        MachineCode = 4,
        CameraLicenseExpiry = 5,
        RemainingSupportExpiryDate = 6,
        RemainingSupportInfo = 7,
        RemainingSupport = 8,
        CameraLicenseSoftwareExpiry = 9,
        CameraLicenseState = 10,
        HasLocalLicense = 11,
        Metadata = 12,
        LocalCode = 13,
        LicenseTypes = 14,
        AccountDeletionUrl = 15,
        IsLicensed = 16,
    }
}
