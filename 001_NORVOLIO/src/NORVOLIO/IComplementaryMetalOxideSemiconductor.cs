/*
 * Describes an image sensor: identity and maker strings, colour or monochrome capture, optional
 * bit depth, pixel pitch and dimensions. It also looks up values by SensorMeasure and modes by
 * index.
 */
using System;
using System.ComponentModel;

namespace NORVOLIO;

internal interface IComplementaryMetalOxideSemiconductor
{
	int Id { get; }
	int? BitDepth { get; }
	bool IsColour { get; }
	bool IsMonochrome { get; }
	double? PixelPitch { get; }
	double? Width { get; }
	double? Height { get; }
	double? Diagonal { get; }
	double GetValue(SensorMeasure measure);
	string Manufacturer { get; }
	string Model { get; }
	string Name { get; }
	string Type { get; }
	string Description { get; }
	bool? IsBackIlluminated { get; }
	rlrlll GetMode(int index);
}
