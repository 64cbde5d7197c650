global using DataQualityTestResult = rrltrr;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

/// <summary>
/// The base of a test's stored result data (a blob in a FoCalDB record): each kind rates its own data quality,
/// and reads its blob after a header of its signature (ASCII) and a 32-bit version.
/// </summary>
internal abstract partial class rrltrr
{
	public enum DataQuality
	{
		NoData,
		Low,
		Acceptable,
		High,
		Excellent
	}

	public abstract DataQuality ltrtl();

	/// <summary>The mean of the values, or 0 when there are none.</summary>
	public static double lrl(IEnumerable<double> l)
	{
		var values = l?.ToList() ?? new List<double>();
		return values.Count == 0 ? 0 : values.Average();
	}

	/// <summary>A reader over the blob, past its header; throws when the signature differs or the version is not r.</summary>
	protected BinaryReader lt(byte[] l, string r, int t)
	{
		return this.rl(l, r, t, t, out _);
	}

	/// <summary>A reader over the blob, past its header; throws when the signature differs or the version lies outside t..ll.</summary>
	protected BinaryReader rl(byte[] l, string r, int t, int ll, out int lr)
	{
		var reader = new BinaryReader(new MemoryStream(l), Encoding.ASCII);
		string signature = Encoding.ASCII.GetString(reader.ReadBytes(r.Length));
		if (signature != r)
		{
			throw new Exception($"Invalid data signature {signature}, expected {r}");
		}
		lr = reader.ReadInt32();
		if (lr < t || lr > ll)
		{
			throw new Exception($"Unsupported {r} data version {lr}");
		}
		return reader;
	}
}
