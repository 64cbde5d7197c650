/*
 * Declares the global alias rrrtlt for rrrlrr, an rrrltt subclass that exposes no data. ltrt, lttl
 * and lttr return null, so ltrr is false, and ltrtr accepts any argument. The constructor keeps l
 * in ghd and, when r is 1 or 20 and the reader still holds input, parses a '|'-separated summary.
 */
global using rrrtlt = NORVOLIO.rrrlrr;
using System.Collections.Generic;

namespace NORVOLIO
{
    class rrrlrr : rrrltt
    {
        private rrttlt reader;

        public override rltrrtl ltrt
        {
            get
            {
                return null;
            }
        }
        
        public override IEnumerable<rrrrtr> lttl
        {
            get
            {
                return null;
            }
        }
        
        protected override IEnumerable<rrtrll> lttr
        {
            get
            {
                return null;
            }
        }
        
        public override bool ltrr => this.lttr != null;

        public override bool ltrtr(aos l)
        {
            return true;
        }

        public rrrlrr(rrrrll l, int r, rrttlt t)
        {
            ghd = l;
            reader = t;
            // With empty input, or any r other than 1 or 20, ghc is not assigned here.
            if (reader.RemainingLength == 0)
                return;
            switch (r)
            {
                case 1:
                    ParseSummary();
                    break;
                case 20:
                    ParseSummary();
                    break;
            }
        }

        private void ParseSummary()
        {
            // After reader.rr('|'), builds ghc from the reader, then reads seven labelled fields
            // in fixed order into a local aor.
            reader.rr('|');
            ghc = new rrtltt(reader);
            aor summary = new aor();
            summary.l = reader.lrr("MTA", '|');
            summary.r = reader.rt("MaxSC", '|');
            summary.t = reader.lrr("LSA", '|');
            summary.ll = reader.lrr("MASA", '|');
            summary.lr = reader.lrt("MAv", '|', 0);
            summary.lt = reader.lrr("IA", '|');
            summary.rl = reader.rt("PHPC", '|');
        }

        internal class aor
        {
            public double l;
            
            public int r;
            
            public double t;
            
            public double ll;
            
            public double lr;
            
            public double lt;
            
            public int rl;
        }
    }
}
