/*
 * Turns raw Canon makernote tag values from a CanonMakernoteDirectory into typed results such as
 * focal lengths, f-numbers, enums and small info objects. Decode is the single entry point: it
 * maps a tag id to one private getter. Each getter reads the directory, returns null when the tag
 * is absent, and otherwise converts the raw number or array. The aperture getters share
 * ConvertMakernoteNumber, the enum getters share ToEnumOrDefault, and the array getters share
 * GetTagObject, which logs through the class logger when a present tag cannot be read as the
 * expected type. Tag ids without a getter throw instead of returning null.
 */
using MetadataExtractor.Formats.Exif.Makernotes;
using System;
using System.Text;

namespace MetadataExtractor.Formats.Image
{
    /// <summary>Decodes Canon makernote tags into typed values.</summary>
    internal sealed class CanonMakernoteDescriptor : ValueDescriptor<CanonMakernoteDirectory>
    {
        private const int TagFirmwareVersion = 7;
        private const int TagAfInfo2 = 38;
        private const int TagFileInfo = 147;
        private const int TagCustomFunctions2 = 153;
        private const int TagProcessingInfo = 160;
        private const int TagAfMicroAdjust = 16403;
        private const int TagSelfTimerDelay = 49410;
        private const int TagContinuousDrive = 49413;
        private const int TagFocusMode = 49415;
        private const int TagLensType = 49430;
        private const int TagMaxFocalLength = 49431;
        private const int TagMinFocalLength = 49432;
        private const int TagFocalUnits = 49433;
        private const int TagMaxAperture = 49434;
        private const int TagMinAperture = 49435;
        private const int TagCameraTemperature = 50188;
        private const int TagFocusDistanceUpper = 50195;
        private const int TagFocusDistanceLower = 50196;

        /// <summary>
        /// Used by GetTagObject and LogDecodeError to report tags that are present but cannot be
        /// decoded.
        /// </summary>
        private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

        public CanonMakernoteDescriptor(CanonMakernoteDirectory directory)
            : base(directory)
        {
        }

        /// <summary>
        /// Decodes a signed number whose low five bits are a fraction in 32nds, with the fractions
        /// 12 and 20 adjusted to 10 and 21 before the value is rebuilt. For example, 0x4C (76)
        /// splits into 64 and 12, the 12 becomes 10, and (64 + 10) / 32 gives 2.3125. Likewise,
        /// 0x54 gives (64 + 21) / 32 = 2.65625.
        /// </summary>
        private static double ConvertMakernoteNumber(int a)
        {
            int b = 1;
            // Works on the magnitude so that the mask sees the same fraction bits for negative
            // inputs, and b restores the sign at the end.
            if (a < 0)
            {
                a = -a;
                b = -1;
            }
            int c = a & 0x1F;
            a -= c;
            if (c == 12)
                c = 10;
            else if (c == 20)
                c = 21;
            // b * (a + c) is integer arithmetic, and dividing by 32.0 makes the result fractional.
            return b * (a + c) / 32.0;
        }

        /// <summary>
        /// Returns the boxed typed value for tagType, or null when the getter finds no value.
        /// DescriptorExtensions.Decode reaches this method through a new descriptor on each call.
        /// </summary>
        public object? Decode(int tagType)
        {
            switch (tagType)
            {
                case TagMaxFocalLength:
                    return GetMaxFocalLength();
                case TagMinFocalLength:
                    return GetMinFocalLength();
                case TagCameraTemperature:
                    return GetCameraTemperature();
                case TagAfMicroAdjust:
                    return GetAfMicroAdjustment();
                case TagFocusDistanceLower:
                    return GetFocusDistanceLower();
                case TagFocusDistanceUpper:
                    return GetFocusDistanceUpper();
                case TagAfInfo2:
                    return GetAfInfo2();
                case TagFocusMode:
                    return GetFocusMode();
                case TagContinuousDrive:
                    return GetContinuousDrive();
                case TagFirmwareVersion:
                    return GetFirmwareVersion();
                case TagCustomFunctions2:
                    return GetCustomFunctions();
                case TagFileInfo:
                    return GetFileInfo();
                case TagProcessingInfo:
                    return GetProcessingInfo();
                case TagMaxAperture:
                    return GetMaxAperture();
                case TagMinAperture:
                    return GetMinAperture();
                case TagSelfTimerDelay:
                    return GetSelfTimerDelay();
                case TagLensType:
                    return GetLensType();
                // Callers must ask only for the listed tags, because any other id throws
                // NotSupportedException.
                default:
                    throw new NotSupportedException("Cannot decode tagType " + Directory.GetTagName(tagType));
            }
        }

        private ushort? GetLensType()
        {
            if (!Directory.TryGetInt32(TagLensType, out var value))
                return null;

            // Keeps only the low 16 bits of the stored integer.
            return (ushort)value;
        }

        private double? GetMaxAperture()
        {
            // The cast to short treats 0, and any value with bit 15 set, as not available, so only
            // 1 to 32767 reach the conversion.
            if (!Directory.TryGetInt32(TagMaxAperture, out var value) || (short)value <= 0)
                return null;

            // Treats the decoded number as an APEX aperture, and exp(v·ln2/2) = 2^(v/2) gives the
            // f-number, rounded to one decimal. For example, 72 decodes to 2.25, 2^1.125 is about
            // 2.18, and the result is 2.2.
            return Math.Round(Math.Exp(ConvertMakernoteNumber((ushort)value) * Math.Log(2d) / 2d), 1);
        }

        private double? GetMinAperture()
        {
            if (!Directory.TryGetInt32(TagMinAperture, out var value) || (short)value <= 0)
                return null;

            // Same conversion as GetMaxAperture: a raw 64 decodes to 2.0 and gives f/2.0.
            return Math.Round(Math.Exp(ConvertMakernoteNumber((ushort)value) * Math.Log(2d) / 2d), 1);
        }

        /// <summary>
        /// Reads the directory's text description of the tag, not its raw value. It trims the text
        /// and drops a leading "Firmware Version " so that only the version remains. An empty or
        /// missing description gives null.
        /// </summary>
        public string? GetFirmwareVersion()
        {
            const string prefix = "Firmware Version ";

            var version = Directory.GetDescription(TagFirmwareVersion);
            if (string.IsNullOrEmpty(version))
                return null;

            version = version.Trim();
            if (version.StartsWith(prefix))
                return version.Substring(prefix.Length);

            return version;
        }

        /// <summary>
        /// Returns value as T only when it matches a defined member. Enum.IsDefined throws unless
        /// value is boxed as T's underlying type (ushort for every enum here), and the unbox to T
        /// depends on the same match. For example, a raw 7 is not a ContinuousDrive member and
        /// gives ContinuousDrive.Unknown.
        /// </summary>
        private T ToEnumOrDefault<T>(object value, T fallback) where T : struct
        {
            if (Enum.IsDefined(typeof(T), value))
                return (T)value;

            return fallback;
        }

        private ContinuousDrive? GetContinuousDrive()
        {
            var value = Directory.GetObject(TagContinuousDrive);
            if (value is null)
                return null;

            // The stored object must be a boxed ushort, because unboxing any other type throws
            // InvalidCastException.
            var raw = (ushort)value;
            return ToEnumOrDefault<ContinuousDrive>(raw, ContinuousDrive.Unknown);
        }

        private FocusMode? GetFocusMode()
        {
            var value = Directory.GetObject(TagFocusMode);
            if (value is null)
                return null;

            var raw = (ushort)value;
            return ToEnumOrDefault<FocusMode>(raw, FocusMode.Unknown);
        }

        private double? GetFocusDistanceLower()
        {
            var value = Directory.GetObject(TagFocusDistanceLower);
            if (value is null)
                return null;

            // Returned as the raw 16-bit number with no scaling, unlike the FileInfo distances,
            // which are divided by 100.
            return (ushort)value;
        }

        private double? GetFocusDistanceUpper()
        {
            var value = Directory.GetObject(TagFocusDistanceUpper);
            if (value is null)
                return null;

            return (ushort)value;
        }

        private int? GetCameraTemperature()
        {
            var value = Directory.GetObject(TagCameraTemperature);
            if (value is null)
                return null;

            // Stored with an offset of 128, so a raw 148 becomes 20 and anything below 128 becomes
            // negative.
            return (ushort)value - 128;
        }

        public double? GetMinFocalLength()
        {
            if (!Directory.TryGetInt32(TagMinFocalLength, out var value))
                return null;

            // Divides by GetFocalUnits: a raw 1050 with units 10 gives 105.0, and without a usable
            // units tag the raw value is returned unchanged.
            return value / GetFocalUnits();
        }

        public double? GetMaxFocalLength()
        {
            if (!Directory.TryGetInt32(TagMaxFocalLength, out var value))
                return null;

            return value / GetFocalUnits();
        }

        private double GetFocalUnits()
        {
            // A missing or non-positive units tag falls back to 1, which also keeps the
            // focal-length division away from zero.
            return Directory.TryGetInt32(TagFocalUnits, out var units) && units > 0 ? units : 1;
        }

        private float? GetSelfTimerDelay()
        {
            if (!Directory.TryGetInt32(TagSelfTimerDelay, out var value))
                return null;

            // Stored in tenths, so a raw 20 becomes 2.0.
            return value * 0.1f;
        }

        /// <summary>
        /// Separates two cases: an absent tag returns null silently, while a present tag whose
        /// object is null or not a T is logged before returning null.
        /// </summary>
        private T? GetTagObject<T>(int tagType) where T : class
        {
            if (!Directory.ContainsTag(tagType))
                return default;

            var value = Directory.GetObject(tagType);
            if (value is null)
            {
                Log.Error("Can't get object for tag " + Directory.GetTagName(tagType));
                return default;
            }

            var result = value as T;
            if (result is null)
            {
                Log.Error("Can't convert object for tag " + Directory.GetTagName(tagType));
                return default;
            }

            return result;
        }

        private void LogDecodeError(int tagType, string message)
        {
            // Prefixes the tag name so that failures from different tags can be told apart in the
            // log.
            Log.Error("Meta::Canon::Decode::" + Directory.GetTagName(tagType) + ":" + message);
        }

        private CanonAfInfo.AfInfo2? GetAfInfo2()
        {
            var values = GetTagObject<ushort[]>(TagAfInfo2);
            if (values is null)
                return null;

            // The first entry holds the tag's size in bytes, so the array length must be exactly
            // half of it. For example, a 24-entry array needs a first value of 48, and any
            // mismatch is logged and gives null.
            int byteCount = values[0];
            if (values.Length != byteCount / 2)
            {
                LogDecodeError(TagAfInfo2, "Length validation failed");
                return null;
            }

            var bytes = new byte[values.Length * 2];
            // BlockCopy copies the memory bytes of the ushorts in the machine's byte order, two
            // per entry, so the parser receives 48 bytes for 24 entries.
            Buffer.BlockCopy(values, 0, bytes, 0, values.Length * 2);
            return CanonAfInfoParser.Parse(bytes);
        }

        private CanonCustomFunctions? GetCustomFunctions()
        {
            var values = Directory.GetInt32Array(TagCustomFunctions2);
            if (values is null)
                return null;

            // Each int entry becomes four bytes in the machine's byte order, forming the buffer
            // handed to CanonCustomFunctions.
            var bytes = new byte[values.Length * 4];
            Buffer.BlockCopy(values, 0, bytes, 0, values.Length * 4);
            return new CanonCustomFunctions(bytes);
        }

        private FileInfo? GetFileInfo()
        {
            var values = GetTagObject<ushort[]>(TagFileInfo);
            if (values is null)
                return null;

            // Entries 19 to 21 are read below, so an array shorter than 22 gives null instead of
            // throwing.
            if (values.Length < 22)
                return null;

            var info = new FileInfo();
            info.LiveViewShooting = values[19] != 0;

            // 0xFFFF is mapped to positive infinity, and other values are hundredths, so 250
            // becomes 2.5. The lower distance follows the same rule.
            if (values[20] == 0xFFFF)
                info.FocusDistanceUpper = float.PositiveInfinity;
            else
                info.FocusDistanceUpper = values[20] / 100f;

            if (values[21] == 0xFFFF)
                info.FocusDistanceLower = float.PositiveInfinity;
            else
                info.FocusDistanceLower = values[21] / 100f;

            return info;
        }

        private ProcessingInfo? GetProcessingInfo()
        {
            var values = GetTagObject<ushort[]>(TagProcessingInfo);
            if (values is null)
                return null;

            // Entries 8 and 9 are reinterpreted as signed 16-bit values, so 0xFFFF becomes -1.
            // Entry 10 becomes a defined PictureStyle or PictureStyle.Unknown.
            return new ProcessingInfo
            {
                WhiteBalance = (short)values[8],
                ColorTemperature = (short)values[9],
                PictureStyle = ToEnumOrDefault<PictureStyle>(values[10], PictureStyle.Unknown),
            };
        }

        private AfMicroAdjustment? ReadAfMicroAdjustment()
        {
            // Checking ContainsTag first makes a missing tag return null before the array is read.
            if (!Directory.ContainsTag(TagAfMicroAdjust))
                return null;

            var values = Directory.GetInt32Array(TagAfMicroAdjust);
            var adjustment = new AfMicroAdjustment();

            // Entry 1 selects the mode, and stored values outside 0 to 2 map to Unknown.
            switch (values![1])
            {
                case 0:
                    adjustment.Mode = AfMicroAdjustment.AdjustMode.Disabled;
                    break;
                case 1:
                    adjustment.Mode = AfMicroAdjustment.AdjustMode.AllBySameAmount;
                    break;
                case 2:
                    adjustment.Mode = AfMicroAdjustment.AdjustMode.ByLens;
                    break;
                default:
                    adjustment.Mode = AfMicroAdjustment.AdjustMode.Unknown;
                    break;
            }

            // Only AllBySameAmount and ByLens read entries 2 and 3 as the numerator and
            // denominator of the actual adjustment.
            if (adjustment.Mode == AfMicroAdjustment.AdjustMode.Disabled || adjustment.Mode == AfMicroAdjustment.AdjustMode.Unknown)
                adjustment.Actual = null;
            else
                adjustment.Actual = new Rational(values[2], values[3]);

            // Wide reads entries 5 and 6 and needs at least 7 entries. Tele reads entries 7 and 8
            // and needs at least 9.
            if (values.Length >= 7)
                adjustment.Wide = new Rational(values[5], values[6]);

            if (values.Length >= 9)
                adjustment.Tele = new Rational(values[7], values[8]);

            return adjustment;
        }

        /// <summary>
        /// Decode's entry for the AF micro-adjust tag, returning the object that
        /// ReadAfMicroAdjustment builds.
        /// </summary>
        private AfMicroAdjustment? GetAfMicroAdjustment()
        {
            return ReadAfMicroAdjustment();
        }

        /// <summary>
        /// Result of GetFileInfo. The distances are raw values divided by 100, or infinity for
        /// 0xFFFF.
        /// </summary>
        public class FileInfo
        {
            public bool LiveViewShooting;
            public float FocusDistanceUpper;
            public float FocusDistanceLower;
        }

        /// <summary>
        /// Entries 8, 9 and 10 of the processing info, with the first two kept as signed 16-bit
        /// numbers.
        /// </summary>
        public class ProcessingInfo
        {
            public short WhiteBalance;
            public short ColorTemperature;
            public PictureStyle PictureStyle;
        }

        /// <summary>
        /// Actual stays null unless the mode is AllBySameAmount or ByLens, while Wide and Tele stay
        /// null only when the array is too short.
        /// </summary>
        public class AfMicroAdjustment
        {
            public AdjustMode Mode;
            public Rational? Actual;
            public Rational? Wide;
            public Rational? Tele;

            /// <summary>
            /// Returns the numeric value of the mode that is passed in, so ByLens gives "2".
            /// </summary>
            public string GetModeText(AdjustMode mode)
            {
                return ((int)mode).ToString();
            }

            /// <summary>
            /// Builds "Mode: 2, Actual: …, Wide: …, Tele: …", writing "Not Present" for each null
            /// part.
            /// </summary>
            public override string ToString()
            {
                var sb = new StringBuilder();
                sb.Append("Mode: ");
                sb.Append(GetModeText(Mode));
                sb.Append(", Actual: ");
                sb.Append(Actual?.ToSimpleString(true, null) ?? "Not Present");
                sb.Append(", Wide: ");
                sb.Append(Wide?.ToSimpleString(true, null) ?? "Not Present");
                sb.Append(", Tele: ");
                sb.Append(Tele?.ToSimpleString(true, null) ?? "Not Present");
                return sb.ToString();
            }

            /// <summary>
            /// ReadAfMicroAdjustment assigns Unknown (3) for any stored mode other than 0, 1 or 2.
            /// </summary>
            public enum AdjustMode
            {
                Disabled = 0,
                AllBySameAmount = 1,
                ByLens = 2,
                Unknown = 3,
            }
        }

        /// <summary>
        /// The ushort underlying type matches the boxed ushort that ToEnumOrDefault receives, and
        /// Unknown is its fallback for undefined values.
        /// </summary>
        public enum ContinuousDrive : ushort
        {
            SingleShot = 0,
            Continuous = 1,
            Movie = 2,
            ContinuousSpeedPriority = 3,
            ContinuousLow = 4,
            ContinuousHigh = 5,
            SilentSingle = 6,
            SingleSilent = 9,
            ContinuousSilent = 10,
            Unknown = 65535,
        }

        /// <summary>
        /// A ushort from entry 10 of the processing info is checked against these members, and
        /// PictureStyle.Unknown is the fallback.
        /// </summary>
        public enum PictureStyle : ushort
        {
            None = 0,
            Standard = 1,
            Portrait = 2,
            HighSaturation = 3,
            AdobeRgb = 4,
            LowSaturation = 5,
            CmSet1 = 6,
            CmSet2 = 7,
            UserDefined1 = 33,
            UserDefined2 = 34,
            UserDefined3 = 35,
            PcSet1 = 65,
            PcSet2 = 66,
            PcSet3 = 67,
            StyleStandard = 129,
            StylePortrait = 130,
            StyleLandscape = 131,
            StyleNeutral = 132,
            StyleFaithful = 133,
            StyleMonochrome = 134,
            StyleAuto = 135,
            StyleFineDetail = 136,
            Unknown = 65535,
        }

        /// <summary>
        /// Unknown is the fallback that GetFocusMode uses for undefined codes.
        /// </summary>
        public enum FocusMode : ushort
        {
            OneShotAf = 0,
            AiServoAf = 1,
            AiFocusAf = 2,
            ManualFocus = 3,
            Single = 4,
            Continuous = 5,
            ManualFocusAlternate = 6,
            PanFocus = 16,
            OneShotAfLiveView = 256,
            AiServoAfLiveView = 512,
            MovieSnapFocus = 519,
            Unknown = 65535,
        }
    }
}
