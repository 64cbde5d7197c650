using System;
using System.Diagnostics.CodeAnalysis;
using Directory = MetadataExtractor.Directory;
using MetadataExtractor;

namespace NORVOLIO;

/// <summary>
/// A maker's private EXIF block ("makernote"); each kind names its format through Brand.
/// </summary>
internal abstract class Makernotes
{
	public virtual String Brand => "Makernote";
}

/// <summary>
/// A makernote whose tags are numbered blocks; subclasses name the blocks they know.
/// </summary>
internal abstract class BlockMakernotes
	:Makernotes
{
	protected virtual Boolean TryGetBlockName(
		Int32 key,
		[NotNullWhen(true)] out String blockName)
	{
		blockName = null;
		return false;
	}
}

/// <summary>
/// A makernote reader that fills in the metadata of one shot.
/// </summary>
internal interface IMakernotes
{
	void Parse(TagDirectory directory);
}

internal abstract class MakernotesParser
{
	protected ShotMetadata Metadata { get; }

	protected MakernotesParser(ShotMetadata metadata)
	{
		Metadata = metadata;
	}
}

/// <summary>
/// The tags of one makernote directory, with the EXIF directory of the same image beside it.
/// </summary>
internal sealed class TagDirectory
{
	public Directory Tags { get; }
	public TagDirectory Exif { get; }

	public TagDirectory(Directory tags, TagDirectory exif)
	{
		Tags = tags;
		Exif = exif;
	}

	public Boolean Contains(Int32 tag) => Tags.ContainsTag(tag);
}

/// <summary>
/// Typed reads of tag values; a missing directory or tag reads as absent.
/// </summary>
internal static class TagDirectoryReader
{
	public static Byte[] GetBytes(TagDirectory directory, Int32 tag) => directory.Tags.GetByteArray(tag);

	public static Boolean TryGetByte(TagDirectory directory, Int32 tag, out Byte value)
	{
		value = 0;
		return directory != null && directory.Tags.TryGetByte(tag, out value);
	}

	public static Boolean TryGetUInt16(TagDirectory directory, Int32 tag, out UInt16 value)
	{
		value = 0;
		return directory != null && directory.Tags.TryGetUInt16(tag, out value);
	}

	public static Boolean TryGetUInt32(TagDirectory directory, Int32 tag, out UInt32 value)
	{
		value = 0;
		return directory != null && directory.Tags.TryGetUInt32(tag, out value);
	}
}
