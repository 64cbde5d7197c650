/// <summary>
/// Turns enum values into display strings from the shared resource table, as extension methods: r
/// for rrlrrr and t for AFTypes; any value without a case falls back to AsText.
/// </summary>
internal static class rttrlt
{
	/// <summary>
	/// Enum ToString gives the member name, or the number when the value is undefined.
	/// </summary>
	private static string AsText(object value) => value.ToString();
	public static string r(this rrlrrr value) => value switch
	{
		rrlrrr.l => NORVOLIO.FoCal.Common.Resources.Strings.rlrtll,
		rrlrrr.r => NORVOLIO.FoCal.Common.Resources.Strings.trllr,
		rrlrrr.t => NORVOLIO.FoCal.Common.Resources.Strings.lrtltt,
		rrlrrr.ll => NORVOLIO.FoCal.Common.Resources.Strings.ltlrt,
		rrlrrr.lr => NORVOLIO.FoCal.Common.Resources.Strings.lltrtl,
		_ => rttrlt.AsText(value),
	};
	public static string t(this NORVOLIO.FoCalDB.AFTypes afType) => afType switch
	{
		NORVOLIO.FoCalDB.AFTypes.PhaseDetect => NORVOLIO.FoCal.Common.Resources.Strings.PhaseDetect,
		NORVOLIO.FoCalDB.AFTypes.LiveViewAF => NORVOLIO.FoCal.Common.Resources.Strings.lrlrt,
		NORVOLIO.FoCalDB.AFTypes.None => NORVOLIO.FoCal.Common.Resources.Strings.lrltrl,
		NORVOLIO.FoCalDB.AFTypes.Unknown => NORVOLIO.FoCal.Common.Resources.Strings.rlrtll,
		_ => rttrlt.AsText(afType),
	};
}
