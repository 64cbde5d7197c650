namespace NORVOLIO.FoCal
{
    /// <summary>
    /// How lttltlr fills a colour plane's gaps: l averages the nearest samples of that colour
    /// (bilinear).
    /// </summary>
    internal enum lttltlt
    {
        l,
    }

    /// <summary>
    /// Demosaics a raw image whose mosaic samples ltrtrrl.Image.lr has already sorted into colour
    /// planes: every pixel gets the other two colours from its neighbours.
    /// </summary>
    internal static class lttltlr
    {
        public static void l(ltrtrrl.Image image, lttltlt mode)
        {
            ltrtrrl.Plane plane = image.jdh;
            int width = plane.lt.jdl;
            int height = plane.lt.jdm;
            for (int colour = 0; colour < 3; colour++)
            {
                ushort[] channel = plane.Channel(colour);
                ushort[] filled = (ushort[])channel.Clone();
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        if (plane.ColourAt(x, y) == colour) continue;
                        // Average of the same-colour samples in the 3x3 neighbourhood.
                        int sum = 0, count = 0;
                        for (int dy = -1; dy <= 1; dy++)
                        {
                            int ny = y + dy;
                            if (ny < 0 || ny >= height) continue;
                            for (int dx = -1; dx <= 1; dx++)
                            {
                                int nx = x + dx;
                                if (nx < 0 || nx >= width || plane.ColourAt(nx, ny) != colour) continue;
                                sum += channel[ny * width + nx];
                                count++;
                            }
                        }
                        if (count > 0) filled[y * width + x] = (ushort)(sum / count);
                    }
                }
                System.Array.Copy(filled, channel, channel.Length);
            }
        }
    }
}
