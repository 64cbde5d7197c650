using NORVOLIO.Cameras.PTPIP;
using System.IO;

internal class PtpIpInitEventAck : llrllll
{
    /// <summary>
    /// Create an init event acknowledgement from bytes read off the PTP/IP socket.
    /// </summary>
    /// <param name="reader">reader of bytes from the PTP/IP socket</param>
    public PtpIpInitEventAck(BinaryReader reader) : base(PacketTypes.InitEventAck, reader) { }
}
