using NORVOLIO.Cameras.PTPIP;
using System;
using System.IO;

/// <summary>
/// Request that opens a command channel, identifying this host by GUID and friendly name.
/// </summary>
internal class PtpIpInitCommandRequest : llrllll
{
    private byte[] guid;
    private string friendlyName;
    private uint protocolVersion;

    /// <summary>
    /// Create an init command request packet
    /// which this host can use to open a new command channel.
    /// </summary>
    /// <param name="guid">Connection GUID.</param>
    /// <param name="friendlyName">Connection friendly name (max 39 characters).</param>
    /// <param name="protocolVersion">Protocol version or 0x0000</param>
    public PtpIpInitCommandRequest(byte[] guid, string friendlyName, uint protocolVersion)
       : base(PacketTypes.InitCommandRequest)
    {
        // The GUID must be exactly 16 bytes and the name at most 39 characters. With the 2-byte
        // terminator, the name then fits in 80 bytes.
        if (guid.Length != 16) { throw new ArgumentException("GUID must be 16 bytes"); }
        if (friendlyName.Length > 39) { throw new ArgumentException("Friendly name maximum is 39 characters"); }

        this.guid = guid;
        this.friendlyName = friendlyName;
        this.protocolVersion = protocolVersion;
    }

    /// <summary>
    /// Return this packet as a byte[]
    /// </summary>
    /// <returns>this object as a byte[]</returns>
    public byte[] ToBytes()
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);

        // Example: a 5-character name gives 24 + 12 + 4 = 40 bytes.
        int length = 24/* length, packet type, GUID */ +
            (friendlyName.Length * 2 + 2)/* unicode string */ + 4;/* PTP version */
        writer.Write((uint)length);//Length
        writer.Write((uint)lrt);//Type
        writer.Write(guid);//GUID
        foreach (char c in friendlyName) //Friendly name
        {
            writer.Write((ushort)c);
        }
        writer.Write((ushort)0);
        writer.Write(protocolVersion);

        //Close Writer and BaseStream
        writer.Close();
        stream.Close();

        return stream.ToArray();
    }
}
