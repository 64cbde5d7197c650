using System;
using NORVOLIO.Drawing.Imaging;

/// <summary>
/// Histograms of an image's levels: a grey image fills llr (all pixels) and lrt (pixels that are
/// not 0); a colour image fills tr, tt, lll (red, green, blue) and llt, lrl, lrr (the same, leaving
/// out black pixels). The histograms a format does not fill stay null.
/// </summary>
internal class trttt
{
	public lrttlt tr { get; }
	public lrttlt tt { get; }
	public lrttlt lll { get; }
	public lrttlt llr { get; }
	public lrttlt llt { get; }
	public lrttlt lrl { get; }
	public lrttlt lrr { get; }
	public lrttlt lrt { get; }

	public unsafe trttt(ttrlt l)
	{
		int bpp = lltrttPixels.Bytes(l);
		if (bpp != 1 && bpp != 3 && bpp != 4)
			throw new ArgumentException("Statistics need an 8, 24 or 32 bpp image: " + l.tr);
		int channels = bpp == 1 ? 1 : 3;
		var all = new int[channels][];
		var nonBlack = new int[channels][];
		for (int c = 0; c < channels; c++)
		{
			all[c] = new int[256];
			nonBlack[c] = new int[256];
		}
		for (int y = 0; y < l.rt; y++)
		{
			byte* p = lltrttPixels.Row(l, y);
			for (int x = 0; x < l.rr; x++, p += bpp)
			{
				if (bpp == 1)
				{
					all[0][p[0]]++;
					if (p[0] != 0)
						nonBlack[0][p[0]]++;
					continue;
				}
				// Stored order is blue, green, red.
				all[0][p[2]]++;
				all[1][p[1]]++;
				all[2][p[0]]++;
				if (p[0] != 0 || p[1] != 0 || p[2] != 0)
				{
					nonBlack[0][p[2]]++;
					nonBlack[1][p[1]]++;
					nonBlack[2][p[0]]++;
				}
			}
		}
		if (bpp == 1)
		{
			llr = new lrttlt(all[0]);
			lrt = new lrttlt(nonBlack[0]);
			return;
		}
		tr = new lrttlt(all[0]);
		tt = new lrttlt(all[1]);
		lll = new lrttlt(all[2]);
		llt = new lrttlt(nonBlack[0]);
		lrl = new lrttlt(nonBlack[1]);
		lrr = new lrttlt(nonBlack[2]);
	}
}

/// <summary>
/// A histogram of levels 0..255: rr the count at each level, rt the mean level, tl the standard
/// deviation, tt and lll the lowest and highest level present (0 when empty).
/// </summary>
internal class lrttlt
{
	public int[] rr { get; }
	public double rt { get; }
	public double tl { get; }
	public int tt { get; }
	public int lll { get; }

	public lrttlt(int[] l)
	{
		rr = l;
		long total = 0, sum = 0;
		int min = -1, max = 0;
		for (int level = 0; level < l.Length; level++)
		{
			if (l[level] == 0)
				continue;
			if (min < 0)
				min = level;
			max = level;
			total += l[level];
			sum += (long)l[level] * level;
		}
		tt = Math.Max(min, 0);
		lll = max;
		rt = (double)sum / total;
		double squares = 0;
		for (int level = 0; level < l.Length; level++)
			squares += l[level] * (level - rt) * (level - rt);
		tl = Math.Sqrt(squares / total);
	}
}
