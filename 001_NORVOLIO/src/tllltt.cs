/// <summary>
/// One dust spot found in a dust-test image: hex its centre, r its area, t its value (how dark it shows),
/// lt its size, ll whether it is flagged. The dust test groups spots from several radii into clumps.
/// </summary>
internal class tllltt
{
	public rlrrlt hex;
	public double r;
	public double t;
	public float lt;
	public bool ll;

	/// <summary>
	/// The spot as report text: its centre, then its area and value; no spot gives the placeholder.
	/// </summary>
	public static string l(tllltt l)
	{
		if (l == null)
		{
			return rlrrlt.l(null, null);
		}
		return $"{rlrrlt.l(l.hex, null)} ({l.r:0.#}, {l.t:0.##})";
	}
}
