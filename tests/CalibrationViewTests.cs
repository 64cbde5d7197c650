using NORVOLIO;
using Xunit;

public class CalibrationViewTests
{
    [Fact]
    public void CalibrationViewKeepsItsRestrictedRunSettingsWithoutTheLicenceButSharesItsGlobalSettingsWithEveryView()
    {
        TestPlatform.Start();
        ICmsTestResultValueReference view = new llltl(1, true), other = new llltl(2, true);
        object start = view.GetValue((int)llltl.SettingKey.RangeStart, null);
        object toggle = view.GetValue((int)llltl.SettingKey.Toggle, null);
        double level = trt.rl.rltl + 1.5;

        Assert.Equal(start, view.SetValue((int)llltl.SettingKey.RangeStart, null, (int?)-15));
        Assert.Equal(start, view.GetValue((int)llltl.SettingKey.RangeStart, null));
        Assert.Equal(toggle, view.SetValue((int)llltl.SettingKey.Toggle, null, !(bool)toggle));
        Assert.Equal(level, view.SetValue((int)llltl.SettingKey.GlobalLevel, null, level));
        Assert.Equal(level, trt.rl.rltl);
        Assert.Equal(level, other.GetValue((int)llltl.SettingKey.GlobalLevel, null));
    }
}
