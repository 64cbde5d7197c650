using NORVOLIO;
using NORVOLIO.FoCal;
using System;

namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// Maps each drive mode to the camera's raw code; codes 3 and 8 to 15 have no entry, so a
    /// camera reporting them makes ToValues throw.
    /// </summary>
    class DriveModeTable : CameraValueTable<tltllr.ltt>
    {
        public DriveModeTable()
            : base(new ValueMapping<tltllr.ltt>[]
            {
                new ValueMapping<tltllr.ltt>(tltllr.ltt.l, 0, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.r, 1, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.t, 2, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.ll, 4, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.lr, 5, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.lt, 6, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.rr, 7, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.rt, 16, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.tl, 17, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.llr, 18, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.lll, 19, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.rl, 20, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.tr, 21, true),
                new ValueMapping<tltllr.ltt>(tltllr.ltt.tt, 22, true)
            })
        {

        }

        /// <summary>
        /// Returns text for any value, including null and values missing from the switch, so it can
        /// be used directly in the UI.
        /// </summary>
        public static string GetDisplayName(tltllr.ltt? value)
        {
            if (value == null) return "No Value";
            switch (value.Value)
            {
                case tltllr.ltt.l: return "Single Frame";
                case tltllr.ltt.ll: return "High Speed Continuous";
                case tltllr.ltt.lr: return "Low Speed Continuous";
                case tltllr.ltt.rt: return "Timer (10 seconds)";
                case tltllr.ltt.tl: return "Timer (2 seconds)";
                case tltllr.ltt.lt: return "Silent (Single)";
                case tltllr.ltt.rl: return "Silent (Continuous)";
                case tltllr.ltt.r: return "Continuous";
                case tltllr.ltt.t: return "Video";
                case tltllr.ltt.rr: return "Timer (10s) then continuous";
                case tltllr.ltt.tr: return "Silent (High-Speed Continuous)";
                case tltllr.ltt.tt: return "Silent (Low-Speed Continuous)";
                // Shares the text "Silent (Single)" with lt, so two different modes look the same
                // to the user.
                case tltllr.ltt.lll: return "Silent (Single)";
                case tltllr.ltt.llr: return "Super High Speed";
            }
            // Casting shows the numeric value of an enum member that has no text, which helps tie
            // a report back to the table.
            return "Unknown (FoCal internal value is " + (int)value.Value + ")";
        }
    }
}
