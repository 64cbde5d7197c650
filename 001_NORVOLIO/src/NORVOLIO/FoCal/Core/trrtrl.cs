using System;
using System.Linq;
using System.Text;

namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// Orthanc Link Identity Code
    /// </summary>
    internal class trrtrl : trlrtr, IEquatable<trlrtr>
    {
        public uint hxa;

        public const char hxb = 'O';

        public trltrl lrllt => trltrl.lr;

        public override string ToString()
        {
            return "{" + hxa.ToString("X8") + "}";
        }

        /// <summary>
        /// Compare linkage
        /// </summary>
        /// <param name="value">The LID to compare to</param>
        /// <returns>A value between 0 and 1, where 1 is identical and 0 is completely different</returns>
        public float trltr(trlrtr value, out double? factor)
        {
            factor = null;
            trrtrl other = value as trrtrl;
            // A null or wrong-type argument throws here, before other is used.
            if (!(value is trrtrl))
                throw new ArgumentException("Invalid argument for OLID comparison.");

            // Link ids match all or nothing; there is no partial score.
            if (other.hxa == this.hxa)
                return 1f;

            return 0f;
        }

        /// <summary>
        /// string 1 char for object type code, "O"
        /// string 1 char for field specifier
        /// hex: 8 chars for unique OnLink identity number
        /// </summary>
        public string trltt()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(hxb);
            sb.Append($"A");
            sb.Append(this.hxa.ToString("X8"));
            return sb.ToString();
        }

        /// <summary>
        /// Parse a code for OLID
        /// </summary>
        public static trrtrl l(string text)
        {
            // The Length check repeats IsNullOrEmpty; a lone version letter passes it and then
            // fails the 8-character check in ParseVersionA.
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

        private static trrtrl ParseVersionA(string text)
        {
            trrtrl code = new trrtrl();
            // Only the exact 8-hex-character form written by trltt is accepted.
            if (text.Length != 8)
                throw new Exception("Invalid OLID");
            if (!uint.TryParse(text, System.Globalization.NumberStyles.HexNumber, null, out uint x))
                throw new Exception("Failed to parse");
            code.hxa = x;
            return code;
        }

        /// <summary>
        /// Generate from string code
        /// </summary>
        public static trrtrl t(string text)
        {
            // Link codes cannot be built from free text; both builders always return null.
            return null;
        }

        public static trrtrl ll(string text, trlrtr existing)
        {
            return null;
        }

        public bool Equals(trlrtr? other)
        {
            if (other is not trrtrl mr)
                return false;
            return (trltr(mr, out _) > 0.99f);
        }
    }
}
