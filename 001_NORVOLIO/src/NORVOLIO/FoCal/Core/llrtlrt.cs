/*
 * Model class that only hands the code "1DX" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtlrt : lltlrtr
    {
        public llrtlrt(lllrtrt l) : base(l, "1DX")
        {
        }
    }
}
