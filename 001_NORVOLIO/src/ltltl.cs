/// <summary>
/// The calibration (fine-tune, "FullyAuto") runner: its results as the result views read them.
/// </summary>
internal partial class ltltl
{
	/// <summary>
	/// One shot of the calibration as shown to the user: its image (dwe), its quality (r) and the
	/// fine-tune value it was taken at (t).
	/// </summary>
	public class zb
	{
		public rlrlll dwe;
		public double? r;
		public int? t;
	}

	/// <summary>
	/// The final result of a calibration: the shot before (r) and after (t) the fine-tune value
	/// was set, and the description of that value (l).
	/// </summary>
	public class zc
	{
		public zb r;
		public zb t;
		public string l;
	}
}
