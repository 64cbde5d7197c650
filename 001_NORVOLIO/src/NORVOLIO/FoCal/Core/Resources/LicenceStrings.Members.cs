// The members of LicenceStrings that the files use and LicenceStrings.Designer.cs lacks, read from its resources the same way.
namespace NORVOLIO.FoCal.Core.Resources {
    internal partial class LicenceStrings {
        
        public static string AssemblyVersionError {
            get {
                return ResourceManager.GetString("AssemblyVersionError", resourceCulture);
            }
        }
        
        public static string CheckingOnline {
            get {
                return ResourceManager.GetString("CheckingOnline", resourceCulture);
            }
        }
        
        public static string Corrupt {
            get {
                return ResourceManager.GetString("Corrupt", resourceCulture);
            }
        }
        
        public static string Expired {
            get {
                return ResourceManager.GetString("Expired", resourceCulture);
            }
        }
        
        public static string RefreshFailed {
            get {
                return ResourceManager.GetString("RefreshFailed", resourceCulture);
            }
        }
        
        public static string Revoked {
            get {
                return ResourceManager.GetString("Revoked", resourceCulture);
            }
        }
        
        public static string SystemIdMismatch {
            get {
                return ResourceManager.GetString("SystemIdMismatch", resourceCulture);
            }
        }
        
        public static string UnknownState {
            get {
                return ResourceManager.GetString("UnknownState", resourceCulture);
            }
        }
        
        public static string Validating {
            get {
                return ResourceManager.GetString("Validating", resourceCulture);
            }
        }
        
        public static string ValidationFailed {
            get {
                return ResourceManager.GetString("ValidationFailed", resourceCulture);
            }
        }
        
        // ServerMessages reads these two as the culture override and the resource manager.
        public static global::System.Globalization.CultureInfo ll {
            get {
                return resourceCulture;
            }
        }
        
        public static string lll {
            get {
                return ResourceManager.GetString("lll", resourceCulture);
            }
        }
        
        public static string llll {
            get {
                return ResourceManager.GetString("llll", resourceCulture);
            }
        }
        
        public static string lllr {
            get {
                return ResourceManager.GetString("lllr", resourceCulture);
            }
        }
        
        public static string llrt {
            get {
                return ResourceManager.GetString("llrt", resourceCulture);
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
        
        public static string lr {
            get {
                return ResourceManager.GetString("lr", resourceCulture);
            }
        }
        
        public static string lrl {
            get {
                return ResourceManager.GetString("lrl", resourceCulture);
            }
        }
        
        public static string lrll {
            get {
                return ResourceManager.GetString("lrll", resourceCulture);
            }
        }
        
        public static string lrlr {
            get {
                return ResourceManager.GetString("lrlr", resourceCulture);
            }
        }
        
        public static string lrr {
            get {
                return ResourceManager.GetString("lrr", resourceCulture);
            }
        }
        
        public static string lt {
            get {
                return ResourceManager.GetString("lt", resourceCulture);
            }
        }
        
        public static string rll {
            get {
                return ResourceManager.GetString("rll", resourceCulture);
            }
        }
        
        public static string rlr {
            get {
                return ResourceManager.GetString("rlr", resourceCulture);
            }
        }
        
        public static string rlt {
            get {
                return ResourceManager.GetString("rlt", resourceCulture);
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
        
        public static global::System.Resources.ResourceManager t {
            get {
                return ResourceManager;
            }
        }
        
        public static string tl {
            get {
                return ResourceManager.GetString("tl", resourceCulture);
            }
        }
        
        public static string tlr {
            get {
                return ResourceManager.GetString("tlr", resourceCulture);
            }
        }
        
        public static string tr {
            get {
                return ResourceManager.GetString("tr", resourceCulture);
            }
        }
        
        public static string trr {
            get {
                return ResourceManager.GetString("trr", resourceCulture);
            }
        }
        
        public static string trt {
            get {
                return ResourceManager.GetString("trt", resourceCulture);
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
        
        public static string ttr {
            get {
                return ResourceManager.GetString("ttr", resourceCulture);
            }
        }
        
        public static string ttt {
            get {
                return ResourceManager.GetString("ttt", resourceCulture);
            }
        }
    }
}
