/// <summary>
/// Why a test can or cannot run with the current setup, sent to the UI as a reason code
/// (SupportTestResult.ReasonCode); r means the setup is fine.
/// </summary>
internal enum rrlr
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
    tl
}
