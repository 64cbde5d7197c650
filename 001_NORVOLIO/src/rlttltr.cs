using System;
using NORVOLIO.Text.Formatting;
using NORVOLIO.Text.Resources;

/// <summary>
/// Distances in metres for display: as metres (btz.l), or as feet and inches (btz.r, when the
/// settings ask for imperial units).
/// </summary>
internal class rlttltr : EmptableFormattingBase<double>
{
    public enum btz { l, r }

    private readonly btz units;

    public rlttltr(btz units)
    {
        this.units = units;
    }

    protected override string Format(double value)
    {
        if (units == btz.l)
        {
            return string.Format(FormattingStrings.MetresEx, value.ToString());
        }
        // 0.0254 m to the inch; the inches are rounded and every 12 carry into a foot.
        int inches = (int)Math.Round(value / 0.0254);
        return string.Format(FormattingStrings.FeetInchesEx, inches / 12, inches % 12);
    }
}
