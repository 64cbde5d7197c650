/*
 * Writes optional values in a presence-flag format: one byte 0 for null, or 1 followed by the
 * payload. Dictionaries add an entry count and leave the encoding of each key and value to
 * caller-supplied callbacks.
 */
using System;
using System.IO;

namespace NORVOLIO.RUDI.Main;

internal static class BinaryWriterExtensions
{
	public static void WriteNullable(this BinaryWriter writer, rltrrtl value)
	{
		if (value == null)
		{
			writer.Write((byte)0);
			return;
		}
		// Any reader must check this flag byte before reading the payload written by value.rtt().
		writer.Write((byte)1);
		writer.Write(value.rtt());
	}

	public static void WriteDictionary<TKey, TValue>(this BinaryWriter writer, System.Collections.Generic.IDictionary<TKey, TValue> dictionary, Action<TKey> writeKey, Action<TValue> writeValue)
	{
		if (dictionary == null)
		{
			writer.Write((byte)0);
			return;
		}
		// The flag, the int count and then key/value pairs in enumeration order must be read back
		// in exactly this order.
		writer.Write((byte)1);
		writer.Write(System.Linq.Enumerable.Count(dictionary));
		foreach (System.Collections.Generic.KeyValuePair<TKey, TValue> item in dictionary)
		{
			writeKey(item.Key);
			writeValue(item.Value);
		}
	}
}
