/*
 * Four value kinds, zero to three; ICmsTestResultValueByKeyReadonly exposes a set of them.
 */
namespace NORVOLIO;

internal enum CmsTestResultValueKind
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3
}
