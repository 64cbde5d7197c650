using NORVOLIO.Drawing;

/// <summary>
/// The colours that mark a rating (see AttributedValue.GetColor): good, warning and danger.
/// </summary>
internal class StatusColors
{
    public static StatusColors Default { get; } = new StatusColors(Color.LimeGreen, Color.Orange, Color.Red);

    public Color Good { get; }
    public Color Warning { get; }
    public Color Danger { get; }

    private StatusColors(Color good, Color warning, Color danger)
    {
        Good = good;
        Warning = warning;
        Danger = danger;
    }
}
