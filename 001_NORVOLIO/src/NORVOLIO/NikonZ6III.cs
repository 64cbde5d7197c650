using NORVOLIO.Debugging;
using NORVOLIO.FocalControlCore;
using NORVOLIO.FoCal.Core;
using static NORVOLIO.CommonFunctions;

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

        /// <summary>
        /// Super quality: format 5, compression 0, full 6048x4032.
        /// </summary>
        public override void SetImageFormatSuper(bool forced)
        {
            ImageFormat = 5;
            Compression_mode = 0;
            ImageSize = "6048x4032";
        }

        public override void SetImageFormatNormal()
        {
            // Normal quality uses compression 2 at 1984x1328.
            ImageFormat = 0;
            Compression_mode = 2;
            ImageSize = "1984x1328";
        }

        public override bool SupportsGetDateTime() => true;

        /// <summary>
        /// RAW sets no image size. Compression mode 0 is written twice, then RAW compression is set
        /// to 0.
        /// </summary>
        public override void SetImageFormatRAW(bool forced)
        {
            ImageFormat = 7;
            Compression_mode = 0;
            Compression_mode = 0;
            Raw_compression = 0;
        }

        protected override ushort DefaultFocusAreaMode => 32784;

        protected override ushort[] FocusAreaModesAvailable => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
