namespace MetadataExtractor.Formats.Image
{
    /// <summary>How the stored image must be turned or mirrored to display upright (EXIF orientation 1-8).</summary>
    internal enum ImageOrientation
    {
        Unknown,
        Normal,
        MirrorHorizontal,
        Rotate180,
        MirrorVertical,
        MirrorHorizontalRotate270,
        Rotate90,
        MirrorHorizontalRotate90,
        Rotate270,
    }
}
