/// <summary>
/// How many rounds an AF Consistency run with the automatic shot count (tllllr.l) needs, once it
/// has taken all but one of its first rounds (ltlrt.RunLive).
/// </summary>
internal static class rtttll
{
    /// <summary>The full count of shots an AF Consistency run takes by default (lrtlt's).</summary>
    private const int FullCount = 10;

    /// <summary>
    /// l rounds give summary r: a spread or a number of missed shots above ShotStatistics' own
    /// limits needs the full count; otherwise the rounds taken are enough.
    /// </summary>
    public static int l(int l, rttrtt r)
    {
        if (r != null && (r.IsSpreadHigh || r.HasManyMisses))
            return System.Math.Max(l, FullCount);
        return l;
    }
}
