using NORVOLIO.Networking.RNP;
using System.IO;

/// <summary>
/// The command is one length-prefixed ASCII string. The response is an int32 exit code.
/// </summary>
internal class ExecuteShellCommandPacket : Packet
{
    public ExecuteShellCommandPacket(PacketType type)
        : base(Commands.ExecuteShellCommand, type) { }
    public ExecuteShellCommandPacket(PacketType type, string commandLine)
        : base(Commands.ExecuteShellCommand, type)
        => CommandLine = commandLine;
    public ExecuteShellCommandPacket(BinaryReader reader)
        : base(Commands.ExecuteShellCommand, reader) { }

    private string commandLine;
    public string CommandLine { get => commandLine; set => commandLine = value; }

    /// <summary>
    /// A null CommandLine throws during ToBytes.
    /// </summary>
    protected override void SerialiseCommand() => WriteString(CommandLine);

    private int exitCode;
    public int ExitCode { get => exitCode; set => exitCode = value; }

    protected override void SerialiseResponse() => Writer.Write(ExitCode);
    protected override void DeserialiseResponse(BinaryReader reader) => ExitCode = reader.ReadInt32();
}
