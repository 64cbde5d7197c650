using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Sets the Wi-Fi channel; the channel goes in the request as an int and the reply is a single
/// unsigned word.
/// </summary>
internal class rltltlt : rlrtrrr
{
    private int channel;

    public rltltlt(PacketType type, int channel)
        : base(Commands.WIFI_SetChannel, type)
    {
        this.channel = channel;
    }

    public rltltlt(BinaryReader reader)
        : base(Commands.WIFI_SetChannel, reader)
    { }

    protected override void SerialiseCommand()
    {
        Writer.Write(channel);
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
        channel = reader.ReadInt32();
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
