namespace NORVOLIO.ActionsV2;

/// <summary>Maps a module action without a result to its handler (rrllrrl).</summary>
internal static class ModuleAction<TController>
{
	public static ModuleAction Action<TEnum>(TEnum id, Func<TController, Action> handler) where TEnum : Enum => rrllrrl<TController>.l(id, handler);
}

/// <summary>Maps a module action to its handler, whose result goes back to the UI (rrllrlr).</summary>
internal static class ModuleAction<TController, TResult>
{
	public static ModuleAction Action<TEnum>(TEnum id, Func<TController, Func<TResult>> handler) where TEnum : Enum => rrllrlr<TController, TResult>.l(id, handler);
}
