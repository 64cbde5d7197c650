/*
 * Exposes metering-mode property rl through table ikj. When setting fails and custom function 266
 * is enabled, the setter replaces the error with one saying the usable modes were limited in the
 * camera's custom functions.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        public List<tltllr.MeteringModes> trrr
        {
            get
            {
                return ikj.ToValues(this.GetUIntDescription(lltlltt.rl));
            }
        }

        public tltllr.MeteringModes trtt
        {
            get
            {
                return this.GetMappedValue<tltllr.MeteringModes>(ikj, lltlltt.rl);
            }
            set
            {
                try
                {
                    this.SetMappedValue<tltllr.MeteringModes>(ikj, value, lltlltt.rl);
                }
                catch (Exception)
                {
                    if (this.IsMeteringModeLimited() == true)
                    {
                        throw new Exception($"Failed to set Metering Mode to {tlttrr.GetDisplayName(value)} - it appears the usable metering modes have been limited in the camera custom functions");
                    }
                    // When no limit is detected, the original exception propagates unchanged.
                    throw;
                }
            }
        }

        private Boolean IsMeteringModeLimited()
        {
            if (this.HasCustomFunction(266u, 0))
            {
                UInt32[] values = this.GetCustomFunctionValues(266u, 0);
                if (values == null)
                {
                    ijz.Warning("WARNING: No data returned");
                    return false;
                }

                // Only the first value is examined, and any nonzero value counts as limited.
                if (values[0] == 0) return false;

                return true;
            }
            return false;
        }
    }
}
