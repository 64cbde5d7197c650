/*
 * Base class for PTP/IP packets, holding the packet type and, for received packets, the reader
 * they were parsed from. Create reads the leading 32-bit type from a message and hands the same
 * reader to the matching subclass constructor, which continues from that point. l returns whatever
 * Create returns.
 */
global using llrllll = NORVOLIO.CLI.MTPIP.PTPIPPacket;
using System.Reflection.PortableExecutable;
using NORVOLIO.Cameras;
using NORVOLIO.Cameras.PTPIP;
using NORVOLIO.Debugging;

namespace NORVOLIO.CLI.MTPIP
{
  class PTPIPPacket
  {
    protected PacketTypes _type;
    protected BinaryReader reader;

    public PacketTypes type => _type;
    public PacketTypes lrt => _type;

    public PTPIPPacket(PacketTypes type)
    {
      _type = type;
    }

    public PTPIPPacket(PacketTypes type, BinaryReader reader)
    {
      _type = type;
      this.reader = reader;
    }

    public static PTPIPPacket? l(byte[] message) => Create(message);

    public static PTPIPPacket? Create(byte[] message)
    {
      BinaryReader binReader = new BinaryReader(new MemoryStream(message));
      // The first four bytes are read as the type, so the message must begin at the type field.
      uint type = binReader.ReadUInt32();
      switch (type)
      {
        case (uint)PacketTypes.InitCommandAck:
          return new PTPIPInitCommandAck(binReader);
        case (uint)PacketTypes.InitEventAck:
          return new PTPIPInitEventAck(binReader);
        case (uint)PacketTypes.OperationResponsePacket:
          return new PTPIPOperationResponsePacket(binReader);
        case (uint)PacketTypes.StartDataPacket:
          return new PTPIPStartDataPacket(binReader);
        case (uint)PacketTypes.EndDataPacket:
          return new PTPIPEndDataPacket(binReader);
        case (uint)PacketTypes.DataPacket:
          return new PTPIPDataPacket(binReader);
        case (uint)PacketTypes.InitFail:
          return new PTPIPInitFail(binReader);
        case (uint)PacketTypes.Event:
          return new PTPIPEventRequestPacket(binReader);

        default:
          // Unknown types lead to a null result, which Command_PacketReceived logs and ignores.
          logger.Error($"Unknown PTPIP Packet type: {type}");
          break;
      }
      return null;
    }
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();
  }
}
