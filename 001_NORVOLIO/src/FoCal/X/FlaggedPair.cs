/*
 * Mutable holder pairing two unsigned integers with a boolean flag; the constructor assigns
 * through the public properties, which only read and write the private backing fields.
 */
namespace FoCal.X
{
    internal class FlaggedPair
    {
        private uint first;

        private uint second;

        private bool flag;

        public uint First { get => first; set => first = value; }

        public uint Second { get => second; set => second = value; }

        public bool Flag { get => flag; set => flag = value; }

        public FlaggedPair(uint first, uint second, bool flag)
        {
            this.First = first;
            this.Second = second;
            this.Flag = flag;
        }
    }
}
