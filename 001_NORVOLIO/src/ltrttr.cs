/*
 * Fits a power curve y = a*x^b to two-dimensional points and reports how well it fits. The
 * constructor finds the range of the gba values and passes it to r. r keeps the points inside that
 * range, runs the ltrtrr solver from a = b = 0.5 with PowerModel as the model, and then computes R
 * squared. The coefficients, the convergence flag and the solver's exit code are kept in fields
 * and exposed through properties, and l evaluates the fitted curve.
 */
using NORVOLIO.Debugging;
using System.Collections.Generic;
using System;
using System.Linq;

class ltrttr
{
    double[] coefficients;
    double rSquared;
    List<rlrrrl> data;
    bool converged;
    int? exitReason;

    static Logger logger = LogManager.GetCurrentClassLogger();

    public double rl
    {
        get
        {
            return this.rSquared;
        }
        private set
        {
            this.rSquared = value;
        }
    }
    /// <summary>
    /// False when the solver reported an exit code of 4 or more, and also false if r threw before
    /// setting it.
    /// </summary>
    public bool rr
    {
        get
        {
            return this.converged;
        }
    }
    public int? rt
    {
        get
        {
            return this.exitReason;
        }
        private set
        {
            this.exitReason = value;
        }
    }

    public float l(float l)
    {
        return (float)this.PowerModel(l, this.coefficients);
    }

   
    /// <summary>
    /// Floor and Ceiling widen the bounds to whole numbers so that every point passes the range
    /// filter in r.
    /// </summary>
    public ltrttr(List<rlrrrl> l)
    {
        if (l == null)
        {
            throw new InvalidOperationException("MFCPowerRegression: Two Dimensional Input Data Is Null.");
        }
        double min = double.MaxValue;
        double max = double.MinValue;
        
        foreach (var point in l)
        {
            min = Math.Min(min,point.gba);
            max = Math.Max(max,point.gba);
        }
        
        this.r(l, (int)Math.Floor(min), (int)Math.Ceiling(max));
    }

    /// <summary>
    /// Points whose gba lies outside [r, t] are left out of the fit, but data still keeps the whole
    /// list. Any exception is logged and swallowed, leaving earlier field values in place.
    /// </summary>
    public void r(List<rlrrrl> l, int r, int t)
    {
        try
        {
            data = l;

            List<double> xValues = new List<double>();
            List<double> yValues = new List<double>();
            foreach (rlrrrl point in l)
            {
                if (point.gba < r || point.gba > t)
                    continue;

                xValues.Add(point.gba);
                yValues.Add(point.gbb);
            }
            double[] x = xValues.ToArray();
            double[] y = yValues.ToArray();

            ltrtrr.ajb report = default(ltrtrr.ajb);
            ltrtrr.aja state = ltrtrr.fnq;
            ltrtrr solver = new ltrtrr();
            // parameters is passed by ref, so after the call it holds the solver's result rather
            // than the 0.5 start values.
            double[] parameters = new double[2];
            for (int i = 0; i < parameters.Length; i++)
                parameters[i] = 0.5;

            solver.t(parameters.Length, ref parameters, xValues.Count, x, y, this.PowerModel, ref state, ref report);
            this.coefficients = parameters;
            this.converged = true;
            this.rt = report.t;
            // An exit code of 4 or more is treated as failure: the coefficients are kept, but R
            // squared is not updated.
            if (report.t >= 4)
            {
                logger.Warning("MFCPowerRegression.Initialize: Exit Solver Reason : " + report.t.ToString());
                this.converged = false;
                return;
            }
            // R squared = 1 - SSres/SStot, with SStot taken about the mean of y; if all y values
            // are equal, SStot is 0 and the result is NaN or negative infinity.
            double totalSumOfSquares = 0;
            for (int i = 0; i < x.Length; i++)
            {
                totalSumOfSquares += System.Math.Pow(y[i] - Enumerable.Average(y), 2);
            }
            double residualSumOfSquares = 0;
            for (int i = 0; i < x.Length; i++)
            {
                double predicted = this.PowerModel(x[i], coefficients);
                double residual = y[i] - predicted;
                residualSumOfSquares += residual * residual;
            }
            this.rl = 1 - residualSumOfSquares / totalSumOfSquares;
        }
        catch (Exception ex)
        {
            logger.Error("MFCPowerRegression.Setup: " + ex.Message.ToString());
        }
    }

    /// <summary>
    /// a = r[0] and b = r[1]; for a = 2, b = 0.5 and x = 9 this gives 6. Math.Pow returns NaN for
    /// negative x with a non-integer exponent.
    /// </summary>
    double PowerModel(double l, double[] r)
    {
        return r[0] * Math.Pow(l, r[1]);
    }
    
    /// <summary>
    /// Writes one line per coefficient, in index order a then b.
    /// </summary>
    public string ll()
    {
        System.Text.StringBuilder text = new System.Text.StringBuilder();

        for (int i = 0; i < coefficients.Length; i++)
            text.Append("Coefficient " + i.ToString() + " = " + coefficients[i].ToString() + System.Environment.NewLine);

        return text.ToString();
    }
    /// <summary>
    /// Returns the coefficient array itself, not a copy.
    /// </summary>
    public double[] tl
    {
        get
        {
            return this.coefficients;
        }
    }
}
