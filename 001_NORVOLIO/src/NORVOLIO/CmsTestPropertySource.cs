/*
 * Two property source codes held in a byte, with a type converter attached.
 */
namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<CmsTestPropertySource>))]
internal enum CmsTestPropertySource : byte
{
	Value0 = 0,
	Value1 = 1
}
