using NORVOLIO.Debugging;
using NORVOLIO.FocalControlCore;
using NORVOLIO.FoCal.Core;
using static NORVOLIO.CommonFunctions;

#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    #region    CAMERA Z5II  (Z5II)
    /// <summary>
    /// For the Z5II
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ5II : NikonBase
    {
        public const string CameraName = "Z5_2";

        public NikonZ5II(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z5II")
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
            // Normal quality uses compression 2 at 1984x1328, roughly a third of each full
            // dimension.
            ImageFormat = 0;
            Compression_mode = 2;
            ImageSize = "1984x1328";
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

    #region    CAMERA Z5IIC  (Z5IIC)
    /// <summary>
    /// For the Z5IIC
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ5IIC : NikonBase
    {
        public const string CameraName = "Z5_2C";

        public NikonZ5IIC(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z5IIC")
        {
        }

        /// <summary>
        /// Same formats and sizes as the Z5II: Super at 6048x4032 and Normal at 1984x1328.
        /// </summary>
        public override void SetImageFormatSuper(bool forced)
        {
            ImageFormat = 5;
            Compression_mode = 0;
            ImageSize = "6048x4032";
        }

        public override void SetImageFormatNormal()
        {
            ImageFormat = 0;
            Compression_mode = 2;
            ImageSize = "1984x1328";
        }

        public override bool SupportsGetDateTime() => true;

        public override void SetImageFormatRAW(bool forced)
        {
            // RAW sets no image size; RAW compression is set to 0 instead.
            ImageFormat = 7;
            Compression_mode = 0;
            Raw_compression = 0;
        }

        protected override ushort DefaultFocusAreaMode => 32784;

        protected override ushort[] FocusAreaModesAvailable => new ushort[] { 32784, 32791 };
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
