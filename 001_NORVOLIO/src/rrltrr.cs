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

	/// <summary>
	/// The data of record r read from stream l and made into a T by ll; null when t (read the data)
	/// is false, or the record or stream is missing or ends before the record's length.
	/// </summary>
	public static T tl<T>(Stream l, rrltrl r, bool t, Func<byte[], T> ll) where T : rrltrr
	{
		if (!t || l == null || r == null)
		{
			return null;
		}
		byte[] data = new byte[r.ll];
		l.Seek(r.r, SeekOrigin.Begin);
		int read = 0;
		int count;
		while (read < data.Length && (count = l.Read(data, read, data.Length - read)) > 0)
		{
			read += count;
		}
		return read == data.Length ? ll(data) : null;
	}
}
