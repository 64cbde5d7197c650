/*
 * Formats a millimetre length with at most one decimal place and an "mm" suffix.
 */
namespace NORVOLIO.FoCal.Core.X.Formatting
{
	/// <summary>Formats a length in millimetres.</summary>
	internal class MillimetreFormatter : ValueFormatter<double>
	{
		private static MillimetreFormatter instance;

		public static MillimetreFormatter Instance
		{
			get
			{
				if (instance == null)
					instance = new MillimetreFormatter();
				return instance;
			}
		}

		protected override string FormatValue(double _value)
		{
			// "0.#" drops a trailing zero, so 12.34 gives "12.3mm" and 5 gives "5mm".
			return _value.ToString("0.#") + "mm";
		}
	}
}
