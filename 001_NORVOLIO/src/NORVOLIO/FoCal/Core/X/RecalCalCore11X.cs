using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCal.Core.X;

/// <summary>
/// Statistics behind the recalibration risk scoring (see RiskScoring).
/// </summary>
internal static class RecalCalCore11X
{
    /// <summary>
    /// The entries in date order, without those whose value is not a finite number.
    /// </summary>
    public static List<T> calcIntervalStepFilter<T>(IEnumerable<T> items, Func<T, DateTime> date, Func<T, double> value)
    {
        return items.Where(e => !double.IsNaN(value(e)) && !double.IsInfinity(value(e))).OrderBy(date).ToList();
    }

    public static double calcMean(IEnumerable<double> values)
    {
        return values.Average();
    }

    /// <summary>
    /// Sample standard deviation (n - 1); callers pass at least two values.
    /// </summary>
    public static double calcStdDev(IEnumerable<double> values)
    {
        var list = values.ToList();
        double mean = list.Average();
        return Math.Sqrt(list.Sum(v => (v - mean) * (v - mean)) / (list.Count - 1));
    }

    /// <summary>
    /// 0 at or below low, 100 at or above high, linear in between.
    /// </summary>
    public static double calcRamp(double value, double low, double high)
    {
        if (value <= low)
            return 0.0;
        if (value >= high)
            return 100.0;
        return (value - low) / (high - low) * 100.0;
    }
}
