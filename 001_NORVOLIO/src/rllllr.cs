/*
 * Builds a settings object from a filter. It copies the filter's name, then switches on the filter
 * type to fill the remaining fields. Some types get fixed numbers and colours. Others take a
 * colour from the filter, falling back to a lttltl default when the filter colour equals
 * Color.Empty, and may also copy other values from the filter. An unknown type throws
 * ArgumentOutOfRangeException. The type lttltl.amb.tr leaves every field at its default. The
 * result keeps a reference to the source filter only when filter.ll is non-null.
 */
using System;

internal class rllllr {
	public lttltl.amc fwl;
	public string r;
	public lttltr t;
	public lttrll ll;
	public int lr;
	public NORVOLIO.Drawing.Color lt;
	public NORVOLIO.Drawing.Color rr;
	public lttltt tl;
	public NORVOLIO.Drawing.Color tr;
	public NORVOLIO.Drawing.Color tt;
	public NORVOLIO.Drawing.Color? lll;
	public NORVOLIO.Drawing.Color? llr;
	public bool llt;

	/// <summary>
	/// A null filter throws NullReferenceException when fvn is read.
	/// </summary>
	public static rllllr l(lttltl.amc filter) {
		rllllr result = new rllllr {
			r = filter.fvn,
		};
		switch (filter.t) {    //Filter type
			case lttltl.amb.l:
				result.t = lttltr.l;
				result.ll = lttrll.r;
				result.lr = 12;
				result.lt = NORVOLIO.Drawing.Color.Black;
				result.rl = 1.5f;
				result.rr = lttltl.fuv;
				break;
			case lttltl.amb.rt:
				result.t = lttltr.l;
				result.ll = lttrll.ll;
				result.lr = 10;
				result.lt = NORVOLIO.Drawing.Color.Black;
				result.rl = 1.5f;
				result.rr = lttltl.fuv;
				break;
			case lttltl.amb.tl:
				result.t = lttltr.l;
				result.ll = lttrll.r;
				result.lr = filter.rl;
				result.lt = filter.lt;
				result.rl = 1.5f;
				result.rr = filter.lr;
				// This second assignment overwrites the lttrll.r set two lines above, so ll ends
				// up equal to filter.r.
				result.ll = filter.r;
				break;
			case lttltl.amb.r:
				result.t = lttltr.l;
				result.ll = lttrll.t;
				result.lr = 5;
				result.lt = NORVOLIO.Drawing.Color.Black;
				result.rl = 1f;
				result.rr = lttltl.fuy;
				break;
			case lttltl.amb.t:
				result.t = lttltr.l;
				result.ll = lttrll.t;
				result.lr = 5;
				result.lt = NORVOLIO.Drawing.Color.Black;
				result.rl = 1f;
				result.rr = lttltl.fuz;
				break;
			case lttltl.amb.ll:
				result.t = lttltr.r;
				result.ll = lttrll.l;
				// Color.Empty acts as the marker for "no colour given" and selects the lttltl
				// default.
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fva;
				} else {
					result.tt = filter.lr;
				}
				break;
			case lttltl.amb.lr:
				result.t = lttltr.r;
				result.ll = lttrll.l;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fvb;
				} else {
					result.tt = filter.lr;
				}
				break;
			case lttltl.amb.lt:
				result.t = lttltr.r;
				result.ll = lttrll.l;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fvd;
				} else {
					result.tt = filter.lr;
				}
				// Only this case copies ltl into llt. In every other case llt stays false.
				result.rt = filter.rr;
				result.tl = filter.rt;
				result.llt = filter.ltl;
				break;
			case lttltl.amb.lrr:
				result.t = lttltr.rt;
				result.ll = lttrll.l;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fvd;
				} else {
					result.tt = filter.lr;
				}
				result.rt = filter.rr;
				result.tl = filter.rt;
				break;
			case lttltl.amb.lll:
				result.t = lttltr.lr;
				result.ll = lttrll.l;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fvd;
				} else {
					result.tt = filter.lr;
				}
				result.rt = filter.rr;
				result.tl = filter.rt;
				break;
			case lttltl.amb.rl:
				result.t = lttltr.r;
				result.ll = lttrll.l;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fve;
				} else {
					result.tt = filter.lr;
				}
				break;
			// When the filter colour is set, it fills both tt and tr. When it is Empty, each gets
			// its own default.
			case lttltl.amb.lrl:
				result.t = lttltr.rr;
				result.ll = lttrll.l;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fvg;
				} else {
					result.tt = filter.lr;
				}
				result.rt = filter.rr;
				result.tl = filter.rt;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tr = lttltl.fvf;
				} else {
					result.tr = filter.lr;
				}
				// The nullable colours are copied as they are, including null.
				result.lll = filter.tl;
				result.llr = filter.tr;
				break;
			case lttltl.amb.rr:
				result.t = lttltr.t;
				result.ll = lttrll.l;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fvg;
				} else {
					result.tt = filter.lr;
				}
				result.rt = filter.rr;
				result.tl = filter.rt;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tr = lttltl.fvf;
				} else {
					result.tr = filter.lr;
				}
				result.lll = filter.tl;
				result.llr = filter.tr;
				break;
			case lttltl.amb.llr:
				result.t = lttltr.lt;
				result.ll = lttrll.l;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fvg;
				} else {
					result.tt = filter.lr;
				}
				result.rt = filter.rr;
				result.tl = filter.rt;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tr = lttltl.fvf;
				} else {
					result.tr = filter.lr;
				}
				result.lll = filter.tl;
				result.llr = filter.tr;
				break;
			case lttltl.amb.llt:
				result.t = lttltr.rl;
				result.ll = lttrll.l;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fvg;
				} else {
					result.tt = filter.lr;
				}
				result.rt = filter.rr;
				result.tl = filter.rt;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tr = lttltl.fvf;
				} else {
					result.tr = filter.lr;
				}
				result.lll = filter.tl;
				result.llr = filter.tr;
				break;
			case lttltl.amb.tt:
				result.t = lttltr.ll;
				result.ll = lttrll.l;
				if (filter.lr == NORVOLIO.Drawing.Color.Empty) {
					result.tt = lttltl.fvd;
				} else {
					result.tt = filter.lr;
				}
				result.rt = filter.rr;
				result.tl = filter.rt;
				break;
			// The position of the default label does not affect matching. A type with no matching
			// case always reaches the throw.
			default:
				throw new ArgumentOutOfRangeException(nameof(filter));
			// Only r and, conditionally, fwl are set for this type. rl and rt keep their initial
			// value of 1.0.
			case lttltl.amb.tr:
				break;
		}
		//Additional settings - not filter type dependent
		result.fwl = filter.ll != null ? filter : null;
		return result;
	}
	public float rl = 1.0f;
	public float rt = 1.0f;
}
