using NORVOLIO.Text.Formatting;
using NORVOLIO.Text.Resources;

// The value formatters of a test point's texts under the names their callers use: rltttll
// milliseconds (AF times), rlttrrt and rltttrr relative differences as percentages, rltttlt pixel
// distances, rlttrlr exposure values, rlttlrl colour temperatures.
internal static class rltttll
{
    public static MillisecondsFormatter ll => MillisecondsFormatter.Instance;
}

internal static class rlttrrt
{
    public static PercentFormatter r => PercentFormatter.Instance;
}

internal static class rltttrr
{
    public static RatioPercentFormatter r => RatioPercentFormatter.Instance;
}

internal static class rltttlt
{
    public static PixelsFormatter r => PixelsFormatter.WithDecimal;
}

internal static class rlttrlr
{
    public static DecimalFormatter r => DecimalFormatter.Instance;
}

internal static class rlttlrl
{
    public static KelvinFormatter r { get; } = new KelvinFormatter();
}

namespace NORVOLIO.Text.Formatting
{
    /// <summary>A colour temperature in kelvin.</summary>
    internal class KelvinFormatter : EmptableFormattingBase<int>
    {
        protected override string Format(int value)
        {
            return string.Format(FormattingStrings.KelvinEx, value.ToString());
        }
    }
}
