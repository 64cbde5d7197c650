using System;
using System.Collections.Generic;
using NORVOLIO.Drawing.Imaging;

/// <summary>
/// Finds blobs in an 8 bpp image: pixels above 0 that touch (8-connectivity) form one blob. With
/// lrr set, blobs narrower than ltl or lower than ltr pixels are dropped. t labels an image, lr
/// gives its blobs in the order they are first met (top to bottom, left to right), tt a blob's
/// edge points.
/// </summary>
internal class trllt
{
	public bool lrr { get; set; }
	public int ltl { get; set; } = 1;
	public int ltr { get; set; } = 1;

	private int[] labels = new int[0];
	private int width;
	private List<trllr> blobs = new List<trllr>();

	public unsafe void t(ttrlt l)
	{
		if (l.tr != PixelFormat.Format8bppIndexed)
			throw new ArgumentException("Blob counting needs an 8 bpp image: " + l.tr);
		width = l.rr;
		int height = l.rt;
		labels = new int[width * height];
		List<int> parent = new List<int> { 0 };
		for (int y = 0; y < height; y++)
		{
			byte* p = lltrttPixels.Row(l, y);
			for (int x = 0; x < width; x++)
			{
				if (p[x] == 0)
					continue;
				int label = 0;
				// Neighbours already labelled: left, upper left, upper, upper right.
				for (int k = 0; k < 4; k++)
				{
					int nx = k == 0 ? x - 1 : x + k - 2, ny = k == 0 ? y : y - 1;
					int n = nx >= 0 && nx < width && ny >= 0 ? labels[ny * width + nx] : 0;
					if (n == 0)
						continue;
					if (label == 0)
					{
						label = Root(parent, n);
						continue;
					}
					int a = Root(parent, label), b = Root(parent, n);
					parent[Math.Max(a, b)] = Math.Min(a, b);
					label = Math.Min(a, b);
				}
				if (label == 0)
				{
					label = parent.Count;
					parent.Add(label);
				}
				labels[y * width + x] = label;
			}
		}
		int[] ids = new int[parent.Count];
		blobs = new List<trllr>();
		for (int i = 0; i < labels.Length; i++)
		{
			if (labels[i] == 0)
				continue;
			int root = Root(parent, labels[i]);
			if (ids[root] == 0)
			{
				blobs.Add(new trllr(blobs.Count + 1));
				ids[root] = blobs.Count;
			}
			labels[i] = ids[root];
			blobs[ids[root] - 1].Add(i % width, i / width);
		}
		if (lrr)
			blobs.RemoveAll(b => b.Right - b.Left + 1 < ltl || b.Bottom - b.Top + 1 < ltr);
	}

	private static int Root(List<int> parent, int label)
	{
		while (parent[label] != label)
		{
			parent[label] = parent[parent[label]];
			label = parent[label];
		}
		return label;
	}

	public trllr[] lr() => blobs.ToArray();

	/// <summary>
	/// The blob's leftmost and rightmost pixel on each row and its top and bottom pixel in each
	/// column, each point once.
	/// </summary>
	public List<tlrrr> tt(trllr l)
	{
		List<tlrrr> points = new List<tlrrr>();
		HashSet<tlrrr> seen = new HashSet<tlrrr>();
		void Add(int x, int y)
		{
			if (seen.Add(new tlrrr(x, y)))
				points.Add(new tlrrr(x, y));
		}
		for (int y = l.Top; y <= l.Bottom; y++)
		{
			int first = -1, last = -1;
			for (int x = l.Left; x <= l.Right; x++)
			{
				if (labels[y * width + x] != l.Id)
					continue;
				if (first < 0)
					first = x;
				last = x;
			}
			if (first >= 0)
			{
				Add(first, y);
				Add(last, y);
			}
		}
		for (int x = l.Left; x <= l.Right; x++)
		{
			int first = -1, last = -1;
			for (int y = l.Top; y <= l.Bottom; y++)
			{
				if (labels[y * width + x] != l.Id)
					continue;
				if (first < 0)
					first = y;
				last = y;
			}
			if (first >= 0)
			{
				Add(x, first);
				Add(x, last);
			}
		}
		return points;
	}
}

/// <summary>A blob found by trllt: its label and the bounds of its pixels.</summary>
internal class trllr
{
	public readonly int Id;
	public int Left = int.MaxValue, Top = int.MaxValue, Right = -1, Bottom = -1;

	public trllr(int id)
	{
		Id = id;
	}

	public void Add(int x, int y)
	{
		Left = Math.Min(Left, x);
		Right = Math.Max(Right, x);
		Top = Math.Min(Top, y);
		Bottom = Math.Max(Bottom, y);
	}
}

/// <summary>A point with integer coordinates.</summary>
internal struct tlrrr : IEquatable<tlrrr>
{
	public int X;
	public int Y;

	public tlrrr(int x, int y)
	{
		X = x;
		Y = y;
	}

	public bool Equals(tlrrr other) => X == other.X && Y == other.Y;

	public override int GetHashCode() => X * 65537 + Y;
}
