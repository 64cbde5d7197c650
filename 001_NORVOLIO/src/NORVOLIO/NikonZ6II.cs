/*
 * Adds the global alias llrrrlt for NikonZ6II and defines NikonZ6II on NikonBase. rltrr and rltrt
 * write lrr, hi_ and llt, while rlttl routes its size through the RawImageSize property on code
 * 53430, listed as NikonZProperty.RawImageSize.
 */
global using llrrrlt = NORVOLIO.NikonZ6II;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    #region  CAMERA Z6_2

    /// <summary>
    /// For the Z6_2
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ6II : NikonBase
    {
        public const string CameraName = "Z 6_2";
        public NikonZ6II(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z6II")
        {
        }

        public override void rltrr(bool forced)
        {
            lrr = 5;
            hi_ = 0;
            llt = "6048x4024";
        }

        public override void rltrt()
        {
            lrr = 0;
            hi_ = 2;
            llt = "1968x1312";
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
            // Sets the same "6048x4024" as rltrr, but through RawImageSize instead of llt.
            RawImageSize = "6048x4024";
        }

        protected override ushort lrrlt => 32784;

        protected override ushort[] lrrrl => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
