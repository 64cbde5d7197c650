/// <summary>
/// Which measured value of a shot a reading or fit uses (see rlrrtl&lt;T0&gt; and TestPointEntry.rllrl);
/// r is the shot's overall quality of fit.
/// </summary>
internal enum rlrltt
{
    l,
    r,
    t,
    ll,
    lr,
    lt,
    rl
}
