/// <summary>
/// Load state of the history lists (HistoryManager): r not loaded yet, t loaded with entries, rt
/// opened but empty, ll/lr/lt the history store could not be opened (by its open result), rl not
/// licensed. l and rr keep the places of the series.
/// </summary>
internal enum rltr
{
    l,
    r,
    t,
    ll,
    lr,
    lt,
    rl,
    rr,
    rt
}
