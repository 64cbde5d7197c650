/// <summary>
/// ZR model passing "ZR" to the base. It uses the same lrr, hi_, hj_ and llt values as the Zf
/// ("6048x4032" and "1984x1328"). It accepts formats 32784 and 32791 and uses 32784 as the
/// fallback.
/// </summary>
internal class llrrtlt : llrrlrl
{
	public const string lttt = "ZR";

	public llrrtlt(lllrtrt device)
		: base(device, "ZR")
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
		hj_ = 0;
	}

	protected sealed override ushort lrrlt => 32784;

	protected sealed override ushort[] lrrrl => new ushort[2] { 32784, 32791 };
}
