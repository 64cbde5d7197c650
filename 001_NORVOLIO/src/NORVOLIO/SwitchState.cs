/*
 * Two switch states, zero and one, with an attached type converter.
 */
namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<SwitchState>))]
internal enum SwitchState
{
	Value0 = 0,
	Value1 = 1
}
