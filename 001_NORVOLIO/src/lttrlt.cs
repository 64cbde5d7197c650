using NORVOLIO.Drawing;

/// <summary>
/// How the chart renderer (lttlrl) draws: plain (llt) or with gradients, rounded bars, a shadowed
/// legend and shaded radar wedges (lrl).
/// </summary>
internal class lttrlt
{
	/// <summary>Gradient bands for range markers, from alpha tl to alpha tr.</summary>
	public bool t;
	public byte tl;
	public byte tr;

	/// <summary>Bars filled with a gradient down to their colour scaled by rt, top corners rounded by rr.</summary>
	public bool fvq;
	public float rt;
	public float rr;

	/// <summary>Legend box with a shadow, fill lt, border rl and corner radius lr; pill-shaped swatches.</summary>
	public bool fvp;
	public Color lt;
	public Color rl;
	public float lr;

	/// <summary>Radar wedges shaded from alpha tt at the centre to alpha lll, with spoke markers of size llr.</summary>
	public bool ll;
	public byte tt;
	public byte lll;
	public float llr;

	public static readonly lttrlt llt = new lttrlt { tl = 64, tr = 64, rt = 1f, lt = Color.White, rl = Color.Black, tt = 128, lll = 128, llr = 6f };

	public static readonly lttrlt lrl = new lttrlt { t = true, tl = 96, tr = 16, fvq = true, rt = 0.7f, rr = 4f, fvp = true, lt = Color.White, rl = Color.Gray, lr = 6f, ll = true, tt = 160, lll = 48, llr = 6f };

	/// <summary>The colour with its red, green and blue scaled by factor (alpha kept).</summary>
	public static Color l(Color colour, float factor) =>
		Color.FromArgb(colour.A, (int)(colour.R * factor), (int)(colour.G * factor), (int)(colour.B * factor));
}
