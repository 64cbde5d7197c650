using NORVOLIO;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Core.X;
using Xunit;

public class FocusAnalysisTests
{
    // Vertical stripes repeating the given column levels, as a target seen in and out of focus.
    private static rlrlll Stripes(int size, params int[] levels)
    {
        var image = new rlrlll(size, size);
        using (var context = new DrawingContext(image, false))
        {
            for (int x = 0; x < size; x++)
            {
                int level = levels[x % levels.Length];
                context.FillRectangle(Color.FromArgb(level, level, level), new rlrrrt(x, 0, 1, size));
            }
        }
        return image;
    }

    [Fact]
    public void ContrastScoreFallsAsEdgesSoftenAndIsZeroForFlareOrATooSmallImage()
    {
        double crisp = ltrltr.t(Stripes(300, 0, 0, 0, 0, 255, 255, 255, 255));
        double soft = ltrltr.t(Stripes(300, 0, 64, 128, 192, 255, 192, 128, 64));

        Assert.True(crisp > soft, $"crisp {crisp} <= soft {soft}");
        Assert.True(soft > 0);
        Assert.Equal(0.0, ltrltr.t(Stripes(300, 0, 3, 0, 3)));
        Assert.Equal(0.0, ltrltr.t(Stripes(12, 0, 255)));
    }

    [Fact]
    public void AHeatMapLayerReadBackFromItsSavedBytesKeepsItsTiles()
    {
        var tiles = new ltrtll<ltrltr.aia>();
        tiles.Add(new rlrrlt(128, 128), new ltrltr.aia() { fjm = 0.5 });
        tiles.Add(new rlrrlt(384, 128), new ltrltr.aia() { fjm = 0.75 });

        var read = new ltrtll<ltrltr.aia>();
        read.tll(tiles.rtt());

        Assert.Equal(2, read.l.Count);
        Assert.Equal(0.75, read.ll(new rlrrlt(384, 128)).fjm);
        Assert.Equal(new[] { 128, 384 }, read.r());
    }
}
