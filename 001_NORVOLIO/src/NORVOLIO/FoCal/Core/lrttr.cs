/*
 * Keeps the three flags ttl, ttr and ttt in memory only, since both serialisation methods at
 * format version 1 are empty and the flags are never stored.
 */
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Common.Configuration;

namespace NORVOLIO.FoCal.Core
{
    internal class lrttr : rrtrlt
    {
        private const int CurrentVersion = 1;
        public bool ttl;
        public bool ttr;
        public bool ttt;
        public lrttr()
            : base(1)
        {
        }
        protected override void lrl(int version, rltrrrr reader)
        {
        }
        protected override void DoSerialisation(rltrrrt writer)
        {
        }
    }
}
