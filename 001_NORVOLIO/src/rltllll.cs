using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Heartbeat; the reply is a single unsigned word.
/// </summary>
internal class rltllll : rlrtrrr
{
    public rltllll(PacketType type)
        : base(Commands.Heartbeat, type)
    { }

    public rltllll(BinaryReader reader)
        : base(Commands.Heartbeat, reader)
    { }

    protected override void SerialiseCommand()
    {
    }

    private uint response;
    public uint l
    {
        get { return response; }
        set { response = value; }
    }

    protected override void SerialiseResponse()
    {
        Writer.Write(l);
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        this.l = reader.ReadUInt32();
    }
}
