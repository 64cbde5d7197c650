namespace NORVOLIO.FoCal.Core.UI3;

/// <summary>Maps a page command that takes no parameter to its handler (ActionBinding).</summary>
internal static class ActionCommandMapping<TController>
{
	public static CommandMapping Create<TEnum>(TEnum id, Func<TController, Action> handler) where TEnum : Enum
		=> ActionBinding<TController, object>.Create(id, controller => _ => handler(controller)(), argument => argument);
}
