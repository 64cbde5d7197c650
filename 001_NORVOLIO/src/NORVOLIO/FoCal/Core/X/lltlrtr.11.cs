using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        public List<tltllr.ltt> llr
        {
            get
            {
                return iki.lr(this.tltl(lltlltt.lt));
            }
        }

        public tltllr.ltt ttll
        {
            get
            {
                return this.GetMappedValue<tltllr.ltt>(iki, lltlltt.lt);
            }
            set
            {
                this.SetMappedValue<tltllr.ltt>(iki, value, lltlltt.lt);
            }
        }

    }
}
