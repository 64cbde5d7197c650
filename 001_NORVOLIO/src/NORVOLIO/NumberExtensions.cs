/*
 * Reports whether a float or double is finite, rejecting NaN and positive or negative infinity.
 */
namespace NORVOLIO;

internal static class NumberExtensions
{
    public static bool IsValidNumber(this float d)
    {
        return !float.IsNaN(d) && !float.IsInfinity(d);
    }

    public static bool IsValidNumber(this double d)
    {
        return !double.IsNaN(d) && !double.IsInfinity(d);
    }
}
