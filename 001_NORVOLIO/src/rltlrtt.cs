using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Query for the number of Wi-Fi changes not yet committed; no request payload, and the reply is one int.
/// </summary>
internal class rltlrtt : rlrtrrr
{
    public rltlrtt(PacketType type)
        : base(Commands.WIFI_GetUncommittedChangesCount, type)
    { }

    public rltlrtt(BinaryReader reader)
        : base(Commands.WIFI_GetUncommittedChangesCount, reader)
    { }

    protected override void SerialiseCommand()
    {
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
    }

    private int count;
    public int l
    {
        get { return count; }
        set { count = value; }
    }

    protected override void SerialiseResponse()
    {
        Writer.Write(l);
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        this.l = reader.ReadInt32();
    }
}
