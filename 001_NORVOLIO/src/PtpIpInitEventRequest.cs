using NORVOLIO.Cameras.PTPIP;
using System.IO;

/// <summary>
/// Request that opens the event channel, using the connection number from the command channel's
/// acknowledgement.
/// </summary>
internal class PtpIpInitEventRequest : llrllll
{
    private uint connectionNumber;

    /// <summary>
    /// Create an init event request packet
    /// in response to a packet from the server.
    /// </summary>
    /// <param name="connectionNumber">Connection number</param>
    public PtpIpInitEventRequest(uint connectionNumber) : base(PacketTypes.InitEventRequest)
    {
        this.connectionNumber = connectionNumber;
    }

    /// <summary>
    /// Return this packet as a byte[]
    /// </summary>
    /// <returns>this object as a byte[]</returns>
    public byte[] ToBytes()
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);

        // The length is fixed at 12 bytes: length, type and connection number, 4 bytes each.
        int length = 12;//length, packet type, Connection number
        writer.Write((uint)length);//Length
        writer.Write((uint)lrt);//Type
        writer.Write(connectionNumber);

        //Close Writer and BaseStream
        writer.Close();
        stream.Close();

        return stream.ToArray();
    }
}
