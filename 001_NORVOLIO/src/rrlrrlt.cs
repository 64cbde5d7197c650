/// <summary>
/// The core's name for the hidden string table lookup: the same table StringTable.Lookup reads
/// (through trlt.rrrt). Nothing is decoded here.
/// </summary>
internal static class rrlrrlt
{
	public static string l(int key) => StringTable.Lookup(key);
}
