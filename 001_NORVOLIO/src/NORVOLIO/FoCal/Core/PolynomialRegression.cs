/*
 * Fits a scaled normal curve to the points whose X lies in an integer range, then samples that
 * curve. Each constructor calls Init, which filters the points, starts from mean 0, sigma 1 and
 * scale 1, and passes the arrays and the private Compute model to nlls.t. The array that call
 * returns by ref is kept as the three coefficients. The Fit overloads and the public Compute only
 * evaluate those coefficients, so they need an Init that did not throw, and Ready tells whether
 * the fit was accepted.
 */
namespace NORVOLIO.FoCal.Core;

using System;
using System.Collections.Generic;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;

class PolynomialRegression
{
    private const int MeanIndex = 0;
    private const int SigmaIndex = 1;
    private const int ScaleIndex = 2;

    private double[] _coefficients;
    private int _offset, _size;
    private List<PointF> _readings;
    /// <summary>
    /// True only when the last Init ended with info.Iterations below 4.
    /// </summary>
    private bool _ready;
    private static double sqrt2PI;

    public int Offset
    {
        get { return _offset; }
    }

    public int Size
    {
        get { return _size; }
    }

    public bool Ready
    {
        get { return _ready; }
    }

    /// <summary>
    /// Normal distribution
    /// </summary>
    public List<PointF> Fit()
    {
        return this.Fit((double)0);
    }

    public List<PointF> Fit(double offset)
        => this.Fit(offset, 1);

    /// <summary>
    /// Samples every integer from Offset to Size inclusive, evaluating at the integer plus offset
    /// and dividing by div, while the returned X stays the integer; Offset 2 and Size 4 give points
    /// at X 2, 3 and 4.
    /// </summary>
    public List<PointF> Fit(double offset, double div)
    {
        var points = new List<PointF>();

        for (int i = _offset; i <= _size; i++)
        {
            points.Add(new PointF(i, (float)(this.Compute(i + offset, _coefficients) / div)));
        }

        return points;
    }

    public List<PointF> Fit(int start, int end, int step)
    {
        var points = new List<PointF>();

        for (int i = start; i <= end; i += step)
        {
            points.Add(new PointF(i, (float)Compute(i, _coefficients)));
        }

        return points;
    }

    public List<PointF> Fit(float start, float end, float step)
    {
        var points = new List<PointF>();

        for (float i = start; i <= end; i += step)
        {
            points.Add(new PointF(i, (float)Compute(i, _coefficients)));
        }

        return points;
    }

    /// <summary>
    /// The argument is used as the X of the model.
    /// </summary>
    public float Compute(float YValue)
    {
        return (float)Compute(YValue, _coefficients);
    }

    public PolynomialRegression(List<PointF> Points)
    {
        if(Points == null)
        {
            throw new InvalidOperationException("Readings not found.");
        }

        var autoMin = Double.MaxValue;
        var autoMax = Double.MinValue;

        // The X range is widened outward to whole numbers, so X values from 2.3 to 7.6 give min 2
        // and max 8.
        foreach (var point in Points)
        {
            autoMin = Math.Min(autoMin, (double)point.X);
            autoMax = Math.Max(autoMax, (double)point.X);
        }

        Init(Points, (int)Math.Floor(autoMin), (int)Math.Ceiling(autoMax));
    }

    public PolynomialRegression(List<PointF> Points, int min, int max)
    {
        Init(Points, min, max);
    }

    public void Init(List<PointF> Points, int min, int max)
    {
        sqrt2PI = Math.Sqrt(2 * Math.PI);

        try
        {
            _readings = Points;
            _size = max;
            _offset = min;

            List<double> min_array = new List<double>();
            List<double> max_array = new List<double>();

            // Only points inside the closed range reach the fit; min_array holds their X and
            // max_array their Y, in matching order.
            foreach (var point in Points)
            {
                if(point.X >= min && point.X <= max)
                {
                    min_array.Add((double)point.X);
                    max_array.Add((double)point.Y);
                }
            }

            var XArray = min_array.ToArray();
            var YArray = max_array.ToArray();

            var info = default(ltrtrr.ajb);
            var settings = ltrtrr.fnp;

            var nlls = new ltrtrr();

            // Start values follow the order Compute reads: mean, sigma, scale.
            var guess = new double[3] { 0, 1, 1 };

            // delegate to a normal distribution.
            nlls.t(guess.Length, ref guess, min_array.Count, XArray, YArray, Compute, ref settings, ref info);

            _coefficients = guess;

            _ready = true;

            // A count of 4 or more is logged and leaves the instance not ready, though the
            // coefficients are still stored.
            if(info.Iterations < 4)
            {
                return;
            }

            Logger.WriteText2("Guess", "# " + info.Iterations.ToString());

            _ready = false;
        }
        catch(Exception err)
        {
            // The exception is only printed, and _ready keeps the value it already had.
            Console.WriteLine("PolynomialRegression: " + err.Message.ToString());
        }
    }

    /// <summary>
    /// Returns A[2] / (σ·√(2π)) · exp(−(X−μ)²/(2σ²)) with μ = A[0] and σ = A[1]; at X = μ with σ 1
    /// and scale 1 this is about 0.3989.
    /// </summary>
    private double Compute(double X, double[] A)
    {
        double A2, μ, a, x, f;

        A2 = A[1];
        μ = A[0];

        a = (X - μ) * (X - μ);
        var b = 2 * A2 * A2;
        x = a / b;

        f = 1 / (A2 * sqrt2PI);

        return A[2] * f * Math.Exp(-x);
    }

    public string PrintArray()
    {
        var sb = new System.Text.StringBuilder();

        for(var i = 0; i < _coefficients.Length; ++i)
        {
            sb.Append($" I{i} = {_coefficients[i]}");
        }

        return sb.ToString();
    }

    private static Logger Logger = LogManager.GetCurrentClassLogger();

    public double[] lambda
    {
        get { return _coefficients; }
    }

    /// <summary>
    /// Second coefficient, the sigma read by Compute.
    /// </summary>
    public double II
    {
        get { return _coefficients[1]; }
    }

    /// <summary>
    /// First coefficient, the mean read by Compute.
    /// </summary>
    public double I0
    {
        get { return _coefficients[0]; }
    }
}
