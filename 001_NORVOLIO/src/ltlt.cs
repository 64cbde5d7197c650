/// <summary>
/// The calibration view's line comparing its result with the spread of other results for the lens
/// (llltl.trrr, for the comparison summary ltlr): the adjustment's name and where the rounded
/// result falls in that spread, as rrllrt.l classifies it (below, within or above normal).
/// </summary>
internal static class ltlt
{
    /// <summary>The line; null without a spread or a result.</summary>
    public static string l(rrrtrr spread, string adjustmentName, int? result)
    {
        if (spread == null || !result.HasValue)
            return null;
        string place = NORVOLIO.FoCal.Core.X.rrllrt.l(result, spread, false);
        return string.IsNullOrEmpty(adjustmentName) ? place : adjustmentName + ": " + place;
    }
}
