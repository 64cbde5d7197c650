/*
 * Three validity codes, zero to two, each stored in one byte.
 */
using System.ComponentModel;

namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<CmsTestPropertyValidity>))]
internal enum CmsTestPropertyValidity : byte
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2
}
