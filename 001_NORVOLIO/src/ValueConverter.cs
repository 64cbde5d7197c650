/*
 * Converts an untyped value to T. A null value gives default(T), and Nullable targets convert to
 * their underlying type. Enums accept a name or a number, and everything else goes through
 * Convert.ChangeType with invariant culture.
 */
#nullable disable
using System;
using System.Globalization;

internal static class ValueConverter
{
    public static T ConvertTo<T>(object value)
    {
        if (value == null)
        {
            return default(T);
        }
        // Example: for T of int?, the value converts to Int32 and is then cast back to int?.
        Type conversionType = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        if (conversionType.IsEnum)
        {
            string text = value as string;
            if (text != null)
            {
                // Enum.Parse matches names case-sensitively, so "Error" works where "error"
                // throws.
                return (T)Enum.Parse(conversionType, text);
            }
            return (T)Enum.ToObject(conversionType, value);
        }
        // Invariant culture means "1.5" parses as 1.5 whatever the machine's locale.
        return (T)Convert.ChangeType(value, conversionType, CultureInfo.InvariantCulture);
    }
}
