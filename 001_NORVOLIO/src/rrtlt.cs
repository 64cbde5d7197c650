using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The AFMA points of Focus Calibrations and MultiTests: one for each that found a best AFMA, with its kind as
/// GroupSummaryBuilder tells them apart, in time order.
/// </summary>
internal static class rrtlt
{
    public static List<rrtlr> l(IEnumerable<rtlrt> calibrations, IEnumerable<rtrlt> runs) =>
        calibrations.Where(x => x?.rl != null)
            .Select(x => new rrtlr { t = x.ll, ll = x.lr, lr = x.lt, r = x.t, lt = x.rl.Value, rl = rrlrrlt.l(14642), rt = x.tr, tl = x.tt, tr = x.lll })
        .Concat(runs.Where(x => x?.rl != null)
            .Select(x => new rrtlr { t = x.ll, ll = x.lr, lr = x.lt, r = x.t, lt = x.rl.Value, rl = rrlrrlt.l(14641), rt = x.rr, tl = x.rt, tr = x.tl }))
        .OrderBy(x => x.r).ToList();
}
