using NORVOLIO.FoCal.Common.Resources;

/// <summary>
/// Display names of the measured values of a shot (rlrltt), as reports and chart titles show them.
/// </summary>
internal static class rlrltr
{
    public static string l(rlrltt l) => l switch
    {
        rlrltt.l => Strings.Combined,
        rlrltt.r => Strings.FitQuality,
        rlrltt.t => Strings.Red,
        rlrltt.ll => Strings.Green,
        rlrltt.lr => Strings.Blue,
        rlrltt.lt => Strings.Horizontal,
        rlrltt.rl => Strings.Vertical,
        _ => l.ToString(),
    };
}
