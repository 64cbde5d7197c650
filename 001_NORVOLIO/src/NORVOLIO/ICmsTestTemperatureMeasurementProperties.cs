/*
 * Describes one temperature measurement: its name, optional channel and precision, type, units,
 * enabled state and formatting methods.
 */
namespace NORVOLIO;

internal interface ICmsTestTemperatureMeasurementProperties
{
	string Name { get; }
	int? Channel { get; }
	CmsTestTemperatureMeasurementType MeasurementType { get; }
	string FormatValue();
	string FormatUnits();
	bool IsEnabled { get; }
	int? Precision { get; }
	string Units { get; }
}
