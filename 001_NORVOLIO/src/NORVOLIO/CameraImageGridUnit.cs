/*
 * Enumerates four grid unit values, converted through the attached rrlrllr.rtr converter.
 */
using System.Runtime.CompilerServices;

namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<CameraImageGridUnit>))]
internal enum CameraImageGridUnit
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3
}
