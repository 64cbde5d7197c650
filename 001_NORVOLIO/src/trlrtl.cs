using System;

/// <summary>
/// Fuji lens identity: Fuji has no lens id tables, so the id is the lens name the camera
/// reports; two ids match when the names are the same, ignoring case.
/// </summary>
internal class trlrtl : trlrtr, IEquatable<trlrtr>
{
    public string htl;

    public const char rt = 'F';

    public trltrl lrllt => trltrl.rl;

    public override string ToString()
    {
        return "{" + htl + "}";
    }

    public float trltr(trlrtr value, out double? factor)
    {
        factor = null;
        if (value is not trlrtl other)
            throw new ArgumentException("Invalid argument for FLID comparison.");
        return string.Equals(htl, other.htl, StringComparison.OrdinalIgnoreCase) ? 1f : 0f;
    }

    /// <summary>
    /// "F", then the field specifier "A", then the lens name.
    /// </summary>
    public string trltt()
    {
        return rt + "A" + htl;
    }

    /// <summary>
    /// Parse a code as trltt writes it, without its leading "F".
    /// </summary>
    public static trlrtl l(string text)
    {
        if (string.IsNullOrEmpty(text))
            return null;
        if (char.ToUpper(text[0]) != 'A')
            throw new Exception("Unrecognised FLID coded string");
        return new trlrtl() { htl = text.Substring(1) };
    }

    public static trlrtl t(string name)
    {
        return string.IsNullOrEmpty(name) ? null : new trlrtl() { htl = name };
    }

    public static string lr(string name)
    {
        return name;
    }

    public static string lt(trlrtr id)
    {
        return (id as trlrtl)?.htl;
    }

    public bool Equals(trlrtr? other)
    {
        if (other is not trlrtl id)
            return false;
        return trltr(id, out _) > 0.99f;
    }
}
