/*
 * Distinguishes minima records from history records, with Undefined as the zero default.
 */
using System.ComponentModel;

namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<CmsTestHistoryKind>))]
internal enum CmsTestHistoryKind
{
	Undefined = 0,
	Minima = 1,
	History = 2
}
