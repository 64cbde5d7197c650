/*
 * Maps raw ISO codes to ISO numbers from 50 to 819200, plus 0 under code 0, with the global alias
 * tlttrl. Each value appears once.
 */
global using tlttrl = NORVOLIO.FoCal.Core.IsoTable;
using NORVOLIO;
using NORVOLIO.FoCal;

namespace NORVOLIO.FoCal.Core
{
    class IsoTable : CameraValueTable<int>
    {
        /// <summary>
        /// Equals the value stored under raw code 0, so ToRawValue(AutoIso) returns 0.
        /// </summary>
        public const int AutoIso = 0;
        /// <summary>
        /// The codes rise by 8 each time the number doubles: 72 maps to 100, 80 to 200, 88 to 400.
        /// Up to 152, two extra codes sit at +3 and +5 within each step, for example 75 maps to 125
        /// and 77 to 160. Above 152 only the 8-step codes 160, 168 and 176 exist. Any code outside
        /// the list, such as 73, gives null from ToValue and an exception from ToValues.
        /// </summary>
        public IsoTable()
            : base(new ValueMapping<int>[]
            {
                new ValueMapping<int>(0, 0),
                new ValueMapping<int>(64, 50),
                new ValueMapping<int>(72, 100),
                new ValueMapping<int>(75, 125),
                new ValueMapping<int>(77, 160),
                new ValueMapping<int>(80, 200),
                new ValueMapping<int>(83, 250),
                new ValueMapping<int>(85, 320),
                new ValueMapping<int>(88, 400),
                new ValueMapping<int>(91, 500),
                new ValueMapping<int>(93, 640),
                new ValueMapping<int>(96, 800),
                new ValueMapping<int>(99, 1000),
                new ValueMapping<int>(101, 1250),
                new ValueMapping<int>(104, 1600),
                new ValueMapping<int>(107, 2000),
                new ValueMapping<int>(109, 2500),
                new ValueMapping<int>(112, 3200),
                new ValueMapping<int>(115, 4000),
                new ValueMapping<int>(117, 5000),
                new ValueMapping<int>(120, 6400),
                new ValueMapping<int>(123, 8000),
                new ValueMapping<int>(125, 10000),
                new ValueMapping<int>(128, 12800),
                new ValueMapping<int>(131, 16000),
                new ValueMapping<int>(133, 20000),
                new ValueMapping<int>(136, 25600),
                new ValueMapping<int>(139, 32000),
                new ValueMapping<int>(141, 40000),
                new ValueMapping<int>(144, 51200),
                new ValueMapping<int>(147, 64000),
                new ValueMapping<int>(149, 80000),
                new ValueMapping<int>(152, 102400),
                new ValueMapping<int>(160, 204800),
                new ValueMapping<int>(168, 409600),
                new ValueMapping<int>(176, 819200)
            })
        {

        }
    }
}
