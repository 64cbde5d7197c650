namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// The native part's build check: BuildCheck reads Value so both initialise together.
	/// </summary>
	public static class NativeBuildCheck
	{
		public static readonly bool Value = true;
	}
}
