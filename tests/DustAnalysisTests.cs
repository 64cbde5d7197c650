using System.Linq;
using NORVOLIO;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Core.X;
using Xunit;

public class DustAnalysisTests
{
    private static rlrlll Grey(int size, int level, params rlrrrt[] spots)
    {
        var image = new rlrlll(size, size);
        using (var context = new DrawingContext(image, false))
        {
            context.FillRectangle(Color.FromArgb(level, level, level), new rlrrrt(0, 0, size, size));
            foreach (rlrrrt spot in spots)
                context.FillRectangle(Color.FromArgb(level - 40, level - 40, level - 40), spot);
        }
        return image;
    }

    [Fact]
    public void DustPassFindsTheDarkSpotWhereItIsTellsAHotPixelFromDustAndFindsNothingOnAFlatSky()
    {
        bool stop = false;
        ltrrrr.aio dusty = new ltrrrr().ll(Grey(256, 200, new rlrrrt(100, 60, 6, 6), new rlrrrt(30, 200, 1, 1)), 16, ref stop, 0, null);
        ltrrrr.aio clean = new ltrrrr().ll(Grey(256, 200), 16, ref stop, 0, null);

        Assert.Equal(2, dusty.t.Count);
        ltrrrr.aiq spot = dusty.t.Single(s => !s.ll);
        Assert.InRange(spot.l.gay, 101, 104);
        Assert.InRange(spot.l.gaz, 61, 64);
        ltrrrr.aiq hot = dusty.t.Single(s => s.ll);
        Assert.Equal((30, 200), (hot.l.gay, hot.l.gaz));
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

    [Fact]
    public void DustResultKeepsItsSpotsAndHotPixelFlagsThroughTheFormTheTestStores()
    {
        bool stop = false;
        ltrrrr.aio analysis = new ltrrrr().ll(Grey(256, 200, new rlrrrt(100, 60, 6, 6), new rlrrrt(30, 200, 1, 1)), 11, ref stop, 0, null);
        var stored = new HotPixelsContainer();
        stored.Records.Add(new HotPixelRecord(1) { Reference = "sky.jpg", Detection = HotPixelsContainer.FromPacket(analysis) });

        var read = new HotPixelsContainer();
        read.Load(stored.rtt(), null);

        HotPixelDetection detection = read.Records.Single().Detection;
        Assert.Equal(11, detection.Threshold);
        Assert.Equal(analysis.l, detection.Frame);
        Assert.Equal(analysis.t.Select(s => (s.l, s.ll, s.r)), detection.Pixels.Select(p => (p.Position, p.PossibleHotPixel, p.Coverage)));
    }

    [Fact]
    public void DustTestFindsItsExtremesAndAreaPastAShotThatHasNoResult()
    {
        bool stop = false;
        var stored = new HotPixelsContainer { Values = new System.Collections.Generic.List<float> { 8, 11, 16 } };
        stored.Records.Add(new HotPixelRecord(1));
        foreach (float radius in stored.Values)
            stored.Records.Add(new HotPixelRecord((int)radius) { Detection = HotPixelsContainer.FromPacket(new ltrrrr().ll(Grey(256, 200, new rlrrrt(100, 60, 6, 6)), radius, ref stop, 0, null)) });
        var dust = (NORVOLIO.FoCal.Core.DustTest)new DustFileInfo(null, null, stored.rtt(), null).rlll;

        Assert.NotNull(dust.GetLargestAreaDust().Dust);
        Assert.NotNull(dust.GetHighestValueDust().Image.Detection);
        Assert.True(dust.DustAreaRatio > 0);
    }

    [Fact]
    public void HotPixelRecordSavedInTheFirstFormatBeforeReferencesExistedLoadsItsDetection()
    {
        var record = new HotPixelRecord(1234) { Detection = new HotPixelDetection { Frame = new rlrrtr(64, 48), Threshold = 11, Pixels = new System.Collections.Generic.List<HotPixel>() } };
        rltrrrt writer = new rltrrrl(1);
        writer.lrrltl(record.ll);
        writer.lrrltl(record.lr);
        writer.lrrltl(record.rlrr);
        writer.lrrrll(record.Detection);

        var read = new HotPixelRecord();
        read.tll(writer.lrrlrt(true));

        Assert.Equal((1234, 11d, (string)null), (read.rlrr, read.Detection.Threshold, read.Reference));
        Assert.Equal(record.Detection.Frame, read.Detection.Frame);
    }
}
