/*
 * Model class that only hands the code "5D4" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtrll : lltlrtr
    {
        public llrtrll(lllrtrt l) : base(l, "5D4")
        {
        }
    }
}
