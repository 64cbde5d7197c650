namespace MetadataExtractor.Formats.Image
{
    internal sealed partial class ExifSubIfdDescriptor
    {
        /// <summary>
        /// The EXIF lens specification: four rationals, focal range first, then the smallest
        /// f-number at each end. Null when the tag is missing or short.
        /// </summary>
        private LensSpecification GetLensSpecification()
        {
            var values = Directory.GetRationalArray(TagLensSpecification);
            if (values == null || values.Length < 4)
                return null;

            return new LensSpecification
            {
                MinFocalLength = values[0].ToSingle(),
                MaxFocalLength = values[1].ToSingle(),
                MinFNumberAtMinFocalLength = values[2].ToSingle(),
                MinFNumberAtMaxFocalLength = values[3].ToSingle(),
            };
        }
    }
}
