/*
 * Model class that only hands the code "5DS" to lltlrtr's constructor.
 */
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtrlt : lltlrtr
    {
        public llrtrlt(lllrtrt l) : base(l, "5DS")
        {
        }
    }
}
