using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The quartiles of a set of values: q25, median and q75.
/// </summary>
internal class InquartileResults
{
    public double q25;
    public double median;
    public double q75;

    /// <summary>
    /// Quartiles of values (sorted: the list is already in ascending order); null for an empty
    /// list. method 1 interpolates linearly between the two nearest ranks.
    /// </summary>
    public static InquartileResults interquartileRange(List<double> values, bool sorted, int method)
    {
        if (values == null || values.Count == 0)
        {
            return null;
        }
        List<double> ordered = sorted ? values : values.OrderBy(v => v).ToList();
        return new InquartileResults
        {
            q25 = Percentile(ordered, 0.25),
            median = Percentile(ordered, 0.5),
            q75 = Percentile(ordered, 0.75)
        };
    }

    private static double Percentile(List<double> ordered, double p)
    {
        double rank = p * (ordered.Count - 1);
        int below = (int)Math.Floor(rank);
        int above = Math.Min(below + 1, ordered.Count - 1);
        return ordered[below] + (rank - below) * (ordered[above] - ordered[below]);
    }
}
