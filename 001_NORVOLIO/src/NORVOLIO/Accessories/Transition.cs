/*
 * Lists six transition styles, stored as int values zero to five.
 */
namespace NORVOLIO.Accessories;

internal enum Transition : int {
	Linear = 0,
	Blink = 1,
	Spike = 2,
	Reveal = 3,
	Hide = 4,
	Random = 5
}
