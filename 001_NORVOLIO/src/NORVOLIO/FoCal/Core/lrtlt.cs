/*
 * Holds options persisted at format version 4. lrl reads them and DoSerialisation writes them,
 * both in one fixed field order that must stay in step, and lrl also upgrades older data. ll, lr,
 * ltr, ltt and rll are neither read nor written here, so they keep whatever callers assign.
 */
global using lrtlt = NORVOLIO.FoCal.Core.lrtlt;
using System;
using System.Collections.Generic;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Common.Configuration;

namespace NORVOLIO.FoCal.Core
{
    internal class lrtlt : rrtrlt
    {
        /// <summary>
        /// Default for lll, and also what decides lrt when loading data older than version 3.
        /// </summary>
        private const int DefaultCount = 10;
        private const int CurrentVersion = 4;
        public System.Collections.Generic.IEnumerable<trlllr> ll;
        public trlrrr lr;
        public NORVOLIO.FoCalDB.AFTypes tt = NORVOLIO.FoCalDB.AFTypes.Unknown;
        public int lll = DefaultCount;
        public bool llr;
        public DefocusDirections dtv = DefocusDirections.Both;
        public double? llt;
        public aql lrr = aql.ll;
        public bool rt = true;
        public bool tl = true;
        public bool lrt = true;
        public tllllr ltl;
        public double? ltr;
        public double? ltt;
        public System.Collections.Generic.List<rrtrll> rll;
        public lrtlt()
            : base(4)
        {
        }
        protected override void lrl(int version, rltrrrr reader)
        {
            this.tt = reader.ltlltt<NORVOLIO.FoCalDB.AFTypes>();
            this.lll = reader.lrrttr();
            this.llr = reader.lrrtrt();
            this.llt = reader.lrrtlt();
            this.dtv = reader.ltlltt<DefocusDirections>();
            this.lrr = reader.ltlltt<aql>();
            this.rt = reader.lrrtrt();
            this.tl = reader.lrrtrt();
            // Data before version 3 lacks lrt and ltl. lrt is true only when lll equals 10, so a
            // stored 10 gives true and 12 gives false, and ltl falls back to tllllr.l.
            if (version < 3)
            {
                this.lrt = this.lll == lrtlt.DefaultCount;
                this.ltl = tllllr.l;
            }
            else
            {
                this.lrt = reader.lrrtrt();
                this.ltl = (tllllr)reader.lrrrtl();
            }
            // A TowardsInfinity value in data before version 4 is read back as Both.
            if (version < 4
                && this.dtv == DefocusDirections.TowardsInfinity)
            {
                this.dtv = DefocusDirections.Both;
            }
        }
        protected override void DoSerialisation(rltrrrt writer)
        {
            writer.lrrrrt((System.Enum)this.tt);
            writer.lrrltl(this.lll);
            writer.lrrltl(this.llr);
            writer.lrrltl(this.llt);
            writer.lrrrrt((System.Enum)dtv);
            writer.lrrrrt((System.Enum)this.lrr);
            writer.lrrltl(this.rt);
            writer.lrrltl(this.tl);
            writer.lrrltl(this.lrt);
            // ltl is written through a byte cast, and lrl casts the value read back to tllllr.
            writer.lrrltl((byte)this.ltl);
        }
    }
}
