/*
 * Extension that maps each of the four listed rrlrrl values to a resource string and returns
 * rlrtrl for any other value, including numbers cast to the enum.
 */
using NORVOLIO.FoCal.Common.Resources;

namespace NORVOLIO.FoCal.Core.X;

internal static class rrlrlt
{
    public static string l(this rrlrrl l)
    {
        switch (l)
        {
            case rrlrrl.l:
                return NORVOLIO.FoCal.Common.Resources.Strings.rlrtll;
            case rrlrrl.r:
                return NORVOLIO.FoCal.Common.Resources.Strings.rltltt;
            case rrlrrl.t:
                return NORVOLIO.FoCal.Common.Resources.Strings.ltltrr;
            case rrlrrl.ll:
                return NORVOLIO.FoCal.Common.Resources.Strings.lrtlll;
        }

        return NORVOLIO.FoCal.Common.Resources.Strings.rlrtrl;
    }
}
