/*
 * Serialises values into an in-memory byte buffer and reads them back, behind a two-byte header
 * that holds a version and a checksum. The write constructor starts a buffer with the version and
 * a placeholder checksum byte. The lrrltl overloads and the generic writers then append values,
 * and lrrlrt fills in the checksum and returns the bytes after passing them through rltrtrl.l. The
 * read constructor takes such bytes through rltrtrl.r, checks the checksum and leaves the reader
 * just past the header. Values must be read back with the matching reader methods in exactly the
 * order they were written. Nullable values and references carry a leading boolean presence flag,
 * and arrays and lists carry an Int32 count.
 */
using System;
using System.Collections.Generic;
using System.IO;



/// <summary>
/// Only one of writer and reader is created, depending on which constructor runs, so an instance is
/// used either for writing or for reading.
/// </summary>
internal class rltrrrl : IDisposable, rltrrrt, rltrrrr
{
	/// <summary>
	/// Header version byte, taken from the constructor argument or read from the data.
	/// </summary>
	private byte version;
	/// <summary>
	/// Changing lr after the write constructor does not alter the header, whose byte has already
	/// been written to the stream.
	/// </summary>
	public byte lr
	{
		get
		{
			return this.version;
		}
		set
		{
			this.version = value;
		}
	}


	private MemoryStream stream;

	private BinaryWriter writer;

	private BinaryReader reader;

	/// <summary>
	/// After construction the stream holds exactly two bytes, so every later write starts at offset
	/// 2.
	/// </summary>
	public rltrrrl(byte version)
	{
		this.version = version;

		this.stream = new MemoryStream();

		this.writer = new BinaryWriter(this.stream);

		this.writer.Write(version);

		// Checksum placeholder; lrrlrt overwrites it in the array it returns.
		this.writer.Write((byte)0);
	}

	public rltrrrl(byte[] data, out byte version)
	{
		version = 0;
		// The checksum is checked against the bytes rltrtrl.r returns, not against the raw input.
		byte[] array = rltrtrl.r(data);
		this.stream = new MemoryStream(array);

		this.reader = new BinaryReader(this.stream);

		this.version = this.reader.ReadByte();

		version = this.version;

		// Both header bytes are now consumed, leaving the reader at offset 2 where the first value
		// begins; input shorter than two bytes makes ReadByte throw EndOfStreamException.
		byte b = this.reader.ReadByte();

		// Sum of every byte after the header, wrapping modulo 256 because byte addition is
		// unchecked by default: bytes 0x10 and 0xF5 add to 0x105, which is kept as 0x05.
		byte b2 = 0;
		for (int i = 2; i < array.Length; i++)
		{
			b2 += array[i];
		}

		// A mismatch throws rltrrtr; a buffer holding only the two header bytes sums to 0, so it
		// passes only when its checksum byte is 0.
		bool flag = b2 != b;
		if (flag)
		{
			throw new rltrrtr("The supplied data is invalid");
		}
	}


	/// <summary>
	/// Takes a snapshot of the buffer, so with dispose false the instance can keep writing and a
	/// later call returns a longer array with a fresh checksum.
	/// </summary>
	public byte[] lrrlrt(bool dispose)
	{


		// ToArray copies the whole stream whatever its position; the checksum is then written into
		// this copy, never into the stream.
		byte[] array = this.stream.ToArray();

		if (dispose)
		{
			this.Dispose();
		}

		// Same modulo-256 sum as the read constructor, over offset 2 to the end, so a reader
		// summing the same bytes finds a match.
		byte b = 0;
		for (int i = 2; i < array.Length; i++)
		{
			b += array[i];
		}

		array[1] = b;


		// The checksum covers the bytes before rltrtrl.l runs; because the array is passed by ref,
		// the call may change it or replace it.
		rltrtrl.l(ref array);

		return array;
	}


	/// <summary>
	/// Each field is set to null after disposal, so a second call finds nothing left to dispose.
	/// </summary>
	public void Dispose()
	{
		if (this.writer != null)
		{
			this.writer.Dispose();
		}

		this.writer = null;

		if (this.reader != null)
		{
			this.reader.Dispose();
		}

		this.reader = null;

		if (this.stream != null)
		{
			this.stream.Dispose();
		}

		this.stream = null;
	}


	/// <summary>
	/// Writes the presence flag for a reference or boxed value; a nullable struct without a value
	/// boxes to null, so it also writes false.
	/// </summary>
	private bool WriteHasValue(object value)
	{
		bool flag = value != null;
		this.writer.Write(flag);
		return flag;
	}

	public void lrrltl(byte value)
	{
		this.writer.Write(value);
	}

	/// <summary>
	/// Nullable layout: one boolean, then the value only when present, so a null costs one byte.
	/// </summary>
	public void lrrltl(byte? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	public void lrrltl(sbyte value)
	{
		this.writer.Write(value);
	}

	public void lrrltl(sbyte? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	public void lrrltl(double value)
	{
		this.writer.Write(value);
	}

	public void lrrltl(double? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	public void lrrltl(float value)
	{
		this.writer.Write(value);
	}

	public void lrrltl(float? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	public void lrrltl(bool value)
	{
		this.writer.Write(value);
	}

	public void lrrltl(bool? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	/// <summary>
	/// After the presence flag, BinaryWriter writes the string as a 7-bit-encoded length prefix
	/// followed by its UTF-8 bytes.
	/// </summary>
	public void lrrltl(string value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value);
		}
	}

	public void lrrltl(int value)
	{
		this.writer.Write(value);
	}

	public void lrrltl(short value)
	{
		this.writer.Write(value);
	}

	public void lrrltl(short? value)
	{
		bool hasValue = value != null;
		this.writer.Write(hasValue);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	public void lrrltl(ushort? value)
	{
		bool hasValue = value != null;
		this.writer.Write(hasValue);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	public void lrrltl(uint value)
	{
		this.writer.Write(value);
	}

	public void lrrltl(long value)
	{
		this.writer.Write(value);
	}

	/// <summary>
	/// Array layout shared by the array overloads: presence flag, Int32 element count, then each
	/// element in order; an empty array writes true and a count of 0.
	/// </summary>
	public void lrrltl(long[] value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			foreach (long num in value)
			{
				this.writer.Write(num);
			}
		}
	}

	public void lrrltl(long? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	public void lrrltl(ulong value)
	{
		this.writer.Write(value);
	}

	public void lrrltl(ulong[] value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			foreach (ulong num in value)
			{
				this.writer.Write(num);
			}
		}
	}

	public void lrrltl(ulong? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	public void lrrltl(ushort value)
	{
		this.writer.Write(value);
	}

	public void lrrltl(ushort[] value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			foreach (ushort num in value)
			{
				this.writer.Write(num);
			}
		}
	}

	public void lrrltl(int[] value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			foreach (int num in value)
			{
				this.writer.Write(num);
			}
		}
	}

	public void lrrltl(uint[] value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			foreach (uint num in value)
			{
				this.writer.Write(num);
			}
		}
	}

	/// <summary>
	/// Writing byte by byte gives the same layout as writing the whole array at once.
	/// </summary>
	public void lrrltl(byte[] value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			foreach (byte b in value)
			{
				this.writer.Write(b);
			}
		}
	}

	public void lrrltl(int? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	public void lrrltl(uint? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value);
		}
	}

	/// <summary>
	/// Only Ticks are stored, so the DateTimeKind is lost and values read back come out as
	/// Unspecified.
	/// </summary>
	public void lrrltl(DateTime value)
	{
		this.writer.Write(value.Ticks);
	}

	public void lrrltl(DateTime? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value.Ticks);
		}
	}

	public void lrrltl(TimeSpan value)
	{
		this.writer.Write(value.Ticks);
	}

	public void lrrltl(TimeSpan? value)
	{
		this.writer.Write(value != null);
		bool flag = value != null;
		if (flag)
		{
			this.writer.Write(value.Value.Ticks);
		}
	}

	/// <summary>
	/// A struct payload has no presence flag: an Int32 byte length, then the bytes rtt returns;
	/// lrttrl reads this back.
	/// </summary>
	public void lrrltr<T>(T value) where T : struct, rltrrtl
	{
		byte[] array = value.rtt();
		this.writer.Write(array.Length);
		this.writer.Write(array);
	}

	/// <summary>
	/// Same layout as lrrltr but behind a presence flag; lrttrr is its reader.
	/// </summary>
	public void lrrltt<T>(T? value) where T : struct, rltrrtl
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			byte[] array = value.Value.rtt();
			this.writer.Write(array.Length);
			this.writer.Write(array);
		}
	}

	/// <summary>
	/// Reference payload: presence flag, Int32 length, then the bytes; lrttrt reads it back.
	/// </summary>
	public void lrrrll(rltrrtl value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			byte[] array = value.rtt();
			this.writer.Write(array.Length);
			this.writer.Write(array);
		}
	}

	/// <summary>
	/// Each element goes through lrrrll and so gets its own presence flag, which lets null items
	/// round-trip.
	/// </summary>
	public void lrrrlr<T>(List<T> value) where T : class, rltrrtl
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Count);
			for (int i = 0; i < value.Count; i++)
			{
				this.lrrrll(value[i]);
			}
		}
	}

	/// <summary>
	/// Struct elements carry no per-item flag, only their length-prefixed bytes.
	/// </summary>
	public void lrrrlt<T>(List<T> value) where T : struct, rltrrtl
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Count);
			for (int i = 0; i < value.Count; i++)
			{
				this.lrrltr<T>(value[i]);
			}
		}
	}

	public void lrrrrl<T>(T[] value) where T : class, rltrrtl
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			for (int i = 0; i < value.Length; i++)
			{
				this.lrrrll(value[i]);
			}
		}
	}

	public void lrrrrr<T>(T[] value) where T : struct, rltrrtl
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			for (int i = 0; i < value.Length; i++)
			{
				this.lrrltr<T>(value[i]);
			}
		}
	}

	public void lrrltl(List<DateTime> value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Count);
			foreach (DateTime dateTime in value)
			{
				this.writer.Write(dateTime.Ticks);
			}
		}
	}

	public void lrrltl(List<double> value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Count);
			foreach (double num in value)
			{
				this.writer.Write(num);
			}
		}
	}

	public void lrrltl(List<float> value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Count);
			foreach (float num in value)
			{
				this.writer.Write(num);
			}
		}
	}

	public void lrrltl(float[] value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			foreach (float num in value)
			{
				this.writer.Write(num);
			}
		}
	}

	public void lrrltl(double[] value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			foreach (double num in value)
			{
				this.writer.Write(num);
			}
		}
	}

	/// <summary>
	/// Both dimensions go first, then the elements row by row with j varying fastest: a 2x3 array
	/// writes 2, 3, then [0,0], [0,1], [0,2], [1,0] and so on; ltlltl reads in the same order.
	/// </summary>
	public void lrrltl(double[,] value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.GetLength(0));
			this.writer.Write(value.GetLength(1));
			for (int i = 0; i < value.GetLength(0); i++)
			{
				for (int j = 0; j < value.GetLength(1); j++)
				{
					this.writer.Write(value[i, j]);
				}
			}
		}
	}

	/// <summary>
	/// Items have no per-item flag, and BinaryWriter throws ArgumentNullException for a null
	/// string, so elements must be non-null.
	/// </summary>
	public void lrrltl(string[] value)
	{
		bool flag = this.WriteHasValue(value);
		if (flag)
		{
			this.writer.Write(value.Length);
			foreach (string item in value)
			{
				this.writer.Write(item);
			}
		}
	}

	/// <summary>
	/// Writes the enum as its underlying integer at the same width, with no flag. Only byte, sbyte,
	/// ushort, short, uint and int underlying types are handled, and any other throws rltrrtr.
	/// TryReadEnum picks the width from the target type, so both sides must use the same enum type.
	/// </summary>
	public void lrrrrt(Enum value)
	{
		Type underlyingType = Enum.GetUnderlyingType(value.GetType());
		// Convert.ChangeType yields a value boxed as exactly the underlying type, which the casts
		// below then unbox.
		object obj = Convert.ChangeType(value, underlyingType);
		bool flag = underlyingType.Equals(typeof(byte));
		if (flag)
		{
			this.lrrltl((byte)obj);
		}
		else
		{
			bool flag2 = underlyingType.Equals(typeof(sbyte));
			if (flag2)
			{
				this.lrrltl((sbyte)obj);
			}
			else
			{
				bool flag3 = underlyingType.Equals(typeof(ushort));
				if (flag3)
				{
					this.lrrltl((ushort)obj);
				}
				else
				{
					bool flag4 = underlyingType.Equals(typeof(short));
					if (flag4)
					{
						this.lrrltl((short)obj);
					}
					else
					{
						bool flag5 = underlyingType.Equals(typeof(uint));
						if (flag5)
						{
							this.lrrltl((uint)obj);
						}
						else
						{
							bool flag6 = underlyingType.Equals(typeof(int));
							if (!flag6)
							{
								throw new rltrrtr("Cannot serialise enum of type " + underlyingType.Name.ToString());
							}
							this.lrrltl((int)obj);
						}
					}
				}
			}
		}
	}

	private bool ReadHasValue()
	{
		return this.reader.ReadBoolean();
	}

	/// <summary>
	/// Bounds a count before allocation: the count times the minimum bytes per element must fit in
	/// what is left of the stream. A count of 10 with elementSize 8 where 60 bytes remain throws,
	/// since 80 &gt; 60. The long cast keeps the product from overflowing int.
	/// </summary>
	private int ReadLength(int elementSize)
	{
		int num = this.reader.ReadInt32();
		if (num < 0 || (long)num * elementSize > this.stream.Length - this.stream.Position)
		{
			throw new rltrrtr("The supplied data is invalid");
		}
		return num;
	}

	public byte lrrrtl()
	{
		return this.reader.ReadByte();
	}

	/// <summary>
	/// Reads the presence flag first, mirroring the nullable writers.
	/// </summary>
	public byte? lrrrtr()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new byte?(this.reader.ReadByte());
		}
		else
		{
			result = null;
		}
		return (byte?)result;
	}

	public sbyte lrrrtt()
	{
		return this.reader.ReadSByte();
	}

	public sbyte? lrrtll()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new sbyte?(this.reader.ReadSByte());
		}
		else
		{
			result = null;
		}
		return (sbyte?)result;
	}

	public double lrrtlr()
	{
		return this.reader.ReadDouble();
	}

	public double? lrrtlt()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new double?(this.reader.ReadDouble());
		}
		else
		{
			result = null;
		}
		return (double?)result;
	}

	public float lrrtrl()
	{
		return this.reader.ReadSingle();
	}

	public float? lrrtrr()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new float?(this.reader.ReadSingle());
		}
		else
		{
			result = null;
		}
		return (float?)result;
	}

	public bool lrrtrt()
	{
		return this.reader.ReadBoolean();
	}

	/// <summary>
	/// Presence flag, then BinaryReader.ReadString, which decodes the length-prefixed form the
	/// writer produced.
	/// </summary>
	public string lrrttl()
	{
		bool flag = !this.ReadHasValue();
		string result;
		if (flag)
		{
			result = null;
		}
		else
		{
			result = this.reader.ReadString();
		}
		return result;
	}

	public int lrrttr()
	{
		return this.reader.ReadInt32();
	}

	public ushort lrrttt()
	{
		return this.reader.ReadUInt16();
	}

	public short lrtlll()
	{
		return this.reader.ReadInt16();
	}

	public short? lrtllr()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new short?(this.reader.ReadInt16());
		}
		else
		{
			result = null;
		}
		return (short?)result;
	}

	public ushort? lrtllt()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new ushort?(this.reader.ReadUInt16());
		}
		else
		{
			result = null;
		}
		return (ushort?)result;
	}

	/// <summary>
	/// Array readers follow the writer's layout and pass ReadLength the element size in bytes: 4
	/// for int and uint, 2 for ushort, 8 for long, ulong and double.
	/// </summary>
	public int[] lrtlrl()
	{
		bool flag = !this.ReadHasValue();
		int[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.ReadLength(4);
			int[] array = new int[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.reader.ReadInt32();
			}
			result = array;
		}
		return result;
	}

	public uint[] lrtlrr()
	{
		bool flag = !this.ReadHasValue();
		uint[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.ReadLength(4);
			uint[] array = new uint[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.reader.ReadUInt32();
			}
			result = array;
		}
		return result;
	}

	public ushort[] lrtlrt()
	{
		bool flag = !this.ReadHasValue();
		ushort[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.ReadLength(2);
			ushort[] array = new ushort[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.reader.ReadUInt16();
			}
			result = array;
		}
		return result;
	}

	public byte[] lrtltl()
	{
		bool flag = !this.ReadHasValue();
		byte[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.ReadLength(1);
			byte[] array = new byte[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.reader.ReadByte();
			}
			result = array;
		}
		return result;
	}

	public uint lrtltr()
	{
		return this.reader.ReadUInt32();
	}

	public int? lrtltt()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new int?(this.reader.ReadInt32());
		}
		else
		{
			result = null;
		}
		return (int?)result;
	}

	public uint? lrtrll()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new uint?(this.reader.ReadUInt32());
		}
		else
		{
			result = null;
		}
		return (uint?)result;
	}

	public long lrtrlr()
	{
		return this.reader.ReadInt64();
	}

	public long[] lrtrlt()
	{
		bool flag = !this.ReadHasValue();
		long[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.ReadLength(8);
			long[] array = new long[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.reader.ReadInt64();
			}
			result = array;
		}
		return result;
	}

	public long? lrtrrl()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new long?(this.reader.ReadInt64());
		}
		else
		{
			result = null;
		}
		return (long?)result;
	}

	public ulong lrtrrr()
	{
		return this.reader.ReadUInt64();
	}

	public ulong[] lrtrrt()
	{
		bool flag = !this.ReadHasValue();
		ulong[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.ReadLength(8);
			ulong[] array = new ulong[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.reader.ReadUInt64();
			}
			result = array;
		}
		return result;
	}

	public ulong? lrtrtl()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new ulong?(this.reader.ReadUInt64());
		}
		else
		{
			result = null;
		}
		return (ulong?)result;
	}

	public bool? lrtrtr()
	{
		bool flag = this.reader.ReadBoolean();
		object result;
		if (flag)
		{
			result = new bool?(this.reader.ReadBoolean());
		}
		else
		{
			result = null;
		}
		return (bool?)result;
	}

	public DateTime lrtrtt()
	{
		return new DateTime(this.reader.ReadInt64());
	}

	public DateTime? lrttll()
	{
		bool flag = this.reader.ReadBoolean();
		DateTime? result;
		if (flag)
		{
			result = new DateTime?(new DateTime(this.reader.ReadInt64()));
		}
		else
		{
			result = null;
		}
		return result;
	}

	public TimeSpan lrttlr()
	{
		return new TimeSpan(this.reader.ReadInt64());
	}

	public TimeSpan? lrttlt()
	{
		bool flag = this.reader.ReadBoolean();
		TimeSpan? result;
		if (flag)
		{
			result = new TimeSpan?(new TimeSpan(this.reader.ReadInt64()));
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// No presence flag here: the length is checked with a 1-byte bound, then a default struct
	/// fills itself from the bytes through tll.
	/// </summary>
	public T lrttrl<T>() where T : struct, rltrrtl
	{
		int count = this.ReadLength(1);
		// ReadBytes returns fewer bytes than asked only at the end of the stream, which the
		// ReadLength check has already ruled out.
		byte[] data = this.reader.ReadBytes(count);
		T result = Activator.CreateInstance<T>();

		result.tll(data);
		return result;
	}

	public T? lrttrr<T>() where T : struct, rltrrtl
	{
		bool flag = !this.ReadHasValue();
		T? result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int count = this.ReadLength(1);
			byte[] data = this.reader.ReadBytes(count);
			T val = Activator.CreateInstance<T>();

			val.tll(data);
			result = val;
		}
		return result;
	}

	/// <summary>
	/// Returns null, the default of a reference type, when the flag is false; otherwise a new T
	/// fills itself from its bytes.
	/// </summary>
	public T lrttrt<T>() where T : class, rltrrtl, new()
	{
		bool flag = !this.ReadHasValue();
		T result;
		if (flag)
		{
			result = default(T);
		}
		else
		{
			int count = this.ReadLength(1);
			byte[] data = this.reader.ReadBytes(count);
			T item = new T();

			item.tll(data);
			result = item;
		}
		return result;
	}

	public List<T> lrtttl<T>() where T : class, rltrrtl, new()
	{
		bool flag = !this.ReadHasValue();
		List<T> result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.reader.ReadInt32();
			List<T> list = new List<T>();
			for (int i = 0; i < num; i++)
			{
				list.Add(this.lrttrt<T>());
			}
			result = list;
		}
		return result;
	}

	public List<T> lrtttr<T>() where T : struct, rltrrtl
	{
		bool flag = !this.ReadHasValue();
		List<T> result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.reader.ReadInt32();
			List<T> list = new List<T>();
			for (int i = 0; i < num; i++)
			{
				list.Add(this.lrttrl<T>());
			}
			result = list;
		}
		return result;
	}

	/// <summary>
	/// Each item takes at least its one flag byte, hence elementSize 1.
	/// </summary>
	public T[] lrtttt<T>() where T : class, rltrrtl, new()
	{
		bool flag = !this.ReadHasValue();
		T[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.ReadLength(1);
			T[] array = new T[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.lrttrt<T>();
			}
			result = array;
		}
		return result;
	}

	/// <summary>
	/// Each struct item begins with a 4-byte length, so the bound uses 4.
	/// </summary>
	public T[] ltllll<T>() where T : struct, rltrrtl
	{
		bool flag = !this.ReadHasValue();
		T[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.ReadLength(4);
			T[] array = new T[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.lrttrl<T>();
			}
			result = array;
		}
		return result;
	}

	public List<DateTime> ltlllr()
	{
		bool flag = !this.ReadHasValue();
		List<DateTime> result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.reader.ReadInt32();
			List<DateTime> list = new List<DateTime>();
			for (int i = 0; i < num; i++)
			{
				list.Add(new DateTime(this.reader.ReadInt64()));
			}
			result = list;
		}
		return result;
	}

	public List<double> ltlllt()
	{
		bool flag = !this.ReadHasValue();
		List<double> result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.reader.ReadInt32();
			List<double> list = new List<double>();
			for (int i = 0; i < num; i++)
			{
				list.Add(this.reader.ReadDouble());
			}
			result = list;
		}
		return result;
	}

	public List<float> ltllrl()
	{
		bool flag = !this.ReadHasValue();
		List<float> result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.reader.ReadInt32();
			List<float> list = new List<float>();
			for (int i = 0; i < num; i++)
			{
				list.Add(this.reader.ReadSingle());
			}
			result = list;
		}
		return result;
	}

	public float[] ltllrr()
	{
		bool flag = !this.ReadHasValue();
		float[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.ReadLength(4);
			float[] array = new float[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.reader.ReadSingle();
			}
			result = array;
		}
		return result;
	}

	public double[] ltllrt()
	{
		bool flag = !this.ReadHasValue();
		double[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.ReadLength(8);
			double[] array = new double[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.reader.ReadDouble();
			}
			result = array;
		}
		return result;
	}

	public double[,] ltlltl()
	{
		bool flag = !this.ReadHasValue();
		double[,] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			int num = this.reader.ReadInt32();
			int num2 = this.reader.ReadInt32();
			// Both dimensions must be non-negative, and their product times 8 bytes must fit in
			// the remainder; dividing the remainder by 8 avoids multiplying a product that can
			// already reach 2^62.
			if (num < 0 || num2 < 0 || (long)num * num2 > (this.stream.Length - this.stream.Position) / 8)
			{
				throw new rltrrtr("The supplied data is invalid");
			}
			double[,] array = new double[num, num2];
			for (int i = 0; i < num; i++)
			{
				for (int j = 0; j < num2; j++)
				{
					array[i, j] = this.reader.ReadDouble();
				}
			}
			result = array;
		}
		return result;
	}

	public string[] ltlltr()
	{
		bool flag = !this.ReadHasValue();
		string[] result;
		if (flag)
		{
			result = null;
		}
		else
		{
			// Each string takes at least its one-byte length prefix, so elementSize 1 bounds the
			// count.
			int num = this.ReadLength(1);
			string[] array = new string[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = this.reader.ReadString();
			}
			result = array;
		}
		return result;
	}

	/// <summary>
	/// Reads at the width of T's underlying type and returns false, leaving enumValue at default,
	/// when the number is not a named member. For a flags enum with members 1 and 2, the combined
	/// value 3 is not named, so it also gives false. A T that is not an enum makes
	/// GetUnderlyingType throw ArgumentException.
	/// </summary>
	private bool TryReadEnum<T>(out T enumValue)
	{
		enumValue = default(T);
		Type underlyingType = Enum.GetUnderlyingType(typeof(T));

		object value;
		bool flag = underlyingType.Equals(typeof(byte));
		if (flag)
		{
			value = this.lrrrtl();
		}
		else
		{
			bool flag2 = underlyingType.Equals(typeof(sbyte));
			if (flag2)
			{
				value = this.lrrrtt();
			}
			else
			{
				bool flag3 = underlyingType.Equals(typeof(ushort));
				if (flag3)
				{
					value = this.lrrttt();
				}
				else
				{
					bool flag4 = underlyingType.Equals(typeof(short));
					if (flag4)
					{
						value = this.lrtlll();
					}
					else
					{
						bool flag5 = underlyingType.Equals(typeof(uint));
						if (flag5)
						{
							value = this.lrtltr();
						}
						else
						{
							bool flag6 = underlyingType.Equals(typeof(int));
							if (!flag6)
							{
								throw new Exception("Cannot deserialise enum of type " + underlyingType.Name.ToString());
							}
							value = this.lrrttr();
						}
					}
				}
			}
		}

		bool flag7 = Enum.IsDefined(typeof(T), value);

		bool result;
		if (flag7)
		{
			// value is boxed as the underlying type, and the runtime allows a boxed integer to be
			// unboxed to an enum with that same underlying type.
			enumValue = (T)((object)value);
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// The value is consumed from the stream even when the default is returned, so later reads stay
	/// aligned.
	/// </summary>
	public T ltlltt<T>(T defaultValue)
	{
		bool flag = this.TryReadEnum<T>(out T value);

		T result;
		if (flag)
		{
			result = value;
		}
		else
		{
			result = defaultValue;
		}
		return result;
	}

	/// <summary>
	/// Throws on an undefined value, after the stream has already moved past it.
	/// </summary>
	public T ltlltt<T>()
	{
		bool flag = this.TryReadEnum<T>(out T value);

		T result;
		if (flag)
		{
			result = value;
		}
		else
		{
			throw new Exception("Unrecognised enum value");
		}
		return result;
	}
}
