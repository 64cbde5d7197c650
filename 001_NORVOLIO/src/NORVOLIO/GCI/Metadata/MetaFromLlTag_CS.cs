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

		private MetadataLoader.ExifExtras extras;

		public MetaFromExifProcessor(MetadataItem meta, MetadataLoader.ExifExtras extras) : base(meta)
		{
			this.extras = extras;
		}

		public void Process(Directory directory)
		{
			// Tags are handled in the order the directory lists them; tags not listed below are
			// ignored.
			log.Info(string.Concat("Processing directory: ", directory.Name));
			foreach (Tag tag in directory.Tags)
			{
				switch (tag.Type)
				{
				case 271:
					Meta.CameraMake = directory.GetDescription(tag.Type);
					if (!string.IsNullOrEmpty(Meta.CameraMake))
					{
						Meta.CameraMake = Meta.CameraMake.Trim();
					}
					break;
				case 272:
					Meta.CameraModelName = directory.GetDescription(tag.Type);
					// The make is trimmed only when non-empty, while the model uses a
					// null-conditional trim; both keep null as null.
					Meta.CameraModelName = Meta.CameraModelName?.Trim();
					break;
				case 305:
					// Software and lens specification go into the shared extras object, not onto
					// the record.
					extras.Software = directory.GetDescription(tag.Type);
					break;
				case 33434:
					double? exposureTime = DirectoryReader.GetValue<double>(directory, tag.Type);
					if (exposureTime.HasValue)
					{
						Meta.ExposureTime = NormaliseExposureTime(exposureTime.Value);
					}
					break;
				case 33437:
					double? fNumber = DirectoryReader.GetValue<double>(directory, tag.Type);
					if (fNumber.HasValue)
					{
						Meta.FNumber = fNumber.Value;
					}
					break;
				case 34850:
					ExposurePrograms? program = DirectoryReader.GetValue<ExposurePrograms>(directory, tag.Type);
					if (program.HasValue)
					{
						switch (program.Value)
						{
						case ExposurePrograms.AperturePriority:
							Meta.ExposureMode = CaptureSettings.ExposureModes.AperturePriority;
							break;
						case ExposurePrograms.Manual:
							Meta.ExposureMode = CaptureSettings.ExposureModes.Manual;
							break;
						case ExposurePrograms.Program:
							Meta.ExposureMode = CaptureSettings.ExposureModes.Program;
							break;
						case ExposurePrograms.ShutterPriority:
							Meta.ExposureMode = CaptureSettings.ExposureModes.ShutterPriority;
							break;
						default:
							Meta.ExposureMode = CaptureSettings.ExposureModes.Other;
							break;
						}
					}
					break;
				case 34855:
					int? iso = DirectoryReader.GetValue<int>(directory, tag.Type);
					if (iso.HasValue)
					{
						Meta.CaptureISO = iso.Value;
					}
					break;
				case 36867:
					DateTime? dateTaken = DirectoryReader.GetValue<DateTime>(directory, tag.Type);
					if (dateTaken.HasValue)
					{
						Meta.DateTaken = dateTaken.Value;
					}
					break;
				case 37380:
					// The value is read and discarded.
					DirectoryReader.GetValue<Rational>(directory, tag.Type);
					break;
				case 37381:
					// This overwrites any MaxAperture set earlier, and it is not rounded here.
					Meta.MaxAperture = DirectoryReader.GetValue<double>(directory, tag.Type);
					break;
				case 37386:
					double? focalLength = DirectoryReader.GetValue<double>(directory, tag.Type);
					if (focalLength.HasValue)
					{
						Meta.FocalLength = focalLength.Value;
					}
					break;
				case 41989:
					int? focalLength35mm = DirectoryReader.GetValue<int>(directory, tag.Type);
					if (focalLength35mm.HasValue)
					{
						Meta.FocalLength35mm = focalLength35mm.Value;
					}
					break;
				case 42033:
					Meta.SerialNumber = directory.GetDescription(tag.Type);
					break;
				case 42034:
					extras.LensSpecification = directory.GetRationalArray(tag.Type);
					break;
				case 42036:
					Meta.LensModel = directory.GetDescription(tag.Type);
					break;
				case 42037:
					Meta.LensSerialNumber = directory.GetDescription(tag.Type);
					// An empty lens serial, or one that parses as the number zero such as "0000",
					// is stored as null.
					if (string.IsNullOrEmpty(Meta.LensSerialNumber))
					{
						Meta.LensSerialNumber = null;
					}
					if (ulong.TryParse(Meta.LensSerialNumber, out ulong lensSerial) && lensSerial == 0ul)
					{
						Meta.LensSerialNumber = null;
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

		public void Process(Directory directory)
		{
			foreach (Tag tag in directory.Tags)
			{
				if (tag.Type == 1)
				{
					// A file type already on the record is kept, but the ARW remapping below still
					// runs against it.
					if (string.IsNullOrEmpty(Meta.FileType))
					{
						Meta.FileType = directory.GetDescription(tag.Type);
					}
					// Here ARW is treated as a guess that depends on the maker: Nikon files become
					// NEF, and Pentax or Ricoh files become TIFF.
					Manufacturers manufacturer = Meta.GetManufacturer();
					if (Meta.FileType == "ARW")
					{
						switch (manufacturer)
						{
						case Manufacturers.Nikon:
							Meta.FileType = "NEF";
							break;
						case Manufacturers.Pentax:
						case Manufacturers.Ricoh:
							Meta.FileType = "TIFF";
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

		public void Process(Directory directory)
		{
			if (directory.ContainsTag(16))
			{
				Meta.SerialNumber = directory.GetString(16);
			}
			if (directory.ContainsTag(5126))
			{
				Rational apertureAtMinFocal = directory.GetRational(5126);
				Meta.MaxApertureAtMinFocal = apertureAtMinFocal.ToDouble();
			}
			if (directory.ContainsTag(5127))
			{
				Rational apertureAtMaxFocal = directory.GetRational(5127);
				Meta.MaxApertureAtMaxFocal = apertureAtMaxFocal.ToDouble();
			}
			if (directory.ContainsTag(5154))
			{
				int[] stabilization = directory.GetInt32Array(5154);
				// At least three entries are required, although only the second one is read; a
				// positive value counts as enabled.
				if (stabilization != null && stabilization.Length > 2)
				{
					Meta.ImageStabilization = stabilization[1] > 0;
				}
			}
			if (directory.ContainsTag(4129))
			{
				ushort focusMode = directory.GetUInt16(4129);
				if (focusMode == 1)
				{
					Meta.FocusMode = CaptureSettings.FocusModes.Manual;
					// Manual focus returns at once, so the AF area mode is not read.
					return;
				}
				// The AF area mode is read only when the focus mode is 0; any other code besides 1
				// leaves both fields unchanged.
				if (focusMode == 0 && directory.ContainsTag(4130))
				{
					switch (directory.GetUInt16(4130))
					{
					case 0:
						Meta.CaptureAFAreaMode = AFData.AFInfo.AFAreaModes.None;
						return;
					case 1:
						Meta.CaptureAFAreaMode = AFData.AFInfo.AFAreaModes.SinglePoint;
						return;
					case 256:
						Meta.CaptureAFAreaMode = AFData.AFInfo.AFAreaModes.Zone;
						return;
					case 512:
						Meta.CaptureAFAreaMode = AFData.AFInfo.AFAreaModes.WideTracking;
						return;
					}
					// Mapped area modes return early, so this line is reached only for codes that
					// have no mapping.
					log.Error("Unhandled Fuji AFAreaMode");
				}
			}
		}
	}
}
