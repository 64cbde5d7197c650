/*
 * Turns a string or a boxed numeric value into a ParsedNumber that keeps the value as received and
 * tags it as Integer, Double or Fraction. The static ParseString and ParseObject factories call
 * the private constructor and return null instead of throwing. Strings go through InitFromString,
 * which tries a fixed parse order. As and TryAs hand the stored value to Convert.ChangeType, so a
 * Fraction converts through its IConvertible members.
 */
using System;
using System.Globalization;
using NORVOLIO.Debugging;

namespace NORVOLIO;

internal class ParsedNumber
{
    public enum NumberKind
    {
        Integer = 0,
        Double = 1,
        Fraction = 2,
    }

    private NumberKind kind;

    public NumberKind Kind
    {
        get => kind;
        private set => kind = value;
    }

    private object rawValue;

    private void Set(object object1, NumberKind numberType1)
    {
        rawValue = object1;
        Kind = numberType1;
    }

    public T As<T>()
    {
        // Throws whatever Convert.ChangeType throws, for example when a Fraction is asked for a
        // char or DateTime, which its IConvertible members refuse.
        return (T)Convert.ChangeType(rawValue, typeof(T));
    }

    public bool TryAs<T>(out T value)
    {
        value = default;

        try
        {
            value = (T)Convert.ChangeType(rawValue, typeof(T));
            return true;
        }
        catch
        {
            // Any conversion failure is logged as a warning and reported as false, with value left
            // at default(T).
            logger.Warning($"Failed to convert {rawValue} to type {typeof(T).Name}");
            return false;
        }
    }

    public override string ToString()
    {
        return rawValue.ToString();
    }

    private bool IsNumeric(object str)
    {
        if (Equals(str, null))
        {
            return false;
        }

        var type1 = str.GetType();
        type1 = Nullable.GetUnderlyingType(type1) ?? type1;

        if (type1.IsPrimitive)
        {
            return type1 != typeof(bool) &&
                   type1 != typeof(char) &&
                   type1 != typeof(IntPtr) &&
                   type1 != typeof(UIntPtr);
        }

        return type1 == typeof(decimal);
    }

    public static ParsedNumber ParseString(string str, IFormatProvider provider)
    {
        try
        {
            // This could happen with the extremes of int/doubles which can't be represented properly
            return new ParsedNumber(str, provider);
        }
        catch
        {
            return null;
        }
    }

    public static ParsedNumber ParseObject(object obj, IFormatProvider provider)
    {
        if (obj == null)
        {
            return null;
        }

        try
        {
            return new ParsedNumber(obj, provider);
        }
        catch (Exception ex)
        {
            logger.Warning($"Failed to create number from object: [{obj}], ex={ex.Message}");
        }


        return null;
    }


    private ParsedNumber(object obj, IFormatProvider formatProvider)
    {
        // Special treatment for strings
        if (obj is string objString)
        {
            InitFromString(objString, formatProvider);
            return;
        }

        if (obj is Fraction)
        {
            Set(obj, NumberKind.Fraction);
            return;
        }

        // Integral and floating values keep their original boxed type, so a byte stays a byte with
        // Kind Integer; decimal and any other type fall through to the exception.
        if (obj is sbyte || obj is byte || obj is short || obj is ushort || obj is int || obj is uint || obj is long ||
            obj is ulong)
        {
            Set(obj, NumberKind.Integer);
            return;
        }

        if (obj is float || obj is double)
        {
            Set(obj, NumberKind.Double);
            return;
        }

        throw new Exception("Object is not a number");
    }

    private void InitFromString(string obj, IFormatProvider formatProvider)
    {
        // int.TryParse here uses the current culture, not the given provider. So "42" becomes an
        // int, while "3000000000" overflows int and lands in the double branch as 3E9.
        if (int.TryParse(obj, out int objInt32))
        {
            Set(objInt32, NumberKind.Integer);
            return;
        }

        // NumberStyles.Any accepts group separators, currency symbols and exponents, so with a
        // comma group separator "1,000" fails the int step and parses here as the double 1000.
        if (double.TryParse(obj, NumberStyles.Any, formatProvider, out double objdouble))
        {
            Set(objdouble, NumberKind.Double);
            return;
        }

        // Only text with exactly one slash can become a Fraction, and double parsing has already
        // rejected the slash; "3/4" gives numerator 3 and denominator 4.
        if (Fraction.ParseString(obj, out Fraction objFraction))
        {
            Set(objFraction, NumberKind.Fraction);
            return;
        }

        // The text is upper-cased first, so "inf" also maps to positive infinity with Kind Double.
        if (obj.ToUpper() == "INF")
        {
            Set(double.PositiveInfinity, NumberKind.Double);
            return;
        }

        logger.WriteText2("Number", "Invalid number: [" + obj + "]");
        throw new Exception("Invalid Number");
    }

    private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
}
