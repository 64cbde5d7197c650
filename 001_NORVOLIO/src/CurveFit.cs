/*
 * Fits a single peak to sampled (x, y) points, then evaluates, samples or inverts the fitted
 * curve. Every constructor hands its points and an x range to Fit. Fit keeps the points inside
 * that range and runs a three-parameter fit. It then tries a four-parameter fit with a baseline
 * offset and keeps that result only if it passes its checks. Evaluate is both the model given to
 * the fitter and the evaluator used later by ValueAt, Sample and the R-squared calculation. It
 * therefore reads peakFloor and peakEstimate, which Fit sets before fitting. FromParameters skips
 * fitting and builds an instance straight from a known center, peak and width.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;

partial class CurveFit
{
    #region Private fields
    /// <summary>
    /// Fit does not clamp it, so a curve worse than a flat line at the mean gives a negative value;
    /// it stays 0 when no fit ran.
    /// </summary>
    private double rSquared; // R^2 - standardized quality of fit [0, 1]
	/// <summary>
	/// Indexed by the constants below: three entries for the plain model, four when the offset
	/// model was kept; null when Fit returned before fitting.
	/// </summary>
	private double[] parameters;
    /// <summary>
    /// Inclusive x bounds: Fit ignores points outside them and Sample walks between them.
    /// </summary>
    private int rangeStart, rangeEnd;
    /// <summary>
    /// Height from the plain fit; in the four-parameter model Evaluate rejects heights above 1.2
    /// times this value.
    /// </summary>
    private double peakEstimate;
	/// <summary>
	/// When set, Evaluate and TrySolve raise any height below it up to it.
	/// </summary>
	private double? peakFloor;
    private static NORVOLIO.Debugging.Logger logger = LogManager.GetCurrentClassLogger();
	/// <summary>
	/// Copy of the input with x rounded to three decimals; the fit reads from this, not from
	/// SourcePoints.
	/// </summary>
	private List<rlrrrl> points;
    private const int CenterIndex = 0;
    private const int PeakIndex = 1;
    private const int WidthIndex = 2;
    private const int OffsetIndex = 3;
    #endregion
    #region Public fields
    /// <summary>
    /// The data exactly as passed in, set even when there are too few points to fit.
    /// </summary>
    public IEnumerable<rlrrrl> SourcePoints;
    private bool isValid;
    /// <summary>
    /// Status from the plain fit's report, where this code treats values below 4 as success; stays
    /// null when Fit returned before fitting.
    /// </summary>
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
            // Absolute value of the height parameter, without the peakFloor clamp that Evaluate
            // applies.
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
    /// <summary>
    /// Evaluates the curve at rangeStart, rangeStart + step and onwards while not past rangeEnd, so
    /// step must be positive for the loop to end; range 0..2 with step 0.5 gives five points.
    /// </summary>
    public List<rlrrrl> Sample(float step)
	{
        List<rlrrrl> colorVoltageData = new List<rlrrrl>();
        for (float nm = rangeStart; nm <= rangeEnd; nm += step)
        {
			colorVoltageData.Add(new rlrrrl(nm, (float)Evaluate(nm, parameters)));
        }
        return colorVoltageData;
    }
    /// <summary>
    /// Uses each value's index as its x, so the fit range is 0 to Count - 1.
    /// </summary>
    public CurveFit(List<double> values)
    {
        if (values == null)
        {
            throw new InvalidOperationException(rrlrrlt.l(27519));
        }
        List<rlrrrl> samples = new List<rlrrrl>();
        for (int index = 0; index < values.Count; index++)
        {
            samples.Add(new rlrrrl(index, (float)values[index]));
        }
        Fit(samples, 0, values.Count - 1, null);
    }
    public CurveFit(List<float> values)
    {
        if (values == null)
        {
            throw new InvalidOperationException(rrlrrlt.l(27412));
        }
        List<rlrrrl> samples = new List<rlrrrl>();
        for (int index = 0; index < values.Count; index++)
        {
            samples.Add(new rlrrrl(index, values[index]));
        }
        Fit(samples, 0, values.Count - 1, null);
    }
    /// <summary>
    /// The range runs from the floor of the smallest x to the ceiling of the largest, e.g. x values
    /// 1.4 to 7.2 give 1..8.
    /// </summary>
    public CurveFit(List<rlrrrl> data)
    {
        if (data == null)
        {
            throw new InvalidOperationException(rrlrrlt.l(27607));
        }
        double lowestX = double.MaxValue;
        double highestX = double.MinValue;
        foreach (rlrrrl item in data)
        {
            lowestX = Math.Min(lowestX, item.gba);
            highestX = Math.Max(highestX, item.gba);
        }
        Fit(data, (int)Math.Floor(lowestX), (int)Math.Ceiling(highestX), null);
    }
    public CurveFit(List<rlrrrl> data, double? floor)
    {
        // LINQ Min and Max throw on an empty list, so this overload needs at least one point.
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
    /// <summary>
    /// R-squared is computed against the given points only when there are at least three; otherwise
    /// it stays 0. Validity needs finite values, a peak in (0, 4000) and a positive width.
    /// </summary>
    public static CurveFit FromParameters(double center, double peak, double width, IEnumerable<rlrrrl> data, int start, int end)
    {
        CurveFit @object = new CurveFit();
        @object.parameters = new double[3] { center, peak, width };
        @object.rangeStart = start;
        @object.rangeEnd = end;
		@object.points = data?.ToList() ?? new List<rlrrrl>();
        CurveFit fit = @object;
        if (fit.points.Count >= 3)
        {
            fit.SourcePoints = fit.points;
		    double avg = fit.points.Average((rlrrrl linePoint) => linePoint.gbb);
		    double totalSumOfSquares = fit.points.Sum((rlrrrl linePoint) => Math.Pow(linePoint.gbb - avg, 2.0));
		    double residualSumOfSquares = fit.points.Sum((rlrrrl linePoint) => Math.Pow(linePoint.gbb - fit.Evaluate(linePoint.gba, fit.parameters), 2.0));
            // Data with no variance would divide by zero, so it gets 0 instead.
            fit.rSquared = ((totalSumOfSquares > 0.0) ? (1.0 - residualSumOfSquares / totalSumOfSquares) : 0.0);
        }
        fit.isValid = !double.IsNaN(center) && !double.IsInfinity(center) && !double.IsNaN(peak) && !double.IsInfinity(peak) && !double.IsNaN(width) && !double.IsInfinity(width) && peak > 0.0 && peak < 4000.0 && width > 0.0;
        return fit;
    }
    /// <summary>
    /// Exceptions are logged and swallowed, so constructors never throw from here; isValid becomes
    /// true only at the end of a successful fit.
    /// </summary>
    private void Fit(List<rlrrrl> data, int start, int end, double? floor)
    {
        try
        {
            this.SourcePoints = data;
            if (data.Count < 3)
            {
                return;
            }
            this.points = data.Select((rlrrrl linePoint) => new rlrrrl((float)Math.Round(linePoint.gba, 3), linePoint.gbb)).ToList();
            List<double> xList = new List<double>();
            List<double> yList = new List<double>();
            peakFloor = floor;
            rangeStart = start;
            rangeEnd = end;
            double lowestY = double.MaxValue;
            double highestY = double.MinValue;
            using List<rlrrrl>.Enumerator enumerator = points.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rlrrrl point = enumerator.Current;
                if (point.gba >= start && point.gba <= end)
                {
                    xList.Add(point.gba);
                    yList.Add(point.gbb);
                    lowestY = Math.Min(lowestY, point.gbb);
                    highestY = Math.Max(highestY, point.gbb);
                }
            }
            // The y spread in range must be at least 1% of the highest value; values 100 to 100.5
            // give 0.005 and stop here with isValid still false.
            if ((highestY - lowestY) / highestY < 0.01)
            {
                return;
            }
            double[] xs = xList.ToArray();
            double[] ys = yList.ToArray();
            // The range filter can leave fewer than three points even when the input had more.
            if (xs.Length < 3 || ys.Length < 3)
            {
                isValid = false;
                return;
            }
            // laufender Index
            int N = 0;
            ltrtrr.aja settings = ltrtrr.fnp;
            ltrtrr.ajb report = default(ltrtrr.ajb);
            ltrtrr fitter = new ltrtrr();
            {
                // Starting guess: center 0, height at the highest y, width five times that height.
                double[] plainParameters = new double[3] { 0.0, highestY, highestY * 5.0 };
                int allowOffsetModel = 1;
                fitter.t
                (
                    plainParameters.Length,
                    ref plainParameters,
                    xList.Count,
                    xs,
                    ys,
                    new ltrtrr.ajc(Evaluate),
                    ref settings,
                    ref report
                );
                // Stored before the offset fit runs, because Evaluate uses it to bound the height
                // during that fit.
                peakEstimate = plainParameters[PeakIndex];
                ltrtrr.ajb offsetReport = default(ltrtrr.ajb);
                ltrtrr.aja offsetSettings = ltrtrr.fnp;
                ltrtrr offsetFitter = new ltrtrr();
                // The offset model is tried only with at least five points in range, its offset
                // starting at a quarter of the lowest y.
                bool enoughForOffset = xList.Count >= 5;
                double[] offsetParameters = new double[4] { 0.0, highestY, highestY * 5.0, lowestY / 4.0 };
                if (enoughForOffset && xs.Length >= 4 && ys.Length >= 4)
                {
                    offsetFitter.t(offsetParameters.Length, ref offsetParameters, xList.Count, xs, ys, new ltrtrr.ajc(Evaluate), ref offsetSettings, ref offsetReport);
                }
                parameters = plainParameters;
                int offsetStatus = offsetReport.t;
                int status = report.t;
                // The offset result replaces the plain one only when its status is below 4 and its
                // center lies within 3 of the plain center.
                if (enoughForOffset && offsetStatus < 4)
                {
                    double centerShift = Math.Abs(offsetParameters[CenterIndex] - plainParameters[CenterIndex]);
                    if (allowOffsetModel != 0 && centerShift < 3.0)
                    {
                        parameters = offsetParameters;
                    }
                }
                // Taken from the plain fit even when the offset parameters were kept.
                FitStatus = status;
                if (status < 4)
                {
                    double sumSquaresY = 0.0; // SSy
                    double sumSquaresFit = 0.0; // SSf
                    // R-squared over the points in range, using whichever parameter set was kept.
                    for (N = 0; N < xs.Length; N++)
                    {
                        sumSquaresY += Math.Pow(ys[N] - ys.Average(), 2.0);
                        double residual = ys[N] - Evaluate(xs[N], parameters);
                        sumSquaresFit += residual * residual;
                    }
                    rSquared = 1.0 - sumSquaresFit / sumSquaresY;
                    // Peak is the absolute height, so a negative fitted height can still pass this
                    // test.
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
                    logger.Warning(rrlrrlt.l(27523) + status);
                    isValid = false;
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error(rrlrrlt.l(26997) + ex.Message);
        }
    }
    /// <summary>
    /// Model y = offset + 1 / sqrt(1/(height - offset)^2 + ((x - center)/width)^2), which equals
    /// height at x = center and approaches offset far away. With center 10, height 2, width 3 and
    /// no offset, x = 13 gives 1/sqrt(0.25 + 1) ≈ 0.894.
    /// </summary>
    private double Evaluate(double x, double[] values)
    {
        double center = values[CenterIndex];
        double height = values[PeakIndex];
        double width = values[WidthIndex];
        if (peakFloor.HasValue)
        {
            height = Math.Max(height, peakFloor.Value);
        }
        double offset = 0.0;
        // With an offset, a negative width, a height below 0 or above 1.2 times peakEstimate, or
        // an offset above half the height returns double.MinValue instead of a curve value.
        if (values.Length >= 4)
        {
            if (width < 0.0)
            {
                return double.MinValue;
            }
            offset = values[OffsetIndex];
            if (height < 0.0 || height > 1.2 * peakEstimate)
            {
                return double.MinValue;
            }
            if (offset > height / 2.0)
            {
                return double.MinValue;
            }
        }
        double inverseHeightSquared = 1.0 / ((height - offset) * (height - offset));
        double scaledDistance = (x - center) / width;
        return offset + 1.0 / Math.Sqrt(inverseHeightSquared + scaledDistance * scaledDistance);
    }
    /// <summary>
    /// Null when no parameters exist, e.g. after Fit returned early.
    /// </summary>
    public double? ValueAt(double x)
    {
        if (parameters == null)
        {
            return null;
        }
        return Evaluate(x, parameters);
    }
    /// <summary>
    /// Inverts Evaluate: d = sqrt(1/(value - offset)^2 - 1/(height - offset)^2), lower = center +
    /// d*width, upper = center - d*width. With center 10, height 2, width 3 and value 0.894, d ≈ 1,
    /// so lower ≈ 13 and upper ≈ 7.
    /// </summary>
    public bool TrySolve(double value, out double lower, out double upper)
    {
        lower = 0.0;
        upper = 0.0;
        if (parameters == null)
        {
            return false;
        }
        double center = parameters[CenterIndex];
        double height = parameters[PeakIndex];
        double width = parameters[WidthIndex];
        if (peakFloor.HasValue)
        {
            height = Math.Max(height, peakFloor.Value);
        }
        // An exact match with the height returns the center as both bounds, before the offset
        // checks run.
        if (value == height)
        {
            upper = (lower = center);
            return true;
        }
        double offset = 0.0;
        // Same bounds as Evaluate, but here a violation returns false.
        if (parameters.Length >= 4)
        {
            if (width < 0.0)
            {
                return false;
            }
            offset = parameters[OffsetIndex];
            if (height < 0.0 || height > 1.2 * peakEstimate)
            {
                return false;
            }
            if (offset > height / 2.0)
            {
                return false;
            }
        }
        double inverseHeightSquared = 1.0 / ((height - offset) * (height - offset));
        try
        {
            double inverseLevel = 1.0 / (value - offset);
            double scaledDistance = Math.Sqrt(inverseLevel * inverseLevel - inverseHeightSquared);
            lower = scaledDistance * width + center;
            upper = (0.0 - scaledDistance) * width + center;
            // A level above the height leaves NaN rather than throwing, and a level at or below the
            // offset is rejected; both are reported as false.
            return value > offset && !double.IsNaN(lower) && !double.IsNaN(upper);
        }
        catch (Exception ex)
        {
            logger.Error(rrlrrlt.l(26471) + ex.Message);
            return false;
        }
    }
    #endregion
}
