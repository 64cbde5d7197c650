namespace NORVOLIO.FoCal.Core.UI3;

/// <summary>Maps a page command that takes no parameter to its handler (rrllrrl).</summary>
internal static class ActionCommandMapping<TController>
{
	public static CommandMapping Create<TEnum>(TEnum id, Func<TController, Action> handler) where TEnum : Enum => rrllrrl<TController>.l(id, handler);
}
