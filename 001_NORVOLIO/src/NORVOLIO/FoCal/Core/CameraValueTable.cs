/*
 * Converts between raw uint codes and typed values, using the array of mappings that a derived
 * table passes to the constructor. Every lookup scans that array from the start, so the array
 * order decides which entry the single-result methods return. Double and float values match within
 * a small tolerance rather than exactly. ToValues converts a whole batch and stops with a logged
 * exception at the first code that has no entry.
 */
using NORVOLIO.Debugging;
using NORVOLIO.FoCal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCal.Core
{
    class CameraValueTable<T> where T : struct
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public ValueMapping<T>[] Entries { get { return entries; } }
        protected ValueMapping<T>[] entries;

        protected CameraValueTable(ValueMapping<T>[] mappings)
        {
            entries = mappings;
        }

        /// <summary>
        /// Returns null when no entry has this code. If a code appears twice, the earlier entry
        /// wins.
        /// </summary>
        public T? ToValue(uint rawValue)
        {
            foreach (var entry in entries)
                if (entry.RawValue == rawValue)
                    return entry.Value;

            return null;
        }

        public uint? ToRawValue(T value)
        {
            foreach (var entry in entries)
            {
                if (this.AreEqual(value, entry.Value))
                    return entry.RawValue;
            }
            return null;
        }

        /// <summary>
        /// Returns every code mapped to the value, in table order, or an empty array if there is
        /// none.
        /// </summary>
        public uint[] ToRawValues(T value)
        {
            var list = new List<uint>();
            foreach (var entry in entries)
            {
                if (this.AreEqual(value, entry.Value))
                    list.Add(entry.RawValue);
            }
            return list.ToArray();
        }

        /// <summary>
        /// For example, 1.0/3 and 0.3333333 differ by about 3.3e-8, which is under the 1e-7
        /// tolerance, so they count as equal. Other struct types use Equals.
        /// </summary>
        private bool AreEqual<TItem>(TItem first, TItem second) where TItem : struct
        {
            if (typeof(TItem) == typeof(double) || typeof(TItem) == typeof(float))
            {
                var a = Convert.ToDouble((object)first);
                var b = Convert.ToDouble((object)second);
                return Math.Abs(a - b) < 0.0000001; 
            }
            return first.Equals(second);
        }

        /// <summary>
        /// Any results gathered before an unknown code are discarded when it throws.
        /// </summary>
        public List<T> ToValues(uint[] rawValues)
        {
            var result = new List<T>();
            foreach (var rawValue in rawValues)
            {
                var value = this.ToValue(rawValue);
                if (value != null)
                    result.Add(value.Value);
                else
                {
                    logger.WriteText2("EMB::GRLFEA", "Unknown real value for data " + rawValue.ToString());
                    throw new Exception("Unknown value returned from camera.");
                }
            }
            return result;
        }
    }
}
