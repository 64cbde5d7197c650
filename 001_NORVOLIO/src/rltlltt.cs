using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// USB exit command; no payload in either direction.
/// </summary>
internal class rltlltt : rlrtrrr
{
    private const Commands CommandId = Commands.USB_Exit;

    public rltlltt(PacketType type)
        : base(Commands.USB_Exit, type)
    { }

    public rltlltt(BinaryReader reader)
        : base(Commands.USB_Exit, reader)
    { }

    protected override void SerialiseCommand()
    {
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
    }

    protected override void SerialiseResponse()
    {
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
    }
}
