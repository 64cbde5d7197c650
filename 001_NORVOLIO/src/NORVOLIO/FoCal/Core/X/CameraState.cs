namespace NORVOLIO.FoCal.Core.X
{
	/// <summary>State a camera reports about itself.</summary>
	internal class CameraState
	{
		/// <summary>The battery's level band and, where the camera gives it, its charge in percent.</summary>
		internal class BatteryInfo
		{
			public Levels Level;
			public int? Percent;

			public enum Levels
			{
				Unknown,
				Full,
				High,
				Mid,
				Low,
				Exhausted,
			}
		}
	}
}
