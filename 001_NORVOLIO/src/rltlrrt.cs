using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Wi-Fi channel query; no request payload, and the reply is one int.
/// </summary>
internal class rltlrrt : rlrtrrr
{
    public rltlrrt(PacketType type)
        : base(Commands.WIFI_GetChannel, type)
    { }

    public rltlrrt(BinaryReader reader)
        : base(Commands.WIFI_GetChannel, reader)
    { }

    protected override void SerialiseCommand()
    {
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
    }

    private int channel;
    public int l
    {
        get { return channel; }
        set { channel = value; }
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


/// <summary>
/// Wi-Fi country query; no request payload, and the reply is a single string.
/// </summary>
internal class rltlrtl : rlrtrrr
{
    public rltlrtl(PacketType type)
        : base(Commands.WIFI_GetCountry, type)
    { }

    public rltlrtl(BinaryReader reader)
        : base(Commands.WIFI_GetCountry, reader)
    { }

    protected override void SerialiseCommand()
    {
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
    }

    private string country;
    public string l
    {
        get { return country; }
        set { country = value; }
    }

    protected override void SerialiseResponse()
    {
        // Written and read with the same string routine, so both sides share one encoding.
        WriteString(l);
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        this.l = ReadString();
    }
}
