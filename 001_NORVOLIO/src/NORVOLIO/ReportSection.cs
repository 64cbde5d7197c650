/*
 * Four report section codes, zero to three, with a type converter attached.
 */
namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<ReportSection>))]
internal enum ReportSection
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3
}
