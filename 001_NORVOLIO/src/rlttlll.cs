using System.Text;
using NORVOLIO.Text.Formatting;
using NORVOLIO.Text.Resources;

/// <summary>
/// Formats an AF fine-tune (AFMA) value: whole steps, or one decimal place when fractional
/// fine-tune is on, with a plus sign on positive values when asked; a wide/tele pair uses the
/// AFMA wide/tele texts.
/// </summary>
internal class rlttlll : EmptableFormattingBase<double>
{
    public static rlttlll t { get; } = new rlttlll(false, true);

    private readonly bool mShowDecimal;
    private readonly bool mShowSign;

    public rlttlll(bool showDecimal, bool showSign)
    {
        mShowDecimal = showDecimal;
        mShowSign = showSign;
    }

    protected override string Format(double value)
    {
        StringBuilder builder = new StringBuilder();
        string text = value.ToString(mShowDecimal ? "0.0" : "0");
        if (mShowSign && value > 0d && text.Trim('0', '.', ',') != "")
        {
            builder.Append("+");
        }
        builder.Append(text);
        return builder.ToString();
    }

    /// <summary>
    /// A wide and tele value: one text when both are the same, else both.
    /// </summary>
    public string l(double? wide, double? tele)
    {
        if (wide == tele)
        {
            return string.Format(FormattingStrings.AFMABothWideAndTeleEx, r(wide));
        }
        return string.Format(FormattingStrings.AFMAWideTeleEx, r(wide), r(tele));
    }
}
