using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCal.Core.UI3;

/// <summary>Maps a page setting to a getter and an optional setter (SimplePropertyBinding).</summary>
internal static class ValueSettingMapping<TController, TValue>
{
	public static SettingMapping Create<TEnum>(TEnum id, Func<TController, Func<TValue>> getter, Func<TController, Func<TValue, TValue>> setter, HashSet<MappingOptions> options) where TEnum : Enum
		=> SimplePropertyBinding<TController, TValue>.Create(id, getter, setter, options == null ? null : new HashSet<rrlltlt>(options.Select(option => (rrlltlt)option)));
}
