/*
 * Five user roles, zero to four, each stored in a byte.
 */
using System.ComponentModel;

namespace NORVOLIO;

[TypeConverter(typeof(rrlrllr.rtr<UserRole>))]
internal enum UserRole : byte
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3,
	Value4 = 4
}
