using System;
using System.Globalization;

/// <summary>
/// Converts the loose values rltrtrt reads (string, int, long, double, bool) to the types the
/// handlers take.
/// </summary>
internal static class rltrttr
{
    public static string r(object value)
    {
        return value == null ? null : value as string ?? Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    public static int t(object value)
    {
        return Convert.ToInt32(value, CultureInfo.InvariantCulture);
    }

    public static int? lt(object value)
    {
        return value == null ? null : t(value);
    }

    public static bool rl(object value)
    {
        return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
    }

    public static bool? rr(object value)
    {
        return value == null ? null : rl(value);
    }
}
