/*
 * Drives PTP cameras on top of PTPCamera. NikonBase reads and writes camera properties by numeric
 * code through Get, Set and GetDeviceProperty, maps camera metering, exposure, zoom and shutter
 * codes to CameraTypes values, and runs the capture sequence; NikonZ30 supplies one model's
 * image-format writes and focus-area modes. TakePictureWithShotData switches still capture mode to
 * 1 around CaptureShotData, then replaces the shot's camera info with a fresh read from
 * GetShotCameraInfo. TakePicture saves subject detection and AF-S priority, fires operation 37383
 * with up to three attempts, and restores both settings on the success path and on the failure
 * path. VerifyCameraSettings brings live view up only for the length of a settings check.
 */
using NORVOLIO.Debugging;
using NORVOLIO.FocalControlCore;
using NORVOLIO.FoCal.Core;
using static NORVOLIO.CommonFunctions;
using System.Text;



#pragma warning disable IDE1006 // Naming Styles

namespace NORVOLIO
{
    #region    CAMERA BASE

    /// <summary>
    /// Base class for Nikon Cameras
    /// </summary>
    /// <seealso cref="NORVOLIO.PTPCamera" />
    /// <seealso cref="NORVOLIO.ICameraControl" />
    internal abstract class NikonBase : PTPCamera, ICameraControl
    {
        /// <summary>
        /// ImageFormat value that IsImageFormatRAW treats as RAW. NikonZ30.SetImageFormatRAW writes
        /// the same 7 as a bare literal, so a change here has to be mirrored there.
        /// </summary>
        protected const byte RawImageFormat = 7;

        /// <summary>
        /// Each model override writes ImageFormat, Compression_mode and ImageSize together as one
        /// set. The NikonZ30 overrides never read forced, so callers get the same writes whatever
        /// they pass.
        /// </summary>
        public abstract void SetImageFormatSuper(bool forced);

        public abstract void SetImageFormatNormal();

        public abstract void SetImageFormatRAW(bool forced);

        protected override bool SupportsOversizedSDRequests => true;

        /// <summary>
        /// Sets up a new instance
        /// </summary>
        /// <param name="deviceInfo">Device info for the camera</param>
        /// <param name="productString">The device's product string</param>
        public NikonBase(NikonDeviceInfo deviceInfo, string productString) 
            : base(deviceInfo, 384, true, productString)
        {
            
        }

        /// <summary>
        /// Parses a live view frame returned by the camera.
        /// </summary>
        /// <param name="liveViewBuffer"></param>
        /// <returns></returns>
        protected override CameraTypes.GetLiveViewFrameResult ParseGetLiveViewFrame(byte[] liveViewBuffer)
        {
            CameraTypes.GetLiveViewFrameResult result = new CameraTypes.GetLiveViewFrameResult();
            result.Zoom = GetEVFZoom();

            // The live view header is read from byte offset 8 onward. ReadEVFHeader takes index
            // and result by ref and fills result in place, after Zoom has already been read from
            // the camera by GetEVFZoom.
            int index = 8;
            ReadEVFHeader(liveViewBuffer, ref index, ref result);
            // GetLensData in this class returns null, so every parsed frame carries null LensData
            // unless a subclass overrides it.
            result.LensData = GetLensData();

            return result;
        }

        /// <summary>
        /// Each get and set goes through Get or Set on property 53296, listed as
        /// NikonZProperty.CompressionMode. The model SetImageFormat overrides write it alongside
        /// ImageFormat and ImageSize.
        /// </summary>
        protected byte Compression_mode
        {
            get { return Get<byte>(53296u); }
            set { Set(53296u, PTPDevice.ToRawBytes(value)); }
        }

        /// <summary>
        /// Same pattern on property 53270, listed as NikonZProperty.RawCompression.
        /// </summary>
        protected byte Raw_compression
        {
            get { return Get<byte>(53270u); }
            set { Set(53270u, PTPDevice.ToRawBytes(value)); }
        }

        public override bool CannotAdjustAperture => false;

        public override bool FocusSupported() => true;

        public CameraTypes.ShotData TakePictureWithShotData(CameraTypes.AFModeSetting afMode, CameraTypes.FocusOperations focusOperations)
        {
            // previousCaptureMode starts at 1 so the restore below runs only when the camera was
            // found in another mode. Found at 3, it is set to 1 for CaptureShotData and written
            // back to 3 afterwards; found at 1, no write happens on either side.
            ushort previousCaptureMode = 1;
            if (StillCaptureMode != 1)
            {
                previousCaptureMode = StillCaptureMode;
                StillCaptureMode = 1;
            }

            CameraTypes.ShotData shotData = CaptureShotData(afMode, focusOperations);

            if (previousCaptureMode != 1)
                StillCaptureMode = previousCaptureMode;

            // A null result is logged and passed on as null. A result without Info is returned as
            // is, skipping the focus-point fix-up and the camera info refresh.
            if (shotData == null)
            {
                Logger.Error("ShotData is null");
                return null;
            }
            if (shotData.Info == null)
            {
                Logger.Error("ShotData Info is null");
                return shotData;
            }

            FocusPointData focusPoints = shotData.Info.FocusPoints;
            if (focusPoints != null && focusPoints.Points != null && focusPoints.Selection != null)
            {
                // A null Items list counts as zero points. Only when exactly one point is reported
                // is the selection rewritten to row 1, column 1; with zero or several points the
                // selection stays as the capture produced it.
                if ((focusPoints.Points.Items?.Count ?? 0) == 1)
                {
                    focusPoints.Selection.Rows = new ushort[] { 1 };
                    focusPoints.Selection.Columns = new ushort[] { 1 };
                }
            }

            // CameraInfo is replaced wholesale by a fresh read from the camera. Only AFTime
            // carries over from the old object, and it becomes null if CameraInfo was null.
            shotData.Info.CameraInfo = GetShotCameraInfo(shotData.Info.CameraInfo?.AFTime);
            return shotData;
        }

        public bool IsImageFormatRAW()
        {
            return ImageFormat == RawImageFormat;
        }

        protected override void SetupMeteringModes()
        {
            // Camera metering codes 2, 3 and 4 map to these modes; any other code has no entry in
            // this table.
            MeteringModeNikonValues = new Dictionary<ushort, CameraTypes.MeteringModes>()
            {
                { 2, CameraTypes.MeteringModes.CenterWeightedAverage },
                { 3, CameraTypes.MeteringModes.Evaluative },
                { 4, CameraTypes.MeteringModes.Spot }
            };
        }

        protected override void SetupExposureModes()
        {
            // Both 2 and 32793 map to Program, so this table is not one-to-one and a reverse
            // lookup from Program has two candidate codes.
            ExposureModeNikonValues = new Dictionary<ushort, CameraTypes.ExposureProgram>()
            {
                { 1, CameraTypes.ExposureProgram.Manual },
                { 2, CameraTypes.ExposureProgram.Program },
                { 32784, CameraTypes.ExposureProgram.Auto },
                { 32785, CameraTypes.ExposureProgram.Scene },
                { 32793, CameraTypes.ExposureProgram.Program }
            };
        }

        public bool RequiresMirrorLockup()
        {
            return false;
        }

        public bool IsMirrorless()
        {
            return true;
        }

        public override bool SupportsLensCalibration()
        {
            return false;
        }

        public override string ShortSerialNumber
        {
            get
            {
                if (SerialNumber == null)
                    return null;

                string serial = SerialNumber;
                StringBuilder builder = new StringBuilder();
                // Keeps the last seven characters of the serial: "3012345678" becomes "2345678".
                builder.Append(serial.Substring(serial.Length - 7, 7));
                return builder.ToString();
            }
        }

        public ushort ColourTemperature
        {
            get { return Get<ushort>(53278u); }
            set
            {
                // WhiteBalance is written as 32786 on every set, before the temperature, even if
                // it already holds that value.
                WhiteBalance = 32786;
                // Rounds down to a multiple of 10 by integer division, then clamps to 2500..10000.
                // For example, 5437 gives 5430, 2000 gives 2500, and 12345 gives 12340 and then
                // 10000.
                ushort temperature = (ushort)(value / 10 * 10);
                if (temperature < 2500)
                    temperature = 2500;
                else if (temperature > 10000)
                    temperature = 10000;
                Set(53278u, PTPDevice.UShortToRawBytes(temperature));
            }
        }

        public bool SupportsFocusStacking()
        {
            return false;
        }

        public bool SupportsBulbMode()
        {
            return false;
        }

        protected override string DescribeWarningStatus(uint status)
        {
            StringBuilder builder = new StringBuilder();
            // Walks bits 0 to 30 and adds one line per set bit. Bits 2, 8, 15, 17 and 28 get their
            // own message, and any other bit gets "Unknown error (Code=n)". Status 0x104 (bits 2
            // and 8) yields a Sequence Error line, then a Battery Exhausted line, and a status of
            // 0 gives an empty string.
            for (int bit = 0; bit < 31; bit++)
            {
                if (((status >> bit) & 1u) != 1u)
                    continue;

                switch (bit)
                {
                    case 2:
                        builder.AppendLine("- Sequence Error");
                        break;
                    case 8:
                        builder.AppendLine("- Battery Exhausted");
                        break;
                    case 15:
                        builder.AppendLine("- Capture Timeout (Code=15)");
                        break;
                    case 17:
                        builder.AppendLine("- The live view cannot be started when the temperature rises.");
                        break;
                    case 28:
                        builder.AppendLine("- Lens Error: Version upgrade warning when mount adapter is attached");
                        break;
                    default:
                        builder.AppendLine("- Unknown error (Code=" + bit.ToString() + ")");
                        break;
                }
            }
            return builder.ToString();
        }

        protected override byte ExposureDelayFromMilliseconds(int milliseconds)
        {
            // Rounds the delay up to the nearest step of 0, 2, 5, 10, 20 or 30. For example, 150
            // ms gives 2, 350 gives 5, 1500 gives 20, and anything above 2000 gives 30. Only
            // exactly 0 gives 0; a negative value falls into the first band and gives 2.
            if (milliseconds == 0)
                return 0;
            if (milliseconds <= 200)
                return 2;
            if (milliseconds <= 500)
                return 5;
            if (milliseconds <= 1000)
                return 10;
            if (milliseconds <= 2000)
                return 20;
            return 30;
        }

        protected override bool SupportsExtendedLiveView => true;

        public override bool LensSupportsFocusControl
        {
            get
            {
                // When LensType bit 0 (value 1) is set, the answer comes from LensStatus bit 2
                // (value 4); otherwise it comes from LensType bit 4 (value 16). Flags 0x11
                // therefore defer to the status, while 0x10 alone returns true. LensTypeFlags and
                // LensStatusFlags call GetDeviceProperty on each access.
                ulong lensType = LensTypeFlags;
                if ((lensType & 1ul) != 0ul)
                    return (LensStatusFlags & 4ul) != 0ul;
                return (lensType & 16ul) != 0ul;
            }
        }

        /// <summary>
        /// Properties 53479 and 53474 are NikonZProperty.LensType and LensStatus, both read as
        /// ulong bit masks through CurrentValue.
        /// </summary>
        private ulong LensTypeFlags => GetDeviceProperty(53479u).CurrentValue<ulong>();

        private ulong LensStatusFlags => GetDeviceProperty(53474u).CurrentValue<ulong>();

        public override LensId GetLensId()
        {
            // This is the same LensType bit 0 test that LensSupportsFocusControl uses. When it is
            // set, the base lens ID is returned; otherwise a NikonZLensId is built, with focal
            // lengths and apertures passed through LensValueConverter.
            if ((LensTypeFlags & 1ul) != 0ul)
            {
                Logger.Info("Mount adapter used - returning F-mount lens ID.");
                return base.GetLensId();
            }

            return new NikonZLensId()
            {
                LensNumber = (int)LensIdNumber,
                MinFocalLength = LensValueConverter.ToFocalLength(MinFocalLength),
                MaxFocalLength = LensValueConverter.ToFocalLength(MaxFocalLength),
                MaxApertureAtMinFocalLength = LensValueConverter.ToAperture(MaxApertureAtMinFocalLength),
                MaxApertureAtMaxFocalLength = LensValueConverter.ToAperture(MaxApertureAtMaxFocalLength)
            };
        }

        public override void SetEVFZoom(CameraTypes.EVFZoomValue zoom)
        {
            ushort zoomArea;
            // The zoom area is chosen from the camera's supported list in a fixed preference
            // order, and the first match wins. With supported values {0, 2048, 1024}, 5x writes
            // 2048 and 10x writes 1024. If no candidate is supported, the error is logged and
            // nothing is written; every other zoom value, such as Fit, writes 0.
            List<ushort> zoomAreas = GetDeviceProperty(53693u).SupportedValues<ushort>();

            if (zoom == CameraTypes.EVFZoomValue.Zoom5x)
            {
                if (zoomAreas.Contains(1448))
                    zoomArea = 1448;
                else if (zoomAreas.Contains(2048))
                    zoomArea = 2048;
                else if (zoomAreas.Contains(2560))
                    zoomArea = 2560;
                else
                {
                    Logger.Error("Unknown setting for 5x zoom");
                    return;
                }
            }
            else if (zoom == CameraTypes.EVFZoomValue.Zoom10x)
            {
                if (zoomAreas.Contains(720))
                    zoomArea = 720;
                else if (zoomAreas.Contains(1024))
                    zoomArea = 1024;
                else if (zoomAreas.Contains(1280))
                    zoomArea = 1280;
                else
                {
                    Logger.Error("Unknown setting for 10x zoom");
                    return;
                }
            }
            else
            {
                zoomArea = 0;
            }

            Logger.Trace($"Request to zoom to {zoom}, setting ZoomArea to {zoomArea}");
            SetDirect(53693u, PTPDevice.UShortToRawBytes(zoomArea));
            // The result of VerifyEVFZoom is only logged; the method returns normally either way.
            if (!VerifyEVFZoom(zoom))
                Logger.Error("Zoom ratio changed but checking shows it hasn't been actioned.");
        }

        protected override CameraTypes.EVFZoomValue GetEVFZoom()
        {
            // Called once per live view frame by ParseGetLiveViewFrame, so each frame costs a Get
            // of property 53693.
            ushort zoomArea = Get<ushort>(53693u);
            CameraTypes.EVFZoomValue zoom;
            // Reverse of SetEVFZoom: 0 means Fit, areas below 2000 other than 1448 (720, 1024, 1280)
            // read as 10x, and 1448 and larger ones read as 5x.
            if (zoomArea == 0)
                zoom = CameraTypes.EVFZoomValue.Fit;
            else if (zoomArea < 2000 && zoomArea != 1448)
                zoom = CameraTypes.EVFZoomValue.Zoom10x;
            else
                zoom = CameraTypes.EVFZoomValue.Zoom5x;
            return zoom;
        }

        public override bool SupportsAFFineTune()
        {
            return false;
        }

        protected override CameraTypes.SettingsCheckResult CheckShotSettings(int shotIndex)
        {
            // Every shot index passes; no per-shot check is made.
            return CameraTypes.SettingsCheckResult.OK;
        }

        private void EnsureFocusAreaMode()
        {
            // Property 20508 is used when supported, otherwise 53341; if neither is supported,
            // nothing happens. DefaultFocusAreaMode is written only when the current mode is
            // missing from FocusAreaModesAvailable. On NikonZ30, whose list holds only 32784, any
            // other mode is replaced with 32784.
            if (IsPropertySupported(20508u))
            {
                ushort mode = Get<ushort>(20508u);
                if (!FocusAreaModesAvailable.Contains(mode))
                    Set(20508u, PTPDevice.UShortToRawBytes(DefaultFocusAreaMode));
            }
            else if (IsPropertySupported(53341u))
            {
                ushort mode = Get<ushort>(53341u);
                if (!FocusAreaModesAvailable.Contains(mode))
                    Set(53341u, PTPDevice.UShortToRawBytes(DefaultFocusAreaMode));
            }
        }

        public override CameraTypes.SettingsCheckResult VerifyCameraSettings()
        {
            bool liveViewWasActive = IsLiveViewActive();
            bool fullyEnabled = false;
            // When live view is off, operation 37377 is tried first, and only a response other
            // than OK falls back to SetLiveView(true). fullyEnabled records which path was taken
            // so the matching shutdown is used below. If live view was already on, it is neither
            // started nor stopped.
            if (!liveViewWasActive)
            {
                Logger.Info("Quickly enabling live view (may be risky...)");
                ExecuteOperation(37377, null, out uint enableResponse);
                if (enableResponse != PTPDevice.ResponseOK)
                {
                    Logger.Info("Quick enabling failed - fully enabling Live View...");
                    SetLiveView(true);
                    fullyEnabled = true;
                }
            }

            EnsureFocusAreaMode();
            CameraTypes.SettingsCheckResult result = CheckCameraSettings();

            if (!liveViewWasActive)
            {
                if (fullyEnabled)
                {
                    Logger.Info("Fully disabling Live View");
                    SetLiveView(false);
                    return result;
                }
                Logger.Info("Quickly disabling live view (may be risky...)");
                // Counterpart of 37377; its response is not checked.
                ExecuteOperation(37378, null, out uint disableResponse);
            }
            return result;
        }

        private CameraTypes.ShotCameraInfo GetShotCameraInfo(TimeSpan? afTime)
        {
            CameraTypes.ShotCameraInfo info = new CameraTypes.ShotCameraInfo();
            info.LensData = GetLensData();
            info.LensIdNumber = LensIdNumber;
            // MaxAperture is taken at the minimum focal length, and FocusDistance is always null
            // here.
            info.MaxAperture = (double)LensValueConverter.ToAperture(MaxApertureAtMinFocalLength);
            info.FocusDistance = null;
            info.AFTime = afTime;
            info.ShutterType = null;

            // Shutter type is decided in two steps. Property 53677 (SilentPhotography) equal to 1
            // means Electronic; otherwise property 53773 maps 0, 1 and 2 to Mechanical,
            // ElectronicFrontCurtain and Auto. An unknown 53773 value is logged, and ShutterType
            // stays null whenever neither step sets it.
            if (IsPropertySupported(53677u) && Get<byte>(53677u) == 1)
                info.ShutterType = ShutterInfo.ShutterKind.Electronic;

            if (!info.ShutterType.HasValue && IsPropertySupported(53773u))
            {
                byte shutterSetting = Get<byte>(53773u);
                switch (shutterSetting)
                {
                    case 0:
                        info.ShutterType = ShutterInfo.ShutterKind.Mechanical;
                        break;
                    case 1:
                        info.ShutterType = ShutterInfo.ShutterKind.ElectronicFrontCurtain;
                        break;
                    case 2:
                        info.ShutterType = ShutterInfo.ShutterKind.Auto;
                        break;
                    default:
                        Logger.Warning($"Unknown EFCS setting {shutterSetting}");
                        break;
                }
            }
            return info;
        }

        public override CameraTypes.LensData GetLensData()
        {
            return null;
        }

        /// <summary>
        /// Property 53404 is read only when supported; an unsupported property reports false.
        /// </summary>
        public override bool HighSpeedFrameCaptureActive => IsPropertySupported(53404u) && Get<byte>(53404u) == 1;

        protected override CameraTypes.ShotCameraInfo TakePicture(CameraTypes.AFModeSetting afMode, CameraTypes.FocusOperations focusOperations, CameraTypes.CameraObjectDestination destination)
        {
            // toCard selects the second parameter of operation 37383: 0 for the card, 1 for any
            // other destination.
            bool toCard = destination == CameraTypes.CameraObjectDestination.Card;
            // A failed ready wait is only logged and the capture continues; the same holds for the
            // 3000 ms wait after SetAFMode.
            if (!WaitForState(2000))
                Logger.Warning("Camera not in Ready state");

            // Unlike TakePictureWithShotData, this sets still capture mode 1 without restoring the
            // earlier value.
            if (StillCaptureMode != 1)
                StillCaptureMode = 1;

            Logger.Trace($"AFMode is {AFMode}");

            uint result;
            byte? previousSubjectDetection = null;
            // The value of property 118789 is saved and subject detection is forced to 0 for the
            // shot. It is restored after the trigger loop or, on any exception, in the catch
            // block.
            if (IsPropertySupported(118789u))
            {
                previousSubjectDetection = SubjectDetection;
                SubjectDetection = 0;
                Logger.Info($"Disabling subject detection. Was set to {previousSubjectDetection}");
            }

            // Together with clearing previousAFSPriority after its restore, this flag keeps the
            // catch block from writing either setting a second time when a later step, such as
            // WaitForShotAvailable, throws.
            bool subjectDetectionRestored = false;
            byte? previousAFSPriority = null;
            try
            {
                if (afMode != CameraTypes.AFModeSetting.None)
                    SetAFMode(afMode);

                if (!WaitForState(3000))
                    Logger.Warning("Camera not in ready state");

                TimeSpan? afTime;
                uint latestResponse;
                if (IsPropertySupported(53321u))
                {
                    // AF-S priority is written only when it differs from DesiredAFSPriority. When
                    // the camera already matches, previousAFSPriority stays null and nothing is
                    // restored.
                    byte desiredPriority = DesiredAFSPriority;
                    byte currentPriority = AFSPriority;
                    if (currentPriority != desiredPriority)
                    {
                        previousAFSPriority = currentPriority;
                        AFSPriority = desiredPriority;
                    }
                }

                afTime = null;
                Logger.Info("Waiting for Ready...");
                // Proceeds only if ResponseOK arrives within 6000 ms; otherwise control drops to
                // the error handling after this block, which uses latestResponse.
                if (WaitForResponse(6000, new uint[] { PTPDevice.ResponseOK }, out latestResponse))
                {
                    uint response = 0u;
                    Logger.Info("Got Ready. Taking picture.");
                    ClearPendingEvents();

                    // Makes up to three trigger attempts. OK breaks out, BUSY waits one second and
                    // retries, and any other response resets the capture state and throws, with
                    // specific messages for 40962, 8207 and 8211. After three BUSY responses the
                    // loop ends with response still BUSY, which is handled below once the settings
                    // are restored.
                    for (int attempt = 0; attempt < 3; attempt++)
                    {
                        if (focusOperations != CameraTypes.FocusOperations.None)
                        {
                            Logger.Info("Triggering capture with AF");
                            DateTime start = DateTime.Now;
                            // The first parameter is 0xFFFFFFFE for capture with AF and
                            // uint.MaxValue for capture without it. afTime is the wall-clock
                            // duration of the whole ExecuteOperation call, measured with
                            // DateTime.Now.
                            result = ExecuteOperation(37383, new uint[] { 0xFFFFFFFEu, toCard ? 0u : 1u }, out response);
                            DateTime end = DateTime.Now;
                            afTime = end - start;
                            Logger.Info($"AF Time: {afTime.Value.TotalMicroseconds}uS");
                        }
                        else
                        {
                            Logger.Info("Triggering capture with NO AF");
                            result = ExecuteOperation(37383, new uint[] { uint.MaxValue, toCard ? 0u : 1u }, out response);
                        }

                        Logger.Info("Capture: result=" + result.ToString("X") + ", response=" + ResponseCodeName((ushort)response));

                        if (response == PTPDevice.ResponseOK)
                        {
                            Logger.Info("Initiate Capture response is OK");
                            break;
                        }

                        if (response == PTPDevice.ResponseBusy)
                        {
                            Logger.Warning("Initiate Capture response is BUSY.  Delaying and retrying");
                            System.Threading.Thread.Sleep(1000);
                        }
                        else
                        {
                            ResetCaptureState(false);
                            if (response == 40962u)
                                throw new FocusFailedException("The camera failed to achieve focus");
                            if (response == 8207u)
                                throw new Exception("Access Denied.  This may be due to a retractable lens not having been extended - please ensure the lens is not retracted.");
                            if (response == 8211u)
                                throw new Exception("Store Not Available.  This is most likely due to a card not being inserted in the camera.");
                            throw new Exception("Failed to take picture.  The response code is " + response.ToString("X"));
                        }
                    }

                    Logger.Info("Finished taking picture.");

                    // Settings are restored before the BUSY check, so the exhausted-retries case
                    // also puts them back.
                    if (previousSubjectDetection.HasValue)
                    {
                        SubjectDetection = previousSubjectDetection.Value;
                        Logger.Info("AF Subject detection restored to " + SubjectDetection.ToString());
                        subjectDetectionRestored = true;
                    }

                    if (previousAFSPriority.HasValue)
                    {
                        AFSPriority = previousAFSPriority.Value;
                        Logger.Info("AF-S priority restored to " + previousAFSPriority.Value.ToString());
                        previousAFSPriority = null;
                    }

                    // Three BUSY responses end here. Both restores are already done and flagged,
                    // so the catch block only rethrows this exception.
                    if (response == PTPDevice.ResponseBusy)
                    {
                        ResetCaptureState(false);
                        throw new Exception("The camera stayed busy and didn't take the picture.");
                    }

                    Logger.Info("Waiting for shot to finish as there is state to restore...");
                    // A timeout here throws, and the catch block then has nothing left to restore.
                    if (!WaitForShotAvailable(40000))
                        throw new Exception("Timeout waiting for shot to be available");

                    Logger.Info("Shot is now finished - restoring to pre-shot state...");
                    return GetShotCameraInfo(afTime);
                }

                Logger.Warning($"Ready not reported, latestResponse {latestResponse:X}");
                // Reached when the 6000 ms ready wait fails. Code 40962 becomes a
                // FocusFailedException, and anything else becomes a general exception with the
                // code in hex.
                if (latestResponse == 40962u)
                    throw new FocusFailedException("The camera failed to achieve focus");
                throw new Exception($"Failed to take picture.  The response code is {latestResponse:X}");
            }
            catch
            {
                // Restores whatever was changed and not yet put back. Each restore has its own
                // try, so a second failure is logged instead of replacing the original exception,
                // which the bare throw then rethrows with its stack intact.
                if (previousSubjectDetection.HasValue && !subjectDetectionRestored)
                {
                    try
                    {
                        SubjectDetection = previousSubjectDetection.Value;
                        Logger.Info("AF Subject detection restored after a failed shot");
                    }
                    catch (Exception ex)
                    {
                        Logger.Exception(ex, "Restoring AF subject detection after a failed shot");
                    }
                }

                if (previousAFSPriority.HasValue)
                {
                    try
                    {
                        AFSPriority = previousAFSPriority.Value;
                        Logger.Info("AF-S priority restored after a failed shot");
                    }
                    catch (Exception ex)
                    {
                        Logger.Exception(ex, "Restoring AF-S priority after a failed shot");
                    }
                }
                throw;
            }
        }

        protected override void InitialiseSettings()
        {
            // Base settings are initialised first; then three setting managers are attached, each
            // given an accessor wrapping this camera.
            base.InitialiseSettings();
            SettingManagers.VignetteControl = new NikonVignetteControl(new VignetteControlAccessor(this));
            SettingManagers.DiffractionCompensation = new NikonDiffractionCompensation(new DiffractionCompensationAccessor(this));
            SettingManagers.VibrationReduction = new NikonVibrationReduction(new VibrationReductionAccessor(this));
        }

        private static NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

        bool ICameraControl.AllowLensControl => true;

        /// <summary>
        /// Each option table pairs raw camera values with abstract setting values and display
        /// names, and each class returns one shared static array.
        /// </summary>
        private class NikonDiffractionCompensation : DiffractionCompensationSetting<byte>
        {
            protected override SettingOption<byte, DiffractionCompensationValues.Value>[] Options => options;

            public NikonDiffractionCompensation(ISettingAccessor accessor) : base(accessor, "Diffraction Compensation")
            {
            }

            private static readonly SettingOption<byte, DiffractionCompensationValues.Value>[] options = new SettingOption<byte, DiffractionCompensationValues.Value>[]
            {
                new SettingOption<byte, DiffractionCompensationValues.Value>(0, DiffractionCompensationValues.Value.Off, "Off"),
                new SettingOption<byte, DiffractionCompensationValues.Value>(1, DiffractionCompensationValues.Value.On, "On")
            };
        }

        private class NikonVignetteControl : VignetteControlSetting<ushort>
        {
            protected override SettingOption<ushort, VignetteControlValues.Value>[] Options => options;

            public NikonVignetteControl(ISettingAccessor accessor) : base(accessor, "Vignette Control")
            {
            }

            /// <summary>
            /// Raw value 1 has no vignette option, so Low is 2 and raw 3 reads as Normal.
            /// </summary>
            private static readonly SettingOption<ushort, VignetteControlValues.Value>[] options = new SettingOption<ushort, VignetteControlValues.Value>[]
            {
                new SettingOption<ushort, VignetteControlValues.Value>(0, VignetteControlValues.Value.Off, "Off"),
                new SettingOption<ushort, VignetteControlValues.Value>(2, VignetteControlValues.Value.Low, "Low"),
                new SettingOption<ushort, VignetteControlValues.Value>(3, VignetteControlValues.Value.Normal, "Normal"),
                new SettingOption<ushort, VignetteControlValues.Value>(4, VignetteControlValues.Value.High, "High")
            };
        }

        private class NikonVibrationReduction : VibrationReductionSetting<byte>
        {
            protected override SettingOption<byte, VibrationReductionValues.Value>[] Options => options;

            public NikonVibrationReduction(ISettingAccessor accessor) : base(accessor, "Vibration Reduction")
            {
            }

            private static readonly SettingOption<byte, VibrationReductionValues.Value>[] options = new SettingOption<byte, VibrationReductionValues.Value>[]
            {
                new SettingOption<byte, VibrationReductionValues.Value>(0, VibrationReductionValues.Value.Off, "Off"),
                new SettingOption<byte, VibrationReductionValues.Value>(1, VibrationReductionValues.Value.Normal, "Normal"),
                new SettingOption<byte, VibrationReductionValues.Value>(2, VibrationReductionValues.Value.Sports, "Sports")
            };
        }

        /// <summary>
        /// The members above pass many of these numbers as literals (53296, 53270, 53278, 53693,
        /// 53404, 53474, 53479, 53677, 20508, 53341), so the enum and those literals have to be
        /// kept in step by hand.
        /// </summary>
        internal enum NikonZProperty : int
        {
            FocusMeteringMode = 20508,
            AFAreaMode = 53341,
            WhiteBalanceColourTemperature = 53278,
            ExposureDelayMode = 53601,
            LiveViewSelector = 53669,
            LiveViewAFArea = 53676,
            LiveViewZoomArea = 53693,
            RawImageSize = 53430,
            CompressionMode = 53296,
            RawCompression = 53270,
            HighSpeedFrameCapture = 53404,
            LensStatus = 53474,
            LensType = 53479,
            AFAreaPosition = 53508,
            LiveViewPhotoShootingMode = 53560,
            LiveViewImageStatus = 53688,
            LiveViewStatus = 53666,
            SilentPhotography = 53677,
        }
    }
    #endregion

    #region    CAMERA Z30 (Z30)
    /// <summary>
    /// For the Z30
    /// </summary>
    /// <seealso cref="NORVOLIO.NikonBase" />
    internal class NikonZ30 : NikonBase
    {
        public const string CameraName = "Z 30";
        /// <summary>
        /// Sets up references for the Z30
        /// </summary>
        public NikonZ30(NikonDeviceInfo deviceInfo) : base(deviceInfo, "Z30")
        {
        }

        /// <summary>
        /// Writes ImageFormat 4, Compression_mode 2 and ImageSize 5568x3712, in that order.
        /// </summary>
        public override void SetImageFormatSuper(bool forced)
        {
            ImageFormat = 4;
            Compression_mode = 2;
            ImageSize = "5568x3712";
        }

        /// <summary>
        /// ImageFormat 0, with half the width and height of the other two sizes.
        /// </summary>
        public override void SetImageFormatNormal()
        {
            ImageFormat = 0;
            Compression_mode = 2;
            ImageSize = "2784x1856";
        }

        /// <summary>
        /// 7 equals RawImageFormat, so IsImageFormatRAW reports true once this write takes effect.
        /// </summary>
        public override void SetImageFormatRAW(bool forced)
        {
            ImageFormat = 7;
            Compression_mode = 2;
            ImageSize = "5568x3712";
        }

        /// <summary>
        /// Only 32784 is listed as available, so EnsureFocusAreaMode replaces any other focus area
        /// mode with 32784.
        /// </summary>
        protected override ushort DefaultFocusAreaMode => 32784;

        protected override ushort[] FocusAreaModesAvailable => new ushort[] { 32784 };

        private static readonly NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
    #endregion
}
#pragma warning restore IDE1006 // Naming Styles
