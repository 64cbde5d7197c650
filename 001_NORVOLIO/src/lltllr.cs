using System;

// Smoothing filters over ttrlt images (8 bpp grey, 24 bpp BGR, 32 bpp BGRA), each making a new
// image. Near the border only the pixels inside the image are weighed.

/// <summary>Gaussian blur with the given sigma and an odd square kernel size.</summary>
internal class lltllr : lltrtt
{
	private readonly double[,] kernel;

	public lltllr(double l, int r)
	{
		int size = Math.Max(3, r | 1);
		kernel = new double[size, size];
		int half = size / 2;
		for (int y = -half; y <= half; y++)
			for (int x = -half; x <= half; x++)
				kernel[y + half, x + half] = Math.Exp(-(x * x + y * y) / (2 * l * l));
	}

	public unsafe ttrlt tltt(ttrlt l)
	{
		int bpp = lltrttPixels.Bytes(l), channels = Math.Min(bpp, 3), half = kernel.GetLength(0) / 2;
		ttrlt result = l.t();
		for (int y = 0; y < l.rt; y++)
		{
			byte* dst = lltrttPixels.Row(result, y);
			for (int x = 0; x < l.rr; x++)
				for (int c = 0; c < channels; c++)
				{
					double sum = 0, weight = 0;
					for (int ky = Math.Max(0, y - half); ky <= Math.Min(l.rt - 1, y + half); ky++)
					{
						byte* src = lltrttPixels.Row(l, ky);
						for (int kx = Math.Max(0, x - half); kx <= Math.Min(l.rr - 1, x + half); kx++)
						{
							double w = kernel[ky - y + half, kx - x + half];
							sum += w * src[kx * bpp + c];
							weight += w;
						}
					}
					dst[x * bpp + c] = (byte)(sum / weight + 0.5);
				}
		}
		return result;
	}
}

/// <summary>
/// Bilateral smoothing over a 9 x 9 window: neighbours weigh less with distance (spatial sigma 10)
/// and with difference in level (sigma 50), so edges stay sharp while flat areas are smoothed.
/// </summary>
internal class lltltr : lltrtt
{
	private const int Half = 4;
	private const double SpatialSigma = 10.0;
	private const double LevelSigma = 50.0;

	public unsafe ttrlt tltt(ttrlt l)
	{
		int bpp = lltrttPixels.Bytes(l), channels = Math.Min(bpp, 3);
		double[] levelWeights = new double[256];
		for (int d = 0; d < 256; d++)
			levelWeights[d] = Math.Exp(-(d * d) / (2 * LevelSigma * LevelSigma));
		double[,] spatialWeights = new double[2 * Half + 1, 2 * Half + 1];
		for (int dy = -Half; dy <= Half; dy++)
			for (int dx = -Half; dx <= Half; dx++)
				spatialWeights[dy + Half, dx + Half] = Math.Exp(-(dx * dx + dy * dy) / (2 * SpatialSigma * SpatialSigma));
		ttrlt result = l.t();
		for (int y = 0; y < l.rt; y++)
		{
			byte* centre = lltrttPixels.Row(l, y), dst = lltrttPixels.Row(result, y);
			for (int x = 0; x < l.rr; x++)
				for (int c = 0; c < channels; c++)
				{
					int level = centre[x * bpp + c];
					double sum = 0, weight = 0;
					for (int ky = Math.Max(0, y - Half); ky <= Math.Min(l.rt - 1, y + Half); ky++)
					{
						byte* src = lltrttPixels.Row(l, ky);
						for (int kx = Math.Max(0, x - Half); kx <= Math.Min(l.rr - 1, x + Half); kx++)
						{
							int value = src[kx * bpp + c];
							double w = spatialWeights[ky - y + Half, kx - x + Half] * levelWeights[Math.Abs(value - level)];
							sum += w * value;
							weight += w;
						}
					}
					dst[x * bpp + c] = (byte)(sum / weight + 0.5);
				}
		}
		return result;
	}
}
