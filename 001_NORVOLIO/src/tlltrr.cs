/*
 * Estimates a baseline and a fitted peak profile for each run, then pools the per-run results into
 * one summary. tt is the entry point: it builds settings, passes each run through ll and hands the
 * results to tl, optionally subtracting the median of the runs' r values. ll works in log space.
 * The baseline is a median with a MAD-based spread. The profile is fitted on positions measured
 * from the first observation along the run's direction, and RefineWithShifts may rewrite those
 * positions in place before they are stored. Problems are recorded as bits OR-ed into result.r
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal static class tlltrr
{
    private static bool IsFinite(double value) => !double.IsNaN(value) && !double.IsInfinity(value);

    private static double Median(IEnumerable<double> values)
    {
        double[] sorted = values.OrderBy(static value => value).ToArray();
        if (sorted.Length == 0) return double.NaN;
        int middle = sorted.Length / 2;
        // Even counts average the two middle values, e.g. [1, 3, 5, 7] gives middle 2 and 0.5 * (3
        // + 5) = 4; an empty input yields NaN.
        return sorted.Length % 2 == 1 ? sorted[middle] : 0.5 * (sorted[middle - 1] + sorted[middle]);
    }

    private static double LogSpread(IReadOnlyList<double> values)
    {
        // Fewer than three values give NaN, which ll replaces with 0 before applying its floor.
        if (values.Count < 3) return double.NaN;
        double[] logs = values.Select(static value => Math.Log(value)).ToArray();
        double center = Median(logs);
        // Median absolute deviation of the natural logs, scaled by 1.4826 to match a normal
        // standard deviation; inputs must be positive.
        return 1.4826 * Median(logs.Select(value => Math.Abs(value - center)));
    }

    public static List<(int Observation, double Offset)> t(tlrlll run)
    {
        // Takes the median t per observation over valid positive steps of kind lt, ordering
        // observations descending when run.lr is negative.
        return run.t
            .Where(static x => x.l == tllttl.lt && !x.lr && x.t > 0 && IsFinite(x.t))
            .GroupBy(static x => x.r)
            .Select(static g => (
                Observation: g.Key,
                Offset: Median(g.Select(x => x.t))))
            .OrderBy(x => run.lr < 0 ? -x.Observation : x.Observation)
            .ToList();
    }

    public static tlltlt ll(tlrlll run, tlltrt settings)
    {
        var result = new tlltlt
        {
            r = run == null ? tllttr.rl : (tllttr)run.rl,
            tl = run != null && run.lr >= 0 ? 1 : -1,
        };
        // A null run or a zero lr stops here with flag rl; tl is -1 for a null run and +1 for zero
        // lr.
        if (run == null || run.lr == 0)
        {
            result.r |= tllttr.rl;
            return result;
        }

        List<double> values = run.t
            .Where(static x => x.l == tllttl.r && !x.lr && x.t > 0)
            .Select(static x => x.t)
            .ToList();
        if (values.Count == 0)
        {
            result.r |= tllttr.rl;
            return result;
        }

        // Baseline is the median of positive r-kind values; its spread is floored at
        // settings.lrrl, and lr is the median's standard error, 1.2533 (about sqrt(pi/2)) times
        // spread over sqrt(n).
        result.t = Median(values);
        double spread = LogSpread(values);
        result.ll = Math.Max(IsFinite(spread) ? spread : 0, settings.lrrl);
        result.lr = 1.2533 * result.ll / Math.Sqrt(values.Count);
        List<(int Observation, double Offset)> steps = t(run);
        result.rl = steps.Count;
        if (steps.Count < settings.lrrr)
        {
            result.r |= tllttr.rl;
            return result;
        }

        // Distance from the first observation times the direction sign; since t orders
        // observations to match that sign, positions start at 0 and never decrease.
        double[] positions = steps.Select(x => (double)(result.tl * (x.Observation - steps[0].Observation))).ToArray();
        double[] offsets = steps.Select(static x => x.Offset).ToArray();
        tlrrrl fit = FitProfile(positions, offsets);
        // RefineWithShifts may overwrite positions in place, so rr stores the shifted positions.
        fit = RefineWithShifts(positions, offsets, fit, result, settings);
        result.lt = fit;
        result.rr = positions;
        result.rt = offsets;
        result.lrl = EstimateShift(run, fit, steps[0].Observation, result.tl, result.ll);
        // Non-converged fits, or fits with tt or tr set, are flagged lt, yet lt, rr, rt and lrl
        // stay on the result.
        if (!fit.l || fit.tt || fit.tr)
        {
            result.r |= tllttr.lt;
            return result;
        }

        // At least settings.lrrt positions must lie strictly on each side of the fitted center; a
        // point exactly at the center counts for neither side.
        int before = positions.Count(value => value < fit.r);
        int after = positions.Count(value => value > fit.r);
        if (before < settings.lrrt || after < settings.lrrt)
        {
            result.r |= tllttr.ll;
            return result;
        }

        double range = result.lrl ?? settings.lrtt;
        // Maps the fitted center back to observation units, e.g. first observation 10, direction
        // -1 and center 4 give 6.
        double peak = steps[0].Observation + result.tl * fit.r;
        // Averages the lr correction for starts at each end of the range.
        double slack = (lr(run, range, 0) + lr(run, range, range)) / 2;
        result.tr = peak + slack;
        result.tt = range / 2;
        if (result.tr != 0)
        {
            result.tl = Math.Sign(result.tr);
        }

        // Log of fitted amplitude over baseline; its error combines the fit error (rl over sqrt of
        // the step count when lt is not finite) with the baseline error in quadrature, and the
        // bounds are the ratio minus and plus that error.
        double logRatio = Math.Log(fit.ll) - Math.Log(result.t);
        double fitError = IsFinite(fit.lt) ? fit.lt : fit.rl / Math.Sqrt(steps.Count);
        double error = Math.Sqrt(fitError * fitError + result.lr * result.lr);
        result.lll = tlltrt.lt(logRatio);
        result.llr = tlltrt.lt(logRatio - error);
        result.llt = tlltrt.lt(logRatio + error);
        result.l = IsFinite(result.lll);
        return result;
    }

    internal static double lr(tlrlll run, double range, double start)
    {
        // Position stays inside [0, range]; any part of a move that would leave it is added to
        // slack with the move's sign.
        double position = start;
        double slack = 0;
        int previous = 0;
        int? first = run.t.FirstOrDefault(static x => x.l == tllttl.lt)?.r;
        if (!first.HasValue)
        {
            return 0;
        }

        foreach (tllttt step in run.t)
        {
            int move = step.r - previous;
            if (move != 0)
            {
                double distance = Math.Abs(move);
                double taken = move < 0 ? Math.Min(position, distance) : Math.Min(range - position, distance);
                position += move < 0 ? -taken : taken;
                slack += Math.Sign(move) * (distance - taken);
                previous = step.r;
            }

            // The move onto the first lt step is applied before stopping.
            if (step.l == tllttl.lt)
            {
                break;
            }
        }

        // Each move splits into a taken part and a slack part, so this equals start minus final
        // position; e.g. range 2, start 0, one lt step at 3: taken 2, slack 1, result 1 - 3 = -2.
        return slack - previous;
    }

    private static tlrrrl FitProfile(double[] positions, double[] offsets)
    {
        double mean = positions.Average();
        // Fitting runs on mean-centered positions and the center is shifted back; span is floored
        // at 1 so identical positions still give nonzero options.
        double span = Math.Max(positions.Max() - positions.Min(), 1);
        var options = new tlrrrr
        {
            rr = 2 * span,
            lt = 0.25,
            rl = 50 * span,
            rt = span / 3,
        };
        tlrrrl fit = tlrrrt.l(positions.Zip(offsets, (x, y) => (x - mean, y)), options);
        fit.r += mean;
        return fit;
    }

    private static double HuberLoss(double[] positions, double[] offsets, tlrrrl fit, double scale)
    {
        // Huber loss of log residuals against log(ll) - 0.5 * log(1 + z^2): quadratic up to 1.345
        // * scale, linear beyond, divided by scale squared.
        double threshold = 1.345 * scale;
        double total = 0;
        for (int i = 0; i < positions.Length; i++)
        {
            double z = (positions[i] - fit.r) / fit.t;
            double residual = Math.Abs(Math.Log(offsets[i]) - (Math.Log(fit.ll) - 0.5 * Math.Log(1 + z * z)));
            total += residual <= threshold ? residual * residual : 2 * threshold * residual - threshold * threshold;
        }
        return total / (scale * scale);
    }

    private static tlrrrl RefineWithShifts(double[] positions, double[] offsets, tlrrrl fit, tlltlt result, tlltrt settings)
    {
        if (!fit.l)
        {
            return fit;
        }
        // Baseline standard error recomputed with settings.ttl as the count, floored at
        // settings.lrrl.
        double scale = Math.Max(result.ll / Math.Sqrt(settings.ttl) * 1.2533, settings.lrrl);
        // The current loss is lowered by ln(n) + lrtr, so a shifted candidate must beat it by more
        // than that penalty.
        double penalty = Math.Log(positions.Length) + settings.lrtr;
        for (int pass = 0; pass < settings.lrtl; pass++)
        {
            double best = HuberLoss(positions, offsets, fit, scale) - penalty;
            double[] bestPositions = null;
            tlrrrl bestFit = null;
            // Each candidate moves every position from split onward by -1 or -2 and refits; the
            // lowest loss over all splits wins.
            for (int split = 1; split < positions.Length; split++)
            {
                double[] shifts = [-1, -2];
                for (int k = 0; k < shifts.Length; k++)
                {
                    int start = split;
                    double shift = shifts[k];
                    double[] shifted = positions.Select((value, index) => index >= start ? value + shift : value).ToArray();
                    tlrrrl candidate = FitProfile(shifted, offsets);
                    if (candidate.l)
                    {
                        double loss = HuberLoss(shifted, offsets, candidate, scale);
                        if (loss < best)
                        {
                            best = loss;
                            bestPositions = shifted;
                            bestFit = candidate;
                        }
                    }
                }
            }
            if (bestPositions == null)
            {
                break;
            }
            // Writes into the caller's array, so later passes build on earlier shifts; each
            // accepted pass increments lrr and sets flag lr.
            Array.Copy(bestPositions, positions, positions.Length);
            fit = bestFit;
            result.lrr++;
            result.r |= tllttr.lr;
        }
        return fit;
    }

    private static double? EstimateShift(tlrlll run, tlrrrl fit, int origin, int direction, double scale)
    {
        if (fit == null || !fit.l)
        {
            return null;
        }
        // Needs three or more valid lr-kind steps plus the last valid ll-kind step, which is
        // prepended.
        List<tllttt> inward = run.t.Where(static x => x.l == tllttl.lr && !x.lr && x.t > 0).ToList();
        tllttt last = run.t.LastOrDefault(static x => x.l == tllttl.ll && !x.lr && x.t > 0);
        if (inward.Count < 3 || last == null)
        {
            return null;
        }

        double Model(double position)
        {
            double z = (position - fit.r) / fit.t;
            return Math.Log(fit.ll) - 0.5 * Math.Log(1 + z * z);
        }

        List<(double Position, double LogOffset)> points = inward.Prepend(last)
            .Select(x => ((double)direction * (x.r - origin), Math.Log(x.t)))
            .ToList();
        // How far the lowest point lies below 0, e.g. a lowest position of -3 gives 3.
        double maxShift = -points.Min(static x => x.Position);
        double threshold = 1.345 * scale;
        // If flattening the model below 0 changes it by less than (3 * scale)^2 in summed squares,
        // shifts cannot be told apart and null is returned.
        if (points.Sum(x => Math.Pow(Model(Math.Max(x.Position, -maxShift)) - Model(Math.Max(x.Position, 0)), 2)) < 9 * scale * scale)
        {
            return null;
        }
        double bestShift = 0;
        double bestLoss = double.PositiveInfinity;
        // Tries shifts 0, 0.25, ... up to maxShift with the model held flat below shift -
        // maxShift; maxShift 3 gives 13 trials, and ties keep the smaller shift.
        for (double shift = 0; shift <= maxShift + 1e-09; shift += 0.25)
        {
            double loss = 0;
            foreach ((double position, double logOffset) in points)
            {
                double residual = Math.Abs(logOffset - Model(Math.Max(position, shift - maxShift)));
                loss += residual <= threshold ? residual * residual : 2 * threshold * residual - threshold * threshold;
            }
            if (loss < bestLoss)
            {
                bestLoss = loss;
                bestShift = shift;
            }
        }
        return bestShift;
    }

    public static tlltrl tl(IEnumerable<tlltlt> results, tlltrt settings, double scale, double offset = 0)
    {
        var summary = new tlltrl
        {
            l = results.ToList(),
            lr = scale,
        };
        // Only results with l set are pooled; an empty input returns the summary with just l, lr
        // and r filled.
        List<tlltlt> valid = summary.l.Where(static x => x.l).ToList();
        summary.r = valid.Count;
        if (summary.l.Count == 0)
        {
            return summary;
        }
        // Too few valid results set fixed codes in tl and tt instead of an estimate.
        if (valid.Count < settings.ltll)
        {
            summary.tl = tlrrtl.lr;
            summary.tt = tlrrtt.ll;
            return summary;
        }

        double[] values = valid.Select(static x => x.lrt).ToArray();
        int count = values.Length;
        summary.t = Median(values);
        // Error is the larger of the RMS per-result error over sqrt(count) and 1.2 times the
        // sample standard error of the values.
        double propagated = Math.Sqrt(valid.Average(static x => x.ltl * x.ltl) / count);
        double mean = values.Average();
        double deviation = Math.Sqrt(values.Sum(x => (x - mean) * (x - mean)) / (count - 1));
        summary.ll = Math.Max(propagated, 1.2 * deviation / Math.Sqrt(count));
        // A nonzero offset is removed in unscaled units, only when scale is finite and positive.
        if (offset != 0 && IsFinite(scale) && scale > 0)
        {
            summary.rr = offset;
            summary.t -= offset / scale;
        }

        // lt and rl are the median and its error times scale; the remaining fields derive from
        // them.
        summary.lt = summary.t * scale;
        summary.rl = summary.ll * scale;
        summary.rt = tlltrt.rr(summary.t);
        summary.tl = settings.t(summary.lt, summary.rl);
        summary.tt = settings.lr(summary.lt, summary.rl);
        summary.tr = tlrtll.rl(summary.lt);
        return summary;
    }

    public static double tr(IEnumerable<tlrlll> runs)
    {
        // Null runs and runs without r are skipped; with none left the offset is 0.
        List<double> values = runs.Where(static x => x?.r != null).Select(static x => x.r.Value).ToList();
        return values.Count == 0 ? 0 : Median(values);
    }

    public static tlltrl tt(IEnumerable<tlrlll> runs, bool flag, double? scale, string mode = null)
    {
        tlltrt settings = tlltrt.l(flag);
        List<tlrlll> list = (runs ?? Enumerable.Empty<tlrlll>()).ToList();
        // A null runs becomes empty; tr's offset applies only when tlltrt.rl accepts mode.
        return tlltrr.tl(list.Select(x => tlltrr.ll(x, settings)), settings, settings.r(scale), tlltrt.rl(mode) ? tlltrr.tr(list) : 0);
    }
}
