using System;

// Level filters over ttrlt images (8 bpp grey, 24 bpp BGR, 32 bpp BGRA): brightness shift and
// contrast stretch, in place, and a normalised copy.

/// <summary>Adds a fixed amount to every level in place, clipped to 0..255.</summary>
internal class llrlrl
{
	private readonly int adjust;

	public llrlrl(int l)
	{
		adjust = l;
	}

	public unsafe void trll(ttrlt l)
	{
		int bpp = lltrttPixels.Bytes(l);
		int channels = Math.Min(bpp, 3);
		for (int y = 0; y < l.rt; y++)
		{
			byte* p = lltrttPixels.Row(l, y);
			for (int x = 0; x < l.rr; x++, p += bpp)
				for (int c = 0; c < channels; c++)
					p[c] = (byte)Math.Max(0, Math.Min(255, p[c] + adjust));
		}
	}
}

/// <summary>
/// Contrast stretch in place: each channel's lowest to highest level is spread over 0..255. A
/// channel with a single level is left as it is.
/// </summary>
internal class llrltt
{
	public unsafe void trll(ttrlt l)
	{
		int bpp = lltrttPixels.Bytes(l);
		int channels = Math.Min(bpp, 3);
		int[] min = { 255, 255, 255 }, max = { 0, 0, 0 };
		for (int y = 0; y < l.rt; y++)
		{
			byte* p = lltrttPixels.Row(l, y);
			for (int x = 0; x < l.rr; x++, p += bpp)
				for (int c = 0; c < channels; c++)
				{
					min[c] = Math.Min(min[c], p[c]);
					max[c] = Math.Max(max[c], p[c]);
				}
		}
		byte[][] maps = new byte[channels][];
		for (int c = 0; c < channels; c++)
		{
			maps[c] = new byte[256];
			for (int i = 0; i < 256; i++)
				maps[c][i] = max[c] <= min[c] ? (byte)i : (byte)Math.Max(0, Math.Min(255, (i - min[c]) * 255.0 / (max[c] - min[c]) + 0.5));
		}
		for (int y = 0; y < l.rt; y++)
		{
			byte* p = lltrttPixels.Row(l, y);
			for (int x = 0; x < l.rr; x++, p += bpp)
				for (int c = 0; c < channels; c++)
					p[c] = maps[c][p[c]];
		}
	}
}

/// <summary>Normalisation: a copy of the image with its levels stretched over 0..255 (llrltt).</summary>
internal class lltltt : lltrtt
{
	public ttrlt tltt(ttrlt l)
	{
		ttrlt result = l.t();
		new llrltt().trll(result);
		return result;
	}
}
