using NORVOLIO.Drawing.Imaging;

/// <summary>
/// Makes an 8 bpp grey image from a colour image with the given red, green and blue weights;
/// a grey source is copied.
/// </summary>
internal class llrrrl : lltrtt
{
	private readonly double red;
	private readonly double green;
	private readonly double blue;

	public llrrrl(double l, double r, double t)
	{
		red = l;
		green = r;
		blue = t;
	}

	public unsafe ttrlt tltt(ttrlt l)
	{
		int bpp = lltrttPixels.Bytes(l);
		ttrlt result = ttrlt.lr(l.rr, l.rt, PixelFormat.Format8bppIndexed);
		for (int y = 0; y < l.rt; y++)
		{
			byte* src = lltrttPixels.Row(l, y), dst = lltrttPixels.Row(result, y);
			for (int x = 0; x < l.rr; x++)
			{
				double value = bpp == 1 ? src[x] : red * src[x * bpp + 2] + green * src[x * bpp + 1] + blue * src[x * bpp];
				dst[x] = (byte)Math.Min(255, value + 0.5);
			}
		}
		return result;
	}
}
