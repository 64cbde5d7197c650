/*
 * Sync marker byte values from 0x01 up to 0xFF, given in hexadecimal.
 */
namespace NORVOLIO;
internal enum JpegSyncMarker
{
	Value1 = 0x01,
	Value12 = 0x0C,
	Value16 = 0x10,
	Value28 = 0x1C,
	Value33 = 0x21,
	Value255 = 0xFF
}
