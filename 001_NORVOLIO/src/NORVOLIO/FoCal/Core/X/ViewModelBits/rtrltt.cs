/*
 * Measurement-count item over rtlrll with a required scorer, the title llrtrt and a rating-based
 * description.
 */
using static NORVOLIO.FoCal.Core.X.ViewModelBits.rlllrl;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

namespace NORVOLIO.FoCal.Core.X.ViewModelBits
{
	class rtrltt : rtlrll
	{
		/// <summary>
		/// Uses the same title resource as rtrrll, so the two items differ only in help and
		/// description texts.
		/// </summary>
		public rtrltt(rtlrtl<int> l) : base(l, Strings.llrtrt) { }

		public override string rtll => rtrl + " is the total number of individual measurements taken.";

		public override string rlltr() => descriptions.l(rtrt);

		static readonly rtllrr descriptions = new rtllrt {
			gth = "There is a high number of measurements, giving an excellent quantity of data to analyse.",
			r = "There is a good number of measurements, giving a good quantity of data to analyse.",
			t = "There is an acceptable number of measurements, giving a reasonable quantity of data to analyse.",
			ll = "There is a low number of measurements, which isn't really producing enough data to analyse. You may want to try and capture more data to get more reliable/accurate results."
		};
	}
}
