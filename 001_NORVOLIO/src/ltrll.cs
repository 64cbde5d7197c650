using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Core;

/// <summary>
/// The lab multi test (MultiTest) that llttt drives. The shots form groups (tlllll.Points, each
/// shot's gog its group): with the extended mode (trl) one group per AF adjustment, rtt of them
/// across the range (the settings' rlt..rrl, else the cameras' ±tlrtll.hof), the adjustment its
/// key; without it (a camera with no AF adjustment) rtt AF runs from each side of focus, keyed
/// +n from far and -n from near. Each group takes tll shots at the lens's widest aperture, each
/// followed, with tlr, by one at tlt with no new AF; those apertures are the data's Values.
/// </summary>
internal class ltrll : ltrrl
{
    private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    public override rrrrll.TestTypes llll => rrrrll.TestTypes.MultiTest;

    public override bool lllr => false;

    protected override bool lllt => true;

    /// <summary>The run's settings.</summary>
    public new lrtrt t => (lrtrt)dxj;

    private tlllll r => ead as tlllll;

    public ltrll(tltlrl camera) : base(camera, rrrrll.ll(rrrrll.TestTypes.MultiTest), global::trt.rl.rltl, new lrtrt(), true)
    {
    }

    protected override bool llrll() => lrl(new HashSet<zu> { zu.l, zu.ll, zu.rl, zu.rr }, false);

    protected override bool llrlr()
    {
        if (!rt(new HashSet<zv> { zv.l, zv.ll, zv.lt, zv.rt, zv.tl, zv.tr, zv.lll, zv.llr, zv.llt }))
            return false;
        List<double> apertures = dxm.lltrl.lrlrl.tr?.ToList();
        double? widest = apertures?.Count > 0 ? apertures.Min() : null;
        if (widest == null)
        {
            tll(TestMsgStrings.noApertures);
            return false;
        }
        ttll<tlllll>();
        r.Values = new List<float> { (float)widest.Value };
        if (t.tlr)
            r.Values.Add((float)t.tlt);
        r.ValuesSpecified = t.trl;
        return true;
    }

    protected override tllrrr.avl llrlt()
    {
        List<(int Key, DefocusTypes Defocus, int? Adjustment)> groups = new List<(int, DefocusTypes, int?)>();
        List<DefocusTypes> sides = ttrr(t.lrr, t.dtx).ToList();
        int count = Math.Max(1, t.rtt);
        if (t.trl)
        {
            int low = t.rlt ?? -tlrtll.hof, high = t.rrl ?? tlrtll.hof;
            for (int index = 0; index < count; index++)
            {
                int adjustment = count == 1 ? (low + high) / 2 : low + (int)Math.Round((high - low) * (double)index / (count - 1));
                if (!groups.Any(group => group.Key == adjustment))
                    groups.Add((adjustment, sides.First(), adjustment));
            }
        }
        else
        {
            for (int index = 1; index <= count; index++)
                foreach (DefocusTypes side in sides)
                    groups.Add((IsNear(side) ? -index : index, side, null));
        }
        int total = groups.Count * Math.Max(1, t.tll) * r.Values.Count, done = 0;
        foreach ((int key, DefocusTypes side, int? adjustment) in groups)
        {
            List<rrtrll> shots = new List<rrtrll>();
            r.Points[key] = shots;
            for (int repeat = 0; repeat < Math.Max(1, t.tll); repeat++)
            {
                for (int aperture = 0; aperture < r.Values.Count; aperture++)
                {
                    if (dyf)
                        return tllrrr.avl.rt;
                    tllrrr.avl set = tttl(r.Values[aperture]);
                    if (set != tllrrr.avl.l)
                        return set;
                    // Only the widest-aperture shot focuses; the stopped-down one keeps its focus.
                    AFTypes af = aperture > 0 ? AFTypes.None : dxm.tltl ? AFTypes.PhaseDetect : AFTypes.LiveViewAF;
                    GetShotResults result = lttt(new aag(adjustment, global::trt.rl.rtlt, side, af), shot =>
                    {
                        if (shot != null)
                            shot.gog = key;
                        trrt(shot, shots);
                    }, false);
                    if (!lttl(result, out tllrrr.avl failure))
                        return failure;
                    ltt(new zz(++done * 95 / total));
                }
            }
        }
        tttl(null);
        Log.Info($"Multi test: {groups.Count} group(s), {done} shot(s)");
        tltl();
        return tllrrr.avl.l;
    }

    private static bool IsNear(DefocusTypes side) => side == DefocusTypes.MaximumDefocus_Near || side == DefocusTypes.MinimumDefocus_Near;

    protected override bool llrrl()
    {
        tllr();
        rtrtrt data = trll<rtrtrt>();
        return data == null || !data.ltrtr(rrrltt.aos.l) || trtt(dxy, global::llll.t(), dzn);
    }

    protected override rrrrtr llrrr(rrrrtr l)
    {
        rrtrll shot = l as rrtrll;
        return shot == null ? null : r?.Points?.Values.SelectMany(group => group).FirstOrDefault(item => shot.Equals(item));
    }
}
