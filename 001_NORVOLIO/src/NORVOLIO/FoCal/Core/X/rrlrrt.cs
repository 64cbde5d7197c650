/*
 * Extension that maps the three listed SourceModes to resource strings; Unknown shares rlrtll with
 * rrlrrl.l, and any unlisted value falls back to rlrtrl.
 */
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Common.Resources;

namespace NORVOLIO.FoCal.Core.X;

internal static class rrlrrt
{
    public static string l(this SourceModes l)
    {
        switch (l)
        {
            case SourceModes.Unknown:
                return NORVOLIO.FoCal.Common.Resources.Strings.rlrtll;
            case SourceModes.Camera:
                return NORVOLIO.FoCal.Common.Resources.Strings.tlrr;
            case SourceModes.Files:
                return NORVOLIO.FoCal.Common.Resources.Strings.rlltr;
        }

        return NORVOLIO.FoCal.Common.Resources.Strings.rlrtrl;
    }
}
