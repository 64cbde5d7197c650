/*
 * Builds the operation request packet that starts each PTP/IP transaction. It picks the data-phase
 * flag from the protocol value and the direction, and holds the command code, transaction ID and
 * up to five parameters. ToBytes serialises them little-endian after a leading length.
 */
using NORVOLIO.Cameras.PTPIP;

namespace NORVOLIO.CLI.MTPIP
{
  class PTPIPOperationRequest : PTPIPPacket
  {
    public enum Direction
    {
      Write = 2, Read = 150, None = 151
    }

    private enum Protocol
    {
      MTP = 0x00010000, PTPIP = 65686
    }

    private enum DataPhase
    {
      NoDataOrIn = 1, Out = 2
    }

    public readonly uint direction;
    public readonly ushort commandCode;
    public readonly uint tid;
    public readonly uint[] parameters;

    public PTPIPOperationRequest(uint protocol, Direction direction, ushort command, uint transactionid, uint[] parms) : base(PacketTypes.OperationRequestPacket)
    {
      // More than five parameters are rejected; a null array means no parameters.
      if ((parms != null) && (parms.Length > 5))
        throw new ArgumentException("Parameter count must be 5 or less");

      uint flags;
      // Under the MTP protocol value, None and Read both map to flag 1 and Write maps to 2. Under
      // the PTPIP value, the Direction number is sent unchanged, and any other protocol value
      // throws.
      switch (protocol)
      {
        case (uint)Protocol.MTP:
          if ((direction == Direction.None) || (direction == Direction.Read))
            flags = (uint)DataPhase.NoDataOrIn;
          else
            flags = (uint)DataPhase.Out;
          break;
        case (uint)Protocol.PTPIP:
          flags = (uint)direction;
          break;
        default:
          throw new Exception("Unknown PTPIP Protocol");
      }
      this.direction = (uint)flags;
      this.commandCode = command;
      this.tid = transactionid;
      this.parameters = parms;
    }

    public byte[] ToBytes()
    {
      var ms = new MemoryStream();
      var binwriter = new BinaryWriter(ms);
      // The fixed part is 18 bytes: length 4, type 4, direction 4, command code 2 and TID 4. Each
      // parameter adds 4, so two parameters give 26.
      int length = 18 + ((this.parameters?.Length ?? 0) * 4);

      binwriter.Write((uint)length); //define how long the whole packet is
      binwriter.Write((uint)type);
      binwriter.Write(direction);
      binwriter.Write(commandCode);
      binwriter.Write(tid);

      if (this.parameters != null)
      {
        foreach (uint param in this.parameters)
          binwriter.Write(param);
      }
      binwriter.Close();
      ms.Close();
      // MemoryStream.ToArray still works after the stream is closed, so the bytes can be returned
      // after closing the writer.
      return ms.ToArray();
    }
  }

}
