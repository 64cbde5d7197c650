/// <summary>
/// Focus calibration result: the spread of the shots' focus positions about the focal plane fitted
/// to them (HyperbolaRecipe.FitFocalPlane), in AF fine-tune steps, rated by the given scale.
/// </summary>
internal class rtlllr : rtlltt<double?>
{
	public rtlllr(rtlrtl<double?> l) : base(l, "Fit Offset")
	{
	}

	protected override double? rllrt(double? l) => l;

	protected override string rlltl(double? l) => new rlttlll(true, false).r(l);

	public override string rtll => rtrl + " is the spread of the autofocus positions about the focal plane fitted to the shots. A small value means the camera focuses consistently across the frame.";
}
