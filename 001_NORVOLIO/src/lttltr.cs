/// <summary>
/// How a chart series is drawn; lttlrl picks its renderer from this: lr smooth line, lt smooth
/// band, r and rt line (rt with arrows), t band, ll columns, rr box plot, anything else points.
/// </summary>
internal enum lttltr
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
}
