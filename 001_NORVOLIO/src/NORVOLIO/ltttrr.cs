/*
 * Four-member int enum with implicit values zero through three, tagged rlllrrr.
 */
namespace NORVOLIO;

[rlllrrr]
internal enum ltttrr : int {
    l,
    r,
    t,
    ll,
}
