/*
 * Model class that only hands the code "7D" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtrtr : lltlrtr
    {
        public llrtrtr(lllrtrt l) : base(l, "7D")
        {
        }
    }
}
