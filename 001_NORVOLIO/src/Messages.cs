/// <summary>
/// FeatureGate's name for the hidden string table lookup: the same table StringTable.Lookup reads
/// (through trlt.rrrt). Nothing is decoded here.
/// </summary>
internal static class Messages
{
	public static string Get(int key) => StringTable.Lookup(key);
}
