/*
 * ttlt always reports false. GetEnabledModes reads custom function 265 and turns its bitmask into
 * the set of enabled modes, and rlttt writes the fixed code 0x84 to property lrl.
 */
using System;
using System.Linq;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        /// <summary>
        /// Does this lens support presets?
        /// </summary>
        public Boolean ttlt
        {
            get
            {
                return false;
            }
        }

        private Boolean GetEnabledModes(out tltllr.ltr[]? modes)
        {
            modes = null;
            if (this.HasCustomFunction(265u, 0))
            {
                UInt32[] values = this.GetCustomFunctionValues(265u, 0);
                if (values == null)
                {
                    ijz.Warning("WARNING: No data returned");
                    return false;
                }
                if (values.Length != 2)
                {
                    ijz.Warning("WARNING: Unexpected data length of " + values.Length);
                    return false;
                }

                // A first value of 1 turns the restriction on, and the mask's bits select modes.
                // For example, 0xA0 sets bits 0x80 and 0x20, giving ll and r. Bits 0x08, 0x02 and
                // 0x01 select nothing.
                if (values[0] == 1)
                {
                    System.Collections.Generic.HashSet<tltllr.ltr> enabled = new System.Collections.Generic.HashSet<tltllr.ltr>();
                    if ((values[1] & 0x80) != 0) enabled.Add(tltllr.ltr.ll);
                    if ((values[1] & 0x40) != 0) enabled.Add(tltllr.ltr.t);
                    if ((values[1] & 0x20) != 0) enabled.Add(tltllr.ltr.r);
                    if ((values[1] & 0x10) != 0) enabled.Add(tltllr.ltr.l);
                    if ((values[1] & 0x04) != 0) enabled.Add(tltllr.ltr.lr);

                    modes = enabled.ToArray();
                }

            }
            else if (this.rttl(lltlltt.lrrl) == true)
            {
                this.GetUIntDescription(lltlltt.lrrl);
            }
            else if (this.rttl(lltlltt.lr) == true)
            {
                this.GetUIntDescription(lltlltt.lr);
            }
            // True is returned unless function 265 data is missing or has the wrong length. modes
            // is filled only when function 265 is present and its first value is 1; in every other
            // case it stays null.
            return true;
        }

        public void rlttt()
        {
            // This writes with bju.l and a 2500 ms timeout.
            this.SetUIntProperty(lltlltt.lrl, 0x84u, lltlrtr.bju.l, 2500);
        }

    }
}
