/*
 * Maps raw exposure-compensation codes to signed integers from -30 to 30, with the global alias
 * tlttlt. Each value appears once, so both directions of lookup are unambiguous.
 */
global using tlttlt = NORVOLIO.FoCal.Core.ExposureCompensationTable;
using NORVOLIO;
using NORVOLIO.FoCal;

namespace NORVOLIO.FoCal.Core
{
    class ExposureCompensationTable : CameraValueTable<int>
    {
        /// <summary>
        /// Entries run from +30 down to -30. A negative value's code is 256 minus the code of the
        /// matching positive value: 3 maps to 2, so 256 - 3 = 253 maps to -2; 40 maps to 30, so 216
        /// maps to -30. Between 0 and 40, the codes go 3, 4, 5, then 8, 11, 12, 13, 16, and so on.
        /// Codes outside the list, such as 1 or 254, make ToValue return null and ToValues throw.
        /// </summary>
        public ExposureCompensationTable()
            : base(new ValueMapping<int>[]
            {
                new ValueMapping<int>(40, 30),
                new ValueMapping<int>(37, 28),
                new ValueMapping<int>(36, 27),
                new ValueMapping<int>(35, 26),
                new ValueMapping<int>(32, 24),
                new ValueMapping<int>(29, 22),
                new ValueMapping<int>(28, 21),
                new ValueMapping<int>(27, 20),
                new ValueMapping<int>(24, 18),
                new ValueMapping<int>(21, 16),
                new ValueMapping<int>(20, 15),
                new ValueMapping<int>(19, 14),
                new ValueMapping<int>(16, 12),
                new ValueMapping<int>(13, 10),
                new ValueMapping<int>(12, 9),
                new ValueMapping<int>(11, 8),
                new ValueMapping<int>(8, 6),
                new ValueMapping<int>(5, 4),
                new ValueMapping<int>(4, 3),
                new ValueMapping<int>(3, 2),
                new ValueMapping<int>(0, 0),
                new ValueMapping<int>(253, -2),
                new ValueMapping<int>(252, -3),
                new ValueMapping<int>(251, -4),
                new ValueMapping<int>(248, -6),
                new ValueMapping<int>(245, -8),
                new ValueMapping<int>(244, -9),
                new ValueMapping<int>(243, -10),
                new ValueMapping<int>(240, -12),
                new ValueMapping<int>(237, -14),
                new ValueMapping<int>(236, -15),
                new ValueMapping<int>(235, -16),
                new ValueMapping<int>(232, -18),
                new ValueMapping<int>(229, -20),
                new ValueMapping<int>(228, -21),
                new ValueMapping<int>(227, -22),
                new ValueMapping<int>(224, -24),
                new ValueMapping<int>(221, -26),
                new ValueMapping<int>(220, -27),
                new ValueMapping<int>(219, -28),
                new ValueMapping<int>(216, -30)
            })
        {

        }
    }
}
