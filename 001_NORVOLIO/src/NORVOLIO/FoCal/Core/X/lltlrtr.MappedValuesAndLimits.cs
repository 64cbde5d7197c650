/*
 * Converts between raw camera codes and real values with a CameraValueTable. It also checks
 * whether custom functions 268 or 269 narrow a range. GetMappedValue reads the raw UInt32 and
 * throws when the table has no entry for it; SetMappedValue maps the value back and writes it.
 */
using System;

namespace NORVOLIO.FoCal.Core.X
{

    partial class lltlrtr
    {

        internal T GetMappedValue<T>(CameraValueTable<T> converter, lltlltt property) where T : struct
        {
            // The timeout argument passed here is 0.
            UInt32 rawValue = this.GetUIntProperty(property, 0);
            T? value = converter.ToValue(rawValue);
            if (value.HasValue == false)
            {
                ijz.Warning("Unknown real value for data " + rawValue + " on prop " + lltlltl.l(property));
                // An unmapped code throws instead of returning default(T), so callers never
                // receive an invented value.
                throw new Exception($"Unhandled Property Data for {lltlltl.l(property)}");
            }
            return value.Value;
        }

        private void SetMappedValue<T>(CameraValueTable<T> converter, T value, lltlltt property) where T : struct
        {
            UInt32? rawValue = converter.ToRawValue(value);
            if (rawValue.HasValue == false)
            {
                ijz.Warning("Unknown camera value for real value " + value.ToString() + " on prop " + lltlltl.l(property));
                throw new Exception($"Unknown Data Value for {lltlltl.l(property)}");
            }
            // This writes with bju.l, the mode RestoreProperty uses when a nearest match is not
            // allowed, and a 2500 ms timeout.
            this.SetUIntProperty(property, rawValue.Value, lltlrtr.bju.l, 2500);
        }

        /// <summary>
        /// Function 269 must return three values: an enable flag, an upper code and a lower code. A
        /// disabled flag, missing data or a wrong length all count as not limited.
        /// </summary>
        private Boolean IsCustomFunction269Limited()
        {
            if (this.HasCustomFunction(269u, 0))
            {
                UInt32[] values = this.GetCustomFunctionValues(269u, 0);
                if (values == null)
                {
                    ijz.Warning("WARNING: No data returned");
                    return false;
                }
                if (values.Length != 3)
                {
                    ijz.Warning("WARNING: Unexpected data length of " + values.Length);
                    return false;
                }
                if (values[0] == 0) return false;

                UInt32 upper = values[1];
                UInt32 lower = values[2];

                // The function counts as limited unless the range still reaches both ends. For
                // example, [1, 0x70, 8] is not limited, while [1, 0x60, 8] or [1, 0x70, 9] is.
                if (upper >= 0x70 && lower <= 8) return false;

                return true;
            }
            return false;
        }

        private Boolean IsCustomFunction268Limited()
        {
            if (this.HasCustomFunction(268u, 0))
            {
                UInt32[] values = this.GetCustomFunctionValues(268u, 0);
                if (values == null)
                {
                    ijz.Warning("WARNING: No data returned");
                    return false;
                }
                if (values.Length != 3)
                {
                    ijz.Warning("WARNING: Unexpected data length of " + values.Length);
                    return false;
                }
                if (values[0] == 0) return false;

                UInt32 upper = values[1];
                UInt32 lower = values[2];

                // Same rule as function 269, but with ends 0x98 and 16. For example, [1, 0x98, 16]
                // is not limited, while [1, 0x90, 16] is.
                if (upper >= 0x98 && lower <= 16) return false;

                return true;
            }
            return false;
        }
    }
}
