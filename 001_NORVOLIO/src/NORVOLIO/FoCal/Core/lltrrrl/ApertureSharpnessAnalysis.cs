/*
 * Analyses a series of shots taken at different apertures and turns them into summary values and
 * rated results. GetCurve fits a tlrltl curve to pairs of gnv.gop and rllrl(metric) and caches one
 * curve per metric. Most later steps read values from that curve when curve.rll is true, and from
 * the individual shots otherwise. BuildResults gathers everything into a Results object: best and
 * worst apertures, the sharpest range, the wide-open drop with its expected band, corner darkening
 * and five limit-based ratings. Other methods average per-shot values or image motion by aperture,
 * or build relative limits per aperture as CornerPoint arrays. The curve cache and the corner
 * parameters are kept until lttrr clears them, and the curve cache is also rebuilt whenever the
 * shot count changes.
 */
global using tlrltt = NORVOLIO.FoCal.Core.lltrrrl.ApertureSharpnessAnalysis;
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.lltrrrl;

internal class ApertureSharpnessAnalysis : rrrrlr {
    private static Logger Log = LogManager.GetCurrentClassLogger(null);

    /// <summary>
    /// Limits for the ShotCount result. This one static instance is passed to every Results object
    /// that is created.
    /// </summary>
    private static readonly rtlrtr ShotCountLimits = new rtlrtr(0, 3, 5, 8, 15);
    /// <summary>
    /// Default scale of the WideOpenDrop result. BuildResults replaces it with a band around the
    /// expected drop whenever both the best and the wide-open limit sets exist.
    /// </summary>
    private static readonly rtltll WideOpenDropScale = new rtltll(-1, -0.2, -0.1, -0.05, 0, false, false);
    /// <summary>
    /// Default scale of the CornerDarkening result. Unlike the wide-open drop, BuildResults never
    /// replaces it.
    /// </summary>
    private static readonly rtltll CornerDarkeningScale = new rtltll(-4, -2, -1.2, -0.6, 0, false, false);

    #region Averaging Meta-Result

    /// <summary>
    /// Half-width of the band built around the expected wide-open drop. An expected drop of -0.2
    /// gives an upper bound of -0.22, a middle of -0.2 and a lower bound of -0.18.
    /// </summary>
    private const double RatingMargin = .1;
    /// <summary>
    /// StopSpan plus RecoveryFraction (2 + 1/3 ≈ 2.33) is the smallest tlrltl.l gap between the
    /// test aperture and the curve peak at which the falloff check runs at all. RecoveryFraction on
    /// its own is the share of the drop that a stopped-down aperture must win back.
    /// </summary>
    private const double StopSpan = 2.0;
    private const double RecoveryFraction = 1.0 / 3;
    public tlrlrr TestData => l<tlrlrr>();

    /// <summary>
    /// Maps each metric to its fitted curve and the shot count at fit time. GetCurve and lttrr both
    /// lock on this dictionary before touching it.
    /// </summary>
    private readonly Dictionary<rlrltt, (int ResultCount, tlrltl Curve)> curveCache = new();

    public ApertureSharpnessAnalysis(tlrlrr data) : base(data)
        { }

    /// <summary>
    /// Returns the first text that can be built. It prefers the formatted sharpest range, then
    /// "Sharpest" followed by the top shot's ttr, then the fixed Strings.lrlrtl text.
    /// </summary>
    public override rrrltr<string> ltttl() {
        (double Min, double Max)? range = GetSharpestRange();
        if (range is { } sharpestRange) {
            return string.Format(Strings.rtlltl, FormatRange(sharpestRange));
        } else if (this.GetSharpestShot() is {} sharpest) {
            return $"Sharpest {sharpest.ttr}";
        } else {
            return Strings.lrlrtl;
        }
    }

    #region Curve Fitting

    /// <summary>
    /// Returns the cached curve while the shot count is unchanged; otherwise it refits the curve
    /// and stores it with the new count. The count includes null entries. A change that keeps the
    /// same count is therefore only picked up after lttrr clears the cache.
    /// </summary>
    public tlrltl GetCurve(rlrltt metric) {
        var shots = TestData?.t;
        int count = shots?.Count ?? 0;
        lock (curveCache) {
            if (curveCache.TryGetValue(metric, out var cached) && cached.ResultCount == count) {
                return cached.Curve;
            }

            // Shots without gnv are left out. A null shot list gives an empty point set, which is
            // still passed to tlrltl.tl and cached under a count of 0.
            var points = shots?.Where(shot => shot?.gnv != null).Select(shot => ((double)shot.gnv.gop, shot.rllrl(metric))) ?? [];
            var curve = tlrltl.tl(points);
            curveCache[metric] = (count, curve);
            return curve;
        }
    }

    public tlrltl GetCurve() => GetCurve(rl);

    /// <summary>
    /// Merges TestData.rt and TestData.tl, drops values of zero or below, rounds to two decimals,
    /// removes duplicates and sorts in ascending order. For example, {2.8} and {2.8, 4.0001, 0}
    /// give [2.8, 4.0].
    /// </summary>
    public double[] Apertures => (TestData?.rt ?? []).Concat(TestData?.tl ?? [])
        .Where(aperture => aperture > 0)
        .Select(aperture => Math.Round(aperture, 2))
        .Distinct()
        .OrderBy(aperture => aperture)
        .ToArray();

    private double[] AperturesInRange(tlrltl curve) {
        // Keeps the apertures that lie between curve.rrt and curve.norvolio. The 1E-06 slack lets
        // an aperture that equals a bound, apart from rounding error, stay in.
        return Apertures.Where(x => x >= curve.rrt - 1E-06 && x <= curve.norvolio + 1E-06).ToArray();
    }

    /// <summary>
    /// Returns null when curve.rll is false. Otherwise curve.rl picks the range from the apertures
    /// that fall inside the curve's bounds.
    /// </summary>
    public (double Min, double Max)? GetSharpestRange() {
        var curve = GetCurve();
        if (!curve.rll) {
            return null;
        }

        var apertures = AperturesInRange(curve);
        return curve.rl(apertures);
    }

    /// <summary>
    /// When both ends are equal, a single value is printed, so (4, 4) is shown as one aperture and
    /// not as a range.
    /// </summary>
    public static string FormatRange((double Min, double Max) range) {
        if (range.Min != range.Max) {
            return string.Format(Strings.rtllrr, rlttllt.r.r(range.Min), rlttllt.r.r(range.Max));
        } else {
            return rlttllt.r.r(range.Min);
        }
    }

    /// <summary>
    /// Reads the curve when curve.rll is true. Otherwise it uses the first shot matching the
    /// aperture, and a missing, zero or negative value gives null.
    /// </summary>
    public double? GetSharpness(double aperture) {
        var curve = GetCurve();
        if (curve.rll) {
            return curve.ll(aperture);
        } else {
            rrtrll? shot = this.FindShot(aperture);
            double? sharpness = shot?.rllrl(rl);
            return sharpness > 0 ? sharpness : null;
        }
    }

    /// <summary>
    /// Returns tlrlrt.rt when there are no reference entries in TestData.lt or no shots. Otherwise
    /// it compares the test points with the reference points for the metric.
    /// </summary>
    public tlrlrt GetComparison(rlrltt metric) {
        var references = TestData?.lt;
        if (references == null || references.Count == 0 || TestData.t == null) {
            return tlrlrt.rt;
        }
        return tlrlrt.l(GetPoints(TestData.t, metric), GetPoints(references, metric), 8.0);
    }

    public double? SharpnessAt(double aperture) => GetSharpness(aperture);
    /// <summary>
    /// Runs the static check only when an aperture test exists, the curve is usable, the test's
    /// lrlr matches one of the listed apertures and that aperture is at least about 2.33 tlrltl.l
    /// units from curve.rrt. The limits passed for each aperture are the gma and gmb of
    /// apertureTest.llr.
    /// </summary>
    public bool IsFalloffConsistent() {
        var apertureTest = GetApertureTest();
        var curve = GetCurve();
        if (apertureTest == null || !curve.rll) {
            return false;
        }
        var matched = MatchAperture(apertureTest.lrlr);
        if (matched is not {} testAperture) {
            return false;
        }
        var peak = curve.rrt;
        if (tlrltl.l(testAperture) - tlrltl.l(peak) < StopSpan + RecoveryFraction) {
            return false;
        }
        // The measured sharpness at the test aperture is passed as the reference, so the curve
        // value is only used there when no positive value is found.
        return IsFalloffConsistent(curve, testAperture, AperturesInRange(curve),
            aperture => apertureTest.llr(aperture, TestData.tt) is {} limits ? (limits.gma, limits.gmb) : null,
            SharpnessAt(testAperture));
    }

    /// <summary>
    /// Returns true when the drop from the test aperture to the peak is large enough and some
    /// aperture near the peak wins back enough of it. Both steps compare sharpness ratios with
    /// ratios of the limits' Max values, and both limit pairs must have a Max above 0.
    /// </summary>
    public static bool IsFalloffConsistent(tlrltl curve, double aperture, IEnumerable<double> apertures, Func<double, (double Min, double Max)?> limits, double? sharpness = null) {
        var peak = curve.rrt;
        var apertureLimits = limits(aperture);
        var peakLimits = limits(peak);
        if (apertureLimits is not { Max: > 0 } atAperture || peakLimits is not { Max: > 0 } atPeak) {
            return false;
        }
        // Example trace: reference 1.0, peak value 0.6, and both Max values 1.0. This gives a
        // ratio of 0.6 and a drop of -0.4. With atPeak.Min at 0.8, 0.6 < 0.8, so the check goes
        // on. A drop above -0.1, or a ratio that reaches the peak's Min bound, ends it with false.
        var reference = sharpness > 0 ? sharpness.Value : curve.ll(aperture);
        var ratio = curve.ll(peak) / reference;
        var drop = ratio / (atPeak.Max / atAperture.Max) - 1;
        if (drop > -0.1 || ratio >= atPeak.Min / atAperture.Max) {
            return false;
        }
        var peakStops = tlrltl.l(peak);
        // Candidates are apertures below the test aperture that lie 1.9 to 3.1 tlrltl.l units from
        // the peak and have limits with a positive Max.
        var candidates = apertures
            .Where(x => x < aperture && tlrltl.l(x) - peakStops >= 1.9 && tlrltl.l(x) - peakStops <= 3.1)
            .Select(x => (Aperture: x, Limits: limits(x)))
            .Where(x => x.Limits is { Max: > 0 })
            .ToList();
        if (candidates.Count == 0) {
            return false;
        }
        // The best candidate's relative gain must reach a third of the drop. For a drop of -0.4
        // the threshold is about -0.133, so a candidate scoring 0.9 / 1.0 / 1.0 - 1 = -0.1 passes.
        var best = candidates.Max(x => curve.ll(x.Aperture) / reference / (x.Limits.Value.Max / atAperture.Max) - 1);
        return best >= drop * RecoveryFraction;
    }

    #endregion

    /// <summary>
    /// Returns the highest rllrl(rl) value among the non-null shots, or null when there are none.
    /// </summary>
    public double? GetBestValue() {
        double? best = null;
        foreach (var shot in TestData.t) {
            if (shot == null) continue;
            if (best == null || shot.rllrl(rl) > best) {
                best = shot.rllrl(rl);
            }
        }

        return best;
    }

    /// <summary>
    /// Returns null when rrrrlr.tl gives null or an empty set. A single entry is returned as it is,
    /// and several entries are averaged.
    /// </summary>
    public double? AverageImageMotion => (rrrrlr.tl(TestData.t, null) is {Count : > 0} motion) ? (motion.Count == 1 ? motion.Values.First() : motion.Values.Average()) : null;

    #endregion

    /// <summary>
    /// Replaces gii with the rlrr of every shot that has gnv, ordered by ascending gnv.gop. Shots
    /// sharing an aperture keep their original order, because each aperture's list is filled in
    /// sequence. Nothing changes when TestData is null.
    /// </summary>
    protected override void ltttr() {
        if (TestData == null) return;
        var byAperture = new SortedDictionary<double, List<int>>();
        foreach (var shot in TestData.t) {
            if (shot == null) continue;
            if (shot.gnv == null) continue;
            double aperture = shot.gnv.gop;
            if (!byAperture.ContainsKey(aperture)) {
                byAperture.Add(aperture, new List<int>());
            }

            byAperture[aperture].Add(shot.rlrr);
        }

        gii = new List<int>();
        foreach (var group in byAperture) {
            foreach (var index in group.Value) {
                gii.Add(index);
            }
        }
    }

    public tlrllt GetApertureTest() => ll<tlrllt>(TestData, rrrrll.TestTypes.ApertureSharpness);

    public string GetDescription() {
        var apertureTest = GetApertureTest();
        if (apertureTest == null) {
            return null;
        }

        var description = new tlrlrl(apertureTest, this).l()?.r();
        return description;
    }

    /// <summary>
    /// Strict &gt; keeps the earliest shot on ties. The result is null only when the shot list is
    /// empty.
    /// </summary>
    public rrtrll? GetSharpestShot() {
        rrtrll? sharpest = null;
        foreach (var shot in TestData.t) {
            if (sharpest == null || shot.rllrl(rl) > sharpest.rllrl(rl)) {
                sharpest = shot;
            }
        }

        return sharpest;
    }

    public rrtrll? GetSoftestShot() {
        rrtrll? softest = null;
        foreach (var shot in TestData.t) {
            if (softest == null || shot.rllrl(rl) < softest.rllrl(rl)) {
                softest = shot;
            }
        }

        return softest;
    }

    /// <summary>
    /// Takes the smallest value in TestData.rt and returns the first shot whose gnv.gop matches it
    /// by rrlttl.r. It returns null when no shot matches.
    /// </summary>
    public rrtrll? GetWideOpenShot() {
        if (TestData == null) return null;
        if (TestData.rt == null) return null;
        double wideOpen = TestData.rt.Min();
        foreach (var shot in TestData.t) {
            if (shot == null) continue;
            if (shot.gnv == null) continue;
            if (rrlttl.r(shot.gnv.gop, wideOpen)) {
                return shot;
            }
        }

        return null;
    }

    public double? GetLensValue() {
        if (TestData != null) {
            trllrl lens = trllrl.lr(TestData.ghd?.ghz?.lrt);
            if (lens != null) {
                return lens.norvolio;
            }
        }

        return null;
    }

    public string GetShotInfo() => rrtrll.rll(TestData.t, false);
    public string GetPercentText() => rrtrll.lrr(TestData.t, false).t("0.0", "%", 100);
    public bool HasApertureTest() => GetApertureTest() != null;

    #region Corner Parameters

    /// <summary>
    /// Pairs an aperture with limits that ComputeCornerParameters has already shifted. l and r are
    /// read-only aliases for the two fields.
    /// </summary>
    public class CornerPoint {
        public readonly double Aperture;
        public readonly rrrtrr Limits;

        public double l => Aperture;
        public rrrtrr r => Limits;

        public CornerPoint(double aperture, rrrtrr limits) {
            Aperture = aperture;
            Limits = limits;
        }
    }

    private CornerPoint[] cornerParameters;

    // The names the callers (ApertureTestSummary, tlrlrl, lltrl) use.
    public tlrltl l(rlrltt metric) => GetCurve(metric);
    public tlrltl r() => GetCurve();
    public new double[] t => Apertures;
    public double? lrr() => GetLensValue();
    public CornerPoint[] ltt() => GetCornerParameters();
    public rrtrll? lrl() => GetWideOpenShot();
    public tlrllt tt() => GetApertureTest();
    public new string lll() => GetDescription();
    /// <summary>
    /// Same as CreateResults, but typed as ayh. A null analysis gives an ayh built on null data.
    /// </summary>
    public static ayh rrr(ApertureSharpnessAnalysis analysis) => analysis?.BuildResults() ?? new ayh(null);

    /// <summary>
    /// Computed on first use and kept until lttrr resets the field. A null result is not kept, so a
    /// failed computation is tried again on every call.
    /// </summary>
    public CornerPoint[] GetCornerParameters() {
        cornerParameters ??= ComputeCornerParameters();

        return cornerParameters == null ? null : cornerParameters;
    }

    /// <summary>
    /// Needs an aperture test whose lrlr matches a listed aperture and a positive sharpness there,
    /// which serves as the reference. Without them the method returns null.
    /// </summary>
    private CornerPoint[] ComputeCornerParameters() {
        List<CornerPoint> points = [];
        var apertureTest = GetApertureTest();
        if (apertureTest == null || MatchAperture(apertureTest.lrlr) is not {} testAperture) {
            return null;
        }

        double? reference = SharpnessAt(testAperture);
        if (!(reference > 0)) {
            return null;
        }

        var curve = GetCurve();
        IEnumerable<double> apertures;
        if (!curve.rll) {
            // Without a usable curve, each shot's own aperture is used. Repeated apertures then
            // give repeated points.
            apertures = TestData.t.Where(shot => shot?.gnv != null).Select(shot => (double)shot.gnv.gop);
        } else {
            var inRange = AperturesInRange(curve);
            apertures = inRange;
        }

        foreach (var aperture in apertures) {
            var limits = apertureTest.llr(aperture, TestData.tt);
            // Apertures with no sharpness or no limits are skipped, so the array can be shorter
            // than the aperture list, or empty.
            if (GetSharpness(aperture) is not {} sharpness) {
                continue;
            }

            if (limits == null) {
                continue;
            }

            var relative = sharpness / reference.Value;

            // Each threshold from glz to gmd becomes relative minus threshold, while gme and rr
            // are copied unchanged. For example, sharpness 0.9 against a reference of 1.2 gives a
            // relative value of 0.75, and a gma of 0.7 becomes 0.05.
            var shifted = new rrrtrr(relative - limits.glz, relative - limits.gma, relative - limits.gmb, relative - limits.gmc,
                relative - limits.gmd, limits.gme, limits.rr);
            points.Add(new CornerPoint(aperture, shifted));
        }

        return points.ToArray();
    }

    /// <summary>
    /// Returns the first non-null shot with gnv whose gnv.gop matches by rrlttl.r, or null when
    /// none matches.
    /// </summary>
    public rrtrll? FindShot(double aperture) {
        foreach (var shot in TestData.t) {
            if (shot == null) continue;
            if (shot.gnv == null) continue;
            if (rrlttl.r(shot.gnv.gop, aperture)) {
                return shot;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns null when gmc is not greater than gma, including when either value is NaN.
    /// </summary>
    internal static rrrtrr? WidenThresholds(rrrtrr? limits) {
        if (limits == null || !(limits.gmc > limits.gma)) {
            return null;
        }
        var spread = limits.gmc - limits.gma;
        // The lower bound moves 1.5 spreads below gma. The upper bound moves 1.5 spreads above gmc
        // but is capped at 0 unless gmc already exceeds 0. For example, gma -2 and gmc -1 give a
        // spread of 1, a low of -3.5 and a high of 0.
        return new rrrtrr(limits.gma - spread * 1.5, limits.gma, limits.gmb, limits.gmc, Math.Max(limits.gmc, Math.Min(0.0, limits.gmc + spread * 1.5)), limits.gme, limits.rr);
    }

    /// <summary>
    /// Averages the four values l, r, t and ll of brightness.t at the smallest aperture. It needs
    /// at least two apertures and rejects a NaN or infinite result.
    /// </summary>
    private double? GetCornerBrightness() {
        try {
            var brightness = TestData.l();
            var apertures = brightness?.ll();
            if (apertures == null || apertures.Length < 2) {
                return null;
            }
            var corners = brightness.t(apertures.Min());

            double average = (corners.l + corners.r + corners.t + corners.ll) / 4;
            double? result = !double.IsNaN(average) && !double.IsInfinity(average) ? average : null;

            return result;
        } catch (Exception ex) {
            Log.Info($"No corner brightness: {ex.Message}");
            return null;
        }
    }

    #endregion

    #region Image Parameters

    /// <summary>
    /// A null analysis gives empty Results built on null data.
    /// </summary>
    public static Results CreateResults(ApertureSharpnessAnalysis analysis) => analysis?.BuildResults() ?? new Results(null);

    /// <summary>
    /// The results are always bound to TestData. When there are no shots, they are returned with
    /// only their defaults.
    /// </summary>
    private ayh BuildResults() {
        var results = new ayh(TestData);
        if (TestData?.t == null) {
            return results;
        }

        var apertureTest = GetApertureTest();
        var region = TestData.tt;
        rrrtrr? wideOpenLimits = null;
        rrrtrr? bestLimits = null;
        rrrtrr? firstLimits = null;
        rrrtrr? secondLimits = null;
        rrrtrr? thirdLimits = null;
        rrrtrr? fourthLimits = null;
        rrrtrr? fifthLimits = null;
        if (apertureTest != null) {
            // The five rating limit sets come from the aperture test for TestData.tt. The out
            // value from lr is discarded.
            firstLimits = apertureTest.hiz.lr(region, out _);
            secondLimits = apertureTest.rlr.lr(region, out _);
            thirdLimits = apertureTest.rlt.lr(region, out _);
            fourthLimits = apertureTest.rrl.lr(region, out _);
            fifthLimits = apertureTest.rrr.lr(region, out _);
        }

        results.ShotCount.rr = TestData.t.Count;
        var wideOpenShot = GetWideOpenShot();
        var sharpestShot = GetSharpestShot();
        var softestShot = GetSoftestShot();
        results.SharpestAperture = sharpestShot?.gnv?.gop;
        results.SharpestValue = sharpestShot?.rllrl(rl);
        results.WideOpenValue = wideOpenShot?.rllrl(rl);
        results.TestVersion = TestData.lr;
        results.TestFlag = TestData.rl;
        results.Comparison = GetComparison(rlrltt.l);

        var curve = GetCurve();
        results.HasCurve = curve.rll;
        double? bestAperture;
        double? worstAperture;
        double? bestSharpness;
        double? wideOpenSharpness;
        if (curve.rll) {
            var apertures = AperturesInRange(curve);
            // With a usable curve, the worst aperture is the in-range aperture with the lowest
            // curve value, or null when none is in range. The wide-open value is read at the
            // wide-open shot's aperture, or at curve.rrt when there is no such shot.
            bestAperture = curve.rt(apertures, TestData.tl);
            worstAperture = apertures.Length == 0 ? null : apertures.OrderBy(aperture => curve.ll(aperture)).First();
            bestSharpness = curve.rtt;
            wideOpenSharpness = curve.ll(wideOpenShot?.gnv?.gop ?? curve.rrt);
            results.SharpestRange = curve.rl(apertures);
            if (results.SharpestRange is {} range) {
                results.SharpestRangeText.rr = FormatRange(range);
            }

            results.CurvePeak = curve.rtr;
            results.CurveCount = curve.tlt;
            results.FalloffConsistent = IsFalloffConsistent();
        } else {
            // Without a usable curve, the sharpest and softest shots supply both the apertures and
            // the values.
            bestAperture = sharpestShot?.gnv?.gop;
            worstAperture = softestShot?.gnv?.gop;
            bestSharpness = sharpestShot?.rllrl(rl);
            wideOpenSharpness = wideOpenShot?.rllrl(rl);
        }

        results.BestAperture.rr = bestAperture;
        results.WorstAperture.rr = worstAperture;
        if (apertureTest != null) {
            double[] rangeApertures = curve.rll ? AperturesInRange(curve) : Apertures;
            // The wide-open aperture falls back first to curve.rrt, when the curve is usable, and
            // then to TestData.tr.
            double? wideOpenAperture = wideOpenShot?.gnv?.gop ?? (curve.rll ? curve.rrt : TestData.tr);
            bestLimits = apertureTest.lrl(region, rangeApertures);
            if (wideOpenAperture > 0) {
                wideOpenLimits = apertureTest.lrr(region, wideOpenAperture.Value);
            }
        }

        var shotAperture = TestData.tr;
        if (results.CurvePeak != null) {
            // CurvePeak replaces bestAperture only for the stops-down figure below.
            // BestAperture.rr has already been set from the earlier value.
            bestAperture = results.CurvePeak;
        }

        if (shotAperture != null) {
            if (bestAperture != null) {
                // 2·log2(aperture / TestData.tr): for example, 5.6 against 2.8 gives log2(4) = 2.
                results.BestStopsDown.rr = Math.Log(Math.Pow(bestAperture.Value / shotAperture.Value, 2), 2);
            }

            if (worstAperture != null) {
                results.WorstStopsDown.rr = Math.Log(Math.Pow(worstAperture.Value / shotAperture.Value, 2), 2);
            }
        }

        rtltlr.lt(bestLimits, true, results.BestSharpness);
        results.BestSharpness.rr = bestSharpness;

        rtltlr.lt(wideOpenLimits, true, results.WideOpenSharpness);
        results.WideOpenSharpness.rr = wideOpenSharpness;

        double? wideOpenDrop = null, expectedDrop = null;
        // ReSharper disable once CompareOfFloatsByEqualityOperator
        if (wideOpenSharpness != null && bestSharpness != null && wideOpenSharpness != 0) {
            var ratio = bestSharpness / wideOpenSharpness;
            // Equals wide / best - 1. For example, a best value of 1.0 and a wide-open value of
            // 0.8 give -0.2.
            wideOpenDrop = 1 / ratio - 1;
            if (bestLimits != null && wideOpenLimits != null) {
                // Built the same way from the gmb of each limit set, so it is wide-open gmb / best
                // gmb - 1.
                expectedDrop = 1 / (bestLimits.gmb / wideOpenLimits.gmb) - 1;
            }
        }

        if (expectedDrop != null) {
            var expected = expectedDrop.Value;
            var upper = expected * (1 + RatingMargin);
            var middle = expected;
            var lower = expected * (1 - RatingMargin);
            // The new scale replaces WideOpenDropScale only when an expected drop exists.
            results.WideOpenDrop.rl = new rtltll(-1, upper, middle, lower, 0, true, false);
        }

        results.WideOpenDrop.rr = wideOpenDrop;
        results.LensValue.rr = GetLensValue();

        double? cornerBrightness = GetCornerBrightness();
        // Thresholds are set only when a corner brightness exists and the aperture test is
        // present, and they come from the widest aperture with data after WidenThresholds. The
        // value is stored either way.
        if (cornerBrightness != null && apertureTest != null) {
            var brightness = TestData.l();
            double? widestAperture = brightness?.ll()?.Min();
            if (widestAperture > 0) {
                rtltlr.lt(WidenThresholds(apertureTest.l(TestData.llrr())?.l(widestAperture.Value, region)), true, results.CornerDarkening);
            }
        }

        results.CornerDarkening.rr = cornerBrightness;

        rtltlr.rr(firstLimits, false, results.FirstRating);
        results.FirstRating.rr = rrtrll.lrr(TestData.t, false);
        rtltlr.rr(secondLimits, false, results.SecondRating);
        results.SecondRating.rr = rrtrll.lrt(TestData.t, false);
        rtltlr.rr(thirdLimits, true, results.ThirdRating);
        results.ThirdRating.rr = rrtrll.ltl(TestData.t, false);
        rtltlr.rr(fourthLimits, true, results.FourthRating);
        results.FourthRating.rr = rrtrll.ltr(TestData.t, false);
        rtltlr.rr(fifthLimits, false, results.FifthRating);
        results.FifthRating.rr = rrrrlr.tr(TestData.t);
        results.FirstInfo.rr = rrtrll.rll(TestData.t, false);
        results.SecondInfo.rr = rrtrll.rrl(TestData.t, false);
        results.ThirdInfo.rr = rrtrll.rrr(TestData.t, false);

        // Prefers the rlr range, tagged arw.l.t. When that range is null, it falls back to the rlt
        // range, tagged arw.l.r.
        var shotRange = rrtrll.rlr(TestData.t, false);
        if (shotRange != null) {
            results.ShotRange.rr = new rtrtll.arw(shotRange, rtrtll.arw.l.t);
        } else {
            var fallbackRange = rrtrll.rlt(TestData.t, false);
            results.ShotRange.rr = new rtrtll.arw(fallbackRange, rtrtll.arw.l.r);
        }

        var repeats = TestData.ghb.hfd;
        if (repeats != null) {
            // A t of 0, 1 or more each picks its own text. A negative t leaves RepeatStatus unset,
            // and a missing hfd gives Strings.rlrtll.
            if (repeats.t == 0) {
                results.RepeatStatus.rr = Strings.rllltt;
            } else if (repeats.t == 1) {
                results.RepeatStatus.rr = Strings.rllrrl;
            } else if (repeats.t > 1) {
                results.RepeatStatus.rr = Strings.rllrlr;
            }
        } else {
            results.RepeatStatus.rr = Strings.rlrtll;
        }

        return results;
    }

    /// <summary>
    /// Drops both caches so the next reads recompute them. The curve cache is cleared under the
    /// same lock that GetCurve uses.
    /// </summary>
    protected override void lttrr() {
        cornerParameters = null;
        lock (curveCache) {
            curveCache.Clear();
        }
    }

    public double? MatchAperture(double aperture) => tlrllt.ltr(TestData.tl.ToList(), aperture);

    /// <summary>
    /// Returns null when there are no shots. Groups are keyed by the exact gnv.gop without
    /// rounding, and a shot only counts when its rllrl(rl) is at least minimum and the selector
    /// gives a value.
    /// </summary>
    private Dictionary<double, List<T>> GroupByAperture<T>(double minimum, Func<rrtrll, T?> selector) where T : struct {
        if (TestData.t == null || TestData.t.Count < 1) {
            return null;
        }

        var groups = new Dictionary<double, List<T>>();
        foreach (var shot in TestData.t) {
            if (shot != null && shot.gnv != null && shot.rllrl(rl) >= minimum) {
                double aperture = shot.gnv.gop;
                T? value = selector(shot);
                if (value.HasValue) {
                    if (!groups.ContainsKey(aperture)) {
                        groups.Add(aperture, new List<T>());
                    }

                    groups[aperture].Add(value.Value);
                }
            }
        }

        return groups;
    }

    private SortedDictionary<double, double> AverageByAperture(Dictionary<double, List<double>> groups) {
        if (groups == null) {
            return null;
        }

        var averages = new SortedDictionary<double, double>();
        foreach (var group in groups) {
            // Each aperture's list is reduced by ltttltr.rl, and the keys stay sorted by aperture.
            averages.Add(group.Key, ltttltr.rl(group.Value));
        }

        return averages;
    }

    public SortedDictionary<double, double> GetMetricByAperture(double minimum, rlrltt metric) {
        var groups = GroupByAperture<double>(minimum, shot => shot?.rllrl(metric));
        return AverageByAperture(groups);
    }

    public SortedDictionary<double, double> GetFirstValueByAperture(double minimum) {
        var groups = GroupByAperture<double>(minimum, shot => shot?.gnv?.llll);
        return AverageByAperture(groups);
    }

    public SortedDictionary<double, double> GetSecondValueByAperture(double minimum) {
        var groups = GroupByAperture<double>(minimum, shot => shot?.gnv?.ttl);
        return AverageByAperture(groups);
    }

    public SortedDictionary<double, double> GetThirdValueByAperture(double minimum) {
        var groups = GroupByAperture<double>(minimum, shot => shot?.gnv?.ttr);
        return AverageByAperture(groups);
    }

    public SortedDictionary<double, double> GetFourthValueByAperture(double minimum) {
        var groups = GroupByAperture<double>(minimum, shot => shot?.gnv?.ttt);
        return AverageByAperture(groups);
    }

    public SortedDictionary<double, double> GetFirstMagnitudeByAperture(double minimum) {
        // Uses absolute values, so -2 and 2 both count as 2 before averaging.
        var groups = GroupByAperture<double>(minimum, shot => shot?.gnv?.llll is {} value ? Math.Abs(value) : null);
        return AverageByAperture(groups);
    }

    public SortedDictionary<double, double> GetSecondMagnitudeByAperture(double minimum) {
        var groups = GroupByAperture<double>(minimum, shot => shot?.gnv?.ttl is {} value ? Math.Abs(value) : null);
        return AverageByAperture(groups);
    }

    public SortedDictionary<double, double> GetThirdMagnitudeByAperture(double minimum) {
        var groups = GroupByAperture<double>(minimum, shot => shot?.gnv?.ttr is {} value ? Math.Abs(value) : null);
        return AverageByAperture(groups);
    }

    public SortedDictionary<double, double> GetFourthMagnitudeByAperture(double minimum) {
        var groups = GroupByAperture<double>(minimum, shot => shot?.gnv?.ttt is {} value ? Math.Abs(value) : null);
        return AverageByAperture(groups);
    }

    public IEnumerable<rlrrrl> GetSeries() => rrrrlr.rr(TestData.t);

    public SortedDictionary<double, double> GetImageMotionByAperture(double minimum) {
        if (TestData.t == null || TestData.t.Count < 1) {
            return null;
        }

        // Returns null when there are no shots, when rrrrlr.tl gives null, or when the pixel size
        // is missing.
        var motion = rrrrlr.tl(TestData.t, null);
        if (motion == null) {
            return null;
        }

        float? pixelSize = TestData?.ghd?.ghz?.ltl?.rtt;
        if (!pixelSize.HasValue) {
            Log.Warning("No pixel size, can't determine image motion");
            return null;
        }

        var groups = new Dictionary<double, List<double>>();
        foreach (var entry in motion) {
            var shot = entry.Key;
            if (shot.gnv == null) continue;
            double aperture = shot.gnv.gop;
            // The test is written as "not below minimum", so a NaN value passes here, while it
            // would fail the >= test used in GroupByAperture.
            if (!(shot.rllrl(rl) < minimum)) {
                if (!groups.ContainsKey(aperture)) {
                    groups.Add(aperture, new List<double>());
                }

                groups[aperture].Add(entry.Value);
            }
        }

        var averages = new SortedDictionary<double, double>();
        foreach (var group in groups) {
            // Each per-aperture value from ltttltr.rl is multiplied by the pixel size.
            averages.Add(group.Key, ltttltr.rl(group.Value) * pixelSize.Value);
        }

        return averages;
    }

    /// <summary>
    /// Builds the same (gnv.gop, rllrl(metric)) pairs as GetCurve, skipping entries without gnv.
    /// </summary>
    internal static IEnumerable<(double, double)> GetPoints(IEnumerable<rrtrll> shots, rlrltt metric) {
        return shots.Where(shot => shot?.gnv != null).Select(shot => ((double)shot.gnv.gop, shot.rllrl(metric)));
    }

    /// <summary>
    /// Holds the values set by BuildResults. Each rated field starts with its own limits or scale,
    /// and those are replaced when limits are found.
    /// </summary>
    public class Results : rrrrlr.aoz {
        public (double Min, double Max)? SharpestRange;
        public bool HasCurve;
        public double? CurvePeak;
        public int CurveCount;
        public bool FalloffConsistent;
        public bool TestFlag;
        public double? SharpestAperture;
        public double? SharpestValue;
        public double? WideOpenValue;

        public readonly rtrtrl<int> ShotCount = new rtrltr(ShotCountLimits);
        public readonly rtrtrl<double?> BestAperture = new rtrrrr(Strings.lttr);
        public readonly rtrtrl<double?> WorstAperture = new rtrrrr(Strings.rrrllt);
        public readonly rtrtrl<string> SharpestRangeText = new rtlrrt(Strings.rtllrt, null);
        public byte TestVersion = 1;
        public tlrlrt Comparison = tlrlrt.rt;
        public readonly rtrtrl<double?> BestStopsDown = new rtrrtl(rtltlr.lrl, "Best Stops Down");
        public readonly rtrtrl<double?> WorstStopsDown = new rtrrtr(rtltlr.lrr, "Worst Stops Down");
        public readonly rtrtrl<double?> BestSharpness = new rtrlrl(rtltlr.gtl, Strings.rrlr);
        public readonly rtrtrl<double?> WideOpenSharpness = new rtrlrl(rtltlr.llt, Strings.rrlttr);
        public readonly rtrtrl<double?> WideOpenDrop = new WideOpenDropResult(WideOpenDropScale);
        public readonly rtrtrl<double?> CornerDarkening = new CornerDarkeningResult(CornerDarkeningScale);
        public readonly rtrtrl<double?> LensValue = new rtrrlt();
        public readonly rtrtrl<ltttlll> FirstRating = new rtltrl(rtltlr.gts);
        public readonly rtrtrl<ltttlll> SecondRating = new rtlttr(rtltlr.rt);
        public readonly rtrtrl<ltttlll> ThirdRating = new rtltrt(Strings.lrtrtr, rtltlr.tl);
        public readonly rtrtrl<ltttlll> FourthRating = new rtlttl(Strings.rtll, rtltlr.tr);
        public readonly rtrtrl<ltttlll> FifthRating = new rtlttt(rtltlr.tt);
        public readonly rtrtrl<string> FirstInfo = new rtlrrt(Strings.lttrtr, null);
        public readonly rtrtrl<string> SecondInfo = new rtlrrt(Strings.trrt, null);
        public readonly rtrtrl<string> ThirdInfo = new rtlrrt(Strings.trrlr, null);
        public readonly rtrtrl<rtrtll.arw> ShotRange = new rtrtll(null);
        public readonly rtrtrl<string> RepeatStatus = new rtlrrt(Strings.rllltr, null);

        public Results(rrrltt data) : base(data) {
        }
    }

    /// <summary>The results under the names lltrl reads them by.</summary>
    public class ayh(rrrltt data) : Results(data) {
        public rtrtrl<double?> rlr => this.BestAperture;
        public (double Min, double Max)? rrlr => this.SharpestRange;
        public bool rrrt => this.FalloffConsistent;
        public bool rrtl => this.TestFlag;
        public rtrtrl<double?> rttr => this.BestStopsDown;
    }

    /// <summary>
    /// rllrt passes the value through unchanged. rlltr chooses ComparedDescriptions when rttl is
    /// true and Descriptions otherwise, then looks up rtrt in the chosen set.
    /// </summary>
    private class WideOpenDropResult(rtlrtl<double?> scale) : rtlltt<double?>(scale, Strings.rrrlll) {
        protected override double? rllrt(double? l) => l;

        protected override string rlltl(double? l) => rltttlr.ll.r(l);

        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "The performance of the lens when wide open is comparable to the best quality achievable.",
            r = "The performance of the lens when wide open is very good.",
            t =
                "The performance of the lens when wide open drops down from the best quality, but this is not generally unexpected.",
            ll =
                "The performance of the lens when wide open has dropped significantly. " +
                "This is acceptable for wide-aperture primes, but you may want to validate that your lens performance when wide open is acceptable."
        };

        /// <summary>
        /// The third band has no compared text, so null is passed for it.
        /// </summary>
        private static readonly rtllrr ComparedDescriptions = rtlltl.r(
            "Wide-open sharpness holds up very well.",
            "Wide-open sharpness holds up well.",
            null,
            "Check focus with Target Setup and test again before drawing conclusions."
        );

        public override string rtll =>
            this.rtrl + " shows the change in quality when comparing the highest quality point to the performance when the lens is wide open.";

        public override string rlltr()
            => (rttl ? ComparedDescriptions : Descriptions).l(this.rtrt);
    }

    private class CornerDarkeningResult(rtlrtl<double?> scale) : rtlltt<double?>(scale, Strings.rrlttt) {
        protected override double? rllrt(double? l) => l;

        /// <summary>
        /// A null value prints as an empty string, and -1.23 prints as "-1.2 EV".
        /// </summary>
        protected override string rlltl(double? l) => l == null ? "" : $"{l:0.0} EV";

        public override string rtll =>
            this.rtrl +
            " is how much darker the corners of the frame are wide open than at the aperture where they're brightest, in stops (EV), from the middle of the frame and the four corners of each shot. 0 is no darkening (vignetting); -1 EV is half as bright. Lens corrections the camera applies to JPEGs brighten the corners, so JPEG and RAW results are compared with others in the same file type.";

        private static readonly rtllrr Descriptions = new rtllrt {
            gth = "The corners are almost as bright wide open as when stopped down: very little vignetting.",
            r = "The corners darken a little wide open, as most lenses do.",
            t =
                "The corners are noticeably darker wide open. Stopping down a stop or two brightens them.",
            ll =
                "The corners are much darker wide open. Stopping down brightens them, and lens corrections in the camera or in raw processing can lift them.",
        };

        private static readonly rtllrr ComparedDescriptions = rtlltl.r(
            "The corners stay brighter wide open than most.",
            "The corners darken wide open about as much as most.",
            null,
            "The corners darken more wide open than most. A lit background or uneven light on the target can also make corners read dark, so check the setup before drawing conclusions.");

        /// <summary>
        /// Picks the description set the same way as WideOpenDropResult.rlltr.
        /// </summary>
        public override string rlltr()
            => (rttl ? ComparedDescriptions : Descriptions).l(this.rtrt);
    }

    public enum ResultSlot {
        First, Second, Third, Fourth, Fifth, Sixth
    }

    #endregion
}
