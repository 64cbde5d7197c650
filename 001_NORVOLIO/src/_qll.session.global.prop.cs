/*
 * Collects one test session's summary: identifying text for the session, camera, lens and AFMA
 * setting, the session's steps, and optional measured values, each field paired with a key string
 * such as "afmaBefore".
 */
global using lltlr = TestSessionInfo;
[rrlrltl]
internal class TestSessionInfo
	{
		[rltrttl("session", false)]
		public string? l;

		[rltrttl("timestamp", false)]
		public string? r;

		[rltrttl("camera", false)]
		public string? t;

		[rltrttl("lens", false)]
		public string? ll;

		[rltrttl("afmaSettingName", false)]
		public string? lr;

		/// <summary>
		/// Starts null rather than empty, so readers must check it before enumerating.
		/// </summary>
		[rltrttl("steps", false)]
		public TestStepInfo[] lt = null;

		[rltrttl("afmaBefore", false)]
		public int? rl;

		[rltrttl("afmaResult", false)]
		public int? rr;

		[rltrttl("afmaEnd", false)]
		[rrlrlrl]
		public string? rt;

		[rltrttl("afmaOtherEnd", false)]
		public int? tl;

		[rltrttl("afSpread", false)]
		public double? tr;

		[rltrttl("calImprovement", false)]
		public double? tt;

		[rltrttl("calPrecision", false)]
		[rrlrlrl]
		public string? lll;

		[rltrttl("cof", false)]
		public double? llr;

		[rltrttl("sharpnessSpread", false)]
		public double? llt;

		[rltrttl("afcShots", false)]
		public int? lrl;

		[rltrttl("afcMissed", false)]
		public int? lrr;

		/// <summary>
		/// lrt and ltl hold the values keyed Q1 and Q3 of the same kit spread.
		/// </summary>
		[rltrttl("afcKitSpreadQ1", false)]
		public double? lrt;

		[rltrttl("afcKitSpreadQ3", false)]
		public double? ltl;

		/// <summary>
		/// The bool fields have no unset state, so a missing value and false read the same, unlike
		/// the nullable numbers around them.
		/// </summary>
		[rltrttl("afcVariable", false)]
		public bool ltr;

		[rltrttl("afcMissesFlagged", false)]
		public bool ltt;

		[rltrttl("afcNearSpread", false)]
		public double? rll;

		[rltrttl("afcNearVariable", false)]
		public bool rlr;

		[rltrttl("afcNearMissesFlagged", false)]
		public bool rlt;

		[rltrttl("afcNearVsFar", false)]
		public double? rrl;

		[rltrttl("bestAperture", false)]
		public double? rrr;

		[rltrttl("sharpestFrom", false)]
		public double? rrt;

		/// <summary>
		/// Holds the value keyed sharpestTo, the counterpart of rrt's sharpestFrom.
		/// </summary>
		[rltrttl("sharpestTo", false)]
		public double? norvolio;

		[rltrttl("focusNotConfirmed", false)]
		public bool rtr;

		[rltrttl("wideAperture", false)]
		public double? rtt;

		[rltrttl("wideChange", false)]
		public double? tll;

		[rltrttl("avsHasComparison", false)]
		public bool tlr;

		[rltrttl("avsCompareNote", false)]
		[rrlrlrl]
		public string? tlt;

		[rltrttl("avsFocusWarning", false)]
		public bool trl;
	}
