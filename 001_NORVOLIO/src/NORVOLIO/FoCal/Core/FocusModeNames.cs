/*
 * Extension method that turns a tltttt.r focus mode into display text. Members without a case are
 * formatted by FormatUnknown as "Unknown (x)", where x is the enum's ToString text.
 */
using NORVOLIO;
using NORVOLIO.FoCal;
using System;

namespace NORVOLIO.FoCal.Core
{
    static class FocusModeNames
    {
        static string FormatUnknown(object o)
        {
            return $"Unknown ({o})";
        }

        public static string ToDisplayName(this tltttt.r mode)
        {
            switch (mode)
            {
                // Member l gives plain "Unknown", unlike the formatted text of the default branch.
                case tltttt.r.l: return "Unknown";
                case tltttt.r.r: return "Single";
                case tltttt.r.t: return "Continuous";
                case tltttt.r.ll: return "Auto";
                case tltttt.r.lr: return "Manual";
                case tltttt.r.lt: return "AF + MF";
                case tltttt.r.rl: return "Unhandled";
                default: return FormatUnknown(mode);
            }
        }
    }
}
