using System;

/// <summary>Saves a finished test's result to the user's results database (the record ltrrl.tltr builds, kept).</summary>
internal static class lllr
{
    /// <summary>
    /// Adds the result (camera l, run environment r, kind t, time ll, data lr, conditions lt) to the
    /// database; with commit the write-ahead log is written to the database file at once. False when
    /// the database refused it.
    /// </summary>
    public static bool l(rrlltt l, rrttlr r, rrrrll.TestTypes t, DateTime ll, rltrrtl lr, tllrrr lt, bool commit)
    {
        NORVOLIO.FoCal.Core.Collector.Core.rrltr database = new NORVOLIO.FoCal.Core.Collector.Core.rrltr();
        if (!database.rtrr(rrrrll.t(l, r, t, ll, lt, lr)))
            return false;
        if (commit)
            database.rtrt();
        return true;
    }
}
