/*
 * Defines a metadata directory for the Adobe JPEG segment: four integer tag IDs, their display
 * names, and a descriptor bound at construction. Tag-name lookup fails for any ID outside these
 * four, and the directory reports its name as "Adobe JPEG".
 */
global using MetadataDirectory = MetadataExtractor.Directory;
using MetadataExtractor;

internal class AdobeJpegDirectory : MetadataDirectory
{
    public const int TagDctEncodeVersion = 0;
    public const int TagFlags0 = 1;
    public const int TagFlags1 = 2;
    public const int TagColorTransform = 3;

    private static readonly Dictionary<int, string> TagNames = new()
    {
        { TagDctEncodeVersion, "DCT Encode Version" },
        { TagFlags0, "Flags 0" },
        { TagFlags1, "Flags 1" },
        { TagColorTransform, "Color Transform" }
    };

    public AdobeJpegDirectory() => SetDescriptor(new AdobeJpegDescriptor(this));

    protected override bool TryGetTagName(int tagType, out string tagName) => TagNames.TryGetValue(tagType, out tagName);

    public override string Name => "Adobe JPEG";
}
