using System.IO;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Sets the unit's clock; the request carries an unsigned time value and the reply carries a signed
/// result.
/// </summary>
internal class rltlltl : rlrtrrr
{
    public rltlltl(PacketType type)
        : base(Commands.SetTime, type)
    { }

    public rltlltl(PacketType type, uint timeValue)
        : base(Commands.SetTime, type)
    { this.l = timeValue; }

    public rltlltl(BinaryReader reader)
        : base(Commands.SetTime, reader)
    { }

    private uint time;
    public uint l
    {
        get { return time; }
        set { time = value; }
    }

    protected override void SerialiseCommand()
    {
        // The time is written as four bytes.
        Writer.Write(l);
    }

    private int result;
    public int r
    {
        get { return result; }
        set { result = value; }
    }

    protected override void SerialiseResponse()
    {
        Writer.Write(r);
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        r = reader.ReadInt32();
    }
}
