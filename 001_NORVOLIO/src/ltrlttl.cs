/*
 * Reads lens and camera values out of makernote directories from the MetadataExtractor library and
 * writes them onto a trlllr object. lltlrt picks a parser from the directory's Name, and each
 * parser first runs ParseCommon for the shared tags, then reads a serial number, a lens-type code
 * and the packed lens-data tag 519. For the first variant, ParseEciLens walks an ordered list of
 * EciLensHandler entries and runs the first one that matches the 519 bytes or the model string.
 * The aperture and focal-length decoding is the same in every path; only the byte offset changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using NORVOLIO.Debugging;

internal class ltrlttl : ltrlrtt, ltrltrl
{
    public ltrlttl(trlllr info)
        : base(info)
    {
    }

    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Common signature for every handler, so ParseEciLens can call any entry without knowing which
    /// decoder it holds.
    /// </summary>
    private delegate void LensInfoHandler(byte[] data, MetadataExtractor.Directory directory, trlllr info);

    /// <summary>
    /// Pairs a match test with a decoder. The test is either a predicate on the raw bytes or a
    /// regex on the model string, and the predicate takes precedence when both are set.
    /// </summary>
    class EciLensHandler
    {
        public string modelRegex;
        public Func<byte[], bool> condition;
        public LensInfoHandler handler;
        /// <summary>
        /// When true, the regex result is inverted, so the handler fires only for models that do
        /// not match.
        /// </summary>
        public bool invert;

        public EciLensHandler(string modelRegex, bool invert, LensInfoHandler handler)
        {
            this.modelRegex = modelRegex;
            this.invert = invert;
            this.handler = handler;
        }
        public EciLensHandler(Func<byte[], bool> condition, LensInfoHandler handler)
        {
            this.condition = condition;
            this.handler = handler;
        }
    }

    /// <summary>
    /// Returns false only when the tag is absent or its bytes come back null. It returns true even
    /// if no handler matched, so true means the tag was present, not that anything was decoded.
    /// </summary>
    private bool ParseEciLens(MetadataExtractor.Directory directory, int tagId, trlllr info, IEnumerable<EciLensHandler> handlers)
    {
        #region Validate and byte[] check

        if (!directory.ContainsTag(tagId))
        {
            return false;
        }

        var lensInfo = llttrtl.rlt(directory, tagId);
        if (lensInfo == null)
        {
            return false;
        }

        #endregion

        // Handlers are tried in list order and only the first match runs, so an earlier broad test
        // hides later narrower ones.
        var handler = handlers
            .Where(h => h.condition != null ? h.condition(lensInfo) : (Regex.IsMatch(info.rlrt, h.modelRegex) ^ h.invert))
            .Select(h => h.handler)
            .FirstOrDefault();

        if (handler != null)
        {
            handler(lensInfo, directory, info);
        }

        return true;
    }

    /// <summary>
    /// Dispatches on the directory's Name string; directories with any other name are ignored.
    /// </summary>
    public void lltlrt(MetadataExtractor.Directory directory)
    {
        string tag = directory.Name;
        // The first name is parsed only when the object is the library's
        // CasioType2MakernoteDirectory class; other directory classes with that name do nothing.
        if (tag == "Casio Makernote")
        {
            if (directory is MetadataExtractor.Formats.Exif.Makernotes.CasioType2MakernoteDirectory)
            {
                ParseLensMakernote(directory, iwh);
            }
        }
        else if (tag == "Pentax MakernoteA")
        {
            ParseMakernoteA(directory, iwh);
        }
        else if (tag == "Pentax Makernote5")
        {
            ParseMakernote5(directory, iwh);
        }
    }

    #region Pentax Tags

    /// <summary>
    /// Serial number comes from tag 553, or from tag 533 if 553 gave nothing. Lens type comes from
    /// tag 63, and lens data from tag 519 through the handler table.
    /// </summary>
    private void ParseLensMakernote(MetadataExtractor.Directory directory, trlllr info)
    {
        ParseCommon(directory, info);
        if (directory.ContainsTag(553))
        {
            info.rltl = llttrtl.rtt(directory, 553);
        }
        if (String.IsNullOrEmpty(info.rltl) && directory.ContainsTag(533))
        {
            int[] serialData = llttrtl.rlr(directory, 533);
            if (serialData != null && serialData.Length >= 5)
            {
                // Element 4 is reinterpreted as unsigned before formatting, so -1 is written as
                // "4294967295".
                uint serial = (uint)serialData[4];
                info.rltl = serial.ToString();
            }
        }
        if (directory.ContainsTag(63))
        {
            byte[] lensType = llttrtl.rlt(directory, 63);
            if (lensType != null)
            {
                // A one-byte lens type is kept as a single byte; otherwise only the first two
                // bytes are kept.
                if (lensType.Length == 1)
                {
                    info.rtll = new byte[] { lensType[0] };
                }
                else
                {
                    info.rtll = new byte[] { lensType[0], lensType[1] };
                }
            }
        }
        // Order matters here: the model test comes first and can claim data of any length. The
        // four length tests after it do not overlap: 90 uses offset 13, 91 uses the
        // focal-length-only path, 80 or 128 is just logged, and any other length uses offset 4.
        ParseEciLens(
            directory,
            519,
            info,
            new[]
            {
                new EciLensHandler(data => Regex.IsMatch(info.rlrt, "(\\*ist|GX-1[LS])") || (Regex.IsMatch(info.rlrt, "(K100D|K110D)") && (data[20] == 255 || data[20] == 0 && data[21] == 0)), LogModelLensInfo),
                new EciLensHandler(data => data.Length != 90 && data.Length != 91 && data.Length != 80 && data.Length != 128, ParseLensInfoAt4),
                new EciLensHandler(data => data.Length == 90, ParseLensInfoAt13),
                new EciLensHandler(data => data.Length == 91, ParseFocalLengthInfo),
                new EciLensHandler(data => data.Length == 80 || data.Length == 128, LogLongLensInfo),
            });
    }

    /// <summary>
    /// Same decoding as ParseLensInfo at offset 4, but inline, and it always writes a focal length,
    /// even when the code is 0 or 1.
    /// </summary>
    private void ParseMakernoteA(MetadataExtractor.Directory directory, trlllr info)
    {
        ParseCommon(directory, info);
        if (directory.ContainsTag(533))
        {
            int[] serialData = llttrtl.rlr(directory, 533);
            if (serialData != null && serialData.Length >= 5)
            {
                uint serial = (uint)serialData[4];
                info.rltl = serial.ToString();
            }
        }
        if (directory.ContainsTag(63))
        {
            byte[] lensType = llttrtl.rlt(directory, 63);
            // Only a three-byte lens type is accepted, and its first two bytes are kept.
            if (lensType != null && lensType.Length == 3)
            {
                info.rtll = new byte[] { lensType[0], lensType[1] };
            }
        }
        if (directory.ContainsTag(519))
        {
            byte[] lensData = llttrtl.rlt(directory, 519);
            // Bits 4–6 hold a 3-bit code that is flipped with XOR 7, halved and added to 5. For
            // example, 0x30 gives code 3, 3^7=4, and 5+2=7.0.
            int code = (lensData[4] & 0x70) >> 4;
            double maxAperture = 5 + (code ^ 0x7) / 2.0;
            info.rtlt = maxAperture;
            // Bits 1–2 select one of four fixed values; all four codes 0–3 are covered, so the
            // field is always set.
            code = (lensData[4] & 0x06) >> 1;
            switch (code)
            {
                case 0:
                    info.lllt = 22;
                    break;
                case 1:
                    info.lllt = 32;
                    break;
                case 2:
                    info.lllt = 45;
                    break;
                case 3:
                    info.lllt = 16;
                    break;
            }
            code = lensData[18] & 0x7f;
            // Focal length is 2^((code−1)/32). For example, code 65 gives 2^2=4.0, and code 1
            // gives 2^0=1.0.
            double focalLength = Math.Pow(2, (code - 1) / 32.0);
            info.llrl = l(focalLength);
        }
    }

    /// <summary>
    /// Same layout as ParseMakernoteA, shifted 11 bytes later (15 and 29 instead of 4 and 18), and
    /// it accepts only a four-byte lens type.
    /// </summary>
    private void ParseMakernote5(MetadataExtractor.Directory directory, trlllr info)
    {
        ParseCommon(directory, info);
        if (directory.ContainsTag(553))
        {
            info.rltl = llttrtl.rtt(directory, 553);
        }
        if (directory.ContainsTag(63))
        {
            byte[] lensType = llttrtl.rlt(directory, 63);
            if (lensType != null && lensType.Length == 4)
            {
                info.rtll = new byte[] { lensType[0], lensType[1] };
            }
        }
        if (directory.ContainsTag(519))
        {
            byte[] lensData = llttrtl.rlt(directory, 519);
            int code = (lensData[15] & 0x70) >> 4;
            double maxAperture = 5 + (code ^ 0x7) / 2.0;
            info.rtlt = maxAperture;
            code = (lensData[15] & 0x06) >> 1;
            switch (code)
            {
                case 0:
                    info.lllt = 22;
                    break;
                case 1:
                    info.lllt = 32;
                    break;
                case 2:
                    info.lllt = 45;
                    break;
                case 3:
                    info.lllt = 16;
                    break;
            }
            code = lensData[29] & 0x7f;
            double focalLength = Math.Pow(2, (code - 1) / 32.0);
            info.llrl = l(focalLength);
        }
    }

    /// <summary>
    /// Reads the tags shared by all three parsers: tag 71, a shutter count decoded from tag 93
    /// together with tags 6 and 7, tag 114 with its flag, and tag 13 mapped to an enum value.
    /// </summary>
    private void ParseCommon(MetadataExtractor.Directory directory, trlllr info)
    {
        if (directory.ContainsTag(71))
        {
            info.rttt = (int)llttrtl.l(directory, 71);
        }
        if (directory.ContainsTag(93))
        {
            byte[] shutterData = llttrtl.rlt(directory, 93);
            byte[] dateData = llttrtl.rlt(directory, 6);
            byte[] timeData = llttrtl.rlt(directory, 7);
            if (dateData != null && dateData.Length == 4 && timeData != null && timeData.Length >= 3)
            {
                // Date and time bytes are read big-endian. A three-byte time fills the top three
                // bytes and leaves the low byte at zero.
                uint dateValue = dateData[3] + ((uint)dateData[2] << 8) + ((uint)dateData[1] << 16) + ((uint)dateData[0] << 24);
                uint timeValue = 0;
                if (timeData.Length == 3)
                {
                    timeValue = ((uint)timeData[2] << 8) + ((uint)timeData[1] << 16) + ((uint)timeData[0] << 24);
                }
                else if (timeData.Length == 4)
                {
                    timeValue = timeData[3] + ((uint)timeData[2] << 8) + ((uint)timeData[1] << 16) + ((uint)timeData[0] << 24);
                }
                // Precedence makes this (big-endian tag-93 value) XOR dateValue XOR (uint.MaxValue
                // − timeValue), since subtraction binds tighter than XOR.
                uint shutterCount = shutterData[3] + ((uint)shutterData[2] << 8) + ((uint)shutterData[1] << 16) + ((uint)shutterData[0] << 24) ^ dateValue ^ uint.MaxValue - timeValue;
                info.tlll = (int)shutterCount;
            }
        }
        if (directory.ContainsTag(114))
        {
            info.tltr = (sbyte)llttrtl.t(directory, 114);
            if (info.tltr != null)
            {
                info.tltl = true;
            }
        }
        if (directory.ContainsTag(13))
        {
            // Each listed case returns early, so that the fallback assignment below runs only for
            // codes not listed.
            switch (llttrtl.t(directory, 13))
            {
                case 3:
                    info.hqr = tltttt.r.lr;
                    return;
                case 0x10:
                case 0x110:
                    info.hqr = tltttt.r.r;
                    return;
                case 0x11:
                case 0x111:
                    info.hqr = tltttt.r.t;
                    return;
                case 0x112:
                    info.hqr = tltttt.r.ll;
                    return;
            }
            // Any code outside 3, 0x10, 0x110, 0x11, 0x111 and 0x112 ends up here.
            info.hqr = tltttt.r.l;
        }
    }

    /// <summary>
    /// Chosen for the model-matched case; it logs and leaves info unchanged.
    /// </summary>
    private void LogModelLensInfo(byte[] data, MetadataExtractor.Directory directory, trlllr info)
    {
        log.Error("LensInfo5 - not processed");
    }

    private void ParseLensInfoAt4(byte[] data, MetadataExtractor.Directory directory, trlllr info)
    {
        ParseLensInfo(data, 4, info);
    }

    private void ParseLensInfo(byte[] data, int offset, trlllr info)
    {
        // Reads the aperture byte at offset and the focal code at offset+14. The data must
        // therefore hold at least offset+15 bytes: 19 for offset 4, 28 for offset 13.
        int code = (data[offset + 0] & 0x70) >> 4;
        double maxAperture = (double)(5 + (code ^ 0x7) / 2.0);
        info.rtlt = maxAperture;
        code = (data[offset + 0] & 0x06) >> 1;
        switch (code)
        {
            case 0:
                info.lllt = 22;
                break;
            case 1:
                info.lllt = 32;
                break;
            case 2:
                info.lllt = 45;
                break;
            case 3:
                info.lllt = 16;
                break;
        }
        code = data[offset + 14] & 0x7f;
        // Codes 0 and 1 are skipped, so focal length is written only when it would exceed 1.0;
        // otherwise the earlier value is kept.
        if (code > 1)
        {
            double focalLength = Math.Pow(2, (code - 1) / 32.0);
            info.llrl = l(focalLength);
        }
    }

    private void ParseLensInfoAt13(byte[] data, MetadataExtractor.Directory directory, trlllr info)
    {
        ParseLensInfo(data, 13, info);
    }

    private void LogLongLensInfo(byte[] data, MetadataExtractor.Directory directory, trlllr info)
    {
        log.Error("LensInfo5 - not processed");
    }

    /// <summary>
    /// Used for 91-byte data; only the focal code at byte 27 is read, so aperture values stay
    /// unchanged.
    /// </summary>
    private void ParseFocalLengthInfo(byte[] data, MetadataExtractor.Directory directory, trlllr info)
    {
        int offset = 12;
        int code = data[offset + 15] & 0x7f;
        if (code > 1)
        {
            double focalLength = Math.Pow(2, (code - 1) / 32.0);
            info.llrl = l(focalLength);
        }
    }

    #endregion
}
