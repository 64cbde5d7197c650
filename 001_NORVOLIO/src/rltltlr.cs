using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Reverts the uncommitted Wi-Fi settings; the reply is a single unsigned word.
/// </summary>
internal class rltltlr : rlrtrrr
{
    public rltltlr(PacketType type)
        : base(Commands.WIFI_Revert, type)
    { }

    public rltltlr(BinaryReader reader)
        : base(Commands.WIFI_Revert, reader)
    { }

    protected override void SerialiseCommand()
    {
    }

    protected override void DeserialiseCommand(BinaryReader reader)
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
