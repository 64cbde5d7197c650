global using ltrlrlt = FileTypeLookup;
using MetadataExtractor.Util;

internal static class FileTypeLookup
{
    /// <summary>
    /// CR3 is matched before the scan. Otherwise the first FileType in declaration order whose name
    /// or extensions match, ignoring case, wins.
    /// </summary>
    public static FileType FromExtension(string extension)
    {
        if (string.IsNullOrEmpty(extension)) return FileType.Unknown;
        if (extension.Equals("CR3", StringComparison.OrdinalIgnoreCase)) return FileType.Crx;
        foreach (var fileType in (FileType[])Enum.GetValues(typeof(FileType))) if (!FileTypeExtensions.GetName(fileType).Equals(extension, StringComparison.OrdinalIgnoreCase) && !(FileTypeExtensions.GetAllExtensions(fileType)?.Contains(extension, StringComparer.OrdinalIgnoreCase) ?? false)) continue;
        else return fileType;
        return FileType.Unknown;
    }

    /// <summary>The short name ImageInfo calls FromExtension by.</summary>
    public static FileType l(string extension) => FromExtension(extension);
}

/// <summary>The file type's long name (MetadataExtractor's), as ImageInfo shows it beside the raw format.</summary>
internal static class lrlllrr
{
    public static string r(FileType type) => FileTypeExtensions.GetLongName(type);
}
