global using NORVOLIO.FoCal.Core.X.ViewModelBits;

namespace NORVOLIO.FoCal.Core.X.ViewModelBits
{
	/// <summary>
	/// A titled, rated result line as the result views read it, whatever type its value has.
	/// </summary>
	interface rtrtlt
	{
		string rtrl { get; }

		int? rtrr { get; }

		rtrtlr rtrt { get; }

		bool rttl { get; }

		int? rttr { get; }

		string rlrll();
	}
}
