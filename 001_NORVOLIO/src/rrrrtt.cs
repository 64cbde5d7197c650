using System.Collections.Generic;
using System.IO;

/// <summary>
/// An ordered list of value summaries (rrrtrr), stored as a count followed by that many entries;
/// this version's form of the 3.0 profile's QDL, whose entries lose their version number as rrrtrr
/// did. A new one is empty.
/// </summary>
internal class rrrrtt
{
	public List<rrrtrr> l = new List<rrrtrr>();

	public rrrrtt()
	{
	}

	public rrrrtt(BinaryReader l)
	{
		int count = l.ReadInt32();
		for (int i = 0; i < count; i++)
		{
			this.l.Add(new rrrtrr(l));
		}
	}
}
