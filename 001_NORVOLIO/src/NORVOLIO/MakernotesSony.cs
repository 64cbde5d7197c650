/*
 * Reads Sony makernote tag blocks from a TagDirectory into ShotMetadata. Parse picks one of two
 * paths by model. The legacy path reads fixed offsets in plain blocks. The modern path first
 * deciphers each block through a byte substitution table, then hands it to the first TagInfo whose
 * condition or model regex matches. Later modern steps can overwrite fields that earlier ones set,
 * so their order decides which value wins. The small readers return null rather than throwing when
 * an offset runs past the block end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using NORVOLIO.Debugging;

namespace NORVOLIO;

internal class MakernotesSony
	:MakernotesParser, IMakernotes
{
	#region Internal - class TagInfo
	/// <summary>
	/// Selects a parser for one block. A Condition is tested against the raw and deciphered bytes;
	/// if there is none, RegEx is matched against the camera model, and NegateRegEx flips that
	/// result.
	/// </summary>
	class TagInfo
	{
		public String						RegEx;
		public Func<Byte[], Byte[], Boolean>	Condition;
		public ParseBlock					Parser;
		public Boolean						NegateRegEx;

		public TagInfo(String regEx, Boolean negateRegEx, ParseBlock parser)
		{
			RegEx			= regEx;
			NegateRegEx		= negateRegEx;
			Parser			= parser;
		}

		/// <summary>
		/// Entries built here leave RegEx null, so TryParseBlock must test Condition before it
		/// reaches the regex.
		/// </summary>
		public TagInfo(Func<Byte[], Byte[], Boolean> condition, ParseBlock parser)
		{
			Condition		= condition;
			Parser			= parser;
		}
	}
	#endregion////////////////////////////////////////////////////////////////////////
	#region Private static consts
	private static readonly Logger Log = LogManager.GetCurrentClassLogger();
	#endregion////////////////////////////////////////////////////////////////////////
	#region Private definitions
	delegate void ParseBlock(Byte[] blockBytes, TagDirectory directory, ShotMetadata metadata);

	/// <summary>
	/// Byte offsets of 16-bit fields inside a deciphered block.
	/// </summary>
	private sealed class BlockInfo
	{
		public Int32 FocalLengthPos;
		public Int32 MinFocalLengthPos;
		public Int32 MaxFocalLengthPos;
		public Int32 ExtraPos1;
		public Int32 ExtraPos2;
		public Int32 ExtraPos3;
		public Int32 ExtraPos4;
	}
	#endregion////////////////////////////////////////////////////////////////////////

	#region Private fields
	/// <summary>
	/// Built on first use and shared by every Decipher call on this instance. For i below 249 the
	/// table slot at i*i*i % 249 receives i, and bytes 249 to 255 map to themselves. For example, i
	/// = 2 gives slot 8, so a ciphered 8 becomes 2.
	/// </summary>
	readonly Lazy<Byte[]> decipherTable = new(() =>
	{
		var decipher = new Byte[256];

		for (var i = 0; i < 256; i++)
		{
			var val = (Byte) (i >= 249 ? i : i * i * i % 249);
			decipher[val] = (Byte) i;
		}

		return decipher;
	});
	#endregion////////////////////////////////////////////////////////////////////////

	#region Constructors
	public MakernotesSony(ShotMetadata metadata)
		:base(metadata)
	{
	}
	#endregion////////////////////////////////////////////////////////////////////////

	#region Public methods
	public void Parse(TagDirectory directory)
	{
		// A substring match, so any model name containing one of these digit runs takes the legacy
		// path.
		if (Metadata.Model.Contains("700") ||
			Metadata.Model.Contains("850") ||
			Metadata.Model.Contains("900"))
		{
			ParseLegacy(directory, Metadata);
			return;
		}

		ParseModern(directory, Metadata);
	}
	#endregion////////////////////////////////////////////////////////////////////////

	#region Private methods
	/// <summary>
	/// Returns null when the tag is absent or every byte is zero. rawBytes is left null only when
	/// the tag is absent, so conditions that read rawBytes are reached only when it is set.
	/// </summary>
	Byte[] TryGetDecipheredBlock(
		TagDirectory directory,
		Int32 tag,
		out Byte[] rawBytes)
	{
		rawBytes = null;

		if (directory.Contains(tag))
		{
			rawBytes = TagDirectoryReader.GetBytes(directory, tag);

			// All-zero blocks are treated as empty and are not deciphered.
			if (rawBytes.Any(value => value != 0))
				return Decipher(rawBytes);
		}

		return null;
	}

	/// <summary>
	/// Returns false only when TryGetDecipheredBlock gave nothing. If no TagInfo matches, it still
	/// returns true without running any parser.
	/// </summary>
	Boolean TryParseBlock(
		TagDirectory directory,
		Int32 tag,
		ShotMetadata metadata,
		IEnumerable<TagInfo> tagInfos)
	{
		var blockBytes = TryGetDecipheredBlock(directory, tag, out var rawBytes);

		if (blockBytes == null)
			return false;

		// Entries are tested in array order and the first match wins, so more specific entries
		// must come earlier.
		var parser = tagInfos
			.Where(tagInfo =>
			{
				if (tagInfo.Condition != null)
					return tagInfo.Condition(rawBytes, blockBytes);

				var isMatch = Regex.IsMatch(metadata.Model, tagInfo.RegEx);

				return tagInfo.NegateRegEx ? !isMatch : isMatch;
			})
			.Select(tagInfo => tagInfo.Parser)
			.FirstOrDefault();

		parser?.Invoke(blockBytes, directory, metadata);

		return true;
	}

	void ParseLegacy(
		TagDirectory directory,
		ShotMetadata metadata)
	{
		// The legacy block is read undeciphered and indexed directly, so a block shorter than 306
		// bytes throws here.
		if (directory.Contains(16))
		{
			var blockBytes = TagDirectoryReader.GetBytes(directory, 16);
			var focusMode = blockBytes[20];

			switch (focusMode)
			{
				case 0:
					metadata.FocusMode = Focus.Mode.ManualFocus;
					break;
				case 1:
				case 4:
					metadata.FocusMode = Focus.Mode.AutoFocusS;
					break;
				case 2:
					metadata.FocusMode = Focus.Mode.AutoFocusC;
					break;
				case 3:
					metadata.FocusMode = Focus.Mode.AutoFocusA;
					break;
				default:
					Log.Warning($"Unknown Sony (old) focus mode: {focusMode}");
					break;
			}

			var adjustment = blockBytes[304];
			// Bit 7 of byte 305 enables the adjustment. A raw adjustment of 250 becomes 250 - 256
			// = -6.
			var adjustmentOn = blockBytes[305] >> 7 & 0x01;

			if (adjustmentOn == 1)
			{
				metadata.AfMicroAdjustmentEnabled = true;
				metadata.AfMicroAdjustment = adjustment < 127 ? (SByte) adjustment : (SByte) (adjustment - 256);
			}
			else
			{
				metadata.AfMicroAdjustmentEnabled = false;
				metadata.AfMicroAdjustment = null;
			}
		}

		if (directory.Contains(32))
		{
			var blockBytes = TagDirectoryReader.GetBytes(directory, 32);
			// Null when the block is shorter than 2122 bytes.
			metadata.ShutterCount = (Int32?) ReadUInt32(blockBytes, 2118);
		}

		if (directory.Contains(276))
		{
			var blockBytes = TagDirectoryReader.GetBytes(directory, 276);
			// This field is read big-endian. A short block gives null, which falls to the default
			// case and is logged.
			var afAreaMode = ReadUInt16(blockBytes, 34, true);

			switch (afAreaMode)
			{
				case 0:
					metadata.AfAreaMode = Autofocus.Area.Mode.Auto;
					break;
				case 1:
				case 2:
					metadata.AfAreaMode = Autofocus.Area.Mode.Single;
					break;
				default:
					Log.Warning($"Unknown [OLD] Sony AFAreaMode {afAreaMode}");
					break;
			}
		}

		if (TagDirectoryReader.TryGetUInt16(directory, 45095, out var lensType))
			metadata.LensType = lensType;
	}

	/// <summary>
	/// The four layouts differ only in offsets. The model regexes in ParseModern decide which
	/// layout a block is read with.
	/// </summary>
	void ParseTag2010Layout1(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
		ParseFocalLengths(
			blockBytes,
			new BlockInfo
			{
				FocalLengthPos = 4404,
				MinFocalLengthPos = 4406,
				MaxFocalLengthPos = 4408
			});
	}

	void ParseTag2010Layout2(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
		ParseFocalLengths(
			blockBytes,
			new BlockInfo
			{
				FocalLengthPos = 812,
				MinFocalLengthPos = 814,
				MaxFocalLengthPos = 816,
				ExtraPos1 = 6333,
				ExtraPos2 = 6334,
				ExtraPos3 = 6335,
				ExtraPos4 = 6338
			});
	}

	void ParseTag2010Layout3(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
		ParseFocalLengths(
			blockBytes,
			new BlockInfo
			{
				FocalLengthPos = 812,
				MinFocalLengthPos = 814,
				MaxFocalLengthPos = 816,
				ExtraPos1 = 6381,
				ExtraPos2 = 6382,
				ExtraPos3 = 6383,
				ExtraPos4 = 6386
			});
	}

	void ParseTag2010Layout4(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
		ParseFocalLengths(
			blockBytes,
			new BlockInfo
			{
				FocalLengthPos = 778,
				MinFocalLengthPos = 780,
				MaxFocalLengthPos = 782,
				ExtraPos1 = 6129,
				ExtraPos2 = 6130,
				ExtraPos3 = 6131,
				ExtraPos4 = 6134
			});
	}

	/// <summary>
	/// Writes through the base Metadata property rather than a metadata argument. Each value is a
	/// little-endian 16-bit field divided by ten, so a raw 240 gives 24.0.
	/// </summary>
	void ParseFocalLengths(
		Byte[] blockBytes,
		BlockInfo blockInfo)
	{
		Nullable<Double> minFocalLength = ReadUInt16(blockBytes, blockInfo.MinFocalLengthPos) / 10d;

		// A null (short block) or zero minimum leaves any existing value untouched.
		if (minFocalLength.GetValueOrDefault() != 0d)
			Metadata.MinFocalLength = minFocalLength;

		Nullable<Double> maxFocalLength = ReadUInt16(blockBytes, blockInfo.MaxFocalLengthPos) / 10d;

		// A null maximum is not equal to 0, so it takes the else branch and clears MaxFocalLength.
		// A zero maximum copies the minimum instead.
		if (maxFocalLength == 0d)
		{
			if (Metadata.MinFocalLength.HasValue)
				Metadata.MaxFocalLength = Metadata.MinFocalLength;
		}
		else
			Metadata.MaxFocalLength = maxFocalLength;

		if (Metadata.MinFocalLength == 0d)
			Metadata.MinFocalLength = default;

		if (Metadata.MaxFocalLength == 0d)
			Metadata.MaxFocalLength = default;

		Nullable<Double> focalLength = ReadUInt16(blockBytes, blockInfo.FocalLengthPos) / 10d;

		if (!focalLength.HasValue)
			return;

		// An existing focal length is kept and a mismatch is only logged. The makernote value is
		// used only when none was set.
		if (Metadata.FocalLength.HasValue)
		{
			if (Metadata.FocalLength != focalLength)
				Log.Error(
					$"Focal length mismatch in metadata: current={Metadata.FocalLength.Value}, makernotes={focalLength.Value}");
		}
		else
		{
			Log.Warning(
				$"Missing focal length, setting from makernotes to {focalLength}");
			Metadata.FocalLength = focalLength.Value;
		}
	}

	void ParseAfMicroAdjustment(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
		// Non-ILCA models read byte 381 and ILCA models read byte 80. The cast to SByte turns 250
		// into -6. The offset is not checked against the block length.
		if (!Regex.IsMatch(metadata.Model, "^ILCA-"))
		{
			metadata.AfMicroAdjustment = (SByte) blockBytes[381];
			metadata.AfMicroAdjustmentEnabled = true;
			return;
		}

		metadata.AfMicroAdjustment = (SByte) blockBytes[80];
		metadata.AfMicroAdjustmentEnabled = true;
	}

	/// <summary>
	/// Matched on purpose so that no later entry runs for that block version.
	/// </summary>
	void IgnoreBlock(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
	}

	void ParseModern(
		TagDirectory directory,
		ShotMetadata metadata)
	{
		// Byte 1 of the deciphered block selects the handling: 1 parses the adjustment and 2
		// ignores the block.
		TryParseBlock(directory, 37902, metadata, new[]
		{
			new TagInfo((rawBytes, blockBytes) => blockBytes[1] == 1,
				ParseAfMicroAdjustment),
			new TagInfo((rawBytes, blockBytes) => blockBytes[1] == 2,
				IgnoreBlock)
		});

		// The patterns are anchored at both ends, so only exact model names select a layout.
		TryParseBlock(directory, 8208, metadata, new[]
		{
			new TagInfo("^(DSC-(RX100M2|QX10|QX100))$", false,
				ParseTag2010Layout1),
			new TagInfo("^(DSC-(QX30|RX10|RX100M3|HX60V|HX350|HX400V|WX220|WX350)|ILCE-(7(R|S|M2)?|[56]000|5100|QX1)|ILCA-(68|77M2))$", false,
				ParseTag2010Layout2),
			new TagInfo("^(DSC-(RX0|RX1RM2|RX10M2|RX10M3|RX100M4|RX100M5|HX80|HX90V?|WX500)|ILCE-(6300|6500|7RM2|7SM2)|ILCA-99M2)$", false,
				ParseTag2010Layout3),
			new TagInfo("^(ILCE-(6100|6400|6600|7C|7M3|7RM3A?|7RM4A?|9|9M2)|DSC-(RX10M4|RX100M6|RX100M5A|RX100M7|HX99|RX0M2)|ZV-(1F?|E10))$", false,
				ParseTag2010Layout4)
		});

		// Skipped for the listed model prefixes and when the first raw byte is 5 or 255. rawBytes
		// is non-null here because a block was found.
		TryParseBlock(directory, 37890, metadata, new[]
		{
			new TagInfo((rawBytes, blockBytes) =>
					!Regex.IsMatch(metadata.Model, "^(SLT-|HV|ILCA-)") &&
					!new Byte[] { 5, 255 }.Contains(rawBytes[0]),
				ParseTag9402)
		});

		TryParseBlock(directory, 37892, metadata, new[]
		{
			new TagInfo((rawBytes, blockBytes) =>
					new Byte[] { 9, 12, 13, 15, 16 }.Contains(blockBytes[0]) &&
					blockBytes[3] == 2,
				ParseTag9404)
		});

		// Gated on the first raw (not deciphered) byte being in the listed set.
		TryParseBlock(directory, 37893, metadata, new[]
		{
			new TagInfo((rawBytes, blockBytes) =>
					new Byte[] { 58, 179, 126, 154, 37, 225, 118, 139 }.Contains(rawBytes[0]),
				ParseTag9405)
		});

		// The first entry is negated, so models outside its prefix list use 9050a. Every model in
		// the second list also matches the first list, so the second entry only ever runs for
		// those models; a model matching the first list but not the second, such as ILCE-7M4, gets
		// neither parser.
		TryParseBlock(directory, 36944, metadata, new[]
		{
			new TagInfo("^(DSC-|Stellar|ILCE-(1|6100|6300|6400|6500|6600|7C|7M3|7M4|7RM2|7RM3A?|7RM4A?|7RM5|7SM2|7SM3|9|9M2)|ILCA-99M2|ILME-FX3|ZV-)", true,
				ParseTag9050a),
			new TagInfo("^(ILCE-(6100|6300|6400|6500|6600|7C|7M3|7RM2|7RM3A?|7RM4A?|7SM2|9|9M2)|ILCA-99M2|ZV-E10)", false,
				ParseTag9050b)
		});

		// Runs after tag 37890, so a temperature from ParseTag9402 is overwritten whenever this
		// byte lies between 1 and 129.
		if (directory.Contains(37891))
		{
			var rawBytes = TagDirectoryReader.GetBytes(directory, 37891);

			if (rawBytes.Any(value => value != 0))
			{
				var blockBytes = Decipher(rawBytes);
				var temperature = ReadByte(blockBytes, 5);

				if (temperature > 0 &&
					temperature < 130)
					metadata.Temperature = temperature;
			}
		}

		// Byte 8 is read only for its index check. A missing tag 37900 is what lets tag 45095
		// overwrite any lens type set by the earlier block parsers.
		if (directory.Contains(37900))
		{
			var rawBytes = TagDirectoryReader.GetBytes(directory, 37900);

			if (rawBytes.Any(value => value != 0))
				_ = Decipher(rawBytes)[8];
		}
		else if (TagDirectoryReader.TryGetUInt32(directory, 45095, out var lensType))
			metadata.LensType = (Int32) lensType;

		// Area mode values outside 0 to 3 leave AfAreaMode as it was.
		if (directory.Contains(37902))
		{
			var rawBytes = TagDirectoryReader.GetBytes(directory, 37902);

			if (rawBytes.Any(value => value != 0))
			{
				var blockBytes = Decipher(rawBytes);

				switch (blockBytes[58])
				{
					case 0:
						metadata.AfAreaMode = Autofocus.Area.Mode.Auto;
						break;
					case 1:
					case 2:
						metadata.AfAreaMode = Autofocus.Area.Mode.Single;
						break;
					case 3:
						metadata.AfAreaMode = Autofocus.Area.Mode.Zone;
						break;
				}

				SetFocusMode(metadata, blockBytes[5]);
			}
		}

		if (TagDirectoryReader.TryGetUInt32(directory, 45094, out var stabilisation))
		{
			switch (stabilisation)
			{
				case 0:
					metadata.ImageStabilisation = false;
					break;
				case 1:
					metadata.ImageStabilisation = true;
					break;
				default:
					Log.Warning($"Unknown Sony IS mode {stabilisation}");
					break;
			}
		}

		// Runs after the 37902 block, so this focus mode wins when both are present.
		if (TagDirectoryReader.TryGetByte(directory, 8219, out var focusMode))
			SetFocusMode(metadata, focusMode);

		// If tag 8220 is missing, the method returns and any area mode set earlier is kept. Manual
		// focus always ends with area mode None.
		if (metadata.FocusMode != Focus.Mode.ManualFocus)
		{
			if (!TagDirectoryReader.TryGetByte(directory, 8220, out var afAreaMode))
				return;

			switch (afAreaMode)
			{
				case 0:
				case 8:
				case 11:
				case 12:
					metadata.AfAreaMode = Autofocus.Area.Mode.Zone;
					return;
				case 1:
				case 3:
				case 4:
				case 9:
					metadata.AfAreaMode = Autofocus.Area.Mode.Single;
					return;
				default:
					Log.Warning($"Unhandled Sony AF Area Mode {afAreaMode}");
					return;
			}
		}

		metadata.AfAreaMode = Autofocus.Area.Mode.None;
	}

	/// <summary>
	/// Codes not listed leave FocusMode unchanged, which differs from the legacy mapping where 1
	/// means single AF.
	/// </summary>
	static void SetFocusMode(
		ShotMetadata metadata,
		Byte focusMode)
	{
		switch (focusMode)
		{
			case 0:
				metadata.FocusMode = Focus.Mode.ManualFocus;
				break;
			case 2:
			case 6:
				metadata.FocusMode = Focus.Mode.AutoFocusS;
				break;
			case 3:
				metadata.FocusMode = Focus.Mode.AutoFocusC;
				break;
			case 4:
			case 7:
				metadata.FocusMode = Focus.Mode.AutoFocusA;
				break;
		}
	}

	/// <summary>
	/// Tag 41989 in the Exif directory is the EXIF 35 mm equivalent focal length. Without it,
	/// FocusDistance is left unchanged. Temperature becomes null if the block is shorter than 5
	/// bytes.
	/// </summary>
	void ParseTag9402(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
		var focusPosition = ReadByte(blockBytes, 45);

		if (TagDirectoryReader.TryGetUInt32(directory.Exif, 41989, out var focalLength35))
			metadata.FocusDistance = ConvertFocusDistance(focusPosition, focalLength35);

		metadata.Temperature = ReadByte(blockBytes, 4);
	}

	void ParseTag9404(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
		// Tag 37892 uses this layout only for these model prefixes; other models that pass the
		// condition change nothing.
		if (Regex.IsMatch(metadata.Model, "^(SLT-|HV|ILCA-)"))
		{
			var focusPosition = ReadByte(blockBytes, 32);

			if (TagDirectoryReader.TryGetUInt32(directory.Exif, 41989, out var focalLength35))
				metadata.FocusDistance = ConvertFocusDistance(focusPosition, focalLength35);
		}
	}

	/// <summary>
	/// Position 0 yields null and 255 yields infinity. Otherwise, with position 80 and a 50 mm
	/// focal length: 2^(80/16 - 5) = 1, and (1 + 1) * 50 / 1000 = 0.1.
	/// </summary>
	Nullable<Double> ConvertFocusDistance(
		Nullable<Byte> focusPosition,
		UInt32 focalLength35
	)
	{
		if (!focusPosition.HasValue)
			return default;

		var value = focusPosition.Value;

		if (value == 0) return default;

		if (value == 255) return Double.PositiveInfinity;

		return (Math.Pow(2d, value / 16d - 5d) + 1d) * focalLength35 / 1000d;
	}

	void ParseTag9405(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
		metadata.LensType = (Int32?) ReadUInt32(blockBytes, 96);
	}

	void ParseTag9050a(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
		metadata.ShutterCount = (Int32?) ReadUInt32(blockBytes, 50);

		var pos = 0;
		var size = 0;

		// This pattern includes SLT-, HV and ILCA-, so the else-if is needed to give those models
		// offset 240 and 5 bytes. Lunar and NEX models keep size 0, and their serial becomes an
		// empty string.
		if (!Regex.IsMatch(metadata.Model, "^(Lunar|NEX-(5N|7|VG20E)|SLT-|HV|ILCA-)"))
		{
			pos = 124;
			size = 4;
		}
		else if (Regex.IsMatch(metadata.Model, "^(SLT-|HV|ILCA-)"))
		{
			pos = 240;
			size = 5;
		}

		if (blockBytes.Length >= pos + size)
		{
			var serialNumberStringBuilder = new StringBuilder();

			// Each byte becomes two lowercase hex digits, so bytes 0x0A and 0xFF give "0aff".
			for (var i = 0; i < size; i++)
				serialNumberStringBuilder.Append(blockBytes[pos + i].ToString("x2"));

			metadata.InternalSerialNumber = serialNumberStringBuilder.ToString();
		}

		var lensMountNullable = ReadByte(blockBytes, 261);

		if (lensMountNullable.HasValue == false)
			return;

		var lensMount = lensMountNullable.GetValueOrDefault();
		// Mount byte 1 reads the lens type at 265 and mount byte 2 reads it at 263. Any other
		// value leaves LensType unchanged.
		switch (lensMount)
		{
			case 1:
				{
					metadata.LensType = ReadUInt16(blockBytes, 265);

					break;
				}
			case 2:
				{
					metadata.LensType = ReadUInt16(blockBytes, 263);

					break;
				}
		}
	}

	void ParseTag9050b(
		Byte[] blockBytes,
		TagDirectory directory,
		ShotMetadata metadata)
	{
		metadata.ShutterCount = (Int32?) ReadUInt32(blockBytes, 58);

		if (blockBytes.Length >= 142)
		{
			var serialNumberStringBuilder = new StringBuilder();

			for (var i = 0; i < 6; i++)
				serialNumberStringBuilder.Append(blockBytes[136 + i].ToString("x2"));

			metadata.InternalSerialNumber = serialNumberStringBuilder.ToString();
		}

		// A block shorter than 267 bytes gives null, which is not equal to 0 and so clears
		// LensType. A zero lens type is the only value skipped.
		Nullable<Int32> lensType = ReadUInt16(blockBytes, 265);

		if (lensType != 0)
			metadata.LensType = lensType;
	}

	/// <summary>
	/// Little-endian: bytes 01 02 00 00 give 513. Returns null when fewer than four bytes remain at
	/// pos.
	/// </summary>
	Nullable<UInt32> ReadUInt32(
		Byte[] blockBytes,
		Int32 pos)
	{
		if (blockBytes.Length < pos + 4)
			return default;

		return blockBytes[pos] |
			(UInt32) blockBytes[pos + 1] << 8 |
			(UInt32) blockBytes[pos + 2] << 16 |
			(UInt32) blockBytes[pos + 3] << 24;
	}

	/// <summary>
	/// Bytes 0x12 0x34 read as 0x3412 by default and as 0x1234 with bigEndian set.
	/// </summary>
	Nullable<UInt16> ReadUInt16(
		Byte[] blockBytes,
		Int32 pos,
		Boolean bigEndian = false)
	{
		if (blockBytes.Length < pos + 2)
			return default;

		if (bigEndian)
			return (UInt16) (blockBytes[pos + 1] | blockBytes[pos] << 8);

		return (UInt16) (blockBytes[pos] | blockBytes[pos + 1] << 8);
	}

	Nullable<Byte> ReadByte(
		Byte[] blockBytes,
		Int32 pos)
	{
		if (blockBytes.Length < pos + 1)
			return default;

		return blockBytes[pos];
	}

	/// <summary>
	/// Returns a new array and leaves the input unchanged. Each byte is replaced by its entry in
	/// the shared table.
	/// </summary>
	Byte[] Decipher(Byte[] blockBytes)
	{
		if (blockBytes == null)
			return null;

		var table = decipherTable.Value;
		var result = new Byte[blockBytes.Length];

		for (var i = 0; i < blockBytes.Length; i++)
			result[i] = table[blockBytes[i]];

		return result;
	}
	#endregion////////////////////////////////////////////////////////////////////////
}
