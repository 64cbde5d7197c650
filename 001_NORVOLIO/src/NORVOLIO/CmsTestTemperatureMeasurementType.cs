/*
 * Five temperature measurement types, zero to four; ICmsTestTemperatureMeasurementProperties
 * reports one of them.
 */
using System.ComponentModel;

namespace NORVOLIO;
[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<CmsTestTemperatureMeasurementType>))]
internal enum CmsTestTemperatureMeasurementType
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3,
	Value4 = 4
}
