/*
 * Base for objects that turn themselves into a headed byte buffer and back. rtt creates a
 * write-mode rltrrrl with the stored version, lets the subclass write through DoSerialisation and
 * returns the finished bytes. tll opens bytes in read mode, which verifies the checksum, and hands
 * the stored version and the reader to lrl. Static helpers build an object from bytes, and write
 * or read dictionaries as a flag, a count and key-value pairs through caller-supplied delegates.
 */
using System;
using System.Collections.Generic;




public abstract class rltrtll : rltrrtl
{
	/// <summary>
	/// Written as the header byte by rtt and compared with the stored version by l.
	/// </summary>
	private readonly byte dataVersion;

	private readonly bool option = true;




	public rltrtll(byte version, bool option = true)

	{
		this.dataVersion = version;

		this.option = option;
	}

	public byte[] rtt()

	{
		rltrrrl serialiser = new rltrrrl(this.dataVersion);

		this.DoSerialisation(serialiser);

		return serialiser.lrrlrt(true);
	}

	/// <summary>
	/// Null and empty inputs are rejected before parsing; one-byte input still fails inside the
	/// reader.
	/// </summary>
	public void tll(byte[] data)
	{
		if (data == null)
		{
			throw new ArgumentNullException("Data is null");
		}

		if (data.Length == 0)
		{
			throw new ArgumentException("Data is empty");
		}

		rltrrrl serialiser = new rltrrrl(data, out byte b);

		this.lrl(b,  serialiser);

		serialiser.Dispose();

		serialiser = null;
	}

	protected abstract void DoSerialisation(rltrrrt writer);

	/// <summary>
	/// Receives the version exactly as read from the header, so an override decides how to treat
	/// it, for example by checking it with l.
	/// </summary>
	protected abstract void lrl(int version, rltrrrr reader);

	protected void l(int version)
	{
		bool flag = version != (int)this.dataVersion;
		if (flag)
		{
			throw new rltrrtr("Incorrect version");
		}
	}

	public static T r<T>(byte[] data) where T : rltrrtl, new()
	{
		T result = Activator.CreateInstance<T>();

		result.tll(data);
		return result;
	}

	/// <summary>
	/// Layout matches rltrrrl's nullable form: boolean presence, Int32 count, then each key
	/// followed by its value as the delegates write them. The reading side must use delegates that
	/// consume exactly what these wrote.
	/// </summary>
	public static void t<TKey, TValue>(rltrrrt writer, IDictionary<TKey, TValue> dictionary, Action<TKey> writeKey, Action<TValue> writeValue)
	{
		bool flag = dictionary == null;
		if (flag)
		{
			writer.lrrltl(false);
		}
		else
		{
			writer.lrrltl(true);
			writer.lrrltl(dictionary.Count);
			foreach (KeyValuePair<TKey, TValue> keyValuePair in dictionary)
			{
				writeKey(keyValuePair.Key);
				writeValue(keyValuePair.Value);
			}
		}
	}

	/// <summary>
	/// A duplicate key in the data makes Add throw ArgumentException; the result orders keys by
	/// their default comparer, whatever order they were written in.
	/// </summary>
	public static SortedDictionary<TKey, TValue> ll<TKey, TValue>(rltrrrr reader, Func<TKey> readKey, Func<TValue> readValue)
	{
		bool flag = !reader.lrrtrt();

		object result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = reader.lrrttr();
			SortedDictionary<TKey, TValue> sortedDictionary = new SortedDictionary<TKey, TValue>();
			for (int i = 0; i < num; i++)
			{
				sortedDictionary.Add(readKey(), readValue());
			}
			result = sortedDictionary;
		}
		return (SortedDictionary<TKey, TValue>)result;
	}

	/// <summary>
	/// Same layout as ll, but the result keeps no ordering guarantee.
	/// </summary>
	public static Dictionary<TKey, TValue> lr<TKey, TValue>(rltrrrr reader, Func<TKey> readKey, Func<TValue> readValue)
	{
		bool flag = !reader.lrrtrt();

		object result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = reader.lrrttr();
			Dictionary<TKey, TValue> dictionary = new Dictionary<TKey, TValue>();
			for (int i = 0; i < num; i++)
			{
				dictionary.Add(readKey(), readValue());
			}
			result = dictionary;
		}
		return (Dictionary<TKey, TValue>)result;
	}
}
