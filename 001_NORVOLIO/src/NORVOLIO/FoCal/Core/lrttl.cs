/*
 * Keeps the string trt in memory only: both serialisation methods are empty, so at format version
 * 1 nothing is written or read.
 */
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Common.Configuration;

namespace NORVOLIO.FoCal.Core
{
    internal class lrttl : rrtrlt
    {
        private const int CurrentVersion = 1;
        public string trt;
        public lrttl()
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
