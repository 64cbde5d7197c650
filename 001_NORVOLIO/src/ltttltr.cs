using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Medians of a set of values: the middle value, or the mean of the two middle ones for an even
/// count (RobustStats.Median: 0 for no values). rr leaves out missing values and gives null when
/// none is left.
/// </summary>
internal static class ltttltr
{
	public static double rl(IEnumerable<double> l) => RobustStats.Median(l);

	public static double? rr(IEnumerable<double?> l)
	{
		List<double> values = l.Where(x => x.HasValue).Select(x => x.Value).ToList();
		return values.Count == 0 ? null : RobustStats.Median(values);
	}

	public static double l(IEnumerable<int> l) => RobustStats.Median(l.Select(x => (double)x));

	public static float lr(IEnumerable<float> l) => (float)RobustStats.Median(l.Select(x => (double)x));
}
