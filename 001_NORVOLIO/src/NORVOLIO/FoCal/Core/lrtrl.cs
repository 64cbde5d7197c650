/*
 * Holds options persisted at format version 3 through a reader and a writer. lrl reads the four
 * nullable integers rlt, rrl, rrr and rrt, then llt, the enums and the flags, and DoSerialisation
 * writes them in exactly that order. Reordering one side without the other would shift every later
 * field. ll and lr are not persisted here.
 */
global using lrtrl = NORVOLIO.FoCal.Core.lrtrl;
using System;
using System.Collections.Generic;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Common.Configuration;

namespace NORVOLIO.FoCal.Core
{
    internal class lrtrl : rrtrlt
    {
        private const int CurrentVersion = 3;
        public System.Collections.Generic.IEnumerable<trlllr> ll;
        public trlrrr lr;
        public int? rlt;
        /// <summary>
        /// New instances default to TowardsInfinity, unlike the Both default used in lrtlt.
        /// </summary>
        public DefocusDirections dtw = DefocusDirections.TowardsInfinity;
        public double? llt;
        public aql lrr = aql.ll;
        public bool rt = true;
        public bool tl = true;
        public bool norvolio;
        public aqm rtr;
        public int? rrl;
        public int? rrr;
        public int? rrt;
        public lrtrl()
            : base(3)
        {
        }
        protected override void lrl(int version, rltrrrr reader)
        {
            // The version argument does not change the layout here: all eleven fields are read
            // every time, in the order DoSerialisation writes them.
            this.rlt = reader.lrtltt();
            this.rrl = reader.lrtltt();
            this.rrr = reader.lrtltt();
            this.rrt = reader.lrtltt();
            this.llt = reader.lrrtlt();
            this.dtw = reader.ltlltt<DefocusDirections>();
            this.lrr = reader.ltlltt<aql>();
            this.norvolio = reader.lrrtrt();
            this.rtr = reader.ltlltt<aqm>();
            this.rt = reader.lrrtrt();
            this.tl = reader.lrrtrt();
        }
        protected override void DoSerialisation(rltrrrt writer)
        {
            writer.lrrltl(this.rlt);
            writer.lrrltl(this.rrl);
            writer.lrrltl(this.rrr);
            writer.lrrltl(this.rrt);
            writer.lrrltl(this.llt);
            writer.lrrrrt((System.Enum)dtw);
            writer.lrrrrt((System.Enum)this.lrr);
            writer.lrrltl(this.norvolio);
            writer.lrrrrt((System.Enum)this.rtr);
            writer.lrrltl(this.rt);
            writer.lrrltl(this.tl);
        }
    }
}
