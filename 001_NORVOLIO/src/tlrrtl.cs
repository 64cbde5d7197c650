global using AFCheckResult = tlrrtl;

/// <summary>
/// Result band of a fit; l (0) is no band, for which the fallback text is shown.
/// </summary>
internal enum tlrrtl
{
    l,
    r,
    t,
    ll,
    lr,
    // The AF Check result under its readable names
    Null = l,
    Good = r,
    Slightly_Off = t,
    Off = ll,
    Variable_AF = lr
}
