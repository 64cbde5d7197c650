/// <summary>
/// Reads three range values from the entries inside a record's container. It also classifies a
/// focal value against a wide-to-tele range, treating ranges narrower than 0.5 or with non-positive
/// ends as invalid.
/// </summary>
internal static class rtlrr
{
    public const string eug = "single";

    public const string euh = "wide";

    public const string eui = "tele";

    private const double MinimumRangeSpan = 0.5;

    public static (double, double, double) l(rrrrll record)
    {
        // A null result covers a null record, a null container, and any container type not matched
        // below. In all three cases the method returns zeros.
        System.Collections.Generic.IEnumerable<rrtrll> entries = FindEntries(record);
        if (entries == null)
        {
            return (0, 0, 0);
        }

        double firstValue = 0;
        double secondValue = 0;
        double thirdValue = 0;
        // The last entry with a non-null gnv wins. If no entry has one, the result stays (0, 0,
        // 0).
        foreach (rrtrll entry in entries)
        {
            if (entry?.gnv != null)
            {
                firstValue = entry.gnv.gor;
                secondValue = entry.gnv.ll;
                thirdValue = entry.gnv.lr;
            }
        }

        return (firstValue, secondValue, thirdValue);
    }

    /// <summary>
    /// Only six container types are recognised, each of which exposes its entries under its own
    /// member.
    /// </summary>
    private static System.Collections.Generic.IEnumerable<rrtrll> FindEntries(rrrrll record)
    {
        rrrltt container = record?.tr;
        if (container == null)
        {
            return null;
        }

        if (container is rttltl first)
        {
            return first.t;
        }

        if (container is rtrtrt second)
        {
            return second.ll;
        }

        if (container is tlrlrr third)
        {
            return third.t;
        }

        if (container is rttrrr fourth)
        {
            return fourth.t;
        }

        if (container is tllrtr fifth)
        {
            return fifth.l;
        }

        if (container is tlrrlt sixth)
        {
            return sixth.l;
        }

        return null;
    }

    public static string t(double wideEnd, double teleEnd, double focal)
    {
        if (focal <= 0)
        {
            return rrlrrlt.l(14794);
        }

        if (wideEnd <= 0)
        {
            return rrlrrlt.l(14794);
        }

        if (teleEnd <= 0)
        {
            return rrlrrlt.l(14794);
        }

        // For example, 18 to 18.4 is too narrow and yields the same string as a non-positive
        // input.
        if (teleEnd - wideEnd < 0.5)
        {
            return rrlrrlt.l(14794);
        }

        // For example, wide 24 and tele 70 give a middle of 47. A focal value of 35 returns the
        // 13068 string, and 50 returns the 14801 string.
        double middle = (wideEnd + teleEnd) / 2.0;
        if (focal <= middle)
        {
            return rrlrrlt.l(13068);
        }

        return rrlrrlt.l(14801);
    }

    /// <summary>
    /// This uses the same validity rule as t, without a focal value. For example, (24, 70) gives
    /// true and (18, 18.4) gives false.
    /// </summary>
    public static bool ll(double wideEnd, double teleEnd)
    {
        if (wideEnd <= 0 || teleEnd <= 0)
        {
            return false;
        }

        return teleEnd - wideEnd >= 0.5;
    }
}
