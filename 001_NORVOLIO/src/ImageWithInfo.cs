/// <summary>
/// Pairs image bytes with a tltllr.CaptureRecord held alongside them.
/// </summary>
internal class ImageWithInfo
{
    public byte[] Data;
    public tltllr.CaptureRecord Info;
}
