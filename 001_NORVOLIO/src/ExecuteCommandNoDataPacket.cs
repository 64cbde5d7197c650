using NORVOLIO.Networking.RNP;
using System.IO;

/// <summary>
/// The command body is device, opcode, a count, and that many uint32 parameters. The response body
/// is a code, a count, and that many parameters.
/// </summary>
internal class ExecuteCommandNoDataPacket : Packet
{
    public ExecuteCommandNoDataPacket(PacketType type)
        : base(Commands.ExecuteCommandNoData, type) { }
    public ExecuteCommandNoDataPacket(PacketType type, int device, int opCode, uint[] parameters)
        : base(Commands.ExecuteCommandNoData, type)
    {
        Device = device;
        OpCode = opCode;
        Parameters = parameters;
    }
    public ExecuteCommandNoDataPacket(BinaryReader reader)
        : base(Commands.ExecuteCommandNoData, reader) { }

    private const Commands CommandId = Commands.ExecuteCommandNoData;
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
        // A null parameters array is sent as a count of 0, so it reads back as an empty array,
        // never as null.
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
        ResponseCode = reader.ReadUInt32();
        int count = ReadCount(reader, sizeof(uint));
        this.ResponseParameters = new uint[count];
        for (int i = 0; i < count; ++i)
            this.ResponseParameters[i] = reader.ReadUInt32();
    }

    /// <summary>
    /// Rejects negative counts, and counts larger than the remaining bytes allow, before anything
    /// is allocated. Example: with 10 bytes left and uint elements, any count above 2 throws.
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
