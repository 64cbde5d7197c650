/*
 * Holds the designation and feature flags parsed from one family of lens names. lr builds an
 * instance from an uppercase token array, trlrt compares two instances field by field, and lrlll
 * turns the fields back into readable labels. The mount is chosen from the designation alone. The
 * static l and ll only test whether a raw string or a token array carries one of the designation
 * texts.
 */
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common.LensName2;

internal class trlttt : trllrr, NORVOLIO.GCI.Common.LensNameDetails
{
    // The same features as LensNameDetails, which the lens name parser reads.
    NORVOLIO.GCI.Common.LensName2.LensMounts? NORVOLIO.GCI.Common.LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
    bool NORVOLIO.GCI.Common.LensNameDetails.Flag => lrllr;
    bool NORVOLIO.GCI.Common.LensNameDetails.Matches(NORVOLIO.GCI.Common.LensNameDetails other) => trlrt(other as trllrr);

    private static readonly Logger log = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Maps each designation to its text. l, ll and lr enumerate this dictionary and stop at the
    /// first hit.
    /// </summary>
    private static readonly Dictionary<bax, string> designationNames = new Dictionary<bax, string>()
    {
        {
            trlttt.bax.t, "EF-S"
        },
        {
            trlttt.bax.rl, "EF-M"
        },
        {
            trlttt.bax.ll, "TS-E"
        },
        {
            trlttt.bax.lr, "MP-E"
        },
        {
            trlttt.bax.lt, "CN-E"
        },
        {
            trlttt.bax.rr, "RF"
        },
        {
            trlttt.bax.r, "EF"
        }
    };
    /// <summary>
    /// The default bax.l means no designation was found, and lr returns null in that case.
    /// </summary>
    public trlttt.bax hvd = 0;
    /// <summary>
    /// Mark number from a roman-numeral token; 0 means no mark.
    /// </summary>
    public int hve = 0;
    public bool hvf = false;
    public bool hvg = false;
    public bool lt = false;
    public bool rl = false;
    public bool rr = false;
    public bool rt = false;
    public bool tl = false;
    public bool tr = false;
    public bool tt = false;

    /// <summary>
    /// Indexed by mark number; index 0 is empty.
    /// </summary>
    private static readonly string[] markNumerals = new string[]
    {
        "", "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX", "X"
    };

    public enum bax
    {
        l = 0, r = 1, t = 2, ll = 3, lr = 4, lt = 5, rl = 6, rr = 7,
    }

    public bool lrllr { get { return hvf; } }
    /// <summary>
    /// The mount depends only on hvd, not on the manufacturer argument. Designations with no case
    /// here log a warning and get the first mount.
    /// </summary>
    public System.Nullable<NORVOLIO.GCI.Common.LensName2.LensMounts> trltl(NORVOLIO.GCI.Common.Cameras.Manufacturers l)
    {
        switch (this.hvd)
        {
            case trlttt.bax.r:
            case trlttt.bax.ll:
            case trlttt.bax.lr:
            case trlttt.bax.lt:
            return NORVOLIO.GCI.Common.LensName2.LensMounts.EF;
            case trlttt.bax.t:
            return NORVOLIO.GCI.Common.LensName2.LensMounts.EF_S;
            case trlttt.bax.rl:
            return NORVOLIO.GCI.Common.LensName2.LensMounts.EF_M;
            case trlttt.bax.rr:
            return NORVOLIO.GCI.Common.LensName2.LensMounts.RF;
            default:
            log.Warning("Can't determine mount for designation, returning EF.");
            return NORVOLIO.GCI.Common.LensName2.LensMounts.EF;
        }
    }

    /// <summary>
    /// Trims and uppercases the string and drops a fixed leading maker word plus its space. It then
    /// returns true if the rest begins with any designation text; a null string throws.
    /// </summary>
    public static bool l(string l)
    {
        string r = l.Trim().ToUpper();
        if (r.StartsWith("CANON "))
            r = r.Substring(6);
        foreach (KeyValuePair<bax, string> t in designationNames) {
            if (r.StartsWith(t.Value))
                return true;
        }
        return false;
    }

    private string DesignationName(bax designation)
    {
        string ll;
        if (designationNames.TryGetValue(designation, out ll))
            return ll;
        return "Unknown Designation";
    }

    /// <summary>
    /// Marks inside the numeral range get a roman label, so 2 gives "Mk II"; others are written
    /// out, so 12 gives "Mk=12" and -1 gives "Mk=-1".
    /// </summary>
    private string MarkName(int mark)
    {
        if (mark >= 0 && mark <= markNumerals.Length)
            return "Mk " + markNumerals[mark];
        return "Mk=" + mark.ToString();
    }

    /// <summary>
    /// The designation label always comes first, even "Unknown Designation". The mark follows only
    /// when it is nonzero, then one label for each set flag in a fixed order.
    /// </summary>
    public string[] lrlll
    {
        get
        {
            List<string> l = new List<string>();
            l.Add(this.DesignationName(this.hvd));
            if (this.hve != 0)
                l.Add(this.MarkName(this.hve));
            if (this.lt)
                l.Add("Ultrasonic Motor");
            if (this.rl)
                l.Add("Stepper Motor");
            if (this.rr)
                l.Add("L-Series");
            if (this.rt)
                l.Add("A-Series");
            if (this.tl)
                l.Add("Power Zoom");
            if (this.hvf)
                l.Add("Image Stabilisation");
            if (this.hvg)
                l.Add("Diffractive Optical");
            if (this.tt)
                l.Add("Fisheye");
            if (this.tr)
                l.Add("Extender");
            return l.ToArray();
        }
    }


    /// <summary>
    /// Equal only when the other object is a trlttt and all eleven fields match.
    /// </summary>
    public bool trlrt(trllrr l)
    {
        trlttt v = l as trlttt;
        if (v == null)
            return false;
        return v.hvd == this.hvd && v.hve == this.hve && v.hvf == this.hvf && v.hvg == this.hvg && v.lt == this.lt && v.rl == this.rl && v.rr == this.rr && v.tl == this.tl && v.rt == this.rt && v.tt == this.tt && v.tr == this.tr;
    }

    /// <summary>
    /// Token matches are exact and case-sensitive, so the tokens must already be uppercase.
    /// </summary>
    public static bool ll(string[] l)
    {
        foreach (KeyValuePair<bax, string> t in designationNames)
        {
            if (l.Contains(t.Value)) return true;
        }
        return false;
    }

    public static trlttt lr(string[] l)
    {
        trlttt r = new trlttt();
        foreach (KeyValuePair<bax, string> t in designationNames)
        {
            if (l.Contains(t.Value))
            {
                r.hvd = t.Key;
                break;
            }
        }
        if (r.hvd == trlttt.bax.l)
            return null;
        if (l.Contains("I"))
            r.hve = 1;
        else if (l.Contains("II"))
            r.hve = 2;
        else if (l.Contains("III"))
            r.hve = 3;
        else if (l.Contains("IV"))
            r.hve = 4;
        else if (l.Contains("V"))
            r.hve = 5;
        else if (l.Contains("VI"))
            r.hve = 6;
        else if (l.Contains("VII"))
            r.hve = 7;
        else if (l.Contains("VIII"))
            r.hve = 8;
        else if (l.Contains("IX"))
            r.hve = 9;
        if (l.Contains("IS"))
            r.hvf = true;
        if (l.Contains("DO"))
            r.hvg = true;
        if (l.Contains("USM"))
            r.lt = true;
        if (l.Contains("STM"))
            r.rl = true;
        if (l.Contains("PZ") || l.Contains("POWERZOOM") || (l.Contains("POWER") && l.Contains("ZOOM")))
            r.tl = true;
        if (l.Contains("L"))
            r.rr = true;
        else if (l.Contains("A"))
            r.rt = true;
        if (l.Contains("FISHEYE"))
            r.tt = true;
        if (l.Contains("EXT"))
            r.tr = true;
        return r;
    }
}
