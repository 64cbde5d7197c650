namespace NORVOLIO.Drawing;

/// <summary>
/// A point with float coordinates, the program's own in place of System.Drawing.PointF.
/// </summary>
public struct PointF
{
    public float X;
    public float Y;

    public static readonly PointF Empty = default;

    public PointF(float x, float y)
    {
        X = x;
        Y = y;
    }

    public override string ToString() => $"{{X={X}, Y={Y}}}";
}
