/*
 * Records two feature flags for names whose first token is one fixed maker word, lists them as
 * labels and compares instances by both flags. The mount comes from trrlrl.l for the manufacturer,
 * and lrllr is always false.
 */
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common.LensName2;

internal class trrlll : trllrr, NORVOLIO.GCI.Common.LensNameDetails
{
    // The same features as LensNameDetails, which the lens name parser reads.
    NORVOLIO.GCI.Common.LensName2.LensMounts? NORVOLIO.GCI.Common.LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
    bool NORVOLIO.GCI.Common.LensNameDetails.Flag => lrllr;
    bool NORVOLIO.GCI.Common.LensNameDetails.Matches(NORVOLIO.GCI.Common.LensNameDetails other) => trlrt(other as trllrr);

    public bool hvh = false;
    public bool r = false;

    public bool lrllr { get { return false; } }
    public System.Nullable<NORVOLIO.GCI.Common.LensName2.LensMounts> trltl(NORVOLIO.GCI.Common.Cameras.Manufacturers l) { return trrlrl.l(l); }

    public bool trlrt(trllrr l)
    {
        trrlll v = l as trrlll;
        if (v == null)
            return false;
        return v.hvh == this.hvh && v.r == this.r;
    }

    public string[] lrlll
    {
        get
        {
            List<string> l = new List<string>();
            if (this.hvh)
                l.Add("AF");
            if (this.r)
                l.Add("Macro");
            return l.ToArray();
        }
    }

    /// <summary>
    /// Returns null unless the first token is exactly the uppercase maker word; an empty array
    /// throws. Flags come from whole tokens "AF" and "MACRO".
    /// </summary>
    public static trrlll l(string[] l)
    {
        if (l[0] != "COSINA")
            return null;
        trrlll r = new trrlll();
        if (l.Contains("AF"))
            r.hvh = true;
        if (l.Contains("MACRO"))
            r.r = true;
        return r;
    }
}
