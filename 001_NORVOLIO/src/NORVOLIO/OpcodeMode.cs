/*
 * Five opcode handling modes, implicitly numbered zero to four, with a converter attached.
 */
using System.Buffers;
using System.ComponentModel;

namespace NORVOLIO;

[TypeConverter(typeof(rrlrllr.rtr<OpcodeMode>))]
internal enum OpcodeMode
{
	None,
	Legacy,	
	Standard,
	AllOpcodesViaDefault,
	AllOpcodesViaOsh,
}
