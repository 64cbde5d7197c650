/*
 * Turns interval histories, check results and series values into risk scores and a status band,
 * then blends named signal scores into one total with a driver name. The three interval methods
 * follow one path: the intervals pass through RecalCalCore11X.calcIntervalStepFilter, at least two
 * values must remain, and the score is the larger of a spread ramp and a last-jump ramp, each with
 * its own bounds. Check-result scoring filters and date-orders events itself. The combined variant
 * tags each event with its source before delegating, then finds the same latest event again to
 * report it and optionally down-weight it. pickSeries and calcSeriesSpread prepare series inputs,
 * and calcWeightedTotalWithFloors blends whichever signals carry a score.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCal.Core.X;

/// <summary>
/// Risk scoring helpers: status bands, interval variability, check-result severity and weighted combination of signals.
/// </summary>
internal static class RiskScoring
{
    // --- Signal weights ---
    public const double WB = 0.25, WIP = 0.20, WCP = 0.15, WCC = 0.25;
    public const double WTREND = 0.20;

    public const string STATUS_GREEN = "green";
    public const string STATUS_DUE = "due";
    public const string STATUS_AMBER = "amber";
    public const string STATUS_RED = "red";

    /// <summary>
    /// Minimum gap in days for intervalPairWithinRelativeDays to report true.
    /// </summary>
    public const int AMBER_REL_WINDOW = 365;

    // Bands (calendar days)
    public const double DUE_SOON_DAYS = 60.0;
    public const double COMFORTABLE_DAYS = 100.0;
    public const double AMBER_SPLIT_FLOOR = 15.0;
    public const double SEASONAL_THRESHOLD = 0.5;
    /// <summary>
    /// Multiplier used for quick checks in calcCrtvRisk and again for afCheck results in
    /// calcCrtvRiskCombined when keepFullWeight is false, so the two can stack to a quarter.
    /// </summary>
    public const double REDUCED_WEIGHT = 0.5;
    public const double W_SIB = 2.0, W_BAND = 10.0;

    /// <summary>
    /// SIB_LOW is the lower bound of both the spread ramp and the jump ramp in
    /// calcSibIntervalRiskX; the CX bounds suit values far smaller than day counts, and the PCT
    /// bounds apply to percentages.
    /// </summary>
    private const double SIB_LOW = 2.0;
    private const double SIB_JUMP_HIGH = 8.0;
    /// <summary>
    /// Share of the highest floor signal's score that calcWeightedTotalWithFloors keeps as a
    /// minimum total.
    /// </summary>
    public const double FLOOR_FRACTION = 0.75;
    private const double SIB_SPREAD_HIGH = 10.0;
    private const double PCT_SPREAD_HIGH = 35.0;
    private const double PCT_DROP_LOW = 8.0;
    private const double PCT_DROP_HIGH = 30.0;
    private const double CX_SPREAD_LOW = 0.004;
    private const double CX_SPREAD_HIGH = 0.015;
    private const double CX_JUMP_LOW = 0.005;
    private const double CX_JUMP_HIGH = 0.02;

    public const string AF_CHECK = "afCheck";
    public const string CAL_CHECK = "calCheck";

    /// <summary>
    /// Driver name returned when no signal carries a score or the weights sum to zero or less.
    /// </summary>
    private const string NO_DRIVER = "none";

    /// <summary>
    /// Both tests are strict, so a total equal to fixCp is green. With fixIp 60 and fixCp 100, a
    /// total of 50 is red, or due when a corrective happened; 80 is amber. If fixIp is at least
    /// fixCp, amber can never be returned. The literals match the STATUS_ constants.
    /// </summary>
    public static string str(double total, int fixIp, int fixCp, bool fixHadCorrective = false)
    {
        if (total < fixCp)
        {
            if (total < fixIp)
            {
                if (!fixHadCorrective)
                {
                    return "red";
                }
                return "due";
            }
            return "amber";
        }
        return "green";
    }

    /// <summary>
    /// Returns true only when d2 lies at least AMBER_REL_WINDOW days after d1; a d2 earlier than d1
    /// gives a negative span and so false.
    /// </summary>
    public static bool intervalPairWithinRelativeDays(DateTime d1, DateTime d2)
    {
        return (d2 - d1).TotalDays >= AMBER_REL_WINDOW;
    }

    /// <summary>
    /// Sibling interval risk from the spread of the intervals and the size of the last jump against the prior mean.
    /// </summary>
    public static (double? score, double? baseSec, double? lastSec) calcSibIntervalRiskX(IEnumerable<(DateTime date, double days)> intervals)
    {
        if (intervals == null)
        {
            return (null, null, null);
        }
        // Only the filtered entries count, so the two-value minimum below applies after filtering,
        // not to the raw input.
        var completed = RecalCalCore11X.calcIntervalStepFilter(intervals, e => e.date, e => e.days);
        var dayCount = completed.Select(e => e.days).ToList();
        if (dayCount.Count < 2)
        {
            return (null, null, null);
        }
        var spreadSec = RecalCalCore11X.calcStdDev(dayCount);
        var base_ = RecalCalCore11X.calcRamp(spreadSec, SIB_LOW, SIB_SPREAD_HIGH);
        var lastVal = dayCount[dayCount.Count - 1];
        var priorAvg = RecalCalCore11X.calcMean(dayCount.Take(dayCount.Count - 1));
        // This is a signed difference, but its absolute value is ramped, so a drop counts as much
        // as a rise. For days 30, 30, 40 the prior mean is 30 and lastDiff is 10, which is also
        // returned unchanged as lastSec.
        var lastDiff = lastVal - priorAvg;
        var lastDev = RecalCalCore11X.calcRamp(Math.Abs(lastDiff), SIB_LOW, SIB_JUMP_HIGH);
        return (Math.Max(base_, lastDev), spreadSec, lastDiff);
    }

    /// <summary>
    /// Sibling interval risk on fine scale values; only an upward last jump counts.
    /// </summary>
    public static (double? score, double? baseSec, double? lastSec) calcSibIntervalRiskCX(IEnumerable<(DateTime date, double days)> intervals)
    {
        if (intervals == null)
        {
            return (null, null, null);
        }
        var completed = RecalCalCore11X.calcIntervalStepFilter(intervals, e => e.date, e => e.days);
        var dayCount = completed.Select(e => e.days).ToList();
        if (dayCount.Count < 2)
        {
            return (null, null, null);
        }
        var spreadSec = RecalCalCore11X.calcStdDev(dayCount);
        var base_ = RecalCalCore11X.calcRamp(spreadSec, CX_SPREAD_LOW, CX_SPREAD_HIGH);
        var lastDiff = dayCount[dayCount.Count - 1] - RecalCalCore11X.calcMean(dayCount.Take(dayCount.Count - 1));
        // Negative differences are clamped to zero before ramping, so a drop adds nothing to the
        // score, although lastSec still returns the signed value.
        var lastDev = RecalCalCore11X.calcRamp(lastDiff > 0.0 ? lastDiff : 0.0, CX_JUMP_LOW, CX_JUMP_HIGH);
        return (Math.Max(base_, lastDev), spreadSec, lastDiff);
    }

    /// <summary>
    /// Sibling interval risk in percent: relative spread against the mean and relative drop of the last value against the prior mean.
    /// </summary>
    public static (double? score, double? spreadPct, double? lastPct) calcSibIntervalRiskPct(IEnumerable<(DateTime date, double days)> intervals)
    {
        if (intervals == null)
        {
            return (null, null, null);
        }
        var completed = RecalCalCore11X.calcIntervalStepFilter(intervals, e => e.date, e => e.days);
        var dayCount = completed.Select(e => e.days).ToList();
        if (dayCount.Count < 2)
        {
            return (null, null, null);
        }
        var meanSec = RecalCalCore11X.calcMean(dayCount);
        // Spread is taken as a percentage of the mean; the 1e-6 floor keeps a zero mean from
        // causing a division by zero.
        var spreadPct = RecalCalCore11X.calcStdDev(dayCount) / Math.Max(Math.Abs(meanSec), 1e-6) * 100.0;
        var base_ = RecalCalCore11X.calcRamp(spreadPct, 10.0, PCT_SPREAD_HIGH);
        var lastVal = dayCount[dayCount.Count - 1];
        var priorAvg = RecalCalCore11X.calcMean(dayCount.Take(dayCount.Count - 1));
        var lastPct = (lastVal - priorAvg) / Math.Max(Math.Abs(priorAvg), 1e-6) * 100.0;
        // Only a drop counts. For days 100, 100, 80 the prior mean is 100 and lastPct is -20, so
        // 20 is ramped between 8 and 30; any rise ramps 0.
        var lastDev = RecalCalCore11X.calcRamp(lastPct < 0.0 ? -lastPct : 0.0, PCT_DROP_LOW, PCT_DROP_HIGH);
        return (Math.Max(base_, lastDev), spreadPct, lastPct);
    }

    /// <summary>
    /// Picks the first series when it covers at least two days, else the second series, else whatever the first holds.
    /// </summary>
    public static (List<(DateTime date, double value)>? series, string? source) pickSeries(
        List<(DateTime date, double value)>? afSeries,
        List<(DateTime date, double value)>? calSeries)
    {
        int distinctDays;
        if (afSeries == null)
        {
            distinctDays = 0;
        }
        else
        {
            // Counts distinct UTC calendar dates, so several readings on one day count once. Two
            // points on the same day give 1, and the choice falls through to the cal series.
            distinctDays = afSeries.Select(e => e.date.ToUniversalTime().Date).Distinct().Count();
        }
        if (distinctDays >= 2)
        {
            return (afSeries, AF_CHECK);
        }
        if (calSeries != null && calSeries.Count > 0)
        {
            return (calSeries, CAL_CHECK);
        }
        // Reached when the af series has fewer than two distinct days and the cal series is null
        // or empty; a single-day af series is still returned.
        if (afSeries != null && afSeries.Count > 0)
        {
            return (afSeries, AF_CHECK);
        }
        return (null, null);
    }

    /// <summary>
    /// Risk from the latest check result: fail 100, warning 60, pass 0, plus 15 when it got worse than the one before, halved for quick checks.
    /// </summary>
    public static (double? score, CheckStatus? status, bool worsened) calcCrtvRisk(
        IEnumerable<(DateTime date, CheckStatus status, CheckKind kind)>? events,
        DateTime? asOf)
    {
        List<(DateTime date, CheckStatus status, CheckKind kind)>? crtvEvents;
        if (events == null)
        {
            crtvEvents = null;
        }
        else
        {
            // Events whose status ranks -1 are dropped. OrderBy is stable, so events on the same
            // date keep their input order, and the later one in the input counts as latest.
            crtvEvents = events.Where(e => statusRank(e.status) >= 0).OrderBy(e => e.date).ToList();
        }
        if (crtvEvents == null || crtvEvents.Count == 0)
        {
            return (null, null, false);
        }

        var lastCrtvEvent = crtvEvents[crtvEvents.Count - 1];
        // A result is reported only when the latest event is on or after asOf; a later asOf yields
        // no score, and a null asOf skips this check.
        if (asOf.HasValue && asOf.Value > lastCrtvEvent.date)
        {
            return (null, null, false);
        }

        double score;
        if (lastCrtvEvent.status == CheckStatus.Warning)
        {
            score = 60.0;
        }
        else if (lastCrtvEvent.status == CheckStatus.Fail)
        {
            score = 100.0;
        }
        else
        {
            score = 0.0;
        }

        // Only the event just before the latest is compared. Pass then Warning gives 60 + 15 = 75,
        // and a quick check halves that to 37.5.
        var worsened = crtvEvents.Count >= 2 &&
            statusRank(lastCrtvEvent.status) > statusRank(crtvEvents[crtvEvents.Count - 2].status);
        if (worsened)
        {
            score += 15.0;
        }
        if (lastCrtvEvent.kind == CheckKind.Quick)
        {
            score *= REDUCED_WEIGHT;
        }
        // The cap applies after the bonus and the halving. A worsened full-weight Fail of 115
        // returns 100, while a worsened quick Fail returns 57.5.
        return (Math.Min(100.0, score), lastCrtvEvent.status, worsened);
    }

    /// <summary>
    /// Check result risk over both event sources, reporting which source the latest result came from.
    /// </summary>
    public static (double? score, CheckStatus? status, bool worsened, string? source) calcCrtvRiskCombined(
        IEnumerable<(DateTime date, CheckStatus status, CheckKind kind)>? afEvents,
        IEnumerable<(DateTime date, CheckStatus status, CheckKind kind)>? calEvents,
        DateTime? asOf,
        bool keepFullWeight = true)
    {
        // af events come first in the list, so under the stable date sort a cal event on the same
        // date as an af event becomes the latest.
        var tagged = (afEvents ?? Enumerable.Empty<(DateTime date, CheckStatus status, CheckKind kind)>())
            .Select(e => (e.date, e.status, e.kind, source: AF_CHECK))
            .Concat((calEvents ?? Enumerable.Empty<(DateTime date, CheckStatus status, CheckKind kind)>())
                .Select(e => (e.date, e.status, e.kind, source: CAL_CHECK)))
            .ToList();

        var (score, status, worsened) = calcCrtvRisk(tagged.Select(e => (e.date, e.status, e.kind)), asOf);
        if (!score.HasValue)
        {
            return (null, null, false, null);
        }

        // Repeats the filter and sort of calcCrtvRisk to find the same latest event; a non-null
        // score means at least one event survived, so Last does not throw.
        var last = tagged.Where(e => statusRank(e.status) >= 0).OrderBy(e => e.date).Last();
        if (last.source == AF_CHECK && !keepFullWeight)
        {
            // An af result already halved as a quick check is halved again here, so a quick
            // Warning scored 30 becomes 15.
            score = score * REDUCED_WEIGHT;
        }
        return (score, status, worsened, last.source);
    }

    /// <summary>
    /// Ranks Pass below Warning below Fail for the worsened test; any other status returns -1 and
    /// is excluded from scoring.
    /// </summary>
    private static int statusRank(CheckStatus status)
    {
        switch (status)
        {
            case CheckStatus.Pass:
                return 0;
            case CheckStatus.Fail:
                return 2;
            case CheckStatus.Warning:
                return 1;
            default:
                return -1;
        }
    }

    public static double calcSeasonalScore(double amplitude)
    {
        if (amplitude <= 0.0)
        {
            return 0.0;
        }
        // Scales linearly so that SEASONAL_THRESHOLD maps to 100: an amplitude of 0.25 gives 50,
        // and anything at or above 0.5 is clamped to 100.
        var score = amplitude / SEASONAL_THRESHOLD * 100.0;
        return Math.Max(0.0, Math.Min(100.0, score));
    }

    public static (double score, string driver) calcWeightedTotal((string name, double? score, double weight)[] signals)
    {
        // With no floor set, the method returns before the cap is used, so this total is never
        // capped.
        return calcWeightedTotalWithFloors(signals, null, 100.0);
    }

    /// <summary>
    /// Weighted mean of the signals that have a score, naming the largest contributor.
    /// When floor signals are given, the top one of them sets a floor of 75% of its score.
    /// </summary>
    public static (double score, string driver) calcWeightedTotalWithFloors(
        (string name, double? score, double weight)[] signals,
        ISet<string>? floorSignals,
        double cap = 100.0)
    {
        double totalWeight = 0.0;
        double weightedSum = 0.0;
        // Starting at -1 lets a signal with a zero contribution still become the driver; ties keep
        // the earlier signal because the test is strict.
        double topContribution = -1.0;
        string driver = NO_DRIVER;

        foreach (var (name, score, weight) in signals)
        {
            if (!score.HasValue)
            {
                continue;
            }
            totalWeight += weight;
            var contribution = score.Value * weight;
            weightedSum += contribution;
            if (contribution > topContribution)
            {
                topContribution = contribution;
                driver = name;
            }
        }

        // Also covers an empty array or one where every score is null.
        if (totalWeight <= 0.0)
        {
            return (0.0, NO_DRIVER);
        }

        // Example: A scoring 80 at weight 0.25 and B scoring 40 at weight 0.75 give (20 + 30) / 1
        // = 50, with B as driver.
        var total = weightedSum / totalWeight;
        if (floorSignals == null)
        {
            return (total, driver);
        }

        var top = signals
            .Where(s => s.score.HasValue && floorSignals.Contains(s.name))
            .OrderByDescending(s => s.score!.Value)
            .FirstOrDefault();
        // If no floor signal has a score, FirstOrDefault yields a default tuple whose name is
        // null, and the floor becomes 0. In the example with floor set {A}, the floor is 0.75 * 80
        // = 60, above 50, so 60 is returned with A as driver.
        var floor = Math.Min(cap, FLOOR_FRACTION * (top.name != null ? top.score!.Value : 0.0));
        if (floor > total)
        {
            return (floor, top.name!);
        }

        // When two or more floor signals have a positive score, the blended total is returned
        // without the cap.
        if (signals.Count(s => s.score > 0.0 && floorSignals.Contains(s.name)) >= 2)
        {
            return (total, driver);
        }

        // Otherwise the total is limited to cap, just as the floor was above.
        total = Math.Min(total, cap);
        return (total, driver);
    }

    public static double? calcSeriesSpread(IEnumerable<(DateTime date, double value)>? series)
    {
        if (series == null)
        {
            return null;
        }
        // Needs at least two values after filtering; with fewer it returns null rather than zero.
        var filtered = RecalCalCore11X.calcIntervalStepFilter(series, e => e.date, e => e.value);
        var values = filtered.Select(e => e.value).ToList();
        if (values.Count < 2)
        {
            return null;
        }
        return RecalCalCore11X.calcStdDev(values);
    }

    public static double calcStabilityScore(double spread)
    {
        // Subtracts the ramp of the spread, with bounds 2 and 10, from 100.
        return 100.0 - RecalCalCore11X.calcRamp(spread, 2.0, 10.0);
    }

}
