/*
 * Fits curves to lists of rlrrrl points, reading gba as x and gbb as y, and then evaluates and
 * samples the result. PolynomialFit and WeibullFit each filter the points to an integer x range
 * and seed a parameter array. Each then passes that array, with its own evaluator as a delegate,
 * to an ltrtrr solver, which writes the fitted values back through ref; a report code below 4
 * counts as success. PolynomialFit then derives R², a residual norm and a relative error, and it
 * can search a range for its maximum through a cached ltrttl root finder. SpanHelper reinterprets
 * a reference as a span or an element of another type.
 */
global using ltrttt = NORVOLIO.FoCal.Core.X.PolynomialFit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace NORVOLIO.FoCal.Core.X;

partial class PolynomialFit
{
    private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
    /// <summary>
    /// Ordered highest power first: with degree 2, [a, b, c] evaluates as a·x² + b·x + c.
    /// </summary>
    private double[] coefficients;
    /// <summary>
    /// EvaluatePolynomial reads this for the exponents, so Fit sets it before the solver calls that
    /// method.
    /// </summary>
    private int degree;
    private double relativeError;
    private double residualNorm;
    private double rSquared;
    /// <summary>
    /// Inclusive integer bounds of the fitted range; GetCurve walks them and the parameterless
    /// FindMaximum searches between them.
    /// </summary>
    private int minX;
    private int maxX;
    private List<rlrrrl> points;
    private bool isFitted;
    /// <summary>
    /// Report code of the last solver pass; it stays null until a Fit reaches the solver.
    /// </summary>
    private int? terminationType;
    private bool allowNegative;
    private ltrttl rootFinder;
    public double RelativeError
    {
        get
        {
            return this.relativeError;
        }
        set
        {
            this.relativeError = value;
        }
    }
    public double ResidualNorm
    {
        get
        {
            return this.residualNorm;
        }
        set
        {
            this.residualNorm = value;
        }
    }
    public double RSquared
    {
        get
        {
            return this.rSquared;
        }
        set
        {
            this.rSquared = value;
        }
    }
    public int MinX
    {
        get
        {
            return this.minX;
        }
    }
    public int MaxX
    {
        get
        {
            return this.maxX;
        }
    }
    public bool IsFitted
    {
        get
        {
            return this.isFitted;
        }
    }
    public int? TerminationType
    {
        get
        {
            return this.terminationType;
        }
        private set
        {
            this.terminationType = value;
        }
    }
    public List<rlrrrl> GetCurve()
    {
        return this.GetCurve(0.0);
    }
    public List<rlrrrl> GetCurve(double offset)
    {
        return this.GetCurve(offset, 1.0);
    }
    /// <summary>
    /// Evaluates at i + offset but records the point at i, divided by scale: with offset 0.5 and
    /// scale 2, the entry for x = 3 holds p(3.5) / 2. A scale of 0 yields infinities or NaN rather
    /// than an exception.
    /// </summary>
    public List<rlrrrl> GetCurve(double offset, double scale)
    {
        List<rlrrrl> list = new List<rlrrrl>();
        for (int i = this.minX; i <= this.maxX; i++)
        {
            list.Add(new rlrrrl((float)i, (float)(this.EvaluatePolynomial(i + offset, this.coefficients) / scale)));
        }
        return list;
    }
    /// <summary>
    /// step must be positive; with zero or a negative step, i never passes end and the loop does
    /// not finish.
    /// </summary>
    public List<rlrrrl> Sample(int start, int end, int step)
    {
        List<rlrrrl> list = new List<rlrrrl>();
        for (int i = start; i <= end; i+= step)
        {
            list.Add(new rlrrrl((float)i, (float)this.EvaluatePolynomial((double)i, this.coefficients)));
        }
        return list;
    }
    /// <summary>
    /// Because num accumulates in float, rounding can make the last sample land just short of end
    /// or skip it.
    /// </summary>
    public List<rlrrrl> SampleContinuous(float start, float end, float step)
    {
        List<rlrrrl> list = new List<rlrrrl>();
        for (float num = start; num <= end; num += step)
        {
            list.Add(new rlrrrl(num, (float)this.EvaluatePolynomial((double)num, this.coefficients)));
        }
        return list;
    }
    public float Evaluate(float x)
    {
        return (float)this.EvaluatePolynomial((double)x, this.coefficients);
    }
    /// <summary>
    /// Widens the range to whole numbers: x values from 1.2 to 7.8 give minX 1 and maxX 8, so every
    /// point passes the filter in Fit.
    /// </summary>
    public PolynomialFit(List<rlrrrl> points, int degree, bool allowNegative = false)
    {
        this.allowNegative = allowNegative;
        if (points == null)
        {
            throw new InvalidOperationException(rrlrrlt.l(2022));
        }
        double lowestX = double.MaxValue;
        double highestX = double.MinValue;
        foreach (rlrrrl current in points)
        {
            lowestX = Math.Min(lowestX, (double)current.gba);
            highestX = Math.Max(highestX, (double)current.gba);
        }
        this.Fit(points, (int)Math.Floor(lowestX), (int)Math.Ceiling(highestX), degree);
    }
    /// <summary>
    /// Points outside minX..maxX are left out of the fit but still count toward ResidualNorm and
    /// RelativeError.
    /// </summary>
    public PolynomialFit(List<rlrrrl> points, int minX, int maxX, int degree)
    {
        this.Fit(points, minX, maxX, degree);
    }
    public void Fit(List<rlrrrl> points, int minX, int maxX, int degree)
    {
        this.degree = degree;
        try
        {
            this.points = points;
            this.maxX = maxX;
            this.minX = minX;
            List<double> xList = new List<double>();
            List<double> yList = new List<double>();
            foreach (rlrrrl current in points)
            {
                // Both bounds are inclusive, so a point at exactly minX or maxX is fitted.
                if (current.gba >= minX && current.gba <= maxX)
                {
                    xList.Add((double)current.gba);
                    yList.Add((double)current.gbb);
                }
            }
            double[] xs = xList.ToArray();
            double[] ys = yList.ToArray();
            ltrtrr.ajb report = default(ltrtrr.ajb);
            ltrtrr.aja settings = ltrtrr.fnq;
            ltrtrr solver = new ltrtrr();
            // Holds degree + 1 coefficients, each seeded with 0.5 as the solver's starting values.
            double[] coeffs = new double[degree + 1];
            int i = 0;
            if (0 < coeffs.Length)
            {
                while (true)
                {
                    coeffs[i] = 0.5;
                    i++;
                    if (i >= coeffs.Length)
                    {
                        break;
                    }
                }
            }
            // The solver gets EvaluatePolynomial as its model, so the negative scaling there
            // shapes the fit as well as later evaluations; coeffs comes back through ref holding
            // the result.
            solver.t(coeffs.Length, ref coeffs, xList.Count, xs, ys, new ltrtrr.ajc(this.EvaluatePolynomial), ref settings, ref report);
            this.coefficients = coeffs;
            this.rootFinder = null;
            this.isFitted = true;
            this.TerminationType = report.t;
            // Codes below 4 count as success; R² is then computed over the in-range points only.
            if (report.t < 4)
            {
                int m = 0;
                double totalSumOfSquares = 0.0;
                while (m < xs.Length)
                {
                    totalSumOfSquares += Math.Pow(ys[m] - ys.Average(), 2.0);
                    m++;
                }
                double residualSumOfSquares = 0.0;
                int k = 0;
                while (k < xs.Length)
                {
                    double predicted = this.EvaluatePolynomial(xs[k], this.coefficients);
                    double residual = ys[k] - predicted;
                    residualSumOfSquares += residual * residual;
                    k++;
                }
                // If all in-range y values are equal, totalSumOfSquares is 0, and the
                // floating-point division gives NaN or an infinity instead of throwing.
                this.rSquared = 1.0 - residualSumOfSquares / totalSumOfSquares;
            }
            else
            {
                this.rSquared = 0.0;
                PolynomialFit.logger.Warning("Unable to fit to polynomial. Best pass ended with '" + report.t.ToString());
                // isFitted was set true above and is cleared here; the coefficients from the
                // failed pass stay stored and usable.
                this.isFitted = false;
            }
            // These totals run over every point passed in, not only those inside minX..maxX.
            double sumY = 0.0;
            foreach (rlrrrl current2 in points)
            {
                sumY += (double)current2.gbb;
            }
            double meanY = sumY / (double)points.Count;
            double squaredErrorSum = 0.0;
            foreach (rlrrrl current3 in points)
            {
                double x = this.EvaluatePolynomial((double)current3.gba, this.coefficients);
                double y = (double)current3.gbb;
                squaredErrorSum += Math.Pow(y - x, 2.0);
            }
            this.residualNorm = Math.Sqrt(squaredErrorSum);
            // Scaled by the mean of y: a residual norm of 2 with a mean y of 40 gives 0.05. A mean
            // of 0 or an empty list gives an infinity or NaN.
            this.relativeError = this.residualNorm / meanY;
        }
        catch (Exception ex)
        {
            // The exception is logged and not rethrown; fields assigned before it keep their new
            // values and isFitted is not reset.
            PolynomialFit.logger.Error("Unable to fit to polynomial. Exception count'" + ex.Message.ToString());
        }
    }
    /// <summary>
    /// Sums coeffs[index] · x^(degree − index) term by term with Math.Pow; the array length must be
    /// degree + 1 for the last exponent to be 0.
    /// </summary>
    private double EvaluatePolynomial(double x, double[] coeffs)
    {
        double sum = 0.0;
        int index = 0;
        while (index < coeffs.Length)
        {
            sum += coeffs[index] * Math.Pow(x, (double)(this.degree - index));
            index++;
        }
        // Unless allowNegative is set, a negative sum is multiplied by 10, so −0.3 becomes −3;
        // zero and positive results pass through unchanged.
        if (!this.allowNegative && sum < 0.0)
        {
            sum *= 10.0;
        }
        return sum;
    }
    /// <summary>
    /// The root finder is built from the coefficients present at its first call. A later Fit
    /// discards it so it is rebuilt from the new coefficients.
    /// </summary>
    public List<double> FindCriticalPoints(double from, double to)
    {
        if (this.rootFinder == null)
        {
            this.rootFinder = new ltrttl(this.coefficients);
        }
        return this.rootFinder.l(from, to);
    }
    /// <summary>
    /// Searches the fitted range MinX..MaxX.
    /// </summary>
    public bool FindMaximum(out double value, out double position)
    {
        return this.FindMaximum((double)this.minX, (double)this.maxX, out value, out position);
    }
    /// <summary>
    /// If the root finder returns null, the higher of the two endpoint values is used. Equal
    /// endpoint values count as failure. Otherwise the returned points and both endpoints are
    /// compared, so a maximum at an endpoint wins over a critical point that is only a minimum.
    /// </summary>
    public bool FindMaximum(double from, double to, out double value, out double position)
    {
        value = 0.0;
        position = 0.0;
        List<double> criticalPoints = this.FindCriticalPoints(from, to);
        if (criticalPoints == null)
        {
            double valueAtFrom = this.EvaluatePolynomial(from, this.coefficients);
            double valueAtTo = this.EvaluatePolynomial(to, this.coefficients);
            if (valueAtFrom > valueAtTo)
            {
                value = valueAtFrom;
                position = from;
                return true;
            }
            if (valueAtTo > valueAtFrom)
            {
                value = valueAtTo;
                position = to;
                return true;
            }
            PolynomialFit.logger.Error("Unable to find local max");
            return false;
        }
        bool result = false;
        // Starting at MinValue makes any finite value win. The endpoints join the critical
        // points, as in the branch above.
        value = double.MinValue;
        criticalPoints.Add(from);
        criticalPoints.Add(to);
        // result stays false only when no candidate compares greater than MinValue, as happens
        // when every value is NaN.
        foreach (double current in criticalPoints)
        {
            double candidate = this.EvaluatePolynomial(current, this.coefficients);
            if (candidate > value)
            {
                position = current;
                value = candidate;
                result = true;
            }
        }
        return result;
    }
    /// <summary>
    /// Writes one line per coefficient as [index]=value, with index 0 the highest power; it reads
    /// coefficients, so it needs a Fit that stored them.
    /// </summary>
    public string DescribeCoefficients()
    {
        StringBuilder stringBuilder = new StringBuilder();
        int index = 0;
        while (index < this.coefficients.Length)
        {
            stringBuilder.Append(string.Concat(new string[]
            {
                "[",
                index.ToString(),
                "]=",
                this.coefficients[index].ToString(),
                System.Environment.NewLine
            }));
            index++;
        }
        return stringBuilder.ToString();
    }
    public double[] Coefficients
    {
        get
        {
            return this.coefficients;
        }
    }
}
/// <summary>
/// Uses the same range handling and sampling as PolynomialFit but fits a two-parameter Weibull
/// density, and it keeps no fit statistics.
/// </summary>
internal class WeibullFit
{
    private double[] parameters;
    private int minX;
    private int maxX;
    private List<rlrrrl> points;
    private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
    private bool isFitted;
    public int MinX
    {
        get
        {
            return this.minX;
        }
    }
    public int MaxX
    {
        get
        {
            return this.maxX;
        }
    }
    public bool IsFitted
    {
        get
        {
            return this.isFitted;
        }
    }
    public List<rlrrrl> GetCurve()
    {
        return this.GetCurve(0.0);
    }
    public List<rlrrrl> GetCurve(double offset)
    {
        return this.GetCurve(offset, 1.0);
    }
    /// <summary>
    /// Same offset and scale handling as PolynomialFit.GetCurve: the density at i + offset, divided
    /// by scale, is recorded at x = i.
    /// </summary>
    public List<rlrrrl> GetCurve(double offset, double scale)
    {
        List<rlrrrl> list = new List<rlrrrl>();
        for (int i = this.minX; i <= this.maxX; i++)
        {
            list.Add(new rlrrrl((float)i, (float)(this.EvaluateDensity((double)i + offset, this.parameters) / scale)));
        }
        return list;
    }
    /// <summary>
    /// step must be positive; with zero or a negative step the loop does not finish.
    /// </summary>
    public List<rlrrrl> Sample(int start, int end, int step)
    {
        List<rlrrrl> list = new List<rlrrrl>();
        for (int i = start; i <= end; i+= step)
        {
            list.Add(new rlrrrl((float)i, (float)this.EvaluateDensity((double)i, this.parameters)));
        }
        return list;
    }
    public List<rlrrrl> SampleContinuous(float start, float end, float step)
    {
        List<rlrrrl> list = new List<rlrrrl>();
        for (float num = start; num <= end; num += step)
        {
            list.Add(new rlrrrl(num, (float)this.EvaluateDensity((double)num, this.parameters)));
        }
        return list;
    }
    public float Evaluate(float x)
    {
        return (float)this.EvaluateDensity((double)x, this.parameters);
    }
    /// <summary>
    /// Floor and ceiling of the smallest and largest x become the inclusive range, so no point is
    /// filtered out.
    /// </summary>
    public WeibullFit(List<rlrrrl> points)
    {
        if (points == null)
        {
            throw new InvalidOperationException(rrlrrlt.l(2000));
        }
        double lowestX = double.MaxValue;
        double highestX = double.MinValue;
        foreach (rlrrrl current in points)
        {
            lowestX = Math.Min(lowestX, (double)current.gba);
            highestX = Math.Max(highestX, (double)current.gba);
        }
        this.Fit(points, (int)Math.Floor(lowestX), (int)Math.Ceiling(highestX));
    }
    public WeibullFit(List<rlrrrl> points, int minX, int maxX)
    {
        this.Fit(points, minX, maxX);
    }
    public void Fit(List<rlrrrl> points, int minX, int maxX)
    {
        try
        {
            this.points = points;
            this.minX = minX;
            this.maxX = maxX;
            List<double> xList = new List<double>();
            List<double> yList = new List<double>();
            foreach (rlrrrl current in points)
            {
                if (current.gba >= minX && current.gba <= maxX)
                {
                    xList.Add((double)current.gba);
                    yList.Add((double)current.gbb);
                }
            }
            double[] xs = xList.ToArray();
            double[] ys = yList.ToArray();
            ltrtrr.ajb report = default(ltrtrr.ajb);
            ltrtrr.aja settings = ltrtrr.fnq;
            // Three entries, all starting at 0; EvaluateDensity reads only indexes 0 and 1.
            double[] fitParameters = new double[]
            {
                0.0,
                0.0,
                0.0
            };
            // The solver fits EvaluateDensity to the in-range points and writes the result back
            // into fitParameters.
            new ltrtrr().t(fitParameters.Length, ref fitParameters, xList.Count, xs, ys, new ltrtrr.ajc(this.EvaluateDensity), ref settings, ref report);
            this.parameters = fitParameters;
            // Only the report code decides isFitted; no R² or residual figures are computed here.
            if (report.t < 4)
            {
                this.isFitted = true;
            }
            else
            {
                WeibullFit.logger.WriteText2(rrlrrlt.l(26651), rrlrrlt.l(26985) + report.t.ToString());
                this.isFitted = false;
            }
        }
        catch (Exception ex)
        {
            // The exception is printed and not rethrown, so parameters may be left unassigned.
            Console.WriteLine(rrlrrlt.l(32520) + ex.Message.ToString());
        }
    }
    /// <summary>
    /// Computes rate · shape · x^(shape−1) · exp(−rate · x^shape), with shape at index 0 and rate
    /// at index 1. For shape 2, rate 0.5 and x 1: 0.5 · 2 · 1 · e^(−0.5) ≈ 0.607. A negative x with
    /// a non-integer exponent makes Math.Pow return NaN.
    /// </summary>
    private double EvaluateDensity(double x, double[] values)
    {
        double rate = values[1];
        double shape = values[0];
        double densityFactor = rate * shape * Math.Pow(x, shape - 1.0);
        double survivalFactor = Math.Exp(-rate * Math.Pow(x, shape));
        return densityFactor * survivalFactor;
    }
    public string DescribeParameters()
    {
        StringBuilder stringBuilder = new StringBuilder();
        int index = 0;
        while (index < this.parameters.Length)
        {
            stringBuilder.Append(string.Concat(new string[]
            {
                "[",
                index.ToString(),
                "]=",
                this.parameters[index].ToString(),
                System.Environment.NewLine
            }));
            index++;
        }
        return stringBuilder.ToString();
    }
    public double[] Parameters
    {
        get
        {
            return this.parameters;
        }
    }
    public double Rate
    {
        get
        {
            return this.parameters[1];
        }
    }
    public double Shape
    {
        get
        {
            return this.parameters[0];
        }
    }
}
/// <summary>
/// Reinterprets memory in place, with no copy and no bounds check: the caller must keep length or
/// index within the memory behind source.
/// </summary>
internal sealed class SpanHelper
{
    /// <summary>
    /// Unsafe.AsPointer takes the raw address of source, so the span holds only while source cannot
    /// be moved by the garbage collector, such as a stack local or a pinned value.
    /// </summary>
    internal static unsafe ReadOnlySpan<TTo> AsReadOnlySpan<TFrom, TTo>(in TFrom source, int length)
    {
        return new ReadOnlySpan<TTo>(Unsafe.AsPointer(ref Unsafe.As<TFrom, TTo>(ref Unsafe.AsRef<TFrom>(in source))), length);
    }
    /// <summary>
    /// Offsets by index elements of TTo's size, not TFrom's: index 2 with TTo as int moves 8 bytes
    /// past source.
    /// </summary>
    internal static ref TTo ElementAt<TFrom, TTo>(ref TFrom source, int index)
    {
        return ref Unsafe.Add<TTo>(ref Unsafe.As<TFrom, TTo>(ref source), index);
    }
}
