using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Restarts Wi-Fi; the reply is a single unsigned word.
/// </summary>
internal class rltltll : rlrtrrr
{
    public rltltll(PacketType type)
        : base(Commands.WIFI_Restart, type)
    { }

    public rltltll(BinaryReader reader)
        : base(Commands.WIFI_Restart, reader)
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
