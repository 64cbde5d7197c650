/// <summary>
/// Zfc model passing "Zfc" to the base. Unlike the other models, rltrr sets lrr to 4 and hi_ to 2.
/// rlttl also sets llt instead of hj_. Only 32784 is an accepted format.
/// </summary>
internal class llrrtlr : llrrlrl
{
	private static readonly NORVOLIO.Debugging.Logger Log = global::NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

	public const string lttt = "Z fc";

	public llrrtlr(lllrtrt device)
		: base(device, "Zfc")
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
		lrr = 0;
		hi_ = 2;
		llt = "2784x1856";
	}

	public override void rlttl(bool l)
	{
		lrr = 7;
		hi_ = 2;
		llt = "5568x3712";
	}

	protected sealed override ushort lrrlt => 32784;

	protected sealed override ushort[] lrrrl => new ushort[1] { 32784 };
}
