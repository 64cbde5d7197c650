using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;

namespace Camera_NET
{
    internal class NikonD780 : NikonEVFGen3, INikonEVFDrivable
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Matches the zoom mode written by EnableEVFMode and checked by IsOnInEVFMode.
        /// </summary>
        protected const byte LiveViewEnabledMode = 7;

        private enum Data : uint
        {
            ImageProcessingMode = 0xD030,
            ColorTemperature = 0xD01E,
            LiveViewAFMode = 0xD061,
            LiveViewAFArea = 0xD05D,
            FocusActivation = 0xD161,
            ExposurePreview = 0xD1A5,
            LiveViewDisplay = 0xD1AC,
            ZoomArea = 0xD1BD,
        }

        protected override bool ExtendedNikonEVFMode => true;

        public NikonD780(DeviceMgr devMgrToUse) : base(devMgrToUse, 384, true, "D780")
        {
        }

        protected override AbstractEVF.LiveViewData CreateNikonLayout(byte[] data)
        {
            AbstractEVF.LiveViewData currentLVData = new AbstractEVF.LiveViewData();
            currentLVData.ZoomRatio = GetZoomValue();

            int bytenr = 8;
            ReadNikonHeader(data, ref bytenr, ref currentLVData);

            currentLVData.FocusInfo = GetFocusInfo();
            return currentLVData;
        }

        /// <summary>
        /// Instructs the camera to attempt AutoFocus.
        /// </summary>
        /// <param name="driveMode">The direction along the focus plane in which the camera should step</param>
        /// <param name="focusOperation">The focus operation to perform</param>
        /// <returns></returns>
        public AbstractEVF.CaptureAFResult AttemptLiveViewAutoFocus(AbstractEVF.drivemode_t driveMode, AbstractEVF.FocusOperations focusOperation)
        {
            /// If the AF mode is currently set to manual, we need to set it to AFC or AFS temporarily.
            /// This is ridiculous, but going to the middle setting (AFS for me) takes long enough to work
            ushort oldAutoFocus = 1;

            if (AutoFocus != 1)
            {
                oldAutoFocus = AutoFocus;
                AutoFocus = 1;
            }

            AbstractEVF.CaptureAFResult captureResult = AttemptAF(driveMode, focusOperation);

            // Switch back to manual focus if we switched
            if (oldAutoFocus != 1)
            {
                AutoFocus = oldAutoFocus;
            }

            return captureResult;
        }

        public void SelectEVF(bool dummy)
        {
            // Unlike the D800 family, selecting or leaving EVF does not touch CameraOrientation,
            // and leaving sets processing mode 2 rather than 0.
            EVFZoomMode = 5;
            ImageSize = "6048x4024";
            ImageProcessingMode = 0;
        }
        public void DeselectEVF()
        {
            EVFZoomMode = 0;
            ImageSize = "1968x1312";
            ImageProcessingMode = 2;
        }

        public void EnableEVFMode(bool dummy)
        {
            EVFZoomMode = 7;
            ImageProcessingMode = 0;
            ImageSize = "6048x4024";
        }

        public bool IsOnInEVFMode()
        {
            return (EVFZoomMode == 7);
        }

        protected override void FillInMeteringModes()
        {
            meteringModes = new Dictionary<ushort, AbstractEVF.MeteringModes>
            {
                {2, AbstractEVF.MeteringModes.CenterWeightedAverage },
                {3, AbstractEVF.MeteringModes.Evaluative },
                {4, AbstractEVF.MeteringModes.Spot }
            };
        }

        protected override void FillInExposureDelaySettings()
        {
            exposureDelaySettings = new Dictionary<ushort, AbstractEVF.ExposureDelaySetting>
            {
                {0x0001, AbstractEVF.ExposureDelaySetting.CurrentOnOrOff },
                {0x0002, AbstractEVF.ExposureDelaySetting.fourseconds },
                {0x8010, AbstractEVF.ExposureDelaySetting.eightseconds },
                {0x8011, AbstractEVF.ExposureDelaySetting.twelveseconds },
                {0x8016, AbstractEVF.ExposureDelaySetting.sixteenseconds },
                {0x8018, AbstractEVF.ExposureDelaySetting.twentyfourseconds },
            };
        }

        protected override Dictionary<ushort, AbstractEVF.focusmode_t> GetFocusModes()
        {
            return new Dictionary<ushort, AbstractEVF.focusmode_t>
            {
                { 1, AbstractEVF.focusmode_t.manualfocus },
                { 0x8010, AbstractEVF.focusmode_t.singleaf },
                { 0x8011, AbstractEVF.focusmode_t.continuousaf },
                { 0x8012, AbstractEVF.focusmode_t.automaticaf }
            };
        }

        protected override Dictionary<ushort, AbstractEVF.focusmode_t> GetLiveViewFocusModes()
        {
            return new Dictionary<ushort, AbstractEVF.focusmode_t>
            {
                { 1, AbstractEVF.focusmode_t.manualfocus },
                { 0x8010, AbstractEVF.focusmode_t.singleaf },
                { 0x8013, AbstractEVF.focusmode_t.continuousaf }
            };
        }

        private byte ImageProcessingMode
        {
            get
            {
                return ReadValue<byte>((uint)Data.ImageProcessingMode);
            }
            set
            {
                SetValue((uint)Data.ImageProcessingMode, ActualUInt8(value));
            }
        }

        public bool SupportsFocusStepFeedback()
        {
            return false;
        }

        public bool SupportsContrastAF()
        {
            return true;
        }

        public override bool SupportsFocusPositionReadout()
        {
            return false;
        }

        public override string ShortSerialNumber
        {
            get
            {
                if (SerialNumber == null)
                {
                    return null;
                }
                string serial = SerialNumber;
                return serial.Substring(serial.Length - 7, 7);
            }
        }

        public ushort ColorTemperature
        {
            set
            {
                WhiteBalance = 0x8012;
                ushort temperature = (ushort)(value / 10 * 10);
                if (temperature < 2500)
                {
                    temperature = 2500;
                }
                else if (temperature > 10000)
                {
                    temperature = 10000;
                }
                SetValue((uint)Data.ColorTemperature, ActualUInt16(temperature));
            }
            get
            {
                return ReadValue<ushort>((uint)Data.ColorTemperature);
            }
        }

        public bool SupportsColorTemperature()
        {
            return true;
        }

        public bool SupportsAFFineTune()
        {
            return false;
        }

        private byte LiveViewDisplay
        {
            get
            {
                return ReadValue<byte>((uint)Data.LiveViewDisplay);
            }
            set
            {
                SetValue((uint)Data.LiveViewDisplay, ActualUInt8(value));
            }
        }

        private byte ExposurePreview
        {
            get
            {
                return ReadValue<byte>((uint)Data.ExposurePreview);
            }
            set
            {
                SetValue((uint)Data.ExposurePreview, ActualUInt8(value));
            }
        }

        private byte LiveViewAFMode
        {
            get
            {
                return ReadValue<byte>((uint)Data.LiveViewAFMode);
            }
            set
            {
                SetValue((uint)Data.LiveViewAFMode, ActualUInt8(value));
            }
        }

        protected override string GetValidateLogString(uint returnCode)
        {
            string returnStr = "";
            for (uint idx = 0; idx < 31; idx++)
            {
                if ((returnCode >> (int)idx & 1) == 1)
                {
                    switch (idx)
                    {
                        case 2:
                            returnStr += "- Sequence Error" + Environment.NewLine;
                            break;

                        case 3:
                            returnStr += "- Image sensor error (while executing cleaning)" + Environment.NewLine;
                            break;

                        case 5:
                            returnStr += "- Minimum Aperture Warning" + Environment.NewLine;
                            break;

                        case 8:
                            returnStr += "- Battery Exhausted" + Environment.NewLine;
                            break;

                        case 9:
                            returnStr += "- SB setting Error" + Environment.NewLine;
                            break;

                        case 15:
                            returnStr += "- Capture Timeout (Code=15)" + Environment.NewLine;
                            break;

                        case 17:
                            returnStr += "- The live view cannot be started when the temperature rises." + Environment.NewLine;
                            break;

                        case 22:
                            returnStr += "- The release mode is set to Mirror-up and the mirror-up operation is being performed." + Environment.NewLine;
                            break;

                        case 24:
                            returnStr += "- When a retractable lens is mounted, the lens is retracting." + Environment.NewLine;
                            break;

                        default:
                            returnStr += "- Unknown error (Code=" + idx.ToString() + ")" + Environment.NewLine;
                            break;
                    }
                }
            }

            return returnStr;
        }

        protected override byte GetDriveStepValue(int driveStep)
        {
            // Finer scale than the Gen2 models: zero gives 0, 150 gives 0x02, 800 gives 0x0a, and
            // anything above 2000 gives 0x1e.
            if (driveStep == 0)
                return 0;
            else if (driveStep <= 200)
                return 0x02;
            else if (driveStep <= 500)
                return 0x05;
            else if (driveStep <= 1000)
                return 0x0a;
            else if (driveStep <= 2000)
                return 0x14;
            else //thirty
                return 0x1e;
        }

        /// <summary>
        /// Zoom is set through the ZoomArea value, where a smaller value means a higher zoom: 2048
        /// for 5x, 1024 for 10x, 0 for Fit.
        /// </summary>
        public override void ZoomTo(AbstractEVF.EVFZoomValue zoomValue)
        {
            ushort ratio;
            switch (zoomValue)
            {
                case AbstractEVF.EVFZoomValue.Zoom5x:
                    ratio = 2048;
                    break;

                case AbstractEVF.EVFZoomValue.Zoom10x:
                    ratio = 1024;
                    break;

                default:
                    ratio = 0;
                    break;
            }

            logger.Trace($"Request to zoom to {zoomValue}, setting ZoomArea to {ratio}");

            SetValue((uint)Data.ZoomArea, ActualUInt16(ratio));

            // A zoom request that is not confirmed is only logged; the method does not retry or
            // throw.
            if (!VerifyZoomRequestActioned(zoomValue))
            {
                logger.Error("Zoom ratio changed but checking shows it hasn't been actioned.");
            }
        }

        protected override AbstractEVF.EVFZoomValue GetZoomValue()
        {
            ushort val = ReadValue<ushort>((uint)Data.ZoomArea);
            AbstractEVF.EVFZoomValue rslt;

            // Readback uses 2000 as the threshold between 10x and 5x, so any non-zero value below
            // it reads as 10x, including values never written by ZoomTo.
            if (val == 0)
                rslt = AbstractEVF.EVFZoomValue.Fit;
            else if (val < 2000)
                rslt = AbstractEVF.EVFZoomValue.Zoom10x;
            else
                rslt = AbstractEVF.EVFZoomValue.Zoom5x;

            logger.Trace($"ZoomArea={val} translates to zoomValue {rslt}");

            return rslt;
        }

        protected override ushort LiveViewMediaType => 0x8010;

        /// <summary>
        /// The live-view media type 0x8010 used by default is the first of the two types listed
        /// here.
        /// </summary>
        protected override ushort[] GetLiveViewMediaTypes => new ushort[] { 0x8010, 0x8017 };

        bool INikonEVFDrivable.IsEVFActive => EVFActive;
    }
}
