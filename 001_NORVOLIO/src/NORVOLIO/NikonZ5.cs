/*
 * Adds the global alias llrrlrt for NikonZ5 and defines NikonZ5 on NikonZBase. Its three overrides
 * each write lrr, hi_ and llt together, and lrrlt and lrrrl supply 32784 and the pair 32784,
 * 32791.
 */
global using llrrlrt = NORVOLIO.NikonZ5;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{


    #region    CAMERA Z5  (Z5)
    /// <summary>
    /// For the Z5
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonZBase" />
    internal class NikonZ5 : NikonZBase
    {
        public const string CameraName = "Z 5";

        public  NikonZ5(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z5")
        {
        }

        /// <summary>
        /// Writes lrr 5, hi_ 0 and llt "6016x4016"; forced is not read.
        /// </summary>
        public override void rltrr(bool forced)
        {
            lrr = 5;
            hi_ = 0;
            llt = "6016x4016";
        }

        public override void rltrt()
        {
            lrr = 0;
            hi_ = 1;
            llt = "1968x1312";
        }

        /// <summary>
        /// Same llt as rltrr but lrr 7; forced is ignored here too.
        /// </summary>
        public override void rlttl(bool forced)
        {
            lrr = 7;
            hi_ = 0;
            llt = "6016x4016";
        }

        protected override ushort lrrlt => 32784;

        protected override ushort[] lrrrl => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
