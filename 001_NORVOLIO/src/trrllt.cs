/*
 * Marks names whose first token is one fixed maker word; it has no fields, so any two instances
 * match and lrlll is empty.
 */
using System.Collections.Generic;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common.LensName2;

internal class trrllt : trllrr, NORVOLIO.GCI.Common.LensNameDetails
{
    // The same features as LensNameDetails, which the lens name parser reads.
    NORVOLIO.GCI.Common.LensName2.LensMounts? NORVOLIO.GCI.Common.LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
    bool NORVOLIO.GCI.Common.LensNameDetails.Flag => lrllr;
    bool NORVOLIO.GCI.Common.LensNameDetails.Matches(NORVOLIO.GCI.Common.LensNameDetails other) => trlrt(other as trllrr);

    public bool lrllr { get { return false; } }
    public System.Nullable<NORVOLIO.GCI.Common.LensName2.LensMounts> trltl(NORVOLIO.GCI.Common.Cameras.Manufacturers l) { return trrlrl.l(l); }

    public bool trlrt(trllrr l)
    {
        if (!(l is trrllt))
            return false;
        return true;
    }

    public string[] lrlll
    {
        get
        {
            List<string> l = new List<string>();
            return l.ToArray();
        }
    }

    /// <summary>
    /// Null unless the first token exactly equals the uppercase maker word; an empty array throws.
    /// </summary>
    public static trrllt l(string[] l)
    {
        if (l[0] != "IRIX")
            return null;
        return new trrllt();
    }
}
