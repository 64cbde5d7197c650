/*
 * Represents the packet that opens a data phase, carrying the transaction ID and the total data
 * length. One constructor builds it for sending, and the other parses it from a reader positioned
 * after the type.
 */
using NORVOLIO.Cameras.PTPIP;

namespace NORVOLIO.CLI.MTPIP
{
  class PTPIPStartDataPacket : PTPIPPacket
  {
    public readonly uint transactionid;
    public readonly ulong totalLength;

    public override string ToString()
    {
      return base.ToString();
    }

    public PTPIPStartDataPacket(uint transactionid, ulong totalLength)
      : base(PacketTypes.StartDataPacket)
    {
      this.transactionid = transactionid;
      this.totalLength = totalLength;
    }

    public PTPIPStartDataPacket(BinaryReader binReader)
      : base(PacketTypes.StartDataPacket, binReader)
    {
      this.transactionid = binReader.ReadUInt32();
      this.totalLength = binReader.ReadUInt64();
    }

    public byte[] ToBytes()
    {
      var ms = new MemoryStream();
      var binwriter = new BinaryWriter(ms);
      // The size is fixed at 20 bytes: a 4-byte length, a 4-byte type, a 4-byte transaction ID and
      // an 8-byte total length.
      int length = 20;

      binwriter.Write((uint)length); //define how long the whole packet is
      binwriter.Write((uint)type);
      binwriter.Write(transactionid);
      binwriter.Write(totalLength);
      binwriter.Close();
      ms.Close();
      return ms.ToArray();
    }
  }
}
