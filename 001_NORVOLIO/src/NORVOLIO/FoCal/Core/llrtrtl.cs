/*
 * Model class that only hands the code "7D2" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtrtl : lltlrtr
    {
        public llrtrtl(lllrtrt l) : base(l, "7D2")
        {
        }
    }
}
