global using QuadraticCoefficients = rrrtrl;
using System.IO;

/// <summary>
/// Five degree-6 polynomials of a reference table, seven coefficients each with the highest power
/// first: they give the low end, lower quartile, median, upper quartile and high end of an rrrtrr
/// at a position; gkz is the number of values the table was made from. Stored as the five
/// coefficient lists followed by gkz.
/// </summary>
internal class rrrtrl
{
	public double[] gkp;
	public double[] gkq;
	public double[] gkr;
	public double[] gks;
	public double[] gkt;
	public double gkz;

	/// <summary>The median polynomial (gkr), as AutoFocusSystem names it.</summary>
	public double[] Offset => this.gkr;

	public rrrtrl(BinaryReader l)
	{
		this.gkp = Coefficients(l);
		this.gkq = Coefficients(l);
		this.gkr = Coefficients(l);
		this.gks = Coefficients(l);
		this.gkt = Coefficients(l);
		this.gkz = l.ReadDouble();
	}

	private static double[] Coefficients(BinaryReader l)
	{
		double[] values = new double[7];
		for (int i = 0; i < values.Length; i++)
		{
			values[i] = l.ReadDouble();
		}
		return values;
	}
}
