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
        if (typeof(T).IsEnum)
        {
            string text = value as string;
            if (text != null)
            {
                return (T)Enum.Parse(typeof(T), text);
            }
            return (T)Enum.ToObject(typeof(T), value);
        }
        Type conversionType = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        return (T)Convert.ChangeType(value, conversionType, CultureInfo.InvariantCulture);
    }
}
