/*
 * Model class that only hands the code "50D" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtltl : lltlrtr
    {
        public llrtltl(lllrtrt l) : base(l, "50D")
        {
        }
    }
}
