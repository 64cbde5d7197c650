/*
 * Fits a robust polynomial to positive (diameter, thickness) pairs. The fit works with each
 * diameter as twice its base-2 log and each thickness as its natural log. It then finds where the
 * fitted curve peaks and the band of diameters around that peak that stays within 0.01 of it in
 * log thickness. Fit filters the input, normalizes the log diameters, runs five rounds of
 * Householder least squares reweighted with Tukey biweights, and scans a 601-point grid for the
 * peak and the band. Evaluate, PlateauRange and ChooseBest read that stored state and return NaN
 * or null while IsFitted is false, which is the state of any instance that Fit leaves early.
 */
global using tlrltl = RobustPeakFit;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class RobustPeakFit
{
    public bool IsFitted
    {
        get
        {
            return isFitted;
        }
        private set
        {
            isFitted = value;
        }
    }

    public int Degree
    {
        get
        {
            return degree;
        }
        private set
        {
            degree = value;
        }
    }

    public IReadOnlyList<(double Diameter, double Thickness)> Samples
    {
        get
        {
            return samples;
        }
        private set
        {
            samples = value;
        }
    }

    public double[] Weights
    {
        get
        {
            return weights;
        }
        private set
        {
            weights = value;
        }
    }

    public double[] Residuals
    {
        get
        {
            return residuals;
        }
        private set
        {
            residuals = value;
        }
    }

    public double MinimumDiameter
    {
        get
        {
            return minimumDiameter;
        }

        private set
        {
            minimumDiameter = value;
        }
    }

    public double MaximumDiameter
    {
        get
        {
            return maximumDiameter;
        }

        private set
        {
            maximumDiameter = value;
        }
    }

    public double PeakDiameter
    {
        get
        {
            return peakDiameter;
        }

        private set
        {
            peakDiameter = value;
        }
    }

    public double PeakThickness
    {
        get
        {
            return peakThickness;
        }

        private set
        {
            peakThickness = value;
        }
    }

    public double PlateauStart
    {
        get
        {
            return plateauStart;
        }

        private set
        {
            plateauStart = value;
        }
    }

    public double PlateauEnd
    {
        get
        {
            return plateauEnd;
        }

        private set
        {
            plateauEnd = value;
        }
    }

    public int OutlierCount
    {
        get
        {
            // A zero weight marks a sample whose residual in the last reweighting reached the
            // Tukey cutoff. While the instance is unfitted, Weights is empty, so the count is 0.
            return Weights.Count(w => w == 0.0);
        }
    }

    // The same members under the names the aperture analysis calls.
    public bool rll => IsFitted;
    public double rrt => MinimumDiameter;
    public double norvolio => MaximumDiameter;
    public double rtr => PeakDiameter;
    public double rtt => PeakThickness;
    public int tlt => OutlierCount;
    public static double l(double value) => ToStops(value);
    public static RobustPeakFit tl(IEnumerable<(double Diameter, double Thickness)>? input) => Fit(input);
    public double ll(double diameter) => Evaluate(diameter);
    public (double Minimum, double Maximum)? rl(IEnumerable<double>? candidates) => PlateauRange(candidates);
    public double? rt(IEnumerable<double>? candidates, IEnumerable<double>? measured) => ChooseBest(candidates, measured);

    /// <summary>
    /// The plateau band keeps grid points whose log thickness is within 0.01 of the peak, so their
    /// thickness is at least about 99% of the peak thickness (exp(-0.01) ≈ 0.990).
    /// </summary>
    public const double PlateauTolerance = 0.01;

    public const int MinimumDistinctSamples = 5;

    public const int MaximumDegree = 5;

    public const double TukeyConstant = 4.685;

    /// <summary>
    /// Floor on the robust scale in TukeyWeights, so a near-perfect fit with tiny residuals does
    /// not shrink the cutoff toward zero and reject almost every point.
    /// </summary>
    public const double MinimumScale = 0.002;

    const int Iterations = 5;

    const int GridSteps = 600;

    bool isFitted;

    int degree;

    IReadOnlyList<(double Diameter, double Thickness)> samples = [];

    double[] weights = [];

    double[] residuals = [];

    /// <summary>
    /// Ascending-power coefficients of the polynomial in normalized stops. It stays null until a
    /// fit succeeds, and the IsFitted checks keep Evaluate from reaching it before then.
    /// </summary>
    double[] coefficients;

    /// <summary>
    /// Mean of the sample stops; EvaluateLog subtracts it before dividing by scale, giving the same
    /// normalized x the coefficients were solved in.
    /// </summary>
    double center;

    /// <summary>
    /// Population standard deviation of the sample stops.
    /// </summary>
    double scale;

    /// <summary>
    /// The diameter bounds, peak and plateau values stay NaN until Fit completes.
    /// </summary>
    double minimumDiameter = double.NaN;

    double maximumDiameter = double.NaN;

    double peakDiameter = double.NaN;

    double peakThickness = double.NaN;

    double plateauStart = double.NaN;

    double plateauEnd = double.NaN;

    /// <summary>
    /// Doubling a value adds 2 stops: 4 maps to 4 and 8 maps to 6. FromStops is the exact inverse.
    /// </summary>
    public static double ToStops(double value) => 2.0 * Math.Log(value, 2);

    static double FromStops(double stops) => Math.Pow(2.0, stops / 2.0);

    /// <summary>
    /// Five distinct diameters give degree 2, six give 3, seven give 4, and eight or more cap at 5.
    /// Fit only calls this with at least 5, so the degree is never below 2.
    /// </summary>
    public static int DegreeFor(int distinctCount) => Math.Min(5, distinctCount - 3);

    public double Evaluate(double diameter)
    {
        // The negated comparison also sends a NaN diameter to NaN.
        if (!IsFitted || !(diameter > 0.0))
        {
            return double.NaN;
        }
        // Clamping to the sampled range makes diameters outside it return the thickness at the
        // nearer end instead of extrapolating the polynomial.
        var d = Math.Min(Math.Max(ToStops(diameter), ToStops(MinimumDiameter)), ToStops(MaximumDiameter));
        return Math.Exp(EvaluateLog(d));
    }

    double EvaluateLog(double stops) => Polynomial(coefficients, (stops - center) / scale);

    /// <summary>
    /// Horner evaluation with coefficients[0] as the constant term. For [1, 2, 3] at x = 2 it
    /// yields 3, then 8, then 17 = 1 + 2·2 + 3·4.
    /// </summary>
    static double Polynomial(double[] coefficients, double x)
    {
        var t = 0.0;
        for (var i = coefficients.Length - 1; i >= 0; i--)
        {
            t = t * x + coefficients[i];
        }
        return t;
    }

    public (double Minimum, double Maximum)? PlateauRange(IEnumerable<double>? candidates)
    {
        if (!IsFitted || candidates == null)
        {
            return null;
        }
        // Keeps candidates within 1e-6 of the sampled diameter range, deduplicated and sorted
        // ascending, so the first and last plateau members are its extremes.
        var inRange = candidates.Where(a => a >= MinimumDiameter - 1E-06 && a <= MaximumDiameter + 1E-06).Distinct().OrderBy(a => a).ToList();
        if (inRange.Count == 0)
        {
            return null;
        }
        var lower = ToStops(PlateauStart) - 1E-06;
        var upper = ToStops(PlateauEnd) + 1E-06;
        // The small widening in stops keeps candidates that land exactly on a grid-derived plateau
        // edge despite rounding.
        var plateau = inRange.Where(a => ToStops(a) >= lower && ToStops(a) <= upper).ToList();
        if (plateau.Count > 0)
        {
            return (plateau[0], plateau[plateau.Count - 1]);
        }
        // When no candidate falls inside the band, the result collapses to the single in-range
        // candidate closest to the peak in stops. OrderBy is stable, so ties go to the smaller
        // value.
        var peakStops = ToStops(PeakDiameter);
        var nearest = inRange.OrderBy(a => Math.Abs(ToStops(a) - peakStops)).First();
        return (nearest, nearest);
    }

    /// <summary>
    /// Distance is measured in stops, so closeness is by ratio. For target 4, candidates 2 and 8
    /// are both 2 stops away, and the stable sort returns whichever comes first in the input.
    /// </summary>
    public double? Nearest(IEnumerable<double>? candidates, double target)
    {
        if (candidates == null || !(target > 0.0))
        {
            return null;
        }
        var positive = candidates.Where(a => a > 0.0).ToList();
        if (positive.Count == 0)
        {
            return null;
        }
        var targetStops = ToStops(target);
        return positive.OrderBy(a => Math.Abs(ToStops(a) - targetStops)).First();
    }

    public double? ChooseBest(IEnumerable<double>? candidates, IEnumerable<double>? measured)
    {
        if (!IsFitted)
        {
            return null;
        }
        var measuredValues = (measured ?? Enumerable.Empty<double>()).Where(a => a > 0.0).Distinct().ToList();
        var nearest = Nearest(candidates, PeakDiameter);
        // Returns the candidate nearest the peak when nothing positive was measured, or when that
        // candidate lies within 0.005 of a measured value. That candidate is null when candidates
        // is null or has no positive entries. Otherwise the measured value with the highest fitted
        // thickness wins, and out-of-range values are judged at the clamped end.
        if (measuredValues.Count == 0 || (nearest.HasValue && measuredValues.Any(a => Math.Abs(a - nearest.Value) < 0.005)))
        {
            return nearest;
        }
        return measuredValues.OrderByDescending(Evaluate).First();
    }

    public static RobustPeakFit Fit(IEnumerable<(double Diameter, double Thickness)>? input)
    {
        // Pairs with NaN, infinite, zero or negative parts are dropped. The survivors become
        // Samples even when too few remain to fit.
        var valid = (input == null ? [] : input.Where(p => !double.IsNaN(p.Diameter) && !double.IsInfinity(p.Diameter) && p.Diameter > 0.0 && !double.IsNaN(p.Thickness) && !double.IsInfinity(p.Thickness) && p.Thickness > 0.0).ToArray());
        var fit = new RobustPeakFit
        {
            Samples = valid
        };
        // Diameters count as distinct by their stops rounded to three decimals, so near-duplicate
        // readings count once toward the minimum of five.
        var distinctCount = valid.Select(p => Math.Round(ToStops(p.Diameter), 3)).Distinct().Count();
        if (distinctCount < 5)
        {
            return fit;
        }
        double[] stops = valid.Select(p => ToStops(p.Diameter)).ToArray();
        var logThickness = valid.Select(p => Math.Log(p.Thickness)).ToArray();
        var count = stops.Length;
        fit.center = stops.Average();
        fit.scale = Math.Sqrt(stops.Select(x => (x - fit.center) * (x - fit.center)).Sum() / (double)count);
        if (!(fit.scale > 0.0))
        {
            return fit;
        }
        var normalized = stops.Select(x => (x - fit.center) / fit.scale).ToArray();
        var fitDegree = DegreeFor(distinctCount);
        // Starting every weight at 1 makes the first pass an ordinary least squares fit.
        var fitWeights = stops.Select(x => 1.0).ToArray();
        double[]? fitCoefficients = null;
        var fitResiduals = new double[count];
        // Each round solves with the current weights, recomputes the log-thickness residuals, then
        // derives new weights from them. If a solve fails, the loop stops and keeps the last
        // successful coefficients; if the first solve fails, the instance stays unfitted.
        for (var i = 0; i < 5; i++)
        {
            var solution = WeightedLeastSquares(normalized, logThickness, fitWeights, fitDegree);
            if (solution == null)
            {
                break;
            }
            fitCoefficients = solution;
            for (var j = 0; j < count; j++)
            {
                fitResiduals[j] = logThickness[j] - Polynomial(fitCoefficients, normalized[j]);
            }
            fitWeights = TukeyWeights(fitResiduals);
        }
        if (fitCoefficients == null)
        {
            return fit;
        }
        fit.coefficients = fitCoefficients;
        fit.Degree = fitDegree;
        // These weights come from the final residuals, so OutlierCount reflects the last
        // coefficients kept.
        fit.Weights = fitWeights;
        fit.Residuals = fitResiduals;
        // The range is kept in raw diameters; Evaluate clamps to it and PlateauRange filters by
        // it.
        fit.MinimumDiameter = valid.Min(p => p.Diameter);
        fit.MaximumDiameter = valid.Max(p => p.Diameter);
        fit.IsFitted = true;
        var minimum = stops.Min();
        var maximum = stops.Max();
        double GridStops(int index) => minimum + (maximum - minimum) * index / 600.0;
        var grid = new double[601];
        var peakIndex = 0;
        // The grid spans the sampled stops in 600 equal steps. The strict comparison keeps the
        // first grid point when the maximum is tied.
        for (var index = 0; index <= 600; index++)
        {
            grid[index] = fit.EvaluateLog(minimum + (maximum - minimum) * (double)index / 600.0);
            if (grid[index] > grid[peakIndex])
            {
                peakIndex = index;
            }
        }
        var threshold = grid[peakIndex] - 0.01;
        var startIndex = peakIndex;
        var endIndex = peakIndex;
        // The band grows outward from the peak while neighbours stay within 0.01 of it. Growth
        // stops at the first dip below that level, so a second high region beyond a dip is not
        // joined.
        while (startIndex > 0 && grid[startIndex - 1] >= threshold)
        {
            startIndex--;
        }
        while (endIndex < 600 && grid[endIndex + 1] >= threshold)
        {
            endIndex++;
        }
        // Peak and plateau diameters are grid-quantized: with stops from 2 to 6, each step is
        // 4/600 ≈ 0.0067 stops.
        fit.PeakDiameter = FromStops(GridStops(peakIndex));
        fit.PeakThickness = Math.Exp(grid[peakIndex]);
        fit.PlateauStart = FromStops(GridStops(startIndex));
        fit.PlateauEnd = FromStops(GridStops(endIndex));
        return fit;
    }

    static double[] TukeyWeights(double[] values)
    {
        // The scale is 1.4826 times the median absolute residual (the residuals are not
        // re-centred), floored at 0.002. Weights follow the Tukey biweight with a cutoff of 4.685
        // times that scale. For example, a median of 0.01 gives a scale of 0.014826 and a cutoff
        // of about 0.0695, so a residual of 0.05 has u ≈ 0.72 and weight ≈ 0.23, and one of 0.08
        // gets 0.
        var sorted = values.Select(Math.Abs).OrderBy(a => a).ToArray();
        var count = sorted.Length;
        var median = ((count % 2 == 1) ? sorted[count / 2] : (0.5 * (sorted[count / 2 - 1] + sorted[count / 2])));
        var d = Math.Max(1.4826 * median, 0.002);
        var result = new double[count];
        for (var i = 0; i < count; i++)
        {
            var u = values[i] / (4.685 * d);
            result[i] = ((Math.Abs(u) < 1.0) ? ((1.0 - u * u) * (1.0 - u * u)) : 0.0);
        }
        return result;
    }

    /// <summary>
    /// Solves weighted least squares by scaling each row by √w and applying Householder QR to the
    /// Vandermonde matrix and the right-hand side together. It returns coefficients in ascending
    /// power, matching Polynomial, or null when the system is too close to rank-deficient.
    /// </summary>
    static double[]? WeightedLeastSquares(double[] x, double[] y, double[] sampleWeights, int polynomialDegree)
    {
        var rows = x.Length;
        var columns = polynomialDegree + 1;
        // Zero-weight rows vanish after scaling, so fewer positive weights than unknowns cannot
        // determine the coefficients.
        if (sampleWeights.Count(w => w > 0.0) < columns)
        {
            return null;
        }
        var matrix = new double[rows, columns];
        var rhs = new double[rows];
        for (var i = 0; i < rows; i++)
        {
            var root = Math.Sqrt(sampleWeights[i]);
            var power = 1.0;
            for (var j = 0; j < columns; j++)
            {
                matrix[i, j] = root * power;
                power *= x[i];
            }
            rhs[i] = root * y[i];
        }
        for (var k = 0; k < columns; k++)
        {
            var norm = 0.0;
            for (var i = k; i < rows; i++)
            {
                norm += matrix[i, k] * matrix[i, k];
            }
            norm = Math.Sqrt(norm);
            // A near-zero remaining column depends on the columns already reduced.
            if (norm < 1E-12)
            {
                return null;
            }
            // Giving alpha the opposite sign of the diagonal avoids cancellation in matrix[k, k] −
            // alpha.
            var alpha = ((matrix[k, k] > 0.0) ? (0.0 - norm) : norm);
            var reflector = new double[rows];
            reflector[k] = matrix[k, k] - alpha;
            for (var i = k + 1; i < rows; i++)
            {
                reflector[i] = matrix[i, k];
            }
            var reflectorNorm = 0.0;
            for (var i = k; i < rows; i++)
            {
                reflectorNorm += reflector[i] * reflector[i];
            }
            // A negligible reflector means the column is already reduced, so the reflection is
            // skipped rather than dividing by near zero.
            if (!(reflectorNorm < 1E-24))
            {
                for (var j = k; j < columns; j++)
                {
                    double dot = 0.0;
                    for (var i = k; i < rows; i++)
                    {
                        dot += reflector[i] * matrix[i, j];
                    }
                    // Applies H = I − 2vvᵀ/(vᵀv) column by column from k onward. The same
                    // reflection then goes to rhs, which ends as Qᵀ times the scaled y.
                    double factor = 2.0 * dot / reflectorNorm;
                    for (var i = k; i < rows; i++)
                    {
                        matrix[i, j] -= factor * reflector[i];
                    }
                }
                var rhsDot = 0.0;
                for (var i = k; i < rows; i++)
                {
                    rhsDot += reflector[i] * rhs[i];
                }
                double rhsFactor = 2.0 * rhsDot / reflectorNorm;
                for (var i = k; i < rows; i++)
                {
                    rhs[i] -= rhsFactor * reflector[i];
                }
            }
        }
        var solution = new double[columns];
        var largestDiagonal = 0.0;
        for (var c = 0; c < columns; c++)
        {
            largestDiagonal = Math.Max(largestDiagonal, Math.Abs(matrix[c, c]));
        }
        // Back substitution on the upper triangle. A diagonal below 1e-10 of the largest one is
        // treated as singular, and the solve is rejected.
        for (var row = columns - 1; row >= 0; row--)
        {
            if (Math.Abs(matrix[row, row]) < 1E-10 * largestDiagonal)
            {
                return null;
            }
            var value = rhs[row];
            for (var c = row + 1; c < columns; c++)
            {
                value -= matrix[row, c] * solution[c];
            }
            solution[row] = value / matrix[row, row];
        }
        return solution;
    }
}
