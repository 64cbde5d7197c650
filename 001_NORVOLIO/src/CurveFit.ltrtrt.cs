global using ltrtrt = CurveFit;

/// <summary>
/// The fitted focus curve under the names its callers use (numbered in declaration order).
/// </summary>
partial class CurveFit
{
    public List<rlrrrl> l(float step) => Sample(step);

    public double lrr => RSquared;

    public double lrt => Center;

    public double ltl => Peak;

    public bool ltt => IsValid;

    public double? lr(double x) => ValueAt(x);

    public bool lt(double value, out double lower, out double upper) => TrySolve(value, out lower, out upper);
}
