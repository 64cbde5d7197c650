/*
 * Turns raw Exif sub-IFD tag values into typed results: a date, enums for orientation, exposure
 * program and metering mode, and numbers for exposure, aperture, ISO, image size and focal length.
 * Decode maps each tag id to one getter, every getter returns null when its tag is absent, and ids
 * without a getter throw. Exposure program and shutter speed rely on helpers from ValueDescriptor,
 * and the aperture values use PhotographicConversions. A date that fails to parse is logged and
 * gives null.
 */
using MetadataExtractor.Formats.Exif;
using MetadataExtractor.Util;
using System;
using System.Globalization;

namespace MetadataExtractor.Formats.Image
{
    /// <summary>Decodes Exif sub-IFD tags into typed values.</summary>
    internal sealed partial class ExifSubIfdDescriptor : ValueDescriptor<ExifSubIfdDirectory>
    {
        private const int TagOrientation = 274;
        private const int TagExposureTime = 33434;
        private const int TagFNumber = 33437;
        private const int TagExposureProgram = 34850;
        private const int TagIsoEquivalent = 34855;
        private const int TagDateTimeOriginal = 36867;
        private const int TagShutterSpeed = 37377;
        private const int TagAperture = 37378;
        private const int TagExposureBias = 37380;
        private const int TagMaxAperture = 37381;
        private const int TagMeteringMode = 37383;
        private const int TagFocalLength = 37386;
        private const int TagExifImageWidth = 40962;
        private const int TagExifImageHeight = 40963;
        private const int TagFocalLengthIn35mm = 41989;
        private const int TagLensSpecification = 42034;

        private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

        public ExifSubIfdDescriptor(ExifSubIfdDirectory directory)
            : base(directory)
        {
        }

        /// <summary>
        /// Returns a boxed result or null, and throws NotSupportedException for tags without a
        /// getter.
        /// </summary>
        public object? Decode(int tagType)
        {
            switch (tagType)
            {
                case TagMeteringMode:
                    return GetMeteringMode();
                case TagDateTimeOriginal:
                    return GetDateTimeOriginal();
                case TagIsoEquivalent:
                    return GetIsoEquivalent();
                case TagFocalLength:
                    return GetFocalLength();
                case TagFocalLengthIn35mm:
                    return GetFocalLengthIn35mm();
                case TagAperture:
                    return GetAperture();
                case TagMaxAperture:
                    return GetMaxAperture();
                case TagFNumber:
                    return GetFNumber();
                case TagShutterSpeed:
                    return GetShutterSpeedValue();
                case TagExposureTime:
                    return GetExposureTime();
                case TagExposureProgram:
                    return GetExposureProgram();
                case TagExifImageWidth:
                    return GetExifImageWidth();
                case TagExifImageHeight:
                    return GetExifImageHeight();
                case TagExposureBias:
                    return GetExposureBias();
                case TagOrientation:
                    return GetOrientation();
                case TagLensSpecification:
                    return GetLensSpecification();
                default:
                    throw new NotSupportedException("Cannot decode tagType " + Directory.GetTagName(tagType));
            }
        }

        private DateTime? GetDateTimeOriginal()
        {
            var text = Directory.GetString(TagDateTimeOriginal);
            if (string.IsNullOrEmpty(text))
                return null;

            // Exif writes the date with colons between year, month and day, so only this exact
            // invariant pattern is accepted. The result has DateTimeKind.Unspecified.
            if (DateTime.TryParseExact(text, "yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime))
                return dateTime;

            Log.Error("Failed to parse date [" + text + "]");
            return null;
        }

        public ImageOrientation? GetOrientation()
        {
            if (!Directory.TryGetInt32(TagOrientation, out var value))
                return null;

            // Exif orientation codes 1 to 8 map to named values, and any other stored number gives
            // Unknown.
            switch (value)
            {
                case 1:
                    return ImageOrientation.Normal;
                case 2:
                    return ImageOrientation.MirrorHorizontal;
                case 3:
                    return ImageOrientation.Rotate180;
                case 4:
                    return ImageOrientation.MirrorVertical;
                case 5:
                    return ImageOrientation.MirrorHorizontalRotate270;
                case 6:
                    return ImageOrientation.Rotate90;
                case 7:
                    return ImageOrientation.MirrorHorizontalRotate90;
                case 8:
                    return ImageOrientation.Rotate270;
                default:
                    return ImageOrientation.Unknown;
            }
        }

        private int? GetIsoEquivalent()
        {
            if (!Directory.TryGetInt32(TagIsoEquivalent, out var value))
                return null;

            return value;
        }

        private Rational? GetExposureBias()
        {
            if (!Directory.TryGetRational(TagExposureBias, out var value))
                return null;

            return value;
        }

        public double? GetMaxAperture()
        {
            if (!Directory.TryGetDouble(TagMaxAperture, out var value))
                return null;

            // Treats the stored value as an APEX aperture, converts it to an f-number and rounds
            // it to one decimal, so 2.18 becomes 2.2.
            return Math.Round(PhotographicConversions.ApertureToFStop(value), 1);
        }

        public double? GetAperture()
        {
            if (!Directory.TryGetDouble(TagAperture, out var value))
                return null;

            // Uses the same conversion and rounding as GetMaxAperture.
            return Math.Round(PhotographicConversions.ApertureToFStop(value), 1);
        }

        public ExposureProgram? GetExposureProgram()
        {
            // baseIndex 1 shifts the stored value down by one, so a stored 1 becomes Manual, 2
            // Program, 3 AperturePriority and 4 ShutterPriority.
            var value = GetIndexedValue(TagExposureProgram, 1, Array.Empty<string>());
            if (!value.HasValue)
                return null;

            switch (value.Value)
            {
                case 0:
                    return ExposureProgram.Manual;
                case 1:
                    return ExposureProgram.Program;
                case 2:
                    return ExposureProgram.AperturePriority;
                case 3:
                    return ExposureProgram.ShutterPriority;
            }

            // Any other shifted value, including the -1 that a stored 0 produces, gives Other.
            return ExposureProgram.Other;
        }

        private ushort? GetExifImageWidth()
        {
            if (!Directory.TryGetInt32(TagExifImageWidth, out var value))
                return null;

            // Only the low 16 bits survive the cast, so a stored 70000 would become 4464. The
            // height getter truncates the same way.
            return (ushort)value;
        }

        private ushort? GetExifImageHeight()
        {
            if (!Directory.TryGetInt32(TagExifImageHeight, out var value))
                return null;

            return (ushort)value;
        }

        private double? GetFocalLength()
        {
            if (!Directory.TryGetRational(TagFocalLength, out var value))
                return null;

            // Converts the rational to a double, so 50/1 gives 50.0.
            return value.ToDouble();
        }

        private int? GetFocalLengthIn35mm()
        {
            if (!Directory.TryGetInt32(TagFocalLengthIn35mm, out var value))
                return null;

            return value;
        }

        public MeteringMode? GetMeteringMode()
        {
            if (!Directory.TryGetInt32(TagMeteringMode, out var value))
                return null;

            // Follows the Exif metering codes 0 to 6 and 255. Both 0 and any unlisted value give
            // Unknown.
            switch (value)
            {
                case 0:
                    return MeteringMode.Unknown;
                case 1:
                    return MeteringMode.Average;
                case 2:
                    return MeteringMode.CenterWeightedAverage;
                case 3:
                    return MeteringMode.Spot;
                case 4:
                    return MeteringMode.MultiSpot;
                case 5:
                    return MeteringMode.Pattern;
                case 6:
                    return MeteringMode.Partial;
                case 255:
                    return MeteringMode.Other;
                default:
                    return MeteringMode.Unknown;
            }
        }

        public double? GetExposureTime()
        {
            var value = Directory.GetObject(TagExposureTime);
            if (value is null)
                return null;

            // The stored object must be a Rational, and 1/250 becomes 0.004.
            return ((Rational)value).ToDouble();
        }

        public double? GetShutterSpeedValue()
        {
            // The base helper returns the exposure time in seconds as a float, which is widened to
            // double here.
            var value = GetShutterSpeed(TagShutterSpeed);
            if (!value.HasValue)
                return null;

            return value.Value;
        }

        private double? GetFNumber()
        {
            if (!Directory.TryGetRational(TagFNumber, out var value))
                return null;

            // Keeps the plain ratio, so 28/10 gives 2.8, without the one-decimal rounding that the
            // aperture getters apply.
            return value.ToDouble();
        }
    }
}
