/*
 * Keeps a lock-guarded map from enum tags to values of six supported types and serialises it at
 * layout version 1. Setters and getters take syncRoot. DoSerialisation, under the same lock,
 * writes the count of non-null entries and then each entry as a ushort tag, a TagType byte and the
 * value. DoDeserialisation rebuilds a fresh map from that layout and swaps it in.
 */
using System;
using System.Collections.Generic;
using System.Linq;



internal class rltrtlr<TTag> : rltrrtt where TTag : Enum
{
	private const int Version = 1;

	private Dictionary<TTag, object> properties = new Dictionary<TTag, object>();

	private object syncRoot = new object();

	public rltrtlr() : base(1, true)
	{
	}

	/// <summary>
	/// Matches exact runtime types only, so any other type throws; a boxed long, for example, is
	/// not treated as Int32.
	/// </summary>
	private rltrtlr<TTag>.TagType GetTagType(object value)
	{
		Type type = value.GetType();
		bool flag = type == typeof(int);
		rltrtlr<TTag>.TagType result;
		if (flag)
		{
			result = rltrtlr<TTag>.TagType.Int32;
		}
		else
		{
			bool flag2 = type == typeof(bool);
			if (flag2)
			{
				result = rltrtlr<TTag>.TagType.Boolean;
			}
			else
			{
				bool flag3 = type == typeof(double);
				if (flag3)
				{
					result = rltrtlr<TTag>.TagType.Double;
				}
				else
				{
					bool flag4 = type == typeof(DateTime);
					if (flag4)
					{
						result = rltrtlr<TTag>.TagType.DateTime;
					}
					else
					{
						bool flag5 = type == typeof(string);
						if (flag5)
						{
							result = rltrtlr<TTag>.TagType.String;
						}
						else
						{
							bool flag6 = type == typeof(byte[]);
							if (!flag6)
							{
								throw new Exception("Invalid tag data type");
							}
							result = rltrtlr<TTag>.TagType.Bytes;
						}
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Null values are skipped, which keeps the output in step with the non-null count
	/// DoSerialisation writes first.
	/// </summary>
	private void WriteTag(rltrrrt writer, ushort tag, object value)
	{
		bool flag = value == null;
		if (!flag)
		{
			writer.lrrltl(tag);
			rltrtlr<TTag>.TagType tagType = this.GetTagType(value);
			writer.lrrltl((byte)tagType);
			switch (tagType)
			{
			case rltrtlr<TTag>.TagType.Int32:
				writer.lrrltl((int)value);
				break;
			case rltrtlr<TTag>.TagType.Boolean:
				writer.lrrltl((bool)value);
				break;
			case rltrtlr<TTag>.TagType.Double:
				writer.lrrltl((double)value);
				break;
			case rltrtlr<TTag>.TagType.DateTime:
				writer.lrrltl((DateTime)value);
				break;
			case rltrtlr<TTag>.TagType.String:
				writer.lrrltl((string)value);
				break;
			case rltrtlr<TTag>.TagType.Bytes:
				writer.lrrltl((byte[])value);
				break;
			default:
				throw new Exception("Unknown tag data type");
			}
		}
	}

	protected override void DoSerialisation(rltrrrt writer)
	{
		object obj = this.syncRoot;
		lock (obj)
		{
			bool flag2 = this.properties == null;
			if (flag2)
			{
				throw new ArgumentNullException("Property data is null");
			}

			// Where is lazy, so Count and the foreach each enumerate it; both run inside the lock
			// and so see the same entries.
			IEnumerable<KeyValuePair<TTag, object>> enumerable = this.properties.Where(pair => pair.Value != null);

			writer.lrrltl(enumerable.Count<KeyValuePair<TTag, object>>());
			foreach (KeyValuePair<TTag, object> keyValuePair in enumerable)
			{
				// Convert.ToUInt16 throws OverflowException for a tag value outside 0 to 65535.
				ushort tag = Convert.ToUInt16(keyValuePair.Key);
				this.WriteTag(writer, tag, keyValuePair.Value);
			}
		}
	}

	protected override void DoDeserialisation(rltrrrr reader)
	{
		// Built separately and swapped in at the end, so a failure partway through leaves the
		// current properties untouched.
		Dictionary<TTag, object> dictionary = new Dictionary<TTag, object>();
		int num = reader.lrrttr();
		for (int i = 0; i < num; i++)
		{
			ushort num2 = reader.lrrttt();
			object value;
			// The stored TagType byte selects the reader, so the enum's numeric values, Boolean 0
			// through Bytes 5, are part of the format and must keep their order.
			switch ((rltrtlr<TTag>.TagType)reader.lrrrtl())
			{
			case rltrtlr<TTag>.TagType.Boolean:
				value = reader.lrrtrt();
				break;
			case rltrtlr<TTag>.TagType.Int32:
				value = reader.lrrttr();
				break;
			case rltrtlr<TTag>.TagType.Double:
				value = reader.lrrtlr();
				break;
			case rltrtlr<TTag>.TagType.DateTime:
				value = reader.lrtrtt();
				break;
			case rltrtlr<TTag>.TagType.String:
				value = reader.lrrttl();
				break;
			case rltrtlr<TTag>.TagType.Bytes:
				value = reader.lrtltl();
				break;
			default:
				throw new Exception("Unknown tag data type");
			}
			// Unboxing the ushort to TTag requires TTag's underlying type to be ushort; a repeated
			// tag makes Add throw.
			dictionary.Add((TTag)((object)num2), value);
		}
		object obj = this.syncRoot;
		lock (obj)
		{
			this.properties = dictionary;
		}
	}

	/// <summary>
	/// A present key whose value is not a T yields null rather than defaultValue, and so does a key
	/// set to null.
	/// </summary>
	private T GetReference<T>(TTag tag, T defaultValue) where T : class
	{
		object obj = this.syncRoot;
		lock (obj)
		{
			object value;

			bool flag2 = this.properties.TryGetValue(tag, out value);
			if (flag2)
			{
				return value as T;
			}

			return defaultValue;
		}
	}

	/// <summary>
	/// Casts the stored object directly, so a tag holding a different type throws
	/// InvalidCastException instead of returning the default.
	/// </summary>
	private T GetValue<T>(TTag tag, T defaultValue) where T : struct
	{
		object obj = this.syncRoot;
		lock (obj)
		{
			object result;

			bool flag2 = this.properties.TryGetValue(tag, out result);

			if (flag2)
			{
				return (T)((object)result);
			}
			return defaultValue;
		}
	}

	public string lr(TTag tag, string defaultValue)
	{
		return this.GetReference<string>(tag, defaultValue);
	}

	/// <summary>
	/// Storing null keeps the key, so lr then returns null rather than the default, and the entry
	/// is left out when serialising.
	/// </summary>
	public void lt(TTag tag, string value)
	{
		object obj = this.syncRoot;
		lock (obj)
		{
			this.properties[tag] = value;
		}
	}

	public byte[] rl(TTag tag, byte[] defaultValue)
	{
		return this.GetReference<byte[]>(tag, defaultValue);
	}

	public void rr(TTag tag, byte[] value)
	{
		object obj = this.syncRoot;
		lock (obj)
		{
			this.properties[tag] = value;
		}
	}

	public bool rt(TTag tag, bool defaultValue)
	{
		return this.GetValue<bool>(tag, defaultValue);
	}

	public void tl(TTag tag, bool value)
	{
		object obj = this.syncRoot;
		lock (obj)
		{
			this.properties[tag] = value;
		}
	}

	public int tr(TTag tag, int defaultValue)
	{
		return this.GetValue<int>(tag, defaultValue);
	}

	public void tt(TTag tag, int value)
	{
		object obj = this.syncRoot;
		lock (obj)
		{
			this.properties[tag] = value;
		}
	}

	public double lll(TTag tag, double defaultValue)
	{
		return this.GetValue<double>(tag, defaultValue);
	}

	public void llr(TTag tag, double value)
	{
		object obj = this.syncRoot;
		lock (obj)
		{
			this.properties[tag] = value;
		}
	}

	public DateTime llt(TTag tag, DateTime defaultValue)
	{
		return this.GetValue<DateTime>(tag, defaultValue);
	}

	public void lrl(TTag tag, DateTime value)
	{
		object obj = this.syncRoot;
		lock (obj)
		{
			this.properties[tag] = value;
		}
	}

	private enum TagType : byte
	{
		Boolean,
		Int32,
		Double,
		DateTime,
		String,
		Bytes
	}
}
