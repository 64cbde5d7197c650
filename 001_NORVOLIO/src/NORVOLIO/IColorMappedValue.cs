/*
 * Maps values of type T onto colours, with helpers that clamp and normalize a value within a
 * range.
 */
namespace NORVOLIO;

internal interface IColorMappedValue<T> {
	T Zero { get; }
	T Minimum { get; }
	T Maximum { get; }	
	T Clamp(T value, T minimum, T maximum);
	T Normalize(T value, T minimum, T maximum);
	NORVOLIO.Drawing.Color ToColor(T value);
}
