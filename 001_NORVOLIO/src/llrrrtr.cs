/// <summary>
/// Z9 model on the shared Nikon base, passing "Z9" to it. Its overrides set lrr, hi_ and hj_, and
/// set llt to "8256x5504" or "2688x1792". EnsureAllowedFormat accepts 32784 and 32791 and uses
/// 32784 as the fallback.
/// </summary>
internal class llrrrtr : llrrlrl
{
	private static readonly NORVOLIO.Debugging.Logger Log = global::NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

	public const string lttt = "Z 9";

	public llrrrtr(lllrtrt device)
		: base(device, "Z9")
	{
	}

	public override void rltrr(bool l)
	{
		lrr = 5;
		hi_ = 0;
		llt = "8256x5504";
	}

	public override void rltrt()
	{
		lrr = 0;
		hi_ = 2;
		llt = "2688x1792";
	}

	public override bool rtltr()
	{
		return true;
	}

	public override void rlttl(bool l)
	{
		lrr = 7;
		hi_ = 0;
		hj_ = 0;
	}

	protected sealed override ushort lrrlt => 32784;

	protected sealed override ushort[] lrrrl => new ushort[2] { 32784, 32791 };
}
