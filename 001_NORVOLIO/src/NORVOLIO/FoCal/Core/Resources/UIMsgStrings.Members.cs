// The members of UIMsgStrings that the files use and UIMsgStrings.Designer.cs lacks, read from its resources the same way.
namespace NORVOLIO.FoCal.Core.Resources {
    internal partial class UIMsgStrings {
        
        public static string ApertureRangeFromNameTooltip {
            get {
                return ResourceManager.GetString("ApertureRangeFromNameTooltip", resourceCulture);
            }
        }
        
        public static string ApiClient {
            get {
                return ResourceManager.GetString("ApiClient", resourceCulture);
            }
        }
        
        public static string CameraDataDataBufferNull {
            get {
                return ResourceManager.GetString("CameraDataDataBufferNull", resourceCulture);
            }
        }
        
        public static string CameraDataSaveFailed {
            get {
                return ResourceManager.GetString("CameraDataSaveFailed", resourceCulture);
            }
        }
        
        public static string CameraDataSaved {
            get {
                return ResourceManager.GetString("CameraDataSaved", resourceCulture);
            }
        }
        
        public static string ChooseReportLogo_Title {
            get {
                return ResourceManager.GetString("ChooseReportLogo_Title", resourceCulture);
            }
        }
        
        public static string Database {
            get {
                return ResourceManager.GetString("Database", resourceCulture);
            }
        }
        
        public static string DeviceApiClient {
            get {
                return ResourceManager.GetString("DeviceApiClient", resourceCulture);
            }
        }
        
        public static string DeviceManager {
            get {
                return ResourceManager.GetString("DeviceManager", resourceCulture);
            }
        }
        
        public static string EnterDeveloperKey {
            get {
                return ResourceManager.GetString("EnterDeveloperKey", resourceCulture);
            }
        }
        
        public static string EnterLoggingTag {
            get {
                return ResourceManager.GetString("EnterLoggingTag", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        public static string ExtendedCameraControlUnsupported_Msg {
            get {
                return ResourceManager.GetString("ExtendedCameraControlUnsupported_Msg", resourceCulture);
            }
        }
        
        public static string ExtendedCameraControlUnsupported_Title {
            get {
                return ResourceManager.GetString("ExtendedCameraControlUnsupported_Title", resourceCulture);
            }
        }
        
        public static string FILTER_FocusCameraInformationFiles {
            get {
                return ResourceManager.GetString("FILTER_FocusCameraInformationFiles", resourceCulture);
            }
        }
        
        public static string FILTER_FocusCameraInformationFilesAll {
            get {
                return ResourceManager.GetString("FILTER_FocusCameraInformationFilesAll", resourceCulture);
            }
        }
        
        public static string FILTER_ImageFiles {
            get {
                return ResourceManager.GetString("FILTER_ImageFiles", resourceCulture);
            }
        }
        
        public static string FailedToConnectToRudi {
            get {
                return ResourceManager.GetString("FailedToConnectToRudi", resourceCulture);
            }
        }
        
        public static string FailedToFindRudi {
            get {
                return ResourceManager.GetString("FailedToFindRudi", resourceCulture);
            }
        }
        
        public static string FailedToFindRudiIpUnreachable {
            get {
                return ResourceManager.GetString("FailedToFindRudiIpUnreachable", resourceCulture);
            }
        }
        
        public static string FailedToFindRudi_Title {
            get {
                return ResourceManager.GetString("FailedToFindRudi_Title", resourceCulture);
            }
        }
        
        public static string FailedToOpenCommsToRudi {
            get {
                return ResourceManager.GetString("FailedToOpenCommsToRudi", resourceCulture);
            }
        }
        
        public static string FailedToVagueBackup_Title {
            get {
                return ResourceManager.GetString("FailedToVagueBackup_Title", resourceCulture);
            }
        }
        
        public static string FirmwareFailedToLoad {
            get {
                return ResourceManager.GetString("FirmwareFailedToLoad", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateComplete {
            get {
                return ResourceManager.GetString("FirmwareUpdateComplete", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateSuccessMsg {
            get {
                return ResourceManager.GetString("FirmwareUpdateSuccessMsg", resourceCulture);
            }
        }
        
        public static string GroupApiClient {
            get {
                return ResourceManager.GetString("GroupApiClient", resourceCulture);
            }
        }
        
        public static string InvalidDataDirectoryError {
            get {
                return ResourceManager.GetString("InvalidDataDirectoryError", resourceCulture);
            }
        }
        
        public static string MeasureEV_msg_cannot_find {
            get {
                return ResourceManager.GetString("MeasureEV_msg_cannot_find", resourceCulture);
            }
        }
        
        public static string MeasureEV_msg_unsuitable_scene {
            get {
                return ResourceManager.GetString("MeasureEV_msg_unsuitable_scene", resourceCulture);
            }
        }
        
        public static string MeasureEV_process_failed {
            get {
                return ResourceManager.GetString("MeasureEV_process_failed", resourceCulture);
            }
        }
        
        public static string MeasureEV_title {
            get {
                return ResourceManager.GetString("MeasureEV_title", resourceCulture);
            }
        }
        
        public static string NewVersionNotAvailable {
            get {
                return ResourceManager.GetString("NewVersionNotAvailable", resourceCulture);
            }
        }
        
        public static string ProtocolRevisionFormat {
            get {
                return ResourceManager.GetString("ProtocolRevisionFormat", resourceCulture);
            }
        }
        
        public static string ReportLogoError_Title {
            get {
                return ResourceManager.GetString("ReportLogoError_Title", resourceCulture);
            }
        }
        
        public static string ResetAllSettings_Done {
            get {
                return ResourceManager.GetString("ResetAllSettings_Done", resourceCulture);
            }
        }
        
        public static string ResetOSPermissionsResult_failed {
            get {
                return ResourceManager.GetString("ResetOSPermissionsResult_failed", resourceCulture);
            }
        }
        
        public static string ResetOSPermissionsResult_success {
            get {
                return ResourceManager.GetString("ResetOSPermissionsResult_success", resourceCulture);
            }
        }
        
        public static string ResetProgramSettings_Done {
            get {
                return ResourceManager.GetString("ResetProgramSettings_Done", resourceCulture);
            }
        }
        
        public static string ResetProgramSettings_Msg {
            get {
                return ResourceManager.GetString("ResetProgramSettings_Msg", resourceCulture);
            }
        }
        
        public static string ResetProgramSettings_Title {
            get {
                return ResourceManager.GetString("ResetProgramSettings_Title", resourceCulture);
            }
        }
        
        public static string RestoreCredentialsResetMsg {
            get {
                return ResourceManager.GetString("RestoreCredentialsResetMsg", resourceCulture);
            }
        }
        
        public static string RestoreFailed {
            get {
                return ResourceManager.GetString("RestoreFailed", resourceCulture);
            }
        }
        
        public static string RestoreFailedRudiIPInvalid {
            get {
                return ResourceManager.GetString("RestoreFailedRudiIPInvalid", resourceCulture);
            }
        }
        
        public static string RestoreFailedRudiIPNotSet {
            get {
                return ResourceManager.GetString("RestoreFailedRudiIPNotSet", resourceCulture);
            }
        }
        
        public static string RestoreFailedWithError {
            get {
                return ResourceManager.GetString("RestoreFailedWithError", resourceCulture);
            }
        }
        
        public static string RestoreFailed_Title {
            get {
                return ResourceManager.GetString("RestoreFailed_Title", resourceCulture);
            }
        }
        
        public static string RestoreSuccessMsg {
            get {
                return ResourceManager.GetString("RestoreSuccessMsg", resourceCulture);
            }
        }
        
        public static string RudiNotConnected {
            get {
                return ResourceManager.GetString("RudiNotConnected", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string SkippedBlockedUsbDevicesCleared {
            get {
                return ResourceManager.GetString("SkippedBlockedUsbDevicesCleared", resourceCulture);
            }
        }
        
        public static string TS_ResultFail {
            get {
                return ResourceManager.GetString("TS_ResultFail", resourceCulture);
            }
        }
        
        public static string TS_ResultInfo {
            get {
                return ResourceManager.GetString("TS_ResultInfo", resourceCulture);
            }
        }
        
        public static string TS_ResultPass {
            get {
                return ResourceManager.GetString("TS_ResultPass", resourceCulture);
            }
        }
        
        public static string TS_ResultWarning {
            get {
                return ResourceManager.GetString("TS_ResultWarning", resourceCulture);
            }
        }
        
        public static string TS_ScanCalculating {
            get {
                return ResourceManager.GetString("TS_ScanCalculating", resourceCulture);
            }
        }
        
        public static string TS_ScanStart {
            get {
                return ResourceManager.GetString("TS_ScanStart", resourceCulture);
            }
        }
        
        public static string TS_Timeout {
            get {
                return ResourceManager.GetString("TS_Timeout", resourceCulture);
            }
        }
        
        public static string TrialTitle {
            get {
                return ResourceManager.GetString("TrialTitle", resourceCulture);
            }
        }
        
        public static string UploadSystemFailedToLoadUploadData {
            get {
                return ResourceManager.GetString("UploadSystemFailedToLoadUploadData", resourceCulture);
            }
        }
        
        public static string WiFiConnectionFailed {
            get {
                return ResourceManager.GetString("WiFiConnectionFailed", resourceCulture);
            }
        }
        
        public static string WiFiConnectionFailed_Title {
            get {
                return ResourceManager.GetString("WiFiConnectionFailed_Title", resourceCulture);
            }
        }
        
        public static string WiFiDisconnectionFailed {
            get {
                return ResourceManager.GetString("WiFiDisconnectionFailed", resourceCulture);
            }
        }
        
        public static string ZoomFocalLengthFormat {
            get {
                return ResourceManager.GetString("ZoomFocalLengthFormat", resourceCulture);
            }
        }
        
        public static string lcCSVExportFailed {
            get {
                return ResourceManager.GetString("lcCSVExportFailed", resourceCulture);
            }
        }
        
        public static string lcCSVFailed {
            get {
                return ResourceManager.GetString("lcCSVFailed", resourceCulture);
            }
        }
        
        public static string lcChartNotAvailable {
            get {
                return ResourceManager.GetString("lcChartNotAvailable", resourceCulture);
            }
        }
        
        public static string lcErrorTitle {
            get {
                return ResourceManager.GetString("lcErrorTitle", resourceCulture);
            }
        }
        
        public static string lcFocusLocked {
            get {
                return ResourceManager.GetString("lcFocusLocked", resourceCulture);
            }
        }
        
        public static string lcFocusNotLocked {
            get {
                return ResourceManager.GetString("lcFocusNotLocked", resourceCulture);
            }
        }
        
        public static string lcPDFExportOKButFailedOpening {
            get {
                return ResourceManager.GetString("lcPDFExportOKButFailedOpening", resourceCulture);
            }
        }
        
        public static string lcReportCannotBeBuilt {
            get {
                return ResourceManager.GetString("lcReportCannotBeBuilt", resourceCulture);
            }
        }
        
        public static string lcReportCannotBeCreated {
            get {
                return ResourceManager.GetString("lcReportCannotBeCreated", resourceCulture);
            }
        }
        
        public static string lcReportCustomerServices {
            get {
                return ResourceManager.GetString("lcReportCustomerServices", resourceCulture);
            }
        }
        
        public static string lcReportHasNotBeenSaved {
            get {
                return ResourceManager.GetString("lcReportHasNotBeenSaved", resourceCulture);
            }
        }
        
        public static string lcReportMissingInformation {
            get {
                return ResourceManager.GetString("lcReportMissingInformation", resourceCulture);
            }
        }
        
        public static string lcReportReadError {
            get {
                return ResourceManager.GetString("lcReportReadError", resourceCulture);
            }
        }
        
        public static string lcSaveReportFileTitle {
            get {
                return ResourceManager.GetString("lcSaveReportFileTitle", resourceCulture);
            }
        }
        
        public static string lcTestStateNoController {
            get {
                return ResourceManager.GetString("lcTestStateNoController", resourceCulture);
            }
        }
        
        public static string lens_removed_during_measure {
            get {
                return ResourceManager.GetString("lens_removed_during_measure", resourceCulture);
            }
        }
        
        public static string licenseDetails_message_clearedMessage {
            get {
                return ResourceManager.GetString("licenseDetails_message_clearedMessage", resourceCulture);
            }
        }
        
        public static string licenseDetails_message_clearedTitle {
            get {
                return ResourceManager.GetString("licenseDetails_message_clearedTitle", resourceCulture);
            }
        }
        
        public static string license_password_empty {
            get {
                return ResourceManager.GetString("license_password_empty", resourceCulture);
            }
        }
        
        public static string license_password_wrongLength {
            get {
                return ResourceManager.GetString("license_password_wrongLength", resourceCulture);
            }
        }
        
        public static string license_username_wrongLength {
            get {
                return ResourceManager.GetString("license_username_wrongLength", resourceCulture);
            }
        }
        
        public static string lll {
            get {
                return ResourceManager.GetString("lll", resourceCulture);
            }
        }
        
        public static string llllr {
            get {
                return ResourceManager.GetString("llllr", resourceCulture);
            }
        }
        
        public static string llllt {
            get {
                return ResourceManager.GetString("llllt", resourceCulture);
            }
        }
        
        public static string lllr {
            get {
                return ResourceManager.GetString("lllr", resourceCulture);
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
        
        public static string llltr {
            get {
                return ResourceManager.GetString("llltr", resourceCulture);
            }
        }
        
        public static string llrll {
            get {
                return ResourceManager.GetString("llrll", resourceCulture);
            }
        }
        
        public static string llrlr {
            get {
                return ResourceManager.GetString("llrlr", resourceCulture);
            }
        }
        
        public static string llrlt {
            get {
                return ResourceManager.GetString("llrlt", resourceCulture);
            }
        }
        
        public static string llrrl {
            get {
                return ResourceManager.GetString("llrrl", resourceCulture);
            }
        }
        
        public static string llrrr {
            get {
                return ResourceManager.GetString("llrrr", resourceCulture);
            }
        }
        
        public static string llrrt {
            get {
                return ResourceManager.GetString("llrrt", resourceCulture);
            }
        }
        
        public static string llrtl {
            get {
                return ResourceManager.GetString("llrtl", resourceCulture);
            }
        }
        
        public static string lltlt {
            get {
                return ResourceManager.GetString("lltlt", resourceCulture);
            }
        }
        
        public static string lltrl {
            get {
                return ResourceManager.GetString("lltrl", resourceCulture);
            }
        }
        
        public static string lltrr {
            get {
                return ResourceManager.GetString("lltrr", resourceCulture);
            }
        }
        
        public static string llttt {
            get {
                return ResourceManager.GetString("llttt", resourceCulture);
            }
        }
        
        public static string lrl {
            get {
                return ResourceManager.GetString("lrl", resourceCulture);
            }
        }
        
        public static string lrllr {
            get {
                return ResourceManager.GetString("lrllr", resourceCulture);
            }
        }
        
        public static string lrllt {
            get {
                return ResourceManager.GetString("lrllt", resourceCulture);
            }
        }
        
        public static string lrlrl {
            get {
                return ResourceManager.GetString("lrlrl", resourceCulture);
            }
        }
        
        public static string lrltt {
            get {
                return ResourceManager.GetString("lrltt", resourceCulture);
            }
        }
        
        public static string lrrl {
            get {
                return ResourceManager.GetString("lrrl", resourceCulture);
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
        
        public static string lrrrt {
            get {
                return ResourceManager.GetString("lrrrt", resourceCulture);
            }
        }
        
        public static string lrrt {
            get {
                return ResourceManager.GetString("lrrt", resourceCulture);
            }
        }
        
        public static string lrrtt {
            get {
                return ResourceManager.GetString("lrrtt", resourceCulture);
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
        
        public static string lrtlt {
            get {
                return ResourceManager.GetString("lrtlt", resourceCulture);
            }
        }
        
        public static string lrtr {
            get {
                return ResourceManager.GetString("lrtr", resourceCulture);
            }
        }
        
        public static string lrtrl {
            get {
                return ResourceManager.GetString("lrtrl", resourceCulture);
            }
        }
        
        public static string lrtrr {
            get {
                return ResourceManager.GetString("lrtrr", resourceCulture);
            }
        }
        
        public static string lrtrt {
            get {
                return ResourceManager.GetString("lrtrt", resourceCulture);
            }
        }
        
        public static string lrttl {
            get {
                return ResourceManager.GetString("lrttl", resourceCulture);
            }
        }
        
        public static string lrttr {
            get {
                return ResourceManager.GetString("lrttr", resourceCulture);
            }
        }
        
        public static string lrttt {
            get {
                return ResourceManager.GetString("lrttt", resourceCulture);
            }
        }
        
        public static string lt {
            get {
                return ResourceManager.GetString("lt", resourceCulture);
            }
        }
        
        public static string ltl {
            get {
                return ResourceManager.GetString("ltl", resourceCulture);
            }
        }
        
        public static string ltlll {
            get {
                return ResourceManager.GetString("ltlll", resourceCulture);
            }
        }
        
        public static string ltllr {
            get {
                return ResourceManager.GetString("ltllr", resourceCulture);
            }
        }
        
        public static string ltllt {
            get {
                return ResourceManager.GetString("ltllt", resourceCulture);
            }
        }
        
        public static string ltlr {
            get {
                return ResourceManager.GetString("ltlr", resourceCulture);
            }
        }
        
        public static string ltlrl {
            get {
                return ResourceManager.GetString("ltlrl", resourceCulture);
            }
        }
        
        public static string ltlrr {
            get {
                return ResourceManager.GetString("ltlrr", resourceCulture);
            }
        }
        
        public static string ltlrt {
            get {
                return ResourceManager.GetString("ltlrt", resourceCulture);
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
        
        public static string ltltr {
            get {
                return ResourceManager.GetString("ltltr", resourceCulture);
            }
        }
        
        public static string ltltt {
            get {
                return ResourceManager.GetString("ltltt", resourceCulture);
            }
        }
        
        public static string ltr {
            get {
                return ResourceManager.GetString("ltr", resourceCulture);
            }
        }
        
        public static string ltrll {
            get {
                return ResourceManager.GetString("ltrll", resourceCulture);
            }
        }
        
        public static string ltrlr {
            get {
                return ResourceManager.GetString("ltrlr", resourceCulture);
            }
        }
        
        public static string ltrlt {
            get {
                return ResourceManager.GetString("ltrlt", resourceCulture);
            }
        }
        
        public static string ltrrl {
            get {
                return ResourceManager.GetString("ltrrl", resourceCulture);
            }
        }
        
        public static string ltrrr {
            get {
                return ResourceManager.GetString("ltrrr", resourceCulture);
            }
        }
        
        public static string ltrrt {
            get {
                return ResourceManager.GetString("ltrrt", resourceCulture);
            }
        }
        
        public static string ltrtl {
            get {
                return ResourceManager.GetString("ltrtl", resourceCulture);
            }
        }
        
        public static string ltrtr {
            get {
                return ResourceManager.GetString("ltrtr", resourceCulture);
            }
        }
        
        public static string ltrtt {
            get {
                return ResourceManager.GetString("ltrtt", resourceCulture);
            }
        }
        
        public static string ltt {
            get {
                return ResourceManager.GetString("ltt", resourceCulture);
            }
        }
        
        public static string lttll {
            get {
                return ResourceManager.GetString("lttll", resourceCulture);
            }
        }
        
        public static string lttlr {
            get {
                return ResourceManager.GetString("lttlr", resourceCulture);
            }
        }
        
        public static string lttlt {
            get {
                return ResourceManager.GetString("lttlt", resourceCulture);
            }
        }
        
        public static string lttrl {
            get {
                return ResourceManager.GetString("lttrl", resourceCulture);
            }
        }
        
        public static string lttrr {
            get {
                return ResourceManager.GetString("lttrr", resourceCulture);
            }
        }
        
        public static string lttrt {
            get {
                return ResourceManager.GetString("lttrt", resourceCulture);
            }
        }
        
        public static string ltttl {
            get {
                return ResourceManager.GetString("ltttl", resourceCulture);
            }
        }
        
        public static string ltttr {
            get {
                return ResourceManager.GetString("ltttr", resourceCulture);
            }
        }
        
        public static string ltttt {
            get {
                return ResourceManager.GetString("ltttt", resourceCulture);
            }
        }
        
        public static string measure_execute_failed {
            get {
                return ResourceManager.GetString("measure_execute_failed", resourceCulture);
            }
        }
        
        public static string measure_not_possible {
            get {
                return ResourceManager.GetString("measure_not_possible", resourceCulture);
            }
        }
        
        public static string norvolio {
            get {
                return ResourceManager.GetString("norvolio", resourceCulture);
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
        
        public static string rlllr {
            get {
                return ResourceManager.GetString("rlllr", resourceCulture);
            }
        }
        
        public static string rlllt {
            get {
                return ResourceManager.GetString("rlllt", resourceCulture);
            }
        }
        
        public static string rllr {
            get {
                return ResourceManager.GetString("rllr", resourceCulture);
            }
        }
        
        public static string rllrl {
            get {
                return ResourceManager.GetString("rllrl", resourceCulture);
            }
        }
        
        public static string rllrr {
            get {
                return ResourceManager.GetString("rllrr", resourceCulture);
            }
        }
        
        public static string rllrt {
            get {
                return ResourceManager.GetString("rllrt", resourceCulture);
            }
        }
        
        public static string rlltl {
            get {
                return ResourceManager.GetString("rlltl", resourceCulture);
            }
        }
        
        public static string rlltr {
            get {
                return ResourceManager.GetString("rlltr", resourceCulture);
            }
        }
        
        public static string rlltt {
            get {
                return ResourceManager.GetString("rlltt", resourceCulture);
            }
        }
        
        public static string rlrll {
            get {
                return ResourceManager.GetString("rlrll", resourceCulture);
            }
        }
        
        public static string rlrlr {
            get {
                return ResourceManager.GetString("rlrlr", resourceCulture);
            }
        }
        
        public static string rlrlt {
            get {
                return ResourceManager.GetString("rlrlt", resourceCulture);
            }
        }
        
        public static string rlrrl {
            get {
                return ResourceManager.GetString("rlrrl", resourceCulture);
            }
        }
        
        public static string rlrrr {
            get {
                return ResourceManager.GetString("rlrrr", resourceCulture);
            }
        }
        
        public static string rlrtr {
            get {
                return ResourceManager.GetString("rlrtr", resourceCulture);
            }
        }
        
        public static string rlrtt {
            get {
                return ResourceManager.GetString("rlrtt", resourceCulture);
            }
        }
        
        public static string rltll {
            get {
                return ResourceManager.GetString("rltll", resourceCulture);
            }
        }
        
        public static string rltr {
            get {
                return ResourceManager.GetString("rltr", resourceCulture);
            }
        }
        
        public static string rltrr {
            get {
                return ResourceManager.GetString("rltrr", resourceCulture);
            }
        }
        
        public static string rrl {
            get {
                return ResourceManager.GetString("rrl", resourceCulture);
            }
        }
        
        public static string rrllr {
            get {
                return ResourceManager.GetString("rrllr", resourceCulture);
            }
        }
        
        public static string rrllt {
            get {
                return ResourceManager.GetString("rrllt", resourceCulture);
            }
        }
        
        public static string rrltl {
            get {
                return ResourceManager.GetString("rrltl", resourceCulture);
            }
        }
        
        public static string rrltr {
            get {
                return ResourceManager.GetString("rrltr", resourceCulture);
            }
        }
        
        public static string rrltt {
            get {
                return ResourceManager.GetString("rrltt", resourceCulture);
            }
        }
        
        public static string rrr {
            get {
                return ResourceManager.GetString("rrr", resourceCulture);
            }
        }
        
        public static string rrrlr {
            get {
                return ResourceManager.GetString("rrrlr", resourceCulture);
            }
        }
        
        public static string rrrrl {
            get {
                return ResourceManager.GetString("rrrrl", resourceCulture);
            }
        }
        
        public static string rrrrr {
            get {
                return ResourceManager.GetString("rrrrr", resourceCulture);
            }
        }
        
        public static string rrrrt {
            get {
                return ResourceManager.GetString("rrrrt", resourceCulture);
            }
        }
        
        public static string rrrtl {
            get {
                return ResourceManager.GetString("rrrtl", resourceCulture);
            }
        }
        
        public static string rrrtr {
            get {
                return ResourceManager.GetString("rrrtr", resourceCulture);
            }
        }
        
        public static string rrrtt {
            get {
                return ResourceManager.GetString("rrrtt", resourceCulture);
            }
        }
        
        public static string rrtll {
            get {
                return ResourceManager.GetString("rrtll", resourceCulture);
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
        
        public static string rrtrr {
            get {
                return ResourceManager.GetString("rrtrr", resourceCulture);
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
        
        public static string rrttr {
            get {
                return ResourceManager.GetString("rrttr", resourceCulture);
            }
        }
        
        public static string rrttt {
            get {
                return ResourceManager.GetString("rrttt", resourceCulture);
            }
        }
        
        public static string rtlll {
            get {
                return ResourceManager.GetString("rtlll", resourceCulture);
            }
        }
        
        public static string rtllr {
            get {
                return ResourceManager.GetString("rtllr", resourceCulture);
            }
        }
        
        public static string rtllt {
            get {
                return ResourceManager.GetString("rtllt", resourceCulture);
            }
        }
        
        public static string rtlr {
            get {
                return ResourceManager.GetString("rtlr", resourceCulture);
            }
        }
        
        public static string rtlrl {
            get {
                return ResourceManager.GetString("rtlrl", resourceCulture);
            }
        }
        
        public static string rtlrr {
            get {
                return ResourceManager.GetString("rtlrr", resourceCulture);
            }
        }
        
        public static string rtlrt {
            get {
                return ResourceManager.GetString("rtlrt", resourceCulture);
            }
        }
        
        public static string rtlt {
            get {
                return ResourceManager.GetString("rtlt", resourceCulture);
            }
        }
        
        public static string rtltl {
            get {
                return ResourceManager.GetString("rtltl", resourceCulture);
            }
        }
        
        public static string rtltr {
            get {
                return ResourceManager.GetString("rtltr", resourceCulture);
            }
        }
        
        public static string rtltt {
            get {
                return ResourceManager.GetString("rtltt", resourceCulture);
            }
        }
        
        public static string rtrll {
            get {
                return ResourceManager.GetString("rtrll", resourceCulture);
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
        
        public static string rtrrt {
            get {
                return ResourceManager.GetString("rtrrt", resourceCulture);
            }
        }
        
        public static string rtt {
            get {
                return ResourceManager.GetString("rtt", resourceCulture);
            }
        }
        
        public static global::System.Resources.ResourceManager t {
            get {
                return ResourceManager;
            }
        }
        
        public static string test_shot_error {
            get {
                return ResourceManager.GetString("test_shot_error", resourceCulture);
            }
        }
        
        public static string tll {
            get {
                return ResourceManager.GetString("tll", resourceCulture);
            }
        }
        
        public static string tllll {
            get {
                return ResourceManager.GetString("tllll", resourceCulture);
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
        
        public static string tlrt {
            get {
                return ResourceManager.GetString("tlrt", resourceCulture);
            }
        }
        
        public static string tlrtl {
            get {
                return ResourceManager.GetString("tlrtl", resourceCulture);
            }
        }
        
        public static string tltl {
            get {
                return ResourceManager.GetString("tltl", resourceCulture);
            }
        }
        
        public static string tltr {
            get {
                return ResourceManager.GetString("tltr", resourceCulture);
            }
        }
        
        public static string tltt {
            get {
                return ResourceManager.GetString("tltt", resourceCulture);
            }
        }
        
        public static string tr {
            get {
                return ResourceManager.GetString("tr", resourceCulture);
            }
        }
        
        public static string trl {
            get {
                return ResourceManager.GetString("trl", resourceCulture);
            }
        }
        
        public static string trll {
            get {
                return ResourceManager.GetString("trll", resourceCulture);
            }
        }
        
        public static string trlr {
            get {
                return ResourceManager.GetString("trlr", resourceCulture);
            }
        }
        
        public static string trr {
            get {
                return ResourceManager.GetString("trr", resourceCulture);
            }
        }
        
        public static string trrr {
            get {
                return ResourceManager.GetString("trrr", resourceCulture);
            }
        }
        
        public static string trrt {
            get {
                return ResourceManager.GetString("trrt", resourceCulture);
            }
        }
        
        public static string trtl {
            get {
                return ResourceManager.GetString("trtl", resourceCulture);
            }
        }
        
        public static string trtt {
            get {
                return ResourceManager.GetString("trtt", resourceCulture);
            }
        }
        
        public static string tt {
            get {
                return ResourceManager.GetString("tt", resourceCulture);
            }
        }
        
        public static string ttl {
            get {
                return ResourceManager.GetString("ttl", resourceCulture);
            }
        }
        
        public static string ttll {
            get {
                return ResourceManager.GetString("ttll", resourceCulture);
            }
        }
        
        public static string ttlr {
            get {
                return ResourceManager.GetString("ttlr", resourceCulture);
            }
        }
        
        public static string ttr {
            get {
                return ResourceManager.GetString("ttr", resourceCulture);
            }
        }
        
        public static string ttrl {
            get {
                return ResourceManager.GetString("ttrl", resourceCulture);
            }
        }
        
        public static string ttrr {
            get {
                return ResourceManager.GetString("ttrr", resourceCulture);
            }
        }
        
        public static string ttrt {
            get {
                return ResourceManager.GetString("ttrt", resourceCulture);
            }
        }
        
        public static string tttl {
            get {
                return ResourceManager.GetString("tttl", resourceCulture);
            }
        }
        
        public static string tttt {
            get {
                return ResourceManager.GetString("tttt", resourceCulture);
            }
        }
    }
}
