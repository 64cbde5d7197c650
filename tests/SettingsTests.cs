using System;
using System.IO;
using NORVOLIO.FoCal.Core;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void SettingChangedThroughTheSettingsViewIsInTheStoreTheProgramLoadsNextTime()
    {
        TestPlatform.Start();
        var view = new Settings();
        int amber = trt.rl.rll == 55 ? 56 : 55;

        view.SetValue((int)Settings.Setting.MaintenanceScoreWarningThreshold, null, (long)amber);

        var reloaded = (trt)Activator.CreateInstance(typeof(trt), nonPublic: true);
        Assert.Equal(amber, reloaded.rll);
        Assert.Equal(amber, view.GetValue((int)Settings.Setting.MaintenanceScoreWarningThreshold, null));
    }

    [Fact]
    public void UnreadableSettingsFileIsMovedAsideAndTheStoreComesBackFromItsBackup()
    {
        TestPlatform.Start();
        trt.rl.rlr = 81;
        trt.rl.rlr = 82;
        string dir = PlatformUtilities.Instance.AppDataDirectory;
        File.WriteAllBytes(Path.Combine(dir, "props.dat"), new byte[] { 0xFF, 0x00, 0x13, 0x37 });

        var reloaded = (trt)Activator.CreateInstance(typeof(trt), nonPublic: true);

        Assert.Equal(81, reloaded.rlr);
        Assert.Single(Directory.GetFiles(dir, "props.dat.corrupt-*"));
        Assert.Equal(81, ((trt)Activator.CreateInstance(typeof(trt), nonPublic: true)).rlr);
    }
}
