namespace NORVOLIO.FoCal.Core.Resources
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class TestMsgStrings
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TestMsgStrings()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORVOLIO.FoCal.Core.Resources.TestMsgStrings", typeof(TestMsgStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string AdjustFocusPositionFailed
        {
            get
            {
                return ResourceManager.GetString("AdjustFocusPositionFailed", resourceCulture);
            }
        }

        internal static string AEModeNotWritableAv
        {
            get
            {
                return ResourceManager.GetString("AEModeNotWritableAv", resourceCulture);
            }
        }

        internal static string AEModeNotWritableM
        {
            get
            {
                return ResourceManager.GetString("AEModeNotWritableM", resourceCulture);
            }
        }

        internal static string AEModeNotWritableTv
        {
            get
            {
                return ResourceManager.GetString("AEModeNotWritableTv", resourceCulture);
            }
        }

        internal static string AFMAChangeNotActionedEx
        {
            get
            {
                return ResourceManager.GetString("AFMAChangeNotActionedEx", resourceCulture);
            }
        }

        internal static string AFMADisabledOnCameraEx
        {
            get
            {
                return ResourceManager.GetString("AFMADisabledOnCameraEx", resourceCulture);
            }
        }

        internal static string AnalyseImageFailedEx
        {
            get
            {
                return ResourceManager.GetString("AnalyseImageFailedEx", resourceCulture);
            }
        }

        internal static string AnalysisFailureWarning
        {
            get
            {
                return ResourceManager.GetString("AnalysisFailureWarning", resourceCulture);
            }
        }

        internal static string AnalysisInfoError
        {
            get
            {
                return ResourceManager.GetString("AnalysisInfoError", resourceCulture);
            }
        }

        internal static string AnalysisSetupError
        {
            get
            {
                return ResourceManager.GetString("AnalysisSetupError", resourceCulture);
            }
        }

        internal static string ApertureListFailed
        {
            get
            {
                return ResourceManager.GetString("ApertureListFailed", resourceCulture);
            }
        }

        internal static string ApertureListFailedCheckAv
        {
            get
            {
                return ResourceManager.GetString("ApertureListFailedCheckAv", resourceCulture);
            }
        }

        internal static string ApertureListFailedFromTheCamera
        {
            get
            {
                return ResourceManager.GetString("ApertureListFailedFromTheCamera", resourceCulture);
            }
        }

        internal static string AutoAFPointMode
        {
            get
            {
                return ResourceManager.GetString("AutoAFPointMode", resourceCulture);
            }
        }

        internal static string BracketingCannotDisable
        {
            get
            {
                return ResourceManager.GetString("BracketingCannotDisable", resourceCulture);
            }
        }

        internal static string BracketingDisableFailed
        {
            get
            {
                return ResourceManager.GetString("BracketingDisableFailed", resourceCulture);
            }
        }

        internal static string CalCheckPeakSearchSettingsInvalid
        {
            get
            {
                return ResourceManager.GetString("CalCheckPeakSearchSettingsInvalid", resourceCulture);
            }
        }

        internal static string CameraDisconnectedDuringTest
        {
            get
            {
                return ResourceManager.GetString("CameraDisconnectedDuringTest", resourceCulture);
            }
        }

        internal static string CameraSetupError
        {
            get
            {
                return ResourceManager.GetString("CameraSetupError", resourceCulture);
            }
        }

        internal static string CannotWriteToCard
        {
            get
            {
                return ResourceManager.GetString("CannotWriteToCard", resourceCulture);
            }
        }

        internal static string CardWriteNotSupported
        {
            get
            {
                return ResourceManager.GetString("CardWriteNotSupported", resourceCulture);
            }
        }

        internal static string CheckCamera
        {
            get
            {
                return ResourceManager.GetString("CheckCamera", resourceCulture);
            }
        }

        internal static string ContrastDetectAFError
        {
            get
            {
                return ResourceManager.GetString("ContrastDetectAFError", resourceCulture);
            }
        }

        internal static string DisableStabilisation
        {
            get
            {
                return ResourceManager.GetString("DisableStabilisation", resourceCulture);
            }
        }

        internal static string DriveModeNotWritable
        {
            get
            {
                return ResourceManager.GetString("DriveModeNotWritable", resourceCulture);
            }
        }

        internal static string DustImageNotBlank
        {
            get
            {
                return ResourceManager.GetString("DustImageNotBlank", resourceCulture);
            }
        }

        internal static string DustImageNotConfirmed
        {
            get
            {
                return ResourceManager.GetString("DustImageNotConfirmed", resourceCulture);
            }
        }

        internal static string DustImageVeryDark
        {
            get
            {
                return ResourceManager.GetString("DustImageVeryDark", resourceCulture);
            }
        }

        internal static string ErrorLoadingImage
        {
            get
            {
                return ResourceManager.GetString("ErrorLoadingImage", resourceCulture);
            }
        }

        internal static string FAFinalResultSetEx
        {
            get
            {
                return ResourceManager.GetString("FAFinalResultSetEx", resourceCulture);
            }
        }

        internal static string FailedToTakeShot
        {
            get
            {
                return ResourceManager.GetString("FailedToTakeShot", resourceCulture);
            }
        }

        internal static string MidZoomTwoPointChangesAFMAEx
        {
            get
            {
                return ResourceManager.GetString("MidZoomTwoPointChangesAFMAEx", resourceCulture);
            }
        }

        internal static string FAMidZoomResultEx
        {
            get
            {
                return ResourceManager.GetString("FAMidZoomResultEx", resourceCulture);
            }
        }

        internal static string FAOriginalAFMARestoredEx
        {
            get
            {
                return ResourceManager.GetString("FAOriginalAFMARestoredEx", resourceCulture);
            }
        }

        internal static string FATeleResultSetEx
        {
            get
            {
                return ResourceManager.GetString("FATeleResultSetEx", resourceCulture);
            }
        }

        internal static string FAWideResultSetEx
        {
            get
            {
                return ResourceManager.GetString("FAWideResultSetEx", resourceCulture);
            }
        }

        internal static string FileCannotBeOpenedEx
        {
            get
            {
                return ResourceManager.GetString("FileCannotBeOpenedEx", resourceCulture);
            }
        }

        internal static string FileDoesNotExistEx
        {
            get
            {
                return ResourceManager.GetString("FileDoesNotExistEx", resourceCulture);
            }
        }

        internal static string FileInfoUnavailableEx
        {
            get
            {
                return ResourceManager.GetString("FileInfoUnavailableEx", resourceCulture);
            }
        }

        internal static string FileMetadataMissing
        {
            get
            {
                return ResourceManager.GetString("FileMetadataMissing", resourceCulture);
            }
        }

        internal static string FileModeLicenseMustUpdate
        {
            get
            {
                return ResourceManager.GetString("FileModeLicenseMustUpdate", resourceCulture);
            }
        }

        internal static string FileModeLicenseUpdateNeeded
        {
            get
            {
                return ResourceManager.GetString("FileModeLicenseUpdateNeeded", resourceCulture);
            }
        }

        internal static string FileModeNoFiles
        {
            get
            {
                return ResourceManager.GetString("FileModeNoFiles", resourceCulture);
            }
        }

        internal static string FilesFromMultipleKits
        {
            get
            {
                return ResourceManager.GetString("FilesFromMultipleKits", resourceCulture);
            }
        }

        internal static string FileStabilisationActive
        {
            get
            {
                return ResourceManager.GetString("FileStabilisationActive", resourceCulture);
            }
        }

        internal static string IgnoreFileAndContinueEx
        {
            get
            {
                return ResourceManager.GetString("IgnoreFileAndContinueEx", resourceCulture);
            }
        }

        internal static string IgnoreFileAndContinueWithFileEx
        {
            get
            {
                return ResourceManager.GetString("IgnoreFileAndContinueWithFileEx", resourceCulture);
            }
        }

        internal static string IgnoringStabilisationState
        {
            get
            {
                return ResourceManager.GetString("IgnoringStabilisationState", resourceCulture);
            }
        }

        internal static string ImageCouldNotBeLoaded
        {
            get
            {
                return ResourceManager.GetString("ImageCouldNotBeLoaded", resourceCulture);
            }
        }

        internal static string ImageDownloadFailed
        {
            get
            {
                return ResourceManager.GetString("ImageDownloadFailed", resourceCulture);
            }
        }

        internal static string ImageFormatIncorrect
        {
            get
            {
                return ResourceManager.GetString("ImageFormatIncorrect", resourceCulture);
            }
        }

        internal static string ImageInfoUnavailable
        {
            get
            {
                return ResourceManager.GetString("ImageInfoUnavailable", resourceCulture);
            }
        }

        internal static string InfoAdjustingFocus
        {
            get
            {
                return ResourceManager.GetString("InfoAdjustingFocus", resourceCulture);
            }
        }

        internal static string InfoAFMAResultEx
        {
            get
            {
                return ResourceManager.GetString("InfoAFMAResultEx", resourceCulture);
            }
        }

        internal static string InfoAnalysing
        {
            get
            {
                return ResourceManager.GetString("InfoAnalysing", resourceCulture);
            }
        }

        internal static string InfoAnalysingDustEx
        {
            get
            {
                return ResourceManager.GetString("InfoAnalysingDustEx", resourceCulture);
            }
        }

        internal static string InfoAnalysingImage
        {
            get
            {
                return ResourceManager.GetString("InfoAnalysingImage", resourceCulture);
            }
        }

        internal static string InfoAnalysingImageProgressEx
        {
            get
            {
                return ResourceManager.GetString("InfoAnalysingImageProgressEx", resourceCulture);
            }
        }

        internal static string InfoCameraConfiguredOK
        {
            get
            {
                return ResourceManager.GetString("InfoCameraConfiguredOK", resourceCulture);
            }
        }

        internal static string InfoCameraLiveViewFocus
        {
            get
            {
                return ResourceManager.GetString("InfoCameraLiveViewFocus", resourceCulture);
            }
        }

        internal static string InfoCameraPhaseDetectFocus
        {
            get
            {
                return ResourceManager.GetString("InfoCameraPhaseDetectFocus", resourceCulture);
            }
        }

        internal static string InfoCameraSettingsStored
        {
            get
            {
                return ResourceManager.GetString("InfoCameraSettingsStored", resourceCulture);
            }
        }

        internal static string InfoCheckingBatteryLevel
        {
            get
            {
                return ResourceManager.GetString("InfoCheckingBatteryLevel", resourceCulture);
            }
        }

        internal static string InfoCheckingCameraSettings
        {
            get
            {
                return ResourceManager.GetString("InfoCheckingCameraSettings", resourceCulture);
            }
        }

        internal static string InfoCheckingFocalLength
        {
            get
            {
                return ResourceManager.GetString("InfoCheckingFocalLength", resourceCulture);
            }
        }

        internal static string InfoCheckingImage
        {
            get
            {
                return ResourceManager.GetString("InfoCheckingImage", resourceCulture);
            }
        }

        internal static string InfoCheckingLensSettings
        {
            get
            {
                return ResourceManager.GetString("InfoCheckingLensSettings", resourceCulture);
            }
        }

        internal static string InfoCheckingLightingLevel
        {
            get
            {
                return ResourceManager.GetString("InfoCheckingLightingLevel", resourceCulture);
            }
        }

        internal static string InfoCheckingProgramSettings
        {
            get
            {
                return ResourceManager.GetString("InfoCheckingProgramSettings", resourceCulture);
            }
        }

        internal static string InfoCheckingTargetDistance
        {
            get
            {
                return ResourceManager.GetString("InfoCheckingTargetDistance", resourceCulture);
            }
        }

        internal static string InfoCheckingTargetPlacement
        {
            get
            {
                return ResourceManager.GetString("InfoCheckingTargetPlacement", resourceCulture);
            }
        }

        internal static string InfoChecksCompleted
        {
            get
            {
                return ResourceManager.GetString("InfoChecksCompleted", resourceCulture);
            }
        }

        internal static string InfoDrivingLensFocus
        {
            get
            {
                return ResourceManager.GetString("InfoDrivingLensFocus", resourceCulture);
            }
        }

        internal static string InfoEnvironmentValidatedOK
        {
            get
            {
                return ResourceManager.GetString("InfoEnvironmentValidatedOK", resourceCulture);
            }
        }

        internal static string InfoEVChangedAborted
        {
            get
            {
                return ResourceManager.GetString("InfoEVChangedAborted", resourceCulture);
            }
        }

        internal static string InfoEVTooLowAborted
        {
            get
            {
                return ResourceManager.GetString("InfoEVTooLowAborted", resourceCulture);
            }
        }

        internal static string InfoFocusing
        {
            get
            {
                return ResourceManager.GetString("InfoFocusing", resourceCulture);
            }
        }

        internal static string InfoFullFrameAnalysisEx
        {
            get
            {
                return ResourceManager.GetString("InfoFullFrameAnalysisEx", resourceCulture);
            }
        }

        internal static string InfoIdealDistanceEx
        {
            get
            {
                return ResourceManager.GetString("InfoIdealDistanceEx", resourceCulture);
            }
        }

        internal static string InfoImageDataReceived
        {
            get
            {
                return ResourceManager.GetString("InfoImageDataReceived", resourceCulture);
            }
        }

        internal static string InfoMeasuring
        {
            get
            {
                return ResourceManager.GetString("InfoMeasuring", resourceCulture);
            }
        }

        internal static string InfoOpeningImage
        {
            get
            {
                return ResourceManager.GetString("InfoOpeningImage", resourceCulture);
            }
        }

        internal static string InfoProcessingRawImage
        {
            get
            {
                return ResourceManager.GetString("InfoProcessingRawImage", resourceCulture);
            }
        }

        internal static string InfoSavingCameraState
        {
            get
            {
                return ResourceManager.GetString("InfoSavingCameraState", resourceCulture);
            }
        }

        internal static string InfoSearchingForTarget
        {
            get
            {
                return ResourceManager.GetString("InfoSearchingForTarget", resourceCulture);
            }
        }

        internal static string InfoSetupValidatedOK
        {
            get
            {
                return ResourceManager.GetString("InfoSetupValidatedOK", resourceCulture);
            }
        }

        internal static string InfoShotsRemainingEx
        {
            get
            {
                return ResourceManager.GetString("InfoShotsRemainingEx", resourceCulture);
            }
        }

        internal static string InfoShowingLiveView
        {
            get
            {
                return ResourceManager.GetString("InfoShowingLiveView", resourceCulture);
            }
        }

        internal static string InfoShutterTooFastAborted
        {
            get
            {
                return ResourceManager.GetString("InfoShutterTooFastAborted", resourceCulture);
            }
        }

        internal static string InfoTargetValidatedOK
        {
            get
            {
                return ResourceManager.GetString("InfoTargetValidatedOK", resourceCulture);
            }
        }

        internal static string InfoTestFinished
        {
            get
            {
                return ResourceManager.GetString("InfoTestFinished", resourceCulture);
            }
        }

        internal static string InfoTransferComplete
        {
            get
            {
                return ResourceManager.GetString("InfoTransferComplete", resourceCulture);
            }
        }

        internal static string InfoTransferringEx
        {
            get
            {
                return ResourceManager.GetString("InfoTransferringEx", resourceCulture);
            }
        }

        internal static string InfoWaitingForCameraSettings
        {
            get
            {
                return ResourceManager.GetString("InfoWaitingForCameraSettings", resourceCulture);
            }
        }

        internal static string InitialAFMAFailedEx
        {
            get
            {
                return ResourceManager.GetString("InitialAFMAFailedEx", resourceCulture);
            }
        }

        internal static string ISOSetToEx
        {
            get
            {
                return ResourceManager.GetString("ISOSetToEx", resourceCulture);
            }
        }

        internal static string LensDriveError
        {
            get
            {
                return ResourceManager.GetString("LensDriveError", resourceCulture);
            }
        }

        internal static string LightingChangedEx
        {
            get
            {
                return ResourceManager.GetString("LightingChangedEx", resourceCulture);
            }
        }

        internal static string LightLevelChange
        {
            get
            {
                return ResourceManager.GetString("LightLevelChange", resourceCulture);
            }
        }

        internal static string LiveViewAFError
        {
            get
            {
                return ResourceManager.GetString("LiveViewAFError", resourceCulture);
            }
        }

        internal static string LiveViewImageFailed
        {
            get
            {
                return ResourceManager.GetString("LiveViewImageFailed", resourceCulture);
            }
        }

        internal static string LiveViewShutdownUnexpected
        {
            get
            {
                return ResourceManager.GetString("LiveViewShutdownUnexpected", resourceCulture);
            }
        }

        internal static string LiveViewStartError
        {
            get
            {
                return ResourceManager.GetString("LiveViewStartError", resourceCulture);
            }
        }

        internal static string LowLightContinue
        {
            get
            {
                return ResourceManager.GetString("LowLightContinue", resourceCulture);
            }
        }

        internal static string LowLightCurrentEVEx
        {
            get
            {
                return ResourceManager.GetString("LowLightCurrentEVEx", resourceCulture);
            }
        }

        internal static string LowLightUnreliable
        {
            get
            {
                return ResourceManager.GetString("LowLightUnreliable", resourceCulture);
            }
        }

        internal static string ManyDustSpotsEx
        {
            get
            {
                return ResourceManager.GetString("ManyDustSpotsEx", resourceCulture);
            }
        }

        internal static string ManyDustSpotsTitle
        {
            get
            {
                return ResourceManager.GetString("ManyDustSpotsTitle", resourceCulture);
            }
        }

        internal static string MirrorLockupError
        {
            get
            {
                return ResourceManager.GetString("MirrorLockupError", resourceCulture);
            }
        }

        internal static string MirrorLockupFailed
        {
            get
            {
                return ResourceManager.GetString("MirrorLockupFailed", resourceCulture);
            }
        }

        internal static string MirrorLockupFailedCanon
        {
            get
            {
                return ResourceManager.GetString("MirrorLockupFailedCanon", resourceCulture);
            }
        }

        internal static string MirrorLockupNotSupported
        {
            get
            {
                return ResourceManager.GetString("MirrorLockupNotSupported", resourceCulture);
            }
        }

        internal static string MultipleFPSelected
        {
            get
            {
                return ResourceManager.GetString("MultipleFPSelected", resourceCulture);
            }
        }

        internal static string MultipleFPSelectedCentreInFocus
        {
            get
            {
                return ResourceManager.GetString("MultipleFPSelectedCentreInFocus", resourceCulture);
            }
        }

        internal static string MultipleFPSelectedNotForcingCentre
        {
            get
            {
                return ResourceManager.GetString("MultipleFPSelectedNotForcingCentre", resourceCulture);
            }
        }

        internal static string MustDisablePropertyEx
        {
            get
            {
                return ResourceManager.GetString("MustDisablePropertyEx", resourceCulture);
            }
        }

        internal static string NoClearTarget
        {
            get
            {
                return ResourceManager.GetString("NoClearTarget", resourceCulture);
            }
        }

        internal static string NoConfigExpComp
        {
            get
            {
                return ResourceManager.GetString("NoConfigExpComp", resourceCulture);
            }
        }

        internal static string NoConfigISO
        {
            get
            {
                return ResourceManager.GetString("NoConfigISO", resourceCulture);
            }
        }

        internal static string NoConfigMetering
        {
            get
            {
                return ResourceManager.GetString("NoConfigMetering", resourceCulture);
            }
        }

        internal static string NoConfigWarningEx
        {
            get
            {
                return ResourceManager.GetString("NoConfigWarningEx", resourceCulture);
            }
        }

        internal static string NoConfigWB
        {
            get
            {
                return ResourceManager.GetString("NoConfigWB", resourceCulture);
            }
        }

        internal static string NoFPInfo
        {
            get
            {
                return ResourceManager.GetString("NoFPInfo", resourceCulture);
            }
        }

        internal static string NoFPInfoCanon
        {
            get
            {
                return ResourceManager.GetString("NoFPInfoCanon", resourceCulture);
            }
        }

        internal static string NoFPInfoTitle
        {
            get
            {
                return ResourceManager.GetString("NoFPInfoTitle", resourceCulture);
            }
        }

        internal static string NoImageAvailable
        {
            get
            {
                return ResourceManager.GetString("NoImageAvailable", resourceCulture);
            }
        }

        internal static string NoLiveViewImages
        {
            get
            {
                return ResourceManager.GetString("NoLiveViewImages", resourceCulture);
            }
        }

        internal static string NoLiveViewImagesFromCamera
        {
            get
            {
                return ResourceManager.GetString("NoLiveViewImagesFromCamera", resourceCulture);
            }
        }

        internal static string OpenFileError
        {
            get
            {
                return ResourceManager.GetString("OpenFileError", resourceCulture);
            }
        }

        internal static string Over400mmRequiresPro
        {
            get
            {
                return ResourceManager.GetString("Over400mmRequiresPro", resourceCulture);
            }
        }

        internal static string OverexposureMsg
        {
            get
            {
                return ResourceManager.GetString("OverexposureMsg", resourceCulture);
            }
        }

        internal static string OverexposureWarning
        {
            get
            {
                return ResourceManager.GetString("OverexposureWarning", resourceCulture);
            }
        }

        internal static string OverlayMultipleFPSelected
        {
            get
            {
                return ResourceManager.GetString("OverlayMultipleFPSelected", resourceCulture);
            }
        }

        internal static string OverlayNonCentreFPAllowed
        {
            get
            {
                return ResourceManager.GetString("OverlayNonCentreFPAllowed", resourceCulture);
            }
        }

        internal static string OverlayZoomMayNotBeOverFP
        {
            get
            {
                return ResourceManager.GetString("OverlayZoomMayNotBeOverFP", resourceCulture);
            }
        }

        internal static string OverlayZoomNotCentred
        {
            get
            {
                return ResourceManager.GetString("OverlayZoomNotCentred", resourceCulture);
            }
        }

        internal static string Paused
        {
            get
            {
                return ResourceManager.GetString("Paused", resourceCulture);
            }
        }

        internal static string PeakSearchConfigCheckFailed
        {
            get
            {
                return ResourceManager.GetString("PeakSearchConfigCheckFailed", resourceCulture);
            }
        }

        internal static string PhaseDetectAFError
        {
            get
            {
                return ResourceManager.GetString("PhaseDetectAFError", resourceCulture);
            }
        }

        internal static string PoorAFPerformance
        {
            get
            {
                return ResourceManager.GetString("PoorAFPerformance", resourceCulture);
            }
        }

        internal static string PoorAFPerformanceEx
        {
            get
            {
                return ResourceManager.GetString("PoorAFPerformanceEx", resourceCulture);
            }
        }

        internal static string ProcessCapturedDataFailed
        {
            get
            {
                return ResourceManager.GetString("ProcessCapturedDataFailed", resourceCulture);
            }
        }

        internal static string RawDecodeFailed
        {
            get
            {
                return ResourceManager.GetString("RawDecodeFailed", resourceCulture);
            }
        }

        internal static string RawImageProcessError
        {
            get
            {
                return ResourceManager.GetString("RawImageProcessError", resourceCulture);
            }
        }

        internal static string RawProcessError
        {
            get
            {
                return ResourceManager.GetString("RawProcessError", resourceCulture);
            }
        }

        internal static string RestoreAFMASettingEx
        {
            get
            {
                return ResourceManager.GetString("RestoreAFMASettingEx", resourceCulture);
            }
        }

        internal static string RestoreCameraSettingsFailed
        {
            get
            {
                return ResourceManager.GetString("RestoreCameraSettingsFailed", resourceCulture);
            }
        }

        internal static string SaveCameraSettingsError
        {
            get
            {
                return ResourceManager.GetString("SaveCameraSettingsError", resourceCulture);
            }
        }

        internal static string SerialNumberUnknown
        {
            get
            {
                return ResourceManager.GetString("SerialNumberUnknown", resourceCulture);
            }
        }

        internal static string SetAFMAFailedEx
        {
            get
            {
                return ResourceManager.GetString("SetAFMAFailedEx", resourceCulture);
            }
        }

        internal static string SetApertureFailedEx
        {
            get
            {
                return ResourceManager.GetString("SetApertureFailedEx", resourceCulture);
            }
        }

        internal static string SetAvFailed
        {
            get
            {
                return ResourceManager.GetString("SetAvFailed", resourceCulture);
            }
        }

        internal static string SetMFailed
        {
            get
            {
                return ResourceManager.GetString("SetMFailed", resourceCulture);
            }
        }

        internal static string SettingsError
        {
            get
            {
                return ResourceManager.GetString("SettingsError", resourceCulture);
            }
        }

        internal static string SettingsNotOptimalEx
        {
            get
            {
                return ResourceManager.GetString("SettingsNotOptimalEx", resourceCulture);
            }
        }

        internal static string SettingsWarning
        {
            get
            {
                return ResourceManager.GetString("SettingsWarning", resourceCulture);
            }
        }

        internal static string SetTvFailed
        {
            get
            {
                return ResourceManager.GetString("SetTvFailed", resourceCulture);
            }
        }

        internal static string SetupAndRestoreFailed
        {
            get
            {
                return ResourceManager.GetString("SetupAndRestoreFailed", resourceCulture);
            }
        }

        internal static string SetupCheckIssue
        {
            get
            {
                return ResourceManager.GetString("SetupCheckIssue", resourceCulture);
            }
        }

        internal static string SetupFailed
        {
            get
            {
                return ResourceManager.GetString("SetupFailed", resourceCulture);
            }
        }

        internal static string ShotFailed
        {
            get
            {
                return ResourceManager.GetString("ShotFailed", resourceCulture);
            }
        }

        internal static string ShotInternalDataInvalid
        {
            get
            {
                return ResourceManager.GetString("ShotInternalDataInvalid", resourceCulture);
            }
        }

        internal static string ShotStabilisationActive
        {
            get
            {
                return ResourceManager.GetString("ShotStabilisationActive", resourceCulture);
            }
        }

        internal static string ShotTransferFailed
        {
            get
            {
                return ResourceManager.GetString("ShotTransferFailed", resourceCulture);
            }
        }

        internal static string SourceModeCamera
        {
            get
            {
                return ResourceManager.GetString("SourceModeCamera", resourceCulture);
            }
        }

        internal static string SourceModeFiles
        {
            get
            {
                return ResourceManager.GetString("SourceModeFiles", resourceCulture);
            }
        }

        internal static string SourceModeInvalid
        {
            get
            {
                return ResourceManager.GetString("SourceModeInvalid", resourceCulture);
            }
        }

        internal static string StabilisationEnabled
        {
            get
            {
                return ResourceManager.GetString("StabilisationEnabled", resourceCulture);
            }
        }

        internal static string TakeShotError
        {
            get
            {
                return ResourceManager.GetString("TakeShotError", resourceCulture);
            }
        }

        internal static string TargetNotParallel
        {
            get
            {
                return ResourceManager.GetString("TargetNotParallel", resourceCulture);
            }
        }

        internal static string TargetPosAimedAbove
        {
            get
            {
                return ResourceManager.GetString("TargetPosAimedAbove", resourceCulture);
            }
        }

        internal static string TargetPosAimedBelow
        {
            get
            {
                return ResourceManager.GetString("TargetPosAimedBelow", resourceCulture);
            }
        }

        internal static string TargetPosAimedLeft
        {
            get
            {
                return ResourceManager.GetString("TargetPosAimedLeft", resourceCulture);
            }
        }

        internal static string TargetPosAimedRight
        {
            get
            {
                return ResourceManager.GetString("TargetPosAimedRight", resourceCulture);
            }
        }

        internal static string TargetPositionAdjustEx
        {
            get
            {
                return ResourceManager.GetString("TargetPositionAdjustEx", resourceCulture);
            }
        }

        internal static string TargetPositionErrorTitle
        {
            get
            {
                return ResourceManager.GetString("TargetPositionErrorTitle", resourceCulture);
            }
        }

        internal static string TargetPosRotatedAntiClockwise
        {
            get
            {
                return ResourceManager.GetString("TargetPosRotatedAntiClockwise", resourceCulture);
            }
        }

        internal static string TargetPosRotatedClockwise
        {
            get
            {
                return ResourceManager.GetString("TargetPosRotatedClockwise", resourceCulture);
            }
        }

        internal static string TargetTooDark
        {
            get
            {
                return ResourceManager.GetString("TargetTooDark", resourceCulture);
            }
        }

        internal static string TargetUpsideDown
        {
            get
            {
                return ResourceManager.GetString("TargetUpsideDown", resourceCulture);
            }
        }

        internal static string TaskCapturingApertureEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingApertureEx", resourceCulture);
            }
        }

        internal static string TaskCapturingAtAFMAApertureEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingAtAFMAApertureEx", resourceCulture);
            }
        }

        internal static string TaskCapturingAtAFMAFocusEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingAtAFMAFocusEx", resourceCulture);
            }
        }

        internal static string TaskCapturingAtFocusOffsetEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingAtFocusOffsetEx", resourceCulture);
            }
        }

        internal static string TaskCapturingLiveViewAFEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingLiveViewAFEx", resourceCulture);
            }
        }

        internal static string TaskCapturingLiveViewEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingLiveViewEx", resourceCulture);
            }
        }

        internal static string TaskCapturingLiveViewFocusEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingLiveViewFocusEx", resourceCulture);
            }
        }

        internal static string TaskCapturingPhaseDetectEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingPhaseDetectEx", resourceCulture);
            }
        }

        internal static string TaskCapturingPhaseDetectFocusEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingPhaseDetectFocusEx", resourceCulture);
            }
        }

        internal static string TaskCapturingPointEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingPointEx", resourceCulture);
            }
        }

        internal static string TaskCapturingReferenceEx
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingReferenceEx", resourceCulture);
            }
        }

        internal static string TaskCapturingStabOffHandheld
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingStabOffHandheld", resourceCulture);
            }
        }

        internal static string TaskCapturingStabOffTripod
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingStabOffTripod", resourceCulture);
            }
        }

        internal static string TaskCapturingStabOnHandheld
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingStabOnHandheld", resourceCulture);
            }
        }

        internal static string TaskCapturingStabOnTripod
        {
            get
            {
                return ResourceManager.GetString("TaskCapturingStabOnTripod", resourceCulture);
            }
        }

        internal static string TaskCheckingResults
        {
            get
            {
                return ResourceManager.GetString("TaskCheckingResults", resourceCulture);
            }
        }

        internal static string TaskCheckingTestSetup
        {
            get
            {
                return ResourceManager.GetString("TaskCheckingTestSetup", resourceCulture);
            }
        }

        internal static string TaskGettingInitialInfo
        {
            get
            {
                return ResourceManager.GetString("TaskGettingInitialInfo", resourceCulture);
            }
        }

        internal static string TaskHitRefresh
        {
            get
            {
                return ResourceManager.GetString("TaskHitRefresh", resourceCulture);
            }
        }

        internal static string TaskInitialising
        {
            get
            {
                return ResourceManager.GetString("TaskInitialising", resourceCulture);
            }
        }

        internal static string TaskMeasuringAtAFMAEx
        {
            get
            {
                return ResourceManager.GetString("TaskMeasuringAtAFMAEx", resourceCulture);
            }
        }

        internal static string TaskMeasuringFocusQuality
        {
            get
            {
                return ResourceManager.GetString("TaskMeasuringFocusQuality", resourceCulture);
            }
        }

        internal static string TaskMeasuringFocusQualityFocusEx
        {
            get
            {
                return ResourceManager.GetString("TaskMeasuringFocusQualityFocusEx", resourceCulture);
            }
        }

        internal static string TaskMeasuringPeakQualityEx
        {
            get
            {
                return ResourceManager.GetString("TaskMeasuringPeakQualityEx", resourceCulture);
            }
        }

        internal static string TaskMeasuringPostCalQuality
        {
            get
            {
                return ResourceManager.GetString("TaskMeasuringPostCalQuality", resourceCulture);
            }
        }

        internal static string TaskMeasuringPreCalQuality
        {
            get
            {
                return ResourceManager.GetString("TaskMeasuringPreCalQuality", resourceCulture);
            }
        }

        internal static string TaskMovingFocusToEx
        {
            get
            {
                return ResourceManager.GetString("TaskMovingFocusToEx", resourceCulture);
            }
        }

        internal static string TaskProcessingApertureEx
        {
            get
            {
                return ResourceManager.GetString("TaskProcessingApertureEx", resourceCulture);
            }
        }

        internal static string TaskProcessingImageFile
        {
            get
            {
                return ResourceManager.GetString("TaskProcessingImageFile", resourceCulture);
            }
        }

        internal static string TaskRestoringSettings
        {
            get
            {
                return ResourceManager.GetString("TaskRestoringSettings", resourceCulture);
            }
        }

        internal static string TaskStartingLiveView
        {
            get
            {
                return ResourceManager.GetString("TaskStartingLiveView", resourceCulture);
            }
        }

        internal static string TaskStartingPassEx
        {
            get
            {
                return ResourceManager.GetString("TaskStartingPassEx", resourceCulture);
            }
        }

        internal static string TaskKitCheckFocusCheckEx
        {
            get
            {
                return ResourceManager.GetString("TaskKitCheckFocusCheckEx", resourceCulture);
            }
        }

        internal static string TaskStartingTest
        {
            get
            {
                return ResourceManager.GetString("TaskStartingTest", resourceCulture);
            }
        }

        internal static string TaskStartingTestEllipsis
        {
            get
            {
                return ResourceManager.GetString("TaskStartingTestEllipsis", resourceCulture);
            }
        }

        internal static string TaskStoppingLiveView
        {
            get
            {
                return ResourceManager.GetString("TaskStoppingLiveView", resourceCulture);
            }
        }

        internal static string TaskTestComplete
        {
            get
            {
                return ResourceManager.GetString("TaskTestComplete", resourceCulture);
            }
        }

        internal static string TaskUpdatingAnalysisInfo
        {
            get
            {
                return ResourceManager.GetString("TaskUpdatingAnalysisInfo", resourceCulture);
            }
        }

        internal static string TaskWaitingForAnalysis
        {
            get
            {
                return ResourceManager.GetString("TaskWaitingForAnalysis", resourceCulture);
            }
        }

        internal static string TaskWaitingForProcessingComplete
        {
            get
            {
                return ResourceManager.GetString("TaskWaitingForProcessingComplete", resourceCulture);
            }
        }

        internal static string TaskWaitingForProcessingFinish
        {
            get
            {
                return ResourceManager.GetString("TaskWaitingForProcessingFinish", resourceCulture);
            }
        }

        internal static string TestPausedMsg
        {
            get
            {
                return ResourceManager.GetString("TestPausedMsg", resourceCulture);
            }
        }

        internal static string TestRunError
        {
            get
            {
                return ResourceManager.GetString("TestRunError", resourceCulture);
            }
        }

        internal static string UnrecognisedFileType
        {
            get
            {
                return ResourceManager.GetString("UnrecognisedFileType", resourceCulture);
            }
        }

        internal static string UseTargetSetupQuestion
        {
            get
            {
                return ResourceManager.GetString("UseTargetSetupQuestion", resourceCulture);
            }
        }

        internal static string ValidateCameraError
        {
            get
            {
                return ResourceManager.GetString("ValidateCameraError", resourceCulture);
            }
        }

        internal static string WouldYouLikeToContinue
        {
            get
            {
                return ResourceManager.GetString("WouldYouLikeToContinue", resourceCulture);
            }
        }

        public static string TaskAFCheckReturnEx
        {
            get
            {
                return ResourceManager.GetString("TaskAFCheckReturnEx", resourceCulture);
            }
        }

        public static string AFCheckNotReturnedEx
        {
            get
            {
                return ResourceManager.GetString("AFCheckNotReturnedEx", resourceCulture);
            }
        }

        public static string FAV3CheckLowEx
        {
            get
            {
                return ResourceManager.GetString("FAV3CheckLowEx", resourceCulture);
            }
        }

        public static string FixSettingTitle
        {
            get
            {
                return ResourceManager.GetString("FixSettingTitle", resourceCulture);
            }
        }

        public static string FixSettingContinue
        {
            get
            {
                return ResourceManager.GetString("FixSettingContinue", resourceCulture);
            }
        }

        public static string FixSettingContinueOrIgnore
        {
            get
            {
                return ResourceManager.GetString("FixSettingContinueOrIgnore", resourceCulture);
            }
        }

        public static string FixCentreFP
        {
            get
            {
                return ResourceManager.GetString("FixCentreFP", resourceCulture);
            }
        }

        public static string FixAutoAFPoint
        {
            get
            {
                return ResourceManager.GetString("FixAutoAFPoint", resourceCulture);
            }
        }

        public static string FixMultipleFP
        {
            get
            {
                return ResourceManager.GetString("FixMultipleFP", resourceCulture);
            }
        }

        public static string FixMultipleFPNotCentre
        {
            get
            {
                return ResourceManager.GetString("FixMultipleFPNotCentre", resourceCulture);
            }
        }

        public static string FixFocusModeEx
        {
            get
            {
                return ResourceManager.GetString("FixFocusModeEx", resourceCulture);
            }
        }

        public static string FixStabilisation
        {
            get
            {
                return ResourceManager.GetString("FixStabilisation", resourceCulture);
            }
        }

        public static string StopTestButton
        {
            get
            {
                return ResourceManager.GetString("StopTestButton", resourceCulture);
            }
        }

        public static string IgnoreButton
        {
            get
            {
                return ResourceManager.GetString("IgnoreButton", resourceCulture);
            }
        }

        internal static string CameraInfoValidateFailed
        {
            get
            {
                return ResourceManager.GetString("CameraInfoValidateFailed", resourceCulture);
            }
        }
    }
}
