/*
 * Decodes selected tags of a MetadataExtractor Nikon Type2 maker note directory into typed result
 * objects nested in the decoder. Decode picks a getter by tag number. Each getter guards on the
 * tag, reads its raw bytes, checks a minimum length and, for AF info, shot info and lens data,
 * reads a four-character ASCII version prefix that selects a layout-specific parser. Shot info and
 * lens data bodies pass through DecryptData, which keys NikonDecryptor with values read from tags
 * 167 and 29 of the same directory. Malformed or unrecognized data mostly yields null plus a log
 * entry, but unknown tag numbers and some AF versions throw.
 */
global using NikonType2MakernoteDescriptor = FoCal.X.NikonMakerNoteDecoder;
global using ltrrrlr = FoCal.X.NikonMakerNoteDecoder;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using NORVOLIO.Debugging;

namespace FoCal.X
{
    /// <summary>
    /// Decoder for tag processing
    /// </summary>
    internal sealed class NikonMakerNoteDecoder : llttttt<MetadataExtractor.Formats.Exif.Makernotes.NikonType2MakernoteDirectory>
    {
        /// <summary>
        /// Shared logger; the parsers report short or unrecognized data through it and then return
        /// null instead of throwing.
        /// </summary>
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Passes the directory straight to the base class; the decoder keeps no state of its own,
        /// so each call re-reads the tags.
        /// </summary>
        public NikonMakerNoteDecoder(MetadataExtractor.Formats.Exif.Makernotes.NikonType2MakernoteDirectory makerNote) : base(makerNote)
        {
        }

        /// <summary>
        /// Returns the getter's result boxed as object, so callers must cast to the matching type:
        /// 152 gives LensData, 167 and 55 give uint?, 145 gives ShotInfo, 183 gives AFInfo and 31
        /// gives VibrationReductionInfo. A null result from a getter comes back as a plain null;
        /// any other tag number throws NotSupportedException.
        /// </summary>
        public object Decode(int tagType)
        {
            switch (tagType)
            {
                case 152:
                    return this.GetLensData();
                case 167:
                    return this.GetShutterCount();
                case 55:
                    return this.GetMechanicalShutterCount();
                case 145:
                    return this.GetShotInfo();
                case 183:
                    return this.GetAFInfo();
                case 31:
                    return this.GetVibrationReductionInfo();
                default:
                    throw new NotSupportedException("Cannot decode tagType " + this.ia_.lt(tagType));
            }
        }

        /// <summary>
        /// Returns null when the tag guard fails, when no bytes come back, or when the data is too
        /// short for the two bytes read.
        /// </summary>
        private VibrationReductionInfo GetVibrationReductionInfo()
        {
            if (!this.ia_.l(31))
            {
                return null;
            }

            byte[] array = llttrtl.rlt(this.ia_, 31);
            if (array == null) return null;

            // Bytes 4 and 6 are read below, so at least 7 bytes are needed.
            if (array.Length < 7)
            {
                return null;
            }

            // Only a byte 4 of exactly 1 counts as enabled. Byte 6 goes through GetVal, so 0 gives
            // Normal, 2 gives Active and any undefined value, such as 1, gives Unknown.
            VibrationReductionInfo aFData = new VibrationReductionInfo
            {
                Enabled = (array[4] == 1),
                Mode = GetVal(array[6], VibrationReductionInfo.VRMode.Unknown)
            };
            return aFData;
        }

        /// <summary>
        /// Chooses the AF layout from the first four bytes read as ASCII digits. Unlike the other
        /// getters, this one throws rather than returning null on a bad version string or an
        /// unsupported major version.
        /// </summary>
        private AFInfo GetAFInfo()
        {
            if (!this.ia_.l(183))
            {
                return null;
            }

            byte[] array = llttrtl.rlt(this.ia_, 183);
            if (array == null) return null;

            if (array.Length < 4)
            {
                return null;
            }

            // Each byte becomes one character, so the bytes '0','4','0','1' give the text "0401".
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < 4; i++)
            {
                stringBuilder.Append((char)array[i]);
            }
            string text = stringBuilder.ToString();
            if (!int.TryParse(text, out var result))
            {
                throw new Exception("AFInfo version string is not a valid number: " + text);
            }

            // The first three characters give the major version: "0101" gives 10, "0300" gives 30
            // and "0401" gives 40.
            int num = int.Parse(text.Substring(0, 3));
            // Every major below 40 uses the pre-400 parser; a version outside the known list only
            // logs a warning and is still decoded.
            if (num < 40)
            {
                if (!new int[4] { 100, 101, 300, 301 }.Contains(result))
                {
                    Log.Warning("AFInfo version is not a known version " + text + ". Using GetAFInfoPre400() to decode. This may not be correct.");
                }

                return GetAFInfoPre400(text, array);
            }

            // Major 40 covers 400 to 409; only 400, 401 and 402 pass without a warning.
            if (num == 40)
            {
                if (!new int[3] { 400, 401, 402 }.Contains(result))
                {
                    Log.Warning("AFInfo version is not a known version " + text + ". Using GetAFInfoPre400() to decode. This may not be correct.");
                }

                return GetAFInfo400(text, array);
            }

            // A major of 41 or more, for example "0500", has no parser and throws.
            throw new InvalidOperationException("No decoder for AFInfo version " + text);
        }

        /// <summary>
        /// Little-endian 16-bit read: the bytes {0x34, 0x12} give 0x1234, which is 4660. The caller
        /// must make sure that offset + 1 is inside the array.
        /// </summary>
        private static ushort ReadUInt16(byte[] data, int offset)
        {
            return (ushort)(data[offset] + (data[offset + 1] << 8));
        }

        /// <summary>
        /// Parses the older AF layouts. The version picks three offsets, then bytes 4 to 6 give the
        /// contrast flag, the area mode and the phase-detect mode. After that come the optional
        /// primary point, the point bitmap and the AF area block, each read only when the data is
        /// long enough.
        /// </summary>
        private static AFInfo GetAFInfoPre400(string version, byte[] data)
        {
            // The caller has already parsed this text, so this check only matters if the method is
            // reached another way.
            if (!int.TryParse(version, out var result))
            {
                Log.Error("Failed to determine version number for AFInfo from " + version);
                return null;
            }

            // num is the index of the primary AF point, num2 is where the point bitmap starts and
            // num3 is where the AF area block starts. Versions 300 and above use 56/10/42, version
            // 101 uses 68/8/70, and everything else, including 100, uses 7/8/16.
            int num;
            int num2;
            int num3;
            if (result >= 300)
            {
                num = 56;
                num2 = 10;
                num3 = 42;
            }
            else if (result == 101)
            {
                num = 68;
                num2 = 8;
                num3 = 70;
            }
            else
            {
                num = 7;
                num2 = 8;
                num3 = 16;
            }

            // The caller only guaranteed the 4-byte version prefix; bytes 4 to 6 are read next.
            if (data.Length < 7)
            {
                Log.Error($"AFInfo Array length is too short at {data.Length}");
                return null;
            }

            AFInfo aFData = new AFInfo();
            // Byte 4 decides which enum byte 5 is read as, so only one of ContrastAreaMode and
            // AreaMode is set and the other stays null.
            aFData.ContrastDetectAF = data[4] != 0;
            if (aFData.ContrastDetectAF.Value)
            {
                aFData.ContrastAreaMode = GetVal(data[5], AFInfo.ContrastAFAreaMode.Unknown);
            }
            else
            {
                aFData.AreaMode = GetVal(data[5], AFInfo.AFAreaMode.Unknown);
            }

            aFData.PhaseDetect = GetVal(data[6], AFInfo.PhaseDetectAF.Unknown);
            if (aFData.PhaseDetect != AFInfo.PhaseDetectAF.Off)
            {
                // The primary point and the bitmap are skipped if the data ends at or before num.
                // The bitmap can still be cut short inside GetAFPointsUsed.
                if (data.Length > num)
                {
                    aFData.PrimaryAFPoint = data[num];
                    // Modes without a case here (On73Points, On5Points and Unknown) leave
                    // AFPointsUsed null even though PrimaryAFPoint was set.
                    switch (aFData.PhaseDetect)
                    {
                        case AFInfo.PhaseDetectAF.On11Points:
                            aFData.AFPointsUsed = GetAFPointsUsed(data, num2, 11);
                            break;
                        case AFInfo.PhaseDetectAF.On39Points:
                            aFData.AFPointsUsed = GetAFPointsUsed(data, num2, 39);
                            break;
                        case AFInfo.PhaseDetectAF.On51Points:
                            aFData.AFPointsUsed = GetAFPointsUsed(data, num2, 51);
                            break;
                        case AFInfo.PhaseDetectAF.On153Points:
                            aFData.AFPointsUsed = GetAFPointsUsed(data, num2, 153);
                            break;
                        case AFInfo.PhaseDetectAF.On81Points:
                            aFData.AFPointsUsed = GetAFPointsUsed(data, num2, 81);
                            break;
                        case AFInfo.PhaseDetectAF.On105Points:
                        case AFInfo.PhaseDetectAF.On105PointsAlt:
                            aFData.AFPointsUsed = GetAFPointsUsed(data, num2, 105);
                            break;
                    }
                }
            }

            // The six 16-bit area values take 12 bytes from num3. For version 300 that means at
            // least 54 bytes; if the data is shorter, all six stay null.
            if (result >= 300 || aFData.ContrastDetectAF.Value)
            {
                if (data.Length >= num3 + 12)
                {
                    aFData.AFImageWidth = ReadUInt16(data, num3);
                    aFData.AFImageHeight = ReadUInt16(data, num3 + 2);
                    aFData.AFAreaXPosition = ReadUInt16(data, num3 + 4);
                    aFData.AFAreaYPosition = ReadUInt16(data, num3 + 6);
                    aFData.AFAreaWidth = ReadUInt16(data, num3 + 8);
                    aFData.AFAreaHeight = ReadUInt16(data, num3 + 10);
                }
            }

            return aFData;
        }

        /// <summary>
        /// Parses the 40x layout at fixed offsets and needs at least 80 bytes. ContrastDetectAF is
        /// always true here. PhaseDetect keeps its default of Off, and no primary point or point
        /// list is read.
        /// </summary>
        private static AFInfo GetAFInfo400(string version, byte[] data)
        {
            if (!int.TryParse(version, out var _))
            {
                Log.Error("Failed to determine version number for AFInfo from " + version);
                return null;
            }

            if (data.Length < 80)
            {
                Log.Error($"AFInfo 401 Array length is too short at {data.Length}");
                return null;
            }

            AFInfo aFData = new AFInfo();
            aFData.ContrastDetectAF = true;
            byte b = data[4];
            byte b2 = data[5];
            byte b3 = data[6];
            // Byte 5 is cast directly, without GetVal, so undefined values keep their raw number.
            // When bytes 4 and 6 are both nonzero, both mode fields are set from the same byte.
            if (b != 0)
            {
                aFData.ContrastAreaMode = (AFInfo.ContrastAFAreaMode)b2;
            }

            if (b3 != 0)
            {
                aFData.AreaMode = (AFInfo.AFAreaMode)b2;
            }

            // The AF area block sits at bytes 62 to 73, which the 80-byte minimum covers.
            aFData.AFImageWidth = ReadUInt16(data, 62);
            aFData.AFImageHeight = ReadUInt16(data, 64);
            aFData.AFAreaXPosition = ReadUInt16(data, 66);
            aFData.AFAreaYPosition = ReadUInt16(data, 68);
            aFData.AFAreaWidth = ReadUInt16(data, 70);
            aFData.AFAreaHeight = ReadUInt16(data, 72);
            return aFData;
        }

        /// <summary>
        /// Reads a bitmap that is least-significant-bit first: point i sits in byte offset + i/8 at
        /// bit i%8. For example, offset 8 with 0x05 at byte 8 and 0x80 at byte 9 gives the points
        /// 0, 2 and 15. If the bitmap runs past the end of the data, the points found so far are
        /// returned. The largest count passed, 153, still fits in a byte index.
        /// </summary>
        private static List<byte> GetAFPointsUsed(byte[] data, int offset, int pointCount)
        {
            List<byte> list = new List<byte>();
            for (int i = 0; i < pointCount; i++)
            {
                int num = offset + i / 8;
                if (num >= data.Length)
                {
                    break;
                }

                int num2 = i % 8;
                if ((data[num] >> num2 & 1) != 0)
                {
                    list.Add((byte)i);
                }
            }

            return list;
        }

        /// <summary>
        /// Returns the enum value when the raw value is defined in TLookup, otherwise defVal.
        /// Callers pass a raw byte, whose boxed type matches the byte-backed enums; a boxed value
        /// of another integer type would make Enum.IsDefined throw.
        /// </summary>
        private static TLookup GetVal<TLookup>(object value, TLookup defVal) where TLookup : struct
        {
            if (Enum.IsDefined(typeof(TLookup), value))
            {
                return (TLookup)value;
            }

            return defVal;
        }

        /// <summary>
        /// Reads tag 167, the same value DecryptData uses as part of its key, and returns null when
        /// the tag guard fails.
        /// </summary>
        private uint? GetShutterCount()
        {
            if (!this.ia_.l(167))
            {
                return null;
            }

            return llttrtl.rt(this.ia_, 167);
        }

        /// <summary>
        /// Same pattern as GetShutterCount, but for tag 55.
        /// </summary>
        private uint? GetMechanicalShutterCount()
        {
            if (!this.ia_.l(55))
            {
                return null;
            }

            return llttrtl.rt(this.ia_, 55);
        }

        /// <summary>
        /// Reads the four-character version and returns null when it is unreadable or when the
        /// version has no firmware text. Versions 805 and 806 have their own parsers, and every
        /// other version above 210 uses the default parser.
        /// </summary>
        private ShotInfo GetShotInfo()
        {
            if (!this.ia_.l(145))
            {
                return null;
            }

            byte[] array = llttrtl.rlt(this.ia_, 145);
            if (array == null) return null;

            if (array.Length < 4)
            {
                return null;
            }

            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < 4; i++)
            {
                stringBuilder.Append((char)array[i]);
            }

            if (!int.TryParse(stringBuilder.ToString(), out var result))
            {
                Log.Error("Failed to determine ShotInfo version");
                return null;
            }

            // For example "0210" gives 210 and returns null with only a debug log.
            if (result <= 210)
            {
                Log.Debug("ShotInfo does not contain firmware");
                return null;
            }

            switch (result)
            {
                case 805:
                    return this.GetShotInfo805(array);
                case 806:
                    return this.GetShotInfo806(array);
                default:
                    return this.GetShotInfoDefault(array);
            }
        }

        /// <summary>
        /// Decrypts only bytes 4 to 11, so it needs at least 12 bytes. The firmware text is those
        /// decrypted bytes, cut at the first zero byte, so it has at most 8 characters.
        /// </summary>
        private ShotInfo GetShotInfoDefault(byte[] data)
        {
            if (data.Length < 12)
            {
                Log.Error("ShotInfo data is too short");
                return null;
            }

            ShotInfo aFData = new ShotInfo();
            byte[] array = new byte[8];
            Array.Copy(data, 4, array, 0, 8);
            byte[] array2 = this.DecryptData(array);
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                if (array2[i] == 0)
                {
                    break;
                }

                stringBuilder.Append((char)array2[i]);
            }

            aFData.FirmwareVersion = stringBuilder.ToString();
            return aFData;
        }

        /// <summary>
        /// Builds a string of at most length characters, one per byte, stopping early at a zero
        /// byte or at the end of the array. Both callers pass offset 0.
        /// </summary>
        private string ReadString(byte[] data, int offset, int length)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < length && i + offset < data.Length; i++)
            {
                if (data[i + offset] == 0)
                {
                    break;
                }

                stringBuilder.Append((char)data[i]);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Unlike the default layout, this decrypts the whole body after the 4-byte prefix, then
        /// takes the firmware text from the first 8 decrypted bytes. An empty body gives an empty
        /// firmware string.
        /// </summary>
        private ShotInfo GetShotInfo805(byte[] data)
        {
            byte[] array = new byte[data.Length - 4];
            Array.Copy(data, 4, array, 0, array.Length);
            byte[] array2 = this.DecryptData(array);
            ShotInfo aFData = new ShotInfo();
            aFData.FirmwareVersion = this.ReadString(array2, 0, 8);
            return aFData;
        }

        /// <summary>
        /// Decodes the same way as 805, and also logs at info level the text rrllltl.t builds from
        /// the decrypted body.
        /// </summary>
        private ShotInfo GetShotInfo806(byte[] data)
        {
            byte[] array = new byte[data.Length - 4];
            Array.Copy(data, 4, array, 0, array.Length);
            byte[] array2 = this.DecryptData(array);
            Log.Info(rrllltl.t(array2));
            ShotInfo aFData = new ShotInfo();
            aFData.FirmwareVersion = this.ReadString(array2, 0, 8);
            return aFData;
        }

        /// <summary>
        /// Selects the lens layout from the four-character prefix, for example "0204". Each known
        /// version strips that prefix and hands the rest to its own parser, which decrypts it. Any
        /// other prefix logs an error and returns null.
        /// </summary>
        private LensData GetLensData()
        {
            if (!this.ia_.l(152))
            {
                return null;
            }

            byte[] array = llttrtl.rlt(this.ia_, 152);
            if (array == null) return null;

            if (array.Length < 4)
            {
                return null;
            }

            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < 4; i++)
            {
                stringBuilder.Append((char)array[i]);
            }

            string text = stringBuilder.ToString();
            switch (text)
            {
                case "0203":
                    {
                        byte[] array4 = new byte[array.Length - 4];
                        Array.Copy(array, 4, array4, 0, array.Length - 4);
                        return this.GetLensData0203(array4);
                    }
                case "0204":
                    {
                        byte[] array5 = new byte[array.Length - 4];
                        Array.Copy(array, 4, array5, 0, array.Length - 4);
                        return this.GetLensData0204(array5);
                    }
                case "0800":
                    {
                        byte[] array6 = new byte[array.Length - 4];
                        Array.Copy(array, 4, array6, 0, array.Length - 4);
                        return this.GetLensData0800(array6);
                    }
                case "0801":
                    {
                        byte[] array7 = new byte[array.Length - 4];
                        Array.Copy(array, 4, array7, 0, array.Length - 4);
                        return this.GetLensData0801(array7);
                    }
                case "0802":
                    {
                        byte[] array8 = new byte[array.Length - 4];
                        Array.Copy(array, 4, array8, 0, array.Length - 4);
                        return this.GetLensData0802(array8);
                    }
                default:
                    Log.Error("Unhandled lens data version: " + text);
                    return null;
            }
        }

        /// <summary>
        /// Decrypts a body using two values from the same directory: the tag 167 value and tag 29
        /// parsed as an integer. If tag 29 does not parse, 96 is used instead, so decryption still
        /// runs.
        /// </summary>
        private byte[] DecryptData(byte[] data)
        {
            uint num = llttrtl.rt(this.ia_, 167);
            if (!int.TryParse(llttrtl.rtt(this.ia_, 29), out var result))
            {
                result = 96;
            }

            return NikonDecryptor.Decrypt(result, (int)num, data);
        }

        /// <summary>
        /// Byte-per-field layout with 15 fields at indices 0 to 14, checked after decryption.
        /// Worked values: byte 0 = 64 gives an exit pupil of 2048/64 = 32; byte 5 = 80 gives a
        /// focus distance of 10^(80/40) × 0.01 = 1.0; byte 8 = 72 gives 72/12 = 6 f-stops.
        /// </summary>
        private LensData GetLensData0203(byte[] data)
        {
            byte[] array = this.DecryptData(data);
            new tltllt(array);
            if (array.Length < 15)
            {
                Log.Error("Not processing Nikon LensData0203: data is too short");
                return null;
            }
            return new LensData
            {
                ExitPupilPosition = 2048f / array[0],
                AFAperture = this.ConvertAperture(array[1]),
                FocusDistance = Math.Round(Math.Pow(10.0, array[5] / 40.0) * 0.01, 2),
                FocalLength = this.ConvertFocalLength(array[6]),
                LensIdNumber = (ushort?)array[7],
                LensFStops = array[8] / 12f,
                MinFocalLength = this.ConvertFocalLength(array[9]),
                MaxFocalLength = this.ConvertFocalLength(array[10]),
                MaxApertureAtMinFocal = this.ConvertAperture(array[11]),
                MaxApertureAtMaxFocal = this.ConvertAperture(array[12]),
                McuVersion = array[13],
                EffectiveMaxAperture = this.ConvertAperture(array[14])
            };
        }

        /// <summary>
        /// Same fields and formulas as 0203, but every field from focus distance on sits one byte
        /// later, since index 5 is not read. That is why 16 bytes are required.
        /// </summary>
        private LensData GetLensData0204(byte[] data)
        {
            byte[] array = this.DecryptData(data);
            new tltllt(array);
            if (array.Length < 16)
            {
                Log.Error("Not processing Nikon LensData0204: data is too short");
                return null;
            }
            return new LensData
            {
                ExitPupilPosition = 2048f / array[0],
                AFAperture = this.ConvertAperture(array[1]),
                FocusDistance = Math.Round(Math.Pow(10.0, array[6] / 40.0) * 0.01, 2),
                FocalLength = this.ConvertFocalLength(array[7]),
                LensIdNumber = (ushort?)array[8],
                LensFStops = array[9] / 12f,
                MinFocalLength = this.ConvertFocalLength(array[10]),
                MaxFocalLength = this.ConvertFocalLength(array[11]),
                MaxApertureAtMinFocal = this.ConvertAperture(array[12]),
                MaxApertureAtMaxFocal = this.ConvertAperture(array[13]),
                McuVersion = array[14],
                EffectiveMaxAperture = this.ConvertAperture(array[15])
            };
        }

        /// <summary>
        /// Needs 60 decrypted bytes. A zero 16-bit value at bytes 44 and 45 selects the
        /// byte-per-field layout; a nonzero value selects the 16-bit layout.
        /// </summary>
        private LensData GetLensData0800(byte[] data)
        {
            byte[] array = this.DecryptData(data);
            new tltllt(array);
            LensData aFData = new LensData();
            if (array.Length < 60)
            {
                Log.Error("Not processing Nikon LensData080x: data is too short");
                return null;
            }
            // The byte-per-field layout matches 0204 shifted one more byte, with focus distance at
            // index 7 and the last field at 16.
            if (array[44] == 0 && array[45] == 0)
            {
                aFData.ExitPupilPosition = 2048f / array[0];
                aFData.AFAperture = this.ConvertAperture(array[1]);
                aFData.FocusDistance = Math.Round(Math.Pow(10.0, array[7] / 40.0) * 0.01, 2);
                aFData.FocalLength = this.ConvertFocalLength(array[8]);
                aFData.LensIdNumber = (ushort?)array[9];
                aFData.LensFStops = array[10] / 12f;
                aFData.MinFocalLength = this.ConvertFocalLength(array[11]);
                aFData.MaxFocalLength = this.ConvertFocalLength(array[12]);
                aFData.MaxApertureAtMinFocal = this.ConvertAperture(array[13]);
                aFData.MaxApertureAtMaxFocal = this.ConvertAperture(array[14]);
                aFData.McuVersion = array[15];
                aFData.EffectiveMaxAperture = this.ConvertAperture(array[16]);
            }
            else
            {
                // The lens id is little-endian at bytes 44 and 45. The 16-bit aperture at bytes 50
                // and 51 fills all three aperture fields. The focal length at bytes 56 and 57 is
                // stored as the raw number, without conversion. ExitPupilPosition, AFAperture,
                // LensFStops, McuVersion and the min/max focal lengths stay null.
                aFData.LensIdNumber = (ushort?)(array[44] + (array[45] << 8));
                ushort maxApertureValue = (ushort)(array[50] + (array[51] << 8));
                double num = this.ConvertApertureValue(maxApertureValue);
                aFData.MaxAperture = num;
                aFData.MaxApertureAtMinFocal = num;
                aFData.MaxApertureAtMaxFocal = num;
                ushort focalLength = (ushort)(array[56] + (array[57] << 8));
                aFData.FocalLength = focalLength;
                // The focus distance needs bytes 74 and 75, so the array must be longer than 75
                // bytes; otherwise it stays null.
                if (array.Length > 75)
                {
                    aFData.FocusDistance = GetFocusDistance080x(array);
                }
            }

            return aFData;
        }

        /// <summary>
        /// Builds the 16-bit value at bytes 74 and 75, scales it by 1/256 and maps it through 2^((x
        /// − 80)/12). For example, 0x5000 = 20480 gives x = 80 and a result of 1.0; x = 92 gives
        /// 2.0.
        /// </summary>
        private static double GetFocusDistance080x(byte[] data)
        {
            double num = (double)(data[74] + (data[75] << 8)) / 256.0;
            return Math.Round(Math.Pow(2.0, (num - 80.0) / 12.0), 2);
        }

        /// <summary>
        /// This parser's code is identical to GetLensData0800, so a change to one layout has to be
        /// made in all three 080x parsers.
        /// </summary>
        private LensData GetLensData0801(byte[] data)
        {
            byte[] array = this.DecryptData(data);
            new tltllt(array);
            LensData aFData = new LensData();
            if (array.Length < 60)
            {
                Log.Error("Not processing Nikon LensData080x: data is too short");
                return null;
            }
            if (array[44] == 0 && array[45] == 0)
            {
                aFData.ExitPupilPosition = 2048f / array[0];
                aFData.AFAperture = this.ConvertAperture(array[1]);
                aFData.FocusDistance = Math.Round(Math.Pow(10.0, array[7] / 40.0) * 0.01, 2);
                aFData.FocalLength = this.ConvertFocalLength(array[8]);
                aFData.LensIdNumber = (ushort?)array[9];
                aFData.LensFStops = array[10] / 12f;
                aFData.MinFocalLength = this.ConvertFocalLength(array[11]);
                aFData.MaxFocalLength = this.ConvertFocalLength(array[12]);
                aFData.MaxApertureAtMinFocal = this.ConvertAperture(array[13]);
                aFData.MaxApertureAtMaxFocal = this.ConvertAperture(array[14]);
                aFData.McuVersion = array[15];
                aFData.EffectiveMaxAperture = this.ConvertAperture(array[16]);
            }
            else
            {
                aFData.LensIdNumber = (ushort?)(array[44] + (array[45] << 8));
                ushort maxApertureValue = (ushort)(array[50] + (array[51] << 8));
                double num = this.ConvertApertureValue(maxApertureValue);
                aFData.MaxAperture = num;
                aFData.MaxApertureAtMinFocal = num;
                aFData.MaxApertureAtMaxFocal = num;
                ushort focalLength = (ushort)(array[56] + (array[57] << 8));
                aFData.FocalLength = focalLength;
                if (array.Length > 75)
                {
                    aFData.FocusDistance = GetFocusDistance080x(array);
                }
            }

            return aFData;
        }

        /// <summary>
        /// Identical to the 0800 and 0801 parsers.
        /// </summary>
        private LensData GetLensData0802(byte[] data)
        {
            byte[] array = this.DecryptData(data);
            new tltllt(array);
            LensData aFData = new LensData();
            if (array.Length < 60)
            {
                Log.Error("Not processing Nikon LensData080x: data is too short");
                return null;
            }
            if (array[44] == 0 && array[45] == 0)
            {
                aFData.ExitPupilPosition = 2048f / array[0];
                aFData.AFAperture = this.ConvertAperture(array[1]);
                aFData.FocusDistance = Math.Round(Math.Pow(10.0, array[7] / 40.0) * 0.01, 2);
                aFData.FocalLength = this.ConvertFocalLength(array[8]);
                aFData.LensIdNumber = (ushort?)array[9];
                aFData.LensFStops = array[10] / 12f;
                aFData.MinFocalLength = this.ConvertFocalLength(array[11]);
                aFData.MaxFocalLength = this.ConvertFocalLength(array[12]);
                aFData.MaxApertureAtMinFocal = this.ConvertAperture(array[13]);
                aFData.MaxApertureAtMaxFocal = this.ConvertAperture(array[14]);
                aFData.McuVersion = array[15];
                aFData.EffectiveMaxAperture = this.ConvertAperture(array[16]);
            }
            else
            {
                aFData.LensIdNumber = (ushort?)(array[44] + (array[45] << 8));
                ushort maxApertureValue = (ushort)(array[50] + (array[51] << 8));
                double num = this.ConvertApertureValue(maxApertureValue);
                aFData.MaxAperture = num;
                aFData.MaxApertureAtMinFocal = num;
                aFData.MaxApertureAtMaxFocal = num;
                ushort focalLength = (ushort)(array[56] + (array[57] << 8));
                aFData.FocalLength = focalLength;
                if (array.Length > 75)
                {
                    aFData.FocusDistance = GetFocusDistance080x(array);
                }
            }

            return aFData;
        }

        /// <summary>
        /// Computes 2^(value/24) rounded to one decimal. For example, 24 gives 2.0, 36 gives 2.828,
        /// which rounds to 2.8, and 48 gives 4.0.
        /// </summary>
        private double ConvertAperture(byte value)
        {
            return Math.Round(Math.Pow(2.0, value / 24f), 1);
        }

        /// <summary>
        /// Computes 2^(value/384 − 1) without rounding, unlike ConvertAperture. For example, 768
        /// gives 2, 1152 gives 4 and 0 gives 0.5.
        /// </summary>
        private double ConvertApertureValue(ushort value)
        {
            return Math.Pow(2.0, value / 384.0 - 1.0);
        }

        /// <summary>
        /// Computes 5 × 2^(value/24), then rounds coarser as the result grows. Below 15 it rounds
        /// to halves; below 70 to whole numbers; below 180 to fives; below 500 to tens; above that
        /// to fifties. For example, 72 gives 40, 120 gives 160, and 132 gives 226.3, which rounds
        /// to 230.
        /// </summary>
        private double ConvertFocalLength(byte value)
        {
            double num = 5.0 * Math.Pow(2.0, value / 24f);
            if (num < 15.0)
            {
                return Math.Round(num * 2.0) / 2.0;
            }

            if (num < 70.0)
            {
                return Math.Round(num, 0);
            }

            if (num < 180.0)
            {
                return Math.Round(num / 5.0, 0) * 5.0;
            }

            if (num < 500.0)
            {
                return Math.Round(num / 10.0, 0) * 10.0;
            }

            return Math.Round(num / 50.0, 0) * 50.0;
        }

        /// <summary>
        /// Result of tag 31. Mode reads as Normal (0) until it is assigned, but the getter always
        /// assigns it.
        /// </summary>
        public class VibrationReductionInfo
        {
            public bool Enabled;

            /// <summary>
            /// Byte-backed so that GetVal's boxed byte matches. Unknown is also the fallback, so a
            /// raw 255 and an undefined value look the same.
            /// </summary>
            public enum VRMode : byte
            {
                Normal = 0,
                Active = 2,
                Unknown = byte.MaxValue
            }

            public VibrationReductionInfo.VRMode Mode;
        }

        /// <summary>
        /// Result of tag 183. Each nullable field stays null when the chosen layout or data length
        /// did not supply it.
        /// </summary>
        public class AFInfo
        {
            public bool? ContrastDetectAF;

            public enum AFAreaMode : byte
            {
                SingleArea = 0,
                DynamicArea = 1,
                DynamicAreaClosestSubject = 2,
                GroupDynamic = 3,
                DynamicArea9Points = 4,
                DynamicArea21Points = 5,
                DynamicArea51Points = 6,
                DynamicArea51Points3DTracking = 7,
                AutoArea = 8,
                DynamicArea3DTracking = 9,
                SingleAreaWide = 10,
                DynamicAreaWide = 11,
                DynamicAreaWide3DTracking = 12,
                GroupArea = 13,
                DynamicArea25Points = 14,
                DynamicArea72Points = 15,
                GroupAreaHorizontal = 16,
                GroupAreaVertical = 17,
                ContrastSingle = 128,
                ContrastAuto = 129,
                ContrastSubjectTracking = 130,
                ContrastFacePriority = 131,
                Pinpoint = 192,
                Single = 193,
                WideSmall = 195,
                WideLarge = 196,
                Auto = 197,
                Unknown = byte.MaxValue
            }

            public AFInfo.AFAreaMode? AreaMode;

            public enum ContrastAFAreaMode : byte
            {
                ContrastDetect = 0,
                ContrastDetectNormalArea = 1,
                ContrastDetectWideArea = 2,
                ContrastDetectFacePriority = 3,
                ContrastDetectSubjectTracking = 4,
                Single = 128,
                Auto = 129,
                SubjectTracking = 130,
                FacePriority = 131,
                Pinpoint = 192,
                Normal = 193,
                Wide = 194,
                WideSmall = 195,
                WideLarge = 196,
                Auto2 = 197,
                AutoPeople = 198,
                AutoAnimal = 199,
                NormalWideLandscape = 200,
                AutoLandscape = 201,
                AutoVehicle = 202,
                AutoAirplane = 203,
                Unknown = byte.MaxValue
            }

            public AFInfo.ContrastAFAreaMode? ContrastAreaMode;

            /// <summary>
            /// Only some of these modes have a point count in the pre-400 parser's switch.
            /// </summary>
            public enum PhaseDetectAF : byte
            {
                Off = 0,
                On51Points = 1,
                On11Points = 2,
                On39Points = 3,
                On73Points = 4,
                On5Points = 5,
                On105Points = 6,
                On153Points = 7,
                On81Points = 8,
                On105PointsAlt = 9,
                Unknown = byte.MaxValue
            }

            /// <summary>
            /// Not nullable, so it reads as Off when the 400 parser never assigns it.
            /// </summary>
            public AFInfo.PhaseDetectAF PhaseDetect;

            public byte? PrimaryAFPoint;

            /// <summary>
            /// Indices of the AF points whose bits were set; null when no bitmap was decoded.
            /// </summary>
            public List<byte> AFPointsUsed;

            /// <summary>
            /// The six area fields are always filled together from one 12-byte block, or not at
            /// all.
            /// </summary>
            public ushort? AFImageWidth;

            public ushort? AFImageHeight;

            public ushort? AFAreaXPosition;

            public ushort? AFAreaYPosition;

            public ushort? AFAreaWidth;

            public ushort? AFAreaHeight;
        }

        /// <summary>
        /// Result of tag 145; the parsers here fill FirmwareVersion.
        /// </summary>
        public class ShotInfo
        {
            public string FirmwareVersion;

            public enum ShotKind : byte
            {
                Value0 = 0,
                Value1 = 1,
                Value2 = 2,
                Value3 = 3,
                Value4 = 4,
                Value5 = 5,
                Value6 = 6
            }

            public ShotInfo.ShotKind? Kind;
        }

        /// <summary>
        /// Result of tag 152. The byte-per-field layouts fill every field except MaxAperture. The
        /// 16-bit 080x layout fills only the lens id, the apertures, the focal length and, when the
        /// data is long enough, the focus distance.
        /// </summary>
        public class LensData
        {
            public double? ExitPupilPosition;

            public double? AFAperture;

            public double? FocusDistance;

            public double? FocalLength;

            public ushort? LensIdNumber;

            public double? LensFStops;

            public double? MinFocalLength;

            public double? MaxFocalLength;

            public double? MaxApertureAtMinFocal;

            public double? MaxApertureAtMaxFocal;

            /// <summary>
            /// The raw byte, stored without conversion.
            /// </summary>
            public byte? McuVersion;

            public double? EffectiveMaxAperture;

            public double? MaxAperture;
        }
    }
}
