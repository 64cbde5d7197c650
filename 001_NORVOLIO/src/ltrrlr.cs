/*
 * Provides a sixth-degree polynomial and a measure of an image's centre. The measure crops a
 * clamped centred 256-pixel square, converts it to gray with weights 0.3, 0.3 and 0.4, runs lltltr
 * over it and returns the square of the filtered image's lrt.rt.
 */
using System;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;
using NORVOLIO.Drawing.Imaging;

internal static class ltrrlr
{
    private static Logger log = LogManager.GetCurrentClassLogger();

    public static double l(double l)
    {
        // No range check is applied; the result is the plain polynomial, so l = 0 returns the
        // constant term.
        return Math.Pow(l, 6.0) * -1.70847096930171E-19 + Math.Pow(l, 5.0) * 4.74612159218637E-15 + Math.Pow(l, 4.0) * -5.07635259006039E-11 + Math.Pow(l, 3.0) * 2.66413060210805E-07 + Math.Pow(l, 2.0) * -0.000712904226946058 + Math.Pow(l, 1.0) * 1.15929022072345 + 223.540142744788;
    }

    /// <summary>
    /// r is assigned the crop before any early return, so the caller receives it even when 0 comes
    /// back for a null gray image or a failed filter.
    /// </summary>
    public static double r(rlrlll l, out rlrlll r)
    {
        int size = 256;
        rlrrlt origin = new(l.lrr / 2 - size / 2, l.lrl / 2 - size / 2);
        if (origin.gay < 0)
        {
            origin.gay = 0;
        }

        if (origin.gaz < 0)
        {
            origin.gaz = 0;
        }

        if (origin.gay + size > l.lrr)
        {
            origin.gay = l.lrr - size;
        }

        if (origin.gaz + size > l.lrl)
        {
            origin.gaz = l.lrl - size;
        }

        r = l.tr(new rlrrrr(origin.gay, origin.gaz, size, size));
        r.tt(72f, 72f);
        ttrlt gray = new llrrrl(0.3, 0.3, 0.4).tltt(r.llt);
        if (gray == null)
        {
            log.WriteText2("aDarksh", "Error: selected area can't be null");
            return 0.0;
        }

        ttrlt filtered;
        try
        {
            filtered = ((lltrtt)new lltltr()).tltt(gray);
        }
        catch (Exception ex)
        {
            log.WriteText2("aDarksh", "[!] Error: Bilateral filter failed. " + ex.Message);
            return 0.0;
        }
        finally
        {
            // The gray image is disposed whether the filter ran or threw, and the filtered image
            // is disposed after its statistics are read.
            gray.Dispose();
        }

        try
        {
            trttt statistics = new(filtered);
            return Math.Pow(statistics.lrt.rt, 2.0);
        }
        finally
        {
            filtered.Dispose();
        }
    }
}
