global using rlrtrtl = AuthenticationPacket;
using NORVOLIO.Networking.RNP;
using System.IO;

/// <summary>
/// Both directions start with a version byte, 1, and then a single uint32: the challenge in the
/// command and the answer in the response.
/// </summary>
internal class AuthenticationPacket : Packet
{
    public AuthenticationPacket(PacketType type)
        : base(Commands.AuthenticationRequest, type) { }
    public AuthenticationPacket(PacketType type, uint challenge)
        : base(Commands.AuthenticationRequest, type)
        => Challenge = challenge;
    public AuthenticationPacket(BinaryReader reader)
        : base(Commands.AuthenticationRequest, reader) { }

    private uint challenge;
    public uint Challenge { get => challenge; set => challenge = value; }
    protected override void SerialiseCommand()
    {
        Writer.Write((byte)1);
        Writer.Write(Challenge);
    }
    protected override void DeserialiseCommand(BinaryReader reader)
    {
        // A version other than 1 ends parsing with an exception. It is not skipped.
        if (reader.ReadByte() != 1) throw new System.Exception("Unrecognised information message version!");
        Challenge = reader.ReadUInt32();
    }

    private uint answer;
    public uint Answer { get => answer; set => answer = value; }
    protected override void SerialiseResponse()
    {
        Writer.Write((byte)1);
        Writer.Write(Answer);
    }
    protected override void DeserialiseResponse(BinaryReader reader)
    {
        if (reader.ReadByte() != 1) throw new System.Exception("Unrecognised information message version!");
        Answer = reader.ReadUInt32();
    }
}
