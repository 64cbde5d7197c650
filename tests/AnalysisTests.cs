using Xunit;

public class AnalysisTests
{
    [Fact]
    public void MedianOfEvenCountAveragesTheMiddlePair()
    {
        Assert.Equal(2.5, RobustStats.Median(new[] { 4.0, 1.0, 3.0, 2.0 }));
    }
}
