/*
 * Five-member int enum; members take implicit values zero through four.
 */
namespace NORVOLIO;

internal enum lrllllr : int {
    l,
    r,
    t,
    ll,
    lr,
}
