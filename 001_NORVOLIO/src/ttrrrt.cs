/*
 * Builds a fixed catalogue of camera properties once, the first time the type is used, and hands
 * it to the ttrtll base class each time a ttrrrt is constructed. The static constructor first
 * fills many small lookup tables. Each table turns a raw property value into display text; the key
 * is a boxed int, or a "WxH" string for the two image-size tables. It then builds
 * PropertyDefinitions, a uint-keyed dictionary of ttrrtt entries, and many of those entries point
 * at one of the tables. All of this data sits in static readonly fields, so every instance shares
 * the same objects. The order that matters is that each table is assigned before the
 * propertyDefinitions block reads it, and that PropertyDefinitions is assigned last.
 */
using System.Collections.Generic;

/// <summary>
/// ttrrrt holds no instance state of its own; its only instance member is the parameterless
/// constructor, which forwards the shared PropertyDefinitions dictionary and a fixed string to
/// ttrtll. Whatever reads or writes property values lives in ttrtll or in the ttrrtt entries, so
/// changing what this class supports means editing the tables and entries in the static
/// constructor.
/// </summary>
internal class ttrrrt : ttrtll
{
	/// <summary>
	/// Keyed by strings of the form width x height, such as "7360x4912", not by numbers. A value
	/// boxed as int or any other type never matches, because the dictionary compares object keys
	/// with Equals and a string only equals another string with the same characters. RawImageSizes
	/// holds the same twelve pairs in a separate instance.
	/// </summary>
	private static readonly Dictionary<object, string> ImageSizes;

	/// <summary>
	/// Like the other Dictionary&lt;object, string&gt; tables except the two image-size ones, the
	/// keys are int literals boxed to object. Lookups go through object.Equals, and
	/// Int32.Equals(object) is true only for another boxed Int32. A raw value that arrives as uint,
	/// short, ushort, long or byte must therefore be converted to int before boxing, or the lookup
	/// misses even when the number is present.
	/// </summary>
	private static readonly Dictionary<object, string> CompressionSettings;

	/// <summary>
	/// Holds nine keys that are not contiguous: 2 and 4 to 7 in a low range, the rest from 32784
	/// upward. LiveViewWhiteBalanceModes repeats these nine pairs in its own instance and adds
	/// 32788, so a text change made here is not carried over there.
	/// </summary>
	private static readonly Dictionary<object, string> WhiteBalanceModes;

	private static readonly Dictionary<object, string> FocusModes;

	private static readonly Dictionary<object, string> MeteringModes;

	private static readonly Dictionary<object, string> FlashModes;

	private static readonly Dictionary<object, string> ExposureProgramModes;

	/// <summary>
	/// The high-range keys have gaps: 32787 to 32789 and 32791 are absent, so those raw values find
	/// no text in this table.
	/// </summary>
	private static readonly Dictionary<object, string> StillCaptureModes;

	private static readonly Dictionary<object, string> FocusMeteringModes;

	private static readonly Dictionary<object, string> ShootingMenuBanks;

	private static readonly Dictionary<object, string> ResetShootingMenuOptions;

	private static readonly Dictionary<object, string> ExtendShootingMenuOptions;

	private static readonly Dictionary<object, string> PrimarySlots;

	private static readonly Dictionary<object, string> SecondarySlotFunctions;

	private static readonly Dictionary<object, string> CaptureAreaCrops;

	private static readonly Dictionary<object, string> AutoDxCropOptions;

	private static readonly Dictionary<object, string> JpegCompressionPolicies;

	private static readonly Dictionary<object, string> RawCompressionTypes;

	private static readonly Dictionary<object, string> RawBitDepths;

	private static readonly Dictionary<object, string> WbAutoTypes;

	private static readonly Dictionary<object, string> FluorescentTypes;

	private static readonly Dictionary<object, string> WbPresetNumbers;

	/// <summary>
	/// One of six separate Off/On tables, one for each white-balance preset from d-1 to d-6, and
	/// each WbPresetProtectN entry in PropertyDefinitions is given its own table. The contents are
	/// identical, but they are distinct objects, so editing one table in the static constructor
	/// affects only the preset that uses it.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect1Options;

	private static readonly Dictionary<object, string> WbPresetProtect2Options;

	private static readonly Dictionary<object, string> WbPresetProtect3Options;

	private static readonly Dictionary<object, string> WbPresetProtect4Options;

	private static readonly Dictionary<object, string> WbPresetProtect5Options;

	private static readonly Dictionary<object, string> WbPresetProtect6Options;

	private static readonly Dictionary<object, string> WhiteBalanceResetOptions;

	private static readonly Dictionary<object, string> ColorSpaces;

	private static readonly Dictionary<object, string> ActiveDLightingLevels;

	private static readonly Dictionary<object, string> HdrModes;

	private static readonly Dictionary<object, string> HdrExposureDifferentials;

	private static readonly Dictionary<object, string> HdrSmoothingLevels;

	private static readonly Dictionary<object, string> VignetteControlLevels;

	private static readonly Dictionary<object, string> AutoDistortionOptions;

	private static readonly Dictionary<object, string> LongExposureNrOptions;

	private static readonly Dictionary<object, string> HighIsoNrLevels;

	private static readonly Dictionary<object, string> IsoAutoControlOptions;

	private static readonly Dictionary<object, string> IsoAutoHighLimits;

	private static readonly Dictionary<object, string> IsoAutoShutterTimes;

	private static readonly Dictionary<object, string> MovieScreenSizes;

	private static readonly Dictionary<object, string> MovieQualities;

	private static readonly Dictionary<object, string> MovieMicrophoneLevels;

	private static readonly Dictionary<object, string> MovieFrequencyResponses;

	private static readonly Dictionary<object, string> MovieWindNoiseReductionOptions;

	private static readonly Dictionary<object, string> MovieIsoAutoControlOptions;

	private static readonly Dictionary<object, string> MovieIsoAutoHighLimits;

	private static readonly Dictionary<object, string> MovieDestinations;

	private static readonly Dictionary<object, string> CustomSettingBanks;

	private static readonly Dictionary<object, string> ResetCustomSettingOptions;

	private static readonly Dictionary<object, string> AfcPrioritySelections;

	private static readonly Dictionary<object, string> AfsPrioritySelections;

	private static readonly Dictionary<object, string> AfLockOnLevels;

	private static readonly Dictionary<object, string> FocusPointWrapOptions;

	private static readonly Dictionary<object, string> FocusPointCounts;

	private static readonly Dictionary<object, string> AfAssistIlluminatorOptions;

	private static readonly Dictionary<object, string> AfModeRestrictions;

	/// <summary>
	/// IsoSteps, ExposureEvSteps and ExposureCompEvSteps are filled with the same three pairs but
	/// stay separate instances, each handed to exactly one property entry.
	/// </summary>
	private static readonly Dictionary<object, string> IsoSteps;

	private static readonly Dictionary<object, string> ExposureEvSteps;

	private static readonly Dictionary<object, string> ExposureCompEvSteps;

	private static readonly Dictionary<object, string> CenterWeightedAreas;

	private static readonly Dictionary<object, string> LowSpeedFrameRates;

	private static readonly Dictionary<object, string> ElectronicFrontCurtainOptions;

	private static readonly Dictionary<object, string> FileNumberSequenceOptions;

	private static readonly Dictionary<object, string> ExposureDelayModes;

	private static readonly Dictionary<object, string> FlashSyncSpeeds;

	private static readonly Dictionary<object, string> FlashSlowSpeedLimits;

	private static readonly Dictionary<object, string> InternalFlashModes;

	private static readonly Dictionary<object, string> BracketingTypes;

	private static readonly Dictionary<object, string> BracketChangeFactors;

	private static readonly Dictionary<object, string> BracketingOrders;

	private static readonly Dictionary<object, string> CommandDialApertureSettings;

	private static readonly Dictionary<object, string> SlotEmptyReleaseOptions;

	private static readonly Dictionary<object, string> ShutterSpeedLockOptions;

	private static readonly Dictionary<object, string> ApertureLockOptions;

	private static readonly Dictionary<object, string> MovieReleaseButtonOptions;

	private static readonly Dictionary<object, string> SensorCleaningOptions;

	private static readonly Dictionary<object, string> FlickerReductionOptions;

	private static readonly Dictionary<object, string> AutoImageRotationOptions;

	private static readonly Dictionary<object, string> AttachCommentOptions;

	private static readonly Dictionary<object, string> AttachCopyrightOptions;

	private static readonly Dictionary<object, string> ManualLensFocalLengths;

	private static readonly Dictionary<object, string> ManualLensApertures;

	private static readonly Dictionary<object, string> ExternalDcInStates;

	private static readonly Dictionary<object, string> Orientations;

	private static readonly Dictionary<object, string> RecordingMediaOptions;

	private static readonly Dictionary<object, string> ActiveSlots;

	private static readonly Dictionary<object, string> AeLockStates;

	private static readonly Dictionary<object, string> AfLockStates;

	private static readonly Dictionary<object, string> FvLockStates;

	private static readonly Dictionary<object, string> ExposureIndicatorLightupStates;

	private static readonly Dictionary<object, string> InfoDisplayErrorStates;

	private static readonly Dictionary<object, string> AfModeSelections;

	private static readonly Dictionary<object, string> LiveViewAfModes;

	private static readonly Dictionary<object, string> LiveViewAfAreaModes;

	private static readonly Dictionary<object, string> MirrorUpStates;

	private static readonly Dictionary<object, string> BracketingEnabledStates;

	private static readonly Dictionary<object, string> AeBracketingSteps;

	private static readonly Dictionary<object, string> AeBracketingPatterns;

	private static readonly Dictionary<object, string> WbBracketingSteps;

	private static readonly Dictionary<object, string> WbBracketingPatterns;

	private static readonly Dictionary<object, string> AdlBracketingPatterns;

	private static readonly Dictionary<object, string> AdlBracketingSteps;

	private static readonly Dictionary<object, string> InternalFlashPopupStates;

	private static readonly Dictionary<object, string> InternalFlashChargeStates;

	private static readonly Dictionary<object, string> ExternalFlashMountStates;

	private static readonly Dictionary<object, string> ExternalFlashCommunicationStates;

	private static readonly Dictionary<object, string> ExternalFlashChargeStates;

	private static readonly Dictionary<object, string> ExternalFlashModes;

	private static readonly Dictionary<object, string> LensSorts;

	private static readonly Dictionary<object, string> RetractableLensWarnings;

	private static readonly Dictionary<object, string> LiveViewStates;

	private static readonly Dictionary<object, string> LiveViewZoomRatios;

	private static readonly Dictionary<object, string> ExposurePreviewOptions;

	private static readonly Dictionary<object, string> LiveViewSelectors;

	private static readonly Dictionary<object, string> LiveViewWhiteBalanceModes;

	private static readonly Dictionary<object, string> MovieMeteringModes;

	private static readonly Dictionary<object, string> LiveViewImageSizes;

	private static readonly Dictionary<object, string> PictureControls;

	private static readonly Dictionary<object, string> ChangedPictureControls;

	private static readonly Dictionary<object, string> ApplicationModes;

	private static readonly Dictionary<object, string> StorageIds;

	private static readonly Dictionary<object, string> ObjectFormats;

	private static readonly Dictionary<object, string> ProtectionStates;

	private static readonly Dictionary<object, string> HiddenStates;

	private static readonly Dictionary<object, string> ImageBitDepths;

	private static readonly Dictionary<object, string> SampleRates;

	private static readonly Dictionary<object, string> ChannelCounts;

	private static readonly Dictionary<object, string> ScanTypes;

	/// <summary>
	/// Holds a single int key; any other codec value has no text in this table.
	/// </summary>
	private static readonly Dictionary<object, string> VideoFourCcCodes;

	private static readonly Dictionary<object, string> RawImageSizes;

	/// <summary>
	/// Unlike the value tables, this one is keyed by uint, so callers index it with an unsigned
	/// value, and each entry's key repeats the first argument given to its ttrrtt. Entries are
	/// largely grouped in the source by their Groups argument. Dictionary enumeration order is
	/// unspecified, though, so code that needs a stable order cannot rely on enumerating this
	/// dictionary.
	/// </summary>
	private static readonly Dictionary<uint, ttrrtt> PropertyDefinitions;

	/// <summary>
	/// Each instance hands the base the same PropertyDefinitions reference together with a fixed
	/// string. The static constructor has finished before any instance constructor runs, so
	/// PropertyDefinitions is already assigned here. If the static constructor threw, for example
	/// on a duplicate Add, creating an instance raises TypeInitializationException instead.
	/// </summary>
	public ttrrrt()
		: base(PropertyDefinitions, "01/23208")
	{
	}

	/// <summary>
	/// Runs once, before the first instance is created or a static member is used. Each table is
	/// built in a local, filled with Add and then stored in its readonly field, and those fields
	/// are read further down in this method when the property entries are created. The fields are
	/// read when each Add call runs, so a table field must be assigned above the first entry that
	/// uses it; moving an assignment below would pass null into ttrrtt. Add throws
	/// ArgumentException on a repeated key, which here would leave the whole type unusable.
	/// </summary>
	static ttrrrt()
	{
		// Lists twelve sizes: for each of the crop areas FX, DX, 5:4 and 1.2x there is one L, one
		// M and one S entry. For example, the key "4800x3200" returns "Size L (DX (24x16),
		// 4800x3200; 15.4 M)". A key must match exactly, including the lower-case x and the
		// absence of spaces.
		Dictionary<object, string> imageSizes = new Dictionary<object, string>();
		imageSizes.Add("7360x4912", "Size L (FX (36x24), 7360x4912; 36.2 M)");
		imageSizes.Add("4800x3200", "Size L (DX (24x16), 4800x3200; 15.4 M)");
		imageSizes.Add("6144x4912", "Size L (5:4 (30x24), 6144x4912; 30.2 M)");
		imageSizes.Add("6144x4080", "Size L (1.2x (30x20), 6144x4080; 25.1 M)");
		imageSizes.Add("5520x3680", "Size M (FX (36x24), 5520x3680; 20.3 M)");
		imageSizes.Add("3600x2400", "Size M (DX (24x16), 3600x2400; 8.6 M)");
		imageSizes.Add("4608x3680", "Size M (5:4 (30x24), 4608x3680; 17.0 M)");
		imageSizes.Add("4608x3056", "Size M (1.2x (30x20), 4608x3056; 14.1 M)");
		imageSizes.Add("3680x2456", "Size S (FX (36x24), 3680x2456; 9.0 M)");
		imageSizes.Add("2400x1600", "Size S (DX (24x16), 2400x1600; 3.8 M)");
		imageSizes.Add("3072x2456", "Size S (5:4 (30x24), 3072x2456; 7.5 M)");
		imageSizes.Add("3072x2040", "Size S (1.2x (30x20), 3072x2040; 6.3 M)");
		ImageSizes = imageSizes;
		// Keys 0 to 7 run through JPEG BASIC, NORMAL and FINE, then TIFF, then RAW, then RAW with
		// each JPEG grade in the same order. So key 5 reads "RAW + JPEG (BASIC)" and key 7 reads
		// "RAW + JPEG (FINE)". This is the value table for the CompressionSetting entry.
		Dictionary<object, string> compressionSettings = new Dictionary<object, string>();
		compressionSettings.Add(0, "JPEG (BASIC)");
		compressionSettings.Add(1, "JPEG (NORMAL)");
		compressionSettings.Add(2, "JPEG (FINE)");
		compressionSettings.Add(3, "TIFF (RGB)");
		compressionSettings.Add(4, "RAW");
		compressionSettings.Add(5, "RAW + JPEG (BASIC)");
		compressionSettings.Add(6, "RAW + JPEG (NORMAL)");
		compressionSettings.Add(7, "RAW + JPEG (FINE)");
		CompressionSettings = compressionSettings;
		// Keys 1 and 3 are absent, so a raw white-balance value of 3 yields no text. This table
		// serves the WhiteBalance entry, while the live-view entry uses its own copy with an extra
		// Off key.
		Dictionary<object, string> whiteBalanceModes = new Dictionary<object, string>();
		whiteBalanceModes.Add(2, "Auto");
		whiteBalanceModes.Add(4, "Sunny");
		whiteBalanceModes.Add(5, "Fluorescent");
		whiteBalanceModes.Add(6, "Incandescent");
		whiteBalanceModes.Add(7, "Flash");
		whiteBalanceModes.Add(32784, "Cloudy");
		whiteBalanceModes.Add(32785, "Shade");
		whiteBalanceModes.Add(32786, "Choose color temp.");
		whiteBalanceModes.Add(32787, "Preset manual");
		WhiteBalanceModes = whiteBalanceModes;
		// Only four modes: key 1 for manual focus and three high-range keys. Key 32786 is skipped,
		// so it has no text in this table.
		Dictionary<object, string> focusModes = new Dictionary<object, string>();
		focusModes.Add(1, "Manual focus");
		focusModes.Add(32784, "Single AF servo");
		focusModes.Add(32785, "Continuous AF servo");
		focusModes.Add(32787, "Constant AF servo");
		FocusModes = focusModes;
		// Spot metering sits at key 4. MovieMeteringModes copies keys 2, 3 and 32784 but leaves 4
		// out, so the movie live-view entry has no text for spot metering.
		Dictionary<object, string> meteringModes = new Dictionary<object, string>();
		meteringModes.Add(2, "Center-weighted metering");
		meteringModes.Add(3, "Matrix metering");
		meteringModes.Add(4, "Spot metering");
		meteringModes.Add(32784, "Highlight-weighted metering");
		MeteringModes = meteringModes;
		// Covers keys 2 and 4 plus 32784 to 32787; key 3 has no entry and yields no text.
		Dictionary<object, string> flashModes = new Dictionary<object, string>();
		flashModes.Add(2, "Flash off");
		flashModes.Add(4, "Red-eye reduction");
		flashModes.Add(32784, "Front curtain sync");
		flashModes.Add(32785, "Slow sync");
		flashModes.Add(32786, "Rear curtain sync");
		flashModes.Add(32787, "Red-eye reduction slow sync");
		FlashModes = flashModes;
		// Key 1 is Manual and key 4 is Shutter-priority; there is no key 0, so a zero value finds
		// nothing.
		Dictionary<object, string> exposureProgramModes = new Dictionary<object, string>();
		exposureProgramModes.Add(1, "[M] Manual");
		exposureProgramModes.Add(2, "[P] Programmed auto");
		exposureProgramModes.Add(3, "[A] Aperture-priority auto");
		exposureProgramModes.Add(4, "[S] Shutter-priority auto");
		ExposureProgramModes = exposureProgramModes;
		// The high-speed continuous mode is key 2 while the low-speed one is 32784, so the two
		// continuous modes sit in different key ranges.
		Dictionary<object, string> stillCaptureModes = new Dictionary<object, string>();
		stillCaptureModes.Add(1, "Single-frame shooting (S)");
		stillCaptureModes.Add(2, "Continuous high-speed shooting (CH)");
		stillCaptureModes.Add(32784, "Continuous low-speed shooting (CL)");
		stillCaptureModes.Add(32785, "Self-timer");
		stillCaptureModes.Add(32786, "Mirror-up shooting");
		stillCaptureModes.Add(32790, "Quiet shooting");
		stillCaptureModes.Add(32792, "Quiet continuous shooting");
		StillCaptureModes = stillCaptureModes;
		// The three Dynamic AF variants are spread over keys 2, 32787 and 32788, which give 9, 21
		// and 51 points respectively, with other modes in between.
		Dictionary<object, string> focusMeteringModes = new Dictionary<object, string>();
		focusMeteringModes.Add(2, "Dynamic AF mode (9 points)");
		focusMeteringModes.Add(32784, "Single-point AF mode");
		focusMeteringModes.Add(32785, "Auto-area AF mode");
		focusMeteringModes.Add(32786, "3D-tracking");
		focusMeteringModes.Add(32787, "Dynamic AF mode (21 points)");
		focusMeteringModes.Add(32788, "Dynamic AF mode (51 points)");
		focusMeteringModes.Add(32789, "Group-area AF");
		FocusMeteringModes = focusMeteringModes;
		// Banks A to D map from keys 0 to 3. CustomSettingBanks is a separate table with the same
		// four pairs, used by the custom-setting bank entry.
		Dictionary<object, string> shootingMenuBanks = new Dictionary<object, string>();
		shootingMenuBanks.Add(0, "A");
		shootingMenuBanks.Add(1, "B");
		shootingMenuBanks.Add(2, "C");
		shootingMenuBanks.Add(3, "D");
		ShootingMenuBanks = shootingMenuBanks;
		// The reset tables offer 0 for No and 1 for "Yes (for setting only)". The matching entries
		// ResetShootingMenu, WhiteBalanceReset and ResetCustomSetting are created with tltrlt.tl,
		// unlike the other menu entries around them.
		Dictionary<object, string> resetShootingMenuOptions = new Dictionary<object, string>();
		resetShootingMenuOptions.Add(0, "No");
		resetShootingMenuOptions.Add(1, "Yes (for setting only)");
		ResetShootingMenuOptions = resetShootingMenuOptions;
		Dictionary<object, string> extendShootingMenuOptions = new Dictionary<object, string>();
		extendShootingMenuOptions.Add(0, "Off");
		extendShootingMenuOptions.Add(1, "On");
		ExtendShootingMenuOptions = extendShootingMenuOptions;
		// Slot numbering in the text starts at 1 while keys start at 0, so key 0 is Slot 1.
		// MovieDestinations uses the same mapping. ActiveSlots instead uses 1 for Slot 1 and 0 for
		// no card, so the same number names different slots across these tables.
		Dictionary<object, string> primarySlots = new Dictionary<object, string>();
		primarySlots.Add(0, "Slot 1");
		primarySlots.Add(1, "Slot 2");
		PrimarySlots = primarySlots;
		// Key 0 means Overflow and key 1 means Backup. Key 2 splits the formats, RAW to the
		// primary slot and JPEG to the secondary one.
		Dictionary<object, string> secondarySlotFunctions = new Dictionary<object, string>();
		secondarySlotFunctions.Add(0, "Overflow");
		secondarySlotFunctions.Add(1, "Backup");
		secondarySlotFunctions.Add(2, "RAW primary - JPEG secondary");
		SecondarySlotFunctions = secondarySlotFunctions;
		// Keys follow the order FX, DX, 5:4, 1.2x, the same order in which each size group of
		// ImageSizes lists its crop areas.
		Dictionary<object, string> captureAreaCrops = new Dictionary<object, string>();
		captureAreaCrops.Add(0, "FX");
		captureAreaCrops.Add(1, "DX");
		captureAreaCrops.Add(2, "5:4");
		captureAreaCrops.Add(3, "1.2x");
		CaptureAreaCrops = captureAreaCrops;
		Dictionary<object, string> autoDxCropOptions = new Dictionary<object, string>();
		autoDxCropOptions.Add(0, "Off");
		autoDxCropOptions.Add(1, "On");
		AutoDxCropOptions = autoDxCropOptions;
		Dictionary<object, string> jpegCompressionPolicies = new Dictionary<object, string>();
		jpegCompressionPolicies.Add(0, "Size priority");
		jpegCompressionPolicies.Add(1, "Optimal quality");
		JpegCompressionPolicies = jpegCompressionPolicies;
		Dictionary<object, string> rawCompressionTypes = new Dictionary<object, string>();
		rawCompressionTypes.Add(0, "Lossless compressed");
		rawCompressionTypes.Add(1, "Compressed");
		rawCompressionTypes.Add(2, "Uncompressed");
		RawCompressionTypes = rawCompressionTypes;
		// Only two depths: key 0 is 12-bit and key 1 is 14-bit. ImageBitDepths, further down,
		// differs because its keys are the bit counts themselves (12, 14, 24).
		Dictionary<object, string> rawBitDepths = new Dictionary<object, string>();
		rawBitDepths.Add(0, "12-bit");
		rawBitDepths.Add(1, "14-bit");
		RawBitDepths = rawBitDepths;
		Dictionary<object, string> wbAutoTypes = new Dictionary<object, string>();
		wbAutoTypes.Add(0, "Normal");
		wbAutoTypes.Add(1, "Keep warm lighting colors");
		WbAutoTypes = wbAutoTypes;
		// Seven light sources keyed 0 to 6. Key 0 reads "Sodium lamp mixed light" and key 6 the
		// mercury lamp, with the five fluorescent kinds at keys 1 to 5.
		Dictionary<object, string> fluorescentTypes = new Dictionary<object, string>();
		fluorescentTypes.Add(0, "Sodium lamp mixed light");
		fluorescentTypes.Add(1, "Cool white fluorescent lamp");
		fluorescentTypes.Add(2, "Warm white fluorescent lamp");
		fluorescentTypes.Add(3, "White fluorescent lamp");
		fluorescentTypes.Add(4, "Day white fluorescent lamp");
		fluorescentTypes.Add(5, "Daylight fluorescent lamp");
		fluorescentTypes.Add(6, "High color-temperature mercury lamp");
		FluorescentTypes = fluorescentTypes;
		// Preset numbers start at 1, not 0: key 1 is d-1 and key 6 is d-6. The preset entries
		// further down carry the same digit in their names, such as WbPresetDataValue1 to
		// WbPresetDataValue6.
		Dictionary<object, string> wbPresetNumbers = new Dictionary<object, string>();
		wbPresetNumbers.Add(1, "d-1");
		wbPresetNumbers.Add(2, "d-2");
		wbPresetNumbers.Add(3, "d-3");
		wbPresetNumbers.Add(4, "d-4");
		wbPresetNumbers.Add(5, "d-5");
		wbPresetNumbers.Add(6, "d-6");
		WbPresetNumbers = wbPresetNumbers;
		Dictionary<object, string> wbPresetProtect1Options = new Dictionary<object, string>();
		wbPresetProtect1Options.Add(0, "Off");
		wbPresetProtect1Options.Add(1, "On");
		WbPresetProtect1Options = wbPresetProtect1Options;
		Dictionary<object, string> wbPresetProtect2Options = new Dictionary<object, string>();
		wbPresetProtect2Options.Add(0, "Off");
		wbPresetProtect2Options.Add(1, "On");
		WbPresetProtect2Options = wbPresetProtect2Options;
		Dictionary<object, string> wbPresetProtect3Options = new Dictionary<object, string>();
		wbPresetProtect3Options.Add(0, "Off");
		wbPresetProtect3Options.Add(1, "On");
		WbPresetProtect3Options = wbPresetProtect3Options;
		Dictionary<object, string> wbPresetProtect4Options = new Dictionary<object, string>();
		wbPresetProtect4Options.Add(0, "Off");
		wbPresetProtect4Options.Add(1, "On");
		WbPresetProtect4Options = wbPresetProtect4Options;
		Dictionary<object, string> wbPresetProtect5Options = new Dictionary<object, string>();
		wbPresetProtect5Options.Add(0, "Off");
		wbPresetProtect5Options.Add(1, "On");
		WbPresetProtect5Options = wbPresetProtect5Options;
		Dictionary<object, string> wbPresetProtect6Options = new Dictionary<object, string>();
		wbPresetProtect6Options.Add(0, "Off");
		wbPresetProtect6Options.Add(1, "On");
		WbPresetProtect6Options = wbPresetProtect6Options;
		Dictionary<object, string> whiteBalanceResetOptions = new Dictionary<object, string>();
		whiteBalanceResetOptions.Add(0, "No");
		whiteBalanceResetOptions.Add(1, "Yes (for setting only)");
		WhiteBalanceResetOptions = whiteBalanceResetOptions;
		// Only two spaces; a key other than 0 or 1 finds no name.
		Dictionary<object, string> colorSpaces = new Dictionary<object, string>();
		colorSpaces.Add(0, "sRGB");
		colorSpaces.Add(1, "Adobe RGB");
		ColorSpaces = colorSpaces;
		// Levels run from strongest at 0 (Extra high) down to Off at 4, with Auto appended as 5.
		// HighIsoNrLevels runs the other way, from 0 Off up to 3 High, so the same number means
		// opposite strengths in the two tables. AdlBracketingSteps has yet another order, with
		// Auto at 0.
		Dictionary<object, string> activeDLightingLevels = new Dictionary<object, string>();
		activeDLightingLevels.Add(0, "Extra high");
		activeDLightingLevels.Add(1, "High");
		activeDLightingLevels.Add(2, "Normal");
		activeDLightingLevels.Add(3, "Low");
		activeDLightingLevels.Add(4, "Off");
		activeDLightingLevels.Add(5, "Auto");
		ActiveDLightingLevels = activeDLightingLevels;
		Dictionary<object, string> hdrModes = new Dictionary<object, string>();
		hdrModes.Add(0, "Off");
		hdrModes.Add(1, "On (single photo)");
		hdrModes.Add(2, "On (series)");
		HdrModes = hdrModes;
		// Key 0 stands for Auto, while keys 1 to 3 give the differential in whole EV, so key 2
		// reads "2EV".
		Dictionary<object, string> hdrExposureDifferentials = new Dictionary<object, string>();
		hdrExposureDifferentials.Add(0, "Auto");
		hdrExposureDifferentials.Add(1, "1EV");
		hdrExposureDifferentials.Add(2, "2EV");
		hdrExposureDifferentials.Add(3, "3EV");
		HdrExposureDifferentials = hdrExposureDifferentials;
		// The smoothing and vignette tables both start at High for key 0 and weaken as the key
		// grows. Only the vignette table adds Off, as key 3.
		Dictionary<object, string> hdrSmoothingLevels = new Dictionary<object, string>();
		hdrSmoothingLevels.Add(0, "High");
		hdrSmoothingLevels.Add(1, "Normal");
		hdrSmoothingLevels.Add(2, "Low");
		HdrSmoothingLevels = hdrSmoothingLevels;
		Dictionary<object, string> vignetteControlLevels = new Dictionary<object, string>();
		vignetteControlLevels.Add(0, "High");
		vignetteControlLevels.Add(1, "Normal");
		vignetteControlLevels.Add(2, "Low");
		vignetteControlLevels.Add(3, "Off");
		VignetteControlLevels = vignetteControlLevels;
		Dictionary<object, string> autoDistortionOptions = new Dictionary<object, string>();
		autoDistortionOptions.Add(0, "Off");
		autoDistortionOptions.Add(1, "On");
		AutoDistortionOptions = autoDistortionOptions;
		Dictionary<object, string> longExposureNrOptions = new Dictionary<object, string>();
		longExposureNrOptions.Add(0, "Off");
		longExposureNrOptions.Add(1, "On");
		LongExposureNrOptions = longExposureNrOptions;
		// Strength rises with the key here: 0 is Off and 3 is High, the reverse direction of the
		// Active D-Lighting and vignette tables above.
		Dictionary<object, string> highIsoNrLevels = new Dictionary<object, string>();
		highIsoNrLevels.Add(0, "Off");
		highIsoNrLevels.Add(1, "Low");
		highIsoNrLevels.Add(2, "Normal");
		highIsoNrLevels.Add(3, "High");
		HighIsoNrLevels = highIsoNrLevels;
		Dictionary<object, string> isoAutoControlOptions = new Dictionary<object, string>();
		isoAutoControlOptions.Add(0, "Off");
		isoAutoControlOptions.Add(1, "On");
		IsoAutoControlOptions = isoAutoControlOptions;
		// Twenty-six limits keyed 0 to 25. Keys 0 to 20 are numeric ISO values from 400 to 12800,
		// and keys 21 to 25 are the Hi settings, so key 20 reads "12800" and key 21 reads "Hi
		// 0.3". The key is a position, not the ISO number, so a raw value of 400 finds nothing.
		// MovieIsoAutoHighLimits holds the same pairs in its own instance.
		Dictionary<object, string> isoAutoHighLimits = new Dictionary<object, string>();
		isoAutoHighLimits.Add(0, "400");
		isoAutoHighLimits.Add(1, "500");
		isoAutoHighLimits.Add(2, "560");
		isoAutoHighLimits.Add(3, "640");
		isoAutoHighLimits.Add(4, "800");
		isoAutoHighLimits.Add(5, "1000");
		isoAutoHighLimits.Add(6, "1100");
		isoAutoHighLimits.Add(7, "1250");
		isoAutoHighLimits.Add(8, "1600");
		isoAutoHighLimits.Add(9, "2000");
		isoAutoHighLimits.Add(10, "2200");
		isoAutoHighLimits.Add(11, "2500");
		isoAutoHighLimits.Add(12, "3200");
		isoAutoHighLimits.Add(13, "4000");
		isoAutoHighLimits.Add(14, "4500");
		isoAutoHighLimits.Add(15, "5000");
		isoAutoHighLimits.Add(16, "6400");
		isoAutoHighLimits.Add(17, "8000");
		isoAutoHighLimits.Add(18, "9000");
		isoAutoHighLimits.Add(19, "10000");
		isoAutoHighLimits.Add(20, "12800");
		isoAutoHighLimits.Add(21, "Hi 0.3");
		isoAutoHighLimits.Add(22, "Hi 0.5");
		isoAutoHighLimits.Add(23, "Hi 0.7");
		isoAutoHighLimits.Add(24, "Hi 1");
		isoAutoHighLimits.Add(25, "Hi 2");
		IsoAutoHighLimits = isoAutoHighLimits;
		// Thirty-three times keyed 0 to 32, from fastest to slowest: key 0 is 1/4000 sec., key 26
		// is 1 sec. and key 31 is 30 sec. Below 1/30 the spacing widens, so key 21 is 1/30 and key
		// 22 jumps to 1/15. Key 32 reads Auto; the ISOAutoShutterTimeCorrectionValue entry
		// describes a correction that applies in that case.
		Dictionary<object, string> isoAutoShutterTimes = new Dictionary<object, string>();
		isoAutoShutterTimes.Add(0, "1/4000 sec.");
		isoAutoShutterTimes.Add(1, "1/3200 sec.");
		isoAutoShutterTimes.Add(2, "1/2500 sec.");
		isoAutoShutterTimes.Add(3, "1/2000 sec.");
		isoAutoShutterTimes.Add(4, "1/1600 sec.");
		isoAutoShutterTimes.Add(5, "1/1250 sec.");
		isoAutoShutterTimes.Add(6, "1/1000 sec.");
		isoAutoShutterTimes.Add(7, "1/800 sec.");
		isoAutoShutterTimes.Add(8, "1/640 sec.");
		isoAutoShutterTimes.Add(9, "1/500 sec.");
		isoAutoShutterTimes.Add(10, "1/400 sec.");
		isoAutoShutterTimes.Add(11, "1/320 sec.");
		isoAutoShutterTimes.Add(12, "1/250 sec.");
		isoAutoShutterTimes.Add(13, "1/200 sec.");
		isoAutoShutterTimes.Add(14, "1/160 sec.");
		isoAutoShutterTimes.Add(15, "1/125 sec.");
		isoAutoShutterTimes.Add(16, "1/100 sec.");
		isoAutoShutterTimes.Add(17, "1/80 sec.");
		isoAutoShutterTimes.Add(18, "1/60 sec.");
		isoAutoShutterTimes.Add(19, "1/50 sec.");
		isoAutoShutterTimes.Add(20, "1/40 sec.");
		isoAutoShutterTimes.Add(21, "1/30 sec.");
		isoAutoShutterTimes.Add(22, "1/15 sec.");
		isoAutoShutterTimes.Add(23, "1/8 sec.");
		isoAutoShutterTimes.Add(24, "1/4 sec.");
		isoAutoShutterTimes.Add(25, "1/2 sec.");
		isoAutoShutterTimes.Add(26, "1 sec.");
		isoAutoShutterTimes.Add(27, "2 sec.");
		isoAutoShutterTimes.Add(28, "4 sec.");
		isoAutoShutterTimes.Add(29, "8 sec.");
		isoAutoShutterTimes.Add(30, "15 sec.");
		isoAutoShutterTimes.Add(31, "30 sec.");
		isoAutoShutterTimes.Add(32, "Auto");
		IsoAutoShutterTimes = isoAutoShutterTimes;
		// Seven size and rate combinations. Keys 0 to 4 are 1920x1080 at 60p down to 24p, and keys
		// 5 and 6 are 1280x720 at 60p and 50p, with a space kept after the x in their text.
		Dictionary<object, string> movieScreenSizes = new Dictionary<object, string>();
		movieScreenSizes.Add(0, "1920x1080 60p");
		movieScreenSizes.Add(1, "1920x1080 50p");
		movieScreenSizes.Add(2, "1920x1080 30p");
		movieScreenSizes.Add(3, "1920x1080 25p");
		movieScreenSizes.Add(4, "1920x1080 24p");
		movieScreenSizes.Add(5, "1280x 720 60p");
		movieScreenSizes.Add(6, "1280x 720 50p");
		MovieScreenSizes = movieScreenSizes;
		Dictionary<object, string> movieQualities = new Dictionary<object, string>();
		movieQualities.Add(0, "Normal");
		movieQualities.Add(1, "High quality");
		MovieQualities = movieQualities;
		// Keys 1 to 3 read Reserved, so only keys 0, 4 and 5 give usable settings. Key 5, Manual
		// sensitivity, goes with MovieRecordMicrophoneLevelValue, whose description names the
		// manual level.
		Dictionary<object, string> movieMicrophoneLevels = new Dictionary<object, string>();
		movieMicrophoneLevels.Add(0, "Auto sensitivity");
		movieMicrophoneLevels.Add(1, "Reserved");
		movieMicrophoneLevels.Add(2, "Reserved");
		movieMicrophoneLevels.Add(3, "Reserved");
		movieMicrophoneLevels.Add(4, "Microphone off");
		movieMicrophoneLevels.Add(5, "Manual sensitivity");
		MovieMicrophoneLevels = movieMicrophoneLevels;
		Dictionary<object, string> movieFrequencyResponses = new Dictionary<object, string>();
		movieFrequencyResponses.Add(0, "Wide range");
		movieFrequencyResponses.Add(1, "Vocal range");
		MovieFrequencyResponses = movieFrequencyResponses;
		Dictionary<object, string> movieWindNoiseReductionOptions = new Dictionary<object, string>();
		movieWindNoiseReductionOptions.Add(0, "Off");
		movieWindNoiseReductionOptions.Add(1, "On");
		MovieWindNoiseReductionOptions = movieWindNoiseReductionOptions;
		Dictionary<object, string> movieIsoAutoControlOptions = new Dictionary<object, string>();
		movieIsoAutoControlOptions.Add(0, "Off");
		movieIsoAutoControlOptions.Add(1, "On");
		MovieIsoAutoControlOptions = movieIsoAutoControlOptions;
		// A separate copy of the 26 auto-ISO limits used for stills. The key is again a position,
		// so key 16 reads "6400", and a change to one copy does not reach the other.
		Dictionary<object, string> movieIsoAutoHighLimits = new Dictionary<object, string>();
		movieIsoAutoHighLimits.Add(0, "400");
		movieIsoAutoHighLimits.Add(1, "500");
		movieIsoAutoHighLimits.Add(2, "560");
		movieIsoAutoHighLimits.Add(3, "640");
		movieIsoAutoHighLimits.Add(4, "800");
		movieIsoAutoHighLimits.Add(5, "1000");
		movieIsoAutoHighLimits.Add(6, "1100");
		movieIsoAutoHighLimits.Add(7, "1250");
		movieIsoAutoHighLimits.Add(8, "1600");
		movieIsoAutoHighLimits.Add(9, "2000");
		movieIsoAutoHighLimits.Add(10, "2200");
		movieIsoAutoHighLimits.Add(11, "2500");
		movieIsoAutoHighLimits.Add(12, "3200");
		movieIsoAutoHighLimits.Add(13, "4000");
		movieIsoAutoHighLimits.Add(14, "4500");
		movieIsoAutoHighLimits.Add(15, "5000");
		movieIsoAutoHighLimits.Add(16, "6400");
		movieIsoAutoHighLimits.Add(17, "8000");
		movieIsoAutoHighLimits.Add(18, "9000");
		movieIsoAutoHighLimits.Add(19, "10000");
		movieIsoAutoHighLimits.Add(20, "12800");
		movieIsoAutoHighLimits.Add(21, "Hi 0.3");
		movieIsoAutoHighLimits.Add(22, "Hi 0.5");
		movieIsoAutoHighLimits.Add(23, "Hi 0.7");
		movieIsoAutoHighLimits.Add(24, "Hi 1");
		movieIsoAutoHighLimits.Add(25, "Hi 2");
		MovieIsoAutoHighLimits = movieIsoAutoHighLimits;
		Dictionary<object, string> movieDestinations = new Dictionary<object, string>();
		movieDestinations.Add(0, "Slot 1");
		movieDestinations.Add(1, "Slot 2");
		MovieDestinations = movieDestinations;
		// A separate table with the same A to D pairs as ShootingMenuBanks, so the shooting and
		// custom banks can be edited independently.
		Dictionary<object, string> customSettingBanks = new Dictionary<object, string>();
		customSettingBanks.Add(0, "A");
		customSettingBanks.Add(1, "B");
		customSettingBanks.Add(2, "C");
		customSettingBanks.Add(3, "D");
		CustomSettingBanks = customSettingBanks;
		Dictionary<object, string> resetCustomSettingOptions = new Dictionary<object, string>();
		resetCustomSettingOptions.Add(0, "No");
		resetCustomSettingOptions.Add(1, "Yes (for setting only)");
		ResetCustomSettingOptions = resetCustomSettingOptions;
		// AfcPrioritySelections maps 0 to Release and 1 to Focus, and adds 2 for both.
		// AfsPrioritySelections below maps 0 to Focus and 1 to Release, so the same raw value
		// reads oppositely for AF-C and AF-S.
		Dictionary<object, string> afcPrioritySelections = new Dictionary<object, string>();
		afcPrioritySelections.Add(0, "Release");
		afcPrioritySelections.Add(1, "Focus");
		afcPrioritySelections.Add(2, "Release + focus");
		AfcPrioritySelections = afcPrioritySelections;
		Dictionary<object, string> afsPrioritySelections = new Dictionary<object, string>();
		afsPrioritySelections.Add(0, "Focus");
		afsPrioritySelections.Add(1, "Release");
		AfsPrioritySelections = afsPrioritySelections;
		// Lock-on levels start at High for key 0 and fall to Off at key 5, with the two Medium
		// steps at keys 1 and 3.
		Dictionary<object, string> afLockOnLevels = new Dictionary<object, string>();
		afLockOnLevels.Add(0, "High");
		afLockOnLevels.Add(1, "Medium high");
		afLockOnLevels.Add(2, "Normal");
		afLockOnLevels.Add(3, "Medium low");
		afLockOnLevels.Add(4, "Low");
		afLockOnLevels.Add(5, "Off");
		AfLockOnLevels = afLockOnLevels;
		Dictionary<object, string> focusPointWrapOptions = new Dictionary<object, string>();
		focusPointWrapOptions.Add(0, "No wrap");
		focusPointWrapOptions.Add(1, "Wrap");
		FocusPointWrapOptions = focusPointWrapOptions;
		// Key 0 is 51 points and key 1 is 11 points; the number in the text is not the key.
		Dictionary<object, string> focusPointCounts = new Dictionary<object, string>();
		focusPointCounts.Add(0, "51 points");
		focusPointCounts.Add(1, "11 points");
		FocusPointCounts = focusPointCounts;
		// Here 0 means On and 1 means Off, the reverse of two-value tables such as
		// AutoDistortionOptions. AutoImageRotationOptions and ExposureIndicatorLightupStates use
		// this reversed order too, so On and Off cannot be assumed from the key.
		Dictionary<object, string> afAssistIlluminatorOptions = new Dictionary<object, string>();
		afAssistIlluminatorOptions.Add(0, "On");
		afAssistIlluminatorOptions.Add(1, "Off");
		AfAssistIlluminatorOptions = afAssistIlluminatorOptions;
		Dictionary<object, string> afModeRestrictions = new Dictionary<object, string>();
		afModeRestrictions.Add(0, "No restrictions");
		afModeRestrictions.Add(1, "AF-S");
		afModeRestrictions.Add(2, "AF-C");
		AfModeRestrictions = afModeRestrictions;
		// In each of the three step tables, key 0 is 1/3 step, key 1 is 1/2 step and key 2 is 1
		// step.
		Dictionary<object, string> isoSteps = new Dictionary<object, string>();
		isoSteps.Add(0, "1/3 step");
		isoSteps.Add(1, "1/2 step");
		isoSteps.Add(2, "1 step");
		IsoSteps = isoSteps;
		Dictionary<object, string> exposureEvSteps = new Dictionary<object, string>();
		exposureEvSteps.Add(0, "1/3 step");
		exposureEvSteps.Add(1, "1/2 step");
		exposureEvSteps.Add(2, "1 step");
		ExposureEvSteps = exposureEvSteps;
		Dictionary<object, string> exposureCompEvSteps = new Dictionary<object, string>();
		exposureCompEvSteps.Add(0, "1/3 step");
		exposureCompEvSteps.Add(1, "1/2 step");
		exposureCompEvSteps.Add(2, "1 step");
		ExposureCompEvSteps = exposureCompEvSteps;
		// Keys 0 to 3 give diameters that grow with the key, from 8 to 20 mm, and key 4 reads
		// Average.
		Dictionary<object, string> centerWeightedAreas = new Dictionary<object, string>();
		centerWeightedAreas.Add(0, "Φ8 mm");
		centerWeightedAreas.Add(1, "Φ12 mm");
		centerWeightedAreas.Add(2, "Φ15 mm");
		centerWeightedAreas.Add(3, "Φ20 mm");
		centerWeightedAreas.Add(4, "Average");
		CenterWeightedAreas = centerWeightedAreas;
		// The frame rate falls as the key rises, so rate = 6 - key: key 0 is 6 fps, key 2 is 4 fps
		// and key 5 is 1 fps.
		Dictionary<object, string> lowSpeedFrameRates = new Dictionary<object, string>();
		lowSpeedFrameRates.Add(0, "6 fps");
		lowSpeedFrameRates.Add(1, "5 fps");
		lowSpeedFrameRates.Add(2, "4 fps");
		lowSpeedFrameRates.Add(3, "3 fps");
		lowSpeedFrameRates.Add(4, "2 fps");
		lowSpeedFrameRates.Add(5, "1 fps");
		LowSpeedFrameRates = lowSpeedFrameRates;
		Dictionary<object, string> electronicFrontCurtainOptions = new Dictionary<object, string>();
		electronicFrontCurtainOptions.Add(0, "Off");
		electronicFrontCurtainOptions.Add(1, "On");
		ElectronicFrontCurtainOptions = electronicFrontCurtainOptions;
		// Keys 0 and 1 are Off and On, while key 2 reads "Reset (for setting only)", like the Yes
		// option in the reset tables.
		Dictionary<object, string> fileNumberSequenceOptions = new Dictionary<object, string>();
		fileNumberSequenceOptions.Add(0, "Off");
		fileNumberSequenceOptions.Add(1, "On");
		fileNumberSequenceOptions.Add(2, "Reset (for setting only)");
		FileNumberSequenceOptions = fileNumberSequenceOptions;
		// The delay shrinks as the key grows, from 3 s at key 0 to 1 s at key 2, and key 3 is Off.
		Dictionary<object, string> exposureDelayModes = new Dictionary<object, string>();
		exposureDelayModes.Add(0, "3 s");
		exposureDelayModes.Add(1, "2 s");
		exposureDelayModes.Add(2, "1 s");
		exposureDelayModes.Add(3, "Off");
		ExposureDelayModes = exposureDelayModes;
		// Nine sync speeds. The text 1/250 s appears twice, at key 1 with auto FP and at key 2
		// without, so the text is not unique and a search by text would find two keys. From key 2
		// the speeds slow down to 1/60 s at key 8.
		Dictionary<object, string> flashSyncSpeeds = new Dictionary<object, string>();
		flashSyncSpeeds.Add(0, "1/320 s (auto FP)");
		flashSyncSpeeds.Add(1, "1/250 s (auto FP)");
		flashSyncSpeeds.Add(2, "1/250 s");
		flashSyncSpeeds.Add(3, "1/200 s");
		flashSyncSpeeds.Add(4, "1/160 s");
		flashSyncSpeeds.Add(5, "1/125 s");
		flashSyncSpeeds.Add(6, "1/100 s");
		flashSyncSpeeds.Add(7, "1/80 s");
		flashSyncSpeeds.Add(8, "1/60 s");
		FlashSyncSpeeds = flashSyncSpeeds;
		// The limits run from 1/60 s at key 0 to 30 s at key 11, with each step roughly doubling
		// the time.
		Dictionary<object, string> flashSlowSpeedLimits = new Dictionary<object, string>();
		flashSlowSpeedLimits.Add(0, "1/60 s");
		flashSlowSpeedLimits.Add(1, "1/30 s");
		flashSlowSpeedLimits.Add(2, "1/15 s");
		flashSlowSpeedLimits.Add(3, "1/8 s");
		flashSlowSpeedLimits.Add(4, "1/4 s");
		flashSlowSpeedLimits.Add(5, "1/2 s");
		flashSlowSpeedLimits.Add(6, "1 s");
		flashSlowSpeedLimits.Add(7, "2 s");
		flashSlowSpeedLimits.Add(8, "4 s");
		flashSlowSpeedLimits.Add(9, "8 s");
		flashSlowSpeedLimits.Add(10, "15 s");
		flashSlowSpeedLimits.Add(11, "30 s");
		FlashSlowSpeedLimits = flashSlowSpeedLimits;
		// Keys 0 to 3 name the modes in the order TTL, manual, repeating and commander; the
		// InternalFlashMode entry reads its value through this table.
		Dictionary<object, string> internalFlashModes = new Dictionary<object, string>();
		internalFlashModes.Add(0, "TTL mode");
		internalFlashModes.Add(1, "Manual flash mode");
		internalFlashModes.Add(2, "Repeating flash mode");
		internalFlashModes.Add(3, "Commander mode");
		InternalFlashModes = internalFlashModes;
		// Keys 0 to 2 combine AE and flash, and keys 3 and 4 select WB and ADL bracketing. The
		// Bracketing group entries further down have separate step and pattern tables for AE, WB
		// and ADL.
		Dictionary<object, string> bracketingTypes = new Dictionary<object, string>();
		bracketingTypes.Add(0, "AE & flash");
		bracketingTypes.Add(1, "AE only");
		bracketingTypes.Add(2, "Flash only");
		bracketingTypes.Add(3, "WB bracketing");
		bracketingTypes.Add(4, "ADL bracketing");
		BracketingTypes = bracketingTypes;
		Dictionary<object, string> bracketChangeFactors = new Dictionary<object, string>();
		bracketChangeFactors.Add(0, "Flash/speed");
		bracketChangeFactors.Add(1, "Flash/speed/aperture");
		bracketChangeFactors.Add(2, "Flash/aperture");
		bracketChangeFactors.Add(3, "Flash only");
		BracketChangeFactors = bracketChangeFactors;
		// Two orders written with arrows: key 0 shoots normal first, then under, then over; key 1
		// shoots under, then normal, then over.
		Dictionary<object, string> bracketingOrders = new Dictionary<object, string>();
		bracketingOrders.Add(0, "[0] -> [-] -> [+]");
		bracketingOrders.Add(1, "[-] -> [0] -> [+]");
		BracketingOrders = bracketingOrders;
		Dictionary<object, string> commandDialApertureSettings = new Dictionary<object, string>();
		commandDialApertureSettings.Add(0, "Sub-command dial");
		commandDialApertureSettings.Add(1, "Aperture ring");
		CommandDialApertureSettings = commandDialApertureSettings;
		Dictionary<object, string> slotEmptyReleaseOptions = new Dictionary<object, string>();
		slotEmptyReleaseOptions.Add(0, "Enable release");
		slotEmptyReleaseOptions.Add(1, "Release locked");
		SlotEmptyReleaseOptions = slotEmptyReleaseOptions;
		Dictionary<object, string> shutterSpeedLockOptions = new Dictionary<object, string>();
		shutterSpeedLockOptions.Add(0, "Off");
		shutterSpeedLockOptions.Add(1, "On");
		ShutterSpeedLockOptions = shutterSpeedLockOptions;
		Dictionary<object, string> apertureLockOptions = new Dictionary<object, string>();
		apertureLockOptions.Add(0, "Off");
		apertureLockOptions.Add(1, "On");
		ApertureLockOptions = apertureLockOptions;
		Dictionary<object, string> movieReleaseButtonOptions = new Dictionary<object, string>();
		movieReleaseButtonOptions.Add(0, "Take photos");
		movieReleaseButtonOptions.Add(1, "Record movies");
		MovieReleaseButtonOptions = movieReleaseButtonOptions;
		// Key 0 turns cleaning off, keys 1 and 2 clean at startup or at shutdown, and key 3
		// combines both.
		Dictionary<object, string> sensorCleaningOptions = new Dictionary<object, string>();
		sensorCleaningOptions.Add(0, "Cleaning off");
		sensorCleaningOptions.Add(1, "Clean at startup");
		sensorCleaningOptions.Add(2, "Clean at shutdown");
		sensorCleaningOptions.Add(3, "Clean at startup & shutdown");
		SensorCleaningOptions = sensorCleaningOptions;
		// Keys 0 and 1 are 50 Hz and 60 Hz, and key 2 is Auto.
		Dictionary<object, string> flickerReductionOptions = new Dictionary<object, string>();
		flickerReductionOptions.Add(0, "50 Hz");
		flickerReductionOptions.Add(1, "60 Hz");
		flickerReductionOptions.Add(2, "Auto");
		FlickerReductionOptions = flickerReductionOptions;
		Dictionary<object, string> autoImageRotationOptions = new Dictionary<object, string>();
		autoImageRotationOptions.Add(0, "On");
		autoImageRotationOptions.Add(1, "Off");
		AutoImageRotationOptions = autoImageRotationOptions;
		Dictionary<object, string> attachCommentOptions = new Dictionary<object, string>();
		attachCommentOptions.Add(0, "Not attached");
		attachCommentOptions.Add(1, "Attached");
		AttachCommentOptions = attachCommentOptions;
		Dictionary<object, string> attachCopyrightOptions = new Dictionary<object, string>();
		attachCopyrightOptions.Add(0, "Not attached");
		attachCopyrightOptions.Add(1, "Attached");
		AttachCopyrightOptions = attachCopyrightOptions;
		// Key 0 reads Not set, and keys 1 to 40 list focal lengths in ascending order from 6mm to
		// 4000mm, so key 14 is 50mm. The key is a list position, not the focal length in
		// millimetres.
		Dictionary<object, string> manualLensFocalLengths = new Dictionary<object, string>();
		manualLensFocalLengths.Add(0, "Not set");
		manualLensFocalLengths.Add(1, "6mm");
		manualLensFocalLengths.Add(2, "8mm");
		manualLensFocalLengths.Add(3, "13mm");
		manualLensFocalLengths.Add(4, "15mm");
		manualLensFocalLengths.Add(5, "16mm");
		manualLensFocalLengths.Add(6, "18mm");
		manualLensFocalLengths.Add(7, "20mm");
		manualLensFocalLengths.Add(8, "24mm");
		manualLensFocalLengths.Add(9, "25mm");
		manualLensFocalLengths.Add(10, "28mm");
		manualLensFocalLengths.Add(11, "35mm");
		manualLensFocalLengths.Add(12, "43mm");
		manualLensFocalLengths.Add(13, "45mm");
		manualLensFocalLengths.Add(14, "50mm");
		manualLensFocalLengths.Add(15, "55mm");
		manualLensFocalLengths.Add(16, "58mm");
		manualLensFocalLengths.Add(17, "70mm");
		manualLensFocalLengths.Add(18, "80mm");
		manualLensFocalLengths.Add(19, "85mm");
		manualLensFocalLengths.Add(20, "86mm");
		manualLensFocalLengths.Add(21, "100mm");
		manualLensFocalLengths.Add(22, "105mm");
		manualLensFocalLengths.Add(23, "135mm");
		manualLensFocalLengths.Add(24, "180mm");
		manualLensFocalLengths.Add(25, "200mm");
		manualLensFocalLengths.Add(26, "300mm");
		manualLensFocalLengths.Add(27, "360mm");
		manualLensFocalLengths.Add(28, "400mm");
		manualLensFocalLengths.Add(29, "500mm");
		manualLensFocalLengths.Add(30, "600mm");
		manualLensFocalLengths.Add(31, "800mm");
		manualLensFocalLengths.Add(32, "1000mm");
		manualLensFocalLengths.Add(33, "1200mm");
		manualLensFocalLengths.Add(34, "1400mm");
		manualLensFocalLengths.Add(35, "1600mm");
		manualLensFocalLengths.Add(36, "2000mm");
		manualLensFocalLengths.Add(37, "2400mm");
		manualLensFocalLengths.Add(38, "2800mm");
		manualLensFocalLengths.Add(39, "3200mm");
		manualLensFocalLengths.Add(40, "4000mm");
		ManualLensFocalLengths = manualLensFocalLengths;
		// Key 0 is Not set, and keys 1 to 22 list apertures from F1.2 to F22, so key 12 is F5.6.
		// As with the focal lengths, the key is a position in this list.
		Dictionary<object, string> manualLensApertures = new Dictionary<object, string>();
		manualLensApertures.Add(0, "Not set");
		manualLensApertures.Add(1, "F1.2");
		manualLensApertures.Add(2, "F1.4");
		manualLensApertures.Add(3, "F1.8");
		manualLensApertures.Add(4, "F2.0");
		manualLensApertures.Add(5, "F2.5");
		manualLensApertures.Add(6, "F2.8");
		manualLensApertures.Add(7, "F3.3");
		manualLensApertures.Add(8, "F3.5");
		manualLensApertures.Add(9, "F4.0");
		manualLensApertures.Add(10, "F4.5");
		manualLensApertures.Add(11, "F5.0");
		manualLensApertures.Add(12, "F5.6");
		manualLensApertures.Add(13, "F6.3");
		manualLensApertures.Add(14, "F7.1");
		manualLensApertures.Add(15, "F8.0");
		manualLensApertures.Add(16, "F9.5");
		manualLensApertures.Add(17, "F11");
		manualLensApertures.Add(18, "F13");
		manualLensApertures.Add(19, "F15");
		manualLensApertures.Add(20, "F16");
		manualLensApertures.Add(21, "F19");
		manualLensApertures.Add(22, "F22");
		ManualLensApertures = manualLensApertures;
		Dictionary<object, string> externalDcInStates = new Dictionary<object, string>();
		externalDcInStates.Add(0, "Not connected");
		externalDcInStates.Add(1, "Connected");
		ExternalDcInStates = externalDcInStates;
		// Four orientations. Key 0 covers both landscape and a state that is not fixed, so this
		// value cannot tell those two apart.
		Dictionary<object, string> orientations = new Dictionary<object, string>();
		orientations.Add(0, "Landscape or not fixed");
		orientations.Add(1, "Portrait (grip side upward)");
		orientations.Add(2, "Portrait (grip side downward)");
		orientations.Add(3, "Landscape (upside down)");
		Orientations = orientations;
		// Keys 0 and 1 name one destination each, while key 2 names card and SDRAM together.
		Dictionary<object, string> recordingMediaOptions = new Dictionary<object, string>();
		recordingMediaOptions.Add(0, "Card");
		recordingMediaOptions.Add(1, "SDRAM");
		recordingMediaOptions.Add(2, "Card and SDRAM");
		RecordingMediaOptions = recordingMediaOptions;
		// Key 0 means no card, keys 1 and 2 each name one slot, and key 3 reads both slots, which
		// is also 1 plus 2.
		Dictionary<object, string> activeSlots = new Dictionary<object, string>();
		activeSlots.Add(0, "Card not inserted");
		activeSlots.Add(1, "Slot 1");
		activeSlots.Add(2, "Slot 2");
		activeSlots.Add(3, "Slot 1 & slot 2");
		ActiveSlots = activeSlots;
		// The AE, AF and FV lock states use three separate tables with the same pairs: 0 is
		// released and 1 is locked.
		Dictionary<object, string> aeLockStates = new Dictionary<object, string>();
		aeLockStates.Add(0, "Lock released");
		aeLockStates.Add(1, "Locked");
		AeLockStates = aeLockStates;
		Dictionary<object, string> afLockStates = new Dictionary<object, string>();
		afLockStates.Add(0, "Lock released");
		afLockStates.Add(1, "Locked");
		AfLockStates = afLockStates;
		Dictionary<object, string> fvLockStates = new Dictionary<object, string>();
		fvLockStates.Add(0, "Lock released");
		fvLockStates.Add(1, "Locked");
		FvLockStates = fvLockStates;
		Dictionary<object, string> exposureIndicatorLightupStates = new Dictionary<object, string>();
		exposureIndicatorLightupStates.Add(0, "On");
		exposureIndicatorLightupStates.Add(1, "Off");
		ExposureIndicatorLightupStates = exposureIndicatorLightupStates;
		Dictionary<object, string> infoDisplayErrorStates = new Dictionary<object, string>();
		infoDisplayErrorStates.Add(0, "Off");
		infoDisplayErrorStates.Add(1, "On");
		InfoDisplayErrorStates = infoDisplayErrorStates;
		// Key 2 is reserved in AfModeSelections, but in LiveViewAfModes key 1 is reserved and key
		// 2 is AF-F. Only AF-S at key 0 and the two MF keys, 3 and 4, agree between the two
		// tables.
		Dictionary<object, string> afModeSelections = new Dictionary<object, string>();
		afModeSelections.Add(0, "AF-S");
		afModeSelections.Add(1, "AF-C");
		afModeSelections.Add(2, "Reserved (unusable)");
		afModeSelections.Add(3, "MF (fixed)");
		afModeSelections.Add(4, "MF (selection)");
		AfModeSelections = afModeSelections;
		Dictionary<object, string> liveViewAfModes = new Dictionary<object, string>();
		liveViewAfModes.Add(0, "AF-S");
		liveViewAfModes.Add(1, "Reserved (unusable)");
		liveViewAfModes.Add(2, "AF-F");
		liveViewAfModes.Add(3, "MF (fixed)");
		liveViewAfModes.Add(4, "MF (selection)");
		LiveViewAfModes = liveViewAfModes;
		// Four live-view area modes keyed 0 to 3, starting with face-priority; the AfAtLiveView
		// entry reads its value through this table.
		Dictionary<object, string> liveViewAfAreaModes = new Dictionary<object, string>();
		liveViewAfAreaModes.Add(0, "Face-priority AF");
		liveViewAfAreaModes.Add(1, "Wide-area AF");
		liveViewAfAreaModes.Add(2, "Normal-area AF");
		liveViewAfAreaModes.Add(3, "Subject-tracking AF");
		LiveViewAfAreaModes = liveViewAfAreaModes;
		Dictionary<object, string> mirrorUpStates = new Dictionary<object, string>();
		mirrorUpStates.Add(0, "Mirror-down");
		mirrorUpStates.Add(1, "Mirror-up");
		MirrorUpStates = mirrorUpStates;
		Dictionary<object, string> bracketingEnabledStates = new Dictionary<object, string>();
		bracketingEnabledStates.Add(0, "Off");
		bracketingEnabledStates.Add(1, "On");
		BracketingEnabledStates = bracketingEnabledStates;
		// Six steps, from 1/3EV at key 0 to 3EV at key 5. WbBracketingSteps has only three, 1 to 3
		// EV at keys 0 to 2, so a key of 3 or more finds text only in the AE table.
		Dictionary<object, string> aeBracketingSteps = new Dictionary<object, string>();
		aeBracketingSteps.Add(0, "1/3EV");
		aeBracketingSteps.Add(1, "1/2EV");
		aeBracketingSteps.Add(2, "2/3EV");
		aeBracketingSteps.Add(3, "1EV");
		aeBracketingSteps.Add(4, "2EV");
		aeBracketingSteps.Add(5, "3EV");
		AeBracketingSteps = aeBracketingSteps;
		// Eight patterns keyed 0 to 7. Keys 0 to 3 add one or two frames on one side, key 4
		// brackets on both sides, and keys 5 to 7 grow to 5, 7 and 9 frames. WbBracketingPatterns
		// repeats these eight pairs in a separate table.
		Dictionary<object, string> aeBracketingPatterns = new Dictionary<object, string>();
		aeBracketingPatterns.Add(0, "2 images (normal and under)");
		aeBracketingPatterns.Add(1, "2 images (normal and over)");
		aeBracketingPatterns.Add(2, "3 images (normal and 2 unders)");
		aeBracketingPatterns.Add(3, "3 images (normal and 2 overs)");
		aeBracketingPatterns.Add(4, "3 images (normal, under and over)");
		aeBracketingPatterns.Add(5, "5 images (normal, 2 unders and 2 overs)");
		aeBracketingPatterns.Add(6, "7 images (normal, 3 unders and 3 overs)");
		aeBracketingPatterns.Add(7, "9 images (normal, 4 unders and 4 overs)");
		AeBracketingPatterns = aeBracketingPatterns;
		Dictionary<object, string> wbBracketingSteps = new Dictionary<object, string>();
		wbBracketingSteps.Add(0, "1 EV");
		wbBracketingSteps.Add(1, "2 EV");
		wbBracketingSteps.Add(2, "3 EV");
		WbBracketingSteps = wbBracketingSteps;
		Dictionary<object, string> wbBracketingPatterns = new Dictionary<object, string>();
		wbBracketingPatterns.Add(0, "2 images (normal and under)");
		wbBracketingPatterns.Add(1, "2 images (normal and over)");
		wbBracketingPatterns.Add(2, "3 images (normal and 2 unders)");
		wbBracketingPatterns.Add(3, "3 images (normal and 2 overs)");
		wbBracketingPatterns.Add(4, "3 images (normal, under and over)");
		wbBracketingPatterns.Add(5, "5 images (normal, 2 unders and 2 overs)");
		wbBracketingPatterns.Add(6, "7 images (normal, 3 unders and 3 overs)");
		wbBracketingPatterns.Add(7, "9 images (normal, 4 unders and 4 overs)");
		WbBracketingPatterns = wbBracketingPatterns;
		// The shot count rises with the key: key 0 is two shots, and key 3 is five shots ending at
		// Extra high. AdlBracketingSteps names the level used by the two-shot pattern, as the
		// ADLBracketingStep description below states.
		Dictionary<object, string> adlBracketingPatterns = new Dictionary<object, string>();
		adlBracketingPatterns.Add(0, "Two shots (Off -> User setting)");
		adlBracketingPatterns.Add(1, "Three shots (Off -> Low -> Normal)");
		adlBracketingPatterns.Add(2, "Four shots (Off -> Low -> Normal -> High)");
		adlBracketingPatterns.Add(3, "Five shots (Off -> Low -> Normal -> High -> Extra high)");
		AdlBracketingPatterns = adlBracketingPatterns;
		// Auto comes first at key 0, then strengths rise from Low at key 1 to Extra high at key 4.
		Dictionary<object, string> adlBracketingSteps = new Dictionary<object, string>();
		adlBracketingSteps.Add(0, "Auto");
		adlBracketingSteps.Add(1, "Low");
		adlBracketingSteps.Add(2, "Normal");
		adlBracketingSteps.Add(3, "High");
		adlBracketingSteps.Add(4, "Extra high");
		AdlBracketingSteps = adlBracketingSteps;
		Dictionary<object, string> internalFlashPopupStates = new Dictionary<object, string>();
		internalFlashPopupStates.Add(0, "Pop-down");
		internalFlashPopupStates.Add(1, "Pop-up");
		InternalFlashPopupStates = internalFlashPopupStates;
		Dictionary<object, string> internalFlashChargeStates = new Dictionary<object, string>();
		internalFlashChargeStates.Add(0, "Charging");
		internalFlashChargeStates.Add(1, "Ready status");
		InternalFlashChargeStates = internalFlashChargeStates;
		Dictionary<object, string> externalFlashMountStates = new Dictionary<object, string>();
		externalFlashMountStates.Add(0, "Not mounted");
		externalFlashMountStates.Add(1, "Mounted");
		ExternalFlashMountStates = externalFlashMountStates;
		// Key 1 is reserved, and keys 2 and 3 differ only in whether the flash has its own
		// operating and setting section.
		Dictionary<object, string> externalFlashCommunicationStates = new Dictionary<object, string>();
		externalFlashCommunicationStates.Add(0, "Noncommunication");
		externalFlashCommunicationStates.Add(1, "Reserve (unusable)");
		externalFlashCommunicationStates.Add(2, "New-type communication (with the operating and setting section)");
		externalFlashCommunicationStates.Add(3, "New-type communication (without the operating and setting section)");
		ExternalFlashCommunicationStates = externalFlashCommunicationStates;
		Dictionary<object, string> externalFlashChargeStates = new Dictionary<object, string>();
		externalFlashChargeStates.Add(0, "Not charged");
		externalFlashChargeStates.Add(1, "Ready");
		ExternalFlashChargeStates = externalFlashChargeStates;
		// Eight modes keyed 0 to 7, with key 0 meaning Off.
		Dictionary<object, string> externalFlashModes = new Dictionary<object, string>();
		externalFlashModes.Add(0, "Off");
		externalFlashModes.Add(1, "i-TTL-BL");
		externalFlashModes.Add(2, "i-TTL");
		externalFlashModes.Add(3, "Aperture interlocking automatic flash");
		externalFlashModes.Add(4, "External automatic flash");
		externalFlashModes.Add(5, "Manual (distance priority)");
		externalFlashModes.Add(6, "Manual");
		externalFlashModes.Add(7, "Multi-flash");
		ExternalFlashModes = externalFlashModes;
		Dictionary<object, string> lensSorts = new Dictionary<object, string>();
		lensSorts.Add(0, "Not mounted (lens not mounted or non-CPU lens mounted)");
		lensSorts.Add(1, "CPU lens mounted");
		LensSorts = lensSorts;
		Dictionary<object, string> retractableLensWarnings = new Dictionary<object, string>();
		retractableLensWarnings.Add(0, "(Retractable lens warning) Off");
		retractableLensWarnings.Add(1, "(Retractable lens warning) On");
		RetractableLensWarnings = retractableLensWarnings;
		Dictionary<object, string> liveViewStates = new Dictionary<object, string>();
		liveViewStates.Add(0, "Off");
		liveViewStates.Add(1, "On");
		LiveViewStates = liveViewStates;
		// Keys 3 and 5 read Reserved. Keys 1, 2, 4, 6 and 7 give 13%, 25%, 50%, 100% and 200%, and
		// key 0 shows the entire display.
		Dictionary<object, string> liveViewZoomRatios = new Dictionary<object, string>();
		liveViewZoomRatios.Add(0, "Entire display");
		liveViewZoomRatios.Add(1, "13%");
		liveViewZoomRatios.Add(2, "25%");
		liveViewZoomRatios.Add(3, "Reserved");
		liveViewZoomRatios.Add(4, "50%");
		liveViewZoomRatios.Add(5, "Reserved");
		liveViewZoomRatios.Add(6, "100%");
		liveViewZoomRatios.Add(7, "200%");
		LiveViewZoomRatios = liveViewZoomRatios;
		Dictionary<object, string> exposurePreviewOptions = new Dictionary<object, string>();
		exposurePreviewOptions.Add(0, "Off");
		exposurePreviewOptions.Add(1, "On");
		ExposurePreviewOptions = exposurePreviewOptions;
		Dictionary<object, string> liveViewSelectors = new Dictionary<object, string>();
		liveViewSelectors.Add(0, "Live view photography");
		liveViewSelectors.Add(1, "Movie live view");
		LiveViewSelectors = liveViewSelectors;
		// Built as its own dictionary with the nine WhiteBalanceModes pairs plus 32788 for Off, so
		// a value that is valid for live view may have no text in WhiteBalanceModes.
		Dictionary<object, string> liveViewWhiteBalanceModes = new Dictionary<object, string>();
		liveViewWhiteBalanceModes.Add(2, "Auto");
		liveViewWhiteBalanceModes.Add(4, "Sunny");
		liveViewWhiteBalanceModes.Add(5, "Fluorescent");
		liveViewWhiteBalanceModes.Add(6, "Incandescent");
		liveViewWhiteBalanceModes.Add(7, "Flash");
		liveViewWhiteBalanceModes.Add(32784, "Cloudy");
		liveViewWhiteBalanceModes.Add(32785, "Shade");
		liveViewWhiteBalanceModes.Add(32786, "Choose color temp.");
		liveViewWhiteBalanceModes.Add(32787, "Preset manual");
		liveViewWhiteBalanceModes.Add(32788, "Off");
		LiveViewWhiteBalanceModes = liveViewWhiteBalanceModes;
		// Only three keys, 2, 3 and 32784; key 4, which names spot metering in MeteringModes, is
		// absent here.
		Dictionary<object, string> movieMeteringModes = new Dictionary<object, string>();
		movieMeteringModes.Add(2, "Center-weighted metering");
		movieMeteringModes.Add(3, "Matrix metering");
		movieMeteringModes.Add(32784, "Highlight-weighted metering");
		MovieMeteringModes = movieMeteringModes;
		Dictionary<object, string> liveViewImageSizes = new Dictionary<object, string>();
		liveViewImageSizes.Add(1, "Equivalent to QVGA (up to 320x240)");
		liveViewImageSizes.Add(2, "Equivalent to VGA (up to 640x480)");
		LiveViewImageSizes = liveViewImageSizes;
		// The built-in controls use keys 1 to 7 and the custom ones keys 201 to 209, so custom
		// control n is key 200 + n, and key 203 reads Custom picture control 3. Keys 8 to 200 have
		// no entry. ChangedPictureControls below repeats these pairs and adds 0 for None.
		Dictionary<object, string> pictureControls = new Dictionary<object, string>();
		pictureControls.Add(1, "Standard");
		pictureControls.Add(2, "Neutral");
		pictureControls.Add(3, "Vivid");
		pictureControls.Add(4, "Monochrome");
		pictureControls.Add(5, "Portrait");
		pictureControls.Add(6, "Landscape");
		pictureControls.Add(7, "Flat");
		pictureControls.Add(201, "Custom picture control 1");
		pictureControls.Add(202, "Custom picture control 2");
		pictureControls.Add(203, "Custom picture control 3");
		pictureControls.Add(204, "Custom picture control 4");
		pictureControls.Add(205, "Custom picture control 5");
		pictureControls.Add(206, "Custom picture control 6");
		pictureControls.Add(207, "Custom picture control 7");
		pictureControls.Add(208, "Custom picture control 8");
		pictureControls.Add(209, "Custom picture control 9");
		PictureControls = pictureControls;
		// Same pairs as PictureControls plus key 0 for None, used by the ChangePicCtrlItem entry.
		Dictionary<object, string> changedPictureControls = new Dictionary<object, string>();
		changedPictureControls.Add(0, "None");
		changedPictureControls.Add(1, "Standard");
		changedPictureControls.Add(2, "Neutral");
		changedPictureControls.Add(3, "Vivid");
		changedPictureControls.Add(4, "Monochrome");
		changedPictureControls.Add(5, "Portrait");
		changedPictureControls.Add(6, "Landscape");
		changedPictureControls.Add(7, "Flat");
		changedPictureControls.Add(201, "Custom picture control 1");
		changedPictureControls.Add(202, "Custom picture control 2");
		changedPictureControls.Add(203, "Custom picture control 3");
		changedPictureControls.Add(204, "Custom picture control 4");
		changedPictureControls.Add(205, "Custom picture control 5");
		changedPictureControls.Add(206, "Custom picture control 6");
		changedPictureControls.Add(207, "Custom picture control 7");
		changedPictureControls.Add(208, "Custom picture control 8");
		changedPictureControls.Add(209, "Custom picture control 9");
		ChangedPictureControls = changedPictureControls;
		Dictionary<object, string> applicationModes = new Dictionary<object, string>();
		applicationModes.Add(0, "Off");
		applicationModes.Add(1, "On");
		ApplicationModes = applicationModes;
		// Only two storage keys. Because they are written as int literals they are boxed as Int32,
		// so a storage value read as uint must be converted before lookup.
		Dictionary<object, string> storageIds = new Dictionary<object, string>();
		storageIds.Add(65537, "Main slot");
		storageIds.Add(131073, "Subslot");
		StorageIds = storageIds;
		// Eight format keys with their names; a format code outside them finds no text.
		Dictionary<object, string> objectFormats = new Dictionary<object, string>();
		objectFormats.Add(12288, "Undefined");
		objectFormats.Add(12289, "Association");
		objectFormats.Add(12294, "DPOF");
		objectFormats.Add(12296, "WAV");
		objectFormats.Add(12301, "MOVApple QuickTime Video Format (H.264/AVC)");
		objectFormats.Add(14336, "Unknown Image Object");
		objectFormats.Add(14337, "EXIF/JPEG");
		objectFormats.Add(14349, "TIFF");
		ObjectFormats = objectFormats;
		Dictionary<object, string> protectionStates = new Dictionary<object, string>();
		protectionStates.Add(0, "Protection is not set.");
		protectionStates.Add(1, "Protection is set.");
		ProtectionStates = protectionStates;
		Dictionary<object, string> hiddenStates = new Dictionary<object, string>();
		hiddenStates.Add(0, "Displayed object");
		hiddenStates.Add(1, "Hidden object");
		HiddenStates = hiddenStates;
		// Here the keys are the bit counts themselves, 12, 14 or 24, not list positions.
		Dictionary<object, string> imageBitDepths = new Dictionary<object, string>();
		imageBitDepths.Add(12, "12bit");
		imageBitDepths.Add(14, "14bit");
		imageBitDepths.Add(24, "24bit");
		ImageBitDepths = imageBitDepths;
		// The keys are rates in hertz, and 0 stands for no sound or unknown. Any rate other than
		// the four listed, such as 44100, has no text.
		Dictionary<object, string> sampleRates = new Dictionary<object, string>();
		sampleRates.Add(0, "0 Hz (no sound)/Unknown");
		sampleRates.Add(12000, "12.000 Hz");
		sampleRates.Add(24000, "24.000 Hz");
		sampleRates.Add(48000, "48.000 Hz");
		SampleRates = sampleRates;
		// The keys are channel counts from 0 to 2, and 0 stands for no sound or unknown.
		Dictionary<object, string> channelCounts = new Dictionary<object, string>();
		channelCounts.Add(0, "Unused (no sound)/Unknown");
		channelCounts.Add(1, "Monaural (1ch)");
		channelCounts.Add(2, "Stereo (2ch)");
		ChannelCounts = channelCounts;
		// Only key 0 is mapped, to Unused.
		Dictionary<object, string> scanTypes = new Dictionary<object, string>();
		scanTypes.Add(0, "Unused");
		ScanTypes = scanTypes;
		// One codec key, whose text is the four-character code in curly quotes; any other codec
		// value finds no text.
		Dictionary<object, string> videoFourCcCodes = new Dictionary<object, string>();
		videoFourCcCodes.Add(1635148593, "“avc1”");
		VideoFourCcCodes = videoFourCcCodes;
		// Uses the same twelve string keys and texts as ImageSizes, built as a separate dictionary
		// for the RawImageSize entry. The two tables must be edited separately to stay in step.
		Dictionary<object, string> rawImageSizes = new Dictionary<object, string>();
		rawImageSizes.Add("7360x4912", "Size L (FX (36x24), 7360x4912; 36.2 M)");
		rawImageSizes.Add("4800x3200", "Size L (DX (24x16), 4800x3200; 15.4 M)");
		rawImageSizes.Add("6144x4912", "Size L (5:4 (30x24), 6144x4912; 30.2 M)");
		rawImageSizes.Add("6144x4080", "Size L (1.2x (30x20), 6144x4080; 25.1 M)");
		rawImageSizes.Add("5520x3680", "Size M (FX (36x24), 5520x3680; 20.3 M)");
		rawImageSizes.Add("3600x2400", "Size M (DX (24x16), 3600x2400; 8.6 M)");
		rawImageSizes.Add("4608x3680", "Size M (5:4 (30x24), 4608x3680; 17.0 M)");
		rawImageSizes.Add("4608x3056", "Size M (1.2x (30x20), 4608x3056; 14.1 M)");
		rawImageSizes.Add("3680x2456", "Size S (FX (36x24), 3680x2456; 9.0 M)");
		rawImageSizes.Add("2400x1600", "Size S (DX (24x16), 2400x1600; 3.8 M)");
		rawImageSizes.Add("3072x2456", "Size S (5:4 (30x24), 3072x2456; 7.5 M)");
		rawImageSizes.Add("3072x2040", "Size S (1.2x (30x20), 3072x2040; 6.3 M)");
		RawImageSizes = rawImageSizes;
		// Each Add passes the property code twice, once as the key and once as the first ttrrtt
		// argument. The code is followed by a name, a label, a number, a Groups member, a tltrlt
		// value, a tltltl value, a description and, for many entries, a value table or a new
		// object. Entries given neither use a shorter ttrrtt constructor overload. A repeated key
		// here throws and stops type initialization.
		Dictionary<uint, ttrrtt> propertyDefinitions = new Dictionary<uint, ttrrtt>();
		// BatteryLevel is the first entry, and it takes a new tttrtl object in the last position
		// instead of a table. Its fourth argument is 10 while the next entry, Orientation, has
		// 1450, so that argument does not follow insertion order.
		propertyDefinitions.Add(20481u, new ttrrtt(20481u, "BatteryLevel", "Remaining battery level", 10, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl()));
		propertyDefinitions.Add(53518u, new ttrrtt(53518u, "Orientation", "Orientation", 1450, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", Orientations));
		// The three AngleLevel entries each get their own new lllllrl instance. Objects created
		// with new here are never shared between entries, unlike the static tables.
		propertyDefinitions.Add(53351u, new ttrrtt(53351u, "AngleLevel", "Angle Level", 1590, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl()));
		propertyDefinitions.Add(53373u, new ttrrtt(53373u, "AngleLevelPitching", "Angle Level Pitching", 1600, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl()));
		propertyDefinitions.Add(53374u, new ttrrtt(53374u, "AngleLevelYawing", "Angle Level Yawing", 1610, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl()));
		propertyDefinitions.Add(53746u, new ttrrtt(53746u, "ActiveSlot", "Active Slot", 1470, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Recording destination slot when the recording destination is a card", ActiveSlots));
		// ExposureRemaining and ContinuousShootingCount pass no table, so their values have no
		// lookup text in this class.
		propertyDefinitions.Add(53745u, new ttrrtt(53745u, "ExposureRemaining", "Exposure Remaining", 1480, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card"));
		propertyDefinitions.Add(53684u, new ttrrtt(53684u, "ContinuousShootingCount", "Continuous Shooting Count", 1670, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command"));
		// FocusArea passes tltltl.l where the CameraInformation entries above pass tltltl.r, and
		// the AF mode entries that follow also use tltltl.l.
		propertyDefinitions.Add(53512u, new ttrrtt(53512u, "FocusArea", "Focus Area", 1540, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "Focus point"));
		propertyDefinitions.Add(53601u, new ttrrtt(53601u, "AFModeSelect", "AF mode", 1630, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF mode” that is set in the camera", AfModeSelections));
		// AfModeAtLiveView uses LiveViewAfModes while AFModeSelect uses AfModeSelections. Both
		// have the same description text, so the tables, not the descriptions, tell them apart.
		propertyDefinitions.Add(53345u, new ttrrtt(53345u, "AfModeAtLiveView", "AF mode (Live View)", 1640, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF mode” that is set in the camera", LiveViewAfModes));
		propertyDefinitions.Add(53341u, new ttrrtt(53341u, "AfAtLiveView", "AF-area mode", 1650, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF-area mode” that is set in the camera", LiveViewAfAreaModes));
		propertyDefinitions.Add(53509u, new ttrrtt(53509u, "AELockStatus", "Auto Exposure (AE) Lock Status", 1490, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", AeLockStates));
		propertyDefinitions.Add(53508u, new ttrrtt(53508u, "AFLockStatus", "AutoFocus (AF) Lock Status", 1500, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", AfLockStates));
		propertyDefinitions.Add(53510u, new ttrrtt(53510u, "FVLockStatus", "Flash Value (FV) Lock Status", 1510, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", FvLockStates));
		propertyDefinitions.Add(53513u, new ttrrtt(53513u, "FlexibleProgram", "Flexible Program", 1530, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "Program shift value in units of 1/6 EV"));
		propertyDefinitions.Add(53429u, new ttrrtt(53429u, "ISOControlSensitivity", "ISO Control Sensitivity", 1690, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera"));
		propertyDefinitions.Add(53680u, new ttrrtt(53680u, "ExposureDisplayStatus", "Exposure Display Status", 1550, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera"));
		propertyDefinitions.Add(53681u, new ttrrtt(53681u, "ExposureIndicateStatus", "Exposure Indicate Status", 1560, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt()));
		propertyDefinitions.Add(53683u, new ttrrtt(53683u, "ExposureIndicateLightup", "Exposure Indicate Lightup", 1570, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", ExposureIndicatorLightupStates));
		propertyDefinitions.Add(53750u, new ttrrtt(53750u, "MirrorUpStatus", "Mirror Up Status", 1700, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Mirror state of the camera", MirrorUpStates));
		propertyDefinitions.Add(53751u, new ttrrtt(53751u, "MirrorUpReleaseShootingCount", "Mirror Up Release Shooting Count", 1710, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Release count required to perform the mirror-up shooting by the command"));
		propertyDefinitions.Add(53506u, new ttrrtt(53506u, "WarningStatus", "Warning Status", 1580, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information"));
		propertyDefinitions.Add(53682u, new ttrrtt(53682u, "InfoDisplayErrorStatus", "Info Display Error Status", 1620, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the LCD monitor", InfoDisplayErrorStates));
		// MovieRecProhibitionCondition combines two tltrlt members with |. The Duration to
		// VideoBitRate entries at the end join tltrlt.lr and tltrlt.rt the same way.
		propertyDefinitions.Add(53412u, new ttrrtt(53412u, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 1660, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Movie recording prohibition condition"));
		propertyDefinitions.Add(53473u, new ttrrtt(53473u, "LensSort", "Lens Sort", 1890, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", LensSorts));
		propertyDefinitions.Add(53474u, new ttrrtt(53474u, "LensType", "Lens Type", 1900, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the CPU lens"));
		propertyDefinitions.Add(53472u, new ttrrtt(53472u, "LensID", "Lens ID", 1910, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens"));
		// LensFocalMin and LensFocalMax each get a new ttttrt, the type FocalLength also uses.
		// LensApatureMin and LensApatureMax get ttttrl, the type also used by Fnumber and
		// MovieFnumber.
		propertyDefinitions.Add(53475u, new ttrrtt(53475u, "LensFocalMin", "Lens Min Focal Length", 1920, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt()));
		propertyDefinitions.Add(53476u, new ttrrtt(53476u, "LensFocalMax", "Lens Max Focal Length", 1930, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt()));
		propertyDefinitions.Add(53477u, new ttrrtt(53477u, "LensApatureMin", "Lens Min (Widest) Aperture", 1940, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl()));
		propertyDefinitions.Add(53478u, new ttrrtt(53478u, "LensApatureMax", "Lens Max (Narrowest) Aperture", 1950, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU internal lens mounted", new ttttrl()));
		// RecordingMedia and ActiveFolder pass tltrlt.r while staying in the CameraInformation
		// group.
		propertyDefinitions.Add(53515u, new ttrrtt(53515u, "RecordingMedia", "Recording Media", 1460, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMediaOptions));
		propertyDefinitions.Add(53595u, new ttrrtt(53595u, "ActiveFolder", "Active Folder", 1680, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location"));
		// The PhotoShootingMenu entries start here. ImageSize reads through a string-keyed table,
		// so its raw value must be a "WxH" string to find text, while CompressionSetting uses int
		// keys 0 to 7.
		propertyDefinitions.Add(20484u, new ttrrtt(20484u, "CompressionSetting", "Image quality mode", 30, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image quality mode” that is set in the camera", CompressionSettings));
		propertyDefinitions.Add(20483u, new ttrrtt(20483u, "ImageSize", "Image size", 20, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size of Jpeg/Tiff” that is set in the camera", ImageSizes));
		// ExposureIndex passes no table, so the ISO value itself has no lookup text here, unlike
		// the auto-ISO limit entries that use IsoAutoHighLimits.
		propertyDefinitions.Add(20495u, new ttrrtt(20495u, "ExposureIndex", "ISO sensitivity", 120, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera"));
		propertyDefinitions.Add(20485u, new ttrrtt(20485u, "WhiteBalance", "White Balance", 40, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", WhiteBalanceModes));
		propertyDefinitions.Add(53760u, new ttrrtt(53760u, "ActivePicCtrlItem", "Picture Control", 2090, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", PictureControls));
		// ChangePicCtrlItem passes tltrlt.r and tltltl.r, unlike ActivePicCtrlItem just above,
		// which passes tltrlt.l and tltltl.l.
		propertyDefinitions.Add(53761u, new ttrrtt(53761u, "ChangePicCtrlItem", "Picture Control Changes", 2100, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.r, tltltl.r, "Number of picture controls and items whose settings are changed", ChangedPictureControls));
		propertyDefinitions.Add(20491u, new ttrrtt(20491u, "ExposureMeteringMode", "Metering mode", 80, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", MeteringModes));
		// FocusMode passes tltltl.r, unlike the neighbouring PhotoShootingMenu entries, which pass
		// tltltl.l.
		propertyDefinitions.Add(20490u, new ttrrtt(20490u, "FocusMode", "Focus mode", 70, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", FocusModes));
		propertyDefinitions.Add(20508u, new ttrrtt(20508u, "FocusMeteringMode", "AF-area mode", 170, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“AF-area mode” that is set in the camera", FocusMeteringModes));
		// The General group entries start here. FocalLength uses ttttrt, Fnumber uses ttttrl,
		// ExposureTime uses tttttl and ShutterSpeed uses tttttr. ExposureTime and ShutterSpeed
		// share the label "Shutter speed" but have different codes and value objects, so a label
		// is not a unique handle.
		propertyDefinitions.Add(20488u, new ttrrtt(20488u, "FocalLength", "Focal length", 60, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt()));
		propertyDefinitions.Add(20494u, new ttrrtt(20494u, "ExposureProgramMode", "Shooting mode", 110, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.l, "“Shooting mode” that is set in the camera", ExposureProgramModes));
		propertyDefinitions.Add(20487u, new ttrrtt(20487u, "Fnumber", "Aperture value", 50, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl()));
		propertyDefinitions.Add(20493u, new ttrrtt(20493u, "ExposureTime", "Shutter speed", 100, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl()));
		propertyDefinitions.Add(53504u, new ttrrtt(53504u, "ShutterSpeed", "Shutter speed", 1520, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr()));
		// ExposureBiasCompensation takes a new lllllrr, while MovieExposureBiasCompensation below
		// passes no table or object.
		propertyDefinitions.Add(20496u, new ttrrtt(20496u, "ExposureBiasCompensation", "Exposure compensation", 130, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", new lllllrr()));
		// The three movie exposure entries pass tltrlt.lr, as the movie settings in the shooting
		// menu block also do.
		propertyDefinitions.Add(53673u, new ttrrtt(53673u, "MovieFnumber", "Movie aperture value", 2050, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.lr, tltltl.t, "Aperture value that is used for movie live view", new ttttrl()));
		propertyDefinitions.Add(53672u, new ttrrtt(53672u, "MovieShutterSpeed", "Movie Shutter Speed", 2040, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used for movie live view", new tttttr()));
		propertyDefinitions.Add(53675u, new ttrrtt(53675u, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2070, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used for movie live view"));
		// BurstNumber passes tltrlt.r and no table, so the frame count has no lookup text here.
		propertyDefinitions.Add(20504u, new ttrrtt(20504u, "BurstNumber", "The number of continuous shooting frames", 160, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command"));
		propertyDefinitions.Add(20492u, new ttrrtt(20492u, "FlashMode", "Flash mode", 90, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.l, "“Synchronization mode” that is set in the camera", FlashModes));
		propertyDefinitions.Add(20499u, new ttrrtt(20499u, "StillCaptureMode", "Release mode", 150, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.t, "“Release mode” that is set in the camera", StillCaptureModes));
		// DateTime is passed tltrlt.t and a new llllltl object, and it is the first SetupMenu
		// entry.
		propertyDefinitions.Add(20497u, new ttrrtt(20497u, "DateTime", "Date and time", 140, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl()));
		propertyDefinitions.Add(53395u, new ttrrtt(53395u, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1410, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu"));
		// FmmManualSetting and F0ManualSetting read their values through ManualLensFocalLengths
		// and ManualLensApertures, so the raw value is a list position: 14 gives 50mm and 12 gives
		// F5.6.
		propertyDefinitions.Add(53294u, new ttrrtt(53294u, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1420, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Focal length (mm)” in the setup menu", ManualLensFocalLengths));
		propertyDefinitions.Add(53295u, new ttrrtt(53295u, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1430, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Maximum aperture” in the setup menu", ManualLensApertures));
		propertyDefinitions.Add(53391u, new ttrrtt(53391u, "ImageSensorCleaning", "Image Sensor Cleaning", 1330, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", SensorCleaningOptions));
		propertyDefinitions.Add(53392u, new ttrrtt(53392u, "CommentString", "Image comment", 1360, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu"));
		propertyDefinitions.Add(53393u, new ttrrtt(53393u, "EnableComment", "Image comment: Attach comment", 1370, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", AttachCommentOptions));
		propertyDefinitions.Add(20510u, new ttrrtt(20510u, "Artist", "Artist", 180, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera"));
		propertyDefinitions.Add(53362u, new ttrrtt(53362u, "ArtistV", "Artist Value", 1380, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu"));
		propertyDefinitions.Add(20511u, new ttrrtt(20511u, "Copyright", "Copyright", 190, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera"));
		propertyDefinitions.Add(53363u, new ttrrtt(53363u, "CopyrightV", "Copyright Value", 1390, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu"));
		propertyDefinitions.Add(53331u, new ttrrtt(53331u, "EnableCopyright", "Attach copyright information", 1400, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", AttachCopyrightOptions));
		propertyDefinitions.Add(53300u, new ttrrtt(53300u, "DecreaseFlicker", "Decrease Flicker", 1340, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Flicker reduction” in the setup menu", FlickerReductionOptions));
		// The ShootingMenu entries start here. The four ShootingBankName entries have the codes
		// directly after ShootingMenuBank and carry no table.
		propertyDefinitions.Add(53264u, new ttrrtt(53264u, "ShootingMenuBank", "Shooting menu bank", 200, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Shooting menu bank” in the shooting menu", ShootingMenuBanks));
		propertyDefinitions.Add(53265u, new ttrrtt(53265u, "ShootingBankNameA", "Shooting Bank Name A", 210, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "Name of “A” in the shooting menu"));
		propertyDefinitions.Add(53266u, new ttrrtt(53266u, "ShootingBankNameB", "Shooting Bank Name B", 220, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "Name of “B” in the shooting menu"));
		propertyDefinitions.Add(53267u, new ttrrtt(53267u, "ShootingBankNameC", "Shooting Bank Name C", 230, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "Name of “C” in the shooting menu"));
		propertyDefinitions.Add(53268u, new ttrrtt(53268u, "ShootingBankNameD", "Shooting Bank Name D", 240, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "Name of “D” in the shooting menu"));
		propertyDefinitions.Add(53269u, new ttrrtt(53269u, "ResetShootingMenu", "Reset photo shooting menu", 250, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.tl, tltltl.l, "“Reset shooting menu” in the shooting menu", ResetShootingMenuOptions));
		propertyDefinitions.Add(53375u, new ttrrtt(53375u, "ExtendShootingMenu", "Extended menu banks", 260, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Extended menu banks” in the shooting menu", ExtendShootingMenuOptions));
		propertyDefinitions.Add(53590u, new ttrrtt(53590u, "PrimarySlot", "Primary Slot", 270, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Primary slot selection” in the shooting menu", PrimarySlots));
		propertyDefinitions.Add(53576u, new ttrrtt(53576u, "Slot2ImageSaveMode", "Secondary slot function", 280, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Secondary slot function” in the shooting menu", SecondarySlotFunctions));
		// CaptureAreaCrop and AutoDxCrop pass tltltl.t, while the other shooting menu entries
		// around them pass tltltl.l.
		propertyDefinitions.Add(53296u, new ttrrtt(53296u, "CaptureAreaCrop", "Image area - Choose image area", 290, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.t, "“Choose image area” in the shooting menu", CaptureAreaCrops));
		propertyDefinitions.Add(53299u, new ttrrtt(53299u, "AutoDxCrop", "Image area: Auto DX crop", 300, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.t, "“Image area - Auto DX crop” in the shooting menu", AutoDxCropOptions));
		propertyDefinitions.Add(53297u, new ttrrtt(53297u, "JpegCompressionPolicy", "Jpeg Compression Policy", 310, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“JPEG compression” in the shooting menu", JpegCompressionPolicies));
		// RawImageSize uses RawImageSizes, the string-keyed copy of the image-size table, so it
		// also needs a "WxH" string to find text.
		propertyDefinitions.Add(53430u, new ttrrtt(53430u, "RawImageSize", "Image size (RAW)", 320, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - Image size” in the shooting menu", RawImageSizes));
		propertyDefinitions.Add(53270u, new ttrrtt(53270u, "RawCompressionType", "NEF (RAW) recording: Compression type", 330, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - Raw Compression” in the shooting menu", RawCompressionTypes));
		propertyDefinitions.Add(53577u, new ttrrtt(53577u, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 340, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - NEF (RAW) bit depth” in the shooting menu", RawBitDepths));
		propertyDefinitions.Add(53597u, new ttrrtt(53597u, "WhiteBalanceReset", "White Balance Reset", 710, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.tl, tltltl.l, "Reset of the WhiteBalance property (subsection 6.5.1.4)", WhiteBalanceResetOptions));
		propertyDefinitions.Add(53298u, new ttrrtt(53298u, "ColorSpace", "Color space", 720, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the shooting menu", ColorSpaces));
		// The name Active-D-Lighting contains hyphens, so any code that matches names by text must
		// spell it exactly that way.
		propertyDefinitions.Add(53582u, new ttrrtt(53582u, "Active-D-Lighting", "Active D-Lighting", 730, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the shooting menu", ActiveDLightingLevels));
		propertyDefinitions.Add(53552u, new ttrrtt(53552u, "HDRMode", "HDR: mode", 740, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - HDR mode” in the shooting menu", HdrModes));
		propertyDefinitions.Add(53553u, new ttrrtt(53553u, "HDREv", "HDR: Exposure differential", 750, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Exposure differential” in the shooting menu", HdrExposureDifferentials));
		propertyDefinitions.Add(53554u, new ttrrtt(53554u, "HDRSmoothing", "HDR: Smoothing", 760, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Smoothing” in the shooting menu", HdrSmoothingLevels));
		propertyDefinitions.Add(53495u, new ttrrtt(53495u, "VignetteControl", "Vignette control", 770, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the shooting menu", VignetteControlLevels));
		propertyDefinitions.Add(53496u, new ttrrtt(53496u, "AutoDistortion", "Auto distortion control", 780, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Auto distortion control” in the shooting menu", AutoDistortionOptions));
		propertyDefinitions.Add(53355u, new ttrrtt(53355u, "NoiseReduction", "Long exposure NR", 790, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the shooting menu", LongExposureNrOptions));
		propertyDefinitions.Add(53360u, new ttrrtt(53360u, "NoiseReductionHiIso", "High ISO NR", 800, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the shooting menu", HighIsoNrLevels));
		propertyDefinitions.Add(53332u, new ttrrtt(53332u, "ISOAutoControl", "Auto ISO sensitivity control", 810, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control” in the shooting menu", IsoAutoControlOptions));
		propertyDefinitions.Add(53635u, new ttrrtt(53635u, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 820, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the shooting menu", IsoAutoHighLimits));
		propertyDefinitions.Add(53604u, new ttrrtt(53604u, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 830, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the shooting menu", IsoAutoShutterTimes));
		// ISOAutoShutterTimeCorrectionValue takes a new tttrlr object. Its description ties it to
		// ISOAutoShutterTime, the entry above, when that entry reads Auto, which is key 32 of
		// IsoAutoShutterTimes.
		propertyDefinitions.Add(53748u, new ttrrtt(53748u, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 840, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the shooting menu is [Auto]", new tttrlr()));
		// The movie settings from here to MovieRecordDestination pass tltrlt.lr.
		// MovieRecordScreenSize, MovieWindNoiseReduction and MovieExposureIndex pass tltltl.t, and
		// the others pass tltltl.l.
		propertyDefinitions.Add(53408u, new ttrrtt(53408u, "MovieRecordScreenSize", "Movie Image size/frame rate", 850, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.lr, tltltl.t, "“Movie settings - Image size/frame rate” in the shooting menu", MovieScreenSizes));
		propertyDefinitions.Add(53415u, new ttrrtt(53415u, "MovieRecordQuality", "Movie Quality", 860, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Movie quality” in the shooting menu", MovieQualities));
		propertyDefinitions.Add(53410u, new ttrrtt(53410u, "MovieRecordMicrophoneLevel", "Movie Microphone sensitivity", 870, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Microphone sensitivity” in the shooting menu", MovieMicrophoneLevels));
		propertyDefinitions.Add(53416u, new ttrrtt(53416u, "MovieRecordMicrophoneLevelValue", "Movie Microphone sensitivity: Manual sensitivity", 880, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Microphone sensitivity - Manual sensitivity” in the shooting menu"));
		propertyDefinitions.Add(53420u, new ttrrtt(53420u, "MovieRecordingZone", "Movie Frequency response", 890, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Frequency response” in the shooting menu", MovieFrequencyResponses));
		propertyDefinitions.Add(53418u, new ttrrtt(53418u, "MovieWindNoiseReduction", "Movie Wind noise reduction", 900, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.lr, tltltl.t, "“Movie settings - Wind noise reduction” in the shooting menu", MovieWindNoiseReductionOptions));
		propertyDefinitions.Add(53674u, new ttrrtt(53674u, "MovieExposureIndex", "Movie ISO sensitivity (mode M)", 910, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.lr, tltltl.t, "“Movie settings - Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the shooting menu"));
		propertyDefinitions.Add(53421u, new ttrrtt(53421u, "MovieISOAutoControl", "Movie Auto ISO control (mode M)", 920, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Movie ISO sensitivity settings - Auto ISO control (mode M)” in the shooting menu", MovieIsoAutoControlOptions));
		propertyDefinitions.Add(53422u, new ttrrtt(53422u, "MovieISOAutoHighLimit", "Movie Maximum ISO sensitivity", 930, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Movie ISO sensitivity settings - Maximum sensitivity” in the shooting menu", MovieIsoAutoHighLimits));
		propertyDefinitions.Add(53411u, new ttrrtt(53411u, "MovieRecordDestination", "Movie Record Destination", 940, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Destination” in the shooting menu", MovieDestinations));
		// The WhiteBalance group entries start here, and WbAutoType reads through WbAutoTypes,
		// whose keys 0 and 1 give Normal and warm lighting.
		propertyDefinitions.Add(53569u, new ttrrtt(53569u, "WbAutoType", "Type of White balance - Auto", 350, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the shooting menu", WbAutoTypes));
		// Every entry named WbTune, except WbTuneColorTemp, passes tltrlt.lt and its own new
		// lllllll object. WbTuneColorTemp passes tltrlt.rr and an llllllt object instead.
		propertyDefinitions.Add(53271u, new ttrrtt(53271u, "WbTuneAuto", "Auto Fine Tune", 360, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53274u, new ttrrtt(53274u, "WbTuneSunny", "Direct sunlight Fine Tune", 400, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53276u, new ttrrtt(53276u, "WbTuneCloudy", " Cloudy Fine Tune", 420, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53277u, new ttrrtt(53277u, "WbTuneShade", "Shade Fine Tune", 430, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53272u, new ttrrtt(53272u, "WbTuneIncandescent", "Incandescent Fine Tune", 370, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the shooting menu", new lllllll()));
		// WbFluorescentType reads through FluorescentTypes, so raw 2 shows the warm white
		// fluorescent lamp.
		propertyDefinitions.Add(53583u, new ttrrtt(53583u, "WbFluorescentType", "Fluorescent light source", 380, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the shooting menu", FluorescentTypes));
		propertyDefinitions.Add(53273u, new ttrrtt(53273u, "WbTuneFluorescent", "Fluorescent Fine Tune", 390, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53275u, new ttrrtt(53275u, "WbTuneFlash", "Flash Fine Tune", 410, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Flash” in the shooting menu", new lllllll()));
		// WbColorTemp passes a new tttttt object rather than a table; its description gives the
		// value in kelvin.
		propertyDefinitions.Add(53278u, new ttrrtt(53278u, "WbColorTemp", "Color Temp", 440, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the shooting menu", new tttttt()));
		propertyDefinitions.Add(53584u, new ttrrtt(53584u, "WbTuneColorTemp", "Choose color temp. Fine Tune", 450, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the shooting menu", new llllllt()));
		// WbPresetDataNo reads through WbPresetNumbers, so raw 1 shows d-1 and raw 0 finds no
		// text.
		propertyDefinitions.Add(53279u, new ttrrtt(53279u, "WbPresetDataNo", "Preset manual", 460, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the shooting menu", WbPresetNumbers));
		// Each preset from d-1 to d-6 has four entries: a value with a new llllrll object and
		// tltltl.r, a fine tune, a comment with no table, and a protection entry with its own
		// WbPresetProtectN table. The fourth argument puts the comments at 470 to 520, the values
		// at 530 to 580, the fine tunes at 590 to 640 and the protections at 650 to 700, whatever
		// the order of Add.
		propertyDefinitions.Add(53286u, new ttrrtt(53286u, "WbPresetDataValue1", "Preset d-1 Value", 530, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the shooting menu", new llllrll()));
		propertyDefinitions.Add(53586u, new ttrrtt(53586u, "WbTunePreset1", "Preset d-1 Fine Tune", 590, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53281u, new ttrrtt(53281u, "WbPresetDataComment1", "Preset d-1 Comment", 470, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the shooting menu"));
		propertyDefinitions.Add(53592u, new ttrrtt(53592u, "WbPresetProtect1", "Preset d-1 Protection", 650, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the shooting menu", WbPresetProtect1Options));
		propertyDefinitions.Add(53287u, new ttrrtt(53287u, "WbPresetDataValue2", "Preset d-2 Value", 540, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the shooting menu", new llllrll()));
		propertyDefinitions.Add(53587u, new ttrrtt(53587u, "WbTunePreset2", "Preset d-2 Fine Tune", 600, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53282u, new ttrrtt(53282u, "WbPresetDataComment2", "Preset d-2 Comment", 480, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the shooting menu"));
		propertyDefinitions.Add(53593u, new ttrrtt(53593u, "WbPresetProtect2", "Preset d-2 Protection", 660, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the shooting menu", WbPresetProtect2Options));
		propertyDefinitions.Add(53288u, new ttrrtt(53288u, "WbPresetDataValue3", "Preset d-3 Value", 550, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the shooting menu", new llllrll()));
		propertyDefinitions.Add(53588u, new ttrrtt(53588u, "WbTunePreset3", "Preset d-3 Fine Tune", 610, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53283u, new ttrrtt(53283u, "WbPresetDataComment3", "Preset d-3 Comment", 490, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the shooting menu"));
		propertyDefinitions.Add(53594u, new ttrrtt(53594u, "WbPresetProtect3", "Preset d-3 Protection", 670, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the shooting menu", WbPresetProtect3Options));
		propertyDefinitions.Add(53289u, new ttrrtt(53289u, "WbPresetDataValue4", "Preset d-4 Value", 560, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the shooting menu", new llllrll()));
		propertyDefinitions.Add(53589u, new ttrrtt(53589u, "WbTunePreset4", "Preset d-4 Fine Tune", 620, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53284u, new ttrrtt(53284u, "WbPresetDataComment4", "Preset d-4 Comment", 500, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the shooting menu"));
		propertyDefinitions.Add(53596u, new ttrrtt(53596u, "WbPresetProtect4", "Preset d-4 Protection", 680, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the shooting menu", WbPresetProtect4Options));
		// The d-5 and d-6 entries use codes from 53304 to 53311, while the d-1 to d-4 entries use
		// codes in the 53281 to 53289 and 53586 to 53596 ranges.
		propertyDefinitions.Add(53310u, new ttrrtt(53310u, "WbPresetDataValue5", "Preset d-5 Value", 570, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the shooting menu", new llllrll()));
		propertyDefinitions.Add(53306u, new ttrrtt(53306u, "WbTunePreset5", "Preset d-5 Fine Tune", 630, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53304u, new ttrrtt(53304u, "WbPresetDataComment5", "Preset d-5 Comment", 510, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the shooting menu"));
		propertyDefinitions.Add(53308u, new ttrrtt(53308u, "WbPresetProtect5", "Preset d-5 Protection", 690, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the shooting menu", WbPresetProtect5Options));
		propertyDefinitions.Add(53311u, new ttrrtt(53311u, "WbPresetDataValue6", "Preset d-6 Value", 580, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the shooting menu", new llllrll()));
		propertyDefinitions.Add(53307u, new ttrrtt(53307u, "WbTunePreset6", "Preset d-6 Fine Tune", 640, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the shooting menu", new lllllll()));
		propertyDefinitions.Add(53305u, new ttrrtt(53305u, "WbPresetDataComment6", "Preset d-6 Comment", 520, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the shooting menu"));
		propertyDefinitions.Add(53309u, new ttrrtt(53309u, "WbPresetProtect6", "Preset d-6 Protection", 700, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the shooting menu", WbPresetProtect6Options));
		// The CustomSettingMenu entries start here. ResetCustomSetting is added first, although
		// its fourth argument, 1000, is larger than those of the bank entries that follow, 950 to
		// 990.
		propertyDefinitions.Add(53317u, new ttrrtt(53317u, "ResetCustomSetting", "Reset custom settings", 1000, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.tl, tltltl.l, "“Reset custom settings” in the custom setting menu", ResetCustomSettingOptions));
		propertyDefinitions.Add(53312u, new ttrrtt(53312u, "CustomSettingBank", "Custom settings bank", 950, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Custom settings bank” in the custom setting menu", CustomSettingBanks));
		propertyDefinitions.Add(53313u, new ttrrtt(53313u, "CustomBankNameA", "Custom Bank Name A", 960, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “A” in the custom setting menu"));
		propertyDefinitions.Add(53314u, new ttrrtt(53314u, "CustomBankNameB", "Custom Bank Name B", 970, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “B” in the custom setting menu"));
		propertyDefinitions.Add(53315u, new ttrrtt(53315u, "CustomBankNameC", "Custom Bank Name C", 980, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “C” in the custom setting menu"));
		propertyDefinitions.Add(53316u, new ttrrtt(53316u, "CustomBankNameD", "Custom Bank Name D", 990, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “D” in the custom setting menu"));
		// DynamicAFonAFC and DynamicAFonAFS read through tables whose 0 and 1 are swapped, as
		// noted at their tables.
		propertyDefinitions.Add(53320u, new ttrrtt(53320u, "DynamicAFonAFC", "Focus: AF-C priority selection", 1010, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-C priority selection” in the custom setting menu", AfcPrioritySelections));
		propertyDefinitions.Add(53321u, new ttrrtt(53321u, "DynamicAFonAFS", "Focus: AF-S priority selection", 1020, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-S priority selection” in the custom setting menu", AfsPrioritySelections));
		propertyDefinitions.Add(53389u, new ttrrtt(53389u, "EnableAFAreaPoint", "Focus: Number of focus points", 1050, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Number of focus points” in the custom setting menu", FocusPointCounts));
		propertyDefinitions.Add(53622u, new ttrrtt(53622u, "LimitedAFAreaMode", "Focus: Limit AF-area mode selection", 1070, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Limit AF-area mode selection” in the custom setting menu"));
		propertyDefinitions.Add(53623u, new ttrrtt(53623u, "AFModeRestrictions", "Focus: AF mode restrictions", 1080, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Autofocus mode restrictions” in the custom setting menu", AfModeRestrictions));
		propertyDefinitions.Add(53327u, new ttrrtt(53327u, "FocusAreaSelect", "Focus: Focus point wrap-around", 1040, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus point wrap-around” in the custom setting menu", FocusPointWrapOptions));
		propertyDefinitions.Add(53333u, new ttrrtt(53333u, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1090, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - ISO sensitivity step value” in the custom setting menu", IsoSteps));
		propertyDefinitions.Add(53334u, new ttrrtt(53334u, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1100, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", ExposureEvSteps));
		propertyDefinitions.Add(53335u, new ttrrtt(53335u, "ExposureCompEVStep", "Metering/exposure: Exposure Comp EV Step", 1110, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Exp./flash comp", ExposureCompEvSteps));
		propertyDefinitions.Add(53337u, new ttrrtt(53337u, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1120, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedAreas));
		// The four ExposureBaseComp entries each get a new lllllrt, the type
		// ExposureIndicateStatus also uses. ExposureBaseCompHighlight has code 53817, away from
		// the other three at 53338 to 53340.
		propertyDefinitions.Add(53339u, new ttrrtt(53339u, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1140, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new lllllrt()));
		propertyDefinitions.Add(53340u, new ttrrtt(53340u, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1150, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new lllllrt()));
		propertyDefinitions.Add(53817u, new ttrrtt(53817u, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1160, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new lllllrt()));
		propertyDefinitions.Add(53338u, new ttrrtt(53338u, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1130, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new lllllrt()));
		// CSpeedLow reads through LowSpeedFrameRates, so raw 2 shows 4 fps.
		propertyDefinitions.Add(53352u, new ttrrtt(53352u, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1170, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", LowSpeedFrameRates));
		propertyDefinitions.Add(53353u, new ttrrtt(53353u, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1180, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max"));
		propertyDefinitions.Add(53354u, new ttrrtt(53354u, "ExposureDelay", "Shooting/display: Exposure delay mode", 1210, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelayModes));
		propertyDefinitions.Add(53773u, new ttrrtt(53773u, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1190, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Electronic front curtain shutter” in the custom setting menu", ElectronicFrontCurtainOptions));
		propertyDefinitions.Add(53356u, new ttrrtt(53356u, "NumberingMode", "Shooting/display: File number sequence", 1200, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom setting menu", FileNumberSequenceOptions));
		// FlashSyncSpeed and FlashSlowSpeedLimit read through position-keyed tables, so raw 0
		// shows 1/320 s (auto FP) for the first and 1/60 s for the second.
		propertyDefinitions.Add(53364u, new ttrrtt(53364u, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1220, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeeds));
		propertyDefinitions.Add(53365u, new ttrrtt(53365u, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1230, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashSlowSpeedLimits));
		propertyDefinitions.Add(53369u, new ttrrtt(53369u, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1260, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu", BracketChangeFactors));
		propertyDefinitions.Add(53370u, new ttrrtt(53370u, "BracketingOrder", "Bracketing/flash: Bracketing order", 1270, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrders));
		// TVLockSetting and AVLockSetting pass tltltl.t, while the other Controls entries pass
		// tltltl.l.
		propertyDefinitions.Add(53522u, new ttrrtt(53522u, "TVLockSetting", "Controls: Shutter speed lock", 1300, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Shutter speed lock” in the custom setting menu", ShutterSpeedLockOptions));
		propertyDefinitions.Add(53523u, new ttrrtt(53523u, "AVLockSetting", "Controls: Aperture lock", 1310, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Aperture lock” in the custom setting menu", ApertureLockOptions));
		propertyDefinitions.Add(53383u, new ttrrtt(53383u, "CommandDialSetting", "Controls: Controls (Customize command dials) – Aperture setting", 1280, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Customize command dials - Aperture setting” in the custom setting menu", CommandDialApertureSettings));
		// MovieReleaseButton sits in the custom setting menu but passes tltrlt.lr, like the movie
		// settings.
		propertyDefinitions.Add(53655u, new ttrrtt(53655u, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1320, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Assign shutter button” in the custom setting menu", MovieReleaseButtonOptions));
		propertyDefinitions.Add(53329u, new ttrrtt(53329u, "AFStillLockOn", "Focus: AF Still Lock On", 1030, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus tracking with lock-on” in the custom setting menu", AfLockOnLevels));
		// AFSubLight reads through AfAssistIlluminatorOptions, where raw 0 means On.
		propertyDefinitions.Add(53603u, new ttrrtt(53603u, "AFSubLight", "Focus: AF Sub Light", 1060, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Built-in AF-assist illuminator” in the custom setting menu", AfAssistIlluminatorOptions));
		propertyDefinitions.Add(53607u, new ttrrtt(53607u, "InternalFlashMode", "Bracketing/flash: Internal Flash Mode", 1240, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash cntrl for built-in/external flash” in the custom setting menu", InternalFlashModes));
		propertyDefinitions.Add(53368u, new ttrrtt(53368u, "BracketingType", "Bracketing/flash: Auto bracketing set", 1250, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing set” in the custom setting menu", BracketingTypes));
		propertyDefinitions.Add(53386u, new ttrrtt(53386u, "EnableShutter", "Controls: Slot empty release lock", 1290, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Slot empty release lock” in the custom setting menu", SlotEmptyReleaseOptions));
		propertyDefinitions.Add(53394u, new ttrrtt(53394u, "OrientationSensorMode", "Auto image rotation", 1350, NORVOLIO.Cameras.Settings.Groups.PlaybackMenu, tltrlt.l, tltltl.l, "“Auto image rotation” in the setup menu", AutoImageRotationOptions));
		// ExternalDC-IN is the only PowerSupply entry; it passes tltrlt.r and tltltl.r and reads
		// through ExternalDcInStates.
		propertyDefinitions.Add(53505u, new ttrrtt(53505u, "ExternalDC-IN", "External DC-IN", 1440, NORVOLIO.Cameras.Settings.Groups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", ExternalDcInStates));
		// EnableBracketing passes tltltl.l, and the step and pattern entries that follow pass
		// tltltl.t. AEBracketingCount passes tltltl.r and no table, and its description says it
		// reports which image is captured next.
		propertyDefinitions.Add(53440u, new ttrrtt(53440u, "EnableBracketing", "Enable Bracketing", 1720, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.l, "Status of bracketing", BracketingEnabledStates));
		propertyDefinitions.Add(53441u, new ttrrtt(53441u, "AEBracketingStep", "Auto Exposure Bracketing Step", 1730, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Step range of AE bracketing", AeBracketingSteps));
		propertyDefinitions.Add(53442u, new ttrrtt(53442u, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 1740, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", AeBracketingPatterns));
		propertyDefinitions.Add(53443u, new ttrrtt(53443u, "AEBracketingCount", "Auto Exposure Bracketing Count", 1750, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing"));
		propertyDefinitions.Add(53444u, new ttrrtt(53444u, "WBBracketingStep", "White Balance Bracketing Step", 1760, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Step range for WB bracketing", WbBracketingSteps));
		propertyDefinitions.Add(53445u, new ttrrtt(53445u, "WBBracketingPattern", "White Balance Bracketing Pattern", 1770, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", WbBracketingPatterns));
		propertyDefinitions.Add(53446u, new ttrrtt(53446u, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 1780, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", AdlBracketingPatterns));
		propertyDefinitions.Add(53447u, new ttrrtt(53447u, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 1790, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", AdlBracketingSteps));
		// Among the flash entries only InternalFlashCompensation passes tltltl.l. Both
		// compensation entries carry no table, although their descriptions give units of 1/6 EV.
		propertyDefinitions.Add(53696u, new ttrrtt(53696u, "InternalFlashPopup", "Internal Flash Popup Status", 1800, NORVOLIO.Cameras.Settings.Groups.InternalFlash, tltrlt.l, tltltl.r, "Pop-up status of the internal flash", InternalFlashPopupStates));
		propertyDefinitions.Add(53697u, new ttrrtt(53697u, "InternalFlashStatus", "Internal Flash Charge Status", 1810, NORVOLIO.Cameras.Settings.Groups.InternalFlash, tltrlt.l, tltltl.r, "Charging status of the internal flash", InternalFlashChargeStates));
		propertyDefinitions.Add(53542u, new ttrrtt(53542u, "InternalFlashCompensation", "Internal Flash Compensation", 1820, NORVOLIO.Cameras.Settings.Groups.InternalFlash, tltrlt.l, tltltl.l, "Flash compensation value of the internal flash in units of 1/6 EV"));
		propertyDefinitions.Add(53536u, new ttrrtt(53536u, "ExternalSpeedLightExist", "External Flash Mounted", 1830, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", ExternalFlashMountStates));
		propertyDefinitions.Add(53538u, new ttrrtt(53538u, "ExternalSpeedLightSort", "External Flash Communications Status", 1840, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", ExternalFlashCommunicationStates));
		propertyDefinitions.Add(53537u, new ttrrtt(53537u, "ExternalSpeedLightStatus", "External Flash Charge Status", 1850, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", ExternalFlashChargeStates));
		propertyDefinitions.Add(53541u, new ttrrtt(53541u, "NewExternalSpeedLightMode", "External Flash Mode", 1860, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", ExternalFlashModes));
		propertyDefinitions.Add(53540u, new ttrrtt(53540u, "FlashCompensation", "Flash Compensation", 1870, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV"));
		propertyDefinitions.Add(53549u, new ttrrtt(53549u, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 1880, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash"));
		// RetractableLensWarning is the only Lens group entry, and USBSpeed is the only USB entry;
		// both pass tltrlt.r and tltltl.r.
		propertyDefinitions.Add(53404u, new ttrrtt(53404u, "RetractableLensWarning", "Retractable Lens Warning", 1960, NORVOLIO.Cameras.Settings.Groups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", RetractableLensWarnings));
		propertyDefinitions.Add(53516u, new ttrrtt(53516u, "USBSpeed", "USB Speed", 1970, NORVOLIO.Cameras.Settings.Groups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB"));
		// LiveViewSelector, LiveViewExposurePreview, LiveViewWhiteBalance and
		// MovieExposureMeteringMode pass tltltl.t. The live-view status and prohibition entries
		// pass tltltl.r.
		propertyDefinitions.Add(53670u, new ttrrtt(53670u, "LiveViewSelector", "Live view selector", 2020, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.l, tltltl.t, "“Live view selector” in the operating section of the camera", LiveViewSelectors));
		propertyDefinitions.Add(53666u, new ttrrtt(53666u, "LiveViewStatus", "Live View Status", 1980, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view", LiveViewStates));
		propertyDefinitions.Add(53667u, new ttrrtt(53667u, "LiveViewImageZoomRatio", "Live View Image Zoom Ratio", 1990, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.l, tltltl.l, "Magnification of the live view image", LiveViewZoomRatios));
		propertyDefinitions.Add(53668u, new ttrrtt(53668u, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2000, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition"));
		propertyDefinitions.Add(53669u, new ttrrtt(53669u, "LiveViewExposurePreview", "Exposure preview", 2010, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.l, tltltl.t, "“Exposure preview” that is set in the camera", ExposurePreviewOptions));
		propertyDefinitions.Add(53671u, new ttrrtt(53671u, "LiveViewWhiteBalance", "Live View White Balance", 2030, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.l, tltltl.t, "White balance for live view photography", LiveViewWhiteBalanceModes));
		propertyDefinitions.Add(53679u, new ttrrtt(53679u, "MovieExposureMeteringMode", "Movie Exposure Metering Mode", 2060, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.lr, tltltl.t, "Exposure metering mode that is used for movie live view", MovieMeteringModes));
		propertyDefinitions.Add(53676u, new ttrrtt(53676u, "LiveViewImageSize", "Live View Image Size", 2080, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViveImage command", LiveViewImageSizes));
		// ApplicationMode passes tltrlt.r and tltltl.l and reads through ApplicationModes, whose
		// keys 0 and 1 are Off and On.
		propertyDefinitions.Add(53744u, new ttrrtt(53744u, "ApplicationMode", "Application Mode", 2110, NORVOLIO.Cameras.Settings.Groups.ApplicationMode, tltrlt.r, tltltl.l, "Status of the application mode", ApplicationModes));
		// The MTP group entries have no value tables. The description of UseDeviceStageFlag treats
		// any nonzero value as meaning Device Stage can be used.
		propertyDefinitions.Add(54278u, new ttrrtt(54278u, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2120, NORVOLIO.Cameras.Settings.Groups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session"));
		propertyDefinitions.Add(54279u, new ttrrtt(54279u, "PerceivedDeviceType", "Perceived Device Type", 2130, NORVOLIO.Cameras.Settings.Groups.MTP, tltrlt.r, tltltl.r, "Type of the device"));
		propertyDefinitions.Add(54019u, new ttrrtt(54019u, "UseDeviceStageFlag", "Use Device Stage Flag", 2140, NORVOLIO.Cameras.Settings.Groups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0"));
		// The ObjectInformation entries pass tltrlt.rt and tltltl.r. StorageID, ObjectFormat,
		// ProtectionStatus and Hidden read through int-keyed tables, so the object's value must
		// reach them boxed as int.
		propertyDefinitions.Add(56321u, new ttrrtt(56321u, "StorageID", "Storage ID", 2150, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", StorageIds));
		propertyDefinitions.Add(56322u, new ttrrtt(56322u, "ObjectFormat", "Object Format", 2160, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", ObjectFormats));
		propertyDefinitions.Add(56323u, new ttrrtt(56323u, "ProtectionStatus", "Protection Status", 2170, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", ProtectionStates));
		propertyDefinitions.Add(56324u, new ttrrtt(56324u, "ObjectSize", "Object Size", 2180, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes"));
		// ObjectFilename and Name have the same description but different codes, 56327 and 56388.
		propertyDefinitions.Add(56327u, new ttrrtt(56327u, "ObjectFilename", "Object Filename", 2190, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object"));
		propertyDefinitions.Add(56328u, new ttrrtt(56328u, "DateCreated", "Date Created", 2200, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation"));
		propertyDefinitions.Add(56329u, new ttrrtt(56329u, "DateModified", "Date Modified", 2210, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update"));
		propertyDefinitions.Add(56331u, new ttrrtt(56331u, "ParentObject", "Parent Object", 2220, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object"));
		propertyDefinitions.Add(56333u, new ttrrtt(56333u, "Hidden", "Hidden", 2230, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", HiddenStates));
		propertyDefinitions.Add(56385u, new ttrrtt(56385u, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2240, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)"));
		propertyDefinitions.Add(56388u, new ttrrtt(56388u, "Name", "Name", 2250, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object"));
		// The Thumbnail entries use the same tltrlt.rt and tltltl.r pair with no tables.
		// RepresentativeSampleFormat holds a format code but is not given ObjectFormats, so it has
		// no lookup text here.
		propertyDefinitions.Add(56449u, new ttrrtt(56449u, "RepresentativeSampleFormat", "Representative Sample Format", 2260, NORVOLIO.Cameras.Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image"));
		propertyDefinitions.Add(56450u, new ttrrtt(56450u, "RepresentativeSampleSize", "Representative Sample Size", 2270, NORVOLIO.Cameras.Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes"));
		propertyDefinitions.Add(56451u, new ttrrtt(56451u, "RepresentativeSampleHeight", "Representative Sample Height", 2280, NORVOLIO.Cameras.Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels"));
		propertyDefinitions.Add(56452u, new ttrrtt(56452u, "RepresentativeSampleWidth", "Representative Sample Width", 2290, NORVOLIO.Cameras.Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels"));
		propertyDefinitions.Add(56454u, new ttrrtt(56454u, "RepresentativeSampleData", "Representative Sample Data", 2300, NORVOLIO.Cameras.Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data"));
		// The ImageInformation entries follow the same pattern, and only ImageBitDepth has a
		// table, keyed by the bit count.
		propertyDefinitions.Add(56455u, new ttrrtt(56455u, "Width", "Width", 2310, NORVOLIO.Cameras.Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels"));
		propertyDefinitions.Add(56456u, new ttrrtt(56456u, "Height", "Height", 2320, NORVOLIO.Cameras.Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels"));
		propertyDefinitions.Add(56531u, new ttrrtt(56531u, "ImageBitDepth", "Image Bit Depth", 2330, NORVOLIO.Cameras.Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", ImageBitDepths));
		// The MovieInformation entries combine tltrlt.lr with tltrlt.rt, the two values passed
		// separately by the movie settings and by the object entries above.
		propertyDefinitions.Add(56457u, new ttrrtt(56457u, "Duration", "Duration", 2340, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec"));
		propertyDefinitions.Add(56979u, new ttrrtt(56979u, "SampleRate", "Sample Rate", 2350, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", SampleRates));
		propertyDefinitions.Add(56980u, new ttrrtt(56980u, "NumberOfChannels", "Number Of Channels", 2360, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", ChannelCounts));
		propertyDefinitions.Add(56983u, new ttrrtt(56983u, "ScanType", "Scan Type", 2370, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", ScanTypes));
		propertyDefinitions.Add(56986u, new ttrrtt(56986u, "AudioBitRate", "Audio Bit Rate", 2380, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object"));
		propertyDefinitions.Add(56987u, new ttrrtt(56987u, "VideoFourCCCode", "Video FourCC Code", 2390, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", VideoFourCcCodes));
		propertyDefinitions.Add(56988u, new ttrrtt(56988u, "VideoBitRate", "Video Bit Rate", 2400, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, ""));
		// Assigned last, after every Add has succeeded, so the field is either fully built or, if
		// an Add threw, never set.
		PropertyDefinitions = propertyDefinitions;
	}
}
