/*
 * Holds one log record (time, kind, thread, source class and method, tag, parameter type names,
 * message) and converts it to and from a versioned binary layout. Serialize always writes format
 * 4. The byte[] constructor reads formats 1, 3 and 4, throws for format 2, and for any other
 * leading byte sets only Message. Time is stored as Unix milliseconds, so finer precision is lost
 * in a round trip, and Duration is not serialized.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

public class LogFrame
{
	/// <summary>
	/// Stored as one byte, so reordering or renumbering members changes what stored frames decode
	/// to.
	/// </summary>
	public enum FrameTypes : byte
	{
		Trace,
		Debug,
		Info,
		Warning,
		Error,
		Critical,
		Hack,
		ToDo,
		Success,
		Control
	}

	/// <summary>
	/// Milliseconds since the Unix epoch in UTC; Time turns this back into a UTC DateTime.
	/// </summary>
	private long timestampMs;

	private FrameTypes frameType;

	private string sourceClass;

	private string sourceMethod;

	private string tag;

	/// <summary>
	/// Null when no parameters were given. Serialize then writes a count of 0, and decoding format
	/// 4 gives an empty array rather than null.
	/// </summary>
	private string[] parameterTypes;

	private string message;

	private readonly int threadId;

	private TimeSpan duration;

	private const byte FormatVersion = 4;

	private static readonly Random random = new Random();

	public FrameTypes FrameType
	{
		get
		{
			return frameType;
		}
		set
		{
			frameType = value;
		}
	}

	public string SourceClass
	{
		get
		{
			return sourceClass;
		}
		set
		{
			sourceClass = value;
		}
	}

	public string SourceMethod
	{
		get
		{
			return sourceMethod;
		}
		set
		{
			sourceMethod = value;
		}
	}

	public string Tag
	{
		get
		{
			return tag;
		}
		set
		{
			tag = value;
		}
	}

	public string[] ParameterTypes
	{
		get
		{
			return parameterTypes;
		}
		set
		{
			parameterTypes = value;
		}
	}

	public string Message
	{
		get
		{
			return message;
		}
		set
		{
			message = value;
		}
	}

	public int ThreadId => threadId;

	public TimeSpan Duration
	{
		get
		{
			return duration;
		}
		set
		{
			duration = value;
		}
	}

	public DateTime Time => DateTimeOffset.FromUnixTimeMilliseconds(timestampMs).UtcDateTime;

	public LogFrame(DateTime time, int threadId, FrameTypes fTypes, string sourceClass, string sourceMethod, string tag, string message)
	{
		// DateTimeOffset treats a non-UTC DateTime as local time, so the caller's DateTimeKind
		// decides which instant is stored.
		timestampMs = new DateTimeOffset(time).ToUnixTimeMilliseconds();
		FrameType = fTypes;
		SourceClass = sourceClass;
		SourceMethod = sourceMethod;
		Tag = tag;
		Message = message;
		this.threadId = threadId;
	}

	public LogFrame(FrameTypes fTypes, string sourceClass, string sourceMethod, string tag, ParameterInfo[] parameters, string message)
	{
		// Takes the current UTC time and the id of the calling thread.
		timestampMs = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		FrameType = fTypes;
		SourceClass = sourceClass;
		SourceMethod = sourceMethod;
		Tag = tag;
		if (parameters != null)
		{
			ParameterTypes = new string[parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
			{
				// A null entry or a missing type gives a null name.
				ParameterTypes[i] = parameters[i]?.ParameterType?.Name;
			}
		}
		Message = message;
		threadId = Thread.CurrentThread.ManagedThreadId;
	}

	private void WriteOptionalString(BinaryWriter stm, string value)
	{
		// Null and empty both write only a false flag, so an empty string decodes as null.
		if (string.IsNullOrEmpty(value))
		{
			stm.Write(value: false);
			return;
		}
		stm.Write(value: true);
		stm.Write(value);
	}

	private string ReadOptionalString(BinaryReader stm)
	{
		if (!stm.ReadBoolean())
		{
			return null;
		}
		return stm.ReadString();
	}

	public byte[] Serialize()
	{
		using MemoryStream memoryStream = new MemoryStream();
		using BinaryWriter stm = new BinaryWriter(memoryStream);
		// The layout is: version byte, Int64 timestamp, type byte, Int32 thread id, three optional
		// strings, an Int32 count followed by that many strings, and an optional message. Any
		// change here needs a new version and a matching case in the byte[] constructor.
		stm.Write(FormatVersion);
		stm.Write(timestampMs);
		stm.Write((byte)FrameType);
		stm.Write(ThreadId);
		WriteOptionalString(stm, SourceClass);
		WriteOptionalString(stm, SourceMethod);
		WriteOptionalString(stm, Tag);
		int num = ((ParameterTypes != null) ? ParameterTypes.Length : 0);
		stm.Write(num);
		for (int i = 0; i < num; i++)
		{
			stm.Write(ParameterTypes[i]);
		}
		WriteOptionalString(stm, Message);
		return memoryStream.ToArray();
	}

	public LogFrame(byte[] buf)
	{
		using MemoryStream input = new MemoryStream(buf);
		using BinaryReader binaryReader = new BinaryReader(input);
		// The leading byte selects the layout, and fields must be read in the same order Serialize
		// wrote them for that version.
		byte b = binaryReader.ReadByte();
		switch (b)
		{
		// Format 1 has no source class and no parameter list.
		case 1:
			timestampMs = binaryReader.ReadInt64();
			FrameType = (FrameTypes)binaryReader.ReadByte();
			threadId = binaryReader.ReadInt32();
			SourceMethod = ReadOptionalString(binaryReader);
			Tag = ReadOptionalString(binaryReader);
			Message = ReadOptionalString(binaryReader);
			ParameterTypes = null;
			break;
		case 2:
			throw new NotImplementedException("DEV only - replaced");
		// Format 3 is format 4 without the source class.
		case 3:
		{
			timestampMs = binaryReader.ReadInt64();
			FrameType = (FrameTypes)binaryReader.ReadByte();
			threadId = binaryReader.ReadInt32();
			SourceMethod = ReadOptionalString(binaryReader);
			Tag = ReadOptionalString(binaryReader);
			int num2 = binaryReader.ReadInt32();
			ParameterTypes = new string[num2];
			for (int j = 0; j < num2; j++)
			{
				ParameterTypes[j] = binaryReader.ReadString();
			}
			Message = ReadOptionalString(binaryReader);
			break;
		}
		case 4:
		{
			timestampMs = binaryReader.ReadInt64();
			FrameType = (FrameTypes)binaryReader.ReadByte();
			threadId = binaryReader.ReadInt32();
			SourceClass = ReadOptionalString(binaryReader);
			SourceMethod = ReadOptionalString(binaryReader);
			Tag = ReadOptionalString(binaryReader);
			int num = binaryReader.ReadInt32();
			ParameterTypes = new string[num];
			for (int i = 0; i < num; i++)
			{
				ParameterTypes[i] = binaryReader.ReadString();
			}
			Message = ReadOptionalString(binaryReader);
			break;
		}
		// An unknown version keeps the defaults (timestamp 0, thread 0, Trace) and only marks
		// Message.
		default:
			Message = "CORRUPT!";
			break;
		}
	}

	public override string ToString()
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append("[");
		// Formatted at UTC offset zero; for example, 1000 ms prints 00:00:01.000.
		stringBuilder.Append(DateTimeOffset.FromUnixTimeMilliseconds(timestampMs).ToString("HH:mm:ss.fff"));
		stringBuilder.Append(":");
		stringBuilder.Append(FrameType.ToString());
		stringBuilder.Append(":");
		// The thread id is printed as at least four hex digits; for example, 26 prints 001A.
		stringBuilder.Append(ThreadId.ToString("X4"));
		stringBuilder.Append(":");
		stringBuilder.Append(SourceMethod);
		stringBuilder.Append(":");
		// The tag is followed by the number of parameter types, for example Tag[2], or Tag[0] when
		// there are none.
		stringBuilder.AppendFormat("{0}[{1}]", Tag, ParameterTypes?.Length ?? 0);
		stringBuilder.Append("]");
		stringBuilder.Append(Message);
		return stringBuilder.ToString();
	}
}
