/*
 * Maps raw shutter-speed codes to double time values from 30.0 down to 1.0/8000, plus two special
 * values, with the global alias tlttrt. Lookups by value go through the base class's 1e-7
 * tolerance comparison. The smallest gap between neighbouring values, about 1.04e-5 between
 * 1.0/6000 and 1.0/6400, is far above that tolerance, so each value matches only its own entries.
 * A rounded value such as 0.0333 for 1.0/30 differs by about 3.3e-5 and therefore finds nothing.
 */
global using tlttrt = NORVOLIO.FoCal.Core.ShutterSpeedTable;
using System;

namespace NORVOLIO.FoCal.Core
{
    class ShutterSpeedTable : CameraValueTable<double>
    {
        /// <summary>
        /// The table uses double.MaxValue, not double.PositiveInfinity. MaxValue minus itself is 0
        /// and matches code 12. PositiveInfinity minus MaxValue is infinite, so passing
        /// PositiveInfinity returns null.
        /// </summary>
        public const double infinity = Double.MaxValue;
        /// <summary>
        /// This is the same value as the entry under code 0, so value 0 has two codes.
        /// </summary>
        public const double zero = 0;

        /// <summary>
        /// The codes rise by 8 each time the value halves: 56 maps to 1.0, 64 to 0.5, 72 to 0.25.
        /// Intermediate codes fall between those steps. Several pairs share a value: 20 and 21 map
        /// to 20.0, 28 and 29 to 10.0, 76 and 77 to 1.0/6. Codes 0 and 0xFFFFFFFF both map to 0. In
        /// every such pair the lower code is listed first, so ToRawValue(20.0) returns 20, while
        /// ToRawValues(20.0) returns both 20 and 21.
        /// </summary>
        public ShutterSpeedTable()
            : base(new ValueMapping<double>[]
            {
                new ValueMapping<double>(0, 0),
                new ValueMapping<double>(0xFFFFFFFF, zero),
                new ValueMapping<double>(12, infinity),
                new ValueMapping<double>(16, 30.0),
                new ValueMapping<double>(19, 25.0),
                new ValueMapping<double>(20, 20.0),
                new ValueMapping<double>(21, 20.0),
                new ValueMapping<double>(24, 15.0),
                new ValueMapping<double>(27, 13.0),
                new ValueMapping<double>(28, 10.0),
                new ValueMapping<double>(29, 10.0),
                new ValueMapping<double>(32, 8.0),
                new ValueMapping<double>(35, 6.0),
                new ValueMapping<double>(36, 6.0),
                new ValueMapping<double>(37, 5.0),
                new ValueMapping<double>(40, 4.0),
                new ValueMapping<double>(43, 3.2),
                new ValueMapping<double>(44, 3.0),
                new ValueMapping<double>(45, 2.5),
                new ValueMapping<double>(48, 2.0),
                new ValueMapping<double>(51, 1.6),
                new ValueMapping<double>(52, 1.5),
                new ValueMapping<double>(53, 1.3),
                new ValueMapping<double>(56, 1.0),
                new ValueMapping<double>(59, 0.8),
                new ValueMapping<double>(60, 0.7),
                new ValueMapping<double>(61, 0.6),
                new ValueMapping<double>(64, 0.5),
                new ValueMapping<double>(67, 0.4),
                new ValueMapping<double>(68, 0.3),
                new ValueMapping<double>(69, 0.3),
                new ValueMapping<double>(72, 0.25),
                new ValueMapping<double>(75, 0.2),
                new ValueMapping<double>(76, 1.0 / 6),
                new ValueMapping<double>(77, 1.0 / 6),
                new ValueMapping<double>(80, 0.125),
                new ValueMapping<double>(83, 0.1),
                new ValueMapping<double>(84, 0.1),
                new ValueMapping<double>(85, 1.0 / 13),
                new ValueMapping<double>(88, 1.0 / 15),
                new ValueMapping<double>(91, 0.05),
                new ValueMapping<double>(92, 0.05),
                new ValueMapping<double>(93, 0.04),
                new ValueMapping<double>(96, 1.0 / 30),
                new ValueMapping<double>(99, 1.0 / 40),
                new ValueMapping<double>(100, 1.0 / 45),
                new ValueMapping<double>(101, 1.0 / 50),
                new ValueMapping<double>(104, 1.0 / 60),
                new ValueMapping<double>(107, 1.0 / 80),
                new ValueMapping<double>(108, 1.0 / 90),
                new ValueMapping<double>(109, 0.01),
                new ValueMapping<double>(112, 0.008),
                new ValueMapping<double>(115, 1.0 / 160),
                new ValueMapping<double>(116, 1.0 / 180),
                new ValueMapping<double>(117, 0.005),
                new ValueMapping<double>(120, 0.004),
                new ValueMapping<double>(123, 1.0 / 320),
                new ValueMapping<double>(124, 1.0 / 350),
                new ValueMapping<double>(125, 1.0 / 400),
                new ValueMapping<double>(128, 1.0 / 500),
                new ValueMapping<double>(131, 1.0 / 640),
                new ValueMapping<double>(132, 1.0 / 750),
                new ValueMapping<double>(133, 1.0 / 800),
                new ValueMapping<double>(136, 1.0 / 1000),
                new ValueMapping<double>(139, 1.0 / 1250),
                new ValueMapping<double>(140, 1.0 / 1500),
                new ValueMapping<double>(141, 1.0 / 1600),
                new ValueMapping<double>(144, 1.0 / 2000),
                new ValueMapping<double>(147, 1.0 / 2500),
                new ValueMapping<double>(148, 1.0 / 3000),
                new ValueMapping<double>(149, 1.0 / 3200),
                new ValueMapping<double>(152, 1.0 / 4000),
                new ValueMapping<double>(155, 1.0 / 5000),
                new ValueMapping<double>(156, 1.0 / 6000),
                new ValueMapping<double>(157, 1.0 / 6400),
                new ValueMapping<double>(160, 1.0 / 8000),
            })
        {
        }
    }
}
