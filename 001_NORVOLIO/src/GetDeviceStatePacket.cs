using NORVOLIO.Networking.RNP;
using System.IO;

/// <summary>
/// The command carries a device id string. The response carries one int32 state.
/// </summary>
internal class GetDeviceStatePacket : Packet
{
    public GetDeviceStatePacket(PacketType type)
        : base(Commands.GetDeviceState, type) { }
    public GetDeviceStatePacket(PacketType type, string deviceId)
        : base(Commands.GetDeviceState, type)
        => DeviceId = deviceId;
    public GetDeviceStatePacket(BinaryReader reader)
        : base(Commands.GetDeviceState, reader) { }
    private string deviceId;
    public string DeviceId { get => deviceId; set => deviceId = value; }

    /// <summary>
    /// deviceId must be set before ToBytes, because a null value throws.
    /// </summary>
    protected override void SerialiseCommand() => WriteString(deviceId);
    protected override void DeserialiseCommand(BinaryReader reader) => deviceId = ReadString();

    private int state;
    public int State { get => state; set => state = value; }

    protected override void SerialiseResponse() => Writer.Write(state);
    protected override void DeserialiseResponse(BinaryReader reader) => state = reader.ReadInt32();
}
