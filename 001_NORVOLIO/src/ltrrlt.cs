/*
 * Measures five 384-pixel squares of an image, the four corners and the centre. Each square is
 * stored as a ltrltr.aij of three ushort levels in the l, r, t, ll and lr fields of a ltrltr.aik.
 */
using NORVOLIO.Drawing.Imaging;

internal static class ltrrlt
{
    public static ltrltr.aik l(rlrlll l)
    {
        ttrlt image = l.llt;
        return new ltrltr.aik
        {
            l = MeasureRegion(new rlrrrr(0, 0, 384, 384), image),
            r = MeasureRegion(new rlrrrr(image.rr - 384, 0, 384, 384), image),
            t = MeasureRegion(new rlrrrr(0, image.rt - 384, 384, 384), image),
            ll = MeasureRegion(new rlrrrr(image.rr - 384, image.rt - 384, 384, 384), image),
            lr = MeasureRegion(new rlrrrr((image.rr - 384) / 2, (image.rt - 384) / 2, 384, 384), image)
        };
    }

    private static ltrltr.aij MeasureRegion(rlrrrr region, ttrlt image)
    {
        ltrltr.aij levels = new();
        lrrrll crop = new(region);
        ttrlt cropped = crop.tltt(image);
        trttt statistics = new(cropped);
        // Indexed 8-bit images copy the single lrt level into all three fields; other formats take
        // llt, lrl and lrr separately.
        if (image.tr == PixelFormat.Format8bppIndexed)
        {
            levels.l = (levels.r = (levels.t = ToLevel(statistics.lrt)));
        }
        else
        {
            levels.l = ToLevel(statistics.llt);
            levels.r = ToLevel(statistics.lrl);
            levels.t = ToLevel(statistics.lrr);
        }

        cropped.Dispose();

        return levels;
    }

    private static ushort ToLevel(lrttlt channel)
    {
        // Scales by 256 and truncates, so 0.5 gives 128.
        return (ushort)(channel.rt * 256.0);
    }
}
