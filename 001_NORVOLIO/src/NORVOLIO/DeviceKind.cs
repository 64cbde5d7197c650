/*
 * Distinguishes two device kinds, with the values zero and one.
 */
namespace NORVOLIO;

internal enum DeviceKind
{
	Value0 = 0,
	Value1 = 1
}
