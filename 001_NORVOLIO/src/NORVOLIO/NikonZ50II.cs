/*
 * Adds the global alias llrrltr for NikonZ50II and defines NikonZ50II on NikonBase. rltrr and
 * rltrt write lrr, hi_ and llt, rtltr returns true, and lrrlt and lrrrl give 32784 and the pair
 * 32784, 32791.
 */
global using llrrltr = NORVOLIO.NikonZ50II;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    #region    CAMERA Z50II (Z50II)
    /// <summary>
    /// For the Z50II
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ50II : NikonBase
    {
        public const string CameraName = "Z50_2";

        public NikonZ50II(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z50II")
        {
        }

        public override void rltrr(bool forced)
        {
            lrr = 4;
            hi_ = 2;
            llt = "5568x3712";
        }

        public override void rltrt()
        {
            lrr = 0;
            hi_ = 2;
            llt = "2784x1856";
        }

        public override bool rtltr() => true;

        /// <summary>
        /// Unlike rltrr and rltrt, this leaves llt untouched and writes hj_ 0 after lrr 7 and hi_
        /// 2; forced is not read.
        /// </summary>
        public override void rlttl(bool forced)
        {
            lrr = 7;
            hi_ = 2;
            hj_ = 0;
        }

        protected override ushort lrrlt => 32784;

        protected override ushort[] lrrrl => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
