/*
 * Writes and reads a tagged binary record. The save constructor starts a MemoryStream with a
 * marker, a type id and a version, each write method appends an int type tag and then the value,
 * and lrrrt returns the bytes after passing them through rrlllr.l. The load constructor passes the
 * input through rrlllr.r and checks marker, id and version; the read methods must then be called
 * in exactly the order the values were written, each checking its tag first. An instance either
 * writes or reads, since each constructor creates only one of writer and reader.
 */
using System;
using System.IO;
using System.Drawing;

namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// Database Serialisation Code
	/// </summary>
	internal class rlttrr : IDisposable, rltttr
	{
		/// <summary>
		/// BinaryWriter stores this little-endian, so a fresh record begins with the bytes FF 80 4C
		/// 0F before rrlllr.l runs.
		/// </summary>
		const uint Marker = 0x0F4C80FF;		//< Serialisation Marker

		int version;					//< Version
		string serialisationId;			//< Serialisation ID
		MemoryStream stream;		//< Serialised data

		BinaryWriter writer;	//< Binary writer for saving
		BinaryReader reader;        //< Binary reader for reading

		/// <summary>
		/// Data Types
		/// </summary>
		private enum DataTypes
		{
			/// <summary>
			/// Tags are stored as the members' ordinal ints, Double 0, Bool 1 and so on, so
			/// inserting, removing or reordering members changes the meaning of stored tags; new
			/// types belong at the end.
			/// </summary>
			Double,
			Bool,
			Object,
			String,
			Int32,                                      //<- deprecated
			Bitmap,
			Float,
			NullableInt32,
			NullableUInt32,
			NullableBool,
			NullableDouble,
			UInt32,
			ObjectList,
			Struct,
			StructList,
			NullableStruct,
			Int32Array,
			DateTime,					//<---- NOTE: NULLABLE DATETIME BREAKS OLD READER LOGIC BY MISSING 1-BYTE FOR NON-NULL!
			NullableDateTime,
			Int16,                                      //<- deprecated
			UInt16,
			ByteArray
		}

		public int rl
		{
			get { return this.version; }
			set { this.version = value; }
		}

		public string rr
		{
			get { return this.serialisationId; }
			set { this.serialisationId = value; }
		}

		#region Save Constructor

		/// <summary>
		/// Writes the header in the order the load constructor reads it: marker, then id as a
		/// length-prefixed string, then version; on this path the id is not kept in
		/// serialisationId.
		/// </summary>
		public rlttrr(int version, string id)
		{
			this.version = version;
			this.stream = new MemoryStream();

			this.writer = new BinaryWriter(this.stream);

			// Write Magic Serialisation ID
			this.writer.Write(Marker);

			// Write Data Type ID
			this.writer.Write(id);

			// Write Data Type Version
			this.writer.Write(version);
		}
		#endregion

		#region Load Constructor

		public rlttrr(byte[] source, int expectedVersion, string expectedId)
		{
			// rrlllr.r is applied before any header read, mirroring lrrrt applying rrlllr.l after
			// all writes.
			byte[] data = rrlllr.r(source);
			this.stream = new MemoryStream(data);
			this.reader = new BinaryReader(this.stream);

			// Read Marker ID
			uint marker = this.reader.ReadUInt32();
			// A bad marker throws before anything else is read; id and version are both read
			// before either is compared, and a wrong id is reported ahead of a wrong version.
			if (marker != Marker)
				throw new System.Exception(
					"Invalid Serialisation Data");

			// Read Data Type ID
			this.serialisationId = this.reader.ReadString();

			// Read Data Type Version
			this.version = this.reader.ReadInt32();

			// If different, abort!
			if (this.serialisationId != expectedId)
				throw new System.Exception("Invalid ID");

			// If different, abort!
			if (this.version != expectedVersion)
				throw new System.Exception("Incorrect version");
		}
		#endregion

		#region Common Methods

		/// <summary>
		/// Returns the serialised data, optionally disposing the stream
		/// </summary>
		public byte[] lrrrt(bool bDispose)
		{
			// The array is copied before Dispose, which sets stream to null; with bDispose true
			// the object cannot be used afterwards.
			byte[] result = this.stream.ToArray();

			if (bDispose)
				this.Dispose();

			// rrlllr.l takes the array by ref, so the returned bytes may be a different array from
			// the one ToArray produced.
			rrlllr.l(ref result);

			return result;
		}

		/// <summary>
		/// Normal Dispose Method
		/// </summary>
		public void Dispose()
		{
			// Each field is nulled after disposal, so a second Dispose call does nothing.
			if (this.writer != null)
				this.writer.Dispose();
			this.writer = null;

			if (this.reader != null)
				this.reader.Dispose();
			this.reader = null;

			if (this.stream != null)
				this.stream.Dispose();
			this.stream = null;
		}

		private void WriteType(DataTypes type)
		{
			// Every value starts with this 4-byte tag, which ReadType checks on the way back.
			this.writer.Write((int)type);
		}

		/// <summary>
		/// Writes NULL / Not NULL Boolean Data and then returns non-zero
		/// status.
		/// </summary>
		private bool WriteNotNull(object value)
		{
			// Writes a one-byte flag; callers write the payload only when it is true, and the
			// matching read methods check the same flag.
			bool notNull = value != null;
			this.writer.Write(notNull);
			return notNull;
		}
		#endregion

		#region Write Methods

		public void lrrtl(double value)
		{
			WriteType(DataTypes.Double);
			this.writer.Write(value);
		}

		public void lrrtl(double? value)
		{
			// Nullable values write a tag, a HasValue byte and the value only when present:
			// (double?)2.5 takes 4 + 1 + 8 = 13 bytes, null only 5.
			WriteType(DataTypes.NullableDouble);
			this.writer.Write(value.HasValue);
			if (value.HasValue)
				this.writer.Write(value.Value);
		}

		public void lrrtl(float value)
		{
			WriteType(DataTypes.Float);
			this.writer.Write(value);
		}

		/// <summary>
		/// Writes a Boolean
		/// </summary>
		public void lrrtl(bool value)
		{
			WriteType(DataTypes.Bool);
			this.writer.Write(value);
		}

		public void lrrtl(bool? value)
		{
			WriteType(DataTypes.NullableBool);
			this.writer.Write(value.HasValue);
			if (value.HasValue)
				this.writer.Write(value.Value);
		}

		public void lrrtl(string value)
		{
			WriteType(DataTypes.String);
			// BinaryWriter stores the string length-prefixed in UTF-8; null writes only the tag
			// and a false flag, and lrttl returns null for it.
			if (WriteNotNull(value))
				this.writer.Write(value);
		}

		public void lrrtl(int value)
		{
			WriteType(DataTypes.Int32);
			this.writer.Write(value);
		}

		public void lrrtl(uint value)
		{
			WriteType(DataTypes.UInt32);
			this.writer.Write(value);
		}

		public void lrrtl(ushort value)
		{
			WriteType(DataTypes.UInt16);
			this.writer.Write(value);
		}

		public void lrrtl(int[] values)
		{
			WriteType(DataTypes.Int32Array);
			if (WriteNotNull(values))
			{
				// The count comes before the items so ltlll can size its array before reading
				// them.
				this.writer.Write(values.Length);
				foreach (int item in values)
					this.writer.Write(item);
			}
		}

		public void lrrtl(byte[] values)           // Added for Camera Functions IL
		{
			WriteType(DataTypes.ByteArray);
			if (WriteNotNull(values))
			{
				// Bytes go out one at a time after the count, and ltllr reads them back the same
				// way.
				this.writer.Write(values.Length);
				foreach (byte item in values)
					this.writer.Write(item);
			}
		}

		public void lrrtl(int? value)
		{
			WriteType(DataTypes.NullableInt32);
			this.writer.Write(value.HasValue);

			if (value.HasValue)
				this.writer.Write(value.Value);
		}

		public void lrrtl(uint? value)
		{
			WriteType(DataTypes.NullableUInt32);
			this.writer.Write(value.HasValue);

			if (value.HasValue)
				this.writer.Write(value.Value);
		}

		public void lrrtl(System.DateTime value)
		{
			WriteType(DataTypes.DateTime);
			// Only Ticks is stored, so Kind is lost and ltltr returns a DateTime of Kind
			// Unspecified.
			this.writer.Write(value.Ticks);
		}

		public void lrrtl(System.DateTime? value)
		{
			WriteType(DataTypes.NullableDateTime);
			this.writer.Write(value.HasValue);
			if (value.HasValue)
				this.writer.Write(value.Value.Ticks);
		}

		/// <summary>
		/// Writes an NORVOLIO Structure
		/// </summary>
		public void lrrtr<T>(T value) where T : struct, rltttt
		{
			this.WriteType(DataTypes.Struct);

			// The struct serialises itself into its own blob, stored length-prefixed so ltrll can
			// read exactly that many bytes and hand them to a new T.
			byte[] data = value.lrrrl();
			this.writer.Write(data.Length);
			this.writer.Write(data);
		}

		/// <summary>
		/// Writes an Optional NORVOLIO Structure
		/// </summary>
		public void lrrtt<T>(T? value) where T : struct, rltttt
		{
			this.WriteType(DataTypes.NullableStruct);
			// Boxing a T? without a value gives null, so WriteNotNull writes false and no blob
			// follows.
			if (WriteNotNull(value))
			{
				byte[] data = value.Value.lrrrl();
				this.writer.Write(data.Length);
				this.writer.Write(data);
			}
		}

		/// <summary>
		/// Writes an Optional NORVOLIO Object to the RDB
		/// </summary>
		public void lrtll(rltttt value)
		{
			this.WriteType(DataTypes.Object);
			if (WriteNotNull(value))
			{
				byte[] data = value.lrrrl();
				this.writer.Write(data.Length);
				this.writer.Write(data);
			}
		}

		/// <summary>
		/// Writes an object list
		/// </summary>
		public void lrtlr<T>(System.Collections.Generic.List<T> values)
					 where T : class, rltttt
		{
			this.WriteType(DataTypes.ObjectList);
			if (WriteNotNull(values))
			{
				// Each item goes through lrtll, so it carries its own Object tag and null flag;
				// null entries come back as null.
				this.writer.Write(values.Count);
				for (int i = 0; i < values.Count; i++)
					lrtll(values[i]);
			}
		}

		/// <summary>
		/// Writes a struct List
		/// </summary>
		public void lrtlt<T>(
			System.Collections.Generic.List<T> values)
			where T : struct, rltttt
		{
			this.WriteType(DataTypes.StructList);
			// Unlike the object list there is no null flag, so values must not be null, and ltrrr
			// reads the count directly.
			this.writer.Write(values.Count);
			for (int i = 0; i < values.Count; i++)
				lrrtr<T>(values[i]);
		}

		#endregion

		#region Read Methods

		/// <summary>
		/// Reads in a stream tag
		/// </summary>
		private void ReadType(DataTypes expected)
		{
			// A mismatch means reads are out of step with writes; the exception names both types,
			// and a value outside the enum is printed as its number.
			int actual = this.reader.ReadInt32();
			if (actual != (int)expected)
				throw new InvalidCastException("Incorrect data type: Expecting " +
								expected.ToString() + " but got " +
								((DataTypes)actual).ToString());
		}

		/// <summary>
		/// Reads in a Not NULL/NULL Boolean Header for optional data
		/// </summary>
		private bool ReadNotNull()
		{
			return this.reader.ReadBoolean();
		}

		public double lrtrl()
		{
			ReadType(DataTypes.Double);
			return this.reader.ReadDouble();
		}

		public float lrtrr()
		{
			ReadType(DataTypes.Float);
			return this.reader.ReadSingle();
		}

		public bool lrtrt()
		{
			ReadType(DataTypes.Bool);
			return this.reader.ReadBoolean();
		}

		public string lrttl()
		{
			ReadType(DataTypes.String);
			return !ReadNotNull() ? null : this.reader.ReadString();
		}

		public int lrttr()
		{
			ReadType(DataTypes.Int32);
			return this.reader.ReadInt32();
		}

		public ushort lrttt()
		{
			ReadType(DataTypes.UInt16);
			return this.reader.ReadUInt16();
		}

		public int[] ltlll()
		{
			ReadType(DataTypes.Int32Array);
			if (!ReadNotNull()) return null;

			int count = this.reader.ReadInt32();
			int[] values = new int[count];
			for (int i = 0; i < count; i++)
				values[i] = this.reader.ReadInt32();

			return values;
		}

		public byte[] ltllr()          // Added for Camera Functions IL
		{
			ReadType(DataTypes.ByteArray);
			if (!ReadNotNull()) return null;

			int count = this.reader.ReadInt32();
			byte[] values = new byte[count];
			for (int i = 0; i < count; i++)
				values[i] = this.reader.ReadByte();

			return values;
		}

		public uint ltllt()
		{
			ReadType(DataTypes.UInt32);
			return this.reader.ReadUInt32();
		}

		public int? ltlrl()
		{
			ReadType(DataTypes.NullableInt32);
			return !this.reader.ReadBoolean() ? null :
					new int?(this.reader.ReadInt32());
		}

		public uint? ltlrr()
		{
			ReadType(DataTypes.NullableUInt32);
			return !this.reader.ReadBoolean() ? null :
					new uint?(this.reader.ReadUInt32());
		}

		public bool? ltlrt()
		{
			ReadType(DataTypes.NullableBool);
			return !this.reader.ReadBoolean() ? null :
					new bool?(this.reader.ReadBoolean());
		}

		public double? ltltl()
		{
			ReadType(DataTypes.NullableDouble);
			return !this.reader.ReadBoolean() ? null :
					new double?(this.reader.ReadDouble());
		}

		public System.DateTime ltltr()
		{
			ReadType(DataTypes.DateTime);
			return new System.DateTime(this.reader.ReadInt64());
		}

		public System.DateTime? ltltt()
		{
			ReadType(DataTypes.NullableDateTime);
			return !this.reader.ReadBoolean() ? null : (System.DateTime?)(new System.DateTime(this.reader.ReadInt64()));
		}

		/// <summary>
		/// Reads in a struct
		/// </summary>
		public T ltrll<T>() where T : struct, rltttt
		{
			this.ReadType(DataTypes.Struct);
			int length = this.reader.ReadInt32();

			// ReadBytes returns fewer bytes than length if the stream ends early, and the short
			// array is still passed to lrrrr.
			byte[] data = this.reader.ReadBytes(length);

			// new T() gives a zeroed struct that lrrrr then fills from the blob, which it reads as
			// its own tagged record.
			T result = new T();
			result.lrrrr(data);
			return result;
		}

		/// <summary>
		/// Reads in an optional struct
		/// </summary>
		public T? ltrlr<T>() where T : struct, rltttt
		{
			this.ReadType(DataTypes.NullableStruct);
			if (!ReadNotNull())
				return null;

			int length = this.reader.ReadInt32();
			byte[] data = this.reader.ReadBytes(length);

			T result = new T();
			result.lrrrr(data);
			return result;
		}

		/// <summary>
		/// Reads in an optional NORVOLIO Object
		/// </summary>
		public T ltrlt<T>() where T : class, rltttt, new()
		{
			this.ReadType(DataTypes.Object);
			if (!ReadNotNull())
				return null;

			int length = this.reader.ReadInt32();
			byte[] data = this.reader.ReadBytes(length);

			// T needs a parameterless constructor here; the new object fills itself from data
			// through lrrrr.
			T result = new T();
			result.lrrrr(data);
			return result;
		}

		/// <summary>
		/// Reads in an object list
		/// </summary>
		public System.Collections.Generic.List<T> ltrrl<T>()
					 where T : class, rltttt, new()
		{
			this.ReadType(DataTypes.ObjectList);
			if (!ReadNotNull())
				return null;

			// A count of 0 yields an empty list, while a false null flag above yields null.
			int count = this.reader.ReadInt32();

			System.Collections.Generic.List<T> items =
				new System.Collections.Generic.List<T>();

			for (int i = 0; i < count; i++)
				items.Add(ltrlt<T>());

			return items;
		}

		/// <summary>
		/// Reads in a Struct List
		/// </summary>
		public System.Collections.Generic.List<T> ltrrr<T>()
					 where T : struct, rltttt
		{
			this.ReadType(DataTypes.StructList);
			int count = this.reader.ReadInt32();

			System.Collections.Generic.List<T> items =
				new System.Collections.Generic.List<T>();

			for (int i = 0; i < count; i++)
				items.Add(ltrll<T>());

			return items;
		}

		#endregion

		#region Type-Safe Points and Sizes

		/// <summary>
		/// Writes a Type-Safe Point
		/// </summary>
		public void lrrtl(rlttll value)
		{
			// Points go through the generic struct path, so they are stored as a Struct tag
			// followed by the point's own length-prefixed record.
			lrrtr<rlttll>(value);
		}

		/// <summary>
		/// Reads in a Type-Safe Point
		/// </summary>
		public rlttll ltrrt()
		{
			return ltrll<rlttll>();
		}
		#endregion
	}
}
