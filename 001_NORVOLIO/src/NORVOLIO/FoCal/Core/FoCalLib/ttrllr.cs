namespace NORVOLIO.FoCal.Core.FoCalLib;

internal static class ttrllr
{
    /// <summary>
    /// Values without a case, including numbers cast into the enum, return "Unknown" rather than
    /// throwing. A new enum member needs a case here or it will display as "Unknown".
    /// </summary>
    internal static string l(this ttrllt.bcf l)
    {
        switch (l)
        {
            case ttrllt.bcf.r:
                return "Standard";
            case ttrllt.bcf.t:
                return "Neutral";
            case ttrllt.bcf.ll:
                return "Vivid";
            case ttrllt.bcf.lr:
                return "Monochrome";
            case ttrllt.bcf.lt:
                return "Portrait";
            case ttrllt.bcf.rl:
                return "Landscape";
            case ttrllt.bcf.rr:
                return "Flat";
            case ttrllt.bcf.rt:
                return "Auto";
            case ttrllt.bcf.tl:
                return "Flat Monochrome";
            case ttrllt.bcf.tr:
                return "Deep Tone Monochrome";
            case ttrllt.bcf.tt:
                return "Rich Tone Portrait";
            case ttrllt.bcf.lll:
                return "Dream";
            case ttrllt.bcf.llr:
                return "Morning";
            case ttrllt.bcf.llt:
                return "Pop";
            case ttrllt.bcf.lrl:
                return "Sunday";
            case ttrllt.bcf.lrr:
                return "Somber";
            case ttrllt.bcf.lrt:
                return "Drama";
            case ttrllt.bcf.ltl:
                return "Silence";
            case ttrllt.bcf.ltr:
                return "Bleach";
            case ttrllt.bcf.ltt:
                return "Melancholic";
            case ttrllt.bcf.rll:
                return "Pure";
            case ttrllt.bcf.rlr:
                return "Denim";
            case ttrllt.bcf.rlt:
                return "Toy";
            case ttrllt.bcf.rrl:
                return "Sepia";
            case ttrllt.bcf.rrr:
                return "Blue";
            case ttrllt.bcf.rrt:
                return "Red";
            case ttrllt.bcf.norvolio:
                return "Pink";
            case ttrllt.bcf.rtr:
                return "Charcoal";
            case ttrllt.bcf.rtt:
                return "Graphite";
            case ttrllt.bcf.tll:
                return "Binary";
            case ttrllt.bcf.tlr:
                return "Carbon";
            default:
                return "Unknown";
        }
    }

    /// <summary>
    /// Same rule: unmatched values give "Unknown". This "Red" is a separate entry from the "Red" in
    /// the other two mappings, so changing one leaves the others.
    /// </summary>
    internal static string r(this ttrllt.bcg l)
    {
        switch (l)
        {
            case ttrllt.bcg.l:
                return "Off";
            case ttrllt.bcg.r:
                return "Yellow";
            case ttrllt.bcg.t:
                return "Orange";
            case ttrllt.bcg.ll:
                return "Red";
            case ttrllt.bcg.lr:
                return "Green";
            default:
                return "Unknown";
        }
    }

    /// <summary>
    /// Every case returns directly, so their order has no effect; any value not listed, such as a
    /// number cast into the enum, falls to "Unknown".
    /// </summary>
    internal static string t(this ttrllt.bch l)
    {
        switch (l)
        {
            case ttrllt.bch.l:
                return "Black & White";
            case ttrllt.bch.r:
                return "Sepia";
            case ttrllt.bch.t:
                return "Cyanotype";
            case ttrllt.bch.ll:
                return "Red";
            case ttrllt.bch.lr:
                return "Yellow";
            case ttrllt.bch.lt:
                return "Green";
            case ttrllt.bch.rl:
                return "Blue/Green";
            case ttrllt.bch.rr:
                return "Blue";
            case ttrllt.bch.rt:
                return "Purple/Blue";
            case ttrllt.bch.tl:
                return "Red/Purple";
            default:
                return "Unknown";
        }
    }
}
