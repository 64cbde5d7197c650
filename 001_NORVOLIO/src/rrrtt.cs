/// <summary>
/// One AF Consistency test as history rows read it: id, time, camera, body, lens, its shot-to-shot
/// figures (tl) and the lens setup (tr, tt, lll, as rtlrr.l gives it).
/// </summary>
internal class rrrtt
{
    public uint r;
    public System.DateTime t;
    public string ll;
    public string lr;
    public string lt;
    // The offset, roll offset and count a paused test's save (rtrtl) holds; a saved record gives none.
    public double rl;
    public double rr;
    public int rt;
    public rrrtr tl;
    public double tr;
    public double tt;
    public double lll;

    /// <summary>
    /// Reads an AF Consistency record: null without header data, with a non-zero status, or without
    /// its results and analysis (rttrrr, rttrrt); tl stays null when the analysis gives no figures.
    /// </summary>
    public static rrrtt l(rrrrll record)
    {
        if (record?.ghz == null || record.tr is not rttrrr results || results.ghb.ll != 0 || results.rlll is not rttrrt analyser)
            return null;
        rttrtt stats = analyser.l();
        (double, double, double) range = rtlrr.l(record);
        return new rrrtt
        {
            r = record.ghz.rlr,
            t = record.ghz.ggi,
            ll = record.ghz.ltl?.rr,
            lr = record.ghz.lrr,
            lt = record.ghz.ltt,
            tl = stats == null ? null : new rrrtr { ll = stats.Spread, lr = stats.MissedCount, r = stats.ShotCount, t = double.IsNaN(stats.TypicalQuality) || double.IsInfinity(stats.TypicalQuality) ? null : stats.TypicalQuality, lt = stats.Noise, rl = stats.SpreadWithoutNoise },
            tr = range.Item1,
            tt = range.Item2,
            lll = range.Item3
        };
    }
}
