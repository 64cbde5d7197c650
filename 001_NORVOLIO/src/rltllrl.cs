using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Reboot; the reply is a single unsigned word.
/// </summary>
internal class rltllrl : rlrtrrr
{
    public rltllrl(PacketType type)
        : base(Commands.Reboot, type)
    { }

    public rltllrl(BinaryReader reader)
        : base(Commands.Reboot, reader)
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
