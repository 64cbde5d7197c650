using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.FoCal.Core.Resources;

/// <summary>
/// The calibration (fine-tune, "FullyAuto") runner: its results as the result views read them.
/// </summary>
internal partial class ltltl
{
	/// <summary>
	/// One shot of the calibration as shown to the user: its image (dwe), its quality (r) and the
	/// fine-tune value it was taken at (t).
	/// </summary>
	public class zb
	{
		public rlrlll dwe;
		public double? r;
		public int? t;
	}

	/// <summary>
	/// The final result of a calibration: the shot before (r) and after (t) the fine-tune value
	/// was set, and the description of that value (l).
	/// </summary>
	public class zc
	{
		public zb r;
		public zb t;
		public string l;
	}
}

/// <summary>
/// The calibration run: shots across the adjustment range (the settings' range, else the cameras'
/// ±tlrtll.hof), one every rll steps (the runner level, trt.rl.rltl); the census' fit (rttltr)
/// gives the best adjustment, which is set on the camera and checked with trt.rl.tllr more shots.
/// From files, the listed shots are analysed and fitted the same way.
/// </summary>
internal partial class ltltl : ltrrl
{
    private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    private readonly List<rrtrll> checkShots = new List<rrtrll>();

    public override rrrrll.TestTypes llll => rrrrll.TestTypes.FullyAuto;

    public override bool lllr => true;

    protected override bool lllt => true;

    /// <summary>The run's settings.</summary>
    public new lrtrl t => (lrtrl)dxj;

    /// <summary>The run's census: its shots and summary.</summary>
    public tllrlr r => ead as tllrlr;

    /// <summary>The fit of the saved result.</summary>
    public new rttltr ll() => trlr<rttltr>();

    /// <summary>The adjustment the run set on the camera; null until it did.</summary>
    public int? lr { get; private set; }

    /// <summary>The fitted best adjustment, before rounding.</summary>
    public double? dvv { get; private set; }

    /// <summary>The check shots taken at the set adjustment.</summary>
    public IEnumerable<rrtrll> eg_ => checkShots;

    /// <summary>The run goes on without a user.</summary>
    public new bool ltl => base.ltl;

    /// <summary>Shows the final result (before and after) to the user.</summary>
    public new event Func<zc, bool> l;

    public ltltl(tltlrl camera) : base(camera, rrrrll.TestTypeStrings.sFullyAuto, global::trt.rl.rltl, new lrtrl(), true)
    {
    }

    /// <summary>The AF the run focuses with.</summary>
    public NORVOLIO.FoCalDB.AFTypes FocusType() => t.rtr == rrtrlt.aqm.t ? NORVOLIO.FoCalDB.AFTypes.LiveViewAF : NORVOLIO.FoCalDB.AFTypes.PhaseDetect;

    protected override bool llrll()
    {
        if (t.lrrt == rrtrlt.aqk.r)
            return true;
        return lrl(new HashSet<zu> { zu.l, zu.ll, zu.rl, zu.rr }, false);
    }

    protected override bool llrlr()
    {
        lr = null;
        dvv = null;
        checkShots.Clear();
        if (t.lrrt == rrtrlt.aqk.r)
        {
            ttll<tllrlr>();
            return trlt(t.ll);
        }
        if (!rt(new HashSet<zv> { zv.l, zv.ll, zv.lt, zv.rt, zv.tl, zv.tr, zv.lll, zv.llr, zv.llt }))
            return false;
        ttll<tllrlr>();
        r.Settings = new NORVOLIO.AFCensusSettings { LowOffset = (sbyte?)t.rlt, HighOffset = (sbyte?)t.rrl };
        return true;
    }

    protected override tllrrr.avl llrlt()
    {
        if (t.lrrt == rrtrlt.aqk.r)
        {
            int done = 0, total = t.ll.Count();
            foreach (trlllr file in t.ll)
            {
                if (dyf)
                    return tllrrr.avl.rt;
                ltt(new zz(++done * 95 / total));
                rrtrll shot = rrlr(file, out _, new aah { l = t.lr?.lr(file) });
                if (shot != null)
                    trrt(shot, r.Points);
            }
            return Fit() ? tllrrr.avl.l : tllrrr.avl.tl;
        }

        NORVOLIO.FoCalDB.DefocusTypes defocus = ttrr(t.lrr, t.dtw).First();
        int low = t.rlt ?? -tlrtll.hof, high = t.rrl ?? tlrtll.hof, step = Math.Max(1, (int)Math.Round(rll));
        int before = dxm.ttrl;
        List<int> positions = new List<int> { before };
        for (int position = low; position <= high; position += step)
            positions.Add(position);
        int checks = Math.Max(0, global::trt.rl.tllr), shots = 0;
        foreach (int position in positions)
        {
            if (!Shoot(position, defocus, r.Points, out tllrrr.avl failure))
                return failure;
            ltt(new zz(++shots * 95 / (positions.Count + checks)));
        }
        if (!Fit())
            return tllrrr.avl.tl;
        lr = Math.Min(high, Math.Max(low, (int)Math.Round(dvv.Value)));
        Log.Info($"Calibration: best {dvv:0.00}, set {lr} (was {before})");
        if (!ltlt(lr.Value))
            return tllrrr.avl.tl;
        for (int check = 0; check < checks; check++)
        {
            if (!Shoot(lr.Value, defocus, checkShots, out tllrrr.avl failure))
                return failure;
            ltt(new zz(++shots * 95 / (positions.Count + checks)));
        }
        r.Summary ??= new NORVOLIO.AFCensusSummary();
        r.Summary.CheckShots = checkShots.Count;
        tltl();
        l?.Invoke(new zc { r = Shot(r.Points.FirstOrDefault()), t = Shot(checkShots.LastOrDefault()), l = dxm.llltl });
        return tllrrr.avl.l;
    }

    /// <summary>One shot at the adjustment, added to the list.</summary>
    private bool Shoot(int adjustment, NORVOLIO.FoCalDB.DefocusTypes defocus, List<rrtrll> into, out tllrrr.avl failure)
    {
        failure = tllrrr.avl.rt;
        if (dyf)
            return false;
        trr(string.Format(TestMsgStrings.rllrl, dxm.llltl, rlttlll.t.r(adjustment)));
        GetShotResults results = lttt(new aag(adjustment, global::trt.rl.rtlt, defocus, FocusType()), shot => trrt(shot, into), false);
        return lttl(results, out failure);
    }

    /// <summary>Builds the result from the census and reads its fit; false when the shots give no best adjustment.</summary>
    private bool Fit()
    {
        tltl();
        dvv = ll()?.BestFocus;
        if (dvv == null || double.IsNaN(dvv.Value) || double.IsInfinity(dvv.Value))
        {
            dvv = null;
            tll(TestMsgStrings.FAV3CheckLowEx);
            return false;
        }
        return true;
    }

    private static zb Shot(rrtrll shot) => shot == null ? null : new zb { dwe = shot.rllrr(400), r = shot.rllrl(rlrltt.l), t = shot.gnv?.tlr };

    protected override bool llrrl()
    {
        tllr();
        rttltl data = trll<rttltl>();
        return data == null || !data.ltrtr(rrrltt.aos.l) || trtt(dxy, global::llll.t(), dzn);
    }

    protected override rrrrtr llrrr(rrrrtr l)
    {
        rrtrll shot = l as rrtrll;
        return shot == null ? null : r?.Points?.Concat(checkShots).FirstOrDefault(item => shot.Equals(item));
    }
}
