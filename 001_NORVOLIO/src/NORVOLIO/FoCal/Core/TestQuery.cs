using NORVOLIO.GCI.Common;


namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// Optional query fields, where null means not set.
    /// </summary>
    internal class TestQuery
    {
        public uint? Id;
        public string Name;
        public string Model;
        public string Serial;
        public rrlrrr? Kind;
        public rrrrll.TestTypes? TestType;
        public int? Value1;
        public int? Value2;
        public int? Value3;
        public int? Value4;
        public int? Value5;
        public bool? Flag1;
        public bool? Flag2;

        /// <summary>
        /// Shallow copy: reference fields are shared, but all fields here are strings or value
        /// types.
        /// </summary>
        public TestQuery Clone()
        {
            return (TestQuery)MemberwiseClone();
        }
    }
}
