/*
 * Packs a test id into one 32-bit value: 6 bits of prefix at bit 26, 9 bits of day at bit 17 and
 * 17 bits of serial at bit 0. TryParse reads the text form PP-DDD-SSSSS into these fields, and
 * Format writes them back zero-padded. Create builds an id from a time's day of year and seconds
 * since midnight, plus a prefix taken from the digits of a reference string. Equality, hashing and
 * the operators all compare only the packed value.
 */
global using rrtrrt = NORVOLIO.FoCal.Common.TestId;
namespace NORVOLIO.FoCal.Common
{
    using System;
    using System.Text;

    internal class TestId
    {
        private const int SerialShift = 0;
        private const int DayShift = 17;
        private const int PrefixShift = 26;
        private const uint SerialMask = 131071;
        private const uint DayMask = 511;
        private const uint PrefixMask = 63;
        private readonly uint value;

        public uint Value { get { return this.value; } }

        public TestId(uint value)
        {
            this.value = value;
            return;
        }

        public static bool TryParse(string text, out TestId id)
        {
            id = null;
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            if (text.Length != 12)
            {
                return false;
            }
            if (text[2] != '-' && text[6] != '-')
            {
                return false;
            }
            if (!int.TryParse(text.Substring(0, 2), out var prefix))
            {
                return false;
            }
            if (!int.TryParse(text.Substring(3, 3), out var day))
            {
                return false;
            }
            if (!int.TryParse(text.Substring(7, 5), out var serial))
            {
                return false;
            }
            // For example, "07-123-04567" packs as 7<<26 + 123<<17 + 4567 = 485888471. Values too
            // wide for a field are masked, so day 600 is stored as 88 and prefix 99 as 35, and
            // Format then prints those stored numbers. A prefix above 31 sets the sign bit of the
            // int, but the uint cast keeps the bit pattern.
            uint packed = (uint)(((prefix & PrefixMask) << PrefixShift) | ((day & DayMask) << DayShift) | (serial & SerialMask));
            id = new TestId(packed);
            return true;
        }

        public string Format()
        {
            int prefix = (int)(this.Value >> PrefixShift) & 0x3f;
            int day = (int)(this.Value >> DayShift) & 0x1ff;
            // Reverses the packing with the same shifts. The literal masks 0x3f, 0x1ff and 0x1ffff
            // equal PrefixMask, DayMask and SerialMask.
            int serial = (int)(this.Value & 0x1ffff);
            return prefix.ToString("00") + "-" + day.ToString("000") + "-" + serial.ToString("00000");
        }

        public static TestId Create(DateTime time, string reference)
        {
            int day = time.DayOfYear;
            // Seconds since midnight run from 0 to 86399, which fits in the 17-bit serial field,
            // so the serial here is the time of day. Day of year runs from 1 to 366, which fits in
            // 9 bits.
            var sinceMidnight = time - new DateTime(time.Year, time.Month, time.Day);
            int seconds = (int)sinceMidnight.TotalSeconds;
            int prefix = 0;
            if (!string.IsNullOrEmpty(reference))
            {
                StringBuilder digits = new StringBuilder();
                {
                    for (int index = 0; index < reference.Length; index++)
                    {
                        char c = reference[index];
                        if (char.IsDigit(c))
                        {
                            digits.Append(c);
                        }
                    }
                    // Only the reference's digits are kept. For example, "AB-1234" gives 1234, and
                    // 1234 & 63 = 18 becomes the prefix. With no digits, or too many for a ulong,
                    // TryParse leaves the number at 0.
                    ulong.TryParse(digits.ToString(), out var number);
                    prefix = (int)(number & PrefixMask);
                }
            }
            uint packed = (uint)(((prefix & PrefixMask) << PrefixShift) | ((day & DayMask) << DayShift) | (seconds & SerialMask));
            return new TestId(packed);
        }

        // The same id under the names other files use for this class.
        public uint rr => Value;
        public string r() => Format();
        public static TestId t(DateTime time, string reference) => Create(time, reference);

        public override bool Equals(object obj)
        {
            var other = obj as TestId;
            return other != null && this.Value == other.Value;
        }

        public override int GetHashCode()
        {
            // The hash depends only on Value, so ids that are equal under Equals always hash
            // alike.
            return -1937169414 + this.Value.GetHashCode();
        }

        /// <summary>
        /// Two null ids compare equal, and a null id never equals a non-null one. Neither operator
        /// throws on null.
        /// </summary>
        public static bool operator ==(TestId utid1, TestId utid2)
        {
            if (utid1 is null)
            {
                return utid2 is null;
            }
            return utid1.Equals(utid2);
        }

        public static bool operator !=(TestId utid1, TestId utid2)
        {
            if (utid1 is null)
            {
                return !(utid2 is null);
            }
            return !utid1.Equals(utid2);
        }
    }
}
