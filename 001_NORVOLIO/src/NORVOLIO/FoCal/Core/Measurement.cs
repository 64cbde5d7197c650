namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// A measured value for display (UiValueCollection); a null value means nothing was measured.
    /// </summary>
    internal class Measurement
    {
        public readonly double? Value;

        public Measurement(double? value)
        {
            Value = value;
        }

        /// <summary>
        /// Scaled, formatted and followed by the unit: 0.125 with ("0.0", "%", 100) gives "12.5%".
        /// Null when nothing was measured.
        /// </summary>
        public string Format(string format, string unit, double scale)
        {
            return Value.HasValue ? (Value.Value * scale).ToString(format) + unit : null;
        }

        /// <summary>
        /// Like Format, rounded to whole units first: 12.6 with ("0", "mS", 1) gives "13mS".
        /// </summary>
        public string FormatRounded(string format, string unit, double scale)
        {
            return Value.HasValue ? System.Math.Round(Value.Value * scale, System.MidpointRounding.AwayFromZero).ToString(format) + unit : null;
        }
    }
}
