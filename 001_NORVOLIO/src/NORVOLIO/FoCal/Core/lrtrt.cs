/*
 * Holds options persisted at format version 6 and overrides l to always return true. lrl first
 * reads six fields that every version stores, then uses the version to decide which later fields
 * exist and leaves the rest at their defaults. DoSerialisation always writes every field in the
 * version 6 order, whatever version the data was loaded from.
 */
using System;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Common.Configuration;

namespace NORVOLIO.FoCal.Core
{
    internal class lrtrt : rrtrlt
    {
        private const int CurrentVersion = 6;
        public override bool l
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// These defaults only survive for fields that a record's version did not store, because
        /// loaded fields overwrite them.
        /// </summary>
        public int rtt = 8;
        public System.Nullable<int> rlt;
        public System.Nullable<int> rrl;
        public int tll = 5;
        public bool norvolio;
        public bool llr;
        public bool tlr = true;
        public double tlt = 16.0D;
        public DefocusDirections dtx = DefocusDirections.TowardsInfinity;
        public aql lrr = aql.ll;
        public bool trl = true;
        public bool trr;
        public lrtrt()
            : base(6)
        {
        }
        protected override void lrl(int version, rltrrrr reader)
        {
            this.rtt = reader.lrrttr();
            this.tll = reader.lrrttr();
            this.tlr = reader.lrrtrt();
            this.tlt = reader.lrrtlr();
            this.dtx = reader.ltlltt<DefocusDirections>();
            this.lrr = reader.ltlltt<aql>();
            // Each case reads the fields of the one before it and adds more: version 3 adds rlt
            // and rrl, 4 adds trl, 5 adds llr and 6 adds trr. A version 4 record therefore leaves
            // llr and trr false.
            switch (version)
            {
                // Version 1 stored no norvolio flag, so it is forced to false.
                case 1:
                    this.norvolio = false;
                    break;
                // Version 2 leaves rlt and rrl null and trl at its default of true.
                case 2:
                    this.norvolio = reader.lrrtrt();
                    break;
                case 3:
                    this.norvolio = reader.lrrtrt();
                    this.rlt = reader.lrtltt();
                    this.rrl = reader.lrtltt();
                    break;
                case 4:
                    this.norvolio = reader.lrrtrt();
                    this.rlt = reader.lrtltt();
                    this.rrl = reader.lrtltt();
                    this.trl = reader.lrrtrt();
                    break;
                case 5:
                    this.norvolio = reader.lrrtrt();
                    this.rlt = reader.lrtltt();
                    this.rrl = reader.lrtltt();
                    this.trl = reader.lrrtrt();
                    this.llr = reader.lrrtrt();
                    break;
                case 6:
                    this.norvolio = reader.lrrtrt();
                    this.rlt = reader.lrtltt();
                    this.rrl = reader.lrtltt();
                    this.trl = reader.lrrtrt();
                    this.llr = reader.lrrtrt();
                    this.trr = reader.lrrtrt();
                    break;
                // Any version outside 1 to 6, such as 0 or 7, stops the load with an rltrrtr
                // exception.
                default:
                    throw new rltrrtr(rrlrrlt.l(10084));
            }
        }
        protected override void DoSerialisation(rltrrrt writer)
        {
            writer.lrrltl(this.rtt);
            writer.lrrltl(this.tll);
            writer.lrrltl(this.tlr);
            writer.lrrltl(this.tlt);
            writer.lrrrrt((System.Enum)dtx);
            writer.lrrrrt((System.Enum)this.lrr);
            writer.lrrltl(this.norvolio);
            // rlt and rrl stay nullable on both sides, written from System.Nullable<int> and read
            // back through the nullable reader call.
            writer.lrrltl(this.rlt);
            writer.lrrltl(this.rrl);
            writer.lrrltl(this.trl);
            writer.lrrltl(this.llr);
            writer.lrrltl(this.trr);
        }
    }
}
