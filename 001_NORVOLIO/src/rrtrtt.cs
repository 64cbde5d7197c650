using NORVOLIO.Drawing;

/// <summary>
/// The colours reports draw with: ll, lr and lt are set at start from the palette (lltr.dd); rl, rr,
/// rt and tl mark the four result ratings from best to worst, as the PDF report colours them
/// (lime green, green-yellow, orange, red).
/// </summary>
internal class rrtrtt
{
    public static rrtrtt l { get; } = new rrtrtt();

    public Color ll;
    public Color lr;
    public Color lt;
    public Color rl = Color.LimeGreen;
    public Color rr = Color.FromArgb(173, 255, 47);
    public Color rt = Color.Orange;
    public Color tl = Color.Red;
}
