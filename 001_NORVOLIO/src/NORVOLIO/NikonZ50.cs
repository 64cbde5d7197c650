using NORVOLIO.Debugging;
using NORVOLIO.FocalControlCore;
using NORVOLIO.FoCal.Core;
using static NORVOLIO.CommonFunctions;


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

        /// <summary>
        /// Super quality: format 4, compression 0, full 5568x3712.
        /// </summary>
        public override void SetImageFormatSuper(bool forced)
        {
            ImageFormat = 4;
            Compression_mode = 0;
            ImageSize = "5568x3712";
        }

        /// <summary>
        /// Normal quality halves each dimension: 5568x3712 becomes 2784x1856.
        /// </summary>
        public override void SetImageFormatNormal()
        {
            ImageFormat = 0;
            Compression_mode = 0;
            ImageSize = "2784x1856";
        }

        /// <summary>
        /// The RAW format code must match RawImageFormat used by IsImageFormatRAW.
        /// </summary>
        public override void SetImageFormatRAW(bool forced)
        {
            ImageFormat = 7;
            Compression_mode = 0;
            ImageSize = "5568x3712";
        }
        
        protected override ushort DefaultFocusAreaMode => 32784;

        protected override ushort[] FocusAreaModesAvailable => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
