[rrlrltl]
internal class TestSessionInfo
	{
		[rltrttl("session", false)]
		public string? SessionId;

		[rltrttl("timestamp", false)]
		public string? Timestamp;

		[rltrttl("camera", false)]
		public string? Camera;

		[rltrttl("lens", false)]
		public string? Lens;

		[rltrttl("afmaSettingName", false)]
		public string? AfmaSettingName;

		/// <summary>
		/// Null by default rather than empty; readers must handle a session with no steps array.
		/// </summary>
		[rltrttl("steps", false)]
		public TestStepInfo[] Steps = null;

		/// <summary>
		/// Nullable numbers stay null when a session stopped before that value was measured, which
		/// is different from a measured zero.
		/// </summary>
		[rltrttl("afmaBefore", false)]
		public int? AfmaBefore;

		[rltrttl("afmaResult", false)]
		public int? AfmaResult;

		[rltrttl("afmaEnd", false)]
		[rrlrlrl]
		public string? AfmaEnd;

		[rltrttl("afmaOtherEnd", false)]
		public int? AfmaOtherEnd;

		[rltrttl("afSpread", false)]
		public double? AfSpread;

		[rltrttl("calImprovement", false)]
		public double? CalImprovement;

		[rltrttl("calPrecision", false)]
		[rrlrlrl]
		public string? CalPrecision;

		[rltrttl("cof", false)]
		public double? Cof;

		[rltrttl("sharpnessSpread", false)]
		public double? SharpnessSpread;

		[rltrttl("afcShots", false)]
		public int? AfcShots;

		[rltrttl("afcMissed", false)]
		public int? AfcMissed;

		[rltrttl("afcKitSpreadQ1", false)]
		public double? AfcKitSpreadQ1;

		[rltrttl("afcKitSpreadQ3", false)]
		public double? AfcKitSpreadQ3;

		/// <summary>
		/// Plain bools default to false, so a flag that was never set and one set to false look the
		/// same to readers.
		/// </summary>
		[rltrttl("afcVariable", false)]
		public bool AfcVariable;

		[rltrttl("afcMissesFlagged", false)]
		public bool AfcMissesFlagged;

		[rltrttl("afcNearSpread", false)]
		public double? AfcNearSpread;

		[rltrttl("afcNearVariable", false)]
		public bool AfcNearVariable;

		[rltrttl("afcNearMissesFlagged", false)]
		public bool AfcNearMissesFlagged;

		[rltrttl("afcNearVsFar", false)]
		public double? AfcNearVsFar;

		[rltrttl("bestAperture", false)]
		public double? BestAperture;

		[rltrttl("sharpestFrom", false)]
		public double? SharpestFrom;

		[rltrttl("sharpestTo", false)]
		public double? SharpestTo;

		[rltrttl("focusNotConfirmed", false)]
		public bool FocusNotConfirmed;

		[rltrttl("wideAperture", false)]
		public double? WideAperture;

		[rltrttl("wideChange", false)]
		public double? WideChange;

		[rltrttl("avsHasComparison", false)]
		public bool AvsHasComparison;

		[rltrttl("avsCompareNote", false)]
		[rrlrlrl]
		public string? AvsCompareNote;

		[rltrttl("avsFocusWarning", false)]
		public bool AvsFocusWarning;
	}
