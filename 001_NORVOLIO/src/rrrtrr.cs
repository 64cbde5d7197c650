using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// A box summary of a set of values: low end glz, quartiles gma (25%), gmb (median) and gmc (75%),
/// high end gmd, mean gme, and the number of values rr. Reference tables store it as seven values.
/// </summary>
internal class rrrtrr
{
	public double glz;
	public double gma;
	public double gmb;
	public double gmc;
	public double gmd;
	public double gme;
	public int rr;

	/// <summary>The spread between the quartiles (gmc - gma).</summary>
	public double rt => this.gmc - this.gma;

	public rrrtrr(double glz, double gma, double gmb, double gmc, double gmd, double gme, int rr)
	{
		this.glz = glz;
		this.gma = gma;
		this.gmb = gmb;
		this.gmc = gmc;
		this.gmd = gmd;
		this.gme = gme;
		this.rr = rr;
	}

	public rrrtrr(BinaryReader l)
		: this(l.ReadDouble(), l.ReadDouble(), l.ReadDouble(), l.ReadDouble(), l.ReadDouble(), l.ReadDouble(), l.ReadInt32())
	{
	}

	/// <summary>
	/// Where l falls in the distribution: 0 at the minimum, 0.25 at the lower quartile, 0.5 at the
	/// median and so on to 1 at the maximum, along straight lines between them. With r, values
	/// beyond the ends give 0 or 1; without, the end lines carry on.
	/// </summary>
	public double rl(double l, bool r)
	{
		double[] points = { this.glz, this.gma, this.gmb, this.gmc, this.gmd };
		int i = 0;
		while (i < 3 && l > points[i + 1])
		{
			i++;
		}
		double span = points[i + 1] - points[i];
		double position = 0.25 * i + (span > 0 ? 0.25 * (l - points[i]) / span : (l < points[i] ? 0 : 0.25));
		return r ? Math.Max(0, Math.Min(1, position)) : position;
	}

	/// <summary>
	/// The summary of values (sorted: already in ascending order), quartiles as
	/// InquartileResults.interquartileRange works them out with method; null for no values.
	/// </summary>
	public static rrrtrr lr(List<double> l, bool r, int t)
	{
		InquartileResults quartiles = InquartileResults.interquartileRange(l, r, t);
		if (quartiles == null)
		{
			return null;
		}
		return new rrrtrr(l.Min(), quartiles.q25, quartiles.median, quartiles.q75, l.Max(), l.Average(), l.Count);
	}

	/// <summary>The summary l holds for region r, or for the nearest region it has one for.</summary>
	public static rrrtrr l(rrtllr<rrrtrr> l, NORVOLIO.FoCalDB.FocalLengthRegion r) => l?.lr(r, out _);

	/// <summary>Every value of the summary times r (a relative summary made absolute); the count stays.</summary>
	public static rrrtrr operator *(rrrtrr l, double r)
	{
		return new rrrtrr(l.glz * r, l.gma * r, l.gmb * r, l.gmc * r, l.gmd * r, l.gme * r, l.rr);
	}
}
