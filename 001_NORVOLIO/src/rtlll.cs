using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The saved tests the history views sum up (Kit Status, the History list): one summary row per test of a
/// kind, for the results a query selects in the store in use (rrllt.t). Rows are kept by result id, so a
/// second look reads each result only once; lll forgets them when the results change (the database rebuilt,
/// another store shown).
/// </summary>
internal static class rtlll
{
    private static readonly ConcurrentDictionary<uint, object> rows = new ConcurrentDictionary<uint, object>();

    public static void lll() => rows.Clear();

    /// <summary>Focus Calibrations; r is told the share done (0 to 100), when given.</summary>
    public static List<rtlrt> l(tll l, Action<int> r) => Read(l, rrrrll.TestTypes.FullyAuto, rtlrt.l, r);

    /// <summary>Calibration Checks.</summary>
    public static List<rtrtt> lr(tll l) => Read(l, rrrrll.TestTypes.CalCheck, rtrtt.l, null);

    /// <summary>AF Checks.</summary>
    public static List<rrrtl> lt(tll l) => Read(l, rrrrll.TestTypes.AFCheck, rrrtl.l, null);

    /// <summary>Multi-point tests (sharpness across the frame); r is told the share done (0 to 100), when given.</summary>
    public static List<rtrlt> r(tll l, Action<int> r) => Read(l, rrrrll.TestTypes.MultiTest, rtrlt.r, r);

    /// <summary>Aperture Sharpness tests.</summary>
    public static List<rrttl> t(tll l) => Read(l, rrrrll.TestTypes.ApertureSharpness, rrttl.r, null);

    /// <summary>AF Consistency tests.</summary>
    public static List<rrrtt> ll(tll l) => Read(l, rrrrll.TestTypes.AFConsistency, rrrtt.l, null);

    /// <summary>
    /// Dust Analysis l as the dust history reads it, or null when it has no analysis or image size: the spots are
    /// the clumps DustTest counts as dust, each with its centre and the share of the image its mean size covers.
    /// </summary>
    public static rtllr tl(rrrrll l)
    {
        if (l?.ghz == null || l.tr?.rlll is not rtttrl dust || dust.GetImageSize() is not rlrrtr size)
            return null;
        List<NORVOLIO.FoCal.Core.rttttl> spots = (dust.GetDustClumps() ?? new List<NORVOLIO.FoCal.Core.rttttl>()).Where(x => x.lr == NORVOLIO.FoCal.Core.rttttl.avf.ll).ToList();
        double area = (double)size.gbp * size.r;
        return new rtllr
        {
            t = l.ghz.ggi,
            eua = rrrrll.ll(l.ghz.ll),
            ll = l.ghz.ltl?.rr,
            lr = l.ghz.lrr,
            rl = spots.Count,
            rr = dust.TestSuite.ll.Count(),
            lt = spots.Select(x => new rtllr.afu { l = x.hel.gay, r = x.hel.gaz, t = Math.PI * x.lt * x.lt / 4 / area }).ToArray()
        };
    }

    // Tests that give no row (unreadable, failed) are left out; their null is kept too, so they are not read again.
    private static List<T> Read<T>(tll query, rrrrll.TestTypes type, Func<rrrrll, T> summary, Action<int> progress) where T : class
    {
        tll typed = query.Clone();
        typed.lt = type;
        List<uint> ids = (rrllt.t.lllr(typed) ?? Enumerable.Empty<uint>()).ToList();
        List<T> result = new List<T>();
        for (int index = 0; index < ids.Count; index++)
        {
            if (!rows.TryGetValue(ids[index], out object row))
                row = rows[ids[index]] = summary(rrllt.t.llrt(ids[index]));
            if (row is T found)
                result.Add(found);
            progress?.Invoke((index + 1) * 100 / ids.Count);
        }
        return result;
    }
}
