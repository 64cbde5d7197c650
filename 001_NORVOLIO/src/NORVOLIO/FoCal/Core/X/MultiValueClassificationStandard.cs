/*
 * Sorts numeric values into named quality levels and turns measurements, data-quality grades,
 * reference ranges and server result codes into styled or plain text for display. rrllrr holds an
 * array of rrllrl levels and returns the first one that matches a value, using either a less-than
 * test or an at-least test, with the level whose threshold is null as the fallback. rrlltl fixes
 * four such levels for the at-least test. rrllrt is a set of static formatters that compare a
 * value with a rrrtrr reference, either against its gma and gmc bounds or at the position its rl
 * method computes, and attach style kinds to the result.
 */
global using rrlltl = NORVOLIO.FoCal.Core.X.rrlltl;
using NORVOLIO.FoCalDB;
using System;
using System.Linq;

namespace NORVOLIO.FoCal.Core.X;

internal class rrllrr
{
    /// <summary>
    /// With l, the first level whose threshold is above the value wins; with r, the first level
    /// whose threshold is at or below it wins. In both cases the array order decides which of
    /// several matching levels is returned.
    /// </summary>
    public enum anv { l = 0, r = 1 }
    /// <summary>
    /// Scanned in the order given to the constructor; for the at-least test, listing thresholds
    /// from highest to lowest makes the first match the highest level reached.
    /// </summary>
    rrllrl[] gds;
    anv r = anv.l;

    rrllrl t;
    /// <summary>
    /// Computed once in the constructor from the value passed in and exposed through lr; nothing
    /// changes it afterwards.
    /// </summary>
    rrllrl ll;
    public rrllrl lr { get => this.ll; }

    public rrllrr(double? l, rrllrl[] r, anv t)
    {
        this.gds = r;
        this.r = t;

        // If several levels have a null threshold, the last one becomes the fallback.
        foreach (var i in this.gds) { if (i.r == null) { this.t = i; } }
        if (this.t is null) { throw new Exception("Missing catch point with value as null"); }

        if (t == anv.r) { var f = this.gds.OrderBy(l => l.r); }
        else { var f = this.gds.OrderByDescending(l => l.r); }

        this.ll = this.l(l);
    }

    public rrllrl l(double? l)
    {
        // A null value yields the shared unknown level rrllrl.ll, not the fallback level.
        if (l is null) { return rrllrl.ll; }

        foreach (var i in this.gds)
        {
            switch (this.r)
            {
                case anv.l:
                    // A comparison with a null threshold is false under lifted nullable
                    // comparison, so the fallback level is never matched inside the loop and is
                    // only reached at the end.
                    if (l < i.r) { return i; }
                    break;
                case anv.r:
                    if (l >= i.r) { return i; }
                    break;
            }
        }

        return this.t;
    }
}

internal class rrllrt
{
    /// <summary>
    /// A value equal to gma or gmc counts as within limits. A null value or a null reference
    /// returns rlttltl.l instead of a label.
    /// </summary>
    public static rlrltl l(double? l, rrrtrr r, bool t)
    {
        if (l.HasValue && r != null)
        {
            rlrltl ret;
            // When t is true, below-range values get Size and above-range values get Font; when t
            // is false, the two are swapped.
            if (l.Value < r.gma)
            {
                ret = (rlrltl)"Below Normal";
                ret.AddStyle(t ? rlrltl.StyleKind.Size : rlrltl.StyleKind.Font);
            }
            else if (l.Value > r.gmc)
            {
                ret = (rlrltl)"Above Normal";
                ret.AddStyle(t ? rlrltl.StyleKind.Font : rlrltl.StyleKind.Size);
            }
            else
            {
                ret = (rlrltl)"Within Normal Limits";
                ret.AddStyle(rlrltl.StyleKind.Font);
            }
            return ret;
        }

        return (rlrltl)rlttltl.l;
    }

    /// <summary>
    /// The text always comes from rltttlr.ll.r, even for null. Styling happens only when there is a
    /// value and rttrtt.IsReferenceUsable accepts the reference: a position below 0.25 or above
    /// 0.75 gets Size or Font, swapped by t as in l, and 0.25 to 0.75 inclusive gets Background.
    /// </summary>
    public static rlrltl r(double? l, rrrtrr r, bool t)
    {
        var ret = new rlrltl(rltttlr.ll.r(l));
        if (l.HasValue && rttrtt.IsReferenceUsable(r))
        {
            double position = r.rl(l.Value, true);
            if (position < 0.25)
            {
                ret.AddStyle(t ? rlrltl.StyleKind.Size : rlrltl.StyleKind.Font);
            }
            else if (position > 0.75)
            {
                ret.AddStyle(t ? rlrltl.StyleKind.Font : rlrltl.StyleKind.Size);
            }
            else
            {
                ret.AddStyle(rlrltl.StyleKind.Background);
            }
        }

        return ret;
    }

    /// <summary>
    /// NoData and any unlisted grade are built without a style argument.
    /// </summary>
    public static rlrltl t(rrltrr.DataQuality l)
    {
        switch (l)
        {
            case rrltrr.DataQuality.Excellent:
                return new rlrltl("Excellent", rlrltl.StyleKind.Font);
            case rrltrr.DataQuality.High:
                return new rlrltl("High", rlrltl.StyleKind.Font);
            case rrltrr.DataQuality.Acceptable:
                return new rlrltl("Acceptable", rlrltl.StyleKind.Size);
            case rrltrr.DataQuality.Low:
                return new rlrltl("Low", rlrltl.StyleKind.Color);
            case rrltrr.DataQuality.NoData:
                return new rlrltl("No Data");
            default:
                return new rlrltl("Unknown");
        }
    }

    /// <summary>
    /// Example: gma 0.123 and gmc 0.456 give "12.3-45.6%".
    /// </summary>
    public static string ll(rrrtrr l)
    {
        if (l == null) { return rlttltl.l; }

        string low = (l.gma * 100d).ToString("0.0");
        string high = (l.gmc * 100d).ToString("0.0");

        // The bounds are compared as formatted text, so values that round to the same tenth, such
        // as 0.1234 and 0.1236 (both 12.3), print as the single "12.3%".
        if (low.CompareTo(high) != 0) { return low + "-" + high + "%"; }
        return low + "%";
    }

    /// <summary>
    /// Several result codes share one message, and any code not listed gives "Unknown response".
    /// </summary>
    public static string lr(ADSServer.ADSWeb.ActionResults l)
    {
        switch (l)
        {
            case ADSServer.ADSWeb.ActionResults.NoADS:
                return "Unavailable (No Data)";
            case ADSServer.ADSWeb.ActionResults.NoSubscription:
                return "There is no valid subscription";
            case ADSServer.ADSWeb.ActionResults.TooManyRequestsFromIP:
            case ADSServer.ADSWeb.ActionResults.TooManyRequestsForTK:
                return "Too many requests";
            case ADSServer.ADSWeb.ActionResults.InvalidTK:
            case ADSServer.ADSWeb.ActionResults.InvalidECLET:
                return "Invalid request";
            case ADSServer.ADSWeb.ActionResults.Expired:
                return "The subscription has expired";
            case ADSServer.ADSWeb.ActionResults.DailyLimitExceeded:
                return "Too much use today";
            case ADSServer.ADSWeb.ActionResults.SubscriptionError:
                return "There is a subscription error";
            case ADSServer.ADSWeb.ActionResults.ServerError:
            case ADSServer.ADSWeb.ActionResults.Unknown:
            case ADSServer.ADSWeb.ActionResults.InvalidResponseFromServer:
            case ADSServer.ADSWeb.ActionResults.NetworkError:
                return "Unavailable (Error getting data from the server)";
            default:
                return "Unknown response";
        }
    }
}

internal class rrlltl : rrllrr
{
    /// <summary>
    /// Levels are checked in the order 0.99, 0.96, 0.9 with the at-least test. Example: 0.97 fails
    /// 0.99 and matches Good, 0.5 matches none and falls to Poor, and null gives the unknown level.
    /// </summary>
    public rrlltl(double? l) : base(l, new rrllrl[] { rrlltl.lr, rrlltl.lt, rrlltl.rl, rrlltl.rr }, rrllrr.anv.r) { }

    /// <summary>
    /// These are shared static instances, and rrllrr.l returns them directly, so a result can be
    /// compared by reference against them.
    /// </summary>
    public static rrllrl lr = new rrllrl("Excellent", 0.99, FDBAttributes.Excellent);
    public static rrllrl lt = new rrllrl("Good", 0.96, FDBAttributes.Good);
    public static rrllrl rl = new rrllrl("Acceptable", 0.9, FDBAttributes.Acceptable);
    public static rrllrl rr = new rrllrl("Poor", null, FDBAttributes.Poor);
}
