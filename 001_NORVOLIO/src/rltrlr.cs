/// <summary>
/// A feature of the program that the licence enables or not (asked through ttl.r).
/// </summary>
internal enum rltrlr
{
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
    rlt
}
