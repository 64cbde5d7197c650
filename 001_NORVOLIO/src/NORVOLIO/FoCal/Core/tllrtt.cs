/*
 * Collects the shots of one autofocus test and turns them into an awl result object of rated
 * values. Shots are split by AF type and paired, index by index, with reference entries into
 * MeasurementSet instances that are built on first use. BestMeasurements picks one of these sets,
 * and the per-set statistics (performance, reliability, offsets, consistency, error, variation)
 * are read from it. Version 2 data skips the version 1 ratings and fills the result from a
 * separate cal-check result instead. GetCachedResult keeps the computed awl until the threshold
 * profile instance or the cal-check count changes, and lttrr clears every cached set so it is
 * rebuilt from new data.
 */
global using tllrtt = NORVOLIO.FoCal.Core.tllrtt;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core;

/// <summary>
///  A class that collates the results of a single autofocus test
/// </summary>
internal class tllrtt : rrrrlr
{
    /// <summary>
    /// CalculateResult fills the version 1 ratings (Performance, Reliability, the three
    /// adjustments, quality loss) only when the chosen set has at least this many measurements.
    /// With two measurements those fields keep their initial values, while the consistency, error
    /// and variation fields are still filled.
    /// </summary>
    private const int MinimumMeasurements = 3;

    /// <summary>
    /// Built by GetCalCheckResult and paired with calCheckShotCount, so it is only rebuilt when the
    /// number of cal-check entries changes or lttrr clears it.
    /// </summary>
    private tlltrl calCheckResult;

    /// <summary>
    /// Single-entry cache of the last curve built by EstimateFocusOffset, keyed by the peak value
    /// it was built for. Being ThreadStatic, each thread keeps its own copy, so concurrent callers
    /// never share or overwrite another thread's curve. Calls with the same peak reuse the curve; a
    /// different peak replaces it.
    /// </summary>
    [ThreadStatic]
    private static KeyValuePair<double, ltrtrt>? qualityCurveCache;

    /// <summary>
    /// The four measurement sets stay null until their property is first read, and lttrr sets them
    /// back to null so they are rebuilt from the current test data.
    /// </summary>
    private MeasurementSet shotMeasurements;
    private MeasurementSet dataMeasurements;
    private MeasurementSet phaseDetectPeakMeasurements;
    private MeasurementSet liveViewPeakMeasurements;
    private CachedResult cachedResult;
    /// <summary>
    /// -1 never equals a list count, so the first GetCalCheckResult call always builds. Afterwards
    /// it holds the rl count the cached cal-check result was built from, and GetCachedResult
    /// compares against it as well to detect new cal-check entries.
    /// </summary>
    private int calCheckShotCount = -1;

    private static readonly Logger Log = LogManager.GetCurrentClassLogger(null);
    /// <summary>
    /// Passed to the ImageCount and ShotCount result fields of awl when each result object is
    /// created.
    /// </summary>
    private static readonly rtlrtr ImageCountThresholds = new rtlrtr(0, 6, 8, 10, 16);
    private static readonly rtlrtr ShotCountThresholds = new rtlrtr(0, 3, 4, 5, 8);
    internal static readonly rtltll PerformanceThresholds = new rtltll(0.0, 0.59, 0.9, 0.95, 1.0, false, false);
    internal static readonly rtltll ImprovementThresholds = new rtltll(0.4, 0.2, 0.1, 0.05, 0.0, false, false);
    internal static readonly rtltll AdjustmentThresholds = new rtltll(15.0, 8.0, 4.0, 1.0, 0.0, false, false);
    /// <summary>
    /// Holds the same values as AdjustmentThresholds but is a separate instance, used only by
    /// ReferenceAdjustmentMetric, so it can be changed without affecting the other adjustment
    /// ratings.
    /// </summary>
    internal static readonly rtltll ReferenceAdjustmentThresholds = new rtltll(15.0, 8.0, 4.0, 1.0, 0.0, false, false);
    internal static readonly rtltll VariationThresholds = new rtltll(1.0, 0.08, 0.04, 0.02, 0.0, false, false);
    /// <summary>
    /// Used only by the Reliability field of awl; the Reliability value it rates comes from
    /// MeasurementSet.Reliability and lies between 0 and 1.
    /// </summary>
    private static readonly rtltll ReliabilityThresholds = new rtltll(0.0, 0.5, 0.7, 0.9, 1.0, false, false);

    public tllrtt(tllrtr data) : base(data)
    {
    }

    /// <summary>
    /// Every other member reads the test data through this property rather than through the
    /// constructor argument.
    /// </summary>
    public tllrtr TestData => this.l<tllrtr>();

    public rttttr Details => this.TestData.ltr;

    public rttlrt GetThresholdProfile() => base.ll<rttlrt>(this.TestData, rrrrll.TestTypes.FullyAuto);

    /// <summary>
    /// Falls back to version 1 when there is no test data or no ltr details, so incomplete data is
    /// always treated with the version 1 path.
    /// </summary>
    public int AlgorithmVersion => this.TestData?.ltr?.tr ?? 1;

    public bool IsVersion2 => this.AlgorithmVersion >= 2;

    /// <summary>
    /// Returns null for version 1 data. For version 2 it builds the cal-check result from the rl
    /// entries, the rr flag and lt of the details plus a value reached through ghd, and caches it.
    /// A missing rl list counts as an empty list, so a result is still built and the cached count
    /// becomes 0.
    /// </summary>
    public tlltrl GetCalCheckResult()
    {
        if (!this.IsVersion2) return null;

        var checks = this.Details?.rl ?? new List<tlrlll>();
        // Example: the result was built from 5 entries; after a sixth is added the counts differ
        // (5 vs 6) and the result is rebuilt and logged. Adding and removing one entry between
        // calls leaves the count at 5, so the old result is kept.
        if (this.calCheckResult == null || this.calCheckShotCount != checks.Count) {
            this.calCheckResult = tlltrr.tt(checks, this.Details?.rr ?? false, this.Details?.lt,
                                            this.TestData?.ghd?.ghz?.ltl?.rr);
            this.calCheckShotCount = checks.Count;
            Log.Info($"CalCheck v2 result: {this.calCheckResult}");
        }

        return this.calCheckResult;
    }

    /// <summary>
    /// Rebuilds gii from scratch with one rlrr value per entry in lttl, in list order; with no test
    /// data gii is left as it was.
    /// </summary>
    protected override void ltttr()
    {
        if (this.TestData == null) return;

        gii = new List<int>();
        foreach (rrrrtr image in this.TestData.lttl) {
            gii.Add(image.rlrr);
        }
    }

    /// <summary>
    /// Builds the one-line summary with a display attribute. Version 2 tests go to
    /// GetCalCheckSummary; otherwise the rtrt category of the Performance field chooses the
    /// attribute, and any category not listed falls to FDBAttributes.None.
    /// </summary>
    public override rrrltr<string> ltttl()
    {
        if (this.IsVersion2) return this.GetCalCheckSummary();

        var result = this.GetCachedResult();
        if (result == null) return (rrrltr<string>)Strings.lrlrtl;

        var performance = result.Performance;
        if (performance == null) return (rrrltr<string>)Strings.rlrtll;

        var text = performance.rlrll();
        FDBAttributes attribute;
        switch (performance.rtrt) {
            case rtrtlr.r: attribute = FDBAttributes.Excellent; break;
            case rtrtlr.t: attribute = FDBAttributes.Good; break;
            case rtrtlr.ll: attribute = FDBAttributes.Warning; break;
            case rtrtlr.lr: attribute = FDBAttributes.Poor; break;
            default: attribute = FDBAttributes.None; break;
        }

        return new rrrltr<string>(text, attribute);
    }

    /// <summary>
    /// Uses the status and detail fields of the cached result. Status l returns the lrlrtl string;
    /// statuses t and ll get the detail text appended in parentheses, for example "status
    /// (detail)", and r maps to Good. Any other status shows without detail and uses the Info
    /// attribute.
    /// </summary>
    private rrrltr<string> GetCalCheckSummary()
    {
        var result = this.GetCachedResult();
        if (result.CalCheckStatus.rr == tlrrtl.l) return (rrrltr<string>)Strings.lrlrtl;

        var summary = new StringBuilder();
        summary.Append(result.CalCheckStatus.rlrll());
        if (result.CalCheckStatus.rr == tlrrtl.t || result.CalCheckStatus.rr == tlrrtl.ll) {
            summary.Append($" ({result.CalCheckDetail.rlrll()})");
        }

        FDBAttributes attribute;
        switch (result.CalCheckStatus.rr) {
            case tlrrtl.r: attribute = FDBAttributes.Good; break;
            case tlrrtl.t: attribute = FDBAttributes.Warning; break;
            case tlrrtl.ll: attribute = FDBAttributes.Poor; break;
            default: attribute = FDBAttributes.Info; break;
        }

        return new rrrltr<string>(summary.ToString(), attribute);
    }

    /// <summary>
    /// Returns null when the test has no shot list; otherwise keeps shots that are present, whose
    /// rlrt flag is false, and whose goa byte equals the requested AF type. The result can be
    /// empty.
    /// </summary>
    private rrtrll[] GetShots(AFTypes type)
    {
        var shots = this.TestData?.l;
        if (shots == null) return null;

        return shots.Where(x => x != null && !x.rlrt && x.goa == (byte)type).ToArray();
    }

    public rrtrll[] LiveViewShots => this.GetShots(AFTypes.LiveViewAF);

    public rrtrll[] PhaseDetectShots => this.GetShots(AFTypes.PhaseDetect);

    /// <summary>
    /// Below the reference the ratio is raised to the fifth power, so shortfalls are punished hard,
    /// while at or above it the plain ratio is returned. Example: 900 against 1000 gives 0.9^5 =
    /// 0.59049, whereas 1100 against 1000 gives 1.1.
    /// </summary>
    public static double QualityRatio(double quality, double referenceQuality)
    {
        if (quality < referenceQuality) return Math.Pow(quality / referenceQuality, 5.0);
        return quality / referenceQuality;
    }

    public static double? FocusOffset(double quality, double peakQuality) =>
        EstimateFocusOffset(quality, peakQuality);

    /// <summary>
    /// Returns 0 when quality reaches or exceeds the peak. Otherwise it builds (or reuses) a
    /// three-point curve centered on the peak at x = 0 with equal edge values at x = -10 and +10,
    /// asks the curve's lt method for the two values matching quality, and returns the larger. Null
    /// comes back if the curve has no ltt flag or lt fails.
    /// </summary>
    internal static double? EstimateFocusOffset(double quality, double peakQuality)
    {
        if (quality >= peakQuality) return 0.0;

        if (!qualityCurveCache.HasValue || qualityCurveCache.Value.Key != peakQuality) {
            // Example: peak 1200 gives scale 1.5 - 1200/1800 = 0.8333 and an edge of 1000; peak
            // 900 gives scale 1.0 and an edge of 900. From a peak of 2700 upward the scale is 0 or
            // negative, so the 500 floor applies and the edge is 500.
            var scale = 1.5 - peakQuality / 1800.0;
            var edgeQuality = (float)Math.Max(peakQuality * scale, 500.0);
            var curve = new ltrtrt(new List<rlrrrl> {
                new rlrrrl(-10f, edgeQuality),
                new rlrrrl(0f, (float)peakQuality),
                new rlrrrl(10f, edgeQuality)
            });
            qualityCurveCache = new KeyValuePair<double, ltrtrt>(peakQuality, curve);
        }

        var cachedCurve = qualityCurveCache.Value.Value;
        // The cached curve is checked after building as well, since a curve whose ltt flag is
        // false yields null for every quality with this peak.
        if (cachedCurve == null || !cachedCurve.ltt) return null;

        if (cachedCurve.lt(quality, out var lower, out var upper)) return Math.Max(lower, upper);

        return null;
    }

    /// <summary>
    /// Clears the cal-check result as well as the sets; calCheckShotCount is left as is, but
    /// GetCalCheckResult also rebuilds when the result is null.
    /// </summary>
    protected override void lttrr()
    {
        this.shotMeasurements = null;
        this.dataMeasurements = null;
        this.phaseDetectPeakMeasurements = null;
        this.liveViewPeakMeasurements = null;
        this.calCheckResult = null;
        // The cached result is dropped here for every version, so it is rebuilt from the new data.
        this.cachedResult = null;
    }

    /// <summary>
    /// Returns null if either source is missing. Otherwise measured entry i is paired with
    /// reference entry i. When the references run out, the measurement keeps a null reference and a
    /// warning is logged, so that slot's Performance, FocusOffset and QualityLoss are null.
    /// </summary>
    private MeasurementSet BuildMeasurementSet(DataType measuredType, DataType referenceType)
    {
        var measured = this.GetData(measuredType);
        var references = this.GetData(referenceType);
        if (measured == null || references == null) return null;

        var measurements = new List<Measurement>();
        // The output keeps one slot per measured entry. A null measured entry becomes a
        // measurement with no data, so indices stay aligned with the source arrays.
        for (var i = 0; i < measured.Length; i++) {
            var measurement = new Measurement(base.rl);
            measurement.Measured = measured[i];
            if (measurement.Measured == null) {
                measurements.Add(measurement);
            } else {
                if (references.Length > i) {
                    measurement.Reference = references[i];
                } else {
                    Log.Warning("Missing LVAF reference for PDAF");
                }
                measurements.Add(measurement);
            }
        }

        return new MeasurementSet(base.rl, measurements.ToArray(), measuredType, referenceType);
    }

    /// <summary>
    /// If BuildMeasurementSet returns null, the field stays null and the build is attempted again
    /// on every read; the same holds for the other three set properties.
    /// </summary>
    internal MeasurementSet ShotMeasurements {
        get {
            if (this.shotMeasurements == null) {
                this.shotMeasurements = this.BuildMeasurementSet(DataType.PhaseDetectShots, DataType.LiveViewShots);
            }
            return this.shotMeasurements;
        }
    }

    internal MeasurementSet DataMeasurements {
        get {
            if (this.dataMeasurements == null) {
                this.dataMeasurements = this.BuildMeasurementSet(DataType.PhaseDetectData, DataType.LiveViewData);
            }
            return this.dataMeasurements;
        }
    }

    internal MeasurementSet PhaseDetectPeakMeasurements {
        get {
            if (this.phaseDetectPeakMeasurements == null) {
                this.phaseDetectPeakMeasurements = this.BuildMeasurementSet(DataType.PhaseDetectData, DataType.PeakData);
            }
            return this.phaseDetectPeakMeasurements;
        }
    }

    internal MeasurementSet LiveViewPeakMeasurements {
        get {
            if (this.liveViewPeakMeasurements == null) {
                this.liveViewPeakMeasurements = this.BuildMeasurementSet(DataType.LiveViewData, DataType.PeakData);
            }
            return this.liveViewPeakMeasurements;
        }
    }

    /// <summary>The measurements the report lists (the ones the result is worked out from).</summary>
    internal MeasurementSet gc_ => this.BestMeasurements;

    /// <summary>
    /// Chooses which set the results use. With no peak data (an empty lr list) it is the shot
    /// pairs. Otherwise it compares the PD and LV shot-to-data ratios and, if their spread is too
    /// wide, still falls back to shots. Failing that, it prefers the PD-vs-peak set when it has
    /// entries and ends with the LV-vs-peak set.
    /// </summary>
    internal MeasurementSet BestMeasurements {
        get {
            if (!this.Details.lr.Any()) return this.ShotMeasurements;

            var liveViewRatios = new List<double>();
            var phaseDetectRatios = new List<double>();

            var liveViewShots = this.GetData(DataType.LiveViewShots);
            var liveViewData = this.GetData(DataType.LiveViewData);
            // Pairs LV shot i with LV data entry i and keeps the ratio of their rllrl values; only
            // the first min(length) pairs are used, so extra entries on either side are ignored.
            for (var i = 0; i < Math.Min(liveViewShots.Length, liveViewData.Length); i++) {
                liveViewRatios.Add(liveViewShots[i].rllrl(base.rl) / liveViewData[i].rllrl(base.rl));
            }

            var phaseDetectShots = this.GetData(DataType.PhaseDetectShots);
            var phaseDetectData = this.GetData(DataType.PhaseDetectData);
            for (var i = 0; i < Math.Min(phaseDetectShots.Length, phaseDetectData.Length); i++) {
                phaseDetectRatios.Add(phaseDetectShots[i].rllrl(base.rl) / phaseDetectData[i].rllrl(base.rl));
            }

            if (liveViewRatios.Any() && phaseDetectRatios.Any()) {
                // The spread is the difference between entries 3 and 1 of what ltttltt.l returns
                // for each ratio list, and the larger of the two spreads decides the fallback.
                var liveViewQuartiles = ltttltt.l(liveViewRatios, 4, false);
                var phaseDetectQuartiles = ltttltt.l(phaseDetectRatios, 4, false);
                var liveViewIqr = liveViewQuartiles[3] - liveViewQuartiles[1];
                var phaseDetectIqr = phaseDetectQuartiles[3] - phaseDetectQuartiles[1];
                var maxIqr = Math.Max(liveViewIqr, phaseDetectIqr);

                Log.Info($"{this.TestData.ghd.ghz.ltl.rr} MaxIQR={maxIqr}, LVAF IQR={liveViewIqr}, PDAF IQR={phaseDetectIqr}");

                // Example: LV entries 1.02 and 0.95 give 0.07, which is above 0.04, so the shot
                // set is returned even though PD entries 1.01 and 0.99 (0.02) would pass. Both
                // lists must be non-empty for this check to run at all.
                if (maxIqr > 0.04) {
                    Log.Warning("Peak data available, but returning shot data (PD:LV) as LV quality appears poor");
                    return this.ShotMeasurements;
                }
            }

            if (this.PhaseDetectPeakMeasurements != null && this.PhaseDetectPeakMeasurements.Count > 0) {
                return this.PhaseDetectPeakMeasurements;
            }

            return this.LiveViewPeakMeasurements;
        }
    }

    /// <summary>
    /// Prefers the count stored in hen.lll and uses MeasuredShotCount only when hen is missing.
    /// </summary>
    public int ShotCount => this.TestData.ltr.hen?.lll ?? this.MeasuredShotCount;

    public int MeasuredShotCount {
        get {
            // Example: 5 PD shots, 5 LV shots and PD/LV/peak data lists of 6, 6 and 0 give 6;
            // missing lists count as 0.
            var counts = new[] {
                this.PhaseDetectShots?.Length ?? 0,
                this.LiveViewShots?.Length ?? 0,
                this.Details.t?.Count() ?? 0,
                this.Details.ll?.Count() ?? 0,
                this.Details.lr?.Count() ?? 0
            };

            // The five counts from the shot and data lists: the largest is the number of shots.
            return counts.Max();
        }
    }

    /// <summary>
    /// Shot types go through GetShots (filtered by AF type and rlrt, possibly null), while the data
    /// types copy the Details lists to arrays unfiltered. Any other enum value throws.
    /// </summary>
    private rrrtll[] GetData(DataType type)
    {
        switch (type) {
            case DataType.PhaseDetectShots: return this.PhaseDetectShots;
            case DataType.LiveViewShots: return this.LiveViewShots;
            case DataType.PhaseDetectData: return this.Details.t.ToArray();
            case DataType.LiveViewData: return this.Details.ll.ToArray();
            case DataType.PeakData: return this.Details.lr.ToArray();
            default: throw new Exception("Invalid data type");
        }
    }

    /// <summary>
    /// Returns null when the source is missing or the index is past its end, so callers can ask for
    /// positions beyond the shortest list.
    /// </summary>
    internal rrrtll GetDataAt(int index, DataType type)
    {
        var data = this.GetData(type);
        if (data != null && data.Length > index) return data[index];
        return null;
    }

    /// <summary>
    /// Maps each MeasurementType value onto the cached set property of the same name; an unlisted
    /// value throws.
    /// </summary>
    internal MeasurementSet GetMeasurementSet(MeasurementType type)
    {
        switch (type) {
            case MeasurementType.Shots: return this.ShotMeasurements;
            case MeasurementType.Data: return this.DataMeasurements;
            case MeasurementType.PhaseDetectPeak: return this.PhaseDetectPeakMeasurements;
            case MeasurementType.LiveViewPeak: return this.LiveViewPeakMeasurements;
            default: throw new Exception("Invalid measurement type");
        }
    }

    /// <summary>
    /// Null when the chosen set is null or the index is past its end.
    /// </summary>
    internal Measurement GetMeasurement(int index, MeasurementType type) =>
        this.GetMeasurementSet(type)?.At(index);

    /// <summary>
    /// Skips null entries and keeps the first of equal maxima, since only a strictly greater rllrl
    /// value replaces the current best. An empty or all-null list gives null.
    /// </summary>
    private rrrtll Best(IEnumerable<rrrtll> shots)
    {
        if (shots == null) return null;

        rrrtll best = null;
        foreach (var shot in shots) {
            if (shot == null) continue;
            if (best == null || shot.rllrl(base.rl) > best.rllrl(base.rl)) best = shot;
        }

        return best;
    }

    /// <summary>
    /// Mirror of Best: the first entry with the smallest rllrl value wins and nulls are skipped.
    /// </summary>
    private rrrtll Worst(IEnumerable<rrrtll> shots)
    {
        if (shots == null) return null;

        rrrtll worst = null;
        foreach (var shot in shots) {
            if (shot == null) continue;
            if (worst == null || shot.rllrl(base.rl) < worst.rllrl(base.rl)) worst = shot;
        }

        return worst;
    }

    /// <summary>
    /// Takes the upper middle of the sorted positive values. Example: values 400, 0, 700, 500, 600
    /// leave 400, 500, 600, 700 after dropping the zero, and index 4 / 2 = 2 picks 600.
    /// </summary>
    private rrrtll Median(IEnumerable<rrrtll> shots)
    {
        if (shots == null) return null;

        var count = shots.Count();
        if (count == 0) return null;
        // A single entry is returned as is, before the null and positive filter is applied.
        if (count == 1) return shots.First();

        var sorted = shots.Where(x => x != null && x.rllrl(base.rl) > 0.0)
                          .OrderBy(x => x.rllrl(base.rl))
                          .ToList();
        if (sorted.Count == 0) return null;

        return sorted[sorted.Count / 2];
    }

    /// <summary>
    /// Each of these reads BestMeasurements again, so they all follow whichever set
    /// BestMeasurements currently picks; reference methods use the References array and shot
    /// methods the Measured array.
    /// </summary>
    public rrrtll MedianReference() => this.Median(this.BestMeasurements.References);
    public rrrtll BestReference() => this.Best(this.BestMeasurements.References);
    public rrrtll WorstReference() => this.Worst(this.BestMeasurements.References);
    public rrrtll MedianShot() => this.Median(this.BestMeasurements.Measured);
    public rrrtll BestShot() => this.Best(this.BestMeasurements.Measured);
    public rrrtll WorstShot() => this.Worst(this.BestMeasurements.Measured);

    // The names the callers (lllrt, tlltll, RModel_InternalDataExplorer) use for the members above.
    public rrrtll lrl() => this.MedianReference();
    public rrrtll lrr() => this.BestReference();
    public rrrtll lrt() => this.WorstReference();
    public rrrtll ltl() => this.MedianShot();
    public rrrtll ltr() => this.BestShot();
    public rrrtll ltt() => this.WorstShot();
    public tllrtr r => this.TestData;
    public awl rlt() => this.GetResult();
    public static awl rrl(tllrtt test) => ResultFor(test);
    public int ll => this.AlgorithmVersion;
    public new rttttr t => this.Details;
    /// <summary>True for an AF Check (its data's rr flag), which also rates with the strict preset.</summary>
    public new bool lr => this.Details?.rr ?? false;

    /// <summary>
    /// Each shot contributes 0 when its gnv.tlt is false and its gnv.tlr otherwise. A missing gnv
    /// yields null and is dropped. Exactly one distinct value must remain: shots with 3, 3 and null
    /// give 3, while 3 and 0 give two values, a warning and null.
    /// </summary>
    private int? GetTestAfAdjustment()
    {
        if (this.TestData.l == null) return null;
        var adjustments = this.TestData.l
                              .Select(x => x.gnv?.tlt == false ? 0 : x.gnv?.tlr)
                              .Where(x => x.HasValue)
                              .Distinct();

        if (adjustments.Count() != 1) {
            Log.Warning("Failed to get test AFMA, count is " + adjustments.Count());
            return null;
        }

        return adjustments.First();
    }

    /// <summary>
    /// A missing value shows the rlrtll string; otherwise the number is formatted by rlttlll and
    /// followed by the unit through the rlt format string.
    /// </summary>
    private static string FormatAdjustment(double? value, string unit)
    {
        if (!value.HasValue) return Strings.rlrtll;

        return new rlttlll(true, false).r(value) + " " + string.Format(Strings.rlt, unit);
    }

    public awl GetResult() => this.GetCachedResult();

    /// <summary>
    /// A null test still gets a result object, built with no data.
    /// </summary>
    public static awl ResultFor(tllrtt test) => test?.GetResult() ?? new awl(null);

    /// <summary>
    /// Rebuilds when nothing is cached, when GetThresholdProfile returns a different profile
    /// instance (compared by reference, not by content), or, for version 2, when the cal-check
    /// entry count no longer matches the count recorded in GetCalCheckResult.
    /// </summary>
    private awl GetCachedResult()
    {
        var profile = this.GetThresholdProfile();
        var calCheckChanged = this.IsVersion2 &&
                              this.calCheckShotCount != (this.Details?.rl?.Count ?? 0);

        if (this.cachedResult == null || !ReferenceEquals(this.cachedResult.Profile, profile) || calCheckChanged) {
            var result = this.CalculateResult();
            this.cachedResult = new CachedResult(result, profile);
        }

        return this.cachedResult.Result;
    }

    /// <summary>
    /// Fills a fresh awl in a fixed order: counts and algorithm, then either the cal-check fields
    /// (version 2) or the version 1 ratings, then the AF adjustment, consistency, error, variation,
    /// shot metrics and settings, and finally the optional quality block. Each threshold setup call
    /// runs before the value it rates is assigned.
    /// </summary>
    private awl CalculateResult()
    {
        var result = new awl(this.TestData);
        // Without an lttl list the result is returned with only what the awl constructor set up.
        if (this.TestData?.lttl == null) return result;

        var profile = this.GetThresholdProfile();
        var region = this.TestData.tt;

        rrrtrr qualityThresholds = null;
        rrrtrr consistencyThresholds = null;
        rrrtrr metricAThresholds = null;
        rrrtrr metricBThresholds = null;
        rrrtrr metricCThresholds = null;
        rrrtrr metricDThresholds = null;
        rrrtrr metricEThresholds = null;

        // Each table is looked up for the test's tt region. Without a profile every table stays
        // null and is passed on as null to the setup calls below.
        if (profile != null) {
            qualityThresholds = profile.gwa.lr(region, out _);
            consistencyThresholds = profile.ltr.lr(region, out _);
            metricAThresholds = profile.ltt.lr(region, out _);
            metricBThresholds = profile.rlr.lr(region, out _);
            metricCThresholds = profile.rlt.lr(region, out _);
            metricDThresholds = profile.rrl.lr(region, out _);
            metricEThresholds = profile.rrr.lr(region, out _);
        }

        result.ImageCount.rr = this.TestData.lttl.Count();
        result.ShotCount.rr = this.MeasuredShotCount;
        result.Algorithm.rr = this.AlgorithmVersion.ToString();

        if (this.IsVersion2) {
            var calCheck = this.GetCalCheckResult();
            result.CalCheck = calCheck;
            // For version 2 the shot count from the cal-check result replaces the measured count
            // set just above.
            result.ShotCount.rr = calCheck.r;
            result.CalCheckStatus.rr = calCheck.tl;
            result.CalCheckDetail.rr = calCheck.tr;
            // A NaN or infinite score is stored as null, so the score field never carries a
            // non-finite number.
            result.CalCheckScore.rr = !double.IsNaN(calCheck.rt) && !double.IsInfinity(calCheck.rt) ? calCheck.rt : null;
            result.CalCheckGrade.rr = calCheck.tt;
        } else if (this.BestMeasurements.Count >= MinimumMeasurements) {
            result.Performance.rr = this.BestMeasurements.Performance;
            result.Reliability.rr = this.BestMeasurements.Reliability;
            result.PotentialImprovement.rr = this.BestMeasurements.QualityLoss;
            result.RequiredAdjustment.rr = this.BestMeasurements.FocusOffset;
            result.MeasuredAdjustment.rr = this.BestMeasurements.MeasuredOffset();
            result.ReferenceAdjustment.rr = this.BestMeasurements.ReferenceOffset();
        }

        result.AfAdjustment.rr = this.GetTestAfAdjustment();

        // The comparison text and measured performance are set for version 1 regardless of the
        // measurement count, unlike the ratings guarded by MinimumMeasurements.
        if (!this.IsVersion2) {
            result.Comparison.rr = this.BestMeasurements.Describe();
            result.MeasuredPerformance.rr = this.BestMeasurements.Performance;
        }

        rtltlr.lt(consistencyThresholds, true, result.ReferenceConsistency);
        result.ReferenceConsistency.rr = this.BestMeasurements.ReferenceConsistency();
        rtltlr.lt(consistencyThresholds, true, result.AutofocusConsistency);
        result.AutofocusConsistency.rr = this.BestMeasurements.MeasuredConsistency();

        result.ReferenceError.rr = this.BestMeasurements.ReferenceError();
        result.AutofocusError.rr = this.BestMeasurements.MeasuredError();
        result.ReferenceVariation.rr = this.BestMeasurements.ReferenceVariation();
        result.AutofocusVariation.rr = this.BestMeasurements.MeasuredVariation();

        rtltlr.lt(qualityThresholds, true, result.MaximumQuality);
        // Largest rllrl value over all shots in l, including those with rlrt set; null when the
        // list is missing or empty.
        result.MaximumQuality.rr = this.TestData.l != null && this.TestData.l.Any()
            ? this.TestData.l.Max(x => x.rllrl(base.rl))
            : null;

        rtltlr.rr(metricAThresholds, false, result.ShotMetricA);
        result.ShotMetricA.rr = rrtrll.lrr(this.TestData.l, false);
        rtltlr.rr(metricBThresholds, false, result.ShotMetricB);
        result.ShotMetricB.rr = rrtrll.lrt(this.TestData.l, false);
        rtltlr.rr(metricCThresholds, true, result.ShotMetricC);
        result.ShotMetricC.rr = rrtrll.ltl(this.TestData.l, false);
        rtltlr.rr(metricDThresholds, true, result.ShotMetricD);
        result.ShotMetricD.rr = rrtrll.ltr(this.TestData.l, false);
        rtltlr.rr(metricEThresholds, false, result.ShotMetricE);
        result.ShotMetricE.rr = rrrrlr.tr(this.TestData.l);
        result.ShotMetricF.rr = rrrrlr.tt(this.TestData.l);

        result.ShotInfoA.rr = rrtrll.rll(this.TestData.l, false);
        result.ShotInfoB.rr = rrtrll.rrl(this.TestData.l, false);
        result.ShotInfoC.rr = rrtrll.rrr(this.TestData.l, false);

        // Uses the rlr setting when present, tagged with arw.l.t; otherwise the rlt value is
        // stored with the arw.l.r tag.
        var setting = rrtrll.rlr(this.TestData.l, false);
        if (setting != null) {
            result.ShotSetting.rr = new rtrtll.arw(setting, rtrtll.arw.l.t);
        } else {
            var fallbackSetting = rrtrll.rlt(this.TestData.l, false);
            result.ShotSetting.rr = new rtrtll.arw(fallbackSetting, rtrtll.arw.l.r);
        }

        // The averages, consistency ratio and issue summary are only filled when this rltrlr.lrl
        // check passes; otherwise those fields keep their initial values.
        if (rrlrtl.l.lt(rltrlr.lrl)) {
            result.AverageMeasuredQuality.rr = this.BestMeasurements.MeasuredQuality();
            result.AveragePeakQuality.rr = this.BestMeasurements.ReferenceQuality();
            // The consistency ratio is skipped for peak-referenced sets and set only when the
            // reference side is shots or LV data.
            if (!this.BestMeasurements.IsAgainstPeak) {
                result.ConsistencyRatio.rr = this.BestMeasurements.ConsistencyRatio();
            }

            var issues = this.TestData.ghb.hfd;
            // Counts of 0, 1 and more than 1 each pick their own string, a negative count leaves
            // the field unset, and a missing hfd shows the rlrtll string.
            if (issues != null) {
                if (issues.t == 0) {
                    result.IssueSummary.rr = Strings.rllltt;
                } else if (issues.t == 1) {
                    result.IssueSummary.rr = Strings.rllrrl;
                } else if (issues.t > 1) {
                    result.IssueSummary.rr = Strings.rllrlr;
                }
            } else {
                result.IssueSummary.rr = Strings.rlrtll;
            }
        }

        return result;
    }

    /// <summary>
    /// Produces one point per measurement, each rated on the growing prefix. Example: with four
    /// measurements the points use measurements 0, 0-1, 0-2 and 0-3, so the last point matches the
    /// full set.
    /// </summary>
    public ProgressPoint[] GetProgression()
    {
        var points = new List<ProgressPoint>();
        var measurements = new List<Measurement>();

        for (var i = 0; i < this.BestMeasurements.Count; i++) {
            measurements.Add(this.BestMeasurements.At(i));
            var subset = new MeasurementSet(base.rl, measurements.ToArray(),
                                            this.BestMeasurements.MeasuredType,
                                            this.BestMeasurements.ReferenceType);
            points.Add(new ProgressPoint { Performance = subset.Performance, Reliability = subset.Reliability });
        }

        return points.ToArray();
    }

    /// <summary>
    /// One offset per measurement, each measured value judged against the set-wide peak rather than
    /// its own reference; null when the set has no peak.
    /// </summary>
    internal double?[] GetMeasuredFocusOffsets()
    {
        var peakQuality = this.BestMeasurements.PeakQuality;
        if (!peakQuality.HasValue) return null;

        var offsets = new List<double?>();
        for (var i = 0; i < this.BestMeasurements.Count; i++) {
            var measurement = this.BestMeasurements.At(i);
            offsets.Add(FocusOffset(measurement.Measured.rllrl(base.rl), peakQuality.Value));
        }

        return offsets.ToArray();
    }

    /// <summary>
    /// Measurements without a reference are skipped, so this array can be shorter than the set and
    /// its positions need not match measurement indices.
    /// </summary>
    internal double?[] GetReferenceFocusOffsets()
    {
        var peakQuality = this.BestMeasurements.PeakQuality;
        if (!peakQuality.HasValue) return null;

        var offsets = new List<double?>();
        for (var i = 0; i < this.BestMeasurements.Count; i++) {
            var measurement = this.BestMeasurements.At(i);
            if (measurement.Reference != null) {
                offsets.Add(FocusOffset(measurement.Reference.rllrl(base.rl), peakQuality.Value));
            }
        }

        return offsets.ToArray();
    }

    /// <summary>
    /// Uses each measurement's own FocusOffset, judged against its own reference; the set peak is
    /// only checked for presence, and missing pairs give null entries.
    /// </summary>
    internal double?[] GetFocusOffsets()
    {
        var peakQuality = this.BestMeasurements.PeakQuality;
        if (!peakQuality.HasValue) return null;

        var offsets = new List<double?>();
        for (var i = 0; i < this.BestMeasurements.Count; i++) {
            var measurement = this.BestMeasurements.At(i);
            offsets.Add(measurement.FocusOffset);
        }

        return offsets.ToArray();
    }

    /// <summary>
    ///  A measurement across multiple shots
    /// </summary>
    internal class Measurement
    {
        /// <summary>
        /// Either side may be null; every derived value below is null when one side is missing,
        /// except PeakQuality.
        /// </summary>
        public rrrtll Measured, Reference;
        private readonly rlrltt settings;

        public Measurement(rlrltt settings) { this.settings = settings; }

        public rrrtll r => Measured;
        public rrrtll t => Reference;
        public double? ll => Performance;

        /// <summary>
        /// Ratio of measured to reference through QualityRatio, so a measured value at 90% of its
        /// reference rates 0.59049.
        /// </summary>
        public double? Performance =>
            Measured == null || Reference == null ? null :
                QualityRatio(Measured.rllrl(settings), Reference.rllrl(settings));

        public double? FocusOffset =>
            Measured == null || Reference == null ? null :
                tllrtt.FocusOffset(Measured.rllrl(settings), Reference.rllrl(settings));

        /// <summary>
        /// Fraction lost against the reference, clamped at 0. Example: 900 against 1000 gives 0.1;
        /// 1100 against 1000 gives 0.
        /// </summary>
        public double? QualityLoss =>
            Measured == null || Reference == null ? null :
                Math.Max(0, 1 - Measured.rllrl(settings) / Reference.rllrl(settings));

        /// <summary>
        /// The larger rllrl value of the two sides; 0 when both are missing. Example: measured 950
        /// and reference 1000 give 1000.
        /// </summary>
        public double PeakQuality {
            get {
                var reported = 0.0;

                if (Measured != null) reported = Measured.rllrl(settings);
                if (Reference != null && Reference.rllrl(settings) > reported) reported = Reference.rllrl(settings);

                return reported;
            }
        }
    }

    /// <summary>
    ///  A set of measurements
    /// </summary>
    internal class MeasurementSet
    {
        private readonly rlrltt settings;
        private readonly Measurement[] measurements;
        private readonly rrrtll[] measured;
        private readonly rrrtll[] references;
        private readonly DataType measuredType;
        private readonly DataType referenceType;

        /// <summary>
        /// The Measured and References arrays are built here, parallel to the measurement array,
        /// and keep null entries so index i in each array refers to the same measurement.
        /// </summary>
        public MeasurementSet(rlrltt settings, Measurement[] measurements, DataType measuredType, DataType referenceType)
        {
            this.settings     = settings;
            this.measurements = measurements;
            this.measured     = this.Measurements.Select(x => x.Measured).ToArray();
            this.references   = this.Measurements.Select(x => x.Reference).ToArray();

            this.measuredType  = measuredType;
            this.referenceType = referenceType;
        }

        public Measurement[] Measurements => this.measurements;
        public Measurement[] rl => this.Measurements;
        public rrrtll[] Measured => this.measured;
        public rrrtll[] References => this.references;
        public DataType MeasuredType => this.measuredType;
        public DataType ReferenceType => this.referenceType;

        /// <summary>
        /// True only when both sides are shot types, as for the set built from PD shots and LV
        /// shots.
        /// </summary>
        public bool ComparesShots => this.IsShot(this.MeasuredType) && this.IsShot(this.ReferenceType);
        public bool IsAgainstPeak => this.ReferenceType == DataType.PeakData;

        #region Descriptors

        private bool IsShot(DataType type) => type == DataType.PhaseDetectShots || type == DataType.LiveViewShots;

        /// <summary>
        /// PD shots and PD data share one string, as do LV shots and LV data, so descriptions do
        /// not tell shots from data.
        /// </summary>
        private string DescribeType(DataType type)
        {
            switch (type) {
                case DataType.PhaseDetectShots: return Strings.lrrtlr;
                case DataType.PhaseDetectData: return Strings.lrrtlr;
                case DataType.LiveViewShots: return Strings.trttl;
                case DataType.LiveViewData: return Strings.trttl;
                case DataType.PeakData: return Strings.rltrr;
                default: return Strings.rlrtll;
            }
        }

        /// <summary>
        /// Yields text of the form "measured (against reference)", built from the two DescribeType
        /// strings.
        /// </summary>
        public string Describe()
        {
            var descriptor = new StringBuilder();

            descriptor.Append(this.DescribeType(this.MeasuredType));
            descriptor.Append(" (against ");
            descriptor.Append(this.DescribeType(this.ReferenceType));
            descriptor.Append(")");

            return descriptor.ToString();
        }
        #endregion

        private double QualityOf(rrrtll shot) => shot.rllrl(this.settings);

        /// <summary>
        /// Skips null shots and passes the rllrl values to ltttltr.rl; null when no values remain.
        /// </summary>
        private double? Quality(IEnumerable<rrrtll>? shots)
        {
            if (shots == null) return null;
            var values = shots.Where(x => x != null).Select(this.QualityOf);
            if (values.Count() == 0) return null;

            return ltttltr.rl(values);
        }

        /// <summary>
        /// Converts each non-null shot's rllrl value to a focus offset against peakQuality, drops
        /// offsets the curve could not give, and passes the rest to ltttltr.rl. One offset is
        /// enough.
        /// </summary>
        private double? Offset(IEnumerable<rrrtll>? shots, double peakQuality)
        {
            if (shots == null) return null;
            var qualities = shots.Where(x => x != null).Select(x => x.rllrl(this.settings)).
                                  Select(x => tllrtt.EstimateFocusOffset(x, peakQuality));
            if (qualities.Count() == 0) return null;

            var filteredQualities = qualities.Where(x => x != null).Cast<double>();
            if (filteredQualities.Count() < 1) return null;

            return ltttltr.rl(filteredQualities);
        }

        /// <summary>
        /// Needs at least two offsets. Each offset's distance from their mean is passed to
        /// ltttltr.rl. Example: offsets 1, 3 and 5 have mean 3 and distances 2, 0 and 2.
        /// </summary>
        private double? OffsetVariation(IEnumerable<rrrtll>? shots, double peakQuality)
        {
            if (shots == null) return null;
            var qualities = shots.Where(x => x != null).Select(x => x.rllrl(this.settings)).
                                  Select(x => tllrtt.EstimateFocusOffset(x, peakQuality));
            if (qualities.Count() == 0) return null;

            var filteredQualities = qualities.Where(x => x != null).Cast<double>();
            if (filteredQualities.Count() < 2) return null;

            var avgQ = filteredQualities.Average();

            var distances = filteredQualities.Select(x => Math.Abs(avgQ - x));

            return ltttltr.rl(distances);
        }

        /// <summary>
        /// Mean over maximum of the rllrl values, skipping shots with rlrt set unless
        /// includeExcluded. Example: 800, 900 and 1000 give 900 / 1000 = 0.9. Fewer than two values
        /// give null, and a maximum of 0 gives 0.
        /// </summary>
        private double? Consistency(IEnumerable<rrrtll>? shots, bool includeExcluded = false)
        {
            if (shots == null) return null;
            var qualities = shots.Where(x => x != null && (includeExcluded || !x.rlrt)).
                                  Select(x => x.rllrl(this.settings));
            if (qualities.Count() < 2) return null;

            return qualities.Max() == 0.0 ? 0.0 : qualities.Average() / qualities.Max();
        }

        /// <summary>
        /// Needs two values both before and after converting to offsets. Mean offset over largest
        /// offset: offsets 0, 2 and 4 give 2 / 4 = 0.5, and all-zero offsets give 0.
        /// </summary>
        private double? Error(IEnumerable<rrrtll>? shots, double peakQuality, bool includeExcluded = false)
        {
            if (shots == null) return null;
            var qualities = shots.Where(x => x != null && (includeExcluded || !x.rlrt)).
                                  Select(x => x.rllrl(this.settings));
            if (qualities.Count() < 2) return null;

            var normQ = qualities.Select(x => tllrtt.EstimateFocusOffset(x, peakQuality)).
                                  Where(x => x != null).Select(x => x.Value);
            if (normQ.Count() < 2) return null;

            var normMax = normQ.Max();

            return normMax == 0 ? 0.0 : normQ.Average() / normMax;
        }

        /// <summary>
        /// A null measurement array counts as 0, which keeps loops such as GetProgression from
        /// running.
        /// </summary>
        public int Count => this.Measurements?.Length ?? 0;
        public Measurement? At(int index)
        {
            if (this.Measurements.Length > index) return this.Measurements[index];
            return null;
        }

        /// <summary>
        /// Writes one debug line per measurement with both sides formatted by rltttrl; missing
        /// sides pass null to the formatter.
        /// </summary>
        public void Dump(string title)
        {
            var sb = new StringBuilder();

            sb.AppendLine($"Measurement Set Dump: {title}");

            for (var i = 0; i < this.Measurements.Length; i++) {
                var m = this.Measurements[i];
                sb.AppendLine($"[{i}] M={rltttrl.r.r(m.Measured?.rllrl(this.settings))}\t" +
                              $"R={rltttrl.r.r(m.Reference?.rllrl(this.settings))}");
            }

            tllrtt.Log.Debug(sb.ToString());
        }

        /// <summary>
        /// The largest per-measurement PeakQuality; null only when there are no measurements.
        /// </summary>
        public double? PeakQuality {
            get {
                if (this.Measurements == null || !this.Measurements.Any()) return null;

                return this.Measurements.Select(x => x.PeakQuality).Max();
            }
        }

        /// <summary>
        /// Passes every per-measurement Performance, nulls included, to ltttltr.rr, so how missing
        /// pairs count is decided there.
        /// </summary>
        public double? Performance {
            get {
                if (this.Measurements == null || !this.Measurements.Any()) return null;

                return ltttltr.rr(this.Measurements.Select(x => x.Performance));
            }
        }

        public double? QualityLoss {
            get {
                if (this.Measurements == null || !this.Measurements.Any()) return null;

                return ltttltr.rr(this.Measurements.Select(x => x.QualityLoss));
            }
        }

        internal double? FocusOffset {
            get {
                if (this.Measurements == null || !this.Measurements.Any()) return null;

                return ltttltr.rr(this.Measurements.Select(x => x.FocusOffset));
            }
        }

        public double? MeasuredQuality() => this.Quality(this.Measured);
        public double? ReferenceQuality() => this.Quality(this.References);

        public double? MeasuredConsistency() => this.Consistency(this.Measured);
        public double? ReferenceConsistency() => this.Consistency(this.References);

        /// <summary>
        /// With no peak (an empty set) 0 is used, which makes EstimateFocusOffset return 0 for
        /// every non-negative value.
        /// </summary>
        public double? MeasuredError() => this.Error(this.Measured, this.PeakQuality ?? 0);
        public double? ReferenceError() => this.Error(this.References, this.PeakQuality ?? 0);

        public double? MeasuredVariation() => this.OffsetVariation(this.Measured, this.PeakQuality ?? 0);
        public double? ReferenceVariation() => this.OffsetVariation(this.References, this.PeakQuality ?? 0);

        public double? MeasuredOffset() => this.Offset(this.Measured, this.PeakQuality ?? 0);
        public double? ReferenceOffset() => this.Offset(this.References, this.PeakQuality ?? 0);

        /// <summary>
        /// Measured consistency over reference consistency. Example: 0.9 against 0.95 gives about
        /// 0.947. Null when either side has fewer than two usable shots.
        /// </summary>
        public double? ConsistencyRatio() {
            var measuredQ = this.MeasuredConsistency();
            var referenceQ = this.ReferenceConsistency();

            if (!measuredQ.HasValue || !referenceQ.HasValue) return null;

            return measuredQ.Value / referenceQ.Value;
        }

        /// <summary>
        /// Product of three factors, each clamped to 0..1: the reference variation, the measured
        /// variation and their difference, each divided by 10 and taken from 1. Example: 2 and 3
        /// give 0.8 * 0.7 * 0.9 = 0.504. A variation of 10 or more zeroes the result.
        /// </summary>
        public double? Reliability {
            get {
                if (this.Measurements == null || !this.Measurements.Any()) return null;

                var bal45C = this.ReferenceVariation();
                var bal45N = this.MeasuredVariation();

                if (!bal45C.HasValue || !bal45N.HasValue) return null;

                var bQc = bal45C.Value;
                var bQn = bal45N.Value;

                var bQcAcc = Math.Min(Math.Max(1.0 - (bQc / 10), 0), 1);
                var bQnAcc = Math.Min(Math.Max(1.0 - (bQn / 10), 0), 1);
                var bQcnDiff = Math.Min(Math.Max(1.0 - (Math.Abs(bQc - bQn) / 10),
                                          0), 1);

                return bQcAcc * bQnAcc * bQcnDiff;
            }
        }
    }

    /// <summary>
    /// Rates the overall Performance value with PerformanceThresholds. gth and r share the rttt
    /// label and differ only in description text; the value is passed through unchanged and
    /// formatted by rltttlr.ll.
    /// </summary>
    private class PerformanceMetric : rtlltr<double?>
    {
        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "The autofocus system is behaving very well and does not appear to need any calibration.",
            r = "Your autofocus system is behaving well and does not appear to need any calibration.",
            t = "Your autofocus system is not performing as well as it could.  It is recommended that you calibrate your camera/lens.",
            ll = "Your autofocus system is behaving poorly and should be calibrated."
        };

        private static readonly rtllrr Labels = new rtllrr {
            gth = Strings.rttt, r = Strings.rttt, t = Strings.rrrrll, ll = Strings.lrllrt, lr = Strings.llttlt
        };

        public PerformanceMetric() : base(PerformanceThresholds, Strings.rrrlr, Labels, Descriptions)
        {
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => rltttlr.ll.r(value);

        public override string rtll =>
            this.ll + " is a measure of the overall performance of the autofocus. It is calculated by comparing the quality of normal shots to that of a very high quality reference shot, which is captured using either the FoCal AF algorithm or Live View.";
    }

    /// <summary>
    /// Rates the quality-loss value stored in PotentialImprovement using ImprovementThresholds,
    /// with the same label set as PerformanceMetric.
    /// </summary>
    private class ImprovementMetric : rtlltr<double?>
    {
        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "Calibration would result in minimal improvement in image quality.",
            r = "Calibration would result in a small improvement in image quality.",
            t = "Calibration would result in a noticeable improvement in image quality and is highly recommended.",
            ll = "Calibration would result in a large improvement in image quality and is highly recommended."
        };

        private static readonly rtllrr Labels = new rtllrr {
            gth = Strings.rttt, r = Strings.rttt, t = Strings.rrrrll, ll = Strings.lrllrt, lr = Strings.llttlt
        };

        public ImprovementMetric() : base(ImprovementThresholds, "Potential Improvement", Labels, Descriptions)
        {
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => rltttlr.ll.r(value);

        public override string rtll =>
            this.ll + " shows the percentage improvement in image quality that would be achieved by calibrating the autofocus system.";
    }

    /// <summary>
    /// Rates RequiredAdjustment, the set's FocusOffset, with AdjustmentThresholds and shows it
    /// through FormatAdjustment with the unit given at construction.
    /// </summary>
    private class RequiredAdjustmentMetric : rtlltr<double?>
    {
        private string unit;

        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "The autofocus system is achieving excellent focus accuracy.",
            r = "The autofocus system is achieving good focus accuracy.",
            t = "The autofocus system is not achieving the best possible focus and would benefit from adjustment.",
            ll = "The accuracy of the autofocus system is poor, it is highly recommended that you calibrate your camera and lens."
        };

        private static readonly rtllrr Labels = new rtllrr {
            gth = Strings.rttt, r = Strings.rttt, t = Strings.rrrrll, ll = Strings.lrllrt, lr = Strings.llttlt
        };

        public RequiredAdjustmentMetric(string unit) : base(AdjustmentThresholds, "Required Adjustment", Labels, Descriptions)
        {
            this.unit = unit;
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => FormatAdjustment(value, this.unit);

        public override string rtll =>
            this.ll + " is an estimate of the AF Adjustment value required to tune the lens. A value of 0 indicates a well tuned lens, while a value larger than 1 or 2 shows that tuning this lens will definitely improve the overall quality.";
    }

    /// <summary>
    /// Rates MeasuredAdjustment, the Offset over measured shots, using the same thresholds and
    /// formatting as RequiredAdjustmentMetric.
    /// </summary>
    private class MeasuredAdjustmentMetric : rtlltr<double?>
    {
        private string unit;

        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "The autofocus measurements are achieving excellent focus accuracy.",
            r = "The autofocus measurements are achieving good focus accuracy.",
            t = "The autofocus measurements are not achieving the best possible focus and would benefit from adjustment.",
            ll = "The accuracy of the autofocus measurements are poor, it is highly recommended that you calibrate your camera and lens."
        };

        private static readonly rtllrr Labels = new rtllrr {
            gth = Strings.rttt, r = Strings.rttt, t = Strings.rrrrll, ll = Strings.lrllrt, lr = Strings.llttlt
        };

        public MeasuredAdjustmentMetric(string unit) : base(AdjustmentThresholds, "Measured Adjustment", Labels, Descriptions)
        {
            this.unit = unit;
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => FormatAdjustment(value, this.unit);

        public override string rtll =>
            this.ll + " is an estimate of the AF Adjustment value of the measured shots. A value of 0 indicates a well tuned lens, while a value larger than 1 or 2 shows that tuning this lens will definitely improve the overall quality.";
    }

    /// <summary>
    /// Rates ReferenceAdjustment, the Offset over reference entries, with its own
    /// ReferenceAdjustmentThresholds instance.
    /// </summary>
    private class ReferenceAdjustmentMetric : rtlltr<double?>
    {
        private string unit;

        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "The reference focus data has excellent focus accuracy.",
            r = "The reference focus data has good focus accuracy.",
            t = "The reference focus data has acceptable focus accuracy, but you should consider re-running the test for improved results.",
            ll = "The accuracy of the reference focus data is poor, which may indicate poor mechanics or optics in the lens. You should re-run the test, and if the results stay low, consider further testing of the lens to check performance."
        };

        private static readonly rtllrr Labels = new rtllrr {
            gth = Strings.rttt, r = Strings.rttt, t = Strings.rrrrll, ll = Strings.lrllrt, lr = Strings.llttlt
        };

        public ReferenceAdjustmentMetric(string unit) : base(ReferenceAdjustmentThresholds, "Reference Adjustment", Labels, Descriptions)
        {
            this.unit = unit;
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => FormatAdjustment(value, this.unit);

        public override string rtll =>
            this.ll + " is an estimate of the AF Adjustment value across the reference measurements. This value should be close to zero for a mechanically and optically sound lens.";
    }

    /// <summary>
    /// Shows AverageMeasuredQuality with the thresholds passed in and rltttrl formatting; this
    /// class sets up no label or description tables.
    /// </summary>
    private class MeasuredQualityMetric : rtlltt<double?>
    {
        public MeasuredQualityMetric(rtlrtl<double?> thresholds) : base(thresholds, "Average Measured Quality")
        {
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => rltttrl.r.r(value);

        public override string rtll =>
            this.rtrl + " is the average sharpness of the shots taken with the camera's autofocus. Compare it with Average Peak Quality: the closer the two, the better the autofocus is landing.";
    }

    /// <summary>
    /// Shows AveragePeakQuality, the ReferenceQuality of the chosen set, formatted the same way as
    /// MeasuredQualityMetric.
    /// </summary>
    private class PeakQualityMetric : rtlltt<double?>
    {
        public PeakQualityMetric(rtlrtl<double?> thresholds) : base(thresholds, "Average Peak Quality")
        {
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => rltttrl.r.r(value);

        public override string rtll =>
            this.rtrl + " is the average sharpness at the lens's sharpest focus point, from the reference measurements. It's what the autofocus shots are compared against.";
    }

    private class MeasuredPerformanceMetric : rtlltt<double?>
    {
        public MeasuredPerformanceMetric() : base(PerformanceThresholds, "Measured AF System Performance")
        {
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value)
        {
            if (!value.HasValue) return Strings.rlrtll;

            // Shown as a percentage with one decimal: 0.934 becomes "93.4", and 1.05 becomes
            // "105.0" since the value is not capped.
            return (value.Value * 100.0).ToString("0.0");
        }

        public override string rtll =>
            this.rtrl + " compares the sharpness of the autofocus shots with the sharpest the lens can be (100%). A high value means the camera is focusing accurately.";
    }

    /// <summary>
    /// Rated with the thresholds passed in, which CalculateResult then sets up through rtltlr.lt
    /// with the profile's consistency table.
    /// </summary>
    private class ReferenceConsistencyMetric : rtlltt<double?>
    {
        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "The repeatability of the reference focus data is excellent.",
            r = "The repeatability of the reference focus data is good.",
            t = "The repeatability of the reference focus data is acceptable but you may want to rerun the test.",
            ll = "The repeatability of the reference focus data is low. It is recommended you investigate this further - either by re-running this test or using other FoCal tools."
        };

        private static readonly rtllrr SimpleDescriptions = rtlltl.r(
            "The reference focus is very consistent.",
            "The reference focus is consistent.",
            null,
            "Check the lighting and run Target Setup, then test again.");

        public ReferenceConsistencyMetric(rtlrtl<double?> thresholds) : base(thresholds, "Reference Consistency")
        {
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => rltttlr.ll.r(value);

        public override string rtll =>
            this.rtrl + " indicates the closeness of the focus position for repeated reference measurement images. For a well performing camera and lens, this value should be high.";

        /// <summary>
        /// When rttl is set the shorter SimpleDescriptions table is used; either way the entry is
        /// chosen by rtrt.
        /// </summary>
        public override string rlltr() => (this.rttl ? SimpleDescriptions : Descriptions).l(this.rtrt);
    }

    private class AutofocusConsistencyMetric : rtlltt<double?>
    {
        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "The repeatability of the autofocus system is excellent.",
            r = "The repeatability of the autofocus system is good.",
            t = "The repeatability of the autofocus system is acceptable but you may want to rerun the test.",
            ll = "The repeatability of the autofocus system is low. It is recommended you investigate this further - either by re-running this test or using other FoCal tools."
        };

        public AutofocusConsistencyMetric(rtlrtl<double?> thresholds) : base(thresholds, "Autofocus Consistency")
        {
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => rltttlr.ll.r(value);

        public override string rtll =>
            this.rtrl + " indicates the closeness of the focus position for repeated shots using the autofocus system in your camera.";

        /// <summary>
        /// Uses the shared rtrrlr.r table instead of Descriptions when rttl is set.
        /// </summary>
        public override string rlltr() => (this.rttl ? rtrrlr.r : Descriptions).l(this.rtrt);
    }

    /// <summary>
    /// Reference error is the mean-over-max ratio from Error, yet it is rated with
    /// AdjustmentThresholds and shown through FormatAdjustment with a unit.
    /// </summary>
    private class ReferenceErrorMetric : rtlltt<double?>
    {
        private string unit;

        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "The error of the reference focus data is very low.",
            r = "The error of the reference focus data is low.",
            t = "The error of the reference focus data is acceptable but you may want to rerun the test.",
            ll = "The error of the reference focus data is high. It is recommended you investigate this further - either by re-running this test or using other FoCal tools."
        };

        public ReferenceErrorMetric(string unit) : base(AdjustmentThresholds, "Reference Error")
        {
            this.unit = unit;
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => FormatAdjustment(value, this.unit);

        public override string rtll =>
            this.rtrl + " is an indication of the difference between the actual focus point and the intended focus point when capturing reference images.";

        public override string rlltr() => Descriptions.l(this.rtrt);
    }

    /// <summary>
    /// Same as ReferenceErrorMetric but for the measured side, filled from MeasuredError.
    /// </summary>
    private class AutofocusErrorMetric : rtlltt<double?>
    {
        private string unit;

        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "The error in the autofocus system is very low.",
            r = "The error in the autofocus system is low.",
            t = "The error in the autofocus system is acceptable but you may want to rerun the test.",
            ll = "The error in the autofocus system is high. It is recommended you investigate this further - either by re-running this test or using other FoCal tools."
        };

        public AutofocusErrorMetric(string unit) : base(AdjustmentThresholds, "Autofocus Error")
        {
            this.unit = unit;
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => FormatAdjustment(value, this.unit);

        public override string rtll =>
            this.rtrl + " is an indication of the difference between the actual focus point and the intended focus point when using the autofocus system in your camera.";

        public override string rlltr() => Descriptions.l(this.rtrt);
    }

    /// <summary>
    /// Rated with the thresholds passed in (rtltlr.lll from the awl constructor) and shown with the
    /// unit through FormatAdjustment.
    /// </summary>
    private class AutofocusVariationMetric : rtlltr<double?>
    {
        private string unit;

        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "There is minimal variation in focus position between repeated autofocus shots.",
            r = "There is a small variation in focus position between repeated autofocus shots.",
            t = "There is a noticeable variation in focus position between repeated autofocus shots.",
            ll = "There is a significant variation in focus position between repeated autofocus shots."
        };

        private static readonly rtllrr Labels = new rtllrr {
            gth = Strings.rttt, r = Strings.rttt, t = Strings.rrrrll, ll = Strings.lrllrt, lr = Strings.llttlt
        };

        public AutofocusVariationMetric(string unit, rtlrtl<double?> thresholds) : base(thresholds, "Autofocus Variation", Labels, Descriptions)
        {
            this.unit = unit;
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => FormatAdjustment(value, this.unit);

        public override string rtll =>
            this.ll + " shows the variation in focus position when using the autofocus system.";
    }

    /// <summary>
    /// Counterpart of AutofocusVariationMetric for the reference side, filled from
    /// ReferenceVariation.
    /// </summary>
    private class ReferenceVariationMetric : rtlltr<double?>
    {
        private string unit;

        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "There is minimal variation in focus position between repeated reference shots.",
            r = "There is a small variation in focus position between repeated reference shots.",
            t = "There is a noticeable variation in focus position between repeated reference shots.",
            ll = "There is a significant variation in focus position between repeated reference shots."
        };

        private static readonly rtllrr Labels = new rtllrr {
            gth = Strings.rttt, r = Strings.rttt, t = Strings.rrrrll, ll = Strings.lrllrt, lr = Strings.llttlt
        };

        public ReferenceVariationMetric(string unit, rtlrtl<double?> thresholds) : base(thresholds, "Reference Variation", Labels, Descriptions)
        {
            this.unit = unit;
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => FormatAdjustment(value, this.unit);

        public override string rtll =>
            this.ll + " shows the variation in focus position for the high quality reference measurements using FoCal AF or Live View as appropriate.";
    }

    /// <summary>
    /// Rates how far the consistency ratio lies from 1 through its own RatioRating instead of a
    /// shared table.
    /// </summary>
    private class ConsistencyRatioMetric : rtlltt<double?>
    {
        public ConsistencyRatioMetric() : base(new RatioRating(), Strings.lrlll)
        {
        }

        protected override double? rllrt(double? value) => value;

        protected override string rlltl(double? value) => rltttlr.ll.r(value);

        public override string rtll => "";

        private class RatioRating : rtlrtl<double?>
        {
            public bool rtlr => false;

            public double[] rtlt => null;

            public int? rlltt(double? value)
            {
                if (!value.HasValue) return null;

                // Distance from 1 in either direction is rated the same way: ratios of 0.95 and
                // 1.05 both give 0.05, which is then checked against the 1.0, 0.12, 0.06, 0.03,
                // 0.0 table.
                var deviation = Math.Abs(1.0 - value.Value);
                var thresholds = new rtltll(1.0, 0.12, 0.06, 0.03, 0.0, false, false);
                return thresholds.rlltt(deviation);
            }
        }
    }

    /// <summary>
    /// Holds one rated field per result. Fields that do not depend on the instance are created by
    /// initializers, while those needing the base unit value t are created in the constructor.
    /// </summary>
    public class awl : rrrrlr.aoz
    {
        public rtrtrl<int?> AfAdjustment;
        public readonly rtrtrl<double?> ReferenceError;
        public readonly rtrtrl<double?> AutofocusError;
        public readonly rtrtrl<double?> ReferenceVariation;
        public readonly rtrtrl<double?> AutofocusVariation;
        public readonly rtrtrl<double?> RequiredAdjustment;
        public readonly rtrtrl<double?> MeasuredAdjustment;
        public readonly rtrtrl<double?> ReferenceAdjustment;
        public rtrtrl<rtrtll.arw> ShotSetting;
        public tlltrl CalCheck;
        /// <summary>
        /// These two use the image and shot count threshold tables declared at the top of tllrtt.
        /// </summary>
        public rtrtrl<int> ImageCount = new rtrltr(ImageCountThresholds);
        public rtrtrl<int> ShotCount = new rtrltt(ShotCountThresholds);
        public rtrtrl<double?> MaximumQuality = new rtrlrr(rtltlr.gtl, Strings.lrtllr) { rttr = 1 };
        public rtrtrl<double?> MeasuredPerformance = new MeasuredPerformanceMetric();
        public rtrtrl<double?> AveragePeakQuality = new PeakQualityMetric(rtltlr.gtl) { rttr = 1 };
        public rtrtrl<double?> AverageMeasuredQuality = new MeasuredQualityMetric(rtltlr.gtl) { rttr = 1 };
        public rtrtrl<double?> ReferenceConsistency = new ReferenceConsistencyMetric(rtltlr.gtm);
        public rtrtrl<double?> AutofocusConsistency = new AutofocusConsistencyMetric(rtltlr.gtm);
        public rtrtrl<double?> ConsistencyRatio = new ConsistencyRatioMetric();
        public rtrtrl<string> Comparison = new rtlrrt(Strings.lltrtt, null);
        /// <summary>
        /// The rttr value given here and on MaximumQuality, the two average quality fields and
        /// Reliability is set per field; the other fields keep the default from their own classes.
        /// </summary>
        public rtrtrl<double?> Performance = new PerformanceMetric { rttr = 0 };
        public rtrtrl<double?> PotentialImprovement = new ImprovementMetric();
        public rtrtrl<double?> Reliability = new rtrllr(ReliabilityThresholds) { rttr = 0 };
        public rtrtrl<ltttlll> ShotMetricA = new rtltrl(rtltlr.gts);
        public rtrtrl<ltttlll> ShotMetricB = new rtlttr(rtltlr.rt);
        public rtrtrl<ltttlll> ShotMetricC = new rtltrt(Strings.lrtrtr, rtltlr.tl);
        public rtrtrl<ltttlll> ShotMetricD = new rtlttl(Strings.rtll, rtltlr.tr);
        public rtrtrl<ltttlll> ShotMetricE = new rtlttt(rtltlr.tt);
        public rtrtrl<ltttlll> ShotMetricF = new rtrlll(rtltlr.llr);
        public rtrtrl<string> ShotInfoA = new rtlrrt(Strings.lttrtr, null);
        public rtrtrl<string> ShotInfoB = new rtlrrt(Strings.trrt, null);
        public rtrtrl<string> ShotInfoC = new rtlrrt(Strings.trrlr, null);
        public rtrtrl<string> IssueSummary = new rtlrrt(Strings.rllltr, null);
        public rtrtrl<tlrrtl> CalCheckStatus = new tlrtlr.azd(Strings.rrltt);
        public rtrtrl<tlrrtr> CalCheckDetail = new tlrtlr.aze();
        public rtrtrl<double?> CalCheckScore = new tlrtlr.azf();
        public rtrtrl<tlrrtt> CalCheckGrade = new tlrtlr.azg();
        public rtrtrl<string> Algorithm = new rtlrrt("Algorithm", null);

        // The names the callers use for the results above.
        public new rtrtrl<int> t => this.ImageCount;
        public rtrtrl<ltttlll> rt => this.ShotMetricA;
        public rtrtrl<ltttlll> tl => this.ShotMetricB;
        public rtrtrl<ltttlll> tr => this.ShotMetricC;
        public rtrtrl<ltttlll> tt => this.ShotMetricD;
        public rtrtrl<ltttlll> lll => this.ShotMetricE;
        public rtrtrl<ltttlll> trr => this.ShotMetricF;
        public rtrtrl<string> llt => this.ShotInfoB;
        public rtrtrl<string> lrl => this.ShotInfoC;
        public rtrtrl<rtrtll.arw> lrr => this.ShotSetting;
        public rtrtrl<string> lrt => this.IssueSummary;
        public rtrtrl<double?> rtt => this.MeasuredPerformance;
        public rtrtrl<double?> tlt => this.Reliability;
        public rtrtrl<int> lrlt => this.ShotCount;
        public rtrtrl<int?> lrrl => this.AfAdjustment;
        public rtrtrl<double?> lrrr => this.ConsistencyRatio;
        public rtrtrl<double?> lrrt => this.ReferenceConsistency;
        public rtrtrl<double?> lrtl => this.AutofocusConsistency;
        public rtrtrl<double?> lrtr => this.ReferenceError;
        public rtrtrl<double?> lrtt => this.AutofocusError;
        public rtrtrl<double?> ltll => this.ReferenceVariation;
        public rtrtrl<double?> ltlr => this.AutofocusVariation;
        public rtrtrl<double?> ltlt => this.MeasuredAdjustment;
        public rtrtrl<double?> ltrl => this.ReferenceAdjustment;
        public rtrtrl<double?> ltrr => this.MaximumQuality;
        public rtrtrl<string> ltrt => this.Comparison;
        public rtrtrl<double?> lttl => this.RequiredAdjustment;
        public rtrtrl<double?> lttr => this.Performance;
        public rtrtrl<double?> lttt => this.PotentialImprovement;
        public rtrtrl<double?> rlll => this.AveragePeakQuality;
        public rtrtrl<double?> rllr => this.AverageMeasuredQuality;
        public tlltrl rllt => this.CalCheck;
        public rtrtrl<tlrrtl> rlrl => this.CalCheckStatus;
        public rtrtrl<tlrrtr> rlrr => this.CalCheckDetail;
        public rtrtrl<double?> rlrt => this.CalCheckScore;
        public rtrtrl<tlrrtt> rltl => this.CalCheckGrade;
        public rtrtrl<string> rltr => this.Algorithm;

        /// <summary>
        /// Instance field initializers cannot read base members, so every field that takes base.t,
        /// plus AfAdjustment and ShotSetting, is created here after the base constructor has run.
        /// </summary>
        public awl(tllrtr data) : base(data)
        {
            this.AfAdjustment = new rtrltl(base.t);
            // A null data argument reaches rtrtll as null through the conditional call, which is
            // how ResultFor builds a result for a missing test.
            this.ShotSetting = new rtrtll(data?.norvolio());
            this.ReferenceError = new ReferenceErrorMetric(base.t);
            this.AutofocusError = new AutofocusErrorMetric(base.t);
            this.ReferenceVariation = new ReferenceVariationMetric(base.t, rtltlr.lll);
            this.AutofocusVariation = new AutofocusVariationMetric(base.t, rtltlr.lll);
            this.RequiredAdjustment = new RequiredAdjustmentMetric(base.t);
            this.MeasuredAdjustment = new MeasuredAdjustmentMetric(base.t);
            this.ReferenceAdjustment = new ReferenceAdjustmentMetric(base.t);
        }
    }

    /// <summary>
    /// Pairs a computed result with the profile instance it was computed under, so GetCachedResult
    /// can detect a profile swap by reference.
    /// </summary>
    private class CachedResult
    {
        public readonly awl Result;
        public readonly rttlrt Profile;

        public CachedResult(awl result, rttlrt profile)
        {
            this.Result = result;
            this.Profile = profile;
        }
    }

    /// <summary>
    /// One step of GetProgression: the ratings of the first n measurements.
    /// </summary>
    public class ProgressPoint
    {
        public double? Performance;
        public double? Reliability;
    }

    /// <summary>
    /// Selects one of the four cached sets in GetMeasurementSet: shot pairs, data pairs, PD data
    /// against peak, LV data against peak.
    /// </summary>
    internal enum MeasurementType
    {
        Shots = 0,
        Data = 1,
        PhaseDetectPeak = 2,
        LiveViewPeak = 3
    }

    /// <summary>
    /// Selects a source in GetData: the two shot values go through GetShots, while the three data
    /// values come straight from the Details lists t, ll and lr.
    /// </summary>
    internal enum DataType
    {
        PhaseDetectShots = 0,
        LiveViewShots = 1,
        PhaseDetectData = 2,
        LiveViewData = 3,
        PeakData = 4
    }
}
