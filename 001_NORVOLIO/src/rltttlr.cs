using NORVOLIO.Text.Formatting;

/// <summary>
/// The percent formatter under the name most files use: a ratio shown as a percentage with the
/// given number of decimals (0.256 as 25.6%); ll is the shared one-decimal instance.
/// </summary>
internal class rltttlr : SignedPercentFormatter
{
	public static SignedPercentFormatter ll => Instance;

	public rltttlr(int decimals, bool showSign = false) : base(decimals, showSign)
	{
	}
}
