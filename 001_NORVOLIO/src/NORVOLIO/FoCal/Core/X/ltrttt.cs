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
    private double[] coefficients;
    private int degree;
    private double relativeError;
    private double residualNorm;
    private double rSquared;
    private int minX;
    private int maxX;
    private List<rlrrrl> points;
    private bool isFitted;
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
    /// One sample is taken per integer x in minX..maxX inclusive. The curve is evaluated at x +
    /// offset and divided by scale, but each point is still reported at the unshifted x.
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
    public List<rlrrrl> Sample(int start, int end, int step)
    {
        List<rlrrrl> list = new List<rlrrrl>();
        // The end point is inclusive. A step of zero or less never ends the loop.
        for (int i = start; i <= end; i+= step)
        {
            list.Add(new rlrrrl((float)i, (float)this.EvaluatePolynomial((double)i, this.coefficients)));
        }
        return list;
    }
    public List<rlrrrl> SampleContinuous(float start, float end, float step)
    {
        List<rlrrrl> list = new List<rlrrrl>();
        // Float steps add up rounding error, so the last sample may land just short of end or be
        // skipped.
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
    public PolynomialFit(List<rlrrrl> points, int degree, bool allowNegative = false)
    {
        this.allowNegative = allowNegative;
        if (points == null)
        {
            throw new InvalidOperationException(rrlrrlt.l(2022));
        }
        // An empty point list leaves these bounds at MaxValue and MinValue, and casting their
        // floor and ceiling to int does not give a usable range.
        double num = double.MaxValue;
        double num2 = double.MinValue;
        foreach (rlrrrl current in points)
        {
            num = Math.Min(num, (double)current.gba);
            num2 = Math.Max(num2, (double)current.gba);
        }
        // The fitting range is widened to whole numbers: x values 1.3..4.7 give minX = 1 and maxX
        // = 5.
        this.Fit(points, (int)Math.Floor(num), (int)Math.Ceiling(num2), degree);
    }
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
            List<double> list = new List<double>();
            List<double> list2 = new List<double>();
            foreach (rlrrrl current in points)
            {
                if (current.gba >= minX && current.gba <= maxX)
                {
                    list.Add((double)current.gba);
                    list2.Add((double)current.gbb);
                }
            }
            double[] array = list.ToArray();
            double[] array2 = list2.ToArray();
            ltrtrr.ajb report = default(ltrtrr.ajb);
            ltrtrr.aja settings = ltrtrr.fnq;
            ltrtrr solver = new ltrtrr();
            double[] array3 = new double[degree + 1];
            int i = 0;
            if (0 < array3.Length)
            {
                while (true)
                {
                    // Every coefficient starts at 0.5. The array has degree + 1 entries, one per
                    // power from x^degree down to x^0.
                    array3[i] = 0.5;
                    i++;
                    if (i >= array3.Length)
                    {
                        break;
                    }
                }
            }
            // The solver fits the coefficients in place through EvaluatePolynomial, so the
            // negative penalty also shapes the fit itself. Only points inside minX..maxX reach it.
            solver.t(array3.Length, ref array3, list.Count, array, array2, new ltrtrr.ajc(this.EvaluatePolynomial), ref settings, ref report);
            this.coefficients = array3;
            this.rootFinder = null;
            this.isFitted = true;
            this.TerminationType = report.t;
            // A termination code below 4 counts as success. Any other code keeps the coefficients
            // but marks the fit as failed and sets RSquared to zero.
            if (report.t < 4)
            {
                int m = 0;
                double num = 0.0;
                while (m < array.Length)
                {
                    // This is the total sum of squares about the mean of the in-range y values. If
                    // all those y values are equal it is zero, and RSquared becomes infinite or
                    // NaN.
                    num += Math.Pow(array2[m] - array2.Average(), 2.0);
                    m++;
                }
                double num3 = 0.0;
                int k = 0;
                while (k < array.Length)
                {
                    double num4 = this.EvaluatePolynomial(array[k], this.coefficients);
                    double num5 = array2[k] - num4;
                    num3 += num5 * num5;
                    k++;
                }
                this.rSquared = 1.0 - num3 / num;
            }
            else
            {
                this.rSquared = 0.0;
                PolynomialFit.logger.Warning("Unable to fit to polynomial. Best pass ended with '" + report.t.ToString());
                this.isFitted = false;
            }
            // Unlike RSquared, the residual norm and relative error are taken over all points,
            // including those outside minX..maxX. The relative error divides by the mean y, so a
            // zero mean gives an infinite or NaN result.
            double num6 = 0.0;
            foreach (rlrrrl current2 in points)
            {
                num6 += (double)current2.gbb;
            }
            double num9 = num6 / (double)points.Count;
            double num10 = 0.0;
            foreach (rlrrrl current3 in points)
            {
                double x = this.EvaluatePolynomial((double)current3.gba, this.coefficients);
                double y = (double)current3.gbb;
                num10 += Math.Pow(y - x, 2.0);
            }
            this.residualNorm = Math.Sqrt(num10);
            this.relativeError = this.residualNorm / num9;
        }
        catch (Exception ex)
        {
            PolynomialFit.logger.Error("Unable to fit to polynomial. Exception count'" + ex.Message.ToString());
        }
    }
    private double EvaluatePolynomial(double x, double[] coeffs)
    {
        double num = 0.0;
        int num2 = 0;
        while (num2 < coeffs.Length)
        {
            // Coefficients run from the highest power down: coeffs[0] multiplies x^degree and the
            // last one is the constant term. With degree 2 and coeffs {1, -4, 3}, x = 2 gives 4 -
            // 8 + 3 = -1.
            num += coeffs[num2] * Math.Pow(x, (double)(this.degree - num2));
            num2++;
        }
        // Unless negatives are allowed, a negative result is multiplied by ten rather than
        // clamped, so the solver sees a steep penalty. That -1 would come back as -10, and every
        // sampled or evaluated value gets the same scaling.
        if (!this.allowNegative && num < 0.0)
        {
            num *= 10.0;
        }
        return num;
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
    public bool FindMaximum(out double value, out double position)
    {
        return this.FindMaximum((double)this.minX, (double)this.maxX, out value, out position);
    }
    /// <summary>
    /// If the root finder returns null, the higher of the two endpoint values is used. Equal
    /// endpoint values count as failure. Otherwise only the returned points are compared, and the
    /// endpoints are not checked.
    /// </summary>
    public bool FindMaximum(double from, double to, out double value, out double position)
    {
        value = 0.0;
        position = 0.0;
        List<double> list = this.FindCriticalPoints(from, to);
        if (list == null)
        {
            double num = this.EvaluatePolynomial(from, this.coefficients);
            double num2 = this.EvaluatePolynomial(to, this.coefficients);
            if (num > num2)
            {
                value = num;
                position = from;
                return true;
            }
            if (num2 > num)
            {
                value = num2;
                position = to;
                return true;
            }
            PolynomialFit.logger.Error("Unable to find local max");
            return false;
        }
        bool result = false;
        // Starting at MinValue makes any finite value win. An empty list returns false, and
        // position stays 0.
        value = double.MinValue;
        foreach (double current in list)
        {
            double num3 = this.EvaluatePolynomial(current, this.coefficients);
            if (num3 > value)
            {
                position = current;
                value = num3;
                result = true;
            }
        }
        return result;
    }
    public string DescribeCoefficients()
    {
        StringBuilder stringBuilder = new StringBuilder();
        int num = 0;
        while (num < this.coefficients.Length)
        {
            stringBuilder.Append(string.Concat(new string[]
            {
                "[",
                num.ToString(),
                "]=",
                this.coefficients[num].ToString(),
                System.Environment.NewLine
            }));
            num++;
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
/// This fits a density of the form rate * shape * x^(shape-1) * exp(-rate * x^shape) with three
/// parameters. Only parameters[0] (shape) and parameters[1] (rate) affect the curve.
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
    public List<rlrrrl> GetCurve(double offset, double scale)
    {
        List<rlrrrl> list = new List<rlrrrl>();
        for (int i = this.minX; i <= this.maxX; i++)
        {
            list.Add(new rlrrrl((float)i, (float)(this.EvaluateDensity((double)i + offset, this.parameters) / scale)));
        }
        return list;
    }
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
    public WeibullFit(List<rlrrrl> points)
    {
        if (points == null)
        {
            throw new InvalidOperationException(rrlrrlt.l(2000));
        }
        double num = double.MaxValue;
        double num2 = double.MinValue;
        foreach (rlrrrl current in points)
        {
            num = Math.Min(num, (double)current.gba);
            num2 = Math.Max(num2, (double)current.gba);
        }
        this.Fit(points, (int)Math.Floor(num), (int)Math.Ceiling(num2));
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
            List<double> list = new List<double>();
            List<double> list2 = new List<double>();
            foreach (rlrrrl current in points)
            {
                if (current.gba >= minX && current.gba <= maxX)
                {
                    list.Add((double)current.gba);
                    list2.Add((double)current.gbb);
                }
            }
            double[] array = list.ToArray();
            double[] array2 = list2.ToArray();
            ltrtrr.ajb report = default(ltrtrr.ajb);
            ltrtrr.aja settings = ltrtrr.fnq;
            // All parameters start at zero. With rate zero the density is zero everywhere, so the
            // solver has to move away from that point.
            double[] array3 = new double[]
            {
                0.0,
                0.0,
                0.0
            };
            new ltrtrr().t(array3.Length, ref array3, list.Count, array, array2, new ltrtrr.ajc(this.EvaluateDensity), ref settings, ref report);
            this.parameters = array3;
            // Here isFitted is set only from the termination code, with the same below-4 rule the
            // polynomial fit uses.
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
            Console.WriteLine(rrlrrlt.l(32520) + ex.Message.ToString());
        }
    }
    private double EvaluateDensity(double x, double[] values)
    {
        // For x at or below zero, the fractional powers of x can give NaN or infinity.
        double rate = values[1];
        double shape = values[0];
        double num = rate * shape * Math.Pow(x, shape - 1.0);
        double num2 = Math.Exp(-rate * Math.Pow(x, shape));
        return num * num2;
    }
    public string DescribeParameters()
    {
        StringBuilder stringBuilder = new StringBuilder();
        int num = 0;
        while (num < this.parameters.Length)
        {
            stringBuilder.Append(string.Concat(new string[]
            {
                "[",
                num.ToString(),
                "]=",
                this.parameters[num].ToString(),
                System.Environment.NewLine
            }));
            num++;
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
/// These helpers reinterpret memory without type checks. The caller must ensure that source covers
/// length elements, or the index, of type TTo.
/// </summary>
internal sealed class SpanHelper
{
    internal static unsafe ReadOnlySpan<TTo> AsReadOnlySpan<TFrom, TTo>(in TFrom source, int length)
    {
        return new ReadOnlySpan<TTo>(Unsafe.AsPointer(ref Unsafe.As<TFrom, TTo>(ref Unsafe.AsRef<TFrom>(in source))), length);
    }
    internal static ref TTo ElementAt<TFrom, TTo>(ref TFrom source, int index)
    {
        return ref Unsafe.Add<TTo>(ref Unsafe.As<TFrom, TTo>(ref source), index);
    }
}
