/*
 * Integer AF adjustment item with no scorer; the int? value widens to double? for rllrt and is
 * formatted by the shared rlttlll.t.
 */
using System.ComponentModel.DataAnnotations;
using NORVOLIO.FoCal.Common.Algorithms;
using NORVOLIO.FoCal.Common.Resources;
using static NORVOLIO.FoCal.Core.X.ViewModelBits.rlllrl;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

namespace NORVOLIO.FoCal.Core.X.ViewModelBits
{
	class rtrltl : rtlltt<int?>
	{
		public rtrltl(string l) : base(null, l) { }
		protected override double? rllrt(int? l) => l;
		protected override string rlltl(int? l) => rlttlll.t.r(l);
		public override string rtll => rtrl + " indicates the amount of AF Adjustment required. If a perfect camera/lens combination is used, this value should be zero, but any value within the adjustment range for the camera is acceptable.";
	}
}
