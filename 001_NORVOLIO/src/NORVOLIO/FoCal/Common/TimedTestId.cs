/*
 * Packs a timed test id into 32 bits: a 10-bit serial at bit 22, a 4-bit month at bit 18, a 5-bit
 * day at bit 13 and a 13-bit count of quarter-minutes since midnight at bit 0. TryParse reads the
 * text form SSS-MMDD-HHMM.Q, and Format writes it back. Create fills the fields from a time
 * converted to local time and the last three digits of a reference.
 */
namespace NORVOLIO.FoCal.Common
{
    using System;
    using System.Text;

    internal class TimedTestId
    {
        private readonly uint value;

        public uint Value
        {
            get
            {
                return this.value;
            }
        }

        public TimedTestId(uint value)
        {
            this.value = value;
            return;
        }

        public static bool TryParse(string text, out TimedTestId id)
        {
            id = null;
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            if (text.Length != 15)
            {
                return false;
            }
            if (text[3] != '-' && text[8] != '-' && text[13] != '.')
            {
                return false;
            }
            if (!int.TryParse(text.Substring(0, 3), out var serial))
            {
                return false;
            }
            if (!int.TryParse(text.Substring(4, 2), out var month))
            {
                return false;
            }
            if (!int.TryParse(text.Substring(6, 2), out var day))
            {
                return false;
            }
            if (!int.TryParse(text.Substring(9, 2), out var hour))
            {
                return false;
            }
            if (!int.TryParse(text.Substring(11, 2), out var minute))
            {
                return false;
            }
            if (!int.TryParse(text.Substring(14, 1), out var quarter))
            {
                return false;
            }
            // Each hour is 240 quarter-minutes. For example, "012-0315-1430.2" gives 14*240 + 30*4
            // + 2 = 3482. The largest valid time, 23:59.3, gives 5759, which fits in 13 bits.
            int ticks = hour * 240 + minute * 4 + quarter;
            uint packed = (uint)(((serial & 0x3ff) << 22) | ((month & 0x0f) << 18) | ((day & 0x1f) << 13) | (ticks & 0x1fff));
            id = new TimedTestId(packed);
            return true;
        }

        public string Format()
        {
            // The serial occupies the top 10 bits, so shifting alone isolates it without a mask.
            // Any three-digit serial fits within 1023.
            int serial = (int)(this.Value >> 22);
            int month = (int)(this.Value >> 18) & 0x0f;
            int day = (int)(this.Value >> 13) & 0x1f;
            uint ticks = (uint)this.Value & 0x1fff;
            int hour = (int)ticks / 240;
            // Decoding 3482 gives hour 3482/240 = 14, minute 3482/4 % 60 = 30 and quarter 3482 % 4
            // = 2. This reproduces 1430.2.
            int minute = (int)ticks / 4 % 60;
            int quarter = (int)ticks % 4;
            return serial.ToString("000") + "-" + month.ToString("00") + day.ToString("00") + "-" + hour.ToString("00") + minute.ToString("00") + "." + quarter.ToString("0");
        }

        public static TimedTestId Create(DateTime time, string reference)
        {
            // ToLocalTime treats a time of Unspecified kind as UTC, so the month, day and ticks
            // always describe local time.
            DateTime local = time.ToLocalTime();
            int month = local.Month;
            int day = local.Day;
            // Each tick is 15 seconds. For example, 14:30:40 local is 52240 seconds, and 52240/15
            // truncates to 3482.
            int ticks = (int)(local.TimeOfDay.TotalSeconds / 15);
            StringBuilder digits = new StringBuilder();
            ulong number;
            {
                // The reference must not be null, because text.Length is read without a check. An
                // empty reference leaves no digits and gives serial 0.
                var text = reference;
                for (int index = 0; index < text.Length; index++)
                {
                    char c = text[index];
                    if (char.IsDigit(c))
                    {
                        digits.Append(c);
                    }
                }
                ulong.TryParse(digits.ToString(), out number);
                // number % 1000 keeps the last three decimal digits. For example, a reference of
                // "X-45678" gives serial 678, which fits in the 10-bit field.
                uint packed = (uint)((((int)(number % 1000ul) & 0x3ff) << 22) | ((month & 0x0f) << 18) | ((day & 0x1f) << 13) | (ticks & 0x1fff));
                return new TimedTestId(packed);
            }
        }
    }
}
