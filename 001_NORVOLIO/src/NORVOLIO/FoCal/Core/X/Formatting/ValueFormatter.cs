namespace NORVOLIO.FoCal.Core.X.Formatting
{
	/// <summary>Base of the display formatters: each one turns a value of its type into text.</summary>
	internal abstract class ValueFormatter<T>
	{
		protected abstract string FormatValue(T _value);
	}
}
