/*
 * Models a camera property whose current value is a single byte and whose supported values are
 * read as 32-bit entries. tttrr parses a description blob into the supported list, and tttrl
 * stores the reported byte. tttrt and ttttl render the value and the list with a " {raw}" suffix
 * rather than a friendly name. The list stays null until tttrr has run, so ttttl returns null
 * before that.
 */
namespace EOSDigital.API
{
    using NORVOLIO.Debugging;
    using System;

    internal class lltllrr : llrttlt
    {
        private static Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds the byte value and hides the base member named tl, which is why the log calls use
        /// base.tl to reach the property code passed to lltlltl.l.
        /// </summary>
        protected byte tl;
        protected uint[] lrr;

        public override object tttlr()
        {
            return this.tl;
        }

        public override object tttlt()
        {
            return this.lrr;
        }

        public lltllrr(lltlltt code) : base(code)
        {
        }

        /// <summary>
        /// Updates U8 property value.  
        /// </summary>
        /// <param name="data">Reported property value (U8)</param>

        public override void tttrl(byte[] data)
        {
            // Longer input is accepted by taking only the first byte; empty input still logs this
            // warning and then throws IndexOutOfRangeException at data[0].
            if (data.Length != 1)
            {
                log.WriteText2("CMV_U8::UV", "WARNING: U8 property " + lltlltl.l(base.tl) + " - expected length is 1 but received " + data.Length + ", just using first byte.");
            }

            this.tl = data[0];
            log.WriteText2("CMV_U8::UV", "Property value updated for " + lltlltl.l(base.tl) + " to 0x" + this.tl.ToString("X"));
            this.l(false);
        }

        /// <summary>
        /// Sets supported values from description (normal U32 PTP/MTP format)
        /// </summary>
        /// <param name="description">U32</param>

        public override void tttrr(byte[] description)
        {
            rlllllr reader = new rlllllr(description);
            uint form = reader.ReadUInt32();
            // Bit 1 of the form word clears rl: form 1 gives rl true, form 3 gives rl false.
            this.rl = ((form & 2) == 0);
            switch (form)
            {
                case 1:
                case 3:
                    // After the form word comes a 32-bit count and then that many 32-bit values;
                    // for a count of 2 the loop reads exactly two more words, and r() runs only
                    // once the list is complete.
                    uint count = reader.ReadUInt32();
                    this.lrr = new uint[count];
                    for (int i = 0; i < count; i++)
                    {
                        this.lrr[i] = reader.ReadUInt32();
                    }
                    this.r();
                    break;
                default:
                    throw new Exception("Incorrect description for property type (" + lltlltl.l(base.tl) + ")");
            }
        }

        public override string tttrt()
        {
            return this.tl.ToString() + " {raw}";
        }

        public override string[] ttttl()
        {
            if (this.lrr == null) return null;
            string[] result = new string[this.lrr.Length];
            for (int i = 0; i < this.lrr.Length; i++)
            {
                result[i] = this.lrr[i].ToString() + " {raw}";
            }
            return result;
        }
    }
}
