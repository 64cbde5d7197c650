using NORVOLIO.Text.Formatting;

/// <summary>The one-decimal number formatter under the name most files use.</summary>
internal static class rltttrl
{
	public static OneDecimalFormatter r => OneDecimalFormatter.Instance;
}
