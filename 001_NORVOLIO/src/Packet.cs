using NORVOLIO.Debugging;
using NORVOLIO.Networking.RNP;
using System;
using System.Text;
using System.IO;

using static NORVOLIO.Networking.RNP.Commands;

/// <summary>
/// Base for every message on the wire. A built packet is laid out as header magic, a 4-byte length,
/// the command id as int, the packet type as ushort, the body, and then the footer magic.
/// </summary>
internal abstract class Packet
{
    public enum PacketType : ushort
    {
        Command = 0,
        Response,
        Unsolicited = 99,
        Exception = 100,
        NORVOLIO_RPC_REQ = Command,
    }

    /// <summary>
    /// Written first on every outgoing packet. Parse does not check it, so whatever calls Parse
    /// must remove it, and the length field, before the command id.
    /// </summary>
    public const uint HeaderMagic = 0x475E801E;
    public const uint FooterMagic = 0xF00C0FF1;
    public const int MagicSize = 4;

    private MemoryStream stream;
    private BinaryWriter writer;
    private BinaryReader reader;
    private Commands command;
    private PacketType type;

    protected BinaryWriter Writer
    {
        get => writer;
        set => writer = value;
    }
    public Commands Command => command;
    public PacketType Type => type;

    /// <summary>
    /// Builds an outgoing packet. The body is written later by ToBytes, so property setters that
    /// run after this constructor still get into the output.
    /// </summary>
    protected Packet(Commands command, PacketType type)
    {
        this.stream = new MemoryStream();
        writer = new BinaryWriter(this.stream);
        this.command = command;
        this.type = type;
        writer.Write(HeaderMagic);
        // Placeholder for the length, which ToBytes overwrites once the body size is known.
        writer.Write(0);
        writer.Write((int)command);
        writer.Write((ushort)type);
    }
    /// <summary>
    /// Incoming packets are read in the order command id, then type, then body. The command id has
    /// already been read by Parse. Exception type and unknown types leave the body unread and get
    /// no error.
    /// </summary>
    protected Packet(Commands command, BinaryReader reader)
    {
        this.command = command;
        this.reader = reader;
        type = (PacketType)reader.ReadUInt16();
        if (type == PacketType.Response)
            DeserialiseResponse(reader);
        else if (type == PacketType.Command)
            DeserialiseCommand(reader);
        else if (type == PacketType.Unsolicited)
            DeserialiseUnsolicited(reader);
    }

    /// <summary>
    /// Expects the buffer to start at the command id. Returns null for an unknown id, so callers
    /// must check for null.
    /// </summary>
    public static Packet Parse(byte[] data)
    {
        BinaryReader reader = new BinaryReader(new MemoryStream(data));
        int commandId = reader.ReadInt32();
        switch ((Commands)commandId)
        {
            case Heartbeat:
                return new rltllll(reader);
            case GetSysInfo:
                return new rlrtttt(reader);
            case GetDevices:
                return new GetDevicesPacket(reader);
            case GetDeviceInfo:
                return new GetDeviceInfoPacket(reader);
            case GetDeviceState:
                return new GetDeviceStatePacket(reader);
            case OpenDevice:
                return new rltlllt(reader);
            case CloseDevice:
                return new CloseDevicePacket(reader);
            case GetServerInfo:
                return new rlrtttr(reader);
            case Reboot:
                return new rltllrl(reader);
            case Restart:
                return new rltllrr(reader);
            case UpdateFirmware:
                return new rltlltr(reader);
            case ExecuteShellCommand:
                return new ExecuteShellCommandPacket(reader);
            case SetTime:
                return new rltlltl(reader);
            case AuthenticationRequest:
                return new AuthenticationPacket(reader);
            case ExecuteCommandNoData:
                return new ExecuteCommandNoDataPacket(reader);
            case ExecuteCommandReadData:
                return new ExecuteCommandReadDataPacket(reader);
            case ExecuteCommandWriteData:
                return new ExecuteCommandWriteDataPacket(reader);
            case USB_Init:
                return new rltlrrl(reader);
            case USB_Exit:
                return new rltlltt(reader);
            case USB_GetDeviceList:
                return new rltlrlt(reader);
            case USB_FreeDeviceList:
                return new rltlrll(reader);
            case USB_GetDeviceDescriptor:
                return new rltlrlr(reader);
            case WIFI_GetCountryList:
                return new rltlrtr(reader);
            case WIFI_GetCountry:
                return new rltlrtl(reader);
            case WIFI_SetCountry:
                return new rltltrl(reader);
            case WIFI_GetChannel:
                return new rltlrrt(reader);
            case WIFI_SetChannel:
                return new rltltlt(reader);
            case WIFI_Commit:
                return new rltlrrr(reader);
            case WIFI_Revert:
                return new rltltlr(reader);
            case WIFI_Restart:
                return new rltltll(reader);
            case WIFI_GetUncommittedChangesCount:
                return new rltlrtt(reader);
            case DebugFrame:
                return new DebugFramePacket(reader);
            case RUDIStatus:
                return new rltllrt(reader);
            default:
                Packet.Log.Error("Unknown command: " + commandId.ToString());
                return null;
        }
    }

    protected virtual void SerialiseCommand()
        => throw new NotImplementedException("Command serialisation not supported");
    protected virtual void DeserialiseCommand(BinaryReader reader)
        => throw new NotImplementedException("Command deserialisation not supported");
    protected virtual void SerialiseResponse()
        => throw new NotImplementedException("Response serialisation not supported");
    protected virtual void DeserialiseResponse(BinaryReader reader)
        => throw new NotImplementedException("Response deserialisation not supported");
    protected virtual void SerialiseUnsolicited()
        => throw new NotImplementedException("Unsolicited serialisation not supported");
    protected virtual void DeserialiseUnsolicited(BinaryReader reader)
        => throw new NotImplementedException("Unsolicited deserialisation not supported");

    /// <summary>
    /// Can run only once per instance, because a second call would add the body and footer again to
    /// the same stream.
    /// </summary>
    public byte[] ToBytes()
    {
        switch (type)
        {
            case PacketType.Command:
                SerialiseCommand();
                break;
            case PacketType.Response:
                SerialiseResponse();
                break;
            case PacketType.Unsolicited:
                SerialiseUnsolicited();
                break;
            default:
                throw new Exception("Unknown packet type");
        }
        // Patches the length at offset 4. It counts everything after the magic and the length
        // field, up to the end of the body, and leaves out the footer. Example: with a 2-byte body
        // the stream is 4+4+4+2+2 = 16 bytes, so the length is written as 8.
        stream.Seek(4L, SeekOrigin.Begin);
        writer.Write((int)(stream.Length - 8));
        // Seek back to the end so the footer goes after the body and does not overwrite it.
        stream.Seek(0L, SeekOrigin.End);
        writer.Write(FooterMagic);
        return stream.ToArray();
    }

    protected string ReadString() => PacketStrings.Read(reader);
    protected void WriteString(string value) => PacketStrings.Write(writer, value);

    private static Logger Log = LogManager.GetCurrentClassLogger();
}

internal static class PacketStrings
{
    /// <summary>
    /// Strings are a uint32 byte count followed by ASCII bytes, with no terminator. The bounds
    /// check throws before the array is allocated, so an oversized count cannot cause a huge
    /// allocation on a seekable stream.
    /// </summary>
    public static string Read(BinaryReader reader)
    {
        uint length = reader.ReadUInt32();
        Stream stream = reader.BaseStream;
        if (stream.CanSeek && length > stream.Length - stream.Position)
            throw new EndOfStreamException();
        byte[] bytes = new byte[length];
        for (int i = 0; i < length; ++i)
            bytes[i] = reader.ReadByte();
        return Encoding.ASCII.GetString(bytes);
    }
    /// <summary>
    /// Characters outside ASCII become '?' through the encoder. A null value throws.
    /// </summary>
    public static void Write(BinaryWriter writer, string value)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(value);
        writer.Write(bytes.Length);
        for (int i = 0; i < bytes.Length; ++i)
            writer.Write(bytes[i]);
    }
}
