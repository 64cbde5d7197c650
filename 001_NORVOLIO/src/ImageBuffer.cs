/// <summary>
/// Pairs a byte array with a kind marker, either unknown or monochrome.
/// </summary>
internal class ImageBuffer
{
    public enum ImageKind
    {
        Unknown = 0x0,
        Monochrome = 0x1,
    }
    public ImageKind Kind;
    public byte[] Data;
}
