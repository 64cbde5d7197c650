/// <summary>
/// How a setting's values are given: l unknown, r free value, t a list of options, ll a range.
/// </summary>
internal enum tltltt
{
    l,
    r,
    t,
    ll
}
