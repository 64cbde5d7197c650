// The Nikon maker-note directory the maker-note decoder reads.
global using ltlrltl = MetadataExtractor.Formats.Exif.Makernotes.NikonType2MakernoteDirectory;
// Pentax "AOC" maker notes are read by MetadataExtractor with the Casio type 2 tag set.
global using ltllrlt = MetadataExtractor.Formats.Exif.Makernotes.CasioType2MakernoteDirectory;
using MetadataExtractor;

/// <summary>
/// Tag readers over MetadataExtractor's Directory used by the maker-note readers. The array and
/// string readers give null for a missing tag; the number readers throw for one, so callers check
/// ContainsTag first; the Try forms report whether the tag could be read.
/// </summary>
internal static class llttrtl
{
	public static string rtt(llttrrr directory, int tag) => directory.GetString(tag);

	public static byte[] rlt(llttrrr directory, int tag) => directory.GetByteArray(tag);

	public static int[] rlr(llttrrr directory, int tag) => directory.GetInt32Array(tag);

	public static Rational[] rtr(llttrrr directory, int tag) => directory.GetRationalArray(tag);

	public static long l(llttrrr directory, int tag) => directory.GetInt64(tag);

	public static int t(llttrrr directory, int tag) => directory.GetInt32(tag);

	public static uint rt(llttrrr directory, int tag) => directory.GetUInt32(tag);

	public static bool lt(llttrrr directory, int tag, out ushort value) => directory.TryGetUInt16(tag, out value);

	public static bool tl(llttrrr directory, int tag, out uint value) => directory.TryGetUInt32(tag, out value);

	public static bool r(llttrrr directory, int tag, out byte value) => directory.TryGetByte(tag, out value);

	public static bool norvolio(llttrrr directory, int tag, out Rational value) => directory.TryGetRational(tag, out value);

	/// <summary>Whether the Nikon maker notes hold the tag.</summary>
	public static bool l(this ltlrltl directory, int tag) => directory.ContainsTag(tag);

	public static string lt(this ltlrltl directory, int tag) => directory.GetTagName(tag);
}
