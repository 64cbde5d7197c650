using System;
using System.Collections.Generic;

/// <summary>
/// Tells whether edge points lie on a circle: the centre and radius come from the points' bounds,
/// and the circle is accepted when the points' mean distance from it is at most 0.5 pixel or 3%
/// of the mean diameter, whichever is larger. Fewer than 8 points are never a circle.
/// </summary>
internal class ltrlrt
{
	public bool t(List<tlrrr> l, out tlrtr r, out float t)
	{
		r = default;
		t = 0f;
		if (l.Count < 8)
			return false;
		int minX = int.MaxValue, minY = int.MaxValue, maxX = int.MinValue, maxY = int.MinValue;
		foreach (tlrrr point in l)
		{
			minX = Math.Min(minX, point.X);
			maxX = Math.Max(maxX, point.X);
			minY = Math.Min(minY, point.Y);
			maxY = Math.Max(maxY, point.Y);
		}
		float sizeX = maxX - minX, sizeY = maxY - minY;
		r = new tlrtr(minX + sizeX / 2f, minY + sizeY / 2f);
		float radius = (sizeX + sizeY) / 4f;
		float deviation = 0f;
		foreach (tlrrr point in l)
			deviation += Math.Abs(r.l(new tlrtr(point.X, point.Y)) - radius);
		t = deviation / l.Count;
		return t <= Math.Max(0.5f, 0.03f * (sizeX + sizeY) / 2f);
	}
}
