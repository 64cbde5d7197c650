using NORVOLIO.Cameras.PTPIP;
using System.IO;
using System.Text;

/// <summary>
/// Data packet: after the base header comes a 4-byte transaction id, and every remaining byte of
/// the body is the payload.
/// </summary>
internal class PtpIpDataPacket : llrllll
{
    public uint TransactionId;
    public byte[] Payload;
    public override string ToString()
    {
        try
        {
            StringBuilder sb = new();
            sb.Append("{");
            sb.Append(lrt.ToString());
            sb.Append(",");
            sb.Append("TID="); sb.Append(TransactionId);
            sb.Append(",");
            sb.Append("DataPayload Length="); sb.Append(Payload == null ? "null" : Payload.Length.ToString());
            sb.Append("}");
            return sb.ToString();
        }
        catch { return base.ToString(); }
    }
    /// <summary>
    /// Create a data packet from bytes read off the PTP/IP socket.
    /// </summary>
    /// <param name="reader">reader of bytes from the PTP/IP socket</param>
    public PtpIpDataPacket(BinaryReader reader)
        : base(PacketTypes.DataPacket, reader)
    {
        TransactionId = reader.ReadUInt32();
        long remaining = reader.BaseStream.Length - reader.BaseStream.Position;
        // Assumes the reader's stream holds exactly one packet body, so the payload runs to the
        // end of that stream.
        Payload = reader.ReadBytes((int)remaining);
    }
}
