using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Firmware upload; the image is sent length-first so the receiver knows where it ends.
/// </summary>
internal class rltlltr : rlrtrrr
{
    public rltlltr(PacketType type)
        : base(Commands.UpdateFirmware, type)
    { }

    public rltlltr(PacketType type, byte[] image)
        : base(Commands.UpdateFirmware, type)
    { this.l = image; }

    public rltlltr(BinaryReader reader)
        : base(Commands.UpdateFirmware, reader)
    { }

    private byte[] firmware;
    public byte[] l
    {
        get { return firmware; }
        set { firmware = value; }
    }

    protected override void SerialiseCommand()
    {
        // The length is written as a four byte int ahead of the raw bytes, and a null image throws
        // here.
        Writer.Write(l.Length);
        Writer.Write(l);
    }

    private uint result;
    public uint r
    {
        get { return result; }
        set { result = value; }
    }

    protected override void SerialiseResponse()
    {
        Writer.Write(r);
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        r = reader.ReadUInt32();
    }
}
