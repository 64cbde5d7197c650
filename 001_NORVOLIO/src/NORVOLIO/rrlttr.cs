/*
 * BinaryReader extensions that read a one-byte boolean and a flagged, count-prefixed sorted
 * dictionary, plus the default AF adjustment name.
 */
global using rrlttr = NORVOLIO.rrlttr;
using System;
using System.Collections.Generic;
using System.IO;

namespace NORVOLIO
{
    static class rrlttr
    {
        // The AF adjustment's name when no test names one (rrrrlr.aoz), as rrrltt.lll falls back to.
        public const string ltl = "AF Microadjustment";

        public static bool l(this BinaryReader l)
        {
            return l.ReadByte() != 0;
        }

        /// <summary>
        /// Reads the presence byte first and returns null when it is zero. Otherwise it reads an
        /// Int32 count and then that many pairs, calling the key callback before the value callback
        /// for each pair. A repeated key makes Add throw.
        /// </summary>
        public static SortedDictionary<rt, tl> r<rt, tl>(this BinaryReader l, Func<rt> r, Func<tl> t)
        {
            if (!l.l())
            {
                return null;
            }
            int a = l.ReadInt32();
            SortedDictionary<rt, tl> b = new SortedDictionary<rt, tl>();
            for (int d = 0; d < a; d++)
            {
                rt e = r.Invoke();
                tl o = t.Invoke();
                b.Add(e, o);
            }
            return b;
        }
    }
}
