/*
 * Byte-backed enum with explicit, non-contiguous values; lll takes the byte maximum, 255.
 */
namespace NORVOLIO;

internal enum ltttrt : byte {
    l   = 0,
    r   = 1,
    t   = 10,
    ll  = 11,
    lr  = 20,
    lt  = 21,
    rl  = 30,
    rr  = 31,
    rt  = 40,
    tl  = 50,
    tr  = 51,
    tt  = 52,
    lll = 255,
}
