/*
 * Holds the property catalogue for one camera profile as static data: 160 value-to-label tables
 * and one master dictionary keyed by numeric property code. The static constructor fills every
 * table first and builds the master dictionary last, because each ttrrtt entry is handed a table
 * reference at the moment it is created. The parameterless instance constructor passes that master
 * dictionary and a fixed string literal to the ttrtll base class, so every instance shares the
 * same static objects. The code here does no camera I/O; it only pairs codes with names, groups,
 * descriptions and display labels.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.Cameras;
using NORVOLIO.Cameras.Settings;

/// <summary>
/// Declares no instance fields of its own; what an instance does comes from ttrtll, and the data it
/// receives is built once, before first use, by the static constructor. Changing any table below
/// therefore changes what every instance sees, since all instances are handed the same dictionary
/// objects.
/// </summary>
class DxMirrorlessProperties : ttrtll
{
	/// <summary>
	/// The only table keyed by strings, of the form width "x" height, so a lookup matches only when
	/// given a string with exactly the same text; a boxed number never equals a string key. It is
	/// used by the ImageSize property (code 20483).
	/// </summary>
	private static readonly Dictionary<Object, string> ImageSizes;

	private static readonly Dictionary<Object, string> CompressionSettings;

	/// <summary>
	/// Used by the WhiteBalance property (code 20485). MovieWhiteBalanceModes uses the same numeric
	/// codes but has a different set of entries, so a value read from the movie property can have
	/// no label here and the reverse.
	/// </summary>
	private static readonly Dictionary<Object, string> WhiteBalanceModes;

	/// <summary>
	/// Used by FocusMode (code 20490). StillFocusMode (code 53345) and MovieFocusMode (code 53754)
	/// use their own tables with a different numbering, so the three cannot share lookups.
	/// </summary>
	private static readonly Dictionary<Object, string> FocusModes;

	private static readonly Dictionary<Object, string> MeteringModes;

	private static readonly Dictionary<Object, string> FlashModes;

	private static readonly Dictionary<Object, string> ExposureProgramModes;

	/// <summary>
	/// Plain ISO list used by ExposureIndex (code 20495); IsoValuesExtended serves ExposureIndexEx
	/// (code 53428) and adds the entries above 51200.
	/// </summary>
	private static readonly Dictionary<Object, string> IsoValues;

	private static readonly Dictionary<Object, string> ExposureBiasValues;

	private static readonly Dictionary<Object, string> StillCaptureModes;

	private static readonly Dictionary<Object, string> ImageAreas;

	private static readonly Dictionary<Object, string> RawBitDepths;

	private static readonly Dictionary<Object, string> IsoValuesExtended;

	private static readonly Dictionary<Object, string> IsoAutoSettings;

	private static readonly Dictionary<Object, string> IsoAutoControl;

	private static readonly Dictionary<Object, string> IsoAutoHighLimits;

	/// <summary>
	/// Holds keys of two boxed types: every entry is an int literal except uint.MaxValue, which is
	/// boxed as uint. With object keys, Int32.Equals returns false for a boxed UInt32 and the
	/// reverse, so a lookup must box the value as the same type as the stored key to find it.
	/// </summary>
	private static readonly Dictionary<Object, string> IsoAutoShutterTimes;

	private static readonly Dictionary<Object, string> WbAutoTypes;

	private static readonly Dictionary<Object, string> WbFluorescentTypes;

	private static readonly Dictionary<Object, string> WbPresetNumbers;

	/// <summary>
	/// WbPresetProtect1 to WbPresetProtect6 hold identical contents but are six separate dictionary
	/// objects, each passed to the protection property of its own preset, so editing one leaves the
	/// others unchanged.
	/// </summary>
	private static readonly Dictionary<Object, string> WbPresetProtect1;

	private static readonly Dictionary<Object, string> WbPresetProtect2;

	private static readonly Dictionary<Object, string> WbPresetProtect3;

	private static readonly Dictionary<Object, string> WbPresetProtect4;

	private static readonly Dictionary<Object, string> WbPresetProtect5;

	private static readonly Dictionary<Object, string> WbPresetProtect6;

	private static readonly Dictionary<Object, string> ColorSpaces;

	private static readonly Dictionary<Object, string> ActiveDLightingModes;

	private static readonly Dictionary<Object, string> LongExposureNr;

	private static readonly Dictionary<Object, string> HighIsoNr;

	private static readonly Dictionary<Object, string> VignetteControl;

	private static readonly Dictionary<Object, string> DiffractionCompensation;

	private static readonly Dictionary<Object, string> AutoDistortion;

	private static readonly Dictionary<Object, string> FlashCompensationValues;

	private static readonly Dictionary<Object, string> StillFocusModes;

	private static readonly Dictionary<Object, string> StillAfAreaModes;

	private static readonly Dictionary<Object, string> VibrationReductionModes;

	private static readonly Dictionary<Object, string> BracketingTypes;

	private static readonly Dictionary<Object, string> HdrModes;

	private static readonly Dictionary<Object, string> HdrExposureDifferentials;

	private static readonly Dictionary<Object, string> HdrSmoothing;

	private static readonly Dictionary<Object, string> HdrSaveIndividualImages;

	private static readonly Dictionary<Object, string> SilentPhotography;

	private static readonly Dictionary<Object, string> FlickerReduction;

	/// <summary>
	/// Keys are long literals, far above the uint range, so a lookup only matches a value boxed as
	/// long; the same number boxed as ulong or int finds nothing.
	/// </summary>
	private static readonly Dictionary<Object, string> MovieScreenSizes;

	private static readonly Dictionary<Object, string> MovieQualities;

	private static readonly Dictionary<Object, string> MovieFileTypes;

	private static readonly Dictionary<Object, string> MovieIsoAutoHighLimits;

	private static readonly Dictionary<Object, string> MovieIsoAutoControl;

	private static readonly Dictionary<Object, string> MovieIsoValues;

	private static readonly Dictionary<Object, string> MovieWhiteBalanceModes;

	private static readonly Dictionary<Object, string> MovieWbAutoTypes;

	private static readonly Dictionary<Object, string> MovieWbFluorescentTypes;

	private static readonly Dictionary<Object, string> MovieWbPresetNumbers;

	private static readonly Dictionary<Object, string> MovieWbPresetProtect1;

	private static readonly Dictionary<Object, string> MovieWbPresetProtect2;

	private static readonly Dictionary<Object, string> MovieWbPresetProtect3;

	private static readonly Dictionary<Object, string> MovieWbPresetProtect4;

	private static readonly Dictionary<Object, string> MovieWbPresetProtect5;

	private static readonly Dictionary<Object, string> MovieWbPresetProtect6;

	private static readonly Dictionary<Object, string> MovieActiveDLightingModes;

	private static readonly Dictionary<Object, string> MovieHighIsoNr;

	private static readonly Dictionary<Object, string> MovieVignetteControl;

	private static readonly Dictionary<Object, string> MovieDiffractionCompensation;

	private static readonly Dictionary<Object, string> MovieAutoDistortion;

	private static readonly Dictionary<Object, string> DecreaseFlickerModes;

	private static readonly Dictionary<Object, string> MovieMeteringModes;

	private static readonly Dictionary<Object, string> SaveFrameCaptureModes;

	private static readonly Dictionary<Object, string> MovieFocusModes;

	private static readonly Dictionary<Object, string> MovieAfAreaModes;

	private static readonly Dictionary<Object, string> MovieVibrationReductionModes;

	private static readonly Dictionary<Object, string> ElectronicVr;

	private static readonly Dictionary<Object, string> MicrophoneLevels;

	private static readonly Dictionary<Object, string> MovieAttenuator;

	private static readonly Dictionary<Object, string> FrequencyResponses;

	private static readonly Dictionary<Object, string> WindNoiseReduction;

	private static readonly Dictionary<Object, string> RecordTimeCodes;

	private static readonly Dictionary<Object, string> CountUpMethods;

	private static readonly Dictionary<Object, string> DropFrame;

	private static readonly Dictionary<Object, string> AfcPriorities;

	private static readonly Dictionary<Object, string> AfsPriorities;

	private static readonly Dictionary<Object, string> AfAreaPointCounts;

	private static readonly Dictionary<Object, string> FocusPointWrap;

	private static readonly Dictionary<Object, string> LowLightAf;

	private static readonly Dictionary<Object, string> CenterWeightedAreas;

	private static readonly Dictionary<Object, string> AutoModeExposureComp;

	private static readonly Dictionary<Object, string> ContinuousLowSpeeds;

	private static readonly Dictionary<Object, string> ExposureDelays;

	private static readonly Dictionary<Object, string> ExtendedShutterSpeeds;

	private static readonly Dictionary<Object, string> ShutterTypes;

	private static readonly Dictionary<Object, string> FileNumberSequence;

	private static readonly Dictionary<Object, string> ApplyLiveViewSetting;

	/// <summary>
	/// One key, 2147549384u, exceeds int.MaxValue and is therefore a boxed uint, while the other
	/// keys are boxed ints; a lookup must use the matching boxed type for each entry.
	/// </summary>
	private static readonly Dictionary<Object, string> FlashSyncSpeeds;

	private static readonly Dictionary<Object, string> FlashSlowSpeedLimits;

	private static readonly Dictionary<Object, string> ExposureCompFlashUsed;

	private static readonly Dictionary<Object, string> AutoFlashIsoControl;

	private static readonly Dictionary<Object, string> BracketChangeFactors;

	private static readonly Dictionary<Object, string> BracketingOrders;

	private static readonly Dictionary<Object, string> MovieReleaseButtonModes;

	private static readonly Dictionary<Object, string> MovieAfSpeedWhenToApply;

	private static readonly Dictionary<Object, string> HighlightBrightnesses;

	private static readonly Dictionary<Object, string> EnableComment;

	private static readonly Dictionary<Object, string> EnableCopyright;

	private static readonly Dictionary<Object, string> ManualLensFocalLengths;

	private static readonly Dictionary<Object, string> ManualLensApertures;

	private static readonly Dictionary<Object, string> ExternalRecordingControl;

	private static readonly Dictionary<Object, string> SlotEmptyReleaseLock;

	private static readonly Dictionary<Object, string> SaveFocusPosition;

	private static readonly Dictionary<Object, string> ExternalDcIn;

	private static readonly Dictionary<Object, string> Orientations;

	private static readonly Dictionary<Object, string> RecordingMedia;

	private static readonly Dictionary<Object, string> AeLockStatus;

	private static readonly Dictionary<Object, string> AfLockStatus;

	private static readonly Dictionary<Object, string> FvLockStatus;

	private static readonly Dictionary<Object, string> ExposureDisplayStatus;

	private static readonly Dictionary<Object, string> ExposureIndicateLightup;

	private static readonly Dictionary<Object, string> MonitorOffStatus;

	private static readonly Dictionary<Object, string> InfoDisplayErrorStatus;

	private static readonly Dictionary<Object, string> EnableBracketing;

	private static readonly Dictionary<Object, string> AeBracketingSteps;

	private static readonly Dictionary<Object, string> AeBracketingPatterns;

	private static readonly Dictionary<Object, string> WbBracketingSteps;

	private static readonly Dictionary<Object, string> WbBracketingPatterns;

	private static readonly Dictionary<Object, string> AdlBracketingPatterns;

	private static readonly Dictionary<Object, string> AdlBracketingSteps;

	private static readonly Dictionary<Object, string> ExternalFlashMounted;

	private static readonly Dictionary<Object, string> ExternalFlashCommunication;

	private static readonly Dictionary<Object, string> ExternalFlashCharge;

	private static readonly Dictionary<Object, string> ExternalFlashModes;

	private static readonly Dictionary<Object, string> ExternalFlashCommanderModes;

	private static readonly Dictionary<Object, string> ExternalFlashWirelessModes;

	private static readonly Dictionary<Object, string> ExternalFlashMultipleFlashModes;

	/// <summary>
	/// Contains a single entry for 0; any other value read from SBUsableGroup (code 53732) has no
	/// label in this table.
	/// </summary>
	private static readonly Dictionary<Object, string> ExternalFlashUsableGroups;

	private static readonly Dictionary<Object, string> FlashRangeUnits;

	private static readonly Dictionary<Object, string> ExternalFlashLockStates;

	private static readonly Dictionary<Object, string> ExternalFlashReadyStates;

	private static readonly Dictionary<Object, string> LensSorts;

	private static readonly Dictionary<Object, string> RetractableLensWarnings;

	private static readonly Dictionary<Object, string> UsbSpeeds;

	private static readonly Dictionary<Object, string> ConnectionPaths;

	private static readonly Dictionary<Object, string> CameraLiveViewStatus;

	private static readonly Dictionary<Object, string> RemoteLiveViewStatus;

	private static readonly Dictionary<Object, string> LiveViewImageStatus;

	private static readonly Dictionary<Object, string> LiveViewImageSizes;

	private static readonly Dictionary<Object, string> LiveViewImageCompressions;

	private static readonly Dictionary<Object, string> LiveViewZoomAreas;

	private static readonly Dictionary<Object, string> LiveViewSelectors;

	private static readonly Dictionary<Object, string> MovieExposureBiasValues;

	private static readonly Dictionary<Object, string> PictureControls;

	private static readonly Dictionary<Object, string> MoviePictureControls;

	private static readonly Dictionary<Object, string> StorageIds;

	private static readonly Dictionary<Object, string> ObjectFormats;

	private static readonly Dictionary<Object, string> ProtectionStatuses;

	private static readonly Dictionary<Object, string> HiddenStates;

	private static readonly Dictionary<Object, string> ImageBitDepths;

	private static readonly Dictionary<Object, string> SampleRates;

	private static readonly Dictionary<Object, string> ChannelCounts;

	private static readonly Dictionary<Object, string> ScanTypes;

	private static readonly Dictionary<Object, string> VideoFourCCCodes;

	/// <summary>
	/// Used by FlashISOAutoHighLimit (code 53657). Its last key, uint.MaxValue, is a boxed uint
	/// while the rest are boxed ints, so that entry is reachable only through a uint-boxed lookup.
	/// </summary>
	private static readonly Dictionary<Object, string> FlashIsoAutoHighLimits;

	/// <summary>
	/// Keyed by property code as a generic uint, so no boxing applies here. Codes 20481 to 20511
	/// are 0x5001 to 0x501F, the standard PTP device-property range, and the names given to them,
	/// such as BatteryLevel for 0x5001 and WhiteBalance for 0x5005, follow that standard; codes
	/// from 56321 (0xDC01) name MTP object properties such as StorageID. readonly fixes only this
	/// reference: the dictionary and each table it holds stay mutable by any code that receives
	/// them, and a change is seen by every instance.
	/// </summary>
	private static readonly Dictionary<uint, ttrrtt> PropertyDefinitions;

	/// <summary>
	/// Passes the shared static PropertyDefinitions dictionary, not a copy made here, plus a fixed
	/// string literal to the ttrtll base constructor. A static constructor always completes before
	/// the first instance is created, so the dictionary is fully built and non-null when this base
	/// call runs; if the static constructor threw, no instance can be created and the runtime
	/// raises TypeInitializationException instead.
	/// </summary>
	public DxMirrorlessProperties() : base(PropertyDefinitions, "01/26314")
	{
	}

	/// <summary>
	/// Runs once, before the first instance is created or any static member is read. Each table is
	/// built into a local and then stored in its readonly field, which C# permits only inside this
	/// constructor. The order matters: the property entries built at the end read the table fields,
	/// and any field not yet assigned would still be null when its entry captured it. A duplicate
	/// key in any collection initializer makes Dictionary.Add throw ArgumentException, which
	/// surfaces as TypeInitializationException on every later use of the class.
	/// </summary>
	static DxMirrorlessProperties()
	{
		// Nine sizes: L, M and S, each in the DX, 1:1 and 16:9 groups that ImageAreas codes 2, 4
		// and 5 name. Within a size the 1:1 entry keeps the DX height and the 16:9 entry keeps the
		// DX width, e.g. 5568x3712 gives 3712x3712 and 5568x3128. The label figures are pixel
		// counts in millions: 5568 × 3712 = 20,668,416, shown as 20.7 M, and 4176 × 2344 =
		// 9,788,544, shown as 9.8 M.
		Dictionary<object, string> imageSizes = new Dictionary<object, string>
		{
			{ "5568x3712", "Size L (DX, 5568x3712; 20.7 M)" },
			{ "3712x3712", "Size L (1:1, 3712x3712; 13.8 M)" },
			{ "5568x3128", "Size L (16:9, 5568x3128; 17.4 M)" },
			{ "4176x2784", "Size M (DX, 4176x2784; 11.6 M)" },
			{ "2784x2784", "Size M (1:1, 2784x2784; 7.8 M)" },
			{ "4176x2344", "Size M (16:9, 4176x2344; 9.8 M)" },
			{ "2784x1856", "Size S (DX, 2784x1856; 5.2 M)" },
			{ "1856x1856", "Size S (1:1, 1856x1856; 3.4 M)" },
			{ "2784x1560", "Size S (16:9, 2784x1560; 4.3 M)" }
		};
		ImageSizes = imageSizes;
		// JPEG BASIC, NORMAL and FINE use 0, 2 and 4, and RAW alone uses 7. Each RAW+JPEG code is
		// the matching JPEG code plus 8, so NORMAL 2 becomes RAW+JPEG NORMAL 10 and FINE 4 becomes
		// 12. No other value, including 6, has an entry.
		Dictionary<object, string> compressionSettings = new Dictionary<object, string>
		{
			{
				0,
				"JPEG (BASIC)"
			},
			{
				2,
				"JPEG (NORMAL)"
			},
			{
				4,
				"JPEG (FINE)"
			},
			{ 7, "RAW" },
			{
				8,
				"RAW+JPEG (BASIC)"
			},
			{
				10,
				"RAW+JPEG (NORMAL)"
			},
			{
				12,
				"RAW+JPEG (FINE)"
			}
		};
		CompressionSettings = compressionSettings;
		// Mixes small codes 2 to 7 with codes 32784 to 32790, which are 0x8010 to 0x8016 in hex;
		// 32788 and 32789 have no entry. The movie table built later reuses these codes, drops 7
		// (Flash) and adds 32789 as “Same as photo settings”.
		Dictionary<object, string> whiteBalanceModes = new Dictionary<object, string>
		{
			{ 2, "Auto" },
			{ 4, "Sunny" },
			{ 5, "Fluorescent" },
			{ 6, "Incandescent" },
			{ 7, "Flash" },
			{ 32784, "Cloudy" },
			{ 32785, "Shade" },
			{ 32786, "Choose color temp." },
			{ 32787, "Preset manual" },
			{ 32790, "Natural light auto" }
		};
		WhiteBalanceModes = whiteBalanceModes;
		// Manual focus is 1 and the four AF modes are 32784 to 32787 (0x8010 to 0x8013).
		// StillFocusModes describes a similar choice with codes 0, 1, 4 and 5, so the same mode
		// has different numbers in the two properties.
		Dictionary<object, string> focusModes = new Dictionary<object, string>
		{
			{ 1, "Manual focus" },
			{ 32784, "Single AF" },
			{ 32785, "Continuous AF" },
			{ 32786, "Auto AF mode" },
			{ 32787, "Constant AF" }
		};
		FocusModes = focusModes;
		// Codes 2, 3 and 4 plus 32784 (0x8010). MovieMeteringModes keeps 2, 3 and 32784 but has no
		// 4, so a spot-metering value has no label in the movie table.
		Dictionary<object, string> meteringModes = new Dictionary<object, string>
		{
			{
				2,
				"Center-weighted metering"
			},
			{
				3,
				"Matrix metering"
			},
			{
				4,
				"Spot metering"
			},
			{
				32784,
				"Highlight-weighted metering"
			}
		};
		MeteringModes = meteringModes;
		// Codes 2 and 4 plus 32784 to 32787 (0x8010 to 0x8013); 1 and 3 have no entry. Used by
		// FlashMode (code 20492).
		Dictionary<object, string> flashModes = new Dictionary<object, string>
		{
			{
				2,
				"Flash off"
			},
			{
				4,
				"Red-eye reduction flash"
			},
			{
				32784,
				"Normal flash"
			},
			{
				32785,
				"Normal flash + slow shutter"
			},
			{
				32786,
				"Rear curtain flash"
			},
			{
				32787,
				"Red-eye reduction + slow shutter"
			}
		};
		FlashModes = flashModes;
		// Codes 1 to 4 carry the bracketed letter of the dial position in the label, and 32784
		// (0x8010) is the AUTO mode; no entry exists for 0. Used by ExposureProgramMode (code
		// 20494).
		Dictionary<object, string> exposureProgramModes = new Dictionary<object, string>
		{
			{
				1,
				"[M] Manual"
			},
			{
				2,
				"[P] Program auto"
			},
			{
				3,
				"[A] Aperture priority auto"
			},
			{
				4,
				"[S] Shutter priority auto"
			},
			{
				32784,
				"[Auto mode] AUTO"
			}
		};
		ExposureProgramModes = exposureProgramModes;
		// Each label is its key written as decimal text, and the 28 keys run from 100 to 51200
		// with three entries per doubling, e.g. 100, 125, 160 then 200. A value between two listed
		// entries, such as 110, has no label.
		Dictionary<object, string> isoValues = new Dictionary<object, string>
		{
			{
				100,
				"100"
			},
			{
				125,
				"125"
			},
			{
				160,
				"160"
			},
			{
				200,
				"200"
			},
			{
				250,
				"250"
			},
			{
				320,
				"320"
			},
			{
				400,
				"400"
			},
			{
				500,
				"500"
			},
			{
				640,
				"640"
			},
			{
				800,
				"800"
			},
			{
				1000,
				"1000"
			},
			{
				1250,
				"1250"
			},
			{
				1600,
				"1600"
			},
			{
				2000,
				"2000"
			},
			{
				2500,
				"2500"
			},
			{
				3200,
				"3200"
			},
			{
				4000,
				"4000"
			},
			{
				5000,
				"5000"
			},
			{
				6400,
				"6400"
			},
			{
				8000,
				"8000"
			},
			{
				10000,
				"10000"
			},
			{
				12800,
				"12800"
			},
			{
				16000,
				"16000"
			},
			{
				20000,
				"20000"
			},
			{
				25600,
				"25600"
			},
			{
				32000,
				"32000"
			},
			{
				40000,
				"40000"
			},
			{
				51200,
				"51200"
			}
		};
		IsoValues = isoValues;
		// Keys are thousandths of an EV and each label rounds the key to one decimal: 1666 gives
		// +1.7 EV and -333 gives -0.3 EV. The 31 keys step by a third of a stop from +5000 to
		// -5000; thirds are stored truncated, so 2/3 EV is 666, not 667, and a lookup with 667
		// finds nothing.
		Dictionary<object, string> exposureBiasValues = new Dictionary<object, string>
		{
			{
				5000,
				"+5.0 EV"
			},
			{
				4666,
				"+4.7 EV"
			},
			{
				4333,
				"+4.3 EV"
			},
			{
				4000,
				"+4.0 EV"
			},
			{
				3666,
				"+3.7 EV"
			},
			{
				3333,
				"+3.3 EV"
			},
			{
				3000,
				"+3.0 EV"
			},
			{
				2666,
				"+2.7 EV"
			},
			{
				2333,
				"+2.3 EV"
			},
			{
				2000,
				"+2.0 EV"
			},
			{
				1666,
				"+1.7 EV"
			},
			{
				1333,
				"+1.3 EV"
			},
			{
				1000,
				"+1.0 EV"
			},
			{
				666,
				"+0.7 EV"
			},
			{
				333,
				"+0.3 EV"
			},
			{
				0,
				"0.0 EV"
			},
			{
				-333,
				"-0.3 EV"
			},
			{
				-666,
				"-0.7 EV"
			},
			{
				-1000,
				"-1.0 EV"
			},
			{
				-1333,
				"-1.3 EV"
			},
			{
				-1666,
				"-1.7 EV"
			},
			{
				-2000,
				"-2.0 EV"
			},
			{
				-2333,
				"-2.3 EV"
			},
			{
				-2666,
				"-2.7 EV"
			},
			{
				-3000,
				"-3.0 EV"
			},
			{
				-3333,
				"-3.3 EV"
			},
			{
				-3666,
				"-3.7 EV"
			},
			{
				-4000,
				"-4.0 EV"
			},
			{
				-4333,
				"-4.3 EV"
			},
			{
				-4666,
				"-4.7 EV"
			},
			{
				-5000,
				"-5.0 EV"
			}
		};
		ExposureBiasValues = exposureBiasValues;
		// Codes 1 and 2 plus 32784, 32785 and 32793 (0x8010, 0x8011 and 0x8019); the codes between
		// 32786 and 32792 have no entry. Used by StillCaptureMode (code 20499).
		Dictionary<object, string> stillCaptureModes = new Dictionary<object, string>
		{
			{
				1,
				"Single-frame shooting"
			},
			{
				2,
				"Continuous high-speed shooting"
			},
			{
				32784,
				"Continuous low-speed shooting"
			},
			{
				32785,
				"Self-timer"
			},
			{
				32793,
				"Continuous high-speed shooting (extension)"
			}
		};
		StillCaptureModes = stillCaptureModes;
		// Codes 2, 4 and 5 name the three aspect groups that also appear in the ImageSizes labels;
		// 3 has no entry. Used by CaptureAreaCrop (code 53296).
		Dictionary<object, string> imageAreas = new Dictionary<object, string>
		{
			{ 2, "DX" },
			{ 4, "1:1" },
			{ 5, "16:9" }
		};
		ImageAreas = imageAreas;
		// Keys equal the bit depth shown in the label; only 12 and 14 exist. Used by
		// RawCompressionBitMode (code 53577).
		Dictionary<object, string> rawBitDepths = new Dictionary<object, string>
		{
			{ 12, "12-bit" },
			{ 14, "14-bit" }
		};
		RawBitDepths = rawBitDepths;
		// Repeats all 28 IsoValues entries and adds 102400 and 204800, which are 51200 × 2 and
		// 51200 × 4, labelled “Hi 1” and “Hi 2”. The same keys in IsoAutoHighLimits read “Hi 1.0”
		// and “Hi 2.0”, so the label text depends on which table is used.
		Dictionary<object, string> isoValuesExtended = new Dictionary<object, string>
		{
			{
				100,
				"100"
			},
			{
				125,
				"125"
			},
			{
				160,
				"160"
			},
			{
				200,
				"200"
			},
			{
				250,
				"250"
			},
			{
				320,
				"320"
			},
			{
				400,
				"400"
			},
			{
				500,
				"500"
			},
			{
				640,
				"640"
			},
			{
				800,
				"800"
			},
			{
				1000,
				"1000"
			},
			{
				1250,
				"1250"
			},
			{
				1600,
				"1600"
			},
			{
				2000,
				"2000"
			},
			{
				2500,
				"2500"
			},
			{
				3200,
				"3200"
			},
			{
				4000,
				"4000"
			},
			{
				5000,
				"5000"
			},
			{
				6400,
				"6400"
			},
			{
				8000,
				"8000"
			},
			{
				10000,
				"10000"
			},
			{
				12800,
				"12800"
			},
			{
				16000,
				"16000"
			},
			{
				20000,
				"20000"
			},
			{
				25600,
				"25600"
			},
			{
				32000,
				"32000"
			},
			{
				40000,
				"40000"
			},
			{
				51200,
				"51200"
			},
			{
				102400,
				"Hi 1"
			},
			{
				204800,
				"Hi 2"
			}
		};
		IsoValuesExtended = isoValuesExtended;
		// Note the polarity: 0 means On and 1 means Off here, the reverse of IsoAutoControl built
		// next. Used by ISOAutoSetting (code 53610), while IsoAutoControl serves ISOAutoControl
		// (code 53332).
		Dictionary<object, string> isoAutoSettings = new Dictionary<object, string>
		{
			{ 0, "On" },
			{ 1, "Off" }
		};
		IsoAutoSettings = isoAutoSettings;
		Dictionary<object, string> isoAutoControl = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		IsoAutoControl = isoAutoControl;
		// Starts at 200, so 100, 125 and 160 have no entry, and ends with 102400 and 204800
		// labelled “Hi 1.0” and “Hi 2.0”, 27 entries in all. Used by ISOAutoHighLimit (code
		// 53635).
		Dictionary<object, string> isoAutoHighLimits = new Dictionary<object, string>
		{
			{
				200,
				"200"
			},
			{
				250,
				"250"
			},
			{
				320,
				"320"
			},
			{
				400,
				"400"
			},
			{
				500,
				"500"
			},
			{
				640,
				"640"
			},
			{
				800,
				"800"
			},
			{
				1000,
				"1000"
			},
			{
				1250,
				"1250"
			},
			{
				1600,
				"1600"
			},
			{
				2000,
				"2000"
			},
			{
				2500,
				"2500"
			},
			{
				3200,
				"3200"
			},
			{
				4000,
				"4000"
			},
			{
				5000,
				"5000"
			},
			{
				6400,
				"6400"
			},
			{
				8000,
				"8000"
			},
			{
				10000,
				"10000"
			},
			{
				12800,
				"12800"
			},
			{
				16000,
				"16000"
			},
			{
				20000,
				"20000"
			},
			{
				25600,
				"25600"
			},
			{
				32000,
				"32000"
			},
			{
				40000,
				"40000"
			},
			{
				51200,
				"51200"
			},
			{
				102400,
				"Hi 1.0"
			},
			{
				204800,
				"Hi 2.0"
			}
		};
		IsoAutoHighLimits = isoAutoHighLimits;
		// Each int key packs a fraction as numerator × 65536 + denominator, which the labels bear
		// out: 69536 = 65536 + 4000 is 1/4000 sec., 655385 = 10 × 65536 + 25 is 10/25 = 1/2.5
		// sec., 851978 = 13 × 65536 + 10 is 1.3 sec., and 1966081 = 30 × 65536 + 1 is 30 sec. The
		// last key, uint.MaxValue, stands apart from this pattern, is labelled “Auto”, and is
		// boxed as uint rather than int.
		Dictionary<object, string> isoAutoShutterTimes = new Dictionary<object, string>
		{
			{
				69536,
				"1/4000 sec."
			},
			{
				68736,
				"1/3200 sec."
			},
			{
				68036,
				"1/2500 sec."
			},
			{
				67536,
				"1/2000 sec."
			},
			{
				67136,
				"1/1600 sec."
			},
			{
				66786,
				"1/1250 sec."
			},
			{
				66536,
				"1/1000 sec."
			},
			{
				66336,
				"1/800 sec."
			},
			{
				66176,
				"1/640 sec."
			},
			{
				66036,
				"1/500 sec."
			},
			{
				65936,
				"1/400 sec."
			},
			{
				65856,
				"1/320 sec."
			},
			{
				65786,
				"1/250 sec."
			},
			{
				65736,
				"1/200 sec."
			},
			{
				65696,
				"1/160 sec."
			},
			{
				65661,
				"1/125 sec."
			},
			{
				65636,
				"1/100 sec."
			},
			{
				65616,
				"1/80 sec."
			},
			{
				65596,
				"1/60 sec."
			},
			{
				65586,
				"1/50 sec."
			},
			{
				65576,
				"1/40 sec."
			},
			{
				65566,
				"1/30 sec."
			},
			{
				65561,
				"1/25 sec."
			},
			{
				65556,
				"1/20 sec."
			},
			{
				65551,
				"1/15 sec."
			},
			{
				65549,
				"1/13 sec."
			},
			{
				65546,
				"1/10 sec."
			},
			{
				65544,
				"1/8 sec."
			},
			{
				65542,
				"1/6 sec."
			},
			{
				65541,
				"1/5 sec."
			},
			{
				65540,
				"1/4 sec."
			},
			{
				65539,
				"1/3 sec."
			},
			{ 655385, "1/2.5 sec." },
			{
				65538,
				"1/2 sec."
			},
			{ 655376, "1/1.6 sec." },
			{ 655373, "1/1.3 sec." },
			{
				65537,
				"1 sec."
			},
			{ 851978, "1.3 sec." },
			{ 1048586, "1.6 sec." },
			{
				131073,
				"2 sec."
			},
			{ 1638410, "2.5 sec." },
			{
				196609,
				"3 sec."
			},
			{
				262145,
				"4 sec."
			},
			{
				327681,
				"5 sec."
			},
			{
				393217,
				"6 sec."
			},
			{
				524289,
				"8 sec."
			},
			{
				655361,
				"10 sec."
			},
			{ 851969, "13 sec." },
			{
				983041,
				"15 sec."
			},
			{
				1310721,
				"20 sec."
			},
			{
				1638401,
				"25 sec."
			},
			{
				1966081,
				"30 sec."
			},
			{
				uint.MaxValue,
				"Auto"
			}
		};
		IsoAutoShutterTimes = isoAutoShutterTimes;
		// Codes 0 to 2 for the auto white-balance variants; MovieWbAutoTypes later uses identical
		// codes and labels in a separate dictionary.
		Dictionary<object, string> wbAutoTypes = new Dictionary<object, string>
		{
			{ 0, "Keep overall atmosphere" },
			{ 1, "Keep warm lighting colors" },
			{ 2, "Keep white" }
		};
		WbAutoTypes = wbAutoTypes;
		// Codes start at 3; 0 to 2 have no entry. The movie fluorescent table repeats 3 to 5 with
		// the same labels.
		Dictionary<object, string> wbFluorescentTypes = new Dictionary<object, string>
		{
			{ 3, "White fluorescent lamp" },
			{ 4, "Day white fluorescent lamp" },
			{ 5, "Daylight fluorescent lamp" }
		};
		WbFluorescentTypes = wbFluorescentTypes;
		// Key n is labelled d-n for n from 1 to 6. Used by WbPresetDataNo (code 53279); the
		// per-preset data, fine-tune, comment and protection properties each address one of these
		// six slots.
		Dictionary<object, string> wbPresetNumbers = new Dictionary<object, string>
		{
			{ 1, "d-1" },
			{ 2, "d-2" },
			{ 3, "d-3" },
			{ 4, "d-4" },
			{ 5, "d-5" },
			{ 6, "d-6" }
		};
		WbPresetNumbers = wbPresetNumbers;
		// Plain 0 Off and 1 On; this and the next five tables are distinct objects with the same
		// contents, serving WbPresetProtect1 to WbPresetProtect6 (codes 53592, 53593, 53594,
		// 53596, 53308 and 53309).
		Dictionary<object, string> wbPresetProtect1 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		WbPresetProtect1 = wbPresetProtect1;
		Dictionary<object, string> wbPresetProtect2 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		WbPresetProtect2 = wbPresetProtect2;
		Dictionary<object, string> wbPresetProtect3 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		WbPresetProtect3 = wbPresetProtect3;
		Dictionary<object, string> wbPresetProtect4 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		WbPresetProtect4 = wbPresetProtect4;
		Dictionary<object, string> wbPresetProtect5 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		WbPresetProtect5 = wbPresetProtect5;
		Dictionary<object, string> wbPresetProtect6 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		WbPresetProtect6 = wbPresetProtect6;
		// Only 0 and 1 exist; used by ColorSpace (code 53298).
		Dictionary<object, string> colorSpaces = new Dictionary<object, string>
		{
			{ 0, "sRGB" },
			{ 1, "Adobe RGB" }
		};
		ColorSpaces = colorSpaces;
		// Code 1 has no entry, and Auto is 65535 (0xFFFF). The movie version replaces 65535 with
		// 100, “Same as photo settings”, so Auto has no label in that table.
		Dictionary<object, string> activeDLightingModes = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 2, "Low" },
			{ 3, "Normal" },
			{ 4, "High" },
			{ 5, "Extra high" },
			{ 65535, "Auto" }
		};
		ActiveDLightingModes = activeDLightingModes;
		Dictionary<object, string> longExposureNr = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		LongExposureNr = longExposureNr;
		// Off is 0 and the levels are 2, 3 and 4; 1 has no entry. VignetteControl uses the same
		// numbering, and HdrSmoothing uses the same 2 to 4 levels without an Off entry.
		Dictionary<object, string> highIsoNr = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 2, "Low" },
			{ 3, "Normal" },
			{ 4, "High" }
		};
		HighIsoNr = highIsoNr;
		Dictionary<object, string> vignetteControl = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 2, "Low" },
			{ 3, "Normal" },
			{ 4, "High" }
		};
		VignetteControl = vignetteControl;
		Dictionary<object, string> diffractionCompensation = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		DiffractionCompensation = diffractionCompensation;
		Dictionary<object, string> autoDistortion = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		AutoDistortion = autoDistortion;
		// Keys are sixths of an EV, stepping by 2 (a third of a stop) from -18 to +6, so the range
		// is -3.0 to +1.0 EV; for example -10 / 6 ≈ -1.67 gives “-1.7EV”. The
		// InternalFlashCompensation property (code 53542) that uses this table states the same 1/6
		// EV unit in its description.
		Dictionary<object, string> flashCompensationValues = new Dictionary<object, string>
		{
			{ -18, "-3.0EV" },
			{ -16, "-2.7EV" },
			{ -14, "-2.3EV" },
			{ -12, "-2.0EV" },
			{ -10, "-1.7EV" },
			{ -8, "-1.3EV" },
			{ -6, "-1.0EV" },
			{ -4, "-0.7EV" },
			{ -2, "-0.3EV" },
			{ 0, "0.0EV" },
			{ 2, "0.3EV" },
			{ 4, "0.7EV" },
			{ 6, "1.0EV" }
		};
		FlashCompensationValues = flashCompensationValues;
		// AF-S 0, AF-C 1, MF 4, AF-A 5; codes 2 and 3 have no entry. MovieFocusModes uses 2 for
		// AF-F and has no AF-A, so the two are not interchangeable.
		Dictionary<object, string> stillFocusModes = new Dictionary<object, string>
		{
			{ 0, "AF-S" },
			{ 1, "AF-C" },
			{ 4, "MF" },
			{ 5, "AF-A" }
		};
		StillFocusModes = stillFocusModes;
		// Dynamic AF is 2; the others are 32784 and 32785 (0x8010, 0x8011), 32791 to 32795 (0x8017
		// to 0x801B) and 32800 and 32801 (0x8020, 0x8021). MovieAfAreaModes has no 2 and no 32791,
		// so Dynamic and Pinpoint AF values have no movie label.
		Dictionary<object, string> stillAfAreaModes = new Dictionary<object, string>
		{
			{ 2, "Dynamic AF" },
			{
				32784,
				"Single-point AF"
			},
			{
				32785,
				"Auto-area AF"
			},
			{
				32791,
				"Pinpoint AF"
			},
			{
				32792,
				"Wide-area AF (S)"
			},
			{
				32793,
				"Wide-area AF (L)"
			},
			{
				32794,
				"Wide-area AF (L - People)"
			},
			{
				32795,
				"Wide-area AF (L - Animals)"
			},
			{
				32800,
				"Auto-area AF (People)"
			},
			{
				32801,
				"Auto-area AF (Animals)"
			}
		};
		StillAfAreaModes = stillAfAreaModes;
		// Codes 0 to 2. MovieVibrationReductionModes adds 100 for “Same as photo settings”.
		Dictionary<object, string> vibrationReductionModes = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "Normal" },
			{ 2, "Sports" }
		};
		VibrationReductionModes = vibrationReductionModes;
		// Codes 0 to 4 name which setting auto bracketing varies. Used by BracketingType (code
		// 53368).
		Dictionary<object, string> bracketingTypes = new Dictionary<object, string>
		{
			{
				0,
				"AE & flash bracketing"
			},
			{
				1,
				"AE bracketing"
			},
			{
				2,
				"Flash bracketing"
			},
			{
				3,
				"WB bracketing"
			},
			{
				4,
				"ADL bracketing"
			}
		};
		BracketingTypes = bracketingTypes;
		// 257 is 256 + 1 (0x0101): its low byte equals the single-photo code 1, and the labels
		// show that the added 256 marks the series variant. No other value has an entry.
		Dictionary<object, string> hdrModes = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{
				1,
				"On (single photo)"
			},
			{
				257,
				"On (series)"
			}
		};
		HdrModes = hdrModes;
		// Keys are sixths of an EV, as in the flash compensation table: 6 is 1EV, 12 is 2EV and 18
		// is 3EV. 255 is labelled “Auto” and falls outside that scale.
		Dictionary<object, string> hdrExposureDifferentials = new Dictionary<object, string>
		{
			{ 6, "1EV" },
			{ 12, "2EV" },
			{ 18, "3EV" },
			{ 255, "Auto" }
		};
		HdrExposureDifferentials = hdrExposureDifferentials;
		// Levels 2 to 4 only; there is no Off code, unlike the noise-reduction and vignette tables
		// with the same level numbers.
		Dictionary<object, string> hdrSmoothing = new Dictionary<object, string>
		{
			{ 2, "Low" },
			{ 3, "Normal" },
			{ 4, "High" }
		};
		HdrSmoothing = hdrSmoothing;
		Dictionary<object, string> hdrSaveIndividualImages = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		HdrSaveIndividualImages = hdrSaveIndividualImages;
		// Plain 0 Off and 1 On, serving SilentPhotography (code 53677).
		Dictionary<object, string> silentPhotography = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		SilentPhotography = silentPhotography;
		// On/off for the stills flicker setting (code 53431); the movie-menu flicker property uses
		// DecreaseFlickerModes, which has frequency codes instead.
		Dictionary<object, string> flickerReduction = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		FlickerReduction = flickerReduction;
		// 13 long keys, three for 3840x2160 and ten for 1920x1080. Each slow-motion key is the key
		// of the same size and frame rate plus a small offset: the 30p and 25p slow entries exceed
		// their plain keys by 296, and the 24p slow entry by 306.
		Dictionary<object, string> movieScreenSizes = new Dictionary<object, string>
		{
			{ 1080873187700244480L, "3840x2160 30p" },
			{ 1080873187699916800L, "3840x2160 25p" },
			{ 1080873187699851264L, "3840x2160 24p" },
			{ 540436593857003520L, "1920x1080 120p" },
			{ 540436593855692800L, "1920x1080 100p" },
			{ 540436593853071360L, "1920x1080 60p" },
			{ 540436593852416000L, "1920x1080 50p" },
			{ 540436593851105280L, "1920x1080 30p" },
			{ 540436593850777600L, "1920x1080 25p" },
			{ 540436593850712064L, "1920x1080 24p" },
			{ 540436593851105576L, "1920x1080 30p 4-times slow" },
			{ 540436593850777896L, "1920x1080 25p 4-times slow" },
			{ 540436593850712370L, "1920x1080 24p 5-times slow" }
		};
		MovieScreenSizes = movieScreenSizes;
		// 0 and 1 only; used by MovieRecordQuality (code 53415).
		Dictionary<object, string> movieQualities = new Dictionary<object, string>
		{
			{ 0, "High quality" },
			{ 1, "Standard" }
		};
		MovieQualities = movieQualities;
		// 0 MOV and 1 MP4; used by MovieFileType (code 53423).
		Dictionary<object, string> movieFileTypes = new Dictionary<object, string>
		{
			{ 0, "MOV" },
			{ 1, "MP4" }
		};
		MovieFileTypes = movieFileTypes;
		// 22 entries from 200 to 25600, with no values above 25600, unlike the stills limit table,
		// which reaches 51200 and two Hi settings.
		Dictionary<object, string> movieIsoAutoHighLimits = new Dictionary<object, string>
		{
			{
				200,
				"200"
			},
			{
				250,
				"250"
			},
			{
				320,
				"320"
			},
			{
				400,
				"400"
			},
			{
				500,
				"500"
			},
			{
				640,
				"640"
			},
			{
				800,
				"800"
			},
			{
				1000,
				"1000"
			},
			{
				1250,
				"1250"
			},
			{
				1600,
				"1600"
			},
			{
				2000,
				"2000"
			},
			{
				2500,
				"2500"
			},
			{
				3200,
				"3200"
			},
			{
				4000,
				"4000"
			},
			{
				5000,
				"5000"
			},
			{
				6400,
				"6400"
			},
			{
				8000,
				"8000"
			},
			{
				10000,
				"10000"
			},
			{
				12800,
				"12800"
			},
			{
				16000,
				"16000"
			},
			{
				20000,
				"20000"
			},
			{
				25600,
				"25600"
			}
		};
		MovieIsoAutoHighLimits = movieIsoAutoHighLimits;
		// 0 Off and 1 On, same polarity as IsoAutoControl and the reverse of IsoAutoSettings.
		Dictionary<object, string> movieIsoAutoControl = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		MovieIsoAutoControl = movieIsoAutoControl;
		// 25 entries from 100 to 25600, the first 25 entries of IsoValues with the same labels;
		// 32000 and above have no entry.
		Dictionary<object, string> movieIsoValues = new Dictionary<object, string>
		{
			{
				100,
				"100"
			},
			{
				125,
				"125"
			},
			{
				160,
				"160"
			},
			{
				200,
				"200"
			},
			{
				250,
				"250"
			},
			{
				320,
				"320"
			},
			{
				400,
				"400"
			},
			{
				500,
				"500"
			},
			{
				640,
				"640"
			},
			{
				800,
				"800"
			},
			{
				1000,
				"1000"
			},
			{
				1250,
				"1250"
			},
			{
				1600,
				"1600"
			},
			{
				2000,
				"2000"
			},
			{
				2500,
				"2500"
			},
			{
				3200,
				"3200"
			},
			{
				4000,
				"4000"
			},
			{
				5000,
				"5000"
			},
			{
				6400,
				"6400"
			},
			{
				8000,
				"8000"
			},
			{
				10000,
				"10000"
			},
			{
				12800,
				"12800"
			},
			{
				16000,
				"16000"
			},
			{
				20000,
				"20000"
			},
			{
				25600,
				"25600"
			}
		};
		MovieIsoValues = movieIsoValues;
		// Same codes as the stills table except that 7 (Flash) is absent and 32789 (0x8015) is
		// “Same as photo settings”; 32788 still has no entry.
		Dictionary<object, string> movieWhiteBalanceModes = new Dictionary<object, string>
		{
			{ 2, "Auto" },
			{ 4, "Sunny" },
			{ 5, "Fluorescent" },
			{ 6, "Incandescent" },
			{ 32784, "Cloudy" },
			{ 32785, "Shade" },
			{ 32786, "Choose color temp." },
			{ 32787, "Preset manual" },
			{ 32789, "Same as photo settings" },
			{ 32790, "Natural light auto" }
		};
		MovieWhiteBalanceModes = movieWhiteBalanceModes;
		// Same codes and labels as WbAutoTypes, kept as a separate dictionary so each property
		// owns its own table.
		Dictionary<object, string> movieWbAutoTypes = new Dictionary<object, string>
		{
			{ 0, "Keep overall atmosphere" },
			{ 1, "Keep warm lighting colors" },
			{ 2, "Keep white" }
		};
		MovieWbAutoTypes = movieWbAutoTypes;
		Dictionary<object, string> movieWbFluorescentTypes = new Dictionary<object, string>
		{
			{ 3, "White fluorescent lamp" },
			{ 4, "Day white fluorescent lamp" },
			{ 5, "Daylight fluorescent lamp" }
		};
		MovieWbFluorescentTypes = movieWbFluorescentTypes;
		// Same numbering as WbPresetNumbers, d-1 to d-6 for keys 1 to 6, serving
		// MovieWbPresetDataNo (code 53788).
		Dictionary<object, string> movieWbPresetNumbers = new Dictionary<object, string>
		{
			{ 1, "d-1" },
			{ 2, "d-2" },
			{ 3, "d-3" },
			{ 4, "d-4" },
			{ 5, "d-5" },
			{ 6, "d-6" }
		};
		MovieWbPresetNumbers = movieWbPresetNumbers;
		// This and the next five tables are separate objects with identical 0 Off and 1 On
		// contents, serving MovieWbPresetProtect1 to 6 (codes 53807 to 53812).
		Dictionary<object, string> movieWbPresetProtect1 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		MovieWbPresetProtect1 = movieWbPresetProtect1;
		Dictionary<object, string> movieWbPresetProtect2 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		MovieWbPresetProtect2 = movieWbPresetProtect2;
		Dictionary<object, string> movieWbPresetProtect3 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		MovieWbPresetProtect3 = movieWbPresetProtect3;
		Dictionary<object, string> movieWbPresetProtect4 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		MovieWbPresetProtect4 = movieWbPresetProtect4;
		Dictionary<object, string> movieWbPresetProtect5 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		MovieWbPresetProtect5 = movieWbPresetProtect5;
		Dictionary<object, string> movieWbPresetProtect6 = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		MovieWbPresetProtect6 = movieWbPresetProtect6;
		// Off and levels 0, 2 to 5 as in the stills table, but 100 replaces 65535: there is no
		// Auto entry here, and 100 means “Same as photo settings”.
		Dictionary<object, string> movieActiveDLightingModes = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 2, "Low" },
			{ 3, "Normal" },
			{ 4, "High" },
			{ 5, "Extra high" },
			{ 100, "Same as photo settings" }
		};
		MovieActiveDLightingModes = movieActiveDLightingModes;
		// Same codes as the stills high-ISO NR table; unlike the movie vignette table, it has no
		// 100 entry.
		Dictionary<object, string> movieHighIsoNr = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 2, "Low" },
			{ 3, "Normal" },
			{ 4, "High" }
		};
		MovieHighIsoNr = movieHighIsoNr;
		// Stills vignette codes plus 100 for “Same as photo settings”.
		Dictionary<object, string> movieVignetteControl = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 2, "Low" },
			{ 3, "Normal" },
			{ 4, "High" },
			{ 100, "Same as photo settings" }
		};
		MovieVignetteControl = movieVignetteControl;
		Dictionary<object, string> movieDiffractionCompensation = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		MovieDiffractionCompensation = movieDiffractionCompensation;
		Dictionary<object, string> movieAutoDistortion = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		MovieAutoDistortion = movieAutoDistortion;
		// 0 is 50 Hz, 1 is 60 Hz and 255 is Auto; used by DecreaseFlicker (code 53300) in the
		// movie shooting menu.
		Dictionary<object, string> decreaseFlickerModes = new Dictionary<object, string>
		{
			{ 0, "50 Hz" },
			{ 1, "60 Hz" },
			{ 255, "Auto" }
		};
		DecreaseFlickerModes = decreaseFlickerModes;
		// Center-weighted 2, matrix 3 and highlight-weighted 32784; spot metering (4 in the stills
		// table) has no entry.
		Dictionary<object, string> movieMeteringModes = new Dictionary<object, string>
		{
			{
				2,
				"Center-weighted metering"
			},
			{
				3,
				"Matrix metering"
			},
			{
				32784,
				"Highlight-weighted metering"
			}
		};
		MovieMeteringModes = movieMeteringModes;
		// Codes 1 and 2 match the first two StillCaptureModes entries; used by
		// StillCaptureModeSaveFrame (code 53759).
		Dictionary<object, string> saveFrameCaptureModes = new Dictionary<object, string>
		{
			{
				1,
				"Single-frame shooting"
			},
			{
				2,
				"Continuous high-speed shooting"
			}
		};
		SaveFrameCaptureModes = saveFrameCaptureModes;
		// AF-S 0, AF-C 1, AF-F 2 and MF 4; code 3 has no entry.
		Dictionary<object, string> movieFocusModes = new Dictionary<object, string>
		{
			{ 0, "AF-S" },
			{ 1, "AF-C" },
			{ 2, "AF-F" },
			{ 4, "MF" }
		};
		MovieFocusModes = movieFocusModes;
		// Same codes as the stills AF-area table for the modes both contain, but without 2
		// (Dynamic AF) and 32791 (Pinpoint AF); the labels of 32784 and 32785 add the word “mode”.
		Dictionary<object, string> movieAfAreaModes = new Dictionary<object, string>
		{
			{
				32784,
				"Single-point AF mode"
			},
			{
				32785,
				"Auto-area AF mode"
			},
			{
				32792,
				"Wide-area AF (S)"
			},
			{
				32793,
				"Wide-area AF (L)"
			},
			{
				32794,
				"Wide-area AF (L - People)"
			},
			{
				32795,
				"Wide-area AF (L - Animals)"
			},
			{
				32800,
				"Auto-area AF (People)"
			},
			{
				32801,
				"Auto-area AF (Animals)"
			}
		};
		MovieAfAreaModes = movieAfAreaModes;
		// Stills codes 0 to 2 plus 100, “Same as photo settings”.
		Dictionary<object, string> movieVibrationReductionModes = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "Normal" },
			{ 2, "Sports" },
			{ 100, "Same as photo settings" }
		};
		MovieVibrationReductionModes = movieVibrationReductionModes;
		Dictionary<object, string> electronicVr = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		ElectronicVr = electronicVr;
		// Codes 0 to 2 choose how sensitivity is set; the numeric level for the manual choice is a
		// separate property (code 53416) that has no label table.
		Dictionary<object, string> microphoneLevels = new Dictionary<object, string>
		{
			{ 0, "Auto sensitivity" },
			{ 1, "Manual sensitivity" },
			{ 2, "Microphone off" }
		};
		MicrophoneLevels = microphoneLevels;
		Dictionary<object, string> movieAttenuator = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		MovieAttenuator = movieAttenuator;
		Dictionary<object, string> frequencyResponses = new Dictionary<object, string>
		{
			{ 0, "Wide range" },
			{ 1, "Vocal range" }
		};
		FrequencyResponses = frequencyResponses;
		Dictionary<object, string> windNoiseReduction = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		WindNoiseReduction = windNoiseReduction;
		// 0 Off, 1 On and 2 On with HDMI external output; used by RecordTimeCodes (code 53755).
		Dictionary<object, string> recordTimeCodes = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" },
			{ 2, "On (with HDMI external output)" }
		};
		RecordTimeCodes = recordTimeCodes;
		// 0 and 1 only; used by CountUpMethod (code 53756).
		Dictionary<object, string> countUpMethods = new Dictionary<object, string>
		{
			{ 0, "Rec Run" },
			{ 1, "Free Run" }
		};
		CountUpMethods = countUpMethods;
		Dictionary<object, string> dropFrame = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		DropFrame = dropFrame;
		// Only 0 (Release) and 3 (Focus) exist; 1 and 2 have no entry. AfsPriorities uses the same
		// two codes in a separate dictionary.
		Dictionary<object, string> afcPriorities = new Dictionary<object, string>
		{
			{ 0, "Release" },
			{ 3, "Focus" }
		};
		AfcPriorities = afcPriorities;
		Dictionary<object, string> afsPriorities = new Dictionary<object, string>
		{
			{ 0, "Release" },
			{ 3, "Focus" }
		};
		AfsPriorities = afsPriorities;
		// 0 All points and 1 Skip; used by EnableAFAreaPoint (code 53389).
		Dictionary<object, string> afAreaPointCounts = new Dictionary<object, string>
		{
			{ 0, "All points" },
			{ 1, "Skip" }
		};
		AfAreaPointCounts = afAreaPointCounts;
		Dictionary<object, string> focusPointWrap = new Dictionary<object, string>
		{
			{ 0, "No wrap" },
			{ 1, "Wrap" }
		};
		FocusPointWrap = focusPointWrap;
		Dictionary<object, string> lowLightAf = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		LowLightAf = lowLightAf;
		// 8 is labelled with an 8 mm diameter and 255 is “Average”; no other diameter has an
		// entry.
		Dictionary<object, string> centerWeightedAreas = new Dictionary<object, string>
		{
			{ 8, "Φ8 mm" },
			{ 255, "Average" }
		};
		CenterWeightedAreas = centerWeightedAreas;
		Dictionary<object, string> autoModeExposureComp = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		AutoModeExposureComp = autoModeExposureComp;
		// Each key equals the frames per second in its label, 1 to 4.
		Dictionary<object, string> continuousLowSpeeds = new Dictionary<object, string>
		{
			{ 1, "1 fps" },
			{ 2, "2 fps" },
			{ 3, "3 fps" },
			{ 4, "4 fps" }
		};
		ContinuousLowSpeeds = continuousLowSpeeds;
		// Keys are tenths of a second: 2 is 0.2 s, 10 is 1 s and 30 is 3 s; 0 is Off.
		Dictionary<object, string> exposureDelays = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 2, "0.2 s" },
			{ 5, "0.5 s" },
			{ 10, "1 s" },
			{ 20, "2 s" },
			{ 30, "3 s" }
		};
		ExposureDelays = exposureDelays;
		Dictionary<object, string> extendedShutterSpeeds = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		ExtendedShutterSpeeds = extendedShutterSpeeds;
		// 0 mechanical, 1 electronic front curtain and 2 Auto; used by
		// ElectronicFrontCurtainShutter (code 53773).
		Dictionary<object, string> shutterTypes = new Dictionary<object, string>
		{
			{
				0,
				"Mechanical shutter"
			},
			{
				1,
				"Electronic front curtain shutter"
			},
			{ 2, "Auto" }
		};
		ShutterTypes = shutterTypes;
		Dictionary<object, string> fileNumberSequence = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		FileNumberSequence = fileNumberSequence;
		Dictionary<object, string> applyLiveViewSetting = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		ApplyLiveViewSetting = applyLiveViewSetting;
		// Uses the same numerator × 65536 + denominator packing as IsoAutoShutterTimes: 65736 =
		// 65536 + 200 is 1/200 s. 2147549384u equals 2^31 + 65736, the 1/200 s key with the
		// highest bit set, labelled as the auto FP variant.
		Dictionary<object, string> flashSyncSpeeds = new Dictionary<object, string>
		{
			{ 2147549384u, "1/200 s (auto FP)" },
			{ 65736, "1/200 s" },
			{ 65696, "1/160 s" },
			{ 65661, "1/125 s" },
			{ 65636, "1/100 s" },
			{ 65616, "1/80 s" },
			{ 65596, "1/60 s" }
		};
		FlashSyncSpeeds = flashSyncSpeeds;
		// Same fraction packing with keys from 1/60 s to 30 s: 65596 = 65536 + 60 is 1/60 s, and
		// 983041 = 15 × 65536 + 1 is 15 s.
		Dictionary<object, string> flashSlowSpeedLimits = new Dictionary<object, string>
		{
			{ 65596, "1/60 s" },
			{ 65566, "1/30 s" },
			{ 65551, "1/15 s" },
			{ 65544, "1/8 s" },
			{ 65540, "1/4 s" },
			{ 65538, "1/2 s" },
			{ 65537, "1 s" },
			{ 131073, "2 s" },
			{ 262145, "4 s" },
			{ 524289, "8 s" },
			{ 983041, "15 s" },
			{ 1966081, "30 s" }
		};
		FlashSlowSpeedLimits = flashSlowSpeedLimits;
		Dictionary<object, string> exposureCompFlashUsed = new Dictionary<object, string>
		{
			{ 0, "Entire frame" },
			{ 1, "Background only" }
		};
		ExposureCompFlashUsed = exposureCompFlashUsed;
		Dictionary<object, string> autoFlashIsoControl = new Dictionary<object, string>
		{
			{ 0, "Subject and background" },
			{ 1, "Subject only" }
		};
		AutoFlashIsoControl = autoFlashIsoControl;
		// Codes 0 to 3 pick which settings auto bracketing in mode M varies; used by
		// SelectBracketChangeFactor (code 53369).
		Dictionary<object, string> bracketChangeFactors = new Dictionary<object, string>
		{
			{ 0, "Flash/speed" },
			{ 1, "Flash/speed/aperture" },
			{ 2, "Flash/aperture" },
			{ 3, "Flash only" }
		};
		BracketChangeFactors = bracketChangeFactors;
		Dictionary<object, string> bracketingOrders = new Dictionary<object, string>
		{
			{ 0, "[0] -> [-] -> [+]" },
			{ 1, "[-] -> [0] -> [+]" }
		};
		BracketingOrders = bracketingOrders;
		Dictionary<object, string> movieReleaseButtonModes = new Dictionary<object, string>
		{
			{ 0, "Photo shooting" },
			{ 1, "Video recording" }
		};
		MovieReleaseButtonModes = movieReleaseButtonModes;
		Dictionary<object, string> movieAfSpeedWhenToApply = new Dictionary<object, string>
		{
			{ 0, "Always" },
			{ 1, "Only while recording" }
		};
		MovieAfSpeedWhenToApply = movieAfSpeedWhenToApply;
		// Each key equals its label, eight values from 180 to 255; any value between them has no
		// entry.
		Dictionary<object, string> highlightBrightnesses = new Dictionary<object, string>
		{
			{ 180, "180" },
			{ 191, "191" },
			{ 202, "202" },
			{ 213, "213" },
			{ 224, "224" },
			{ 235, "235" },
			{ 248, "248" },
			{ 255, "255" }
		};
		HighlightBrightnesses = highlightBrightnesses;
		// 0 Not attached and 1 Attached; EnableCopyright uses identical contents in its own
		// dictionary.
		Dictionary<object, string> enableComment = new Dictionary<object, string>
		{
			{ 0, "Not attached" },
			{ 1, "Attached" }
		};
		EnableComment = enableComment;
		Dictionary<object, string> enableCopyright = new Dictionary<object, string>
		{
			{ 0, "Not attached" },
			{ 1, "Attached" }
		};
		EnableCopyright = enableCopyright;
		// 0 is “Not set”; every other key is the focal length in millimetres, from 6 to 4000,
		// shown with an “mm” suffix. Values not in the list, such as 10, have no label.
		Dictionary<object, string> manualLensFocalLengths = new Dictionary<object, string>
		{
			{ 0, "Not set" },
			{ 6, "6mm" },
			{ 8, "8mm" },
			{ 13, "13mm" },
			{ 15, "15mm" },
			{ 16, "16mm" },
			{ 18, "18mm" },
			{ 20, "20mm" },
			{ 24, "24mm" },
			{ 25, "25mm" },
			{ 28, "28mm" },
			{ 35, "35mm" },
			{ 43, "43mm" },
			{ 45, "45mm" },
			{ 50, "50mm" },
			{ 55, "55mm" },
			{ 58, "58mm" },
			{ 70, "70mm" },
			{ 80, "80mm" },
			{ 85, "85mm" },
			{ 86, "86mm" },
			{ 100, "100mm" },
			{ 105, "105mm" },
			{ 135, "135mm" },
			{ 180, "180mm" },
			{ 200, "200mm" },
			{ 300, "300mm" },
			{ 360, "360mm" },
			{ 400, "400mm" },
			{ 500, "500mm" },
			{ 600, "600mm" },
			{ 800, "800mm" },
			{ 1000, "1000mm" },
			{ 1200, "1200mm" },
			{ 1400, "1400mm" },
			{ 1600, "1600mm" },
			{ 2000, "2000mm" },
			{ 2400, "2400mm" },
			{ 2800, "2800mm" },
			{ 3200, "3200mm" },
			{ 4000, "4000mm" }
		};
		ManualLensFocalLengths = manualLensFocalLengths;
		// 0 is “Not set”; other keys are the f-number × 100, e.g. 560 is F5.6, 1100 is F11 and
		// 2200 is F22.
		Dictionary<object, string> manualLensApertures = new Dictionary<object, string>
		{
			{ 0, "Not set" },
			{ 120, "F1.2" },
			{ 140, "F1.4" },
			{ 180, "F1.8" },
			{ 200, "F2.0" },
			{ 250, "F2.5" },
			{ 280, "F2.8" },
			{ 330, "F3.3" },
			{ 350, "F3.5" },
			{ 400, "F4.0" },
			{ 450, "F4.5" },
			{ 500, "F5.0" },
			{ 560, "F5.6" },
			{ 630, "F6.3" },
			{ 710, "F7.1" },
			{ 800, "F8.0" },
			{ 950, "F9.5" },
			{ 1100, "F11" },
			{ 1300, "F13" },
			{ 1500, "F15" },
			{ 1600, "F16" },
			{ 1900, "F19" },
			{ 2200, "F22" }
		};
		ManualLensApertures = manualLensApertures;
		Dictionary<object, string> externalRecordingControl = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		ExternalRecordingControl = externalRecordingControl;
		// 0 locks the release and 1 enables it; used by EnableShutter (code 53386).
		Dictionary<object, string> slotEmptyReleaseLock = new Dictionary<object, string>
		{
			{ 0, "Release locked" },
			{ 1, "Enable release" }
		};
		SlotEmptyReleaseLock = slotEmptyReleaseLock;
		Dictionary<object, string> saveFocusPosition = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		SaveFocusPosition = saveFocusPosition;
		Dictionary<object, string> externalDcIn = new Dictionary<object, string>
		{
			{ 0, "Not connected" },
			{ 1, "Connected" }
		};
		ExternalDcIn = externalDcIn;
		// Codes 0 to 3 for the four orientations; used by Orientation (code 53518).
		Dictionary<object, string> orientations = new Dictionary<object, string>
		{
			{
				0,
				"Landscape or not fixed"
			},
			{
				1,
				"Portrait (grip side upward)"
			},
			{
				2,
				"Portrait (grip side downward)"
			},
			{
				3,
				"Landscape (upside down)"
			}
		};
		Orientations = orientations;
		// 0 Card, 1 SDRAM and 2 both; 2 is not 0 | 1, so these are plain codes rather than
		// combinable bits.
		Dictionary<object, string> recordingMedia = new Dictionary<object, string>
		{
			{ 0, "Card" },
			{ 1, "SDRAM" },
			{ 2, "Card and SDRAM" }
		};
		RecordingMedia = recordingMedia;
		// 0 released and 1 locked; AfLockStatus and FvLockStatus repeat these contents in separate
		// dictionaries.
		Dictionary<object, string> aeLockStatus = new Dictionary<object, string>
		{
			{ 0, "Lock released" },
			{ 1, "Locked" }
		};
		AeLockStatus = aeLockStatus;
		Dictionary<object, string> afLockStatus = new Dictionary<object, string>
		{
			{ 0, "Lock released" },
			{ 1, "Locked" }
		};
		AfLockStatus = afLockStatus;
		Dictionary<object, string> fvLockStatus = new Dictionary<object, string>
		{
			{ 0, "Lock released" },
			{ 1, "Locked" }
		};
		FvLockStatus = fvLockStatus;
		// The codes behave as two bits, as the labels show: bit 0 set (1) makes the shutter speed
		// blink, bit 1 set (2) makes the aperture blink, and 3 sets both.
		Dictionary<object, string> exposureDisplayStatus = new Dictionary<object, string>
		{
			{
				0,
				"Shutter Speed: Normal, Aperture: Normal"
			},
			{
				1,
				"Shutter Speed: Blinking, Aperture: Normal"
			},
			{
				2,
				"Shutter Speed: Normal, Aperture: Blinking"
			},
			{
				3,
				"Shutter Speed: Blinking, Aperture: Blinking"
			}
		};
		ExposureDisplayStatus = exposureDisplayStatus;
		// Note the polarity: 0 is On and 1 is Off.
		Dictionary<object, string> exposureIndicateLightup = new Dictionary<object, string>
		{
			{ 0, "On" },
			{ 1, "Off" }
		};
		ExposureIndicateLightup = exposureIndicateLightup;
		// 0 not monitor-off and 1 monitor-off; used by MonitorOffStatus (code 53690).
		Dictionary<object, string> monitorOffStatus = new Dictionary<object, string>
		{
			{ 0, "Not monitor-off" },
			{ 1, "Monitor-off" }
		};
		MonitorOffStatus = monitorOffStatus;
		Dictionary<object, string> infoDisplayErrorStatus = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		InfoDisplayErrorStatus = infoDisplayErrorStatus;
		Dictionary<object, string> enableBracketing = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		EnableBracketing = enableBracketing;
		// Keys are sixths of an EV: 2 is 1/3EV, 4 is 2/3EV, 6 is 1EV, 12 is 2EV and 18 is 3EV.
		Dictionary<object, string> aeBracketingSteps = new Dictionary<object, string>
		{
			{ 2, "1/3EV" },
			{ 4, "2/3EV" },
			{ 6, "1EV" },
			{ 12, "2EV" },
			{ 18, "3EV" }
		};
		AeBracketingSteps = aeBracketingSteps;
		// Each non-zero key is high byte × 256 + image count: 258 = 1 × 256 + 2 and 259 = 1 × 256
		// + 3 for unders only, 514 and 515 (2 × 256) for overs only, and 1027 to 1033 (4 × 256 +
		// 3, 5, 7, 9) for both directions. 0 is “0 image”.
		Dictionary<object, string> aeBracketingPatterns = new Dictionary<object, string>
		{
			{ 0, "0 image" },
			{
				258,
				"2 images (normal and under)"
			},
			{
				514,
				"2 images (normal and over)"
			},
			{
				259,
				"3 images (normal and 2 unders)"
			},
			{
				515,
				"3 images (normal and 2 overs)"
			},
			{
				1027,
				"3 images (normal, under and over)"
			},
			{
				1029,
				"5 images (normal, 2 unders and 2 overs)"
			},
			{
				1031,
				"7 images (normal, 3 unders and 3 overs)"
			},
			{
				1033,
				"9 images (normal, 4 unders and 4 overs)"
			}
		};
		AeBracketingPatterns = aeBracketingPatterns;
		// Keys equal the step count in the label, 1 to 3.
		Dictionary<object, string> wbBracketingSteps = new Dictionary<object, string>
		{
			{ 1, "1 step" },
			{ 2, "2 steps" },
			{ 3, "3 steps" }
		};
		WbBracketingSteps = wbBracketingSteps;
		// Same keys and labels as AeBracketingPatterns, kept as a separate dictionary for
		// WBBracketingPattern (code 53445).
		Dictionary<object, string> wbBracketingPatterns = new Dictionary<object, string>
		{
			{ 0, "0 image" },
			{
				258,
				"2 images (normal and under)"
			},
			{
				514,
				"2 images (normal and over)"
			},
			{
				259,
				"3 images (normal and 2 unders)"
			},
			{
				515,
				"3 images (normal and 2 overs)"
			},
			{
				1027,
				"3 images (normal, under and over)"
			},
			{
				1029,
				"5 images (normal, 2 unders and 2 overs)"
			},
			{
				1031,
				"7 images (normal, 3 unders and 3 overs)"
			},
			{
				1033,
				"9 images (normal, 4 unders and 4 overs)"
			}
		};
		WbBracketingPatterns = wbBracketingPatterns;
		// Each non-zero key equals the number of shots; 1 has no entry, and 0 is “0 image”.
		Dictionary<object, string> adlBracketingPatterns = new Dictionary<object, string>
		{
			{ 0, "0 image" },
			{
				2,
				"2 shots (Off -> User setting)"
			},
			{
				3,
				"3 shots (Off -> Low -> Normal)"
			},
			{
				4,
				"4 shots (Off -> Low -> Normal -> High)"
			},
			{
				5,
				"5 shots (Off -> Low -> Normal -> High -> Extra high)"
			}
		};
		AdlBracketingPatterns = adlBracketingPatterns;
		// Same level codes as ActiveDLightingModes, 65535 Auto and 2 to 5, but without an Off
		// entry for 0.
		Dictionary<object, string> adlBracketingSteps = new Dictionary<object, string>
		{
			{ 65535, "Auto" },
			{ 2, "Low" },
			{ 3, "Normal" },
			{ 4, "High" },
			{ 5, "Extra high" }
		};
		AdlBracketingSteps = adlBracketingSteps;
		Dictionary<object, string> externalFlashMounted = new Dictionary<object, string>
		{
			{ 0, "Not mounted" },
			{ 1, "Mounted" }
		};
		ExternalFlashMounted = externalFlashMounted;
		// 0 and 2 and 3 exist; 1 has no entry.
		Dictionary<object, string> externalFlashCommunication = new Dictionary<object, string>
		{
			{ 0, "Noncommunication" },
			{
				2,
				"New-type communication (with the operating and setting section)"
			},
			{
				3,
				"New-type communication (without the operating and setting section)"
			}
		};
		ExternalFlashCommunication = externalFlashCommunication;
		Dictionary<object, string> externalFlashCharge = new Dictionary<object, string>
		{
			{ 0, "Not charged" },
			{ 1, "Ready" }
		};
		ExternalFlashCharge = externalFlashCharge;
		// Codes 0 to 7 each name an external flash mode; used by NewExternalSpeedLightMode (code
		// 53541).
		Dictionary<object, string> externalFlashModes = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "i-TTL balanced fill flash" },
			{ 2, "i-TTL fill flash" },
			{ 3, "Auto aperture" },
			{ 4, "Non-TTL auto" },
			{ 5, "Distance-priority manual" },
			{ 6, "Manual" },
			{ 7, "Multi-flash" }
		};
		ExternalFlashModes = externalFlashModes;
		// 0 stand-alone and 1 commander mode valid; used by ExternalSpeedLightMultiFlashMode (code
		// 53549).
		Dictionary<object, string> externalFlashCommanderModes = new Dictionary<object, string>
		{
			{
				0,
				"Stand-alone flash (Commander mode is invalid or not supported)"
			},
			{
				1,
				"Other flash units (Commander mode is valid)"
			}
		};
		ExternalFlashCommanderModes = externalFlashCommanderModes;
		// Only 0 and 2 exist; 1 has no entry.
		Dictionary<object, string> externalFlashWirelessModes = new Dictionary<object, string>
		{
			{ 0, "Stand-alone flash" },
			{
				2,
				"Other flash units (Optical)"
			}
		};
		ExternalFlashWirelessModes = externalFlashWirelessModes;
		// Codes 0 to 2; used by SBWirelessMultipleFlashMode (code 53731).
		Dictionary<object, string> externalFlashMultipleFlashModes = new Dictionary<object, string>
		{
			{ 0, "Group flash units" },
			{
				1,
				"Quick wireless lighting"
			},
			{ 2, "Repeating" }
		};
		ExternalFlashMultipleFlashModes = externalFlashMultipleFlashModes;
		Dictionary<object, string> externalFlashUsableGroups = new Dictionary<object, string>
		{
			{ 0, "Cannot be used" }
		};
		ExternalFlashUsableGroups = externalFlashUsableGroups;
		Dictionary<object, string> flashRangeUnits = new Dictionary<object, string>
		{
			{ 0, "Meter" },
			{ 1, "Feet" }
		};
		FlashRangeUnits = flashRangeUnits;
		Dictionary<object, string> externalFlashLockStates = new Dictionary<object, string>
		{
			{
				0,
				"Off (unlocked)"
			},
			{ 1, "On (locked)" }
		};
		ExternalFlashLockStates = externalFlashLockStates;
		Dictionary<object, string> externalFlashReadyStates = new Dictionary<object, string>
		{
			{ 0, "Uncharged" },
			{ 1, "Ready" }
		};
		ExternalFlashReadyStates = externalFlashReadyStates;
		// 0 covers both no lens and a non-CPU lens, so this property cannot tell those two apart;
		// 1 is a CPU lens.
		Dictionary<object, string> lensSorts = new Dictionary<object, string>
		{
			{
				0,
				"Not mounted (lens not mounted or non-CPU lens mounted)"
			},
			{ 1, "CPU lens mounted" }
		};
		LensSorts = lensSorts;
		Dictionary<object, string> retractableLensWarnings = new Dictionary<object, string>
		{
			{
				0,
				"(Retractable lens warning) Off"
			},
			{
				1,
				"(Retractable lens warning) On"
			}
		};
		RetractableLensWarnings = retractableLensWarnings;
		// Only 1 and 2 exist; used by USBSpeed (code 53516).
		Dictionary<object, string> usbSpeeds = new Dictionary<object, string>
		{
			{ 1, "High-Speed" },
			{ 2, "Super-Speed" }
		};
		UsbSpeeds = usbSpeeds;
		// 0 USB, 1 wireless transmitter and 2 built-in Wi-Fi; used by ConnectionPath (code 53550).
		Dictionary<object, string> connectionPaths = new Dictionary<object, string>
		{
			{ 0, "USB" },
			{ 1, "Wireless Transmitter" },
			{ 2, "Built-in Wi-Fi" }
		};
		ConnectionPaths = connectionPaths;
		Dictionary<object, string> cameraLiveViewStatus = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		CameraLiveViewStatus = cameraLiveViewStatus;
		Dictionary<object, string> remoteLiveViewStatus = new Dictionary<object, string>
		{
			{ 0, "Off" },
			{ 1, "On" }
		};
		RemoteLiveViewStatus = remoteLiveViewStatus;
		// 0 and 1 state whether a live view image can be fetched; used by LiveViewImageStatus
		// (code 53691).
		Dictionary<object, string> liveViewImageStatus = new Dictionary<object, string>
		{
			{ 0, "Live view image is not available." },
			{ 1, "Live view image is available." }
		};
		LiveViewImageStatus = liveViewImageStatus;
		// Codes 1 to 3 in rising order of maximum frame size; 0 has no entry.
		Dictionary<object, string> liveViewImageSizes = new Dictionary<object, string>
		{
			{
				1,
				"Equivalent to QVGA (up to 320x240)"
			},
			{
				2,
				"Equivalent to VGA (up to 640x480)"
			},
			{
				3,
				"Equivalent to XGA (up to 1024x768)"
			}
		};
		LiveViewImageSizes = liveViewImageSizes;
		// Each key is 2 × quality level + priority: even keys favour size and odd keys favour
		// quality, with levels Basic (0, 1), Normal (2, 3) and Fine (4, 5). For example 3 = 2 × 1
		// + 1 is Normal with quality priority.
		Dictionary<object, string> liveViewImageCompressions = new Dictionary<object, string>
		{
			{
				0,
				"Basic – Size priority"
			},
			{
				1,
				"Basic – Quality priority"
			},
			{ 2, "Normal – Size priority" },
			{ 3, "Normal – Quality priority" },
			{
				4,
				"Fine – Size priority"
			},
			{
				5,
				"Fine – Quality priority"
			}
		};
		LiveViewImageCompressions = liveViewImageCompressions;
		// Apart from 0 (entire display), each key equals the zoom-area width in its label, e.g.
		// 720 for 720 x 480 at 100% on the image monitor.
		Dictionary<object, string> liveViewZoomAreas = new Dictionary<object, string>
		{
			{ 0, "Entire display" },
			{
				360,
				"Magnification: Zoom-in (200%) Zoom area: 360 x 240 (image monitor)"
			},
			{
				512,
				"Magnification: Zoom-in (200%) Zoom area: 512 x 342 (viewfinder)"
			},
			{
				720,
				"Magnification: Equal (100%) Zoom area: 720 x 480 (image monitor)"
			},
			{
				1024,
				"Magnification: Equal (100%) Zoom area: 1024 x 682 (viewfinder)"
			},
			{
				1440,
				"Magnification: Zoom-out (50%) Zoom area: 1440 x 960 (image monitor)"
			},
			{
				1456,
				"Magnification: Zoom-out (70%) Zoom area: 1456 x 964 (viewfinder)"
			}
		};
		LiveViewZoomAreas = liveViewZoomAreas;
		Dictionary<object, string> liveViewSelectors = new Dictionary<object, string>
		{
			{ 0, "Live view photography" },
			{ 1, "Movie live view" }
		};
		LiveViewSelectors = liveViewSelectors;
		// Same thousandths-of-EV coding as ExposureBiasValues but limited to ±3000, 19 entries, so
		// values beyond ±3 EV have no movie label.
		Dictionary<object, string> movieExposureBiasValues = new Dictionary<object, string>
		{
			{ 3000, "+3.0 EV" },
			{ 2666, "+2.7 EV" },
			{ 2333, "+2.3 EV" },
			{ 2000, "+2.0 EV" },
			{ 1666, "+1.7 EV" },
			{ 1333, "+1.3 EV" },
			{ 1000, "+1.0 EV" },
			{ 666, "+0.7 EV" },
			{ 333, "+0.3 EV" },
			{ 0, "0.0 EV" },
			{ -333, "-0.3 EV" },
			{ -666, "-0.7 EV" },
			{ -1000, "-1.0 EV" },
			{ -1333, "-1.3 EV" },
			{ -1666, "-1.7 EV" },
			{ -2000, "-2.0 EV" },
			{ -2333, "-2.3 EV" },
			{ -2666, "-2.7 EV" },
			{ -3000, "-3.0 EV" }
		};
		MovieExposureBiasValues = movieExposureBiasValues;
		// Built-in controls are 1 to 8, the named creative controls are 101 to 120 and custom
		// slots are 201 to 209; the 37 keys leave gaps, so codes such as 9 or 121 have no entry.
		Dictionary<object, string> pictureControls = new Dictionary<object, string>
		{
			{ 1, "Standard" },
			{ 2, "Neutral" },
			{ 3, "Vivid" },
			{ 4, "Monochrome" },
			{ 5, "Portrait" },
			{ 6, "Landscape" },
			{ 7, "Flat" },
			{ 8, "Auto" },
			{ 101, "Dream" },
			{ 102, "Morning" },
			{ 103, "Pop" },
			{ 104, "Sunday" },
			{ 105, "Somber" },
			{ 106, "Drama" },
			{ 107, "Silence" },
			{ 108, "Bleach" },
			{ 109, "Melancholic" },
			{ 110, "Pure" },
			{ 111, "Denim" },
			{ 112, "Toy" },
			{ 113, "Sepia" },
			{ 114, "Blue" },
			{ 115, "Red" },
			{ 116, "Pink" },
			{ 117, "Charcoal" },
			{ 118, "Graphite" },
			{ 119, "Binary" },
			{ 120, "Carbon" },
			{ 201, "Custom 1" },
			{ 202, "Custom 2" },
			{ 203, "Custom 3" },
			{ 204, "Custom 4" },
			{ 205, "Custom 5" },
			{ 206, "Custom 6" },
			{ 207, "Custom 7" },
			{ 208, "Custom 8" },
			{ 209, "Custom 9" }
		};
		PictureControls = pictureControls;
		// The stills list plus 100, “Same as photography setting”, 38 entries; used by
		// MovieActivePicCtrlItem (code 53815).
		Dictionary<object, string> moviePictureControls = new Dictionary<object, string>
		{
			{ 1, "Standard" },
			{ 2, "Neutral" },
			{ 3, "Vivid" },
			{ 4, "Monochrome" },
			{ 5, "Portrait" },
			{ 6, "Landscape" },
			{ 7, "Flat" },
			{ 8, "Auto" },
			{ 100, "Same as photography setting" },
			{ 101, "Dream" },
			{ 102, "Morning" },
			{ 103, "Pop" },
			{ 104, "Sunday" },
			{ 105, "Somber" },
			{ 106, "Drama" },
			{ 107, "Silence" },
			{ 108, "Bleach" },
			{ 109, "Melancholic" },
			{ 110, "Pure" },
			{ 111, "Denim" },
			{ 112, "Toy" },
			{ 113, "Sepia" },
			{ 114, "Blue" },
			{ 115, "Red" },
			{ 116, "Pink" },
			{ 117, "Charcoal" },
			{ 118, "Graphite" },
			{ 119, "Binary" },
			{ 120, "Carbon" },
			{ 201, "Custom 1" },
			{ 202, "Custom 2" },
			{ 203, "Custom 3" },
			{ 204, "Custom 4" },
			{ 205, "Custom 5" },
			{ 206, "Custom 6" },
			{ 207, "Custom 7" },
			{ 208, "Custom 8" },
			{ 209, "Custom 9" }
		};
		MoviePictureControls = moviePictureControls;
		// Keys put the slot number in the upper 16 bits: 65537 = 1 × 65536 + 1 is Slot 1 and
		// 131073 = 2 × 65536 + 1 is Slot 2.
		Dictionary<object, string> storageIds = new Dictionary<object, string>
		{
			{ 65537, "Slot 1" },
			{ 131073, "Slot 2" }
		};
		StorageIds = storageIds;
		// Keys are PTP object format codes: 0x3000 Undefined, 0x3001 Association, 0x3002 Script,
		// 0x3800 undefined image, 0x3801 EXIF/JPEG and 0x380D TIFF, plus the MTP code 0xB982
		// (47490) for an MP4 container.
		Dictionary<object, string> objectFormats = new Dictionary<object, string>
		{
			{ 12288, "Undefined" },
			{
				12289,
				"Association"
			},
			{ 12290, "Script" },
			{ 14336, "Unknown Image Object" },
			{ 14337, "EXIF/JPEG" },
			{ 14349, "TIFF" },
			{ 47490, "MP4 Container" }
		};
		ObjectFormats = objectFormats;
		// 0 not protected and 1 protected; used by ProtectionStatus (code 56323).
		Dictionary<object, string> protectionStatuses = new Dictionary<object, string>
		{
			{
				0,
				"Protection is not set."
			},
			{ 1, "Protection is set." }
		};
		ProtectionStatuses = protectionStatuses;
		// 0 displayed and 1 hidden; used by Hidden (code 56333).
		Dictionary<object, string> hiddenStates = new Dictionary<object, string>
		{
			{ 0, "Displayed object" },
			{ 1, "Hidden object" }
		};
		HiddenStates = hiddenStates;
		// Keys equal the bit count in the label: 12, 14 and 24.
		Dictionary<object, string> imageBitDepths = new Dictionary<object, string>
		{
			{ 12, "12bit" },
			{ 14, "14bit" },
			{ 24, "24bit" }
		};
		ImageBitDepths = imageBitDepths;
		// Keys are in hertz; the labels use a dot as the thousands separator, so 48000 reads
		// “48.000 Hz”. 0 means no sound or unknown.
		Dictionary<object, string> sampleRates = new Dictionary<object, string>
		{
			{
				0,
				"0 Hz (no sound)/Unknown"
			},
			{
				12000,
				"12.000 Hz"
			},
			{
				24000,
				"24.000 Hz"
			},
			{
				48000,
				"48.000 Hz"
			}
		};
		SampleRates = sampleRates;
		// Keys equal the channel count; 0 means unused or unknown.
		Dictionary<object, string> channelCounts = new Dictionary<object, string>
		{
			{
				0,
				"Unused (no sound)/Unknown"
			},
			{ 1, "Monaural (1ch)" },
			{ 2, "Stereo (2ch)" }
		};
		ChannelCounts = channelCounts;
		// One entry, 0 Unused; any other value read from ScanType (code 56983) has no label.
		Dictionary<object, string> scanTypes = new Dictionary<object, string>
		{
			{ 0, "Unused" }
		};
		ScanTypes = scanTypes;
		// The key holds the four characters of its label packed into a 32-bit int with the first
		// character in the lowest byte: 828601953 = 0x31637661, whose bytes from low to high are
		// 0x61, 0x76, 0x63, 0x31.
		Dictionary<object, string> videoFourCCCodes = new Dictionary<object, string>
		{
			{ 828601953, "“avc1”" }
		};
		VideoFourCCCodes = videoFourCCCodes;
		// Same 27 entries as IsoAutoHighLimits, from 200 to “Hi 2.0”, plus uint.MaxValue labelled
		// “No flash attached”; that last key is boxed as uint, all others as int.
		Dictionary<object, string> flashIsoAutoHighLimits = new Dictionary<object, string>
		{
			{
				200,
				"200"
			},
			{
				250,
				"250"
			},
			{
				320,
				"320"
			},
			{
				400,
				"400"
			},
			{
				500,
				"500"
			},
			{
				640,
				"640"
			},
			{
				800,
				"800"
			},
			{
				1000,
				"1000"
			},
			{
				1250,
				"1250"
			},
			{
				1600,
				"1600"
			},
			{
				2000,
				"2000"
			},
			{
				2500,
				"2500"
			},
			{
				3200,
				"3200"
			},
			{
				4000,
				"4000"
			},
			{
				5000,
				"5000"
			},
			{
				6400,
				"6400"
			},
			{
				8000,
				"8000"
			},
			{
				10000,
				"10000"
			},
			{
				12800,
				"12800"
			},
			{
				16000,
				"16000"
			},
			{
				20000,
				"20000"
			},
			{
				25600,
				"25600"
			},
			{
				32000,
				"32000"
			},
			{
				40000,
				"40000"
			},
			{
				51200,
				"51200"
			},
			{
				102400,
				"Hi 1.0"
			},
			{
				204800,
				"Hi 2.0"
			},
			{ uint.MaxValue, "No flash attached" }
		};
		FlashIsoAutoHighLimits = flashIsoAutoHighLimits;
		// In order, each entry passes: the property code, which repeats the key and must stay
		// equal to it; an identifier; a display name; an integer; a Groups member; a tltrlt value;
		// a tltltl value; and a description. Many entries then pass a table built above or a new
		// instance of a short-named type, and some pass nothing more. The integer does not follow
		// insertion order: CompressionSetting passes 30 before ImageSize passes 20. Some entries
		// combine two tltrlt members with |. Reusing a key makes Add throw during type
		// initialization.
		Dictionary<uint, ttrrtt> propertyDefinitions = new Dictionary<uint, ttrrtt>
		{
			{
				20481u,
				new ttrrtt(20481u, "BatteryLevel", "Remaining battery level", 10, Groups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl())
			},
			{
				53518u,
				new ttrrtt(53518u, "Orientation", "Orientation", 1860, Groups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", Orientations)
			},
			{
				53351u,
				new ttrrtt(53351u, "AngleLevel", "Angle Level", 2000, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl())
			},
			{
				53373u,
				new ttrrtt(53373u, "AngleLevelPitching", "Angle Level Pitching", 2010, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl())
			},
			{
				53374u,
				new ttrrtt(53374u, "AngleLevelYawing", "Angle Level Yawing", 2020, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl())
			},
			{
				53745u,
				new ttrrtt(53745u, "ExposureRemaining", "Exposure Remaining", 1880, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card")
			},
			{
				53684u,
				new ttrrtt(53684u, "ContinuousShootingCount", "Continuous Shooting Count", 1890, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command")
			},
			{
				53438u,
				new ttrrtt(53438u, "RemainingExposureTime", "Remaining Exposure Time", 1895, Groups.CameraInformation, tltrlt.l, tltltl.r, "Remaining exposure time for photo shooting")
			},
			{
				53509u,
				new ttrrtt(53509u, "AELockStatus", "Auto Exposure (AE) Lock Status", 1910, Groups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", AeLockStatus)
			},
			{
				53508u,
				new ttrrtt(53508u, "AFLockStatus", "AutoFocus (AF) Lock Status", 1920, Groups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", AfLockStatus)
			},
			{
				53510u,
				new ttrrtt(53510u, "FVLockStatus", "Flash Value (FV) Lock Status", 1930, Groups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", FvLockStatus)
			},
			{
				53513u,
				new ttrrtt(53513u, "FlexibleProgram", "Flexible Program", 1950, Groups.CameraInformation, tltrlt.l, tltltl.t, "Program shift value in units of 1/6 EV")
			},
			{
				53429u,
				new ttrrtt(53429u, "ISOControlSensitivity", "ISO Control Sensitivity", 1960, Groups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera")
			},
			{
				53680u,
				new ttrrtt(53680u, "ExposureDisplayStatus", "Exposure Display Status", 1970, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera", ExposureDisplayStatus)
			},
			{
				53681u,
				new ttrrtt(53681u, "ExposureIndicateStatus", "Exposure Indicate Status", 1980, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt())
			},
			{
				53683u,
				new ttrrtt(53683u, "ExposureIndicateLightup", "Exposure Indicate Lightup", 1990, Groups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", ExposureIndicateLightup)
			},
			{
				53690u,
				new ttrrtt(53690u, "MonitorOffStatus", "Monitor Off Status", 1995, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera monitor off state", MonitorOffStatus)
			},
			{
				53506u,
				new ttrrtt(53506u, "WarningStatus", "Warning Status", 2030, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information")
			},
			{
				53682u,
				new ttrrtt(53682u, "InfoDisplayErrorStatus", "Info Display Error Status", 2040, Groups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the monitor", InfoDisplayErrorStatus)
			},
			{
				53412u,
				new ttrrtt(53412u, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2050, Groups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Movie recording prohibition condition")
			},
			{
				53473u,
				new ttrrtt(53473u, "LensSort", "Lens Sort", 2240, Groups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", LensSorts)
			},
			{
				53479u,
				new ttrrtt(53479u, "LensTypeML", "Lens Type (Mirrorless)", 2250, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the ML lens")
			},
			{
				53474u,
				new ttrrtt(53474u, "LensTypeF", "Lens Type (F-mount)", 2260, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the F-CPU lens")
			},
			{
				53472u,
				new ttrrtt(53472u, "LensID", "Lens ID", 2270, Groups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens")
			},
			{
				53475u,
				new ttrrtt(53475u, "LensFocalMin", "Lens Min Focal Length", 2280, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt())
			},
			{
				53476u,
				new ttrrtt(53476u, "LensFocalMax", "Lens Max Focal Length", 2290, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt())
			},
			{
				53477u,
				new ttrrtt(53477u, "LensApatureMin", "Lens Min (Widest) Aperture", 2300, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl())
			},
			{
				53478u,
				new ttrrtt(53478u, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2310, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU built-in lens mounted", new ttttrl())
			},
			{
				53515u,
				new ttrrtt(53515u, "RecordingMedia", "Recording Media", 1870, Groups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMedia)
			},
			{
				53595u,
				new ttrrtt(53595u, "ActiveFolder", "Active Folder", 2060, Groups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location")
			},
			{
				53296u,
				new ttrrtt(53296u, "CaptureAreaCrop", "Image area - Choose image area", 210, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area” in the photo shooting menu", ImageAreas)
			},
			{
				20484u,
				new ttrrtt(20484u, "CompressionSetting", "Image quality mode", 30, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image quality mode” that is set in the camera", CompressionSettings)
			},
			{
				20483u,
				new ttrrtt(20483u, "ImageSize", "Image size", 20, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size” that is set in the camera", ImageSizes)
			},
			{
				53577u,
				new ttrrtt(53577u, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 220, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", RawBitDepths)
			},
			{
				20495u,
				new ttrrtt(20495u, "ExposureIndex", "ISO sensitivity", 120, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", IsoValues)
			},
			{
				53428u,
				new ttrrtt(53428u, "ExposureIndexEx", "ISO sensitivity (Extended)", 230, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", IsoValuesExtended)
			},
			{
				53332u,
				new ttrrtt(53332u, "ISOAutoControl", "Auto ISO sensitivity control", 250, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", IsoAutoControl)
			},
			{
				53610u,
				new ttrrtt(53610u, "ISOAutoSetting", "Auto ISO sensitivity", 240, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Auto value of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu", IsoAutoSettings)
			},
			{
				53635u,
				new ttrrtt(53635u, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 260, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", IsoAutoHighLimits)
			},
			{
				53657u,
				new ttrrtt(53657u, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 270, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", FlashIsoAutoHighLimits)
			},
			{
				53604u,
				new ttrrtt(53604u, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 280, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", IsoAutoShutterTimes)
			},
			{
				53748u,
				new ttrrtt(53748u, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 290, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new tttrlr())
			},
			{
				20485u,
				new ttrrtt(20485u, "WhiteBalance", "White Balance", 40, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", WhiteBalanceModes)
			},
			{
				53760u,
				new ttrrtt(53760u, "ActivePicCtrlItem", "Picture Control", 2460, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", PictureControls)
			},
			{
				53298u,
				new ttrrtt(53298u, "ColorSpace", "Color space", 680, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the photo shooting menu", ColorSpaces)
			},
			{
				53582u,
				new ttrrtt(53582u, "Active-D-Lighting", "Active D-Lighting", 690, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the photo shooting menu", ActiveDLightingModes)
			},
			{
				53355u,
				new ttrrtt(53355u, "NoiseReduction", "Long exposure NR", 700, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the photo shooting menu", LongExposureNr)
			},
			{
				53360u,
				new ttrrtt(53360u, "NoiseReductionHiIso", "High ISO NR", 710, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the photo shooting menu", HighIsoNr)
			},
			{
				53495u,
				new ttrrtt(53495u, "VignetteControl", "Vignette control", 720, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the photo shooting menu", VignetteControl)
			},
			{
				53434u,
				new ttrrtt(53434u, "DiffractionCompensation", "Diffraction compensation", 730, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Diffraction compensation” in the photo shooting menu", DiffractionCompensation)
			},
			{
				53496u,
				new ttrrtt(53496u, "AutoDistortion", "Auto distortion control", 740, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Auto distortion control” in the photo shooting menu", AutoDistortion)
			},
			{
				53431u,
				new ttrrtt(53431u, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 850, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flicker reduction shooting” in the photo shooting menu", FlickerReduction)
			},
			{
				20491u,
				new ttrrtt(20491u, "ExposureMeteringMode", "Metering mode", 80, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", MeteringModes)
			},
			{
				53542u,
				new ttrrtt(53542u, "InternalFlashCompensation", "Flash compensation", 760, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Flash compensation value” in the photo shooting menu in units of 1/6 EV", FlashCompensationValues)
			},
			{
				20490u,
				new ttrrtt(20490u, "FocusMode", "Focus mode", 70, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", FocusModes)
			},
			{
				53345u,
				new ttrrtt(53345u, "StillFocusMode", "Focus mode (photo)", 770, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Focus mode” in photo shooting", StillFocusModes)
			},
			{
				53341u,
				new ttrrtt(53341u, "StillFocusMeteringMode", "AF-area mode", 170, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“AF-area mode” in photo shooting", StillAfAreaModes)
			},
			{
				53560u,
				new ttrrtt(53560u, "VibrationReduction", "Vibration Reduction", 780, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Optical vibration reduction” in the photo shooting menu", VibrationReductionModes)
			},
			{
				53368u,
				new ttrrtt(53368u, "BracketingType", "Auto bracketing set", 790, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", BracketingTypes)
			},
			{
				53552u,
				new ttrrtt(53552u, "HDRMode", "HDR: mode", 800, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HdrModes)
			},
			{
				53554u,
				new ttrrtt(53554u, "HDRSmoothing", "HDR: Smoothing", 820, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Smoothing” in the photo shooting menu", HdrSmoothing)
			},
			{
				53553u,
				new ttrrtt(53553u, "HDREv", "HDR: Exposure differential", 810, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Exposure differential” in the photo shooting menu", HdrExposureDifferentials)
			},
			{
				53555u,
				new ttrrtt(53555u, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 830, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Save individual images (NEF)” in the photo shooting menu", HdrSaveIndividualImages)
			},
			{
				53677u,
				new ttrrtt(53677u, "SilentPhotography", "Silent photography", 840, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Silent shooting” in the photo shooting menu", SilentPhotography)
			},
			{
				20488u,
				new ttrrtt(20488u, "FocalLength", "Focal length", 60, Groups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt())
			},
			{
				20494u,
				new ttrrtt(20494u, "ExposureProgramMode", "Shooting mode", 110, Groups.General, tltrlt.l, tltltl.t, "“Shooting mode” that is set in the camera", ExposureProgramModes)
			},
			{
				20487u,
				new ttrrtt(20487u, "Fnumber", "Aperture value", 50, Groups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl())
			},
			{
				20493u,
				new ttrrtt(20493u, "ExposureTime", "Shutter speed", 100, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl())
			},
			{
				53504u,
				new ttrrtt(53504u, "ShutterSpeed", "Shutter speed", 1940, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr())
			},
			{
				20496u,
				new ttrrtt(20496u, "ExposureBiasCompensation", "Exposure compensation", 130, Groups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", ExposureBiasValues)
			},
			{
				53673u,
				new ttrrtt(53673u, "MovieFnumber", "Movie aperture value", 2430, Groups.General, tltrlt.lr, tltltl.t, "Aperture value that is used for movie live view", new ttttrl())
			},
			{
				53672u,
				new ttrrtt(53672u, "MovieShutterSpeed", "Movie Shutter Speed", 2440, Groups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used for movie live view", new tttttr())
			},
			{
				53675u,
				new ttrrtt(53675u, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2450, Groups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used for movie live view", MovieExposureBiasValues)
			},
			{
				53687u,
				new ttrrtt(53687u, "MovieRecFrameCount", "Movie Rec Frame Count", 1900, Groups.General, tltrlt.lr, tltltl.r, "Number of frames that can be recorded in photo shooting during recording movie")
			},
			{
				20504u,
				new ttrrtt(20504u, "BurstNumber", "The number of continuous shooting frames", 160, Groups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command")
			},
			{
				20492u,
				new ttrrtt(20492u, "FlashMode", "Flash mode", 90, Groups.General, tltrlt.l, tltltl.l, "“Flash mode” that is set in the camera", FlashModes)
			},
			{
				20499u,
				new ttrrtt(20499u, "StillCaptureMode", "Release mode", 150, Groups.General, tltrlt.l, tltltl.t, "“Release mode” in the photo shooting menu", StillCaptureModes)
			},
			{
				20497u,
				new ttrrtt(20497u, "DateTime", "Date and time", 140, Groups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl())
			},
			{
				53453u,
				new ttrrtt(53453u, "SaveFocusPosition", "Save Focus Position", 1810, Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Save focus position” in the setup menu", SaveFocusPosition)
			},
			{
				53392u,
				new ttrrtt(53392u, "CommentString", "Image comment", 1750, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu")
			},
			{
				53393u,
				new ttrrtt(53393u, "EnableComment", "Image comment: Attach comment", 1760, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", EnableComment)
			},
			{
				20510u,
				new ttrrtt(20510u, "Artist", "Artist", 180, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera")
			},
			{
				53362u,
				new ttrrtt(53362u, "ArtistV", "Artist Value", 1770, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu")
			},
			{
				20511u,
				new ttrrtt(20511u, "Copyright", "Copyright", 190, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera")
			},
			{
				53363u,
				new ttrrtt(53363u, "CopyrightV", "Copyright Value", 1780, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu")
			},
			{
				53331u,
				new ttrrtt(53331u, "EnableCopyright", "Attach copyright information", 1790, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", EnableCopyright)
			},
			{
				53386u,
				new ttrrtt(53386u, "EnableShutter", "Slot empty release lock", 1800, Groups.SetupMenu, tltrlt.l, tltltl.l, "“Slot empty release lock” in the setup menu", SlotEmptyReleaseLock)
			},
			{
				53395u,
				new ttrrtt(53395u, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1801, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu")
			},
			{
				53294u,
				new ttrrtt(53294u, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1802, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Focal length (mm)” in the setup menu", ManualLensFocalLengths)
			},
			{
				53295u,
				new ttrrtt(53295u, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1803, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Maximum aperture” in the setup menu", ManualLensApertures)
			},
			{
				53726u,
				new ttrrtt(53726u, "ExternalRecordingControl", "HDMI: Control external recording", 1804, Groups.SetupMenu, tltrlt.lr, tltltl.t, "“HDMI - External recording control” in the setup menu", ExternalRecordingControl)
			},
			{
				53569u,
				new ttrrtt(53569u, "WbAutoType", "Type of White balance - Auto", 300, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the photo shooting menu", WbAutoTypes)
			},
			{
				53271u,
				new ttrrtt(53271u, "WbTuneAuto", "Auto Fine Tune", 310, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the photo shooting menu", new lllllll())
			},
			{
				53598u,
				new ttrrtt(53598u, "WbTuneNatural", "Natural light auto Fine Tune", 320, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Natural light auto” in the photo shooting menu", new lllllll())
			},
			{
				53274u,
				new ttrrtt(53274u, "WbTuneSunny", "Direct sunlight Fine Tune", 330, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new lllllll())
			},
			{
				53276u,
				new ttrrtt(53276u, "WbTuneCloudy", " Cloudy Fine Tune", 340, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new lllllll())
			},
			{
				53277u,
				new ttrrtt(53277u, "WbTuneShade", "Shade Fine Tune", 350, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the photo shooting menu", new lllllll())
			},
			{
				53272u,
				new ttrrtt(53272u, "WbTuneIncandescent", "Incandescent Fine Tune", 360, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new lllllll())
			},
			{
				53583u,
				new ttrrtt(53583u, "WbFluorescentType", "Fluorescent light source", 370, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentTypes)
			},
			{
				53273u,
				new ttrrtt(53273u, "WbTuneFluorescent", "Fluorescent Fine Tune", 380, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new lllllll())
			},
			{
				53275u,
				new ttrrtt(53275u, "WbTuneFlash", "Flash Fine Tune", 390, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Flash” in the photo shooting menu", new lllllll())
			},
			{
				53278u,
				new ttrrtt(53278u, "WbColorTemp", "Color Temp", 400, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new tttttt())
			},
			{
				53584u,
				new ttrrtt(53584u, "WbTuneColorTemp", "Choose color temp. Fine Tune", 410, Groups.WhiteBalance, tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new llllllt())
			},
			{
				53279u,
				new ttrrtt(53279u, "WbPresetDataNo", "Preset manual", 420, Groups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the photo shooting menu", WbPresetNumbers)
			},
			{
				53286u,
				new ttrrtt(53286u, "WbPresetDataValue1", "Preset d-1 Value", 490, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new llllrll())
			},
			{
				53586u,
				new ttrrtt(53586u, "WbTunePreset1", "Preset d-1 Fine Tune", 550, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new lllllll())
			},
			{
				53281u,
				new ttrrtt(53281u, "WbPresetDataComment1", "Preset d-1 Comment", 430, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu")
			},
			{
				53592u,
				new ttrrtt(53592u, "WbPresetProtect1", "Preset d-1 Protection", 610, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1)
			},
			{
				53287u,
				new ttrrtt(53287u, "WbPresetDataValue2", "Preset d-2 Value", 500, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new llllrll())
			},
			{
				53587u,
				new ttrrtt(53587u, "WbTunePreset2", "Preset d-2 Fine Tune", 560, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new lllllll())
			},
			{
				53282u,
				new ttrrtt(53282u, "WbPresetDataComment2", "Preset d-2 Comment", 440, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu")
			},
			{
				53593u,
				new ttrrtt(53593u, "WbPresetProtect2", "Preset d-2 Protection", 620, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2)
			},
			{
				53288u,
				new ttrrtt(53288u, "WbPresetDataValue3", "Preset d-3 Value", 510, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new llllrll())
			},
			{
				53588u,
				new ttrrtt(53588u, "WbTunePreset3", "Preset d-3 Fine Tune", 570, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new lllllll())
			},
			{
				53283u,
				new ttrrtt(53283u, "WbPresetDataComment3", "Preset d-3 Comment", 450, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu")
			},
			{
				53594u,
				new ttrrtt(53594u, "WbPresetProtect3", "Preset d-3 Protection", 630, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3)
			},
			{
				53289u,
				new ttrrtt(53289u, "WbPresetDataValue4", "Preset d-4 Value", 520, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new llllrll())
			},
			{
				53589u,
				new ttrrtt(53589u, "WbTunePreset4", "Preset d-4 Fine Tune", 580, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new lllllll())
			},
			{
				53284u,
				new ttrrtt(53284u, "WbPresetDataComment4", "Preset d-4 Comment", 460, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu")
			},
			{
				53596u,
				new ttrrtt(53596u, "WbPresetProtect4", "Preset d-4 Protection", 640, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4)
			},
			{
				53310u,
				new ttrrtt(53310u, "WbPresetDataValue5", "Preset d-5 Value", 530, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new llllrll())
			},
			{
				53306u,
				new ttrrtt(53306u, "WbTunePreset5", "Preset d-5 Fine Tune", 590, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new lllllll())
			},
			{
				53304u,
				new ttrrtt(53304u, "WbPresetDataComment5", "Preset d-5 Comment", 470, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu")
			},
			{
				53308u,
				new ttrrtt(53308u, "WbPresetProtect5", "Preset d-5 Protection", 650, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5)
			},
			{
				53311u,
				new ttrrtt(53311u, "WbPresetDataValue6", "Preset d-6 Value", 540, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new llllrll())
			},
			{
				53307u,
				new ttrrtt(53307u, "WbTunePreset6", "Preset d-6 Fine Tune", 600, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new lllllll())
			},
			{
				53305u,
				new ttrrtt(53305u, "WbPresetDataComment6", "Preset d-6 Comment", 480, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu")
			},
			{
				53309u,
				new ttrrtt(53309u, "WbPresetProtect6", "Preset d-6 Protection", 660, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6)
			},
			{
				53408u,
				new ttrrtt(53408u, "MovieRecordScreenSize", "Image size/frame rate", 870, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image size/frame rate” in the movie shooting menu", MovieScreenSizes)
			},
			{
				53415u,
				new ttrrtt(53415u, "MovieRecordQuality", "Quality", 880, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie quality” in the movie shooting menu", MovieQualities)
			},
			{
				53423u,
				new ttrrtt(53423u, "MovieFileType", "File type", 890, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie file type” in the movie shooting menu", MovieFileTypes)
			},
			{
				53422u,
				new ttrrtt(53422u, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 900, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", MovieIsoAutoHighLimits)
			},
			{
				53421u,
				new ttrrtt(53421u, "MovieISOAutoControl", "Auto ISO control (mode M)", 910, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", MovieIsoAutoControl)
			},
			{
				53674u,
				new ttrrtt(53674u, "MovieExposureIndex", "ISO sensitivity (mode M)", 920, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu", MovieIsoValues)
			},
			{
				53815u,
				new ttrrtt(53815u, "MovieActivePicCtrlItem", "Picture Control", 2470, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Picture control item whose setting is currently valid in the movie shooting menu", MoviePictureControls)
			},
			{
				53818u,
				new ttrrtt(53818u, "MovieWhiteBalance", "White Balance", 930, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“White Balance” in the movie shooting menu", MovieWhiteBalanceModes)
			},
			{
				53819u,
				new ttrrtt(53819u, "MovieActive-D-Lighting", "Active D-Lighting", 1310, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Active D-Lighting” in the movie shooting menu", MovieActiveDLightingModes)
			},
			{
				53814u,
				new ttrrtt(53814u, "MovieNoiseReductionHiIso", "High ISO NR", 1320, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“High ISO NR” in the movie shooting menu", MovieHighIsoNr)
			},
			{
				53822u,
				new ttrrtt(53822u, "MovieVignetteControl", "Vignette Control", 1330, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Vignette control” in the movie shooting menu", MovieVignetteControl)
			},
			{
				53823u,
				new ttrrtt(53823u, "MovieDiffractionCompensation", "Diffraction Compensation", 1340, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Diffraction compensation” in the movie shooting menu", MovieDiffractionCompensation)
			},
			{
				53436u,
				new ttrrtt(53436u, "MovieAutoDistortion", "Auto Distortion", 1350, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Auto distortion control” in the movie shooting menu", MovieAutoDistortion)
			},
			{
				53300u,
				new ttrrtt(53300u, "DecreaseFlicker", "Decrease Flicker", 1360, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Setting of “Flicker reduction” in the movie shooting menu", DecreaseFlickerModes)
			},
			{
				53679u,
				new ttrrtt(53679u, "MovieExposureMeteringMode", "Exposure Metering Mode", 1370, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Setting of “Exposure metering mode” in the movie shooting menu", MovieMeteringModes)
			},
			{
				53754u,
				new ttrrtt(53754u, "MovieFocusMode", "Focus mode", 1390, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Focus mode” in movie shooting", MovieFocusModes)
			},
			{
				53752u,
				new ttrrtt(53752u, "MovieFocusMeteringMode", "AF Area-mode", 1400, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“AF-area mode” in movie shooting", MovieAfAreaModes)
			},
			{
				53753u,
				new ttrrtt(53753u, "MovieVibrationReduction", "Optical Vibration Reduction", 1410, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Setting of “Optical vibration reduction” in the movie shooting menu", MovieVibrationReductionModes)
			},
			{
				54036u,
				new ttrrtt(54036u, "ElectronicVR", "Electronic VR", 1420, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Setting of “Electronic VR” in the movie shooting menu", ElectronicVr)
			},
			{
				53410u,
				new ttrrtt(53410u, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1430, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity” in the movie shooting menu", MicrophoneLevels)
			},
			{
				53416u,
				new ttrrtt(53416u, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1440, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the movie shooting menu")
			},
			{
				53821u,
				new ttrrtt(53821u, "MovieAttenuator", "Attenuator", 1450, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Attenuator” in the movie shooting menu", MovieAttenuator)
			},
			{
				53420u,
				new ttrrtt(53420u, "MovieRecordingZone", "Frequency response", 1460, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Frequency response” in the movie shooting menu", FrequencyResponses)
			},
			{
				53418u,
				new ttrrtt(53418u, "MovieWindNoiseReduction", "Wind noise reduction", 1470, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Wind noise reduction” in the movie shooting menu", WindNoiseReduction)
			},
			{
				53755u,
				new ttrrtt(53755u, "RecordTimeCodes", "Recording time-codes", 1472, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Recording time codes” in the video recording menu", RecordTimeCodes)
			},
			{
				53756u,
				new ttrrtt(53756u, "CountUpMethod", "Count up method", 1474, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Count up method” in the video recording menu", CountUpMethods)
			},
			{
				53757u,
				new ttrrtt(53757u, "TimeCodeOrigin", "Time Code Origin", 1476, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Time code origin” in the video recording menu", new llllltt())
			},
			{
				53758u,
				new ttrrtt(53758u, "DropFrame", "Drop Frame", 1478, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Drop frame” in the video recording menu", DropFrame)
			},
			{
				53759u,
				new ttrrtt(53759u, "StillCaptureModeSaveFrame", "Release mode (saving frame)", 1380, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Release mode (saving frame)” in movie shooting", SaveFrameCaptureModes)
			},
			{
				53777u,
				new ttrrtt(53777u, "MovieWbAutoType", "Type of White balance: Auto", 940, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Type of “White balance - Auto” in the movie shooting menu", MovieWbAutoTypes)
			},
			{
				53778u,
				new ttrrtt(53778u, "MovieWbTuneAuto", "Tune Auto", 950, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the movie shooting menu", new lllllll())
			},
			{
				53820u,
				new ttrrtt(53820u, "MovieWbTuneNatural", "Tune Natural", 960, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Natural light auto” in the movie shooting menu", new lllllll())
			},
			{
				53782u,
				new ttrrtt(53782u, "MovieWbTuneSunny", "Tune Sunny", 970, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", new lllllll())
			},
			{
				53784u,
				new ttrrtt(53784u, "MovieWbTuneCloudy", "Tune Cloudy", 980, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", new lllllll())
			},
			{
				53785u,
				new ttrrtt(53785u, "MovieWbTuneShade", "Tune Shade", 990, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the movie shooting menu", new lllllll())
			},
			{
				53779u,
				new ttrrtt(53779u, "MovieWbTuneIncandescent", "Tune Incandescent", 1000, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", new lllllll())
			},
			{
				53780u,
				new ttrrtt(53780u, "MovieWbFluorescentType", "Fluorescent Type", 1010, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Light source of “White balance - Fluorescent” in the movie shooting menu", MovieWbFluorescentTypes)
			},
			{
				53781u,
				new ttrrtt(53781u, "MovieWbTuneFluorescent", "Tune Fluorescent", 1020, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", new lllllll())
			},
			{
				53786u,
				new ttrrtt(53786u, "MovieWbColorTemp", "Color Temperature", 1030, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", new tttttt())
			},
			{
				53787u,
				new ttrrtt(53787u, "MovieWbTuneColorTemp", "Tune Color Temperature", 1040, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", new llllllt())
			},
			{
				53788u,
				new ttrrtt(53788u, "MovieWbPresetDataNo", "Preset manual", 1050, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "“White balance - Preset manual” in the movie shooting menu", MovieWbPresetNumbers)
			},
			{
				53795u,
				new ttrrtt(53795u, "MovieWbPresetDataValue1", "Preset d-1 Value", 1120, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new llllrll())
			},
			{
				53801u,
				new ttrrtt(53801u, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1180, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", new lllllll())
			},
			{
				53789u,
				new ttrrtt(53789u, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1060, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the movie shooting menu")
			},
			{
				53807u,
				new ttrrtt(53807u, "MovieWbPresetProtect1", "Preset d-1 Protection", 1240, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", MovieWbPresetProtect1)
			},
			{
				53796u,
				new ttrrtt(53796u, "MovieWbPresetDataValue2", "Preset d-2 Value", 1130, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new llllrll())
			},
			{
				53802u,
				new ttrrtt(53802u, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1190, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", new lllllll())
			},
			{
				53790u,
				new ttrrtt(53790u, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1070, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the movie shooting menu")
			},
			{
				53808u,
				new ttrrtt(53808u, "MovieWbPresetProtect2", "Preset d-2 Protection", 1250, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", MovieWbPresetProtect2)
			},
			{
				53797u,
				new ttrrtt(53797u, "MovieWbPresetDataValue3", "Preset d-3 Value", 1140, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new llllrll())
			},
			{
				53803u,
				new ttrrtt(53803u, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1200, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", new lllllll())
			},
			{
				53791u,
				new ttrrtt(53791u, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1080, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the movie shooting menu")
			},
			{
				53809u,
				new ttrrtt(53809u, "MovieWbPresetProtect3", "Preset d-3 Protection", 1260, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", MovieWbPresetProtect3)
			},
			{
				53798u,
				new ttrrtt(53798u, "MovieWbPresetDataValue4", "Preset d-4 Value", 1150, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new llllrll())
			},
			{
				53804u,
				new ttrrtt(53804u, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1210, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", new lllllll())
			},
			{
				53792u,
				new ttrrtt(53792u, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1090, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the movie shooting menu")
			},
			{
				53810u,
				new ttrrtt(53810u, "MovieWbPresetProtect4", "Preset d-4 Protection", 1270, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", MovieWbPresetProtect4)
			},
			{
				53799u,
				new ttrrtt(53799u, "MovieWbPresetDataValue5", "Preset d-5 Value", 1160, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new llllrll())
			},
			{
				53805u,
				new ttrrtt(53805u, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1220, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", new lllllll())
			},
			{
				53793u,
				new ttrrtt(53793u, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1100, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the movie shooting menu")
			},
			{
				53811u,
				new ttrrtt(53811u, "MovieWbPresetProtect5", "Preset d-5 Protection", 1280, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", MovieWbPresetProtect5)
			},
			{
				53800u,
				new ttrrtt(53800u, "MovieWbPresetDataValue6", "Preset d-6 Value", 1170, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new llllrll())
			},
			{
				53806u,
				new ttrrtt(53806u, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1230, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", new lllllll())
			},
			{
				53794u,
				new ttrrtt(53794u, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1110, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the movie shooting menu")
			},
			{
				53812u,
				new ttrrtt(53812u, "MovieWbPresetProtect6", "Preset d-6 Protection", 1290, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", MovieWbPresetProtect6)
			},
			{
				53320u,
				new ttrrtt(53320u, "DynamicAFonAFC", "Focus: AF-C priority selection", 1490, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-C priority selection” in the custom setting menu", AfcPriorities)
			},
			{
				53321u,
				new ttrrtt(53321u, "DynamicAFonAFS", "Focus: AF-S priority selection", 1492, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - AF-S priority selection” in the custom settings menu", AfsPriorities)
			},
			{
				53318u,
				new ttrrtt(53318u, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1494, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus tracking with lock-on - Across” in the custom settings menu", new tttrlt())
			},
			{
				53389u,
				new ttrrtt(53389u, "EnableAFAreaPoint", "Focus: Number of focus points", 1510, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Number of focus points” in the custom setting menu", AfAreaPointCounts)
			},
			{
				53626u,
				new ttrrtt(53626u, "LowLightAF", "Focus: Low Light AF", 1530, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Autofocus - Low light AF” in the custom setting menu", LowLightAf)
			},
			{
				53327u,
				new ttrrtt(53327u, "FocusAreaSelect", "Focus: Focus point wrap-around", 1520, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus point wrap-around” in the custom setting menu", FocusPointWrap)
			},
			{
				53337u,
				new ttrrtt(53337u, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1550, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedAreas)
			},
			{
				53339u,
				new ttrrtt(53339u, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1570, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new lllllrt())
			},
			{
				53340u,
				new ttrrtt(53340u, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1580, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new lllllrt())
			},
			{
				53817u,
				new ttrrtt(53817u, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1590, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new lllllrt())
			},
			{
				53338u,
				new ttrrtt(53338u, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1560, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new lllllrt())
			},
			{
				53658u,
				new ttrrtt(53658u, "AutoModeExposureComp", "Metering/exposure: Exposure compensation in auto mode", 1595, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Exposure compensation in auto mode” in the custom settings menu", AutoModeExposureComp)
			},
			{
				53352u,
				new ttrrtt(53352u, "CspeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1600, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", ContinuousLowSpeeds)
			},
			{
				53353u,
				new ttrrtt(53353u, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1610, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max")
			},
			{
				53354u,
				new ttrrtt(53354u, "ExposureDelay", "Shooting/display: Exposure delay mode", 1620, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelays)
			},
			{
				53614u,
				new ttrrtt(53614u, "ExtendedShutterSpeedsManual", "Shooting/display: Extended Shutter Speeds (M)", 1625, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Extended shutter speeds (M)” in the custom settings menu", ExtendedShutterSpeeds)
			},
			{
				53773u,
				new ttrrtt(53773u, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1630, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Shutter” in the custom setting menu", ShutterTypes)
			},
			{
				53356u,
				new ttrrtt(53356u, "NumberingMode", "Shooting/display: File number sequence", 1640, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom setting menu", FileNumberSequence)
			},
			{
				53627u,
				new ttrrtt(53627u, "ApplyLiveViewSetting", "Shooting/display: Apply Live View setting", 1650, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Apply settings to live view” in the custom setting menu", ApplyLiveViewSetting)
			},
			{
				53364u,
				new ttrrtt(53364u, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1670, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeeds)
			},
			{
				53365u,
				new ttrrtt(53365u, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1680, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashSlowSpeedLimits)
			},
			{
				53528u,
				new ttrrtt(53528u, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1690, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Exposure comp", ExposureCompFlashUsed)
			},
			{
				53701u,
				new ttrrtt(53701u, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 1692, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto flash ISO sensitivity control” in the custom settings menu", AutoFlashIsoControl)
			},
			{
				53369u,
				new ttrrtt(53369u, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1694, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom settings menu", BracketChangeFactors)
			},
			{
				53370u,
				new ttrrtt(53370u, "BracketingOrder", "Bracketing/flash: Bracketing order", 1700, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrders)
			},
			{
				53655u,
				new ttrrtt(53655u, "MovieReleaseButton", "Movie: Assign shutter button", 1705, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Assign shutter button” in the custom settings menu", MovieReleaseButtonModes)
			},
			{
				53628u,
				new ttrrtt(53628u, "MovieAfSpeed", "Movie: Movie AF Speed", 1710, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - AF speed” in the custom setting menu", new tttrrt())
			},
			{
				53629u,
				new ttrrtt(53629u, "MovieAfSpeedWhenToApply", "Movie: Movie AF Speed: When To Apply", 1720, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - AF speed - When to apply” in the custom setting menu", MovieAfSpeedWhenToApply)
			},
			{
				53630u,
				new ttrrtt(53630u, "MovieAfTrackingSensitivity", "Movie: Movie AF Tracking Sensitivity", 1730, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - AF tracking sensitivity” in the custom setting menu", new tttrrl())
			},
			{
				53727u,
				new ttrrtt(53727u, "HighlightBrightness", "Movie: Video Zebra Pattern Brightness detection range", 1740, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Highlight - Brightness setting on the highlight” in the custom setting menu", HighlightBrightnesses)
			},
			{
				53505u,
				new ttrrtt(53505u, "ExternalDC-IN", "External DC-IN", 1820, Groups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", ExternalDcIn)
			},
			{
				53440u,
				new ttrrtt(53440u, "EnableBracketing", "Enable Bracketing", 2070, Groups.Bracketing, tltrlt.l, tltltl.l, "Status of bracketing", EnableBracketing)
			},
			{
				53441u,
				new ttrrtt(53441u, "AEBracketingStep", "Auto Exposure Bracketing Step", 2080, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range of AE bracketing", AeBracketingSteps)
			},
			{
				53442u,
				new ttrrtt(53442u, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2090, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", AeBracketingPatterns)
			},
			{
				53443u,
				new ttrrtt(53443u, "AEBracketingCount", "Auto Exposure Bracketing Count", 2100, Groups.Bracketing, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing")
			},
			{
				53444u,
				new ttrrtt(53444u, "WBBracketingStep", "White Balance Bracketing Step", 2110, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range for WB bracketing", WbBracketingSteps)
			},
			{
				53445u,
				new ttrrtt(53445u, "WBBracketingPattern", "White Balance Bracketing Pattern", 2120, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", WbBracketingPatterns)
			},
			{
				53446u,
				new ttrrtt(53446u, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2130, Groups.Bracketing, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", AdlBracketingPatterns)
			},
			{
				53447u,
				new ttrrtt(53447u, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2140, Groups.Bracketing, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", AdlBracketingSteps)
			},
			{
				53536u,
				new ttrrtt(53536u, "ExternalSpeedLightExist", "External Flash Mounted", 2170, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", ExternalFlashMounted)
			},
			{
				53538u,
				new ttrrtt(53538u, "ExternalSpeedLightSort", "External Flash Communications Status", 2180, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", ExternalFlashCommunication)
			},
			{
				53537u,
				new ttrrtt(53537u, "ExternalSpeedLightStatus", "External Flash Charge Status", 2190, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", ExternalFlashCharge)
			},
			{
				53541u,
				new ttrrtt(53541u, "NewExternalSpeedLightMode", "External Flash Mode", 2200, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", ExternalFlashModes)
			},
			{
				53540u,
				new ttrrtt(53540u, "FlashCompensation", "Flash Compensation", 2210, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV")
			},
			{
				53549u,
				new ttrrtt(53549u, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2220, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash", ExternalFlashCommanderModes)
			},
			{
				53730u,
				new ttrrtt(53730u, "SBWirelessMode", "External Flash Wireless Mode", 2221, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Wireless setting of the external flash", ExternalFlashWirelessModes)
			},
			{
				53731u,
				new ttrrtt(53731u, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2222, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Flash mode of the external multiple flash", ExternalFlashMultipleFlashModes)
			},
			{
				53732u,
				new ttrrtt(53732u, "SBUsableGroup", "External Flash Available Group", 2223, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Available group of the external flash", ExternalFlashUsableGroups)
			},
			{
				53736u,
				new ttrrtt(53736u, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2224, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Channel of the optical communication to the external flash")
			},
			{
				53737u,
				new ttrrtt(53737u, "FlashRangeDisplay", "Flash Range Display", 2225, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Unit of distance for the setting of the external flash", FlashRangeUnits)
			},
			{
				53740u,
				new ttrrtt(53740u, "SBSettingMemberLock", "External Flash Lock State", 2226, Groups.ExternalFlash, tltrlt.l, tltltl.l, "Lock state of the dials and the buttons on the external flash", ExternalFlashLockStates)
			},
			{
				53741u,
				new ttrrtt(53741u, "SBIntegrationFlashReady", "External Flash Ready State", 2230, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Information about the ready state of the external flash displayed in the flash info of the INFO display", ExternalFlashReadyStates)
			},
			{
				53404u,
				new ttrrtt(53404u, "RetractableLensWarning", "Retractable Lens Warning", 2320, Groups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", RetractableLensWarnings)
			},
			{
				53516u,
				new ttrrtt(53516u, "USBSpeed", "USB Speed", 2330, Groups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB", UsbSpeeds)
			},
			{
				53550u,
				new ttrrtt(53550u, "ConnectionPath", "Connection Path", 2340, Groups.USB, tltrlt.r, tltltl.r, "Connection path for PTP communication", ConnectionPaths)
			},
			{
				53693u,
				new ttrrtt(53693u, "LiveViewZoomArea", "Live view zoom area", 2400, Groups.LiveView, tltrlt.l, tltltl.l, "Zoom-area of the live view image", LiveViewZoomAreas)
			},
			{
				53670u,
				new ttrrtt(53670u, "LiveViewSelector", "Live view selector", 2420, Groups.LiveView, tltrlt.l, tltltl.t, "State of live view mode", LiveViewSelectors)
			},
			{
				53688u,
				new ttrrtt(53688u, "CameraLiveViewStatus", "Camera Live View Status", 2350, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view in the camera", CameraLiveViewStatus)
			},
			{
				53666u,
				new ttrrtt(53666u, "RemoteLiveViewStatus", "Remote Live View Status", 2360, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the remote live view", RemoteLiveViewStatus)
			},
			{
				53691u,
				new ttrrtt(53691u, "LiveViewImageStatus", "Live View Image Status", 2370, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view image acquired by the GetLiveViewImage command", LiveViewImageStatus)
			},
			{
				53676u,
				new ttrrtt(53676u, "LiveViewImageSize", "Live View Image Size", 2380, Groups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViewImage command", LiveViewImageSizes)
			},
			{
				53692u,
				new ttrrtt(53692u, "LiveViewImageCompression", "Live View Image Compression", 2390, Groups.LiveView, tltrlt.r, tltltl.l, "Quality of the live view image acquired by the GetLiveViewImage command", LiveViewImageCompressions)
			},
			{
				53668u,
				new ttrrtt(53668u, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2410, Groups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition")
			},
			{
				54278u,
				new ttrrtt(54278u, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2490, Groups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session")
			},
			{
				54279u,
				new ttrrtt(54279u, "PerceivedDeviceType", "Perceived Device Type", 2500, Groups.MTP, tltrlt.r, tltltl.r, "Type of the device")
			},
			{
				54019u,
				new ttrrtt(54019u, "UseDeviceStageFlag", "Use Device Stage Flag", 2510, Groups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0")
			},
			{
				56321u,
				new ttrrtt(56321u, "StorageID", "Storage ID", 2520, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", StorageIds)
			},
			{
				56322u,
				new ttrrtt(56322u, "ObjectFormat", "Object Format", 2530, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", ObjectFormats)
			},
			{
				56323u,
				new ttrrtt(56323u, "ProtectionStatus", "Protection Status", 2540, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", ProtectionStatuses)
			},
			{
				56324u,
				new ttrrtt(56324u, "ObjectSize", "Object Size", 2550, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes")
			},
			{
				56327u,
				new ttrrtt(56327u, "ObjectFilename", "Object Filename", 2560, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object")
			},
			{
				56328u,
				new ttrrtt(56328u, "DateCreated", "Date Created", 2570, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation")
			},
			{
				56329u,
				new ttrrtt(56329u, "DateModified", "Date Modified", 2580, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update")
			},
			{
				56331u,
				new ttrrtt(56331u, "ParentObject", "Parent Object", 2590, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object")
			},
			{
				56333u,
				new ttrrtt(56333u, "Hidden", "Hidden", 2600, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", HiddenStates)
			},
			{
				56385u,
				new ttrrtt(56385u, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2610, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)")
			},
			{
				56388u,
				new ttrrtt(56388u, "Name", "Name", 2620, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object")
			},
			{
				56449u,
				new ttrrtt(56449u, "RepresentativeSampleFormat", "Representative Sample Format", 2630, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image")
			},
			{
				56450u,
				new ttrrtt(56450u, "RepresentativeSampleSize", "Representative Sample Size", 2640, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes")
			},
			{
				56451u,
				new ttrrtt(56451u, "RepresentativeSampleHeight", "Representative Sample Height", 2650, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels")
			},
			{
				56452u,
				new ttrrtt(56452u, "RepresentativeSampleWidth", "Representative Sample Width", 2660, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels")
			},
			{
				56454u,
				new ttrrtt(56454u, "RepresentativeSampleData", "Representative Sample Data", 2670, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data")
			},
			{
				56455u,
				new ttrrtt(56455u, "Width", "Width", 2680, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels")
			},
			{
				56456u,
				new ttrrtt(56456u, "Height", "Height", 2690, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels")
			},
			{
				56458u,
				new ttrrtt(56458u, "Rating", "Rating", 2700, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the rating of the object")
			},
			{
				56531u,
				new ttrrtt(56531u, "ImageBitDepth", "Image Bit Depth", 2710, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", ImageBitDepths)
			},
			{
				56457u,
				new ttrrtt(56457u, "Duration", "Duration", 2720, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec")
			},
			{
				56979u,
				new ttrrtt(56979u, "SampleRate", "Sample Rate", 2730, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", SampleRates)
			},
			{
				56980u,
				new ttrrtt(56980u, "NumberOfChannels", "Number Of Channels", 2740, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", ChannelCounts)
			},
			{
				56983u,
				new ttrrtt(56983u, "ScanType", "Scan Type", 2750, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", ScanTypes)
			},
			{
				56986u,
				new ttrrtt(56986u, "AudioBitRate", "Audio Bit Rate", 2760, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object")
			},
			{
				56987u,
				new ttrrtt(56987u, "VideoFourCCCode", "Video FourCC Code", 2770, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", VideoFourCCCodes)
			},
			{
				56988u,
				new ttrrtt(56988u, "VideoBitRate", "Video Bit Rate", 2780, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of bits of the object processed per sec")
			}
		};
		// Assigned last, after every table field it references has been set, so each entry holds a
		// non-null table; from here on the instance constructor can pass this dictionary to the
		// base class.
		PropertyDefinitions = propertyDefinitions;
	}
}
