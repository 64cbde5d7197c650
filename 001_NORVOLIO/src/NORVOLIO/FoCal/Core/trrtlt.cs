/*
 * Represents an identity code made of four byte values, an optional integer id and two optional
 * bytes. It can write the code as hex text, parse that text back, and score how closely two codes
 * match. Text from trltt starts with the type character and a version letter. t takes the text
 * without the type character and passes it to ParseVersionA or ParseVersionB according to the
 * version letter. A lazily built index maps ids to codes parsed from the keys of
 * trlrtt.t.tttr.llllt, and r hands out copies from that index. lt builds a code from text through
 * trlttl.rt, and rl fills that code's missing id and optional bytes from an existing code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// NZLand Identity Code
    /// </summary>
    internal class trrtlt : trrtlr, trlrtr, IEquatable<trlrtr>
    {
        /// <summary>
        /// Reports ids that r cannot find in the index.
        /// </summary>
        static NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// These four values are always present and are written as two hex digits each by trltt. In
        /// trltr, hwr and hws are scored with l and hwt and hwu with r, and the scores are
        /// multiplied together.
        /// </summary>
        public byte hwr;
        public byte hws;
        public byte hwt;
        public byte hwu;
        /// <summary>
        /// Optional id. When it is set it keys the lookup index, and trltr returns 0 against a code
        /// whose non-null id differs.
        /// </summary>
        public int? hwv;
        /// <summary>
        /// Optional bytes, written by trltt as two hex digits or a single X; ParseVersionA leaves
        /// them null.
        /// </summary>
        public byte? hww;
        public byte? rr;

        /// <summary>
        /// Type character that trltt writes first. t expects text with this character already
        /// removed, as BuildIndex does with Substring(1).
        /// </summary>
        public const char rt = 'Z';

        /// <summary>
        /// Built once, on the first call to r, by BuildIndex.
        /// </summary>
        static readonly Lazy<Dictionary<int, trrtlt>> Index = new Lazy<Dictionary<int, trrtlt>>(BuildIndex);

        public trltrl lrllt => trltrl.t;

        /// <summary>
        /// Get the text code for this NZLID value
        /// </summary>
        public override string ToString()
        {
            // Summary form: braces around the id (or ---), then the first two values through
            // trlrlr.r and tlrttt.r.r, the next two through trlrlr.ll and rlttllt.r.r, then the
            // optional bytes as hex or -.
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(this.hwv?.ToString() ?? "---");
            sb.Append(",");
            sb.Append(tlrttt.r.r(trlrlr.r(hwr)));
            sb.Append(",");
            sb.Append(tlrttt.r.r(trlrlr.r(hws)));
            sb.Append(",");
            sb.Append(rlttllt.r.r(trlrlr.ll(hwt)));
            sb.Append(",");
            sb.Append(rlttllt.r.r(trlrlr.ll(hwu)));
            sb.Append(",");
            sb.Append(this.hww?.ToString("X2") ?? "-");
            sb.Append(",");
            sb.Append(this.rr?.ToString("X2") ?? "-");
            sb.Append("}");
            return sb.ToString();
        }

        public trrtlt()
        {
        }

        /// <summary>
        /// Stores the id and converts the first two doubles with trlrlr.l and the last two with
        /// trlrlr.t; the optional bytes stay null.
        /// </summary>
        private trrtlt(int? id, double first, double second, double third, double fourth)
        {
            hwv = id;
            hwr = trlrlr.l(first);
            hws = trlrlr.l(second);
            hwt = trlrlr.t(third);
            hwu = trlrlr.t(fourth);
        }

        /// <summary>
        /// Each key loses its first character and the rest is parsed by t; codes without an id are
        /// skipped. When two keys parse to the same id, the entry is replaced by a code holding
        /// only that id, so lookups of that id match any code with the same id through the id-only
        /// rule in trltr. A key with an unrecognised version letter makes t throw, and the
        /// exception reaches the caller of r.
        /// </summary>
        private static Dictionary<int, trrtlt> BuildIndex()
        {
            var index = new Dictionary<int, trrtlt>();

            foreach (string key in trlrtt.t.tttr.llllt.Keys)
            {
                trrtlt code = t(key.Substring(1));
                if (code != null)
                {
                    if (code.hwv.HasValue)
                    {
                        int id = code.hwv.Value;
                        if (!index.ContainsKey(id))
                            index.Add(id, code);
                        else
                            index[id] = new trrtlt() { hwv = id };
                    }
                }
            }

            return index;
        }

        /// <summary>
        /// Find a matching nzland identity code
        /// </summary>
        public static trrtlt r(int id)
        {
            // Returns a MemberwiseClone so callers can change fields without touching the shared
            // index entry. All fields are value types or nullable value types, so the copy is
            // independent. On a miss it logs a warning and returns null.
            if (Index.Value.TryGetValue(id, out trrtlt match))
                return (trrtlt)match.MemberwiseClone();
            Log.Warning($"Failed to find match for id {id}");
            return null;
        }

        /// <summary>
        /// Compare nzland identity
        /// </summary>
        /// <param name="value">The NZLID to compare too</param>
        /// <returns>A value between 0 and 1, where 1 is identical and 0 is completely different</returns>
        public float trltr(trlrtr value, out double? factor)
        {
            // Throws for any argument that is not a trrtlt. factor stays null unless one of the
            // shifted comparisons below gives the best score.
            factor = null;
            trrtlt other = value as trrtlt;
            if (other == null)
                throw new ArgumentException("Invalid argument for NLID comparison.");

            // Check that the nzlande numbers are the same
            if (this.hwv != null && other.hwv != null && this.hwv != other.hwv)
                return 0f;

            // if our id is present, and all other values are zero,
            // then id is the only match criteria. Certainty = 1
            if (this.hwv != null &&
                this.hwr == 0 &&
                this.hws == 0 &&
                this.hwt == 0 &&
                this.hwu == 0 &&
                !this.hww.HasValue &&
                !this.rr.HasValue &&
                (this.hwv == other.hwv))
                    return 1f;

            // Quick calculation of certainty for matching
            float cert = 1f;
            // Straight comparison: the product of the four per-value scores, so a single zero
            // score makes cert zero.
            cert *= this.l(hwr, other.hwr);
            cert *= this.l(hws, other.hws);
            cert *= this.r(hwt, other.hwt);
            cert *= this.r(hwu, other.hwu);
            float cert12 = 1f;
            // Same comparison after adding 12, 18 and 24 to the other code's values. The byte cast
            // wraps, so 250 + 12 becomes 6.
            cert12 *= this.l(hwr, (byte)(other.hwr + 12));
            cert12 *= this.l(hws, (byte)(other.hws + 12));
            cert12 *= this.r(hwt, (byte)(other.hwt + 12));
            cert12 *= this.r(hwu, (byte)(other.hwu + 12));
            float cert18 = 1f;
            cert18 *= this.l(hwr, (byte)(other.hwr + 18));
            cert18 *= this.l(hws, (byte)(other.hws + 18));
            cert18 *= this.r(hwt, (byte)(other.hwt + 18));
            cert18 *= this.r(hwu, (byte)(other.hwu + 18));
            float cert24 = 1f;
            cert24 *= this.l(hwr, (byte)(other.hwr + 24));
            cert24 *= this.l(hws, (byte)(other.hws + 24));
            cert24 *= this.r(hwt, (byte)(other.hwt + 24));
            cert24 *= this.r(hwu, (byte)(other.hwu + 24));

            // Determine the best probability match
            var best = new Dictionary<double, float>() { { 1d, cert }, { 1.4d, cert12 }, { 1.7d, cert18 }, { 2d, cert24 } }
                .Where(_ => _.Value > 0f);
            // Each score is keyed by its factor (1, 1.4, 1.7 or 2) and zero scores are dropped; if
            // none are left the result is 0.
            if (best.Count() == 0)
                return 0f;
            // The highest score wins, and its key is reported as factor only when a shifted
            // comparison won. For example, cert 0.5 and cert18 0.8 return 0.8 with factor 1.7.
            var bk = best.OrderByDescending(_ => _.Value).First();
            if (bk.Key > 1)
                factor = bk.Key;
            return bk.Value;
        }

        /// <summary>
        /// string: 1 char for object type code, "Z"
        /// string: 1 char for field specifier "B"
        /// hex: 8 chars for unique nzland identity number, or "X"
        /// hex: 2 chars each for the four encoded values
        /// hex: 2 chars each for the two optional values, or "X"
        /// </summary>
        public string trltt()
        {
            // Example: id 255, values 1, 2, 3 and 4, hww missing and rr 0x10 give
            // ZB000000FF01020304X10. A missing field shrinks to one X, so field positions shift
            // and a reader must step through the fields in order, as ParseVersionB does.
            StringBuilder sb = new StringBuilder();
            sb.Append(rt);
            sb.Append($"B");
            if (this.hwv.HasValue)
                sb.Append(this.hwv.Value.ToString("X8"));
            else
                sb.Append($"X");
            sb.Append(this.hwr.ToString("X2"));
            sb.Append(this.hws.ToString("X2"));
            sb.Append(this.hwt.ToString("X2"));
            sb.Append(this.hwu.ToString("X2"));
            if (this.hww.HasValue)
                sb.Append(this.hww.Value.ToString("X2"));
            else
                sb.Append($"X");
            if (this.rr.HasValue)
                sb.Append(this.rr.Value.ToString("X2"));
            else
                sb.Append($"X");
            return sb.ToString();
        }

        /// <summary>
        /// Parse a code for NLID
        /// </summary>
        public static trrtlt t(string text)
        {
            // Text shorter than two characters gives null rather than an exception. The first
            // character chooses the layout without regard to case, and any letter other than A or
            // B throws.
            if (string.IsNullOrEmpty(text) || text.Length < 2)
                return null;

            char kind = char.ToUpper(text[0]);
            string rest = text.Substring(1);
            switch (kind)
            {
                case 'A':
                    return ParseVersionA(rest);
                case 'B':
                    return ParseVersionB(rest);
                default:
                    throw new Exception("Unrecognised NLN coded string");
            }
        }

        /// <summary>
        /// Reads an eight-digit hex id or a single X, then four two-digit hex bytes; the optional
        /// bytes are not part of this layout and stay null. Text too short for a field makes
        /// Substring throw, and characters after the fourth byte are ignored.
        /// </summary>
        private static trrtlt ParseVersionA(string text)
        {
            trrtlt code = new trrtlt();
            int pos = 0;
            if (!text.StartsWith("X"))
            {
                // Eight hex characters are read and parsed as an int id.
                if (!int.TryParse(text.Substring(pos, 8), System.Globalization.NumberStyles.HexNumber, null,
                    out int id))
                    throw new Exception("Failed to parse NZLID string");
                code.hwv = id;
                pos += 8;
            }
            else
            {
                code.hwv = null;
                pos++;
            }
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null,
                out code.hwr))
                throw new Exception("Failed to parse NZLID string");
            pos += 2;
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null,
                out code.hws))
                throw new Exception("Failed to parse NZLID string");
            pos += 2;
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null,
                out code.hwt))
                throw new Exception("Failed to parse NZLID string");
            pos += 2;
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null,
                out code.hwu))
                throw new Exception("Failed to parse NZLID string");
            pos += 2;

            return code;
        }

        /// <summary>
        /// Same leading layout as ParseVersionA, followed by the two optional bytes, each either
        /// one X (null) or two hex digits. Example: 000000FF01020304X10 gives id 255, values 1 to
        /// 4, hww null and rr 0x10. If the text ends before an optional field, indexing into text
        /// throws.
        /// </summary>
        private static trrtlt ParseVersionB(string text)
        {
            trrtlt code = new trrtlt();
            int pos = 0;
            if (!text.StartsWith("X"))
            {
                if (!int.TryParse(text.Substring(pos, 8), System.Globalization.NumberStyles.HexNumber, null,
                    out int id))
                    throw new Exception("Failed to parse NLID string");
                code.hwv = id;
                pos += 8;
            }
            else
            {
                code.hwv = null;
                pos++;
            }
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null,
                out code.hwr))
                throw new Exception("Failed to parse NLID string");
            pos += 2;
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null,
                out code.hws))
                throw new Exception("Failed to parse NLID string");
            pos += 2;
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null,
                out code.hwt))
                throw new Exception("Failed to parse NLID string");
            pos += 2;
            if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null,
                out code.hwu))
                throw new Exception("Failed to parse NLID string");
            pos += 2;
            if (text[pos] == 'X')
            {
                code.hww = null;
                pos++;
            }
            else
            {
                if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null,
                    out byte value))
                    throw new Exception("Failed to parse NLID string");
                code.hww = value;
                pos += 2;
            }
            if (text[pos] == 'X')
            {
                code.rr = null;
                pos++;
            }
            else
            {
                if (!byte.TryParse(text.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber, null,
                    out byte value))
                    throw new Exception("Failed to parse NLID string");
                code.rr = value;
                pos += 2;
            }

            return code;
        }

        /// <summary>
        /// Generate from string code
        /// </summary>
        public static trrtlt lt(string text)
        {
            // A code is built only when info.lrl is true and the four nullable values tested here
            // are present; otherwise the result is null. The code has no id and no optional bytes.
            trlttl info = trlttl.rt(text);

            if (info.lrl && info.hub.HasValue && info.hua.HasValue && info.huc.HasValue && info.hud.HasValue)
            {
                trrtlt code = new trrtlt();
                code.hwv = null;
                code.hwr = trlrlr.l(info.ltr.Value);
                code.hws = trlrlr.l(info.ltt.Value);
                code.hwt = trlrlr.t(info.rll.Value);
                code.hwu = trlrlr.t(info.rlr.Value);
                return code;
            }
            return null;
        }

        public static trrtlt rl(string text, trlrtr existing)
        {
            // The four values always come from text. When existing is a trrtlt, the id and
            // optional bytes are copied from it, because lt never sets them.
            trrtlt code = lt(text);
            if (code == null)
                return null;

            trrtlt other = existing as trrtlt;
            if (other == null)
                return code;

            if (code.hwv == null)
                code.hwv = other.hwv;
            if (code.hww == null)
                code.hww = other.hww;
            if (code.rr == null)
                code.rr = other.rr;
            return code;

        }

        public bool Equals(trlrtr? other)
        {
            // Any argument that is not a trrtlt, including null, is unequal. Otherwise equality
            // means a trltr score above 0.99, so a shifted match with a high enough score also
            // counts as equal.
            if (other is not trrtlt mr)
                return false;
            return (trltr(mr, out _) > 0.99f);
        }
    }
}
