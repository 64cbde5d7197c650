using System.Collections.Generic;

/// <summary>
/// The tables that tttltr's static constructor fills, and the constructor handing the property
/// definitions to the base, as tttltr's sibling tables (ttrttl, ttrtrr) declare theirs.
/// </summary>
internal partial class tttltr
{
    private static readonly Dictionary<object, string>
        l, r, t, ll, lr, lt, rl, ltltt, rrlrr, rr, lll, llr, llt, tltlr, tltll, lrt, ltrll, ttt,
        llll, lllr, ltr, ltt, rll, rlr, rlt, rrl, rrr, rrt, norvolio, rtt, tll, ttr, trr, ltrlr,
        trt, rtltr, rltrt, rlttr, rtltt, rtrll, rllrr, tltlt, rlrl, tlr, rtrlr, ltrlt, rtrlt, rtrrl,
        rtrrr, lrlr, ltrrr, rtrrt, tltrl, trlrt, trltl, trltr, llrlt, lrll, lltt, ltrrt, llrrl,
        llrrr, llrrt, llrtl, llrtr, llrtt, lltll, lltlr, lltlt, lltrl, ltrtl, lltrt, rrttr, ltrtr,
        rrttt, rrrl, trltt, trrll, rtrtl, rtrtr, rtrtt, lrrrt, rlttl, rlttt, rttll, rttlr, rttrl,
        rtllt, llttl, ltrtt, lltl, lltr, lttll, lttlr, lttlt, rlrlr, rttrt, lrrr, lrrt, lrtt, lrtr,
        ltlr, ltlt, lrlll, ltrr, rtttl, rtttr, rtttt, rlllt, lttt, tlllr, tlllt, tllrl, tllrr,
        tllrt, tlltl, tlltr, rllr, rllt, rlltl, rlrr, rlrt, tlltt, rltt, rrll, tlrll, tlrlr, tlrlt,
        tlrrl, rrrll, tlrrr, tlrrt, rtlrr, rrrt, rrtl, lrllt, tlttr, tlrtl, rltr, rtll, rtlr, rtlt,
        rtrl, tlrtr, rtrr, rtrt, rttl, rlrrl, rrrrt, rtlrt, rttr, rlrrt, rttt, rrrrr, tlrl, tlrr,
        tlrt, tltl, tltr, tltt, trll, trlr, trlt, trrl, trrr, lrlrr, lrrrr, trrt, trtl, rlrtr,
        rlrtt, rltll, rltlr, rltlt, ttrl, rltrl, rltrr, ttlr, rrlrt, ttrr, lrrtl, tlrtt, tttr, tttt,
        lllll, llllr, llllt, lllrl, lllrr, lllrt, llltl, lrrtr, ltlll, rrrrl, ttlrl, tltrt, tlttl,
        rrrr, ttlrr, ttlrt, tlttt, rttrr, ttltl, ttltr, ttltt, ttrll, trllr, trrrr, trrrt, trrtl,
        trlll, ttrlt;

    /// <summary>Labels of the values that are not plain numbers, e.g. -1 and 255 for Auto.</summary>
    private static readonly Dictionary<long, string> ttrlr;

    private static readonly Dictionary<uint, ttrrtt> llltt;

    public tttltr() : base(llltt, "01/26314")
    {
    }
}
