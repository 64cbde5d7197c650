/*
 * Exposes drive-mode property lt through table iki. llr lists the values the camera currently
 * offers, and ttll gets or sets the current one through GetMappedValue and SetMappedValue, which
 * throw for codes the table cannot map.
 */
using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        public List<tltllr.PropertyIndex> llr
        {
            get
            {
                return iki.ToValues(this.GetUIntDescription(lltlltt.lt));
            }
        }

        public tltllr.PropertyIndex ttll
        {
            get
            {
                return this.GetMappedValue<tltllr.PropertyIndex>(iki, lltlltt.lt);
            }
            set
            {
                this.SetMappedValue<tltllr.PropertyIndex>(iki, value, lltlltt.lt);
            }
        }

    }
}
