/*
 * Holds six values of one type, addressed by measurement kind. Get and Set map the same six rrtlrl
 * members onto the same fields, and any other member throws.
 */
using System;

namespace NORVOLIO.FoCalIndex
{
    internal class MeasurementSet<T>
    {
        public T First, Second, Third, Fourth, Fifth, Sixth;

        /// <summary>
        /// Builds a new array in field order on each call. Writing to the array does not change the
        /// fields.
        /// </summary>
        public T[] ToArray() => new[] { First, Second, Third, Fourth, Fifth, Sixth };

        /// <summary>
        /// The mapping must stay in step with Set, or a value stored under one kind would be read
        /// back under another.
        /// </summary>
        public T Get(rrtlrl type) => type switch
        {
            rrtlrl.ll => First,
            rrtlrl.lr => Second,
            rrtlrl.lt => Third,
            rrtlrl.r => Fourth,
            rrtlrl.t => Fifth,
            rrtlrl.l => Sixth,
            _ => throw new Exception("Invalid Measurement Type"),
        };

        public void Set(rrtlrl type, T value)
        {
            switch (type)
            {
                case rrtlrl.ll:
                    First = value;
                    break;
                case rrtlrl.lr:
                    Second = value;
                    break;
                case rrtlrl.lt:
                    Third = value;
                    break;
                case rrtlrl.r:
                    Fourth = value;
                    break;
                case rrtlrl.t:
                    Fifth = value;
                    break;
                case rrtlrl.l:
                    Sixth = value;
                    break;
                default:
                    throw new Exception("Invalid Measurement Type");
            }
        }
    }
}
