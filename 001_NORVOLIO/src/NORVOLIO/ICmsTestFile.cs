/*
 * Transforms one- and two-dimensional value arrays and creates new two-dimensional data.
 */
namespace NORVOLIO;

internal interface ICmsTestFile<T> where T : struct
{
	T[,] Transform(T[,] data);
	T[] Transform(T[] data);
	T[,] CreateData();
}
