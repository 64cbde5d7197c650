using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;

/// <summary>
/// Attaches the reference (ADS) data sets to results before they are read (twin: Test.GetADSData).
/// The ADS cache (lrl.rrlrtt) and the server are keyed by the lens record (rrltrl) of a result, and
/// nothing in this version makes one from a result (the twin's AdsKey.Create from the header has no
/// counterpart here), nor names a data request to the server (rrltlt asks only the subscription
/// state). So, as the twin does when it can't make a key, each result is logged and left without a
/// data set, and the readers' (rrrrlr.ll) no-data branches run.
/// </summary>
internal static class rrrrr
{
    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    /// <summary>For at most t results of l that have no data set of kind r.</summary>
    public static void l(List<rrrrll> l, rrrrll.TestTypes r, int t)
    {
        foreach (rrrrll body in l.Where(body => body.Get(r) == null).Take(t))
            log.Warning($"Can't request ADS data: no lens record for {body}, type={r}");
    }
}
