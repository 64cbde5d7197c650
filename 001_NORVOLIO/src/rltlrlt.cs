using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Requests a USB device list; the reply is an int handle for that list.
/// </summary>
internal class rltlrlt : rlrtrrr
{
    private const Commands CommandId = Commands.USB_GetDeviceList;

    public rltlrlt(PacketType type)
        : base(Commands.USB_GetDeviceList, type)
    { }

    public rltlrlt(BinaryReader reader)
        : base(Commands.USB_GetDeviceList, reader)
    { }

    protected override void SerialiseCommand()
    {
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
    }

    private int deviceList;
    public int l
    {
        get { return deviceList; }
        private set { deviceList = value; }
    }

    protected override void SerialiseResponse()
    {
        Writer.Write(l);
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        // This handle is what the free-list message sends back.
        this.l = reader.ReadInt32();
    }
}
