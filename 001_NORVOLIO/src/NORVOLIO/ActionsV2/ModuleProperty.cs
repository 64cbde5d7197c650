using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.ActionsV2;

/// <summary>Maps a module property to a getter and an optional setter (SimplePropertyBinding).</summary>
internal static class ModuleProperty<TController, TValue>
{
	public static ModuleProperty Property<TEnum>(TEnum id, Func<TController, Func<TValue>> getter, Func<TController, Func<TValue, TValue>> setter, HashSet<PropertyFlags> flags) where TEnum : Enum
		=> SimplePropertyBinding<TController, TValue>.Create(id, getter, setter, flags == null ? null : new HashSet<rrlltlt>(flags.Select(flag => (rrlltlt)flag)));
}
