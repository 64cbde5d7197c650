using System.Text;
using NORVOLIO.CLI.MTPIP;

namespace NORVOLIO.Cameras.PTPIP
{
  /// <summary>
  /// Reply to the command channel request: connection number, GUID, friendly name, protocol version.
  /// The connection number opens the event channel (eventConnection); the protocol version is what
  /// PTPIPConnection keeps as its connection id and hands to every operation request as the
  /// protocol selector (connectionNumber).
  /// </summary>
  class PTPIPInitCommandAck : PTPIPPacket
  {
    public readonly uint eventConnection;
    public readonly byte[] guid;
    public readonly string friendlyName;
    public readonly uint connectionNumber;

    public PTPIPInitCommandAck(BinaryReader binReader) : base(PacketTypes.InitCommandAck, binReader)
    {
      eventConnection = binReader.ReadUInt32();
      guid = binReader.ReadBytes(16);
      StringBuilder name = new StringBuilder();
      for (ushort c = binReader.ReadUInt16(); c != 0; c = binReader.ReadUInt16())
        name.Append((char)c);
      friendlyName = name.ToString();
      connectionNumber = binReader.ReadUInt32();
    }
  }

  class PTPIPInitEventAck : PTPIPPacket
  {
    public PTPIPInitEventAck(BinaryReader binReader) : base(PacketTypes.InitEventAck, binReader) { }
  }

  class PTPIPInitFail : PTPIPPacket
  {
    public readonly uint reason;

    public PTPIPInitFail(BinaryReader binReader) : base(PacketTypes.InitFail, binReader)
    {
      reason = binReader.ReadUInt32();
    }
  }

  /// <summary>
  /// Event from the camera: 16-bit code, transaction ID, then as many 32-bit parameters as fit.
  /// </summary>
  class PTPIPEventRequestPacket : PTPIPPacket
  {
    public readonly ushort code;
    public readonly uint tid;
    public readonly uint[] parameters;

    public PTPIPEventRequestPacket(BinaryReader binReader) : base(PacketTypes.Event, binReader)
    {
      code = binReader.ReadUInt16();
      tid = binReader.ReadUInt32();
      parameters = new uint[(binReader.BaseStream.Length - binReader.BaseStream.Position) / 4];
      for (int i = 0; i < parameters.Length; i++)
        parameters[i] = binReader.ReadUInt32();
    }

    public override string ToString()
    {
      return $"{{{type},Code=0x{code:X4},TID={tid},Parameters={string.Join(",", parameters.Select(p => p.ToString("X")))}}}";
    }
  }

  /// <summary>
  /// One chunk of a data phase: transaction ID, then the payload up to the end of the packet.
  /// </summary>
  class PTPIPDataPacket : PTPIPPacket
  {
    public readonly uint tid;
    public readonly byte[] data;

    public PTPIPDataPacket(BinaryReader binReader) : base(PacketTypes.DataPacket, binReader)
    {
      tid = binReader.ReadUInt32();
      data = binReader.ReadBytes((int)(binReader.BaseStream.Length - binReader.BaseStream.Position));
    }
  }

  /// <summary>
  /// Last chunk of a data phase, received from the camera or built here to send.
  /// </summary>
  class PTPIPEndDataPacket : PTPIPPacket
  {
    public readonly uint transactionID;
    public readonly byte[] data;

    public PTPIPEndDataPacket(uint transactionID, byte[] data) : base(PacketTypes.EndDataPacket)
    {
      this.transactionID = transactionID;
      this.data = data;
    }

    public PTPIPEndDataPacket(BinaryReader binReader) : base(PacketTypes.EndDataPacket, binReader)
    {
      transactionID = binReader.ReadUInt32();
      data = binReader.ReadBytes((int)(binReader.BaseStream.Length - binReader.BaseStream.Position));
    }

    public byte[] ToBytes()
    {
      var ms = new MemoryStream();
      var binwriter = new BinaryWriter(ms);
      // 12 = 4 length + 4 type + 4 TID.
      binwriter.Write((uint)(12 + data.Length));
      binwriter.Write((uint)type);
      binwriter.Write(transactionID);
      binwriter.Write(data);
      binwriter.Close();
      return ms.ToArray();
    }
  }
}
