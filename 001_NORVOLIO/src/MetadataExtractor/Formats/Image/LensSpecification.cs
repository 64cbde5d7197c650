/*
 * Holds a lens's focal length range and its smallest f-number at each end.
 */
namespace MetadataExtractor.Formats.Image
{
    internal class LensSpecification
    {
        public float MinFocalLength;
        public float MaxFocalLength;
        public float MinFNumberAtMinFocalLength;
        public float MinFNumberAtMaxFocalLength;
    }
}
