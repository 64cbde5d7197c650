using System.IO;
using System.Resources;

/// <summary>
/// Opens the resource behind StringTable. That table and the means to read it are not part of
/// these sources, so nothing is decoded here: the resource is handed on as it is, and its absence
/// is reported.
/// </summary>
internal static class trlt
{
    public static Stream rrrt(Stream resource)
    {
        return resource ?? throw new MissingManifestResourceException("The string table resource is not part of this build");
    }
}
