/*
 * Eight single-bit flags that combine freely; setting all of them gives 255.
 */
namespace NORVOLIO;

[System.Flags]
internal enum StatusFlags
{
	None = 0,
	Flag1 = 1,
	Flag2 = 2,
	Flag4 = 4,
	Flag8 = 8,
	Flag16 = 16,
	Flag32 = 32,
	Flag64 = 64,
	Flag128 = 128
}
