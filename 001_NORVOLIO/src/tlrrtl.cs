/// <summary>
/// Result band of a fit; l (0) is no band, for which the fallback text is shown.
/// </summary>
internal enum tlrrtl
{
    l,
    r,
    t,
    ll,
    lr
}
