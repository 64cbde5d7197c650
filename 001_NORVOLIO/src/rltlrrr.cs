using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Commits Wi-Fi settings; the reply is a single unsigned word.
/// </summary>
internal class rltlrrr : rlrtrrr
{
    public rltlrrr(PacketType type)
        : base(Commands.WIFI_Commit, type)
    { }

    public rltlrrr(BinaryReader reader)
        : base(Commands.WIFI_Commit, reader)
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
