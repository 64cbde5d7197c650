using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Reads a USB device descriptor by device index.
/// </summary>
internal class rltlrlr : rlrtrrr
{
    private const Commands CommandId = Commands.USB_GetDeviceDescriptor;

    public rltlrlr(PacketType type, int device)
        : base(Commands.USB_GetDeviceDescriptor, type)
    { this.l = device; }

    public rltlrlr(BinaryReader reader)
        : base(Commands.USB_GetDeviceDescriptor, reader)
    { }

    private int deviceIndex;
    public int l
    {
        get { return deviceIndex; }
        private set { deviceIndex = value; }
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

    private byte[] descriptor;
    public byte[] t
    {
        get { return descriptor; }
        private set { descriptor = value; }
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        r = reader.ReadInt32();
        // The descriptor is length-prefixed; ReadBytes returns fewer bytes if the stream ends
        // first.
        int length = reader.ReadInt32();
        t = reader.ReadBytes(length);
    }
}
