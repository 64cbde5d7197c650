/*
 * Model class that only hands the code "1DX3" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtlrr : lltlrtr
    {
        public llrtlrr(lllrtrt l) : base(l, "1DX3")
        {
        }
    }
}
