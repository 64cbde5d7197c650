/*
 * Provides order-based statistics used by the drift and aperture code: median, median absolute
 * deviation, interpolated percentile, a clamped percentage and per-day medians. Median and
 * Percentile return 0 for empty input instead of throwing.
 */
using System.Linq;

internal static class RobustStats
{
    public static double Median(System.Collections.Generic.IEnumerable<double> values)
    {
        // Sorts a copy, and an even count averages the two middle values, e.g. 1, 3, 5, 7 gives 4.
        System.Collections.Generic.List<double> sorted = [.. values.OrderBy(value => value)];
        if (sorted.Count == 0) { return 0; }
        int middle = sorted.Count / 2;
        return sorted.Count % 2 == 1 ? sorted[middle] : (sorted[middle - 1] + sorted[middle]) / 2.0;
    }
    public static double MedianAbsoluteDeviation(System.Collections.Generic.IReadOnlyCollection<double> values)
    {
        double median = Median(values);
        // Takes the median distance from the median, e.g. 1, 2, 9 has median 2, distances 1, 0, 7
        // and result 1.
        return Median(values.Select(value => System.Math.Abs(value - median)));
    }

    /// <summary>
    /// Expects ascending input and interpolates linearly between neighbouring ranks, e.g. four
    /// values at fraction 0.25 give position 0.75 and sorted[0] + 0.75 × (sorted[1] − sorted[0]).
    /// </summary>
    public static double Percentile(System.Collections.Generic.IReadOnlyList<double> sorted, double fraction)
    {
        if (sorted.Count == 0)
        {
            return 0;
        }
        int lower, upper;
        if (sorted.Count == 1)
        {
            return sorted[0];
        }
        double position = fraction * (sorted.Count - 1);
        lower = (int)System.Math.Floor(position);
        upper = (int)System.Math.Ceiling(position);
        return lower == upper ? sorted[lower] : sorted[lower] + ((position - lower) * (sorted[upper] - sorted[lower]));
    }
    /// <summary>
    /// Maps value onto 0–100 across the range and clamps the result, e.g. 5 in 0..10 gives 50 and
    /// 12 gives 100.
    /// </summary>
    public static double ToPercent(double value, double minimum, double maximum)
    {
        if (value <= minimum)
        {
            return 0;
        }
        double percent = ((value - minimum) / (maximum - minimum)) * 100;
        return System.Math.Max(0, System.Math.Min(100, percent));
    }
    public static System.Collections.Generic.List<System.ValueTuple<System.DateTime, double>> DailyMedians<T>(System.Collections.Generic.IEnumerable<T> items, System.Func<T, System.DateTime> timestampSelector, System.Func<T, double> valueSelector)
    {
        // Each timestamp is converted to UTC before taking its date, so days split at UTC
        // midnight; groups come out in ascending date order with one median each.
        return [.. items.GroupBy(item => timestampSelector(item).ToUniversalTime().Date)
            .OrderBy(group => group.Key)
            .Select(group => (group.Key, Median(group.Select(valueSelector))))];
    }
}
