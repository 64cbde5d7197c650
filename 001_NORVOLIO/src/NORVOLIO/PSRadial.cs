/*
 * Estimates a spread in AFMA units from quality scores Q of shots taken at several AFMA positions.
 * Run groups the shots by AFMA and either accepts a peak X0 or fits one with Aperture and Cost,
 * under the model log Q = A − ½·ln(1+u²) with u = (AFMA − X0)/Scale. For each usable position, it
 * takes the robust spread of log Q, removes the noise estimated from QH/QV ratios, corrects it
 * with RobustFactor, and divides by the model's slope to turn it into position units. Positions
 * are pooled by shot count.
 */
global using rtttlr = NORVOLIO.PSRadial;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO;

internal sealed class PSRadial
{
    public const double HFD_CONSTANT = 0.6;
    public const double WIDE_RATIO = 17.0;
    public const double NARROW_RATIO = 7.5;
    public const double APERTURE_MIN_RADIUS = 0.3;
    public const double APERTURE_MAX_RADIUS = 1.5;
    public const int MIN_CLASS_COUNT = 3;

    public double? AFSpread;
    public double Scale;
    public double X0;
    public bool Fitted;

    // Median of the absolute difference of two standard normal samples.
    private const double MEDIAN_PAIR_DIFFERENCE = 0.9538725524089398;

    public static double TenthFromFwhm(bool symmetric) => symmetric ? NARROW_RATIO : WIDE_RATIO;

    /// <summary>
    /// 0.6 times the pixel width, rounded half away from zero, and at least 1: width 2.5 gives 2,
    /// width 0.5 gives 1.
    /// </summary>
    public static int HfdMoatRadius(double pixelWidth) =>
        Math.Max(1, (int)Math.Round(HFD_CONSTANT * pixelWidth, MidpointRounding.AwayFromZero));

    /// <summary>
    /// A non-positive scale or pixel width returns the pixel value unchanged.
    /// </summary>
    public static double ToAngular(double pixels, double scale, double pixelWidth) =>
        (scale > 0 && pixelWidth > 0) ? pixels * pixelWidth / scale : pixels;

    public override string ToString() =>
        $"AF spread {AFSpread:0.00} (w={Scale:0.0}, x0={X0:0.00}{(Fitted ? " fitted" : "")}); " + string.Join("; ", Autofocus);

    /// <summary>
    /// QH and QV feed the noise estimate only when both are positive.
    /// </summary>
    public readonly record struct Shot(double AFMA, double Q, double? QH, double? QV);

    public sealed class AutofocusSpread
    {
        public double FocusPosition;
        public int Count;
        public double MedianThq;
        public double U;
        public double Slope;
        public double? Spread;
        public double? Noise;
        public double? AFSpread;
        public override string ToString() => $"{FocusPosition:+0;-0;0}: n={Count}, median Q={MedianThq:0.0}, u={U:0.00}, slope={Slope:0.0000}, spread={Spread:0.0000}, noise={Noise:0.0000}, AF spread={AFSpread:0.00}";
    }

    public static PSRadial Run(IEnumerable<Shot> shots, double scale, double? x0 = null, int minCount = 3, int minClassCount = 1)
    {
        var summary = new PSRadial { Scale = scale };

        // Shots with a non-positive, NaN or infinite Q, or a non-finite AFMA, are dropped; a null
        // sequence counts as empty.
        var data = shots?.Where(shot => shot.Q > 0 && !double.IsNaN(shot.Q) && !double.IsInfinity(shot.Q) && !double.IsNaN(shot.AFMA) && !double.IsInfinity(shot.AFMA)).ToList() ?? new List<Shot>();

        // With no usable shots, or a scale that is not positive (NaN included), the summary has no
        // AFSpread, no Autofocus entries and an X0 of 0.
        if (data.Count == 0 || !(scale > 0))
        {
            return summary;
        }

        // Near X0 the slope tends to zero, and its square is a divisor below; the band keeps |u|
        // between 0.3 and 1.5 and requires at least minCount shots.
        bool InBand(double u, int count) =>
            count >= minCount && Math.Abs(u) >= APERTURE_MIN_RADIUS && Math.Abs(u) <= APERTURE_MAX_RADIUS;

        var keyed = data.GroupBy(shot => shot.AFMA).OrderBy(by => by.Key).ToList();

        // One tuple per AFMA in ascending order: position, shot count and the log of the median Q.
        // Aperture takes its search bounds from the first and last entries.
        var classes = keyed.Select(by => (by.Key, by.Count(), Math.Log(rttrtt.Median(by.Select(shot => shot.Q))))).ToList();

        summary.Fitted = !x0.HasValue;
        summary.X0 = x0 ?? Aperture(classes, scale);

        var ratioSpread = rttrtt.PairwiseSpread(keyed
            .Where(by => InBand((by.Key - summary.X0) / scale, by.Count()))
            .SelectMany(by => by
                .Where(shot => shot.QH > 0 && shot.QV > 0)
                .Select(shot => (Math.Log(shot.QH.Value) - Math.Log(shot.QV.Value), (int)Math.Round(by.Key * 100.0)))));
        var noise = ratioSpread / 2;

        var pooled = 0.0;
        var spread = 0.0;
        var reported = 0;
        foreach (var by in keyed)
        {
            var u = (by.Key - summary.X0) / scale;
            var point = new AutofocusSpread
            {
                FocusPosition = by.Key,
                Count = by.Count(),
                MedianThq = rttrtt.Median(by.Select(shot => shot.Q)),
                U = u,
                Slope = Math.Abs(u) / (scale * (1 + u * u)),
                Spread = PairwiseSpread(by.Select(shot => Math.Log(shot.Q)).ToList()),
                Noise = noise,
            };
            // Worked case: with scale 2, X0 0 and AFMA 1, u is 0.5 and the slope is 0.5/(2·1.25) =
            // 0.2. With spread 0.1, noise 0.06 and 4 shots, (0.01 − 0.0036)/1.599/0.04 ≈ 0.100, so
            // AFSpread ≈ 0.316.
            if (InBand(u, point.Count) && point.Spread.HasValue)
            {
                // A missing noise value counts as zero, and a negative difference is clamped to
                // zero on the next line.
                var own = point.Spread.Value * point.Spread.Value - point.Noise.GetValueOrDefault() * point.Noise.GetValueOrDefault();
                var spreadOwn = Math.Max(0, own) / RobustFactor(point.Count) / (point.Slope * point.Slope);
                point.AFSpread = Math.Sqrt(spreadOwn);
                pooled += point.Count;
                spread += point.Count * spreadOwn;
                reported++;
            }

            summary.Autofocus.Add(point);
        }

        // Square root of the count-weighted mean variance, set only when at least minClassCount
        // positions contributed.
        if (pooled > 0 && reported >= minClassCount)
        {
            summary.AFSpread = Math.Sqrt(spread / pooled);
        }

        return summary;
    }

    /// <summary>
    /// Needs two or more values; n values give n(n−1)/2 differences. Dividing their median by the
    /// constant rescales it to a standard deviation for normally distributed data.
    /// </summary>
    private static double? PairwiseSpread(List<double> values)
    {
        var differences = new List<double>();

        for (var i = 0; i < values.Count; i++)
        {
            for (var j = i + 1; j < values.Count; j++)
            {
                differences.Add(Math.Abs(values[i] - values[j]));
            }
        }

        if (differences.Count == 0)
        {
            return null;
        }

        return rttrtt.Median(differences) / MEDIAN_PAIR_DIFFERENCE;
    }

    private static double Aperture(List<(double Position, int Count, double LogQ)> classes, double scale)
    {
        // A single position leaves nothing to fit, so it is returned directly.
        if (classes.Count == 1)
        {
            return classes[0].Position;
        }

        var axisMin = classes.First().Position - scale;
        var tail = classes.Last().Position + scale;

        var best = axisMin;
        var track = double.MaxValue;

        // Coarse grid in 0.05 steps over the observed range, widened by one scale on each side;
        // the strict comparison keeps the lowest position among equal costs.
        for (var position = axisMin; position <= tail; position += 0.05)
        {
            var cost = Cost(position, classes, scale);
            if (cost < track)
            {
                track = cost;
                best = position;
            }
        }

        // Refinement tries best ± step for steps 0.025, 0.0125 … 0.00078125, six rounds in all.
        for (var step = 0.025; step > 0.0005; step /= 2)
        {
            foreach (var candidate in new[] { best - step, best + step })
            {
                var cost = Cost(candidate, classes, scale);
                if (cost < track)
                {
                    track = cost;
                    best = candidate;
                }
            }
        }

        return best;
    }

    /// <summary>
    /// The offset A is the count-weighted mean of logQ + ½·ln(1+u²); the cost is the count-weighted
    /// sum of squared residuals against A − ½·ln(1+u²).
    /// </summary>
    private static double Cost(double position, List<(double Position, int Count, double LogQ)> classes, double scale)
    {
        var weight = 0.0;
        var meanThq = 0.0;
        foreach (var (at, count, logQ) in classes)
        {
            var offset = (at - position) / scale;
            var expected = logQ + 0.5 * Math.Log(1.0 + offset * offset);
            weight += count;
            meanThq += count * expected;
        }

        meanThq /= weight;

        var spread = 0.0;
        foreach (var (at, count, logQ) in classes)
        {
            var offset = (at - position) / scale;
            var residual = logQ - (meanThq - 0.5 * Math.Log(1.0 + offset * offset));
            spread += count * residual * residual;
        }

        return spread;
    }

    /// <summary>
    /// Sizes must stay ascending for the interpolation in RobustFactor.
    /// </summary>
    private static readonly (int Size, double Factor)[] Classes =
    [
        (2, 2.198),
        (3, 2.186),
        (4, 1.599),
        (5, 1.425),
        (6, 1.377),
        (8, 1.234),
        (10, 1.177),
        (15, 1.113),
        (20, 1.077),
        (30, 1.051),
    ];

    /// <summary>
    /// Counts up to 2 use the first factor. Between table sizes the factor is linear in 1/count,
    /// e.g. 7 gives 1.377 + 0.571·(1.234 − 1.377) ≈ 1.295. Above 30 it is 1 + 1.5/count.
    /// </summary>
    internal static double RobustFactor(int count)
    {
        if (count <= Classes[0].Size)
        {
            return Classes[0].Factor;
        }

        for (var i = 1; i < Classes.Length; i++)
        {
            var (size, factor) = Classes[i];
            if (count <= size)
            {
                var (smallerSize, smallerFactor) = Classes[i - 1];
                var weight = (1.0 / count - 1.0 / smallerSize) / (1.0 / size - 1.0 / smallerSize);
                return smallerFactor + weight * (factor - smallerFactor);
            }
        }

        return 1.0 + 1.5 / count;
    }

    /// <summary>
    /// One entry per distinct AFMA in ascending order; out-of-band entries are included with
    /// AFSpread left null.
    /// </summary>
    public List<AutofocusSpread> Autofocus = [];
}
