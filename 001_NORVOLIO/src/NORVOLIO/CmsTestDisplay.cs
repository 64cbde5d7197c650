/*
 * Four display codes, zero to three, with an attached type converter.
 */
using System.ComponentModel;

namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<CmsTestDisplay>))]
internal enum CmsTestDisplay
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3
}
