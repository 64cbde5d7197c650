/*
 * Property whose value is a private copy of raw bytes. It has no description value, and it accepts
 * only one description layout, from which it reads the read-only flag.
 */
using System;
using NORVOLIO.GCI.Common;

using System.Text;

namespace NORVOLIO.FoCal.Core
{
    internal class llrttrl : llrttlt
    {
        private byte[] data;

        public override object tttlr()
        {
            return data;
        }

        public override object tttlt()
        {
            throw new NotSupportedException();
        }

        public llrttrl(lltlltt l)
            : base(l)
        {
        }

        public override void tttrl(byte[] l)
        {
            // Copies the input so that later changes to the caller's array do not alter the stored
            // value.
            data = new byte[l.Length];
            l.CopyTo(data, 0);
            this.l();
        }

        public override void tttrr(byte[] l)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("CMV_BytesReadWrite Data [" + lltlltl.l(base.tl) + "]: ");
            byte[] array = l;
            foreach (byte b in array)
            {
                stringBuilder.Append(b.ToString("X2") + " ");
            }
            Log.Info(stringBuilder.ToString());
            rlllllr rlllllr = new rlllllr(l);
            // Reads two uint fields through rlllllr. When bit value 2 of the first field is clear,
            // the property is read-only; first field 7 has it set, so rl becomes false. Only first
            // 7 with second 0 marks the description present, and anything else throws, after rl
            // has already been updated.
            uint num = rlllllr.ReadUInt32();
            uint num2 = rlllllr.ReadUInt32();
            rl = (num & 2) == 0;
            if (num == 7 && num2 == 0)
            {
                r();
                return;
            }
            throw new NotSupportedException("Unsupported property description format.");
        }
        
        private static NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
}
