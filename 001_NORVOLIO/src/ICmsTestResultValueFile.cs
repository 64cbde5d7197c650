/*
 * Declares a contract for objects that write their contents to a stream.
 */
using NORVOLIO;
using System.Numerics;

internal interface ICmsTestResultValueFile
{
	void Write(System.IO.Stream stream);
}
