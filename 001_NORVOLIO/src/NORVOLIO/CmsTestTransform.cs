/*
 * Bit flags for transforms, so several can be combined; for example, FlipHorizontal | Grayscale
 * equals 5.
 */
using System;

namespace NORVOLIO;

[System.Flags]
internal enum CmsTestTransform
{
	None = 0,
	FlipHorizontal = 1,
	FlipVertical = 2,
	Grayscale = 4,
	SinusoidalTransferFunction = 8,
	LinearTransferFunction = 16,
	FittedLogarithmUniqueIndex = 32,
	FittedLogarithmExtendIndex = 64
}
