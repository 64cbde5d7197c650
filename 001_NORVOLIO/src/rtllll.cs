/// <summary>
/// AF consistency result: the shot-to-shot spread of the focus position, in AF fine-tune steps,
/// rated by the given scale; ll names the group of shots it comes from when there are several.
/// </summary>
internal class rtllll : rtlltt<double?>
{
	public string ll;

	public rtllll(rtlrtl<double?> l) : base(l, "Focus Spread")
	{
	}

	protected override double? rllrt(double? l) => l;

	protected override string rlltl(double? l) => new rlttlll(true, false).r(l) + (this.ll == null ? "" : " (" + this.ll + ")");

	public override string rtll => rtrl + " is the spread of the focus position between repeated autofocus shots. A small value means the autofocus lands in the same place each time.";
}
