using NORVOLIO.Networking.RNP;
using System.IO;

/// <summary>
/// Opens a device by name; the name goes in the request and an int result comes back in the reply.
/// </summary>
internal class rltlllt : rlrtrrr
{
    private string deviceName;
    public string l
    {
        get { return deviceName; }
        set { deviceName = value; }
    }

    public rltlllt(PacketType type)
        : base(Commands.OpenDevice, type)
    { }

    public rltlllt(PacketType type, string name)
        : base(Commands.OpenDevice, type)
    {
        this.deviceName = name;
    }

    public rltlllt(BinaryReader reader)
        : base(Commands.OpenDevice, reader)
    { }

    /// <summary>
    /// The name is written as a string and read back the same way in the matching method below.
    /// </summary>
    protected override void SerialiseCommand()
    {
        WriteString(deviceName);
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
        deviceName = ReadString();
    }

    private int result;
    public int r
    {
        get { return result; }
        set { result = value; }
    }

    protected override void SerialiseResponse()
    {
        Writer.Write(result);
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        result = reader.ReadInt32();
    }
}
