/*
 * Turns a camera battery state into display text: a named level, with the percentage in brackets
 * when known, or the percentage alone when the level is unrecognised. A null battery gives the
 * not-available text.
 */
namespace NORVOLIO.FoCal.Core.X.Formatting
{
	using System.Text;

	/// <summary>Formats a camera's battery state for display.</summary>
	internal class BatteryLevelFormatter
	{
		private static BatteryLevelFormatter instance;

		public static BatteryLevelFormatter Instance
		{
			get
			{
				// The single instance is created on first use.
				if (instance == null)
					instance = new BatteryLevelFormatter();
				return instance;
			}
		}

		private BatteryLevelFormatter() { }

		public string Format(CameraState.BatteryInfo _battery)
		{
			if (_battery == null)
				return DisplayText.NotAvailable;

			StringBuilder text = new StringBuilder();
			switch (_battery.Level)
			{
				case CameraState.BatteryInfo.Levels.Full:
					text.Append("Full");
					break;
				case CameraState.BatteryInfo.Levels.High:
					text.Append("High");
					break;
				case CameraState.BatteryInfo.Levels.Mid:
					text.Append("Mid");
					break;
				case CameraState.BatteryInfo.Levels.Low:
					text.Append("Low");
					break;
				case CameraState.BatteryInfo.Levels.Exhausted:
					text.Append("Exhausted");
					break;
				default:
					// For an unrecognised level with a percentage of 57 this returns "57%"
					// straight away, skipping the bracketed suffix.
					if (_battery.Percent.HasValue)
					{
						text.AppendFormat("{0}%", _battery.Percent.Value);
						return text.ToString();
					}
					text.Append("Unknown");
					break;
			}

			// A known level with a percentage reads like "High (80%)". An unknown level with no
			// percentage is just "Unknown".
			if (_battery.Percent.HasValue)
				text.AppendFormat(" ({0}%)", _battery.Percent.Value);

			return text.ToString();
		}
	}
}
