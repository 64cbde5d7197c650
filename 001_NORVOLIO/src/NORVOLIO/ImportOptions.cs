/*
 * Import option codes: zero, then one hundred to one hundred two.
 */
namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<ImportOptions>))]
internal enum ImportOptions
{
	Value0 = 0,
	Value100 = 100,
	Value101 = 101,
	Value102 = 102
}
