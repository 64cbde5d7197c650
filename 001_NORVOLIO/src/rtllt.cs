/// <summary>
/// Builds a per-entry report from an ordered list. For each entry it computes a level, the share of
/// its points that lie within 50 units of some point in the previous entry, and whether the level
/// rose by more than 3 over the previous entry. It also averages those shares, counts the jumps,
/// keeps the timestamp of the latest jump, and derives a per-day trend from a series built by
/// rrtrr.lr over each entry's t and rl.
/// </summary>
internal static class rtllt
{
    public static llrrt.ot l(System.Collections.Generic.IReadOnlyList<rtllr> entries)
    {
        double overlapSum = 0;
        int overlapCount = 0;
        int jumpCount = 0;
        string lastJump = null;
        System.Collections.Generic.List<llrrt.os> rows = new System.Collections.Generic.List<llrrt.os>();
        for (int index = 0; index < entries.Count; index++)
        {
            rtllr current = entries[index];
            rtllr previous = index > 0 ? entries[index - 1] : null;
            int level = current.l(0.001);
            System.Nullable<double> overlap = null;
            // Overlap is computed only when both this entry and the previous one have points, so
            // the first entry always gets null.
            if (previous != null && current.lt != null && current.lt.Length != 0 && previous.lt != null && previous.lt.Length != 0)
            {
                int matched = 0;
                foreach (rtllr.afu point in current.lt)
                {
                    foreach (rtllr.afu other in previous.lt)
                    {
                        double dx = point.l - other.l;
                        double dy = point.r - other.r;
                        // 2500 is 50 squared. Each current point counts at most once, because the
                        // loop breaks at its first match. For example, 3 of 4 points matched gives
                        // 0.75.
                        if (dx * dx + dy * dy <= 2500)
                        {
                            matched++;
                            break;
                        }
                    }
                }
                overlap = matched / (double)current.lt.Length;
                overlapSum += overlap.Value;
                overlapCount++;
            }
            bool jumped = false;
            if (previous != null)
            {
                int previousLevel = previous.l(0.001);
                // Only rises count. A move from 5 to 9 is a jump, while 5 to 8 or any drop is not.
                if (level - previousLevel > 3)
                {
                    jumped = true;
                    jumpCount++;
                    // This value is overwritten on every jump, so the last jump in list order
                    // wins.
                    lastJump = current.t.ToUniversalTime().ToString(rrlrrlt.l(14835));
                }
            }
            rows.Add(new llrrt.os
            {
                l = current.t.ToUniversalTime().ToString(rrlrrlt.l(14835)),
                r = current.eua,
                t = current.rl,
                ll = current.rr,
                lr = level,
                lt = overlap,
                rl = jumped
            });
        }
        System.Nullable<double> trend = null;
        System.Collections.Generic.List<System.ValueTuple<System.DateTime, double>> series = rrtrr.lr<rtllr>(entries, (rtllr e) => e.t, (rtllr e) => e.rl);
        // The trend uses only the first and last points of the series. For example, going from 10
        // to 16 over 3 days gives 2 per day. A span of zero or less leaves the trend null.
        if (series.Count >= 2)
        {
            System.TimeSpan span = series[series.Count - 1].Item1 - series[0].Item1;
            double days = span.TotalDays;
            if (days > 0)
            {
                trend = (series[series.Count - 1].Item2 - series[0].Item2) / days;
            }
        }
        // The average overlap is null when no pair of neighbouring entries both had points.
        return new llrrt.ot
        {
            t = true,
            ll = rows.ToArray(),
            lr = overlapCount > 0 ? ((double?)(overlapSum / overlapCount)) : (double?)null,
            lt = trend,
            rl = lastJump,
            rr = jumpCount
        };
    }
}
