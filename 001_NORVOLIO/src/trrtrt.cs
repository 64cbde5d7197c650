using System;

/// <summary>
/// Ricoh lens identity: Ricoh has no lens id tables, so the id is the lens name the camera
/// reports; two ids match when the names are the same, ignoring case.
/// </summary>
internal class trrtrt : trlrtr, IEquatable<trlrtr>
{
    public string hxk;

    public const char rt = 'R';

    public trltrl lrllt => trltrl.rr;

    public override string ToString()
    {
        return "{" + hxk + "}";
    }

    public float trltr(trlrtr value, out double? factor)
    {
        factor = null;
        if (value is not trrtrt other)
            throw new ArgumentException("Invalid argument for RLID comparison.");
        return string.Equals(hxk, other.hxk, StringComparison.OrdinalIgnoreCase) ? 1f : 0f;
    }

    /// <summary>
    /// "R", then the field specifier "A", then the lens name.
    /// </summary>
    public string trltt()
    {
        return rt + "A" + hxk;
    }

    /// <summary>
    /// Parse a code as trltt writes it, without its leading "R".
    /// </summary>
    public static trrtrt l(string text)
    {
        if (string.IsNullOrEmpty(text))
            return null;
        if (char.ToUpper(text[0]) != 'A')
            throw new Exception("Unrecognised RLID coded string");
        return new trrtrt() { hxk = text.Substring(1) };
    }

    public static trrtrt t(string name)
    {
        return string.IsNullOrEmpty(name) ? null : new trrtrt() { hxk = name };
    }

    public static string lr(string name)
    {
        return name;
    }

    public static string lt(trlrtr id)
    {
        return (id as trrtrt)?.hxk;
    }

    public bool Equals(trlrtr? other)
    {
        if (other is not trrtrt id)
            return false;
        return trltr(id, out _) > 0.99f;
    }
}
