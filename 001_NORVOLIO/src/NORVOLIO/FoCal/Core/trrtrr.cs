/*
 * Holds six optional measurements, writes them as a fixed-width hex code, parses that code back,
 * builds them from text through trlttl.rt, and scores how well two codes agree. trltr multiplies
 * six per-field scores that are each 0 or 1, so its result is always 0 or 1. hxc and hxd must
 * match exactly, hxe and hxf within a tolerance, and hxg and hxh within a proportion. A missing
 * value is null, is written as X characters, and parses back as null. Parsing and building return
 * null when no field ends up set.
 */
using System;
using System.Linq;
using System.Text;

namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// OnLink Patient Identity Code
    /// </summary>
    internal class trrtrr : trlrtr, IEquatable<trlrtr>
    {
        /// <summary>
        /// Null means unknown. In trltr an unknown hxc or hxd fails against a known one, while an
        /// unknown range or proportional value is ignored.
        /// </summary>
        public byte? hxc;
        public byte? hxd;
        public ushort? hxe;
        public ushort? hxf;
        public byte? hxg;
        public byte? hxh;

        public const char hxi = 'P';

        /// <summary>
        /// Lets ParseVersionA and lt return null instead of a code whose fields are all empty.
        /// </summary>
        private bool HasAnyValue => (this.hxc is not null || this.hxd is not null || this.hxe is not null || this.hxf is not null || this.hxg is not null || this.hxh is not null);

        public trltrl lrllt => trltrl.lt;

        /// <summary>
        /// Compare patient identity
        /// </summary>
        /// <param name="value">The PID to compare too</param>
        /// <returns>A value between 0 and 1, where 1 is identical and 0 is completely different</returns>
        public float trltr(trlrtr value, out double? factor)
        {
            // The tolerances in MatchRange and MatchProportional come from this code's values
            // only, so a.trltr(b) and b.trltr(a) can differ.
            factor = null;
            trrtrr other = value as trrtrr;
            if (other == null)
                throw new ArgumentException("Invalid argument for PLID comparison.");
            
            return 1f *
                this.MatchExact(this.hxd, other.hxd) *
                this.MatchExact(this.hxc, other.hxc) *
                this.MatchRange(this.hxe, other.hxe) *
                this.MatchRange(this.hxf, other.hxf) *
                this.MatchProportional(this.hxg, other.hxg) *
                this.MatchProportional(this.hxh, other.hxh);
        }

        private float MatchExact(byte? left, byte? right)
        {
            if (left == null && right == null)
                return 1f;
            if ((left == null && right != null) || (left != null && right == null))
                return 0f;
            byte leftValue = left.Value;
            byte rightValue = right.Value;
            if (leftValue != rightValue)
                return 0f;
            return 1f;
        }

        /// <summary>
        /// Both values are halved with integer division, and the tolerance comes from this side's
        /// half. Below 85 the halves must be equal, below 300 within 3, below 450 within 10, and
        /// above that within 15. Example: 400 and 406 halve to 200 and 203, a difference of 3 with
        /// tolerance 3, so the score is 1.
        /// </summary>
        private float MatchRange(ushort? left, ushort? right)
        {
            if (left == null && right == null)
                return 1f;
            if ((left == null && right != null) || (left != null && right == null))
                return 1f;
            int x = left.Value / 2;
            int y = right.Value / 2;
            int z = Math.Abs(x - y);
            float tolerance;
            if (x < 85)
                tolerance = 0f;
            else if (x < 300)
                tolerance = 3f;
            else if (x < 450)
                tolerance = 10f;
            else
                tolerance = 15f;
            if (z <= tolerance)
                return 1f;
            return 0f;
        }

        /// <summary>
        /// The allowed difference is this side's value divided by 18, rounded down. So 180 allows
        /// 10, which means 190 matches and 191 does not; values below 18 must be equal. A missing
        /// value on either side scores 1.
        /// </summary>
        private float MatchProportional(byte? left, byte? right)
        {
            if (left == null && right == null)
                return 1f;
            if (left == null || right == null)
                return 1f;
            byte leftValue = left.Value;
            byte rightValue = right.Value;
            int diff = Math.Abs(leftValue - rightValue);
            byte tolerance = (byte)(leftValue / 18);
            if (diff <= tolerance)
                return 1f;
            return 0f;
        }

        



        /// <summary>
        /// string: 1 char for object type code, "P"
        /// string: 1 char for field specifier "A"
        /// hex: 2 chars each for the two exactly matched values
        /// hex: 3 chars each for the two range matched values
        /// hex: 2 chars each for the two proportionally matched values
        /// A missing value is written as X characters
        /// </summary>
        public string trltt()
        {
            // Output is PA followed by 14 characters, the fixed width ParseVersionA checks. It
            // stays 14 only while hxe and hxf are at most 0xFFF.
            StringBuilder sb = new StringBuilder();
            sb.Append(hxi);
            sb.Append($"A");
            sb.Append(this.hxc?.ToString("X2") ?? "XX");
            sb.Append(this.hxd?.ToString("X2") ?? "XX");
            sb.Append(this.hxe?.ToString("X3") ?? "XXX");
            sb.Append(this.hxf?.ToString("X3") ?? "XXX");
            sb.Append(this.hxg?.ToString("X2") ?? "XX");
            sb.Append(this.hxh?.ToString("X2") ?? "XX");
            return sb.ToString();
        }

        /// <summary>
        /// Parse a code for PLID
        /// </summary>
        public static trrtrr ll(string text)
        {
            // Returns null for empty text. The first character must be A in either case, otherwise
            // it throws.
            if (string.IsNullOrEmpty(text) || text.Length < 1)
                return null;

            char kind = char.ToUpper(text[0]);
            string rest = text.Substring(1);
            switch (kind)
            {
                case 'A':
                    return ParseVersionA(rest);
                default:
                    throw new Exception("Unrecognised CLN coded string");
            }
        }

        /// <summary>
        /// Fields sit at fixed offsets 0, 2, 4, 7, 10 and 12. A field that is not valid hex, such
        /// as XX, stays null instead of throwing. Example: 0AXX190XXX14XX sets hxc to 10, hxe to
        /// 400 and hxg to 20.
        /// </summary>
        private static trrtrr ParseVersionA(string text)
        {
            trrtrr code = new trrtrr();
            if (text.Length != 14)
                throw new Exception("Invalid PLID");
            if (byte.TryParse(text.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out byte x))
                code.hxc = x;
            if (byte.TryParse(text.Substring(2, 2), System.Globalization.NumberStyles.HexNumber, null, out x))
                code.hxd = x;
            if (ushort.TryParse(text.Substring(4, 3), System.Globalization.NumberStyles.HexNumber, null, out ushort wide))
                code.hxe = wide;
            if (ushort.TryParse(text.Substring(7, 3), System.Globalization.NumberStyles.HexNumber, null, out wide))
                code.hxf = wide;
            if (byte.TryParse(text.Substring(10, 2), System.Globalization.NumberStyles.HexNumber, null, out x))
                code.hxg = x;
            if (byte.TryParse(text.Substring(12, 2), System.Globalization.NumberStyles.HexNumber, null, out x))
                code.hxh = x;
            if (code.HasAnyValue)
                return code;
            return null;
        }

        /// <summary>
        /// Generate from string code
        /// </summary>
        public static trrtrr lt(string text)
        {
            // A null info or a false lrl gives null. hua and hub are doubled into hxe and hxf, and
            // huc and hud are multiplied by 10 into hxg and hxh. The casts drop any fraction, so
            // 12.34 doubled becomes 24. hxc and hxd are never set here.
            trlttl info = trlttl.rt(text);
            if (info?.lrl != true)
                return null;
            trrtrr code = new trrtrr();
            if (info.hua.HasValue)
                code.hxe = (ushort)(info.hua.Value * 2f);
            if (info.hub.HasValue)
                code.hxf = (ushort)(info.hub.Value * 2f);
            if (info.huc.HasValue)
                code.hxg = (byte)(info.huc.Value * 10f);
            if (info.hud.HasValue)
                code.hxh = (byte)(info.hud.Value * 10f);
            if (code.HasAnyValue)
                return code;
            return null;
        }

        public static trrtrr rl(string text, trlrtr existing)
        {
            // Starts from lt's values and fills every null field from existing when existing is a
            // trrtrr. In that case hxc and hxd always come from existing.
            trrtrr code = lt(text);
            if (code == null)
                return null;
            trrtrr other = existing as trrtrr;
            if (other == null)
                return code;
            if (code.hxc == null)
                code.hxc = other.hxc;
            if (code.hxd == null)
                code.hxd = other.hxd;
            if (code.hxe == null)
                code.hxe = other.hxe;
            if (code.hxf == null)
                code.hxf = other.hxf;
            if (code.hxg == null)
                code.hxg = other.hxg;
            if (code.hxh == null)
                code.hxh = other.hxh;
            return code;
        }

        /// <summary>
        /// Any argument that is not a trrtrr is unequal. Otherwise, because trltr yields only 0 or
        /// 1, equal means every field comparison passed.
        /// </summary>
        public bool Equals(trlrtr? other)
        {
            if (other is not trrtrr mr)
                return false;
            return (trltr(mr, out _) > 0.99f);
        }
    }
}
