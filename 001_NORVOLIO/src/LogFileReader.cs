/*
 * Reads successive codec-encoded frames from a stream through a single BinaryReader. Callers can
 * rewind or return to a saved Position; ReadFrame returns null once the stream ends before a full
 * frame.
 */
using System.IO;

internal class LogFileReader
{
	private BinaryReader reader;

	public LogFileReader(Stream input)
	{
		reader = new BinaryReader(input);
	}

	public void Rewind()
	{
		reader.BaseStream.Seek(0L, SeekOrigin.Begin);
	}

	public long Position
	{
		get
		{
			return reader.BaseStream.Position;
		}
	}

	public void SetPosition(long position)
	{
		reader.BaseStream.Position = position;
	}

	public LogFrame ReadFrame()
	{
		try
		{
			return LogFrameCodec.Decode(reader);
		}
		catch (EndOfStreamException)
		{
			return null;
		}
	}
}
