/*
 * Model class that only hands the code "5D2" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtltr : lltlrtr
    {
        public llrtltr(lllrtrt l) : base(l, "5D2")
        {
        }
    }
}
