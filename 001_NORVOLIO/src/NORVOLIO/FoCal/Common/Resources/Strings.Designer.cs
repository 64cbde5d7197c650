namespace NORVOLIO.FoCal.Common.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORVOLIO.FoCal.Common.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AbsHVR {
            get {
                return ResourceManager.GetString("AbsHVR", resourceCulture);
            }
        }
        
        public static string AbsHVRDifference {
            get {
                return ResourceManager.GetString("AbsHVRDifference", resourceCulture);
            }
        }
        
        public static string AbsMotionPixels {
            get {
                return ResourceManager.GetString("AbsMotionPixels", resourceCulture);
            }
        }
        
        public static string AbsolutePeakInfo {
            get {
                return ResourceManager.GetString("AbsolutePeakInfo", resourceCulture);
            }
        }
        
        public static string Accept {
            get {
                return ResourceManager.GetString("Accept", resourceCulture);
            }
        }
        
        public static string Acceptable {
            get {
                return ResourceManager.GetString("Acceptable", resourceCulture);
            }
        }
        
        public static string ActiveButNotReported {
            get {
                return ResourceManager.GetString("ActiveButNotReported", resourceCulture);
            }
        }
        
        public static string AddCameraToLicenseAlertEx {
            get {
                return ResourceManager.GetString("AddCameraToLicenseAlertEx", resourceCulture);
            }
        }
        
        public static string AddMoreAFMAsEx2 {
            get {
                return ResourceManager.GetString("AddMoreAFMAsEx2", resourceCulture);
            }
        }
        
        public static string AddMoreAperturesEx {
            get {
                return ResourceManager.GetString("AddMoreAperturesEx", resourceCulture);
            }
        }
        
        public static string AddMoreFilesEx {
            get {
                return ResourceManager.GetString("AddMoreFilesEx", resourceCulture);
            }
        }
        
        public static string AdjustSettings {
            get {
                return ResourceManager.GetString("AdjustSettings", resourceCulture);
            }
        }
        
        public static string ADSDifference {
            get {
                return ResourceManager.GetString("ADSDifference", resourceCulture);
            }
        }
        
        public static string AEMode {
            get {
                return ResourceManager.GetString("AEMode", resourceCulture);
            }
        }
        
        public static string AFAdjustment {
            get {
                return ResourceManager.GetString("AFAdjustment", resourceCulture);
            }
        }
        
        public static string AFAdjustmentMethod {
            get {
                return ResourceManager.GetString("AFAdjustmentMethod", resourceCulture);
            }
        }
        
        public static string AFAdjustmentPointCount {
            get {
                return ResourceManager.GetString("AFAdjustmentPointCount", resourceCulture);
            }
        }
        
        public static string AFAndCaptureTime {
            get {
                return ResourceManager.GetString("AFAndCaptureTime", resourceCulture);
            }
        }
        
        public static string AFAreaMode {
            get {
                return ResourceManager.GetString("AFAreaMode", resourceCulture);
            }
        }
        
        public static string AFAUnitsEx {
            get {
                return ResourceManager.GetString("AFAUnitsEx", resourceCulture);
            }
        }
        
        public static string AFConsistency {
            get {
                return ResourceManager.GetString("AFConsistency", resourceCulture);
            }
        }
        
        public static string AFewSeconds {
            get {
                return ResourceManager.GetString("AFewSeconds", resourceCulture);
            }
        }
        
        public static string AFMARestoreEx {
            get {
                return ResourceManager.GetString("AFMARestoreEx", resourceCulture);
            }
        }
        
        public static string AFMayRequireCalibrationInfo {
            get {
                return ResourceManager.GetString("AFMayRequireCalibrationInfo", resourceCulture);
            }
        }
        
        public static string AFMode {
            get {
                return ResourceManager.GetString("AFMode", resourceCulture);
            }
        }
        
        public static string AFNeedsCalibrationInfo {
            get {
                return ResourceManager.GetString("AFNeedsCalibrationInfo", resourceCulture);
            }
        }
        
        public static string AFSystem {
            get {
                return ResourceManager.GetString("AFSystem", resourceCulture);
            }
        }
        
        public static string AfterCalibration {
            get {
                return ResourceManager.GetString("AfterCalibration", resourceCulture);
            }
        }
        
        public static string AFWellCalibratedInfo {
            get {
                return ResourceManager.GetString("AFWellCalibratedInfo", resourceCulture);
            }
        }
        
        public static string Ahead {
            get {
                return ResourceManager.GetString("Ahead", resourceCulture);
            }
        }
        
        public static string AlertLearnMore {
            get {
                return ResourceManager.GetString("AlertLearnMore", resourceCulture);
            }
        }
        
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        public static string AllowedApertureRange {
            get {
                return ResourceManager.GetString("AllowedApertureRange", resourceCulture);
            }
        }
        
        public static string AllowedISORange {
            get {
                return ResourceManager.GetString("AllowedISORange", resourceCulture);
            }
        }
        
        public static string AllowedShutterSpeedRange {
            get {
                return ResourceManager.GetString("AllowedShutterSpeedRange", resourceCulture);
            }
        }
        
        public static string Alpha {
            get {
                return ResourceManager.GetString("Alpha", resourceCulture);
            }
        }
        
        public static string AnalysisGroupSetup {
            get {
                return ResourceManager.GetString("AnalysisGroupSetup", resourceCulture);
            }
        }
        
        public static string AnalysisTime {
            get {
                return ResourceManager.GetString("AnalysisTime", resourceCulture);
            }
        }
        
        public static string AnalysisWarning {
            get {
                return ResourceManager.GetString("AnalysisWarning", resourceCulture);
            }
        }
        
        public static string AnalysisWarningMsgEx {
            get {
                return ResourceManager.GetString("AnalysisWarningMsgEx", resourceCulture);
            }
        }
        
        public static string Aperture {
            get {
                return ResourceManager.GetString("Aperture", resourceCulture);
            }
        }
        
        public static string ApertureRange {
            get {
                return ResourceManager.GetString("ApertureRange", resourceCulture);
            }
        }
        
        public static string ApertureRangeQualityScore {
            get {
                return ResourceManager.GetString("ApertureRangeQualityScore", resourceCulture);
            }
        }
        
        public static string ApertureSharpness {
            get {
                return ResourceManager.GetString("ApertureSharpness", resourceCulture);
            }
        }
        
        public static string ApertureSharpnessProfile {
            get {
                return ResourceManager.GetString("ApertureSharpnessProfile", resourceCulture);
            }
        }
        
        public static string ApertureStepSize {
            get {
                return ResourceManager.GetString("ApertureStepSize", resourceCulture);
            }
        }
        
        public static string APS_C {
            get {
                return ResourceManager.GetString("APS_C", resourceCulture);
            }
        }
        
        public static string APS_H {
            get {
                return ResourceManager.GetString("APS_H", resourceCulture);
            }
        }
        
        public static string AstigFactor {
            get {
                return ResourceManager.GetString("AstigFactor", resourceCulture);
            }
        }
        
        public static string AstigmatismFactor {
            get {
                return ResourceManager.GetString("AstigmatismFactor", resourceCulture);
            }
        }
        
        public static string Auto {
            get {
                return ResourceManager.GetString("Auto", resourceCulture);
            }
        }
        
        public static string AutofocusError {
            get {
                return ResourceManager.GetString("AutofocusError", resourceCulture);
            }
        }
        
        public static string AutofocusSystemPerformance {
            get {
                return ResourceManager.GetString("AutofocusSystemPerformance", resourceCulture);
            }
        }
        
        public static string AverageLVAFQuality {
            get {
                return ResourceManager.GetString("AverageLVAFQuality", resourceCulture);
            }
        }
        
        public static string AveragePDAFQuality {
            get {
                return ResourceManager.GetString("AveragePDAFQuality", resourceCulture);
            }
        }
        
        public static string BackupNow {
            get {
                return ResourceManager.GetString("BackupNow", resourceCulture);
            }
        }
        
        public static string BaseISO {
            get {
                return ResourceManager.GetString("BaseISO", resourceCulture);
            }
        }
        
        public static string BatteryLevel {
            get {
                return ResourceManager.GetString("BatteryLevel", resourceCulture);
            }
        }
        
        public static string BeforeCalibration {
            get {
                return ResourceManager.GetString("BeforeCalibration", resourceCulture);
            }
        }
        
        public static string Behind {
            get {
                return ResourceManager.GetString("Behind", resourceCulture);
            }
        }
        
        public static string BestAperture {
            get {
                return ResourceManager.GetString("BestAperture", resourceCulture);
            }
        }
        
        public static string BestARQSAFMAEx {
            get {
                return ResourceManager.GetString("BestARQSAFMAEx", resourceCulture);
            }
        }
        
        public static string BestLVAF {
            get {
                return ResourceManager.GetString("BestLVAF", resourceCulture);
            }
        }
        
        public static string FocusSweeps {
            get {
                return ResourceManager.GetString("FocusSweeps", resourceCulture);
            }
        }
        
        public static string WhereEachRunLanded {
            get {
                return ResourceManager.GetString("WhereEachRunLanded", resourceCulture);
            }
        }
        
        public static string SharpnessPercentOfBest {
            get {
                return ResourceManager.GetString("SharpnessPercentOfBest", resourceCulture);
            }
        }
        
        public static string FocusFromSharpest {
            get {
                return ResourceManager.GetString("FocusFromSharpest", resourceCulture);
            }
        }
        
        public static string ShotLanded {
            get {
                return ResourceManager.GetString("ShotLanded", resourceCulture);
            }
        }
        
        public static string AFLanded {
            get {
                return ResourceManager.GetString("AFLanded", resourceCulture);
            }
        }
        
        public static string RunNumber {
            get {
                return ResourceManager.GetString("RunNumber", resourceCulture);
            }
        }
        
        public static string BestMeasured {
            get {
                return ResourceManager.GetString("BestMeasured", resourceCulture);
            }
        }
        
        public static string BestPDAF {
            get {
                return ResourceManager.GetString("BestPDAF", resourceCulture);
            }
        }
        
        public static string BestPoint {
            get {
                return ResourceManager.GetString("BestPoint", resourceCulture);
            }
        }
        
        public static string BestReference {
            get {
                return ResourceManager.GetString("BestReference", resourceCulture);
            }
        }
        
        public static string BestVFAF {
            get {
                return ResourceManager.GetString("BestVFAF", resourceCulture);
            }
        }
        
        public static string BestWideAFMAEx {
            get {
                return ResourceManager.GetString("BestWideAFMAEx", resourceCulture);
            }
        }
        
        public static string Beta {
            get {
                return ResourceManager.GetString("Beta", resourceCulture);
            }
        }
        
        public static string BetweenEx2 {
            get {
                return ResourceManager.GetString("BetweenEx2", resourceCulture);
            }
        }
        
        public static string Blue {
            get {
                return ResourceManager.GetString("Blue", resourceCulture);
            }
        }
        
        public static string BlueQuality {
            get {
                return ResourceManager.GetString("BlueQuality", resourceCulture);
            }
        }
        
        public static string BlueToGreen {
            get {
                return ResourceManager.GetString("BlueToGreen", resourceCulture);
            }
        }
        
        public static string Both {
            get {
                return ResourceManager.GetString("Both", resourceCulture);
            }
        }
        
        public static string BuildType {
            get {
                return ResourceManager.GetString("BuildType", resourceCulture);
            }
        }
        
        public static string CalCheckFocusQualityFailed {
            get {
                return ResourceManager.GetString("CalCheckFocusQualityFailed", resourceCulture);
            }
        }
        
        public static string CalCheckLVVariability {
            get {
                return ResourceManager.GetString("CalCheckLVVariability", resourceCulture);
            }
        }
        
        public static string CalCheckLVVariabilityCause {
            get {
                return ResourceManager.GetString("CalCheckLVVariabilityCause", resourceCulture);
            }
        }
        
        public static string Calculated {
            get {
                return ResourceManager.GetString("Calculated", resourceCulture);
            }
        }
        
        public static string CalculationFailed {
            get {
                return ResourceManager.GetString("CalculationFailed", resourceCulture);
            }
        }
        
        public static string Calibrated {
            get {
                return ResourceManager.GetString("Calibrated", resourceCulture);
            }
        }
        
        public static string Calibration {
            get {
                return ResourceManager.GetString("Calibration", resourceCulture);
            }
        }
        
        public static string CalibrationCheck {
            get {
                return ResourceManager.GetString("CalibrationCheck", resourceCulture);
            }
        }
        
        public static string CalibrationFocusMode {
            get {
                return ResourceManager.GetString("CalibrationFocusMode", resourceCulture);
            }
        }
        
        public static string CalibrationStatus {
            get {
                return ResourceManager.GetString("CalibrationStatus", resourceCulture);
            }
        }
        
        public static string Camera {
            get {
                return ResourceManager.GetString("Camera", resourceCulture);
            }
        }
        
        public static string CameraAddedToLicense {
            get {
                return ResourceManager.GetString("CameraAddedToLicense", resourceCulture);
            }
        }
        
        public static string CameraBetaSupportTitle {
            get {
                return ResourceManager.GetString("CameraBetaSupportTitle", resourceCulture);
            }
        }
        
        public static string CameraControlsEnabled {
            get {
                return ResourceManager.GetString("CameraControlsEnabled", resourceCulture);
            }
        }
        
        public static string CameraDefinitions {
            get {
                return ResourceManager.GetString("CameraDefinitions", resourceCulture);
            }
        }
        
        public static string CameraDoesNotSupportAFMA {
            get {
                return ResourceManager.GetString("CameraDoesNotSupportAFMA", resourceCulture);
            }
        }
        
        public static string CameraDoesNotSupportFocusControl {
            get {
                return ResourceManager.GetString("CameraDoesNotSupportFocusControl", resourceCulture);
            }
        }
        
        public static string CameraDoesNotSupportLVAF {
            get {
                return ResourceManager.GetString("CameraDoesNotSupportLVAF", resourceCulture);
            }
        }
        
        public static string CameraDoesNotSupportOSAF {
            get {
                return ResourceManager.GetString("CameraDoesNotSupportOSAF", resourceCulture);
            }
        }
        
        public static string CameraGetInfoError {
            get {
                return ResourceManager.GetString("CameraGetInfoError", resourceCulture);
            }
        }
        
        public static string CameraInfo {
            get {
                return ResourceManager.GetString("CameraInfo", resourceCulture);
            }
        }
        
        public static string CameraLicenseAddErrorEx {
            get {
                return ResourceManager.GetString("CameraLicenseAddErrorEx", resourceCulture);
            }
        }
        
        public static string CameraNotFound {
            get {
                return ResourceManager.GetString("CameraNotFound", resourceCulture);
            }
        }
        
        public static string CameraNotFoundMsg {
            get {
                return ResourceManager.GetString("CameraNotFoundMsg", resourceCulture);
            }
        }
        
        public static string CameraNotOpen {
            get {
                return ResourceManager.GetString("CameraNotOpen", resourceCulture);
            }
        }
        
        public static string CameraNotRecognised {
            get {
                return ResourceManager.GetString("CameraNotRecognised", resourceCulture);
            }
        }
        
        public static string CameraNotSupported {
            get {
                return ResourceManager.GetString("CameraNotSupported", resourceCulture);
            }
        }
        
        public static string CameraOpenError {
            get {
                return ResourceManager.GetString("CameraOpenError", resourceCulture);
            }
        }
        
        public static string CameraOpenTimeout {
            get {
                return ResourceManager.GetString("CameraOpenTimeout", resourceCulture);
            }
        }
        
        public static string CameraSerialNumberEx {
            get {
                return ResourceManager.GetString("CameraSerialNumberEx", resourceCulture);
            }
        }
        
        public static string CameraSettingsChanged {
            get {
                return ResourceManager.GetString("CameraSettingsChanged", resourceCulture);
            }
        }
        
        public static string CameraTime {
            get {
                return ResourceManager.GetString("CameraTime", resourceCulture);
            }
        }
        
        public static string CameraTimeoutError {
            get {
                return ResourceManager.GetString("CameraTimeoutError", resourceCulture);
            }
        }
        
        public static string CameraTimeSet {
            get {
                return ResourceManager.GetString("CameraTimeSet", resourceCulture);
            }
        }
        
        public static string CameraTimeTZWarn {
            get {
                return ResourceManager.GetString("CameraTimeTZWarn", resourceCulture);
            }
        }
        
        public static string CamOpenButSettingsNotRestored {
            get {
                return ResourceManager.GetString("CamOpenButSettingsNotRestored", resourceCulture);
            }
        }
        
        public static string CamSettingsFailEx1 {
            get {
                return ResourceManager.GetString("CamSettingsFailEx1", resourceCulture);
            }
        }
        
        public static string CamSettingsFailEx2 {
            get {
                return ResourceManager.GetString("CamSettingsFailEx2", resourceCulture);
            }
        }
        
        public static string CamSettingsUserAdjustEx {
            get {
                return ResourceManager.GetString("CamSettingsUserAdjustEx", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CannotControlCamera {
            get {
                return ResourceManager.GetString("CannotControlCamera", resourceCulture);
            }
        }
        
        public static string CannotVerifyForThisCamera {
            get {
                return ResourceManager.GetString("CannotVerifyForThisCamera", resourceCulture);
            }
        }
        
        public static string CaptureReference {
            get {
                return ResourceManager.GetString("CaptureReference", resourceCulture);
            }
        }
        
        public static string CaptureTime {
            get {
                return ResourceManager.GetString("CaptureTime", resourceCulture);
            }
        }
        
        public static string CapturingLiveView {
            get {
                return ResourceManager.GetString("CapturingLiveView", resourceCulture);
            }
        }
        
        public static string CapturingPhaseDetect {
            get {
                return ResourceManager.GetString("CapturingPhaseDetect", resourceCulture);
            }
        }
        
        public static string CapturingReference {
            get {
                return ResourceManager.GetString("CapturingReference", resourceCulture);
            }
        }
        
        public static string CardPresent {
            get {
                return ResourceManager.GetString("CardPresent", resourceCulture);
            }
        }
        
        public static string CleanApertureRange {
            get {
                return ResourceManager.GetString("CleanApertureRange", resourceCulture);
            }
        }
        
        public static string ClearSnapshotDBConfirm {
            get {
                return ResourceManager.GetString("ClearSnapshotDBConfirm", resourceCulture);
            }
        }
        
        public static string ClearSnapshots {
            get {
                return ResourceManager.GetString("ClearSnapshots", resourceCulture);
            }
        }
        
        public static string CloseAnyway {
            get {
                return ResourceManager.GetString("CloseAnyway", resourceCulture);
            }
        }
        
        public static string Combined {
            get {
                return ResourceManager.GetString("Combined", resourceCulture);
            }
        }
        
        public static string CommitWiFiSettings {
            get {
                return ResourceManager.GetString("CommitWiFiSettings", resourceCulture);
            }
        }
        
        public static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        
        public static string ConfirmWorldTimeSettings {
            get {
                return ResourceManager.GetString("ConfirmWorldTimeSettings", resourceCulture);
            }
        }
        
        public static string ConflictingApp {
            get {
                return ResourceManager.GetString("ConflictingApp", resourceCulture);
            }
        }
        
        public static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }
        
        public static string ConnectionType {
            get {
                return ResourceManager.GetString("ConnectionType", resourceCulture);
            }
        }
        
        public static string ConsistencyOfFocus {
            get {
                return ResourceManager.GetString("ConsistencyOfFocus", resourceCulture);
            }
        }
        
        public static string ConsistencyRatio {
            get {
                return ResourceManager.GetString("ConsistencyRatio", resourceCulture);
            }
        }
        
        public static string ContactSupportToRenew {
            get {
                return ResourceManager.GetString("ContactSupportToRenew", resourceCulture);
            }
        }
        
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        public static string ContinueMeasuring {
            get {
                return ResourceManager.GetString("ContinueMeasuring", resourceCulture);
            }
        }
        
        public static string ContinueWithoutChecking {
            get {
                return ResourceManager.GetString("ContinueWithoutChecking", resourceCulture);
            }
        }
        
        public static string ContrastDetect {
            get {
                return ResourceManager.GetString("ContrastDetect", resourceCulture);
            }
        }
        
        public static string CornerBrightnessProfile {
            get {
                return ResourceManager.GetString("CornerBrightnessProfile", resourceCulture);
            }
        }
        
        public static string CountryMismatch {
            get {
                return ResourceManager.GetString("CountryMismatch", resourceCulture);
            }
        }
        
        public static string CropAvailable {
            get {
                return ResourceManager.GetString("CropAvailable", resourceCulture);
            }
        }
        
        public static string DarkestSpot_Overall {
            get {
                return ResourceManager.GetString("DarkestSpot_Overall", resourceCulture);
            }
        }
        
        public static string DarkestSpot_Selected {
            get {
                return ResourceManager.GetString("DarkestSpot_Selected", resourceCulture);
            }
        }
        
        public static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        public static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }
        
        public static string DBBackupOverdueEx {
            get {
                return ResourceManager.GetString("DBBackupOverdueEx", resourceCulture);
            }
        }
        
        public static string DBUpgradedAlert {
            get {
                return ResourceManager.GetString("DBUpgradedAlert", resourceCulture);
            }
        }
        
        public static string DeferredLicenseUpdate {
            get {
                return ResourceManager.GetString("DeferredLicenseUpdate", resourceCulture);
            }
        }
        
        public static string Defocus {
            get {
                return ResourceManager.GetString("Defocus", resourceCulture);
            }
        }
        
        public static string DefocusAmount {
            get {
                return ResourceManager.GetString("DefocusAmount", resourceCulture);
            }
        }
        
        public static string DefocusDirection {
            get {
                return ResourceManager.GetString("DefocusDirection", resourceCulture);
            }
        }
        
        public static string DefocusLVAF {
            get {
                return ResourceManager.GetString("DefocusLVAF", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string DeleteDBEntry {
            get {
                return ResourceManager.GetString("DeleteDBEntry", resourceCulture);
            }
        }
        
        public static string DeleteDBEntryConfirm {
            get {
                return ResourceManager.GetString("DeleteDBEntryConfirm", resourceCulture);
            }
        }
        
        public static string DeleteSnapshot {
            get {
                return ResourceManager.GetString("DeleteSnapshot", resourceCulture);
            }
        }
        
        public static string DeleteSnapshotConfirm {
            get {
                return ResourceManager.GetString("DeleteSnapshotConfirm", resourceCulture);
            }
        }
        
        public static string DeleteSnapshotsConfirm_one {
            get {
                return ResourceManager.GetString("DeleteSnapshotsConfirm_one", resourceCulture);
            }
        }
        
        public static string DeleteSnapshotsConfirm_other {
            get {
                return ResourceManager.GetString("DeleteSnapshotsConfirm_other", resourceCulture);
            }
        }
        
        public static string DeleteSnapshotsEx_one {
            get {
                return ResourceManager.GetString("DeleteSnapshotsEx_one", resourceCulture);
            }
        }
        
        public static string DeleteSnapshotsEx_other {
            get {
                return ResourceManager.GetString("DeleteSnapshotsEx_other", resourceCulture);
            }
        }
        
        public static string DiffractionLimitedAperture {
            get {
                return ResourceManager.GetString("DiffractionLimitedAperture", resourceCulture);
            }
        }
        
        public static string DoYouWantToContinue {
            get {
                return ResourceManager.GetString("DoYouWantToContinue", resourceCulture);
            }
        }
        
        public static string DPRFocusOffset {
            get {
                return ResourceManager.GetString("DPRFocusOffset", resourceCulture);
            }
        }
        
        public static string DualPixelRaw {
            get {
                return ResourceManager.GetString("DualPixelRaw", resourceCulture);
            }
        }
        
        public static string DustAnalysis {
            get {
                return ResourceManager.GetString("DustAnalysis", resourceCulture);
            }
        }
        
        public static string DustCoverageArea {
            get {
                return ResourceManager.GetString("DustCoverageArea", resourceCulture);
            }
        }
        
        public static string DustPerceptionFactor {
            get {
                return ResourceManager.GetString("DustPerceptionFactor", resourceCulture);
            }
        }
        
        public static string DustSpotCount {
            get {
                return ResourceManager.GetString("DustSpotCount", resourceCulture);
            }
        }
        
        public static string DustyApertureRange {
            get {
                return ResourceManager.GetString("DustyApertureRange", resourceCulture);
            }
        }
        
        public static string EffectiveShutterSpeedRange {
            get {
                return ResourceManager.GetString("EffectiveShutterSpeedRange", resourceCulture);
            }
        }
        
        public static string Electronic {
            get {
                return ResourceManager.GetString("Electronic", resourceCulture);
            }
        }
        
        public static string ElectronicFirstCurtain {
            get {
                return ResourceManager.GetString("ElectronicFirstCurtain", resourceCulture);
            }
        }
        
        public static string EnableHotkey {
            get {
                return ResourceManager.GetString("EnableHotkey", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string ErrorSavingReport {
            get {
                return ResourceManager.GetString("ErrorSavingReport", resourceCulture);
            }
        }
        
        public static string EstimatedAFMAOffsetEx {
            get {
                return ResourceManager.GetString("EstimatedAFMAOffsetEx", resourceCulture);
            }
        }
        
        public static string EstimatedTimeRemaining {
            get {
                return ResourceManager.GetString("EstimatedTimeRemaining", resourceCulture);
            }
        }
        
        public static string EstimatedTimeToNextUserInteraction {
            get {
                return ResourceManager.GetString("EstimatedTimeToNextUserInteraction", resourceCulture);
            }
        }
        
        public static string EstMaxHHShutterSpeed {
            get {
                return ResourceManager.GetString("EstMaxHHShutterSpeed", resourceCulture);
            }
        }
        
        public static string EveryOther {
            get {
                return ResourceManager.GetString("EveryOther", resourceCulture);
            }
        }
        
        public static string EveryShot {
            get {
                return ResourceManager.GetString("EveryShot", resourceCulture);
            }
        }
        
        public static string EveryThird {
            get {
                return ResourceManager.GetString("EveryThird", resourceCulture);
            }
        }
        
        public static string EVMeasurement {
            get {
                return ResourceManager.GetString("EVMeasurement", resourceCulture);
            }
        }
        
        public static string Excellent {
            get {
                return ResourceManager.GetString("Excellent", resourceCulture);
            }
        }
        
        public static string Exhausted {
            get {
                return ResourceManager.GetString("Exhausted", resourceCulture);
            }
        }
        
        public static string FailedToFocus {
            get {
                return ResourceManager.GetString("FailedToFocus", resourceCulture);
            }
        }
        
        public static string FailedToGetCameraSettings {
            get {
                return ResourceManager.GetString("FailedToGetCameraSettings", resourceCulture);
            }
        }
        
        public static string FailedToGetImageData {
            get {
                return ResourceManager.GetString("FailedToGetImageData", resourceCulture);
            }
        }
        
        public static string FailedToOpen {
            get {
                return ResourceManager.GetString("FailedToOpen", resourceCulture);
            }
        }
        
        public static string FailedToOpenSession {
            get {
                return ResourceManager.GetString("FailedToOpenSession", resourceCulture);
            }
        }
        
        public static string FailedToSetTime {
            get {
                return ResourceManager.GetString("FailedToSetTime", resourceCulture);
            }
        }
        
        public static string FailedToUpdateLicense {
            get {
                return ResourceManager.GetString("FailedToUpdateLicense", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string FileCaptureTime {
            get {
                return ResourceManager.GetString("FileCaptureTime", resourceCulture);
            }
        }
        
        public static string FileModeNotEnabled {
            get {
                return ResourceManager.GetString("FileModeNotEnabled", resourceCulture);
            }
        }
        
        public static string Filename {
            get {
                return ResourceManager.GetString("Filename", resourceCulture);
            }
        }
        
        public static string FileSelectionOK {
            get {
                return ResourceManager.GetString("FileSelectionOK", resourceCulture);
            }
        }
        
        public static string FileSize {
            get {
                return ResourceManager.GetString("FileSize", resourceCulture);
            }
        }
        
        public static string FileType {
            get {
                return ResourceManager.GetString("FileType", resourceCulture);
            }
        }
        
        public static string FinaliseNow {
            get {
                return ResourceManager.GetString("FinaliseNow", resourceCulture);
            }
        }
        
        public static string FinalResultMsgEx2 {
            get {
                return ResourceManager.GetString("FinalResultMsgEx2", resourceCulture);
            }
        }
        
        public static string FinalResultMsgEx3 {
            get {
                return ResourceManager.GetString("FinalResultMsgEx3", resourceCulture);
            }
        }
        
        public static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }
        
        public static string Firmware {
            get {
                return ResourceManager.GetString("Firmware", resourceCulture);
            }
        }
        
        public static string FirstShotOfGroup {
            get {
                return ResourceManager.GetString("FirstShotOfGroup", resourceCulture);
            }
        }
        
        public static string FitQuality {
            get {
                return ResourceManager.GetString("FitQuality", resourceCulture);
            }
        }
        
        public static string FoCal {
            get {
                return ResourceManager.GetString("FoCal", resourceCulture);
            }
        }
        
        public static string FoCalAF {
            get {
                return ResourceManager.GetString("FoCalAF", resourceCulture);
            }
        }
        
        public static string FoCalAFFailed {
            get {
                return ResourceManager.GetString("FoCalAFFailed", resourceCulture);
            }
        }
        
        public static string FoCalIQ {
            get {
                return ResourceManager.GetString("FoCalIQ", resourceCulture);
            }
        }
        
        public static string FocalLength {
            get {
                return ResourceManager.GetString("FocalLength", resourceCulture);
            }
        }
        
        public static string FocalLengthRange {
            get {
                return ResourceManager.GetString("FocalLengthRange", resourceCulture);
            }
        }
        
        public static string FoCalType {
            get {
                return ResourceManager.GetString("FoCalType", resourceCulture);
            }
        }
        
        public static string FoCalVersion {
            get {
                return ResourceManager.GetString("FoCalVersion", resourceCulture);
            }
        }
        
        public static string FocusApertureQuality {
            get {
                return ResourceManager.GetString("FocusApertureQuality", resourceCulture);
            }
        }
        
        public static string FocusConsistency {
            get {
                return ResourceManager.GetString("FocusConsistency", resourceCulture);
            }
        }
        
        public static string FocusMode {
            get {
                return ResourceManager.GetString("FocusMode", resourceCulture);
            }
        }
        
        public static string FocusOffset {
            get {
                return ResourceManager.GetString("FocusOffset", resourceCulture);
            }
        }
        
        public static string FocusOffsetCurve {
            get {
                return ResourceManager.GetString("FocusOffsetCurve", resourceCulture);
            }
        }
        
        public static string FocusOption {
            get {
                return ResourceManager.GetString("FocusOption", resourceCulture);
            }
        }
        
        public static string FocusPerformance {
            get {
                return ResourceManager.GetString("FocusPerformance", resourceCulture);
            }
        }
        
        public static string FocusSteps {
            get {
                return ResourceManager.GetString("FocusSteps", resourceCulture);
            }
        }
        
        public static string FocusSystemPerformance {
            get {
                return ResourceManager.GetString("FocusSystemPerformance", resourceCulture);
            }
        }
        
        public static string FourThirds {
            get {
                return ResourceManager.GetString("FourThirds", resourceCulture);
            }
        }
        
        public static string FourToThree {
            get {
                return ResourceManager.GetString("FourToThree", resourceCulture);
            }
        }
        
        public static string FractionOfPeak {
            get {
                return ResourceManager.GetString("FractionOfPeak", resourceCulture);
            }
        }
        
        public static string FrontBackFocus {
            get {
                return ResourceManager.GetString("FrontBackFocus", resourceCulture);
            }
        }
        
        public static string FullFrame {
            get {
                return ResourceManager.GetString("FullFrame", resourceCulture);
            }
        }
        
        public static string GenericSettingEx {
            get {
                return ResourceManager.GetString("GenericSettingEx", resourceCulture);
            }
        }
        
        public static string GenericValueEx {
            get {
                return ResourceManager.GetString("GenericValueEx", resourceCulture);
            }
        }
        
        public static string GettingInfo {
            get {
                return ResourceManager.GetString("GettingInfo", resourceCulture);
            }
        }
        
        public static string Good {
            get {
                return ResourceManager.GetString("Good", resourceCulture);
            }
        }
        
        public static string GoToCamPageLinkText {
            get {
                return ResourceManager.GetString("GoToCamPageLinkText", resourceCulture);
            }
        }
        
        public static string GoToLicensePageLinkText {
            get {
                return ResourceManager.GetString("GoToLicensePageLinkText", resourceCulture);
            }
        }
        
        public static string GraphicsLibrary {
            get {
                return ResourceManager.GetString("GraphicsLibrary", resourceCulture);
            }
        }
        
        public static string Green {
            get {
                return ResourceManager.GetString("Green", resourceCulture);
            }
        }
        
        public static string GreenQuality {
            get {
                return ResourceManager.GetString("GreenQuality", resourceCulture);
            }
        }
        
        public static string Handheld {
            get {
                return ResourceManager.GetString("Handheld", resourceCulture);
            }
        }
        
        public static string HandsFreeMode {
            get {
                return ResourceManager.GetString("HandsFreeMode", resourceCulture);
            }
        }
        
        public static string HistoricResults {
            get {
                return ResourceManager.GetString("HistoricResults", resourceCulture);
            }
        }
        
        public static string HoldType {
            get {
                return ResourceManager.GetString("HoldType", resourceCulture);
            }
        }
        
        public static string Horizontal {
            get {
                return ResourceManager.GetString("Horizontal", resourceCulture);
            }
        }
        
        public static string HotkeyDisabled {
            get {
                return ResourceManager.GetString("HotkeyDisabled", resourceCulture);
            }
        }
        
        public static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        public static string HourMinSecEx3 {
            get {
                return ResourceManager.GetString("HourMinSecEx3", resourceCulture);
            }
        }
        
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        public static string HVR {
            get {
                return ResourceManager.GetString("HVR", resourceCulture);
            }
        }
        
        public static string Ignore {
            get {
                return ResourceManager.GetString("Ignore", resourceCulture);
            }
        }
        
        public static string IgnoreAddingCamera {
            get {
                return ResourceManager.GetString("IgnoreAddingCamera", resourceCulture);
            }
        }
        
        public static string ImageCaptureMode {
            get {
                return ResourceManager.GetString("ImageCaptureMode", resourceCulture);
            }
        }
        
        public static string ImageConversionErrorRetry {
            get {
                return ResourceManager.GetString("ImageConversionErrorRetry", resourceCulture);
            }
        }
        
        public static string ImageInfo {
            get {
                return ResourceManager.GetString("ImageInfo", resourceCulture);
            }
        }
        
        public static string ImageMotion {
            get {
                return ResourceManager.GetString("ImageMotion", resourceCulture);
            }
        }
        
        public static string ImageMotion2D {
            get {
                return ResourceManager.GetString("ImageMotion2D", resourceCulture);
            }
        }
        
        public static string ImageSaveEnabled {
            get {
                return ResourceManager.GetString("ImageSaveEnabled", resourceCulture);
            }
        }
        
        public static string ImageSize {
            get {
                return ResourceManager.GetString("ImageSize", resourceCulture);
            }
        }
        
        public static string ImageSource {
            get {
                return ResourceManager.GetString("ImageSource", resourceCulture);
            }
        }
        
        public static string ImgSeparation_pixels {
            get {
                return ResourceManager.GetString("ImgSeparation_pixels", resourceCulture);
            }
        }
        
        public static string ImgSeparation_um {
            get {
                return ResourceManager.GetString("ImgSeparation_um", resourceCulture);
            }
        }
        
        public static string Improvement {
            get {
                return ResourceManager.GetString("Improvement", resourceCulture);
            }
        }
        
        public static string Inactive {
            get {
                return ResourceManager.GetString("Inactive", resourceCulture);
            }
        }
        
        public static string IncludedUpdatesPeriod {
            get {
                return ResourceManager.GetString("IncludedUpdatesPeriod", resourceCulture);
            }
        }
        
        public static string IncorrectFocusMode {
            get {
                return ResourceManager.GetString("IncorrectFocusMode", resourceCulture);
            }
        }
        
        public static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        public static string InitErrorCanonWiFiEx {
            get {
                return ResourceManager.GetString("InitErrorCanonWiFiEx", resourceCulture);
            }
        }
        
        public static string InitErrorCanonWiFiHeading {
            get {
                return ResourceManager.GetString("InitErrorCanonWiFiHeading", resourceCulture);
            }
        }
        
        public static string InitErrorLocalEx {
            get {
                return ResourceManager.GetString("InitErrorLocalEx", resourceCulture);
            }
        }
        
        public static string InitErrorLocalHeading {
            get {
                return ResourceManager.GetString("InitErrorLocalHeading", resourceCulture);
            }
        }
        
        public static string InitErrorMetadata {
            get {
                return ResourceManager.GetString("InitErrorMetadata", resourceCulture);
            }
        }
        
        public static string InitErrorMetadataHeading {
            get {
                return ResourceManager.GetString("InitErrorMetadataHeading", resourceCulture);
            }
        }
        
        public static string InitErrorNikonWiFiEx {
            get {
                return ResourceManager.GetString("InitErrorNikonWiFiEx", resourceCulture);
            }
        }
        
        public static string InitErrorNikonWiFiHeading {
            get {
                return ResourceManager.GetString("InitErrorNikonWiFiHeading", resourceCulture);
            }
        }
        
        public static string InitErrorRaw {
            get {
                return ResourceManager.GetString("InitErrorRaw", resourceCulture);
            }
        }
        
        public static string InitErrorRawHeading {
            get {
                return ResourceManager.GetString("InitErrorRawHeading", resourceCulture);
            }
        }
        
        public static string InitErrorRemoteEx {
            get {
                return ResourceManager.GetString("InitErrorRemoteEx", resourceCulture);
            }
        }
        
        public static string InitErrorRemoteHeading {
            get {
                return ResourceManager.GetString("InitErrorRemoteHeading", resourceCulture);
            }
        }
        
        public static string InitErrorsIntro {
            get {
                return ResourceManager.GetString("InitErrorsIntro", resourceCulture);
            }
        }
        
        public static string InitErrorUSBEx {
            get {
                return ResourceManager.GetString("InitErrorUSBEx", resourceCulture);
            }
        }
        
        public static string InitErrorUSBHeading {
            get {
                return ResourceManager.GetString("InitErrorUSBHeading", resourceCulture);
            }
        }
        
        public static string InitErrorUSBMissing {
            get {
                return ResourceManager.GetString("InitErrorUSBMissing", resourceCulture);
            }
        }
        
        public static string InitErrorUSBVersion {
            get {
                return ResourceManager.GetString("InitErrorUSBVersion", resourceCulture);
            }
        }
        
        public static string InitialisationErrors {
            get {
                return ResourceManager.GetString("InitialisationErrors", resourceCulture);
            }
        }
        
        public static string Initialising {
            get {
                return ResourceManager.GetString("Initialising", resourceCulture);
            }
        }
        
        public static string InitNetworking {
            get {
                return ResourceManager.GetString("InitNetworking", resourceCulture);
            }
        }
        
        public static string InitRemoteCamSupport {
            get {
                return ResourceManager.GetString("InitRemoteCamSupport", resourceCulture);
            }
        }
        
        public static string InitResources {
            get {
                return ResourceManager.GetString("InitResources", resourceCulture);
            }
        }
        
        public static string InitUSBCamSupport {
            get {
                return ResourceManager.GetString("InitUSBCamSupport", resourceCulture);
            }
        }
        
        public static string InvalidDirectory {
            get {
                return ResourceManager.GetString("InvalidDirectory", resourceCulture);
            }
        }
        
        public static string InvalidImageSaveDirectoryMsg {
            get {
                return ResourceManager.GetString("InvalidImageSaveDirectoryMsg", resourceCulture);
            }
        }
        
        public static string InvalidSettingEx {
            get {
                return ResourceManager.GetString("InvalidSettingEx", resourceCulture);
            }
        }
        
        public static string ISAFModes {
            get {
                return ResourceManager.GetString("ISAFModes", resourceCulture);
            }
        }
        
        public static string ISO {
            get {
                return ResourceManager.GetString("ISO", resourceCulture);
            }
        }
        
        public static string IUPActiveEx {
            get {
                return ResourceManager.GetString("IUPActiveEx", resourceCulture);
            }
        }
        
        public static string IUPExpiredEx {
            get {
                return ResourceManager.GetString("IUPExpiredEx", resourceCulture);
            }
        }
        
        public static string JPEG {
            get {
                return ResourceManager.GetString("JPEG", resourceCulture);
            }
        }
        
        public static string Large {
            get {
                return ResourceManager.GetString("Large", resourceCulture);
            }
        }
        
        public static string LargestSpot {
            get {
                return ResourceManager.GetString("LargestSpot", resourceCulture);
            }
        }
        
        public static string LargestSpot_Overall {
            get {
                return ResourceManager.GetString("LargestSpot_Overall", resourceCulture);
            }
        }
        
        public static string LargestSpot_Selected {
            get {
                return ResourceManager.GetString("LargestSpot_Selected", resourceCulture);
            }
        }
        
        public static string LearnMore {
            get {
                return ResourceManager.GetString("LearnMore", resourceCulture);
            }
        }
        
        public static string Lens {
            get {
                return ResourceManager.GetString("Lens", resourceCulture);
            }
        }
        
        public static string LensDefinitions {
            get {
                return ResourceManager.GetString("LensDefinitions", resourceCulture);
            }
        }
        
        public static string LensHistory {
            get {
                return ResourceManager.GetString("LensHistory", resourceCulture);
            }
        }
        
        public static string LensInfo {
            get {
                return ResourceManager.GetString("LensInfo", resourceCulture);
            }
        }
        
        public static string LensNotDetected {
            get {
                return ResourceManager.GetString("LensNotDetected", resourceCulture);
            }
        }
        
        public static string LensProfile {
            get {
                return ResourceManager.GetString("LensProfile", resourceCulture);
            }
        }
        
        public static string LensRetractedError {
            get {
                return ResourceManager.GetString("LensRetractedError", resourceCulture);
            }
        }
        
        public static string LicenseApplied {
            get {
                return ResourceManager.GetString("LicenseApplied", resourceCulture);
            }
        }
        
        public static string LicensedVersion {
            get {
                return ResourceManager.GetString("LicensedVersion", resourceCulture);
            }
        }
        
        public static string LicenseError {
            get {
                return ResourceManager.GetString("LicenseError", resourceCulture);
            }
        }
        
        public static string LicenseExpiresDaysEx {
            get {
                return ResourceManager.GetString("LicenseExpiresDaysEx", resourceCulture);
            }
        }
        
        public static string LicenseNoChange {
            get {
                return ResourceManager.GetString("LicenseNoChange", resourceCulture);
            }
        }
        
        public static string LicenseUpdated {
            get {
                return ResourceManager.GetString("LicenseUpdated", resourceCulture);
            }
        }
        
        public static string LicenseUpdatedWithMessage {
            get {
                return ResourceManager.GetString("LicenseUpdatedWithMessage", resourceCulture);
            }
        }
        
        public static string LicenseUpdateFailed {
            get {
                return ResourceManager.GetString("LicenseUpdateFailed", resourceCulture);
            }
        }
        
        public static string LicenseUpdateIssue {
            get {
                return ResourceManager.GetString("LicenseUpdateIssue", resourceCulture);
            }
        }
        
        public static string LiveView {
            get {
                return ResourceManager.GetString("LiveView", resourceCulture);
            }
        }
        
        public static string LiveViewAF {
            get {
                return ResourceManager.GetString("LiveViewAF", resourceCulture);
            }
        }
        
        public static string LiveViewMode {
            get {
                return ResourceManager.GetString("LiveViewMode", resourceCulture);
            }
        }
        
        public static string LoadingModules {
            get {
                return ResourceManager.GetString("LoadingModules", resourceCulture);
            }
        }
        
        public static string Logging {
            get {
                return ResourceManager.GetString("Logging", resourceCulture);
            }
        }
        
        public static string Low {
            get {
                return ResourceManager.GetString("Low", resourceCulture);
            }
        }
        
        public static string LVAFCoF {
            get {
                return ResourceManager.GetString("LVAFCoF", resourceCulture);
            }
        }
        
        public static string LVZoomNotCentred {
            get {
                return ResourceManager.GetString("LVZoomNotCentred", resourceCulture);
            }
        }
        
        public static string ManualFocus {
            get {
                return ResourceManager.GetString("ManualFocus", resourceCulture);
            }
        }
        
        public static string MaxHH {
            get {
                return ResourceManager.GetString("MaxHH", resourceCulture);
            }
        }
        
        public static string MD_CantCloseEx {
            get {
                return ResourceManager.GetString("MD_CantCloseEx", resourceCulture);
            }
        }
        
        public static string MDAvSTargetSetupMsg {
            get {
                return ResourceManager.GetString("MDAvSTargetSetupMsg", resourceCulture);
            }
        }
        
        public static string MDBatteryWarningEx {
            get {
                return ResourceManager.GetString("MDBatteryWarningEx", resourceCulture);
            }
        }
        
        public static string MDCameraBetaMsgEx2 {
            get {
                return ResourceManager.GetString("MDCameraBetaMsgEx2", resourceCulture);
            }
        }
        
        public static string MDCameraBetaPlusMsgEx2 {
            get {
                return ResourceManager.GetString("MDCameraBetaPlusMsgEx2", resourceCulture);
            }
        }
        
        public static string MDCameraControlsEnabledMsg {
            get {
                return ResourceManager.GetString("MDCameraControlsEnabledMsg", resourceCulture);
            }
        }
        
        public static string MDCameraLicenseNoLMS {
            get {
                return ResourceManager.GetString("MDCameraLicenseNoLMS", resourceCulture);
            }
        }
        
        public static string MDCameraQueued {
            get {
                return ResourceManager.GetString("MDCameraQueued", resourceCulture);
            }
        }
        
        public static string MDCameraTimeSetEx {
            get {
                return ResourceManager.GetString("MDCameraTimeSetEx", resourceCulture);
            }
        }
        
        public static string MDCameraTimeWarningEx3 {
            get {
                return ResourceManager.GetString("MDCameraTimeWarningEx3", resourceCulture);
            }
        }
        
        public static string MDCamSettingsChangedEx {
            get {
                return ResourceManager.GetString("MDCamSettingsChangedEx", resourceCulture);
            }
        }
        
        public static string MDConflictingAppWarningEx {
            get {
                return ResourceManager.GetString("MDConflictingAppWarningEx", resourceCulture);
            }
        }
        
        public static string MDCountryMismatchEx2 {
            get {
                return ResourceManager.GetString("MDCountryMismatchEx2", resourceCulture);
            }
        }
        
        public static string MDEnableRawMsg {
            get {
                return ResourceManager.GetString("MDEnableRawMsg", resourceCulture);
            }
        }
        
        public static string MDFailedToFocus {
            get {
                return ResourceManager.GetString("MDFailedToFocus", resourceCulture);
            }
        }
        
        public static string MDFailedToGetImageDataEx {
            get {
                return ResourceManager.GetString("MDFailedToGetImageDataEx", resourceCulture);
            }
        }
        
        public static string MDFailedToSetTime {
            get {
                return ResourceManager.GetString("MDFailedToSetTime", resourceCulture);
            }
        }
        
        public static string MDFANoResultLimitedMsgEx4 {
            get {
                return ResourceManager.GetString("MDFANoResultLimitedMsgEx4", resourceCulture);
            }
        }
        
        public static string MDFANoResultMsgEx1 {
            get {
                return ResourceManager.GetString("MDFANoResultMsgEx1", resourceCulture);
            }
        }
        
        public static string MDFAOutOfRangeMsgEx {
            get {
                return ResourceManager.GetString("MDFAOutOfRangeMsgEx", resourceCulture);
            }
        }
        
        public static string MDFileModePlusUnsupportedEx {
            get {
                return ResourceManager.GetString("MDFileModePlusUnsupportedEx", resourceCulture);
            }
        }
        
        public static string MDFileModeUnknownCameraEx {
            get {
                return ResourceManager.GetString("MDFileModeUnknownCameraEx", resourceCulture);
            }
        }
        
        public static string MDForgetQueuedCamera {
            get {
                return ResourceManager.GetString("MDForgetQueuedCamera", resourceCulture);
            }
        }
        
        public static string MDImageSaveEnabledMsg {
            get {
                return ResourceManager.GetString("MDImageSaveEnabledMsg", resourceCulture);
            }
        }
        
        public static string MDLoggingDisabledMsg {
            get {
                return ResourceManager.GetString("MDLoggingDisabledMsg", resourceCulture);
            }
        }
        
        public static string MDLoggingEnabledMsg {
            get {
                return ResourceManager.GetString("MDLoggingEnabledMsg", resourceCulture);
            }
        }
        
        public static string MDLVZoomNotCentred {
            get {
                return ResourceManager.GetString("MDLVZoomNotCentred", resourceCulture);
            }
        }
        
        public static string MDManualRestoreAFMAMsgEx2 {
            get {
                return ResourceManager.GetString("MDManualRestoreAFMAMsgEx2", resourceCulture);
            }
        }
        
        public static string MDMemoryCardRequiredMsgEx {
            get {
                return ResourceManager.GetString("MDMemoryCardRequiredMsgEx", resourceCulture);
            }
        }
        
        public static string MDNewFirmwareMsgEx {
            get {
                return ResourceManager.GetString("MDNewFirmwareMsgEx", resourceCulture);
            }
        }
        
        public static string MDNikonNotPASMHotkeyWarningEx {
            get {
                return ResourceManager.GetString("MDNikonNotPASMHotkeyWarningEx", resourceCulture);
            }
        }
        
        public static string MDNoCropsWarningDAMsg {
            get {
                return ResourceManager.GetString("MDNoCropsWarningDAMsg", resourceCulture);
            }
        }
        
        public static string MDNoHotSwapCard {
            get {
                return ResourceManager.GetString("MDNoHotSwapCard", resourceCulture);
            }
        }
        
        public static string MDNoLensWarning {
            get {
                return ResourceManager.GetString("MDNoLensWarning", resourceCulture);
            }
        }
        
        public static string MDNoSnapshotDecoderEx {
            get {
                return ResourceManager.GetString("MDNoSnapshotDecoderEx", resourceCulture);
            }
        }
        
        public static string MDNoTargetMsg {
            get {
                return ResourceManager.GetString("MDNoTargetMsg", resourceCulture);
            }
        }
        
        public static string MDNoTargetFarMsgEx {
            get {
                return ResourceManager.GetString("MDNoTargetFarMsgEx", resourceCulture);
            }
        }
        
        public static string MDNotCentreFPMsg {
            get {
                return ResourceManager.GetString("MDNotCentreFPMsg", resourceCulture);
            }
        }
        
        public static string MDOnlyAFMA0Ex2 {
            get {
                return ResourceManager.GetString("MDOnlyAFMA0Ex2", resourceCulture);
            }
        }
        
        public static string MDFreeAFMA0HandsFreeEx {
            get {
                return ResourceManager.GetString("MDFreeAFMA0HandsFreeEx", resourceCulture);
            }
        }
        
        public static string MDFreeAFMA0PreciseEx {
            get {
                return ResourceManager.GetString("MDFreeAFMA0PreciseEx", resourceCulture);
            }
        }
        
        public static string MDOtherEndZoomMsgEx3 {
            get {
                return ResourceManager.GetString("MDOtherEndZoomMsgEx3", resourceCulture);
            }
        }
        
        public static string MDQuestionMFMsg {
            get {
                return ResourceManager.GetString("MDQuestionMFMsg", resourceCulture);
            }
        }
        
        public static string MDRawEnabledButNotSupportedEx {
            get {
                return ResourceManager.GetString("MDRawEnabledButNotSupportedEx", resourceCulture);
            }
        }
        
        public static string MDRemoveLicenseMsg {
            get {
                return ResourceManager.GetString("MDRemoveLicenseMsg", resourceCulture);
            }
        }
        
        public static string MDReportNotSavedMsg {
            get {
                return ResourceManager.GetString("MDReportNotSavedMsg", resourceCulture);
            }
        }
        
        public static string MDRequiresPro {
            get {
                return ResourceManager.GetString("MDRequiresPro", resourceCulture);
            }
        }
        
        public static string MDRestoreWarningMsgEx {
            get {
                return ResourceManager.GetString("MDRestoreWarningMsgEx", resourceCulture);
            }
        }
        
        public static string MDResultsStabilisingEx {
            get {
                return ResourceManager.GetString("MDResultsStabilisingEx", resourceCulture);
            }
        }
        
        public static string MDSessionOpenTimeout {
            get {
                return ResourceManager.GetString("MDSessionOpenTimeout", resourceCulture);
            }
        }
        
        public static string MDShotResultFailEx {
            get {
                return ResourceManager.GetString("MDShotResultFailEx", resourceCulture);
            }
        }
        
        public static string MDSnapshotOpenError {
            get {
                return ResourceManager.GetString("MDSnapshotOpenError", resourceCulture);
            }
        }
        
        public static string MDSnapshotWrongCameraEx2 {
            get {
                return ResourceManager.GetString("MDSnapshotWrongCameraEx2", resourceCulture);
            }
        }
        
        public static string MDSwitchToManual {
            get {
                return ResourceManager.GetString("MDSwitchToManual", resourceCulture);
            }
        }
        
        public static string MDTargetSetupMsg {
            get {
                return ResourceManager.GetString("MDTargetSetupMsg", resourceCulture);
            }
        }
        
        public static string LockAndContinue {
            get {
                return ResourceManager.GetString("LockAndContinue", resourceCulture);
            }
        }
        
        public static string MDTSChangeAllowed {
            get {
                return ResourceManager.GetString("MDTSChangeAllowed", resourceCulture);
            }
        }
        
        public static string MDUAMAFMARestoreMsgEx2 {
            get {
                return ResourceManager.GetString("MDUAMAFMARestoreMsgEx2", resourceCulture);
            }
        }
        
        public static string MDUnrestoredWarningMsgEx {
            get {
                return ResourceManager.GetString("MDUnrestoredWarningMsgEx", resourceCulture);
            }
        }
        
        public static string MDUnsupportedLicenseEx {
            get {
                return ResourceManager.GetString("MDUnsupportedLicenseEx", resourceCulture);
            }
        }
        
        public static string MDVersionNotAllowedEx2 {
            get {
                return ResourceManager.GetString("MDVersionNotAllowedEx2", resourceCulture);
            }
        }
        
        public static string MDVRTestSetupNeeded {
            get {
                return ResourceManager.GetString("MDVRTestSetupNeeded", resourceCulture);
            }
        }
        
        public static string MDVRTHotkeyDisabled {
            get {
                return ResourceManager.GetString("MDVRTHotkeyDisabled", resourceCulture);
            }
        }
        
        public static string MDVRTLensMF {
            get {
                return ResourceManager.GetString("MDVRTLensMF", resourceCulture);
            }
        }
        
        public static string MDVRTMFWarningEx {
            get {
                return ResourceManager.GetString("MDVRTMFWarningEx", resourceCulture);
            }
        }
        
        public static string MDVRTTestMF {
            get {
                return ResourceManager.GetString("MDVRTTestMF", resourceCulture);
            }
        }
        
        public static string MDWorldTimeSet {
            get {
                return ResourceManager.GetString("MDWorldTimeSet", resourceCulture);
            }
        }
        
        public static string MDWorldTimeSetEx2 {
            get {
                return ResourceManager.GetString("MDWorldTimeSetEx2", resourceCulture);
            }
        }
        
        public static string MDWrongFocusModeEx2 {
            get {
                return ResourceManager.GetString("MDWrongFocusModeEx2", resourceCulture);
            }
        }
        
        public static string Measured {
            get {
                return ResourceManager.GetString("Measured", resourceCulture);
            }
        }
        
        public static string MeasureLVAF {
            get {
                return ResourceManager.GetString("MeasureLVAF", resourceCulture);
            }
        }
        
        public static string MeasurementCount {
            get {
                return ResourceManager.GetString("MeasurementCount", resourceCulture);
            }
        }
        
        public static string MeasurePDAF {
            get {
                return ResourceManager.GetString("MeasurePDAF", resourceCulture);
            }
        }
        
        public static string MeasuringAtEx {
            get {
                return ResourceManager.GetString("MeasuringAtEx", resourceCulture);
            }
        }
        
        public static string Mechanical {
            get {
                return ResourceManager.GetString("Mechanical", resourceCulture);
            }
        }
        
        public static string MechanicalShutterCount {
            get {
                return ResourceManager.GetString("MechanicalShutterCount", resourceCulture);
            }
        }
        
        public static string MediumFormat {
            get {
                return ResourceManager.GetString("MediumFormat", resourceCulture);
            }
        }
        
        public static string MemoryCardRequired {
            get {
                return ResourceManager.GetString("MemoryCardRequired", resourceCulture);
            }
        }
        
        public static string MetadataProcessor {
            get {
                return ResourceManager.GetString("MetadataProcessor", resourceCulture);
            }
        }
        
        public static string MidZoomFocalLength {
            get {
                return ResourceManager.GetString("MidZoomFocalLength", resourceCulture);
            }
        }
        
        public static string MidZoomFocalLengthWarningHFMEx1 {
            get {
                return ResourceManager.GetString("MidZoomFocalLengthWarningHFMEx1", resourceCulture);
            }
        }
        
        public static string MidZoomFocalLengthWarningUAMEx2 {
            get {
                return ResourceManager.GetString("MidZoomFocalLengthWarningUAMEx2", resourceCulture);
            }
        }
        
        public static string Min {
            get {
                return ResourceManager.GetString("Min", resourceCulture);
            }
        }
        
        public static string MinFocusCount {
            get {
                return ResourceManager.GetString("MinFocusCount", resourceCulture);
            }
        }
        
        public static string MinPDAFCount {
            get {
                return ResourceManager.GetString("MinPDAFCount", resourceCulture);
            }
        }
        
        public static string Mins {
            get {
                return ResourceManager.GetString("Mins", resourceCulture);
            }
        }
        
        public static string MinSecEx2 {
            get {
                return ResourceManager.GetString("MinSecEx2", resourceCulture);
            }
        }
        
        public static string Minutes {
            get {
                return ResourceManager.GetString("Minutes", resourceCulture);
            }
        }
        
        public static string MirrorLockupDelay {
            get {
                return ResourceManager.GetString("MirrorLockupDelay", resourceCulture);
            }
        }
        
        public static string Missing {
            get {
                return ResourceManager.GetString("Missing", resourceCulture);
            }
        }
        
        public static string Mixed {
            get {
                return ResourceManager.GetString("Mixed", resourceCulture);
            }
        }
        
        public static string MobileAppsAlert {
            get {
                return ResourceManager.GetString("MobileAppsAlert", resourceCulture);
            }
        }
        
        public static string Mode {
            get {
                return ResourceManager.GetString("Mode", resourceCulture);
            }
        }
        
        public static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        public static string ModelSerialNumberEx2 {
            get {
                return ResourceManager.GetString("ModelSerialNumberEx2", resourceCulture);
            }
        }
        
        public static string MoreDataRequired {
            get {
                return ResourceManager.GetString("MoreDataRequired", resourceCulture);
            }
        }
        
        public static string MoreShotsPerPointEx2 {
            get {
                return ResourceManager.GetString("MoreShotsPerPointEx2", resourceCulture);
            }
        }
        
        public static string MoreThanOne {
            get {
                return ResourceManager.GetString("MoreThanOne", resourceCulture);
            }
        }
        
        public static string MostOpaqueSpot {
            get {
                return ResourceManager.GetString("MostOpaqueSpot", resourceCulture);
            }
        }
        
        public static string MultiFile {
            get {
                return ResourceManager.GetString("MultiFile", resourceCulture);
            }
        }
        
        public static string MultiTest {
            get {
                return ResourceManager.GetString("MultiTest", resourceCulture);
            }
        }
        
        public static string MustBeFromSingleCamera {
            get {
                return ResourceManager.GetString("MustBeFromSingleCamera", resourceCulture);
            }
        }
        
        public static string MustBeFromSingleFocalLength {
            get {
                return ResourceManager.GetString("MustBeFromSingleFocalLength", resourceCulture);
            }
        }
        
        public static string MustBeFromSingleLens {
            get {
                return ResourceManager.GetString("MustBeFromSingleLens", resourceCulture);
            }
        }
        
        public static string MustBeSingleFileType {
            get {
                return ResourceManager.GetString("MustBeSingleFileType", resourceCulture);
            }
        }
        
        public static string NarrowestAperture {
            get {
                return ResourceManager.GetString("NarrowestAperture", resourceCulture);
            }
        }
        
        public static string NarrowestCleanAperture {
            get {
                return ResourceManager.GetString("NarrowestCleanAperture", resourceCulture);
            }
        }
        
        public static string NeedsCalibrating {
            get {
                return ResourceManager.GetString("NeedsCalibrating", resourceCulture);
            }
        }
        
        public static string NetworkCameraInterface {
            get {
                return ResourceManager.GetString("NetworkCameraInterface", resourceCulture);
            }
        }
        
        public static string NetworkLibrary {
            get {
                return ResourceManager.GetString("NetworkLibrary", resourceCulture);
            }
        }
        
        public static string NetworkOpenFailure {
            get {
                return ResourceManager.GetString("NetworkOpenFailure", resourceCulture);
            }
        }
        
        public static string NewVersionAvailableEx {
            get {
                return ResourceManager.GetString("NewVersionAvailableEx", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string NoAutofocus {
            get {
                return ResourceManager.GetString("NoAutofocus", resourceCulture);
            }
        }
        
        public static string NoCameraFound {
            get {
                return ResourceManager.GetString("NoCameraFound", resourceCulture);
            }
        }
        
        public static string NoCameraModelInMetadata {
            get {
                return ResourceManager.GetString("NoCameraModelInMetadata", resourceCulture);
            }
        }
        
        public static string NoCrops {
            get {
                return ResourceManager.GetString("NoCrops", resourceCulture);
            }
        }
        
        public static string NoData {
            get {
                return ResourceManager.GetString("NoData", resourceCulture);
            }
        }
        
        public static string NoDataPoints {
            get {
                return ResourceManager.GetString("NoDataPoints", resourceCulture);
            }
        }
        
        public static string NODBEntriesMsg {
            get {
                return ResourceManager.GetString("NODBEntriesMsg", resourceCulture);
            }
        }
        
        public static string NoFocus {
            get {
                return ResourceManager.GetString("NoFocus", resourceCulture);
            }
        }
        
        public static string NoFocusAdjustment {
            get {
                return ResourceManager.GetString("NoFocusAdjustment", resourceCulture);
            }
        }
        
        public static string NoMetadataAvailable {
            get {
                return ResourceManager.GetString("NoMetadataAvailable", resourceCulture);
            }
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string NoQuickInfoError {
            get {
                return ResourceManager.GetString("NoQuickInfoError", resourceCulture);
            }
        }
        
        public static string NotActive {
            get {
                return ResourceManager.GetString("NotActive", resourceCulture);
            }
        }
        
        public static string NotAllSettingsRestored {
            get {
                return ResourceManager.GetString("NotAllSettingsRestored", resourceCulture);
            }
        }
        
        public static string NotEnabled {
            get {
                return ResourceManager.GetString("NotEnabled", resourceCulture);
            }
        }
        
        public static string NotIncluded {
            get {
                return ResourceManager.GetString("NotIncluded", resourceCulture);
            }
        }
        
        public static string NotPresent {
            get {
                return ResourceManager.GetString("NotPresent", resourceCulture);
            }
        }
        
        public static string NotReported {
            get {
                return ResourceManager.GetString("NotReported", resourceCulture);
            }
        }
        
        public static string NotRunning {
            get {
                return ResourceManager.GetString("NotRunning", resourceCulture);
            }
        }
        
        public static string NotSupported {
            get {
                return ResourceManager.GetString("NotSupported", resourceCulture);
            }
        }
        
        public static string NotSupportedByCamera {
            get {
                return ResourceManager.GetString("NotSupportedByCamera", resourceCulture);
            }
        }
        
        public static string OfAroundEx {
            get {
                return ResourceManager.GetString("OfAroundEx", resourceCulture);
            }
        }
        
        public static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        public static string OpenException {
            get {
                return ResourceManager.GetString("OpenException", resourceCulture);
            }
        }
        
        public static string Opening {
            get {
                return ResourceManager.GetString("Opening", resourceCulture);
            }
        }
        
        public static string Optimised {
            get {
                return ResourceManager.GetString("Optimised", resourceCulture);
            }
        }
        
        public static string OSVersion {
            get {
                return ResourceManager.GetString("OSVersion", resourceCulture);
            }
        }
        
        public static string Pause {
            get {
                return ResourceManager.GetString("Pause", resourceCulture);
            }
        }
        
        public static string PDAFCoF {
            get {
                return ResourceManager.GetString("PDAFCoF", resourceCulture);
            }
        }
        
        public static string PDLVAstigFactorDiff {
            get {
                return ResourceManager.GetString("PDLVAstigFactorDiff", resourceCulture);
            }
        }
        
        public static string PeakSearchInterval {
            get {
                return ResourceManager.GetString("PeakSearchInterval", resourceCulture);
            }
        }
        
        public static string PeakToWideRatio {
            get {
                return ResourceManager.GetString("PeakToWideRatio", resourceCulture);
            }
        }
        
        public static string PerformingMaintenance {
            get {
                return ResourceManager.GetString("PerformingMaintenance", resourceCulture);
            }
        }
        
        public static string PhaseDetect {
            get {
                return ResourceManager.GetString("PhaseDetect", resourceCulture);
            }
        }
        
        public static string PhaseDetectAFQuality {
            get {
                return ResourceManager.GetString("PhaseDetectAFQuality", resourceCulture);
            }
        }
        
        public static string PhotoLibraryAccessDenied {
            get {
                return ResourceManager.GetString("PhotoLibraryAccessDenied", resourceCulture);
            }
        }
        
        public static string PhotoLibraryAccessRestricted {
            get {
                return ResourceManager.GetString("PhotoLibraryAccessRestricted", resourceCulture);
            }
        }
        
        public static string PixelPitch {
            get {
                return ResourceManager.GetString("PixelPitch", resourceCulture);
            }
        }
        
        public static string PointNumber {
            get {
                return ResourceManager.GetString("PointNumber", resourceCulture);
            }
        }
        
        public static string Poor {
            get {
                return ResourceManager.GetString("Poor", resourceCulture);
            }
        }
        
        public static string PotentialHotPixelCount {
            get {
                return ResourceManager.GetString("PotentialHotPixelCount", resourceCulture);
            }
        }
        
        public static string PTPIP {
            get {
                return ResourceManager.GetString("PTPIP", resourceCulture);
            }
        }
        
        public static string QMAX {
            get {
                return ResourceManager.GetString("QMAX", resourceCulture);
            }
        }
        
        public static string QoF {
            get {
                return ResourceManager.GetString("QoF", resourceCulture);
            }
        }
        
        public static string QualityImprovement {
            get {
                return ResourceManager.GetString("QualityImprovement", resourceCulture);
            }
        }
        
        public static string QualityImprovementEx {
            get {
                return ResourceManager.GetString("QualityImprovementEx", resourceCulture);
            }
        }
        
        public static string QualityOfFocus {
            get {
                return ResourceManager.GetString("QualityOfFocus", resourceCulture);
            }
        }
        
        public static string QualityRatio {
            get {
                return ResourceManager.GetString("QualityRatio", resourceCulture);
            }
        }
        
        public static string QualityValue {
            get {
                return ResourceManager.GetString("QualityValue", resourceCulture);
            }
        }
        
        public static string Raw {
            get {
                return ResourceManager.GetString("Raw", resourceCulture);
            }
        }
        
        public static string RawProcessor {
            get {
                return ResourceManager.GetString("RawProcessor", resourceCulture);
            }
        }
        
        public static string ReadReleaseNotesLinkText {
            get {
                return ResourceManager.GetString("ReadReleaseNotesLinkText", resourceCulture);
            }
        }
        
        public static string RecommendedTargetDistanceEx {
            get {
                return ResourceManager.GetString("RecommendedTargetDistanceEx", resourceCulture);
            }
        }
        
        public static string Red {
            get {
                return ResourceManager.GetString("Red", resourceCulture);
            }
        }
        
        public static string RedBlueQuality {
            get {
                return ResourceManager.GetString("RedBlueQuality", resourceCulture);
            }
        }
        
        public static string RedBlueRatio {
            get {
                return ResourceManager.GetString("RedBlueRatio", resourceCulture);
            }
        }
        
        public static string RedQuality {
            get {
                return ResourceManager.GetString("RedQuality", resourceCulture);
            }
        }
        
        public static string RedToGreen {
            get {
                return ResourceManager.GetString("RedToGreen", resourceCulture);
            }
        }
        
        public static string ReferenceCoF {
            get {
                return ResourceManager.GetString("ReferenceCoF", resourceCulture);
            }
        }
        
        public static string ReferenceQuality {
            get {
                return ResourceManager.GetString("ReferenceQuality", resourceCulture);
            }
        }
        
        public static string RefocusQualityImprovementEx {
            get {
                return ResourceManager.GetString("RefocusQualityImprovementEx", resourceCulture);
            }
        }
        
        public static string Reject {
            get {
                return ResourceManager.GetString("Reject", resourceCulture);
            }
        }
        
        public static string RelativeCornerBrightnessEV {
            get {
                return ResourceManager.GetString("RelativeCornerBrightnessEV", resourceCulture);
            }
        }
        
        public static string ReleaseNotes {
            get {
                return ResourceManager.GetString("ReleaseNotes", resourceCulture);
            }
        }
        
        public static string ReleaseRequiresPro {
            get {
                return ResourceManager.GetString("ReleaseRequiresPro", resourceCulture);
            }
        }
        
        public static string RemoteCameraInterface {
            get {
                return ResourceManager.GetString("RemoteCameraInterface", resourceCulture);
            }
        }
        
        public static string RemoteControlVersion {
            get {
                return ResourceManager.GetString("RemoteControlVersion", resourceCulture);
            }
        }
        
        public static string RemoteProtocolVersion {
            get {
                return ResourceManager.GetString("RemoteProtocolVersion", resourceCulture);
            }
        }
        
        public static string RemoveLicense {
            get {
                return ResourceManager.GetString("RemoveLicense", resourceCulture);
            }
        }
        
        public static string RenewNow {
            get {
                return ResourceManager.GetString("RenewNow", resourceCulture);
            }
        }
        
        public static string ReorderTestPoints {
            get {
                return ResourceManager.GetString("ReorderTestPoints", resourceCulture);
            }
        }
        
        public static string ReportNotSaved {
            get {
                return ResourceManager.GetString("ReportNotSaved", resourceCulture);
            }
        }
        
        public static string ReportSaveErrorRetryEx {
            get {
                return ResourceManager.GetString("ReportSaveErrorRetryEx", resourceCulture);
            }
        }
        
        public static string RepresentativeLVAF {
            get {
                return ResourceManager.GetString("RepresentativeLVAF", resourceCulture);
            }
        }
        
        public static string RepresentativeMeasured {
            get {
                return ResourceManager.GetString("RepresentativeMeasured", resourceCulture);
            }
        }
        
        public static string RepresentativePDAF {
            get {
                return ResourceManager.GetString("RepresentativePDAF", resourceCulture);
            }
        }
        
        public static string RepresentativeReference {
            get {
                return ResourceManager.GetString("RepresentativeReference", resourceCulture);
            }
        }
        
        public static string RepresentativeVFAF {
            get {
                return ResourceManager.GetString("RepresentativeVFAF", resourceCulture);
            }
        }
        
        public static string RequiresPro {
            get {
                return ResourceManager.GetString("RequiresPro", resourceCulture);
            }
        }
        
        public static string RestoreDefaults {
            get {
                return ResourceManager.GetString("RestoreDefaults", resourceCulture);
            }
        }
        
        public static string RestoreDefaultsConfirm {
            get {
                return ResourceManager.GetString("RestoreDefaultsConfirm", resourceCulture);
            }
        }
        
        public static string RestoreSettingsError {
            get {
                return ResourceManager.GetString("RestoreSettingsError", resourceCulture);
            }
        }
        
        public static string RestoreSettingsWarning {
            get {
                return ResourceManager.GetString("RestoreSettingsWarning", resourceCulture);
            }
        }
        
        public static string RestoringCameraState {
            get {
                return ResourceManager.GetString("RestoringCameraState", resourceCulture);
            }
        }
        
        public static string ResultConfidence {
            get {
                return ResourceManager.GetString("ResultConfidence", resourceCulture);
            }
        }
        
        public static string ResultConvergence {
            get {
                return ResourceManager.GetString("ResultConvergence", resourceCulture);
            }
        }
        
        public static string ResultProgression {
            get {
                return ResourceManager.GetString("ResultProgression", resourceCulture);
            }
        }
        
        public static string ResultsStabilising {
            get {
                return ResourceManager.GetString("ResultsStabilising", resourceCulture);
            }
        }
        
        public static string Retake {
            get {
                return ResourceManager.GetString("Retake", resourceCulture);
            }
        }
        
        public static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        
        public static string RNP {
            get {
                return ResourceManager.GetString("RNP", resourceCulture);
            }
        }
        
        public static string RUDICommsIssue {
            get {
                return ResourceManager.GetString("RUDICommsIssue", resourceCulture);
            }
        }
        
        public static string RUDIFirmwareUpdateAvailableEx {
            get {
                return ResourceManager.GetString("RUDIFirmwareUpdateAvailableEx", resourceCulture);
            }
        }
        
        public static string RUDIReboot {
            get {
                return ResourceManager.GetString("RUDIReboot", resourceCulture);
            }
        }
        
        public static string RUDIRestartService {
            get {
                return ResourceManager.GetString("RUDIRestartService", resourceCulture);
            }
        }
        
        public static string RUDIRestartServiceInfo {
            get {
                return ResourceManager.GetString("RUDIRestartServiceInfo", resourceCulture);
            }
        }
        
        public static string RUDIRestartWiFi {
            get {
                return ResourceManager.GetString("RUDIRestartWiFi", resourceCulture);
            }
        }
        
        public static string RUDISaveChanges {
            get {
                return ResourceManager.GetString("RUDISaveChanges", resourceCulture);
            }
        }
        
        public static string RUDIStoreChangesConfirm {
            get {
                return ResourceManager.GetString("RUDIStoreChangesConfirm", resourceCulture);
            }
        }
        
        public static string RUDIUnsupportedFirmware {
            get {
                return ResourceManager.GetString("RUDIUnsupportedFirmware", resourceCulture);
            }
        }
        
        public static string RUDIWiFiDisconnectEx {
            get {
                return ResourceManager.GetString("RUDIWiFiDisconnectEx", resourceCulture);
            }
        }
        
        public static string RunAperture {
            get {
                return ResourceManager.GetString("RunAperture", resourceCulture);
            }
        }
        
        public static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
        
        public static string Runtime {
            get {
                return ResourceManager.GetString("Runtime", resourceCulture);
            }
        }
        
        public static string SavedSettingValueEx {
            get {
                return ResourceManager.GetString("SavedSettingValueEx", resourceCulture);
            }
        }
        
        public static string SavingCameraState {
            get {
                return ResourceManager.GetString("SavingCameraState", resourceCulture);
            }
        }
        
        public static string SavingReport {
            get {
                return ResourceManager.GetString("SavingReport", resourceCulture);
            }
        }
        
        public static string Sec {
            get {
                return ResourceManager.GetString("Sec", resourceCulture);
            }
        }
        
        public static string SecEx {
            get {
                return ResourceManager.GetString("SecEx", resourceCulture);
            }
        }
        
        public static string Secs {
            get {
                return ResourceManager.GetString("Secs", resourceCulture);
            }
        }
        
        public static string SeeDetails {
            get {
                return ResourceManager.GetString("SeeDetails", resourceCulture);
            }
        }
        
        public static string SelectedPoint {
            get {
                return ResourceManager.GetString("SelectedPoint", resourceCulture);
            }
        }
        
        public static string SelectMoreFilesEx {
            get {
                return ResourceManager.GetString("SelectMoreFilesEx", resourceCulture);
            }
        }
        
        public static string SelectSomeFilesEx {
            get {
                return ResourceManager.GetString("SelectSomeFilesEx", resourceCulture);
            }
        }
        
        public static string SensorResolution {
            get {
                return ResourceManager.GetString("SensorResolution", resourceCulture);
            }
        }
        
        public static string SensorSize {
            get {
                return ResourceManager.GetString("SensorSize", resourceCulture);
            }
        }
        
        public static string SensorType {
            get {
                return ResourceManager.GetString("SensorType", resourceCulture);
            }
        }
        
        public static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        public static string SettingsForDifferentCamera {
            get {
                return ResourceManager.GetString("SettingsForDifferentCamera", resourceCulture);
            }
        }
        
        public static string SettingsInvalid {
            get {
                return ResourceManager.GetString("SettingsInvalid", resourceCulture);
            }
        }
        
        public static string SettingsRestored {
            get {
                return ResourceManager.GetString("SettingsRestored", resourceCulture);
            }
        }
        
        public static string SettingsSaved {
            get {
                return ResourceManager.GetString("SettingsSaved", resourceCulture);
            }
        }
        
        public static string SettlingTime {
            get {
                return ResourceManager.GetString("SettlingTime", resourceCulture);
            }
        }
        
        public static string SetupFailure {
            get {
                return ResourceManager.GetString("SetupFailure", resourceCulture);
            }
        }
        
        public static string Shot {
            get {
                return ResourceManager.GetString("Shot", resourceCulture);
            }
        }
        
        public static string ShotCount {
            get {
                return ResourceManager.GetString("ShotCount", resourceCulture);
            }
        }
        
        public static string ShutterCount {
            get {
                return ResourceManager.GetString("ShutterCount", resourceCulture);
            }
        }
        
        public static string ShutterSpeed {
            get {
                return ResourceManager.GetString("ShutterSpeed", resourceCulture);
            }
        }
        
        public static string ShutterSpeedRange {
            get {
                return ResourceManager.GetString("ShutterSpeedRange", resourceCulture);
            }
        }
        
        public static string ShutterSpeedStepSize {
            get {
                return ResourceManager.GetString("ShutterSpeedStepSize", resourceCulture);
            }
        }
        
        public static string ShutterType {
            get {
                return ResourceManager.GetString("ShutterType", resourceCulture);
            }
        }
        
        public static string SingleValueSupported {
            get {
                return ResourceManager.GetString("SingleValueSupported", resourceCulture);
            }
        }
        
        public static string SingleValueSupportedWithAdapter {
            get {
                return ResourceManager.GetString("SingleValueSupportedWithAdapter", resourceCulture);
            }
        }
        
        public static string Small {
            get {
                return ResourceManager.GetString("Small", resourceCulture);
            }
        }
        
        public static string SnapshotLensRetractedWarning {
            get {
                return ResourceManager.GetString("SnapshotLensRetractedWarning", resourceCulture);
            }
        }
        
        public static string SnapshotUnsavedChangesConfirm {
            get {
                return ResourceManager.GetString("SnapshotUnsavedChangesConfirm", resourceCulture);
            }
        }
        
        public static string SonomaCameraDetectAlert {
            get {
                return ResourceManager.GetString("SonomaCameraDetectAlert", resourceCulture);
            }
        }
        
        public static string SourceMode {
            get {
                return ResourceManager.GetString("SourceMode", resourceCulture);
            }
        }
        
        public static string SpectralInfo {
            get {
                return ResourceManager.GetString("SpectralInfo", resourceCulture);
            }
        }
        
        public static string Stabilisation {
            get {
                return ResourceManager.GetString("Stabilisation", resourceCulture);
            }
        }
        
        public static string StabilisationEffectiveness {
            get {
                return ResourceManager.GetString("StabilisationEffectiveness", resourceCulture);
            }
        }
        
        public static string Stable {
            get {
                return ResourceManager.GetString("Stable", resourceCulture);
            }
        }
        
        public static string StartAnyway {
            get {
                return ResourceManager.GetString("StartAnyway", resourceCulture);
            }
        }
        
        public static string StartupMsgTitle {
            get {
                return ResourceManager.GetString("StartupMsgTitle", resourceCulture);
            }
        }
        
        public static string StepSize {
            get {
                return ResourceManager.GetString("StepSize", resourceCulture);
            }
        }
        
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        public static string StopOrPause {
            get {
                return ResourceManager.GetString("StopOrPause", resourceCulture);
            }
        }
        
        public static string StopOrPauseMsg {
            get {
                return ResourceManager.GetString("StopOrPauseMsg", resourceCulture);
            }
        }
        
        public static string StopsImprovement {
            get {
                return ResourceManager.GetString("StopsImprovement", resourceCulture);
            }
        }
        
        public static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        public static string Summary {
            get {
                return ResourceManager.GetString("Summary", resourceCulture);
            }
        }
        
        public static string SwitchToManual {
            get {
                return ResourceManager.GetString("SwitchToManual", resourceCulture);
            }
        }
        
        public static string Synchronised {
            get {
                return ResourceManager.GetString("Synchronised", resourceCulture);
            }
        }
        
        public static string SystemID {
            get {
                return ResourceManager.GetString("SystemID", resourceCulture);
            }
        }
        
        public static string TargetAngle {
            get {
                return ResourceManager.GetString("TargetAngle", resourceCulture);
            }
        }
        
        public static string TargetDistance {
            get {
                return ResourceManager.GetString("TargetDistance", resourceCulture);
            }
        }
        
        public static string TargetInfo {
            get {
                return ResourceManager.GetString("TargetInfo", resourceCulture);
            }
        }
        
        public static string TargetNotChecked {
            get {
                return ResourceManager.GetString("TargetNotChecked", resourceCulture);
            }
        }
        
        public static string TargetOffsetMagnitude {
            get {
                return ResourceManager.GetString("TargetOffsetMagnitude", resourceCulture);
            }
        }
        
        public static string TargetOptimisationEnabled {
            get {
                return ResourceManager.GetString("TargetOptimisationEnabled", resourceCulture);
            }
        }
        
        public static string TargetSetup {
            get {
                return ResourceManager.GetString("TargetSetup", resourceCulture);
            }
        }
        
        public static string TargetValidationEnabled {
            get {
                return ResourceManager.GetString("TargetValidationEnabled", resourceCulture);
            }
        }
        
        public static string Terminating {
            get {
                return ResourceManager.GetString("Terminating", resourceCulture);
            }
        }
        
        public static string TestedApertureRange {
            get {
                return ResourceManager.GetString("TestedApertureRange", resourceCulture);
            }
        }
        
        public static string TestedShutterSpeedRange {
            get {
                return ResourceManager.GetString("TestedShutterSpeedRange", resourceCulture);
            }
        }
        
        public static string TestID {
            get {
                return ResourceManager.GetString("TestID", resourceCulture);
            }
        }
        
        public static string TestInProgress {
            get {
                return ResourceManager.GetString("TestInProgress", resourceCulture);
            }
        }
        
        public static string TestOutcome {
            get {
                return ResourceManager.GetString("TestOutcome", resourceCulture);
            }
        }
        
        public static string TestPointCount {
            get {
                return ResourceManager.GetString("TestPointCount", resourceCulture);
            }
        }
        
        public static string TestRequiresPro {
            get {
                return ResourceManager.GetString("TestRequiresPro", resourceCulture);
            }
        }
        
        public static string TestRequiresPlus {
            get {
                return ResourceManager.GetString("TestRequiresPlus", resourceCulture);
            }
        }
        
        public static string FreeCannotCalibrateCamera {
            get {
                return ResourceManager.GetString("FreeCannotCalibrateCamera", resourceCulture);
            }
        }
        
        public static string TestNeedsFreeAccount {
            get {
                return ResourceManager.GetString("TestNeedsFreeAccount", resourceCulture);
            }
        }
        
        public static string TestRunFailure {
            get {
                return ResourceManager.GetString("TestRunFailure", resourceCulture);
            }
        }
        
        public static string TestSetup {
            get {
                return ResourceManager.GetString("TestSetup", resourceCulture);
            }
        }
        
        public static string TestSetupValidation {
            get {
                return ResourceManager.GetString("TestSetupValidation", resourceCulture);
            }
        }
        
        public static string TestTripod {
            get {
                return ResourceManager.GetString("TestTripod", resourceCulture);
            }
        }
        
        public static string TestType {
            get {
                return ResourceManager.GetString("TestType", resourceCulture);
            }
        }
        
        public static string ThreeToTwo {
            get {
                return ResourceManager.GetString("ThreeToTwo", resourceCulture);
            }
        }
        
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        public static string TimeOffset {
            get {
                return ResourceManager.GetString("TimeOffset", resourceCulture);
            }
        }
        
        public static string TooBright {
            get {
                return ResourceManager.GetString("TooBright", resourceCulture);
            }
        }
        
        public static string TooDark {
            get {
                return ResourceManager.GetString("TooDark", resourceCulture);
            }
        }
        
        public static string TooManyAFMAsEx2 {
            get {
                return ResourceManager.GetString("TooManyAFMAsEx2", resourceCulture);
            }
        }
        
        public static string TooManyAperturesEx {
            get {
                return ResourceManager.GetString("TooManyAperturesEx", resourceCulture);
            }
        }
        
        public static string TotalAffectedArea {
            get {
                return ResourceManager.GetString("TotalAffectedArea", resourceCulture);
            }
        }
        
        public static string TotalSpotCount {
            get {
                return ResourceManager.GetString("TotalSpotCount", resourceCulture);
            }
        }
        
        public static string TowardsCamera {
            get {
                return ResourceManager.GetString("TowardsCamera", resourceCulture);
            }
        }
        
        public static string TowardsInfinity {
            get {
                return ResourceManager.GetString("TowardsInfinity", resourceCulture);
            }
        }
        
        public static string Tripod {
            get {
                return ResourceManager.GetString("Tripod", resourceCulture);
            }
        }
        
        public static string TripodHandheldDifference {
            get {
                return ResourceManager.GetString("TripodHandheldDifference", resourceCulture);
            }
        }
        
        public static string UnableToVerifyTarget {
            get {
                return ResourceManager.GetString("UnableToVerifyTarget", resourceCulture);
            }
        }
        
        public static string Unavailable {
            get {
                return ResourceManager.GetString("Unavailable", resourceCulture);
            }
        }
        
        public static string Uncalibrated {
            get {
                return ResourceManager.GetString("Uncalibrated", resourceCulture);
            }
        }
        
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string UnknownCamera {
            get {
                return ResourceManager.GetString("UnknownCamera", resourceCulture);
            }
        }
        
        public static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", resourceCulture);
            }
        }
        
        public static string Unrecognised {
            get {
                return ResourceManager.GetString("Unrecognised", resourceCulture);
            }
        }
        
        public static string UnrecognisedCamera {
            get {
                return ResourceManager.GetString("UnrecognisedCamera", resourceCulture);
            }
        }
        
        public static string UnrecognisedEx {
            get {
                return ResourceManager.GetString("UnrecognisedEx", resourceCulture);
            }
        }
        
        public static string UnrestoredSettings {
            get {
                return ResourceManager.GetString("UnrestoredSettings", resourceCulture);
            }
        }
        
        public static string UnrestoredSettingsConnectEx {
            get {
                return ResourceManager.GetString("UnrestoredSettingsConnectEx", resourceCulture);
            }
        }
        
        public static string UnrestoredSettingsEx {
            get {
                return ResourceManager.GetString("UnrestoredSettingsEx", resourceCulture);
            }
        }
        
        public static string UnsavedChanges {
            get {
                return ResourceManager.GetString("UnsavedChanges", resourceCulture);
            }
        }
        
        public static string Unsupported {
            get {
                return ResourceManager.GetString("Unsupported", resourceCulture);
            }
        }
        
        public static string UnsupportedLicense {
            get {
                return ResourceManager.GetString("UnsupportedLicense", resourceCulture);
            }
        }
        
        public static string UnusualWriteSettingItemEx2 {
            get {
                return ResourceManager.GetString("UnusualWriteSettingItemEx2", resourceCulture);
            }
        }
        
        public static string UnusualWriteSettings {
            get {
                return ResourceManager.GetString("UnusualWriteSettings", resourceCulture);
            }
        }
        
        public static string UnusualWriteSettingsEx {
            get {
                return ResourceManager.GetString("UnusualWriteSettingsEx", resourceCulture);
            }
        }
        
        public static string UpdateAvailableEx {
            get {
                return ResourceManager.GetString("UpdateAvailableEx", resourceCulture);
            }
        }
        
        public static string UpdatingLicense {
            get {
                return ResourceManager.GetString("UpdatingLicense", resourceCulture);
            }
        }
        
        public static string USB {
            get {
                return ResourceManager.GetString("USB", resourceCulture);
            }
        }
        
        public static string USBCameraInterface {
            get {
                return ResourceManager.GetString("USBCameraInterface", resourceCulture);
            }
        }
        
        public static string UseLiveView {
            get {
                return ResourceManager.GetString("UseLiveView", resourceCulture);
            }
        }
        
        public static string UserAssistedMode {
            get {
                return ResourceManager.GetString("UserAssistedMode", resourceCulture);
            }
        }
        
        public static string UserMetadataError {
            get {
                return ResourceManager.GetString("UserMetadataError", resourceCulture);
            }
        }
        
        public static string UserMetadataFileErrorEx2 {
            get {
                return ResourceManager.GetString("UserMetadataFileErrorEx2", resourceCulture);
            }
        }
        
        public static string UseTargetSetup {
            get {
                return ResourceManager.GetString("UseTargetSetup", resourceCulture);
            }
        }
        
        public static string ValidatedPointCount {
            get {
                return ResourceManager.GetString("ValidatedPointCount", resourceCulture);
            }
        }
        
        public static string ValidationAFMANotConfirmedEx {
            get {
                return ResourceManager.GetString("ValidationAFMANotConfirmedEx", resourceCulture);
            }
        }
        
        public static string ValidationAllFocusPoints {
            get {
                return ResourceManager.GetString("ValidationAllFocusPoints", resourceCulture);
            }
        }
        
        public static string ValidationApertureRangeLimited {
            get {
                return ResourceManager.GetString("ValidationApertureRangeLimited", resourceCulture);
            }
        }
        
        public static string ValidationAutoAFPoint {
            get {
                return ResourceManager.GetString("ValidationAutoAFPoint", resourceCulture);
            }
        }
        
        public static string ValidationAvFallback {
            get {
                return ResourceManager.GetString("ValidationAvFallback", resourceCulture);
            }
        }
        
        public static string ValidationDisableEx {
            get {
                return ResourceManager.GetString("ValidationDisableEx", resourceCulture);
            }
        }
        
        public static string ValidationDisableSmallAperturesEx {
            get {
                return ResourceManager.GetString("ValidationDisableSmallAperturesEx", resourceCulture);
            }
        }
        
        public static string ValidationEnsureDisabledEx {
            get {
                return ResourceManager.GetString("ValidationEnsureDisabledEx", resourceCulture);
            }
        }
        
        public static string ValidationEnsureDisabledVignettingEx {
            get {
                return ResourceManager.GetString("ValidationEnsureDisabledVignettingEx", resourceCulture);
            }
        }
        
        public static string ValidationInfoEx {
            get {
                return ResourceManager.GetString("ValidationInfoEx", resourceCulture);
            }
        }
        
        public static string ValidationIssuesContinueEx {
            get {
                return ResourceManager.GetString("ValidationIssuesContinueEx", resourceCulture);
            }
        }
        
        public static string ValidationIssuesFixEx {
            get {
                return ResourceManager.GetString("ValidationIssuesFixEx", resourceCulture);
            }
        }
        
        public static string ValidationMultiAFPoint {
            get {
                return ResourceManager.GetString("ValidationMultiAFPoint", resourceCulture);
            }
        }
        
        public static string ValidationNoTargetFileMsg {
            get {
                return ResourceManager.GetString("ValidationNoTargetFileMsg", resourceCulture);
            }
        }
        
        public static string ValidationSelectCentreFP {
            get {
                return ResourceManager.GetString("ValidationSelectCentreFP", resourceCulture);
            }
        }
        
        public static string ValidationSetAFModeEx {
            get {
                return ResourceManager.GetString("ValidationSetAFModeEx", resourceCulture);
            }
        }
        
        public static string ValidationShutterRangeLimited {
            get {
                return ResourceManager.GetString("ValidationShutterRangeLimited", resourceCulture);
            }
        }
        
        public static string ValidationStabilisationOff {
            get {
                return ResourceManager.GetString("ValidationStabilisationOff", resourceCulture);
            }
        }
        
        public static string ValidationSwitchExposureModeEx {
            get {
                return ResourceManager.GetString("ValidationSwitchExposureModeEx", resourceCulture);
            }
        }
        
        public static string ValidationSwitchOutOfMF {
            get {
                return ResourceManager.GetString("ValidationSwitchOutOfMF", resourceCulture);
            }
        }
        
        public static string ValidationSwitchToM {
            get {
                return ResourceManager.GetString("ValidationSwitchToM", resourceCulture);
            }
        }
        
        public static string ValidationSwitchToMF {
            get {
                return ResourceManager.GetString("ValidationSwitchToMF", resourceCulture);
            }
        }
        
        public static string ValidationSwitchToTv {
            get {
                return ResourceManager.GetString("ValidationSwitchToTv", resourceCulture);
            }
        }
        
        public static string VersionNotLicensed {
            get {
                return ResourceManager.GetString("VersionNotLicensed", resourceCulture);
            }
        }
        
        public static string Vertical {
            get {
                return ResourceManager.GetString("Vertical", resourceCulture);
            }
        }
        
        public static string ViewfinderMode {
            get {
                return ResourceManager.GetString("ViewfinderMode", resourceCulture);
            }
        }
        
        public static string VRGroupSetupOffHandheld {
            get {
                return ResourceManager.GetString("VRGroupSetupOffHandheld", resourceCulture);
            }
        }
        
        public static string VRGroupSetupOffTripod {
            get {
                return ResourceManager.GetString("VRGroupSetupOffTripod", resourceCulture);
            }
        }
        
        public static string VRGroupSetupOnHandheld {
            get {
                return ResourceManager.GetString("VRGroupSetupOnHandheld", resourceCulture);
            }
        }
        
        public static string VRGroupSetupOnTripod {
            get {
                return ResourceManager.GetString("VRGroupSetupOnTripod", resourceCulture);
            }
        }
        
        public static string VRTestEVMeasureMsg {
            get {
                return ResourceManager.GetString("VRTestEVMeasureMsg", resourceCulture);
            }
        }
        
        public static string VRTestWrongFocusPointMsg {
            get {
                return ResourceManager.GetString("VRTestWrongFocusPointMsg", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string WebViewVersion {
            get {
                return ResourceManager.GetString("WebViewVersion", resourceCulture);
            }
        }
        
        public static string WelcomeToFoCalEx {
            get {
                return ResourceManager.GetString("WelcomeToFoCalEx", resourceCulture);
            }
        }
        
        public static string WideAndTeleSupported {
            get {
                return ResourceManager.GetString("WideAndTeleSupported", resourceCulture);
            }
        }
        
        public static string WideOpen {
            get {
                return ResourceManager.GetString("WideOpen", resourceCulture);
            }
        }
        
        public static string CornerBrightnessWideOpen {
            get {
                return ResourceManager.GetString("CornerBrightnessWideOpen", resourceCulture);
            }
        }
        
        public static string WideQualityChange {
            get {
                return ResourceManager.GetString("WideQualityChange", resourceCulture);
            }
        }
        
        public static string WiFiAvailableAlert {
            get {
                return ResourceManager.GetString("WiFiAvailableAlert", resourceCulture);
            }
        }
        
        public static string WorstAperture {
            get {
                return ResourceManager.GetString("WorstAperture", resourceCulture);
            }
        }
        
        public static string WorstLVAF {
            get {
                return ResourceManager.GetString("WorstLVAF", resourceCulture);
            }
        }
        
        public static string WorstMeasured {
            get {
                return ResourceManager.GetString("WorstMeasured", resourceCulture);
            }
        }
        
        public static string WorstPDAF {
            get {
                return ResourceManager.GetString("WorstPDAF", resourceCulture);
            }
        }
        
        public static string WorstPoint {
            get {
                return ResourceManager.GetString("WorstPoint", resourceCulture);
            }
        }
        
        public static string WorstReference {
            get {
                return ResourceManager.GetString("WorstReference", resourceCulture);
            }
        }
        
        public static string WorstVFAF {
            get {
                return ResourceManager.GetString("WorstVFAF", resourceCulture);
            }
        }
        
        public static string WorthChecking {
            get {
                return ResourceManager.GetString("WorthChecking", resourceCulture);
            }
        }
        
        public static string WouldYouLikeToRetry {
            get {
                return ResourceManager.GetString("WouldYouLikeToRetry", resourceCulture);
            }
        }
        
        public static string WriteToCardUnsupported {
            get {
                return ResourceManager.GetString("WriteToCardUnsupported", resourceCulture);
            }
        }
        
        public static string WrongFocusPoint {
            get {
                return ResourceManager.GetString("WrongFocusPoint", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        public static string YourCommercialExpiresEx {
            get {
                return ResourceManager.GetString("YourCommercialExpiresEx", resourceCulture);
            }
        }
        
        public static string YourCommercialExpiresToday {
            get {
                return ResourceManager.GetString("YourCommercialExpiresToday", resourceCulture);
            }
        }
        
        public static string YourIUPExpiresEx {
            get {
                return ResourceManager.GetString("YourIUPExpiresEx", resourceCulture);
            }
        }
        
        public static string YourIUPExpiresToday {
            get {
                return ResourceManager.GetString("YourIUPExpiresToday", resourceCulture);
            }
        }
        
        public static string YourIUPHasExpiredEx {
            get {
                return ResourceManager.GetString("YourIUPHasExpiredEx", resourceCulture);
            }
        }
        
        public static string ZoomLens {
            get {
                return ResourceManager.GetString("ZoomLens", resourceCulture);
            }
        }

        public static string AFCheck => ResourceManager.GetString("AFCheck", resourceCulture);
        public static string AFCheckResultTitle => ResourceManager.GetString("AFCheckResultTitle", resourceCulture);
        public static string FAPrecisionTitle => ResourceManager.GetString("FAPrecisionTitle", resourceCulture);
        public static string FAPrecisionHigh => ResourceManager.GetString("FAPrecisionHigh", resourceCulture);
        public static string FAPrecisionMedium => ResourceManager.GetString("FAPrecisionMedium", resourceCulture);
        public static string FAPrecisionLow => ResourceManager.GetString("FAPrecisionLow", resourceCulture);
        public static string FASetupTitle => ResourceManager.GetString("FASetupTitle", resourceCulture);
        public static string FASetupChangedEx => ResourceManager.GetString("FASetupChangedEx", resourceCulture);
        public static string FANewAnalysisTitle => ResourceManager.GetString("FANewAnalysisTitle", resourceCulture);
        public static string FANewAnalysisEx => ResourceManager.GetString("FANewAnalysisEx", resourceCulture);
        public static string RBRatioLightNotBalanced => ResourceManager.GetString("RBRatioLightNotBalanced", resourceCulture);
        public static string RBRatioNoData => ResourceManager.GetString("RBRatioNoData", resourceCulture);
        public static string FAStoppedNoResult => ResourceManager.GetString("FAStoppedNoResult", resourceCulture);
        public static string FARepeatabilityNotMeasured => ResourceManager.GetString("FARepeatabilityNotMeasured", resourceCulture);
        public static string ResultProgressionVariation => ResourceManager.GetString("ResultProgressionVariation", resourceCulture);
        public static string FARepeatabilityTitle => ResourceManager.GetString("FARepeatabilityTitle", resourceCulture);
        public static string FARepeatabilityEx => ResourceManager.GetString("FARepeatabilityEx", resourceCulture);
        public static string FAToleranceTitle => ResourceManager.GetString("FAToleranceTitle", resourceCulture);
        public static string FAToleranceEx => ResourceManager.GetString("FAToleranceEx", resourceCulture);
        public static string FAImprovementAtBestEx => ResourceManager.GetString("FAImprovementAtBestEx", resourceCulture);
        public static string SetupFactorDistance => ResourceManager.GetString("SetupFactorDistance", resourceCulture);
        public static string SetupFactorAngle => ResourceManager.GetString("SetupFactorAngle", resourceCulture);
        public static string SetupFactorAperture => ResourceManager.GetString("SetupFactorAperture", resourceCulture);
        public static string SetupFactorLight => ResourceManager.GetString("SetupFactorLight", resourceCulture);
        public static string SetupFactorISO => ResourceManager.GetString("SetupFactorISO", resourceCulture);
        public static string SetupFactorShutterSpeed => ResourceManager.GetString("SetupFactorShutterSpeed", resourceCulture);
        public static string SetupFactorCurve => ResourceManager.GetString("SetupFactorCurve", resourceCulture);
        public static string AFCheckShotsPerSetting => ResourceManager.GetString("AFCheckShotsPerSetting", resourceCulture);
        public static string AFCheckFine => ResourceManager.GetString("AFCheckFine", resourceCulture);
        public static string AFCheckNoticeable => ResourceManager.GetString("AFCheckNoticeable", resourceCulture);
        public static string AFCheckSignificant => ResourceManager.GetString("AFCheckSignificant", resourceCulture);
        public static string AFCheckInconclusive => ResourceManager.GetString("AFCheckInconclusive", resourceCulture);
        public static string FocusDirection => ResourceManager.GetString("FocusDirection", resourceCulture);
        public static string FrontFocus => ResourceManager.GetString("FrontFocus", resourceCulture);
        public static string BackFocus => ResourceManager.GetString("BackFocus", resourceCulture);
        public static string SharpnessLost => ResourceManager.GetString("SharpnessLost", resourceCulture);
        public static string High => ResourceManager.GetString("High", resourceCulture);
        public static string Medium => ResourceManager.GetString("Medium", resourceCulture);
        public static string ApertureRangeEx => ResourceManager.GetString("ApertureRangeEx", resourceCulture);
        public static string SharpestRange => ResourceManager.GetString("SharpestRange", resourceCulture);
        public static string SharpestRangeSummaryEx => ResourceManager.GetString("SharpestRangeSummaryEx", resourceCulture);
        public static string ApertureStepFitted => ResourceManager.GetString("ApertureStepFitted", resourceCulture);
        public static string AvSFocalLengthChangedEx => ResourceManager.GetString("AvSFocalLengthChangedEx", resourceCulture);
        public static string AutomaticCountRangeEx => ResourceManager.GetString("AutomaticCountRangeEx", resourceCulture);
        public static string AFConsistencyTestMode => ResourceManager.GetString("AFConsistencyTestMode", resourceCulture);
        public static string SharpnessConsistency => ResourceManager.GetString("SharpnessConsistency", resourceCulture);
        public static string AFSpread => ResourceManager.GetString("AFSpread", resourceCulture);
        public static string PercentageAreaAffected => ResourceManager.GetString("PercentageAreaAffected", resourceCulture);
        public static string ApertureDustProfile => ResourceManager.GetString("ApertureDustProfile", resourceCulture);
        public static string DustSpotApertureRange => ResourceManager.GetString("DustSpotApertureRange", resourceCulture);
        public static string DustSpotOpacity => ResourceManager.GetString("DustSpotOpacity", resourceCulture);
        public static string PotentialHotPixels => ResourceManager.GetString("PotentialHotPixels", resourceCulture);
        public static string TypicalSharpness => ResourceManager.GetString("TypicalSharpness", resourceCulture);
        public static string ShotVariation => ResourceManager.GetString("ShotVariation", resourceCulture);
        public static string MissedShots => ResourceManager.GetString("MissedShots", resourceCulture);
        public static string MissedShotsOf => ResourceManager.GetString("MissedShotsOf", resourceCulture);
        public static string ADCacheOverLimitTitle => ResourceManager.GetString("ADCacheOverLimitTitle", resourceCulture);
        public static string MDADCacheOverLimitEx => ResourceManager.GetString("MDADCacheOverLimitEx", resourceCulture);
        public static string ADCacheRaiseLimitEx => ResourceManager.GetString("ADCacheRaiseLimitEx", resourceCulture);
        public static string ADCacheDeleteOldest => ResourceManager.GetString("ADCacheDeleteOldest", resourceCulture);
    }
}
