using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Restart; the reply is a single unsigned word.
/// </summary>
internal class rltllrr : rlrtrrr
{
    public rltllrr(PacketType type)
        : base(Commands.Restart, type)
    { }

    public rltllrr(BinaryReader reader)
        : base(Commands.Restart, reader)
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
