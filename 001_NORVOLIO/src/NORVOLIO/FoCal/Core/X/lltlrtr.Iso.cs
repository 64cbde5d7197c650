/*
 * Exposes ISO property t through table ikg and turns a failed set into a more specific message.
 * The setter consults custom function 515 (Highlight Tone Priority flag) and custom function 259
 * (manual ISO range). If neither explains the failure, a low value still gets a Highlight Tone
 * Priority hint; otherwise the original exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        /// <summary>
        /// Get the list of possible ISO values from the ISO list.
        /// </summary>
        public List<Int32> trrl
        {
            get
            {
                // Raw codes from the camera's description of the property are decoded through ikg.
                return ikg.ToValues(this.GetUIntDescription(lltlltt.t));
            }
        }

        public Int32 trtl
        {
            get
            {
                return this.GetMappedValue<Int32>(ikg, lltlltt.t);
            }
            set
            {
                try
                {
                    this.SetMappedValue<Int32>(ikg, value, lltlltt.t);
                }
                catch (Exception)
                {
                    // This is the only branch that confirms Highlight Tone Priority is actually on
                    // before blaming it.
                    if (value <= iko.lltr && this.IsHighlightTonePriorityEnabled() == true)
                    {
                        throw new Exception($"Failed to set ISO to {value} - Please ensure Highlight Tone Priority is disabled on your camera.");
                    }

                    // The range check applies only when both bounds are known. GetManualIsoRange
                    // returns true with null bounds when function 259 is absent or not enabled, so
                    // this branch is then skipped.
                    if (this.GetManualIsoRange(out Int32? minimum, out Int32? maximum) == true && minimum.HasValue == true && maximum.HasValue == true)
                    {
                        if ((value < minimum.Value) || (value > maximum.Value))
                        {
                            throw new Exception($"Failed to set ISO to {value} as camera ISO range is limited to between {minimum.Value} and {maximum.Value}.");
                        }
                    }

                    // Values below twice iko.lltr get the Highlight Tone Priority hint even when
                    // the check above did not detect it.
                    if (value < (iko.lltr * 2))
                    {
                        throw new Exception($"Failed to set ISO to {value} - This may be caused by Highlight Tone Priority being enabled on your camera.  Please ensure this setting is disabled on your camera and retry.");
                    }
                    // The bare throw keeps the original exception and stack trace for any other
                    // failure.
                    throw;
                }

            }
        }

        /// <summary>
        /// Is HTP enabled?  i.e. (Highlight tone priority)
        /// </summary>
        /// <returns></returns>
        private Boolean IsHighlightTonePriorityEnabled()
        {
            // Custom function 515 must return exactly one value, and any nonzero value means
            // enabled. Missing or wrongly sized data is logged and treated as disabled.
            if (this.HasCustomFunction(515u, 0))
            {
                UInt32[] values = this.GetCustomFunctionValues(515u, 0);
                if (values == null)
                {
                    ijz.Warning("WARNING: No data returned");
                    return false;
                }
                if (values.Length != 1)
                {
                    ijz.Warning($"WARNING: Unexpected data length of {values.Length}");
                    return false;
                }
                if (values[0] == 0) return false;

                return true;
            }
            return false;
        }

        /// <summary>
        /// if the manual ISO range has been modified, what is usable?
        /// </summary>
        /// <returns></returns>
        private Boolean GetManualIsoRange(out Int32? minimum, out Int32? maximum)
        {
            // Both bounds start as null, so callers see null whenever no limit is read.
            minimum = maximum = null;
            if (this.HasCustomFunction(259u, 0))
            {
                UInt32[] values = this.GetCustomFunctionValues(259u, 0);
                if (values == null)
                {
                    ijz.Warning("WARNING: No data returned");
                    return false;
                }
                if (values.Length != 3)
                {
                    ijz.Warning($"WARNING: Unexpected data length of {values.Length}");
                    return false;
                }
                // A first value of 1 turns the limit on. Value 1 holds the maximum and value 2 the
                // minimum, each decoded by ikg, which may yield null for a code it does not know.
                if (values[0] == 1)
                {
                    maximum = ikg.ToValue(values[1]);
                    minimum = ikg.ToValue(values[2]);
                }

            }
            // True is returned even when function 259 is absent or its limit is off; false only
            // means the data was missing or had the wrong length.
            return true;


        }
    }
}
