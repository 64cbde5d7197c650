/*
 * Model class that only hands the code "1DX2" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtlrl : lltlrtr
    {
        public llrtlrl(lllrtrt l) : base(l, "1DX2")
        {
        }
    }
}
