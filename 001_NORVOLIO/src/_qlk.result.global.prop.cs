[rrlrltl]
internal class TestResultInfo
	{
		[rltrttl("state", false)]
		public lttll State;

		/// <summary>
		/// Holds every step, while currentStep names the one in progress.
		/// </summary>
		[rltrttl("steps", false)]
		public TestStepInfo[] Steps;

		[rltrttl("currentStep", false)]
		public ltrtr CurrentStep;

		[rltrttl("summary", false)]
		[rrlrlrl]
		public TestSessionInfo? Summary;
	}
