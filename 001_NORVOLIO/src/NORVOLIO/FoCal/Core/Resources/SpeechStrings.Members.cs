// The members of SpeechStrings that the files use and SpeechStrings.Designer.cs lacks, read from its resources the same way.
namespace NORVOLIO.FoCal.Core.Resources {
    internal partial class SpeechStrings {
        
        public static string lll {
            get {
                return ResourceManager.GetString("lll", resourceCulture);
            }
        }
        
        public static string llr {
            get {
                return ResourceManager.GetString("llr", resourceCulture);
            }
        }
        
        public static string llt {
            get {
                return ResourceManager.GetString("llt", resourceCulture);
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
        
        public static string lt {
            get {
                return ResourceManager.GetString("lt", resourceCulture);
            }
        }
        
        public static string rl {
            get {
                return ResourceManager.GetString("rl", resourceCulture);
            }
        }
        
        public static string rr {
            get {
                return ResourceManager.GetString("rr", resourceCulture);
            }
        }
        
        public static string rt {
            get {
                return ResourceManager.GetString("rt", resourceCulture);
            }
        }
        
        public static string tl {
            get {
                return ResourceManager.GetString("tl", resourceCulture);
            }
        }
        
        public static string tr {
            get {
                return ResourceManager.GetString("tr", resourceCulture);
            }
        }
        
        public static string tt {
            get {
                return ResourceManager.GetString("tt", resourceCulture);
            }
        }
    }
}
