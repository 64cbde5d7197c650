using NORVOLIO.Networking.RNP;
using System.IO;

/// <summary>
/// The command carries parameters and then a length-prefixed data blob. The response has the same
/// shape as NoData.
/// </summary>
internal class ExecuteCommandWriteDataPacket : Packet
{
    public ExecuteCommandWriteDataPacket(PacketType type)
        : base(Commands.ExecuteCommandWriteData, type) { }
    public ExecuteCommandWriteDataPacket(PacketType type, int device, int opCode, uint[] parameters, byte[] data)
        : base(Commands.ExecuteCommandWriteData, type)
    {
        Device = device;
        OpCode = opCode;
        Parameters = parameters;
        this.Data = data;
    }
    public ExecuteCommandWriteDataPacket(BinaryReader reader)
        : base(Commands.ExecuteCommandWriteData, reader) { }

    private const Commands CommandId = Commands.ExecuteCommandWriteData;
    private int device;
    private int opCode;
    private uint[] parameters;
    private byte[] data;

    public int Device { get => device; set => device = value; }
    public int OpCode { get => opCode; set => opCode = value; }
    public uint[] Parameters { get => parameters; set => parameters = value; }

    public byte[] Data { get => data; set => data = value; }

    protected override void SerialiseCommand()
    {
        Writer.Write(Device);
        Writer.Write(OpCode);
        if (Parameters != null)
        {
            Writer.Write(Parameters.Length);
            foreach (uint i in Parameters)
                Writer.Write(i);
        }
        else
            Writer.Write(0);
        // The data length goes in before the raw bytes. The reader depends on this prefix, because
        // Write(byte[]) adds no length of its own.
        if (Data != null)
        {
            Writer.Write(Data.Length);
            Writer.Write(Data);
        }
        else
            Writer.Write(0);
    }
    protected override void DeserialiseCommand(BinaryReader reader)
    {
        Device = reader.ReadInt32();
        OpCode = reader.ReadInt32();
        int count = ReadCount(reader, sizeof(uint));
        Parameters = new uint[count];
        for (int i = 0; i < count; ++i)
            Parameters[i] = reader.ReadUInt32();
        count = ReadCount(reader, sizeof(byte));
        Data = reader.ReadBytes(count);
    }

    private uint responseCode;
    private uint[] responseParameters;
    public uint ResponseCode { get => responseCode; set => responseCode = value; }
    public uint[] ResponseParameters { get => responseParameters; set => responseParameters = value; }

    protected override void SerialiseResponse()
    {
        Writer.Write(ResponseCode);
        if (ResponseParameters != null)
        {
            Writer.Write(ResponseParameters.Length);
            foreach (uint i in ResponseParameters)
                Writer.Write(i);
        }
        else
            Writer.Write(0);
    }
    protected override void DeserialiseResponse(BinaryReader reader)
    {
        this.ResponseCode = reader.ReadUInt32();
        int count = ReadCount(reader, sizeof(uint));
        this.ResponseParameters = new uint[count];
        for (int i = 0; i < count; ++i)
            this.ResponseParameters[i] = reader.ReadUInt32();
    }

    /// <summary>
    /// Throws EndOfStreamException if the count is negative or larger than the remaining stream
    /// allows, so a corrupt length cannot force a large allocation.
    /// </summary>
    private static int ReadCount(BinaryReader reader, int elementSize)
    {
        int count = reader.ReadInt32();
        Stream stream = reader.BaseStream;
        if (count < 0 || (stream.CanSeek && count > (stream.Length - stream.Position) / elementSize))
            throw new EndOfStreamException();
        return count;
    }
}
