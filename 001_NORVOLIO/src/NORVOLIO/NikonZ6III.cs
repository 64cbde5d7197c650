/*
 * Adds the global alias llrrrrl for NikonZ6III and defines NikonZ6III on NikonBase. rltrr and
 * rltrt write lrr, hi_ and llt, rtltr returns true, and lrrlt and lrrrl give 32784 and the pair
 * 32784, 32791.
 */
global using llrrrrl = NORVOLIO.NikonZ6III;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    #region    CAMERA Z6III (Z6III)
    /// <summary>
    /// For the Z6III
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ6III : NikonBase
    {
        public const string CameraName = "Z 6_3";

        public NikonZ6III(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z6III")
        {
        }

        public override void rltrr(bool forced)
        {
            lrr = 5;
            hi_ = 0;
            llt = "6048x4032";
        }

        public override void rltrt()
        {
            lrr = 0;
            // hi_ is 2 for this set but 0 for the other two.
            hi_ = 2;
            llt = "1984x1328";
        }

        public override bool rtltr() => true;

        /// <summary>
        /// Writes lrr 7, hi_ 0 and hj_ 0, leaving llt as it was; forced is not read.
        /// </summary>
        public override void rlttl(bool forced)
        {
            lrr = 7;
            hi_ = 0;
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
