using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Sets the Wi-Fi country; the country goes in the request as a string and the reply is a single
/// unsigned word.
/// </summary>
internal class rltltrl : rlrtrrr
{
    private string country;

    public rltltrl(PacketType type, string country)
        : base(Commands.WIFI_SetCountry, type)
    {
        this.country = country;
    }

    public rltltrl(BinaryReader reader)
        : base(Commands.WIFI_SetCountry, reader)
    { }

    protected override void SerialiseCommand()
    {
        WriteString(country);
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
        country = ReadString();
    }

    private uint response;

    protected override void SerialiseResponse()
    {
        Writer.Write(response);
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        response = reader.ReadUInt32();
    }
}
