using Xunit;

public class AnalysisTests
{
    [Fact]
    public void MedianOfEvenCountAveragesTheMiddlePair()
    {
        Assert.Equal(2.5, RobustStats.Median(new[] { 4.0, 1.0, 3.0, 2.0 }));
    }

    private static System.Collections.Generic.List<rlrrrl> Parabola(double peak)
    {
        var points = new System.Collections.Generic.List<rlrrrl>();
        for (int x = -10; x <= 10; x++)
            points.Add(new rlrrrl(x, (float)(300 - (x - peak) * (x - peak))));
        return points;
    }

    [Fact]
    public void RefittedPolynomialReportsTheMaximumOfTheNewCurve()
    {
        var fit = new NORVOLIO.FoCal.Core.X.PolynomialFit(Parabola(-5), -10, 10, 2);
        Assert.True(fit.FindMaximum(out _, out double first));
        Assert.InRange(first, -6.0, -4.0);

        fit.Fit(Parabola(5), -10, 10, 2);
        Assert.True(fit.FindMaximum(out _, out double second));
        Assert.InRange(second, 4.0, 6.0);
    }

    [Fact]
    public void PolynomialMaximumIsTheHigherEndpointWhenTheOnlyCriticalPointIsAMinimum()
    {
        var points = new System.Collections.Generic.List<rlrrrl>();
        for (int x = -10; x <= 10; x++)
            points.Add(new rlrrrl(x, (float)(100 + (x - 3) * (x - 3))));
        var fit = new NORVOLIO.FoCal.Core.X.PolynomialFit(points, -10, 10, 2);

        Assert.True(fit.FindMaximum(out _, out double position));
        Assert.Equal(-10.0, position);
    }
}
