/*
 * Answers queries about camera settings, each named by a USID string, against a table of property
 * definitions keyed by numeric code. Every query first classifies the USID with l. A decimal USID
 * is looked up in the dictionary, and its Data bytes are decoded as an rlllltr descriptor. A USID
 * starting with 'P' is a picture control: its definition is built from the USID on each lookup,
 * and its Data is decoded as llrrllt.bgw. Most public methods only dispatch on that kind and throw
 * for an unrecognised one. Edits return a new SettingEntity built from the input, with
 * reserialised Data, or null when the value cannot be applied.
 */
global using ttrtll = LibNORVOLIO.Imaging.ttrtll;
global using CameraPropertyTable = LibNORVOLIO.Imaging.ttrtll;
global using NikonPropertyTable = LibNORVOLIO.Imaging.ttrtll;
global using ConformanceLevel1 = LibNORVOLIO.Imaging.ttrtll;
global using CameraSettingsBase = LibNORVOLIO.Imaging.ttrtll;
global using NikonPropDescSet = LibNORVOLIO.Imaging.ttrtll;
global using NorvolioRemoteControlledDevice = LibNORVOLIO.Imaging.ttrtll;
using LibNORVOLIO.Formats.Nikon;
using NORVOLIO.FoCal.Core.FoCalLib;
using NORVOLIO.Cameras.Settings;
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static LibNORVOLIO.Formats.Nikon.rlllltr;
using static LibNORVOLIO.Formats.Nikon.PictureControlData;
using static NORVOLIO.FoCal.Core.FoCalLib.ttrllr;
using static NORVOLIO.Cameras.Settings.SettingEntity;
using BYTEARRAY = byte[];

namespace LibNORVOLIO.Imaging
{
    /// <summary>
    /// A subclass supplies the definitions and the table name through the protected constructor.
    /// Both are only read after that.
    /// </summary>
    internal class ttrtll : tltrlr
    {
        #region Members

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Keyed by numeric property code. The decimal text of a key is the USID of that property,
        /// and t and ParsePropertyCode convert between the two forms.
        /// </summary>
        private readonly Dictionary<uint, ttrrtt> propertyDefinitions;
        private readonly string name;

        #endregion

        /// <summary>
        /// "P" plays two roles. As the first character, it makes l classify a USID as a picture
        /// control. At index 9, it is the mode marker that lr maps to bcm.l.
        /// </summary>
        private const string PhotoMarker = "P";

        private const string MovieMarker = "M";

        /// <summary>
        /// Threshold on the number of steps in a range. ltr lists a range with at most this many
        /// steps, or any range whose definition sets ltr. rll describes only ranges with more
        /// steps.
        /// </summary>
        private const int MaxListedRangeSteps = 30;

        /// <summary>
        /// Name pairs that trllr accepts as equal in either direction. Comparison is exact and
        /// case-sensitive, so "CspeedLow" and "CSpeedLow" match only because they are listed here.
        /// </summary>
        private static readonly Dictionary<string, string> EquivalentNames = new Dictionary<string, string>
        {
            { "StillFocusMode", "AfModeAtLiveView" },
            { "MovieFocusMeteringMode", "MovieAfAreaMode" },
            { "SilentPhotography", "LiveViewPhotography" },
            { "AutoAreaAfFaceDetection", "FaceDetection" },
            { "CspeedLow", "CSpeedLow" },
        };

        public string r => this.name;

        #region Helpers

        /// <summary>
        /// Used as the GroupBy key in tlttt. A USID without a definition lands in Groups.None.
        /// </summary>
        private Groups GetGroup(SettingEntity setting)
            => this.tlrll(setting.USID);

        #endregion

        #region Constructors

        protected ttrtll(Dictionary<uint, ttrrtt> definitions, string name)
        {
            this.propertyDefinitions = definitions;
            this.name = name;
        }

        #endregion

        #region USID helpers

        /// <summary>
        /// Result of l. It is bcl.r for a USID starting with a digit, bcl.t for one starting with
        /// 'P', and bcl.l for null or anything else.
        /// </summary>
        internal enum bcl
        {
            l,
            r,
            t,
        }

        /// <summary>
        /// Only the first character is examined. A null or unrecognised USID is logged and reported
        /// as bcl.l rather than throwing.
        /// </summary>
        internal static bcl l(string usid)
        {
            if (usid == null)
            {
                Log.Error($"USID cannot be null!");
                return bcl.l;
            }

            if (char.IsDigit(usid[0]))
            {
                return bcl.r;
            }
            else if (usid[0] == 'P')
            {
                return bcl.t;
            }

            Log.Error($"Unknown USID: {usid}");
            return bcl.l;
        }

        /// <summary>
        /// Decimal parse, the inverse of t: "4096" gives 4096, and t(4096) gives "4096" again.
        /// uint.Parse throws on text that is not a decimal uint.
        /// </summary>
        public static uint ParsePropertyCode(string usid) => uint.Parse(usid);

        public static string t(uint code) => code.ToString();

        /// <summary>
        /// ll writes bcm.l as PhotoMarker and bcm.r as MovieMarker, and lr reads them back the same
        /// way.
        /// </summary>
        public enum bcm
        {
            l,
            r,
        }

        /// <summary>
        /// Builds a ten-character USID: "P", the code as eight upper-case hex digits, then the mode
        /// marker. For example, code 203 with bcm.r gives "P000000CBM".
        /// </summary>
        public static string ll(uint code, bcm mode)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(PhotoMarker);
            builder.Append($"{code:X8}");
            switch (mode)
            {
                case bcm.l:
                    builder.Append($"{PhotoMarker}");
                    break;
                case bcm.r:
                    builder.Append($"{MovieMarker}");
                    break;
            }
            return builder.ToString();
        }

        /// <summary>
        /// Inverse of ll. It reads eight hex digits after the first character, then the marker at
        /// index 9, so "P000000CBM" yields code 203 and bcm.r. On any failure it returns false, and
        /// the out values should then be ignored.
        /// </summary>
        public static bool lr(string usid, out uint code, out bcm mode)
        {
            code = 0;
            mode = bcm.l;
            if (usid == null)
            {
                return false;
            }
            // The first character is skipped without being checked here; the 'P' test happens in
            // l.
            if (!uint.TryParse(usid.Substring(1, 8), System.Globalization.NumberStyles.HexNumber, null, out code))
            {
                Log.Error("Failed to extract pic ctrl from usid");
                return false;
            }
            string marker = usid.Substring(9, 1);
            switch (marker)
            {
                case PhotoMarker:
                    mode = bcm.l;
                    break;
                case MovieMarker:
                    mode = bcm.r;
                    break;
                default:
                    Log.Error("Failed to extract shooting mode from usid");
                    return false;
            }
            return true;

        }

        /// <summary>
        /// Picture controls are not in the dictionary, so a definition is made from the USID on
        /// every lookup. Codes map as follows: below 201 goes through PictureControlBase and
        /// ttrllr.l, 201–209 is custom, 301–309 is cloud, and the rest are Unknown. For example,
        /// 203 in movie mode gives the name "MoviePicCtrlDataCustom3", the display name "Custom
        /// picture control 3", the group MoviePictureControl, and flags tltrlt.l | tltrlt.lr.
        /// </summary>
        private ttrrtt CreatePictureControlDefinition(string usid)
        {
            if (!lr(usid, out uint code, out bcm mode))
            {
                return null;
            }

            StringBuilder nameBuilder = new StringBuilder();
            Groups group = Groups.PictureControl;
            tltrlt flags = tltrlt.l;

            if (mode == bcm.r)
            {
                group = Groups.MoviePictureControl;
                flags |= tltrlt.lr;
                nameBuilder.Append("Movie");
            }
            nameBuilder.Append("PicCtrlData");
            string? displayName;
            if (code < 201)
            {
                PictureControlBase preset = (PictureControlBase)code;
                displayName = ttrllr.l(preset);
                nameBuilder.Append($"{displayName}");
            }
            else if (code >= 201 && code <= 209)
            {
                uint customIndex = code - 200;
                displayName = $"Custom picture control {customIndex}";
                nameBuilder.Append($"Custom{customIndex}");
            }
            else if (code >= 301 && code <= 309)
            {
                uint cloudIndex = code - 300;
                displayName = $"Cloud picture control {cloudIndex}";
                nameBuilder.Append($"Cloud{cloudIndex}");
            }
            else
            {
                nameBuilder.Append($"Unknown");
                displayName = "Unknown";
            }
            // The definition carries code 0 rather than the picture-control code. A null display
            // name from ttrllr.l leaves the name suffix empty and gives an empty display name.
            return new ttrrtt(0, nameBuilder.ToString(), displayName ?? "", 0, group, flags, tltltl.l, $"The Picture Control definition for {displayName}");
        }

        /// <summary>
        /// Any exception thrown while decoding is logged and turned into null. rr maps that null to
        /// false, and rt and tl map it to "Error".
        /// </summary>
        public llrrllt.bgw rl(BYTEARRAY data)
        {
            try
            {
                llrrllt.bgw pictureControl = new llrrllt.bgw();
                pictureControl.tll(data);
                return pictureControl;
            }
            catch (Exception ex)
            {
                Log.Error($"Exception thrown trying to deserialise PCD: {ex.Message}");
            }
            return null;
        }

        /// <summary>
        /// True when the sequences llltl and llltr are element-wise equal. tlttr uses this for
        /// picture-control USIDs. Missing data or a decode failure gives false.
        /// </summary>
        public bool rr(SettingEntity setting)
        {
            if (setting?.Data == null)
            {
                return false;
            }
            llrrllt.bgw pictureControl = this.rl(setting.Data);
            if (pictureControl == null)
            {
                return false;
            }
            return pictureControl.llltl.SequenceEqual(pictureControl.llltr);
        }

        /// <summary>
        /// Describes the parameters built from llltl. Missing data gives "Unknown", and undecodable
        /// data gives "Error". tlrrt uses this as the first value of a picture control.
        /// </summary>
        public string rt(SettingEntity setting)
        {
            if (setting?.Data == null)
            {
                return "Unknown";
            }
            llrrllt.bgw pictureControl = this.rl(setting.Data);
            if (pictureControl == null)
            {
                return "Error";
            }
            ttrllt parameters = new ttrllt(pictureControl.llltl);
            return parameters.GetDescription();
        }

        /// <summary>
        /// Same as rt but over llltr. tlrtr uses it as the second value of a picture control.
        /// </summary>
        public string tl(SettingEntity setting)
        {
            if (setting?.Data == null)
            {
                return "Unknown";
            }
            llrrllt.bgw pictureControl = this.rl(setting.Data);
            if (pictureControl == null)
            {
                return "Error";
            }
            ttrllt parameters = new ttrllt(pictureControl.llltr);
            return parameters.GetDescription();
        }

        private ttrrtt FindDefinition(SettingEntity setting)
        {
            return this.FindDefinitionByUsid(setting?.USID);
        }

        /// <summary>
        /// A null USID or a bcl.l kind gives null. For bcl.r, a code absent from the dictionary
        /// gives null. For bcl.t, a malformed USID gives null from CreatePictureControlDefinition.
        /// </summary>
        private ttrrtt FindDefinitionByUsid(string usid)
        {
            if (usid == null)
            {
                return null;
            }
            switch (l(usid))
            {
                case bcl.r:
                    uint code = ParsePropertyCode(usid);
                    if (this.propertyDefinitions.TryGetValue(code, out ttrrtt definition))
                    {
                        return definition;
                    }
                    break;
                case bcl.t:
                    return this.CreatePictureControlDefinition(usid);
            }
            return null;
        }

        #endregion

        #region As per espec


        /// <summary>
        /// Hex form of a decimal USID, for example "4096" becomes "0x1000". The USID goes straight
        /// to ParsePropertyCode, so it must be in decimal form.
        /// </summary>
        public string tllrl(string usid)
        {
            uint code = ParsePropertyCode(usid);
            return $"0x{code:X}";
        }

        /// <summary>
        /// True when a definition is found: either a dictionary entry, or a well-formed
        /// picture-control USID.
        /// </summary>
        public bool tllrr(SettingEntity setting)
        {
            return this.FindDefinition(setting) != null;
        }

        public string tllrt(SettingEntity setting)
        {
            return this.tllrt(setting?.USID);
        }

        public string tllrt(string usid)
        {
            return this.FindDefinitionByUsid(usid)?.llr;
        }

        public string tlltl(string usid)
        {
            return this.FindDefinitionByUsid(usid)?.llt;
        }

        /// <summary>
        /// Gives 0 when no definition is found.
        /// </summary>
        public int tlltr(SettingEntity setting)
        {
            return this.FindDefinition(setting)?.lll ?? 0;
        }

        public string tlltt(SettingEntity setting)
        {
            return this.FindDefinition(setting)?.ltl;
        }

        public Groups tlrll(string usid)
        {
            return this.FindDefinitionByUsid(usid)?.lrl ?? Groups.None;
        }

        public tltrlt tlrlr(SettingEntity setting)
        {
            return this.FindDefinition(setting)?.lrr ?? tltrlt.l;
        }

        /// <summary>
        /// Decodes the setting's Data afresh on every call. Nothing is cached, so each query parses
        /// the bytes again.
        /// </summary>
        private rlllltr ReadPropertyDescriptor(SettingEntity setting)
        {
            rlllltr descriptor = new rlllltr();
            descriptor.tll(setting.Data);
            return descriptor;
        }

        /// <summary>
        /// Picture controls always report writable. For numeric USIDs the answer comes from the
        /// decoded descriptor.
        /// </summary>
        public bool tlrlt(SettingEntity setting)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    return this.ReadPropertyDescriptor(setting).IsWritable;
                case bcl.t:
                    return true;
                default:
                    throw new Exception("Unknown USID type");
            }
        }

        public bool tlrrl(SettingEntity setting)
        {
            return this.FindDefinition(setting)?.lrt == tltltl.t;
        }

        /// <summary>
        /// True only for data type 0xFFFF with form brb.r. That is the same pair lrt accepts for
        /// storing free text, and trlll then accepts any text for such a setting.
        /// </summary>
        public bool tlrrr(SettingEntity setting)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    rlllltr descriptor = this.ReadPropertyDescriptor(setting);
                    bool isString = descriptor.t == 0xFFFF;
                    bool isPlain = descriptor.rl == brb.r;
                    return isString && isPlain;
                case bcl.t:
                    return false;
                default:
                    throw new Exception("Unknown USID type");
            }
        }

        /// <summary>
        /// Formats the descriptor's first value (ll) through the definition. An unknown code gives
        /// null.
        /// </summary>
        public string tlrrt(SettingEntity setting)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    ttrrtt definition = this.FindDefinition(setting);
                    if (definition == null)
                    {
                        return null;
                    }
                    return definition.r(this.ReadPropertyDescriptor(setting).ll());
                case bcl.t:
                    return this.rt(setting);
                default:
                    throw new Exception("Unhandled USID type");
            }
        }

        public string tlrtr(SettingEntity setting)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    // An unknown property code gives null, as in tlrrt.
                    return this.FindDefinition(setting)?.r(this.ReadPropertyDescriptor(setting).lr());
                case bcl.t:
                    return this.tl(setting);
                default:
                    throw new Exception("Unhandled USID type");
            }
        }

        /// <summary>
        /// Decodes through rltrtll.r and wraps the first value in brackets. A decoding exception
        /// comes back as text instead of being thrown.
        /// </summary>
        private string DescribeRaw(BYTEARRAY data)
        {
            try
            {
                rlllltr descriptor = rltrtll.r<rlllltr>(data);
                return $"[from PropDesc: {descriptor.ll()}]";
            }
            catch (Exception ex)
            {
                return "Exception decoding: " + ex;
            }

        }

        /// <summary>
        /// Picture controls have no numeric value, so they give null.
        /// </summary>
        public long? tlrtl(SettingEntity setting)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    return this.GetFirstNumericValue(setting);
                case bcl.t:
                    return null;
                default:
                    throw new Exception("Unhandled USID type");
            }
        }

        private long? GetFirstNumericValue(SettingEntity setting)
        {
            return this.ToNumericValue(setting, o => o.ll());
        }

        public long? tlrtt(SettingEntity setting)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    return this.GetSecondNumericValue(setting);
                case bcl.t:
                    return null;
                default:
                    throw new Exception("Unhandled USID type");
            }
        }

        private long? GetSecondNumericValue(SettingEntity setting)
        {
            return this.ToNumericValue(setting, o => o.lr());
        }

        /// <summary>
        /// getter chooses the first (ll) or second (lr) descriptor value. Data types 1–7 go through
        /// Convert.ToInt64. Type 8 goes through Convert.ToUInt64 and is then cast to long, with a
        /// warning that the result may be negative. Types 9 and 10 are logged and give null. Any
        /// other type gives null without logging.
        /// </summary>
        private long? ToNumericValue(SettingEntity setting, Func<rlllltr, object> getter)
        {
            rlllltr descriptor = this.ReadPropertyDescriptor(setting);
            ushort dataType = descriptor.t;
            switch (dataType)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    object value = getter(descriptor);
                    if (value == null)
                    {
                        Log.Error($"Value object is null!, USID={setting.USID})");
                        return null;
                    }
                    return Convert.ToInt64(value);

                case 8:
                    {
                        ttrrtt definition = this.FindDefinitionByUsid(setting.USID);
                        object rawValue = getter(descriptor);
                        long converted = (long)Convert.ToUInt64(rawValue);
                        Log.Warning($"Data type is U64 ({descriptor.t}, USID={setting.USID}, PropCode=0x{definition?.tt:X} Name={definition?.llr}, getter={rawValue}): converted to {converted}, watch out for negative values!");
                        return converted;
                    }

                case 9:
                case 10:
                    {
                        ttrrtt definition = this.FindDefinitionByUsid(setting.USID);
                        object rawValue = getter(descriptor);
                        Log.Error($"Data type is too larg (128-bits) ({descriptor.t}, USID={setting.USID}, PropCode=0x{definition?.tt:X} Name={definition?.llr}, getter={rawValue}) - not handling for GetNumericValue");
                        return null;
                    }
            }
            return null;

        }

        /// <summary>
        /// Only numeric settings can be set from text; picture controls give null.
        /// </summary>
        public SettingEntity tltll(SettingEntity setting, string value)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    return this.lrt(setting, value);
                case bcl.t:
                    return null;
                default:
                    throw new Exception("Unhandled USID type");
            }
        }

        /// <summary>
        /// How the text is applied depends on the descriptor form. For enumerations (brb.t), the
        /// first option whose formatted text equals value exactly is stored. For ranges (brb.ll),
        /// the text is parsed. For text descriptors (brb.r) with type 0xFFFF, the string is stored
        /// as-is. Null means nothing was applied: no definition, no matching option, unparsable
        /// text, or an unsupported text type.
        /// </summary>
        public SettingEntity lrt(SettingEntity setting, string value)
        {
            ttrrtt definition = this.FindDefinition(setting);
            if (definition == null)
            {
                return null;
            }

            rlllltr descriptor = this.ReadPropertyDescriptor(setting);

            if (descriptor.rl == brb.t)
            {
                foreach (object option in descriptor.tl())
                {
                    if (definition.r(option) == value)
                    {
                        descriptor.lt(option);
                        return new SettingEntity(setting) { Data = descriptor.rtt() };
                    }
                }
            }
            else if (descriptor.rl == brb.ll)
            {
                // definition.t is tried first, so formatted text such as ltr returns can be set
                // back. If it returns null, a plain integer string such as "42" is accepted as 42.
                object rawValue = definition.t(value);
                if (rawValue == null
                && long.TryParse(value, out long parsed))
                {
                    rawValue = parsed;
                }
                if (rawValue == null)
                {
                    return null;
                }
                descriptor.lt(rawValue);
                return new SettingEntity(setting) { Data = descriptor.rtt() };
            }
            else if (descriptor.rl == brb.r
            && descriptor.t == 0xFFFF)
            {
                descriptor.lt(value);
                return new SettingEntity(setting) { Data = descriptor.rtt() };
            }
            else if (descriptor.rl == brb.r)
            {
                Log.Error("Unhandled value type - cannot set text object value");
            }
            return null;
        }

        /// <summary>
        /// Picture controls report tltltt.r, the same kind as brb.r descriptors. trlll therefore
        /// routes them to tlrrr, which returns false for them.
        /// </summary>
        public tltltt tltlr(SettingEntity setting)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    return this.ltl(setting);
                case bcl.t:
                    return tltltt.r;
                default:
                    throw new Exception("Unhandled USID type");
            }
        }

        /// <summary>
        /// brb.r maps to tltltt.r, brb.t to tltltt.t, and brb.ll to tltltt.ll. Any other form maps
        /// to tltltt.l.
        /// </summary>
        public tltltt ltl(SettingEntity setting)
        {
            switch (this.ReadPropertyDescriptor(setting).rl)
            {
                case brb.r:
                    return tltltt.r;
                case brb.t:
                    return tltltt.t;
                case brb.ll:
                    return tltltt.ll;
                default:
                    return tltltt.l;
            }
        }

        public string[] tltlt(SettingEntity setting)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    return this.ltr(setting);
                case bcl.t:
                    return null;
                default:
                    throw new Exception("Unhandled USID type");
            }
        }

        /// <summary>
        /// Enumerations list every option, formatted through the definition. Ranges are expanded
        /// from minimum to maximum by step when small enough. For example, 0 to 100 in steps of 5
        /// gives (100 - 0 + 1) / 5 = 20 ≤ 30, so 21 texts are returned. For 0 to 1000 in steps of
        /// 10, 1001 / 10 = 100 exceeds the threshold, so the result is null unless definition.ltr
        /// is set. Other kinds, or a missing definition, give null.
        /// </summary>
        public string[] ltr(SettingEntity setting)
        {
            tltltt valueType = this.tltlr(setting);
            ttrrtt definition = this.FindDefinition(setting);
            if (definition == null)
            {
                return null;
            }
            if (valueType == tltltt.t)
            {
                return this.ReadPropertyDescriptor(setting).tl().Select(o => definition.r(o)).ToArray();
            }
            else if (valueType == tltltt.ll
            && this.TryGetRange(setting, out long minimum, out long maximum, out long step))
            {
                // Integer division, so the count is truncated before it is compared with the
                // threshold.
                if ((maximum - minimum + 1) / step <= MaxListedRangeSteps
                || definition.ltr)
                {
                    List<string> options = new List<string>();
                    for (long value = minimum; value <= maximum; value += step)
                    {
                        options.Add(definition.r(value));
                    }
                    return options.ToArray();
                }
            }
            return null;
        }

        /// <summary>
        /// Null for a USID without a definition.
        /// </summary>
        public IEnumerable<string> tltrr(string usid)
        {
            return this.FindDefinitionByUsid(usid)?.ll();
        }

        /// <summary>
        /// Decimal USIDs of every code in the table, in the dictionary's enumeration order.
        /// </summary>
        public IEnumerable<string> tltrt()
        {
            return this.propertyDefinitions.Keys.Select(o => t(o));
        }

        /// <summary>
        /// Succeeds only for the range kind with a known definition. Minimum, maximum and step come
        /// from the l, r and t fields of the descriptor's tt result. On failure all three outputs
        /// stay 0.
        /// </summary>
        private bool TryGetRange(SettingEntity setting, out long minimum, out long maximum, out long step)
        {
            minimum = maximum = step = 0;
            if (this.tltlr(setting) != tltltt.ll)
            {
                return false;
            }
            ttrrtt definition = this.FindDefinition(setting);
            if (definition == null)
            {
                return false;
            }
            rlllltr descriptor = this.ReadPropertyDescriptor(setting);
            brc<object> range = descriptor.tt();
            minimum = Convert.ToInt64(range.l);
            maximum = Convert.ToInt64(range.r);
            step = Convert.ToInt64(range.t);
            return true;
        }

        public string tltrl(SettingEntity setting)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    return this.rll(setting);
                case bcl.t:
                    return null;
                default:
                    throw new Exception("Unhandled USID type");
            }
        }

        /// <summary>
        /// Complements ltr: a range gets text here only when its step count exceeds
        /// MaxListedRangeSteps. For example, 0 to 1000 in steps of 10 gives "Range: 0 to 1000 in
        /// steps of 10", followed by the bounds formatted through the definition in brackets.
        /// </summary>
        public string rll(SettingEntity setting)
        {
            if (!this.TryGetRange(setting, out long minimum, out long maximum, out long step)
            || (maximum - minimum + 1) / step <= MaxListedRangeSteps)
            {
                return null;
            }
            StringBuilder description = new StringBuilder();
            description.Append($"Range: {minimum} to {maximum} in steps of {step}");
            ttrrtt definition = this.FindDefinition(setting);
            if (definition != null)
            {
                string minimumText = definition.r(minimum);
                string maximumText = definition.r(maximum);
                description.Append($" [{minimumText} to {maximumText} in steps of {step}]");
            }

            return description.ToString();
        }

        /// <summary>
        /// Numeric settings go to rlt and picture controls to rlr. Each returns a new SettingEntity
        /// carrying reserialised Data.
        /// </summary>
        public SettingEntity tlttl(SettingEntity setting)
        {
            switch (l(setting.USID))
            {
                case bcl.r:
                    return this.rlt(setting);
                case bcl.t:
                    return this.rlr(setting);
                default:
                    throw new Exception("Unhandled USID type");
            }
        }

        /// <summary>
        /// Decodes the picture control, calls l on it, and serialises it into a copy of setting. A
        /// decode failure is logged and gives null.
        /// </summary>
        public SettingEntity rlr(SettingEntity setting)
        {
            llrrllt.bgw pictureControl;
            try
            {
                pictureControl = new llrrllt.bgw();
                pictureControl.tll(setting.Data);
            }
            catch
            {
                Log.Error("Failed to create Default PicCtrl data");
                return null;
            }

            pictureControl.l();
            BYTEARRAY data = pictureControl.rtt();

            return new SettingEntity(setting) { Data = data };
        }

        /// <summary>
        /// Calls lrr on the decoded descriptor and serialises the result. Unlike rlr, a decode
        /// exception here propagates to the caller.
        /// </summary>
        public SettingEntity rlt(SettingEntity setting)
        {
            rlllltr descriptor = this.ReadPropertyDescriptor(setting);
            descriptor.lrr();
            BYTEARRAY data = descriptor.rtt();
            return new SettingEntity(setting) { Data = data };
        }

        /// <summary>
        /// A null setting gives false. Numeric USIDs read the descriptor's rt flag, and picture
        /// controls compare their two parameter sets through rr.
        /// </summary>
        public bool tlttr(SettingEntity setting)
        {
            if (setting == null)
            {
                return false;
            }
            switch (l(setting.USID))
            {
                case bcl.r:
                    return this.ReadPropertyDescriptor(setting).rt;
                case bcl.t:
                    return this.rr(setting);
                default:
                    throw new Exception("Unhandled USID type");
            }
        }

        /// <summary>
        /// Orders settings by the table's key order, then groups them. With keys enumerated as 10,
        /// 20 and settings "20", "99", "10", the order becomes "10", "20", "99". Only the first
        /// setting per code is moved forward; duplicates and unknown USIDs keep their input order
        /// at the end. The input list is copied first, and GroupBy keeps this order within each
        /// group.
        /// </summary>
        public Dictionary<Groups, SettingEntity[]> tlttt(tltltr settings)
        {
            List<SettingEntity> remaining = new List<SettingEntity>(settings.t);
            List<SettingEntity> ordered = new List<SettingEntity>();
            foreach (uint code in this.propertyDefinitions.Keys)
            {
                SettingEntity match = remaining.Where(o => o.USID == t(code)).FirstOrDefault();
                if (match != null)
                {
                    ordered.Add(match);
                    remaining.Remove(match);
                }
            }
            ordered.AddRange(remaining);
            return ordered.GroupBy(this.GetGroup)
                    .ToDictionary(o => o.Key, o => o.ToArray());
        }

        /// <summary>
        /// Scores how well text or numericValue fits the setting: 1 for exact, 0.8 for approximate,
        /// 0 for no match. match is set to the accepted text. A range setting that ltr can list is
        /// scored as an enumeration against its formatted options.
        /// </summary>
        public float trlll(SettingEntity setting, string text, long? numericValue, out string match)
        {
            match = null;
            if (setting == null)
            {
                return 0;
            }
            tltltt valueType = this.tltlr(setting);
            if (valueType == tltltt.ll
            && this.tltlt(setting) != null)
            {
                valueType = tltltt.t;
            }
            switch (valueType)
            {
                case tltltt.t:
                    string[] options = this.tltlt(setting);
                    if (options == null)
                    {
                        return 0;
                    }
                    if (options.Contains(text))
                    {
                        match = text;
                        return 1;
                    }
                    // Text that the definition can parse is accepted at 0.8 even if it is not
                    // listed. The definition is non-null here, because options were only returned
                    // when one exists.
                    if (this.FindDefinitionByUsid(setting.USID).t(text) != null)
                    {
                        match = text;
                        return 0.8f;
                    }
                    return this.MatchImageSize(setting.USID, options, text, out match);

                // Example with a range of 100 to 6400 in steps of 100: 300 gives (300 - 100) % 100
                // = 0, so score 1 and match "300". 250 leaves a remainder of 50, so score 0. 7000
                // or a null value also gives 0.
                case tltltt.ll:
                    if (!this.TryGetRange(setting, out long minimum, out long maximum, out long step)
                    || !numericValue.HasValue
                    || numericValue < minimum
                    || numericValue > maximum)
                    {
                        return 0;
                    }
                    if (((numericValue - minimum) % step) == 0)
                    {
                        match = numericValue.ToString();
                        return 1;
                    }
                    return 0f;

                // Free text is accepted as-is only where tlrrr allows it. Other text kinds fall
                // through to 0.
                case tltltt.r:
                    if (this.tlrrr(setting))
                    {
                        match = text;
                        return 1;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Only USID "20483" takes this path. The greedy regex captures from the first "Size"
        /// through the last comma after a '('. For example, "Size L (A, B)" gives the prefix "Size
        /// L (A,". Exactly one option starting with that prefix, ignoring case, scores 0.8. No
        /// option, or several, gives 0 and a null match.
        /// </summary>
        private float MatchImageSize(string usid, string[] options, string requested, out string match)
        {
            if (usid == "20483")
            {
                Match sizeMatch = Regex.Match(requested, @"(?i)(Size.*\(.*,)");
                if (sizeMatch.Success)
                {
                    string prefix = sizeMatch.Groups[1].Value;
                    IEnumerable<string> candidates = options.Where(o => o.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase));
                    if (candidates.Count() == 1)
                    {
                        match = candidates.First();
                        return 0.8f;
                    }
                }
            }
            match = null;
            return 0;
        }

        /// <summary>
        /// Symmetric lookup in EquivalentNames, so ("FaceDetection", "AutoAreaAfFaceDetection") is
        /// true. Identical names that are not listed return false and are logged as a warning.
        /// </summary>
        public bool trllr(string first, string second)
        {
            if (EquivalentNames.Where(o => (o.Key == first && o.Value == second)
                              || (o.Key == second && o.Value == first)).Any())
            {
                return true;
            }
            Log.Warning($"Name check fail: \"{first}\", \"{second}\"");
            return false;
        }

        #endregion

    }
}
