using System;
using System.Collections.Generic;
using NORVOLIO.Drawing.Imaging;

/// <summary>
/// The dust analysis of one image (the dust test ltlrr runs it per aperture): a spot is a patch
/// of pixels darker than the smooth background around it. aio is what one pass finds in an image
/// of size l shot at aperture r, the spots t and a flag ll (HotPixelDetection.Flag keeps it); aiq
/// is one spot: its centre l, covered area r, darkness t (how much darker than its background, 0
/// to 1) and whether it may be a hot pixel (ll, a spot of one or two pixels). The stored forms
/// are HotPixelDetection and HotPixel (HotPixelsContainer.FromPacket), the packed one rrlllt.l.
/// </summary>
internal class ltrrrr
{
    /// <summary>Reports which of the analysis steps (1 to 4) runs.</summary>
    public delegate void aip(int step);

    /// <summary>Darkness a pixel needs to count, when the setting gives none (percent).</summary>
    private const int DefaultThreshold = 3;

    /// <summary>Spots of at most this many pixels may be hot pixels rather than dust.</summary>
    private const int HotPixelArea = 2;

    /// <summary>
    /// Finds the spots in image, shot at aperture; threshold is the darkness in percent a pixel
    /// needs (none at 0 or below: DefaultThreshold). Null when stop is set during the analysis.
    /// </summary>
    public unsafe aio ll(rlrlll image, double aperture, ref bool stop, int threshold, aip step)
    {
        step?.Invoke(1);
        double limit = (threshold > 0 ? threshold : DefaultThreshold) / 100.0;
        using ttrlt grey = new llrrrl(0.3, 0.3, 0.4).tltt(image.llt);
        int width = grey.rr, height = grey.rt;
        // Integral image of the grey levels, for the mean of a box around each pixel.
        long[] sums = new long[(width + 1) * (height + 1)];
        for (int y = 0; y < height; y++)
        {
            byte* row = lltrttPixels.Row(grey, y);
            long line = 0;
            for (int x = 0; x < width; x++)
            {
                line += row[x];
                sums[(y + 1) * (width + 1) + x + 1] = sums[y * (width + 1) + x + 1] + line;
            }
        }
        if (stop)
            return null;
        step?.Invoke(2);
        // The background box is wide against a dust shadow, so the shadow barely lowers it.
        int radius = Math.Max(8, Math.Min(width, height) / 32);
        float[] darkness = new float[width * height];
        for (int y = 0; y < height; y++)
        {
            byte* row = lltrttPixels.Row(grey, y);
            int top = Math.Max(0, y - radius), bottom = Math.Min(height, y + radius + 1);
            for (int x = 0; x < width; x++)
            {
                int left = Math.Max(0, x - radius), right = Math.Min(width, x + radius + 1);
                long sum = sums[bottom * (width + 1) + right] - sums[top * (width + 1) + right] - sums[bottom * (width + 1) + left] + sums[top * (width + 1) + left];
                double background = (double)sum / ((bottom - top) * (right - left));
                if (background > 0 && row[x] < background)
                    darkness[y * width + x] = (float)(1 - row[x] / background);
            }
            if (stop)
                return null;
        }
        step?.Invoke(3);
        aio result = new aio { l = new rlrrtr(width, height), r = aperture, t = new List<aiq>() };
        bool[] seen = new bool[width * height];
        Stack<int> pending = new Stack<int>();
        for (int start = 0; start < darkness.Length; start++)
        {
            if (seen[start] || darkness[start] < limit)
                continue;
            // The spot: every pixel over the limit that touches it (8 neighbours).
            long sumX = 0, sumY = 0;
            int area = 0;
            double darkest = 0;
            seen[start] = true;
            pending.Push(start);
            while (pending.Count > 0)
            {
                int at = pending.Pop(), px = at % width, py = at / width;
                area++;
                sumX += px;
                sumY += py;
                darkest = Math.Max(darkest, darkness[at]);
                for (int ny = Math.Max(0, py - 1); ny <= Math.Min(height - 1, py + 1); ny++)
                    for (int nx = Math.Max(0, px - 1); nx <= Math.Min(width - 1, px + 1); nx++)
                    {
                        int next = ny * width + nx;
                        if (!seen[next] && darkness[next] >= limit)
                        {
                            seen[next] = true;
                            pending.Push(next);
                        }
                    }
            }
            result.t.Add(new aiq { l = new rlrrlt((int)(sumX / area), (int)(sumY / area)), r = area, t = darkest, ll = area <= HotPixelArea });
            if (stop)
                return null;
        }
        step?.Invoke(4);
        return result;
    }

    public class aio
    {
        public rlrrtr l;
        public double r;
        public List<aiq> t;
        public bool ll;
    }

    public class aiq
    {
        public rlrrlt l;
        public double r;
        public double t;
        public bool ll;
    }
}
