using NORVOLIO.Debugging;
using NORVOLIO.Networking.RNP;
using System;
using System.Text;
using System.IO;

/// <summary>
/// Debug frames arrive only as Unsolicited messages. The serialise paths and response deserialising
/// throw on purpose.
/// </summary>
internal class DebugFramePacket : Packet
{
    private enum FrameLevel : byte
    {
        None = 0,
        Critical,
        Error,
        Warning,
        Info,
        Debug,
        Trace,
    }

    public DebugFramePacket(PacketType type)
        : base(Commands.DebugFrame, type) { }
    public DebugFramePacket(BinaryReader reader)
        : base(Commands.DebugFrame, reader) { }

    protected override void SerialiseCommand()
    {
        Log.Critical("Cannot serialise debug frame");
        throw new Exception("Serialisation not supported");
    }
    /// <summary>
    /// Left empty so that a Command-typed frame still parses, with no fields set.
    /// </summary>
    protected override void DeserialiseCommand(BinaryReader reader)
    {
    }

    private string source;
    public string Source { get => source; set => source = value; }
    private byte level;
    public byte Level { get => level; set => level = value; }
    private string message;
    public string Message { get => message; set => message = value; }

    /// <summary>
    /// Maps the raw level byte to the logger's frame type. Level 0 (None), 1 and any value above 6
    /// all come out as Critical.
    /// </summary>
    public rlltll.FrameTypes FrameType
    {
        get
        {
            switch (Level)
            {
                case 2:
                    return rlltll.FrameTypes.Error;
                case 3:
                    return rlltll.FrameTypes.Warning;
                case 4:
                    return rlltll.FrameTypes.Info;
                case 5:
                    return rlltll.FrameTypes.Debug;
                case 6:
                    return rlltll.FrameTypes.Trace;
                default:
                    return rlltll.FrameTypes.Critical;
            }
        }
    }

    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append("{");
        builder.Append(Source);
        builder.Append(",");
        builder.Append(Level);
        builder.Append(",");
        builder.Append(Message);
        builder.Append("}");
        return builder.ToString();
    }

    protected override void SerialiseResponse()
    {
        Log.Critical("Cannot serialise debug frame");
        throw new Exception("Serialisation not supported");
    }
    /// <summary>
    /// This format is version 2. The body is read as source string, level byte, then message
    /// string, and that order must stay as it is.
    /// </summary>
    protected override void DeserialiseUnsolicited(BinaryReader reader)
    {
        if (reader.ReadByte() != 2) throw new System.Exception("Unrecognised debug frame version!");
        Source = ReadString();
        Level = reader.ReadByte();
        Message = ReadString();
    }
    protected override void DeserialiseResponse(BinaryReader reader)
    {
        Log.Critical("Cannot deserialise debug frame");
        throw new Exception("Deserialisation not supported");
    }
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
}
