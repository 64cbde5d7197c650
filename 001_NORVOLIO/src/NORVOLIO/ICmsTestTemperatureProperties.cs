/*
 * Selects a sensor by index and reads a temperature that may be null.
 */
namespace NORVOLIO;

internal interface ICmsTestTemperatureProperties
{
	double? ReadTemperature();
	void SelectSensor(int index);
}
