global using QuadraticResults = CurveFit;

/// <summary>
/// The fitted focus profile under the names AutoFocusSystem uses: valid, R² as the shape match,
/// the peak height as the scale, the peak position, the value at a position, and the two
/// positions either side of the peak at a level.
/// </summary>
partial class CurveFit
{
    public bool ResultsAreValid => IsValid;

    public double ShapeMatch => RSquared;

    public double Scale => Peak;

    public double PeakPosition => Center;

    public double? GetExpectedProfileY(double x) => ValueAt(x);

    public bool SolveQuadratic(double value, out double lower, out double upper) => TrySolve(value, out lower, out upper);
}
