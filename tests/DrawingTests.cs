using NORVOLIO;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Core.X;
using SkiaSharp;
using Xunit;

public class DrawingTests
{
    [Fact]
    public void FilledRectangleLandsInTheSavedPngAndNothingElseChanges()
    {
        var image = new rlrlll(40, 20);
        using (var context = new DrawingContext(image, false))
        {
            context.Fill(Color.White);
            context.FillRectangle(Color.Blue, new rlrrrt(10, 5, 20, 10));
        }

        using SKBitmap png = SKBitmap.Decode(image.ToBytes(rlrlll.SaveFormat.Png));
        Assert.Equal(new SKColor(0, 0, 255), png.GetPixel(15, 10));
        Assert.Equal(new SKColor(255, 255, 255), png.GetPixel(35, 10));
        Assert.Equal(new SKColor(255, 255, 255), png.GetPixel(15, 2));
    }

    [Fact]
    public void FocusPointDiagramOfAnOldTextEntryWithPointsButNoImageRectangleGivesNoImageInsteadOfThrowing()
    {
        var entry = new TestPointEntry(1, new rrttlt("4,*0,0,,2.8,0.5,100,0,0,1,,,,1,5,SJ=0.75|"), null);

        Assert.Null(entry.rllrr(400));
    }
}
