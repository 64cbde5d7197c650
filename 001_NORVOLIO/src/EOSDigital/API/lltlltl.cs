/*
 * Turns property codes into readable text. l gives a display name from a fixed table, falling back
 * to hex. r converts a raw 32-bit value into a display string for six codes by running the
 * matching converter and formatter. Both methods are static and share only the logger and the
 * read-only name table.
 */
namespace EOSDigital.API
{
    using NORVOLIO.Debugging;

    using System;
    using System.Collections.Generic;

    internal class lltlltl
    {
        private static readonly Logger log = LogManager.GetCurrentClassLogger();

        public static string l(lltlltt code)
        {
            string name;
            if (propertyNames.TryGetValue(code, out name))
            {
                return name;
            }
            // Unknown codes are cast to ushort, so only the low 16 bits show, as four uppercase
            // hex digits; a code of 0xD1E0 missing from the table gives "D1E0".
            return ((ushort)code).ToString("X4");
        }

        /// <summary>
        /// Formats a raw U32 value into a display string for supported raw properties
        /// </summary>
        /// <param name="code">Raw property code</param>
        /// <param name="raw">Raw property value (U32)</param>
        public static string r(lltlltt code, uint raw)
        {
            // Each case pairs a converter that may yield null with a formatter for its result; for
            // lt and rl the null check comes first and null is returned without calling
            // GetDisplayName.
            switch (code)
            {
                case lltlltt.l:
                    {
                        tltrtr converter = new tltrtr();
                        double? result = converter.ToValue(raw);
                        return rlttllt.r.r(result);
                    }
                case lltlltt.r:
                    {
                        tlttrt converter = new tlttrt();
                        double? result = converter.ToValue(raw);
                        return rlttttt.r.r(result);
                    }
                case lltlltt.t:
                    {
                        tlttrl converter = new tlttrl();
                        int? result = converter.ToValue(raw);
                        return rlttrtr.r.r(result);
                    }
                case lltlltt.lt:
                    {
                        tltrtt converter = new tltrtt();
                        tltllr.PropertyIndex? result = converter.ToValue(raw);
                        if (result == null) return null;
                        return tltrtt.GetDisplayName(result);
                    }
                case lltlltt.rl:
                    {
                        tlttrr converter = new tlttrr();
                        tltllr.MeteringModes? result = converter.ToValue(raw);
                        if (result == null) return null;
                        return tlttrr.GetDisplayName(result);
                    }
                case lltlltt.ll:
                    {
                        tlttlt converter = new tlttlt();
                        return rlttrll.rl.r(converter.ToValue(raw));
                    }
                // Any other code is logged as an error and yields null, so callers must treat null
                // as "no display value" rather than expect an exception.
                default:
                    log.Error($"Silently ignore mismatch in property restore for {(uint)code:X4}, value {raw}");
                    return null;
            }
        }

        /// <summary>
        /// Static initializers run in declaration order when the type initializes, before any call
        /// to l, so this table is ready even though it is declared after the methods.
        /// </summary>
        private static readonly Dictionary<lltlltt, string> propertyNames = new Dictionary<lltlltt, string>
        {
            {lltlltt.rtt,   "Image Format"},
            {lltlltt.lrrrl, "LiveView State"},
            {lltlltt.lrrl,  "Auto Exposure Mode Dial"},
            {lltlltt.lr,    "Auto Exposure Mode"},
            {lltlltt.l,     "Aperture"},
            {lltlltt.r,     "Shutter Speed"},
            {lltlltt.ll,    "Exposure Compensation"},
            {lltlltt.t,     "ISO"},
            {lltlltt.lt,    "Drive Mode"},
            {lltlltt.rl,    "Metering Mode"},
            {lltlltt.lrrrr, "Live View Mode"},
            {lltlltt.lrl,   "Picture Style"},
            {lltlltt.tl,    "Colour Temperature"},
            {lltlltt.rt,    "White Balance"},
            {lltlltt.lrtrl, "LiveView AF System"},
            {lltlltt.rltrt, "Shutter Type"},
        };

    }
}
