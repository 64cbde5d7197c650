/*
 * Holds options persisted at format version 4 that mix numbers, a list of trlltr.bae entries and a
 * FocusOptions choice. lrl reads twelve fields and DoSerialisation writes them in the same order,
 * so a field added to one must go in at the same position in the other. The static l method turns
 * the nested FocusOptions enum into display text.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Common.Configuration;

namespace NORVOLIO.FoCal.Core
{
    internal class lrttt : rrtrlt
    {
        private const int CurrentVersion = 4;
        public int llrr;
        public double llll = 0.002D;
        public double lllr = 2D;
        public int rrr = 2;
        public double lllt = 8D;
        public double llrl = 16D;
        public int llrt = 800;
        public System.Collections.Generic.List<trlltr.bae> lltl;
        public FocusOptions lltr = FocusOptions.FirstShotOfGroup;
        public bool lltt;
        public int lrlr = 250;
        public bool lrll;
        public lrttt()
            : base(4)
        {
        }
        protected override void lrl(int version, rltrrrr reader)
        {
            // Stored order differs from declaration order: llrr comes after llrl, and lrlr comes
            // last, after lrll.
            this.llll = reader.lrrtlr();
            this.lllr = reader.lrrtlr();
            this.rrr = reader.lrrttr();
            this.lllt = reader.lrrtlr();
            this.llrl = reader.lrrtlr();
            this.llrr = reader.lrrttr();
            this.llrt = reader.lrrttr();
            // The list is read and written through generic calls typed on trlltr.bae, so the
            // element type must match on both sides.
            this.lltl = reader.lrtttl<trlltr.bae>();
            this.lltr = reader.ltlltt<FocusOptions>();
            this.lltt = reader.lrrtrt();
            this.lrll = reader.lrrtrt();
            this.lrlr = reader.lrrttr();
        }
        protected override void DoSerialisation(rltrrrt writer)
        {
            writer.lrrltl(this.llll);
            writer.lrrltl(this.lllr);
            writer.lrrltl(this.rrr);
            writer.lrrltl(this.lllt);
            writer.lrrltl(this.llrl);
            writer.lrrltl(this.llrr);
            writer.lrrltl(this.llrt);
            writer.lrrrlr<trlltr.bae>(this.lltl);
            writer.lrrrrt((System.Enum)this.lltr);
            writer.lrrltl(this.lltt);
            writer.lrrltl(this.lrll);
            writer.lrrltl(this.lrlr);
        }
        [rrlrllr]
        public enum FocusOptions
        {
            None,
            FirstShotOfGroup,
            EveryShot,
        }
        /// <summary>
        /// Maps each named option to its resource string. Any other value, such as one cast from 5,
        /// falls back to ToString and yields "5".
        /// </summary>
        public static string l(lrttt.FocusOptions option)
        {
            switch (option)
            {
                case lrttt.FocusOptions.None:
                    return NORVOLIO.FoCal.Common.Resources.Strings.lrltrl;
                case lrttt.FocusOptions.FirstShotOfGroup:
                    return NORVOLIO.FoCal.Common.Resources.Strings.rltlr;
                case lrttt.FocusOptions.EveryShot:
                    return NORVOLIO.FoCal.Common.Resources.Strings.lttrr;
                default:
                    return option.ToString();
            }
        }
    }
}
