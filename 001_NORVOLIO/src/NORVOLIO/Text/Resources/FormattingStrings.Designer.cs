namespace NORVOLIO.Text.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class FormattingStrings
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal FormattingStrings()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("NORVOLIO.Text.Resources.FormattingStrings", typeof(FormattingStrings).Assembly);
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

        public static string AFMABothWideAndTeleEx { get { return ResourceManager.GetString("AFMABothWideAndTeleEx", resourceCulture); } }
        public static string AFMAWideTeleEx { get { return ResourceManager.GetString("AFMAWideTeleEx", resourceCulture); } }
        public static string BaseISO { get { return ResourceManager.GetString("BaseISO", resourceCulture); } }
        public static string BitsPerSecondEx { get { return ResourceManager.GetString("BitsPerSecondEx", resourceCulture); } }
        public static string CelsiusEx { get { return ResourceManager.GetString("CelsiusEx", resourceCulture); } }
        public static string DateAtEx { get { return ResourceManager.GetString("DateAtEx", resourceCulture); } }
        public static string DaysAgo_one { get { return ResourceManager.GetString("DaysAgo_one", resourceCulture); } }
        public static string DaysAgo_other { get { return ResourceManager.GetString("DaysAgo_other", resourceCulture); } }
        public static string FahrenheitEx { get { return ResourceManager.GetString("FahrenheitEx", resourceCulture); } }
        public static string FeetInchesEx { get { return ResourceManager.GetString("FeetInchesEx", resourceCulture); } }
        public static string GigabytesEx { get { return ResourceManager.GetString("GigabytesEx", resourceCulture); } }
        public static string GigabytesPerSecondEx { get { return ResourceManager.GetString("GigabytesPerSecondEx", resourceCulture); } }
        public static string GramsEx { get { return ResourceManager.GetString("GramsEx", resourceCulture); } }
        public static string InDays_one { get { return ResourceManager.GetString("InDays_one", resourceCulture); } }
        public static string InDays_other { get { return ResourceManager.GetString("InDays_other", resourceCulture); } }
        public static string KelvinEx { get { return ResourceManager.GetString("KelvinEx", resourceCulture); } }
        public static string KilobytesEx { get { return ResourceManager.GetString("KilobytesEx", resourceCulture); } }
        public static string KilobytesPerSecondEx { get { return ResourceManager.GetString("KilobytesPerSecondEx", resourceCulture); } }
        public static string KilogramsEx { get { return ResourceManager.GetString("KilogramsEx", resourceCulture); } }
        public static string MegabytesEx { get { return ResourceManager.GetString("MegabytesEx", resourceCulture); } }
        public static string MegabytesPerSecondEx { get { return ResourceManager.GetString("MegabytesPerSecondEx", resourceCulture); } }
        public static string MetresEx { get { return ResourceManager.GetString("MetresEx", resourceCulture); } }
        public static string MillimetresEx { get { return ResourceManager.GetString("MillimetresEx", resourceCulture); } }
        public static string MillisecondsEx { get { return ResourceManager.GetString("MillisecondsEx", resourceCulture); } }
        public static string NoTime { get { return ResourceManager.GetString("NoTime", resourceCulture); } }
        public static string PercentEx { get { return ResourceManager.GetString("PercentEx", resourceCulture); } }
        public static string PeriodDays_one { get { return ResourceManager.GetString("PeriodDays_one", resourceCulture); } }
        public static string PeriodDays_other { get { return ResourceManager.GetString("PeriodDays_other", resourceCulture); } }
        public static string PeriodHours_one { get { return ResourceManager.GetString("PeriodHours_one", resourceCulture); } }
        public static string PeriodHours_other { get { return ResourceManager.GetString("PeriodHours_other", resourceCulture); } }
        public static string PeriodMinutes_one { get { return ResourceManager.GetString("PeriodMinutes_one", resourceCulture); } }
        public static string PeriodMinutes_other { get { return ResourceManager.GetString("PeriodMinutes_other", resourceCulture); } }
        public static string PeriodSeconds_one { get { return ResourceManager.GetString("PeriodSeconds_one", resourceCulture); } }
        public static string PeriodSeconds_other { get { return ResourceManager.GetString("PeriodSeconds_other", resourceCulture); } }
        public static string PixelsEx { get { return ResourceManager.GetString("PixelsEx", resourceCulture); } }
        public static string RangeEx { get { return ResourceManager.GetString("RangeEx", resourceCulture); } }
        public static string RangeNoMaxEx { get { return ResourceManager.GetString("RangeNoMaxEx", resourceCulture); } }
        public static string RangeNoMinEx { get { return ResourceManager.GetString("RangeNoMinEx", resourceCulture); } }
        public static string SecondsEx { get { return ResourceManager.GetString("SecondsEx", resourceCulture); } }
        public static string ShutterSpeedFractionEx { get { return ResourceManager.GetString("ShutterSpeedFractionEx", resourceCulture); } }
        public static string TimestampRangeEx { get { return ResourceManager.GetString("TimestampRangeEx", resourceCulture); } }
        public static string Today { get { return ResourceManager.GetString("Today", resourceCulture); } }
        public static string TodayAtEx { get { return ResourceManager.GetString("TodayAtEx", resourceCulture); } }
        public static string Tomorrow { get { return ResourceManager.GetString("Tomorrow", resourceCulture); } }
        public static string Unknown { get { return ResourceManager.GetString("Unknown", resourceCulture); } }
        public static string Yesterday { get { return ResourceManager.GetString("Yesterday", resourceCulture); } }
        public static string YesterdayAtEx { get { return ResourceManager.GetString("YesterdayAtEx", resourceCulture); } }
    }
}
