/// <summary>
/// Outcome of opening a results store: l opened, r there is none, t it could not be opened or read,
/// ll it is not a results database, lr any other failure.
/// </summary>
internal enum rtt
{
    l,
    r,
    t,
    ll,
    lr
}
