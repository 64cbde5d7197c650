/// <summary>
/// Builds sentence tables that start with four fixed comparison sentences, from best to worst, each
/// optionally followed by extra advice; the no-data default is kept.
/// </summary>
internal static class rtlltl {
    private const string Best = "Better than most other users of this camera and lens.";

    private const string AboveAverage = "Better than average for this camera and lens.";

    private const string BelowAverage = "A little below average for this camera and lens.";

    private const string Worst = "Not as good as most other users of this camera and lens.";

    /// <summary>
    /// Adds the extra text after one space only when it is not null or empty; otherwise the base
    /// sentence is returned unchanged.
    /// </summary>
    private static string Append(string text, string extra)
        => !string.IsNullOrEmpty(extra) ? text + " " + extra : text;
    public static rtllrr r(string best = null, string aboveAverage = null, string belowAverage = null, string worst = null)
        => new rtllrt {
            gth = rtlltl.Append(rtlltl.Best, best),
            r = rtlltl.Append(rtlltl.AboveAverage, aboveAverage),
            t = rtlltl.Append(rtlltl.BelowAverage, belowAverage),
            ll = rtlltl.Append(rtlltl.Worst, worst)
        };
}
