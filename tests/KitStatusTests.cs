using Xunit;

public class KitStatusTests
{
    [Fact]
    public void KitStatusBandsARiskScoreByTheAmberAndRedSettingsAndMarksDueOnlyWhenRed()
    {
        TestPlatform.Start();
        int amber = trt.rl.rll, red = trt.rl.rlr;

        Assert.Equal("green", rtrlr.l(amber - 1, amber, red, true));
        Assert.Equal("amber", rtrlr.l(amber, amber, red, true));
        Assert.Equal("amber", rtrlr.l(red - 0.5, amber, red, false));
        Assert.Equal("red", rtrlr.l(red, amber, red, false));
        Assert.Equal("due", rtrlr.l(red, amber, red, true));
    }

    [Fact]
    public void KitStatusScoreIsTheWeightedMeanOfTheSignalsThatHaveOneAndNamesTheHeaviest()
    {
        var (score, primary) = rtrlr.tr(new (string, double?, double)[] { ("afma", 80, 0.25), ("sharpness", null, 0.2), ("variation", 20, 0.25) });

        Assert.Equal(50, score, 6);
        Assert.Equal("afma", primary);
    }
}
