using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Frees a USB device list by handle; only the handle is sent.
/// </summary>
internal class rltlrll : rlrtrrr
{
    private const Commands CommandId = Commands.USB_FreeDeviceList;

    /// <summary>
    /// The handle is expected to come from a device list reply.
    /// </summary>
    public rltlrll(PacketType type, int listHandle)
        : base(Commands.USB_FreeDeviceList, type)
    { this.l = listHandle; }

    public rltlrll(BinaryReader reader)
        : base(Commands.USB_FreeDeviceList, reader)
    { }

    private int deviceList;
    public int l
    {
        get { return deviceList; }
        private set { deviceList = value; }
    }

    protected override void SerialiseCommand()
    {
        Writer.Write(l);
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
    }

    private int result;
    public int r
    {
        get { return result; }
        private set { result = value; }
    }

    /// <summary>
    /// The reply is neither written nor read, so r keeps its default of zero.
    /// </summary>
    protected override void SerialiseResponse()
    {
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
    }
}
