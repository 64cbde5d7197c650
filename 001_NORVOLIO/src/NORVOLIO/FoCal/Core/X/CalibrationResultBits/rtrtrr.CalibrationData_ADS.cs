global using CalibrationData_ADS = NORVOLIO.FoCal.Core.X.CalibrationResultBits.rtrtrr;

namespace NORVOLIO.FoCal.Core.X.CalibrationResultBits;

/// <summary>
/// The stored calibration curves under the names AutoFocusSystem uses: the reference polynomials
/// per focal length region (lll) and the value of a curve at a position (r).
/// </summary>
partial class rtrtrr
{
	public rrtllr<rrrtrl> FittedCoefficients => this.lll;

	public static double GetQuadraticYValue(double l, double[] r) => rtrtrr.r(l, r);
}
