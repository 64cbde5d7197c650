/*
 * Model class that only hands the code "90D" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrttll : lltlrtr
    {
        public llrttll(lllrtrt l) : base(l, "90D")
        {
        }
    }
}
