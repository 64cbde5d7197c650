/*
 * Formatters for dates, time spans and date ranges. The shared instances and the general formatter
 * inherit null and range handling from EmptableFormattingBase and differ only in Format. Their
 * Format gives day wording relative to the current UTC date, a day-hour-minute-second breakdown of
 * seconds, or a fixed pattern. The range formatter stands alone and builds its text in ToString.
 */
global using rrlllrl = NORVOLIO.Text.Formatting.GeneralDateTimeFormatter;
using NORVOLIO.Debugging;
using NORVOLIO.Text.Resources;
using System;
using System.Text;

namespace NORVOLIO.Text.Formatting
{
    class DateTimeFormatter : EmptableFormattingBase<DateTime>
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards.
        /// </summary>
        private static DateTimeFormatter mInstance;
        public static DateTimeFormatter Instance {
            get {
                if (mInstance == null) {
                    mInstance = new DateTimeFormatter();
                }
                return mInstance;
            }
        }

        private DateTimeFormatter()
        {
        }

        protected override string Format(DateTime value)
        {
            // Subtracts the value's midnight from the current UTC instant, ignoring Kind. Example:
            // at 10:00 UTC on the 5th, a value on the 4th gives 1 day 10 hours, so Days is 1 and
            // the yesterday pattern is used.
            TimeSpan diffDays = DateTime.UtcNow - new DateTime(value.Year, value.Month, value.Day);
            string formattedTime = value.ToString("HH:mm:ss");
            // TimeSpan.Days truncates toward zero, so a date tomorrow gives a small negative
            // span whose Days is still 0; the sign check keeps it from being shown as today.
            if (diffDays.Days == 0 && diffDays.Ticks >= 0) { // Today
                return string.Format(FormattingStrings.TodayAtEx, formattedTime);
            }
            if (diffDays.Days == 1) { // yesterday
                return string.Format(FormattingStrings.YesterdayAtEx, formattedTime);
            }
            // Dates two or more days back, and every future date, fall through to weekday, day,
            // month and year.
            return string.Format(FormattingStrings.DateAtEx, value.ToString("ddd d MMM yyyy"), formattedTime);
        }
    }

    internal class DateTimeOffsetFormatter : EmptableFormattingBase<DateTime>
    {
        private static DateTimeOffsetFormatter mInstance;
        public static DateTimeOffsetFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new DateTimeOffsetFormatter();
                }
                return mInstance;
            }
        }

        private DateTimeOffsetFormatter()
        {
        }

        protected override string Format(DateTime value)
        {
            // Ignore the time period, and work entirely in days

            TimeSpan diffDays = DateTime.UtcNow.Date - new DateTime(value.Year, value.Month, value.Day);
            if (diffDays.Days == 0)
            { // Today
                return FormattingStrings.Today;
            }
            if (diffDays.Days == 1)
            { // yesterday
                return FormattingStrings.Yesterday;
            }
            // Both sides are midnights, so the span is whole days and tomorrow gives exactly
            // -1 here.
            if (diffDays.Days == -1) // tomorrow
            { 
                return FormattingStrings.Tomorrow;
            }
            // Negative counts are negated before reaching InDays, so a date three days ahead shows
            // 3.
            if (diffDays.Days > 0)
            { // Days ago
                return PluralisationHelpers.EmuFormat("DaysAgo", diffDays.Days, diffDays.Days.ToString());
            }
            return PluralisationHelpers.EmuFormat("InDays", -diffDays.Days, (-diffDays.Days).ToString());
        }
    }

    internal class TimePeriodFormatter : EmptableFormattingBase<double>
    {
        private static TimePeriodFormatter mInstance;
        public static TimePeriodFormatter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new TimePeriodFormatter();
                }
                return mInstance;
            }
        }

        public TimePeriodFormatter()
        {
        }

        /// <summary>
        /// Splits the seconds into TimeSpan components and appends each positive part. Example:
        /// 3725 gives 1 hour, 2 minutes and 5 seconds, and the text starts with a space because
        /// days are 0. Sub-second fractions are dropped, and a negative value yields an empty
        /// string.
        /// </summary>
        protected override string Format(double value)
        {
            // This runs before the zero check, so NaN or out-of-range values throw.
            TimeSpan period = TimeSpan.FromSeconds(value);
            if (value == 0d)
            {
                return FormattingStrings.NoTime;
            }
            StringBuilder builder = new StringBuilder();
            if (period.Days > 0)
            {
                builder.Append(PluralisationHelpers.EmuFormat("PeriodDays", period.Days, period.Days.ToString()));
            }
            if (period.Hours > 0)
            {
                builder.Append(" " + PluralisationHelpers.EmuFormat("PeriodHours", period.Hours, period.Hours.ToString()));
            }
            if (period.Minutes > 0)
            {
                builder.Append(" " + PluralisationHelpers.EmuFormat("PeriodMinutes", period.Minutes, period.Minutes.ToString()));
            }
            if (period.Seconds > 0)
            {
                builder.Append(" " + PluralisationHelpers.EmuFormat("PeriodSeconds", period.Seconds, period.Seconds.ToString()));
            }
            return builder.ToString();
        }
    }

    internal class GeneralDateTimeFormatter : EmptableFormattingBase<DateTime>
    {
        private readonly bool mToLocal;

        public GeneralDateTimeFormatter(bool toLocal)
        {
            mToLocal = toLocal;
        }

        /// <summary>
        /// ToLocalTime treats an Unspecified Kind as UTC, and "G" is the culture's short date plus
        /// long time pattern.
        /// </summary>
        protected override string Format(DateTime value)
        {
            DateTime shown = mToLocal ? value.ToLocalTime() : value;
            return shown.ToString("G");
        }
    }

    internal class DateTimeRangeFormatter
    {
        private DateTime mFrom;
        private DateTime mTo;
        private bool mToLocal;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The ends are stored unconverted; conversion happens in each ToString call.
        /// </summary>
        public DateTimeRangeFormatter(DateTime from, DateTime to, bool toLocal)
        {
            mFrom = from;
            mTo = to;
            mToLocal = toLocal;
        }

        /// <summary>
        /// Times use each end's converted value, and the date shown comes from the converted
        /// start.
        /// </summary>
        public override string ToString()
        {
            var pFrom = mToLocal ? mFrom.ToLocalTime() : mFrom;
            var pTo = mToLocal ? mTo.ToLocalTime() : mTo;
            // The F specifier shows one tenth-of-second digit and drops it, along with its dot,
            // when it is zero.
            return string.Format(FormattingStrings.TimestampRangeEx, pFrom.ToString("HH:mm:ss.F"), pTo.ToString("HH:mm:ss.F"), pFrom.ToString("ddd d MMM yyyy"));
        }
    }
}
