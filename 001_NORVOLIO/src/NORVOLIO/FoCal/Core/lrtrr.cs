/*
 * Persists only the two flags rt and tl at format version 2, read by lrl and written by
 * DoSerialisation in the same order. ll and lr are carried in memory but never stored.
 */
global using lrtrr = NORVOLIO.FoCal.Core.lrtrr;
using System.Collections.Generic;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Common.Configuration;

namespace NORVOLIO.FoCal.Core
{
    internal class lrtrr : rrtrlt
    {
        private const int CurrentVersion = 2;
        public System.Collections.Generic.IEnumerable<trlllr> ll;
        public trlrrr lr;
        /// <summary>
        /// Both flags default to false on a new instance.
        /// </summary>
        public bool rt;
        public bool tl;
        public lrtrr()
            : base(2)
        {
        }
        protected override void lrl(int version, rltrrrr reader)
        {
            this.rt = reader.lrrtrt();
            this.tl = reader.lrrtrt();
        }
        protected override void DoSerialisation(rltrrrt writer)
        {
            writer.lrrltl(this.rt);
            writer.lrrltl(this.tl);
        }
    }
}
