// 001_NORVOLIO/src/tlllrr.cs (h48)
using System.Collections.Generic;

/// <summary>
/// The stored result set of an aperture-sharpness test (tlrlrr): the apertures the lens offers
/// (het), the points measured at each aperture (heu), the points measured at the extremes (lt),
/// the quality mode (t), the per-shot mode (ll), the test count (lr) and the low-light move
/// result (tl). Stored as version 1 binary; the write order must match the read order.
/// </summary>
internal class tlllrr : rltrrtl
{
    public List<float> het;
    public List<rrtrll> heu = new();
    public List<rrtrll> lt = new();
    public avh t;
    public avi ll;
    public byte lr = 1;
    public int? tl;

    const int FormatVersion = 1;

    public enum avh { l, r, t }

    public enum avi { l, r, t }

    public byte[] rtt()
    {
        rltrrrt writer = new rltrrrl((byte)FormatVersion);
        writer.lrrltl(het);
        writer.lrrrlr(heu);
        writer.lrrrlr(lt);
        writer.lrrrrt(t);
        writer.lrrrrt(ll);
        writer.lrrltl(lr);
        writer.lrrltl(tl);
        return writer.lrrlrt(true);
    }

    /// <summary>
    /// Reads the bytes, then hands every loaded point its result set r. Null lists and null
    /// points are skipped.
    /// </summary>
    public void r(byte[] l, rrrltt r)
    {
        tll(l);
        foreach (List<rrtrll> list in new[] { heu, lt })
        {
            if (list == null)
                continue;
            foreach (rrtrll item in list)
                item?.SetParent(r);
        }
    }

    public void tll(byte[] l)
    {
        rltrrrl reader = new rltrrrl(l, out byte version);
        switch (version)
        {
            case 1:
                het = reader.ltllrl();
                heu = reader.lrtttl<rrtrll>() ?? new List<rrtrll>();
                lt = reader.lrtttl<rrtrll>() ?? new List<rrtrll>();
                t = reader.ltlltt<avh>(avh.l);
                ll = reader.ltlltt<avi>(avi.l);
                lr = reader.lrrrtl();
                tl = reader.lrtltt();
                break;
            default:
                throw new System.Exception($"Invalid Version {version}");
        }
        reader.Dispose();
    }

    /// <summary>
    /// Puts the points read from an older text record in ascending aperture order, the order the
    /// test shoots its levels in (ltllt sorts them), so both kinds of record read the same way.
    /// Points without gnv keep their place at the end.
    /// </summary>
    public void l()
    {
        heu?.Sort((a, b) => a?.gnv == null ? (b?.gnv == null ? 0 : 1) : b?.gnv == null ? -1 : a.gnv.gop.CompareTo(b.gnv.gop));
    }
}
