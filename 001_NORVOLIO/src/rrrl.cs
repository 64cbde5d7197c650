/// <summary>
/// UI routes an alert's link can lead to (rrrr.trrt, trtl).
/// </summary>
[rrlrllr]
internal enum rrrl
{
    r = 1,
    t = 2,
    ll = 3,
    lt = 5,
    rl = 6,
    rr = 7,
}
