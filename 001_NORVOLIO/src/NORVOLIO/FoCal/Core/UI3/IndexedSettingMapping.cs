using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCal.Core.UI3;

/// <summary>Maps an indexed page setting to a getter and an optional setter (IndexedPropertyBinding).</summary>
internal static class IndexedSettingMapping<TController, TValue>
{
	public static SettingMapping Create<TEnum>(TEnum id, Func<TController, Func<int, TValue>> getter, Func<TController, Func<int, TValue, TValue>> setter, HashSet<MappingOptions> options) where TEnum : Enum
		=> IndexedPropertyBinding<TController, TValue>.Create(id, getter, setter, options == null ? null : new HashSet<rrlltlt>(options.Select(option => (rrlltlt)option)));
}
