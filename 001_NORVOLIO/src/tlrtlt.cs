using System;
using System.Collections.Generic;

/// <summary>
/// The stored result set of an AF Check run (ltlll, read back by tlrrlt): its settings (hpe),
/// whether the camera ran it in live view (ll), the shots (r), the camera's AF setting at the start
/// (lr), the fit of sharpness over the setting (rt optimum, tl width, tr peak, tt error), the
/// optimum's offset from the setting (lll), the sharpness lost there (llr) and the result band
/// (llt). Stored as version 1 binary; the write order must match the read order.
/// </summary>
internal class tlrtlt : rltrrtl
{
    public tlrtrl hpe;
    public bool ll;
    public List<rrtrll> r = new List<rrtrll>();
    public int? lr;
    public double? rt;
    public double? tl;
    public double? tr;
    public double? tt;
    public double? lll;
    public double? llr;
    public tlrrtl llt;

    const int FormatVersion = 1;

    public byte[] rtt()
    {
        rltrrrt writer = new rltrrrl((byte)FormatVersion);
        writer.lrrrll(hpe);
        writer.lrrltl(ll);
        writer.lrrrlr(r);
        writer.lrrltl(lr);
        writer.lrrltl(rt);
        writer.lrrltl(tl);
        writer.lrrltl(tr);
        writer.lrrltl(tt);
        writer.lrrltl(lll);
        writer.lrrltl(llr);
        writer.lrrrrt(llt);
        return writer.lrrlrt(true);
    }

    /// <summary>Reads the bytes, then hands every loaded shot its result set owner.</summary>
    public void l(byte[] data, rrrltt owner)
    {
        tll(data);
        foreach (rrtrll shot in r)
            shot?.SetParent(owner);
    }

    public void tll(byte[] data)
    {
        rltrrrl reader = new rltrrrl(data, out byte version);
        if (version != FormatVersion)
            throw new Exception($"Invalid Version {version}");
        hpe = reader.lrttrt<tlrtrl>();
        ll = reader.lrrtrt();
        r = reader.lrtttl<rrtrll>() ?? new List<rrtrll>();
        lr = reader.lrtltt();
        rt = reader.lrrtlt();
        tl = reader.lrrtlt();
        tr = reader.lrrtlt();
        tt = reader.lrrtlt();
        lll = reader.lrrtlt();
        llr = reader.lrrtlt();
        llt = reader.ltlltt<tlrrtl>(tlrrtl.l);
        reader.Dispose();
    }
}
