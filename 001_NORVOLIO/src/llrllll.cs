using NORVOLIO.Cameras.PTPIP;
using System.IO;

/// <summary>
/// Base of the PTP/IP packets carried by PtpIpChannel. A received packet has its length prefix
/// already stripped: l reads the type and hands the reader, placed after the type, to the packet
/// class of that type, which reads its own body. Unknown types give null.
/// </summary>
internal abstract class llrllll
{
    private readonly PacketTypes type;

    public PacketTypes lrt => this.type;

    protected llrllll(PacketTypes type)
    {
        this.type = type;
    }

    protected llrllll(PacketTypes type, BinaryReader reader)
        : this(type)
    {
    }

    public static llrllll l(byte[] data)
    {
        BinaryReader reader = new BinaryReader(new MemoryStream(data));
        switch ((PacketTypes)reader.ReadUInt32())
        {
            case PacketTypes.InitCommandAck:
                return new PtpIpInitCommandAck(reader);
            case PacketTypes.InitEventAck:
                return new PtpIpInitEventAck(reader);
            case PacketTypes.InitFail:
                return new PtpIpInitFail(reader);
            case PacketTypes.Event:
                return new PtpIpEventPacket(reader);
            case PacketTypes.DataPacket:
                return new PtpIpDataPacket(reader);
            case PacketTypes.EndDataPacket:
                return new PtpIpEndDataPacket(reader);
            default:
                return null;
        }
    }
}
