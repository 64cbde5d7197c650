using NORVOLIO.Cameras.PTPIP;
using System;
using System.IO;
using System.Text;

/// <summary>
/// End data packet, the last chunk of a data phase. It can be parsed from the socket or built here
/// to send.
/// </summary>
internal class PtpIpEndDataPacket : llrllll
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
    /// Create an end data packet to send over the PTP/IP socket.
    /// </summary>
    /// <param name="transactionId">TransactionID for the transaction</param>
    /// <param name="payload">Data as a byte[]</param>
    public PtpIpEndDataPacket(uint transactionId, byte[] payload) : base(PacketTypes.EndDataPacket)
    {
        TransactionId = transactionId;
        Payload = payload;
    }

    /// <summary>
    /// Create an end data packet from bytes read off the PTP/IP socket.
    /// </summary>
    /// <param name="reader">reader of bytes from the PTP/IP socket</param>
    public PtpIpEndDataPacket(BinaryReader reader)
        : base(PacketTypes.EndDataPacket, reader)
    {
        TransactionId = reader.ReadUInt32();
        // Everything after the transaction id is payload.
        long remaining = reader.BaseStream.Length - reader.BaseStream.Position;
        Payload = reader.ReadBytes((int)remaining);
    }

    /// <summary>
    /// Return this packet as a byte[]
    /// </summary>
    /// <returns>this object as a byte[]</returns>
    public byte[] ToBytes()
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);

        // 12 bytes cover length, type and transaction id. Example: a 100-byte payload gives a
        // length of 112. A null payload throws here.
        int length = 12 + Payload.Length;
        writer.Write((uint)length);//Length
        writer.Write((uint)lrt);//Type
        writer.Write(TransactionId);
        writer.Write(Payload);
        writer.Close();
        stream.Close();

        // ToArray still works after the stream is closed, so the bytes are read after both closes.
        return stream.ToArray();
    }
}
