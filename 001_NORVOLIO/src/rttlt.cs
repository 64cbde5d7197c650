using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Splits items into the focal regions of their lens ("single" for a prime, "wide" or "tele" for a
/// zoom, split at the middle of its range) and labels a lens with its region.
/// </summary>
internal static class rttlt
{
    /// <summary>
    /// focal gives (wide end, tele end, focal length). Zoom items without a focal length fit no
    /// region: they are left out and counted in r. Null items give no regions.
    /// </summary>
    public static (List<(string, List<T>)> l, int r) l<T>(IEnumerable<T> items, System.Func<T, (double, double, double)> focal)
    {
        var regions = new List<(string, List<T>)>();
        int excluded = 0;
        foreach (var item in items ?? Enumerable.Empty<T>())
        {
            var (wideEnd, teleEnd, length) = focal(item);
            string region;
            if (wideEnd <= 0 || teleEnd <= 0 || teleEnd - wideEnd < 0.5)
            {
                region = "single";
            }
            else if (length <= 0)
            {
                excluded++;
                continue;
            }
            else
            {
                region = length <= (wideEnd + teleEnd) / 2.0 ? "wide" : "tele";
            }
            int index = regions.FindIndex(g => g.Item1 == region);
            if (index < 0)
            {
                regions.Add((region, new List<T>()));
                index = regions.Count - 1;
            }
            regions[index].Item2.Add(item);
        }
        return (regions, excluded);
    }

    public static (List<(string, List<rrtlr>)> l, int r) r(IEnumerable<rrtlr> items) => l(items, p => (p.rt, p.tl, p.tr));

    /// <summary>
    /// The lens name alone for no region or "single", else the name with its region, e.g. "24-70 (wide)".
    /// </summary>
    public static string t(string lens, string region)
    {
        return string.IsNullOrEmpty(region) || region == "single" ? lens : lens + " (" + region + ")";
    }
}
