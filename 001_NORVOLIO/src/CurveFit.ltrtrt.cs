global using ltrtrt = CurveFit;

/// <summary>
/// The fitted focus curve under the names its callers use (numbered in declaration order).
/// </summary>
partial class CurveFit
{
    public List<rlrrrl> l(float step) => Sample(step);

    public static CurveFit r(double center, double peak, double width, IEnumerable<rlrrrl> data, int start, int end) => FromParameters(center, peak, width, data, start, end);

    public double lrr => RSquared;

    public double lrt => Center;

    public double ltl => Peak;

    public bool ltt => IsValid;

    public double? lr(double x) => ValueAt(x);

    public bool lt(double value, out double lower, out double upper) => TrySolve(value, out lower, out upper);
}
