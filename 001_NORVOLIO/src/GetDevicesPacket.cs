using NORVOLIO.Networking.RNP;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// The command has an empty body. The response is an int32 count followed by that many strings.
/// </summary>
internal class GetDevicesPacket : Packet
{
    public GetDevicesPacket(PacketType type)
        : base(Commands.GetDevices, type) { }
    public GetDevicesPacket(BinaryReader reader)
        : base(Commands.GetDevices, reader) { }

    protected override void SerialiseCommand()
    { }
    protected override void DeserialiseCommand(BinaryReader reader)
    { }

    private List<string> devices = new List<string>();
    public List<string> Devices { get => devices; set => devices = value; }

    protected override void SerialiseResponse()
    {
        Writer.Write(devices.Count);
        foreach (string s in devices)
            WriteString(s);
    }
    protected override void DeserialiseResponse(BinaryReader reader)
    {
        // The count is not checked here. A negative value gives an empty list, and a value that is
        // too large fails in ReadString when the bytes run out.
        int count = reader.ReadInt32();
        devices = new List<string>();
        for (int j = 0; j < count; ++j)
            devices.Add(ReadString());
    }
}
