using System;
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
}
