/*
 * Parses, holds and re-encodes a device property description: a 16- or 32-bit property code, a
 * data type, a writable flag, factory-default and current values, and an optional form that is
 * either a range or a list of allowed values. Load is the single decoding path: the constructor,
 * Parse, DoDeserialisation and Rebuild all pass bytes through it. Changing the value goes the
 * other way: SetCurrentValue stores the object, BuildData writes every field back into bytes with
 * a WritableData writer, and Rebuild loads those bytes again so the raw and decoded fields stay in
 * step.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.Debugging;

namespace NORVOLIO.Cameras.MTP;

class DevicePropertyDescriptor : rltrrtt
{
	public enum FormKind
	{
		Unknown,
		None,
		Enumeration,
		Range
	}

	public enum PropertyCodeSize
	{
		Bits16,
		Bits32
	}

	public struct RangeForm<T0>
	{
		public T0 Minimum;

		public T0 Maximum;

		public T0 Step;
	}

	private static readonly Logger log = LogManager.GetCurrentClassLogger();

	private uint propertyCode;

	private ushort dataType;

	private bool isWritable;

	private object factoryDefault;

	private byte[] factoryDefaultData;

	private byte[] currentValueData;

	private object currentValue;

	/// <summary>
	/// Raw form byte from the data: 0 means no form, 1 a range and 2 an enumeration; any other
	/// value reads as FormKind.Unknown, and no form data follows it.
	/// </summary>
	private int formFlag;

	private List<object> enumValues;

	private RangeForm<object> range;

	private const int SerialisationVersion = 1;

	private byte[] rawData;

	private PropertyCodeSize codeSize;

	public uint PropertyCode
	{
		get
		{
			return propertyCode;
		}
		private set
		{
			propertyCode = value;
		}
	}

	public ushort DataType
	{
		get
		{
			return dataType;
		}
		private set
		{
			dataType = value;
		}
	}

	public bool IsWritable
	{
		get
		{
			return isWritable;
		}
		private set
		{
			isWritable = value;
		}
	}

	/// <summary>
	/// Unboxing needs the exact stored type, so a value decoded as ushort cannot be read as int;
	/// that throws InvalidCastException.
	/// </summary>
	public T0 GetFactoryDefault<T0>()
	{
		return (T0)factoryDefault;
	}

	public byte[] FactoryDefaultData
	{
		get
		{
			return factoryDefaultData;
		}
		private set
		{
			factoryDefaultData = value;
		}
	}

	public byte[] CurrentValueData
	{
		get
		{
			return currentValueData;
		}
		private set
		{
			currentValueData = value;
		}
	}

	public T0 GetCurrentValue<T0>()
	{
		return (T0)currentValue;
	}

	public string CurrentValueText()
	{
		return currentValue?.ToString() ?? "null";
	}

	/// <summary>
	/// Decodes again from the stored bytes instead of returning the cached object, and turns any
	/// decoding exception into null.
	/// </summary>
	public object DecodeCurrentValue()
	{
		try
		{
			return new rlllllr(CurrentValueData).ReadData(DataType);
		}
		catch
		{
			return null;
		}
	}

	public object DecodeFactoryDefault()
	{
		try
		{
			return new rlllllr(FactoryDefaultData).ReadData(DataType);
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Rebuild encodes all fields with the new value and loads them back, so CurrentValueData and
	/// RawData follow the change.
	/// </summary>
	public void SetCurrentValue(object value)
	{
		currentValue = value;
		Rebuild();
	}

	/// <summary>
	/// A decoded null gives "null" while an exception gives "Invalid", so callers can tell the two
	/// apart.
	/// </summary>
	public static string DecodeValueText(byte[] data, int valueType)
	{
		try
		{
			return new rlllllr(data).ReadData(valueType)?.ToString() ?? "null";
		}
		catch
		{
			return "Invalid";
		}
	}

	public static T? DecodeValue<T>(byte[] data, int valueType) where T : struct
	{
		try
		{
			return (T)new rlllllr(data).ReadData(valueType);
		}
		catch
		{
			return null;
		}
	}

	public FormKind Form
	{
		get
		{
			switch (formFlag)
			{
			case 0:
				return FormKind.None;
			case 1:
				return FormKind.Range;
			case 2:
				return FormKind.Enumeration;
			default:
				return FormKind.Unknown;
			}
		}
	}

	/// <summary>
	/// Returns a new list, so changing it leaves the stored values untouched.
	/// </summary>
	public List<T0> GetEnumValues<T0>()
	{
		List<T0> list = [];
		foreach (object item2 in enumValues)
		{
			T0 item = (T0)item2;
			list.Add(item);
		}
		return list;
	}

	public List<object> GetEnumValues()
	{
		List<object> list = [];
		foreach (object item in enumValues)
		{
			list.Add(item);
		}
		return list;
	}

	/// <summary>
	/// After a short range in Load the fields hold boxed int 0, so GetRange&lt;ushort&gt; then
	/// throws InvalidCastException.
	/// </summary>
	public RangeForm<T0> GetRange<T0>()
	{
		return new RangeForm<T0>
		{
			Minimum = (T0)range.Minimum,
			Maximum = (T0)range.Maximum,
			Step = (T0)range.Step
		};
	}

	public RangeForm<object> GetRange()
	{
		RangeForm<object> result = default(RangeForm<object>);
		result.Minimum = range.Minimum;
		result.Maximum = range.Maximum;
		result.Step = range.Step;
		return result;
	}

	public static DevicePropertyDescriptor Parse(byte[] data, PropertyCodeSize size)
	{
		return new DevicePropertyDescriptor(new rlllllr(data), size);
	}

	/// <summary>
	/// Reads the code size and then the raw bytes, the same order DoSerialisation writes them;
	/// every other field is rebuilt by Load.
	/// </summary>
	protected override void DoDeserialisation(rltrrrr reader)
	{
		PropertyCodeSize arg = reader.ltlltt<PropertyCodeSize>();
		byte[] value = reader.lrtltl();
		Load(new rlllllr(value), arg);
	}

	protected override void DoSerialisation(rltrrrt writer)
	{
		writer.lrrrrt(codeSize);
		writer.lrrltl(RawData);
	}

	public DevicePropertyDescriptor()
		: base(1, forceImplementation: true)
	{
	}

	public byte[] RawData
	{
		get
		{
			return rawData;
		}
		private set
		{
			rawData = value;
		}
	}

	public DevicePropertyDescriptor(rlllllr reader, PropertyCodeSize size)
		: base(1, forceImplementation: true)
	{
		Load(reader, size);
	}

	/// <summary>
	/// Writes fields in exactly the order Load reads them, so the two must change together; a
	/// formFlag other than 1 or 2 ends the data after the flag byte.
	/// </summary>
	private byte[] BuildData()
	{
		global::Canon.WritableData writer = new global::Canon.WritableData();
		switch (codeSize)
		{
		case PropertyCodeSize.Bits16:
			writer.WriteUInt16((ushort)PropertyCode);
			break;
		case PropertyCodeSize.Bits32:
			writer.WriteUInt32(PropertyCode);
			break;
		default:
			throw new Exception("Invalid property code size");
		}
		writer.WriteUInt16(DataType);
		writer.WriteByte((byte)(IsWritable ? 1u : 0u));
		writer.Write(DataType, factoryDefault);
		writer.Write(DataType, currentValue);
		writer.WriteByte((byte)formFlag);
		int num = formFlag;
		if (num == 0)
		{
			return writer.ToArray();
		}
		if (num == 1)
		{
			writer.Write(DataType, range.Minimum);
			writer.Write(DataType, range.Maximum);
			writer.Write(DataType, range.Step);
		}
		else if (num == 2)
		{
			writer.WriteUInt16((ushort)enumValues.Count);
			foreach (object item in enumValues)
			{
				writer.Write(DataType, item);
			}
		}
		return writer.ToArray();
	}

	private void Rebuild()
	{
		rlllllr reader = new rlllllr(BuildData());
		Load(reader, codeSize);
	}

	/// <summary>
	/// Sets every field from the reader in wire order and stores reader.Data as rawData; missing
	/// form data is logged and replaced rather than thrown.
	/// </summary>
	private void Load(rlllllr reader, PropertyCodeSize size)
	{
		codeSize = size;
		rawData = reader.Data;
		switch (size)
		{
		case PropertyCodeSize.Bits16:
			PropertyCode = reader.ReadUInt16();
			break;
		case PropertyCodeSize.Bits32:
			PropertyCode = reader.ReadUInt32();
			break;
		default:
			throw new Exception("Invalid property code size");
		}
		DataType = reader.ReadUInt16();
		// Only a byte of exactly 1 counts as writable; 0, 2 or any other value gives false.
		IsWritable = reader.ReadByte() == 1;
		factoryDefaultData = reader.ReadRawData(DataType);
		rlllllr valueReader = new rlllllr(factoryDefaultData);
		factoryDefault = valueReader.ReadData(DataType);
		currentValueData = reader.ReadRawData(DataType);
		valueReader = new rlllllr(currentValueData);
		currentValue = valueReader.ReadData(DataType);
		formFlag = reader.ReadByte();
		int num = formFlag;
		if (num == 1)
		{
			range = default(RangeForm<object>);
			// With fewer than three bytes left, all three bounds are set to int 0 instead of being
			// read.
			if (reader.Remaining >= 3)
			{
				range.Minimum = reader.ReadData(DataType);
				range.Maximum = reader.ReadData(DataType);
				range.Step = reader.ReadData(DataType);
			}
			else
			{
				log.Warning("Missing info for Range type.  Setting all fields to 0");
				log.Info(rrllltl.l(reader.Data));
				range.Maximum = (range.Minimum = 0);
				range.Step = 0;
			}
			return;
		}
		if (num == 2)
		{
			enumValues = [];
			if (reader.Remaining >= 2)
			{
				int count = reader.ReadUInt16();
				for (int i = 0; i < count; i++)
				{
					enumValues.Add(reader.ReadData(DataType));
				}
			}
			else if (reader.Remaining == 1)
			{
				// One leftover byte cannot hold the 16-bit count, so the list stays empty.
				log.Error("Incorrect count for Enum property description - assuming no entries");
				log.Info(rrllltl.l(reader.Data));
			}
			else
			{
				log.Warning("Missing count for Enum property description - assuming no entries");
				log.Info(rrllltl.l(reader.Data));
			}
		}
	}

	public void ResetToFactoryDefault()
	{
		SetCurrentValue(factoryDefault);
	}

	/// <summary>
	/// True when both are null; for data type 65535 both are compared as trimmed strings, so "ABC "
	/// matches "ABC"; otherwise boxed Equals is used, which is false across numeric types or when
	/// only the current value is null.
	/// </summary>
	public bool IsFactoryDefault
	{
		get
		{
			if (currentValue == null && factoryDefault == null)
			{
				return true;
			}
			if (DataType == 65535)
			{
				string obj = (currentValue as string)?.Trim();
				string text = (factoryDefault as string)?.Trim();
				return string.Equals(obj, text);
			}
			return currentValue?.Equals(factoryDefault) == true;
		}
	}
}
