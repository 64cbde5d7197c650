/*
 * Twenty-four-member int enum with implicit values zero through twenty-three, tagged rlllrrr.
 */
namespace NORVOLIO;

[rlllrrr]
internal enum ltrtll : int {
    l,
    r,
    t,
    ll,
    lr,
    lt,
    rl,
    rr,
    rt,
    tl,
    tr,
    tt,
    lll,
    llr,
    llt,
    lrl,
    lrr,
    lrt,
    ltl,
    ltr,
    ltt,
    rll,
    rlr,
    rlt,
}
