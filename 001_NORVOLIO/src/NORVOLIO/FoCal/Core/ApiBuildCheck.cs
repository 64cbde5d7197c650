namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// The API part's build check: BuildCheck reads Value so both initialise together.
	/// </summary>
	public static class ApiBuildCheck
	{
		public static readonly bool Value = true;
	}
}
