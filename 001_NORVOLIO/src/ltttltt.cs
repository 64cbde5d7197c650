using System.Collections.Generic;

/// <summary>
/// Cut points of a sample under the name its callers use (Quantiles.FivePoint): r parts give r + 1
/// points from the minimum to the maximum, so 4 gives minimum, quartiles and maximum. The values
/// are sorted first unless t is set; null for no values.
/// </summary>
internal static class ltttltt
{
	public static double[] l(IEnumerable<double> l, int r, bool t = false) => NORVOLIO.FoCal.Core._3._0.Fit.Quantiles.FivePoint(l, r, t);
}
