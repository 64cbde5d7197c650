/*
 * Chooses the descriptor that matches a directory's runtime type and forwards a tag decode to it,
 * with two helpers that cast the boxed result.
 */
global using ltrrlrl = MetadataExtractor.Formats.Image.DescriptorExtensions;
using MetadataExtractor.Formats.Exif;
using MetadataExtractor.Formats.Exif.Makernotes;
using System;

namespace MetadataExtractor.Formats.Image
{
    internal static class DescriptorExtensions
    {
        /// <summary>
        /// Builds a new descriptor on each call. A directory of any other type throws
        /// NotSupportedException.
        /// </summary>
        public static object? Decode(this Directory directory, int tagType)
        {
            switch (directory)
            {
                case NikonType2MakernoteDirectory nikon:
                    return new NikonType2MakernoteDescriptor(nikon).Decode(tagType);
                case CanonMakernoteDirectory canon:
                    return new CanonMakernoteDescriptor(canon).Decode(tagType);
                case ExifSubIfdDirectory exif:
                    return new ExifSubIfdDescriptor(exif).Decode(tagType);
                default:
                    throw new NotSupportedException("No decoder for " + directory.Name);
            }
        }

        /// <summary>
        /// T must be the exact type the getter boxed, such as double for a focal length, or the
        /// unbox throws InvalidCastException. A null result stays null.
        /// </summary>
        public static T? DecodeValue<T>(this Directory directory, int tagType) where T : struct
        {
            var value = Decode(directory, tagType);
            if (value is null)
                return null;

            return (T)value;
        }

        /// <summary>
        /// Gives null both when the value is missing and when it is not a T.
        /// </summary>
        public static T? DecodeAs<T>(this Directory directory, int tagType) where T : class
        {
            return Decode(directory, tagType) as T;
        }
    }
}
