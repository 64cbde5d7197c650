/// <summary>
/// Kind of test or tool a controller runs; l is none. Each kind has its own display name.
/// </summary>
internal enum rlll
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
    llr = 13
}
