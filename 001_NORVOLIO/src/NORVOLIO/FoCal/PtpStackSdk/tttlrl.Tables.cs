using System.Collections.Generic;

namespace NORVOLIO.FoCal.PtpStackSdk
{
    /// <summary>
    /// The tables that tttlrl's static constructor fills, and the constructor handing the property
    /// definitions to the base, as its sibling table tttlrr declares them.
    /// </summary>
    internal partial class tttlrl
    {
        private static readonly Dictionary<object, string>
            l, r, t, ll, lr, lt, rl, ltltt, rrlrr, rr, tl, tt, lll, llr, llt, tltlr, tltll, lrt,
            ltrll, ttt, llll, lllr, ltr, ltt, rll, rlr, rlt, rrl, rrr, rrt, norvolio, rtt, tll, ttl,
            ttr, trr, ltrlr, trt, llrll, rtltr, rltrt, rlttr, rtrll, rllrr, rlrl, tlr, rtrlr, ltrlt,
            rtrlt, rtrrl, rtrrr, lrlr, ltrrr, rtrrt, tltrl, trlrt, trltl, trltr, llrlt, trrtr, lrll,
            lltt, ltrrt, llrrl, llrrr, llrrt, llrtl, llrtr, llrtt, lltll, lltlr, lltlt, lltrl,
            ltrtl, lltrt, rrttr, ltrtr, rrttt, rrrl, rtrtl, rtrtr, rtrtt, lrrrt, rlttl, rlttt,
            rttll, rttrl, rtllt, llttl, llrt, ltrtt, lltl, lltr, lttll, lttlr, lttlt, rlrlr, rttrt,
            lrlt, lrrr, lrrt, lrtt, trrtt, lrtr, ltlr, ltlt, lrlll, ltrr, trrlr, ltrt, rtttl, rtttr,
            rtttt, rlllt, lttt, tlllr, tlllt, tllrl, tllrr, tllrt, tlltl, tlltr, rlll, rllr, rllt,
            rlltl, rlrr, rlrt, tlltt, rltt, rrll, tlrll, tlrlr, tlrlt, tlrrl, rrrll, tlrrr, tlrrt,
            rtlrr, rrlt, rrrt, rrtl, lrllt, tlttr, tlrtl, rltr, rtll, rtlr, rtlt, rtrl, tlrtr, rtrr,
            rtrt, rttl, rlrrl, rrrrt, rtlrt, rttr, rlrrt, rttt, rrrrr, tlrl, tltrt, rrrr, tlrr,
            tlrt, tltl, tltr, tltt, trll, trlr, trlt, trrl, trrr, lrlrr, lrlrt, lrltl, lrltr, lrltt,
            lrrll, lrrlr, lrrlt, lrrrl, lrrrr, trrt, trtl, rlrtr, rlrtt, rltll, rltlr, rltlt, ttrl,
            rltrl, rltrr, ttlr, rrlrt, ttrr, lrrtl, tlrtt, tttr, tttt, lllll, llllr, llllt, lllrl,
            lllrr, lllrt, llltl, rrlll, lrrtr;

        private static readonly Dictionary<uint, ttrrtt> llltt;

        public tttlrl() : base(llltt, "01/26314")
        {
        }
    }
}
