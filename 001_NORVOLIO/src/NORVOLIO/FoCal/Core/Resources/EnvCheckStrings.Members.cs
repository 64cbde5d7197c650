// The members of EnvCheckStrings that the files use and EnvCheckStrings.Designer.cs lacks, read from its resources the same way.
namespace NORVOLIO.FoCal.Core.Resources {
    internal partial class EnvCheckStrings {
        
        public static string DescBatNA {
            get {
                return ResourceManager.GetString("DescBatNA", resourceCulture);
            }
        }
        
        public static string DescBatOk {
            get {
                return ResourceManager.GetString("DescBatOk", resourceCulture);
            }
        }
        
        public static string DescBatWarn {
            get {
                return ResourceManager.GetString("DescBatWarn", resourceCulture);
            }
        }
        
        public static string DescBatWarnLQ {
            get {
                return ResourceManager.GetString("DescBatWarnLQ", resourceCulture);
            }
        }
        
        public static string DescCSC {
            get {
                return ResourceManager.GetString("DescCSC", resourceCulture);
            }
        }
        
        public static string DescCSC2 {
            get {
                return ResourceManager.GetString("DescCSC2", resourceCulture);
            }
        }
        
        public static string DescCSCAEB {
            get {
                return ResourceManager.GetString("DescCSCAEB", resourceCulture);
            }
        }
        
        public static string DescCSCAutoExpMode {
            get {
                return ResourceManager.GetString("DescCSCAutoExpMode", resourceCulture);
            }
        }
        
        public static string DescCSCAutoExpModeBulb {
            get {
                return ResourceManager.GetString("DescCSCAutoExpModeBulb", resourceCulture);
            }
        }
        
        public static string DescCSCAutoISO {
            get {
                return ResourceManager.GetString("DescCSCAutoISO", resourceCulture);
            }
        }
        
        public static string DescCSCCanonAEB {
            get {
                return ResourceManager.GetString("DescCSCCanonAEB", resourceCulture);
            }
        }
        
        public static string DescCSCCanonEVComp {
            get {
                return ResourceManager.GetString("DescCSCCanonEVComp", resourceCulture);
            }
        }
        
        public static string DescCSCCanonEVCompManualISO {
            get {
                return ResourceManager.GetString("DescCSCCanonEVCompManualISO", resourceCulture);
            }
        }
        
        public static string DescCSCDNCActive {
            get {
                return ResourceManager.GetString("DescCSCDNCActive", resourceCulture);
            }
        }
        
        public static string DescCSCDiffCompActive {
            get {
                return ResourceManager.GetString("DescCSCDiffCompActive", resourceCulture);
            }
        }
        
        public static string DescCSCDoGetEXIF {
            get {
                return ResourceManager.GetString("DescCSCDoGetEXIF", resourceCulture);
            }
        }
        
        public static string DescCSCECExifUNK {
            get {
                return ResourceManager.GetString("DescCSCECExifUNK", resourceCulture);
            }
        }
        
        public static string DescCSCExpMode {
            get {
                return ResourceManager.GetString("DescCSCExpMode", resourceCulture);
            }
        }
        
        public static string DescCSCExposureNoMatch {
            get {
                return ResourceManager.GetString("DescCSCExposureNoMatch", resourceCulture);
            }
        }
        
        public static string DescCSCExposureNoMatch2 {
            get {
                return ResourceManager.GetString("DescCSCExposureNoMatch2", resourceCulture);
            }
        }
        
        public static string DescCSCExposureNoMatch3 {
            get {
                return ResourceManager.GetString("DescCSCExposureNoMatch3", resourceCulture);
            }
        }
        
        public static string DescCSCGetEXIF {
            get {
                return ResourceManager.GetString("DescCSCGetEXIF", resourceCulture);
            }
        }
        
        public static string DescCSCISOToMax {
            get {
                return ResourceManager.GetString("DescCSCISOToMax", resourceCulture);
            }
        }
        
        public static string DescCSCInconsistentISO {
            get {
                return ResourceManager.GetString("DescCSCInconsistentISO", resourceCulture);
            }
        }
        
        public static string DescCSCInconsistentNoEXIF {
            get {
                return ResourceManager.GetString("DescCSCInconsistentNoEXIF", resourceCulture);
            }
        }
        
        public static string DescCSCInconsistentNoEXIFNotPi {
            get {
                return ResourceManager.GetString("DescCSCInconsistentNoEXIFNotPi", resourceCulture);
            }
        }
        
        public static string DescCSCMLU {
            get {
                return ResourceManager.GetString("DescCSCMLU", resourceCulture);
            }
        }
        
        public static string DescCSCMLUShutter {
            get {
                return ResourceManager.GetString("DescCSCMLUShutter", resourceCulture);
            }
        }
        
        public static string DescCSCNikonAEB {
            get {
                return ResourceManager.GetString("DescCSCNikonAEB", resourceCulture);
            }
        }
        
        public static string DescCSCNikonEVComp {
            get {
                return ResourceManager.GetString("DescCSCNikonEVComp", resourceCulture);
            }
        }
        
        public static string DescCSCVigCompActive {
            get {
                return ResourceManager.GetString("DescCSCVigCompActive", resourceCulture);
            }
        }
        
        public static string DescCanContinue {
            get {
                return ResourceManager.GetString("DescCanContinue", resourceCulture);
            }
        }
        
        public static string DescCantContinue {
            get {
                return ResourceManager.GetString("DescCantContinue", resourceCulture);
            }
        }
        
        public static string DescCorrectCSC {
            get {
                return ResourceManager.GetString("DescCorrectCSC", resourceCulture);
            }
        }
        
        public static string DescFLWarn {
            get {
                return ResourceManager.GetString("DescFLWarn", resourceCulture);
            }
        }
        
        public static string DescFlFail {
            get {
                return ResourceManager.GetString("DescFlFail", resourceCulture);
            }
        }
        
        public static string DescFlOk {
            get {
                return ResourceManager.GetString("DescFlOk", resourceCulture);
            }
        }
        
        public static string DescLS {
            get {
                return ResourceManager.GetString("DescLS", resourceCulture);
            }
        }
        
        public static string DescLSAFBA {
            get {
                return ResourceManager.GetString("DescLSAFBA", resourceCulture);
            }
        }
        
        public static string DescLSVR {
            get {
                return ResourceManager.GetString("DescLSVR", resourceCulture);
            }
        }
        
        public static string DescLSVR2 {
            get {
                return ResourceManager.GetString("DescLSVR2", resourceCulture);
            }
        }
        
        public static string DescLSVRWarn {
            get {
                return ResourceManager.GetString("DescLSVRWarn", resourceCulture);
            }
        }
        
        public static string DescLensSettingsOK {
            get {
                return ResourceManager.GetString("DescLensSettingsOK", resourceCulture);
            }
        }
        
        public static string DescNotChecked {
            get {
                return ResourceManager.GetString("DescNotChecked", resourceCulture);
            }
        }
        
        public static string DescRigCantEnsureLS {
            get {
                return ResourceManager.GetString("DescRigCantEnsureLS", resourceCulture);
            }
        }
        
        public static string DescRigWillEnsureLS {
            get {
                return ResourceManager.GetString("DescRigWillEnsureLS", resourceCulture);
            }
        }
        
        public static string DescUnknown {
            get {
                return ResourceManager.GetString("DescUnknown", resourceCulture);
            }
        }
        
        public static string UIBattery {
            get {
                return ResourceManager.GetString("UIBattery", resourceCulture);
            }
        }
        
        public static string UICameraSettings {
            get {
                return ResourceManager.GetString("UICameraSettings", resourceCulture);
            }
        }
        
        public static string UIFLInfo {
            get {
                return ResourceManager.GetString("UIFLInfo", resourceCulture);
            }
        }
        
        public static string UILensSettings {
            get {
                return ResourceManager.GetString("UILensSettings", resourceCulture);
            }
        }
        
        public static string UILightInfo {
            get {
                return ResourceManager.GetString("UILightInfo", resourceCulture);
            }
        }
        
        public static string lllr {
            get {
                return ResourceManager.GetString("lllr", resourceCulture);
            }
        }
        
        public static string ltrt {
            get {
                return ResourceManager.GetString("ltrt", resourceCulture);
            }
        }
        
        public static string rrrl {
            get {
                return ResourceManager.GetString("rrrl", resourceCulture);
            }
        }
        
        public static string rrrr {
            get {
                return ResourceManager.GetString("rrrr", resourceCulture);
            }
        }
        
        public static string rrrt {
            get {
                return ResourceManager.GetString("rrrt", resourceCulture);
            }
        }
        
        public static string rrtl {
            get {
                return ResourceManager.GetString("rrtl", resourceCulture);
            }
        }
        
        public static string rrtr {
            get {
                return ResourceManager.GetString("rrtr", resourceCulture);
            }
        }
        
        public static string rrtt {
            get {
                return ResourceManager.GetString("rrtt", resourceCulture);
            }
        }
        
        public static string rtll {
            get {
                return ResourceManager.GetString("rtll", resourceCulture);
            }
        }
        
        public static string rtlr {
            get {
                return ResourceManager.GetString("rtlr", resourceCulture);
            }
        }
        
        public static string rtlt {
            get {
                return ResourceManager.GetString("rtlt", resourceCulture);
            }
        }
        
        public static string rtrl {
            get {
                return ResourceManager.GetString("rtrl", resourceCulture);
            }
        }
        
        public static string rtrr {
            get {
                return ResourceManager.GetString("rtrr", resourceCulture);
            }
        }
        
        public static string rtrt {
            get {
                return ResourceManager.GetString("rtrt", resourceCulture);
            }
        }
        
        public static string rttl {
            get {
                return ResourceManager.GetString("rttl", resourceCulture);
            }
        }
        
        public static string rttr {
            get {
                return ResourceManager.GetString("rttr", resourceCulture);
            }
        }
        
        public static string rttt {
            get {
                return ResourceManager.GetString("rttt", resourceCulture);
            }
        }
        
        public static string tlll {
            get {
                return ResourceManager.GetString("tlll", resourceCulture);
            }
        }
        
        public static string tllr {
            get {
                return ResourceManager.GetString("tllr", resourceCulture);
            }
        }
        
        public static string tllt {
            get {
                return ResourceManager.GetString("tllt", resourceCulture);
            }
        }
        
        public static string tlrl {
            get {
                return ResourceManager.GetString("tlrl", resourceCulture);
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
        
        public static string trll {
            get {
                return ResourceManager.GetString("trll", resourceCulture);
            }
        }
    }
}
