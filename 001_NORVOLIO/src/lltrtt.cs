using System;
using NORVOLIO.Drawing.Imaging;

// Image filters over ttrlt images (8 bpp grey, 24 bpp BGR, 32 bpp BGRA): crop, resize, channel
// extraction, greyscale and linear levels.

/// <summary>A filter making a new image from a source image.</summary>
internal interface lltrtt
{
	ttrlt tltt(ttrlt l);
}

/// <summary>An inclusive range of intensities.</summary>
internal struct tlrrt
{
	public int l;
	public int r;

	public tlrrt(int l, int r)
	{
		this.l = l;
		this.r = r;
	}
}

internal static class lltrttPixels
{
	public static int Bytes(ttrlt image) => (((int)image.tr >> 8) & 0xFF) / 8;

	public static unsafe byte* Row(ttrlt image, int y) => (byte*)image.rl + (long)y * image.tl;

	/// <summary>A copy of the image in memory of its own.</summary>
	public static unsafe ttrlt t(this ttrlt l)
	{
		ttrlt copy = ttrlt.lr(l.rr, l.rt, l.tr);
		for (int y = 0; y < l.rt; y++)
			Buffer.MemoryCopy(Row(l, y), Row(copy, y), copy.tl, Math.Min(l.tl, copy.tl));
		return copy;
	}
}

/// <summary>Crops an image to a rectangle (clipped to the image).</summary>
internal class lrrrll : lltrtt
{
	private readonly rlrrrr rect;

	public lrrrll(rlrrrr l)
	{
		rect = l;
	}

	public unsafe ttrlt tltt(ttrlt l)
	{
		int x0 = Math.Max(0, rect.gbc), y0 = Math.Max(0, rect.gbd);
		int x1 = Math.Min(l.rr, rect.gbc + rect.gbe), y1 = Math.Min(l.rt, rect.gbd + rect.gbf);
		if (x1 <= x0 || y1 <= y0)
			throw new ArgumentException("Crop rectangle lies outside the image");
		int bpp = lltrttPixels.Bytes(l);
		ttrlt result = ttrlt.lr(x1 - x0, y1 - y0, l.tr);
		for (int y = y0; y < y1; y++)
			Buffer.MemoryCopy(lltrttPixels.Row(l, y) + x0 * bpp, lltrttPixels.Row(result, y - y0), result.tl, (x1 - x0) * bpp);
		return result;
	}
}

/// <summary>Resizes an image with bilinear interpolation.</summary>
internal class lrrrtr : lltrtt
{
	private readonly int width;
	private readonly int height;

	public lrrrtr(int l, int r)
	{
		width = l;
		height = r;
	}

	public unsafe ttrlt tltt(ttrlt l)
	{
		int bpp = lltrttPixels.Bytes(l);
		ttrlt result = ttrlt.lr(width, height, l.tr);
		double xs = (double)l.rr / width, ys = (double)l.rt / height;
		for (int y = 0; y < height; y++)
		{
			double sy = Math.Max(0, (y + 0.5) * ys - 0.5);
			int y1 = Math.Min((int)sy, l.rt - 1), y2 = Math.Min(y1 + 1, l.rt - 1);
			double fy = sy - y1;
			byte* r1 = lltrttPixels.Row(l, y1), r2 = lltrttPixels.Row(l, y2), dst = lltrttPixels.Row(result, y);
			for (int x = 0; x < width; x++)
			{
				double sx = Math.Max(0, (x + 0.5) * xs - 0.5);
				int x1 = Math.Min((int)sx, l.rr - 1), x2 = Math.Min(x1 + 1, l.rr - 1);
				double fx = sx - x1;
				for (int c = 0; c < bpp; c++)
				{
					double top = r1[x1 * bpp + c] * (1 - fx) + r1[x2 * bpp + c] * fx;
					double bottom = r2[x1 * bpp + c] * (1 - fx) + r2[x2 * bpp + c] * fx;
					dst[x * bpp + c] = (byte)(top * (1 - fy) + bottom * fy + 0.5);
				}
			}
		}
		return result;
	}
}

/// <summary>Takes one stored channel (0, 1 or 2 in BGR order) of a colour image as an 8 bpp grey image.</summary>
internal class llrrlr : lltrtt
{
	private readonly short channel;

	public llrrlr(short l)
	{
		channel = l;
	}

	public unsafe ttrlt tltt(ttrlt l)
	{
		int bpp = lltrttPixels.Bytes(l);
		if (bpp < 3)
			throw new ArgumentException("Channel extraction needs a colour image: " + l.tr);
		ttrlt result = ttrlt.lr(l.rr, l.rt, PixelFormat.Format8bppIndexed);
		for (int y = 0; y < l.rt; y++)
		{
			byte* src = lltrttPixels.Row(l, y), dst = lltrttPixels.Row(result, y);
			for (int x = 0; x < l.rr; x++)
				dst[x] = src[x * bpp + channel];
		}
		return result;
	}
}

/// <summary>Makes an 8 bpp grey image (BT.709 weights); a grey source is copied.</summary>
internal class llrrtl : lltrtt
{
	public unsafe ttrlt tltt(ttrlt l)
	{
		int bpp = lltrttPixels.Bytes(l);
		ttrlt result = ttrlt.lr(l.rr, l.rt, PixelFormat.Format8bppIndexed);
		for (int y = 0; y < l.rt; y++)
		{
			byte* src = lltrttPixels.Row(l, y), dst = lltrttPixels.Row(result, y);
			for (int x = 0; x < l.rr; x++)
				dst[x] = bpp == 1 ? src[x] : (byte)(0.2125 * src[x * bpp + 2] + 0.7154 * src[x * bpp + 1] + 0.0721 * src[x * bpp] + 0.5);
		}
		return result;
	}
}

/// <summary>
/// Linear levels, in place: each channel's input range (rl red, rr green, rt blue, lt grey) is
/// stretched onto the output range (tr), values outside it clipped.
/// </summary>
internal class llrtlr
{
	public tlrrt rl = new tlrrt(0, 255);
	public tlrrt rr = new tlrrt(0, 255);
	public tlrrt rt = new tlrrt(0, 255);
	public tlrrt lt = new tlrrt(0, 255);
	public tlrrt tr = new tlrrt(0, 255);

	private byte[] Map(tlrrt input)
	{
		var map = new byte[256];
		double k = input.r == input.l ? 0 : (double)(tr.r - tr.l) / (input.r - input.l);
		for (int i = 0; i < 256; i++)
			map[i] = (byte)(i <= input.l ? tr.l : i >= input.r ? tr.r : tr.l + k * (i - input.l) + 0.5);
		return map;
	}

	public unsafe void trll(ttrlt l)
	{
		int bpp = lltrttPixels.Bytes(l);
		byte[] grey = Map(lt), red = Map(rl), green = Map(rr), blue = Map(rt);
		for (int y = 0; y < l.rt; y++)
		{
			byte* p = lltrttPixels.Row(l, y);
			for (int x = 0; x < l.rr; x++, p += bpp)
			{
				if (bpp == 1)
				{
					p[0] = grey[p[0]];
					continue;
				}
				p[2] = red[p[2]];
				p[1] = green[p[1]];
				p[0] = blue[p[0]];
			}
		}
	}
}
