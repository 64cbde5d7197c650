/*
 * Two JPEG compression modes, implicitly numbered zero and one.
 */
using System.ComponentModel;
using System.Data.SqlTypes;

namespace NORVOLIO;

[System.ComponentModel.TypeConverter(typeof(rrlrllr.rtr<JpegCompressionMode>))]
internal enum JpegCompressionMode
{
	Value0,
	Value1
}
