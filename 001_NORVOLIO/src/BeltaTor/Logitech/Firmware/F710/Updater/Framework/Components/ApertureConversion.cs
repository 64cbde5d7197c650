/*
 * Converts between aperture and shutter values and their byte and ushort codes, using base-2
 * logarithmic scales: 24 code steps per doubling of aperture and 384 per doubling of shutter. The
 * two aperture pairs use different scales. ToF1 and F1ToAperture scale against 4.9 and snap
 * decoded values through RoundAperture. ToF1U and F1UToAperture have no offset and round to one
 * decimal.
 */
using System;
using System.Linq;

namespace BeltaTor.Logitech.Firmware.F710.Updater.Framework.Components
{
    internal static class ApertureConversion
    {
        public static byte ToF1(double aperture)
        {
            if (aperture < 0)
            {
                return 0;
            }
            // Any aperture up to 4.9 gives a ratio of at most 1, which is clamped to 1, so the
            // code is 0. For example, 9.8 gives div 2 and code 24.
            var div = aperture / 4.9;
            div = Math.Max(div, 1);
            return (byte)(24 * Math.Log(div) / Math.Log(2));
        }

        public static double F1ToAperture(byte F1)
        {
            return RoundAperture(4.9 * Math.Pow(2, ((float)F1 / 24f)));
        }

        public static byte ToF1U(double aperture)
        {
            if (aperture < 0)
            {
                return 0;
            }

            var A = 1.005;
            // Scaling by 1.005 lifts exact powers of two just above their step before truncation,
            // e.g. 2.0 gives about 24.17, which becomes code 24. An aperture of 0 gives negative
            // infinity, which the clamp below turns into 0.
            double f1 = 24 * Math.Log(aperture * A) / Math.Log(2);
            if (f1 < 0)
            {
                f1 = 0;
            }

            return (byte)f1;
        }

        public static double F1UToAperture(byte f1)
        {
            var f = Math.Round(Math.Pow(2, ((float)f1 / 24f)), 1);
            return f;
        }

        public static double T1ToShutter(ushort T1)
        {
            // Code 384 gives 2^0 = 1, and code 0 gives 0.5.
            return Math.Pow(2, ((float)T1 / 384 - 1));
        }

        /// <summary>
        /// Snaps to a step that widens as the value grows: halves below 15 (9.8 becomes 10), whole
        /// numbers below 37, then steps of 2, 5, 10 and 20.
        /// </summary>
        public static double RoundAperture(double unrounded)
        {
            double r = unrounded;

            if (unrounded < 15)
            {
                r = Math.Round(2 * unrounded, MidpointRounding.ToEven) / 2.0;
            }
            else if (unrounded < 37)
            {
                r = Math.Round(unrounded - 0.2);
            }
            else if (unrounded < 65)
            {
                r = Math.Round(unrounded / 2.0, 0) * 2.0;
            }
            else if (unrounded < 200)
            {
                r = Math.Round(unrounded / 5.0, 0) * 5.0;
            }
            else if (unrounded < 400)
            {
                r = Math.Round(unrounded / 10.0, 0) * 10.0;
            }
            else
            {
                r = (Math.Round((unrounded - 3.0) / 20.0, 0) * 20.0);
            }
            return r;
        }
    }
}
