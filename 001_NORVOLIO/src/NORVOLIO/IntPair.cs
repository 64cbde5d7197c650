/*
 * A mutable value pair made of two public int fields.
 */
namespace NORVOLIO;

internal struct IntPair
{
	public int First;
	public int Second;
}
