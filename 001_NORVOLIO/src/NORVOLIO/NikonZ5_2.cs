/*
 * Adds the global aliases llrrltt and llrrrll and defines NikonZ5II and NikonZ5IIC on NikonBase
 * with identical overrides. rltrr and rltrt write lrr, hi_ and llt, rlttl writes lrr, hi_ and hj_,
 * rtltr returns true, and lrrlt and lrrrl give 32784 and the pair 32784, 32791. The two classes
 * differ only in CameraName, the product string passed to the base, and NikonZ5IIC having no
 * logger field of its own.
 */
global using llrrltt = NORVOLIO.NikonZ5II;
global using llrrrll = NORVOLIO.NikonZ5IIC;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    #region    CAMERA Z5II  (Z5II)
    /// <summary>
    /// For the Z5II
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ5II : NikonBase
    {
        public const string CameraName = "Z5_2";

        public NikonZ5II(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z5II")
        {
        }

        public override void rltrr(bool forced)
        {
            lrr = 5;
            hi_ = 0;
            llt = "6048x4032";
        }

        /// <summary>
        /// hi_ is 2 here but 0 in rltrr and rlttl.
        /// </summary>
        public override void rltrt()
        {
            lrr = 0;
            hi_ = 2;
            llt = "1984x1328";
        }

        public override bool rtltr() => true;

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

    #region    CAMERA Z5IIC  (Z5IIC)
    /// <summary>
    /// For the Z5IIC
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ5IIC : NikonBase
    {
        public const string CameraName = "Z5_2C";

        public NikonZ5IIC(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z5IIC")
        {
        }

        /// <summary>
        /// Writes the same values as NikonZ5II.rltrr: lrr 5, hi_ 0 and llt "6048x4032".
        /// </summary>
        public override void rltrr(bool forced)
        {
            lrr = 5;
            hi_ = 0;
            llt = "6048x4032";
        }

        public override void rltrt()
        {
            lrr = 0;
            hi_ = 2;
            llt = "1984x1328";
        }

        public override bool rtltr() => true;

        /// <summary>
        /// Writes hj_ rather than llt, matching NikonZ5II.rlttl.
        /// </summary>
        public override void rlttl(bool forced)
        {
            lrr = 7;
            hi_ = 0;
            hj_ = 0;
        }

        protected override ushort lrrlt => 32784;

        protected override ushort[] lrrrl => new ushort[] { 32784, 32791 };
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
