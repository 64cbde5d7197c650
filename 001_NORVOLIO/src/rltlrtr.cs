using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Wi-Fi country list query; no request payload, and the reply is a count followed by that many strings.
/// </summary>
internal class rltlrtr : rlrtrrr
{
    public rltlrtr(PacketType type)
        : base(Commands.WIFI_GetCountryList, type)
    { }

    public rltlrtr(BinaryReader reader)
        : base(Commands.WIFI_GetCountryList, reader)
    { }

    protected override void SerialiseCommand()
    {
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
    }

    private string[] countries;
    public string[] r
    {
        get { return countries; }
        set { countries = value; }
    }

    protected override void SerialiseResponse()
    {
        Writer.Write(r.Length);
        foreach (string country in r)
            WriteString(country);
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        int count = reader.ReadInt32();
        string[] list = new string[count];
        for (int i = 0; i < count; i++)
            list[i] = ReadString();
        this.r = list;
    }
}
