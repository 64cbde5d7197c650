global using lrtlr = NORVOLIO.FoCal.Core.lrtlr;

namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// Settings record of the dust test (ltlrr), set by its view (llltt): the chosen files (ll) and
    /// their stored analysis (lr) for a run on files, and the analysis step shown when a live run
    /// starts (tr, none when null). Stored at format version 1.
    /// </summary>
    internal class lrtlr : rrtrlt
    {
        private const int CurrentVersion = 1;
        public System.Collections.Generic.IEnumerable<trlllr> ll;
        public trlrrr lr;
        public int? tr;
        public lrtlr()
            : base(CurrentVersion)
        {
        }
        protected override void lrl(int version, rltrrrr reader)
        {
            this.tr = reader.lrtltt();
        }
        protected override void DoSerialisation(rltrrrt writer)
        {
            writer.lrrltl(this.tr);
        }
    }
}
