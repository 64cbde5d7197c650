using NORVOLIO.FoCal.Core;

/// <summary>
/// What a test records with its results about the run: the program's environment (t), the
/// test settings in force (r) and where a shot's target was found (l).
/// </summary>
internal static class llll
{
	/// <summary>
	/// The program version (l), the operating system (r), the runtime (t) and the build's git hash
	/// (ll), from the platform layer.
	/// </summary>
	public static rrttlr t()
	{
		PlatformUtilities platform = PlatformUtilities.Instance;
		return new rrttlr
		{
			l = platform?.ApplicationVersionString,
			r = platform?.OSVersionString,
			t = platform?.RuntimeVersion,
			ll = platform?.ApplicationGitHash
		};
	}

	/// <summary>
	/// A shot's tracking data from the target finder's result: the offset measured at (lr), the
	/// offset earlier shots found (lt) and the target's offset in this shot (rl, null when not found).
	/// </summary>
	public static rrtrll.apy l(trl.ce l) => new rrtrll.apy { lr = l.lrl, lt = l.t, rl = l.llr };

	/// <summary>
	/// The settings the test ran with: target validation (t) and the mirror lockup delay (rl).
	/// No setting of this version is known for the other fields (non-centre points, comparison
	/// limit, test aperture, ISO, point count); they stay 0.
	/// </summary>
	public static tllrrr.avk r()
	{
		return new tllrrr.avk
		{
			t = (byte)global::trt.rl.rttr,
			rl = (ushort)global::trt.rl.rtlt
		};
	}
}
