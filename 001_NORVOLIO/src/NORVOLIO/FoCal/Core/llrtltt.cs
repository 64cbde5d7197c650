/*
 * Model class that only hands the code "5D3" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtltt : lltlrtr
    {
        public llrtltt(lllrtrt l) : base(l, "5D3")
        {
        }
    }
}
