using NORVOLIO.Networking.RNP;
using System.IO;

/// <summary>
/// The command carries only the handle. The response has an empty body.
/// </summary>
internal class CloseDevicePacket : Packet
{
    public CloseDevicePacket(PacketType type)
        : base(Commands.CloseDevice, type) { }
    public CloseDevicePacket(PacketType type, int handle)
        : base(Commands.CloseDevice, type)
        => Handle = handle;
    public CloseDevicePacket(BinaryReader reader)
        : base(Commands.CloseDevice, reader) { }

    private int handle;

    public int Handle { get => handle; set => handle = value; }

    protected override void SerialiseCommand() => Writer.Write(handle);
    protected override void DeserialiseCommand(BinaryReader reader) => handle = reader.ReadInt32();
    protected override void SerialiseResponse()
    { }
    protected override void DeserialiseResponse(BinaryReader reader)
    {
    }
}
