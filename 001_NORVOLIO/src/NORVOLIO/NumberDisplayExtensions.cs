using System;

namespace NORVOLIO
{
    /// <summary>
    /// Plain number texts for the Nikon setting conversions (FoCal.Core.X.LossyNikon): values such as
    /// seconds and stops with up to six decimals, apertures with up to two, focal lengths as "50mm",
    /// colour temperatures as "5000K".
    /// </summary>
    internal static class NumberDisplayExtensions
    {
        /// <summary>
        /// A bare number that float.TryParse reads back, e.g. 2.5 as "2.5" and 0.008 as "0.008".
        /// </summary>
        public static string ToDisplayString(this double value) => value.ToString("0.######");

        public static string ToDisplayString(this float value) => ((double)value).ToDisplayString();

        /// <summary>A whole number, e.g. 3 as "3".</summary>
        public static string ToDisplayString2(this int value) => value.ToString();

        /// <summary>At most two decimals, e.g. 5.6 as "5.6".</summary>
        public static string ToString2(this float value) => value.ToString("0.##");

        public static string mmString(this float value) => FocalLengthFormatter.Instance.Format(value);

        /// <summary>Kelvin, e.g. 5000 as "5000K".</summary>
        public static string kFormat(this int value) => value + "K";
    }
}
