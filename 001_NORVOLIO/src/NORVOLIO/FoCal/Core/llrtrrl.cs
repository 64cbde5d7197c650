/*
 * Model class that only hands the code "6D2" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtrrl : lltlrtr
    {
        public llrtrrl(lllrtrt l) : base(l, "6D2")
        {
        }
    }
}
