/*
 * Round-trips an object through a byte array with ToBytes and FromBytes.
 */
namespace NORVOLIO;

internal interface ICmsBinaryWriteable
{
	byte[] ToBytes();
	void FromBytes(byte[] data);
}
