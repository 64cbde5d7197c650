/*
 * Reads maker-note tags from one directory into a shared MetadataItem record, through a small base
 * class that every processor here derives from. The base keeps the record passed in at
 * construction and offers rounding for apertures and exposure times. The second class's Process
 * reads tags by numeric id and decodes structured blocks through ltrrlrl. It hands the focus
 * micro-adjustment and AF point blocks to two private helpers, which write further fields onto the
 * same record. Apertures are rounded only at the end, after both raw values have been stored.
 */
global using CanonMakernoteReader = NORVOLIO.GCI.Metadata.MetaFromCanonManager;
using MetadataExtractor;
using MetadataExtractor.Formats.Image;
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.GCI.Metadata
{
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
			// Example: 8.4 becomes 8 and 11.2 becomes 11, while 5.66 becomes 5.7; a null input
			// stays null.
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
			// Rounding to three places only serves the comparison: 1/3 s (0.33333…) matches 0.333
			// and becomes 0.3, and 1/1.6 s (0.625) becomes 0.6. Any other value is returned
			// unrounded, so 0.0125 stays 0.0125.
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
			public CanonMakernoteDescriptor.ContinuousDrive? DriveMode;
			public float? SelfTimer;
			public CanonCustomFunctions CustomFunctions;

			public void Apply(MetadataItem meta)
			{
			}
		}

		public MetaFromCanonManager(MetadataItem meta) : base(meta)
		{
		}

		public void Process(MetadataExtractor.Directory directory)
		{
			if (directory.ContainsTag(12))
			{
				uint serial = directory.GetUInt32(12);
				// D10 zero-pads to ten digits, so 123456 becomes "0000123456".
				Meta.rltl = serial.ToString("D10");
			}

			// Fills rrtr only when nothing has set it yet, so a value already on the record is
			// kept.
			if (string.IsNullOrEmpty(Meta.rrtr) && directory.ContainsTag(16409))
			{
				byte[] lensInfo = directory.GetByteArray(16409);
				if (lensInfo != null && lensInfo.Length >= 5)
				{
					// A block whose first four bytes are all zero is ignored; otherwise the first
					// five bytes become lowercase hex without separators, e.g. 0A 1B 00 00 FF
					// gives "0a1b0000ff".
					if (lensInfo.Take(4).Any(b => b != 0))
					{
						Meta.rrtr = BitConverter.ToString(lensInfo, 0, 5).Replace("-", "").ToLowerInvariant();
					}
				}
			}

			Meta.rltt = ltrrlrl.DecodeValue<double>(directory, 49432);
			Meta.rrll = ltrrlrl.DecodeValue<double>(directory, 49431);

			CanonMakernoteDescriptor.ProcessingInfo processingInfo = ltrrlrl.DecodeAs<CanonMakernoteDescriptor.ProcessingInfo>(directory, 160);
			if (processingInfo != null)
			{
				Meta.rttr = processingInfo.ColorTemperature;
			}

			int? cameraTemperature = ltrrlrl.DecodeValue<int>(directory, 50188);
			// Narrowing to short reads a 16-bit value as signed, so 65535 becomes -1; a result of
			// -128 is then treated as no reading and cleared.
			Meta.rttt = cameraTemperature.HasValue ? (int)(short)cameraTemperature.Value : (int?)null;
			if (Meta.rttt.GetValueOrDefault() == -128)
			{
				Meta.rttt = null;
			}

			CanonMakernoteDescriptor.FileInfo fileInfo = ltrrlrl.DecodeAs<CanonMakernoteDescriptor.FileInfo>(directory, 147);
			if (fileInfo != null)
			{
				// The stored distance is the midpoint of the two bounds rounded to two places,
				// e.g. 2.0 and 1.5 give 1.75; an upper bound of zero or less leaves tlrl
				// unchanged.
				if (fileInfo.FocusDistanceUpper > 0f)
				{
					Meta.tlrl = Math.Round((fileInfo.FocusDistanceUpper + fileInfo.FocusDistanceLower) / 2d, 2);
				}
				Meta.tllt = fileInfo.LiveViewShooting;
			}

			CanonMakernoteDescriptor.AfMicroAdjustment microAdjustment = ltrrlrl.DecodeAs<CanonMakernoteDescriptor.AfMicroAdjustment>(directory, 16403);
			if (microAdjustment != null)
			{
				ApplyAFMicroAdjustment(microAdjustment, Meta);
			}

			CanonAfInfo.AfInfo2 afInfo = ltrrlrl.DecodeAs<CanonAfInfo.AfInfo2>(directory, 38);
			if (afInfo != null)
			{
				ApplyAFInfo(afInfo, Meta);
			}

			CanonMakernoteDescriptor.FocusMode? canonFocusMode = ltrrlrl.DecodeValue<CanonMakernoteDescriptor.FocusMode>(directory, 49415);
			// Values not listed below fall to the default and still set hqr; only a missing value
			// leaves it untouched.
			if (canonFocusMode.HasValue)
			{
				switch (canonFocusMode.Value)
				{
				case CanonMakernoteDescriptor.FocusMode.OneShotAf:
					Meta.hqr = tltttt.r.r;
					break;
				case CanonMakernoteDescriptor.FocusMode.AiServoAf:
				case CanonMakernoteDescriptor.FocusMode.Continuous:
					Meta.hqr = tltttt.r.t;
					break;
				case CanonMakernoteDescriptor.FocusMode.AiFocusAf:
					Meta.hqr = tltttt.r.ll;
					break;
				case CanonMakernoteDescriptor.FocusMode.ManualFocus:
				case CanonMakernoteDescriptor.FocusMode.ManualFocusAlternate:
					Meta.hqr = tltttt.r.lr;
					break;
				case CanonMakernoteDescriptor.FocusMode.PanFocus:
					Meta.hqr = tltttt.r.rl;
					break;
				default:
					Meta.hqr = tltttt.r.l;
					break;
				}
			}

			CanonDriveInfo driveInfo = new CanonDriveInfo();
			// From here on rttl, llrl, lllt, rrtt and rrtl are assigned unconditionally, replacing
			// whatever the record held.
			string firmwareVersion = directory.GetDescription(7);
			Meta.rttl = firmwareVersion;
			driveInfo.DriveMode = ltrrlrl.DecodeValue<CanonMakernoteDescriptor.ContinuousDrive>(directory, 49413);
			driveInfo.SelfTimer = ltrrlrl.DecodeValue<float>(directory, 49410);
			driveInfo.CustomFunctions = ltrrlrl.DecodeAs<CanonCustomFunctions>(directory, 153);
			Meta.llrl = ltrrlrl.DecodeValue<double>(directory, 49434);
			Meta.lllt = ltrrlrl.DecodeValue<double>(directory, 49435);
			ushort? lensType = ltrrlrl.DecodeValue<ushort>(directory, 49430);
			Meta.rrtt = lensType;
			Meta.rrtl = directory.GetDescription(149);
			driveInfo.Apply(Meta);
			// Rounding runs after both fields are stored; RoundAperture passes null through, so an
			// absent tag stays null.
			Meta.llrl = RoundAperture(Meta.llrl);
			Meta.lllt = RoundAperture(Meta.lllt);
		}

		private void ApplyAFMicroAdjustment(CanonMakernoteDescriptor.AfMicroAdjustment microAdjustment, MetadataItem meta)
		{
			// Every listed mode overwrites this starting value; an unlisted mode logs an error and
			// returns before any field is written.
			tltllr.AFMAModes mode = tltllr.AFMAModes.Unknown;
			switch (microAdjustment.Mode)
			{
			case CanonMakernoteDescriptor.AfMicroAdjustment.AdjustMode.Disabled:
				mode = tltllr.AFMAModes.Disabled;
				break;
			case CanonMakernoteDescriptor.AfMicroAdjustment.AdjustMode.AllBySameAmount:
				mode = tltllr.AFMAModes.AllBySameAmount;
				break;
			case CanonMakernoteDescriptor.AfMicroAdjustment.AdjustMode.ByLens:
				mode = tltllr.AFMAModes.AdjustByLens;
				break;
			case CanonMakernoteDescriptor.AfMicroAdjustment.AdjustMode.Unknown:
				mode = tltllr.AFMAModes.Unknown;
				break;
			default:
				log.Error("Failed to process Canon AFMA metadata - unknown AFMA mode");
				return;
			}

			// tltl is true only for the two modes that apply an adjustment; Disabled and Unknown
			// give false.
			if (mode == tltllr.AFMAModes.AdjustByLens || mode == tltllr.AFMAModes.AllBySameAmount)
			{
				meta.tltl = true;
			}
			else
			{
				meta.tltl = false;
			}

			if (microAdjustment.Actual.HasValue)
			{
				meta.tltr = (sbyte)microAdjustment.Actual.Value.ToInt32();
			}

			// tltt is built only when both Wide and Tele exist; its Actual is copied from tltr as
			// it stands after the step above.
			if (microAdjustment.Wide.HasValue && microAdjustment.Tele.HasValue)
			{
				meta.tltt = new tltllr.AFMAData();
				meta.tltt.Mode = mode;
				meta.tltt.Actual = meta.tltr;
				meta.tltt.Wide = (sbyte)microAdjustment.Wide.Value.ToInt32();
				meta.tltt.Tele = (sbyte)microAdjustment.Tele.Value.ToInt32();
			}
		}

		private void ApplyAFInfo(CanonAfInfo.AfInfo2 afInfo, MetadataItem meta)
		{
			meta.tlrt = afInfo.AFAreaMode;
			// One map entry per AF point, in the order afInfo lists them, each carrying its bounds
			// and index; in-focus and selected indices are collected alongside.
			tltttt.ll pointMap = new tltttt.ll()
			{
				hql = afInfo.ImageSize.Width,
				r = afInfo.ImageSize.Height,
				t = new List<tltttt.t>()
			};
			List<ushort> inFocus = new List<ushort>();
			List<ushort> selected = new List<ushort>();
			foreach (CanonAfInfo.AfPoint point in afInfo.Points)
			{
				tltttt.t mapPoint = new tltttt.t();
				mapPoint.r = point.Bounds;
				mapPoint.l = (ushort)point.Index;
				pointMap.t.Add(mapPoint);
				if (point.InFocus)
				{
					inFocus.Add((ushort)point.Index);
				}
				if (point.Selected)
				{
					selected.Add((ushort)point.Index);
				}
			}
			meta.trlr = pointMap;
			// Empty index lists are stored as null rather than empty arrays, so a block with no
			// in-focus points leaves hqo null.
			tltttt.lr states = new tltttt.lr()
			{
				hqo = inFocus.Any() ? inFocus.ToArray() : null,
				hqp = selected.Any() ? selected.ToArray() : null
			};
			meta.trlt = states;
		}
	}
}
