global using tlrtrl = NORVOLIO.FoCal.Core.tlrtrl;

namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// Settings record of the AF check test (ltlll), edited in its view (llllt): the aperture to
    /// test at (llt, null when not set), the defocus level (lrr) and direction (hpf), and ltlr,
    /// which the test sets to 1 before each run. Stored at format version 1.
    /// </summary>
    internal class tlrtrl : rrtrlt
    {
        private const int CurrentVersion = 1;
        public double? llt;
        public aql lrr = aql.ll;
        public DefocusDirections hpf = DefocusDirections.TowardsInfinity;
        public int ltlr = 1;
        public tlrtrl()
            : base(CurrentVersion)
        {
        }
        /// <summary>
        /// Read order must match the write order in DoSerialisation.
        /// </summary>
        protected override void lrl(int version, rltrrrr reader)
        {
            this.llt = reader.lrrtlt();
            this.lrr = reader.ltlltt<aql>();
            this.hpf = reader.ltlltt<DefocusDirections>();
            this.ltlr = reader.lrrttr();
        }
        protected override void DoSerialisation(rltrrrt writer)
        {
            writer.lrrltl(this.llt);
            writer.lrrrrt((System.Enum)this.lrr);
            writer.lrrrrt((System.Enum)this.hpf);
            writer.lrrltl(this.ltlr);
        }
    }
}
