/*
 * Holds the static flag l, which is always true, and a private r copied from rlrttt.l.
 */
using System.Runtime.CompilerServices;

namespace NORVOLIO.FoCal.Core.X;

internal static class rrlltr
{
    public static readonly bool l = true;
    private static readonly bool r = rlrttt.l;
}
