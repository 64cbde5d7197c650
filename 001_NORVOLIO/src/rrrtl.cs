/// <summary>
/// One saved AF Check (rtrtl.lrr): id, time, camera, body, lens, the three fitted values, and the
/// result band, direction, sharpness lost and confidence.
/// </summary>
internal class rrrtl
{
    public uint eoo;
    public System.DateTime r;
    public string t;
    public string ll;
    public string lr;
    public double lt;
    public double rl;
    public double rr;
    public tlrrtl rt;
    public tlrrtr tl;
    public double? tr;
    public tlrrtt tt;

    /// <summary>A check that found the lens well tuned (Good) confirms its calibration.</summary>
    public bool lll => this.rt == tlrrtl.r;

    /// <summary>
    /// Reads an AF Check record: null without header data, with a non-zero status, or without its
    /// results and analysis (tlrrlt, tlrtlr); the verdict is the analysis of its usable shots.
    /// </summary>
    public static rrrtl l(rrrrll record)
    {
        if (record?.ghz == null || record.tr is not tlrrlt results || results.ghb.ll != 0 || results.rlll is not tlrtlr analyser)
            return null;
        tlrtlr.aza analysis = analyser.r();
        (double, double, double) range = rtlrr.l(record);
        return new rrrtl
        {
            eoo = record.ghz.rlr,
            r = record.ghz.ggi,
            t = record.ghz.ltl?.rr,
            ll = record.ghz.lrr,
            lr = record.ghz.ltt,
            lt = range.Item1,
            rl = range.Item2,
            rr = range.Item3,
            rt = analysis.lr,
            tl = analysis.lt,
            tr = double.IsNaN(analysis.ll) ? null : analysis.ll,
            tt = analysis.rl
        };
    }
}
