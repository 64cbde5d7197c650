using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.FoCalDB;

/// <summary>
/// Reference data for Focus Calibration (FullyAuto) results of a lens, by focal length region:
/// box summaries of what such tests give (gwa, ltr, ltt, rlr, rlt, rrl, rrr, rrt, tl), per AF type
/// (r), and the polynomials of the expected sharpness ratio against the position from the peak
/// (lll). Nothing fills it in this build (no reference service), so callers take their own
/// "no reference" branches.
/// </summary>
internal class rttlrt : rrltrr
{
	public rrtllr<rrrtrr> gwa;
	public rrtllr<rrrtrr> ltr;
	public rrtllr<rrrtrr> ltt;
	public rrtllr<rrrtrr> rlr;
	public rrtllr<rrrtrr> rlt;
	public rrtllr<rrrtrr> rrl;
	public rrtllr<rrrtrr> rrr;
	public rrtllr<rrrtrr> rrt;
	public rrtllr<rrrtrr> tl;
	public rrtllr<rrrtrr> rtl;
	public rrtllr<rrrtrr> rtr;
	public rrtllr<rrrtrl> lll;

	/// <summary>Rates by the number of values behind gwa: 0–2 Low, 3–4 Acceptable, 5–7 High, 8 or more Excellent.</summary>
	public override rrltrr.DataQuality ltrtl()
	{
		int count = this.gwa?.gml?.rr ?? 0;
		if (count < 3) return rrltrr.DataQuality.Low;
		if (count < 5) return rrltrr.DataQuality.Acceptable;
		if (count < 8) return rrltrr.DataQuality.High;
		return rrltrr.DataQuality.Excellent;
	}

	/// <summary>The set for phase detect (rtl) or live view (rtr) shots; null for any other AF type.</summary>
	public rrtllr<rrrtrr> r(AFTypes l) => l switch
	{
		AFTypes.PhaseDetect => this.rtl,
		AFTypes.LiveViewAF => this.rtr,
		_ => null,
	};

	/// <summary>The expected sharpness ratio (box summary) l positions from the peak, from the polynomials r.</summary>
	public static rrrtrr lt(double l, rrrtrl r) => r == null ? null : tlrllt.rt(l, r);

	/// <summary>
	/// The fraction r of the shots l with the smallest tracking offset (rrtrll.rl); shots without
	/// one come last. 0.95 of 20 shots keeps 19.
	/// </summary>
	public static List<rrtrll> l(IEnumerable<rrtrll> l, double r)
	{
		List<rrtrll> shots = l?.Where(x => x != null).OrderBy(x => x.rl() ?? double.MaxValue).ToList() ?? new List<rrtrll>();
		return shots.Take((int)Math.Ceiling(shots.Count * r)).ToList();
	}

	/// <summary>
	/// The positions below (t) and above (ll) the peak where the median expected ratio of region
	/// l falls to r, interpolated between whole positions from -20 to 20; false when the region has
	/// no polynomials or the ratio is not reached on both sides.
	/// </summary>
	public bool rr(FocalLengthRegion l, double r, out double t, out double ll)
	{
		rrrtrl table = this.lll?.lr(l, out _);
		double? below = Crossing(table, r, -1);
		double? above = Crossing(table, r, 1);
		t = below ?? 0;
		ll = above ?? 0;
		return below.HasValue && above.HasValue;
	}

	private static double? Crossing(rrrtrl table, double ratio, int direction)
	{
		if (table == null) return null;
		double previous = lt(0, table).gmb;
		for (int step = 1; step <= 20; step++)
		{
			double current = lt(step * direction, table).gmb;
			if (current <= ratio && previous > ratio)
			{
				return direction * (step - 1 + (previous - ratio) / (previous - current));
			}
			previous = current;
		}
		return null;
	}
}
