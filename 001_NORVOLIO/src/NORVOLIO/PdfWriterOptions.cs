/*
 * PDF writer option codes, ranging from 1 up to 201, with gaps between the groups.
 */
namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<PdfWriterOptions>))]
internal enum PdfWriterOptions
{
	Value1 = 1,
	Value10 = 10,
	Value20 = 20,
	Value90 = 90,
	Value100 = 100,
	Value101 = 101,
	Value200 = 200,
	Value201 = 201
}
