/*
 * Several result items for the view, each deriving from rtlltt<double?>. Each passes an optional
 * scorer and a title resource to the base, and returns the value unchanged from rllrt. Each
 * formats the value text with a shared formatter and builds its help text from the title. Items
 * that override rlltr choose a sentence from a static rtllrt table by the current rating rtrt, one
 * text for each of gth, r, t and ll.
 */
using System;
using static rltttlr;
using static NORVOLIO.FoCal.Core.X.ViewModelBits.rlllrl;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

namespace NORVOLIO.FoCal.Core.X.ViewModelBits
{
	/// <summary>
	/// Repeatability item, scored by the scorer passed in and formatted with rltttlr.ll.
	/// </summary>
	class rtrrlr : rtlltt<double?>
	{
		public rtrrlr(rtlrtl<double?> l) : base(l, Strings.llttt) { }

		protected override double? rllrt(double? l) => l;

		protected override string rlltl(double? l) => rltttlr.ll.r(l);

		public override string rtll => rtrl + " is a measure of the repeatability of the focus system. A value of 100% indicates that the focus system is perfectly repeatable (this is never achievable in reality, and the value will always be a little less than 100%).";

		/// <summary>
		/// When the scorer's rttl flag is set, the shorter r table is used instead of descriptions.
		/// </summary>
		public override string rlltr() => (rttl
			? r
			: descriptions).l(rtrt);

		static readonly rtllrr descriptions = new rtllrt {
			gth = "The repeatability of the focus system is excellent.",
			r = "The repeatability of the focus system is good.",
			t = "The repeatability of the focus system is acceptable but you may want to rerun the test.",
			ll = "The repeatability of the focus system is low. It is recommended you investigate this further - either by re-running this test or using other FoCal tools."
		};

		/// <summary>
		/// Built through rtlltl.r with four texts, the third null; it is internal so other items
		/// can reuse it.
		/// </summary>
		internal static readonly rtllrr r = rtlltl.r("The autofocus is very consistent.", "The autofocus is consistent.", null, "Check the lighting and run Target Setup, then test again.");
	}

	class rtrrlt : rtlltt<double?>
	{
		/// <summary>
		/// No scorer; the title is fixed and the value is formatted by rlttllt.r.
		/// </summary>
		public rtrrlt() : base(null, Strings.ltllt) { }

		protected override double? rllrt(double? l) => l;

		protected override string rlltl(double? l) => rlttllt.r.r(l);

		public override string rtll => rtrl + " is the aperture at which diffraction begins to limit image sharpness for this camera's sensor. Stopping down beyond this point will progressively soften the image regardless of lens performance.";
	}

	/// <summary>
	/// Improvement item whose value and description texts depend on rttltr.IsZero of the value.
	/// </summary>
	class rtrrrl : rtlltt<double?>
	{
		public rtrrrl(rtlrtl<double?> l) : base(l, Strings.lrtlrl) { }

		protected override double? rllrt(double? l) => l;

		protected override string rlltl(double? l) => rltttlr.ll.r(l);

		public override string rtll => rtrl + " shows the improvement as a percentage of before and after quality values. A large value indicates that the quality has improved dramatically, and a low value indicates little improvement.";

		/// <summary>
		/// For values rttltr.norvolio rejects, the formatted value text is returned as is; otherwise
		/// it is wrapped in the rrtrrl format.
		/// </summary>
		public override string rlrll()
		{
			if (!rttltr.IsZero(rr)) return rttt!;
			return String.Format(Strings.rrtrrl, rttt);
		}

		public override string rlltr()
		{
			// When IsZero is false the description comes from the rating table; otherwise it falls
			// back to rlrll, which shows the wrapped value text.
			if (!rttltr.IsZero(rr)) return descriptions.l(rtrt);
			return rlrll();
		}

		static readonly rtllrr descriptions = new rtllrt {
			gth = "Calibration has resulted in a very large improvement in focus quality.",
			r = "Calibration has resulted in a large improvement in focus quality.",
			t = "Calibration has resulted in an improvement in the focus quality.",
			ll = "There is minimal improvement in focus quality after calibration, indicating your lens was already well calibrated or does not need any adjustment."
		};
	}

	class rtrrrr : rtlltt<double?>
	{
		/// <summary>
		/// Aperture item with a caller-supplied title, no scorer and no description override.
		/// </summary>
		public rtrrrr(string l) : base(null, l) { }

		protected override double? rllrt(double? l) => l;

		protected override string rlltl(double? l) => rlttllt.r.r(l);

		public override string rtll => rtrl + " is the aperture value identified by this test.";
	}

	/// <summary>
	/// Shutter-speed item, formatted by rlttttt.r, with no scorer.
	/// </summary>
	class rtrrrt : rtlltt<double?>
	{
		public rtrrrt(string l) : base(null, l) { }

		protected override double? rllrt(double? l) => l;

		protected override string rlltl(double? l) => rlttttt.r.r(l);

		public override string rtll => rtrl + " is the shutter speed value identified by this test.";
	}

	/// <summary>
	/// Stops-to-best-aperture item; both the scorer and the title come from the caller, and the
	/// value is formatted by rrlllll.r.
	/// </summary>
	class rtrrtl : rtlltt<double?>
	{
		public rtrrtl(rtlrtl<double?> l, string r) : base(l, r) { }

		protected override double? rllrt(double? l) => l;

		protected override string rlltl(double? l) => rrlllll.r.r(l);

		public override string rtll => rtrl + " indicates the number of stops down from wide-open down to the best aperture value.";

		public override string rlltr() => descriptions.l(rtrt);

		static readonly rtllrr descriptions = new rtllrt {
			gth = "The aperture change from wide-open to the best quality is very small.",
			r = "The aperture change from wide-open to the best quality is small.",
			t = "The aperture change from wide-open to the best quality is moderate.",
			ll = "The aperture change from wide-open to the best quality is large."
		};
	}

	/// <summary>
	/// Same shape as rtrrtl, with a description table for the lowest-quality aperture.
	/// </summary>
	class rtrrtr : rtlltt<double?>
	{
		public rtrrtr(rtlrtl<double?> l, string r) : base(l, r) { }

		protected override double? rllrt(double? l) => l;

		protected override string rlltl(double? l) => rrlllll.r.r(l);

		public override string rtll => rtrl + " indicates the number of stops down from wide-open down to the lowest quality aperture value.";

		public override string rlltr() => descriptions.l(rtrt);

		static readonly rtllrr descriptions = new rtllrt {
			gth = "The aperture change from wide-open to the lowest quality is very small.",
			r = "The aperture change from wide-open to the lowest quality is small.",
			t = "The aperture change from wide-open to the lowest quality is moderate.",
			ll = "The aperture change from wide-open to the lowest quality is large."
		};
	}

	/// <summary>
	/// Percentage item with a caller-supplied title and no scorer.
	/// </summary>
	class rtrrtt : rtlltt<double?>
	{
		public rtrrtt(string l): base(null, l) { }

		protected override double? rllrt(double? l) => l;

		protected override string rlltl(double? l) => rltttlr.ll.r(l);

		public override string rtll => rtrl + " is shown as a percentage value.";
	}
}
