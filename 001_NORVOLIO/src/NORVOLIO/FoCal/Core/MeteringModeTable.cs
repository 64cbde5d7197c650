/*
 * Maps four raw codes (1, 3, 4 and 5) to tltllr.MeteringModes members, with the global alias
 * tlttrr. Code 2, like any other unlisted code, has no entry.
 */
global using tlttrr = NORVOLIO.FoCal.Core.MeteringModeTable;
using NORVOLIO;
using NORVOLIO.FoCal;

namespace NORVOLIO.FoCal.Core
{
    class MeteringModeTable : CameraValueTable<tltllr.MeteringModes>
    {
        public MeteringModeTable()
            : base(new ValueMapping<tltllr.MeteringModes>[]
            {
                new ValueMapping<tltllr.MeteringModes>(1, tltllr.MeteringModes.Spot),
                new ValueMapping<tltllr.MeteringModes>(3, tltllr.MeteringModes.Evaluative),
                new ValueMapping<tltllr.MeteringModes>(4, tltllr.MeteringModes.Partial),
                new ValueMapping<tltllr.MeteringModes>(5, tltllr.MeteringModes.CenterWeightedAverage)
            })
        {

        }

        /// <summary>
        /// A null argument gives "No Value". A member outside the four cases falls through to text
        /// that shows its underlying integer.
        /// </summary>
        public static string GetDisplayName(tltllr.MeteringModes? value)
        {
            if (value == null) return "No Value";
            switch (value)
            {
                case tltllr.MeteringModes.Spot: return "Spot";
                case tltllr.MeteringModes.Evaluative: return "Evaluative";
                case tltllr.MeteringModes.Partial: return "Partial";
                case tltllr.MeteringModes.CenterWeightedAverage: return "Centre Weighted Average";
            }
            return "Unknown (FoCal internal value is " + (int)value.Value + ")";
        }
    }
}
