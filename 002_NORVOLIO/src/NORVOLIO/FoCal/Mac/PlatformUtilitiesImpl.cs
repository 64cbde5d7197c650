/*
 * Supplies the macOS versions of the platform services that shared code reaches through
 * PlatformUtilities, such as app-bundle resource paths, photo-library permission checks and
 * resets, printing the target PDF, opening URLs and files, and holding off system sleep during a
 * test. Settings secrets are encrypted with AES-CBC under a 32-byte key kept as a generic password
 * in the login Keychain. ProtectSecret may create that key, while UnprotectSecret only ever reads
 * it. Where the platform has no counterpart, such as purchases, Wi-Fi control and QR scanning,
 * members return fixed values or null. Sleep blocking is counted, so block and unblock calls have
 * to pair up.
 */
using AppKit;
using CoreFoundation;
using Foundation;
using PdfKit;
using Photos;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Security;
using NORVOLIO.Licensing;
using NORVOLIO.MTP;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Security;

namespace NORVOLIO.FoCal.Mac
{
	public class PlatformUtilitiesImpl : PlatformUtilities
	{
		/// <summary>
		/// The app delegate, used to start the photo-permission request before each status check.
		/// </summary>
		private readonly IFoCalAppDelegate fad_;

		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		public PlatformUtilitiesImpl(IFoCalAppDelegate fad)
		{
			fad_ = fad;
		}

		public override void ResetProgramSettings()
		{
		}

		public override OSTypes OSType => OSTypes.MacOS;

		/// <summary>
		/// Each read of the property builds a new SysIDGen.
		/// </summary>
		public override ISystemID SystemIDFactory => new SysIDGen();

		public override IMTP MTPFactory()
		{
			return Utils.CreateNewMTP();
		}

		public override Tmds.MDns.IServiceBrowser CreateServiceBrowser()
			=> new SharediOS.BonjourServiceBrowser();

		public override bool CameraPermissionState(out string md)
		{
			// md stays null only on the Authorized path, and every false return sets a message for
			// the user, with ** around the text to emphasise.
			md = null;
			// This only starts the request, so the status read below can still be NotDetermined if
			// the user has not answered yet. The NotDetermined message covers that case.
			fad_.BeginRequestPhotoPermissions();
			// The loop runs over a single status value. A status the switch does not name, for
			// example Limited access, skips every case and reaches the fallback message below.
			foreach (PHAuthorizationStatus authorizationStatus in new PHAuthorizationStatus[] { PHPhotoLibrary.GetAuthorizationStatus(PHAccessLevel.ReadWrite) })
			{
				switch (authorizationStatus)
				{
					case PHAuthorizationStatus.Authorized:
						return true;
					case PHAuthorizationStatus.Restricted:
						md = "Photo permissions are restricted - this may be due to restrictive parental controls on this system.";
						return false;
					case PHAuthorizationStatus.Denied:
						md = "Photo permissions are denied.\n\n" +
							"In Help > Settings, open the Advanced tab and click Reset next to Reset Application Permissions. " +
							"Then restart FoCal and **allow** access to your photo library and to removable volumes when macOS asks.\n\n" +
							"Or turn FoCal on in System Settings > Privacy & Security > Photos, " +
							"and under Files & Folders > Removable Volumes.";
						return false;
					case PHAuthorizationStatus.NotDetermined:
						md = "Photo permissions is not determined.\n\n" +
							"If there is a permissions request window displayed on the screen you should **allow** FoCal permission " +
							"to both the Photo Library and access to Removable Volumes.\n\n" +
							"If there is no permission request, in Help > Settings, open the Advanced tab and click Reset " +
							"next to Reset Application Permissions. Then restart FoCal and **allow** access to your photo library " +
							"and to removable volumes when macOS asks.";
						return false;
				}
			}
			md = "Photo permissions are unknown.\n\n" +
				"In Help > Settings, open the Advanced tab and click Reset next to Reset Application Permissions. " +
				"Then restart FoCal and **allow** access to your photo library and to removable volumes when macOS asks.\n\n" +
				"Or turn FoCal on in System Settings > Privacy & Security > Photos, " +
				"and under Files & Folders > Removable Volumes.";
			return false;
		}

		public override bool ResetAppPermissions()
		{
			logger.Info("Reset app permissions");
			// tccutil resets the recorded privacy permissions for the bundle identifier given in
			// Arguments. Its standard output is captured so success can be judged from the text.
			var process = Process.Start(new ProcessStartInfo
			{
				FileName = "tccutil",
				Arguments = "reset All uk.co.brinorex.FoCal",
				RedirectStandardOutput = true,
				CreateNoWindow = true,
				UseShellExecute = false
			});
			process.WaitForExit();
			string responseText = process.StandardOutput.ReadToEnd();
			logger.Info("tccutil result:" + responseText);
			// Success is decided only from the output text, compared without regard to case, and
			// the exit code is ignored. Empty output or any other wording returns false.
			if (!string.IsNullOrEmpty(responseText) && responseText.ToLower().Contains("successfully reset"))
				return true;
			return false;
		}

		public override string OSVersionString => Utils.ReportedOSVersion.Value;

		/// <summary>
		/// The path is resolved inside the bundle's Resources folder, like DocsPath,
		/// TargetImagePath and the print target.
		/// </summary>
		public override string FRPExecutablePath
			=> Path.Combine(ResourcesDir, "frp-universal");

		/// <summary>
		/// Does nothing on this platform, and both arguments are ignored.
		/// </summary>
		public override void Beep(int frequency, int duration)
		{
		}

		public override string ConfigDirectory => Utils.ConfigDir.Value;

		public override string AppDataDirectory => Utils.AppDataDirectory.Value;

		/// <summary>
		/// Process names, in upper case, reported to callers as conflicting. Each read builds a new
		/// list.
		/// </summary>
		public override IEnumerable<string> ConflictingProcessNames => new List<string>() {
			"EOS UTILITY 2",
			"EOS UTILITY 3",
			"EOS LENS REGISTRATION TOOL",
			"CAPTURE ONE"
		};

		public override string ApplicationVersionString => Utils.ApplicationVersionString.Value;

		public override string ApplicationGitHash => Utils.ApplicationGitHash.Value;

		/// <summary>
		/// The service and account together identify the one Keychain item. Changing either leaves
		/// existing protected settings unreadable, because UnprotectSecret will no longer find the
		/// old key.
		/// </summary>
		private const string SecretKeyService = "com.brinorex.focal";
		private const string SecretKeyAccount = "settings-secret-key";
		/// <summary>
		/// Serialises the lookup-then-add sequence, so concurrent first calls in this process
		/// cannot both see ItemNotFound and each add a key.
		/// </summary>
		private static readonly object secretKeyLock_ = new();

		/// <summary>
		/// The settings encryption key, held as a generic password in the login Keychain.
		/// </summary>
		/// <param name="create">Add a key if there is none, false leaves the Keychain alone (unprotect)</param>
		private static byte[] GetSecretKey(bool create)
		{
			lock (secretKeyLock_)
			{
				var record = new SecRecord(SecKind.GenericPassword)
				{
					Service = SecretKeyService,
					Account = SecretKeyAccount
				};
				// An item found with data of any length other than 32 bytes is not used. With code
				// Success it is logged as a read failure and null is returned, because the code is
				// not ItemNotFound. The item is not replaced.
				var found = SecKeyChain.QueryAsRecord(record, out SecStatusCode code);
				if (code == SecStatusCode.Success && found?.ValueData != null && found.ValueData.Length == 32)
					return found.ValueData.ToArray();
				if (code != SecStatusCode.ItemNotFound)
					logger.Warning($"Keychain read failed: {code}");
				// Only ItemNotFound means this machine never saved a key.  Creating one on any other failure
				// (such as a locked keychain) would orphan existing ciphertext or fill the login Keychain with a
				// key per launch until unlocked.
				if (!create || code != SecStatusCode.ItemNotFound)
					return null;
				// A 256-bit key from a cryptographic random generator, matching the 32-byte check
				// above.
				var key = RandomNumberGenerator.GetBytes(32);
				var add = new SecRecord(SecKind.GenericPassword)
				{
					Service = SecretKeyService,
					Account = SecretKeyAccount,
					Label = "FoCal settings key",
					ValueData = NSData.FromArray(key)
				};
				// If the add fails, no key is returned, so ProtectSecret returns null and nothing
				// is encrypted under a key that was never stored.
				var addCode = SecKeyChain.Add(add);
				if (addCode != SecStatusCode.Success)
				{
					logger.Warning($"Keychain add failed: {addCode}");
					return null;
				}
				logger.Info("Created the settings key in the Keychain");
				return key;
			}
		}

		public override string ProtectSecret(string secret)
		{
			try
			{
				// create: true means the first protect call on a machine makes the key.
				var key = GetSecretKey(create: true);
				if (key == null) return null;
				using var aes = Aes.Create();
				aes.Key = key;
				// A fresh random IV on each call, so protecting the same secret twice gives
				// different output.
				aes.GenerateIV();
				var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(secret), aes.IV, PaddingMode.PKCS7);
				// The payload is the 16-byte IV followed by the ciphertext, then Base64-encoded.
				// For example, a 5-byte secret pads to one 16-byte block, so 32 bytes encode to 44
				// Base64 characters.
				var payload = new byte[aes.IV.Length + cipher.Length];
				Buffer.BlockCopy(aes.IV, 0, payload, 0, aes.IV.Length);
				Buffer.BlockCopy(cipher, 0, payload, aes.IV.Length, cipher.Length);
				return Convert.ToBase64String(payload);
			}
			catch (Exception ex)
			{
				// Any exception, such as one from a null secret, is logged and gives null instead
				// of propagating.
				logger.Warning("Protect secret failed: " + ex.Message);
				return null;
			}
		}

		public override string UnprotectSecret(string protectedSecret)
		{
			try
			{
				// create: false, so reading never adds a key. Without a key, protected values
				// cannot be recovered and null is returned.
				var key = GetSecretKey(create: false);
				if (key == null) return null;
				var payload = Convert.FromBase64String(protectedSecret);
				using var aes = Aes.Create();
				aes.Key = key;
				// The first 16 bytes are the IV that ProtectSecret wrote. A payload shorter than
				// 16 bytes, bad Base64, or a padding mismatch under a different key all throw here
				// and end in null.
				var iv = payload.AsSpan(0, 16).ToArray();
				var plain = aes.DecryptCbc(payload.AsSpan(16), iv, PaddingMode.PKCS7);
				return Encoding.UTF8.GetString(plain);
			}
			catch (Exception ex)
			{
				logger.Warning("Unprotect secret failed: " + ex.Message);
				return null;
			}
		}

		public override bool SupportsRevealPath => true;

		public override void RevealPath(string path) => Utils.RevealPath(path);

		public override string RuntimeVersion => Utils.RuntimeVersion;

		static string ResourcesDir => NSBundle.MainBundle.ResourcePath;

		public override string DocsPath => Path.Combine(ResourcesDir, "Docs");

		public override string TargetImagePath => Path.Combine(ResourcesDir, "TargetImages");

		public override bool PrintTarget()
		{
			var path = Path.Combine(ResourcesDir, "PrintTarget", "FoCal_Target_Print.pdf");
			if (!File.Exists(path))
			{
				logger.Error("Print target: " + path + " not found");
				return false;
			}
			// The print panel is shown from the main thread. The method returns true as soon as
			// the work is queued, so a failure inside the block is only logged.
			NSApplication.SharedApplication.BeginInvokeOnMainThread(() =>
			{
				try
				{
					var document = new PdfDocument(NSUrl.FromFilename(path));
					// Works on a copy, so the zero margins and centring leave the app's shared
					// print settings unchanged.
					var pageInfo = (NSPrintInfo)NSPrintInfo.SharedPrintInfo.Copy();
					pageInfo.LeftMargin = pageInfo.RightMargin = pageInfo.TopMargin = pageInfo.BottomMargin = 0;
					pageInfo.HorizontallyCentered = true;
					pageInfo.VerticallyCentered = false;
					pageInfo.Orientation = NSPrintingOrientation.Portrait;
					// With no scaling the target prints at the PDF's own size. The final false
					// turns automatic rotation off.
					var print = document.GetPrintOperation(pageInfo, PdfPrintScalingMode.None, false);
					print.JobTitle = "FoCal Target";
					print.ShowsPrintPanel = true;
					print.ShowsProgressPanel = true;
					logger.Info("Print target: showing the print panel");
					print.RunOperation();
				}
				catch (Exception ex)
				{
					logger.Exception(ex, "Print target failed");
				}
			});
			return true;
		}

		/// <summary>
		/// Fixed values: low power mode is reported as off, and fonts are not scaled.
		/// </summary>
		public override bool? LowPowerMode => false;

		public override float PlatformFontScaling => 1.0f;

		public override bool OpenOSSettings() => false;

		/// <summary>
		/// System sleep blocking, held through an NSProcessInfo activity while a test is running.
		/// </summary>
		private int sleepBlocks_;
		/// <summary>
		/// The token from BeginActivity. It must be passed back to EndActivity to release the
		/// block.
		/// </summary>
		private NSObject sleepActivity_;
		private readonly object sleepLock_ = new();

		public override void BlockSleepMode(bool blockSleepMode)
		{
			lock (sleepLock_)
			{
				try
				{
					if (blockSleepMode)
					{
						// Only the first of several nested blocks starts an activity. For example,
						// two true calls followed by one false call leave the count at 1, so sleep
						// is still blocked.
						if (sleepBlocks_++ == 0)
						{
							// UserInitiated includes preventing idle system sleep. The termination
							// options also stop macOS from ending the app while it looks idle.
							sleepActivity_ = NSProcessInfo.ProcessInfo.BeginActivity(
								NSActivityOptions.SuddenTerminationDisabled
								| NSActivityOptions.AutomaticTerminationDisabled
								| NSActivityOptions.UserInitiated,
								"FoCal is running a test");
							logger.Info("BlockSleepMode(true): system sleep blocked");
						}
					}
					else if (sleepBlocks_ > 0 && --sleepBlocks_ == 0 && sleepActivity_ != null)
					{
						// Reached only when the last outstanding block is released. A false call
						// with the count already at zero is ignored, so the count never goes
						// negative.
						NSProcessInfo.ProcessInfo.EndActivity(sleepActivity_);
						sleepActivity_ = null;
						logger.Info("BlockSleepMode(false): system sleep allowed");
					}
				}
				catch (Exception ex)
				{
					logger.Exception(ex, "BlockSleepMode");
				}
			}
		}

		public override Stream CreateFile(string dir, string filename)
		{
			// A null or empty dir logs an error and returns null instead of a stream. A missing
			// directory is created, including any parents.
			if (string.IsNullOrEmpty(dir))
			{
				logger.Error("File directory should not be null!");
				return null;
			}
			if (!Directory.Exists(dir))
			{
				Directory.CreateDirectory(dir);
			}
			// File.Create overwrites an existing file, and the caller owns the returned stream and
			// must dispose it.
			return File.Create(Path.Combine(dir, filename));
		}

		public override bool DeleteFile(string dir, string filename)
		{
			string fullFilename = Path.Combine(dir, filename);
			// Returns false when the file does not exist and true after deleting it. Other I/O
			// errors propagate.
			if (!File.Exists(fullFilename)) return false;
			File.Delete(fullFilename);
			return true;
		}

		public override Stream OpenFileForRead(string dir, string filename) => File.OpenRead(Path.Combine(dir, filename));

		public override bool? SupportsUsbTethering => true;

		public override ConnectorTypes ConnectorType => ConnectorTypes.LightningConnector;

		/// <summary>
		/// Purchases are not offered here. These return a null Task rather than a completed one, so
		/// callers must check for null before awaiting.
		/// </summary>
		public override Task<IAPInfo> GetIAPInfo(InAppPurchases iap) => null;

		public override Task<PurchaseInfo> RefreshPurchaseInfo(InAppPurchases iap) => null;

		public override Task<IAPPurchaseResults> Purchase(InAppPurchases iap) => null;

		public override bool OpenWebPage(string url)
		{
			// Returns true whether or not OpenUrl manages to open the address.
			var nsurl = new NSUrl(url);
			NSWorkspace.SharedWorkspace.OpenUrl(nsurl);
			return true;
		}
		public override bool OpenPDF(string path)
		{
			// FromFilename builds a file URL, so the PDF opens in the system's default viewer.
			var nsurl = NSUrl.FromFilename(path);
			NSWorkspace.SharedWorkspace.OpenUrl(nsurl);
			return true;
		}

		/// <summary>
		/// No QR scanner, Wi-Fi controller or store utilities exist on this platform, so callers
		/// receive null.
		/// </summary>
		public override IQRCodeScanner QRCodeScanner => null;

		public override IWiFiController WiFiController => null;

		public override IStoreUtils StoreUtils => null;
	}
}
