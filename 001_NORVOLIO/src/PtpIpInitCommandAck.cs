/*
 * Parses the init command acknowledgement from a reader and formats its fields for logging. The
 * fields are read in packet order: connection number, a 16-byte GUID, a friendly name of 16-bit
 * characters ending at a zero character, and the protocol version.
 */
using NORVOLIO.Cameras.PTPIP;
using System.IO;
using System.Text;

internal class PtpIpInitCommandAck : llrllll
{
    public uint ConnectionNumber;
    public byte[] Guid;
    public string FriendlyName;
    public uint ProtocolVersion;

    public override string ToString()
    {
        try
        {
            StringBuilder sb = new();
            sb.Append("{");
            sb.Append(lrt.ToString());
            sb.Append(",");
            sb.Append("ConnectionNumber=0x"); sb.Append(ConnectionNumber);
            sb.Append(",");
            sb.Append("GUID=");
            if (Guid != null)
            {
                sb.Append("[");
                foreach (byte b in Guid)
                {
                    sb.Append(b.ToString("X2")); sb.Append(",");
                }
                sb.Append("]");
            }
            else { sb.Append("[null]"); }
            sb.Append(",");
            sb.Append("FriendlyName="); sb.Append(FriendlyName);
            sb.Append(",");
            sb.Append("ProtocolVersion"); sb.Append(ProtocolVersion.ToString("X"));
            sb.Append("}");
            return sb.ToString();
        }
        catch { return base.ToString(); }
    }
    /// <summary>
    /// Create an init command acknowledgement from bytes read off the PTP/IP socket.
    /// </summary>
    /// <param name="reader">reader of bytes from the PTP/IP socket</param>
    public PtpIpInitCommandAck(BinaryReader reader) : base(PacketTypes.InitCommandAck, reader)
    {
        ConnectionNumber = reader.ReadUInt32();
        Guid = reader.ReadBytes(16);

        // Read the friendly name - ended by a null unicode character
        StringBuilder name = new();
        // Each 16-bit unit is appended as one char, so surrogate pairs come back intact. If the
        // stream ends before the zero terminator, BinaryReader throws EndOfStreamException.
        while (true)
        {
            ushort c = reader.ReadUInt16();
            if (c == 0)
            {
                break;
            }
            name.Append((char)c);
        }
        FriendlyName = name.ToString();

        // The version is read only after the terminator, so a name without one puts every later
        // offset out of step.
        ProtocolVersion = reader.ReadUInt32();
    }
}
