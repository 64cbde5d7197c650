/*
 * Integer progress levels on a scale from zero to one hundred.
 */
namespace NORVOLIO;

internal static class ProgressThresholds
{
	public const int None = 0;
	public const int Low = 40;
	public const int Medium = 70;
	public const int High = 90;
	public const int Complete = 100;
}
