using System;
using System.IO;
using NORVOLIO.Debugging;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Status frame that can only be read through DeserialiseUnsolicited; every other path logs and throws.
/// </summary>
internal class rltllrt : rlrtrrr
{
    private static readonly Logger Log =
        LogManager.GetCurrentClassLogger();

    public int lttl;
    public int lttr;
    public string lttt;

    public rltllrt(PacketType type)
        : base(Commands.RUDIStatus, type)
    { }

    public rltllrt(BinaryReader reader)
        : base(Commands.RUDIStatus, reader)
    { }

    protected override void SerialiseCommand()
    {
        Log.Critical("Cannot serialise RUDI Status frame");
        throw new Exception("Serialisation not supported");
    }

    protected override void DeserialiseCommand(BinaryReader reader)
    {
    }

    public override string ToString()
    {
        return $"{{{lttl},{lttr},{lttt}}}";
    }

    protected override void SerialiseResponse()
    {
        Log.Critical("Cannot serialise RUDI Status frame");
        throw new Exception("Serialisation not supported");
    }

    protected override void DeserialiseUnsolicited(BinaryReader reader)
    {
        // Only layout 1 is accepted; anything else stops before the fields are read.
        if (reader.ReadByte() != 1)
        {
            throw new Exception("Unrecognised RUDI Status version!");
        }

        // Two ints followed by a string, in this order.
        lttl = reader.ReadInt32();
        lttr = reader.ReadInt32();
        lttt = ReadString();
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        Log.Critical("Cannot deserialise RUDI Status frame");
        throw new Exception("Deserialisation not supported");
    }
}
