using NORVOLIO.Text.Formatting;

/// <summary>
/// The shared aperture formatter under the name most files use.
/// </summary>
internal static class rlttllt
{
    public static NORVOLIO.ApertureFormatter r => NORVOLIO.ApertureFormatter.Instance;
}

namespace NORVOLIO
{
    /// <summary>
    /// Formats f-numbers for display, e.g. 5.6 as "f/5.6" and the range 2.8 to 4 as "f/2.8-4.0".
    /// A missing value shows the shared empty marker.
    /// </summary>
    internal class ApertureFormatter
    {
        public static ApertureFormatter Instance { get; } = new ApertureFormatter();

        public static ApertureFormatter Default => Instance;

        public string Format(double? aperture)
        {
            return aperture.HasValue ? "f/" + Number(aperture.Value) : FormattingConstants.EmptyValue;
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
            return "f/" + Number(minimum.Value) + "-" + Number(maximum.Value);
        }

        public string r(double? aperture) => this.Format(aperture);

        public string t(double? minimum, double? maximum) => this.FormatRange(minimum, maximum);

        private static string Number(double value) => value.ToString("0.0");
    }
}
