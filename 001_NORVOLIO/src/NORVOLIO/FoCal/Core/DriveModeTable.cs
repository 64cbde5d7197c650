/*
 * Maps raw drive-mode codes to tltllr.PropertyIndex members and gives each member a display
 * string. The global alias tltrtt lets code anywhere in the project use the table by that name.
 * The codes are not contiguous: 0 to 7 without 3, then 16 to 22. Every entry uses the value-first
 * ValueMapping constructor, whose bool argument has no effect on the mapping.
 */
global using tltrtt = NORVOLIO.FoCal.Core.DriveModeTable;
using NORVOLIO;
using NORVOLIO.FoCal;
using System;

namespace NORVOLIO.FoCal.Core
{
    class DriveModeTable : CameraValueTable<tltllr.PropertyIndex>
    {
        /// <summary>
        /// Each of the fourteen indices appears exactly once, so ToRawValue is unambiguous. Enum
        /// order does not follow code order: Index6 sits at code 20, after Index13 and Index12 and
        /// before Index10. For example, ToValue(3) returns null, and ToValues with a 3 in its input
        /// throws.
        /// </summary>
        public DriveModeTable()
            : base(new ValueMapping<tltllr.PropertyIndex>[]
            {
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index0, 0, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index1, 1, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index2, 2, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index3, 4, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index4, 5, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index5, 6, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index7, 7, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index8, 16, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index9, 17, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index13, 18, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index12, 19, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index6, 20, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index10, 21, true),
                new ValueMapping<tltllr.PropertyIndex>(tltllr.PropertyIndex.Index11, 22, true)
            })
        {

        }

        /// <summary>
        /// A null argument gives "No Value". Index5 and Index12 both return "Silent (Single)", so
        /// this string alone does not tell the two apart.
        /// </summary>
        public static string GetDisplayName(tltllr.PropertyIndex? value)
        {
            if (value == null) return "No Value";
            switch (value.Value)
            {
                case tltllr.PropertyIndex.Index0: return "Single Frame";
                case tltllr.PropertyIndex.Index3: return "High Speed Continuous";
                case tltllr.PropertyIndex.Index4: return "Low Speed Continuous";
                case tltllr.PropertyIndex.Index8: return "Timer (10 seconds)";
                case tltllr.PropertyIndex.Index9: return "Timer (2 seconds)";
                case tltllr.PropertyIndex.Index5: return "Silent (Single)";
                case tltllr.PropertyIndex.Index6: return "Silent (Continuous)";
                case tltllr.PropertyIndex.Index1: return "Continuous";
                case tltllr.PropertyIndex.Index2: return "Video";
                case tltllr.PropertyIndex.Index7: return "Timer (10s) then continuous";
                case tltllr.PropertyIndex.Index10: return "Silent (High-Speed Continuous)";
                case tltllr.PropertyIndex.Index11: return "Silent (Low-Speed Continuous)";
                case tltllr.PropertyIndex.Index12: return "Silent (Single)";
                case tltllr.PropertyIndex.Index13: return "Super High Speed";
            }
            // Reached by any member with no case above. The cast prints the enum's underlying
            // integer.
            return "Unknown (FoCal internal value is " + (int)value.Value + ")";
        }
    }
}
