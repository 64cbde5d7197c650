using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// USB initialise; no request payload, and the reply is a signed result.
/// </summary>
internal class rltlrrl : rlrtrrr
{
    private const Commands CommandId = Commands.USB_Init;

    public rltlrrl(PacketType type)
        : base(Commands.USB_Init, type)
    { }

    public rltlrrl(BinaryReader reader)
        : base(Commands.USB_Init, reader)
    { }

    protected override void SerialiseCommand()
    {
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
    }

    private int result;
    public int l
    {
        get { return result; }
        private set { result = value; }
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
