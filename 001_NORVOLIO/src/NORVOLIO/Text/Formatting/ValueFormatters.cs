/*
 * Concrete formatters for measured values, each overriding Format on EmptableFormattingBase so
 * null values, ranges and lists share the base handling. Most scale the number and fill a
 * localised pattern from FormattingStrings. Several choose a unit or style from an enum or flag
 * fixed at construction, and throw on an enum value they do not handle. Shared instances are
 * created lazily through Instance, while the constructors that take options let callers build
 * their own.
 */
global using rrllllr = NORVOLIO.Text.Formatting.TemperatureFormatter;
using NORVOLIO.Text.Resources;
using System;
using System.Text;

namespace NORVOLIO.Text.Formatting
{
    internal class DataSizeFormatter : EmptableFormattingBase<long>
    {
        private static DataSizeFormatter mInstance;
        public static DataSizeFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new DataSizeFormatter();
                }
                return mInstance;
            }
        }

        private DataSizeFormatter()
        {
        }

        /// <summary>
        /// Thresholds are powers of 1024. Below 1024 the bare number is shown; kilobytes and
        /// megabytes are whole numbers truncated by integer division; gigabytes keep one decimal.
        /// Example: 1536 gives 1 in the kilobyte pattern.
        /// </summary>
        protected override string Format(long value)
        {
            if (value < 1024L)
            {
                return value.ToString();
            }
            if (value < 1048576L)
            {
                return string.Format(FormattingStrings.KilobytesEx, (value / 1024L).ToString("0"));
            }
            if (value < 1073741824L)
            {
                return string.Format(FormattingStrings.MegabytesEx, (value / 1048576L).ToString("0"));
            }
            // Dividing by a double keeps the fraction, so 1610612736 gives 1.5 in the gigabyte
            // pattern.
            return string.Format(FormattingStrings.GigabytesEx, (value / 1073741824.0).ToString("0.0"));
        }
    }

    internal class WeightFormatter : EmptableFormattingBase<double>
    {
        private static WeightFormatter mInstance;
        private WeightUnits mUnits;
        public static WeightFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    // The shared instance treats values as grams.
                    mInstance = new WeightFormatter(WeightUnits.Grams);
                }
                return mInstance;
            }
        }

        public WeightFormatter(WeightUnits units)
        {
            mUnits = units;
        }

        /// <summary>
        /// Values are in grams. Kilograms divides by 1000 and keeps one decimal, so 1234 gives 1.2,
        /// while Grams prints the number unrounded.
        /// </summary>
        protected override string Format(double value)
        {
            switch (mUnits)
            {
                case WeightUnits.Grams:
                    return string.Format(FormattingStrings.GramsEx, value.ToString());
                case WeightUnits.Kilograms:
                    return string.Format(FormattingStrings.KilogramsEx, (value / 1000d).ToString("0.0"));
            }
            // Reached only for an enum value outside both cases, such as a cast integer.
            throw new Exception("Unknown Format Type");
        }

        public enum WeightUnits : int
        {
            Grams = 0,
            Kilograms = 1,
        }
    }

    internal class PercentFormatter : EmptableFormattingBase<double>
    {
        private static PercentFormatter mInstance;
        public static PercentFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new PercentFormatter();
                }
                return mInstance;
            }
        }

        private PercentFormatter()
        {
        }

        /// <summary>
        /// Takes a ratio, so 0.125 becomes 12.5 in the percent pattern.
        /// </summary>
        protected override string Format(double value)
        {
            return string.Format(FormattingStrings.PercentEx, (value * 100d).ToString("0.0"));
        }
    }

    internal class IntegerFormatter : EmptableFormattingBase<int>
    {
        private static IntegerFormatter mInstance;
        public static IntegerFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new IntegerFormatter();
                }
                return mInstance;
            }
        }

        private IntegerFormatter()
        {
        }

        protected override string Format(int value)
        {
            return value.ToString();
        }
    }

    internal class IsoFormatter : EmptableFormattingBase<int>
    {
        private bool mZeroIsAuto;

        /// <summary>
        /// Each read builds a new instance instead of sharing one.
        /// </summary>
        public static IsoFormatter WithAuto
        {
            get
            {
                return new IsoFormatter(true);
            }
        }

        public static IsoFormatter WithBase
        {
            get
            {
                return new IsoFormatter(false);
            }
        }

        private IsoFormatter(bool zeroIsAuto)
        {
            mZeroIsAuto = zeroIsAuto;
        }

        /// <summary>
        /// Zero is a sentinel: WithAuto shows the literal Auto and WithBase the localised BaseISO
        /// text. Other values print as they are, negatives included.
        /// </summary>
        protected override string Format(int value)
        {
            if (value == 0)
            {
                if (!mZeroIsAuto)
                {
                    return FormattingStrings.BaseISO;
                }
                return "Auto";
            }
            return value.ToString();
        }
    }

    internal class LengthFormatter : EmptableFormattingBase<double>
    {
        private static LengthFormatter mInstance;
        private LengthFormatType mFormatType;
        public static LengthFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new LengthFormatter(LengthFormatType.Millimetres);
                }
                return mInstance;
            }
        }

        public LengthFormatter(LengthFormatType formatType)
        {
            mFormatType = formatType;
        }

        /// <summary>
        /// Scaled divides by 1000 and appends a literal s outside the resource patterns, so 2500
        /// gives 2.5s. Millimetres prints the value unrounded and is what the shared instance uses.
        /// </summary>
        protected override string Format(double value)
        {
            switch (mFormatType)
            {
                case LengthFormatType.Scaled:
                    return (value / 1000d).ToString("0.0") + "s";
                case LengthFormatType.Millimetres:
                    return string.Format(FormattingStrings.MillimetresEx, value.ToString());
                default:
                    throw new Exception("Unknown Format Type");
            }
        }

        public enum LengthFormatType : int
        {
            Scaled = 0,
            Millimetres = 1,
        }
    }

    internal class MillisecondsFormatter : EmptableFormattingBase<double>
    {
        private static MillisecondsFormatter mInstance;
        private static MillisecondsFormatter mWholeInstance;
        private MillisecondsFormatType mFormatType;
        public static MillisecondsFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new MillisecondsFormatter(MillisecondsFormatType.Milliseconds);
                }
                return mInstance;
            }
        }

        /// <summary>
        /// A second cached instance, independent of Instance, for the whole-millisecond style.
        /// </summary>
        public static MillisecondsFormatter WholeInstance
        {
            get
            {
                if (mWholeInstance == null)
                {
                    mWholeInstance = new MillisecondsFormatter(MillisecondsFormatType.WholeMilliseconds);
                }
                return mWholeInstance;
            }
        }

        public MillisecondsFormatter(MillisecondsFormatType formatType)
        {
            mFormatType = formatType;
        }

        /// <summary>
        /// Input is milliseconds. Seconds divides by 1000 and keeps one decimal, so 1500 gives 1.5.
        /// The two millisecond styles differ only in keeping one decimal or none, so 12.6 gives
        /// 12.6 or 13.
        /// </summary>
        protected override string Format(double value)
        {
            switch (mFormatType)
            {
                case MillisecondsFormatType.Seconds:
                    return string.Format(FormattingStrings.SecondsEx, (value / 1000d).ToString("0.0"));
                case MillisecondsFormatType.Milliseconds:
                    return string.Format(FormattingStrings.MillisecondsEx, value.ToString("0.0"));
                case MillisecondsFormatType.WholeMilliseconds:
                    return string.Format(FormattingStrings.MillisecondsEx, value.ToString("0"));
                default:
                    throw new Exception("Unknown Format Type");
            }
        }

        public enum MillisecondsFormatType : int
        {
            Seconds = 0,
            Milliseconds = 1,
            WholeMilliseconds = 2,
        }
    }

    internal class SignedPercentFormatter : EmptableFormattingBase<double>
    {
        private static SignedPercentFormatter mInstance;
        private int mDecimals;
        private bool mShowSign;
        public static SignedPercentFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new SignedPercentFormatter();
                }
                return mInstance;
            }
        }

        /// <summary>
        /// The shared instance shows one decimal and never adds a plus sign.
        /// </summary>
        private SignedPercentFormatter()
        {
            mDecimals = 1;
        }

        public SignedPercentFormatter(int decimals, bool showSign = false)
        {
            mDecimals = decimals;
            mShowSign = showSign;
        }

        /// <summary>
        /// Only positive values get an explicit plus; negatives keep the minus from number
        /// formatting, and zero has neither. The N format uses the absolute decimal count and adds
        /// group separators, so 12.3456 with 2 decimals gives 1,234.56 in a culture with comma
        /// grouping.
        /// </summary>
        protected override string Format(double value)
        {
            StringBuilder builder = new StringBuilder();
            if (mShowSign && value > 0d)
            {
                builder.Append("+");
            }
            double percent = value * 100d;
            builder.AppendFormat(FormattingStrings.PercentEx, percent.ToString("N" + Math.Abs(mDecimals).ToString()));
            return builder.ToString();
        }
    }

    internal class PixelsFormatter : EmptableFormattingBase<double>
    {
        private readonly bool mShowDecimal;

        public static PixelsFormatter WithDecimal
        {
            get
            {
                return new PixelsFormatter(true);
            }
        }

        public static PixelsFormatter Whole
        {
            get
            {
                return new PixelsFormatter(false);
            }
        }

        private PixelsFormatter(bool showDecimal)
        {
            mShowDecimal = showDecimal;
        }

        /// <summary>
        /// Whole mode uses Math.Round's default round-half-to-even before the cast, so 2.5 gives 2
        /// and 3.5 gives 4.
        /// </summary>
        protected override string Format(double value)
        {
            string number;
            if (mShowDecimal)
            {
                number = value.ToString("0.0");
            }
            else
            {
                number = ((int)Math.Round(value)).ToString();
            }
            return string.Format(FormattingStrings.PixelsEx, number);
        }
    }

    internal class OneDecimalFormatter : EmptableFormattingBase<double>
    {
        private static OneDecimalFormatter mInstance;
        public static OneDecimalFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new OneDecimalFormatter();
                }
                return mInstance;
            }
        }

        private OneDecimalFormatter()
        {
        }

        protected override string Format(double value)
        {
            return value.ToString("0.0");
        }
    }

    internal class RatioPercentFormatter : EmptableFormattingBase<double>
    {
        private static RatioPercentFormatter mInstance;
        public static RatioPercentFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new RatioPercentFormatter();
                }
                return mInstance;
            }
        }

        private RatioPercentFormatter()
        {
        }

        protected override string Format(double value)
        {
            // Same arithmetic as PercentFormatter: the ratio is multiplied by 100 and shown with
            // one decimal.
            return string.Format(FormattingStrings.PercentEx, (value * 100d).ToString("0.0"));
        }
    }

    internal class SecondsFormatter : EmptableFormattingBase<double>
    {
        private static SecondsFormatter mInstance;
        private SecondsFormatType mFormatType;
        public static SecondsFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new SecondsFormatter(SecondsFormatType.Seconds);
                }
                return mInstance;
            }
        }

        public SecondsFormatter(SecondsFormatType formatType)
        {
            mFormatType = formatType;
        }

        /// <summary>
        /// Input is seconds. The Milliseconds style multiplies by 1000 and rounds to a whole
        /// number, so 0.25 gives 250.
        /// </summary>
        protected override string Format(double value)
        {
            switch (mFormatType)
            {
                case SecondsFormatType.Seconds:
                    return string.Format(FormattingStrings.SecondsEx, value.ToString("0.0"));
                case SecondsFormatType.Milliseconds:
                    int milliseconds = (int)Math.Round(value * 1000d);
                    return string.Format(FormattingStrings.MillisecondsEx, milliseconds.ToString());
                default:
                    throw new Exception("Unknown Format Type");
            }
        }

        public enum SecondsFormatType : int
        {
            Seconds = 0,
            Milliseconds = 1,
        }
    }

    internal class CountFormatter : EmptableFormattingBase<uint>
    {
        private static CountFormatter mInstance;
        private readonly bool mAbbreviate;
        public static CountFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    // The shared instance abbreviates; new CountFormatter(false) prints every
                    // digit.
                    mInstance = new CountFormatter(true);
                }
                return mInstance;
            }
        }

        public CountFormatter(bool abbreviate)
        {
            mAbbreviate = abbreviate;
        }

        /// <summary>
        /// From 1000 upward the count is shown in thousands with one decimal and a K suffix, so
        /// 12345 gives 12.3K while 999 stays 999.
        /// </summary>
        protected override string Format(uint value)
        {
            if (!mAbbreviate)
            {
                return value.ToString();
            }
            if (value < 1000u)
            {
                return value.ToString();
            }
            float thousands = (float)value / 1000f;
            return $"{thousands:0.0}K";
        }
    }

    internal class ShutterSpeedFormatter : EmptableFormattingBase<double>
    {
        private static ShutterSpeedFormatter mInstance;
        public static ShutterSpeedFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new ShutterSpeedFormatter();
                }
                return mInstance;
            }
        }

        private ShutterSpeedFormatter()
        {
        }

        protected override string Format(double value)
        {
            // Zero, negative, infinite and NaN values, and the two double extremes, count as no
            // reading and give the empty-value text.
            if (value == 0d || double.IsInfinity(value) || double.IsNaN(value) || value == double.MaxValue || value == double.MinValue || value < 0d)
            {
                return FormattingConstants.EmptyValue;
            }
            string result;
            // Up to a quarter second, and at exactly half a second, the speed is shown as a
            // fraction with denominator round(1/value), so 0.004 gives 250. Other times show
            // seconds with at most one decimal, so 0.3 gives 0.3 and 2 gives 2.
            if (value <= 0.25 || value == 0.5)
            {
                result = string.Format(FormattingStrings.ShutterSpeedFractionEx, ((int)Math.Round(1d / value)).ToString());
            }
            else
            {
                result = string.Format(FormattingStrings.SecondsEx, value.ToString("0.#"));
            }
            return result;
        }
    }

    internal class DecimalFormatter : EmptableFormattingBase<double>
    {
        private static DecimalFormatter mInstance;
        public static DecimalFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new DecimalFormatter();
                }
                return mInstance;
            }
        }

        private DecimalFormatter()
        {
        }

        protected override string Format(double value)
        {
            return value.ToString("0.0");
        }
    }

    internal class TemperatureFormatter : EmptableFormattingBase<int>
    {
        private TemperatureUnits mUnits;

        public TemperatureFormatter(TemperatureUnits units)
        {
            mUnits = units;
        }

        /// <summary>
        /// Input is whole degrees Celsius. Fahrenheit applies 9/5 and +32 in float and rounds to a
        /// whole number, so 21 becomes 69.8 and then 70. There is no shared instance, so callers
        /// construct one with the units.
        /// </summary>
        protected override string Format(int value)
        {
            switch (mUnits)
            {
                case TemperatureUnits.Celsius:
                    return string.Format(FormattingStrings.CelsiusEx, value.ToString());
                case TemperatureUnits.Fahrenheit:
                    float fahrenheit = value * 9f / 5f + 32;
                    return string.Format(FormattingStrings.FahrenheitEx, Math.Round((double)fahrenheit).ToString("0"));
                default:
                    throw new Exception("Unknown temp units");
            }
        }

        public enum TemperatureUnits : int
        {
            Celsius = 0,
            Fahrenheit = 1,
        }
    }
}
