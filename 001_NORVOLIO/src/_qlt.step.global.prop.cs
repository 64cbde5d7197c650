[rrlrltl]
internal class TestStepInfo
	{
		/// <summary>
		/// Field names in the attributes are the serialized keys, so renaming a field is safe but
		/// changing a key is not.
		/// </summary>
		[rltrttl("step", false)]
		public ltrtr Step;

		[rltrttl("testType", false)]
		public rlll TestType;

		[rltrttl("state", false)]
		public ltrtt State;

		[rltrttl("utid", false)]
		public uint? Utid;

		[rltrttl("summary", false)]
		[rrlrlrl]
		public string? Summary;

		public TestStepInfo() { }
	}
