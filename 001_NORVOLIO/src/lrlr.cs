/*
 * Decides whether a pre-release build must stop by rebuilding a cutoff date from the three encoded
 * fields and asking llt.l() for the release date. It returns true and appends a message when the
 * date cannot be obtained (result llt.bd.t) or the release date is after the cutoff; otherwise it
 * returns false.
 */
using System;
using System.Text;
using NORVOLIO.Debugging;

internal static class lrlr
{
    static Logger Log = LogManager.GetCurrentClassLogger();

    static int encodedYear = 6069;
    static int encodedMonth = 44;
    static int encodedDay = 168;

    public static bool l(ref StringBuilder sb)
    {
        // Each field is offset and then divided back into a year, month and day; a result outside
        // DateTime's range would make the constructor throw.
        int year = encodedYear + 4;
        int month = encodedMonth + 27;
        int day = encodedDay + 657;

        int eolYear = (year - 4) / 3;
        int eolMonth = (month - 27) / 4;
        int eolDay = (day - 657) / 6;

        DateTime eol = new(eolYear, eolMonth, eolDay);

        var support = llt.l();
        var result = support.rtt(out DateTime releaseDateTime);

        if (result == llt.bd.t)
        {
            sb.AppendLine(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.lrtlt);
            return true; 
        }

        if (releaseDateTime > eol)
        {
            sb.AppendLine(string.Format(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.lttlt, NORVOLIO.FoCal.Core.PlatformUtilities.Instance.GetFriendlyReleaseVersionString(false)));
            return true;
        }

        return false;
    }
}
