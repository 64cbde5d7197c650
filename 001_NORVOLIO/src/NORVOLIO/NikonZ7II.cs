/*
 * Adds the global alias llrrrrt for NikonZ7II and defines NikonZ7II on NikonBase. rltrr and rltrt
 * write lrr, hi_ and llt, while rlttl routes its size through the RawImageSize property on code
 * 53430, listed as NikonZProperty.RawImageSize.
 */
global using llrrrrt = NORVOLIO.NikonZ7II;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    #region  CAMERA Z 7_2 for the Z7ii
    /// <summary>
    /// For the Z7ii
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ7II : NikonBase
    {
        public const string CameraName = "Z 7_2";
        public NikonZ7II(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z7II")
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
            hi_ = 2;
            llt = "2704x1800";
        }

        protected string RawImageSize
        {
            get { return rtr<string>(53430u); }
            // If rrr(2000) returns false, the warning is logged and the value is still written to
            // 53430 through tr.
            set { if (!rrr(2000))
                        Logger.Warning("Camera not in Ready state");
                    tr(53430u, value); }
        }

        public override void rlttl(bool forced)
        {
            lrr = 7;
            hi_ = 0;
            // Sets the same "8256x5504" as rltrr, but through RawImageSize instead of llt; forced
            // is not read.
            RawImageSize = "8256x5504";
        }

        protected override ushort lrrlt => 32784;

        protected override ushort[] lrrrl => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
