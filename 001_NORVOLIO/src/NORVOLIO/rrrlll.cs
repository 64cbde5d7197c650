/*
 * Holds a camera and lens pair and gives their display names with a brand prefix. It builds the
 * pair from two strings or parses it from "camera:lens" text, and normalises Nikon model names and
 * decimal commas on the way in. Equality and hashing use both stored strings, so both must be
 * non-null before GetHashCode runs.
 */
global using rrrlll = NORVOLIO.rrrlll;
using System;
using System.Text;

namespace NORVOLIO
{
    class rrrlll
    {
        /// <summary>
        /// The order matters because StartsWith is checked in sequence. "EF-S" must come before
        /// "EF", or an EF-S lens would be shown as "Canon EF -S…".
        /// </summary>
        public static readonly string[] ggf = new string[]
        {
            "EF-S",
            "EF", 
            "TS-E", 
            "MP-E"
		};

		public string ggg;
        public string t;
        /// <summary>
        /// Inserts a space after the first matching mount prefix. For example "EF-S18-55mm" becomes
        /// "Canon EF-S 18-55mm". A lens matching no prefix is returned unchanged.
        /// </summary>
        public string ll
        {
            get
            {
                foreach (string d in ggf)
                {
                    if (this.t.StartsWith(d))
                    {
                        StringBuilder e = new StringBuilder();
                        e.Append("Canon ");
                        e.Append(d);
                        e.Append(" ");
                        e.Append(this.t.Substring(d.Length));
                        return e.ToString();
                    }
                }
                return this.t;
            }
        }
        /// <summary>
        /// Prefixes "Nikon " only for names of 2 to 5 characters that start with D or d, followed
        /// by a digit or an F/f. For example "D750" and "Df" are prefixed, while "DX" and "D7500X"
        /// are left as they are.
        /// </summary>
        public string lr
        {
            get
            {
                string a = ggg;
                if (ggg.Length >= 2 && ggg.Length < 6)
                {
                    string b = ggg.ToUpper();
                    if (b[0] == 'D')
                    {
                        if (Char.IsNumber(ggg[1]) || b[1] == 'F')
                        {
                            a = "Nikon " + ggg;
                        }
                    }
                }
                return a;
            }
        }
        public override bool Equals(object l)
        {
            rrrlll a = l as rrrlll;
            if (a == null)
            {
                return false;
            }
            return a.ggg == ggg && a.t == this.t;
        }
        public override int GetHashCode()
        {
            return ggg.GetHashCode() ^ this.t.GetHashCode();
        }

        /// <summary>
        /// "NIKON D" is 7 characters, so Substring(6) keeps the D, and "NIKON D750" becomes "D750".
        /// In the lens name, a comma between two digits becomes a dot, so "f/1,8" becomes "f/1.8".
        /// The first and last characters are copied unchanged, which keeps the b-1 and b+1 lookups
        /// inside the string.
        /// </summary>
        public rrrlll(string l, string r)
        {
            ggg = l;
            if (!string.IsNullOrEmpty(l) && ggg.StartsWith("NIKON D"))
            {
                ggg = ggg.Substring("NIKON D".Length - 1);
            }
            if (!string.IsNullOrEmpty(r) && r.Contains(','))
            {
                StringBuilder a = new StringBuilder();
                for (int b = 0; b < r.Length; b++)
                {
                    if (b == 0 || b == r.Length - 1)
                    {
                        a.Append(r[b]);
                    }
                    else
                    {
                        if (r[b] == ',' && Char.IsDigit(r[b - 1]) && Char.IsDigit(r[b + 1]))
                        {
                            a.Append('.');
                        }
                        else
                        {
                            a.Append(r[b]);
                        }
                    }
                }
                r = a.ToString();
            }
            this.t = r;
        }
        public override string ToString()
        {
            StringBuilder a = new StringBuilder();
            a.Append(ggg);
            a.Append(":");
            a.Append(this.t);
            return a.ToString();
        }
        /// <summary>
        /// Splits the text at the first colon, so a lens name may itself contain colons. Returns
        /// null when there is no colon, when nothing follows it, or when either side is empty. The
        /// constructor then applies its normalisation again.
        /// </summary>
        public static rrrlll l(string l)
        {
            int a = l.IndexOf(':');
            if (a == -1)
            {
                return null;
            }
            if (a + 1 >= l.Length)
            {
                return null;
            }
            string b = l.Substring(0, a);
            string d = l.Substring(a + 1);
            if (string.IsNullOrEmpty(b) || string.IsNullOrEmpty(d))
            {
                return null;
            }
            return new rrrlll(b, d);
        }
        public string r()
        {
            string a = ToString();
            return rllrlr.t(a, a, true);
        }
    }
}
