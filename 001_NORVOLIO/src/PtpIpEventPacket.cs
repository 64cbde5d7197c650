using NORVOLIO.Cameras.PTPIP;
using System.IO;
using System.Text;

/// <summary>
/// Event packet: a 2-byte event code, a 4-byte transaction id, then as many 4-byte parameters as
/// fit.
/// </summary>
internal class PtpIpEventPacket : llrllll
{
    public ushort EventCode;
    public uint TransactionId;
    public uint[] Parameters;

    public override string ToString()
    {
        try
        {
            StringBuilder sb = new();
            sb.Append("{");
            sb.Append(lrt.ToString());
            sb.Append(",");
            sb.Append("EventCode=0x"); sb.Append(EventCode.ToString("X4"));
            sb.Append(",");
            sb.Append("TID="); sb.Append(TransactionId);
            sb.Append(",");
            sb.Append("Parameters=");
            if (Parameters != null)
            {
                for (int i = 0; i < Parameters.Length; i++)
                {
                    sb.Append(Parameters[i].ToString("X"));
                    if (i < Parameters.Length - 1) { sb.Append(","); }
                }
            }
            else { sb.Append("{null}"); }
            sb.Append("}");
            return sb.ToString();
        }
        catch { return base.ToString(); }
    }
    /// <summary>
    /// Create an event packet from bytes read off the PTP/IP socket.
    /// </summary>
    /// <param name="reader">reader of bytes from the PTP/IP socket</param>
    public PtpIpEventPacket(BinaryReader reader) : base(PacketTypes.Event, reader)
    {
        EventCode = reader.ReadUInt16();
        TransactionId = reader.ReadUInt32();

        // Read the unknown number of uint's at the end of the packet
        int count = (int)((reader.BaseStream.Length - reader.BaseStream.Position) / 4);
        if (count > 0)
        {
            Parameters = new uint[count];
            for (int i = 0; i < count; i++)
            {
                Parameters[i] = reader.ReadUInt32();
            }
        }
    }
}
