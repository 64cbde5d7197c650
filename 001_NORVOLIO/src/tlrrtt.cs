global using AFCheckConfidence = tlrrtt;

/// <summary>
/// How far a rating can be trusted (see tlrtll.t): r when the error cannot move the value into
/// another band, t when it can or is large, ll when the error is unknown or over the maximum.
/// The numbers follow the order of the names (0 is left unnamed).
/// </summary>
internal enum tlrrtt
{
    r = 1,
    t = 2,
    ll = 3,
    // The AF Check confidence under its readable names
    High = r,
    Medium = t,
    Low = ll,
}
