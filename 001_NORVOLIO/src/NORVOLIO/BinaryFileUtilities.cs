/*
 * Declares typed binary reader and writer contracts, plus the byte-array contract that custom
 * types implement to pass through them. The reader and writer offer one method per type, and each
 * Read has a matching Write. No call takes a field name or offset, so a value comes back correctly
 * only when it is read with the same type and at the same position it was written. Custom data
 * goes through ReadValue or ReadObject and their Write counterparts, which rely on
 * IBinarySerializable.
 */
using System;
using System.Numerics;

namespace NORVOLIO {
	/// <summary>
	/// The reader is disposable, so callers should wrap it in a using block to release whatever it
	/// reads from.
	/// </summary>
	public interface IBinaryFileReader : System.IDisposable {
		byte ReadByte();
		System.Nullable<byte> ReadNullableByte();
		sbyte ReadSByte();
		System.Nullable<sbyte> ReadNullableSByte();
		double ReadDouble();
		System.Nullable<double> ReadNullableDouble();
		float ReadSingle();
		System.Nullable<float> ReadNullableSingle();
		bool ReadBoolean();
		string ReadString();
		int ReadInt32();
		short ReadInt16();
		System.Nullable<short> ReadNullableInt16();
		System.Nullable<ushort> ReadNullableUInt16();
		ushort ReadUInt16();
		int[] ReadInt32Array();
		byte[] ReadByteArray();
		uint ReadUInt32();
		uint[] ReadUInt32Array();
		System.Nullable<int> ReadNullableInt32();
		System.Nullable<uint> ReadNullableUInt32();
		long ReadInt64();
		long[] ReadInt64Array();
		System.Nullable<long> ReadNullableInt64();
		ulong ReadUInt64();
		ulong[] ReadUInt64Array();
		System.Nullable<ulong> ReadNullableUInt64();
		System.Nullable<bool> ReadNullableBoolean();
		System.DateTime ReadDateTime();
		System.Nullable<System.DateTime> ReadNullableDateTime();
		System.TimeSpan ReadTimeSpan();
		System.Nullable<System.TimeSpan> ReadNullableTimeSpan();
		/// <summary>
		/// Structs come through ReadValue and ReadNullableValue. Classes come through ReadObject,
		/// whose new() constraint lets the reader construct the instance itself.
		/// </summary>
		T ReadValue<T>() where T : struct, IBinarySerializable;
		System.Nullable<T> ReadNullableValue<T>() where T : struct, IBinarySerializable;
		T ReadObject<T>() where T : class, IBinarySerializable, new();
		System.Collections.Generic.List<T> ReadObjectList<T>() where T : class, IBinarySerializable, new();
		System.Collections.Generic.List<T> ReadValueList<T>() where T : struct, IBinarySerializable;
		T[] ReadObjectArray<T>() where T : class, IBinarySerializable, new();
		T[] ReadValueArray<T>() where T : struct, IBinarySerializable;
		/// <summary>
		/// T has no enum constraint, so a wrong type argument shows up only at run time; this
		/// overload also takes a default value.
		/// </summary>
		T ReadEnum<T>(T defaultValue);
		T ReadEnum<T>();
		System.Collections.Generic.List<System.DateTime> ReadDateTimeList();
		System.Collections.Generic.List<double> ReadDoubleList();
		System.Collections.Generic.List<float> ReadSingleList();
		double[] ReadDoubleArray();
		double[,] ReadDoubleMatrix();
		float[] ReadSingleArray();
		ushort[] ReadUInt16Array();
		string[] ReadStringArray();
	}

	/// <summary>
	/// Unlike the reader, the writer is not disposable; ToArray takes a compress flag when
	/// producing the bytes.
	/// </summary>
	public interface IBinaryFileWriter {
		byte[] ToArray(bool compress);
		void Write(byte value);
		void Write(System.Nullable<byte> value);
		void Write(sbyte value);
		void Write(System.Nullable<sbyte> value);
		void Write(double value);
		void Write(System.Nullable<double> value);
		void Write(float value);
		void Write(System.Nullable<float> value);
		void Write(bool value);
		void Write(System.Nullable<bool> value);
		void Write(string value);
		void Write(int value);
		void Write(short value);
		void Write(System.Nullable<short> value);
		void Write(System.Nullable<ushort> value);
		void Write(uint value);
		void Write(uint[] value);
		void Write(ushort value);
		void Write(ushort[] value);
		void Write(int[] value);
		void Write(byte[] value);
		void Write(System.Nullable<int> value);
		void Write(System.Nullable<uint> value);
		void Write(long value);
		void Write(long[] value);
		void Write(System.Nullable<long> value);
		void Write(ulong value);
		void Write(ulong[] value);
		void Write(System.Nullable<ulong> value);
		void Write(System.DateTime value);
		void Write(System.Nullable<System.DateTime> value);
		void Write(System.TimeSpan value);
		void Write(System.Nullable<System.TimeSpan> value);
		void WriteValue<T>(T value) where T : struct, IBinarySerializable;
		void WriteNullableValue<T>(System.Nullable<T> value) where T : struct, IBinarySerializable;
		void WriteObject(IBinarySerializable value);
		void WriteObjectList<T>(System.Collections.Generic.List<T> values) where T : class, IBinarySerializable;
		void WriteValueList<T>(System.Collections.Generic.List<T> values) where T : struct, IBinarySerializable;
		void WriteObjectArray<T>(T[] values) where T : class, IBinarySerializable;
		void WriteValueArray<T>(T[] values) where T : struct, IBinarySerializable;
		void Write(System.Collections.Generic.List<float> value);
		void Write(System.Collections.Generic.List<double> value);
		void Write(System.Collections.Generic.List<System.DateTime> value);
		void Write(float[] value);
		void Write(double[] value);
		void Write(double[,] value);
		void Write(string[] value);
		/// <summary>
		/// WriteEnum accepts any System.Enum, so the matching ReadEnum call must name the same enum
		/// type.
		/// </summary>
		void WriteEnum(System.Enum value);
	}

	public interface IBinarySerializable {

		byte[] Serialize();
		/// <summary>
		/// Deserialize returns nothing, so it fills the instance it is called on from the given
		/// bytes.
		/// </summary>
		void Deserialize(byte[] data);
	}	
}
