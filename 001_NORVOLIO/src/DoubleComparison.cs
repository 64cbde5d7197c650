global using ltttlrr = DoubleComparison;
using System;

internal static class DoubleComparison
{
    public static bool IsWithin(this double value, double other, double tolerance)
    {
        return Math.Abs(value - other) <= tolerance;
    }

    public static bool EqualsRounded(this double value, double other, int digits)
    {
        // Rounding can split close values, for example 0.149 and 0.151 at one digit give 0.1 and
        // 0.2.
        return Math.Round(value, digits) == Math.Round(other, digits);
    }

    public static bool r(double value, double other, int digits) => EqualsRounded(value, other, digits);

    public static bool IsWithinRelative(this double value, double other, double tolerance)
    {
        // Relative to the magnitude of the first value; equal values always match, including
        // when the first value is zero.
        return value == other || Math.Abs(value - other) < tolerance * Math.Abs(value);
    }
}
