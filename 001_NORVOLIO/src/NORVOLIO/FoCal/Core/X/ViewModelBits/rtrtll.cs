/*
 * Target-distance item whose value, arw, pairs a distance statistic with a three-state flag. When
 * given a focal-length range, the constructor derives a minimum distance and installs arx, which
 * scores in millimetres. Stored values are in millimetres and are shown after division by 1000.
 * The description sentence follows the rating band.
 */
using System.ComponentModel.DataAnnotations;
using System.Text;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using static NORVOLIO.FoCal.Core.X.ViewModelBits.rlllrl;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

namespace NORVOLIO.FoCal.Core.X.ViewModelBits
{
	class rtrtll : rtrtrl<rtrtll.arw?>
	{
		public rtrtll(rrrltt.aot? l = null) : base(null, NORVOLIO.FoCal.Common.Resources.Strings.rllltl)
		{
			// Without an aot or its l, no scorer is set and the item stays unscored.
			if (l?.l != null)
			{
				// Midpoint of l.t and l.l.ll, so 24 and 70 pass 47 to rrttrl.l.
				double minimumDistance = rrttrl.l((l.l.t + l.l.ll) / 2d);
                rl = new arx(minimumDistance);
			}
		}

		/// <summary>
		/// The statistic's Mean is the numeric value given to the base.
		/// </summary>
		protected override double? rllrt(arw? l) => l?.t?.Mean;

		/// <summary>
		/// Stored values are divided by 1000 before formatting. Without a measurement (rr or its t
		/// missing) there is no value text, as rlrll below also allows.
		/// </summary>
		protected override string rlltl(arw? l) => rr?.t == null ? null : rtrtll.l(rr.t.Min / 1000d, rr.t.Max / 1000d);

		internal static string l(double l, double r)
		{
			// The unit variant depends on rrlrtl.l?.tr; a null rrlrtl.l falls back to btz.l.
			rlttltr formatter = new rlttltr(rrlrtl.l?.tr ?? false
				? rlttltr.btz.r
				: rlttltr.btz.l);
			// When l is not positive (or NaN) and r is not at most 0, only r is shown: 0 and 2.5
			// give formatter.r(2.5), while 1.2 and 2.5 give the range formatter.t(1.2, 2.5).
			if (!(l > 0) && !(r <= 0)) return formatter.r(r);
			return formatter.t(l, r);
		}

		public override string rlrll()
		{
			// Without a measurement, the fixed lrlrtl text is shown.
			if (rr?.t == null) return Strings.lrlrtl;

			StringBuilder a = new StringBuilder();

			a.Append(l(rr.t.Min / 1000d, rr.t.Max / 1000d));

			// Flag r appends llrtrl, flag t appends rttl and flag l appends nothing.
			if (rr.ll == arw.l.r)
				a.Append($" ({Strings.llrtrl})");
			else if (rr.ll == arw.l.t)
				a.Append($" ({Strings.rttl})");

			return a.ToString();
		}

		public override string rtll => rtrl + " is the distance from the camera to the test target. FoCal recommends a minimum distance based on the focal length to ensure target features are large enough to analyse accurately.";

		public override string rlltr() => descriptions.l(rtrt);

		public class arw
		{
			public ltttlll t { get; }
			public arw.l ll { get; }

			public arw(ltttlll l, arw.l r)
			{
				t = l;
				this.ll = r;
			}

			public enum l
			{
				l = 0,
				r = 1,
				t = 2,
			}
		}

		/// <summary>
		/// Scorer whose thresholds are fixed multiples of the minimum distance, in millimetres.
		/// </summary>
		class arx : rtlrtl<arw>
		{
			readonly double minimumDistance;

			public arx(double l)
			{
				this.minimumDistance = l;
				// With a minimum of 1.2 the thresholds become {0, 1200, 1320, 1800, 1800}: 1.1×
				// and 1.5× the minimum, the last repeated.
				minimumMillimetres = this.minimumDistance * 1000d;
                comfortableMillimetres = minimumMillimetres * 1.1d;
                wellAboveMillimetres = minimumMillimetres * 1.5;
				thresholds = new[] { 0, minimumMillimetres, comfortableMillimetres, wellAboveMillimetres, wellAboveMillimetres };
			}

			/// <summary>
			/// Read through rttl on the item, so the item always reports false.
			/// </summary>
			public bool rtlr => false;
			public double[]? rtlt => thresholds;

			readonly double minimumMillimetres;
			readonly double comfortableMillimetres;
			readonly double wellAboveMillimetres;
			readonly double[] thresholds;

			public int? rlltt(arw l)
			{
				// Unscored when the value or its statistic is missing.
				if (l?.t == null) return null;

				// A new rtlrtt with the same bounds is built on every scoring call.
				rtlrtt e = new rtlrtt(0, minimumMillimetres, comfortableMillimetres, wellAboveMillimetres, wellAboveMillimetres, false);

				return e.rlltt(l.t);
			}
		}
		
		static readonly rtllrr descriptions = new rtllrt {
			gth = "Target distance is well above the recommended minimum, giving optimal target size for analysis.",
			r = "Target distance is comfortably above the recommended minimum for this focal length.",
			t = "Target distance meets the recommended minimum for this focal length.",
			ll = "Target distance is below the FoCal-recommended minimum for this focal length - results may be less reliable. Move further from the target if possible."
		};
	}
}
