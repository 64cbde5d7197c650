/*
 * Adds the global alias llrrltl for NikonZ50 and defines NikonZ50 on NikonZBase. Its three
 * overrides each write lrr, hi_ and llt as a set, with lrrlt giving 32784 and lrrrl listing 32784
 * and 32791.
 */
global using llrrltl = NORVOLIO.NikonZ50;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;


#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    #region    CAMERA Z50 (Z50)
    /// <summary>
    /// For the Z50
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonZBase" />
    internal class NikonZ50 : NikonZBase
    {
        public const string CameraName = "Z 50";
        public NikonZ50 (NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z50")
        {
        }

        public override void rltrr(bool forced)
        {
            lrr = 4;
            hi_ = 0;
            llt = "5568x3712";
        }

        /// <summary>
        /// hi_ stays 0 here, and llt "2784x1856" is half of each dimension of the "5568x3712" set
        /// by rltrr and rlttl.
        /// </summary>
        public override void rltrt()
        {
            lrr = 0;
            hi_ = 0;
            llt = "2784x1856";
        }

        public override void rlttl(bool forced)
        {
            lrr = 7;
            hi_ = 0;
            llt = "5568x3712";
        }
        
        protected override ushort lrrlt => 32784;

        protected override ushort[] lrrrl => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
