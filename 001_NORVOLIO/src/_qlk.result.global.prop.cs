/*
 * Groups a test's state, its steps, the current step and an optional session summary, each field
 * paired with a key string.
 */
global using lltlt = TestResultInfo;
[rrlrltl]
internal class TestResultInfo
	{
		[rltrttl("state", false)]
		public lttll l;

		[rltrttl("steps", false)]
		public TestStepInfo[] r;

		[rltrttl("currentStep", false)]
		public ltrtr t;

		[rltrttl("summary", false)]
		[rrlrlrl]
		public TestSessionInfo? ll;
	}
