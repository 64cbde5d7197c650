/// <summary>
/// Middle value of a group's sorted values.
/// </summary>
internal static class rrtrr
{
    public static double l(System.Collections.Generic.List<double> sorted) => RobustStats.Median(sorted);
}
