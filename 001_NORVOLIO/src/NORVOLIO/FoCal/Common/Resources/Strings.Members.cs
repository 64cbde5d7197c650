// The members of Strings that the files use and Strings.Designer.cs lacks, read from its resources the same way.
// The readable formatters (X/Formatting) name these display texts DisplayText.
global using DisplayText = NORVOLIO.FoCal.Common.Resources.Strings;
namespace NORVOLIO.FoCal.Common.Resources {
    internal partial class Strings {
        
        public static string AFCheck_Confidence {
            get {
                return ResourceManager.GetString("AFCheck_Confidence", resourceCulture);
            }
        }
        
        public static string AFCheck_Confidence_High {
            get {
                return ResourceManager.GetString("AFCheck_Confidence_High", resourceCulture);
            }
        }
        
        public static string AFCheck_Confidence_Low {
            get {
                return ResourceManager.GetString("AFCheck_Confidence_Low", resourceCulture);
            }
        }
        
        public static string AFCheck_Confidence_Medium {
            get {
                return ResourceManager.GetString("AFCheck_Confidence_Medium", resourceCulture);
            }
        }
        
        public static string AFCheck_Direction {
            get {
                return ResourceManager.GetString("AFCheck_Direction", resourceCulture);
            }
        }
        
        public static string AFCheck_NoResult {
            get {
                return ResourceManager.GetString("AFCheck_NoResult", resourceCulture);
            }
        }
        
        public static string AFCheck_Result {
            get {
                return ResourceManager.GetString("AFCheck_Result", resourceCulture);
            }
        }
        
        public static string AFCheck_SharpnessLoss {
            get {
                return ResourceManager.GetString("AFCheck_SharpnessLoss", resourceCulture);
            }
        }
        
        public static string AFCheck_ShotPositions {
            get {
                return ResourceManager.GetString("AFCheck_ShotPositions", resourceCulture);
            }
        }
        
        public static string ARQ_for_Default {
            get {
                return ResourceManager.GetString("ARQ_for_Default", resourceCulture);
            }
        }
        
        public static string ARQ_for_Initial {
            get {
                return ResourceManager.GetString("ARQ_for_Initial", resourceCulture);
            }
        }
        
        public static string ARQ_for_Match {
            get {
                return ResourceManager.GetString("ARQ_for_Match", resourceCulture);
            }
        }
        
        public static string AboutApplication {
            get {
                return ResourceManager.GetString("AboutApplication", resourceCulture);
            }
        }
        
        public static string AboutApplicationDetail {
            get {
                return ResourceManager.GetString("AboutApplicationDetail", resourceCulture);
            }
        }
        
        public static string AboutBuildType {
            get {
                return ResourceManager.GetString("AboutBuildType", resourceCulture);
            }
        }
        
        public static string AboutLicense {
            get {
                return ResourceManager.GetString("AboutLicense", resourceCulture);
            }
        }
        
        public static string AboutLicenseCode {
            get {
                return ResourceManager.GetString("AboutLicenseCode", resourceCulture);
            }
        }
        
        public static string AboutProtocol {
            get {
                return ResourceManager.GetString("AboutProtocol", resourceCulture);
            }
        }
        
        public static string AbsoluteMotion {
            get {
                return ResourceManager.GetString("AbsoluteMotion", resourceCulture);
            }
        }
        
        public static string ActionChangedTitle {
            get {
                return ResourceManager.GetString("ActionChangedTitle", resourceCulture);
            }
        }
        
        public static string AdsHistogram {
            get {
                return ResourceManager.GetString("AdsHistogram", resourceCulture);
            }
        }
        
        public static string AfCaptureTime {
            get {
                return ResourceManager.GetString("AfCaptureTime", resourceCulture);
            }
        }
        
        public static string AnalysisHikitaAlt {
            get {
                return ResourceManager.GetString("AnalysisHikitaAlt", resourceCulture);
            }
        }
        
        public static string AnalysisHikitaAltLens {
            get {
                return ResourceManager.GetString("AnalysisHikitaAltLens", resourceCulture);
            }
        }
        
        public static string AnalysisHikitaClassic {
            get {
                return ResourceManager.GetString("AnalysisHikitaClassic", resourceCulture);
            }
        }
        
        public static string ApertureStopping {
            get {
                return ResourceManager.GetString("ApertureStopping", resourceCulture);
            }
        }
        
        public static string ApertureValueLabel {
            get {
                return ResourceManager.GetString("ApertureValueLabel", resourceCulture);
            }
        }
        
        public static string ApplicationFileVersion {
            get {
                return ResourceManager.GetString("ApplicationFileVersion", resourceCulture);
            }
        }
        
        public static string ApplicationProductVersion {
            get {
                return ResourceManager.GetString("ApplicationProductVersion", resourceCulture);
            }
        }
        
        public static string ApplySettingsWarningLine1 {
            get {
                return ResourceManager.GetString("ApplySettingsWarningLine1", resourceCulture);
            }
        }
        
        public static string Astigmatism {
            get {
                return ResourceManager.GetString("Astigmatism", resourceCulture);
            }
        }
        
        public static string AvSStartWithoutFocus {
            get {
                return ResourceManager.GetString("AvSStartWithoutFocus", resourceCulture);
            }
        }
        
        public static string AverageQuality {
            get {
                return ResourceManager.GetString("AverageQuality", resourceCulture);
            }
        }
        
        public static string BTN_TEXT_CONTINUE {
            get {
                return ResourceManager.GetString("BTN_TEXT_CONTINUE", resourceCulture);
            }
        }
        
        public static string BTN_TEXT_OK {
            get {
                return ResourceManager.GetString("BTN_TEXT_OK", resourceCulture);
            }
        }
        
        public static string BestShot {
            get {
                return ResourceManager.GetString("BestShot", resourceCulture);
            }
        }
        
        public static string BuildAlpha {
            get {
                return ResourceManager.GetString("BuildAlpha", resourceCulture);
            }
        }
        
        public static string BuildBeta {
            get {
                return ResourceManager.GetString("BuildBeta", resourceCulture);
            }
        }
        
        public static string BuildStable {
            get {
                return ResourceManager.GetString("BuildStable", resourceCulture);
            }
        }
        
        public static string BuildUnknown {
            get {
                return ResourceManager.GetString("BuildUnknown", resourceCulture);
            }
        }
        
        public static string CameraHotkeyHint {
            get {
                return ResourceManager.GetString("CameraHotkeyHint", resourceCulture);
            }
        }
        
        public static string CameraHotkeyHint_Dismiss {
            get {
                return ResourceManager.GetString("CameraHotkeyHint_Dismiss", resourceCulture);
            }
        }
        
        public static string CameraHotkeyHint_Enable {
            get {
                return ResourceManager.GetString("CameraHotkeyHint_Enable", resourceCulture);
            }
        }
        
        public static string CameraHotkeyHint_Title {
            get {
                return ResourceManager.GetString("CameraHotkeyHint_Title", resourceCulture);
            }
        }
        
        public static string ChargingManager {
            get {
                return ResourceManager.GetString("ChargingManager", resourceCulture);
            }
        }
        
        public static string ChromaticAberration {
            get {
                return ResourceManager.GetString("ChromaticAberration", resourceCulture);
            }
        }
        
        public static string Common_Disabled {
            get {
                return ResourceManager.GetString("Common_Disabled", resourceCulture);
            }
        }
        
        public static string Common_Enabled {
            get {
                return ResourceManager.GetString("Common_Enabled", resourceCulture);
            }
        }
        
        public static string ComparisonRange {
            get {
                return ResourceManager.GetString("ComparisonRange", resourceCulture);
            }
        }
        
        public static string ConfidenceChart {
            get {
                return ResourceManager.GetString("ConfidenceChart", resourceCulture);
            }
        }
        
        public static string ConfidenceRange {
            get {
                return ResourceManager.GetString("ConfidenceRange", resourceCulture);
            }
        }
        
        public static string ContinueQuery {
            get {
                return ResourceManager.GetString("ContinueQuery", resourceCulture);
            }
        }
        
        public static string CornerBrightness {
            get {
                return ResourceManager.GetString("CornerBrightness", resourceCulture);
            }
        }
        
        public static string CorrectedPeak {
            get {
                return ResourceManager.GetString("CorrectedPeak", resourceCulture);
            }
        }
        
        public static string DIALOG_TITLE_TEST_COMPLETE {
            get {
                return ResourceManager.GetString("DIALOG_TITLE_TEST_COMPLETE", resourceCulture);
            }
        }
        
        public static string DeveloperModeEnabled_Msg {
            get {
                return ResourceManager.GetString("DeveloperModeEnabled_Msg", resourceCulture);
            }
        }
        
        public static string DeveloperMode_Title {
            get {
                return ResourceManager.GetString("DeveloperMode_Title", resourceCulture);
            }
        }
        
        public static string DeviceManufacturer {
            get {
                return ResourceManager.GetString("DeviceManufacturer", resourceCulture);
            }
        }
        
        public static string ErrorTitle {
            get {
                return ResourceManager.GetString("ErrorTitle", resourceCulture);
            }
        }
        
        public static string EvalChart_Diagram {
            get {
                return ResourceManager.GetString("EvalChart_Diagram", resourceCulture);
            }
        }
        
        public static string ExtendedCameraControlConfirm_Msg {
            get {
                return ResourceManager.GetString("ExtendedCameraControlConfirm_Msg", resourceCulture);
            }
        }
        
        public static string ExtendedCameraControlConfirm_Title {
            get {
                return ResourceManager.GetString("ExtendedCameraControlConfirm_Title", resourceCulture);
            }
        }
        
        public static string FactoryResetWarningLine1 {
            get {
                return ResourceManager.GetString("FactoryResetWarningLine1", resourceCulture);
            }
        }
        
        public static string FindEVFailed_Title {
            get {
                return ResourceManager.GetString("FindEVFailed_Title", resourceCulture);
            }
        }
        
        public static string FocalLengthFromSource {
            get {
                return ResourceManager.GetString("FocalLengthFromSource", resourceCulture);
            }
        }
        
        public static string FocalLengthKnownNote {
            get {
                return ResourceManager.GetString("FocalLengthKnownNote", resourceCulture);
            }
        }
        
        public static string FocalLengthUnavailable {
            get {
                return ResourceManager.GetString("FocalLengthUnavailable", resourceCulture);
            }
        }
        
        public static string FocalLengthUnknownNote {
            get {
                return ResourceManager.GetString("FocalLengthUnknownNote", resourceCulture);
            }
        }
        
        public static string FocalRangeUnknown {
            get {
                return ResourceManager.GetString("FocalRangeUnknown", resourceCulture);
            }
        }
        
        public static string FocusPosition {
            get {
                return ResourceManager.GetString("FocusPosition", resourceCulture);
            }
        }
        
        public static string FocusShift {
            get {
                return ResourceManager.GetString("FocusShift", resourceCulture);
            }
        }
        
        public static string Focusing {
            get {
                return ResourceManager.GetString("Focusing", resourceCulture);
            }
        }
        
        public static string FreeSignUpActivationFailed {
            get {
                return ResourceManager.GetString("FreeSignUpActivationFailed", resourceCulture);
            }
        }
        
        public static string FreeSignUpTitle {
            get {
                return ResourceManager.GetString("FreeSignUpTitle", resourceCulture);
            }
        }
        
        public static string General_Camera {
            get {
                return ResourceManager.GetString("General_Camera", resourceCulture);
            }
        }
        
        public static string General_Lens {
            get {
                return ResourceManager.GetString("General_Lens", resourceCulture);
            }
        }
        
        public static string General_NotApplicable {
            get {
                return ResourceManager.GetString("General_NotApplicable", resourceCulture);
            }
        }
        
        public static string General_Unknown_Value {
            get {
                return ResourceManager.GetString("General_Unknown_Value", resourceCulture);
            }
        }
        
        public static string Generic_Curvature {
            get {
                return ResourceManager.GetString("Generic_Curvature", resourceCulture);
            }
        }
        
        public static string LensInformation {
            get {
                return ResourceManager.GetString("LensInformation", resourceCulture);
            }
        }
        
        public static string LensModel {
            get {
                return ResourceManager.GetString("LensModel", resourceCulture);
            }
        }
        
        public static string LensTypeFromSource {
            get {
                return ResourceManager.GetString("LensTypeFromSource", resourceCulture);
            }
        }
        
        public static string LensTypeOther {
            get {
                return ResourceManager.GetString("LensTypeOther", resourceCulture);
            }
        }
        
        public static string LensTypePrime {
            get {
                return ResourceManager.GetString("LensTypePrime", resourceCulture);
            }
        }
        
        public static string LensTypeUnknown {
            get {
                return ResourceManager.GetString("LensTypeUnknown", resourceCulture);
            }
        }
        
        public static string LensTypeZoom {
            get {
                return ResourceManager.GetString("LensTypeZoom", resourceCulture);
            }
        }
        
        public static string LicenceLevelMessage {
            get {
                return ResourceManager.GetString("LicenceLevelMessage", resourceCulture);
            }
        }
        
        public static string LicenceLevelTitle {
            get {
                return ResourceManager.GetString("LicenceLevelTitle", resourceCulture);
            }
        }
        
        public static string LicenseDaysLeftFormat {
            get {
                return ResourceManager.GetString("LicenseDaysLeftFormat", resourceCulture);
            }
        }
        
        public static string LoggingClient {
            get {
                return ResourceManager.GetString("LoggingClient", resourceCulture);
            }
        }
        
        public static string LoggingDisabled_Msg {
            get {
                return ResourceManager.GetString("LoggingDisabled_Msg", resourceCulture);
            }
        }
        
        public static string LoggingEnabled_Msg {
            get {
                return ResourceManager.GetString("LoggingEnabled_Msg", resourceCulture);
            }
        }
        
        public static string Logging_Title {
            get {
                return ResourceManager.GetString("Logging_Title", resourceCulture);
            }
        }
        
        public static string MeasureEV_CameraNotSupported {
            get {
                return ResourceManager.GetString("MeasureEV_CameraNotSupported", resourceCulture);
            }
        }
        
        public static string MeasureEV_HandholdNote {
            get {
                return ResourceManager.GetString("MeasureEV_HandholdNote", resourceCulture);
            }
        }
        
        public static string MeasureEV_LensRemoved_Title {
            get {
                return ResourceManager.GetString("MeasureEV_LensRemoved_Title", resourceCulture);
            }
        }
        
        public static string MeasureEV_MissingReference_Title {
            get {
                return ResourceManager.GetString("MeasureEV_MissingReference_Title", resourceCulture);
            }
        }
        
        public static string MeasureEV_Re_FocalLengthSwitch {
            get {
                return ResourceManager.GetString("MeasureEV_Re_FocalLengthSwitch", resourceCulture);
            }
        }
        
        public static string MeasureEV_Title {
            get {
                return ResourceManager.GetString("MeasureEV_Title", resourceCulture);
            }
        }
        
        public static string MeasureEV_WaitingForLensInfo {
            get {
                return ResourceManager.GetString("MeasureEV_WaitingForLensInfo", resourceCulture);
            }
        }
        
        public static string MeasureEV_WaitingForLensInfo_Title {
            get {
                return ResourceManager.GetString("MeasureEV_WaitingForLensInfo_Title", resourceCulture);
            }
        }
        
        public static string MinimumFocus {
            get {
                return ResourceManager.GetString("MinimumFocus", resourceCulture);
            }
        }
        
        public static string ModelInformation {
            get {
                return ResourceManager.GetString("ModelInformation", resourceCulture);
            }
        }
        
        public static string MotionTrace {
            get {
                return ResourceManager.GetString("MotionTrace", resourceCulture);
            }
        }
        
        public static string MsgNoDataAtAll {
            get {
                return ResourceManager.GetString("MsgNoDataAtAll", resourceCulture);
            }
        }
        
        public static string MsgNoImagesInSet {
            get {
                return ResourceManager.GetString("MsgNoImagesInSet", resourceCulture);
            }
        }
        
        public static string MsgNoSupportedPhaseDetect {
            get {
                return ResourceManager.GetString("MsgNoSupportedPhaseDetect", resourceCulture);
            }
        }
        
        public static string MultiFileLens {
            get {
                return ResourceManager.GetString("MultiFileLens", resourceCulture);
            }
        }
        
        public static string NO_INFO {
            get {
                return ResourceManager.GetString("NO_INFO", resourceCulture);
            }
        }
        
        public static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
        
        public static string Offset {
            get {
                return ResourceManager.GetString("Offset", resourceCulture);
            }
        }
        
        public static string OperatingSystem {
            get {
                return ResourceManager.GetString("OperatingSystem", resourceCulture);
            }
        }
        
        public static string PeakMeasuredChart {
            get {
                return ResourceManager.GetString("PeakMeasuredChart", resourceCulture);
            }
        }
        
        public static string PeakPosition {
            get {
                return ResourceManager.GetString("PeakPosition", resourceCulture);
            }
        }
        
        public static string PeakRangeChart {
            get {
                return ResourceManager.GetString("PeakRangeChart", resourceCulture);
            }
        }
        
        public static string PlaceCameraOutOfSceneDirective {
            get {
                return ResourceManager.GetString("PlaceCameraOutOfSceneDirective", resourceCulture);
            }
        }
        
        public static string PlaceCameraOutOfSceneTitle {
            get {
                return ResourceManager.GetString("PlaceCameraOutOfSceneTitle", resourceCulture);
            }
        }
        
        public static string Point {
            get {
                return ResourceManager.GetString("Point", resourceCulture);
            }
        }
        
        public static string PowerCycleQuery {
            get {
                return ResourceManager.GetString("PowerCycleQuery", resourceCulture);
            }
        }
        
        public static string PowerCycleRequestMsg {
            get {
                return ResourceManager.GetString("PowerCycleRequestMsg", resourceCulture);
            }
        }
        
        public static string Protocol4 {
            get {
                return ResourceManager.GetString("Protocol4", resourceCulture);
            }
        }
        
        public static string Ptp {
            get {
                return ResourceManager.GetString("Ptp", resourceCulture);
            }
        }
        
        public static string Quality {
            get {
                return ResourceManager.GetString("Quality", resourceCulture);
            }
        }
        
        public static string QualityAtFocusByAperture {
            get {
                return ResourceManager.GetString("QualityAtFocusByAperture", resourceCulture);
            }
        }
        
        public static string QualityByAperture {
            get {
                return ResourceManager.GetString("QualityByAperture", resourceCulture);
            }
        }
        
        public static string QualityChart {
            get {
                return ResourceManager.GetString("QualityChart", resourceCulture);
            }
        }
        
        public static string Recommend_DirectionFront {
            get {
                return ResourceManager.GetString("Recommend_DirectionFront", resourceCulture);
            }
        }
        
        public static string Recommend_DirectionRear {
            get {
                return ResourceManager.GetString("Recommend_DirectionRear", resourceCulture);
            }
        }
        
        public static string Recommend_Good {
            get {
                return ResourceManager.GetString("Recommend_Good", resourceCulture);
            }
        }
        
        public static string Recommend_Off {
            get {
                return ResourceManager.GetString("Recommend_Off", resourceCulture);
            }
        }
        
        public static string Recommend_SlightOff {
            get {
                return ResourceManager.GetString("Recommend_SlightOff", resourceCulture);
            }
        }
        
        public static string Recommend_VariableAF {
            get {
                return ResourceManager.GetString("Recommend_VariableAF", resourceCulture);
            }
        }
        
        public static string ReferenceRange {
            get {
                return ResourceManager.GetString("ReferenceRange", resourceCulture);
            }
        }
        
        public static string ReferenceShot {
            get {
                return ResourceManager.GetString("ReferenceShot", resourceCulture);
            }
        }
        
        public static string RelativeBlur {
            get {
                return ResourceManager.GetString("RelativeBlur", resourceCulture);
            }
        }
        
        public static string Rep_ApSharp_Betting {
            get {
                return ResourceManager.GetString("Rep_ApSharp_Betting", resourceCulture);
            }
        }
        
        public static string Rep_Astig {
            get {
                return ResourceManager.GetString("Rep_Astig", resourceCulture);
            }
        }
        
        public static string Rep_Coma {
            get {
                return ResourceManager.GetString("Rep_Coma", resourceCulture);
            }
        }
        
        public static string Rep_MapQuality {
            get {
                return ResourceManager.GetString("Rep_MapQuality", resourceCulture);
            }
        }
        
        public static string ReportAnalysisType {
            get {
                return ResourceManager.GetString("ReportAnalysisType", resourceCulture);
            }
        }
        
        public static string ReportApertures {
            get {
                return ResourceManager.GetString("ReportApertures", resourceCulture);
            }
        }
        
        public static string ReportDistances {
            get {
                return ResourceManager.GetString("ReportDistances", resourceCulture);
            }
        }
        
        public static string ReportNotes {
            get {
                return ResourceManager.GetString("ReportNotes", resourceCulture);
            }
        }
        
        public static string ReportSettings {
            get {
                return ResourceManager.GetString("ReportSettings", resourceCulture);
            }
        }
        
        public static string ResetAllSettings_Msg {
            get {
                return ResourceManager.GetString("ResetAllSettings_Msg", resourceCulture);
            }
        }
        
        public static string ResetAllSettings_Title {
            get {
                return ResourceManager.GetString("ResetAllSettings_Title", resourceCulture);
            }
        }
        
        public static string ResetProgramSettingsTitle {
            get {
                return ResourceManager.GetString("ResetProgramSettingsTitle", resourceCulture);
            }
        }
        
        public static string ResetWarningWithDelay {
            get {
                return ResourceManager.GetString("ResetWarningWithDelay", resourceCulture);
            }
        }
        
        public static string ResetWiFiWarningLine1 {
            get {
                return ResourceManager.GetString("ResetWiFiWarningLine1", resourceCulture);
            }
        }
        
        public static string ResetWiFiWarningLine2 {
            get {
                return ResourceManager.GetString("ResetWiFiWarningLine2", resourceCulture);
            }
        }
        
        public static string Response {
            get {
                return ResourceManager.GetString("Response", resourceCulture);
            }
        }
        
        public static string ResponseChart {
            get {
                return ResourceManager.GetString("ResponseChart", resourceCulture);
            }
        }
        
        public static string RestartMessageWithWarranty {
            get {
                return ResourceManager.GetString("RestartMessageWithWarranty", resourceCulture);
            }
        }
        
        public static string RestoreComplete {
            get {
                return ResourceManager.GetString("RestoreComplete", resourceCulture);
            }
        }
        
        public static string RestoreConfigWarningLine1 {
            get {
                return ResourceManager.GetString("RestoreConfigWarningLine1", resourceCulture);
            }
        }
        
        public static string ScoreByAperture1 {
            get {
                return ResourceManager.GetString("ScoreByAperture1", resourceCulture);
            }
        }
        
        public static string ScoreByAperture2 {
            get {
                return ResourceManager.GetString("ScoreByAperture2", resourceCulture);
            }
        }
        
        public static string ScoreByAperture3 {
            get {
                return ResourceManager.GetString("ScoreByAperture3", resourceCulture);
            }
        }
        
        public static string ScoreByAperture4 {
            get {
                return ResourceManager.GetString("ScoreByAperture4", resourceCulture);
            }
        }
        
        public static string SharpestShot {
            get {
                return ResourceManager.GetString("SharpestShot", resourceCulture);
            }
        }
        
        public static string SpecialShotCurrent {
            get {
                return ResourceManager.GetString("SpecialShotCurrent", resourceCulture);
            }
        }
        
        public static string SpecialShotFirst {
            get {
                return ResourceManager.GetString("SpecialShotFirst", resourceCulture);
            }
        }
        
        public static string SpecialShotSecond {
            get {
                return ResourceManager.GetString("SpecialShotSecond", resourceCulture);
            }
        }
        
        public static string TEST_COMPLETE_PLEASE_REVIEW_RESULTS {
            get {
                return ResourceManager.GetString("TEST_COMPLETE_PLEASE_REVIEW_RESULTS", resourceCulture);
            }
        }
        
        public static string TestPoints {
            get {
                return ResourceManager.GetString("TestPoints", resourceCulture);
            }
        }
        
        public static string TestSettingsVR_msg_unknown_focus_focusdisabled {
            get {
                return ResourceManager.GetString("TestSettingsVR_msg_unknown_focus_focusdisabled", resourceCulture);
            }
        }
        
        public static string TestSettingsVR_msg_unknown_focus_nolensinfo {
            get {
                return ResourceManager.GetString("TestSettingsVR_msg_unknown_focus_nolensinfo", resourceCulture);
            }
        }
        
        public static string TranslationVersion {
            get {
                return ResourceManager.GetString("TranslationVersion", resourceCulture);
            }
        }
        
        public static string UpgradeTitle {
            get {
                return ResourceManager.GetString("UpgradeTitle", resourceCulture);
            }
        }
        
        public static string VRReferenceFocusDetailsMissing {
            get {
                return ResourceManager.GetString("VRReferenceFocusDetailsMissing", resourceCulture);
            }
        }
        
        public static string VRResult_Summary {
            get {
                return ResourceManager.GetString("VRResult_Summary", resourceCulture);
            }
        }
        
        public static string VRSetting_Apertures {
            get {
                return ResourceManager.GetString("VRSetting_Apertures", resourceCulture);
            }
        }
        
        public static string VRSetting_ErrorTolerance {
            get {
                return ResourceManager.GetString("VRSetting_ErrorTolerance", resourceCulture);
            }
        }
        
        public static string VRSetting_FocusOption {
            get {
                return ResourceManager.GetString("VRSetting_FocusOption", resourceCulture);
            }
        }
        
        public static string VRSetting_HoldTimeRange {
            get {
                return ResourceManager.GetString("VRSetting_HoldTimeRange", resourceCulture);
            }
        }
        
        public static string VRSetting_IterationPreset_High {
            get {
                return ResourceManager.GetString("VRSetting_IterationPreset_High", resourceCulture);
            }
        }
        
        public static string VRSetting_IterationPreset_Low {
            get {
                return ResourceManager.GetString("VRSetting_IterationPreset_Low", resourceCulture);
            }
        }
        
        public static string VRSetting_IterationPreset_Medium {
            get {
                return ResourceManager.GetString("VRSetting_IterationPreset_Medium", resourceCulture);
            }
        }
        
        public static string VRSetting_ReferenceFocus {
            get {
                return ResourceManager.GetString("VRSetting_ReferenceFocus", resourceCulture);
            }
        }
        
        public static string VRTest_HoldType {
            get {
                return ResourceManager.GetString("VRTest_HoldType", resourceCulture);
            }
        }
        
        public static string VRTest_Hold_Primary {
            get {
                return ResourceManager.GetString("VRTest_Hold_Primary", resourceCulture);
            }
        }
        
        public static string VRTest_Hold_Secondary {
            get {
                return ResourceManager.GetString("VRTest_Hold_Secondary", resourceCulture);
            }
        }
        
        public static string VRTest_NoShotsToTake {
            get {
                return ResourceManager.GetString("VRTest_NoShotsToTake", resourceCulture);
            }
        }
        
        public static string VRTest_NoShotsToTake_Title {
            get {
                return ResourceManager.GetString("VRTest_NoShotsToTake_Title", resourceCulture);
            }
        }
        
        public static string VRTest_Shot_Base {
            get {
                return ResourceManager.GetString("VRTest_Shot_Base", resourceCulture);
            }
        }
        
        public static string VRTest_Shot_Hold {
            get {
                return ResourceManager.GetString("VRTest_Shot_Hold", resourceCulture);
            }
        }
        
        public static string VRTest_Shot_Reference {
            get {
                return ResourceManager.GetString("VRTest_Shot_Reference", resourceCulture);
            }
        }
        
        public static string VRTest_VRState {
            get {
                return ResourceManager.GetString("VRTest_VRState", resourceCulture);
            }
        }
        
        public static string VRTest_field_name_PerRunCalibration {
            get {
                return ResourceManager.GetString("VRTest_field_name_PerRunCalibration", resourceCulture);
            }
        }
        
        public static string Varies {
            get {
                return ResourceManager.GetString("Varies", resourceCulture);
            }
        }
        
        public static string VersionNotLicensedMessage {
            get {
                return ResourceManager.GetString("VersionNotLicensedMessage", resourceCulture);
            }
        }
        
        public static string WarningUpper {
            get {
                return ResourceManager.GetString("WarningUpper", resourceCulture);
            }
        }
        
        public static string WebApiClient {
            get {
                return ResourceManager.GetString("WebApiClient", resourceCulture);
            }
        }
        
        public static string WideShot {
            get {
                return ResourceManager.GetString("WideShot", resourceCulture);
            }
        }
        
        public static string WorkflowNoDoF {
            get {
                return ResourceManager.GetString("WorkflowNoDoF", resourceCulture);
            }
        }
        
        public static string WorkflowWDoF {
            get {
                return ResourceManager.GetString("WorkflowWDoF", resourceCulture);
            }
        }
        
        public static string apertureResultsAndMsg {
            get {
                return ResourceManager.GetString("apertureResultsAndMsg", resourceCulture);
            }
        }
        
        public static string lcAfAreaMode {
            get {
                return ResourceManager.GetString("lcAfAreaMode", resourceCulture);
            }
        }
        
        public static string lcAfCaptureTime {
            get {
                return ResourceManager.GetString("lcAfCaptureTime", resourceCulture);
            }
        }
        
        public static string lcAfNone {
            get {
                return ResourceManager.GetString("lcAfNone", resourceCulture);
            }
        }
        
        public static string lcAperture {
            get {
                return ResourceManager.GetString("lcAperture", resourceCulture);
            }
        }
        
        public static string lcBg {
            get {
                return ResourceManager.GetString("lcBg", resourceCulture);
            }
        }
        
        public static string lcBodyId {
            get {
                return ResourceManager.GetString("lcBodyId", resourceCulture);
            }
        }
        
        public static string lcCamera {
            get {
                return ResourceManager.GetString("lcCamera", resourceCulture);
            }
        }
        
        public static string lcCameraNotConnected {
            get {
                return ResourceManager.GetString("lcCameraNotConnected", resourceCulture);
            }
        }
        
        public static string lcCameraNotSupported {
            get {
                return ResourceManager.GetString("lcCameraNotSupported", resourceCulture);
            }
        }
        
        public static string lcCameraRequired {
            get {
                return ResourceManager.GetString("lcCameraRequired", resourceCulture);
            }
        }
        
        public static string lcCameraRequiresPro {
            get {
                return ResourceManager.GetString("lcCameraRequiresPro", resourceCulture);
            }
        }
        
        public static string lcCancel {
            get {
                return ResourceManager.GetString("lcCancel", resourceCulture);
            }
        }
        
        public static string lcConnectionType {
            get {
                return ResourceManager.GetString("lcConnectionType", resourceCulture);
            }
        }
        
        public static string lcContinue {
            get {
                return ResourceManager.GetString("lcContinue", resourceCulture);
            }
        }
        
        public static string lcDefocus {
            get {
                return ResourceManager.GetString("lcDefocus", resourceCulture);
            }
        }
        
        public static string lcElapsedTime {
            get {
                return ResourceManager.GetString("lcElapsedTime", resourceCulture);
            }
        }
        
        public static string lcFeatureUnavailable {
            get {
                return ResourceManager.GetString("lcFeatureUnavailable", resourceCulture);
            }
        }
        
        public static string lcFirmware {
            get {
                return ResourceManager.GetString("lcFirmware", resourceCulture);
            }
        }
        
        public static string lcFirmwareNotSupported {
            get {
                return ResourceManager.GetString("lcFirmwareNotSupported", resourceCulture);
            }
        }
        
        public static string lcFocalLength {
            get {
                return ResourceManager.GetString("lcFocalLength", resourceCulture);
            }
        }
        
        public static string lcFocusDistanceMismatch {
            get {
                return ResourceManager.GetString("lcFocusDistanceMismatch", resourceCulture);
            }
        }
        
        public static string lcFocusDistanceMismatchTitle {
            get {
                return ResourceManager.GetString("lcFocusDistanceMismatchTitle", resourceCulture);
            }
        }
        
        public static string lcFocusMethod {
            get {
                return ResourceManager.GetString("lcFocusMethod", resourceCulture);
            }
        }
        
        public static string lcHasCrop {
            get {
                return ResourceManager.GetString("lcHasCrop", resourceCulture);
            }
        }
        
        public static string lcHvr {
            get {
                return ResourceManager.GetString("lcHvr", resourceCulture);
            }
        }
        
        public static string lcIcm {
            get {
                return ResourceManager.GetString("lcIcm", resourceCulture);
            }
        }
        
        public static string lcImageSource {
            get {
                return ResourceManager.GetString("lcImageSource", resourceCulture);
            }
        }
        
        public static string lcImageSourceLiveView {
            get {
                return ResourceManager.GetString("lcImageSourceLiveView", resourceCulture);
            }
        }
        
        public static string lcImageSourceShot {
            get {
                return ResourceManager.GetString("lcImageSourceShot", resourceCulture);
            }
        }
        
        public static string lcIso {
            get {
                return ResourceManager.GetString("lcIso", resourceCulture);
            }
        }
        
        public static string lcLens {
            get {
                return ResourceManager.GetString("lcLens", resourceCulture);
            }
        }
        
        public static string lcLensNotDetected {
            get {
                return ResourceManager.GetString("lcLensNotDetected", resourceCulture);
            }
        }
        
        public static string lcManualFocusLens {
            get {
                return ResourceManager.GetString("lcManualFocusLens", resourceCulture);
            }
        }
        
        public static string lcMluDelay {
            get {
                return ResourceManager.GetString("lcMluDelay", resourceCulture);
            }
        }
        
        public static string lcNo {
            get {
                return ResourceManager.GetString("lcNo", resourceCulture);
            }
        }
        
        public static string lcNoCamera {
            get {
                return ResourceManager.GetString("lcNoCamera", resourceCulture);
            }
        }
        
        public static string lcNoValidData {
            get {
                return ResourceManager.GetString("lcNoValidData", resourceCulture);
            }
        }
        
        public static string lcNotActive {
            get {
                return ResourceManager.GetString("lcNotActive", resourceCulture);
            }
        }
        
        public static string lcNotApplicable {
            get {
                return ResourceManager.GetString("lcNotApplicable", resourceCulture);
            }
        }
        
        public static string lcNotLicensed {
            get {
                return ResourceManager.GetString("lcNotLicensed", resourceCulture);
            }
        }
        
        public static string lcOptimised {
            get {
                return ResourceManager.GetString("lcOptimised", resourceCulture);
            }
        }
        
        public static string lcProRequired {
            get {
                return ResourceManager.GetString("lcProRequired", resourceCulture);
            }
        }
        
        public static string lcQuality {
            get {
                return ResourceManager.GetString("lcQuality", resourceCulture);
            }
        }
        
        public static string lcRbr {
            get {
                return ResourceManager.GetString("lcRbr", resourceCulture);
            }
        }
        
        public static string lcRemainingTime {
            get {
                return ResourceManager.GetString("lcRemainingTime", resourceCulture);
            }
        }
        
        public static string lcReportNotSaved {
            get {
                return ResourceManager.GetString("lcReportNotSaved", resourceCulture);
            }
        }
        
        public static string lcReportNotSavedTitle {
            get {
                return ResourceManager.GetString("lcReportNotSavedTitle", resourceCulture);
            }
        }
        
        public static string lcRg {
            get {
                return ResourceManager.GetString("lcRg", resourceCulture);
            }
        }
        
        public static string lcSaveReportFail {
            get {
                return ResourceManager.GetString("lcSaveReportFail", resourceCulture);
            }
        }
        
        public static string lcShutterCount {
            get {
                return ResourceManager.GetString("lcShutterCount", resourceCulture);
            }
        }
        
        public static string lcShutterEFCS {
            get {
                return ResourceManager.GetString("lcShutterEFCS", resourceCulture);
            }
        }
        
        public static string lcShutterElectronic {
            get {
                return ResourceManager.GetString("lcShutterElectronic", resourceCulture);
            }
        }
        
        public static string lcShutterMechanical {
            get {
                return ResourceManager.GetString("lcShutterMechanical", resourceCulture);
            }
        }
        
        public static string lcShutterSilent {
            get {
                return ResourceManager.GetString("lcShutterSilent", resourceCulture);
            }
        }
        
        public static string lcShutterSpeed {
            get {
                return ResourceManager.GetString("lcShutterSpeed", resourceCulture);
            }
        }
        
        public static string lcShutterType {
            get {
                return ResourceManager.GetString("lcShutterType", resourceCulture);
            }
        }
        
        public static string lcSignInRequired {
            get {
                return ResourceManager.GetString("lcSignInRequired", resourceCulture);
            }
        }
        
        public static string lcSourceFile {
            get {
                return ResourceManager.GetString("lcSourceFile", resourceCulture);
            }
        }
        
        public static string lcSourceMode {
            get {
                return ResourceManager.GetString("lcSourceMode", resourceCulture);
            }
        }
        
        public static string lcSpectral {
            get {
                return ResourceManager.GetString("lcSpectral", resourceCulture);
            }
        }
        
        public static string lcStartError {
            get {
                return ResourceManager.GetString("lcStartError", resourceCulture);
            }
        }
        
        public static string lcStartErrorTitle {
            get {
                return ResourceManager.GetString("lcStartErrorTitle", resourceCulture);
            }
        }
        
        public static string lcStartWithoutSavingReport {
            get {
                return ResourceManager.GetString("lcStartWithoutSavingReport", resourceCulture);
            }
        }
        
        public static string lcTargetAngle {
            get {
                return ResourceManager.GetString("lcTargetAngle", resourceCulture);
            }
        }
        
        public static string lcTargetOffset {
            get {
                return ResourceManager.GetString("lcTargetOffset", resourceCulture);
            }
        }
        
        public static string lcTargetSetupNotConfirmed {
            get {
                return ResourceManager.GetString("lcTargetSetupNotConfirmed", resourceCulture);
            }
        }
        
        public static string lcTargetSetupTitle {
            get {
                return ResourceManager.GetString("lcTargetSetupTitle", resourceCulture);
            }
        }
        
        public static string lcTestStateAboutToRestoreSettings {
            get {
                return ResourceManager.GetString("lcTestStateAboutToRestoreSettings", resourceCulture);
            }
        }
        
        public static string lcTestStateAboutToRun {
            get {
                return ResourceManager.GetString("lcTestStateAboutToRun", resourceCulture);
            }
        }
        
        public static string lcTestStateAboutToSaveSettings {
            get {
                return ResourceManager.GetString("lcTestStateAboutToSaveSettings", resourceCulture);
            }
        }
        
        public static string lcTestStateAboutToTerminate {
            get {
                return ResourceManager.GetString("lcTestStateAboutToTerminate", resourceCulture);
            }
        }
        
        public static string lcTestStateCompleted {
            get {
                return ResourceManager.GetString("lcTestStateCompleted", resourceCulture);
            }
        }
        
        public static string lcTestStateNotRunning {
            get {
                return ResourceManager.GetString("lcTestStateNotRunning", resourceCulture);
            }
        }
        
        public static string lcTestStateRunning {
            get {
                return ResourceManager.GetString("lcTestStateRunning", resourceCulture);
            }
        }
        
        public static string lcTestStateSavingReport {
            get {
                return ResourceManager.GetString("lcTestStateSavingReport", resourceCulture);
            }
        }
        
        public static string lcTestStateSettingsSaved {
            get {
                return ResourceManager.GetString("lcTestStateSettingsSaved", resourceCulture);
            }
        }
        
        public static string lcTestWarningsMessage {
            get {
                return ResourceManager.GetString("lcTestWarningsMessage", resourceCulture);
            }
        }
        
        public static string lcTestWarningsTitle {
            get {
                return ResourceManager.GetString("lcTestWarningsTitle", resourceCulture);
            }
        }
        
        public static string lcTimeFewSeconds {
            get {
                return ResourceManager.GetString("lcTimeFewSeconds", resourceCulture);
            }
        }
        
        public static string lcTimeHoursMinutesSeconds {
            get {
                return ResourceManager.GetString("lcTimeHoursMinutesSeconds", resourceCulture);
            }
        }
        
        public static string lcTimeMinutesSeconds {
            get {
                return ResourceManager.GetString("lcTimeMinutesSeconds", resourceCulture);
            }
        }
        
        public static string lcTimeSeconds {
            get {
                return ResourceManager.GetString("lcTimeSeconds", resourceCulture);
            }
        }
        
        public static string lcTimestamp {
            get {
                return ResourceManager.GetString("lcTimestamp", resourceCulture);
            }
        }
        
        public static string lcUnknown {
            get {
                return ResourceManager.GetString("lcUnknown", resourceCulture);
            }
        }
        
        public static string lcUtid {
            get {
                return ResourceManager.GetString("lcUtid", resourceCulture);
            }
        }
        
        public static string lcWrongCameraMode {
            get {
                return ResourceManager.GetString("lcWrongCameraMode", resourceCulture);
            }
        }
        
        public static string lcYes {
            get {
                return ResourceManager.GetString("lcYes", resourceCulture);
            }
        }
        
        public static string lcZoomLens {
            get {
                return ResourceManager.GetString("lcZoomLens", resourceCulture);
            }
        }
        
        public static string licenceActivate_message_activated {
            get {
                return ResourceManager.GetString("licenceActivate_message_activated", resourceCulture);
            }
        }
        
        public static string licenceActivate_message_activatedWithInfo {
            get {
                return ResourceManager.GetString("licenceActivate_message_activatedWithInfo", resourceCulture);
            }
        }
        
        public static string licenceActivate_message_alreadyActive {
            get {
                return ResourceManager.GetString("licenceActivate_message_alreadyActive", resourceCulture);
            }
        }
        
        public static string licenceActivate_message_failed {
            get {
                return ResourceManager.GetString("licenceActivate_message_failed", resourceCulture);
            }
        }
        
        public static string licenceActivate_title {
            get {
                return ResourceManager.GetString("licenceActivate_title", resourceCulture);
            }
        }
        
        public static string licenceActivate_title_failed {
            get {
                return ResourceManager.GetString("licenceActivate_title_failed", resourceCulture);
            }
        }
        
        public static string licenseAdded_message_added {
            get {
                return ResourceManager.GetString("licenseAdded_message_added", resourceCulture);
            }
        }
        
        public static string licenseAdded_title {
            get {
                return ResourceManager.GetString("licenseAdded_title", resourceCulture);
            }
        }
        
        public static string licenseRemove_title {
            get {
                return ResourceManager.GetString("licenseRemove_title", resourceCulture);
            }
        }
        
        public static string licenseRequest_error_addInternalError {
            get {
                return ResourceManager.GetString("licenseRequest_error_addInternalError", resourceCulture);
            }
        }
        
        public static string licenseRequest_error_couldNotAdd {
            get {
                return ResourceManager.GetString("licenseRequest_error_couldNotAdd", resourceCulture);
            }
        }
        
        public static string licenseRequest_message_clearQueue {
            get {
                return ResourceManager.GetString("licenseRequest_message_clearQueue", resourceCulture);
            }
        }
        
        public static string licenseRequest_message_removeAll {
            get {
                return ResourceManager.GetString("licenseRequest_message_removeAll", resourceCulture);
            }
        }
        
        public static string licenseRequest_title {
            get {
                return ResourceManager.GetString("licenseRequest_title", resourceCulture);
            }
        }
        
        public static string lll {
            get {
                return ResourceManager.GetString("lll", resourceCulture);
            }
        }
        
        public static string lllll {
            get {
                return ResourceManager.GetString("lllll", resourceCulture);
            }
        }
        
        public static string llllll {
            get {
                return ResourceManager.GetString("llllll", resourceCulture);
            }
        }
        
        public static string llllr {
            get {
                return ResourceManager.GetString("llllr", resourceCulture);
            }
        }
        
        public static string llllrt {
            get {
                return ResourceManager.GetString("llllrt", resourceCulture);
            }
        }
        
        public static string llllt {
            get {
                return ResourceManager.GetString("llllt", resourceCulture);
            }
        }
        
        public static string lllltt {
            get {
                return ResourceManager.GetString("lllltt", resourceCulture);
            }
        }
        
        public static string lllr {
            get {
                return ResourceManager.GetString("lllr", resourceCulture);
            }
        }
        
        public static string lllrl {
            get {
                return ResourceManager.GetString("lllrl", resourceCulture);
            }
        }
        
        public static string lllrll {
            get {
                return ResourceManager.GetString("lllrll", resourceCulture);
            }
        }
        
        public static string lllrr {
            get {
                return ResourceManager.GetString("lllrr", resourceCulture);
            }
        }
        
        public static string lllrrl {
            get {
                return ResourceManager.GetString("lllrrl", resourceCulture);
            }
        }
        
        public static string lllrrr {
            get {
                return ResourceManager.GetString("lllrrr", resourceCulture);
            }
        }
        
        public static string lllrt {
            get {
                return ResourceManager.GetString("lllrt", resourceCulture);
            }
        }
        
        public static string llltl {
            get {
                return ResourceManager.GetString("llltl", resourceCulture);
            }
        }
        
        public static string llltrl {
            get {
                return ResourceManager.GetString("llltrl", resourceCulture);
            }
        }
        
        public static string llltt {
            get {
                return ResourceManager.GetString("llltt", resourceCulture);
            }
        }
        
        public static string lllttr {
            get {
                return ResourceManager.GetString("lllttr", resourceCulture);
            }
        }
        
        public static string lllttt {
            get {
                return ResourceManager.GetString("lllttt", resourceCulture);
            }
        }
        
        public static string llr {
            get {
                return ResourceManager.GetString("llr", resourceCulture);
            }
        }
        
        public static string llrl {
            get {
                return ResourceManager.GetString("llrl", resourceCulture);
            }
        }
        
        public static string llrllr {
            get {
                return ResourceManager.GetString("llrllr", resourceCulture);
            }
        }
        
        public static string llrlr {
            get {
                return ResourceManager.GetString("llrlr", resourceCulture);
            }
        }
        
        public static string llrlrl {
            get {
                return ResourceManager.GetString("llrlrl", resourceCulture);
            }
        }
        
        public static string llrlrr {
            get {
                return ResourceManager.GetString("llrlrr", resourceCulture);
            }
        }
        
        public static string llrltl {
            get {
                return ResourceManager.GetString("llrltl", resourceCulture);
            }
        }
        
        public static string llrr {
            get {
                return ResourceManager.GetString("llrr", resourceCulture);
            }
        }
        
        public static string llrrll {
            get {
                return ResourceManager.GetString("llrrll", resourceCulture);
            }
        }
        
        public static string llrrlr {
            get {
                return ResourceManager.GetString("llrrlr", resourceCulture);
            }
        }
        
        public static string llrrt {
            get {
                return ResourceManager.GetString("llrrt", resourceCulture);
            }
        }
        
        public static string llrt {
            get {
                return ResourceManager.GetString("llrt", resourceCulture);
            }
        }
        
        public static string llrtll {
            get {
                return ResourceManager.GetString("llrtll", resourceCulture);
            }
        }
        
        public static string llrtlr {
            get {
                return ResourceManager.GetString("llrtlr", resourceCulture);
            }
        }
        
        public static string llrtr {
            get {
                return ResourceManager.GetString("llrtr", resourceCulture);
            }
        }
        
        public static string llrtrl {
            get {
                return ResourceManager.GetString("llrtrl", resourceCulture);
            }
        }
        
        public static string llrtrr {
            get {
                return ResourceManager.GetString("llrtrr", resourceCulture);
            }
        }
        
        public static string llrtrt {
            get {
                return ResourceManager.GetString("llrtrt", resourceCulture);
            }
        }
        
        public static string llrtt {
            get {
                return ResourceManager.GetString("llrtt", resourceCulture);
            }
        }
        
        public static string llrttl {
            get {
                return ResourceManager.GetString("llrttl", resourceCulture);
            }
        }
        
        public static string llrttr {
            get {
                return ResourceManager.GetString("llrttr", resourceCulture);
            }
        }
        
        public static string llt {
            get {
                return ResourceManager.GetString("llt", resourceCulture);
            }
        }
        
        public static string lltl {
            get {
                return ResourceManager.GetString("lltl", resourceCulture);
            }
        }
        
        public static string lltlrr {
            get {
                return ResourceManager.GetString("lltlrr", resourceCulture);
            }
        }
        
        public static string lltlrt {
            get {
                return ResourceManager.GetString("lltlrt", resourceCulture);
            }
        }
        
        public static string lltltl {
            get {
                return ResourceManager.GetString("lltltl", resourceCulture);
            }
        }
        
        public static string lltll {
            get {
                return ResourceManager.GetString("lltll", resourceCulture);
            }
        }
        
        public static string lltlll {
            get {
                return ResourceManager.GetString("lltlll", resourceCulture);
            }
        }
        
        public static string lltlr {
            get {
                return ResourceManager.GetString("lltlr", resourceCulture);
            }
        }
        
        public static string lltltr {
            get {
                return ResourceManager.GetString("lltltr", resourceCulture);
            }
        }
        
        public static string lltltt {
            get {
                return ResourceManager.GetString("lltltt", resourceCulture);
            }
        }
        
        public static string lltrlr {
            get {
                return ResourceManager.GetString("lltrlr", resourceCulture);
            }
        }
        
        public static string lltrr {
            get {
                return ResourceManager.GetString("lltrr", resourceCulture);
            }
        }
        
        public static string lltrrt {
            get {
                return ResourceManager.GetString("lltrrt", resourceCulture);
            }
        }
        
        public static string lltrt {
            get {
                return ResourceManager.GetString("lltrt", resourceCulture);
            }
        }
        
        public static string lltrtl {
            get {
                return ResourceManager.GetString("lltrtl", resourceCulture);
            }
        }
        
        public static string lltrtr {
            get {
                return ResourceManager.GetString("lltrtr", resourceCulture);
            }
        }
        
        public static string lltrtt {
            get {
                return ResourceManager.GetString("lltrtt", resourceCulture);
            }
        }
        
        public static string lltt {
            get {
                return ResourceManager.GetString("lltt", resourceCulture);
            }
        }
        
        public static string llttl {
            get {
                return ResourceManager.GetString("llttl", resourceCulture);
            }
        }
        
        public static string llttll {
            get {
                return ResourceManager.GetString("llttll", resourceCulture);
            }
        }
        
        public static string llttlr {
            get {
                return ResourceManager.GetString("llttlr", resourceCulture);
            }
        }
        
        public static string llttlt {
            get {
                return ResourceManager.GetString("llttlt", resourceCulture);
            }
        }
        
        public static string llttrl {
            get {
                return ResourceManager.GetString("llttrl", resourceCulture);
            }
        }
        
        public static string llttrr {
            get {
                return ResourceManager.GetString("llttrr", resourceCulture);
            }
        }
        
        public static string llttt {
            get {
                return ResourceManager.GetString("llttt", resourceCulture);
            }
        }
        
        public static string lltttl {
            get {
                return ResourceManager.GetString("lltttl", resourceCulture);
            }
        }
        
        public static string lltttr {
            get {
                return ResourceManager.GetString("lltttr", resourceCulture);
            }
        }
        
        public static string lltttt {
            get {
                return ResourceManager.GetString("lltttt", resourceCulture);
            }
        }
        
        public static string lrlll {
            get {
                return ResourceManager.GetString("lrlll", resourceCulture);
            }
        }
        
        public static string lrllll {
            get {
                return ResourceManager.GetString("lrllll", resourceCulture);
            }
        }
        
        public static string lrlllr {
            get {
                return ResourceManager.GetString("lrlllr", resourceCulture);
            }
        }
        
        public static string lrlllt {
            get {
                return ResourceManager.GetString("lrlllt", resourceCulture);
            }
        }
        
        public static string lrllr {
            get {
                return ResourceManager.GetString("lrllr", resourceCulture);
            }
        }
        
        public static string lrllrl {
            get {
                return ResourceManager.GetString("lrllrl", resourceCulture);
            }
        }
        
        public static string lrllrt {
            get {
                return ResourceManager.GetString("lrllrt", resourceCulture);
            }
        }
        
        public static string lrllt {
            get {
                return ResourceManager.GetString("lrllt", resourceCulture);
            }
        }
        
        public static string lrlltt {
            get {
                return ResourceManager.GetString("lrlltt", resourceCulture);
            }
        }
        
        public static string lrlr {
            get {
                return ResourceManager.GetString("lrlr", resourceCulture);
            }
        }
        
        public static string lrlrll {
            get {
                return ResourceManager.GetString("lrlrll", resourceCulture);
            }
        }
        
        public static string lrlrlr {
            get {
                return ResourceManager.GetString("lrlrlr", resourceCulture);
            }
        }
        
        public static string lrlrrl {
            get {
                return ResourceManager.GetString("lrlrrl", resourceCulture);
            }
        }
        
        public static string lrlrrr {
            get {
                return ResourceManager.GetString("lrlrrr", resourceCulture);
            }
        }
        
        public static string lrlrt {
            get {
                return ResourceManager.GetString("lrlrt", resourceCulture);
            }
        }
        
        public static string lrlrtl {
            get {
                return ResourceManager.GetString("lrlrtl", resourceCulture);
            }
        }
        
        public static string lrlrtr {
            get {
                return ResourceManager.GetString("lrlrtr", resourceCulture);
            }
        }
        
        public static string lrltlr {
            get {
                return ResourceManager.GetString("lrltlr", resourceCulture);
            }
        }
        
        public static string lrltlt {
            get {
                return ResourceManager.GetString("lrltlt", resourceCulture);
            }
        }
        
        public static string lrltr {
            get {
                return ResourceManager.GetString("lrltr", resourceCulture);
            }
        }
        
        public static string lrltrl {
            get {
                return ResourceManager.GetString("lrltrl", resourceCulture);
            }
        }
        
        public static string lrltrr {
            get {
                return ResourceManager.GetString("lrltrr", resourceCulture);
            }
        }
        
        public static string lrlttl {
            get {
                return ResourceManager.GetString("lrlttl", resourceCulture);
            }
        }
        
        public static string lrlttr {
            get {
                return ResourceManager.GetString("lrlttr", resourceCulture);
            }
        }
        
        public static string lrlttt {
            get {
                return ResourceManager.GetString("lrlttt", resourceCulture);
            }
        }
        
        public static string lrrlrl {
            get {
                return ResourceManager.GetString("lrrlrl", resourceCulture);
            }
        }
        
        public static string lrrlt {
            get {
                return ResourceManager.GetString("lrrlt", resourceCulture);
            }
        }
        
        public static string lrrltl {
            get {
                return ResourceManager.GetString("lrrltl", resourceCulture);
            }
        }
        
        public static string lrrltr {
            get {
                return ResourceManager.GetString("lrrltr", resourceCulture);
            }
        }
        
        public static string lrrltt {
            get {
                return ResourceManager.GetString("lrrltt", resourceCulture);
            }
        }
        
        public static string lrrr {
            get {
                return ResourceManager.GetString("lrrr", resourceCulture);
            }
        }
        
        public static string lrrrl {
            get {
                return ResourceManager.GetString("lrrrl", resourceCulture);
            }
        }
        
        public static string lrrrll {
            get {
                return ResourceManager.GetString("lrrrll", resourceCulture);
            }
        }
        
        public static string lrrrlr {
            get {
                return ResourceManager.GetString("lrrrlr", resourceCulture);
            }
        }
        
        public static string lrrrr {
            get {
                return ResourceManager.GetString("lrrrr", resourceCulture);
            }
        }
        
        public static string lrrrrr {
            get {
                return ResourceManager.GetString("lrrrrr", resourceCulture);
            }
        }
        
        public static string lrrrt {
            get {
                return ResourceManager.GetString("lrrrt", resourceCulture);
            }
        }
        
        public static string lrrrtl {
            get {
                return ResourceManager.GetString("lrrrtl", resourceCulture);
            }
        }
        
        public static string lrrrtr {
            get {
                return ResourceManager.GetString("lrrrtr", resourceCulture);
            }
        }
        
        public static string lrrt {
            get {
                return ResourceManager.GetString("lrrt", resourceCulture);
            }
        }
        
        public static string lrrtl {
            get {
                return ResourceManager.GetString("lrrtl", resourceCulture);
            }
        }
        
        public static string lrrtll {
            get {
                return ResourceManager.GetString("lrrtll", resourceCulture);
            }
        }
        
        public static string lrrtlr {
            get {
                return ResourceManager.GetString("lrrtlr", resourceCulture);
            }
        }
        
        public static string lrrtr {
            get {
                return ResourceManager.GetString("lrrtr", resourceCulture);
            }
        }
        
        public static string lrrtrl {
            get {
                return ResourceManager.GetString("lrrtrl", resourceCulture);
            }
        }
        
        public static string lrrtrr {
            get {
                return ResourceManager.GetString("lrrtrr", resourceCulture);
            }
        }
        
        public static string lrrtrt {
            get {
                return ResourceManager.GetString("lrrtrt", resourceCulture);
            }
        }
        
        public static string lrrtt {
            get {
                return ResourceManager.GetString("lrrtt", resourceCulture);
            }
        }
        
        public static string lrrttl {
            get {
                return ResourceManager.GetString("lrrttl", resourceCulture);
            }
        }
        
        public static string lrrttr {
            get {
                return ResourceManager.GetString("lrrttr", resourceCulture);
            }
        }
        
        public static string lrt {
            get {
                return ResourceManager.GetString("lrt", resourceCulture);
            }
        }
        
        public static string lrtl {
            get {
                return ResourceManager.GetString("lrtl", resourceCulture);
            }
        }
        
        public static string lrtll {
            get {
                return ResourceManager.GetString("lrtll", resourceCulture);
            }
        }
        
        public static string lrtlll {
            get {
                return ResourceManager.GetString("lrtlll", resourceCulture);
            }
        }
        
        public static string lrtllr {
            get {
                return ResourceManager.GetString("lrtllr", resourceCulture);
            }
        }
        
        public static string lrtllt {
            get {
                return ResourceManager.GetString("lrtllt", resourceCulture);
            }
        }
        
        public static string lrtlrl {
            get {
                return ResourceManager.GetString("lrtlrl", resourceCulture);
            }
        }
        
        public static string lrtlrr {
            get {
                return ResourceManager.GetString("lrtlrr", resourceCulture);
            }
        }
        
        public static string lrtlrt {
            get {
                return ResourceManager.GetString("lrtlrt", resourceCulture);
            }
        }
        
        public static string lrtlt {
            get {
                return ResourceManager.GetString("lrtlt", resourceCulture);
            }
        }
        
        public static string lrtltt {
            get {
                return ResourceManager.GetString("lrtltt", resourceCulture);
            }
        }
        
        public static string lrtrlr {
            get {
                return ResourceManager.GetString("lrtrlr", resourceCulture);
            }
        }
        
        public static string lrtrrl {
            get {
                return ResourceManager.GetString("lrtrrl", resourceCulture);
            }
        }
        
        public static string lrtrrr {
            get {
                return ResourceManager.GetString("lrtrrr", resourceCulture);
            }
        }
        
        public static string lrtrrt {
            get {
                return ResourceManager.GetString("lrtrrt", resourceCulture);
            }
        }
        
        public static string lrtrt {
            get {
                return ResourceManager.GetString("lrtrt", resourceCulture);
            }
        }
        
        public static string lrtrtl {
            get {
                return ResourceManager.GetString("lrtrtl", resourceCulture);
            }
        }
        
        public static string lrtrtr {
            get {
                return ResourceManager.GetString("lrtrtr", resourceCulture);
            }
        }
        
        public static string lrttl {
            get {
                return ResourceManager.GetString("lrttl", resourceCulture);
            }
        }
        
        public static string lrttlr {
            get {
                return ResourceManager.GetString("lrttlr", resourceCulture);
            }
        }
        
        public static string lrttlt {
            get {
                return ResourceManager.GetString("lrttlt", resourceCulture);
            }
        }
        
        public static string lrttrl {
            get {
                return ResourceManager.GetString("lrttrl", resourceCulture);
            }
        }
        
        public static string lrttrt {
            get {
                return ResourceManager.GetString("lrttrt", resourceCulture);
            }
        }
        
        public static string ltl {
            get {
                return ResourceManager.GetString("ltl", resourceCulture);
            }
        }
        
        public static string ltlllr {
            get {
                return ResourceManager.GetString("ltlllr", resourceCulture);
            }
        }
        
        public static string ltlllt {
            get {
                return ResourceManager.GetString("ltlllt", resourceCulture);
            }
        }
        
        public static string ltllrr {
            get {
                return ResourceManager.GetString("ltllrr", resourceCulture);
            }
        }
        
        public static string ltllt {
            get {
                return ResourceManager.GetString("ltllt", resourceCulture);
            }
        }
        
        public static string ltlltl {
            get {
                return ResourceManager.GetString("ltlltl", resourceCulture);
            }
        }
        
        public static string ltlltt {
            get {
                return ResourceManager.GetString("ltlltt", resourceCulture);
            }
        }
        
        public static string ltlrl {
            get {
                return ResourceManager.GetString("ltlrl", resourceCulture);
            }
        }
        
        public static string ltlrlr {
            get {
                return ResourceManager.GetString("ltlrlr", resourceCulture);
            }
        }
        
        public static string ltlrr {
            get {
                return ResourceManager.GetString("ltlrr", resourceCulture);
            }
        }
        
        public static string ltlrrr {
            get {
                return ResourceManager.GetString("ltlrrr", resourceCulture);
            }
        }
        
        public static string ltlrrt {
            get {
                return ResourceManager.GetString("ltlrrt", resourceCulture);
            }
        }
        
        public static string ltlrt {
            get {
                return ResourceManager.GetString("ltlrt", resourceCulture);
            }
        }
        
        public static string ltlrtl {
            get {
                return ResourceManager.GetString("ltlrtl", resourceCulture);
            }
        }
        
        public static string ltlrtr {
            get {
                return ResourceManager.GetString("ltlrtr", resourceCulture);
            }
        }
        
        public static string ltlt {
            get {
                return ResourceManager.GetString("ltlt", resourceCulture);
            }
        }
        
        public static string ltltl {
            get {
                return ResourceManager.GetString("ltltl", resourceCulture);
            }
        }
        
        public static string ltltll {
            get {
                return ResourceManager.GetString("ltltll", resourceCulture);
            }
        }
        
        public static string ltltrl {
            get {
                return ResourceManager.GetString("ltltrl", resourceCulture);
            }
        }
        
        public static string ltltrr {
            get {
                return ResourceManager.GetString("ltltrr", resourceCulture);
            }
        }
        
        public static string ltltrt {
            get {
                return ResourceManager.GetString("ltltrt", resourceCulture);
            }
        }
        
        public static string ltltt {
            get {
                return ResourceManager.GetString("ltltt", resourceCulture);
            }
        }
        
        public static string ltlttl {
            get {
                return ResourceManager.GetString("ltlttl", resourceCulture);
            }
        }
        
        public static string ltr {
            get {
                return ResourceManager.GetString("ltr", resourceCulture);
            }
        }
        
        public static string ltrl {
            get {
                return ResourceManager.GetString("ltrl", resourceCulture);
            }
        }
        
        public static string ltrll {
            get {
                return ResourceManager.GetString("ltrll", resourceCulture);
            }
        }
        
        public static string ltrlrr {
            get {
                return ResourceManager.GetString("ltrlrr", resourceCulture);
            }
        }
        
        public static string ltrlt {
            get {
                return ResourceManager.GetString("ltrlt", resourceCulture);
            }
        }
        
        public static string ltrltl {
            get {
                return ResourceManager.GetString("ltrltl", resourceCulture);
            }
        }
        
        public static string ltrr {
            get {
                return ResourceManager.GetString("ltrr", resourceCulture);
            }
        }
        
        public static string ltrrll {
            get {
                return ResourceManager.GetString("ltrrll", resourceCulture);
            }
        }
        
        public static string ltrrlr {
            get {
                return ResourceManager.GetString("ltrrlr", resourceCulture);
            }
        }
        
        public static string ltrrrl {
            get {
                return ResourceManager.GetString("ltrrrl", resourceCulture);
            }
        }
        
        public static string ltrrrt {
            get {
                return ResourceManager.GetString("ltrrrt", resourceCulture);
            }
        }
        
        public static string ltrrtl {
            get {
                return ResourceManager.GetString("ltrrtl", resourceCulture);
            }
        }
        
        public static string ltrrtr {
            get {
                return ResourceManager.GetString("ltrrtr", resourceCulture);
            }
        }
        
        public static string ltrrtt {
            get {
                return ResourceManager.GetString("ltrrtt", resourceCulture);
            }
        }
        
        public static string ltrt {
            get {
                return ResourceManager.GetString("ltrt", resourceCulture);
            }
        }
        
        public static string ltrtl {
            get {
                return ResourceManager.GetString("ltrtl", resourceCulture);
            }
        }
        
        public static string ltrtll {
            get {
                return ResourceManager.GetString("ltrtll", resourceCulture);
            }
        }
        
        public static string ltrtlr {
            get {
                return ResourceManager.GetString("ltrtlr", resourceCulture);
            }
        }
        
        public static string ltrtlt {
            get {
                return ResourceManager.GetString("ltrtlt", resourceCulture);
            }
        }
        
        public static string ltrtr {
            get {
                return ResourceManager.GetString("ltrtr", resourceCulture);
            }
        }
        
        public static string ltrtrl {
            get {
                return ResourceManager.GetString("ltrtrl", resourceCulture);
            }
        }
        
        public static string ltrtrr {
            get {
                return ResourceManager.GetString("ltrtrr", resourceCulture);
            }
        }
        
        public static string ltrtrt {
            get {
                return ResourceManager.GetString("ltrtrt", resourceCulture);
            }
        }
        
        public static string ltrttl {
            get {
                return ResourceManager.GetString("ltrttl", resourceCulture);
            }
        }
        
        public static string ltt {
            get {
                return ResourceManager.GetString("ltt", resourceCulture);
            }
        }
        
        public static string lttl {
            get {
                return ResourceManager.GetString("lttl", resourceCulture);
            }
        }
        
        public static string lttlrl {
            get {
                return ResourceManager.GetString("lttlrl", resourceCulture);
            }
        }
        
        public static string lttlrr {
            get {
                return ResourceManager.GetString("lttlrr", resourceCulture);
            }
        }
        
        public static string lttlrt {
            get {
                return ResourceManager.GetString("lttlrt", resourceCulture);
            }
        }
        
        public static string lttlt {
            get {
                return ResourceManager.GetString("lttlt", resourceCulture);
            }
        }
        
        public static string lttltl {
            get {
                return ResourceManager.GetString("lttltl", resourceCulture);
            }
        }
        
        public static string lttr {
            get {
                return ResourceManager.GetString("lttr", resourceCulture);
            }
        }
        
        public static string lttrl {
            get {
                return ResourceManager.GetString("lttrl", resourceCulture);
            }
        }
        
        public static string lttrll {
            get {
                return ResourceManager.GetString("lttrll", resourceCulture);
            }
        }
        
        public static string lttrlr {
            get {
                return ResourceManager.GetString("lttrlr", resourceCulture);
            }
        }
        
        public static string lttrlt {
            get {
                return ResourceManager.GetString("lttrlt", resourceCulture);
            }
        }
        
        public static string lttrr {
            get {
                return ResourceManager.GetString("lttrr", resourceCulture);
            }
        }
        
        public static string lttrrl {
            get {
                return ResourceManager.GetString("lttrrl", resourceCulture);
            }
        }
        
        public static string lttrrr {
            get {
                return ResourceManager.GetString("lttrrr", resourceCulture);
            }
        }
        
        public static string lttrtr {
            get {
                return ResourceManager.GetString("lttrtr", resourceCulture);
            }
        }
        
        public static string lttt {
            get {
                return ResourceManager.GetString("lttt", resourceCulture);
            }
        }
        
        public static string ltttr {
            get {
                return ResourceManager.GetString("ltttr", resourceCulture);
            }
        }
        
        public static string ltttrl {
            get {
                return ResourceManager.GetString("ltttrl", resourceCulture);
            }
        }
        
        public static string ltttrr {
            get {
                return ResourceManager.GetString("ltttrr", resourceCulture);
            }
        }
        
        public static string ltttrt {
            get {
                return ResourceManager.GetString("ltttrt", resourceCulture);
            }
        }
        
        public static string ltttt {
            get {
                return ResourceManager.GetString("ltttt", resourceCulture);
            }
        }
        
        public static string lttttl {
            get {
                return ResourceManager.GetString("lttttl", resourceCulture);
            }
        }
        
        public static string lttttr {
            get {
                return ResourceManager.GetString("lttttr", resourceCulture);
            }
        }
        
        public static string lttttt {
            get {
                return ResourceManager.GetString("lttttt", resourceCulture);
            }
        }
        
        public static string msgTargetNotValid {
            get {
                return ResourceManager.GetString("msgTargetNotValid", resourceCulture);
            }
        }
        
        public static string msg_problem_found_title {
            get {
                return ResourceManager.GetString("msg_problem_found_title", resourceCulture);
            }
        }
        
        public static string norvolio {
            get {
                return ResourceManager.GetString("norvolio", resourceCulture);
            }
        }
        
        public static string prompt_vr_unknown_focus {
            get {
                return ResourceManager.GetString("prompt_vr_unknown_focus", resourceCulture);
            }
        }
        
        public static string remainingSupportInfo_message_0 {
            get {
                return ResourceManager.GetString("remainingSupportInfo_message_0", resourceCulture);
            }
        }
        
        public static string remainingSupportInfo_message_expired {
            get {
                return ResourceManager.GetString("remainingSupportInfo_message_expired", resourceCulture);
            }
        }
        
        public static string remainingSupportInfo_message_unknown {
            get {
                return ResourceManager.GetString("remainingSupportInfo_message_unknown", resourceCulture);
            }
        }
        
        public static string remainingSupportInfo_message_valid {
            get {
                return ResourceManager.GetString("remainingSupportInfo_message_valid", resourceCulture);
            }
        }
        
        public static string remainingSupportInfo_title {
            get {
                return ResourceManager.GetString("remainingSupportInfo_title", resourceCulture);
            }
        }
        
        public static string rl {
            get {
                return ResourceManager.GetString("rl", resourceCulture);
            }
        }
        
        public static string rll {
            get {
                return ResourceManager.GetString("rll", resourceCulture);
            }
        }
        
        public static string rlll {
            get {
                return ResourceManager.GetString("rlll", resourceCulture);
            }
        }
        
        public static string rllll {
            get {
                return ResourceManager.GetString("rllll", resourceCulture);
            }
        }
        
        public static string rlllll {
            get {
                return ResourceManager.GetString("rlllll", resourceCulture);
            }
        }
        
        public static string rlllr {
            get {
                return ResourceManager.GetString("rlllr", resourceCulture);
            }
        }
        
        public static string rlllrl {
            get {
                return ResourceManager.GetString("rlllrl", resourceCulture);
            }
        }
        
        public static string rlllrr {
            get {
                return ResourceManager.GetString("rlllrr", resourceCulture);
            }
        }
        
        public static string rlllt {
            get {
                return ResourceManager.GetString("rlllt", resourceCulture);
            }
        }
        
        public static string rllltl {
            get {
                return ResourceManager.GetString("rllltl", resourceCulture);
            }
        }
        
        public static string rllltr {
            get {
                return ResourceManager.GetString("rllltr", resourceCulture);
            }
        }
        
        public static string rllltt {
            get {
                return ResourceManager.GetString("rllltt", resourceCulture);
            }
        }
        
        public static string rllrl {
            get {
                return ResourceManager.GetString("rllrl", resourceCulture);
            }
        }
        
        public static string rllrlr {
            get {
                return ResourceManager.GetString("rllrlr", resourceCulture);
            }
        }
        
        public static string rllrlt {
            get {
                return ResourceManager.GetString("rllrlt", resourceCulture);
            }
        }
        
        public static string rllrr {
            get {
                return ResourceManager.GetString("rllrr", resourceCulture);
            }
        }
        
        public static string rllrrl {
            get {
                return ResourceManager.GetString("rllrrl", resourceCulture);
            }
        }
        
        public static string rllrt {
            get {
                return ResourceManager.GetString("rllrt", resourceCulture);
            }
        }
        
        public static string rllrtl {
            get {
                return ResourceManager.GetString("rllrtl", resourceCulture);
            }
        }
        
        public static string rllrtr {
            get {
                return ResourceManager.GetString("rllrtr", resourceCulture);
            }
        }
        
        public static string rllrtt {
            get {
                return ResourceManager.GetString("rllrtt", resourceCulture);
            }
        }
        
        public static string rlltl {
            get {
                return ResourceManager.GetString("rlltl", resourceCulture);
            }
        }
        
        public static string rlltlr {
            get {
                return ResourceManager.GetString("rlltlr", resourceCulture);
            }
        }
        
        public static string rlltlt {
            get {
                return ResourceManager.GetString("rlltlt", resourceCulture);
            }
        }
        
        public static string rlltr {
            get {
                return ResourceManager.GetString("rlltr", resourceCulture);
            }
        }
        
        public static string rllttl {
            get {
                return ResourceManager.GetString("rllttl", resourceCulture);
            }
        }
        
        public static string rllttt {
            get {
                return ResourceManager.GetString("rllttt", resourceCulture);
            }
        }
        
        public static string rlr {
            get {
                return ResourceManager.GetString("rlr", resourceCulture);
            }
        }
        
        public static string rlrlr {
            get {
                return ResourceManager.GetString("rlrlr", resourceCulture);
            }
        }
        
        public static string rlrlrt {
            get {
                return ResourceManager.GetString("rlrlrt", resourceCulture);
            }
        }
        
        public static string rlrlt {
            get {
                return ResourceManager.GetString("rlrlt", resourceCulture);
            }
        }
        
        public static string rlrltl {
            get {
                return ResourceManager.GetString("rlrltl", resourceCulture);
            }
        }
        
        public static string rlrltr {
            get {
                return ResourceManager.GetString("rlrltr", resourceCulture);
            }
        }
        
        public static string rlrltt {
            get {
                return ResourceManager.GetString("rlrltt", resourceCulture);
            }
        }
        
        public static string rlrrl {
            get {
                return ResourceManager.GetString("rlrrl", resourceCulture);
            }
        }
        
        public static string rlrrlt {
            get {
                return ResourceManager.GetString("rlrrlt", resourceCulture);
            }
        }
        
        public static string rlrrr {
            get {
                return ResourceManager.GetString("rlrrr", resourceCulture);
            }
        }
        
        public static string rlrrrl {
            get {
                return ResourceManager.GetString("rlrrrl", resourceCulture);
            }
        }
        
        public static string rlrrrr {
            get {
                return ResourceManager.GetString("rlrrrr", resourceCulture);
            }
        }
        
        public static string rlrrtr {
            get {
                return ResourceManager.GetString("rlrrtr", resourceCulture);
            }
        }
        
        public static string rlrrtt {
            get {
                return ResourceManager.GetString("rlrrtt", resourceCulture);
            }
        }
        
        public static string rlrtl {
            get {
                return ResourceManager.GetString("rlrtl", resourceCulture);
            }
        }
        
        public static string rlrtll {
            get {
                return ResourceManager.GetString("rlrtll", resourceCulture);
            }
        }
        
        public static string rlrtlr {
            get {
                return ResourceManager.GetString("rlrtlr", resourceCulture);
            }
        }
        
        public static string rlrtlt {
            get {
                return ResourceManager.GetString("rlrtlt", resourceCulture);
            }
        }
        
        public static string rlrtr {
            get {
                return ResourceManager.GetString("rlrtr", resourceCulture);
            }
        }
        
        public static string rlrtrl {
            get {
                return ResourceManager.GetString("rlrtrl", resourceCulture);
            }
        }
        
        public static string rlrtrr {
            get {
                return ResourceManager.GetString("rlrtrr", resourceCulture);
            }
        }
        
        public static string rlrtrt {
            get {
                return ResourceManager.GetString("rlrtrt", resourceCulture);
            }
        }
        
        public static string rlrttl {
            get {
                return ResourceManager.GetString("rlrttl", resourceCulture);
            }
        }
        
        public static string rlrttt {
            get {
                return ResourceManager.GetString("rlrttt", resourceCulture);
            }
        }
        
        public static string rlt {
            get {
                return ResourceManager.GetString("rlt", resourceCulture);
            }
        }
        
        public static string rltll {
            get {
                return ResourceManager.GetString("rltll", resourceCulture);
            }
        }
        
        public static string rltlll {
            get {
                return ResourceManager.GetString("rltlll", resourceCulture);
            }
        }
        
        public static string rltllr {
            get {
                return ResourceManager.GetString("rltllr", resourceCulture);
            }
        }
        
        public static string rltlr {
            get {
                return ResourceManager.GetString("rltlr", resourceCulture);
            }
        }
        
        public static string rltlrl {
            get {
                return ResourceManager.GetString("rltlrl", resourceCulture);
            }
        }
        
        public static string rltlrr {
            get {
                return ResourceManager.GetString("rltlrr", resourceCulture);
            }
        }
        
        public static string rltlrt {
            get {
                return ResourceManager.GetString("rltlrt", resourceCulture);
            }
        }
        
        public static string rltltl {
            get {
                return ResourceManager.GetString("rltltl", resourceCulture);
            }
        }
        
        public static string rltltr {
            get {
                return ResourceManager.GetString("rltltr", resourceCulture);
            }
        }
        
        public static string rltltt {
            get {
                return ResourceManager.GetString("rltltt", resourceCulture);
            }
        }
        
        public static string rltrr {
            get {
                return ResourceManager.GetString("rltrr", resourceCulture);
            }
        }
        
        public static string rltrrl {
            get {
                return ResourceManager.GetString("rltrrl", resourceCulture);
            }
        }
        
        public static string rltrrr {
            get {
                return ResourceManager.GetString("rltrrr", resourceCulture);
            }
        }
        
        public static string rltrt {
            get {
                return ResourceManager.GetString("rltrt", resourceCulture);
            }
        }
        
        public static string rltrtr {
            get {
                return ResourceManager.GetString("rltrtr", resourceCulture);
            }
        }
        
        public static string rltrtt {
            get {
                return ResourceManager.GetString("rltrtt", resourceCulture);
            }
        }
        
        public static string rltt {
            get {
                return ResourceManager.GetString("rltt", resourceCulture);
            }
        }
        
        public static string rlttll {
            get {
                return ResourceManager.GetString("rlttll", resourceCulture);
            }
        }
        
        public static string rlttlr {
            get {
                return ResourceManager.GetString("rlttlr", resourceCulture);
            }
        }
        
        public static string rlttlt {
            get {
                return ResourceManager.GetString("rlttlt", resourceCulture);
            }
        }
        
        public static string rlttr {
            get {
                return ResourceManager.GetString("rlttr", resourceCulture);
            }
        }
        
        public static string rlttrl {
            get {
                return ResourceManager.GetString("rlttrl", resourceCulture);
            }
        }
        
        public static string rlttrr {
            get {
                return ResourceManager.GetString("rlttrr", resourceCulture);
            }
        }
        
        public static string rlttrt {
            get {
                return ResourceManager.GetString("rlttrt", resourceCulture);
            }
        }
        
        public static string rltttl {
            get {
                return ResourceManager.GetString("rltttl", resourceCulture);
            }
        }
        
        public static string rltttr {
            get {
                return ResourceManager.GetString("rltttr", resourceCulture);
            }
        }
        
        public static string rltttt {
            get {
                return ResourceManager.GetString("rltttt", resourceCulture);
            }
        }
        
        public static string rr {
            get {
                return ResourceManager.GetString("rr", resourceCulture);
            }
        }
        
        public static string rrl {
            get {
                return ResourceManager.GetString("rrl", resourceCulture);
            }
        }
        
        public static string rrll {
            get {
                return ResourceManager.GetString("rrll", resourceCulture);
            }
        }
        
        public static string rrllll {
            get {
                return ResourceManager.GetString("rrllll", resourceCulture);
            }
        }
        
        public static string rrlllr {
            get {
                return ResourceManager.GetString("rrlllr", resourceCulture);
            }
        }
        
        public static string rrllrl {
            get {
                return ResourceManager.GetString("rrllrl", resourceCulture);
            }
        }
        
        public static string rrllrr {
            get {
                return ResourceManager.GetString("rrllrr", resourceCulture);
            }
        }
        
        public static string rrllrt {
            get {
                return ResourceManager.GetString("rrllrt", resourceCulture);
            }
        }
        
        public static string rrlltl {
            get {
                return ResourceManager.GetString("rrlltl", resourceCulture);
            }
        }
        
        public static string rrlltr {
            get {
                return ResourceManager.GetString("rrlltr", resourceCulture);
            }
        }
        
        public static string rrlltt {
            get {
                return ResourceManager.GetString("rrlltt", resourceCulture);
            }
        }
        
        public static string rrlr {
            get {
                return ResourceManager.GetString("rrlr", resourceCulture);
            }
        }
        
        public static string rrlrll {
            get {
                return ResourceManager.GetString("rrlrll", resourceCulture);
            }
        }
        
        public static string rrlrlr {
            get {
                return ResourceManager.GetString("rrlrlr", resourceCulture);
            }
        }
        
        public static string rrlrlt {
            get {
                return ResourceManager.GetString("rrlrlt", resourceCulture);
            }
        }
        
        public static string rrlrr {
            get {
                return ResourceManager.GetString("rrlrr", resourceCulture);
            }
        }
        
        public static string rrlrrr {
            get {
                return ResourceManager.GetString("rrlrrr", resourceCulture);
            }
        }
        
        public static string rrlrtl {
            get {
                return ResourceManager.GetString("rrlrtl", resourceCulture);
            }
        }
        
        public static string rrlrtr {
            get {
                return ResourceManager.GetString("rrlrtr", resourceCulture);
            }
        }
        
        public static string rrlrtt {
            get {
                return ResourceManager.GetString("rrlrtt", resourceCulture);
            }
        }
        
        public static string rrlt {
            get {
                return ResourceManager.GetString("rrlt", resourceCulture);
            }
        }
        
        public static string rrltl {
            get {
                return ResourceManager.GetString("rrltl", resourceCulture);
            }
        }
        
        public static string rrltll {
            get {
                return ResourceManager.GetString("rrltll", resourceCulture);
            }
        }
        
        public static string rrltr {
            get {
                return ResourceManager.GetString("rrltr", resourceCulture);
            }
        }
        
        public static string rrltrl {
            get {
                return ResourceManager.GetString("rrltrl", resourceCulture);
            }
        }
        
        public static string rrltrt {
            get {
                return ResourceManager.GetString("rrltrt", resourceCulture);
            }
        }
        
        public static string rrltt {
            get {
                return ResourceManager.GetString("rrltt", resourceCulture);
            }
        }
        
        public static string rrlttl {
            get {
                return ResourceManager.GetString("rrlttl", resourceCulture);
            }
        }
        
        public static string rrlttr {
            get {
                return ResourceManager.GetString("rrlttr", resourceCulture);
            }
        }
        
        public static string rrlttt {
            get {
                return ResourceManager.GetString("rrlttt", resourceCulture);
            }
        }
        
        public static string rrrlll {
            get {
                return ResourceManager.GetString("rrrlll", resourceCulture);
            }
        }
        
        public static string rrrllr {
            get {
                return ResourceManager.GetString("rrrllr", resourceCulture);
            }
        }
        
        public static string rrrllt {
            get {
                return ResourceManager.GetString("rrrllt", resourceCulture);
            }
        }
        
        public static string rrrlr {
            get {
                return ResourceManager.GetString("rrrlr", resourceCulture);
            }
        }
        
        public static string rrrlrl {
            get {
                return ResourceManager.GetString("rrrlrl", resourceCulture);
            }
        }
        
        public static string rrrlrr {
            get {
                return ResourceManager.GetString("rrrlrr", resourceCulture);
            }
        }
        
        public static string rrrlrt {
            get {
                return ResourceManager.GetString("rrrlrt", resourceCulture);
            }
        }
        
        public static string rrrltl {
            get {
                return ResourceManager.GetString("rrrltl", resourceCulture);
            }
        }
        
        public static string rrrltr {
            get {
                return ResourceManager.GetString("rrrltr", resourceCulture);
            }
        }
        
        public static string rrrr {
            get {
                return ResourceManager.GetString("rrrr", resourceCulture);
            }
        }
        
        public static string rrrrll {
            get {
                return ResourceManager.GetString("rrrrll", resourceCulture);
            }
        }
        
        public static string rrrrlr {
            get {
                return ResourceManager.GetString("rrrrlr", resourceCulture);
            }
        }
        
        public static string rrrrr {
            get {
                return ResourceManager.GetString("rrrrr", resourceCulture);
            }
        }
        
        public static string rrrrrr {
            get {
                return ResourceManager.GetString("rrrrrr", resourceCulture);
            }
        }
        
        public static string rrrrrt {
            get {
                return ResourceManager.GetString("rrrrrt", resourceCulture);
            }
        }
        
        public static string rrrrtl {
            get {
                return ResourceManager.GetString("rrrrtl", resourceCulture);
            }
        }
        
        public static string rrrrtr {
            get {
                return ResourceManager.GetString("rrrrtr", resourceCulture);
            }
        }
        
        public static string rrrrtt {
            get {
                return ResourceManager.GetString("rrrrtt", resourceCulture);
            }
        }
        
        public static string rrrtll {
            get {
                return ResourceManager.GetString("rrrtll", resourceCulture);
            }
        }
        
        public static string rrrtlt {
            get {
                return ResourceManager.GetString("rrrtlt", resourceCulture);
            }
        }
        
        public static string rrrtrr {
            get {
                return ResourceManager.GetString("rrrtrr", resourceCulture);
            }
        }
        
        public static string rrrtrt {
            get {
                return ResourceManager.GetString("rrrtrt", resourceCulture);
            }
        }
        
        public static string rrrttl {
            get {
                return ResourceManager.GetString("rrrttl", resourceCulture);
            }
        }
        
        public static string rrrttr {
            get {
                return ResourceManager.GetString("rrrttr", resourceCulture);
            }
        }
        
        public static string rrrttt {
            get {
                return ResourceManager.GetString("rrrttt", resourceCulture);
            }
        }
        
        public static string rrt {
            get {
                return ResourceManager.GetString("rrt", resourceCulture);
            }
        }
        
        public static string rrtll {
            get {
                return ResourceManager.GetString("rrtll", resourceCulture);
            }
        }
        
        public static string rrtlll {
            get {
                return ResourceManager.GetString("rrtlll", resourceCulture);
            }
        }
        
        public static string rrtllr {
            get {
                return ResourceManager.GetString("rrtllr", resourceCulture);
            }
        }
        
        public static string rrtllt {
            get {
                return ResourceManager.GetString("rrtllt", resourceCulture);
            }
        }
        
        public static string rrtlr {
            get {
                return ResourceManager.GetString("rrtlr", resourceCulture);
            }
        }
        
        public static string rrtlrl {
            get {
                return ResourceManager.GetString("rrtlrl", resourceCulture);
            }
        }
        
        public static string rrtlrr {
            get {
                return ResourceManager.GetString("rrtlrr", resourceCulture);
            }
        }
        
        public static string rrtlrt {
            get {
                return ResourceManager.GetString("rrtlrt", resourceCulture);
            }
        }
        
        public static string rrtlt {
            get {
                return ResourceManager.GetString("rrtlt", resourceCulture);
            }
        }
        
        public static string rrtltl {
            get {
                return ResourceManager.GetString("rrtltl", resourceCulture);
            }
        }
        
        public static string rrtltr {
            get {
                return ResourceManager.GetString("rrtltr", resourceCulture);
            }
        }
        
        public static string rrtltt {
            get {
                return ResourceManager.GetString("rrtltt", resourceCulture);
            }
        }
        
        public static string rrtr {
            get {
                return ResourceManager.GetString("rrtr", resourceCulture);
            }
        }
        
        public static string rrtrl {
            get {
                return ResourceManager.GetString("rrtrl", resourceCulture);
            }
        }
        
        public static string rrtrll {
            get {
                return ResourceManager.GetString("rrtrll", resourceCulture);
            }
        }
        
        public static string rrtrlr {
            get {
                return ResourceManager.GetString("rrtrlr", resourceCulture);
            }
        }
        
        public static string rrtrlt {
            get {
                return ResourceManager.GetString("rrtrlt", resourceCulture);
            }
        }
        
        public static string rrtrrl {
            get {
                return ResourceManager.GetString("rrtrrl", resourceCulture);
            }
        }
        
        public static string rrtrrr {
            get {
                return ResourceManager.GetString("rrtrrr", resourceCulture);
            }
        }
        
        public static string rrtrrt {
            get {
                return ResourceManager.GetString("rrtrrt", resourceCulture);
            }
        }
        
        public static string rrtrt {
            get {
                return ResourceManager.GetString("rrtrt", resourceCulture);
            }
        }
        
        public static string rrtrtl {
            get {
                return ResourceManager.GetString("rrtrtl", resourceCulture);
            }
        }
        
        public static string rrtrtr {
            get {
                return ResourceManager.GetString("rrtrtr", resourceCulture);
            }
        }
        
        public static string rrtrtt {
            get {
                return ResourceManager.GetString("rrtrtt", resourceCulture);
            }
        }
        
        public static string rrtt {
            get {
                return ResourceManager.GetString("rrtt", resourceCulture);
            }
        }
        
        public static string rrttl {
            get {
                return ResourceManager.GetString("rrttl", resourceCulture);
            }
        }
        
        public static string rrttll {
            get {
                return ResourceManager.GetString("rrttll", resourceCulture);
            }
        }
        
        public static string rrttlr {
            get {
                return ResourceManager.GetString("rrttlr", resourceCulture);
            }
        }
        
        public static string rrttr {
            get {
                return ResourceManager.GetString("rrttr", resourceCulture);
            }
        }
        
        public static string rrtttl {
            get {
                return ResourceManager.GetString("rrtttl", resourceCulture);
            }
        }
        
        public static string rt {
            get {
                return ResourceManager.GetString("rt", resourceCulture);
            }
        }
        
        public static string rtll {
            get {
                return ResourceManager.GetString("rtll", resourceCulture);
            }
        }
        
        public static string rtlllt {
            get {
                return ResourceManager.GetString("rtlllt", resourceCulture);
            }
        }
        
        public static string rtllrl {
            get {
                return ResourceManager.GetString("rtllrl", resourceCulture);
            }
        }
        
        public static string rtllrr {
            get {
                return ResourceManager.GetString("rtllrr", resourceCulture);
            }
        }
        
        public static string rtllrt {
            get {
                return ResourceManager.GetString("rtllrt", resourceCulture);
            }
        }
        
        public static string rtllt {
            get {
                return ResourceManager.GetString("rtllt", resourceCulture);
            }
        }
        
        public static string rtlltl {
            get {
                return ResourceManager.GetString("rtlltl", resourceCulture);
            }
        }
        
        public static string rtlr {
            get {
                return ResourceManager.GetString("rtlr", resourceCulture);
            }
        }
        
        public static string rtlrll {
            get {
                return ResourceManager.GetString("rtlrll", resourceCulture);
            }
        }
        
        public static string rtlrlr {
            get {
                return ResourceManager.GetString("rtlrlr", resourceCulture);
            }
        }
        
        public static string rtlrlt {
            get {
                return ResourceManager.GetString("rtlrlt", resourceCulture);
            }
        }
        
        public static string rtlrr {
            get {
                return ResourceManager.GetString("rtlrr", resourceCulture);
            }
        }
        
        public static string rtlrrl {
            get {
                return ResourceManager.GetString("rtlrrl", resourceCulture);
            }
        }
        
        public static string rtlrrr {
            get {
                return ResourceManager.GetString("rtlrrr", resourceCulture);
            }
        }
        
        public static string rtlrrt {
            get {
                return ResourceManager.GetString("rtlrrt", resourceCulture);
            }
        }
        
        public static string rtlrtl {
            get {
                return ResourceManager.GetString("rtlrtl", resourceCulture);
            }
        }
        
        public static string rtlrtr {
            get {
                return ResourceManager.GetString("rtlrtr", resourceCulture);
            }
        }
        
        public static string rtlrtt {
            get {
                return ResourceManager.GetString("rtlrtt", resourceCulture);
            }
        }
        
        public static string rtltl {
            get {
                return ResourceManager.GetString("rtltl", resourceCulture);
            }
        }
        
        public static string rtltll {
            get {
                return ResourceManager.GetString("rtltll", resourceCulture);
            }
        }
        
        public static string rtltlr {
            get {
                return ResourceManager.GetString("rtltlr", resourceCulture);
            }
        }
        
        public static string rtltlt {
            get {
                return ResourceManager.GetString("rtltlt", resourceCulture);
            }
        }
        
        public static string rtltrl {
            get {
                return ResourceManager.GetString("rtltrl", resourceCulture);
            }
        }
        
        public static string rtltrr {
            get {
                return ResourceManager.GetString("rtltrr", resourceCulture);
            }
        }
        
        public static string rtltrt {
            get {
                return ResourceManager.GetString("rtltrt", resourceCulture);
            }
        }
        
        public static string rtltt {
            get {
                return ResourceManager.GetString("rtltt", resourceCulture);
            }
        }
        
        public static string rtlttl {
            get {
                return ResourceManager.GetString("rtlttl", resourceCulture);
            }
        }
        
        public static string rtlttr {
            get {
                return ResourceManager.GetString("rtlttr", resourceCulture);
            }
        }
        
        public static string rtr {
            get {
                return ResourceManager.GetString("rtr", resourceCulture);
            }
        }
        
        public static string rtrl {
            get {
                return ResourceManager.GetString("rtrl", resourceCulture);
            }
        }
        
        public static string rtrlr {
            get {
                return ResourceManager.GetString("rtrlr", resourceCulture);
            }
        }
        
        public static string rtrlt {
            get {
                return ResourceManager.GetString("rtrlt", resourceCulture);
            }
        }
        
        public static string rtrr {
            get {
                return ResourceManager.GetString("rtrr", resourceCulture);
            }
        }
        
        public static string rtrrl {
            get {
                return ResourceManager.GetString("rtrrl", resourceCulture);
            }
        }
        
        public static string rtrrr {
            get {
                return ResourceManager.GetString("rtrrr", resourceCulture);
            }
        }
        
        public static string rtrrt {
            get {
                return ResourceManager.GetString("rtrrt", resourceCulture);
            }
        }
        
        public static string rtrt {
            get {
                return ResourceManager.GetString("rtrt", resourceCulture);
            }
        }
        
        public static string rtrtr {
            get {
                return ResourceManager.GetString("rtrtr", resourceCulture);
            }
        }
        
        public static string rtt {
            get {
                return ResourceManager.GetString("rtt", resourceCulture);
            }
        }
        
        public static string rttl {
            get {
                return ResourceManager.GetString("rttl", resourceCulture);
            }
        }
        
        public static string rttll {
            get {
                return ResourceManager.GetString("rttll", resourceCulture);
            }
        }
        
        public static string rttlr {
            get {
                return ResourceManager.GetString("rttlr", resourceCulture);
            }
        }
        
        public static string rttr {
            get {
                return ResourceManager.GetString("rttr", resourceCulture);
            }
        }
        
        public static string rttrl {
            get {
                return ResourceManager.GetString("rttrl", resourceCulture);
            }
        }
        
        public static string rttt {
            get {
                return ResourceManager.GetString("rttt", resourceCulture);
            }
        }
        
        public static string rtttl {
            get {
                return ResourceManager.GetString("rtttl", resourceCulture);
            }
        }
        
        public static string rtttr {
            get {
                return ResourceManager.GetString("rtttr", resourceCulture);
            }
        }
        
        public static string rtttt {
            get {
                return ResourceManager.GetString("rtttt", resourceCulture);
            }
        }
        
        public static global::System.Resources.ResourceManager t {
            get {
                return ResourceManager;
            }
        }
        
        public static string teststatus_displayProperty_shutterspeeds {
            get {
                return ResourceManager.GetString("teststatus_displayProperty_shutterspeeds", resourceCulture);
            }
        }
        
        public static string teststatus_vrtest_iterationpreset {
            get {
                return ResourceManager.GetString("teststatus_vrtest_iterationpreset", resourceCulture);
            }
        }
        
        public static string tl {
            get {
                return ResourceManager.GetString("tl", resourceCulture);
            }
        }
        
        public static string tlll {
            get {
                return ResourceManager.GetString("tlll", resourceCulture);
            }
        }
        
        public static string tllll {
            get {
                return ResourceManager.GetString("tllll", resourceCulture);
            }
        }
        
        public static string tlllr {
            get {
                return ResourceManager.GetString("tlllr", resourceCulture);
            }
        }
        
        public static string tlllt {
            get {
                return ResourceManager.GetString("tlllt", resourceCulture);
            }
        }
        
        public static string tllr {
            get {
                return ResourceManager.GetString("tllr", resourceCulture);
            }
        }
        
        public static string tllrl {
            get {
                return ResourceManager.GetString("tllrl", resourceCulture);
            }
        }
        
        public static string tllrr {
            get {
                return ResourceManager.GetString("tllrr", resourceCulture);
            }
        }
        
        public static string tllrt {
            get {
                return ResourceManager.GetString("tllrt", resourceCulture);
            }
        }
        
        public static string tllt {
            get {
                return ResourceManager.GetString("tllt", resourceCulture);
            }
        }
        
        public static string tlltl {
            get {
                return ResourceManager.GetString("tlltl", resourceCulture);
            }
        }
        
        public static string tlltr {
            get {
                return ResourceManager.GetString("tlltr", resourceCulture);
            }
        }
        
        public static string tlltt {
            get {
                return ResourceManager.GetString("tlltt", resourceCulture);
            }
        }
        
        public static string tlr {
            get {
                return ResourceManager.GetString("tlr", resourceCulture);
            }
        }
        
        public static string tlrl {
            get {
                return ResourceManager.GetString("tlrl", resourceCulture);
            }
        }
        
        public static string tlrll {
            get {
                return ResourceManager.GetString("tlrll", resourceCulture);
            }
        }
        
        public static string tlrlr {
            get {
                return ResourceManager.GetString("tlrlr", resourceCulture);
            }
        }
        
        public static string tlrlt {
            get {
                return ResourceManager.GetString("tlrlt", resourceCulture);
            }
        }
        
        public static string tlrr {
            get {
                return ResourceManager.GetString("tlrr", resourceCulture);
            }
        }
        
        public static string tlrrl {
            get {
                return ResourceManager.GetString("tlrrl", resourceCulture);
            }
        }
        
        public static string tlrrr {
            get {
                return ResourceManager.GetString("tlrrr", resourceCulture);
            }
        }
        
        public static string tlrrt {
            get {
                return ResourceManager.GetString("tlrrt", resourceCulture);
            }
        }
        
        public static string tlrtl {
            get {
                return ResourceManager.GetString("tlrtl", resourceCulture);
            }
        }
        
        public static string tlrtr {
            get {
                return ResourceManager.GetString("tlrtr", resourceCulture);
            }
        }
        
        public static string tlrtt {
            get {
                return ResourceManager.GetString("tlrtt", resourceCulture);
            }
        }
        
        public static string tlt {
            get {
                return ResourceManager.GetString("tlt", resourceCulture);
            }
        }
        
        public static string tltl {
            get {
                return ResourceManager.GetString("tltl", resourceCulture);
            }
        }
        
        public static string tltll {
            get {
                return ResourceManager.GetString("tltll", resourceCulture);
            }
        }
        
        public static string tltlr {
            get {
                return ResourceManager.GetString("tltlr", resourceCulture);
            }
        }
        
        public static string tltlt {
            get {
                return ResourceManager.GetString("tltlt", resourceCulture);
            }
        }
        
        public static string tlttl {
            get {
                return ResourceManager.GetString("tlttl", resourceCulture);
            }
        }
        
        public static string tlttr {
            get {
                return ResourceManager.GetString("tlttr", resourceCulture);
            }
        }
        
        public static string trl {
            get {
                return ResourceManager.GetString("trl", resourceCulture);
            }
        }
        
        public static string trllr {
            get {
                return ResourceManager.GetString("trllr", resourceCulture);
            }
        }
        
        public static string trllt {
            get {
                return ResourceManager.GetString("trllt", resourceCulture);
            }
        }
        
        public static string trltl {
            get {
                return ResourceManager.GetString("trltl", resourceCulture);
            }
        }
        
        public static string trltr {
            get {
                return ResourceManager.GetString("trltr", resourceCulture);
            }
        }
        
        public static string trr {
            get {
                return ResourceManager.GetString("trr", resourceCulture);
            }
        }
        
        public static string trrll {
            get {
                return ResourceManager.GetString("trrll", resourceCulture);
            }
        }
        
        public static string trrlr {
            get {
                return ResourceManager.GetString("trrlr", resourceCulture);
            }
        }
        
        public static string trrlt {
            get {
                return ResourceManager.GetString("trrlt", resourceCulture);
            }
        }
        
        public static string trrr {
            get {
                return ResourceManager.GetString("trrr", resourceCulture);
            }
        }
        
        public static string trrrr {
            get {
                return ResourceManager.GetString("trrrr", resourceCulture);
            }
        }
        
        public static string trrt {
            get {
                return ResourceManager.GetString("trrt", resourceCulture);
            }
        }
        
        public static string trrtr {
            get {
                return ResourceManager.GetString("trrtr", resourceCulture);
            }
        }
        
        public static string trtl {
            get {
                return ResourceManager.GetString("trtl", resourceCulture);
            }
        }
        
        public static string trtr {
            get {
                return ResourceManager.GetString("trtr", resourceCulture);
            }
        }
        
        public static string trtrl {
            get {
                return ResourceManager.GetString("trtrl", resourceCulture);
            }
        }
        
        public static string trtrt {
            get {
                return ResourceManager.GetString("trtrt", resourceCulture);
            }
        }
        
        public static string trtt {
            get {
                return ResourceManager.GetString("trtt", resourceCulture);
            }
        }
        
        public static string trttl {
            get {
                return ResourceManager.GetString("trttl", resourceCulture);
            }
        }
        
        public static string trttt {
            get {
                return ResourceManager.GetString("trttt", resourceCulture);
            }
        }
        
        public static string tt {
            get {
                return ResourceManager.GetString("tt", resourceCulture);
            }
        }
        
        public static string ttll {
            get {
                return ResourceManager.GetString("ttll", resourceCulture);
            }
        }
        
        public static string ttllr {
            get {
                return ResourceManager.GetString("ttllr", resourceCulture);
            }
        }
        
        public static string ttlr {
            get {
                return ResourceManager.GetString("ttlr", resourceCulture);
            }
        }
        
        public static string ttlrl {
            get {
                return ResourceManager.GetString("ttlrl", resourceCulture);
            }
        }
        
        public static string ttlrr {
            get {
                return ResourceManager.GetString("ttlrr", resourceCulture);
            }
        }
        
        public static string ttlt {
            get {
                return ResourceManager.GetString("ttlt", resourceCulture);
            }
        }
        
        public static string ttltl {
            get {
                return ResourceManager.GetString("ttltl", resourceCulture);
            }
        }
        
        public static string ttltt {
            get {
                return ResourceManager.GetString("ttltt", resourceCulture);
            }
        }
        
        public static string ttrl {
            get {
                return ResourceManager.GetString("ttrl", resourceCulture);
            }
        }
        
        public static string ttrll {
            get {
                return ResourceManager.GetString("ttrll", resourceCulture);
            }
        }
        
        public static string ttrlr {
            get {
                return ResourceManager.GetString("ttrlr", resourceCulture);
            }
        }
        
        public static string ttrr {
            get {
                return ResourceManager.GetString("ttrr", resourceCulture);
            }
        }
        
        public static string ttrrr {
            get {
                return ResourceManager.GetString("ttrrr", resourceCulture);
            }
        }
        
        public static string ttrrt {
            get {
                return ResourceManager.GetString("ttrrt", resourceCulture);
            }
        }
        
        public static string ttrt {
            get {
                return ResourceManager.GetString("ttrt", resourceCulture);
            }
        }
        
        public static string ttrtl {
            get {
                return ResourceManager.GetString("ttrtl", resourceCulture);
            }
        }
        
        public static string ttrtt {
            get {
                return ResourceManager.GetString("ttrtt", resourceCulture);
            }
        }
        
        public static string tttll {
            get {
                return ResourceManager.GetString("tttll", resourceCulture);
            }
        }
        
        public static string tttlt {
            get {
                return ResourceManager.GetString("tttlt", resourceCulture);
            }
        }
        
        public static string tttr {
            get {
                return ResourceManager.GetString("tttr", resourceCulture);
            }
        }
        
        public static string tttrl {
            get {
                return ResourceManager.GetString("tttrl", resourceCulture);
            }
        }
        
        public static string tttrr {
            get {
                return ResourceManager.GetString("tttrr", resourceCulture);
            }
        }
        
        public static string tttt {
            get {
                return ResourceManager.GetString("tttt", resourceCulture);
            }
        }
        
        public static string ttttt {
            get {
                return ResourceManager.GetString("ttttt", resourceCulture);
            }
        }
    }
}
