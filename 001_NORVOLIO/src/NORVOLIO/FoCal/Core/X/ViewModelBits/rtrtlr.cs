namespace NORVOLIO.FoCal.Core.X.ViewModelBits
{
	/// <summary>
	/// Rating of a 0-100 score: l is unrated, then best (r) to worst (lr).
	/// </summary>
	enum rtrtlr
	{
		l,
		r,
		t,
		ll,
		lr
	}
}
