/*
 * Searches the adjustment range (clamped to -20..20) for the position with the highest focus
 * score. It measures positions through a FocusSampler and refits a peak over every sample gathered
 * so far after each phase. Run goes through the phases in order: endpoints, a sweep when the fit
 * is unusable, bracket samples around the fitted center, refinement rounds until the residual
 * converges, and repeated measurements at the rounded peak. A score of zero or below counts as a
 * failure at that position, and repeated failures shrink the usable limits that later phases check
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;

internal sealed class FocusPeakSearch {
    private const int MinAdjustment = -20;
    private const int MaxAdjustment = 20;

    private static readonly Logger Log = LogManager.GetCurrentClassLogger(null);

    private readonly CalibrationSettings settings;
    private readonly Func<IReadOnlyList<FocusSample>, PeakFit> fitSamples;
    /// <summary>
    /// Holds every measurement in the order taken, peak measurements included. The constructor adds
    /// the start sample, so the list is never empty and LastPosition is always defined.
    /// </summary>
    private readonly List<FocusSample> samples = new List<FocusSample>();
    /// <summary>
    /// Failure count per position. Reaching MaxFailuresPerPosition narrows lowerLimit or
    /// upperLimit.
    /// </summary>
    private readonly Dictionary<int, int> failureCounts = new Dictionary<int, int>();
    /// <summary>
    /// The limits can cross (lower above upper) after failures. SampleAll and Run treat that as an
    /// empty usable range.
    /// </summary>
    private int lowerLimit;
    private int upperLimit;
    private readonly int estimatedSampleCount;

    public IReadOnlyList<FocusSample> Samples => samples;

    public int EstimatedSampleCount => estimatedSampleCount;

    private int LastPosition => samples[samples.Count - 1].Position;

    public FocusPeakSearch(CalibrationSettings settings, FocusSample startSample, int lowerLimit, int upperLimit, Func<IReadOnlyList<FocusSample>, PeakFit> fitSamples = null) {
        this.settings = settings;
        this.fitSamples = fitSamples ?? DefaultFit;
        this.lowerLimit = Math.Max(lowerLimit, MinAdjustment);
        this.upperLimit = Math.Min(upperLimit, MaxAdjustment);
        samples.Add(startSample);
        // Counts the start sample, up to two endpoints, two brackets and one peak measurement.
        // Sweeps, retries and remeasurements are not included. Example: start 0, limits -20..20,
        // SamplesPerBracket 3 gives 1+2+6+1 = 10.
        estimatedSampleCount = 1 + GetEndpoints(startSample.Position, this.lowerLimit, this.upperLimit).Count + 2 * settings.SamplesPerBracket + 1;
    }

    public static PeakFit DefaultFit(IReadOnlyList<FocusSample> samples) {
        // Only positions inside -20..20 inclusive are passed on as (position, score) pairs.
        var points = samples
            .Where(s => s.Position >= MinAdjustment && !(s.Position > MaxAdjustment))
            .Select(s => ((double)s.Position, s.Score));
        return tlrrrt.l(points, null);
    }

    /// <summary>
    /// Spreads count points (at least two) evenly from min to max, rounded, clamped and without
    /// duplicates. It drops the point closest to current if it lies within exclusionRadius, and
    /// reverses the list when current is nearer max. Example: -20..20 with count 5 gives
    /// -20,-10,0,10,20; current 3 and radius 4 remove 0, and 3 is nearer 20, so the result is
    /// 20,10,-10,-20.
    /// </summary>
    public static List<int> GetSweepPositions(int current, int min, int max, int count, int exclusionRadius) {
        var positions = new List<int>();
        if (min > max)
            return positions;

        // With fewer than two points the step would divide by zero.
        int pointCount = Math.Max(count, 2);
        double step = (double)(max - min) / (double)(pointCount - 1);
        for (int i = 0; i < pointCount; i++) {
            int position = Math.Min(Math.Max((int)Math.Round(min + i * step), min), max);
            if (!positions.Contains(position))
                positions.Add(position);
        }

        // OrderBy is stable, so on a tie the lower position is removed.
        int closest = positions.OrderBy(p => Math.Abs(p - current)).FirstOrDefault();
        if (positions.Count > 0 && Math.Abs(closest - current) <= exclusionRadius)
            positions.Remove(closest);

        if (Math.Abs(current - max) < Math.Abs(current - min))
            positions.Reverse();
        return positions;
    }

    /// <summary>
    /// Returns the endpoint nearer current first, with min first on a tie. Current itself is
    /// removed, and Distinct collapses min == max. Example: current 5 in -20..20 gives 20, -20.
    /// </summary>
    public static List<int> GetEndpoints(int current, int min, int max) {
        List<int> endpoints;
        if (Math.Abs(current - max) >= Math.Abs(current - min)) {
            endpoints = new List<int> { min, max };
        } else {
            endpoints = new List<int> { max, min };
        }
        endpoints.RemoveAll(p => p == current);
        return endpoints.Distinct().ToList();
    }

    /// <summary>
    /// A sweep is needed when the fit is invalid, peaks at an edge, or has a width outside
    /// ExpectedWidth divided or multiplied by WidthToleranceFactor. Example: width 8 with factor 2
    /// accepts 4..16. The negated comparisons also send a NaN width to the sweep.
    /// </summary>
    private bool NeedsSweep(PeakFit fit) {
        if (fit.IsValid && !fit.IsEdgePeak) {
            return !(fit.Width >= settings.ExpectedWidth / settings.WidthToleranceFactor) ||
                   !(fit.Width <= settings.ExpectedWidth * settings.WidthToleranceFactor);
        }
        return true;
    }

    /// <summary>
    /// Returns the value nearer reference first; on a tie first stays first.
    /// </summary>
    public static (int, int) OrderByProximity(int first, int second, int reference) {
        if (Math.Abs(reference - second) >= Math.Abs(reference - first))
            return (first, second);
        return (second, first);
    }

    /// <summary>
    /// Compares the relative deviation. Example: value 0.95 against 1.0 deviates by 0.05. A
    /// reference that is not positive never matches.
    /// </summary>
    public static bool IsWithinTolerance(double value, double reference, double tolerance) {
        return reference > 0d && Math.Abs(value / reference - 1d) <= tolerance;
    }

    /// <summary>
    /// Example: expected 100 with tolerance 0.1 counts anything under 90 as below. An expected
    /// value of zero or less is never below.
    /// </summary>
    public static bool IsBelow(double value, double expected, double tolerance) {
        return expected > 0d && value < expected * (1d - tolerance);
    }

    /// <summary>
    /// Scores fall off with the distance from the center measured in widths: the full Peak at the
    /// center, Peak/√2 one width away.
    /// </summary>
    private static double ExpectedScore(PeakFit fit, double position) {
        double distance = (position - fit.Center) / fit.Width;
        return fit.Peak / Math.Sqrt(1d + distance * distance);
    }

    private static int RoundToInt(double value) {
        return (int)Math.Round(value);
    }

    public CalibrationResult Run(FocusSampler sampler) {
        var result = new CalibrationResult();
        FocusSample first = samples[0];
        int start = first.Position;
        Log.Info($"Starting peak search at {start} (score {first.Score}), range {lowerLimit}..{upperLimit}, extended mode {settings.IsExtendedMode}, expected width {settings.ExpectedWidth}, samples per bracket {settings.SamplesPerBracket}, noise threshold {settings.NoiseThreshold}, max samples {settings.MaxSamples}");
        // A non-positive start score is counted as a failure but is not measured again here.
        if (first.Score <= 0d)
            RegisterFailure(start);

        List<int> endpoints = GetEndpoints(start, lowerLimit, upperLimit);
        Log.Info("Sampling endpoints: " + string.Join(", ", endpoints));
        if (!SampleAll(sampler, endpoints, SamplePhase.Endpoints, result))
            return Abort(result);

        PeakFit fit = fitSamples(samples);
        Log.Info($"Fit after endpoints: {fit}");
        if (NeedsSweep(fit)) {
            // The sweep is anchored at the last sample taken. IsUnsampled keeps positions that
            // have not yet given a positive score.
            List<int> sweep = GetSweepPositions(LastPosition, lowerLimit, upperLimit, settings.SweepPointCount, settings.SweepExclusionRadius)
                .Where(IsUnsampled)
                .ToList();
            Log.Info($"Fit width {fit.Width} does not match expected width {settings.ExpectedWidth}, sweeping: {string.Join(", ", sweep)}");
            result.Swept = true;
            if (!SampleAll(sampler, sweep, SamplePhase.Sweep, result))
                return Abort(result);

            fit = fitSamples(samples);
            Log.Info($"Fit after sweep: {fit}");
            if (!fit.IsValid) {
                result.Outcome = CalibrationOutcome.FitFailed;
                return Finish(result, fit);
            }
        }

        // The clamps below need lowerLimit ≤ upperLimit. Failures during the earlier phases can
        // break that.
        if (lowerLimit > upperLimit) {
            result.Outcome = CalibrationOutcome.FitFailed;
            return Finish(result, fit);
        }

        int offset = settings.BracketOffset(fit.Width);
        int center = Math.Min(Math.Max(RoundToInt(fit.Center), lowerLimit), upperLimit);
        int low = Math.Min(Math.Max(center - offset, lowerLimit), upperLimit);
        int high = Math.Min(Math.Max(center + offset, lowerLimit), upperLimit);
        // The bracket side nearer the last sampled position is measured first.
        var (nearer, farther) = OrderByProximity(low, high, LastPosition);
        Log.Info($"Peak at {fit.Center}, width {fit.Width} (bracket distance {settings.BracketDistance(fit.Width)}), offset {offset}, center {center}, sampling {settings.SamplesPerBracket} x {nearer} and {settings.SamplesPerBracket} x {farther}");

        // When clamping makes both sides the same position, only one set of SamplesPerBracket
        // samples is taken.
        int[] bracket = low == high ? new[] { nearer } : new[] { nearer, farther };
        foreach (int position in bracket) {
            for (int i = 0; i < settings.SamplesPerBracket; i++) {
                if (!Measure(sampler, position, SamplePhase.Bracket))
                    return Abort(result);
            }
        }

        // Ends on convergence, a peak off the range or at an edge, disabled extra samples, or the
        // sample budget. A NaN or infinite residual never converges.
        while (true) {
            PeakFit latest = fitSamples(samples);
            if (!latest.IsValid) {
                Log.Warning($"Fit failed with {latest.PointCount} points, stopping");
                result.Outcome = CalibrationOutcome.FitFailed;
                return Finish(result, latest);
            }

            fit = latest;
            bool converged = !double.IsNaN(fit.Residual) && !double.IsInfinity(fit.Residual) && fit.Residual < settings.ConvergenceThreshold;
            int peak = RoundToInt(fit.Center);
            Log.Info($"Fit: {fit}, {(converged ? "converged" : "not converged")}");
            if (peak < MinAdjustment || peak > MaxAdjustment || fit.IsEdgePeak) {
                Log.Info($"Peak at {fit.Center} is outside the usable range, stopping refinement");
                break;
            }

            if (converged)
                break;
            if (!settings.AllowExtraSamples)
                break;

            // The budget is checked before a round, so a round that would overshoot is skipped
            // whole. Example: MaxSamples 30, 27 samples and 4 extra gives 31, so refinement stops.
            if (samples.Count + settings.ExtraSamplesPerRound > settings.MaxSamples) {
                Log.Info($"Sample limit {settings.MaxSamples} reached with residual {fit.Residual}, stopping refinement");
                break;
            }

            Log.Info($"Residual {fit.Residual}, adding {settings.ExtraSamplesPerRound} samples at {LastPosition}");
            // Extra samples repeat the last sampled position: the farther bracket side or the
            // previous extra position.
            int extraPosition = LastPosition;
            for (int i = 0; i < settings.ExtraSamplesPerRound; i++) {
                if (!Measure(sampler, extraPosition, SamplePhase.Bracket))
                    return Abort(result);
            }
        }

        // Recorded before the peak measurements, so the count leaves them out.
        result.SampleCount = samples.Count;
        int target = RoundToInt(fit.Center);
        if (target < MinAdjustment || target > MaxAdjustment) {
            result.Outcome = CalibrationOutcome.OutOfRange;
            return Finish(result, fit);
        }

        // Measures the target up to MaxPeakRetries+1 times until the score is not too far below
        // the fitted expectation. It then refits and follows a moved rounded center at most
        // MaxPeakShifts times.
        int shifts = 0;
        while (true) {
            double expected = ExpectedScore(fit, target);
            bool accepted = false;
            double? previousScore = null;
            for (int attempt = 0; attempt <= settings.MaxPeakRetries && !accepted; attempt++) {
                if (!Measure(sampler, target, SamplePhase.Peak))
                    return Abort(result);
                result.PeakMeasurements++;

                FocusSample sample = samples[samples.Count - 1];
                accepted = !IsBelow(sample.Score, expected, settings.PeakDropTolerance);
                string note = accepted ? "" : attempt < settings.MaxPeakRetries ? " - score low, measuring again" : " - score low, no retries left";
                // A low score is compared with the low score just before it. Example: expected
                // 100, tolerance 0.1, scores 80 then 82; 82/80 deviates by 0.025, so with
                // RepeatTolerance 0.05 the peak is accepted as repeatable.
                if (!accepted && previousScore.HasValue && IsWithinTolerance(sample.Score, previousScore.Value, settings.RepeatTolerance)) {
                    accepted = true;
                    result.Repeatable = true;
                    note = $" - matches previous measurement within {settings.RepeatTolerance}, accepted";
                }

                if (!accepted)
                    previousScore = sample.Score;

                Log.Info($"Peak {target}: score {sample.Score}, expected {expected}, deviation {sample.Score / expected - 1d}{note}");
            }

            fit = fitSamples(samples);
            // An invalid fit keeps the target, which ends the loop.
            int newTarget = fit.IsValid ? RoundToInt(fit.Center) : target;
            if (newTarget == target || shifts >= settings.MaxPeakShifts || newTarget < MinAdjustment || newTarget > MaxAdjustment) {
                // Set only when the peak stayed put and its last measurement was still not
                // accepted.
                result.LowPeakScore = !accepted && newTarget == target;
                if (newTarget == target)
                    break;
                Log.Info($"Peak moved to {newTarget}, not following it any further");
                break;
            }

            Log.Info($"Peak moved from {target} to {newTarget}, measuring again");
            target = newTarget;
            shifts++;
        }

        // The refit inside the peak loop can come back invalid.
        if (!fit.IsValid) {
            result.Outcome = CalibrationOutcome.FitFailed;
            return Finish(result, fit);
        }

        int adjustment = RoundToInt(fit.Center);
        result.Outcome = adjustment < MinAdjustment || adjustment > MaxAdjustment
            ? CalibrationOutcome.OutOfRange
            : CalibrationOutcome.Success;
        return Finish(result, fit);
    }

    /// <summary>
    /// Early exits leave SampleCount at zero, so it is filled here without the peak measurements.
    /// Adjustment is set only from a valid fit.
    /// </summary>
    private CalibrationResult Finish(CalibrationResult result, PeakFit fit) {
        result.Fit = fit;
        if (result.SampleCount == 0)
            result.SampleCount = samples.Count - result.PeakMeasurements;

        if (fit != null && fit.IsValid)
            result.Adjustment = RoundToInt(fit.Center);

        Log.Info($"Peak search finished: {result}");
        return result;
    }

    /// <summary>
    /// Fit and Adjustment stay unset on an abort.
    /// </summary>
    private CalibrationResult Abort(CalibrationResult result) {
        result.Outcome = CalibrationOutcome.Aborted;
        result.SampleCount = samples.Count - result.PeakMeasurements;
        Log.Info($"Peak search aborted after {samples.Count} samples");
        return result;
    }

    /// <summary>
    /// Returns false only when the sampler gives no sample, which aborts the run. A sample taken at
    /// another position is still kept.
    /// </summary>
    private bool Measure(FocusSampler sampler, int position, SamplePhase phase) {
        FocusSample? sample = sampler.Measure(position, phase);
        if (!sample.HasValue)
            return false;

        if (sample.Value.Position != position)
            Log.Warning($"Requested position {position} but the sample was taken at {sample.Value.Position}");

        samples.Add(sample.Value);
        return true;
    }

    /// <summary>
    /// Returns false only when the sampler stops. An empty range or the sample limit returns true,
    /// and the caller continues with what it has.
    /// </summary>
    private bool SampleAll(FocusSampler sampler, List<int> positions, SamplePhase phase, CalibrationResult result) {
        var queue = new Queue<int>(positions);
        while (queue.Count > 0) {
            if (lowerLimit > upperLimit) {
                Log.Warning($"Usable range {lowerLimit}..{upperLimit} is empty, stopping");
                return true;
            }

            int position = queue.Dequeue();
            if (position < lowerLimit || position > upperLimit) {
                Log.Info($"Skipping {position}, outside usable range {lowerLimit}..{upperLimit}");
                continue;
            }

            if (samples.Count >= settings.MaxSamples) {
                Log.Warning($"Sample limit {settings.MaxSamples} reached, stopping");
                return true;
            }

            if (!Measure(sampler, position, phase))
                return false;

            FocusSample last = samples[samples.Count - 1];
            if (last.Score > 0d)
                continue;

            // Below the failure threshold, the same position goes back to the front of the queue.
            if (!RegisterFailure(last.Position)) {
                Log.Info($"No score at {last.Position}, measuring it again");
                queue = new Queue<int>(queue.ToList().Prepend(last.Position));
                continue;
            }

            // Once the threshold is reached, the search looks inward toward the range center. It
            // queues first the midpoint between the failure and the nearest pending or successful
            // position on that side, falling back to the limit. Example: failure at -20, limits
            // now -18..20, successful start at 0: the midpoint is -10.
            int direction = last.Position < (lowerLimit + upperLimit) / 2d ? 1 : -1;
            IEnumerable<int> candidates = queue
                .Concat(samples.Where(s => s.Score > 0d).Select(s => s.Position))
                .Where(p => (p - last.Position) * direction > 0 && p >= lowerLimit && p <= upperLimit)
                .DefaultIfEmpty(direction > 0 ? upperLimit : lowerLimit);
            int nearest = direction > 0 ? candidates.Min() : candidates.Max();

            // RegisterFailure may have emptied the range; the loop head reports it and returns.
            if (lowerLimit > upperLimit)
                continue;

            int midpoint = Math.Min(Math.Max((int)Math.Round((last.Position + nearest) / 2d, MidpointRounding.AwayFromZero), lowerLimit), upperLimit);
            // A midpoint equal to nearest means there is no new position between them.
            if (midpoint == nearest)
                continue;

            if (!samples.Any(s => s.Position == midpoint && s.Score > 0d) && !queue.Contains(midpoint)) {
                Log.Info($"Adding midpoint {midpoint} after failure at {last.Position}");
                queue = new Queue<int>(queue.Prepend(midpoint));
            }
        }

        return true;
    }

    /// <summary>
    /// Every failure from MaxFailuresPerPosition on moves the limit on the failure's side of the
    /// current center past it by FailureMargin. Example: limits -20..20, failure at 15, margin 2
    /// gives an upper limit of 13.
    /// </summary>
    private bool RegisterFailure(int position) {
        failureCounts[position] = failureCounts.TryGetValue(position, out int n) ? n + 1 : 1;
        if (failureCounts[position] < settings.MaxFailuresPerPosition)
            return false;

        if (position < (lowerLimit + upperLimit) / 2d) {
            lowerLimit = Math.Max(lowerLimit, position + settings.FailureMargin);
        } else {
            upperLimit = Math.Min(upperLimit, position - settings.FailureMargin);
        }

        Log.Info($"{failureCounts[position]} failures at {position}, usable range is now {lowerLimit}..{upperLimit}");
        return true;
    }

    /// <summary>
    /// Only positive scores count, so failed positions stay eligible.
    /// </summary>
    private bool IsUnsampled(int position) {
        return !samples.Any(s => s.Position == position && s.Score > 0d);
    }
}
