using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Security;
using NORVOLIO.Licensing;
using NORVOLIO.MTP;

/// <summary>
/// The Windows Forms shell's platform services: its folders, the system's browser and PDF viewer,
/// Wi-Fi, MTP cameras, sleep blocking and per-user protected secrets. There is no app store here,
/// so nothing can be bought in the app and nothing counts as paid.
/// </summary>
internal sealed class UiPlatformUtilities : PlatformUtilities
{
	private static readonly Logger logger = LogManager.GetCurrentClassLogger();

	private const uint ES_CONTINUOUS = 0x80000000;
	private const uint ES_SYSTEM_REQUIRED = 0x00000001;

	[DllImport("kernel32.dll")]
	private static extern uint SetThreadExecutionState(uint esFlags);

	private readonly Action resetSettings;
	private readonly object sleepLock = new object();
	private int sleepBlocks;

	/// <summary>
	/// resetSettings resets the shell's own user settings (window place and size).
	/// </summary>
	public UiPlatformUtilities(Action resetSettings)
	{
		this.resetSettings = resetSettings;
	}

	public override IQRCodeScanner QRCodeScanner => null;

	public override IWiFiController WiFiController => global::WiFiController.Instance;

	public override IStoreUtils StoreUtils => null;

	public override void ResetProgramSettings() => resetSettings();

	public override IMTP MTPFactory() => new UsbDeviceHost();

	public override string FRPExecutablePath => Path.Combine(ShellEnvironment.AssemblyDirectory.Value, "frp.exe");

	public override string ConfigDirectory => ShellEnvironment.LocalAppDataDirectory.Value;

	public override string AppDataDirectory => ShellEnvironment.AppDataDirectory.Value;

	public override IEnumerable<string> ConflictingProcessNames => new[] { "EOS UTILITY 2", "EOS UTILITY 3", "EOS LENS REGISTRATION TOOL", "CAPTURE ONE" };

	public override bool OpenWebPage(string url) => OpenWithSystem(url);

	public override bool OpenPDF(string path) => OpenWithSystem(path);

	private static bool OpenWithSystem(string target)
	{
		try
		{
			Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
			return true;
		}
		catch (Exception ex)
		{
			logger.Exception(ex, "Failed to open " + target);
			return false;
		}
	}

	public override void Beep(int frequency, int duration) => Console.Beep(frequency, duration);

	public override string OSVersionString => RuntimeInformation.OSDescription;

	public override OSTypes OSType =>
		RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? OSTypes.Windows :
		RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? OSTypes.Mac :
		RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? OSTypes.Linux : OSTypes.Unknown;

	public override bool? SupportsUsbTethering => true;

	/// <summary>
	/// The desktop keeps no permissions for the app that could be reset.
	/// </summary>
	public override bool ResetAppPermissions() => false;

	/// <summary>
	/// The desktop asks no permission for cameras.
	/// </summary>
	public override bool CameraPermissionState(out string md)
	{
		md = null;
		return true;
	}

	/// <summary>
	/// No machine identity is given, so the licence system asks for a licence key.
	/// </summary>
	public override ISystemID SystemIDFactory => null;

	public override string ApplicationVersionString =>
		$"{BuildInfo.Git.SemVer.Major}.{BuildInfo.Git.SemVer.Minor}.{BuildInfo.Git.SemVer.Patch}{BuildInfo.Git.SemVer.DashLabel}";

	public override string ApplicationGitHash => BuildInfo.Git.Sha;

	public override void RevealPath(string path) => ShellEnvironment.OpenPath(path);

	/// <summary>
	/// Revealing goes through Explorer, which only Windows has.
	/// </summary>
	public override bool SupportsRevealPath => OSType == OSTypes.Windows;

	public override string RuntimeVersion => RuntimeInformation.FrameworkDescription;

	public override string DocsPath => Path.Combine(ShellEnvironment.AssemblyDirectory.Value, "Docs");

	public override string TargetImagePath => Path.Combine(ShellEnvironment.AssemblyDirectory.Value, "TargetImages");

	/// <summary>
	/// Windows does not report a low power mode to the app.
	/// </summary>
	public override bool? LowPowerMode => null;

	public override float PlatformFontScaling => 1.0f;

	public override Stream CreateFile(string dir, string filename)
	{
		if (string.IsNullOrEmpty(dir))
		{
			logger.Error("File directory should not be null!");
			return null;
		}
		Directory.CreateDirectory(dir);
		return File.Create(Path.Combine(dir, filename));
	}

	public override Stream OpenFileForRead(string dir, string filename) => File.OpenRead(Path.Combine(dir, filename));

	public override bool DeleteFile(string dir, string filename)
	{
		string path = Path.Combine(dir, filename);
		if (!File.Exists(path)) return false;
		File.Delete(path);
		return true;
	}

	/// <summary>
	/// The app has no page of its own in the Windows settings.
	/// </summary>
	public override bool OpenOSSettings() => false;

	/// <summary>
	/// Calls are counted: the first block keeps the system awake, the matching last release lets
	/// it sleep again. SetThreadExecutionState is Windows only; elsewhere this is logged.
	/// </summary>
	public override void BlockSleepMode(bool blockSleepMode)
	{
		lock (sleepLock)
		{
			if (blockSleepMode ? sleepBlocks++ != 0 : sleepBlocks == 0 || --sleepBlocks != 0) return;
			try
			{
				SetThreadExecutionState(ES_CONTINUOUS | (blockSleepMode ? ES_SYSTEM_REQUIRED : 0));
				logger.Info($"BlockSleepMode({blockSleepMode})");
			}
			catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
			{
				logger.Warning("System sleep can't be blocked here: " + ex.Message);
			}
		}
	}

	public override ConnectorTypes ConnectorType => ConnectorTypes.USB;

	/// <summary>
	/// No app store: no product information, nothing purchased, and purchasing is not supported.
	/// </summary>
	public override Task<IAPInfo> GetIAPInfo(InAppPurchases iap) => Task.FromResult<IAPInfo>(null);

	public override Task<PurchaseInfo> RefreshPurchaseInfo(InAppPurchases iap) =>
		Task.FromResult(new PurchaseInfo { IAP = iap, ExpiryDate = DateTime.MinValue });

	public override Task<IAPPurchaseResults> Purchase(InAppPurchases iap) => Task.FromResult(IAPPurchaseResults.NotSupported);

	/// <summary>
	/// Protected for the current user account (DPAPI), so another account or computer can't read it.
	/// </summary>
	public override string ProtectSecret(string secret)
	{
		try
		{
			return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(secret), null, DataProtectionScope.CurrentUser));
		}
		catch (Exception ex)
		{
			logger.Warning("Protect secret failed: " + ex.Message);
			return null;
		}
	}

	public override string UnprotectSecret(string protectedSecret)
	{
		try
		{
			return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(protectedSecret), null, DataProtectionScope.CurrentUser));
		}
		catch (Exception ex)
		{
			logger.Warning("Unprotect secret failed: " + ex.Message);
			return null;
		}
	}
}
