namespace NORVOLIO.FoCal.Core.UI3;

/// <summary>Maps a page command to its handler and the converter of its parameter (ActionBinding).</summary>
internal static class ParamCommandMapping<TController, TArgument>
{
	public static CommandMapping Create<TEnum>(TEnum id, Func<TController, Action<TArgument>> handler, Func<object, TArgument> converter) where TEnum : Enum
		=> ActionBinding<TController, TArgument>.Create(id, handler, converter);
}
