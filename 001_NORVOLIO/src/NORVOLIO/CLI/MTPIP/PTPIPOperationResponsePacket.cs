/*
 * Parses an operation response from a reader positioned after the packet type: a 16-bit response
 * code, the transaction ID, then as many 32-bit arguments as the remaining bytes hold.
 */
using NORVOLIO.Cameras.PTPIP;

namespace NORVOLIO.CLI.MTPIP
{
  class PTPIPOperationResponsePacket : PTPIPPacket
  {
    public readonly ushort responseCode;
    public readonly uint tid;
    public readonly uint[] arguments;

    public override string ToString()
    {
      return base.ToString();
    }

    public PTPIPOperationResponsePacket(BinaryReader binReader)
      : base(PacketTypes.OperationResponsePacket, binReader)
    {
      this.responseCode = binReader.ReadUInt16();
      this.tid = binReader.ReadUInt32();
      // Integer division drops a trailing partial word, so 9 remaining bytes give 2 arguments;
      // when none remain, arguments stays null.
      int count = (int)((binReader.BaseStream.Length - binReader.BaseStream.Position) / 4);
      if (count > 0)
      {
        arguments = new uint[count];
        for (int x = 0; x < count; x++)
        {
          this.arguments[x] = binReader.ReadUInt32();
        }
      }
    }
  }
}
