using NORVOLIO.Text.Formatting;

/// <summary>
/// The shared focal length formatter under the name most files use.
/// </summary>
internal static class tlrttt
{
    public static NORVOLIO.FocalLengthFormatter r => NORVOLIO.FocalLengthFormatter.Instance;
}

namespace NORVOLIO
{
    /// <summary>
    /// Formats focal lengths for display with at most one decimal, e.g. 50 as "50mm" and the range
    /// 24 to 70 as "24-70mm". A missing value shows the shared empty marker.
    /// </summary>
    internal class FocalLengthFormatter
    {
        public static FocalLengthFormatter Instance { get; } = new FocalLengthFormatter();

        public string Format(double? focalLength)
        {
            return focalLength.HasValue ? Number(focalLength.Value) + "mm" : FormattingConstants.EmptyValue;
        }

        /// <summary>
        /// Equal ends, or only one end known, give a single value.
        /// </summary>
        public string FormatRange(double? minimum, double? maximum)
        {
            if (!minimum.HasValue || !maximum.HasValue || Number(minimum.Value) == Number(maximum.Value))
            {
                return this.Format(minimum ?? maximum);
            }
            return Number(minimum.Value) + "-" + Number(maximum.Value) + "mm";
        }

        public string r(double? focalLength) => this.Format(focalLength);

        public string t(double? minimum, double? maximum) => this.FormatRange(minimum, maximum);

        private static string Number(double value) => value.ToString("0.#");
    }
}
