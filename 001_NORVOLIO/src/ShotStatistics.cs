/*
 * Turns rrtrll results into robust quality statistics. GetShots drops null results, those with
 * rlrt set, and those without a finite positive quality. It numbers sets by their (goa, gnz) pair
 * and marks a shot as main when goa matches the requested type. The Analyze methods pick a subset
 * of these shots and pass it to FromShots. FromShots counts shots below 90% of their set's median
 * as missed, and measures spread from within-set differences of log quality. The instance
 * predicates then compare spread and miss fraction against fixed thresholds or a usable rrrtrr
 * reference.
 */
global using rttrtt = ShotStatistics;
using NORVOLIO.FoCalDB;

using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class ShotStatistics
{
    public static List<Shot> GetShots(IEnumerable<rrtrll> results, AFTypes afType)
    {
        List<Shot> shots = [];
        // Each distinct (goa, gnz) pair gets a set index in order of first appearance: the first
        // pair seen is set 0, the next new one is set 1.
        Dictionary<(byte?, byte?), int> sets = [];

        if (results is not null)
            foreach (rrtrll result in results)
                if (result is not null && !result.rlrt)
                {
                    double quality = result.rllrl(rlrltt.l);
                    // Zero, negative, NaN and infinite qualities are skipped so that Math.Log in
                    // FromShots stays finite.
                    if (quality > 0 && !(double.IsNaN(quality) || double.IsInfinity(quality)))
                    {
                        (byte?, byte?) key = (result.goa, result.gnz);
                        if (!sets.TryGetValue(key, out int set))
                            sets.Add(key, set = sets.Count);

                        shots.Add(new(quality, result.gnv?.rrt, result.gnv?.norvolio, set, result.goa == (byte)afType, IsNearCode(result.gnz)));
                    }
                }

        // When no shot matches afType, every shot becomes main so the main-only analyses still
        // have data.
        if (!shots.Any(static shot => shot.Main))
            shots = [.. shots.Select(static shot => shot with { Main = true })];

        return shots;
    }

    public static ShotStatistics Analyze(IEnumerable<rrtrll> results, AFTypes afType) => FromShots(GetShots(results, afType));
    public static ShotStatistics AnalyzeMain(IEnumerable<rrtrll> results, AFTypes afType)
    {
        List<Shot> main = [.. GetShots(results, afType).Where(static shot => shot.Main)];
        List<Shot> far = [.. main.Where(static shot => !shot.Near)];

        // Far shots are preferred; the near ones stand in only when every main shot is near.
        return FromShots(far.Count > 0 ? far : main);
    }
    public static ShotStatistics AnalyzeNear(IEnumerable<rrtrll> results, AFTypes afType)
    {
        List<Shot> main = [.. GetShots(results, afType).Where(static shot => shot.Main)];
        // Returns null when no main shot is far. With far shots but no near ones, FromShots gets
        // an empty list and also returns null.
        return !main.Any(static shot => !shot.Near) ? null : FromShots([.. main.Where(static shot => shot.Near)]);
    }
    public static bool IsAllMainNear(IEnumerable<rrtrll> results, AFTypes afType)
    {
        List<Shot> main = [.. GetShots(results, afType).Where(static shot => shot.Main)];
        if (main.Count > 0)
            return main.All(static shot => shot.Near);
        return false;
    }
    public static Dictionary<(AFTypes, bool), ShotStatistics> AnalyzeByType(IEnumerable<rrtrll> results, AFTypes afType)
    {
        Dictionary<(AFTypes, bool), ShotStatistics> statistics = [];

        if (results is not null)
            foreach (IGrouping<(AFTypes, bool), rrtrll> group in results.Where(static result => result is not null).GroupBy(result =>
            {
                byte type;
                // A null goa, or one that is not a defined AFTypes value, falls back to afType;
                // gnz decides the near half of the key.
                return result.goa is byte value && Enum.IsDefined(typeof(AFTypes), type = value)
                    ? ((AFTypes)type, IsNearCode(result.gnz))
                    : (afType, IsNearCode(result.gnz));
            }))
            {
                // Every shot is forced to main because the fallback group can mix matching and
                // non-matching goa values, and GetShots would mark only the matching ones.
                ShotStatistics groupStatistics = FromShots(GetShots(group, group.Key.Item1).Select(static shot => shot with { Main = true }).ToList());
                if (groupStatistics is not null)
                    statistics[group.Key] = groupStatistics;
            }

        return statistics;
    }
    public static double? RelativeQualityChange(ShotStatistics baseline, ShotStatistics other)
    {
        // Writing !(x > 0) also rejects a NaN TypicalQuality, which FromShots gives when no shot
        // is main.
        if (baseline is null || other is null || !(baseline.TypicalQuality > 0) || !(other.TypicalQuality > 0))
            return null;
        // Example: a baseline of 200 and another of 180 give 180 / 200 - 1 = -0.1.
        return other.TypicalQuality / baseline.TypicalQuality - 1;
    }

    public static ShotStatistics AnalyzeWithSetSpread(IEnumerable<rrtrll> results, AFTypes afType)
    {
        List<Shot> shots = GetShots(results, afType);

        ShotStatistics statistics = FromShots(shots);
        if (statistics is null || statistics.SetCount < 2)
            return statistics;

        // Each set's own spread is taken separately, and the largest one replaces the pooled
        // spread when it is bigger.
        double? setSpread = shots.GroupBy(static shot => shot.Set).Select(static group => FromShots([.. group])?.Spread).Where(static spread => spread.HasValue).DefaultIfEmpty().Max();
        if (setSpread.HasValue)
            statistics.Spread = Math.Max(statistics.Spread ?? 0.0, setSpread.Value);

        return statistics;
    }

    public static ShotStatistics FromShots(IReadOnlyList<Shot> shots)
    {
        if (shots is null || shots.Count == 0)
            return null;

        Dictionary<int, double> setMedians = shots.GroupBy(static shot => shot.Set).ToDictionary(static group => group.Key, static group => Median(group.Select(static shot => shot.Q)));
        // Example: in a set whose median is 100, shots of 90 and above are kept and a shot of 85
        // counts as missed.
        List<Shot> kept = [.. shots.Where(shot => shot.Q >= OutlierRatio * setMedians[shot.Set])];

        ShotStatistics statistics = new()
        {
            ShotCount = shots.Count,
            MainCount = shots.Count(static shot => shot.Main),
            SetCount = setMedians.Count,
            TypicalQuality = Median(shots.Where(static shot => shot.Main).Select(static shot => shot.Q)),
            MissedCount = shots.Count - kept.Count,
            Spread = PairwiseSpread(kept.Select(static shot => (Math.Log(shot.Q), shot.Set))),
        };

        // Noise needs at least three kept shots with both QH and QV positive, and is half the
        // spread of their log QH/QV ratio.
        List<Shot> directional = [.. kept.Where(static shot => shot.QH > 0 && shot.QV > 0)];
        if (directional.Count >= 3)
            statistics.Noise = PairwiseSpread(directional.Select(static shot => (Math.Log(shot.QH!.Value) - Math.Log(shot.QV!.Value), shot.Set))) / 2;

        if (statistics.Spread.HasValue && statistics.Noise.HasValue)
            statistics.SpreadWithoutNoise = Math.Sqrt(Math.Max(0.0, statistics.Spread.Value * statistics.Spread.Value - statistics.Noise.Value * statistics.Noise.Value));

        return statistics;
    }

    public static double? PairwiseSpread(IEnumerable<(double, int)> values)
    {
        List<double> differences = [];
        // Pairs are formed only within a set, so level differences between sets do not add to the
        // spread.
        foreach (IGrouping<int, (double, int)> group in values.GroupBy(static value => value.Item2))
        {
            double[] setValues = group.Select(static value => value.Item1).ToArray();
            for (int first = 0; first < setValues.Length; first++)
                for (int second = first + 1; second < setValues.Length; second++)
                    differences.Add(Math.Abs(setValues[first] - setValues[second]));
        }

        // Needs at least three differences. Three shots in one set give exactly three, while two
        // sets of two shots give only two and yield null.
        return differences.Count >= 3 ? Median(differences) / PairwiseMedianFactor : null;
    }

    public static double Median(IEnumerable<double> values)
    {
        double[] sorted = [.. values.OrderBy(static value => value)];
        // An empty input gives NaN. An even count averages the middle two values, so 1, 2, 3, 4
        // gives 2.5.
        return sorted.Length == 0
            ? double.NaN
            : sorted.Length % 2 is 1
                ? sorted[sorted.Length / 2]
                : (sorted[sorted.Length / 2 - 1] + sorted[sorted.Length / 2]) / 2;
    }

    public readonly record struct Shot(double Q, double? QH, double? QV, int Set, bool Main, bool Near = false);

    public const double OutlierRatio = 0.9;
    public const double SpreadThreshold = 0.03;
    public const double MissedFractionThreshold = 0.1;
    public const int MinimumMissed = 2;
    private const double PairwiseMedianFactor = 0.9538725524089398;

    public int ShotCount;
    public int MainCount;
    public int SetCount;
    public double TypicalQuality;
    public int MissedCount;
    public double? Spread;
    public double? Noise;
    public double? SpreadWithoutNoise;

    public const int MinimumReferenceCount = 5;
    public const double ReferenceSpread = 0.03;

    /// <summary>
    /// Zero shots give 0 instead of dividing by zero.
    /// </summary>
    public double MissedFraction => ShotCount != 0 ? (double)MissedCount / ShotCount : 0;

    /// <summary>
    /// A lifted comparison with a null Spread is false, so a missing spread is never high.
    /// </summary>
    public bool IsSpreadHigh => Spread >= SpreadThreshold;
    /// <summary>
    /// Example: 2 misses in 20 shots give 0.1 and count; 2 misses in 25 shots give 0.08 and do not.
    /// </summary>
    public bool HasManyMisses => MissedCount >= MinimumMissed && MissedFraction >= MissedFractionThreshold;

    public static bool IsReferenceUsable(rrrtrr reference) => reference is not null && reference.rr >= MinimumReferenceCount && !(double.IsNaN(reference.gmc) || double.IsInfinity(reference.gmc));

    /// <summary>
    /// Without a usable reference, the fixed 0.03 threshold applies. Otherwise both values are
    /// compared in whole thousandths, so 0.0304 and 0.030 both become 30 and the spread is not
    /// above.
    /// </summary>
    public bool IsSpreadAbove(rrrtrr reference) => !IsReferenceUsable(reference) ? IsSpreadHigh : Spread is double spread && ToThousandths(spread) > ToThousandths(reference.gmc);
    // The name hj and lltrl call IsSpreadAbove by.
    public bool r(rrrtrr reference) => IsSpreadAbove(reference);
    public static long ToThousandths(double value) => (long)Math.Round(value * 1000.0, MidpointRounding.AwayFromZero);
    /// <summary>
    /// HasManyMisses must hold first; a usable reference then also requires the miss fraction to
    /// exceed its gmc.
    /// </summary>
    public bool IsMissedAbove(rrrtrr reference) => HasManyMisses && (!IsReferenceUsable(reference) || MissedFraction > reference.gmc);
    public static bool IsNearCode(byte? code) => code is 31 or 51;

    public override string ToString() => $"n={ShotCount}, typical Q={TypicalQuality:0.0}, spread={Spread:0.0000}, missed={MissedCount}, noise={Noise:0.0000}, without noise={SpreadWithoutNoise:0.0000}";
}
