namespace MetadataExtractor.Formats.Image
{
    /// <summary>The light metering pattern the camera used (EXIF metering mode).</summary>
    internal enum MeteringMode
    {
        Unknown,
        Average,
        CenterWeightedAverage,
        Spot,
        MultiSpot,
        Pattern,
        Partial,
        Other,
    }
}
