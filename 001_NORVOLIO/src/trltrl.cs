/// <summary>
/// Which lens-name table a name is resolved against: Canon, Nikon, Nikon Z, Sony, Olympus, Pentax,
/// Fuji, Ricoh, or none.
/// </summary>
public enum trltrl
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
