/*
 * Four display modes, zero to three, with an attached type converter.
 */
namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<DisplayMode>))]
internal enum DisplayMode
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3
}
