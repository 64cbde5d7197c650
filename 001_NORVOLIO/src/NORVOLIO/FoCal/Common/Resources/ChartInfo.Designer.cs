namespace NORVOLIO.FoCal.Common.Resources
{
    /// <summary>
    /// The charts' explanatory texts (one per chart), read from the ChartInfo resource like the
    /// other resource classes; LocalizationHelper sets its culture.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class ChartInfo
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ChartInfo()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("NORVOLIO.FoCal.Common.Resources.ChartInfo", typeof(ChartInfo).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string AbsoluteMotion { get { return ResourceManager.GetString("AbsoluteMotion", resourceCulture); } }
        public static string Astigmatism { get { return ResourceManager.GetString("Astigmatism", resourceCulture); } }
        public static string CaptureTime { get { return ResourceManager.GetString("CaptureTime", resourceCulture); } }
        public static string Chromatic { get { return ResourceManager.GetString("Chromatic", resourceCulture); } }
        public static string Confidence { get { return ResourceManager.GetString("Confidence", resourceCulture); } }
        public static string FrontBackFocus { get { return ResourceManager.GetString("FrontBackFocus", resourceCulture); } }
        public static string ImageMotion { get { return ResourceManager.GetString("ImageMotion", resourceCulture); } }
        public static string LensProfile { get { return ResourceManager.GetString("LensProfile", resourceCulture); } }
        public static string MultiTestAverageQuality { get { return ResourceManager.GetString("MultiTestAverageQuality", resourceCulture); } }
        public static string MultiTestCornerBrightness { get { return ResourceManager.GetString("MultiTestCornerBrightness", resourceCulture); } }
        public static string MultiTestFocusPosition { get { return ResourceManager.GetString("MultiTestFocusPosition", resourceCulture); } }
        public static string MultiTestFocusShift { get { return ResourceManager.GetString("MultiTestFocusShift", resourceCulture); } }
        public static string MultiTestImageMotion { get { return ResourceManager.GetString("MultiTestImageMotion", resourceCulture); } }
        public static string MultiTestMotionTrace { get { return ResourceManager.GetString("MultiTestMotionTrace", resourceCulture); } }
        public static string MultiTestQualityAndShift { get { return ResourceManager.GetString("MultiTestQualityAndShift", resourceCulture); } }
        public static string MultiTestQualityAtFocus { get { return ResourceManager.GetString("MultiTestQualityAtFocus", resourceCulture); } }
        public static string MultiTestQualityByAperture { get { return ResourceManager.GetString("MultiTestQualityByAperture", resourceCulture); } }
        public static string MultiTestQualityGrid { get { return ResourceManager.GetString("MultiTestQualityGrid", resourceCulture); } }
        public static string MultiTestScore1 { get { return ResourceManager.GetString("MultiTestScore1", resourceCulture); } }
        public static string MultiTestScore2 { get { return ResourceManager.GetString("MultiTestScore2", resourceCulture); } }
        public static string MultiTestSurface { get { return ResourceManager.GetString("MultiTestSurface", resourceCulture); } }
        public static string PeakMeasured { get { return ResourceManager.GetString("PeakMeasured", resourceCulture); } }
        public static string Quality { get { return ResourceManager.GetString("Quality", resourceCulture); } }
        public static string RelativeBlur { get { return ResourceManager.GetString("RelativeBlur", resourceCulture); } }
        public static string TestPoints { get { return ResourceManager.GetString("TestPoints", resourceCulture); } }
        public static string lll { get { return ResourceManager.GetString("lll", resourceCulture); } }
        public static string llll { get { return ResourceManager.GetString("llll", resourceCulture); } }
        public static string lllr { get { return ResourceManager.GetString("lllr", resourceCulture); } }
        public static string lt { get { return ResourceManager.GetString("lt", resourceCulture); } }
        public static string ltr { get { return ResourceManager.GetString("ltr", resourceCulture); } }
        public static string ltt { get { return ResourceManager.GetString("ltt", resourceCulture); } }
        public static string rl { get { return ResourceManager.GetString("rl", resourceCulture); } }
        public static string rll { get { return ResourceManager.GetString("rll", resourceCulture); } }
        public static string rlr { get { return ResourceManager.GetString("rlr", resourceCulture); } }
        public static string rlt { get { return ResourceManager.GetString("rlt", resourceCulture); } }
        public static string rr { get { return ResourceManager.GetString("rr", resourceCulture); } }
        public static string rrl { get { return ResourceManager.GetString("rrl", resourceCulture); } }
        public static string rt { get { return ResourceManager.GetString("rt", resourceCulture); } }
        public static string tll { get { return ResourceManager.GetString("tll", resourceCulture); } }
        public static string tlr { get { return ResourceManager.GetString("tlr", resourceCulture); } }
        public static string tr { get { return ResourceManager.GetString("tr", resourceCulture); } }
    }
}
