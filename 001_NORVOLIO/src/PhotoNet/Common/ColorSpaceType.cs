namespace PhotoNet.Common
{
    /// <summary>
    /// The colour space a photo declares; Uncalibrated when it names none (EXIF 0xFFFF).
    /// </summary>
    internal enum ColorSpaceType
    {
        Uncalibrated = 0xFFFF,
    }
}
