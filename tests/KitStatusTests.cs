using System.Collections.Generic;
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
    public void KitStatusScoreIsTheWeightedMeanOfTheSignalsThatHaveOneUnlessOneBadSignalSetsAFloorBelowRed()
    {
        var (score, primary) = rtrlr.tr(new (string, double?, double)[] { ("afma", 80, 0.25), ("sharpness", null, 0.2), ("variation", 20, 0.25) });
        Assert.Equal(50, score, 6);
        Assert.Equal("afma", primary);

        var signals = new (string, double?, double)[] { ("afma", 100, 0.25), ("variation", 0, 0.2), ("sharpness", 0, 0.2), ("afCheck", 0, 0.25) };
        (score, primary) = rtrlr.tt(signals, new HashSet<string> { "afma", "variation", "sharpness", "afCheck" }, 69);
        Assert.Equal(69, score, 6);
        Assert.Equal("afma", primary);
        (score, _) = rtrlr.tt(signals, new HashSet<string> { "variation" }, 69);
        Assert.Equal(100 * 0.25 / 0.9, score, 6);
    }
}
