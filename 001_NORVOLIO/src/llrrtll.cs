/// <summary>
/// Zf model on the shared Nikon base, passing "Zf" to it. Its size strings are "6048x4032" and
/// "1984x1328". rlttl clears hi_ and hj_. EnsureAllowedFormat accepts 32784 and 32791 and uses
/// 32784 as the fallback.
/// </summary>
internal class llrrtll : llrrlrl
{
	private static readonly NORVOLIO.Debugging.Logger Log = global::NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

	public const string lttt = "Z f";

	public llrrtll(lllrtrt device)
		: base(device, "Zf")
	{
	}

	public override void rltrr(bool l)
	{
		lrr = 5;
		hi_ = 0;
		llt = "6048x4032";
	}

	public override void rltrt()
	{
		lrr = 0;
		hi_ = 2;
		llt = "1984x1328";
	}

	public override bool rtltr()
	{
		return true;
	}

	public override void rlttl(bool l)
	{
		lrr = 7;
		hi_ = 0;
		hi_ = 0;
		hj_ = 0;
	}

	protected sealed override ushort lrrlt => 32784;

	protected sealed override ushort[] lrrrl => new ushort[2] { 32784, 32791 };
}
