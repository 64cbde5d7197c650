/*
 * Two segment type codes: one, and 0xFF, the maximum byte value.
 */
namespace NORVOLIO;

internal enum JpegSegmentType
{
	Value1 = 0x01,
	Value255 = 0xFF
}
