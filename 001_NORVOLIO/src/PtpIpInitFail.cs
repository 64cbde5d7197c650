using NORVOLIO.Cameras.PTPIP;
using System.IO;

/// <summary>
/// Refusal of a connection attempt; the 4-byte reason code follows the header.
/// </summary>
internal class PtpIpInitFail : llrllll
{
    private readonly uint reason;
    public uint Reason => this.reason;

    /// <summary>
    /// Create an init failure packet from bytes read off the PTP/IP socket.
    /// </summary>
    /// <param name="reader">reader of bytes from the PTP/IP socket</param>
    public PtpIpInitFail(BinaryReader reader)
        : base(PacketTypes.InitFail, reader)
    {
        reason = reader.ReadUInt32();
    }
}
