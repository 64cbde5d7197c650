/*
 * Describes one test step: its step value, test type, state, an optional utid and an optional
 * summary text.
 */
global using lltll = TestStepInfo;
[rrlrltl]
internal class TestStepInfo
	{
		[rltrttl("step", false)]
		public ltrtr l;

		[rltrttl("testType", false)]
		public rlll r;

		[rltrttl("state", false)]
		public ltrtt t;

		[rltrttl("utid", false)]
		public uint? ll;

		[rltrttl("summary", false)]
		[rrlrlrl]
		public string? lr;

		public TestStepInfo() { }
	}
