using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Catalog;
using NORVOLIO.FoCal.Core.Security;
using NORVOLIO.Licensing;
using NORVOLIO.MTP;

/// <summary>
/// The platform the tests start the program on, as the Windows shell hands in its own: its data
/// and config folders in a fresh temp directory. Start() does, once per run, the steps of
/// AppUtilities.InitUI3 the tests need: the platform, the settings store (which makes the data
/// folder), the camera platform and the test services. InitUI3 itself can't run here: its
/// licence step loads LicenceKey, whose static names come from the hidden string table.
/// </summary>
internal sealed class TestPlatform : PlatformUtilities
{
    private static readonly string Root = Path.Combine(Path.GetTempPath(), "norvolio-tests-" + Guid.NewGuid().ToString("N"));
    private static readonly Lazy<bool> Init = new Lazy<bool>(() =>
    {
        SetPlatformUtilities(new TestPlatform());
        _ = trt.rl;
        CameraPlatform.SetCurrent(new ttt());
        NORVOLIO.FoCal.Core.X.rrlrtl.SetInstance(new lllt());
        return true;
    });

    public static void Start() => _ = Init.Value;

    public override IQRCodeScanner QRCodeScanner => null;
    public override IWiFiController WiFiController => null;
    public override IStoreUtils StoreUtils => null;
    public override void ResetProgramSettings() { }
    public override IMTP MTPFactory() => null;
    public override string FRPExecutablePath => Path.Combine(Root, "frp.exe");
    public override string ConfigDirectory => Path.Combine(Root, "config");
    public override string AppDataDirectory => Path.Combine(Root, "data");
    public override IEnumerable<string> ConflictingProcessNames => new string[0];
    public override bool OpenWebPage(string url) => false;
    public override bool OpenPDF(string path) => false;
    public override void Beep(int frequency, int duration) { }
    public override string OSVersionString => Environment.OSVersion.ToString();
    public override OSTypes OSType => OSTypes.Linux;
    public override bool? SupportsUsbTethering => false;
    public override bool ResetAppPermissions() => false;
    public override bool CameraPermissionState(out string md) { md = null; return true; }
    public override ISystemID SystemIDFactory => null;
    public override string ApplicationVersionString => "1.0.0";
    public override string ApplicationGitHash => "0";
    public static readonly List<string> Revealed = new List<string>();
    public override void RevealPath(string path) { lock (Revealed) Revealed.Add(path); }
    public override bool SupportsRevealPath => false;
    public override string RuntimeVersion => Environment.Version.ToString();
    public override string DocsPath => Path.Combine(Root, "Docs");
    public override string TargetImagePath => Path.Combine(Root, "TargetImages");
    public override bool? LowPowerMode => null;
    public override float PlatformFontScaling => 1;
    public override Stream CreateFile(string dir, string filename) { Directory.CreateDirectory(dir); return File.Create(Path.Combine(dir, filename)); }
    public override Stream OpenFileForRead(string dir, string filename) => File.OpenRead(Path.Combine(dir, filename));
    public override bool DeleteFile(string dir, string filename) { File.Delete(Path.Combine(dir, filename)); return true; }
    public override bool OpenOSSettings() => false;
    public override void BlockSleepMode(bool blockSleepMode) { }
    public override ConnectorTypes ConnectorType => ConnectorTypes.USB;
    public override Task<IAPInfo> GetIAPInfo(InAppPurchases iap) => Task.FromResult<IAPInfo>(null);
    public override Task<PurchaseInfo> RefreshPurchaseInfo(InAppPurchases iap) => Task.FromResult(new PurchaseInfo { IAP = iap, ExpiryDate = DateTime.MinValue });
    public override Task<IAPPurchaseResults> Purchase(InAppPurchases iap) => Task.FromResult(IAPPurchaseResults.NotSupported);
}
