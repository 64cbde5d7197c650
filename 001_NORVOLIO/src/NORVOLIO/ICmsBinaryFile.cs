/*
 * Contract for a disposable binary file that both writes and reads typed values, including
 * nullable forms and records of type rlttll. As with the reader and writer contracts in
 * BinaryFileUtilities, no call takes a name or an offset. Values therefore come back correctly
 * only when they are read in the order and with the types they were written.
 */
using NORVOLIO.FoCal.Core;
using System;

namespace NORVOLIO;

internal interface ICmsBinaryFile : System.IDisposable
{
	byte[] ToArray(bool compress);
	void Write(double value);
	void Write(double? value);
	void Write(float value);
	void Write(bool value);
	void Write(bool? value);
	void Write(string value);
	void Write(int value);
	void Write(uint value);
	void Write(ushort value);
	void Write(int[] value);
	void Write(byte[] value);
	void Write(int? value);
	void Write(uint? value);
	void Write(DateTime value);
	void Write(DateTime? value);
	/// <summary>
	/// Custom types go through ICmsBinaryWriteable here rather than through IBinarySerializable.
	/// </summary>
	void WriteValue<T>(T value) where T : struct, ICmsBinaryWriteable;
	void WriteNullableValue<T>(T? value) where T : struct, ICmsBinaryWriteable;
	void WriteObject(ICmsBinaryWriteable value);
	void WriteObjectList<T>(System.Collections.Generic.List<T> values) where T : class, ICmsBinaryWriteable;
	void WriteValueList<T>(System.Collections.Generic.List<T> values) where T : struct, ICmsBinaryWriteable;
	void Write(rlttll value);
	double ReadDouble();
	float ReadSingle();
	bool ReadBoolean();
	string ReadString();
	int ReadInt32();
	ushort ReadUInt16();
	int[] ReadInt32Array();
	byte[] ReadByteArray();
	uint ReadUInt32();
	int? ReadNullableInt32();
	uint? ReadNullableUInt32();
	bool? ReadNullableBoolean();
	double? ReadNullableDouble();
	DateTime ReadDateTime();
	DateTime? ReadNullableDateTime();
	T ReadValue<T>() where T : struct, ICmsBinaryWriteable;
	T? ReadNullableValue<T>() where T : struct, ICmsBinaryWriteable;
	/// <summary>
	/// The new() constraint lets the implementation create the object before filling it from the
	/// file.
	/// </summary>
	T ReadObject<T>() where T : class, ICmsBinaryWriteable, new();
	System.Collections.Generic.List<T> ReadObjectList<T>() where T : class, ICmsBinaryWriteable, new();
	System.Collections.Generic.List<T> ReadValueList<T>() where T : struct, ICmsBinaryWriteable;
	rlttll ReadRecord();
}
