/// <summary>
/// Reads the 16-bit words of a focus info block in order, little endian, through the project's
/// byte reader.
/// </summary>
internal class tltllt : rlllllr
{
    public tltllt(byte[] data) : base(data)
    {
    }

    public ushort ll() => ReadUInt16();

    public short lr() => ReadInt16();
}
