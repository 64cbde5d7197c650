/// <summary>
/// Model class for the Z30, built from the readable NikonZ30 in NORVOLIO/Nikon.cs: every mode uses
/// compression 2, and only the default focus area mode is allowed.
/// </summary>
internal class llrrlrr : llrrlrl
{
	public const string lttt = "Z 30";

	public llrrlrr(lllrtrt device)
		: base(device, "Z30")
	{
	}

	public override void rltrr(bool l)
	{
		lrr = 4;
		hi_ = 2;
		llt = "5568x3712";
	}

	public override void rltrt()
	{
		// Normal quality uses half of the full size in each dimension.
		lrr = 0;
		hi_ = 2;
		llt = "2784x1856";
	}

	public override void rlttl(bool l)
	{
		// The RAW format code must match the one rlttr compares against.
		lrr = 7;
		hi_ = 2;
		llt = "5568x3712";
	}

	protected sealed override ushort lrrlt => 32784;

	protected sealed override ushort[] lrrrl => new ushort[1] { 32784 };
}
