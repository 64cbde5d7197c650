using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Net.Http;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Server information message; the request carries no fields and the reply carries name, version
/// triple, two detail strings and an optional hardware id.
/// </summary>
internal class rlrtttr : rlrtrrr
{
    public rlrtttr(PacketType type)
        : base(Commands.GetServerInfo, type)
    {
    }

    public rlrtttr(BinaryReader reader)
        : base(Commands.GetServerInfo, reader)
    { }

    /// <summary>
    /// The request has no payload, so there is nothing to write or read.
    /// </summary>
    protected override void SerialiseCommand()
    { }

    protected override void DeserialiseCommand(BinaryReader reader)
    { }

    private int protocolVersion;
    public int l
    {
        get { return protocolVersion; }
        private set { protocolVersion = value; }
    }

    private string serverName;
    public string r
    {
        get { return serverName; }
        set { serverName = value; }
    }

    /// <summary>
    /// Built from the three version parts, e.g. 1, 4, 0 gives "1.4.0".
    /// </summary>
    public string t
    {
        get { return string.Format("{0}.{1}.{2}", major, minor, patch); }
    }
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append("{");
        builder.Append(r);
        builder.Append(" (");
        builder.Append(t);
        builder.Append("),");
        builder.Append($"RNPv");
        builder.Append(l);
        builder.Append(",");
        builder.Append($"HWID:");
        // The hardware id is printed in hex when it is present and left empty when it is null.
        builder.Append(lt?.ToString("X"));
        builder.Append("}");
        return builder.ToString();
    }

    private int major, minor, patch;
    public void SetVersion(byte majorVersion, byte minorVersion, byte patchVersion)
    {
        major = majorVersion;
        minor = minorVersion;
        patch = patchVersion;
    }

    private string firstDetail;
    public string ll
    {
        get { return firstDetail; }
        set { firstDetail = value; }
    }

    private string secondDetail;
    public string lr
    {
        get { return secondDetail; }
        set { secondDetail = value; }
    }

    private uint? hardwareId;
    public uint? lt
    {
        get { return hardwareId; }
        set { hardwareId = value; }
    }

    protected override void SerialiseResponse()
    {
        // The layout version byte is chosen by whether a hardware id exists: 3 adds it at the end,
        // 2 leaves it out.
        if (lt is not null) { Writer.Write((byte)3); }
        else { Writer.Write((byte)2); }

        // The literal 4 is written as an int, so it fills four bytes.
        Writer.Write(4); // Serialised RNP Version
        base.WriteString(r);
        // These are int fields, so each part takes four bytes even though SetVersion only takes
        // bytes.
        Writer.Write(major);
        Writer.Write(minor);
        Writer.Write(patch);
        base.WriteString(ll);
        base.WriteString(lr);

        if (lt is not null)
        {
            Writer.Write(lt.Value);
        }
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        byte version = reader.ReadByte();

        // Only layouts 2 and 3 are understood; the only difference is the trailing hardware id.
        if ((version < 2) || (version > 3))
            throw new Exception("Unrecognised information message version!");

        this.l = reader.ReadInt32();
        // Any protocol version other than 4 is rejected here, before the rest of the reply is
        // read.
        if (this.l != 4) throw new rlrtrlr();
        r = base.ReadString();
        major = reader.ReadInt32();
        minor = reader.ReadInt32();
        patch = reader.ReadInt32();
        ll = base.ReadString();
        lr = base.ReadString();
        // Under layout 2 the hardware id is left as it was, which for a new object is null.
        if (version == 3)
        {
            lt = reader.ReadUInt32(); // HWID
        }
    }
}
