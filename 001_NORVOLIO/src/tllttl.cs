/// <summary>
/// Phase of a calibration check run a level reading belongs to: r reference, t probe, ll back-off,
/// lr return towards the scan start, lt scan.
/// </summary>
internal enum tllttl
{
    l,
    r,
    t,
    ll,
    lr,
    lt
}
