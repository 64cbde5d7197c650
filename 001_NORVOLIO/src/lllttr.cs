using System;
using NORVOLIO.Drawing.Imaging;

/// <summary>
/// Threshold for 8 bpp grey images: levels at or above the threshold become 255, the rest 0.
/// tltt makes a new image, trll changes the image in place.
/// </summary>
internal class lllttr : lltrtt
{
	private readonly int threshold;

	public lllttr(int l)
	{
		threshold = l;
	}

	public ttrlt tltt(ttrlt l)
	{
		ttrlt result = l.t();
		trll(result);
		return result;
	}

	public unsafe void trll(ttrlt l)
	{
		if (l.tr != PixelFormat.Format8bppIndexed)
			throw new ArgumentException("Threshold needs an 8 bpp grey image: " + l.tr);
		for (int y = 0; y < l.rt; y++)
		{
			byte* p = lltrttPixels.Row(l, y);
			for (int x = 0; x < l.rr; x++)
				p[x] = (byte)(p[x] >= threshold ? 255 : 0);
		}
	}
}
