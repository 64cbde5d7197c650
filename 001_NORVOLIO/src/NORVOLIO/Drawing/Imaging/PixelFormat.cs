namespace NORVOLIO.Drawing.Imaging;

/// <summary>
/// Layout of a bitmap's pixels; the values are those of System.Drawing.Imaging.PixelFormat
/// (bits per pixel in the second byte).
/// </summary>
public enum PixelFormat
{
    Format8bppIndexed = 0x00030803,
    Format16bppGrayScale = 0x00101004,
    Format24bppRgb = 0x00021808,
    Format32bppRgb = 0x00022009,
    Format32bppArgb = 0x0026200A,
    Format48bppRgb = 0x0010300C,
}
