global using PolynomialResults = NORVOLIO.FoCal.Core.X.PolynomialFit;

namespace NORVOLIO.FoCal.Core.X;

/// <summary>
/// The polynomial fit under the names AutoFocusSystem uses: whether it fitted, and its value at x.
/// </summary>
partial class PolynomialFit
{
    public bool ResultsAreValid => this.IsFitted;

    public double GetYValue(double x) => this.EvaluatePolynomial(x, this.coefficients);
}
