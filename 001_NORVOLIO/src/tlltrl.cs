using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Summary of a calibration check over several runs (built by tlltrr.tl): the runs (l), how many
/// were valid (r), the median adjustment and its error before (t, ll) and after scaling by lr
/// (lt, rl), the offset taken off (rr), the estimate from tlltrt.rr (rt), and the band, rating
/// and sign of the result (tl, tt, tr).
/// </summary>
internal class tlltrl
{
    public List<tlltlt> l;

    public int r;

    public double t;

    public double ll;

    public double lr;

    public double lt;

    public double rl;

    public double rr;

    public double rt;

    public tlrrtl tl;

    public tlrrtt tt;

    public tlrrtr tr;

    public override string ToString()
    {
        return string.Format(CultureInfo.InvariantCulture, "runs={0}, valid={1}, median={2}, error={3}, scale={4}, value={5}, scaled error={6}, offset={7}, estimate={8}, band={9}, rating={10}, sign={11}",
            this.l?.Count ?? 0, this.r, this.t, this.ll, this.lr, this.lt, this.rl, this.rr, this.rt, this.tl, this.tt, this.tr);
    }
}
