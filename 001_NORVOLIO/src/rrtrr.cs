/// <summary>
/// Middle value of a group's sorted values; a history's values as a time series.
/// </summary>
internal static class rrtrr
{
    public static double l(System.Collections.Generic.List<double> sorted) => RobustStats.Median(sorted);

    /// <summary>Each item's time and value, in time order.</summary>
    public static System.Collections.Generic.List<(System.DateTime, double)> lr<T>(System.Collections.Generic.IEnumerable<T> items, System.Func<T, System.DateTime> time, System.Func<T, double> value)
        => System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Select(items, item => (time(item), value(item))), point => point.Item1));
}
