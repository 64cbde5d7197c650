/// <summary>
/// The rating scales of the result items: the default scale each item starts with, and the scale
/// made from a reference box of other kits' results (rrrtrr) that replaces it when one is found.
/// No default anchor values exist anywhere in the program, so the defaults are absent (null): an
/// item without a reference stays unscored.
/// </summary>
internal static class rtltlr {
    public static readonly rtlrtl<ltttlll> gts, rt, tl, tr, tt, llr;

    public static readonly rtlrtl<double?> gtl, gtm, gtp, gtq, lll, llt, lrl, lrr, lrt;

    /// <summary>The default quality scale, alternate or not by camera; absent (see above).</summary>
    public static rtltll l(bool alternate)
        => null;

    /// <summary>The default focus offset scale, alternate or not by camera; absent (see above).</summary>
    public static rtlrtl<double?> r(bool alternate)
        => null;

    /// <summary>
    /// Rates a set of values against the reference: with r (higher is better) the minimum rates 0,
    /// the quartiles 40 and 90, the median 70 and the maximum 100; without r the other way round.
    /// No reference leaves the item's scale as it is.
    /// </summary>
    public static void rr(rrrtrr l, bool r, rtrtrl<ltttlll> t) {
        if (l == null) {
            return;
        }
        t.rl = r ? new rtlrtt(l.glz, l.gma, l.gmb, l.gmc, l.gmd, true) : new rtlrtt(l.gmd, l.gmc, l.gmb, l.gma, l.glz, true);
    }

    /// <summary>As rr, for an item holding one value.</summary>
    public static void lt(rrrtrr l, bool r, rtrtrl<double?> t) {
        if (l == null) {
            return;
        }
        t.rl = r ? new rtltll(l.glz, l.gma, l.gmb, l.gmc, l.gmd, true) : new rtltll(l.gmd, l.gmc, l.gmb, l.gma, l.glz, true);
    }
}
