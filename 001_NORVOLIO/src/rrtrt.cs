using System.Collections.Generic;
using System.Linq;

/// <summary>
/// One curve from several measured sets of points (rtrll, three sets or more): at each position (l)
/// the median of the sets' positive values (r), in position order.
/// </summary>
internal static class rrtrt
{
    public static List<llrrt.oy> l(IEnumerable<rrttl.afg[]> sets) => sets
        .SelectMany(set => set)
        .Where(point => point != null && point.r > 0)
        .GroupBy(point => point.l)
        .Select(group => new llrrt.oy { l = group.Key, r = Median(group.Select(point => point.r).OrderBy(value => value).ToList()) })
        .OrderBy(point => point.l)
        .ToList();

    private static double Median(List<double> sorted) =>
        sorted.Count % 2 == 1 ? sorted[sorted.Count / 2] : (sorted[sorted.Count / 2 - 1] + sorted[sorted.Count / 2]) / 2;
}
