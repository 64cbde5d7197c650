/// <summary>
/// How a camera property can be reached: r when the camera lacks it, ll when it can only be read,
/// t when it can be read and set. The numbers follow the order of the names (0 is left unnamed).
/// </summary>
internal enum ttlllr
{
    r = 1,
    t = 2,
    ll = 3,
}
