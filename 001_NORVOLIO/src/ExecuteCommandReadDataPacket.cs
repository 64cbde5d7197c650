using NORVOLIO.Networking.RNP;
using System.IO;

/// <summary>
/// Like NoData, but the response also carries a byte blob with an int32 length after the
/// parameters.
/// </summary>
internal class ExecuteCommandReadDataPacket : Packet
{
    public ExecuteCommandReadDataPacket(PacketType type)
        : base(Commands.ExecuteCommandReadData, type) { }
    public ExecuteCommandReadDataPacket(PacketType type, int device, int opCode, uint[] parameters)
        : base(Commands.ExecuteCommandReadData, type)
    {
        Device = device;
        OpCode = opCode;
        Parameters = parameters;
    }
    public ExecuteCommandReadDataPacket(BinaryReader reader)
        : base(Commands.ExecuteCommandReadData, reader) { }

    private const Commands CommandId = Commands.ExecuteCommandReadData;
    private int device;
    private int opCode;
    private uint[] parameters;

    public int Device { get => device; set => device = value; }
    public int OpCode { get => opCode; set => opCode = value; }
    public uint[] Parameters { get => parameters; set => parameters = value; }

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
    }
    protected override void DeserialiseCommand(BinaryReader reader)
    {
        Device = reader.ReadInt32();
        OpCode = reader.ReadInt32();
        int count = ReadCount(reader, sizeof(uint));
        Parameters = new uint[count];
        for (int i = 0; i < count; ++i)
            Parameters[i] = reader.ReadUInt32();
    }

    private uint responseCode;
    private uint[] responseParameters;
    private byte[] data;
    public uint ResponseCode { get => responseCode; set => responseCode = value; }

    public uint[] ResponseParameters { get => responseParameters; set => responseParameters = value; }
    public byte[] Data { get => data; set => data = value; }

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
        // A null Data is sent as length 0 and reads back as an empty array.
        if (Data != null)
        {
            Writer.Write(Data.Length);
            Writer.Write(Data);
        }
        else
            Writer.Write(0);
    }
    protected override void DeserialiseResponse(BinaryReader reader)
    {
        ResponseCode = reader.ReadUInt32();
        int count = ReadCount(reader, sizeof(uint));
        this.ResponseParameters = new uint[count];
        for (int i = 0; i < count; ++i)
            this.ResponseParameters[i] = reader.ReadUInt32();
        // The element size is 1, so the count is compared directly with the remaining bytes.
        count = ReadCount(reader, sizeof(byte));
        this.Data = reader.ReadBytes(count);
    }

    /// <summary>
    /// Same guard as in ExecuteCommandNoDataPacket. Each class keeps its own private copy.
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
