using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;

partial class CurveFit
{
    #region Private fields
    private double rSquared; // R^2 - standardized quality of fit [0, 1]
	private double[] parameters;
    private int rangeStart, rangeEnd;
    private double peakEstimate;
	private double? peakFloor;
    private static NORVOLIO.Debugging.Logger logger = LogManager.GetCurrentClassLogger();
	private List<rlrrrl> points;
    private const int CenterIndex = 0;
    private const int PeakIndex = 1;
    private const int WidthIndex = 2;
    private const int OffsetIndex = 3;
    #endregion
    #region Public fields
    public IEnumerable<rlrrrl> SourcePoints;
    private bool isValid;
    private int? fitStatus;
    public const int MinimumPoints = 3;
    #endregion
    #region Public properties
    public double RSquared // R^2 - standardized quality of fit [0, 1]
    {
        get
        {
            return rSquared;
        }
    }
    public double Center
    {
        get
        {
            return parameters[0];
        }
    }
    public double Peak
    {
        get
        {
            // Absolute value, because the fitter is not constrained to a positive height in the
            // three-parameter model.
            return Math.Abs(parameters[1]);
        }
    }
    public int RoundedCenter
    {
        get
        {
            return (int)Math.Round(Center);
        }
    }
    public bool IsValid
    {
        get
        {
            return isValid;
        }
    }
    public int? FitStatus
    {
        get
        {
            return fitStatus;
        }
        private set
        {
            fitStatus = value;
        }
    }
    #endregion
    #region Public Methods
    public List<rlrrrl> Sample(float step)
	{
        List<rlrrrl> colorVoltageData = new List<rlrrrl>();
        // X advances as a float, so rounding can drop or keep the final rangeEnd sample.
        for (float nm = rangeStart; nm <= rangeEnd; nm += step)
        {
			colorVoltageData.Add(new rlrrrl(nm, (float)Evaluate(nm, parameters)));
        }
        return colorVoltageData;
    }
    public CurveFit(List<double> values)
    {
        if (values == null)
        {
            throw new InvalidOperationException(rrlrrlt.l(27519));
        }
        List<rlrrrl> list = new List<rlrrrl>();
        for (int num = 0; num < values.Count; num++)
        {
            // X is the list index, so the range covers 0 to Count − 1.
            list.Add(new rlrrrl(num, (float)values[num]));
        }
        Fit(list, 0, values.Count - 1, null);
    }
    public CurveFit(List<float> values)
    {
        if (values == null)
        {
            throw new InvalidOperationException(rrlrrlt.l(27412));
        }
        List<rlrrrl> list = new List<rlrrrl>();
        for (int num = 0; num < values.Count; num++)
        {
            list.Add(new rlrrrl(num, values[num]));
        }
        Fit(list, 0, values.Count - 1, null);
    }
    public CurveFit(List<rlrrrl> data)
    {
        if (data == null)
        {
            throw new InvalidOperationException(rrlrrlt.l(27607));
        }
        double num = double.MaxValue;
        double num2 = double.MinValue;
        foreach (rlrrrl item in data)
        {
            num = Math.Min(num, item.gba);
            num2 = Math.Max(num2, item.gba);
        }
        // The range is widened to whole numbers so every point's x falls inside it.
        Fit(data, (int)Math.Floor(num), (int)Math.Ceiling(num2), null);
    }
    public CurveFit(List<rlrrrl> data, double? floor)
    {
        // Min and Max on an empty list throw InvalidOperationException. Unlike the other
        // constructors, a null list is not checked first.
        int start = (int)Math.Floor(data.Min((rlrrrl point) => point.gba));
        int end = (int)Math.Ceiling(data.Max((rlrrrl point) => point.gba));
        Fit(data, start, end, floor);
    }
    public CurveFit(List<rlrrrl> data, int start, int end, double? floor)
    {
        this.Fit(data, start, end, floor);
    }
    #endregion
    #region Private Methods
    private CurveFit()
    {
    }
    public static CurveFit FromParameters(double center, double peak, double width, IEnumerable<rlrrrl> data, int start, int end)
    {
        CurveFit @object = new CurveFit();
        @object.parameters = new double[3] { center, peak, width };
        @object.rangeStart = start;
        @object.rangeEnd = end;
		@object.points = data?.ToList() ?? new List<rlrrrl>();
        CurveFit fit = @object;
        // R² is only computed with at least three points. Otherwise it stays 0 and SourcePoints is
        // not set.
        if (fit.points.Count >= 3)
        {
            fit.SourcePoints = fit.points;
		    double avg = fit.points.Average((rlrrrl linePoint) => linePoint.gbb);
		    double num = fit.points.Sum((rlrrrl linePoint) => Math.Pow(linePoint.gbb - avg, 2.0));
		    double num2 = fit.points.Sum((rlrrrl linePoint) => Math.Pow(linePoint.gbb - fit.Evaluate(linePoint.gba, fit.parameters), 2.0));
            // If all y values are equal, R² is reported as 0 instead of dividing by zero.
            fit.rSquared = ((num > 0.0) ? (1.0 - num2 / num) : 0.0);
        }
        // Validity here depends only on the given parameters, not on R², using the same height
        // limit of 4000 as Fit.
        fit.isValid = !double.IsNaN(center) && !double.IsInfinity(center) && !double.IsNaN(peak) && !double.IsInfinity(peak) && !double.IsNaN(width) && !double.IsInfinity(width) && peak > 0.0 && peak < 4000.0 && width > 0.0;
        return fit;
    }
    private void Fit(List<rlrrrl> data, int start, int end, double? floor)
    {
        try
        {
            this.SourcePoints = data;
            // With fewer than three points, nothing is fitted and parameters stays null.
            if (data.Count < 3)
            {
                return;
            }
            // X values are rounded to 3 decimals. Range filtering and fitting use this copy, while
            // SourcePoints keeps the caller's list.
            this.points = data.Select((rlrrrl linePoint) => new rlrrrl((float)Math.Round(linePoint.gba, 3), linePoint.gbb)).ToList();
            List<double> list = new List<double>();
            List<double> list2 = new List<double>();
            peakFloor = floor;
            rangeStart = start;
            rangeEnd = end;
            double num = double.MaxValue;
            double num2 = double.MinValue;
            using List<rlrrrl>.Enumerator enumerator = points.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rlrrrl rlrrrl2 = enumerator.Current;
                if (rlrrrl2.gba >= start && rlrrrl2.gba <= end)
                {
                    list.Add(rlrrrl2.gba);
                    list2.Add(rlrrrl2.gbb);
                    num = Math.Min(num, rlrrrl2.gbb);
                    num2 = Math.Max(num2, rlrrrl2.gbb);
                }
            }
            // A y spread under 1% of the maximum is treated as flat. The method returns before
            // parameters is set, so ValueAt and TrySolve return null or false, and isValid stays
            // false.
            if ((num2 - num) / num2 < 0.01)
            {
                return;
            }
            double[] array = list.ToArray();
            double[] array2 = list2.ToArray();
            if (array.Length < 3 || array2.Length < 3)
            {
                isValid = false;
                return;
            }
            // laufender Index
            int N = 0;
            ltrtrr.aja object2 = ltrtrr.fnp;
            ltrtrr.ajb object3 = default(ltrtrr.ajb);
            ltrtrr fitter = new ltrtrr();
            {
                // Starting guess for center, height and width: center 0, height equal to the
                // largest y in range, and width five times that height.
                double[] array3 = new double[3] { 0.0, num2, num2 * 5.0 };
                int allowOffsetModel = 1;
                fitter.t
                (
                    array3.Length,
                    ref array3,
                    list.Count,
                    array,
                    array2,
                    new ltrtrr.ajc(Evaluate),
                    ref object2,
                    ref object3
                );
                // peakEstimate must be taken from the three-parameter fit before the offset fit
                // runs, because Evaluate rejects offset-model heights above 1.2 times this value.
                peakEstimate = array3[1];
                ltrtrr.ajb object4 = default(ltrtrr.ajb);
                ltrtrr.aja object5 = ltrtrr.fnp;
                ltrtrr fitter2 = new ltrtrr();
                // The four-parameter fit is only attempted with at least five points in range, so
                // four free parameters never meet fewer than five samples.
                bool num4 = list.Count >= 5;
                // The offset model starts from the same guess plus a baseline of a quarter of the
                // smallest y in range.
                double[] array4 = new double[4] { 0.0, num2, num2 * 5.0, num / 4.0 };
                if (num4 && array.Length >= 4 && array2.Length >= 4)
                {
                    fitter2.t(array4.Length, ref array4, list.Count, array, array2, new ltrtrr.ajc(Evaluate), ref object5, ref object4);
                }
                parameters = array3;
                int num5 = object4.t;
                int num6 = object3.t;
                // Status values below 4 count as a converged fit. The offset model replaces the
                // plain one only if its center lies within 3 units of the plain fit's center.
                if (num4 && num5 < 4)
                {
                    double num7 = Math.Abs(array4[0] - array3[0]);
                    if (allowOffsetModel != 0 && num7 < 3.0)
                    {
                        parameters = array4;
                    }
                }
                // FitStatus and the R² check come from the three-parameter fit, even when the
                // offset parameters were adopted.
                FitStatus = num6;
                if (num6 < 4)
                {
                    double num8 = 0.0; // SSy
                    double num9 = 0.0; // SSf
                    for (N = 0; N < array.Length; N++)
                    {
                        num8 += Math.Pow(array2[N] - array2.Average(), 2.0);
                        double num10 = array2[N] - Evaluate(array[N], parameters);
                        num9 += num10 * num10;
                    }
                    // SSy is non-zero here because the flatness check above rules out constant y.
                    rSquared = 1.0 - num9 / num8;
                    // Fits whose height reaches 4000 are reported as implausible even when they
                    // converge.
                    if (Peak < 4000.0)
                    {
                        isValid = true;
                    }
                    else
                    {
                        isValid = false;
                    }
                }
                else
                {
                    rSquared = 0.0;
                    logger.Warning(rrlrrlt.l(27523) + num6);
                    isValid = false;
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error(rrlrrlt.l(26997) + ex.Message);
        }
    }
    private double Evaluate(double x, double[] values)
    {
        double num = values[0];
        double num2 = values[1];
        double num3 = values[2];
        // A floor raises the height used in evaluation but does not change the stored parameters.
        if (peakFloor.HasValue)
        {
            num2 = Math.Max(num2, peakFloor.Value);
        }
        double num4 = 0.0;
        // Only the offset model is bounded. Out-of-range width, height or baseline returns
        // double.MinValue, so the fitter sees a very large residual and is pushed back into range.
        if (values.Length >= 4)
        {
            if (num3 < 0.0)
            {
                return double.MinValue;
            }
            num4 = values[3];
            if (num2 < 0.0 || num2 > 1.2 * peakEstimate)
            {
                return double.MinValue;
            }
            if (num4 > num2 / 2.0)
            {
                return double.MinValue;
            }
        }
        // Peak-shaped curve: at x equal to the center, the result is exactly the height. For
        // example, with height 100, offset 0, width 5 and x = center, this gives 0 +
        // 1/sqrt(1/10000) = 100. The value falls toward the offset as |x − center| grows relative
        // to the width.
        double num5 = 1.0 / ((num2 - num4) * (num2 - num4));
        double num6 = (x - num) / num3;
        return num4 + 1.0 / Math.Sqrt(num5 + num6 * num6);
    }
    public double? ValueAt(double x)
    {
        if (parameters == null)
        {
            return null;
        }
        return Evaluate(x, parameters);
    }
    public bool TrySolve(double value, out double lower, out double upper)
    {
        lower = 0.0;
        upper = 0.0;
        if (parameters == null)
        {
            return false;
        }
        double num = parameters[0];
        double num2 = parameters[1];
        double num3 = parameters[2];
        // The same floor and bounds as Evaluate apply, so the levels are solved against the curve
        // that ValueAt returns.
        if (peakFloor.HasValue)
        {
            num2 = Math.Max(num2, peakFloor.Value);
        }
        // At the peak level, both solutions coincide at the center.
        if (value == num2)
        {
            upper = (lower = num);
            return true;
        }
        double num4 = 0.0;
        if (parameters.Length >= 4)
        {
            if (num3 < 0.0)
            {
                return false;
            }
            num4 = parameters[3];
            if (num2 < 0.0 || num2 > 1.2 * peakEstimate)
            {
                return false;
            }
            if (num4 > num2 / 2.0)
            {
                return false;
            }
        }
        double num5 = 1.0 / ((num2 - num4) * (num2 - num4));
        try
        {
            double num6 = 1.0 / (value - num4);
            double num7 = Math.Sqrt(num6 * num6 - num5);
            lower = num7 * num3 + num;
            upper = (0.0 - num7) * num3 + num;
            // A level above the height leaves NaN rather than throwing, and a level at or below the
            // offset is rejected; both are reported as false.
            return value > num4 && !double.IsNaN(lower) && !double.IsNaN(upper);
        }
        catch (Exception ex)
        {
            logger.Error(rrlrrlt.l(26471) + ex.Message);
            return false;
        }
    }
    #endregion
}
