/*
 * Base of every result item: it keeps a title and an optional scorer and turns each assigned value
 * into a score and a rating band. Text for the value, the rating and the help comes from abstract
 * or virtual members, so subclasses only supply formatting and descriptions. r snapshots all of
 * these into one rtltlt.
 */
using System;
using System.ComponentModel.DataAnnotations;
using NORVOLIO.FoCal.Common.Resources;

namespace NORVOLIO.FoCal.Core.X.ViewModelBits
{
	/// <summary>
	/// Central code for collating suitable information to show on screen in the correct order
	/// </summary>
	abstract class rtrtrl<T0> : rtrtlt
	{
		internal rtrtrl(rtlrtl<T0>? l, string r)
		{
			rl = l;
			title = r;
		}

		rtlrtl<T0>? scorer;
		/// <summary>
		/// Replacing the scorer does not rescore the current value; that happens only when rr is
		/// next set.
		/// </summary>
		internal rtlrtl<T0>? rl { get => scorer; set => scorer = value; }
		readonly string title;
		public string rtrl => title;

		T0 current = default;
		public T0 rr
		{
			get => current;
			set
			{
				// Order matters: the value is stored first, then scored, then rated from the new
				// score. A null scorer yields a null score and the rating rtrtlr.l.
				current = value;
				rtrr = rl?.rlltt(current);
				rtrt = l(rtrr);
			}
		}

		/// <summary>
		/// Recomputed on every read from the current value.
		/// </summary>
		public string rttt => rlltl(current);
		public abstract string? rtll { get; }

		System.Nullable<int> score;
		public int? rtrr { get => score; private set => score = value; }

		protected abstract string rlltl(T0 l);
		protected abstract double? rllrt(T0 l);

		rtrtlr rating;
		public rtrtlr rtrt { get => rating; private set => rating = value; }

		public virtual string rlrll()
		{
			switch (rtrt)
			{
				case rtrtlr.r: return Strings.Excellent;
				case rtrtlr.t: return Strings.Good;
				case rtrtlr.ll: return Strings.Acceptable;
				case rtrtlr.lr: return Strings.Poor;
				default: return Strings.Unknown;
			}
		}

		public virtual string rlltr() => rlrll();
		public bool rttl => rl?.rtlr ?? false;

		public double[]? rt => rl?.rtlt;

		public double? tl => rllrt(current);

		System.Nullable<int> extraValue;
		public int? rttr { get => extraValue; set => extraValue = value; }

		/// <summary>
		/// Bands are null to l, below 40 lr, 40–69 ll, 70–89 t and 90 or more r; 75 gives t, shown
		/// as Good by rlrll.
		/// </summary>
		public static rtrtlr l(int? l)
		{
			if (l == null) return rtrtlr.l;
			else if (l < 40) return rtrtlr.lr;
			else if (l < 70) return rtrtlr.ll;
			else if (l < 90) return rtrtlr.t;
			else return rtrtlr.r;
		}

		/// <summary>
		/// Calls rlltr and rttt each time, so subclass overrides and the current value are read at
		/// snapshot time.
		/// </summary>
		public rtltlt r() => new rtltlt {
			l = rtrl,
			r = rtll,
			ll = rttt,
			t = rtrr,
			lt = rtrt,
			lr = rlltr(),
			rl = rttl,
			rr = rt,
			rt = tl,
			tl = rttr,
		};
	}
}
