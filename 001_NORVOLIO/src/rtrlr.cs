using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.FoCal.Core.X;

/// <summary>
/// The risk scoring behind Kit Status (Maintenance Watch) and the body summary's scores, as its readable twin
/// RiskScoring does it. AF Check verdicts (tlrrtl) count as its check statuses: Good passes, Slightly_Off warns,
/// Off fails; Variable_AF and Null give no verdict (as in tlrtlr's scores). A verdict of less than High confidence
/// (tlrrtt) counts at reduced weight, as a quick check does there.
/// </summary>
internal static class rtrlr
{
    /// <summary>
    /// The band of a risk score (0 to 100, high is risky): RiskScoring.str with the bands the other way round,
    /// red at or above red, amber at or above amber; a red one whose calibration is due is "due".
    /// </summary>
    public static string l(double score, int amber, int red, bool due) =>
        score < amber ? RiskScoring.STATUS_GREEN : score < red ? RiskScoring.STATUS_AMBER : due ? RiskScoring.STATUS_DUE : RiskScoring.STATUS_RED;

    /// <summary>True when latest is a year or more after when (nothing tested in between counts as idle).</summary>
    public static bool r(DateTime when, DateTime latest) => RiskScoring.intervalPairWithinRelativeDays(when, latest);

    /// <summary>AFMA values over time: risk, spread and the last step against the mean before it.</summary>
    public static (double? drift, double? spread, double? stepChange) t(IEnumerable<(DateTime, double)> series) => RiskScoring.calcSibIntervalRiskX(series);

    /// <summary>AF Consistency variation (a fraction) over time; only a rise counts.</summary>
    public static (double? drift, double? spread, double? stepChange) ll(List<(DateTime, double)> series) => RiskScoring.calcSibIntervalRiskCX(series);

    /// <summary>Sharpness over time, in percent of its mean; only a drop counts.</summary>
    public static (double? drift, double? spread, double? stepChange) lr(List<(DateTime, double)> series) => RiskScoring.calcSibIntervalRiskPct(series);

    /// <summary>The sharpness series to judge: the MultiTest runs when they cover two days or more, else the Aperture Sharpness tests.</summary>
    public static (List<(DateTime, double)> sharpness, string source) lt(List<(DateTime, double)> runs, List<(DateTime, double)> tests) => RiskScoring.pickSeries(runs, tests);

    /// <summary>Risk from the latest AF Check or Calibration Check verdict since the last focus calibration.</summary>
    public static (double?, tlrrtl?, bool, string) rr(IEnumerable<(DateTime, tlrrtl, tlrrtt)> afChecks, IEnumerable<(DateTime, tlrrtl, tlrrtt)> calChecks, DateTime? since, bool fullWeight)
    {
        var (score, status, worsened, source) = RiskScoring.calcCrtvRiskCombined(Events(afChecks), Events(calChecks), since, fullWeight);
        return (score, status.HasValue ? Band(status.Value) : null, worsened, source);
    }

    /// <summary>Risk from a body's dust gathered a day.</summary>
    public static double tl(double dustPerDay) => RiskScoring.calcSeasonalScore(dustPerDay);

    /// <summary>Weighted risk of the signals that have a value, with the one that weighs most.</summary>
    public static (double score, string primary) tr((string, double?, double)[] signals) => RiskScoring.calcWeightedTotal(signals);

    /// <summary>As tr, with the top of the floor signals setting a floor, capped at cap.</summary>
    public static (double score, string primary) tt((string, double?, double)[] signals, HashSet<string> floorSignals, int cap) => RiskScoring.calcWeightedTotalWithFloors(signals, floorSignals, cap);

    /// <summary>The score (higher is better) of a calibration stability: the scatter of AFMA results.</summary>
    public static double llr(double spread) => RiskScoring.calcStabilityScore(spread);

    private static IEnumerable<(DateTime, CheckStatus, CheckKind)> Events(IEnumerable<(DateTime, tlrrtl, tlrrtt)> checks) =>
        checks?.Select(c => (c.Item1, Status(c.Item2), c.Item3 == tlrrtt.r ? CheckKind.Full : CheckKind.Quick));

    // A band with no verdict becomes a status RiskScoring does not rank, so it is left out.
    private static CheckStatus Status(tlrrtl band) => band == tlrrtl.r ? CheckStatus.Pass : band == tlrrtl.t ? CheckStatus.Warning : band == tlrrtl.ll ? CheckStatus.Fail : (CheckStatus)(-1);

    private static tlrrtl Band(CheckStatus status) => status == CheckStatus.Pass ? tlrrtl.r : status == CheckStatus.Warning ? tlrrtl.t : tlrrtl.ll;
}
