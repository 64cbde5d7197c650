/*
 * A plain mutable record of five public unsigned integer fields, with no behavior.
 */
namespace FoCal.X
{
    internal class CounterValues
    {
        public uint Value1;

        public uint Value2;

        public uint Value3;

        public uint Value4;

        public uint Value5;
    }
}
