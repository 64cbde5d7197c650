/*
 * Decides at start-up whether the app may run under its stored licence. GetLicenseState runs a
 * fixed sequence of checks and returns the state of the first one that fails, or LicenseValid.
 * licenseStateSM calls it in a loop and maps each state to an Outcome, usually with a message box.
 * For a few states it first tries an online remedy and then checks again. An online refresh
 * started at the top of licenseStateSM runs alongside these checks and records success in the
 * shared moveOnline flag, which later states read.
 */
using System;
using System.Threading.Tasks;

using NORVOLIO.Debugging;
using NORVOLIO.GUI;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;

namespace NORVOLIO.FoCal.Core;

class Licence
{
	private static readonly Logger log = LogManager.GetCurrentClassLogger();
	/// <summary>
	/// Created lazily by GetInstance on the first call and returned unchanged on every later call.
	/// </summary>
	static private Licence instance = null;
	/// <summary>
	/// Set when the online refresh or an upgrade succeeds; licenseStateSM clears it on entry and
	/// reads it to decide whether another pass is worth trying.
	/// </summary>
	private bool moveOnline = false;
	private const string Version = "6.1";

	public enum States
	{
		LicenseValid,
		NoLicensePresent,
		LicenseValidationFailed,
		VersionNotLicensed,
		SystemIDMismatch,
		CorruptLicense,
		AssemblyVersionError,
		LicenseRevoked,
		LicenseExpired,
		StandardLicense,
		SupportRequiredButExpired,
		CCOnlyLicense,
		MobileLicense,
		RefreshOnline
	}

	public enum Outcome
	{
		Licensed,
		NotLicensed,
		Fatal,
		NoLicence
	}

	/// <summary>
	/// Exact, case-sensitive comparison of the name with a string-table entry.
	/// </summary>
	internal static bool IsStd(string name)
	{
		return StringTable.Lookup(12249).Equals(name);
	}

	public static Licence GetInstance()
	{
		if (instance == null)
		{
			instance = new Licence();
		}
		return instance;
	}

	/// <summary>
	/// Each check returns as soon as it fails, so the result names the first failure in this order,
	/// and later checks such as the signature test never run after an earlier failure.
	/// </summary>
	public States GetLicenseState()
	{
		string appVersion = NORVOLIO.FoCal.Core.PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false);

		// Any non-zero comparison between the table value and the running app's version string
		// stops here, whichever way it differs.
		if (AppUtilities.llt(StringTable.Lookup(11429), appVersion) != 0)
		{
			log.Error(StringTable.Lookup(11414) + appVersion);
			return States.AssemblyVersionError;
		}

		LicenceService.GetInstance().Refresh();

		string licenceKey = AppSettings.Licence.Key;
		// Offline keys pass without an owner, while other keys need both a key and an owner.
		if (string.IsNullOrEmpty(licenceKey) ||
			(!LicenceKeyUtil.IsOfflineKey(licenceKey) && string.IsNullOrEmpty(AppSettings.Licence.Owner)))
		{
			return States.NoLicensePresent;
		}

		var validationState = LicenceService.GetInstance().Validate(out LicenceService.Details licenceInfo);
		switch (validationState)
		{
			case LicenceService.Status.Expired:
				return States.LicenseExpired;
			case LicenceService.Status.Revoked:
				return States.LicenseRevoked;
			case LicenceService.Status.Valid:
			// A grace period counts as valid here, and every status not listed is reported as a
			// corrupt licence.
			case LicenceService.Status.GracePeriod:
				break;
			default:
				return States.CorruptLicense;
		}

		LicenceService.GetInstance().GetLastOnlineCheck(out DateTime lastOnlineCheck);
		// Returned before the version, signature and system checks, so a stale online check hides
		// their results until it is renewed.
		if (!LicenceKeyUtil.IsRefreshCurrent(licenceKey, lastOnlineCheck, LicenceKeyUtil.GetMajorVersion(appVersion)))
		{
			log.Warning(StringTable.Lookup(11558) + LicenceKeyUtil.IsOfflineKey(licenceKey)
				+ StringTable.Lookup(11539) + appVersion
				+ StringTable.Lookup(11771) + lastOnlineCheck.ToString(StringTable.Lookup(9857))
				+ StringTable.Lookup(10100));
			return States.RefreshOnline;
		}

		int versionCompare;
		// Without licence details, a fixed table value stands in for the licensed version in the
		// comparison.
		if (licenceInfo == null)
		{
			versionCompare = AppUtilities.llt(StringTable.Lookup(16136), appVersion);
		}
		else
		{
			versionCompare = AppUtilities.llt(licenceInfo.Version, appVersion);
		}

		// With AllVersions set, a negative comparison is let through and only logged further down.
		if (versionCompare < 0 && !LicenceFlags.AllVersions)
		{
			return States.VersionNotLicensed;
		}

		if (!LicenceService.GetInstance().CheckSignature())
		{
			return States.LicenseValidationFailed;
		}

		// The system ID is checked only for system-locked licences.
		if (LicenceFlags.SystemLocked && LicenceService.GetInstance().ValidateSystemId() != LicenceService.Status.Valid)
		{
			return States.SystemIDMismatch;
		}

		if (LicenceFlags.StandardOnly)
		{
			log.Warning(StringTable.Lookup(16365));
			return States.StandardLicense;
		}

		if (LicenceFlags.AllVersions)
		{
			log.Info(StringTable.Lookup(16335));
		}

		return States.LicenseValid;
	}

	/// <summary>
	/// Returns false without any network call when the stored online user or token is empty; a
	/// refresh that throws is logged and also yields false.
	/// </summary>
	private async System.Threading.Tasks.Task<bool> InternetAvailable()
	{
		string onlineUser = AppSettings.Licence.OnlineUser;
		string onlineToken = AppSettings.Licence.OnlineToken;

		if (string.IsNullOrEmpty(onlineUser) || string.IsNullOrEmpty(onlineToken))
		{
			return false;
		}

		log.Info(StringTable.Lookup(12183));

		try
		{
			OnlineService.Result result = await OnlineService.RefreshAsync(onlineUser, onlineToken);
			log.Success(StringTable.Lookup(15477) + result.Success);

			if (result.Success)
			{
				this.moveOnline = true;
			}

			return result.Success;
		}
		catch (Exception ex)
		{
			log.Error(StringTable.Lookup(15587) + ex.Message);
		}

		return false;
	}

	/// <summary>
	/// Shows the user what the licence state means and returns an Outcome. Remedies that succeed
	/// (LMS validation, an upgrade, or a late online refresh) lead to another pass through the
	/// loop, and every other path returns.
	/// </summary>
	public async System.Threading.Tasks.Task<Outcome> licenseStateSM(IMsgBox msgBoxFn, System.Action<string> setStatusMsg)
	{
		this.moveOnline = false;
		log.Info(StringTable.Lookup(11332));

		System.Threading.Tasks.Task<bool> connTask = InternetAvailable();
		
		// Blocks for at most one second; a refresh still running keeps going, and the
		// RefreshOnline case may wait on it again.
		if (!connTask.Wait(1000)) 
		{
			log.Info("Waiting for Internet timed out");
		} 
		else
		{ 
			log.Info("Internet available: " + connTask.Result);
		}

		while (true)
		{
			States state = GetInstance().GetLicenseState();
			log.Info(StringTable.Lookup(11544) + state.ToString());

			switch (state)
			{
				case States.LicenseValid:
					return Outcome.Licensed;

				case States.NoLicensePresent:
					return Outcome.NoLicence;

				case States.StandardLicense:
				{
					string level = StringTable.Lookup(11752);
					Gui.MsgBox.Show(string.Format(Strings.LicenceLevelMessage, level), Strings.LicenceLevelTitle);
					return Outcome.NotLicensed;
				}

				case States.MobileLicense:
				{
					string level = StringTable.Lookup(11669);
					Gui.MsgBox.Show(string.Format(Strings.LicenceLevelMessage, level), Strings.LicenceLevelTitle);
					return Outcome.NotLicensed;
				}

				case States.CCOnlyLicense:
				{
					string level = StringTable.Lookup(10843);
					Gui.MsgBox.Show(string.Format(Strings.LicenceLevelMessage, level), Strings.LicenceLevelTitle);
					return Outcome.NotLicensed;
				}

				case States.LicenseValidationFailed:
				{
					setStatusMsg(LicenceStrings.Validating);
					LmsClient lms = new LmsClient(msgBoxFn.FireMsgBox);
					// Starts as Error, so anything short of a returned Success ends in the failure
					// message.
					LmsClient.LMSValidateResult validateResult = LmsClient.LMSValidateResult.Error;

					Task validateTask = Task.Run(async () =>
					{
						log.Info(StringTable.Lookup(12184));
						validateResult = await lms.ValidateAsync(AppSettings.Licence.Key, AppSettings.Licence.Owner);
						log.Info(StringTable.Lookup(11263) + validateResult.ToString());
					});

					log.Info(StringTable.Lookup(10975));
					// Blocks the calling thread until the LMS validation finishes.
					validateTask.Wait();
					log.Info(StringTable.Lookup(11124));

					if (validateResult == LmsClient.LMSValidateResult.Success)
					{
						// After a successful validation the service reloads and the loop checks
						// the state again.
						LicenceService.GetInstance().Reload();
					}
					else
					{
						Gui.MsgBox.Show(LicenceStrings.ValidationFailed, Strings.ErrorTitle);
						return Outcome.NotLicensed;
					}
					break;
				}

				case States.SystemIDMismatch:
					Gui.MsgBox.Show(LicenceStrings.SystemIdMismatch, Strings.ErrorTitle);
					return Outcome.NotLicensed;

				case States.VersionNotLicensed:
				{
					// A true flag means an online refresh or an earlier upgrade in this run
					// succeeded and the version is still not covered. The user is then shown the
					// support expiry and licensed version instead of getting another upgrade
					// attempt, which also stops the loop from repeating upgrades.
					if (this.moveOnline)
					{
						LicenceService.GetInstance().Validate(out LicenceService.Details licenceInfo);
						string supportExpiry = licenceInfo.SupportExpiry.ToString(StringTable.Lookup(11019));
						string licensedProduct = Gui.GetProductName() + StringTable.Lookup(11062) + VersionFormatter.ToDisplayString(licenceInfo.Version);
						Gui.MsgBox.Show(string.Format(Strings.VersionNotLicensedMessage, supportExpiry, licensedProduct), Strings.UpgradeTitle);
						return Outcome.NotLicensed;
					}

					setStatusMsg(LicenceStrings.CheckingOnline);
					LmsClient lms = new LmsClient(msgBoxFn.FireMsgBox);
					bool upgraded = false;
					Task.Run(async () =>
					{
						upgraded = await lms.UpgradeAsync();
					}).Wait();

					if (!upgraded)
					{
						return Outcome.NotLicensed;
					}

					// Marks the upgrade so that another VersionNotLicensed on the next pass ends
					// with the message above.
					this.moveOnline = true;
					break;
				}

				case States.LicenseExpired:
					Gui.MsgBox.Show(LicenceStrings.Expired, Strings.ErrorTitle);
					return Outcome.NotLicensed;

				case States.CorruptLicense:
					Gui.MsgBox.Show(LicenceStrings.Corrupt, Strings.ErrorTitle);
					return Outcome.NotLicensed;

				case States.AssemblyVersionError:
					Gui.MsgBox.Show(LicenceStrings.AssemblyVersionError, Strings.ErrorTitle);
					return Outcome.Fatal;

				case States.LicenseRevoked:
					Gui.MsgBox.Show(LicenceStrings.Revoked, Strings.ErrorTitle);
					return Outcome.NotLicensed;

				case States.RefreshOnline:
					// Only a refresh still running at this point can lead to a retry. It gets up
					// to thirty more seconds and must have succeeded; a refresh that had already
					// finished goes straight to the failure message.
					if (!connTask.IsCompleted)
					{
						setStatusMsg(LicenceStrings.CheckingOnline);
						connTask.Wait(TimeSpan.FromSeconds(30));
						if (connTask.IsCompleted && this.moveOnline)
						{
							break;
						}
					}
					Gui.MsgBox.Show(LicenceStrings.RefreshFailed, Strings.ErrorTitle);
					return Outcome.NotLicensed;

				default:
					Gui.MsgBox.Show(LicenceStrings.UnknownState, Strings.ErrorTitle);
					return Outcome.Fatal;
			}
		}
	}
}
