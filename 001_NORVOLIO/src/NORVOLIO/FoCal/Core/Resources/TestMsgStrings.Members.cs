// The members of TestMsgStrings that the files use and TestMsgStrings.cs lacks, read from its resources the same way.
namespace NORVOLIO.FoCal.Core.Resources {
    internal partial class TestMsgStrings {
        
        public static string AFPeakFiltering {
            get {
                return ResourceManager.GetString("AFPeakFiltering", resourceCulture);
            }
        }
        
        public static string ApExtremaFiltering {
            get {
                return ResourceManager.GetString("ApExtremaFiltering", resourceCulture);
            }
        }
        
        public static string cameraNotResponding {
            get {
                return ResourceManager.GetString("cameraNotResponding", resourceCulture);
            }
        }
        
        public static string captureData {
            get {
                return ResourceManager.GetString("captureData", resourceCulture);
            }
        }
        
        public static string capturingApertures {
            get {
                return ResourceManager.GetString("capturingApertures", resourceCulture);
            }
        }
        
        public static string fakeFirstMove {
            get {
                return ResourceManager.GetString("fakeFirstMove", resourceCulture);
            }
        }
        
        public static string llMoveIteration {
            get {
                return ResourceManager.GetString("llMoveIteration", resourceCulture);
            }
        }
        
        public static string lll {
            get {
                return ResourceManager.GetString("lll", resourceCulture);
            }
        }
        
        public static string lllt {
            get {
                return ResourceManager.GetString("lllt", resourceCulture);
            }
        }
        
        public static string llr {
            get {
                return ResourceManager.GetString("llr", resourceCulture);
            }
        }
        
        public static string llrll {
            get {
                return ResourceManager.GetString("llrll", resourceCulture);
            }
        }
        
        public static string llrlt {
            get {
                return ResourceManager.GetString("llrlt", resourceCulture);
            }
        }
        
        public static string llrr {
            get {
                return ResourceManager.GetString("llrr", resourceCulture);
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
        
        public static string lltlt {
            get {
                return ResourceManager.GetString("lltlt", resourceCulture);
            }
        }
        
        public static string lltr {
            get {
                return ResourceManager.GetString("lltr", resourceCulture);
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
        
        public static string lltt {
            get {
                return ResourceManager.GetString("lltt", resourceCulture);
            }
        }
        
        public static string llttr {
            get {
                return ResourceManager.GetString("llttr", resourceCulture);
            }
        }
        
        public static string llttt {
            get {
                return ResourceManager.GetString("llttt", resourceCulture);
            }
        }
        
        public static string lrll {
            get {
                return ResourceManager.GetString("lrll", resourceCulture);
            }
        }
        
        public static string lrlll {
            get {
                return ResourceManager.GetString("lrlll", resourceCulture);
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
        
        public static string lrlr {
            get {
                return ResourceManager.GetString("lrlr", resourceCulture);
            }
        }
        
        public static string lrlrl {
            get {
                return ResourceManager.GetString("lrlrl", resourceCulture);
            }
        }
        
        public static string lrlrr {
            get {
                return ResourceManager.GetString("lrlrr", resourceCulture);
            }
        }
        
        public static string lrlrt {
            get {
                return ResourceManager.GetString("lrlrt", resourceCulture);
            }
        }
        
        public static string lrlt {
            get {
                return ResourceManager.GetString("lrlt", resourceCulture);
            }
        }
        
        public static string lrltr {
            get {
                return ResourceManager.GetString("lrltr", resourceCulture);
            }
        }
        
        public static string lrrlr {
            get {
                return ResourceManager.GetString("lrrlr", resourceCulture);
            }
        }
        
        public static string lrrlt {
            get {
                return ResourceManager.GetString("lrrlt", resourceCulture);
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
        
        public static string lrrtr {
            get {
                return ResourceManager.GetString("lrrtr", resourceCulture);
            }
        }
        
        public static string lrtl {
            get {
                return ResourceManager.GetString("lrtl", resourceCulture);
            }
        }
        
        public static string lrtlr {
            get {
                return ResourceManager.GetString("lrtlr", resourceCulture);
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
        
        public static string ltll {
            get {
                return ResourceManager.GetString("ltll", resourceCulture);
            }
        }
        
        public static string ltlrr {
            get {
                return ResourceManager.GetString("ltlrr", resourceCulture);
            }
        }
        
        public static string ltlt {
            get {
                return ResourceManager.GetString("ltlt", resourceCulture);
            }
        }
        
        public static string ltrl {
            get {
                return ResourceManager.GetString("ltrl", resourceCulture);
            }
        }
        
        public static string ltrr {
            get {
                return ResourceManager.GetString("ltrr", resourceCulture);
            }
        }
        
        public static string ltrrt {
            get {
                return ResourceManager.GetString("ltrrt", resourceCulture);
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
        
        public static string lttlr {
            get {
                return ResourceManager.GetString("lttlr", resourceCulture);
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
        
        public static string lttt {
            get {
                return ResourceManager.GetString("lttt", resourceCulture);
            }
        }
        
        public static string ltttl {
            get {
                return ResourceManager.GetString("ltttl", resourceCulture);
            }
        }
        
        public static string ltttt {
            get {
                return ResourceManager.GetString("ltttt", resourceCulture);
            }
        }
        
        public static string noApertures {
            get {
                return ResourceManager.GetString("noApertures", resourceCulture);
            }
        }
        
        public static string rll {
            get {
                return ResourceManager.GetString("rll", resourceCulture);
            }
        }
        
        public static string rlllt {
            get {
                return ResourceManager.GetString("rlllt", resourceCulture);
            }
        }
        
        public static string rllrl {
            get {
                return ResourceManager.GetString("rllrl", resourceCulture);
            }
        }
        
        public static string rlltl {
            get {
                return ResourceManager.GetString("rlltl", resourceCulture);
            }
        }
        
        public static string rlr {
            get {
                return ResourceManager.GetString("rlr", resourceCulture);
            }
        }
        
        public static string rlrl {
            get {
                return ResourceManager.GetString("rlrl", resourceCulture);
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
        
        public static string rlt {
            get {
                return ResourceManager.GetString("rlt", resourceCulture);
            }
        }
        
        public static string rltlr {
            get {
                return ResourceManager.GetString("rltlr", resourceCulture);
            }
        }
        
        public static string rltrl {
            get {
                return ResourceManager.GetString("rltrl", resourceCulture);
            }
        }
        
        public static string rltrt {
            get {
                return ResourceManager.GetString("rltrt", resourceCulture);
            }
        }
        
        public static string rlttl {
            get {
                return ResourceManager.GetString("rlttl", resourceCulture);
            }
        }
        
        public static string rlttr {
            get {
                return ResourceManager.GetString("rlttr", resourceCulture);
            }
        }
        
        public static string rlttt {
            get {
                return ResourceManager.GetString("rlttt", resourceCulture);
            }
        }
        
        public static string rrl {
            get {
                return ResourceManager.GetString("rrl", resourceCulture);
            }
        }
        
        public static string rrlll {
            get {
                return ResourceManager.GetString("rrlll", resourceCulture);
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
        
        public static string rrlr {
            get {
                return ResourceManager.GetString("rrlr", resourceCulture);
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
        
        public static string rrrrt {
            get {
                return ResourceManager.GetString("rrrrt", resourceCulture);
            }
        }
        
        public static string rrrt {
            get {
                return ResourceManager.GetString("rrrt", resourceCulture);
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
        
        public static string rrt {
            get {
                return ResourceManager.GetString("rrt", resourceCulture);
            }
        }
        
        public static string rrtl {
            get {
                return ResourceManager.GetString("rrtl", resourceCulture);
            }
        }
        
        public static string rrtt {
            get {
                return ResourceManager.GetString("rrtt", resourceCulture);
            }
        }
        
        public static string rt {
            get {
                return ResourceManager.GetString("rt", resourceCulture);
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
        
        public static string tll {
            get {
                return ResourceManager.GetString("tll", resourceCulture);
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
        
        public static string tlrt {
            get {
                return ResourceManager.GetString("tlrt", resourceCulture);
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
        
        public static string tr {
            get {
                return ResourceManager.GetString("tr", resourceCulture);
            }
        }
        
        public static string trlt {
            get {
                return ResourceManager.GetString("trlt", resourceCulture);
            }
        }
        
        public static string trr {
            get {
                return ResourceManager.GetString("trr", resourceCulture);
            }
        }
        
        public static string trrl {
            get {
                return ResourceManager.GetString("trrl", resourceCulture);
            }
        }
        
        public static string trrr {
            get {
                return ResourceManager.GetString("trrr", resourceCulture);
            }
        }
        
        public static string trt {
            get {
                return ResourceManager.GetString("trt", resourceCulture);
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
        
        public static string ttlt {
            get {
                return ResourceManager.GetString("ttlt", resourceCulture);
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
        
        public static string twrtwr {
            get {
                return ResourceManager.GetString("twrtwr", resourceCulture);
            }
        }
        
        public static string unknownCamModel {
            get {
                return ResourceManager.GetString("unknownCamModel", resourceCulture);
            }
        }
    }
}
