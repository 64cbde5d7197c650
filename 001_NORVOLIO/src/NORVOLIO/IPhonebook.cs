/*
 * Writes a byte array and reads back a requested number of bytes.
 */
namespace NORVOLIO;

internal interface IPhonebook {
	void Write(byte[] data);
	byte[] Read(int count);
}
