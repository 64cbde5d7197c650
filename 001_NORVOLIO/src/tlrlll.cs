using System.Collections.Generic;

/// <summary>
/// One calibration check run: its readings (t), the scan direction (lr) and step (lt), the
/// reference level (rr), the flags raised (rl), the measured values copied from the step
/// analysis (rt to lrr), the adjustment found (r) and the id of the shot taken where the run ended (l).
/// </summary>
internal class tlrlll : rltrrtl
{
    private const byte Version = 2;

    public int? l;

    public double? r;

    public List<tllttt> t = new List<tllttt>();

    public int ll;

    public int lr;

    public int lt;

    public tllttr rl;

    public double? rr;

    public double? rt;

    public double? tl;

    public double? tr;

    public double? tt;

    public double? lll;

    public double? llr;

    public double? llt;

    public double? lrl;

    public double? lrr;

    public byte[] rtt()
    {
        rltrrrt writer = new rltrrrl(Version);
        writer.lrrltl(this.r);
        writer.lrrrlr(this.t);
        writer.lrrltl(this.ll);
        writer.lrrltl(this.lr);
        writer.lrrltl(this.lt);
        // Written as a number: combined flags are not single enum values, so the enum reader
        // would drop them.
        writer.lrrltl((int)this.rl);
        foreach (double? value in new[] { this.rr, this.rt, this.tl, this.tr, this.tt, this.lll, this.llr, this.llt, this.lrl, this.lrr })
        {
            writer.lrrltl(value);
        }
        writer.lrrltl(this.l);
        return writer.lrrlrt(true);
    }

    public void tll(byte[] data)
    {
        rltrrrl reader = new rltrrrl(data, out byte version);
        if (version != 1 && version != Version)
        {
            throw new System.Exception("Invalid version");
        }
        this.r = reader.lrrtlt();
        this.t = reader.lrtttl<tllttt>() ?? new List<tllttt>();
        this.ll = reader.lrrttr();
        this.lr = reader.lrrttr();
        this.lt = reader.lrrttr();
        this.rl = (tllttr)reader.lrrttr();
        this.rr = reader.lrrtlt();
        this.rt = reader.lrrtlt();
        this.tl = reader.lrrtlt();
        this.tr = reader.lrrtlt();
        this.tt = reader.lrrtlt();
        this.lll = reader.lrrtlt();
        this.llr = reader.lrrtlt();
        this.llt = reader.lrrtlt();
        this.lrl = reader.lrrtlt();
        this.lrr = reader.lrrtlt();
        // Version 1 has no shot id.
        this.l = version >= 2 ? reader.lrtltt() : null;
        reader.Dispose();
    }
}
