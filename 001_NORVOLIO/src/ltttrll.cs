using System.Collections.Generic;
using System.Linq;

/// <summary>The mean of a sample (l); NaN for none.</summary>
internal static class ltttrll
{
	public static double l(IEnumerable<double> l) => l.DefaultIfEmpty(double.NaN).Average();
}
