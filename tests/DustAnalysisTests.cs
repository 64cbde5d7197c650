using NORVOLIO;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Core.X;
using Xunit;

public class DustAnalysisTests
{
    private static rlrlll Grey(int size, int level, rlrrrt? spot = null)
    {
        var image = new rlrlll(size, size);
        using (var context = new DrawingContext(image, false))
        {
            context.FillRectangle(Color.FromArgb(level, level, level), new rlrrrt(0, 0, size, size));
            if (spot.HasValue)
                context.FillRectangle(Color.FromArgb(level - 40, level - 40, level - 40), spot.Value);
        }
        return image;
    }

    [Fact]
    public void DustPassFindsTheDarkSpotWhereItIsAndNothingOnAFlatSky()
    {
        bool stop = false;
        ltrrrr.aio dusty = new ltrrrr().ll(Grey(256, 200, new rlrrrt(100, 60, 6, 6)), 16, ref stop, 0, null);
        ltrrrr.aio clean = new ltrrrr().ll(Grey(256, 200), 16, ref stop, 0, null);

        ltrrrr.aiq spot = Assert.Single(dusty.t);
        Assert.InRange(spot.l.gay, 101, 104);
        Assert.InRange(spot.l.gaz, 61, 64);
        Assert.False(spot.ll);
        Assert.Equal(16, dusty.r);
        Assert.Empty(clean.t);
    }

    [Fact]
    public void DustPassGivesNoResultWhenStoppedAndCountsOnlySpotsPastTheThreshold()
    {
        var image = Grey(128, 200, new rlrrrt(40, 40, 5, 5));
        bool stop = true;
        Assert.Null(new ltrrrr().ll(image, 8, ref stop, 0, null));
        stop = false;
        Assert.Empty(new ltrrrr().ll(image, 8, ref stop, 50, null).t);
    }
}
