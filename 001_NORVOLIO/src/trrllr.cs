/*
 * Records two feature flags for names whose first token is one fixed maker word and lists them as
 * labels. Instances are equal only when both flags match. The mount is taken from trrlrl.l for the
 * manufacturer, and lrllr is always false.
 */
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common.LensName2;

internal class trrllr : trllrr, NORVOLIO.GCI.Common.LensNameDetails
{
    // The same features as LensNameDetails, which the lens name parser reads.
    NORVOLIO.GCI.Common.LensName2.LensMounts? NORVOLIO.GCI.Common.LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
    bool NORVOLIO.GCI.Common.LensNameDetails.Flag => lrllr;
    bool NORVOLIO.GCI.Common.LensNameDetails.Matches(NORVOLIO.GCI.Common.LensNameDetails other) => trlrt(other as trllrr);

    public bool hvi = false;
    public bool hvj = false;

    public bool lrllr { get { return false; } }
    public System.Nullable<NORVOLIO.GCI.Common.LensName2.LensMounts> trltl(NORVOLIO.GCI.Common.Cameras.Manufacturers l) { return trrlrl.l(l); }

    public bool trlrt(trllrr l)
    {
        trrllr v = l as trrllr;
        if (v == null)
            return false;
        return v.hvi == this.hvi && v.hvj == this.hvj;
    }

    public string[] lrlll
    {
        get
        {
            List<string> l = new List<string>();
            if (this.hvi)
                l.Add("AF");
            if (this.hvj)
                l.Add("MC");
            return l.ToArray();
        }
    }

    /// <summary>
    /// Exact, case-sensitive check of the first token; an empty array throws.
    /// </summary>
    public static bool l(string[] l)
    {
        return l[0] == "EXAKTA";
    }

    /// <summary>
    /// Returns null for any other first token; "AF" sets hvi and "MC" sets hvj.
    /// </summary>
    public static trrllr r(string[] l)
    {
        if (!trrllr.l(l))
            return null;
        trrllr r = new trrllr();
        if (l.Contains("AF"))
            r.hvi = true;
        if (l.Contains("MC"))
            r.hvj = true;
        return r;
    }
}
