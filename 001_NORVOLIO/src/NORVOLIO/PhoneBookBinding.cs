/*
 * Binding codes zero to four, followed by a separate ten given explicitly.
 */
using System.ComponentModel;
using NORVOLIO.Communications.Servers;

namespace NORVOLIO;

[TypeConverter(typeof(rrlrllr.rtr<PhoneBookBinding>))]
internal enum PhoneBookBinding
{
	Value0, Value1, Value2, Value3, Value4
	,Value10=10
}
