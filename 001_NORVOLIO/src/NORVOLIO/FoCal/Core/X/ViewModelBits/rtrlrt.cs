/*
 * AF adjustment item with a fixed scorer, rtltll(20, 12, 5, 3, 1, false, true), built in the
 * constructor. The value is formatted by a new rlttlll on each call, and the description is chosen
 * by rating from the table r.
 */
using System.ComponentModel.DataAnnotations;
using NORVOLIO.FoCal.Common.Resources;
using static NORVOLIO.FoCal.Core.X.ViewModelBits.rlllrl;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

namespace NORVOLIO.FoCal.Core.X.ViewModelBits
{
	class rtrlrt : rtlltt<double?>
	{
		/// <summary>
		/// Flag from the constructor's second argument, passed as the first argument to rlttlll
		/// each time the value is formatted.
		/// </summary>
		readonly bool l;

		public rtrlrt(string l, bool r = false)
			: base(new rtltll(20, 12, 5, 3, 1, false, true), l)
		{
			this.l = r;
		}

		protected override double? rllrt(double? l) => l;
		protected override string rlltl(double? l) => new rlttlll(this.l, true).r(l);

		static readonly rtllrr r = new rtllrt {
			gth = "The required adjustment from factory settings is very small.",
			r = "The required adjustment from factory settings is quite small, well within the adjustment range of the camera.",
			t = "The required adjustment from factory settings is quite large, but still within the adjustment range of the camera.",
			ll = "The required adjustment from factory settings is large, approaching the limits of the adjustment capability of the camera."
		};

		public override string rtll => rtrl + " indicates the amount of AF Adjustment required. If a perfect camera/lens combination is used, this value should be zero, but any value within the adjustment range for the camera is acceptable.";

		/// <summary>
		/// Chooses one of the four adjustment sentences by the current rating.
		/// </summary>
		public override string rlltr() => r.l(rtrt);
	}
}
