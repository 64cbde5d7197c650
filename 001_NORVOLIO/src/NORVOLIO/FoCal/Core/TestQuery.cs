/*
 * Holds a set of optional values that describe a test query, with every member nullable so unset
 * values stay null. The global alias makes the class reachable as tll from every file in the
 * project.
 */
global using tll = NORVOLIO.FoCal.Core.TestQuery;
using NORVOLIO.GCI.Common;


namespace NORVOLIO.FoCal.Core
{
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
        /// MemberwiseClone makes a shallow copy. Every field is a string or a nullable value type,
        /// so changing a field on the copy leaves the original unchanged.
        /// </summary>
        public TestQuery Clone()
        {
            return (TestQuery)MemberwiseClone();
        }

        // The same members under the short names the history and kit status queries use.
        public TestQuery l() => Clone();
        public uint? bzo { get => Id; set => Id = value; }
        public string r { get => Name; set => Name = value; }
        public string t { get => Model; set => Model = value; }
        public string ll { get => Serial; set => Serial = value; }
        public rrrrll.TestTypes? lt { get => TestType; set => TestType = value; }
        public int? rl { get => Value1; set => Value1 = value; }
        public int? rr { get => Value2; set => Value2 = value; }
        /// <summary>
        /// tr maps to Value5, not Value3. Kind, Value3 and Value4 have no short alias.
        /// </summary>
        public int? tr { get => Value5; set => Value5 = value; }
        public bool? tt { get => Flag1; set => Flag1 = value; }
        public bool? lll { get => Flag2; set => Flag2 = value; }
    }
}
