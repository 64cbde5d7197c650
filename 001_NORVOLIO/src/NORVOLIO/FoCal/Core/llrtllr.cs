/*
 * Model class that only hands the code "1D4" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtllr : lltlrtr
    {
        public llrtllr(lllrtrt l) : base(l, "1D4")
        {
        }
    }
}
