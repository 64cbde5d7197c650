using MetadataExtractor;
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.GCI.Metadata
{
	/// <summary>
	/// Shared base for the per-directory processors; each one writes into the same capture record,
	/// so later directories can overwrite fields set by earlier ones.
	/// </summary>
	internal class MetaFromLLBaseProcessor
	{
		protected MetadataItem Meta;

		protected MetaFromLLBaseProcessor(MetadataItem meta)
		{
			Meta = meta;
		}

		/// <summary>
		/// Apertures from f/8 upwards are shown as whole numbers, smaller ones with one decimal place
		/// </summary>
		protected double? RoundAperture(double? value)
		{
			if (!value.HasValue)
			{
				return null;
			}
			// The cut-off is inclusive: 8.0 and above round to whole numbers, so 8.4 becomes 8 and
			// 5.66 becomes 5.7.
			if (value.Value >= 8d)
			{
				return Math.Round(value.Value);
			}
			return Math.Round(value.Value, 1);
		}

		/// <summary>
		/// Shows 1/3s and 1/1.6s the way the camera displays them
		/// </summary>
		protected double? NormaliseExposureTime(double? value)
		{
			if (!value.HasValue)
			{
				return null;
			}
			// Rounding to three places first lets 1/3 (0.33333...) and 1/1.6 (0.625) be matched
			// exactly despite floating-point noise.
			double rounded = Math.Round(value.Value, 3);
			if (rounded == 0.333)
			{
				value = 0.3;
			}
			else if (rounded == 0.625)
			{
				value = 0.6;
			}
			return value;
		}
	}

	internal class MetaFromCanonManager : MetaFromLLBaseProcessor, ILLMetadataProcessor
	{
		private static readonly Logger log = LogManager.GetCurrentClassLogger();

		private class CanonDriveInfo
		{
			public CanonMakernote.DriveModes? DriveMode;
			public float? SelfTimer;
			public CanonCustomFunctions CustomFunctions;

			public void Apply(MetadataItem meta)
			{
			}
		}

		public MetaFromCanonManager(MetadataItem meta) : base(meta)
		{
		}

		public void Process(Directory directory)
		{
			if (directory.ContainsTag(12))
			{
				uint serial = directory.GetUInt32(12);
				// The number is zero-padded to ten digits, so 1234567 becomes "0001234567".
				Meta.SerialNumber = serial.ToString("D10");
			}

			// A lens serial already set, for example from another directory, is kept; this tag is
			// only a fallback.
			if (string.IsNullOrEmpty(Meta.LensSerialNumber) && directory.ContainsTag(16409))
			{
				byte[] lensInfo = directory.GetByteArray(16409);
				if (lensInfo != null && lensInfo.Length >= 5)
				{
					// The first four bytes are tested against zero, and all five are formatted as
					// ten lowercase hex characters; an all-zero prefix leaves the serial unset.
					if (lensInfo.Take(4).Any(b => b != 0))
					{
						Meta.LensSerialNumber = Convert.ToHexString(lensInfo, 0, 5).ToLowerInvariant();
					}
				}
			}

			Meta.MinFocalLength = DirectoryReader.GetValue<double>(directory, 49432);
			Meta.MaxFocalLength = DirectoryReader.GetValue<double>(directory, 49431);

			CanonMakernote.ProcessingInfo processingInfo = DirectoryReader.GetObject<CanonMakernote.ProcessingInfo>(directory, 160);
			if (processingInfo != null)
			{
				Meta.ColorTemperature = processingInfo.ColorTemperature;
			}

			int? cameraTemperature = DirectoryReader.GetValue<int>(directory, 50188);
			// Casting to short first turns a value such as 65526 into -10, so readings below zero
			// keep their sign.
			Meta.CameraTemperature = cameraTemperature.HasValue ? (int)(short)cameraTemperature.Value : (int?)null;
			// -128 is treated as "no reading". A missing value is already null and reads as 0
			// here, so it is not affected.
			if (Meta.CameraTemperature.GetValueOrDefault() == -128)
			{
				Meta.CameraTemperature = null;
			}

			CanonMakernote.FileInfo fileInfo = DirectoryReader.GetObject<CanonMakernote.FileInfo>(directory, 147);
			if (fileInfo != null)
			{
				// Focus distance is set only when the upper bound is positive; the midpoint is
				// rounded to two places, so bounds 1.2 and 1.5 give 1.35.
				if (fileInfo.FocusDistanceUpper > 0f)
				{
					Meta.FocusDistance = Math.Round((fileInfo.FocusDistanceUpper + fileInfo.FocusDistanceLower) / 2d, 2);
				}
				Meta.LiveViewShooting = fileInfo.LiveViewShooting;
			}

			CanonMakernote.AFMicroAdjustment microAdjustment = DirectoryReader.GetObject<CanonMakernote.AFMicroAdjustment>(directory, 16403);
			if (microAdjustment != null)
			{
				ApplyAFMicroAdjustment(microAdjustment, Meta);
			}

			AFData.AFInfo afInfo = DirectoryReader.GetObject<AFData.AFInfo>(directory, 38);
			if (afInfo != null)
			{
				ApplyAFInfo(afInfo, Meta);
			}

			CanonMakernote.CanonFocusModes? canonFocusMode = DirectoryReader.GetValue<CanonMakernote.CanonFocusModes>(directory, 49415);
			if (canonFocusMode.HasValue)
			{
				switch (canonFocusMode.Value)
				{
				case CanonMakernote.CanonFocusModes.OneShot:
					Meta.FocusMode = CaptureSettings.FocusModes.OneShot;
					break;
				case CanonMakernote.CanonFocusModes.AIServo:
				case CanonMakernote.CanonFocusModes.Continuous:
					Meta.FocusMode = CaptureSettings.FocusModes.Continuous;
					break;
				case CanonMakernote.CanonFocusModes.AIFocus:
					Meta.FocusMode = CaptureSettings.FocusModes.AIFocus;
					break;
				case CanonMakernote.CanonFocusModes.ManualFocus:
				case CanonMakernote.CanonFocusModes.ManualFocusAlt:
					Meta.FocusMode = CaptureSettings.FocusModes.Manual;
					break;
				case CanonMakernote.CanonFocusModes.PanFocus:
					Meta.FocusMode = CaptureSettings.FocusModes.PanFocus;
					break;
				default:
					Meta.FocusMode = CaptureSettings.FocusModes.Unknown;
					break;
				}
			}

			// Drive mode, self-timer and custom functions are collected, but Apply currently
			// writes nothing to the record.
			CanonDriveInfo driveInfo = new CanonDriveInfo();
			string firmwareVersion = directory.GetDescription(7);
			Meta.FirmwareVersion = firmwareVersion;
			driveInfo.DriveMode = DirectoryReader.GetValue<CanonMakernote.DriveModes>(directory, 49413);
			driveInfo.SelfTimer = DirectoryReader.GetValue<float>(directory, 49410);
			driveInfo.CustomFunctions = DirectoryReader.GetObject<CanonCustomFunctions>(directory, 153);
			Meta.MaxAperture = DirectoryReader.GetValue<double>(directory, 49434);
			Meta.MinAperture = DirectoryReader.GetValue<double>(directory, 49435);
			ushort? lensType = DirectoryReader.GetValue<ushort>(directory, 49430);
			Meta.LensType = lensType;
			Meta.LensModel = directory.GetDescription(149);
			driveInfo.Apply(Meta);
			// Apertures are rounded only after both have been read, so RoundAperture sees the raw
			// values.
			Meta.MaxAperture = RoundAperture(Meta.MaxAperture);
			Meta.MinAperture = RoundAperture(Meta.MinAperture);
		}

		private void ApplyAFMicroAdjustment(CanonMakernote.AFMicroAdjustment microAdjustment, MetadataItem meta)
		{
			AFData.AFMAModes mode = AFData.AFMAModes.Unknown;
			switch (microAdjustment.Mode)
			{
			case CanonMakernote.AFMicroAdjustment.Modes.Disabled:
				mode = AFData.AFMAModes.Disabled;
				break;
			case CanonMakernote.AFMicroAdjustment.Modes.AdjustAll:
				mode = AFData.AFMAModes.AllBySameAmount;
				break;
			case CanonMakernote.AFMicroAdjustment.Modes.AdjustByLens:
				mode = AFData.AFMAModes.AdjustByLens;
				break;
			case CanonMakernote.AFMicroAdjustment.Modes.Other:
				mode = AFData.AFMAModes.Unknown;
				break;
			default:
				// An unrecognised mode returns before AFMAEnabled, the value or the settings are
				// touched, so earlier values stay in place.
				log.Error("Failed to process Canon AFMA metadata - unknown AFMA mode");
				return;
			}

			if (mode == AFData.AFMAModes.AdjustByLens || mode == AFData.AFMAModes.AllBySameAmount)
			{
				meta.AFMAEnabled = true;
			}
			else
			{
				meta.AFMAEnabled = false;
			}

			if (microAdjustment.Value.HasValue)
			{
				// The value is truncated to sbyte, so anything outside -128..127 wraps around.
				meta.AFMAValue = (sbyte)microAdjustment.Value.Value.ToInt32();
			}

			// Settings are built only when both wide and tele values are present; Value copies the
			// AFMAValue on the record, which may come from an earlier call if this one had no
			// value.
			if (microAdjustment.WideValue.HasValue && microAdjustment.TeleValue.HasValue)
			{
				meta.AFMASettings = new AFData.AFMASettings();
				meta.AFMASettings.Mode = mode;
				meta.AFMASettings.Value = meta.AFMAValue;
				meta.AFMASettings.Wide = (sbyte)microAdjustment.WideValue.Value.ToInt32();
				meta.AFMASettings.Tele = (sbyte)microAdjustment.TeleValue.Value.ToInt32();
			}
		}

		private void ApplyAFInfo(AFData.AFInfo afInfo, MetadataItem meta)
		{
			meta.CaptureAFAreaMode = afInfo.AFAreaMode;
			CaptureSettings.AFPointMap pointMap = new CaptureSettings.AFPointMap()
			{
				Width = afInfo.ImageSize.Width,
				Height = afInfo.ImageSize.Height,
				Points = new List<CaptureSettings.AFPoint>()
			};
			List<ushort> inFocus = new List<ushort>();
			List<ushort> selected = new List<ushort>();
			// Every point goes into the map whatever its state; only the index lists are filtered.
			foreach (AFData.AFPointInfo point in afInfo.Points)
			{
				CaptureSettings.AFPoint mapPoint = new CaptureSettings.AFPoint();
				mapPoint.Bounds = point.Bounds;
				mapPoint.Index = (ushort)point.Index;
				pointMap.Points.Add(mapPoint);
				if (point.InFocus)
				{
					inFocus.Add((ushort)point.Index);
				}
				if (point.Selected)
				{
					selected.Add((ushort)point.Index);
				}
			}
			meta.AFPointMap = pointMap;
			CaptureSettings.AFPointStates states = new CaptureSettings.AFPointStates()
			{
				InFocus = inFocus.Any() ? inFocus.ToArray() : null,
				Selected = selected.Any() ? selected.ToArray() : null
			};
			meta.AFPointStates = states;
		}
	}
}
