/*
 * Exposes AF-mode property rr through table ikh: lrl decodes the modes the camera reports, and
 * ttlr reads the current mode but throws on any attempt to set it.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        public List<tltllr.rll> lrl
        {
            get
            {
                return ikh.ToValues(this.GetUIntDescription(lltlltt.rr));
            }
        }

        public tltllr.rll ttlr
        {
            get
            {
                return this.GetMappedValue<tltllr.rll>(ikh, lltlltt.rr);
            }
            set
            {
                throw new NotSupportedException();
            }
        }
    }
}
