/*
 * Adds the global alias llrrrrr for NikonZ7 and defines NikonZ7 on NikonZBase. rltrr and rltrt
 * write lrr, hi_ and llt, and lrrlt and lrrrl give 32784 and the pair 32784, 32791.
 */
global using llrrrrr = NORVOLIO.NikonZ7;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    /// <summary>
    /// For the Z7.
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonZBase" />
    internal class NikonZ7 : NikonZBase
    {
        public const string CameraName = "Z 7";
        public NikonZ7(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z7")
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
            // Writes llt "2704x1800" with lrr 0 and hi_ 1.
            lrr = 0;
            hi_ = 1;
            llt = "2704x1800";
        }

        /// <summary>
        /// Writes "8256x5504" to hm_ rather than llt, after lrr 7 and hi_ 0; forced is not read.
        /// </summary>
        public override void rlttl(bool forced)
        {
            lrr = 7;
            hi_ = 0;
            hm_ = "8256x5504";
        }

        protected override ushort lrrlt => 32784;

        protected override ushort[] lrrrl => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
}
#pragma warning restore IDE1006 // Naming Styles
