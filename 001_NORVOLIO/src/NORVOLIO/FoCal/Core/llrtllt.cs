/*
 * Model class that only hands the code "1DS3" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtllt : lltlrtr
    {
        public llrtllt(lllrtrt l) : base(l, "1DS3")
        {
        }
    }
}
