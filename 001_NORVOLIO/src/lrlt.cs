using System;

/// <summary>
/// A gathering of methods for displaying Friendly timespans
/// </summary>
internal static class lrlt
{
    /// <summary>
    /// Converts a number of days before today into a user friendly string<br/>
    /// e.g: "4 weeks ago", "2 years ago", "yesterday"
    /// </summary>
    /// <param name="timespan"></param>
    /// <returns></returns>
    public static string l(int timespan)
    {
        // Positive numbers are in the past, negative in the future. Every future value past
        // tomorrow is given in days, e.g. -10 gives "in 10 days".
        if (timespan == 0) return "today";

        if (timespan == 1) return "yesterday";
        if (timespan == -1) return "tomorrow";

        if (timespan < 0)
        {
            return $"in {-timespan} days";
        }

        if (timespan < 7) return $"{timespan} days ago";

        int weeks = timespan / 7;
        // Weeks are used up to 12 weeks, i.e. up to 90 days (90 / 7 = 12). At 91 days, months take
        // over (91 / 30.44 = 2 months).
        if (weeks <= 12) return Pluralize(weeks, "week") + " ago";

        int months = (int)Math.Floor(timespan / 30.44);
        if (months < 12) return Pluralize(months, "month") + " ago";

        // From 366 days onward (366 / 30.44 rounds down to 12 months) the text switches to years.
        // 366 days gives "1 year".
        int years = (int)Math.Floor(timespan / 365.25);
        
        return Pluralize(years, "year") + " ago";
    }

    /// <summary>
    /// Converts a nullable number of days before today into a user friendly string<br/>
    /// e.g: "4 weeks ago", "2 years ago", "yesterday"
    /// </summary>
    /// <param name="timespan"></param>
    /// <returns></returns>
    public static string r(int? timespan, string noneText) {
        if (timespan is null) return noneText;
        return l(timespan.Value);
    }

    static string Pluralize(int n, string s) => $"{n} {s}{(n == 1 ? "" : "s")}";
}
