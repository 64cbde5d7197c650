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
}
