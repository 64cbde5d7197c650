using NORVOLIO.FoCal.Common.Resources;

/// <summary>
/// Display names of a test's defocus settings: l the direction, r the amount (aql: l none, r not
/// known, t small, ll large, as ltrrl reads a camera's defocus level into it).
/// </summary>
internal static class rrtrlr
{
    public static string l(rrtrlt.DefocusDirections direction)
    {
        switch (direction)
        {
            case rrtrlt.DefocusDirections.TowardsInfinity: return Strings.TowardsInfinity;
            case rrtrlt.DefocusDirections.TowardsCamera: return Strings.TowardsCamera;
            case rrtrlt.DefocusDirections.Both: return Strings.Both;
            default: return Strings.General_Unknown_Value;
        }
    }

    public static string r(rrtrlt.aql amount)
    {
        switch (amount)
        {
            case rrtrlt.aql.l: return Strings.None;
            case rrtrlt.aql.t: return Strings.Small;
            case rrtrlt.aql.ll: return Strings.Large;
            default: return Strings.General_Unknown_Value;
        }
    }

    /// <summary>The AF method (aqm: r phase detect, t live view, as llltl maps them to PDAF/LVAF).</summary>
    public static string t(rrtrlt.aqm method)
    {
        switch (method)
        {
            case rrtrlt.aqm.r: return Strings.PhaseDetect;
            case rrtrlt.aqm.t: return Strings.LiveViewAF;
            default: return Strings.General_Unknown_Value;
        }
    }
}
