/*
 * Converts between a camera setting's raw value and the text shown for it; every class implements
 * TypeTicketValuesConverter, with ToDisplayValueFunc going from raw to text and ToKeyFunc from
 * text back to raw. LangTTV looks both ways through a fixed long-to-string dictionary, and its
 * subclasses only supply that dictionary. The ToString_ classes instead compute text from scaled
 * integers, bit-packed fields, byte arrays or timestamp strings. Many of their ToKeyFunc methods
 * only log an error and return null, so those settings convert one way. The ones that do parse
 * return boxed values whose type varies by class.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

// We generate config items from an interface.
// Here we generate specific mapping types to allow us to convert values using a dictionary (e.g. LangTTV) or
// a function that takes the lossless core value, and a second value of the value that's selected (bool if the enum is bool, etc)

namespace NORVOLIO.FoCal.Core.X
{
    /// <summary>
    /// Base for dictionary-backed converters; the map passed in is the subclass's static table,
    /// kept by reference and only read.
    /// </summary>
    class LangTTV : TypeTicketValuesConverter
    {
        Dictionary<long, string> map;
        public LangTTV(Dictionary<long, string> m) { map = m; }
        public string ToDisplayValueFunc(Object val)
        {
            // Widening through Convert.ToInt64 lets a boxed byte, short, int or other integer hit
            // the same long keys; a boxed int -2 still finds "Slowest" in the bracketing-sequence
            // table.
            long lkey = Convert.ToInt64(val);
            string result;
            // A value missing from the map is shown as its own ToString text, so 9 displays as "9"
            // rather than failing.
            if (!map.TryGetValue(lkey, out result)) return val.ToString();
            return result;
        }

        public Object ToKeyFunc(string s)
        {
            // Scans pairs for an exact, case-sensitive match on the text and returns that key as a
            // boxed long. When nothing matches, FirstOrDefault yields the default pair, whose Key
            // is 0, so unknown text comes back as 0 rather than null.
            return map.Where(pair => pair.Value == s).FirstOrDefault().Key;
        }
    }

    // Language, TypeTicketValues
    class LangTTV_MSAutoExposureBracketingSequenceD780SX : LangTTV {
        /// <summary>
        /// Keys are symmetric about 0 ("Normal"), so a negative raw value must reach the lookup
        /// with its sign; after Convert.ToInt64, -1 finds "Slow".
        /// </summary>
        static readonly Dictionary<long, string> map = new Dictionary<long, string>{
	{ -2, "Slowest" },
	{ -1, "Slow" },
	{ 0, "Normal" },
	{ 1, "Fast" },
	{ 2, "Fastest" }
};
        public LangTTV_MSAutoExposureBracketingSequenceD780SX() : base(map) { }
    }
    class LangTTV_MonitorBrightnessD780SX : LangTTV {
        /// <summary>
        /// Keys start at 1, so a raw 0 or 6 is absent and displays as the bare number.
        /// </summary>
        static readonly Dictionary<long, string> map = new Dictionary<long, string>{
	{ 1, "Highest Sensitivity" },
	{ 2, "High Sensitivity" },
	{ 3, "Normal Sensitivity" },
	{ 4, "Low Sensitivity" },
	{ 5, "Lowest Sensitivity" }
};
        public LangTTV_MonitorBrightnessD780SX() : base(map) { }
    }
    class LangTTV_SubjectRecognitionAutoFocusD780SX : LangTTV {
        /// <summary>
        /// Seven steps from 1 (highest) to 7 (lowest); the same label text appears in other tables,
        /// but each instance only searches its own map.
        /// </summary>
        static readonly Dictionary<long, string> map = new Dictionary<long, string>{
	{ 1, "Highest Sensitivity" },
	{ 2, "Very High Sensitivity" },
	{ 3, "High Sensitivity" },
	{ 4, "Normal Sensitivity" },
	{ 5, "Low Sensitivity" },
	{ 6, "Very Low Sensitivity" },
	{ 7, "Lowest Sensitivity" }
};
        public LangTTV_SubjectRecognitionAutoFocusD780SX() : base(map) { }
    }
    class LangTTV_VideoFlickerReductionRateD780SX : LangTTV {
        static readonly Dictionary<long, string> map = new Dictionary<long, string>{
	{ 1, "Quickest" },
	{ 2, "Quick" },
	{ 3, "Normal" },
	{ 4, "Delayed" },
	{ 5, "Most Delayed" }
};
        public LangTTV_VideoFlickerReductionRateD780SX() : base(map) { }
    }
    class LangTTV_VideoMicrophoneSensitivityD780SX : LangTTV {
        /// <summary>
        /// Eleven keys from -5 to 5, with 0 as "Normal Speed".
        /// </summary>
        static readonly Dictionary<long, string> map = new Dictionary<long, string>{
	{ -5, "Lowest Speed" },
	{ -4, "Very Low Speed" },
	{ -3, "Low Speed" },
	{ -2, "Lower Speed" },
	{ -1, "Below Normal Speed" },
	{ 0, "Normal Speed" },
	{ 1, "Above Normal Speed" },
	{ 2, "Higher Speed" },
	{ 3, "High Speed" },
	{ 4, "Very High Speed" },
	{ 5, "Highest Speed" }
};
        public LangTTV_VideoMicrophoneSensitivityD780SX() : base(map) { }
    }

    // SuffixedPaddedInt
    class ToString_SuffixedPaddedInt : TypeTicketValuesConverter
    {
        /// <summary>
        /// Appends % to the value's default text, so 50 gives "50%".
        /// </summary>
        public string ToDisplayValueFunc(Object val)
        {
            return $"{val}%";
        }

        /// <summary>
        /// Always null: this converter only goes from raw to text.
        /// </summary>
        public Object ToKeyFunc(string s)
        {
            return null;
        }
    }

    // Suffixed1d
    class ToString_Suffixed1dInt : TypeTicketValuesConverter
    {
        /// <summary>
        /// Default text of the value with nothing added, so 3 gives "3".
        /// </summary>
        public string ToDisplayValueFunc(Object val)
        {
            return $"{val}";
        }

        /// <summary>
        /// Parses with the current culture; text that is not a whole int, such as "3.5", gives
        /// null, and a hit returns a boxed int.
        /// </summary>
        public Object ToKeyFunc(string s)
        {
            if (int.TryParse(s, out int result))
            {
                return result;
            }

            return null;
        }
    }

    // Secs
    class ToString_Delay : TypeTicketValuesConverter
    {
        /// <summary>
        /// Both suffixes include the leading space, so ToKeyFunc strips "5 secs" but leaves "5secs"
        /// whole, which then fails to parse.
        /// </summary>
        const string secs = " secs";
        const string sec = " sec";
        /// <summary>
        /// Set once in the constructor: when true, 0 displays as "Off"; when false, 0 displays as
        /// "0 secs".
        /// </summary>
        bool OffWhenZero;

        public ToString_Delay(bool offWhenZero)
        {
            this.OffWhenZero = offWhenZero;
        }

        public string ToDisplayValueFunc(Object val)
        {
            int lval = Convert.ToInt32(val);

            if (OffWhenZero && lval == 0)
                return "Off";

            // Only exactly 1 takes the singular " sec"; every other value, including negatives,
            // takes " secs".
            if (lval == 1)
                return lval.ToString() + sec;

            return lval.ToString() + secs;
        }
        public Object ToKeyFunc(string s)
        {
            if (s == null)
                return null;

            // Trimming first lets the suffix test see the real end of the text. "off" in any
            // letter case maps to 0 whatever OffWhenZero is set to.
            s = s.Trim();
            if (s.ToUpper() == "OFF")
                return 0;

            // Only one suffix is removed: "5 secs" becomes "5" and returns a boxed int 5, and "1
            // sec" returns 1.
            if (s.EndsWith(secs))
                s = s.Substring(0, s.Length - secs.Length);
            else if (s.EndsWith(sec))
                s = s.Substring(0, s.Length - sec.Length);

            if (int.TryParse(s, out int result))
            {
                return result;
            }

            return null;
        }
    }
    // Secs10
    class ToString_Delay10 : TypeTicketValuesConverter
    {
        const string secs = " secs";
        const string sec = " sec";
        bool OffWhenZero;

        public ToString_Delay10(bool offWhenZero)
        {
            this.OffWhenZero = offWhenZero;
        }

        public string ToDisplayValueFunc(Object val)
        {
            // Raw value is in tenths of a second: 10 gives "1.0 sec", 25 gives "2.5 secs", and 0
            // gives "Off" or "0.0 secs" by OffWhenZero. The "0.0" format uses the current
            // culture's decimal separator.
            int lval = Convert.ToInt32(val);

            if (OffWhenZero && lval == 0)
                return "Off";

            if (lval == 10)
                return ((float)lval / 10f).ToString("0.0") + sec;

            return ((float)lval / 10f).ToString("0.0") + secs;
        }
        public Object ToKeyFunc(string s)
        {
            if (s == null)
                return null;

            s = s.Trim();
            if (s.ToUpper() == "OFF")
                return 0;

            if (s.EndsWith(secs))
                s = s.Substring(0, s.Length - secs.Length);
            else if (s.EndsWith(sec))
                s = s.Substring(0, s.Length - sec.Length);

            // Scales back to tenths and the uint cast truncates toward zero: "2.5 secs" gives 2.5,
            // then 25. "Off" returns an int 0 while a parsed number returns a uint, so callers get
            // two box types.
            if (float.TryParse(s, out float result))
            {
                return (uint)(result * 10f);
            }

            return null;
        }
    }


    class ToString_ShutterSpeed10 : TypeTicketValuesConverter
    {
        const string offStr = "Off";

        public string ToDisplayValueFunc(Object val)
        {
            uint lval = Convert.ToUInt32(val);

            // 0 is a dedicated "Off"; any other value is in tenths, so 300 becomes 30.0 before
            // ToDisplayString formats it.
            if (lval == 0)
                return offStr;

            return ((double)lval / 10.0).ToDisplayString();
        }

        public Object ToKeyFunc(string s)
        {
            // Unlike the delay converters, "Off" must match exactly, with no trimming or case
            // folding; a number is scaled by 10 and truncated to uint, so "0.5" gives 5.
            if (s == offStr)
                return 0;

            if (float.TryParse(s, out float result))
            {
                return (uint)(result * 10f);
            }

            return null;
        }
    }
    class ToString_InfoDisplayErrNumDisplayTimeValb : TypeTicketValuesConverter
    {
        const string infinityStr = "Infinity";

        public string ToDisplayValueFunc(Object val)
        {
            uint lval = Convert.ToUInt32(val);
            // 0 displays as "Infinity"; every other value shows as the plain unsigned number.
            if (lval == 0)
                return infinityStr;

            return lval.ToString();
        }

        public Object ToKeyFunc(string s)
        {
            // "Infinity" in exact case returns an int 0; otherwise the text must parse as a uint,
            // so a negative or a decimal gives null.
            if (s == infinityStr)
                return 0;

            if (uint.TryParse(s, out uint result))
            {
                return result;
            }

            return null;
        }
    }

    class ToString_Aperture : TypeTicketValuesConverter
    {
        public string ToDisplayValueFunc(Object val)
        {
            // Raw value is in hundredths of an f-number: 560 becomes 5.6 as a float before
            // ToString2 formats it.
            return $"{((float)Convert.ToUInt32(val) / 100f).ToString2()}";
        }

        /// <summary>
        /// Parsing needs an "f/" prefix in any case, so "f/5.6" gives 560. A null string throws.
        /// The value is rounded, so 5.6 stored as 5.5999... still gives 560.
        /// </summary>
        public Object ToKeyFunc(string s)
        {
            if (s.StartsWith("f/", StringComparison.InvariantCultureIgnoreCase))
                if (double.TryParse(s[2..], out double d))
                    return (uint)Math.Round(d * 100);

            return null;
        }
    }
    class ToString_ShutterSpeedFraction : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            // Raw value is in tenths, so 125 becomes 12.5 before ToDisplayString formats it.
            return $"{((float)Convert.ToUInt32(val) / 10f).ToDisplayString()}";
        }

        public Object ToKeyFunc(string s)
        {
            // Only logs and returns null, so this setting converts from raw to text only; several
            // converters below share this one-way form.
            Logger.Error("Conversion from ShutterSpeedx10 to value not implemented");
            return null;
        }
    }
    class ToString_FocalLength : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            // Raw value is in hundredths, so 5000 becomes 50 before mmString formats it.
            return $"{((float)Convert.ToUInt32(val) / 100f).mmString()}";
        }

        public Object ToKeyFunc(string s)
        {
            Logger.Error("Conversion from Focal Length to value not implemented");
            return null;
        }
    }
    class ToString_ExposureTime10K : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            uint lval = Convert.ToUInt32(val);

            switch (lval)
            {
                // 4294967293 is uint.MaxValue − 2, the same value ToString_ExposureTimeFraction
                // shows as "Time Shooting"; uint.MaxValue − 1 has no case here and goes through
                // the division.
                case 4294967293: return "Time Shooting";
                case uint.MaxValue: return "Bulb";
                default:

                    // Raw value is in ten-thousandths of a second: 40 gives 0.004 and 10000 gives
                    // 1.
                    double exposuretime = (float)(lval) / 10000;

                    return $"{((float)exposuretime).ToDisplayString()}";
            }
        }

        public Object ToKeyFunc(string s)
        {
            Logger.Error("Conversion from ExposureTime10K to value not implemented");
            return null;
        }
    }
    class ToString_ExposureTimeFraction : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            uint lval = Convert.ToUInt32(val);

            switch (lval)
            {
                // The three highest uint values are named modes and are checked before any
                // decoding.
                case (0xFFFFFFFF - 2): return "Time Shooting";
                case (0xFFFFFFFF - 1): return "Flash Shooting (sync speed)";
                case 0xFFFFFFFF: return "Bulb";
                default:

                    // Other values pack a numerator in the high 16 bits and a denominator in the
                    // low 16: 0x000100FA gives 1/250 = 0.004. A zero low half divides by zero in
                    // double arithmetic, giving an infinite or NaN result rather than an
                    // exception.
                    double numerator = (int)(lval >> 16);
                    double denominator = (int)(lval & 0xffff);
                    double exposuretime = numerator / denominator;

                    return $"{((float)exposuretime).ToDisplayString()}";
            }
        }

        public Object ToKeyFunc(string s)
        {
            Logger.Error("Conversion from ExposureTimeFraction to value not implemented");
            return null;
        }
    }

    // TemperatureColor
    class ToString_TemperatureColor : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            // Passes the int to kFormat for display; the reverse accepts only a plain integer, not
            // the formatted text.
            return $"{Convert.ToInt32(val).kFormat()}";
        }

        public Object ToKeyFunc(string s)
        {
            if (int.TryParse(s, out int result))
                return result;

            Logger.Error("Invalid value for Colour Temp conversion: '{s}'");
            return null;
        }
    }
    // WBnum
    class ToString_WB : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            int lval = Convert.ToInt32(val);

            // The raw int packs two axes in base 25: a = lval % 25 is the A–B step with 12 as
            // centre in half units, and g = lval / 25 is the G–M step with 24 as centre in quarter
            // units. So 612 gives a 12 and g 24, "A-B 0.0 G-M 0.0"; 610 gives a 10, "B1.0 G-M
            // 0.0"; and 0 gives "B6.0 G6.00".
            int a = lval % 25;
            int g = lval / 25;
            string ab = "";
            if (a < 12)
            {
                float x = (12 - a) / 2f;
                ab = $"B{x:0.0#}";
            }
            else if (a > 12)
            {
                float x = (a - 12) / 2f;
                ab = $"A{x:0.0#}";
            }
            else if (a == 12)
                ab = "A-B 0.0";

            string gm = "";
            if (g < 24)
            {
                float x = (24 - g) / 4f;
                // G uses a fixed two-decimal format while M uses "0.0#", so a whole step reads
                // "G1.00" on one side but "M1.0" on the other.
                gm = $"G{x:0.00}";
            }
            else if (g > 24)
            {
                float x = (g - 24) / 4f;
                gm = $"M{x:0.0#}";
            }
            else if (g == 24)
                gm = "G-M 0.0";

            return ab + " " + gm;
        }

        public Object ToKeyFunc(string s)
        {
            // Reverse takes only the raw integer as text, so "612" gives 612; the A/B and G/M
            // display text does not parse.
            if (int.TryParse(s, out int result))
                return result;

            Logger.Error("Invalid value for WB conversion: '{s}'");
            return null;
        }
    }

    class ToString_WbFineTuningD780SCOOLPIX : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            int lval = Convert.ToInt32(val);

            // Same packing as ToString_WB but in base 13, with 7 as centre on both axes and
            // whole-step labels: 98 gives "A-B 0 G-M 0", and 100 gives a 9 and g 7, "A2 G-M 0".
            int a = lval % 13;
            int g = lval / 13;
            string ab = "";
            if (a < 7)
            {
                float x = (7 - a);
                ab = $"B{x:0}";
            }
            else if (a > 7)
            {
                float x = (a - 7);
                ab = $"A{x:0}";
            }
            else if (a == 7)
                ab = "A-B 0";

            string gm = "";
            if (g < 7)
            {
                float x = (7 - g);
                gm = $"G{x:0}";
            }
            else if (g > 7)
            {
                float x = (g - 7);
                gm = $"M{x:0}";
            }
            else if (g == 7)
                gm = "G-M 0";

            return ab + " " + gm;
        }

        public Object ToKeyFunc(string s)
        {
            if (int.TryParse(s, out int result))
                return result;

            Logger.Error("Invalid value for WB conversion: '{s}'");
            return null;
        }
    }

    class ToString_FlickerReductionShootingWB : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            int lval = Convert.ToInt32(val);

            // Single G–M axis in quarter steps centred on 24: 20 gives "G1.00", 28 gives "M1.00",
            // and 24 gives "0.0".
            if (lval == 24)
                return "0.0";
            else if (lval < 24)
                return $"G{(24 - lval) * 0.25:0.00}";
            else
                return $"M{(lval - 24) * 0.25:0.00}";
        }

        public Object ToKeyFunc(string s)
        {
            if (int.TryParse(s, out int result))
                return result;

            Logger.Error("Invalid value for WB conversion: '{s}'");
            return null;
        }
    }

    class ToString_LensFStops : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            int lval = Convert.ToInt32(val);
            // The high 16 bits are a whole part and the low 16 bits a divisor added as its
            // reciprocal: 0x00020004 gives 2 + 1/4 = 2.25. The 1.0 literal makes the division
            // double, so a zero low half gives infinity instead of throwing.
            Double s = (lval >> 16) + 1.0 / (lval & 0xffff);
            return s.ToDisplayString();
        }

        public Object ToKeyFunc(string s)
        {
            Logger.Error("Conversion from Angle to value not implemented");
            return null;
        }
    }

    class ToDisplayString_StopsAboveBase : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            int lval = Convert.ToInt32(val);
            // Integer arithmetic truncates before formatting: 500 gives 3000 / 1000 = 3, so "3
            // EV", and 400 gives 2400 / 1000 = 2.
            return (lval * 6 / 1000).ToDisplayString2() + " EV";
        }

        public Object ToKeyFunc(string s)
        {
            // Strips the three-character " EV" and inverts the scale as a double, so "3 EV" gives
            // 500.0; text without the suffix gives null.
            if (s.EndsWith(" EV"))
                if (double.TryParse(s[..^3], out double value))
                    return value * 1000.0 / 6.0;
            return null;
        }
    }

    class ToString_StopsAboveBaseExp : TypeTicketValuesConverter
    {
        const string EV = " EV";
        public string ToDisplayValueFunc(Object val)
        {
            int lval = Convert.ToInt32(val);
            // The raw int is shown directly in EV through ToDisplayString2.
            return lval.ToDisplayString2() + EV;
        }

        public Object ToKeyFunc(string s)
        {
            // The suffix is optional here; whatever text remains is passed to
            // rlVirtualTTT.GetExpValue.
            if (s.EndsWith(EV))
                s = s.Substring(0, s.Length - EV.Length);
            return rlVirtualTTT.GetExpValue(s);
        }
    }

    class ToString_GenericDateTime : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            // Only a string value is accepted; any other type, or null, gives null.
            string s = val as string;

            if (s == null) return null;

            // Needs exactly an eight-digit date, a literal T and a six-digit time, parsed with the
            // invariant culture; the result is then printed with the current culture's general "G"
            // pattern, and a non-matching string gives null.
            if (DateTime.TryParseExact(s, "yyyyMMddTHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime result))
            {
                return result.ToString("G");
            }
            return null;
        }

        public Object ToKeyFunc(string s)
        {
            Logger.Error("Conversion from DateTime to value not implemented");
            return null;
        }
    }


    class ToString_ImageSizeFrameRate : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public string ToDisplayValueFunc(Object val)
        {
            if (val == null) return null;

            // This is an unboxing cast, so the box must hold a ulong exactly; a boxed long or uint
            // throws InvalidCastException.
            ulong lval = (ulong)val;

            // Bit layout: bits 0–7 enumValue, 8–13 flags, 14–15 ntsc, 16–23 fps, 32–47 hres and
            // 48–63 vres; bits 24–31 are not read.
            byte enumValue = (byte)(lval & 0xff);
            byte flags = (byte)((lval >> 8) & 0x3f);
            byte ntsc = (byte)((lval >> 14) & 0x3);
            byte fps = (byte)((lval >> 16) & 0xff);
            ushort hres = (ushort)((lval >> 32) & 0xffff);
            ushort vres = (ushort)((lval >> 48) & 0xffff);

            StringBuilder ss = new StringBuilder();

            // vres is printed before hres: vres 1920, hres 1080, ntsc 0, fps 30, flags 0 and
            // enumValue 0 give "1920x1080p 30fps".
            ss.Append($"{vres}x{hres}");

            // An ntsc value of 2 or 3 appends no scan letter.
            switch (ntsc)
            {
                case 0:
                    ss.Append("p");
                    break;
                case 1:
                    ss.Append("i");
                    break;
            }

            ss.Append($" {fps}fps");

            // Only the exact flag values 1 and 2 add text, so a combined value such as 3 adds
            // nothing.
            switch (flags)
            {
                case 0x01:
                    ss.Append(" slow motion");
                    break;
                case 0x02:
                    ss.Append(" crop");
                    break;
            }

            // Only enumValue 0x28 and 0x32 add a suffix; any other value leaves the text as built
            // so far.
            switch (enumValue)
            {
                case 0x28: ss.Append(" x4"); break;
                case 0x32: ss.Append(" x5"); break;
            }

            return ss.ToString();
        }

        public Object ToKeyFunc(string s)
        {
            Logger.Error("Conversion from ImageSizeFrameRate to value not implemented");
            return null;
        }
    }

    class ToString_TimeCodeD780SVIDEO : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            if (val == null) return null;

            // Expects a byte array whose first byte picks the mode; null, another type or an empty
            // array gives null.
            byte[] bval = val as byte[];

            if (bval == null) return null;

            if (bval.Length < 1) return null;

            switch (bval[0])
            {
                case 0x00: return "Reset";
                case 0x02: return "Current Time";
                // default sits before case 0x01, which C# allows because switch sections are
                // chosen by label, not by order.
                default:
                    return $"Unknown ({bval[0]})";
                case 0x01:
                    {
                        // Mode 1 needs four more bytes: [1, 1, 2, 3, 4] gives "01:02:03.4", with
                        // the first three padded to two digits and the last not.
                        if (bval.Length < 5) return null;
                        return $"{bval[1]:00}:{bval[2]:00}:{bval[3]:00}.{bval[4]}";
                    }
            }
        }

        public Object ToKeyFunc(string s)
        {
            Logger.Error("Conversion from TimeCodeOrigin to value not implemented");
            return null;
        }
    }
    class ToString_PreWBGainValue : TypeTicketValuesConverter
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public string ToDisplayValueFunc(Object val)
        {
            if (val == null) return null;

            // Another unboxing cast, so the box must hold a uint exactly; the high 16 bits feed
            // RGain and the low 16 bits BGain.
            uint lval = (uint)val;

            ushort r = (ushort)((lval >> 16) & 0xffff);
            ushort b = (ushort)((lval >> 0) & 0xffff);

            // Seems its a 16-bit float - not sure its IEEE standard, but doesn't look like IEEE standard
            return $"RGain={gain(r):0.00000} BGain={gain(b):0.00000}";
        }

        public Object ToKeyFunc(string s)
        {
            Logger.Error("Conversion from PreWbGainValue to value not implemented");
            return null;
        }

        /// <summary>
        /// For example 0x0C00 gives 1 + 1024/2048 = 1.5; the largest input stays below 32.
        /// </summary>
        float gain(ushort u)
        {
            int ex = u >> 11;
            int man = u & 0x7ff;
            return ex + man / 2048f;        // Exponent = u[15:11], Mantissa = u[10:0] / 2^11
        }
    }
    class ToString_PictureControlVersion : TypeTicketValuesConverter
    {
        public string ToDisplayValueFunc(Object val)
        {
            uint l = Convert.ToUInt32(val);
            // High byte, the letter x, then low byte: 0x0102 gives "1x2".
            return $"{l >> 8}x{l & 0xff}";
        }

        public Object ToKeyFunc(string s)
        {
            // Needs exactly two parts split on lowercase 'x', each a byte from 0 to 255: "1x2"
            // gives (1 << 8) | 2 = 258 as a boxed ushort. Null, an uppercase "X", extra parts or
            // an out-of-range number give null.
            string[] split = s?.Split('x');
            if (split != null)
            {
                if (split.Length == 2)
                {
                    if (byte.TryParse(split[0], out byte v1))
                    {
                        if (byte.TryParse(split[1], out byte v2))
                        {
                            return (ushort)((v1 << 8) | v2);
                        }
                    }
                }
            }
            return null;
        }
    }
}
