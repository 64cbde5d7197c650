/*
 * Model class that only hands the code "1D3" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtlll : lltlrtr
    {
        public llrtlll(lllrtrt l) : base(l, "1D3")
        {
        }
    }
}
