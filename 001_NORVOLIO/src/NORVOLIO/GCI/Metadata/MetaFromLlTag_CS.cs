/*
 * Three more processors derive from the shared base, and each fills the same MetadataItem from one
 * directory. The first walks every tag and picks fields by tag id. Along the way it normalises
 * exposure time, trims text and drops empty or all-zero lens serials. It may overwrite fields such
 * as rltl and rttl that other processors also set. The second fills the format name only when it
 * is empty, then remaps it by manufacturer. The third reads a few fixed tags directly and derives
 * focus fields from them.
 */
global using ExifReader = NORVOLIO.GCI.Metadata.MetaFromExifProcessor;
global using FileTypeReader = NORVOLIO.GCI.Metadata.MetaFromFileTypeProcessor;
global using FujifilmMakernoteReader = NORVOLIO.GCI.Metadata.MetaFromFujifilmProcessor;
using MetadataExtractor;
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common;
using NORVOLIO.GCI.Common.Cameras;
using System;

namespace NORVOLIO.GCI.Metadata
{
	internal class MetaFromExifProcessor : MetaFromLLBaseProcessor, ILLMetadataProcessor
	{
		private static readonly Logger log = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Held by reference from the caller and changed in place, so values written here are
		/// visible to anyone sharing the same ParseState.
		/// </summary>
		private MetadataReader.ParseState extras;

		public MetaFromExifProcessor(MetadataItem meta, MetadataReader.ParseState extras) : base(meta)
		{
			this.extras = extras;
		}

		public void Process(MetadataExtractor.Directory directory)
		{
			log.Info(string.Concat("Processing directory: ", directory.Name));
			foreach (Tag tag in directory.Tags)
			{
				switch (tag.Type)
				{
				case 271:
					Meta.rlrr = directory.GetDescription(tag.Type);
					// Trims only when there is text, so a null or empty description is stored as
					// read.
					if (!string.IsNullOrEmpty(Meta.rlrr))
					{
						Meta.rlrr = Meta.rlrr.Trim();
					}
					break;
				case 272:
					Meta.rlrt = directory.GetDescription(tag.Type);
					Meta.rlrt = Meta.rlrt?.Trim();
					break;
				case 305:
					// Software is the record's firmware text; lens specification and model go into
					// the shared extras object, not onto the record.
					Meta.rttl = directory.GetDescription(tag.Type);
					break;
				case 33434:
					// Goes through NormaliseExposureTime, e.g. 0.33333 is stored as 0.3; an
					// undecodable value leaves rrrl untouched.
					double? exposureTime = ltrrlrl.DecodeValue<double>(directory, tag.Type);
					if (exposureTime.HasValue)
					{
						Meta.rrrl = NormaliseExposureTime(exposureTime.Value);
					}
					break;
				case 33437:
					double? fNumber = ltrrlrl.DecodeValue<double>(directory, tag.Type);
					if (fNumber.HasValue)
					{
						Meta.llt = fNumber.Value;
					}
					break;
				case 34855:
					int? iso = ltrrlrl.DecodeValue<int>(directory, tag.Type);
					if (iso.HasValue)
					{
						Meta.rrrr = iso.Value;
					}
					break;
				case 36867:
					DateTime? dateTaken = ltrrlrl.DecodeValue<DateTime>(directory, tag.Type);
					if (dateTaken.HasValue)
					{
						Meta.rlrl = dateTaken.Value;
					}
					break;
				case 37380:
					ltrrlrl.DecodeValue<Rational>(directory, tag.Type);
					break;
				case 37381:
					// Unlike the neighbouring cases, this assigns even a null decode, clearing any
					// earlier llrl.
					Meta.llrl = ltrrlrl.DecodeValue<double>(directory, tag.Type);
					break;
				case 37386:
					double? focalLength = ltrrlrl.DecodeValue<double>(directory, tag.Type);
					if (focalLength.HasValue)
					{
						Meta.rltr = focalLength.Value;
					}
					break;
				case 41989:
					int? focalLength35mm = ltrrlrl.DecodeValue<int>(directory, tag.Type);
					if (focalLength35mm.HasValue)
					{
						Meta.rrlr = focalLength35mm.Value;
					}
					break;
				case 42033:
					Meta.rltl = directory.GetDescription(tag.Type);
					break;
				case 42034:
					extras.LensInfo = directory.GetRationalArray(tag.Type);
					break;
				case 42036:
					extras.LensModel = directory.GetDescription(tag.Type);
					break;
				case 42037:
					// Empty text becomes null, and a numeric serial equal to zero, e.g.
					// "0000000000", is dropped as well; non-numeric serials are kept as read.
					Meta.rrtr = directory.GetDescription(tag.Type);
					if (string.IsNullOrEmpty(Meta.rrtr))
					{
						Meta.rrtr = null;
					}
					if (ulong.TryParse(Meta.rrtr, out ulong lensSerial) && lensSerial == 0ul)
					{
						Meta.rrtr = null;
					}
					break;
				}
			}
		}
	}

	internal class MetaFromFileTypeProcessor : MetaFromLLBaseProcessor, ILLMetadataProcessor
	{
		private static readonly Logger log = LogManager.GetCurrentClassLogger();

		public MetaFromFileTypeProcessor(MetadataItem meta) : base(meta)
		{
		}

		public void Process(MetadataExtractor.Directory directory)
		{
			foreach (Tag tag in directory.Tags)
			{
				if (tag.Type == 1)
				{
					// A format name already on the record is not replaced, but the remapping below
					// still applies to it.
					if (string.IsNullOrEmpty(Meta.rllt))
					{
						Meta.rllt = directory.GetDescription(tag.Type);
					}
					Manufacturers manufacturer = Meta.GetManufacturer();
					// Only an ARW name is remapped, to NEF or TIFF depending on the manufacturer
					// case matched; any other manufacturer keeps ARW.
					if (Meta.rllt == "ARW")
					{
						switch (manufacturer)
						{
						case Manufacturers.Nikon:
							Meta.rllt = "NEF";
							break;
						case Manufacturers.Pentax:
						case Manufacturers.Ricoh:
							Meta.rllt = "TIFF";
							break;
						}
					}
				}
			}
		}
	}

	internal class MetaFromFujifilmProcessor : MetaFromLLBaseProcessor, ILLMetadataProcessor
	{
		private static readonly Logger log = LogManager.GetCurrentClassLogger();

		public MetaFromFujifilmProcessor(MetadataItem meta) : base(meta)
		{
		}

		public void Process(MetadataExtractor.Directory directory)
		{
			if (directory.ContainsTag(16))
			{
				Meta.rltl = directory.GetString(16);
			}
			if (directory.ContainsTag(5126))
			{
				Rational apertureAtMinFocal = directory.GetRational(5126);
				Meta.rtrr = apertureAtMinFocal.ToDouble();
			}
			if (directory.ContainsTag(5127))
			{
				Rational apertureAtMaxFocal = directory.GetRational(5127);
				Meta.rtrt = apertureAtMaxFocal.ToDouble();
			}
			if (directory.ContainsTag(5154))
			{
				int[] stabilization = directory.GetInt32Array(5154);
				// The flag comes from the second element and is true for any positive value.
				if (stabilization != null && stabilization.Length > 2)
				{
					Meta.tlrr = stabilization[1] > 0;
				}
			}
			if (directory.ContainsTag(4129))
			{
				ushort focusMode = directory.GetUInt16(4129);
				// Mode 1 sets hqr and ends processing. Area mode is read only for mode 0 with tag
				// 4130 present, and any other mode leaves both fields unchanged.
				if (focusMode == 1)
				{
					Meta.hqr = tltttt.r.lr;
					return;
				}
				if (focusMode == 0 && directory.ContainsTag(4130))
				{
					// Four codes map to area modes and return; any other code reaches the error
					// log with tlrt unchanged.
					switch (directory.GetUInt16(4130))
					{
					case 0:
						Meta.tlrt = tltllr.FocusInfo.AreaMode.Mode0;
						return;
					case 1:
						Meta.tlrt = tltllr.FocusInfo.AreaMode.Mode1;
						return;
					case 256:
						Meta.tlrt = tltllr.FocusInfo.AreaMode.Mode6;
						return;
					case 512:
						Meta.tlrt = tltllr.FocusInfo.AreaMode.Mode4;
						return;
					}
					log.Error("Unhandled Fuji AFAreaMode");
				}
			}
		}
	}
}
