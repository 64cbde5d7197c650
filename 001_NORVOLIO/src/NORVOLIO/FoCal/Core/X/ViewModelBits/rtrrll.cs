/*
 * Measurement-points item over rtlrll with a required scorer; it shares its title resource with
 * rtrltt and picks its description by rating.
 */
using static NORVOLIO.FoCal.Core.X.ViewModelBits.rlllrl;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

namespace NORVOLIO.FoCal.Core.X.ViewModelBits
{
	class rtrrll : rtlrll
	{
		public rtrrll(rtlrtl<int> l) : base(l, Strings.llrtrt) { }

		public override string rtll => rtrl + " is the number of measurements used in the calculations. This may be less than the total number of shots, as in many cases multiple shots are taken to gather a statistically significant measurement.";

		public override string rlltr() => descriptions.l(rtrt);

		static readonly rtllrr descriptions = new rtllrt {
			gth = "There is a high number of measurement points.",
			r = "There is a good number of measurement points.",
			t = "There is an acceptable number of measurement points.",
			ll = "There is a limited number of measurement points. This is acceptable if the overall result confidence is high."
		};
	}
}
