using MetadataExtractor;

/// <summary>
/// Tag readers over MetadataExtractor's Directory used by the maker-note readers. The array and
/// string readers give null for a missing tag; the number readers throw for one, so callers check
/// ContainsTag first; the Try forms report whether the tag could be read.
/// </summary>
internal static class llttrtl
{
	public static string rtt(MetadataExtractor.Directory directory, int tag) => directory.GetString(tag);

	public static byte[] rlt(MetadataExtractor.Directory directory, int tag) => directory.GetByteArray(tag);

	public static int[] rlr(MetadataExtractor.Directory directory, int tag) => directory.GetInt32Array(tag);

	public static Rational[] rtr(MetadataExtractor.Directory directory, int tag) => directory.GetRationalArray(tag);

	public static long l(MetadataExtractor.Directory directory, int tag) => directory.GetInt64(tag);

	public static int t(MetadataExtractor.Directory directory, int tag) => directory.GetInt32(tag);

	public static uint rt(MetadataExtractor.Directory directory, int tag) => directory.GetUInt32(tag);

	public static bool lt(MetadataExtractor.Directory directory, int tag, out ushort value) => directory.TryGetUInt16(tag, out value);

	public static bool tl(MetadataExtractor.Directory directory, int tag, out uint value) => directory.TryGetUInt32(tag, out value);

	public static bool r(MetadataExtractor.Directory directory, int tag, out byte value) => directory.TryGetByte(tag, out value);

	public static bool norvolio(MetadataExtractor.Directory directory, int tag, out Rational value) => directory.TryGetRational(tag, out value);

	/// <summary>Whether the Nikon maker notes hold the tag.</summary>
	public static bool l(this MetadataExtractor.Formats.Exif.Makernotes.NikonType2MakernoteDirectory directory, int tag) => directory.ContainsTag(tag);

	public static string lt(this MetadataExtractor.Formats.Exif.Makernotes.NikonType2MakernoteDirectory directory, int tag) => directory.GetTagName(tag);
}
