namespace MetadataExtractor.Formats.Image
{
    /// <summary>The camera's exposure mode when the shot was taken.</summary>
    internal enum ExposureProgram
    {
        Manual,
        Program,
        AperturePriority,
        ShutterPriority,
        Other,
    }
}
