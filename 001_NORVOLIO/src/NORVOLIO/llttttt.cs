/*
 * Nine-member int enum; members take implicit values zero through eight.
 */
namespace NORVOLIO;

internal enum llttttt : int {
    l,
    r,
    t,
    ll,
    lr,
    lt,
    rl,
    rr,
    rt,
}
