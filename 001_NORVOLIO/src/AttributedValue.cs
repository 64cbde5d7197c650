/*
 * Wraps a value with an FDBAttributes rating and maps that rating to a StatusColors.Default color.
 * Plain values convert implicitly to a wrapper rated None, and TryGetValue unwraps a wrapper that
 * may be null.
 */
using NORVOLIO.Drawing;
using NORVOLIO.FoCalDB;

internal class AttributedValueHelper
{
	public static bool TryGetValue<T>(AttributedValue<T> source, out T value)
	{
		// Assigned first so the out value is default whenever source is null.
		value = default(T);
		if (source == null)
		{
			return false;
		}
		value = source.Value;
		return true;
	}

	public AttributedValueHelper()
	{
	}
}

internal class AttributedValue<T>
{
	public T Value;

	public FDBAttributes Attributes;

	public AttributedValue(T value)
	{
		this.Value = value;
		this.Attributes = FDBAttributes.None;
	}

	public AttributedValue(T value, FDBAttributes attributes)
	{
		this.Value = value;
		this.Attributes = attributes;
	}

	public static implicit operator AttributedValue<T>(T value)
	{
		return new AttributedValue<T>(value);
	}

	public Color? GetColor()
	{
		// Excellent and Good share the Good color, Acceptable shares Warning and Poor shares
		// Danger; None, Info and unlisted values yield no color.
		switch (this.Attributes)
		{
			case FDBAttributes.None:
				return null;
			case FDBAttributes.Excellent:
				return StatusColors.Default.Good;
			case FDBAttributes.Good:
				return StatusColors.Default.Good;
			case FDBAttributes.Acceptable:
				return StatusColors.Default.Warning;
			case FDBAttributes.Poor:
				return StatusColors.Default.Danger;
			case FDBAttributes.Info:
				return null;
			case FDBAttributes.Warning:
				return StatusColors.Default.Warning;
			case FDBAttributes.Danger:
				return StatusColors.Default.Danger;
			default:
				return null;
		}
	}
}
