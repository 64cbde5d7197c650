using NORVOLIO.Debugging;
using System;
using System.Linq;

/// <summary>
/// Summary of one aperture test: measured sharpness averaged per aperture, plus an optional fitted
/// curve with its peak.
/// </summary>
class ApertureTestSummary
{
    private static readonly Logger _Logger = LogManager.GetCurrentClassLogger();

    public uint TestId;
    public DateTime TestDate;
    public string DeviceName;
    public string Label;
    public string Detail;
    public double MetricA, MetricB, MetricC;
    public DataPoint[] FittedPoints;
    public DataPoint[] MeasuredPoints;
    public double? FitFirst, FitSecond, PeakPosition, PeakValue;

    /// <summary>
    /// Returns 0 rather than throwing when there are no fitted points.
    /// </summary>
    public double FirstFittedValue =>
        (FittedPoints == null || FittedPoints.Length == 0) ? 0 : FittedPoints[0].Y;

    public DataPoint? PeakPoint
    {
        get
        {
            if (FittedPoints == null || FittedPoints.Length == 0)
            {
                return null;
            }

            // With a stored peak, X snaps to the fitted point nearest the peak after both go
            // through tlrltl.l, while Y keeps the stored peak value, so the result may not lie on
            // the curve.
            if (PeakPosition.HasValue && PeakValue.HasValue)
            {
                var target = tlrltl.l(PeakPosition.Value);
                var nearest = FittedPoints
                    .OrderBy(point => Math.Abs(tlrltl.l(point.X) - target))
                    .First();

                return new DataPoint
                {
                    X = nearest.X,
                    Y = PeakValue.Value
                };
            }
            else
            {
                // Without a stored peak, the highest fitted point wins; ties keep the earliest
                // because only a strictly greater Y replaces it.
                var best = FittedPoints[0];
                for (var index = 1;
                    index < FittedPoints.Length;
                    index++)
                {
                    if (FittedPoints[index].Y > best.Y)
                    {
                        best = FittedPoints[index];
                    }
                }
                return best;
            }
        }
    }

    /// <summary>
    /// Returns the X of the first fitted point past the peak that drops below ratio times the peak
    /// value, or null if the curve never falls that far. With a peak of 200 and ratio 0.85, the
    /// limit is 170.
    /// </summary>
    public double? FindFalloffPosition(double ratio = 0.85)
    {
        if (FittedPoints == null || FittedPoints.Length == 0)
        {
            return null;
        }
        var peak = PeakPoint;
        if (peak == null)
        {
            return null;
        }
        var limit = peak.Y * ratio;
        var points = FittedPoints;
        var index = 0;
        while (index < points.Length)
        {
            var point = points[index];
            // Points at or left of the peak never count, so a dip before the peak is ignored.
            if (point.X > peak.X && point.Y < limit)
            {
                return point.X;
            }
            index++;
        }
        return null;
    }

    /// <summary>
    /// Returns null when the test has no header, no data of the expected type, a nonzero
    /// data.ghb.ll, or no positive readings.
    /// </summary>
    public static ApertureTestSummary? FromTest(rrrrll test)
    {
        if (test?.ghz == null)
        {
            return null;
        }

        tlrlrr? data = test.tr as tlrlrr;
        if (data == null)
        {
            return null;
        }

        if (data.ghb.ll != 0)
        {
            return null;
        }

        var readings = data.t;
        if (readings == null || readings.Count == 0)
        {
            return null;
        }

        // Readings are bucketed by aperture rounded to two decimals, so 2.799 and 2.8 average
        // together; non-positive values are dropped, and a bucket left empty is removed.
        var measured = readings
            .Where(reading => reading?.gnv != null)
            .GroupBy(reading => Math.Round(reading.gnv.gop, 2))
            .Select(group =>
            {
                var values = group
                    .Select(reading => reading.rllrl(rlrltt.l))
                    .Where(value => value > 0)
                    .ToList();

                if (values.Count == 0)
                {
                    return null;
                }

                return new DataPoint
                {
                    X = group.Key,
                    Y = values.Average()
                };
            })
            .Where(point => point != null)
            .OrderBy(point => point.X)
            .ToArray();

        if (measured.Length == 0)
        {
            return null;
        }

        (var metricA, var metricB, var metricC) = rtlrr.l(test);

        var fitFirst = (double?)null;
        var fitSecond = (double?)null;
        var peakPosition = (double?)null;
        var peakValue = (double?)null;
        // The measured points serve as the fitted curve unless a valid fit yields positions in
        // range.
        var fitted = measured;

        if (data.rlll is tlrltt curveSet)
        {
            var fit = curveSet.l(rlrltt.l);

            if (fit != null && fit.rll)
            {
                // The small tolerance keeps positions that sit on the fit bounds despite
                // floating-point error.
                var positions = curveSet.t
                    .Where(position => position >= fit.rrt - 0.000001 && position <= fit.norvolio + 0.000001)
                    .ToArray();

                if (positions.Length > 0)
                {
                    fitted = positions
                        .Select(position => new DataPoint
                        {
                            X = Math.Round(position, 2),
                            Y = fit.ll(position)
                        })
                        .ToArray();

                    var fitResult = fit.rl(positions);

                    // Fit values stay null when fit.rl returns null.
                    fitFirst = fitResult?.Item1;
                    fitSecond = fitResult?.Item2;
                    peakPosition = fit.rtr;
                    peakValue = fit.rtt;
                }
            }
        }

        return new ApertureTestSummary
        {
            MetricA = metricA,
            MetricB = metricB,
            MetricC = metricC,
            TestId = test.ghz.rlr,
            TestDate = test.ghz.ggi,
            DeviceName = test.ghz.ltl?.rr,
            Label = test.ghz.lrr,
            Detail = test.ghz.ltt,
            FittedPoints = fitted,
            MeasuredPoints = measured,
            FitFirst = fitFirst,
            FitSecond = fitSecond,
            PeakPosition = peakPosition,
            PeakValue = peakValue
        };
    }

    public class DataPoint
    {
        public double X;
        public double Y;
    }
}
