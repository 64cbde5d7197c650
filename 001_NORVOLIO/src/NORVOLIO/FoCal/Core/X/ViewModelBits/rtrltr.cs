/*
 * Shot-count item over rtlrll. Its scorer is optional and defaults to null, and its description is
 * chosen by rating from four sentences.
 */
using static NORVOLIO.FoCal.Core.X.ViewModelBits.rlllrl;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

namespace NORVOLIO.FoCal.Core.X.ViewModelBits
{
	class rtrltr : rtlrll
	{
		/// <summary>
		/// The scorer is optional; callers may omit it.
		/// </summary>
		public rtrltr(rtlrtl<int> l = null) : base(l, Strings.lttlrl) { }
		public override string rtll => rtrl + " is the total number of shots taken during this test. A higher shot count generally provides more data for analysis, but takes longer to capture.";
		public override string rlltr() => descriptions.l(rtrt);
		static readonly rtllrr descriptions = new rtllrt {
			gth = "A high number of shots have been captured, giving an excellent amount of data for analysis.",
			r = "A good number of shots have been captured, giving plenty of data for analysis.",
			t = "An acceptable number of shots have been captured.",
			ll = "Only a small number of shots were captured. You may want to capture more data to get more reliable/accurate results."
		};
	}
}
