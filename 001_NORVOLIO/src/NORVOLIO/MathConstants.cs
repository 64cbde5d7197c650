/*
 * Shared numeric constants for floating-point limits and for common logarithms and roots.
 */
namespace NORVOLIO;

internal static class MathConstants
{
	public const double EulerMascheroni = 0.5772156649015329;
	/// <summary>
	/// Half of double machine epsilon, equal to 2^-53.
	/// </summary>
	public const double DoublePrecision = 1.1102230246251565e-16;
	/// <summary>
	/// Float machine epsilon, equal to 2^-23.
	/// </summary>
	public const float SinglePrecision = 1.1920929e-07f;
	public const double SmallDouble = 1.49322178960515e-300;
	public const float SmallSingle = 1.49322E-40f;
	/// <summary>
	/// The natural log of double.MaxValue; Math.Exp of anything larger overflows to infinity.
	/// </summary>
	public const double LogMaxDouble = 709.782712893384;
	public const double LogMinDouble = -745.1332191019412;
	public const double LogPi = 1.1447298858494002;
	public const double Ln2 = 0.6931471805599453;
	/// <summary>
	/// The natural log of the square root of two pi, that is, half of Log2Pi.
	/// </summary>
	public const double LogSqrt2Pi = 0.91893853320467;
	public const double Log2Pi = 1.8378770664093456;
	public const double Sqrt2Pi = 2.5066282746310007;
	public const double SqrtPiOver2 = 1.2533141373155003;
	public const double Sqrt2 = 1.4142135623730951;
	public const double Sqrt1Over2 = 0.7071067811865476;
}
