using NORVOLIO.FoCal.Core;

/// <summary>
/// What a test records with its results about the run: the program's environment (t) and the
/// test settings in force (r).
/// </summary>
internal static partial class llll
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
