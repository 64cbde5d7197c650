/*
 * Pairs a raw code with a typed value. The two constructors differ only in argument order, and the
 * second never reads its bool.
 */
using NORVOLIO;
using NORVOLIO.FoCal;

namespace NORVOLIO.FoCal.Core
{
    class ValueMapping<T>
    {
        public uint RawValue;
        public T Value;

        public ValueMapping(uint rawValue, T value)
        {
            this.RawValue = rawValue;
            this.Value = value;
        }

        public ValueMapping(T value, uint rawValue, bool valueFirst)
        {
            this.RawValue = rawValue;
            this.Value = value;
        }
    }
}
