global using lllllll = NORVOLIO.Cameras.Settings.WhiteBalanceTuneOptions;
global using llllllr = NORVOLIO.Cameras.Settings.WhiteBalanceTuneOptions;
global using llllllt = NORVOLIO.Cameras.Settings.ColorTemperatureTuneOptions;
global using lllllrl = NORVOLIO.Cameras.Settings.AngleLevelOptions;
global using lllllrr = NORVOLIO.Cameras.Settings.ExposureBiasOptions;
global using lllllrt = NORVOLIO.Cameras.Settings.SixthEvStepOptions;
global using llllltl = NORVOLIO.Cameras.Settings.DateTimeOptions;
global using llllltr = NORVOLIO.Cameras.Settings.MovieScreenSizeOptions;
global using llllltt = NORVOLIO.Cameras.Settings.TimeCodeOriginOptions;
global using llllrll = NORVOLIO.Cameras.Settings.WhiteBalancePresetValueOptions;
global using llllrlr = NORVOLIO.Cameras.Settings.WideAreaAFSizeOptions;
global using tttrlr = NORVOLIO.Cameras.Settings.IsoAutoShutterTimeCorrectionOptions;
global using tttrlt = NORVOLIO.Cameras.Settings.LockOnAcrossOptions;
global using tttrrr = NORVOLIO.Cameras.Settings.LockOnAcrossOptions;
global using tttrrl = NORVOLIO.Cameras.Settings.MovieAfTrackingSensitivityOptions;
global using tttrrt = NORVOLIO.Cameras.Settings.MovieAfSpeedOptions;
global using tttrtl = NORVOLIO.Cameras.Settings.BatteryLevelOptions;
global using tttrtr = NORVOLIO.Cameras.Settings.IntegerOptions;
global using ttttlt = NORVOLIO.Cameras.Settings.IntegerOptions;
global using tttrll = NORVOLIO.Cameras.Settings.LabelledIntegerOptions;
global using BurstMaxNumberOptions = NORVOLIO.Cameras.Settings.IntegerOptions;
global using ttttlr = NORVOLIO.Cameras.Settings.ExposureDelayOptions;
global using ttttll = NORVOLIO.Cameras.Settings.ExposureDelayOptions;
global using tttrtt = NORVOLIO.Cameras.Settings.SecondsOptions;
global using ttttrl = NORVOLIO.Cameras.Settings.ApertureOptions;
global using ttttrr = NORVOLIO.Cameras.Settings.ShutterSpeedOptions;
global using FlickerReductionShutterSpeedOptions = NORVOLIO.Cameras.Settings.ShutterSpeedOptions;
global using ttttrt = NORVOLIO.Cameras.Settings.FocalLengthOptions;
global using tttttl = NORVOLIO.Cameras.Settings.ExposureTimeOptions;
global using tttttr = NORVOLIO.Cameras.Settings.ShutterSpeedOptions;
global using tttttt = NORVOLIO.Cameras.Settings.ColorTemperatureOptions;

using System;
using System.Collections.Generic;
using System.Globalization;

namespace NORVOLIO.Cameras.Settings
{
    /// <summary>Text helpers shared by the value conversions below.</summary>
    internal static class NikonSettingText
    {
        /// <summary>A number with its sign, e.g. "+0.7", "-1.0" and "0.0" for format "0.0".</summary>
        public static string Signed(double value, string format)
            => (value > 0 ? "+" : string.Empty) + value.ToString(format);

        /// <summary>
        /// The number at the start of a text, after the given prefix if any, and before the first
        /// space or suffix letter: "+0.7 EV" gives 0.7, "f/5.6" gives 5.6, "3 (Normal)" gives 3.
        /// </summary>
        public static double? Number(string text, string prefix = null)
        {
            if (text == null)
            {
                return null;
            }
            text = text.Trim();
            if (prefix != null && text.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                text = text.Substring(prefix.Length);
            }
            int end = 0;
            while (end < text.Length && (char.IsDigit(text[end]) || "+-.,".IndexOf(text[end]) >= 0))
            {
                end++;
            }
            return double.TryParse(text.Substring(0, end), out double number) ? number : (double?)null;
        }

        /// <summary>An integer followed by a word for the known ends of its scale.</summary>
        public static string Scale(long value, string text, long low, string lowText, long high, string highText)
        {
            if (value == low)
            {
                return text + " (" + lowText + ")";
            }
            return value == high ? text + " (" + highText + ")" : text;
        }
    }

    /// <summary>Remaining battery level in percent, e.g. 80 as "80%".</summary>
    internal class BatteryLevelOptions : NikonSettingValues
    {
        public override string r(object value) => Convert.ToInt64(value) + "%";
    }

    /// <summary>
    /// Level angle as signed 16.16 fixed point degrees: 0x00018000 is 1.5°, shown to a tenth.
    /// </summary>
    internal class AngleLevelOptions : NikonSettingValues
    {
        public override string r(object value)
            => (unchecked((int)Convert.ToInt64(value)) / 65536.0).ToString("0.0") + "°";
    }

    /// <summary>Exposure in sixths of an EV, e.g. 4 as "+0.7 EV" and -6 as "-1.0 EV".</summary>
    internal class SixthEvStepOptions : NikonSettingValues
    {
        public override string r(object value)
            => NikonSettingText.Signed(Convert.ToInt64(value) / 6.0, "0.0") + " EV";

        public override object t(string text)
        {
            double? ev = NikonSettingText.Number(text);
            return ev.HasValue ? (object)(long)Math.Round(ev.Value * 6) : null;
        }
    }

    /// <summary>
    /// Exposure compensation in thousandths of an EV with thirds truncated, as the label tables
    /// hold it: 1666 is "+1.7 EV" and -333 is "-0.3 EV".
    /// </summary>
    internal class ExposureBiasOptions : NikonSettingValues
    {
        public override string r(object value)
            => NikonSettingText.Signed(Convert.ToInt64(value) / 1000.0, "0.0") + " EV";

        /// <summary>Back to the nearest sixth of an EV, so "+1.7 EV" gives 1666 and "0.5 EV" 500.</summary>
        public override object t(string text)
        {
            double? ev = NikonSettingText.Number(text);
            return ev.HasValue ? (object)((long)Math.Round(ev.Value * 6) * 1000 / 6) : null;
        }
    }

    /// <summary>
    /// The camera's date and time, sent as "YYYYMMDDThhmmss" with optional tenths, shown in the
    /// general date and time form; other text is shown as it came.
    /// </summary>
    internal class DateTimeOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            string text = value as string;
            if (text != null && text.Length >= 15
                && DateTime.TryParseExact(text.Substring(0, 15), "yyyyMMdd'T'HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime time))
            {
                return time.ToString("G");
            }
            return value?.ToString();
        }
    }

    /// <summary>Correction steps of the automatic minimum shutter speed, shown signed: "+1", "0", "-2".</summary>
    internal class IsoAutoShutterTimeCorrectionOptions : NikonSettingValues
    {
        public override string r(object value) => NikonSettingText.Signed(Convert.ToInt64(value), "0");
    }

    /// <summary>
    /// White balance fine tuning packed on a grid 25 wide: value % 25 is the amber-blue step in
    /// halves centred on 12 (0 is B6, 24 is A6), value / 25 the green-magenta step in quarters
    /// centred on 24 (0 is G6, 48 is M6). 12 + 25 * 24 = 612 is the neutral "A-B 0.0 G-M 0.00".
    /// </summary>
    internal class WhiteBalanceTuneOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            long raw = Convert.ToInt64(value);
            return Axis((raw % 25) - 12, 2, "B", "A", "A-B", "0.0") + " " + Axis((raw / 25) - 24, 4, "G", "M", "G-M", "0.00");
        }

        /// <summary>Reads back "A1.5 G0.25" and the neutral "A-B 0.0 G-M 0.00" as the packed value.</summary>
        public override object t(string text)
        {
            string[] parts = text?.Trim().Replace("A-B ", "A").Replace("G-M ", "G").Split(' ');
            long? ab = parts?.Length == 2 ? Steps(parts[0], 2, "B", "A") : null;
            long? gm = parts?.Length == 2 ? Steps(parts[1], 4, "G", "M") : null;
            return ab.HasValue && gm.HasValue ? (object)((gm.Value + 24) * 25 + ab.Value + 12) : null;
        }

        internal static string Axis(long steps, int perUnit, string minus, string plus, string neutral, string format)
        {
            if (steps == 0)
            {
                return neutral + " " + 0.0.ToString(format);
            }
            return (steps < 0 ? minus : plus) + (Math.Abs(steps) / (double)perUnit).ToString(format);
        }

        /// <summary>Signed steps of one axis from its letter and amount, e.g. "B1.5" in halves is -3.</summary>
        internal static long? Steps(string part, int perUnit, string minus, string plus)
        {
            double? units = part != null && part.Length > 1 && (part.StartsWith(minus) || part.StartsWith(plus))
                ? NikonSettingText.Number(part.Substring(1)) : null;
            if (!units.HasValue)
            {
                return null;
            }
            long steps = (long)Math.Round(units.Value * perUnit);
            return part.StartsWith(minus) ? -steps : steps;
        }
    }

    /// <summary>
    /// Fine tuning of a chosen colour temperature, where the temperature itself takes the
    /// amber-blue axis: green-magenta only, in quarters centred on 24, e.g. 20 as "G1.00".
    /// </summary>
    internal class ColorTemperatureTuneOptions : NikonSettingValues
    {
        public override string r(object value)
            => WhiteBalanceTuneOptions.Axis(Convert.ToInt64(value) - 24, 4, "G", "M", "G-M", "0.00");

        public override object t(string text)
        {
            long? steps = WhiteBalanceTuneOptions.Steps(text?.Trim().Replace("G-M ", "G"), 4, "G", "M");
            return steps.HasValue ? (object)(steps.Value + 24) : null;
        }
    }

    /// <summary>
    /// Movie frame size and rate packed in 64 bits: bits 0-7 a code (0x28 and 0x32 are 4x and 5x
    /// slow motion), 8-13 flags (1 slow motion, 2 crop), 14-15 the scan (0 progressive,
    /// 1 interlaced), 16-23 the frame rate, 32-47 the height and 48-63 the width.
    /// </summary>
    internal class MovieScreenSizeOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            ulong raw = Convert.ToUInt64(value);
            string text = ((raw >> 48) & 0xFFFF) + "x" + ((raw >> 32) & 0xFFFF);
            switch ((raw >> 14) & 0x3)
            {
                case 0: text += "p"; break;
                case 1: text += "i"; break;
            }
            text += " " + ((raw >> 16) & 0xFF) + "fps";
            switch ((raw >> 8) & 0x3F)
            {
                case 1: text += " slow motion"; break;
                case 2: text += " crop"; break;
            }
            switch (raw & 0xFF)
            {
                case 0x28: text += " x4"; break;
                case 0x32: text += " x5"; break;
            }
            return text;
        }
    }

    /// <summary>
    /// Time code origin as bytes: the first chooses Reset (0), Manual (1, followed by hours,
    /// minutes, seconds and frame) or Current Time (2).
    /// </summary>
    internal class TimeCodeOriginOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0)
            {
                return value?.ToString();
            }
            switch (bytes[0])
            {
                case 0: return "Reset";
                case 2: return "Current Time";
                case 1 when bytes.Length >= 5: return $"{bytes[1]:00}:{bytes[2]:00}:{bytes[3]:00}.{bytes[4]}";
                default: return $"Unknown ({bytes[0]})";
            }
        }
    }

    /// <summary>
    /// Preset white balance data: red gain in the high 16 bits, blue gain in the low 16, each with
    /// a 5-bit whole part and an 11-bit fraction of 2048 (0x0C00 is 1.5).
    /// </summary>
    internal class WhiteBalancePresetValueOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            uint raw = Convert.ToUInt32(value);
            return $"RGain={Gain(raw >> 16):0.00000} BGain={Gain(raw & 0xFFFF):0.00000}";
        }

        private static double Gain(uint half) => (half >> 11) + (half & 0x7FF) / 2048.0;
    }

    /// <summary>Wide-area AF size in focus points, width in the high byte and height in the low: "3x1".</summary>
    internal class WideAreaAFSizeOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            long raw = Convert.ToInt64(value);
            return ((raw >> 8) & 0xFF) + "x" + (raw & 0xFF);
        }

        public override object t(string text)
        {
            string[] parts = text?.Split('x');
            if (parts?.Length == 2 && byte.TryParse(parts[0].Trim(), out byte width) && byte.TryParse(parts[1].Trim(), out byte height))
            {
                return (long)((width << 8) | height);
            }
            return null;
        }
    }

    /// <summary>Blocked shot AF response of focus tracking with lock-on, 1 (Quick) to 5 (Delayed).</summary>
    internal class LockOnAcrossOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            long raw = Convert.ToInt64(value);
            return NikonSettingText.Scale(raw, raw.ToString(), 1, "Quick", 5, "Delayed");
        }

        public override object t(string text) => (long?)NikonSettingText.Number(text);
    }

    /// <summary>Movie AF tracking sensitivity, 1 (High) to 7 (Low).</summary>
    internal class MovieAfTrackingSensitivityOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            long raw = Convert.ToInt64(value);
            return NikonSettingText.Scale(raw, raw.ToString(), 1, "High", 7, "Low");
        }

        public override object t(string text) => (long?)NikonSettingText.Number(text);
    }

    /// <summary>Movie AF speed, -5 (Slow) to +5 (Fast).</summary>
    internal class MovieAfSpeedOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            long raw = Convert.ToInt64(value);
            return NikonSettingText.Scale(raw, NikonSettingText.Signed(raw, "0"), -5, "Slow", 5, "Fast");
        }

        public override object t(string text) => (long?)NikonSettingText.Number(text);
    }

    /// <summary>A plain count or level, shown as its number whatever integer type it came as.</summary>
    internal class IntegerOptions : NikonSettingValues
    {
        public override string r(object value) => Convert.ToInt64(value).ToString();
    }

    /// <summary>A number with words for some values, e.g. -1 and 255 as "Auto" and 12 as "12".</summary>
    internal class LabelledIntegerOptions : NikonSettingValues
    {
        private readonly Dictionary<long, string> labels;

        public LabelledIntegerOptions(Dictionary<long, string> labels)
        {
            this.labels = labels;
        }

        public override string r(object value)
        {
            long raw = Convert.ToInt64(value);
            return this.labels.TryGetValue(raw, out string label) ? label : raw.ToString();
        }

        /// <summary>The first value with the given word, else the number in the text.</summary>
        public override object t(string text)
        {
            foreach (KeyValuePair<long, string> label in this.labels)
            {
                if (label.Value == text)
                {
                    return label.Key;
                }
            }
            return (long?)NikonSettingText.Number(text);
        }
    }

    /// <summary>
    /// A delay in tenths of a second, e.g. the exposure delay: 5 is "0.5 s" and 30 "3 s"; 0 is
    /// "Off" unless the delay has no off state.
    /// </summary>
    internal class ExposureDelayOptions : NikonSettingValues
    {
        private readonly bool offWhenZero;

        public ExposureDelayOptions(bool offWhenZero = true)
        {
            this.offWhenZero = offWhenZero;
        }

        public override string r(object value)
        {
            long raw = Convert.ToInt64(value);
            return raw == 0 && this.offWhenZero ? "Off" : (raw / 10.0).ToString("0.#") + " s";
        }

        public override object t(string text)
        {
            double? seconds = SecondsOptions.Seconds(text);
            return seconds.HasValue ? (object)(long)Math.Round(seconds.Value * 10) : null;
        }
    }

    /// <summary>A delay or interval in whole seconds, e.g. "3 s"; 0 is "Off" when the setting has an off state.</summary>
    internal class SecondsOptions : NikonSettingValues
    {
        private readonly bool offWhenZero;

        public SecondsOptions(bool offWhenZero)
        {
            this.offWhenZero = offWhenZero;
        }

        public override string r(object value)
        {
            long raw = Convert.ToInt64(value);
            return raw == 0 && this.offWhenZero ? "Off" : raw + " s";
        }

        public override object t(string text) => (long?)Seconds(text);

        /// <summary>Seconds in a text, with "Off" (any case) read as 0.</summary>
        internal static double? Seconds(string text)
            => string.Equals(text?.Trim(), "Off", StringComparison.OrdinalIgnoreCase) ? 0 : NikonSettingText.Number(text);
    }

    /// <summary>Aperture in hundredths, e.g. 560 as "f/5.6".</summary>
    internal class ApertureOptions : NikonSettingValues
    {
        public override string r(object value) => ApertureFormatter.Instance.Format(Convert.ToInt64(value) / 100.0);

        public override object t(string text)
        {
            double? aperture = NikonSettingText.Number(text, "f/");
            return aperture.HasValue ? (object)(long)Math.Round(aperture.Value * 100) : null;
        }
    }

    /// <summary>Focal length in hundredths of a millimetre, e.g. 5000 as "50mm".</summary>
    internal class FocalLengthOptions : NikonSettingValues
    {
        public override string r(object value) => FocalLengthFormatter.Instance.Format(Convert.ToInt64(value) / 100.0);

        public override object t(string text)
        {
            double? millimetres = NikonSettingText.Number(text);
            return millimetres.HasValue ? (object)(long)Math.Round(millimetres.Value * 100) : null;
        }
    }

    /// <summary>
    /// Shutter speed as a fraction, numerator in the high 16 bits and denominator in the low 16:
    /// 0x0001007D is "1/125 s", 0x00020001 "2 s" and 0x000A0259 "1/60.1 s". The top three values
    /// are Time, flash sync and Bulb.
    /// </summary>
    internal class ShutterSpeedOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            uint raw = Convert.ToUInt32(value);
            switch (raw)
            {
                case 0xFFFFFFFD: return "Time";
                case 0xFFFFFFFE: return "Flash sync";
                case 0xFFFFFFFF: return "Bulb";
            }
            double numerator = raw >> 16;
            double denominator = raw & 0xFFFF;
            if (numerator == 0 || denominator == 0)
            {
                return raw.ToString();
            }
            return numerator < denominator ? "1/" + (denominator / numerator).ToString("0.#") + " s" : (numerator / denominator).ToString("0.#") + " s";
        }
    }

    /// <summary>
    /// Exposure time in units of 1/10000 s: 80 is "1/125 s" and 25000 "2.5 s". The top value is
    /// Bulb and the one two below it Time.
    /// </summary>
    internal class ExposureTimeOptions : NikonSettingValues
    {
        public override string r(object value)
        {
            uint raw = Convert.ToUInt32(value);
            switch (raw)
            {
                case 0xFFFFFFFD: return "Time";
                case 0xFFFFFFFF: return "Bulb";
                case 0: return raw.ToString();
            }
            double seconds = raw / 10000.0;
            return seconds < 1 ? "1/" + Math.Round(1 / seconds).ToString("0") + " s" : seconds.ToString("0.#") + " s";
        }
    }

    /// <summary>Colour temperature in kelvin, e.g. 5000 as "5000K".</summary>
    internal class ColorTemperatureOptions : NikonSettingValues
    {
        public override string r(object value) => Convert.ToInt64(value) + "K";

        public override object t(string text) => (long?)NikonSettingText.Number(text);
    }
}
