using MetadataExtractor;

/// <summary>
/// Describes the tags of an <see cref="AdobeJpegDirectory"/> with the library's default formatting.
/// </summary>
internal class AdobeJpegDescriptor : TagDescriptor<AdobeJpegDirectory>
{
    public AdobeJpegDescriptor(AdobeJpegDirectory directory) : base(directory) { }
}
