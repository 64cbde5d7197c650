/*
 * An indexed result value that can combine two boxed values into one.
 */
namespace NORVOLIO;

internal interface ICmsTestResultValue
{
	int Index { get; }
	object Combine(object left, object right);
}
