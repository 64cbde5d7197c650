using NORVOLIO.Debugging;
using NORVOLIO.FocalControlCore;
using NORVOLIO.FoCal.Core;
using static NORVOLIO.CommonFunctions;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    #region    CAMERA Z50II (Z50II)
    /// <summary>
    /// For the Z50II
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ50II : NikonBase
    {
        public const string CameraName = "Z50_2";

        public NikonZ50II(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z50II")
        {
        }

        /// <summary>
        /// Super quality: format 4, compression 2, full 5568x3712; Normal uses half of each
        /// dimension.
        /// </summary>
        public override void SetImageFormatSuper(bool forced)
        {
            ImageFormat = 4;
            Compression_mode = 2;
            ImageSize = "5568x3712";
        }

        public override void SetImageFormatNormal()
        {
            ImageFormat = 0;
            Compression_mode = 2;
            ImageSize = "2784x1856";
        }

        public override bool SupportsGetDateTime() => true;

        /// <summary>
        /// RAW sets no image size; it sets RAW compression to 0 instead.
        /// </summary>
        public override void SetImageFormatRAW(bool forced)
        {
            ImageFormat = 7;
            Compression_mode = 2;
            Raw_compression = 0;
        }

        protected override ushort DefaultFocusAreaMode => 32784;

        protected override ushort[] FocusAreaModesAvailable => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
