using System.IO;

/// <summary>
/// Binary reader over image data: r is the read position and t the bytes left after it, the part
/// JpegBitPump copies out.
/// </summary>
internal class lttlttl : BinaryReader
{
	public lttlttl(Stream stream) : base(stream)
	{
	}

	public long r => this.BaseStream.Position;

	public long t => this.BaseStream.Length - this.BaseStream.Position;
}
