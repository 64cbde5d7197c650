using System;

/// <summary>
/// A point with float coordinates (fbj x, fbk y), as the target finder in ltrltr gives a
/// target's centre.
/// </summary>
internal struct tlrtr
{
    public float fbj;
    public float fbk;

    public tlrtr(float x, float y)
    {
        fbj = x;
        fbk = y;
    }

    /// <summary>Distance to another point.</summary>
    public float l(tlrtr other)
    {
        float dx = fbj - other.fbj;
        float dy = fbk - other.fbk;
        return (float)Math.Sqrt(dx * dx + dy * dy);
    }

    public override string ToString()
    {
        return fbj + ", " + fbk;
    }
}
