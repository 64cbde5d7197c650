global using trlrlr = NORVOLIO.NikonLensCodec;

using System;

namespace NORVOLIO
{
    /// <summary>
    /// Nikon's one-byte lens data values: a focal length is stored as 24 * log2(mm / 5) and an
    /// f-number as 24 * log2(f), rounded and held to 0..255. For example 50mm gives 80 and f/2.8
    /// gives 36.
    /// </summary>
    internal static class NikonLensCodec
    {
        public static byte FocalToByte(double focalLength) => ToByte(24d * Math.Log(focalLength / 5d, 2d));

        public static byte ApertureToByte(double aperture) => ToByte(24d * Math.Log(aperture, 2d));

        public static double FocalFromByte(byte value) => 5d * Math.Pow(2d, value / 24d);

        public static double ApertureFromByte(byte value) => Math.Pow(2d, value / 24d);

        // The same conversions under the names other files use.
        public static byte l(double focalLength) => FocalToByte(focalLength);

        public static byte t(double aperture) => ApertureToByte(aperture);

        public static double r(byte value) => FocalFromByte(value);

        public static double ll(byte value) => ApertureFromByte(value);

        private static byte ToByte(double value) => (byte)Math.Max(0d, Math.Min(255d, Math.Round(value)));
    }
}
