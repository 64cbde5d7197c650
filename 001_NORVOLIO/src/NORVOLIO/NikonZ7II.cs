using NORVOLIO.Debugging;
using NORVOLIO.FocalControlCore;
using NORVOLIO.FoCal.Core;
using static NORVOLIO.CommonFunctions;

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

        /// <summary>
        /// Live view distortion correction mode for this model is 1.
        /// </summary>
        protected override byte LVDistortionCorrectionMode => 1;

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
            ImageSize = "2704x1800";
        }

        /// <summary>
        /// RAW image size is written as a string. The setter waits up to 2 s for the Ready state
        /// first, but still writes if that wait times out.
        /// </summary>
        protected string RawImageSize
        {
            get { return Get<string>(53430u); }
            set { if (!WaitForState(2000))
                        Logger.Warning("Camera not in Ready state");
                    SetString(53430u, value); }
        }

        public override void SetImageFormatRAW(bool forced)
        {
            ImageFormat = 7;
            Compression_mode = 0;
            // The RAW size goes through RawImageSize, so the ready wait runs before the write.
            RawImageSize = "8256x5504";
        }

        protected override ushort DefaultFocusAreaMode => 32784;

        protected override ushort[] FocusAreaModesAvailable => new ushort[] { 32784, 32791 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
