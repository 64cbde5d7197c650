/*
 * Maps each ColorChannel value to its enum member name via nameof, so renaming a member changes
 * its display text. Any value outside the seven listed, such as a cast from another integer,
 * yields "Unknown".
 */
using NORVOLIO.Drawing;

namespace NORVOLIO;

internal static class ColorChannelExtensions
{
    public static string ToDisplayName(this ColorChannel color)
    {
        return color switch
        {
            ColorChannel.Combined => nameof(ColorChannel.Combined),
            ColorChannel.All => nameof(ColorChannel.All),
            ColorChannel.Red => nameof(ColorChannel.Red),
            ColorChannel.Green => nameof(ColorChannel.Green),
            ColorChannel.Blue => nameof(ColorChannel.Blue),
            ColorChannel.Horizontal => nameof(ColorChannel.Horizontal),
            ColorChannel.Vertical => nameof(ColorChannel.Vertical),
            _ => "Unknown",
        };
    }
}
