/*
 * Estimates how trend-point values drift over time. Points are split per lens model and serial,
 * reduced to one median per UTC day, and fitted with a least-squares line when a series meets the
 * point count and span set in AnalysisSettings.Drift. The medians of the per-lens slopes and means
 * then describe the drift. If no lens series yields a slope, the pooled daily series of all points
 * is fitted instead. Null comes back when that also fails, when there are fewer than two points,
 * or when all timestamps coincide.
 */
using System.Linq;

internal static class DriftAnalyzer
{
    public static Report.DriftSummary? Analyze(System.Collections.Generic.List<TrendPoint>? points)
    {
        if (points is null || points.Count < 2)
        {
            return null;
        }
        // First and last come from all points, so every per-lens fit shares one origin and the
        // span covers every lens.
        System.DateTime first = points.Min(point => point.Timestamp);
        System.DateTime last = points.Max(point => point.Timestamp);
        double spanDays = (last - first).TotalDays;
        if (spanDays <= 0)
        {
            return null;
        }
        // Model and serial are joined with "|" into one key, and fits whose slope is null are
        // dropped before the medians are taken.
        System.Collections.Generic.List<(double? Slope, double MeanDay, double MeanValue)> fits = [.. points
            .GroupBy(point => point.LensModel + "|" + point.LensSerial)
            .Select(group => DailySeries(group))
            .Where(HasEnoughHistory)
            .Select(series => Fit(series, first))
            .Where(fit => fit.Slope is not null)];
        double slope, meanValue, meanDay;
        if (fits.Count > 0)
        {
            // Slope, mean value and mean day are medians taken independently across lenses, so one
            // outlying lens cannot dominate, but the combined line need not match any single lens.
            slope = RobustStats.Median(fits.Select(fit => fit.Slope!.Value));
            meanValue = RobustStats.Median(fits.Select(fit => fit.MeanValue));
            meanDay = RobustStats.Median(fits.Select(fit => fit.MeanDay));
        }
        else
        {
            System.Collections.Generic.List<System.ValueTuple<System.DateTime, double>> allSeries = DailySeries(points);
            if (!HasEnoughHistory(allSeries))
            {
                return null;
            }
            (double? Slope, double MeanDay, double MeanValue) overall = Fit(allSeries, first);
            if (overall.Slope is null)
            {
                return null;
            }
            slope = overall.Slope.Value;
            meanValue = overall.MeanValue;
            meanDay = overall.MeanDay;
        }
        // Centres the line on the daily-median mean day used in the fits.
        // Example: meanValue 2, slope 0.01, span 100, meanDay 40 gives end 2.6, start 1.6, total
        // change 1.0.
        double endValue = meanValue + (slope * (spanDays - meanDay));
        double startValue = meanValue + (slope * (0 - meanDay));
        return new()
        {
            ChangePerYear = slope * 365.25,
            TotalChange = endValue - startValue,
            FirstUtc = first.ToUniversalTime().ToString("O"),
            LastUtc = last.ToUniversalTime().ToString("O"),
            StartValue = startValue,
            EndValue = endValue,
            SpanMonths = spanDays / 30.4375,
            PointCount = points.Count
        };
    }

    /// <summary>
    /// Takes the span as last entry minus first, which relies on the ascending date order that
    /// DailySeries returns.
    /// </summary>
    internal static bool HasEnoughHistory(System.Collections.Generic.List<System.ValueTuple<System.DateTime, double>> series)
    {
        return series.Count >= AnalysisSettings.Drift.MinimumPoints && ((series[^1].Item1 - series[0].Item1).TotalDays >= AnalysisSettings.Drift.MinimumSpanDays);
    }

    internal static System.Collections.Generic.List<System.ValueTuple<System.DateTime, double>> DailySeries(System.Collections.Generic.IEnumerable<TrendPoint> points)
    {
        return RobustStats.DailyMedians<TrendPoint>(points, point => point.Timestamp, point => point.Value);
    }

    /// <summary>
    /// Computes the ordinary least-squares slope of value against days since origin as the sum of
    /// day-offset times value-offset over the sum of squared day-offsets, e.g. days 0, 1, 2 with
    /// values 1, 2, 3 give covariance 2, variance 2, slope 1. Variance is zero and the slope null
    /// when every entry shares one day.
    /// </summary>
    private static (double? Slope, double MeanDay, double MeanValue) Fit(System.Collections.Generic.List<System.ValueTuple<System.DateTime, double>> series, System.DateTime origin)
    {
        double meanDay = series.Average(entry => (entry.Item1 - origin).TotalDays);
        double meanValue = series.Average(entry => entry.Item2);
        double covariance = 0;
        double variance = 0;
        foreach (System.ValueTuple<System.DateTime, double> entry in series)
        {
            double offset = (entry.Item1 - origin).TotalDays - meanDay;
            covariance += offset * (entry.Item2 - meanValue);
            variance += offset * offset;
        }
        double? slope = variance > 0 ? covariance / variance : null;
        return (slope, meanDay, meanValue);
    }
}
