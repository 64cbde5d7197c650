/*
 * Fits a robust peak curve to (position, value) pairs, modelling each value as a height divided by
 * sqrt(1 + ((x − center)/width)²) and fitting it in log space. tlrrrt.l drops unusable points,
 * seeds the three parameters (log height, center, width) with tl, then runs a damped Gauss–Newton
 * loop. Each pass recomputes Huber weights from the residuals and builds weighted normal equations
 * with rr. A clamped step is accepted only if the weighted squared error does not rise. Bounds
 * come from a tlrrrr instance, and the fitted values, standard errors and bound flags are returned
 * in a tlrrrl.
 */
using System.Linq;

internal partial class tlrrrl
{
    /// <summary>
    /// Set only when the fit ran and both center and width came out finite; stays false when fewer
    /// than three distinct positions remain.
    /// </summary>
    public bool l;
    /// <summary>
    /// Fitted center, kept within ±tlrrrr.rr.
    /// </summary>
    public double r = double.NaN;
    /// <summary>
    /// Fitted width, kept within [tlrrrr.lt, tlrrrr.rl].
    /// </summary>
    public double t = double.NaN;
    /// <summary>
    /// Peak height, the exp of the fitted log height.
    /// </summary>
    public double ll = double.NaN;
    /// <summary>
    /// Standard error of the center; lt holds the one for the log height.
    /// </summary>
    public double lr = double.NaN;
    public double lt = double.NaN;
    /// <summary>
    /// Robust residual scale from the final weighting pass.
    /// </summary>
    public double rl = double.NaN;
    /// <summary>
    /// Count of usable points; rt counts their distinct positions.
    /// </summary>
    public int rr;
    public int rt;
    /// <summary>
    /// Outer passes run: a break on the first pass records 0, and running out records
    /// MaxIterations.
    /// </summary>
    public int tl;
    /// <summary>
    /// tr marks a center at its bound; tt marks a width at either bound.
    /// </summary>
    public bool tr;
    public bool tt;

    public override string ToString() => !l
        ? "invalid"
        : $"x0={r:0.00} se={lr:0.00} w={t:0.0} qmax={ll:0} n={rr} it={tl}";
}

internal sealed class tlrrrr
{
    /// <summary>
    /// Shared instance used when l is called without a config.
    /// </summary>
    public static readonly tlrrrr lr = new();

    /// <summary>
    /// Lower width bound; rl is the upper one.
    /// </summary>
    public double lt { get; init; } = 1;

    public double rl { get; init; } = 80;
    public double rr { get; init; } = 30;
    /// <summary>
    /// Width used by the seed when the quadratic gives none.
    /// </summary>
    public double rt { get; init; } = 15;
}

internal static class tlrrrt
{
    public const double hnr = 1;
    public const double hns = 80;
    public const double hnt = 30;
    public const double hnu = 1.345;
    public const double hnv = 0.01;
    private const int MaxIterations = 200;

    /// <summary>
    /// Points with a non-finite coordinate or a value ≤ 0 are dropped because values are logged,
    /// and a null sequence counts as empty. Fewer than three distinct positions cannot fix three
    /// parameters, so the early return leaves l false and the fitted fields NaN.
    /// </summary>
    public static tlrrrl l(System.Collections.Generic.IEnumerable<(double, double)> points, tlrrrr config = null)
    {
        config ??= tlrrrr.lr;
        (double, double)[] valid = points?
            .Where(p => !double.IsInfinity(p.Item1) && !double.IsNaN(p.Item1) && !double.IsInfinity(p.Item2) && !double.IsNaN(p.Item2) && p.Item2 > 0.0)
            .ToArray() ?? System.Array.Empty<(double, double)>();
        var result = new tlrrrl
        {
            rr = valid.Length,
            rt = valid.Select(p => p.Item1).Distinct().Count()
        };
        if (result.rt < 3)
        {
            return result;
        }

        double[] xs = valid.Select(p => p.Item1).ToArray();
        double[] ys = valid.Select(p => System.Math.Log(p.Item2)).ToArray();
        double[] parameters = tl(xs, ys, config);
        // Damping carries over between passes: each accepted step divides it by 3 (floor 1e-9),
        // and each rejected try multiplies it by 4.
        double damping = 0.001;
        int iteration;
        for (iteration = 0; iteration < MaxIterations; iteration++)
        {
            double[] residuals = t(xs, ys, parameters);
            // Weights stay fixed for the whole pass, so the current and candidate errors are
            // compared under the same weighting.
            double[] weights = rl(residuals, out _);
            rr(xs, residuals, parameters, weights, out double[,] normal, out double[] gradient);
            double currentSse = ll(residuals, weights);
            bool improved = false;
            double[] step = null;
            for (; damping < 1e10; damping *= 4.0)
            {
                var damped = (double[,])normal.Clone();
                for (var i = 0; i < 3; i++)
                {
                    // Scales each diagonal entry, floored at 1e-12 so a zero diagonal still gets
                    // damped.
                    damped[i, i] += damping * System.Math.Max(normal[i, i], 1e-12);
                }

                step = tr(damped, gradient);
                if (step is null)
                {
                    // A singular system moves on to the next, larger damping.
                    continue;
                }

                double[] candidate = lr(
                    [parameters[0] + step[0], parameters[1] + step[1], parameters[2] + step[2]],
                    config);
                // Equality counts as success, so a step clamped to nothing is accepted and then
                // ends the loop through the tiny-step test.
                if (ll(t(xs, ys, candidate), weights) <= currentSse)
                {
                    // The step is recomputed from the clamped candidate so the convergence test
                    // sees the movement actually made.
                    step = [candidate[0] - parameters[0], candidate[1] - parameters[1], candidate[2] - parameters[2]];
                    parameters = candidate;
                    damping = System.Math.Max(damping / 3.0, 1e-9);
                    improved = true;
                    break;
                }
            }

            // Stops when no damping below 1e10 lowered the error, or when the move is below 1e-10
            // in log height, 1e-7 in center and 1e-7 of the width; a step is never read when
            // improved is false.
            if (!improved
                || (System.Math.Abs(step[0]) < 1e-10
                    && System.Math.Abs(step[1]) < 1e-7
                    && System.Math.Abs(step[2]) < 1e-7 * parameters[2]))
            {
                break;
            }
        }

        double[] finalResiduals = t(xs, ys, parameters);
        double[] finalWeights = rl(finalResiduals, out double scale);
        rr(xs, finalResiduals, parameters, finalWeights, out double[,] finalNormal, out _);
        result.ll = System.Math.Exp(parameters[0]);
        result.r = parameters[1];
        result.t = parameters[2];
        result.tl = iteration;
        result.rl = scale;
        result.tr = System.Math.Abs(parameters[1]) >= config.rr - 1e-9;
        result.tt = parameters[2] <= config.lt + 1e-9 || parameters[2] >= config.rl - 1e-9;
        // Index 1 is the center and index 0 the log height, following the parameter order.
        result.lr = rt(finalNormal, finalResiduals, finalWeights, 1);
        result.lt = rt(finalNormal, finalResiduals, finalWeights, 0);
        result.l = !double.IsInfinity(result.r) && !double.IsNaN(result.r) && !double.IsInfinity(result.t) && !double.IsNaN(result.t);
        return result;
    }

    /// <summary>
    /// At x = center this returns the log height; one width away it is 0.5·ln 2 ≈ 0.347 lower.
    /// </summary>
    private static double r(double x, double[] parameters)
    {
        double num = (x - parameters[1]) / parameters[2];
        return parameters[0] - 0.5 * System.Math.Log(1 + num * num);
    }

    /// <summary>
    /// A positive residual means the point lies above the curve.
    /// </summary>
    private static double[] t(double[] xs, double[] ys, double[] parameters)
    {
        var array = new double[xs.Length];
        for (var i = 0; i < xs.Length; i++)
        {
            array[i] = ys[i] - r(xs[i], parameters);
        }

        return array;
    }

    private static double ll(double[] residuals, double[] weights)
    {
        double num = 0;
        for (int i = 0; i < residuals.Length; i++)
        {
            num += weights[i] * residuals[i] * residuals[i];
        }

        return num;
    }

    /// <summary>
    /// Clamps center and width to the config bounds; the log height stays free.
    /// </summary>
    private static double[] lr(double[] parameters, tlrrrr config)
    {
        return
        [
            parameters[0],
            System.Math.Min(System.Math.Max(parameters[1], -config.rr), config.rr),
            System.Math.Min(System.Math.Max(parameters[2], config.lt), config.rl)
        ];
    }

    /// <summary>
    /// Median: {7,1,5,3} sorts to 1,3,5,7 and gives 4; empty input gives NaN.
    /// </summary>
    private static double lt(System.Collections.Generic.IEnumerable<double> values)
    {
        double[] array = values.OrderBy((double x) => x).ToArray();
        if (array.Length == 0)
        {
            return double.NaN;
        }

        int num = array.Length / 2;
        return array.Length % 2 == 1
            ? array[num]
            : 0.5 * (array[num - 1] + array[num]);
    }

    /// <summary>
    /// Huber weights: scale is 1.4826 × median absolute residual, floored at 0.01, and residuals
    /// beyond 1.345 × scale get weight cutoff/|r|. With scale 0.1 the cutoff is 0.1345, so a
    /// residual of 0.269 gets weight 0.5.
    /// </summary>
    private static double[] rl(double[] residuals, out double scale)
    {
        scale = System.Math.Max(1.4826 * lt(residuals.Select(System.Math.Abs)), 0.01);
        var array = new double[residuals.Length];
        double num = 1.345 * scale;
        for (int i = 0; i < residuals.Length; i++)
        {
            double num2 = System.Math.Abs(residuals[i]);
            array[i] = num2 <= num ? 1.0 : num / num2;
        }

        return array;
    }

    /// <summary>
    /// Builds JᵀWJ and JᵀWr, where J holds the model's derivatives by log height (1), center
    /// (u/(w(1+u²))) and width (u²/(w(1+u²))).
    /// </summary>
    private static void rr(double[] xs, double[] residuals, double[] parameters, double[] weights, out double[,] normal, out double[] gradient)
    {
        normal = new double[3, 3];
        gradient = new double[3];
        for (var i = 0; i < xs.Length; i++)
        {
            double num = (xs[i] - parameters[1]) / parameters[2];
            double num2 = 1 + num * num;
            var array = new double[3]
            {
                1.0,
                num / (parameters[2] * num2),
                (num * num) / (parameters[2] * num2)
            };
            for (var j = 0; j < 3; j++)
            {
                gradient[j] += weights[i] * array[j] * residuals[i];
                for (var k = 0; k < 3; k++)
                {
                    normal[j, k] += weights[i] * array[j] * array[k];
                }
            }
        }
    }

    /// <summary>
    /// Computed as sqrt(weighted SSE/(n − 3) × the matching diagonal of the inverted normal
    /// matrix). Gives NaN with three points or fewer, a singular matrix, or a negative or NaN
    /// variance.
    /// </summary>
    private static double rt(double[,] normal, double[] residuals, double[] weights, int index)
    {
        int num = residuals.Length - 3;
        if (num <= 0)
        {
            return double.NaN;
        }

        double[,] array = tt(normal);
        if (array is null)
        {
            return double.NaN;
        }

        double num2 = ll(residuals, weights) / num * array[index, index];
        return !(num2 >= 0.0) ? double.NaN : System.Math.Sqrt(num2);
    }

    /// <summary>
    /// exp(−2(v − top)) equals (peak/value)², which under the model is a quadratic in position with
    /// its minimum at the center. That quadratic is fitted on mean-centered positions: its vertex
    /// gives the center and sqrt(minimum/curvature) gives the width.
    /// </summary>
    private static double[] tl(double[] xs, double[] ys, tlrrrr config)
    {
        double arith = xs.Average(), top = ys.Max();
        double[] array = ys.Select(v => System.Math.Exp(-2 * (v - top))).ToArray();
        var array2 = new double[3, 3];
        var array3 = new double[3];
        for (int i = 0; i < xs.Length; i++)
        {
            double num = xs[i] - arith;
            double[] array4 =
            [
                1.0,
                num,
                num * num
            ];
            for (int j = 0; j < 3; j++)
            {
                array3[j] += array4[j] * array[i];
                for (int k = 0; k < 3; k++)
                {
                    array2[j, k] += array4[j] * array4[k];
                }
            }
        }

        double[] array5 = tr(array2, array3);
        double peakHz;
        double width;
        // A singular fit or a downward-opening curve has no minimum, so the seed falls back to the
        // position of the largest value.
        if (array5 != null && array5[2] > 0.0)
        {
            peakHz = arith - array5[1] / (2 * array5[2]);
            double num2 = array5[0] - array5[1] * array5[1] / (4 * array5[2]);
            width = num2 > 0.0
                ? System.Math.Sqrt(num2 / array5[2])
                : config.rt;
        }
        else
        {
            int num3 = System.Array.IndexOf(ys, top);
            peakHz = xs[num3];
            width = config.rt;
        }

        // Non-finite seeds are replaced before clamping: the center by 0 and the width by the
        // default.
        peakHz = System.Math.Min(System.Math.Max(!double.IsInfinity(peakHz) && !double.IsNaN(peakHz) ? peakHz : 0.0, -config.rr), config.rr);
        width = System.Math.Min(System.Math.Max(!double.IsInfinity(width) && !double.IsNaN(width) ? width : config.rt, config.lt), config.rl);

        // Accumulates the mean log height implied by the seeded center and width: each point's log
        // value plus its log falloff.
        double newSse = 0.0;
        for (var i2 = 0; i2 < xs.Length; i2++)
        {
            double num4 = (xs[i2] - peakHz) / width;
            newSse += ys[i2] + 0.5 * System.Math.Log(1 + num4 * num4);
        }

        newSse /= xs.Length;
        return [newSse, peakHz, width];
    }

    /// <summary>
    /// Gauss–Jordan elimination with partial pivoting on an augmented copy, leaving the inputs
    /// unchanged. Returns null for a pivot below 1e-300 in magnitude or for any non-finite result.
    /// </summary>
    private static double[] tr(double[,] matrix, double[] rhs)
    {
        double[,] array = new double[3, 4];
        for (var i = 0; i < 3; i++)
        {
            for (var j = 0; j < 3; j++)
            {
                array[i, j] = matrix[i, j];
            }

            array[i, 3] = rhs[i];
        }

        for (var k = 0; k < 3; k++)
        {
            var num = k;
            for (var l2 = k + 1; l2 < 3; l2++)
            {
                if (System.Math.Abs(array[l2, k]) > System.Math.Abs(array[num, k]))
                {
                    num = l2;
                }
            }

            if (System.Math.Abs(array[num, k]) < 1e-300)
            {
                return null;
            }

            if (num != k)
            {
                for (var m = 0; m < 4; m++)
                {
                    (array[k, m], array[num, m]) = (array[num, m], array[k, m]);
                }
            }

            for (var n = 0; n < 3; n++)
            {
                if (n != k)
                {
                    double num2 = array[n, k] / array[k, k];
                    for (var num3 = k; num3 < 4; num3++)
                    {
                        array[n, num3] -= num2 * array[k, num3];
                    }
                }
            }
        }

        var array2 = new double[3];
        for (var num4 = 0; num4 < 3; num4++)
        {
            array2[num4] = array[num4, 3] / array[num4, num4];
        }

        return array2.All(v => !double.IsNaN(v) && !double.IsInfinity(v))
            ? array2
            : null;
    }

    /// <summary>
    /// Builds the inverse column by column by solving against each unit vector; returns null if any
    /// solve fails.
    /// </summary>
    private static double[,] tt(double[,] matrix)
    {
        var array = new double[3, 3];
        for (var i = 0; i < 3; i++)
        {
            var array2 = new double[3];
            array2[i] = 1.0;
            var num = tr(matrix, array2);
            if (num is null)
            {
                return null;
            }

            for (var j = 0; j < 3; j++)
            {
                array[j, i] = num[j];
            }
        }

        return array;
    }
}
