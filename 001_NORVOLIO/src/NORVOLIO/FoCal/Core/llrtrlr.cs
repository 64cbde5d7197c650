/*
 * Model class that only hands the code "5DSR" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtrlr : lltlrtr
    {
        public llrtrlr(lllrtrt l) : base(l, "5DSR")
        {
        }
    }
}
