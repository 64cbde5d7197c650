using NORVOLIO.Networking.RNP;
using System.IO;

/// <summary>
/// The command carries a device id string. The response carries three strings in a fixed order:
/// manufacturer, model, serial number.
/// </summary>
internal class GetDeviceInfoPacket : Packet
{
    public GetDeviceInfoPacket(PacketType type)
        : base(Commands.GetDeviceInfo, type) { }
    public GetDeviceInfoPacket(PacketType type, string deviceId)
        : base(Commands.GetDeviceInfo, type)
        => DeviceId = deviceId;
    public GetDeviceInfoPacket(BinaryReader reader)
        : base(Commands.GetDeviceInfo, reader) { }
    private string deviceId;
    public string DeviceId { get => deviceId; set => deviceId = value; }

    protected override void SerialiseCommand() => WriteString(deviceId);
    protected override void DeserialiseCommand(BinaryReader reader) => deviceId = ReadString();

    private string manufacturer;
    private string model;
    private string serialNumber;

    public string Manufacturer { get => manufacturer; set => manufacturer = value; }
    public string Model { get => model; set => model = value; }
    public string SerialNumber { get => serialNumber; set => serialNumber = value; }

    /// <summary>
    /// The field order must match DeserialiseResponse. None of these strings may be null when
    /// serialising.
    /// </summary>
    protected override void SerialiseResponse()
    {
        WriteString(manufacturer);
        WriteString(model);
        WriteString(serialNumber);
    }
    protected override void DeserialiseResponse(BinaryReader reader)
    {
        manufacturer = ReadString();
        model = ReadString();
        serialNumber = ReadString();
    }
}
