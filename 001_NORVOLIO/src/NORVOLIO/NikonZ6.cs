using NORVOLIO.Debugging;
using NORVOLIO.FocalControlCore;
using NORVOLIO.FoCal.Core;
using static NORVOLIO.CommonFunctions;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    /// <summary>
    /// For the Z6
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonZBase" />
    internal class NikonZ6 : NikonZBase
    {
        public const string CameraName = "Z 6";
        public NikonZ6(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z6")
        {
        }

        /// <summary>
        /// Super quality: format 5, compression 0, full 6048x4024.
        /// </summary>
        public override void SetImageFormatSuper(bool forced)
        {
            ImageFormat = 5;
            Compression_mode = 0;
            ImageSize = "6048x4024";
        }

        public override void SetImageFormatNormal()
        {
            ImageFormat = 0;
            // Normal quality uses compression 1 at 1968x1312.
            Compression_mode = 1;
            ImageSize = "1968x1312";
        }

        public override void SetImageFormatRAW(bool forced)
        {
            ImageFormat = 7;
            Compression_mode = 0;
            // The RAW size is written through a separate RAW size property, not ImageSize.
            RawImageSize = "6048x4024";
        }

        protected override ushort DefaultFocusAreaMode => 32784;

        protected override ushort[] FocusAreaModesAvailable => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
}
#pragma warning restore IDE1006 // Naming Styles
