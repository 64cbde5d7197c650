/*
 * Looks up names for enum values in a supplied dictionary; GetName falls back to the supplied
 * function for values not present, while TryGetName reports the miss instead.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO.Cameras.MTP;

class EnumNameMap<T> where T : Enum
{
	private readonly IDictionary<T, string> names;

	private readonly Func<T, string> fallback;

	public EnumNameMap(IDictionary<T, string> names, Func<T, string> fallback)
	{
		this.names = names;
		this.fallback = fallback;
	}

	public bool TryGetName(T value, out string name)
	{
		return names.TryGetValue(value, out name);
	}

	public string GetName(T value)
	{
		if (names.TryGetValue(value, out var name))
		{
			return name;
		}
		return fallback(value);
	}
}
