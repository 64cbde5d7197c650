using NORVOLIO.Debugging;
using NORVOLIO.FocalControlCore;
using NORVOLIO.FoCal.Core;
using static NORVOLIO.CommonFunctions;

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

        /// <summary>
        /// Super quality: format 5, compression 0, full 8256x5504.
        /// </summary>
        public override void SetImageFormatSuper(bool forced)
        {
            ImageFormat = 5;
            Compression_mode = 0;
            ImageSize = "8256x5504";
        }

        public override void SetImageFormatNormal()
        {
            ImageFormat = 0;
            Compression_mode = 2;
            // Normal quality uses compression 2 at 2688x1792.
            ImageSize = "2688x1792";
        }

        public override bool SupportsGetDateTime() => true;

        /// <summary>
        /// RAW sets no image size; RAW compression is set to 0 instead.
        /// </summary>
        public override void SetImageFormatRAW(bool forced)
        {
            ImageFormat = 7;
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
