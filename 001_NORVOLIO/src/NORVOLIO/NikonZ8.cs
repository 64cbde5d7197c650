/*
 * Adds the global alias llrrrtl for NikonZ8 and defines NikonZ8 on NikonBase. rltrr and rltrt
 * write lrr, hi_ and llt, rtltr returns true, and lrrlt and lrrrl give 32784 and the pair 32784,
 * 32791.
 */
global using llrrrtl = NORVOLIO.NikonZ8;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    #region  CAMERA Z 8
    /// <summary>
    /// For the Z8.
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ8 : NikonBase
    {
        public const string CameraName = "Z 8";
        public NikonZ8(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z8")
        {
        }

        public override void rltrr(bool forced)
        {
            lrr = 5;
            hi_ = 0;
            llt = "8256x5504";
        }

        public override void rltrt()
        {
            lrr = 0;
            // hi_ is 2 for this set but 0 for the other two.
            hi_ = 2;
            llt = "2688x1792";
        }

        public override bool rtltr() => true;

        /// <summary>
        /// Writes lrr 7, hi_ 0 and hj_ 0, leaving llt as it was; forced is not read.
        /// </summary>
        public override void rlttl(bool forced)
        {
            lrr = 7;
            hi_ = 0;
            hj_ = 0;
        }

        protected override ushort lrrlt => 32784;

        protected override ushort[] lrrrl => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
