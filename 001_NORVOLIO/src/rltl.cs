/// <summary>
/// A subscription's state as the UI shows it; l when the state is not known.
/// </summary>
[rrlrllr]
internal enum rltl
{
    l = 0,
    r = 1,
    t = 2,
    ll = 3,
}
