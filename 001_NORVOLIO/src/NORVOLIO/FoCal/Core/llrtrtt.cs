/*
 * Model class that only hands the code "80D" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtrtt : lltlrtr
    {
        public llrtrtt(lllrtrt l) : base(l, "80D")
        {
        }
    }
}
