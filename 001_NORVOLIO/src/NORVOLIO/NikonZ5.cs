using NORVOLIO.Debugging;
using NORVOLIO.FocalControlCore;
using NORVOLIO.FoCal.Core;
using static NORVOLIO.CommonFunctions;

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
        /// Super quality: format 5, compression 0, full 6016x4016.
        /// </summary>
        public override void SetImageFormatSuper(bool forced)
        {
            ImageFormat = 5;
            Compression_mode = 0;
            ImageSize = "6016x4016";
        }

        public override void SetImageFormatNormal()
        {
            ImageFormat = 0;
            Compression_mode = 1;
            // Normal quality uses compression 1 at 1968x1312, unlike Super and RAW, which use 0.
            ImageSize = "1968x1312";
        }

        /// <summary>
        /// RAW sets the size through ImageSize, not a separate RAW size property.
        /// </summary>
        public override void SetImageFormatRAW(bool forced)
        {
            ImageFormat = 7;
            Compression_mode = 0;
            ImageSize = "6016x4016";
        }

        protected override ushort DefaultFocusAreaMode => 32784;

        protected override ushort[] FocusAreaModesAvailable => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
