using System;

/// <summary>
/// The exposure compensation formatter under the name its callers use.
/// </summary>
internal static class rlttrll
{
    public static NORVOLIO.Text.Formatting.ExposureCompensationFormatter rl => NORVOLIO.Text.Formatting.ExposureCompensationFormatter.Instance;
}

namespace NORVOLIO.Text.Formatting
{
    /// <summary>
    /// Exposure compensation held in sixths of a stop (ExposureCompensationTable), shown as signed
    /// stops and thirds or halves: 8 gives "+1 1/3", -3 gives "-1/2", 0 gives "0".
    /// </summary>
    internal class ExposureCompensationFormatter : EmptableFormattingBase<int>
    {
        public static ExposureCompensationFormatter Instance { get; } = new ExposureCompensationFormatter();

        protected override string Format(int value)
        {
            if (value == 0)
            {
                return "0";
            }
            int sixths = Math.Abs(value);
            int stops = sixths / 6;
            string fraction = (sixths % 6) switch { 2 => "1/3", 3 => "1/2", 4 => "2/3", _ => null };
            string text = fraction == null ? stops.ToString() : stops == 0 ? fraction : stops + " " + fraction;
            return (value < 0 ? "-" : "+") + text;
        }
    }
}
