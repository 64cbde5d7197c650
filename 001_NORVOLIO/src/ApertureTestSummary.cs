/*
 * Builds a per-test summary, an rrttl, from a tlrlrr's readings. Readings are grouped by gnv.gop
 * rounded to two decimals, positive values are averaged per group, and the points are sorted by
 * key. When the curve set's fit succeeds, tr holds fitted values sampled inside the fit's range,
 * and the fit's peak and results are stored. Otherwise tr stays equal to the measured points. lrr
 * derives the peak from tr, and FindFalloffPosition searches beyond that peak.
 */
using NORVOLIO.Debugging;
using System;
using System.Linq;

class rrttl
{
    private static readonly Logger _Logger = LogManager.GetCurrentClassLogger();

    public uint ese;
    public DateTime esf;
    public string ll;
    public string lr;
    public string lt;
    public double rl, rr, rt;
    public afg[] tr;
    public afg[] tl;
    public double? tt, lll, llr, llt;

    public double FirstFittedValue =>
        (tr == null || tr.Length == 0) ? 0 : tr[0].r;

    /// <summary>
    /// With both fitted peak fields set, lrr returns a new point with the l of the tr point nearest
    /// llr (both mapped through tlrltl.l) and llt as its value. Otherwise it returns the existing
    /// tr point with the largest r.
    /// </summary>
    public afg? lrr
    {
        get
        {
            if (tr == null || tr.Length == 0)
            {
                return null;
            }

            if (llr.HasValue && llt.HasValue)
            {
                var target = tlrltl.l(llr.Value);
                var nearest = tr
                    .OrderBy(point => Math.Abs(tlrltl.l(point.l) - target))
                    .First();

                return new afg
                {
                    l = nearest.l,
                    r = llt.Value
                };
            }
            else
            {
                // Only a strictly larger r replaces best, so ties keep the earliest point: r
                // values 2, 5, 5 return the second point.
                var best = tr[0];
                for (var index = 1;
                    index < tr.Length;
                    index++)
                {
                    if (tr[index].r > best.r)
                    {
                        best = tr[index];
                    }
                }
                return best;
            }
        }
    }

    /// <summary>
    /// This scans tr in stored order for the first point past the peak's l whose r is below ratio
    /// times the peak value. For example, a peak of r 10 at l 3 with the default ratio gives a
    /// limit of 8.5, so the point (4, 8) returns 4. It returns null when there is no peak or no
    /// such point.
    /// </summary>
    public double? FindFalloffPosition(double ratio = 0.85)
    {
        if (tr == null || tr.Length == 0)
        {
            return null;
        }
        var peak = lrr;
        if (peak == null)
        {
            return null;
        }
        var limit = peak.r * ratio;
        var points = tr;
        var index = 0;
        while (index < points.Length)
        {
            var point = points[index];
            if (point.l > peak.l && point.r < limit)
            {
                return point.l;
            }
            index++;
        }
        return null;
    }

    /// <summary>
    /// Returns null when the test has no ghz, tr is not a tlrlrr, ghb.ll is nonzero, or no reading
    /// yields a point.
    /// </summary>
    public static rrttl? r(rrrrll test)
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

        // Readings with a null gnv are dropped, and keys that round alike merge: 1.004 and 1.001
        // both become 1.00 and share one averaged point.
        var measured = readings
            .Where(reading => reading?.gnv != null)
            .GroupBy(reading => Math.Round(reading.gnv.gop, 2))
            .Select(group =>
            {
                // Values of zero or less are ignored, so a group with none above zero produces no
                // point.
                var values = group
                    .Select(reading => reading.rllrl(rlrltt.l))
                    .Where(value => value > 0)
                    .ToList();

                if (values.Count == 0)
                {
                    return null;
                }

                return new afg
                {
                    l = group.Key,
                    r = values.Average()
                };
            })
            .Where(point => point != null)
            .OrderBy(point => point.l)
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
        // These defaults remain when there is no tlrltt, when the fit fails, or when no position
        // lies in its range.
        var fitted = measured;

        if (data.rlll is tlrltt curveSet)
        {
            var fit = curveSet.l(rlrltt.l);

            if (fit != null && fit.rll)
            {
                // The range ends are widened by 0.000001 so positions sitting on them despite
                // floating-point error are kept.
                var positions = curveSet.t
                    .Where(position => position >= fit.rrt - 0.000001 && position <= fit.norvolio + 0.000001)
                    .ToArray();

                if (positions.Length > 0)
                {
                    // Each l is rounded to two decimals, but the fit is evaluated at the unrounded
                    // position.
                    fitted = positions
                        .Select(position => new afg
                        {
                            l = Math.Round(position, 2),
                            r = fit.ll(position)
                        })
                        .ToArray();

                    var fitResult = fit.rl(positions);

                    fitFirst = fitResult?.Item1;
                    fitSecond = fitResult?.Item2;
                    peakPosition = fit.rtr;
                    peakValue = fit.rtt;
                }
            }
        }

        return new rrttl
        {
            rl = metricA,
            rr = metricB,
            rt = metricC,
            ese = test.ghz.rlr,
            esf = test.ghz.ggi,
            ll = test.ghz.ltl?.rr,
            lr = test.ghz.lrr,
            lt = test.ghz.ltt,
            tr = fitted,
            tl = measured,
            tt = fitFirst,
            lll = fitSecond,
            llr = peakPosition,
            llt = peakValue
        };
    }

    public class afg
    {
        public double l;
        public double r;
    }
}
