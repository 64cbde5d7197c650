/*
 * Builds a catalogue of camera property descriptors once per application domain and hands it to
 * the ttrtll base each time an instance is created. The static constructor first fills 134
 * Dictionary<object, string> tables that pair a raw value with a label. It then creates one ttrrtt
 * per property code, passing one of those tables, a fresh instance of another type, or nothing as
 * the final argument. The tables must therefore be assigned before the property block runs, and
 * PropertyDefinitions is assigned last. Every instance receives the same dictionary together with
 * the string given to the base constructor.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Declares no instance fields or methods of its own; all it contributes is the static catalogue
/// below. The static constructor runs only once, so constructing many instances rebuilds no table,
/// and every constructor call passes the same PropertyDefinitions reference to ttrtll.
/// </summary>
internal class ttrrlr : ttrtll
{
    /// <summary>
    /// Unlike every other value table, this one is keyed by strings of the form width x height,
    /// such as "6000x4000". Default string equality is ordinal and case-sensitive, so "6000X4000"
    /// or a boxed number finds no entry. Whatever looks up ImageSize must use exactly this text.
    /// </summary>
    static readonly Dictionary<object, string> ImageSizeValues;
    /// <summary>
    /// Keys in this table and the integer-keyed tables after it are boxed Int32 values, because the
    /// literals passed to Add are int. Dictionary&lt;object, string&gt; compares keys with
    /// object.Equals, and a boxed Int32 equals only another boxed Int32. Looking up (ushort)5 or
    /// (uint)5 misses the entry for 5, "RAW + JPEG (BASIC)", while (int)5 finds it. A raw reading
    /// must be converted to int before the lookup.
    /// </summary>
    static readonly Dictionary<object, string> CompressionSettingValues;
    /// <summary>
    /// This table, FocusModeValues, FlashModeValues, ExposureProgramModeValues,
    /// StillCaptureModeValues, FocusMeteringModeValues and MovieWhiteBalanceValues all mix small
    /// codes with codes from 32784 upward. A caller therefore cannot treat the key as an index into
    /// one contiguous range, and a range check such as key &lt; 10 selects only part of the
    /// entries.
    /// </summary>
    static readonly Dictionary<object, string> WhiteBalanceValues;
    static readonly Dictionary<object, string> FocusModeValues;
    static readonly Dictionary<object, string> ExposureMeteringModeValues;
    static readonly Dictionary<object, string> FlashModeValues;
    static readonly Dictionary<object, string> ExposureProgramModeValues;
    static readonly Dictionary<object, string> StillCaptureModeValues;
    static readonly Dictionary<object, string> FocusMeteringModeValues;
    /// <summary>
    /// ResetShootingMenuValues, WhiteBalanceResetValues, MovieResetShootingMenuValues,
    /// MovieWhiteBalanceResetValues and ResetCustomSettingValues hold the same two entries, 0 "No"
    /// and 1 "Yes (for setting only)", as five separate dictionaries. Editing the labels of one
    /// leaves the other four unchanged.
    /// </summary>
    static readonly Dictionary<object, string> ResetShootingMenuValues;
    static readonly Dictionary<object, string> Slot2ImageSaveModeValues;
    /// <summary>
    /// CaptureAreaCropValues and MovieCaptureAreaCropValues both map 0 to "DX" and 1 to "1.3x". The
    /// same two area names appear inside the ImageSizeValues labels, but nothing in this class
    /// links those tables.
    /// </summary>
    static readonly Dictionary<object, string> CaptureAreaCropValues;
    static readonly Dictionary<object, string> JpegCompressionPolicyValues;
    static readonly Dictionary<object, string> RawCompressionTypeValues;
    static readonly Dictionary<object, string> RawCompressionBitModeValues;
    /// <summary>
    /// WbAutoTypeValues, WbFluorescentTypeValues and WbPresetDataNoValues hold the same entries as
    /// their Movie counterparts declared further down. Each pair is built as two separate
    /// dictionaries, so changing a label in a photo table does not change the movie table.
    /// </summary>
    static readonly Dictionary<object, string> WbAutoTypeValues;
    static readonly Dictionary<object, string> WbFluorescentTypeValues;
    static readonly Dictionary<object, string> WbPresetDataNoValues;
    /// <summary>
    /// The six protection tables, one per preset d-1 to d-6, are distinct dictionary objects with
    /// identical 0 "Off" / 1 "On" entries. Each one is passed only to its own preset property in
    /// the property block, and the Movie variants repeat the same arrangement.
    /// </summary>
    static readonly Dictionary<object, string> WbPresetProtect1Values;
    static readonly Dictionary<object, string> WbPresetProtect2Values;
    static readonly Dictionary<object, string> WbPresetProtect3Values;
    static readonly Dictionary<object, string> WbPresetProtect4Values;
    static readonly Dictionary<object, string> WbPresetProtect5Values;
    static readonly Dictionary<object, string> WbPresetProtect6Values;
    static readonly Dictionary<object, string> WhiteBalanceResetValues;
    static readonly Dictionary<object, string> ColorSpaceValues;
    /// <summary>
    /// ActiveDLightingValues, HdrSmoothingValues, VignetteControlValues and
    /// NoiseReductionHiIsoValues all describe strength levels, but they order them differently. Key
    /// 0 is "Extra high" in the first, "High" in the next two and "Off" in the last. Nothing in
    /// this class ranks keys numerically, and a caller cannot assume that a larger key means a
    /// stronger effect.
    /// </summary>
    static readonly Dictionary<object, string> ActiveDLightingValues;
    static readonly Dictionary<object, string> HdrModeValues;
    static readonly Dictionary<object, string> HdrSmoothingValues;
    static readonly Dictionary<object, string> VignetteControlValues;
    static readonly Dictionary<object, string> AutoDistortionValues;
    static readonly Dictionary<object, string> NoiseReductionValues;
    static readonly Dictionary<object, string> NoiseReductionHiIsoValues;
    /// <summary>
    /// IsoAutoSettingValues maps 0 to "Valid" and 1 to "Invalid", the reverse of the 0 "Off" / 1
    /// "On" layout of IsoAutoControlValues declared next. The two tables cannot be merged even
    /// though both have two entries.
    /// </summary>
    static readonly Dictionary<object, string> IsoAutoSettingValues;
    static readonly Dictionary<object, string> IsoAutoControlValues;
    /// <summary>
    /// IsoAutoHighLimitValues and IsoAutoShutterTimeValues are keyed by position in a list of
    /// labels, not by the ISO number or the time itself. The label for key 12 is "1600", and the
    /// number 12 carries no ISO meaning on its own.
    /// </summary>
    static readonly Dictionary<object, string> IsoAutoHighLimitValues;
    static readonly Dictionary<object, string> IsoAutoShutterTimeValues;
    /// <summary>
    /// Tables prefixed Movie mirror a photo table but are not always identical copies.
    /// MovieWhiteBalanceValues has no key 7 "Flash" and adds 32789, and
    /// MovieExposureMeteringModeValues has no key 4 "Spot metering". Check the movie table itself
    /// before reusing a photo key.
    /// </summary>
    static readonly Dictionary<object, string> MovieResetShootingMenuValues;
    static readonly Dictionary<object, string> MovieRecordScreenSizeValues;
    static readonly Dictionary<object, string> MovieRecordQualityValues;
    static readonly Dictionary<object, string> MovieMicrophoneLevelValues;
    static readonly Dictionary<object, string> MovieRecordingZoneValues;
    static readonly Dictionary<object, string> MovieWindNoiseReductionValues;
    static readonly Dictionary<object, string> MovieRecordDestinationValues;
    static readonly Dictionary<object, string> MovieCaptureAreaCropValues;
    static readonly Dictionary<object, string> MovieWhiteBalanceValues;
    static readonly Dictionary<object, string> MovieWbAutoTypeValues;
    static readonly Dictionary<object, string> MovieWbFluorescentTypeValues;
    static readonly Dictionary<object, string> MovieWbPresetDataNoValues;
    static readonly Dictionary<object, string> MovieWbPresetProtect1Values;
    static readonly Dictionary<object, string> MovieWbPresetProtect2Values;
    static readonly Dictionary<object, string> MovieWbPresetProtect3Values;
    static readonly Dictionary<object, string> MovieWbPresetProtect4Values;
    static readonly Dictionary<object, string> MovieWbPresetProtect5Values;
    static readonly Dictionary<object, string> MovieWbPresetProtect6Values;
    static readonly Dictionary<object, string> MovieWhiteBalanceResetValues;
    static readonly Dictionary<object, string> MovieNoiseReductionHiIsoValues;
    static readonly Dictionary<object, string> MovieIsoAutoControlValues;
    static readonly Dictionary<object, string> MovieIsoAutoHighLimitValues;
    /// <summary>
    /// ResetCustomSettingValues through MovieReleaseButtonValues back the entries registered in the
    /// CustomSettingMenu group of the property block. Several of them encode choices in which 0 is
    /// not the neutral or off state, as the constructor comments below show.
    /// </summary>
    static readonly Dictionary<object, string> ResetCustomSettingValues;
    static readonly Dictionary<object, string> DynamicAfOnAfcValues;
    static readonly Dictionary<object, string> DynamicAfOnAfsValues;
    static readonly Dictionary<object, string> AfStillLockOnValues;
    static readonly Dictionary<object, string> FocusAreaSelectValues;
    static readonly Dictionary<object, string> EnableAfAreaPointValues;
    /// <summary>
    /// AfSubLightValues, OrientationSensorModeValues and ExposureIndicateLightupValues map 0 to
    /// "On" and 1 to "Off". That is the reverse of AutoDistortionValues, NoiseReductionValues and
    /// the other on/off tables, so turning a raw value into a boolean needs the table, not a
    /// 0-is-false rule.
    /// </summary>
    static readonly Dictionary<object, string> AfSubLightValues;
    static readonly Dictionary<object, string> IsoStepValues;
    static readonly Dictionary<object, string> ExposureEvStepValues;
    static readonly Dictionary<object, string> CenterWeightedExRangeValues;
    static readonly Dictionary<object, string> CSpeedLowValues;
    static readonly Dictionary<object, string> NumberingModeValues;
    static readonly Dictionary<object, string> ExposureDelayValues;
    static readonly Dictionary<object, string> FlashSyncSpeedValues;
    static readonly Dictionary<object, string> FlashSlowSpeedLimitValues;
    static readonly Dictionary<object, string> InternalFlashModeValues;
    static readonly Dictionary<object, string> BracketingTypeValues;
    static readonly Dictionary<object, string> BracketingOrderValues;
    static readonly Dictionary<object, string> CommandDialSettingValues;
    static readonly Dictionary<object, string> EnableShutterValues;
    static readonly Dictionary<object, string> MovieReleaseButtonValues;
    static readonly Dictionary<object, string> ImageSensorCleaningValues;
    static readonly Dictionary<object, string> DecreaseFlickerValues;
    static readonly Dictionary<object, string> OrientationSensorModeValues;
    static readonly Dictionary<object, string> EnableCommentValues;
    static readonly Dictionary<object, string> EnableCopyrightValues;
    static readonly Dictionary<object, string> FmmManualSettingValues;
    static readonly Dictionary<object, string> F0ManualSettingValues;
    static readonly Dictionary<object, string> ExternalDcInValues;
    /// <summary>
    /// SceneModeValues and EffectModeValues are both zero-based lists. SceneModeValues has three
    /// "Reserved" keys in the middle, which makes its label-to-key relation one-to-many.
    /// </summary>
    static readonly Dictionary<object, string> SceneModeValues;
    static readonly Dictionary<object, string> EffectModeValues;
    /// <summary>
    /// OrientationValues describes the physical position of the body, while
    /// OrientationSensorModeValues is an on/off setting. They belong to different property codes
    /// and share no keys in meaning.
    /// </summary>
    static readonly Dictionary<object, string> OrientationValues;
    /// <summary>
    /// RecordingMediaValues and ActiveSlotValues both have a combined case. In ActiveSlotValues it
    /// sits at 3, which equals 1 plus 2. In RecordingMediaValues it sits at 2, so the two tables
    /// cannot be read with the same bit logic.
    /// </summary>
    static readonly Dictionary<object, string> RecordingMediaValues;
    static readonly Dictionary<object, string> ActiveSlotValues;
    /// <summary>
    /// The AE, AF and FV lock status tables are three separate dictionaries with identical 0 "Lock
    /// released" / 1 "Locked" entries.
    /// </summary>
    static readonly Dictionary<object, string> AeLockStatusValues;
    static readonly Dictionary<object, string> AfLockStatusValues;
    static readonly Dictionary<object, string> FvLockStatusValues;
    static readonly Dictionary<object, string> ExposureIndicateLightupValues;
    static readonly Dictionary<object, string> InfoDisplayErrorStatusValues;
    /// <summary>
    /// AfModeSelectValues and AfModeAtLiveViewValues share keys 0, 3 and 4 with equal labels but
    /// differ at 1 and 2. A raw AF mode is only meaningful together with the property code it came
    /// from.
    /// </summary>
    static readonly Dictionary<object, string> AfModeSelectValues;
    static readonly Dictionary<object, string> AfModeAtLiveViewValues;
    static readonly Dictionary<object, string> AfAtLiveViewValues;
    /// <summary>
    /// EnableBracketingValues switches bracketing, and the step and pattern tables that follow are
    /// specific to AE, WB or ADL bracketing. BracketingTypeValues, declared earlier, names which of
    /// those kinds is active.
    /// </summary>
    static readonly Dictionary<object, string> EnableBracketingValues;
    static readonly Dictionary<object, string> AeBracketingStepValues;
    static readonly Dictionary<object, string> AeBracketingPatternValues;
    static readonly Dictionary<object, string> WbBracketingStepValues;
    static readonly Dictionary<object, string> WbBracketingPatternValues;
    static readonly Dictionary<object, string> AdlBracketingPatternValues;
    static readonly Dictionary<object, string> AdlBracketingStepValues;
    /// <summary>
    /// The internal flash and external flash tables are mostly two-state.
    /// ExternalSpeedLightSortValues and NewExternalSpeedLightModeValues list four and eight cases.
    /// </summary>
    static readonly Dictionary<object, string> InternalFlashPopupValues;
    static readonly Dictionary<object, string> InternalFlashStatusValues;
    static readonly Dictionary<object, string> ExternalSpeedLightExistValues;
    static readonly Dictionary<object, string> ExternalSpeedLightSortValues;
    static readonly Dictionary<object, string> ExternalSpeedLightStatusValues;
    static readonly Dictionary<object, string> NewExternalSpeedLightModeValues;
    /// <summary>
    /// LensSortValues uses 0 both for an empty mount and for a non-CPU lens, so 0 alone does not
    /// tell those two apart.
    /// </summary>
    static readonly Dictionary<object, string> LensSortValues;
    static readonly Dictionary<object, string> RetractableLensWarningValues;
    /// <summary>
    /// The live view tables are built near the end of the value section. LiveViewImageSizeValues
    /// starts at key 1, and LiveViewImageZoomRatioValues reserves key 1.
    /// </summary>
    static readonly Dictionary<object, string> LiveViewStatusValues;
    static readonly Dictionary<object, string> LiveViewImageZoomRatioValues;
    static readonly Dictionary<object, string> LiveViewSelectorValues;
    static readonly Dictionary<object, string> MovieExposureMeteringModeValues;
    static readonly Dictionary<object, string> LiveViewImageSizeValues;
    /// <summary>
    /// The three picture control tables share the built-in keys 1 to 7 and the custom keys 201 to
    /// 209. ChangePicCtrlItemValues adds 0 and MovieActivePicCtrlItemValues adds 100.
    /// </summary>
    static readonly Dictionary<object, string> ActivePicCtrlItemValues;
    static readonly Dictionary<object, string> ChangePicCtrlItemValues;
    static readonly Dictionary<object, string> MovieActivePicCtrlItemValues;
    static readonly Dictionary<object, string> ApplicationModeValues;
    /// <summary>
    /// StorageIdValues to VideoFourCcCodeValues back the object, thumbnail, image and movie
    /// information entries at the end of the property block. Their keys are larger numbers, but
    /// they follow the same Int32 boxing rule as the rest.
    /// </summary>
    static readonly Dictionary<object, string> StorageIdValues;
    static readonly Dictionary<object, string> ObjectFormatValues;
    static readonly Dictionary<object, string> ProtectionStatusValues;
    static readonly Dictionary<object, string> HiddenValues;
    /// <summary>
    /// ImageBitDepthValues is keyed by the bit count itself, 12, 14 or 24.
    /// RawCompressionBitModeValues uses 0 and 1 for 12-bit and 14-bit, so a raw 12 has a label here
    /// and none there.
    /// </summary>
    static readonly Dictionary<object, string> ImageBitDepthValues;
    static readonly Dictionary<object, string> SampleRateValues;
    static readonly Dictionary<object, string> NumberOfChannelsValues;
    static readonly Dictionary<object, string> ScanTypeValues;
    /// <summary>
    /// VideoFourCcCodeValues holds one entry and ScanTypeValues, declared just above, also holds
    /// one. Any other reported value for those properties has no label.
    /// </summary>
    static readonly Dictionary<object, string> VideoFourCcCodeValues;

    /// <summary>
    /// Keyed by the property code as uint, so lookups use the generic key type directly and avoid
    /// the boxing mismatch of the object-keyed value tables. It is filled completely before being
    /// assigned, and the same instance goes to every ttrtll base.
    /// </summary>
    static readonly Dictionary<uint, ttrrtt> PropertyDefinitions;

    /// <summary>
    /// Passes the shared PropertyDefinitions and a fixed string to ttrtll. The runtime completes
    /// the static constructor before any instance constructor runs, so the dictionary passed here
    /// is never null.
    /// </summary>
    public ttrrlr()
        : base(PropertyDefinitions, "01/23208")
    { }
    
    /// <summary>
    /// Runs once, before the first instance is created or a static member is used. Each table field
    /// is assigned right after it is filled, and the property block further down reads those
    /// fields. A table assignment moved below its first use would therefore pass null into a
    /// ttrrtt. If any Add throws, the type fails to initialise, and later uses raise
    /// TypeInitializationException.
    /// </summary>
    static ttrrlr()
    {
        // Six entries, three per image area: L, M and S for the DX area and again for the 1.3x
        // area. No set of dimensions appears under both areas, so the key alone identifies the
        // area. For example, "3600x2400" gives "Size M (1.3x (18x12), 3600x2400; 8.6 M)".
        Dictionary<object, string> imageSizeValues = new Dictionary<object, string>();
        imageSizeValues.Add("6000x4000", "Size L (DX (24x16), 6000x4000; 24.0 M)");
        imageSizeValues.Add("4800x3200", "Size L (1.3x (18x12), 4800x3200; 15.4 M)");
        imageSizeValues.Add("4496x3000", "Size M (DX (24x16), 4496x3000; 13.5 M)");
        imageSizeValues.Add("3600x2400", "Size M (1.3x (18x12), 3600x2400; 8.6 M)");
        imageSizeValues.Add("2992x2000", "Size S (DX (24x16), 2992x2000; 6.0 M)");
        imageSizeValues.Add("2400x1600", "Size S (1.3x (18x12), 2400x1600; 3.8 M)");
        ImageSizeValues = imageSizeValues;

        // Keys 0 to 2 are JPEG-only and 4 to 7 involve RAW. Each RAW + JPEG key is the JPEG-only
        // key plus 5, so BASIC 0 becomes 5 and FINE 2 becomes 7. Key 3 is absent, so a reported 3
        // finds no entry.
        Dictionary<object, string> compressionSettingValues = new Dictionary<object, string>();
        compressionSettingValues.Add(0, "JPEG (BASIC)");
        compressionSettingValues.Add(1, "JPEG (NORMAL)");
        compressionSettingValues.Add(2, "JPEG (FINE)");
        compressionSettingValues.Add(4, "RAW");
        compressionSettingValues.Add(5, "RAW + JPEG (BASIC)");
        compressionSettingValues.Add(6, "RAW + JPEG (NORMAL)");
        compressionSettingValues.Add(7, "RAW + JPEG (FINE)");
        CompressionSettingValues = compressionSettingValues;

        // Photo white balance runs from 2 "Auto" to 7 "Flash" in the low range, then 32784 to
        // 32787. A reading of 32786 maps to "Choose color temp.", whose Kelvin value is the
        // separate WbColorTemp property. There 32787 "Preset manual" goes with WbPresetDataNo.
        // Keys 3 and 32788 have no entry.
        Dictionary<object, string> whiteBalanceValues = new Dictionary<object, string>();
        whiteBalanceValues.Add(2, "Auto");
        whiteBalanceValues.Add(4, "Sunny");
        whiteBalanceValues.Add(5, "Fluorescent");
        whiteBalanceValues.Add(6, "Incandescent");
        whiteBalanceValues.Add(7, "Flash");
        whiteBalanceValues.Add(32784, "Cloudy");
        whiteBalanceValues.Add(32785, "Shade");
        whiteBalanceValues.Add(32786, "Choose color temp.");
        whiteBalanceValues.Add(32787, "Preset manual");
        WhiteBalanceValues = whiteBalanceValues;

        // Only manual focus sits in the low range, at 1. The four AF servo modes run 32784 to
        // 32787 consecutively. A value such as 2 or 32788 has no label.
        Dictionary<object, string> focusModeValues = new Dictionary<object, string>();
        focusModeValues.Add(1, "Manual focus");
        focusModeValues.Add(32784, "Single AF servo");
        focusModeValues.Add(32785, "Continuous AF servo");
        focusModeValues.Add(32786, "AF servo mode automatic switching");
        focusModeValues.Add(32787, "Constant AF servo");
        FocusModeValues = focusModeValues;

        // Only 2, 3 and 4 are defined, with no key 1. The movie metering table built later keeps 2
        // and 3 but not 4, so a raw 4 is labelled for photos and unlabelled for movies.
        Dictionary<object, string> exposureMeteringModeValues = new Dictionary<object, string>();
        exposureMeteringModeValues.Add(2, "Center-weighted metering");
        exposureMeteringModeValues.Add(3, "Matrix metering");
        exposureMeteringModeValues.Add(4, "Spot metering");
        ExposureMeteringModeValues = exposureMeteringModeValues;

        // Flash sync modes use 2 and 4 in the low range and 32784 to 32787 above. Key 3 is absent,
        // and a reading of 32786 gives "Rear curtain sync".
        Dictionary<object, string> flashModeValues = new Dictionary<object, string>();
        flashModeValues.Add(2, "Flash off");
        flashModeValues.Add(4, "Red-eye reduction");
        flashModeValues.Add(32784, "Front curtain sync");
        flashModeValues.Add(32785, "Slow sync");
        flashModeValues.Add(32786, "Rear curtain sync");
        flashModeValues.Add(32787, "Red-eye reduction slow sync");
        FlashModeValues = flashModeValues;

        // The four exposure modes M, P, A and S use 1 to 4. Scene, effect and user modes use
        // scattered keys from 32784, with gaps at 32785 to 32789 and 32791 and a jump to 32848.
        // The category appears only in the bracketed label prefix, as in "[User mode] U2" for
        // 32849.
        Dictionary<object, string> exposureProgramModeValues = new Dictionary<object, string>();
        exposureProgramModeValues.Add(1, "[M] Manual");
        exposureProgramModeValues.Add(2, "[P] Program auto");
        exposureProgramModeValues.Add(3, "[A] Aperture priority auto");
        exposureProgramModeValues.Add(4, "[S] Shutter priority auto");
        exposureProgramModeValues.Add(32784, "[Scene mode] AUTO");
        exposureProgramModeValues.Add(32790, "[Scene mode] Flash-off AUTO");
        exposureProgramModeValues.Add(32792, "[Scene mode] SCENE");
        exposureProgramModeValues.Add(32793, "[Special effect mode] EFFECTS");
        exposureProgramModeValues.Add(32848, "[User mode] U1");
        exposureProgramModeValues.Add(32849, "[User mode] U2");
        ExposureProgramModeValues = exposureProgramModeValues;

        // The two continuous modes are not adjacent: high speed is 2 while low speed is 32784. A
        // range check on the key cannot group them, and 32787 to 32789 have no entry before quiet
        // shooting at 32790.
        Dictionary<object, string> stillCaptureModeValues = new Dictionary<object, string>();
        stillCaptureModeValues.Add(1, "Single-frame shooting (S)");
        stillCaptureModeValues.Add(2, "Continuous high-speed shooting (CH)");
        stillCaptureModeValues.Add(32784, "Continuous low-speed shooting (CL)");
        stillCaptureModeValues.Add(32785, "Self-timer");
        stillCaptureModeValues.Add(32786, "Mirror-up shooting");
        stillCaptureModeValues.Add(32790, "Quiet shooting");
        StillCaptureModeValues = stillCaptureModeValues;

        // The point count in a label does not follow from the key. Key 2 is the 9-point dynamic
        // mode, while 32787 and 32788 are the 21- and 51-point dynamic modes, with single-point,
        // auto-area and 3D-tracking at 32784 to 32786 between them.
        Dictionary<object, string> focusMeteringModeValues = new Dictionary<object, string>();
        focusMeteringModeValues.Add(2, "Dynamic AF mode (9 points)");
        focusMeteringModeValues.Add(32784, "Single-point AF mode");
        focusMeteringModeValues.Add(32785, "Auto-area AF mode");
        focusMeteringModeValues.Add(32786, "3D-tracking");
        focusMeteringModeValues.Add(32787, "Dynamic AF mode (21 points)");
        focusMeteringModeValues.Add(32788, "Dynamic AF mode (51 points)");
        FocusMeteringModeValues = focusMeteringModeValues;

        // Two entries only. The property that uses this table is registered with tltrlt.tl, and so
        // is every other reset property in the block.
        Dictionary<object, string> resetShootingMenuValues = new Dictionary<object, string>();
        resetShootingMenuValues.Add(0, "No");
        resetShootingMenuValues.Add(1, "Yes (for setting only)");
        ResetShootingMenuValues = resetShootingMenuValues;

        // Three modes for the second card slot: 0 overflow, 1 backup, and 2 RAW on one slot with
        // JPEG on the other. Any key above 2 has no entry.
        Dictionary<object, string> slot2ImageSaveModeValues = new Dictionary<object, string>();
        slot2ImageSaveModeValues.Add(0, "Overflow");
        slot2ImageSaveModeValues.Add(1, "Backup");
        slot2ImageSaveModeValues.Add(2, "RAW primary - JPEG secondary");
        Slot2ImageSaveModeValues = slot2ImageSaveModeValues;

        // 0 is DX and 1 is 1.3x, the same area names that appear inside the ImageSizeValues
        // labels.
        Dictionary<object, string> captureAreaCropValues = new Dictionary<object, string>();
        captureAreaCropValues.Add(0, "DX");
        captureAreaCropValues.Add(1, "1.3x");
        CaptureAreaCropValues = captureAreaCropValues;

        // JPEG compression policy: 0 favours file size and 1 favours quality.
        Dictionary<object, string> jpegCompressionPolicyValues = new Dictionary<object, string>();
        jpegCompressionPolicyValues.Add(0, "Size priority");
        jpegCompressionPolicyValues.Add(1, "Optimal quality");
        JpegCompressionPolicyValues = jpegCompressionPolicyValues;

        // RAW compression: 0 lossless, 1 compressed.
        Dictionary<object, string> rawCompressionTypeValues = new Dictionary<object, string>();
        rawCompressionTypeValues.Add(0, "Lossless compressed");
        rawCompressionTypeValues.Add(1, "Compressed");
        RawCompressionTypeValues = rawCompressionTypeValues;

        // The RAW bit depth is stored as an index, 0 for 12-bit and 1 for 14-bit.
        // ImageBitDepthValues near the end uses the bit count itself as the key.
        Dictionary<object, string> rawCompressionBitModeValues = new Dictionary<object, string>();
        rawCompressionBitModeValues.Add(0, "12-bit");
        rawCompressionBitModeValues.Add(1, "14-bit");
        RawCompressionBitModeValues = rawCompressionBitModeValues;

        // Auto white balance variants: 0 normal, and 1 keeps warm lighting colours.
        Dictionary<object, string> wbAutoTypeValues = new Dictionary<object, string>();
        wbAutoTypeValues.Add(0, "Normal");
        wbAutoTypeValues.Add(1, "Keep warm lighting colors");
        WbAutoTypeValues = wbAutoTypeValues;

        // Seven light sources at keys 0 to 6, with no gaps. The movie table built later has the
        // same seven entries in the same order.
        Dictionary<object, string> wbFluorescentTypeValues = new Dictionary<object, string>();
        wbFluorescentTypeValues.Add(0, "Sodium lamp mixed light");
        wbFluorescentTypeValues.Add(1, "Cool white fluorescent lamp");
        wbFluorescentTypeValues.Add(2, "Warm white fluorescent lamp");
        wbFluorescentTypeValues.Add(3, "White fluorescent lamp");
        wbFluorescentTypeValues.Add(4, "Day white fluorescent lamp");
        wbFluorescentTypeValues.Add(5, "Daylight fluorescent lamp");
        wbFluorescentTypeValues.Add(6, "High color-temperature mercury lamp");
        WbFluorescentTypeValues = wbFluorescentTypeValues;

        // Preset slots d-1 to d-6 are keyed 1 to 6, so the key equals the digit in the label, and
        // there is no key 0. Each preset's value, fine tune, comment and protection entries are
        // separate property codes and are not looked up through this table.
        Dictionary<object, string> wbPresetDataNoValues = new Dictionary<object, string>();
        wbPresetDataNoValues.Add(1, "d-1");
        wbPresetDataNoValues.Add(2, "d-2");
        wbPresetDataNoValues.Add(3, "d-3");
        wbPresetDataNoValues.Add(4, "d-4");
        wbPresetDataNoValues.Add(5, "d-5");
        wbPresetDataNoValues.Add(6, "d-6");
        WbPresetDataNoValues = wbPresetDataNoValues;

        // Protection flag for preset d-1: 0 "Off", 1 "On". The same two entries are repeated below
        // for d-2 to d-6 as independent dictionaries.
        Dictionary<object, string> wbPresetProtect1Values = new Dictionary<object, string>();
        wbPresetProtect1Values.Add(0, "Off");
        wbPresetProtect1Values.Add(1, "On");
        WbPresetProtect1Values = wbPresetProtect1Values;

        Dictionary<object, string> wbPresetProtect2Values = new Dictionary<object, string>();
        wbPresetProtect2Values.Add(0, "Off");
        wbPresetProtect2Values.Add(1, "On");
        WbPresetProtect2Values = wbPresetProtect2Values;

        Dictionary<object, string> wbPresetProtect3Values = new Dictionary<object, string>();
        wbPresetProtect3Values.Add(0, "Off");
        wbPresetProtect3Values.Add(1, "On");
        WbPresetProtect3Values = wbPresetProtect3Values;

        Dictionary<object, string> wbPresetProtect4Values = new Dictionary<object, string>();
        wbPresetProtect4Values.Add(0, "Off");
        wbPresetProtect4Values.Add(1, "On");
        WbPresetProtect4Values = wbPresetProtect4Values;

        Dictionary<object, string> wbPresetProtect5Values = new Dictionary<object, string>();
        wbPresetProtect5Values.Add(0, "Off");
        wbPresetProtect5Values.Add(1, "On");
        WbPresetProtect5Values = wbPresetProtect5Values;

        Dictionary<object, string> wbPresetProtect6Values = new Dictionary<object, string>();
        wbPresetProtect6Values.Add(0, "Off");
        wbPresetProtect6Values.Add(1, "On");
        WbPresetProtect6Values = wbPresetProtect6Values;

        // Reset trigger for the photo white balance settings, with the same 0 "No" / 1 "Yes" shape
        // as the other reset tables.
        Dictionary<object, string> whiteBalanceResetValues = new Dictionary<object, string>();
        whiteBalanceResetValues.Add(0, "No");
        whiteBalanceResetValues.Add(1, "Yes (for setting only)");
        WhiteBalanceResetValues = whiteBalanceResetValues;

        // Colour space choice: 0 sRGB, 1 the wider RGB space named in the label.
        Dictionary<object, string> colorSpaceValues = new Dictionary<object, string>();
        colorSpaceValues.Add(0, "sRGB");
        colorSpaceValues.Add(1, "Adobe RGB");
        ColorSpaceValues = colorSpaceValues;

        // Six levels with "Off" at 4 and "Auto" at 5; a reading of 2 gives "Normal". Strength
        // falls as the key rises from 0 to 3 and then the ordering stops, so the key has to be
        // treated as a code, not a scale.
        Dictionary<object, string> activeDLightingValues = new Dictionary<object, string>();
        activeDLightingValues.Add(0, "Extra high");
        activeDLightingValues.Add(1, "High");
        activeDLightingValues.Add(2, "Normal");
        activeDLightingValues.Add(3, "Low");
        activeDLightingValues.Add(4, "Off");
        activeDLightingValues.Add(5, "Auto");
        ActiveDLightingValues = activeDLightingValues;

        // HDR: 0 off, 1 a single HDR photo, 2 a series.
        Dictionary<object, string> hdrModeValues = new Dictionary<object, string>();
        hdrModeValues.Add(0, "Off");
        hdrModeValues.Add(1, "On (single photo)");
        hdrModeValues.Add(2, "On (series)");
        HdrModeValues = hdrModeValues;

        // Smoothing levels come in a different order from ActiveDLightingValues: High 0, Normal 1,
        // Low 2, Auto 3, with "Extra high" appended at 4. A reading of 4 is therefore the highest
        // level, not off.
        Dictionary<object, string> hdrSmoothingValues = new Dictionary<object, string>();
        hdrSmoothingValues.Add(0, "High");
        hdrSmoothingValues.Add(1, "Normal");
        hdrSmoothingValues.Add(2, "Low");
        hdrSmoothingValues.Add(3, "Auto");
        hdrSmoothingValues.Add(4, "Extra high");
        HdrSmoothingValues = hdrSmoothingValues;

        // Vignette control has no Auto entry; "Off" is the last key, 3, after High, Normal and
        // Low.
        Dictionary<object, string> vignetteControlValues = new Dictionary<object, string>();
        vignetteControlValues.Add(0, "High");
        vignetteControlValues.Add(1, "Normal");
        vignetteControlValues.Add(2, "Low");
        vignetteControlValues.Add(3, "Off");
        VignetteControlValues = vignetteControlValues;

        // A plain 0 "Off" / 1 "On" table, the layout that AfSubLightValues and a few others
        // reverse.
        Dictionary<object, string> autoDistortionValues = new Dictionary<object, string>();
        autoDistortionValues.Add(0, "Off");
        autoDistortionValues.Add(1, "On");
        AutoDistortionValues = autoDistortionValues;

        // Long exposure noise reduction uses the plain 0 "Off" / 1 "On" layout.
        Dictionary<object, string> noiseReductionValues = new Dictionary<object, string>();
        noiseReductionValues.Add(0, "Off");
        noiseReductionValues.Add(1, "On");
        NoiseReductionValues = noiseReductionValues;

        // High ISO noise reduction rises with the key: 0 Off, 1 Low, 2 Normal, 3 High. The movie
        // variant repeats these four entries.
        Dictionary<object, string> noiseReductionHiIsoValues = new Dictionary<object, string>();
        noiseReductionHiIsoValues.Add(0, "Off");
        noiseReductionHiIsoValues.Add(1, "Low");
        noiseReductionHiIsoValues.Add(2, "Normal");
        noiseReductionHiIsoValues.Add(3, "High");
        NoiseReductionHiIsoValues = noiseReductionHiIsoValues;

        // The valid state is 0 here, so a caller testing for a truthy raw value gets the opposite
        // of the label.
        Dictionary<object, string> isoAutoSettingValues = new Dictionary<object, string>();
        isoAutoSettingValues.Add(0, "Valid");
        isoAutoSettingValues.Add(1, "Invalid");
        IsoAutoSettingValues = isoAutoSettingValues;

        // Auto ISO control uses the plain 0 off / 1 on layout; the movie variant is identical.
        Dictionary<object, string> isoAutoControlValues = new Dictionary<object, string>();
        isoAutoControlValues.Add(0, "Off");
        isoAutoControlValues.Add(1, "On");
        IsoAutoControlValues = isoAutoControlValues;

        // 29 labels for keys 0 to 28, from 200 up to 25600. The spacing is irregular: key 9 is
        // "1000", 10 is "1100" and 11 is "1250". The ISO cannot be computed from the key and has
        // to come from the label. The movie limit table repeats the same 29 entries.
        Dictionary<object, string> isoAutoHighLimitValues = new Dictionary<object, string>();
        isoAutoHighLimitValues.Add(0, "200");
        isoAutoHighLimitValues.Add(1, "250");
        isoAutoHighLimitValues.Add(2, "280");
        isoAutoHighLimitValues.Add(3, "320");
        isoAutoHighLimitValues.Add(4, "400");
        isoAutoHighLimitValues.Add(5, "500");
        isoAutoHighLimitValues.Add(6, "560");
        isoAutoHighLimitValues.Add(7, "640");
        isoAutoHighLimitValues.Add(8, "800");
        isoAutoHighLimitValues.Add(9, "1000");
        isoAutoHighLimitValues.Add(10, "1100");
        isoAutoHighLimitValues.Add(11, "1250");
        isoAutoHighLimitValues.Add(12, "1600");
        isoAutoHighLimitValues.Add(13, "2000");
        isoAutoHighLimitValues.Add(14, "2200");
        isoAutoHighLimitValues.Add(15, "2500");
        isoAutoHighLimitValues.Add(16, "3200");
        isoAutoHighLimitValues.Add(17, "4000");
        isoAutoHighLimitValues.Add(18, "4500");
        isoAutoHighLimitValues.Add(19, "5000");
        isoAutoHighLimitValues.Add(20, "6400");
        isoAutoHighLimitValues.Add(21, "8000");
        isoAutoHighLimitValues.Add(22, "9000");
        isoAutoHighLimitValues.Add(23, "10000");
        isoAutoHighLimitValues.Add(24, "12800");
        isoAutoHighLimitValues.Add(25, "16000");
        isoAutoHighLimitValues.Add(26, "18000");
        isoAutoHighLimitValues.Add(27, "20000");
        isoAutoHighLimitValues.Add(28, "25600");
        IsoAutoHighLimitValues = isoAutoHighLimitValues;

        // 33 entries. Key 0 is the fastest, "1/4000 sec", and times lengthen through key 31, "30
        // sec", while key 32 is "Auto". From key 21, "1/30 sec", each step roughly doubles the
        // time. A test such as key >= 26 for one second or longer would also catch Auto at 32.
        Dictionary<object, string> isoAutoShutterTimeValues = new Dictionary<object, string>();
        isoAutoShutterTimeValues.Add(0, "1/4000 sec");
        isoAutoShutterTimeValues.Add(1, "1/3200 sec");
        isoAutoShutterTimeValues.Add(2, "1/2500 sec");
        isoAutoShutterTimeValues.Add(3, "1/2000 sec");
        isoAutoShutterTimeValues.Add(4, "1/1600 sec");
        isoAutoShutterTimeValues.Add(5, "1/1250 sec");
        isoAutoShutterTimeValues.Add(6, "1/1000 sec");
        isoAutoShutterTimeValues.Add(7, "1/800 sec");
        isoAutoShutterTimeValues.Add(8, "1/640 sec");
        isoAutoShutterTimeValues.Add(9, "1/500 sec");
        isoAutoShutterTimeValues.Add(10, "1/400 sec");
        isoAutoShutterTimeValues.Add(11, "1/320 sec");
        isoAutoShutterTimeValues.Add(12, "1/250 sec");
        isoAutoShutterTimeValues.Add(13, "1/200 sec");
        isoAutoShutterTimeValues.Add(14, "1/160 sec");
        isoAutoShutterTimeValues.Add(15, "1/125 sec");
        isoAutoShutterTimeValues.Add(16, "1/100 sec");
        isoAutoShutterTimeValues.Add(17, "1/80 sec");
        isoAutoShutterTimeValues.Add(18, "1/60 sec");
        isoAutoShutterTimeValues.Add(19, "1/50 sec");
        isoAutoShutterTimeValues.Add(20, "1/40 sec");
        isoAutoShutterTimeValues.Add(21, "1/30 sec");
        isoAutoShutterTimeValues.Add(22, "1/15 sec");
        isoAutoShutterTimeValues.Add(23, "1/8 sec");
        isoAutoShutterTimeValues.Add(24, "1/4 sec");
        isoAutoShutterTimeValues.Add(25, "1/2 sec");
        isoAutoShutterTimeValues.Add(26, "1 sec");
        isoAutoShutterTimeValues.Add(27, "2 sec");
        isoAutoShutterTimeValues.Add(28, "4 sec");
        isoAutoShutterTimeValues.Add(29, "8 sec");
        isoAutoShutterTimeValues.Add(30, "15 sec");
        isoAutoShutterTimeValues.Add(31, "30 sec");
        isoAutoShutterTimeValues.Add(32, "Auto");
        IsoAutoShutterTimeValues = isoAutoShutterTimeValues;

        // Reset trigger for the movie shooting menu, with the same two entries as
        // ResetShootingMenuValues.
        Dictionary<object, string> movieResetShootingMenuValues = new Dictionary<object, string>();
        movieResetShootingMenuValues.Add(0, "No");
        movieResetShootingMenuValues.Add(1, "Yes (for setting only)");
        MovieResetShootingMenuValues = movieResetShootingMenuValues;

        // Seven combinations at keys 0 to 6. Keys 0 to 4 are 1920x1080 at 60, 50, 30, 25 and 24
        // frames, and keys 5 and 6 are 1280x720 at 60 and 50. Each label carries both size and
        // rate, so neither can be looked up on its own.
        Dictionary<object, string> movieRecordScreenSizeValues = new Dictionary<object, string>();
        movieRecordScreenSizeValues.Add(0, "1920x1080 60p");
        movieRecordScreenSizeValues.Add(1, "1920x1080 50p");
        movieRecordScreenSizeValues.Add(2, "1920x1080 30p");
        movieRecordScreenSizeValues.Add(3, "1920x1080 25p");
        movieRecordScreenSizeValues.Add(4, "1920x1080 24p");
        movieRecordScreenSizeValues.Add(5, "1280x 720 60p");
        movieRecordScreenSizeValues.Add(6, "1280x 720 50p");
        MovieRecordScreenSizeValues = movieRecordScreenSizeValues;

        // Movie quality: 0 normal, 1 high.
        Dictionary<object, string> movieRecordQualityValues = new Dictionary<object, string>();
        movieRecordQualityValues.Add(0, "Normal");
        movieRecordQualityValues.Add(1, "High quality");
        MovieRecordQualityValues = movieRecordQualityValues;

        // Keys 1, 2 and 3 all carry the label "Reserved", so the label does not identify the key.
        // A reading of 5 means manual sensitivity. The level itself is the separate
        // MovieRecordMicrophoneLevelValue property, which is registered without a value table.
        Dictionary<object, string> movieMicrophoneLevelValues = new Dictionary<object, string>();
        movieMicrophoneLevelValues.Add(0, "Auto sensitivity");
        movieMicrophoneLevelValues.Add(1, "Reserved");
        movieMicrophoneLevelValues.Add(2, "Reserved");
        movieMicrophoneLevelValues.Add(3, "Reserved");
        movieMicrophoneLevelValues.Add(4, "Microphone off");
        movieMicrophoneLevelValues.Add(5, "Manual sensitivity");
        MovieMicrophoneLevelValues = movieMicrophoneLevelValues;

        // Frequency response: 0 wide range, 1 vocal range.
        Dictionary<object, string> movieRecordingZoneValues = new Dictionary<object, string>();
        movieRecordingZoneValues.Add(0, "Wide range");
        movieRecordingZoneValues.Add(1, "Vocal range");
        MovieRecordingZoneValues = movieRecordingZoneValues;

        // Wind noise reduction: 0 off, 1 on.
        Dictionary<object, string> movieWindNoiseReductionValues = new Dictionary<object, string>();
        movieWindNoiseReductionValues.Add(0, "Off");
        movieWindNoiseReductionValues.Add(1, "On");
        MovieWindNoiseReductionValues = movieWindNoiseReductionValues;

        // The key is one less than the slot number: 0 is slot 1 and 1 is slot 2. ActiveSlotValues
        // uses 1 and 2 for the same slots, so a raw value from one property cannot be looked up in
        // the other table.
        Dictionary<object, string> movieRecordDestinationValues = new Dictionary<object, string>();
        movieRecordDestinationValues.Add(0, "Slot 1");
        movieRecordDestinationValues.Add(1, "Slot 2");
        MovieRecordDestinationValues = movieRecordDestinationValues;

        // Movie image area, with the same two entries as CaptureAreaCropValues in a separate
        // dictionary.
        Dictionary<object, string> movieCaptureAreaCropValues = new Dictionary<object, string>();
        movieCaptureAreaCropValues.Add(0, "DX");
        movieCaptureAreaCropValues.Add(1, "1.3x");
        MovieCaptureAreaCropValues = movieCaptureAreaCropValues;

        // Compared with WhiteBalanceValues, this table has no key 7 and adds 32789 "Same as photo
        // settings". A reading of 32789 has a label only here, while 7 has one only in the photo
        // table.
        Dictionary<object, string> movieWhiteBalanceValues = new Dictionary<object, string>();
        movieWhiteBalanceValues.Add(2, "Auto");
        movieWhiteBalanceValues.Add(4, "Sunny");
        movieWhiteBalanceValues.Add(5, "Fluorescent");
        movieWhiteBalanceValues.Add(6, "Incandescent");
        movieWhiteBalanceValues.Add(32784, "Cloudy");
        movieWhiteBalanceValues.Add(32785, "Shade");
        movieWhiteBalanceValues.Add(32786, "Choose color temp.");
        movieWhiteBalanceValues.Add(32787, "Preset manual");
        movieWhiteBalanceValues.Add(32789, "Same as photo settings");
        MovieWhiteBalanceValues = movieWhiteBalanceValues;

        // The movie white balance subtables that follow repeat the photo entries one for one. They
        // hold two auto types, seven fluorescent sources, presets d-1 to d-6 keyed 1 to 6, and six
        // 0/1 protection tables.
        Dictionary<object, string> movieWbAutoTypeValues = new Dictionary<object, string>();
        movieWbAutoTypeValues.Add(0, "Normal");
        movieWbAutoTypeValues.Add(1, "Keep warm lighting colors");
        MovieWbAutoTypeValues = movieWbAutoTypeValues;

        Dictionary<object, string> movieWbFluorescentTypeValues = new Dictionary<object, string>();
        movieWbFluorescentTypeValues.Add(0, "Sodium lamp mixed light");
        movieWbFluorescentTypeValues.Add(1, "Cool white fluorescent lamp");
        movieWbFluorescentTypeValues.Add(2, "Warm white fluorescent lamp");
        movieWbFluorescentTypeValues.Add(3, "White fluorescent lamp");
        movieWbFluorescentTypeValues.Add(4, "Day white fluorescent lamp");
        movieWbFluorescentTypeValues.Add(5, "Daylight fluorescent lamp");
        movieWbFluorescentTypeValues.Add(6, "High color-temperature mercury lamp");
        MovieWbFluorescentTypeValues = movieWbFluorescentTypeValues;

        Dictionary<object, string> movieWbPresetDataNoValues = new Dictionary<object, string>();
        movieWbPresetDataNoValues.Add(1, "d-1");
        movieWbPresetDataNoValues.Add(2, "d-2");
        movieWbPresetDataNoValues.Add(3, "d-3");
        movieWbPresetDataNoValues.Add(4, "d-4");
        movieWbPresetDataNoValues.Add(5, "d-5");
        movieWbPresetDataNoValues.Add(6, "d-6");
        MovieWbPresetDataNoValues = movieWbPresetDataNoValues;

        // Protection flag for movie preset d-1. The next five tables repeat it for d-2 to d-6.
        Dictionary<object, string> movieWbPresetProtect1Values = new Dictionary<object, string>();
        movieWbPresetProtect1Values.Add(0, "Off");
        movieWbPresetProtect1Values.Add(1, "On");
        MovieWbPresetProtect1Values = movieWbPresetProtect1Values;

        Dictionary<object, string> movieWbPresetProtect2Values = new Dictionary<object, string>();
        movieWbPresetProtect2Values.Add(0, "Off");
        movieWbPresetProtect2Values.Add(1, "On");
        MovieWbPresetProtect2Values = movieWbPresetProtect2Values;

        Dictionary<object, string> movieWbPresetProtect3Values = new Dictionary<object, string>();
        movieWbPresetProtect3Values.Add(0, "Off");
        movieWbPresetProtect3Values.Add(1, "On");
        MovieWbPresetProtect3Values = movieWbPresetProtect3Values;

        Dictionary<object, string> movieWbPresetProtect4Values = new Dictionary<object, string>();
        movieWbPresetProtect4Values.Add(0, "Off");
        movieWbPresetProtect4Values.Add(1, "On");
        MovieWbPresetProtect4Values = movieWbPresetProtect4Values;

        Dictionary<object, string> movieWbPresetProtect5Values = new Dictionary<object, string>();
        movieWbPresetProtect5Values.Add(0, "Off");
        movieWbPresetProtect5Values.Add(1, "On");
        MovieWbPresetProtect5Values = movieWbPresetProtect5Values;

        Dictionary<object, string> movieWbPresetProtect6Values = new Dictionary<object, string>();
        movieWbPresetProtect6Values.Add(0, "Off");
        movieWbPresetProtect6Values.Add(1, "On");
        MovieWbPresetProtect6Values = movieWbPresetProtect6Values;

        // Reset trigger for the movie white balance, with the same shape as
        // WhiteBalanceResetValues.
        Dictionary<object, string> movieWhiteBalanceResetValues = new Dictionary<object, string>();
        movieWhiteBalanceResetValues.Add(0, "No");
        movieWhiteBalanceResetValues.Add(1, "Yes (for setting only)");
        MovieWhiteBalanceResetValues = movieWhiteBalanceResetValues;

        // Movie high ISO noise reduction, 0 Off up to 3 High, matching the photo table.
        Dictionary<object, string> movieNoiseReductionHiIsoValues = new Dictionary<object, string>();
        movieNoiseReductionHiIsoValues.Add(0, "Off");
        movieNoiseReductionHiIsoValues.Add(1, "Low");
        movieNoiseReductionHiIsoValues.Add(2, "Normal");
        movieNoiseReductionHiIsoValues.Add(3, "High");
        MovieNoiseReductionHiIsoValues = movieNoiseReductionHiIsoValues;

        // Movie auto ISO control in manual mode, 0 off and 1 on.
        Dictionary<object, string> movieIsoAutoControlValues = new Dictionary<object, string>();
        movieIsoAutoControlValues.Add(0, "Off");
        movieIsoAutoControlValues.Add(1, "On");
        MovieIsoAutoControlValues = movieIsoAutoControlValues;

        // The same 29 entries as IsoAutoHighLimitValues, so key 20 gives "6400" in both. It is
        // built as its own dictionary for the MovieISOAutoHighLimit property.
        Dictionary<object, string> movieIsoAutoHighLimitValues = new Dictionary<object, string>();
        movieIsoAutoHighLimitValues.Add(0, "200");
        movieIsoAutoHighLimitValues.Add(1, "250");
        movieIsoAutoHighLimitValues.Add(2, "280");
        movieIsoAutoHighLimitValues.Add(3, "320");
        movieIsoAutoHighLimitValues.Add(4, "400");
        movieIsoAutoHighLimitValues.Add(5, "500");
        movieIsoAutoHighLimitValues.Add(6, "560");
        movieIsoAutoHighLimitValues.Add(7, "640");
        movieIsoAutoHighLimitValues.Add(8, "800");
        movieIsoAutoHighLimitValues.Add(9, "1000");
        movieIsoAutoHighLimitValues.Add(10, "1100");
        movieIsoAutoHighLimitValues.Add(11, "1250");
        movieIsoAutoHighLimitValues.Add(12, "1600");
        movieIsoAutoHighLimitValues.Add(13, "2000");
        movieIsoAutoHighLimitValues.Add(14, "2200");
        movieIsoAutoHighLimitValues.Add(15, "2500");
        movieIsoAutoHighLimitValues.Add(16, "3200");
        movieIsoAutoHighLimitValues.Add(17, "4000");
        movieIsoAutoHighLimitValues.Add(18, "4500");
        movieIsoAutoHighLimitValues.Add(19, "5000");
        movieIsoAutoHighLimitValues.Add(20, "6400");
        movieIsoAutoHighLimitValues.Add(21, "8000");
        movieIsoAutoHighLimitValues.Add(22, "9000");
        movieIsoAutoHighLimitValues.Add(23, "10000");
        movieIsoAutoHighLimitValues.Add(24, "12800");
        movieIsoAutoHighLimitValues.Add(25, "16000");
        movieIsoAutoHighLimitValues.Add(26, "18000");
        movieIsoAutoHighLimitValues.Add(27, "20000");
        movieIsoAutoHighLimitValues.Add(28, "25600");
        MovieIsoAutoHighLimitValues = movieIsoAutoHighLimitValues;

        // Reset trigger for the custom setting menu.
        Dictionary<object, string> resetCustomSettingValues = new Dictionary<object, string>();
        resetCustomSettingValues.Add(0, "No");
        resetCustomSettingValues.Add(1, "Yes (for setting only)");
        ResetCustomSettingValues = resetCustomSettingValues;

        // AF-C priority: 0 Release, 1 Focus. The AF-S table next reverses these to 0 Focus and 1
        // Release, so the same raw 0 reads differently for the two properties.
        Dictionary<object, string> dynamicAfOnAfcValues = new Dictionary<object, string>();
        dynamicAfOnAfcValues.Add(0, "Release");
        dynamicAfOnAfcValues.Add(1, "Focus");
        DynamicAfOnAfcValues = dynamicAfOnAfcValues;

        Dictionary<object, string> dynamicAfOnAfsValues = new Dictionary<object, string>();
        dynamicAfOnAfsValues.Add(0, "Focus");
        dynamicAfOnAfsValues.Add(1, "Release");
        DynamicAfOnAfsValues = dynamicAfOnAfsValues;

        // Lock-on sensitivity runs from 0 High to 4 Low, with 5 "Off" at the end rather than at 0.
        Dictionary<object, string> afStillLockOnValues = new Dictionary<object, string>();
        afStillLockOnValues.Add(0, "High");
        afStillLockOnValues.Add(1, "Medium high");
        afStillLockOnValues.Add(2, "Normal");
        afStillLockOnValues.Add(3, "Medium low");
        afStillLockOnValues.Add(4, "Low");
        afStillLockOnValues.Add(5, "Off");
        AfStillLockOnValues = afStillLockOnValues;

        // Focus point wrap-around: 0 no wrap, 1 wrap.
        Dictionary<object, string> focusAreaSelectValues = new Dictionary<object, string>();
        focusAreaSelectValues.Add(0, "No wrap");
        focusAreaSelectValues.Add(1, "Wrap");
        FocusAreaSelectValues = focusAreaSelectValues;

        // Number of focus points: 0 means 51 and 1 means 11, so the key is not the count.
        Dictionary<object, string> enableAfAreaPointValues = new Dictionary<object, string>();
        enableAfAreaPointValues.Add(0, "51 points");
        enableAfAreaPointValues.Add(1, "11 points");
        EnableAfAreaPointValues = enableAfAreaPointValues;

        // 0 On, 1 Off, reversed relative to the common on/off tables.
        Dictionary<object, string> afSubLightValues = new Dictionary<object, string>();
        afSubLightValues.Add(0, "On");
        afSubLightValues.Add(1, "Off");
        AfSubLightValues = afSubLightValues;

        // The ISO and exposure step tables are identical, 0 for a third of a stop and 1 for a
        // half. They stay separate dictionaries for their two properties.
        Dictionary<object, string> isoStepValues = new Dictionary<object, string>();
        isoStepValues.Add(0, "1/3 step");
        isoStepValues.Add(1, "1/2 step");
        IsoStepValues = isoStepValues;

        Dictionary<object, string> exposureEvStepValues = new Dictionary<object, string>();
        exposureEvStepValues.Add(0, "1/3 step");
        exposureEvStepValues.Add(1, "1/2 step");
        ExposureEvStepValues = exposureEvStepValues;

        // Four centre-weighted circle diameters, 6 to 13 mm at keys 0 to 3, and 4 for averaging
        // across the frame.
        Dictionary<object, string> centerWeightedExRangeValues = new Dictionary<object, string>();
        centerWeightedExRangeValues.Add(0, "Φ6 mm");
        centerWeightedExRangeValues.Add(1, "Φ8 mm");
        centerWeightedExRangeValues.Add(2, "Φ10 mm");
        centerWeightedExRangeValues.Add(3, "Φ13 mm");
        centerWeightedExRangeValues.Add(4, "Average");
        CenterWeightedExRangeValues = centerWeightedExRangeValues;

        // Low-speed continuous rate: frames per second equal 6 minus the key for keys 0 to 5. Key
        // 2 gives "4 fps" and key 5 gives "1 fps".
        Dictionary<object, string> cSpeedLowValues = new Dictionary<object, string>();
        cSpeedLowValues.Add(0, "6 fps");
        cSpeedLowValues.Add(1, "5 fps");
        cSpeedLowValues.Add(2, "4 fps");
        cSpeedLowValues.Add(3, "3 fps");
        cSpeedLowValues.Add(4, "2 fps");
        cSpeedLowValues.Add(5, "1 fps");
        CSpeedLowValues = cSpeedLowValues;

        // File numbering: 0 off, 1 on, and 2 a reset labelled for setting only.
        Dictionary<object, string> numberingModeValues = new Dictionary<object, string>();
        numberingModeValues.Add(0, "Off");
        numberingModeValues.Add(1, "On");
        numberingModeValues.Add(2, "Reset (for setting only)");
        NumberingModeValues = numberingModeValues;

        // Exposure delay: seconds equal 3 minus the key for keys 0 to 2, so key 1 is "2 s". Key 3
        // is "Off" rather than 0 s.
        Dictionary<object, string> exposureDelayValues = new Dictionary<object, string>();
        exposureDelayValues.Add(0, "3 s");
        exposureDelayValues.Add(1, "2 s");
        exposureDelayValues.Add(2, "1 s");
        exposureDelayValues.Add(3, "Off");
        ExposureDelayValues = exposureDelayValues;

        // Nine sync speeds. Keys 1 and 2 both read 1/250 s and differ only in the "(auto FP)"
        // suffix, so matching on the speed text alone finds two entries. Key 0 is the faster 1/320
        // s with auto FP.
        Dictionary<object, string> flashSyncSpeedValues = new Dictionary<object, string>();
        flashSyncSpeedValues.Add(0, "1/320 s (auto FP)");
        flashSyncSpeedValues.Add(1, "1/250 s (auto FP)");
        flashSyncSpeedValues.Add(2, "1/250 s");
        flashSyncSpeedValues.Add(3, "1/200 s");
        flashSyncSpeedValues.Add(4, "1/160 s");
        flashSyncSpeedValues.Add(5, "1/125 s");
        flashSyncSpeedValues.Add(6, "1/100 s");
        flashSyncSpeedValues.Add(7, "1/80 s");
        flashSyncSpeedValues.Add(8, "1/60 s");
        FlashSyncSpeedValues = flashSyncSpeedValues;

        // Slowest shutter speed with flash: 12 entries from "1/60 s" at key 0 to "30 s" at key 11,
        // each step roughly doubling the time.
        Dictionary<object, string> flashSlowSpeedLimitValues = new Dictionary<object, string>();
        flashSlowSpeedLimitValues.Add(0, "1/60 s");
        flashSlowSpeedLimitValues.Add(1, "1/30 s");
        flashSlowSpeedLimitValues.Add(2, "1/15 s");
        flashSlowSpeedLimitValues.Add(3, "1/8 s");
        flashSlowSpeedLimitValues.Add(4, "1/4 s");
        flashSlowSpeedLimitValues.Add(5, "1/2 s");
        flashSlowSpeedLimitValues.Add(6, "1 s");
        flashSlowSpeedLimitValues.Add(7, "2 s");
        flashSlowSpeedLimitValues.Add(8, "4 s");
        flashSlowSpeedLimitValues.Add(9, "8 s");
        flashSlowSpeedLimitValues.Add(10, "15 s");
        flashSlowSpeedLimitValues.Add(11, "30 s");
        FlashSlowSpeedLimitValues = flashSlowSpeedLimitValues;

        // Built-in flash control: 0 TTL, 1 manual, 2 repeating, 3 commander.
        Dictionary<object, string> internalFlashModeValues = new Dictionary<object, string>();
        internalFlashModeValues.Add(0, "TTL mode");
        internalFlashModeValues.Add(1, "Manual flash mode");
        internalFlashModeValues.Add(2, "Repeating flash mode");
        internalFlashModeValues.Add(3, "Commander mode");
        InternalFlashModeValues = internalFlashModeValues;

        // Bracketing type: 0 covers AE and flash together, 1 and 2 cover each alone, 3 is white
        // balance and 4 is Active D-Lighting. The step and pattern tables for AE, WB and ADL are
        // built further down.
        Dictionary<object, string> bracketingTypeValues = new Dictionary<object, string>();
        bracketingTypeValues.Add(0, "AE & flash");
        bracketingTypeValues.Add(1, "AE only");
        bracketingTypeValues.Add(2, "Flash only");
        bracketingTypeValues.Add(3, "WB bracketing");
        bracketingTypeValues.Add(4, "ADL bracketing");
        BracketingTypeValues = bracketingTypeValues;

        // Shot order only: 0 starts with the normal exposure, 1 starts with the under exposure.
        Dictionary<object, string> bracketingOrderValues = new Dictionary<object, string>();
        bracketingOrderValues.Add(0, "[0] -> [-] -> [+]");
        bracketingOrderValues.Add(1, "[-] -> [0] -> [+]");
        BracketingOrderValues = bracketingOrderValues;

        // Aperture setting control: 0 the sub-command dial, 1 the aperture ring.
        Dictionary<object, string> commandDialSettingValues = new Dictionary<object, string>();
        commandDialSettingValues.Add(0, "Sub-command dial");
        commandDialSettingValues.Add(1, "Aperture ring");
        CommandDialSettingValues = commandDialSettingValues;

        // Slot empty release lock: 0 allows release, 1 locks it.
        Dictionary<object, string> enableShutterValues = new Dictionary<object, string>();
        enableShutterValues.Add(0, "Enable release");
        enableShutterValues.Add(1, "Release locked");
        EnableShutterValues = enableShutterValues;

        // Shutter button in movie mode: 0 takes photos, 1 records movies.
        Dictionary<object, string> movieReleaseButtonValues = new Dictionary<object, string>();
        movieReleaseButtonValues.Add(0, "Take photos");
        movieReleaseButtonValues.Add(1, "Record movies");
        MovieReleaseButtonValues = movieReleaseButtonValues;

        // Key 3 equals 1 plus 2, and its label combines the startup and shutdown cases.
        // ActiveSlotValues follows the same layout, but RecordingMediaValues does not.
        Dictionary<object, string> imageSensorCleaningValues = new Dictionary<object, string>();
        imageSensorCleaningValues.Add(0, "Cleaning off");
        imageSensorCleaningValues.Add(1, "Clean at startup");
        imageSensorCleaningValues.Add(2, "Clean at shutdown");
        imageSensorCleaningValues.Add(3, "Clean at startup & shutdown");
        ImageSensorCleaningValues = imageSensorCleaningValues;

        // Flicker reduction: 0 for 50 Hz, 1 for 60 Hz, 2 automatic.
        Dictionary<object, string> decreaseFlickerValues = new Dictionary<object, string>();
        decreaseFlickerValues.Add(0, "50 Hz");
        decreaseFlickerValues.Add(1, "60 Hz");
        decreaseFlickerValues.Add(2, "Auto");
        DecreaseFlickerValues = decreaseFlickerValues;

        // Auto image rotation: 0 On, 1 Off, another reversed on/off table.
        Dictionary<object, string> orientationSensorModeValues = new Dictionary<object, string>();
        orientationSensorModeValues.Add(0, "On");
        orientationSensorModeValues.Add(1, "Off");
        OrientationSensorModeValues = orientationSensorModeValues;

        Dictionary<object, string> enableCommentValues = new Dictionary<object, string>();
        enableCommentValues.Add(0, "Not attached");
        enableCommentValues.Add(1, "Attached");
        EnableCommentValues = enableCommentValues;

        Dictionary<object, string> enableCopyrightValues = new Dictionary<object, string>();
        enableCopyrightValues.Add(0, "Not attached");
        enableCopyrightValues.Add(1, "Attached");
        EnableCopyrightValues = enableCopyrightValues;

        // 41 entries: 0 is "Not set", then 40 focal lengths in ascending order from 6mm at key 1
        // to 4000mm at key 40. The lengths are unevenly spaced, so the millimetre value has to
        // come from the label.
        Dictionary<object, string> fmmManualSettingValues = new Dictionary<object, string>();
        fmmManualSettingValues.Add(0, "Not set");
        fmmManualSettingValues.Add(1, "6mm");
        fmmManualSettingValues.Add(2, "8mm");
        fmmManualSettingValues.Add(3, "13mm");
        fmmManualSettingValues.Add(4, "15mm");
        fmmManualSettingValues.Add(5, "16mm");
        fmmManualSettingValues.Add(6, "18mm");
        fmmManualSettingValues.Add(7, "20mm");
        fmmManualSettingValues.Add(8, "24mm");
        fmmManualSettingValues.Add(9, "25mm");
        fmmManualSettingValues.Add(10, "28mm");
        fmmManualSettingValues.Add(11, "35mm");
        fmmManualSettingValues.Add(12, "43mm");
        fmmManualSettingValues.Add(13, "45mm");
        fmmManualSettingValues.Add(14, "50mm");
        fmmManualSettingValues.Add(15, "55mm");
        fmmManualSettingValues.Add(16, "58mm");
        fmmManualSettingValues.Add(17, "70mm");
        fmmManualSettingValues.Add(18, "80mm");
        fmmManualSettingValues.Add(19, "85mm");
        fmmManualSettingValues.Add(20, "86mm");
        fmmManualSettingValues.Add(21, "100mm");
        fmmManualSettingValues.Add(22, "105mm");
        fmmManualSettingValues.Add(23, "135mm");
        fmmManualSettingValues.Add(24, "180mm");
        fmmManualSettingValues.Add(25, "200mm");
        fmmManualSettingValues.Add(26, "300mm");
        fmmManualSettingValues.Add(27, "360mm");
        fmmManualSettingValues.Add(28, "400mm");
        fmmManualSettingValues.Add(29, "500mm");
        fmmManualSettingValues.Add(30, "600mm");
        fmmManualSettingValues.Add(31, "800mm");
        fmmManualSettingValues.Add(32, "1000mm");
        fmmManualSettingValues.Add(33, "1200mm");
        fmmManualSettingValues.Add(34, "1400mm");
        fmmManualSettingValues.Add(35, "1600mm");
        fmmManualSettingValues.Add(36, "2000mm");
        fmmManualSettingValues.Add(37, "2400mm");
        fmmManualSettingValues.Add(38, "2800mm");
        fmmManualSettingValues.Add(39, "3200mm");
        fmmManualSettingValues.Add(40, "4000mm");
        FmmManualSettingValues = fmmManualSettingValues;

        // 23 entries: 0 is "Not set", then maximum apertures ascending from F1.2 at key 1 to F22
        // at key 22.
        Dictionary<object, string> f0ManualSettingValues = new Dictionary<object, string>();
        f0ManualSettingValues.Add(0, "Not set");
        f0ManualSettingValues.Add(1, "F1.2");
        f0ManualSettingValues.Add(2, "F1.4");
        f0ManualSettingValues.Add(3, "F1.8");
        f0ManualSettingValues.Add(4, "F2.0");
        f0ManualSettingValues.Add(5, "F2.5");
        f0ManualSettingValues.Add(6, "F2.8");
        f0ManualSettingValues.Add(7, "F3.3");
        f0ManualSettingValues.Add(8, "F3.5");
        f0ManualSettingValues.Add(9, "F4.0");
        f0ManualSettingValues.Add(10, "F4.5");
        f0ManualSettingValues.Add(11, "F5.0");
        f0ManualSettingValues.Add(12, "F5.6");
        f0ManualSettingValues.Add(13, "F6.3");
        f0ManualSettingValues.Add(14, "F7.1");
        f0ManualSettingValues.Add(15, "F8.0");
        f0ManualSettingValues.Add(16, "F9.5");
        f0ManualSettingValues.Add(17, "F11");
        f0ManualSettingValues.Add(18, "F13");
        f0ManualSettingValues.Add(19, "F15");
        f0ManualSettingValues.Add(20, "F16");
        f0ManualSettingValues.Add(21, "F19");
        f0ManualSettingValues.Add(22, "F22");
        F0ManualSettingValues = f0ManualSettingValues;

        // AC adapter: 0 not connected, 1 connected.
        Dictionary<object, string> externalDcInValues = new Dictionary<object, string>();
        externalDcInValues.Add(0, "Not connected");
        externalDcInValues.Add(1, "Connected");
        ExternalDcInValues = externalDcInValues;

        // 19 scene modes at keys 0 to 18. Keys 10, 11 and 12 all read "Reserved", so a reverse
        // lookup by label cannot tell them apart. Portrait through Night portrait follow them at
        // 13 to 18.
        Dictionary<object, string> sceneModeValues = new Dictionary<object, string>();
        sceneModeValues.Add(0, "Night landscape");
        sceneModeValues.Add(1, "Party/indoor");
        sceneModeValues.Add(2, "Beach/snow");
        sceneModeValues.Add(3, "Sunset");
        sceneModeValues.Add(4, "Dusk/dawn");
        sceneModeValues.Add(5, "Pet portrait");
        sceneModeValues.Add(6, "Candlelight");
        sceneModeValues.Add(7, "Blossom");
        sceneModeValues.Add(8, "Autumn colors");
        sceneModeValues.Add(9, "Food");
        sceneModeValues.Add(10, "Reserved");
        sceneModeValues.Add(11, "Reserved");
        sceneModeValues.Add(12, "Reserved");
        sceneModeValues.Add(13, "Portrait");
        sceneModeValues.Add(14, "Landscape");
        sceneModeValues.Add(15, "Child");
        sceneModeValues.Add(16, "Sports");
        sceneModeValues.Add(17, "Close up");
        sceneModeValues.Add(18, "Night portrait");
        SceneModeValues = sceneModeValues;

        // Seven special effects at keys 0 to 6, with no gaps.
        Dictionary<object, string> effectModeValues = new Dictionary<object, string>();
        effectModeValues.Add(0, "Night vision");
        effectModeValues.Add(1, "Color sketch");
        effectModeValues.Add(2, "Miniature effect");
        effectModeValues.Add(3, "Selective color");
        effectModeValues.Add(4, "Silhouette");
        effectModeValues.Add(5, "High key");
        effectModeValues.Add(6, "Low key");
        EffectModeValues = effectModeValues;

        // Key 0 covers both landscape and an unknown position, so it cannot separate the two. Keys
        // 1 to 3 are the three rotated positions.
        Dictionary<object, string> orientationValues = new Dictionary<object, string>();
        orientationValues.Add(0, "Landscape or not fixed");
        orientationValues.Add(1, "Portrait (grip side upward)");
        orientationValues.Add(2, "Portrait (grip side downward)");
        orientationValues.Add(3, "Landscape (upside down)");
        OrientationValues = orientationValues;

        // Recording destination: 0 card, 1 SDRAM, 2 both. Unlike ActiveSlotValues, the combined
        // case is 2, not 1 plus 2.
        Dictionary<object, string> recordingMediaValues = new Dictionary<object, string>();
        recordingMediaValues.Add(0, "Card");
        recordingMediaValues.Add(1, "SDRAM");
        recordingMediaValues.Add(2, "Card and SDRAM");
        RecordingMediaValues = recordingMediaValues;

        // 0 means no card, 1 and 2 the individual slots, and 3 both.
        Dictionary<object, string> activeSlotValues = new Dictionary<object, string>();
        activeSlotValues.Add(0, "Card not inserted");
        activeSlotValues.Add(1, "Slot 1");
        activeSlotValues.Add(2, "Slot 2");
        activeSlotValues.Add(3, "Slot 1 & slot 2");
        ActiveSlotValues = activeSlotValues;

        // The AE, AF and FV lock status tables hold identical entries, 0 released and 1 locked.
        Dictionary<object, string> aeLockStatusValues = new Dictionary<object, string>();
        aeLockStatusValues.Add(0, "Lock released");
        aeLockStatusValues.Add(1, "Locked");
        AeLockStatusValues = aeLockStatusValues;

        Dictionary<object, string> afLockStatusValues = new Dictionary<object, string>();
        afLockStatusValues.Add(0, "Lock released");
        afLockStatusValues.Add(1, "Locked");
        AfLockStatusValues = afLockStatusValues;

        Dictionary<object, string> fvLockStatusValues = new Dictionary<object, string>();
        fvLockStatusValues.Add(0, "Lock released");
        fvLockStatusValues.Add(1, "Locked");
        FvLockStatusValues = fvLockStatusValues;

        // Exposure indicator: 0 On, 1 Off.
        Dictionary<object, string> exposureIndicateLightupValues = new Dictionary<object, string>();
        exposureIndicateLightupValues.Add(0, "On");
        exposureIndicateLightupValues.Add(1, "Off");
        ExposureIndicateLightupValues = exposureIndicateLightupValues;

        // INFO display error status: 0 off, 1 on.
        Dictionary<object, string> infoDisplayErrorStatusValues = new Dictionary<object, string>();
        infoDisplayErrorStatusValues.Add(0, "Off");
        infoDisplayErrorStatusValues.Add(1, "On");
        InfoDisplayErrorStatusValues = infoDisplayErrorStatusValues;

        // Compared with the live view table next, key 1 is "AF-C" here but reserved there, and key
        // 2 is "AF-A" here but "AF-F" there. Keys 0, 3 and 4 carry the same labels in both tables.
        Dictionary<object, string> afModeSelectValues = new Dictionary<object, string>();
        afModeSelectValues.Add(0, "AF-S");
        afModeSelectValues.Add(1, "AF-C");
        afModeSelectValues.Add(2, "AF-A");
        afModeSelectValues.Add(3, "MF (fixed)");
        afModeSelectValues.Add(4, "MF (selection)");
        AfModeSelectValues = afModeSelectValues;

        Dictionary<object, string> afModeAtLiveViewValues = new Dictionary<object, string>();
        afModeAtLiveViewValues.Add(0, "AF-S");
        afModeAtLiveViewValues.Add(1, "Reserved (unusable)");
        afModeAtLiveViewValues.Add(2, "AF-F");
        afModeAtLiveViewValues.Add(3, "MF (fixed)");
        afModeAtLiveViewValues.Add(4, "MF (selection)");
        AfModeAtLiveViewValues = afModeAtLiveViewValues;

        // Live view AF-area modes at keys 0 to 3.
        Dictionary<object, string> afAtLiveViewValues = new Dictionary<object, string>();
        afAtLiveViewValues.Add(0, "Face-priority AF");
        afAtLiveViewValues.Add(1, "Wide-area AF");
        afAtLiveViewValues.Add(2, "Normal-area AF");
        afAtLiveViewValues.Add(3, "Subject-tracking AF");
        AfAtLiveViewValues = afAtLiveViewValues;

        // Bracketing status: 0 off, 1 on.
        Dictionary<object, string> enableBracketingValues = new Dictionary<object, string>();
        enableBracketingValues.Add(0, "Off");
        enableBracketingValues.Add(1, "On");
        EnableBracketingValues = enableBracketingValues;

        // AE bracketing step sizes, from key 0 (a third of a stop) to key 5 (three stops). The
        // steps are not evenly spaced in EV.
        Dictionary<object, string> aeBracketingStepValues = new Dictionary<object, string>();
        aeBracketingStepValues.Add(0, "1/3EV");
        aeBracketingStepValues.Add(1, "1/2EV");
        aeBracketingStepValues.Add(2, "2/3EV");
        aeBracketingStepValues.Add(3, "1EV");
        aeBracketingStepValues.Add(4, "2EV");
        aeBracketingStepValues.Add(5, "3EV");
        AeBracketingStepValues = aeBracketingStepValues;

        // Eight AE patterns. The image counts in the labels are 2, 2, 3, 3, 3, 5, 7 and 9 for keys
        // 0 to 7, so the count cannot be computed from the key.
        Dictionary<object, string> aeBracketingPatternValues = new Dictionary<object, string>();
        aeBracketingPatternValues.Add(0, "2 images (normal and under)");
        aeBracketingPatternValues.Add(1, "2 images (normal and over)");
        aeBracketingPatternValues.Add(2, "3 images (normal and 2 unders)");
        aeBracketingPatternValues.Add(3, "3 images (normal and 2 overs)");
        aeBracketingPatternValues.Add(4, "3 images (normal, under and over)");
        aeBracketingPatternValues.Add(5, "5 images (normal, 2 unders and 2 overs)");
        aeBracketingPatternValues.Add(6, "7 images (normal, 3 unders and 3 overs)");
        aeBracketingPatternValues.Add(7, "9 images (normal, 4 unders and 4 overs)");
        AeBracketingPatternValues = aeBracketingPatternValues;

        // WB bracketing step: keys 0 to 2 are labelled 1 to 3 EV, so the number in the label is
        // the key plus one.
        Dictionary<object, string> wbBracketingStepValues = new Dictionary<object, string>();
        wbBracketingStepValues.Add(0, "1 EV");
        wbBracketingStepValues.Add(1, "2 EV");
        wbBracketingStepValues.Add(2, "3 EV");
        WbBracketingStepValues = wbBracketingStepValues;

        // Three WB patterns. Key 2 here is "normal, under and over", whereas key 2 in the AE table
        // is "normal and 2 unders", so the two pattern tables are not interchangeable.
        Dictionary<object, string> wbBracketingPatternValues = new Dictionary<object, string>();
        wbBracketingPatternValues.Add(0, "2 images (normal and under)");
        wbBracketingPatternValues.Add(1, "2 images (normal and over)");
        wbBracketingPatternValues.Add(2, "3 images (normal, under and over)");
        WbBracketingPatternValues = wbBracketingPatternValues;

        // ADL bracketing shot counts: key 0 gives two shots and each higher key adds one, up to
        // five shots at key 3.
        Dictionary<object, string> adlBracketingPatternValues = new Dictionary<object, string>();
        adlBracketingPatternValues.Add(0, "Two shots (Off -> User setting)");
        adlBracketingPatternValues.Add(1, "Three shots (Off -> Low -> Normal)");
        adlBracketingPatternValues.Add(2, "Four shots (Off -> Low -> Normal -> High)");
        adlBracketingPatternValues.Add(3, "Five shots (Off -> Low -> Normal -> High -> Extra high)");
        AdlBracketingPatternValues = adlBracketingPatternValues;

        // Strength used when the ADL pattern is two shots, per the property description: 0 Auto,
        // then Low to Extra high at 1 to 4. This is the reverse of ActiveDLightingValues, where 0
        // is "Extra high" and "Auto" is 5.
        Dictionary<object, string> adlBracketingStepValues = new Dictionary<object, string>();
        adlBracketingStepValues.Add(0, "Auto");
        adlBracketingStepValues.Add(1, "Low");
        adlBracketingStepValues.Add(2, "Normal");
        adlBracketingStepValues.Add(3, "High");
        adlBracketingStepValues.Add(4, "Extra high");
        AdlBracketingStepValues = adlBracketingStepValues;

        // Internal flash pop-up state: 0 down, 1 up.
        Dictionary<object, string> internalFlashPopupValues = new Dictionary<object, string>();
        internalFlashPopupValues.Add(0, "Pop-down");
        internalFlashPopupValues.Add(1, "Pop-up");
        InternalFlashPopupValues = internalFlashPopupValues;

        // Internal flash charge state: 0 charging, 1 ready.
        Dictionary<object, string> internalFlashStatusValues = new Dictionary<object, string>();
        internalFlashStatusValues.Add(0, "Charging");
        internalFlashStatusValues.Add(1, "Ready status");
        InternalFlashStatusValues = internalFlashStatusValues;

        // External flash mounted: 0 no, 1 yes.
        Dictionary<object, string> externalSpeedLightExistValues = new Dictionary<object, string>();
        externalSpeedLightExistValues.Add(0, "Not mounted");
        externalSpeedLightExistValues.Add(1, "Mounted");
        ExternalSpeedLightExistValues = externalSpeedLightExistValues;

        // External flash communication: key 1 is reserved, and 2 and 3 differ in whether the flash
        // has its own operating and setting section.
        Dictionary<object, string> externalSpeedLightSortValues = new Dictionary<object, string>();
        externalSpeedLightSortValues.Add(0, "Noncommunication");
        externalSpeedLightSortValues.Add(1, "Reserve (unusable)");
        externalSpeedLightSortValues.Add(2, "New-type communication (with the operating and setting section)");
        externalSpeedLightSortValues.Add(3, "New-type communication (without the operating and setting section)");
        ExternalSpeedLightSortValues = externalSpeedLightSortValues;

        // External flash charge state: 0 not charged, 1 ready.
        Dictionary<object, string> externalSpeedLightStatusValues = new Dictionary<object, string>();
        externalSpeedLightStatusValues.Add(0, "Not charged");
        externalSpeedLightStatusValues.Add(1, "Ready");
        ExternalSpeedLightStatusValues = externalSpeedLightStatusValues;

        // Eight external flash modes, from 0 "Off" through 7 "Multi-flash".
        Dictionary<object, string> newExternalSpeedLightModeValues = new Dictionary<object, string>();
        newExternalSpeedLightModeValues.Add(0, "Off");
        newExternalSpeedLightModeValues.Add(1, "i-TTL-BL");
        newExternalSpeedLightModeValues.Add(2, "i-TTL");
        newExternalSpeedLightModeValues.Add(3, "Aperture interlocking automatic flash");
        newExternalSpeedLightModeValues.Add(4, "External automatic flash");
        newExternalSpeedLightModeValues.Add(5, "Manual (distance priority)");
        newExternalSpeedLightModeValues.Add(6, "Manual");
        newExternalSpeedLightModeValues.Add(7, "Multi-flash");
        NewExternalSpeedLightModeValues = newExternalSpeedLightModeValues;

        // Key 0 also covers a non-CPU lens, so it does not mean the mount is empty.
        Dictionary<object, string> lensSortValues = new Dictionary<object, string>();
        lensSortValues.Add(0, "Not mounted (lens not mounted or non-CPU lens mounted)");
        lensSortValues.Add(1, "CPU lens mounted");
        LensSortValues = lensSortValues;

        // Retractable lens warning: 0 off, 1 on.
        Dictionary<object, string> retractableLensWarningValues = new Dictionary<object, string>();
        retractableLensWarningValues.Add(0, "(Retractable lens warning) Off");
        retractableLensWarningValues.Add(1, "(Retractable lens warning) On");
        RetractableLensWarningValues = retractableLensWarningValues;

        // Live view status: 0 off, 1 on.
        Dictionary<object, string> liveViewStatusValues = new Dictionary<object, string>();
        liveViewStatusValues.Add(0, "Off");
        liveViewStatusValues.Add(1, "On");
        LiveViewStatusValues = liveViewStatusValues;

        // Zoom ratios: 0 is the entire display and 1 is reserved. From key 2 the percentages rise
        // from 25% to 200% at key 7.
        Dictionary<object, string> liveViewImageZoomRatioValues = new Dictionary<object, string>();
        liveViewImageZoomRatioValues.Add(0, "Entire display");
        liveViewImageZoomRatioValues.Add(1, "(Reserved)");
        liveViewImageZoomRatioValues.Add(2, "25%");
        liveViewImageZoomRatioValues.Add(3, "33%");
        liveViewImageZoomRatioValues.Add(4, "50%");
        liveViewImageZoomRatioValues.Add(5, "66.7%");
        liveViewImageZoomRatioValues.Add(6, "100%");
        liveViewImageZoomRatioValues.Add(7, "200%");
        LiveViewImageZoomRatioValues = liveViewImageZoomRatioValues;

        // Live view selector: 0 photo live view, 1 movie live view.
        Dictionary<object, string> liveViewSelectorValues = new Dictionary<object, string>();
        liveViewSelectorValues.Add(0, "Live view photography");
        liveViewSelectorValues.Add(1, "Movie live view");
        LiveViewSelectorValues = liveViewSelectorValues;

        // Only centre-weighted and matrix metering, at keys 2 and 3; spot metering has no movie
        // entry.
        Dictionary<object, string> movieExposureMeteringModeValues = new Dictionary<object, string>();
        movieExposureMeteringModeValues.Add(2, "Center-weighted metering");
        movieExposureMeteringModeValues.Add(3, "Matrix metering");
        MovieExposureMeteringModeValues = movieExposureMeteringModeValues;

        // Live view frame size at keys 1 and 2 only; there is no key 0.
        Dictionary<object, string> liveViewImageSizeValues = new Dictionary<object, string>();
        liveViewImageSizeValues.Add(1, "Equivalent to QVGA (up to 320x240)");
        liveViewImageSizeValues.Add(2, "Equivalent to VGA (up to 640x480)");
        LiveViewImageSizeValues = liveViewImageSizeValues;

        // Built-in picture controls sit at 1 to 7 and custom slots at 201 to 209, where the custom
        // number is the key minus 200. There is no key 0 here.
        Dictionary<object, string> activePicCtrlItemValues = new Dictionary<object, string>();
        activePicCtrlItemValues.Add(1, "Standard");
        activePicCtrlItemValues.Add(2, "Neutral");
        activePicCtrlItemValues.Add(3, "Vivid");
        activePicCtrlItemValues.Add(4, "Monochrome");
        activePicCtrlItemValues.Add(5, "Portrait");
        activePicCtrlItemValues.Add(6, "Landscape");
        activePicCtrlItemValues.Add(7, "Flat");
        activePicCtrlItemValues.Add(201, "Custom picture control 1");
        activePicCtrlItemValues.Add(202, "Custom picture control 2");
        activePicCtrlItemValues.Add(203, "Custom picture control 3");
        activePicCtrlItemValues.Add(204, "Custom picture control 4");
        activePicCtrlItemValues.Add(205, "Custom picture control 5");
        activePicCtrlItemValues.Add(206, "Custom picture control 6");
        activePicCtrlItemValues.Add(207, "Custom picture control 7");
        activePicCtrlItemValues.Add(208, "Custom picture control 8");
        activePicCtrlItemValues.Add(209, "Custom picture control 9");
        ActivePicCtrlItemValues = activePicCtrlItemValues;

        // The same entries as ActivePicCtrlItemValues plus 0 "None".
        Dictionary<object, string> changePicCtrlItemValues = new Dictionary<object, string>();
        changePicCtrlItemValues.Add(0, "None");
        changePicCtrlItemValues.Add(1, "Standard");
        changePicCtrlItemValues.Add(2, "Neutral");
        changePicCtrlItemValues.Add(3, "Vivid");
        changePicCtrlItemValues.Add(4, "Monochrome");
        changePicCtrlItemValues.Add(5, "Portrait");
        changePicCtrlItemValues.Add(6, "Landscape");
        changePicCtrlItemValues.Add(7, "Flat");
        changePicCtrlItemValues.Add(201, "Custom picture control 1");
        changePicCtrlItemValues.Add(202, "Custom picture control 2");
        changePicCtrlItemValues.Add(203, "Custom picture control 3");
        changePicCtrlItemValues.Add(204, "Custom picture control 4");
        changePicCtrlItemValues.Add(205, "Custom picture control 5");
        changePicCtrlItemValues.Add(206, "Custom picture control 6");
        changePicCtrlItemValues.Add(207, "Custom picture control 7");
        changePicCtrlItemValues.Add(208, "Custom picture control 8");
        changePicCtrlItemValues.Add(209, "Custom picture control 9");
        ChangePicCtrlItemValues = changePicCtrlItemValues;

        // The same entries as ActivePicCtrlItemValues plus 100, which defers to the photo setting.
        // 100 has no entry in the photo table.
        Dictionary<object, string> movieActivePicCtrlItemValues = new Dictionary<object, string>();
        movieActivePicCtrlItemValues.Add(1, "Standard");
        movieActivePicCtrlItemValues.Add(2, "Neutral");
        movieActivePicCtrlItemValues.Add(3, "Vivid");
        movieActivePicCtrlItemValues.Add(4, "Monochrome");
        movieActivePicCtrlItemValues.Add(5, "Portrait");
        movieActivePicCtrlItemValues.Add(6, "Landscape");
        movieActivePicCtrlItemValues.Add(7, "Flat");
        movieActivePicCtrlItemValues.Add(100, "Same as photography setting");
        movieActivePicCtrlItemValues.Add(201, "Custom picture control 1");
        movieActivePicCtrlItemValues.Add(202, "Custom picture control 2");
        movieActivePicCtrlItemValues.Add(203, "Custom picture control 3");
        movieActivePicCtrlItemValues.Add(204, "Custom picture control 4");
        movieActivePicCtrlItemValues.Add(205, "Custom picture control 5");
        movieActivePicCtrlItemValues.Add(206, "Custom picture control 6");
        movieActivePicCtrlItemValues.Add(207, "Custom picture control 7");
        movieActivePicCtrlItemValues.Add(208, "Custom picture control 8");
        movieActivePicCtrlItemValues.Add(209, "Custom picture control 9");
        MovieActivePicCtrlItemValues = movieActivePicCtrlItemValues;

        // Application mode: 0 off, 1 on.
        Dictionary<object, string> applicationModeValues = new Dictionary<object, string>();
        applicationModeValues.Add(0, "Off");
        applicationModeValues.Add(1, "On");
        ApplicationModeValues = applicationModeValues;

        // Two storage identifiers written as decimal int literals. A storage id read as uint has
        // to be cast to int before the lookup, because of the boxing rule on the field
        // declarations.
        Dictionary<object, string> storageIdValues = new Dictionary<object, string>();
        storageIdValues.Add(65537, "Main slot");
        storageIdValues.Add(131073, "Subslot");
        StorageIdValues = storageIdValues;

        // Keys are written in hexadecimal but are still Int32 values, so 0x300D and 12301 are the
        // same key. The codes fall in two clusters, 0x3000 to 0x300D and 0x3800 to 0x380D.
        Dictionary<object, string> objectFormatValues = new Dictionary<object, string>();
        objectFormatValues.Add(0x3000, "Undefined");
        objectFormatValues.Add(0x3001, "Association");
        objectFormatValues.Add(0x3006, "DPOF");
        objectFormatValues.Add(0x300D, "MOVApple QuickTime Video Format (H.264/AVC)");
        objectFormatValues.Add(0x3800, "Unknown Image Object");
        objectFormatValues.Add(0x3801, "EXIF/JPEG");
        objectFormatValues.Add(0x380D, "TIFF(RGB)");
        ObjectFormatValues = objectFormatValues;

        // Object protection: 0 not set, 1 set.
        Dictionary<object, string> protectionStatusValues = new Dictionary<object, string>();
        protectionStatusValues.Add(0, "Protection is not set.");
        protectionStatusValues.Add(1, "Protection is set.");
        ProtectionStatusValues = protectionStatusValues;

        // Hidden attribute: 0 displayed, 1 hidden.
        Dictionary<object, string> hiddenValues = new Dictionary<object, string>();
        hiddenValues.Add(0, "Displayed object");
        hiddenValues.Add(1, "Hidden object");
        HiddenValues = hiddenValues;

        // Keyed by the bit count itself, so a 16-bit object would have no label.
        Dictionary<object, string> imageBitDepthValues = new Dictionary<object, string>();
        imageBitDepthValues.Add(12, "12bit");
        imageBitDepthValues.Add(14, "14bit");
        imageBitDepthValues.Add(24, "24bit");
        ImageBitDepthValues = imageBitDepthValues;

        // Keyed by the rate in hertz, with 0 for no sound or unknown. A rate such as 44100 has no
        // label.
        Dictionary<object, string> sampleRateValues = new Dictionary<object, string>();
        sampleRateValues.Add(0, "0 Hz (no sound)/Unknown");
        sampleRateValues.Add(12000, "12.000 Hz");
        sampleRateValues.Add(24000, "24.000 Hz");
        sampleRateValues.Add(48000, "48.000 Hz");
        SampleRateValues = sampleRateValues;

        // Keyed by the channel count itself, with 0 for no sound or unknown.
        Dictionary<object, string> numberOfChannelsValues = new Dictionary<object, string>();
        numberOfChannelsValues.Add(0, "Unused (no sound)/Unknown");
        numberOfChannelsValues.Add(1, "Monaural (1ch)");
        numberOfChannelsValues.Add(2, "Stereo (2ch)");
        NumberOfChannelsValues = numberOfChannelsValues;

        // A single entry, 0 "Unused"; any other scan type has no label.
        Dictionary<object, string> scanTypeValues = new Dictionary<object, string>();
        scanTypeValues.Add(0, "Unused");
        ScanTypeValues = scanTypeValues;

        // A single codec entry. The literal is below 0x7FFFFFFF, so it is an int, and a uint
        // reading has to be converted before lookup like every other key.
        Dictionary<object, string> videoFourCcCodeValues = new Dictionary<object, string>();
        videoFourCcCodeValues.Add(0x61766331, "“avc1”");
        VideoFourCcCodeValues = videoFourCcCodeValues;

        // Each Add registers a ttrrtt keyed by the property code, and the same code is passed
        // again as the descriptor's first argument, so the two have to be edited together. The
        // other arguments are an identifier, a display label, an integer, a settings group, a
        // tltrlt value, a tltltl value, a description and an optional final argument. A repeated
        // code makes Add throw and fails the whole static constructor.
        Dictionary<uint, ttrrtt> properties = new Dictionary<uint, ttrrtt>();
        // Camera information block. BatteryLevel and AngleLevel get new tttrtl and lllllrl
        // instances, while Orientation and ActiveSlot reuse tables built above. Entries such as
        // ExposureRemaining pass no final argument.
        properties.Add(0x5001, new ttrrtt(0x5001,"BatteryLevel","Remaining battery level",10,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"“Remaining battery level” of the camera",new tttrtl()));
        properties.Add(0xD10E, new ttrrtt(0xD10E,"Orientation","Orientation",1680,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Orientation information",OrientationValues));
        properties.Add(0xD067, new ttrrtt(0xD067,"AngleLevel","Angle Level",1820,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Level angle information of the camera",new lllllrl()));
        properties.Add(0xD1F2, new ttrrtt(0xD1F2,"ActiveSlot","Active Slot",1700,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Recording destination slot when the recording destination is a card",ActiveSlotValues));
        properties.Add(0xD1F1, new ttrrtt(0xD1F1,"ExposureRemaining","Exposure Remaining",1710,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Number of frames that can be recorded on the card"));
        properties.Add(0xD1B4, new ttrrtt(0xD1B4,"ContinuousShootingCount","Continuous Shooting Count",1880,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Number of frames that can be recorded in continuous shooting by the command"));
        // FocusArea, the three AF mode entries and FlexibleProgram pass tltltl.l, while most of
        // their neighbours in this group pass tltltl.r. The choice is made per property, not per
        // group.
        properties.Add(0xD108, new ttrrtt(0xD108,"FocusArea","Focus Area",1770,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.l,"Focus point"));
        properties.Add(0xD161, new ttrrtt(0xD161,"AFModeSelect","AF mode",1840,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.l,"“AF mode” that is set in the camera",AfModeSelectValues));
        properties.Add(0xD061, new ttrrtt(0xD061,"AfModeAtLiveView","AF mode (Live View)",1850,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.l,"“AF mode” that is set in the camera",AfModeAtLiveViewValues));
        properties.Add(0xD05D, new ttrrtt(0xD05D,"AfAtLiveView","AF-area mode",1860,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.l,"“AF-area mode” that is set in the camera",AfAtLiveViewValues));
        properties.Add(0xD105, new ttrrtt(0xD105,"AELockStatus","Auto Exposure (AE) Lock Status",1720,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"AE lock status",AeLockStatusValues));
        properties.Add(0xD104, new ttrrtt(0xD104,"AFLockStatus","AutoFocus (AF) Lock Status",1730,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"AF lock status",AfLockStatusValues));
        properties.Add(0xD106, new ttrrtt(0xD106,"FVLockStatus","Flash Value (FV) Lock Status",1740,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"FV lock status",FvLockStatusValues));
        // FlexibleProgram has no table or helper instance. Its description gives the unit as 1/6
        // EV, so a raw 6 corresponds to one stop. ExposureIndicateStatus states the same unit and
        // uses an lllllrt instance.
        properties.Add(0xD109, new ttrrtt(0xD109,"FlexibleProgram","Flexible Program",1760,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.l,"Program shift value in units of 1/6 EV"));
        properties.Add(0xD0B5, new ttrrtt(0xD0B5,"ISOControlSensitivity","ISO Control Sensitivity",1900,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"ISO sensitivity that is controlled by the camera"));
        properties.Add(0xD1B0, new ttrrtt(0xD1B0,"ExposureDisplayStatus","Exposure Display Status",1780,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Display status of the shutter speed and the aperture value in the camera"));
        properties.Add(0xD1B1, new ttrrtt(0xD1B1,"ExposureIndicateStatus","Exposure Indicate Status",1790,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Display value of the indicator in units of 1/6 EV",new lllllrt()));
        properties.Add(0xD1B3, new ttrrtt(0xD1B3,"ExposureIndicateLightup","Exposure Indicate Lightup",1800,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Indicator display On/Off",ExposureIndicateLightupValues));
        properties.Add(0xD102, new ttrrtt(0xD102,"WarningStatus","Warning Status",1810,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Camera warning information"));
        properties.Add(0xD1B2, new ttrrtt(0xD1B2,"InfoDisplayErrorStatus","Info Display Error Status",1830,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Error display status of the INFO display on the LCD monitor",InfoDisplayErrorStatusValues));
        // The only camera information entry whose tltrlt argument combines two members with
        // bitwise OR. Later movie entries use lr|tl and lr|rt the same way.
        properties.Add(0xD0A4, new ttrrtt(0xD0A4,"MovieRecProhibitionCondition","Movie Record Prohibition Condition",1870,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.r|tltrlt.lr,tltltl.r,"Movie recording prohibition condition"));
        properties.Add(0xD0E1, new ttrrtt(0xD0E1,"LensSort","Lens Sort",2090,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Mounting status of the CPU lens",LensSortValues));
        // LensType and LensID pass no final argument.
        properties.Add(0xD0E2, new ttrrtt(0xD0E2,"LensType","Lens Type",2100,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Information on the CPU lens"));
        properties.Add(0xD0E0, new ttrrtt(0xD0E0,"LensID","Lens ID",2110,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"ID of the CPU lens"));
        // The focal length pair and the aperture pair for the mounted lens each get a new instance
        // per property, ttttrt for lengths and ttttrl for apertures. FocalLength and Fnumber in
        // the General group use the same two types, each with its own instance.
        properties.Add(0xD0E3, new ttrrtt(0xD0E3,"LensFocalMin","Lens Min Focal Length",2120,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Focal length at the Wide-end with the CPU lens mounted",new ttttrt()));
        properties.Add(0xD0E4, new ttrrtt(0xD0E4,"LensFocalMax","Lens Max Focal Length",2130,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Focal length at the Tele-end with the CPU lens mounted",new ttttrt()));
        properties.Add(0xD0E5, new ttrrtt(0xD0E5,"LensApatureMin","Lens Min (Widest) Aperture",2140,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Maximum aperture value at the Wide-end with the CPU lens mounted",new ttttrl()));
        properties.Add(0xD0E6, new ttrrtt(0xD0E6,"LensApatureMax","Lens Max (Narrowest) Aperture",2150,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Maximum aperture value at the Tele-end with the CPU internal lens mounted",new ttttrl()));
        // UserMode2 is filed under CameraInformation, while UserMode1 is registered later under
        // General. The group is whatever each Add call passes.
        properties.Add(0xD0FD, new ttrrtt(0xD0FD,"UserMode2","User Mode 2",1670,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"“U2 (user mode 2)” that is set in the camera"));
        // RecordingMedia and ActiveFolder pass tltrlt.r instead of tltrlt.l.
        properties.Add(0xD10B, new ttrrtt(0xD10B,"RecordingMedia","Recording Media",1690,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.r,tltltl.l,"Recording destination of the images captured by using the shutter-release button of the camera",RecordingMediaValues));
        properties.Add(0xD15B, new ttrrtt(0xD15B,"ActiveFolder","Active Folder",1890,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.r,tltltl.r,"Folder number of the recording location"));
        properties.Add(0xD0AB, new ttrrtt(0xD0AB,"NccTemperatureOffset","Ncc Temperature Offset",1910,NORVOLIO.Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Offset information of WiFi temperature control threshold"));
        // Photo shooting menu block. The Add order does not follow the integer argument: ImageSize
        // with 20 comes after CompressionSetting with 30. Dictionary enumeration order is not a
        // documented contract either, so nothing should depend on the order of these calls.
        properties.Add(0xD015, new ttrrtt(0xD015,"ResetShootingMenu","Reset photo shooting menu",200,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.tl,tltltl.l,"“Reset shooting menu” in the photo shooting menu",ResetShootingMenuValues));
        properties.Add(0xD148, new ttrrtt(0xD148,"Slot2ImageSaveMode","Secondary slot function",210,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Secondary slot function” in the photo shooting menu",Slot2ImageSaveModeValues));
        // CaptureAreaCrop passes tltltl.t, as do ExposureProgramMode, Fnumber, the shutter speed
        // entries and several movie and bracketing entries.
        properties.Add(0xD030, new ttrrtt(0xD030,"CaptureAreaCrop","Image area - Choose image area",220,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.t,"“Choose image area” in the photo shooting menu",CaptureAreaCropValues));
        properties.Add(0x5004, new ttrrtt(0x5004,"CompressionSetting","Image quality mode",30,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Image quality mode” that is set in the camera",CompressionSettingValues));
        properties.Add(0x5003, new ttrrtt(0x5003,"ImageSize","Image size",20,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Image size” that is set in the camera",ImageSizeValues));
        properties.Add(0xD016, new ttrrtt(0xD016,"RawCompressionType","NEF (RAW) recording: Compression type",240,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“NEF (RAW) recording - Type” in the photo shooting menu",RawCompressionTypeValues));
        properties.Add(0xD149, new ttrrtt(0xD149,"RawCompressionBitMode","NEF (RAW) recording - NEF (RAW) bit depth",250,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu",RawCompressionBitModeValues));
        // ExposureIndex and ExposureIndexEx share a description but have different codes, 0x500F
        // and 0xD0B4, and neither has a value table.
        properties.Add(0x500F, new ttrrtt(0x500F,"ExposureIndex","ISO sensitivity",120,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity” that is set in the camera"));
        properties.Add(0xD0B4, new ttrrtt(0xD0B4,"ExposureIndexEx","ISO sensitivity (Extended)",710,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity” that is set in the camera"));
        properties.Add(0xD054, new ttrrtt(0xD054,"ISOAutoControl","Auto ISO sensitivity control",730,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu",IsoAutoControlValues));
        // ISOAutoSetting with 720 is added after ISOAutoControl with 730; as noted above, the call
        // order does not matter for lookups.
        properties.Add(0xD16A, new ttrrtt(0xD16A,"ISOAutoSetting","Auto ISO sensitivity",720,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"Status for the auto ISO sensitivity control when the photo shooting mode is set to the scene mode or the special effect mode",IsoAutoSettingValues));
        properties.Add(0xD183, new ttrrtt(0xD183,"ISOAutoHighLimit","Auto ISO Maximum sensitivity",740,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu",IsoAutoHighLimitValues));
        properties.Add(0xD164, new ttrrtt(0xD164,"ISOAutoShutterTime","Auto ISO Minimum shutter speed",750,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu",IsoAutoShutterTimeValues));
        // The correction value for an automatic minimum shutter speed uses a tttrlr instance
        // instead of a table. It relates to key 32 "Auto" in IsoAutoShutterTimeValues.
        properties.Add(0xD1F4, new ttrrtt(0xD1F4,"ISOAutoShutterTimeCorrectionValue","ISO Auto Shutter Time Correction Value",760,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]",new tttrlr()));
        properties.Add(0x5005, new ttrrtt(0x5005,"WhiteBalance","White Balance",40,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“White Balance” that is set in the camera",WhiteBalanceValues));
        // WhiteBalanceReset passes tltrlt.tl like the other reset entries; the movie counterpart
        // later combines lr with tl.
        properties.Add(0xD15D, new ttrrtt(0xD15D,"WhiteBalanceReset","White Balance Reset",620,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.tl,tltltl.l,"Reset of the WhiteBalance property (subsection 6.5.1.4)",WhiteBalanceResetValues));
        // ActivePicCtrlItem uses the table without key 0. ChangePicCtrlItem uses the table that
        // adds 0 and passes tltrlt.r and tltltl.r.
        properties.Add(0xD200, new ttrrtt(0xD200,"ActivePicCtrlItem","Picture Control",2260,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"Picture control item whose setting is currently valid",ActivePicCtrlItemValues));
        properties.Add(0xD201, new ttrrtt(0xD201,"ChangePicCtrlItem","Picture Control Changes",2270,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.r,tltltl.r,"Number of picture controls and items whose settings are changed",ChangePicCtrlItemValues));
        properties.Add(0xD032, new ttrrtt(0xD032,"ColorSpace","Color space",630,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Color space” in the photo shooting menu",ColorSpaceValues));
        properties.Add(0xD14E, new ttrrtt(0xD14E,"Active-D-Lighting","Active D-Lighting",640,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Active D-Lighting” in the photo shooting menu",ActiveDLightingValues));
        properties.Add(0xD06B, new ttrrtt(0xD06B,"NoiseReduction","Long exposure NR",690,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Long exposure NR” in the photo shooting menu",NoiseReductionValues));
        properties.Add(0xD070, new ttrrtt(0xD070,"NoiseReductionHiIso","High ISO NR",700,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“High ISO NR” in the photo shooting menu",NoiseReductionHiIsoValues));
        properties.Add(0xD0F7, new ttrrtt(0xD0F7,"VignetteControl","Vignette control",670,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Vignette control” in the photo shooting menu",VignetteControlValues));
        properties.Add(0xD0F8, new ttrrtt(0xD0F8,"AutoDistortion","Auto distortion control",680,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Auto distortion control” in the photo shooting menu",AutoDistortionValues));
        // Metering, focus mode and AF-area mode use codes 0x500B, 0x500A and 0x501C. FocusMode
        // alone among the three passes tltltl.r.
        properties.Add(0x500B, new ttrrtt(0x500B,"ExposureMeteringMode","Metering mode",80,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Metering mode” that is set in the camera",ExposureMeteringModeValues));
        properties.Add(0x500A, new ttrrtt(0x500A,"FocusMode","Focus mode",70,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.r,"“Focus mode” that is set in the camera",FocusModeValues));
        properties.Add(0x501C, new ttrrtt(0x501C,"FocusMeteringMode","AF-area mode",170,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“AF-area mode” that is set in the camera",FocusMeteringModeValues));
        properties.Add(0xD130, new ttrrtt(0xD130,"HDRMode","HDR: mode",650,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“HDR (high dynamic range) - HDR mode” in the photo shooting menu",HdrModeValues));
        properties.Add(0xD132, new ttrrtt(0xD132,"HDRSmoothing","HDR: Smoothing",660,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“HDR (high dynamic range) - Smoothing” in the photo shooting menu",HdrSmoothingValues));
        properties.Add(0xD031, new ttrrtt(0xD031,"JpegCompressionPolicy","Jpeg Compression Policy",230,NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“JPEG compression” in the photo shooting menu",JpegCompressionPolicyValues));
        // General block: lens and exposure values. ExposureTime and ShutterSpeed both carry the
        // label "Shutter speed" but have different codes and helper types, tttttl and tttttr, so a
        // search by label finds two entries.
        properties.Add(0x5008, new ttrrtt(0x5008,"FocalLength","Focal length",60,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.r,"“Focal length” with the CPU internal lens mounted",new ttttrt()));
        properties.Add(0x500E, new ttrrtt(0x500E,"ExposureProgramMode","Shooting mode",110,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.t,"“Shooting mode” that is set in the camera",ExposureProgramModeValues));
        properties.Add(0x5007, new ttrrtt(0x5007,"Fnumber","Aperture value",50,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.t,"“Aperture value” with the CPU internal lens mounted",new ttttrl()));
        properties.Add(0x500D, new ttrrtt(0x500D,"ExposureTime","Shutter speed",100,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.t,"“Shutter speed” that is set in the camera",new tttttl()));
        properties.Add(0xD100, new ttrrtt(0xD100,"ShutterSpeed","Shutter speed",1750,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.t,"“Shutter speed” that is set in the camera",new tttttr()));
        properties.Add(0x5010, new ttrrtt(0x5010,"ExposureBiasCompensation","Exposure compensation",130,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.l,"Compensation value of “Exposure compensation” that is set in the camera",new lllllrr()));
        // The movie aperture and shutter entries reuse ttttrl and tttttr with tltrlt.lr.
        // MovieExposureBiasCompensation passes no final argument, while the photo
        // ExposureBiasCompensation uses an lllllrr instance.
        properties.Add(0xD1A9, new ttrrtt(0xD1A9,"MovieFnumber","Movie aperture value",2220,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.lr,tltltl.t,"Aperture value that is used for movie live view",new ttttrl()));
        properties.Add(0xD1A8, new ttrrtt(0xD1A8,"MovieShutterSpeed","Movie Shutter Speed",2210,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.lr,tltltl.t,"Shutter speed that is used for movie live view",new tttttr()));
        properties.Add(0xD1AB, new ttrrtt(0xD1AB,"MovieExposureBiasCompensation","Movie Exposure Bias Compensation",2240,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.lr,tltltl.t,"Compensation value of the exposure compensation that is used for movie live view"));
        // BurstNumber passes tltrlt.r, unlike most General entries, and has no table.
        properties.Add(0x5018, new ttrrtt(0x5018,"BurstNumber","The number of continuous shooting frames",160,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.r,tltltl.l,"“The number of continuous shooting frames” captured by the command"));
        properties.Add(0x500C, new ttrrtt(0x500C,"FlashMode","Flash mode",90,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.l,"“Synchronization mode” that is set in the camera",FlashModeValues));
        properties.Add(0xD0F9, new ttrrtt(0xD0F9,"SceneMode","Scene Mode",1640,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.l,"“Scene mode” that is set in the camera",SceneModeValues));
        properties.Add(0xD037, new ttrrtt(0xD037,"EffectMode","Effect Mode",1650,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.l,"“Special effect mode” that is set in the camera",EffectModeValues));
        properties.Add(0xD0FC, new ttrrtt(0xD0FC,"UserMode1","User Mode 1",1660,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.r,"“U1 (user mode 1)” that is set in the camera"));
        properties.Add(0x5013, new ttrrtt(0x5013,"StillCaptureMode","Release mode",150,NORVOLIO.Cameras.Settings.Groups.General,tltrlt.l,tltltl.t,"“Operation mode” that is set in the camera",StillCaptureModeValues));
        // Setup menu block. DateTime is the only entry in the catalogue with tltrlt.t alone, and
        // it uses an llllltl instance.
        properties.Add(0x5011, new ttrrtt(0x5011,"DateTime","Date and time",140,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.t,tltltl.l,"“Date and time” that is set in the camera",new llllltl()));
        properties.Add(0xD093, new ttrrtt(0xD093,"ManualSettingLensNo","Non-CPU lens data: Lens number",1600,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Non-CPU lens data - Lens number” in the setup menu"));
        properties.Add(0xD02E, new ttrrtt(0xD02E,"FmmManualSetting","Non-CPU lens data: Focal length (mm)",1610,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Non-CPU lens data - Focal length (mm)” in the setup menu",FmmManualSettingValues));
        properties.Add(0xD02F, new ttrrtt(0xD02F,"F0ManualSetting","Non-CPU lens data: Maximum aperture",1620,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Non-CPU lens data - Maximum aperture” in the setup menu",F0ManualSettingValues));
        properties.Add(0xD08F, new ttrrtt(0xD08F,"ImageSensorCleaning","Image Sensor Cleaning",1520,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.l,tltltl.l,"Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu",ImageSensorCleaningValues));
        properties.Add(0xD090, new ttrrtt(0xD090,"CommentString","Image comment",1550,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Image comment” in the setup menu"));
        properties.Add(0xD091, new ttrrtt(0xD091,"EnableComment","Image comment: Attach comment",1560,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Image comment - Attach comment” in the setup menu",EnableCommentValues));
        properties.Add(0x501E, new ttrrtt(0x501E,"Artist","Artist",180,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.r,"“Artist” that is set in the camera"));
        properties.Add(0xD072, new ttrrtt(0xD072,"ArtistV","Artist Value",1570,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Artist” in the setup menu"));
        properties.Add(0x501F, new ttrrtt(0x501F,"Copyright","Copyright",190,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.r,"“Copyright” that is set in the camera"));
        properties.Add(0xD073, new ttrrtt(0xD073,"CopyrightV","Copyright Value",1580,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Copyright” in the setup menu"));
        properties.Add(0xD053, new ttrrtt(0xD053,"EnableCopyright","Attach copyright information",1590,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Copyright information- Attach copyright information” in the setup menu",EnableCopyrightValues));
        properties.Add(0xD034, new ttrrtt(0xD034,"DecreaseFlicker","Decrease Flicker",1530,NORVOLIO.Cameras.Settings.Groups.SetupMenu,tltrlt.l,tltltl.l,"Setting of “Flicker reduction” in the setup menu",DecreaseFlickerValues));
        // White balance block. The fine-tune entries pass tltrlt.lt with a new lllllll instance
        // each, except WbTuneColorTemp, which passes tltrlt.rr with an llllllt instance.
        properties.Add(0xD141, new ttrrtt(0xD141,"WbAutoType","Type of White balance - Auto",260,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Type of “White balance - Auto” in the photo shooting menu",WbAutoTypeValues));
        properties.Add(0xD017, new ttrrtt(0xD017,"WbTuneAuto","Auto Fine Tune",270,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Auto” in the photo shooting menu",new lllllll()));
        properties.Add(0xD01A, new ttrrtt(0xD01A,"WbTuneSunny","Direct sunlight Fine Tune",310,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu",new lllllll()));
        properties.Add(0xD01C, new ttrrtt(0xD01C,"WbTuneCloudy"," Cloudy Fine Tune",330,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Cloudy” in the photo shooting menu",new lllllll()));
        properties.Add(0xD01D, new ttrrtt(0xD01D,"WbTuneShade","Shade Fine Tune",340,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Shade” in the photo shooting menu",new lllllll()));
        properties.Add(0xD018, new ttrrtt(0xD018,"WbTuneIncandescent","Incandescent Fine Tune",280,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Incandescent” in the photo shooting menu",new lllllll()));
        properties.Add(0xD14F, new ttrrtt(0xD14F,"WbFluorescentType","Fluorescent light source",290,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Light source of “White balance - Fluorescent” in the photo shooting menu",WbFluorescentTypeValues));
        properties.Add(0xD019, new ttrrtt(0xD019,"WbTuneFluorescent","Fluorescent Fine Tune",300,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu",new lllllll()));
        properties.Add(0xD01B, new ttrrtt(0xD01B,"WbTuneFlash","Flash Fine Tune",320,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Flash” in the photo shooting menu",new lllllll()));
        // The Kelvin value has its own tttttt instance; the movie colour temperature entry uses
        // the same type.
        properties.Add(0xD01E, new ttrrtt(0xD01E,"WbColorTemp","Color Temp",350,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu",new tttttt()));
        properties.Add(0xD150, new ttrrtt(0xD150,"WbTuneColorTemp","Choose color temp. Fine Tune",360,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.rr,tltltl.l,"Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu",new llllllt()));
        properties.Add(0xD01F, new ttrrtt(0xD01F,"WbPresetDataNo","Preset manual",370,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"“White balance - Preset manual” in the photo shooting menu",WbPresetDataNoValues));
        // Each preset d-n has four codes: a data value with llllrll and tltltl.r, a fine tune with
        // lllllll, a comment with no table, and a protection flag with its own table. The d-1 to
        // d-4 values are 0xD026 to 0xD029, but d-5 and d-6 use 0xD03E and 0xD03F.
        properties.Add(0xD026, new ttrrtt(0xD026,"WbPresetDataValue1","Preset d-1 Value",440,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-1” in the photo shooting menu",new llllrll()));
        properties.Add(0xD152, new ttrrtt(0xD152,"WbTunePreset1","Preset d-1 Fine Tune",500,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu",new lllllll()));
        properties.Add(0xD021, new ttrrtt(0xD021,"WbPresetDataComment1","Preset d-1 Comment",380,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-1” in the photo shooting menu"));
        properties.Add(0xD158, new ttrrtt(0xD158,"WbPresetProtect1","Preset d-1 Protection",560,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-1” in the photo shooting menu",WbPresetProtect1Values));
        properties.Add(0xD027, new ttrrtt(0xD027,"WbPresetDataValue2","Preset d-2 Value",450,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-2” in the photo shooting menu",new llllrll()));
        properties.Add(0xD153, new ttrrtt(0xD153,"WbTunePreset2","Preset d-2 Fine Tune",510,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu",new lllllll()));
        properties.Add(0xD022, new ttrrtt(0xD022,"WbPresetDataComment2","Preset d-2 Comment",390,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-2” in the photo shooting menu"));
        properties.Add(0xD159, new ttrrtt(0xD159,"WbPresetProtect2","Preset d-2 Protection",570,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-2” in the photo shooting menu",WbPresetProtect2Values));
        properties.Add(0xD028, new ttrrtt(0xD028,"WbPresetDataValue3","Preset d-3 Value",460,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-3” in the photo shooting menu",new llllrll()));
        properties.Add(0xD154, new ttrrtt(0xD154,"WbTunePreset3","Preset d-3 Fine Tune",520,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu",new lllllll()));
        properties.Add(0xD023, new ttrrtt(0xD023,"WbPresetDataComment3","Preset d-3 Comment",400,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-3” in the photo shooting menu"));
        properties.Add(0xD15A, new ttrrtt(0xD15A,"WbPresetProtect3","Preset d-3 Protection",580,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-3” in the photo shooting menu",WbPresetProtect3Values));
        properties.Add(0xD029, new ttrrtt(0xD029,"WbPresetDataValue4","Preset d-4 Value",470,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-4” in the photo shooting menu",new llllrll()));
        properties.Add(0xD155, new ttrrtt(0xD155,"WbTunePreset4","Preset d-4 Fine Tune",530,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu",new lllllll()));
        properties.Add(0xD024, new ttrrtt(0xD024,"WbPresetDataComment4","Preset d-4 Comment",410,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-4” in the photo shooting menu"));
        properties.Add(0xD15C, new ttrrtt(0xD15C,"WbPresetProtect4","Preset d-4 Protection",590,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-4” in the photo shooting menu",WbPresetProtect4Values));
        // All four entries of presets d-5 and d-6 use codes in the 0xD038 to 0xD03F range rather
        // than continuing the d-1 to d-4 runs.
        properties.Add(0xD03E, new ttrrtt(0xD03E,"WbPresetDataValue5","Preset d-5 Value",480,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-5” in the photo shooting menu",new llllrll()));
        properties.Add(0xD03A, new ttrrtt(0xD03A,"WbTunePreset5","Preset d-5 Fine Tune",540,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu",new lllllll()));
        properties.Add(0xD038, new ttrrtt(0xD038,"WbPresetDataComment5","Preset d-5 Comment",420,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-5” in the photo shooting menu"));
        properties.Add(0xD03C, new ttrrtt(0xD03C,"WbPresetProtect5","Preset d-5 Protection",600,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-5” in the photo shooting menu",WbPresetProtect5Values));
        properties.Add(0xD03F, new ttrrtt(0xD03F,"WbPresetDataValue6","Preset d-6 Value",490,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-6” in the photo shooting menu",new llllrll()));
        properties.Add(0xD03B, new ttrrtt(0xD03B,"WbTunePreset6","Preset d-6 Fine Tune",550,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu",new lllllll()));
        properties.Add(0xD039, new ttrrtt(0xD039,"WbPresetDataComment6","Preset d-6 Comment",430,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-6” in the photo shooting menu"));
        properties.Add(0xD03D, new ttrrtt(0xD03D,"WbPresetProtect6","Preset d-6 Protection",610,NORVOLIO.Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-6” in the photo shooting menu",WbPresetProtect6Values));
        // Movie shooting menu block. Every entry here includes tltrlt.lr, alone or combined with
        // tl or r.
        properties.Add(0xD20E, new ttrrtt(0xD20E,"MovieResetShootingMenu","Reset movie shooting menu",770,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr|tltrlt.tl,tltltl.l,"“Reset shooting menu” in the movie shooting menu",MovieResetShootingMenuValues));
        properties.Add(0xD0A3, new ttrrtt(0xD0A3,"MovieRecordDestination","Record Destination",840,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Destination” in the movie shooting menu",MovieRecordDestinationValues));
        properties.Add(0xD20F, new ttrrtt(0xD20F,"MovieCaptureAreaCrop","Image area: Choose image area",850,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Image area - Choose image area” in the movie shooting menu",MovieCaptureAreaCropValues));
        properties.Add(0xD0A0, new ttrrtt(0xD0A0,"MovieRecordScreenSize","Image size/frame rate",780,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Image size/frame rate” in the movie shooting menu",MovieRecordScreenSizeValues));
        properties.Add(0xD0A7, new ttrrtt(0xD0A7,"MovieRecordQuality","Quality",790,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Movie quality” in the movie shooting menu",MovieRecordQualityValues));
        // MovieISOAutoHighLimit with 1260 is added before MovieISOAutoControl with 1250 and
        // MovieExposureIndex with 1240.
        properties.Add(0xD0AE, new ttrrtt(0xD0AE,"MovieISOAutoHighLimit","Maximum ISO sensitivity",1260,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu",MovieIsoAutoHighLimitValues));
        properties.Add(0xD0AD, new ttrrtt(0xD0AD,"MovieISOAutoControl","Auto ISO control (mode M)",1250,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu",MovieIsoAutoControlValues));
        properties.Add(0xD1AA, new ttrrtt(0xD1AA,"MovieExposureIndex","ISO sensitivity (mode M)",1240,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu"));
        properties.Add(0xD237, new ttrrtt(0xD237,"MovieActivePicCtrlItem","Picture Control",2280,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"Picture control item whose setting is currently valid in the movie shooting menu",MovieActivePicCtrlItemValues));
        // MovieChangePicCtrlItem has no value table, while the photo ChangePicCtrlItem uses
        // ChangePicCtrlItemValues.
        properties.Add(0xD238, new ttrrtt(0xD238,"MovieChangePicCtrlItem","Picture Control Changes",2290,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.r|tltrlt.lr,tltltl.r,"Number of picture controls and items whose settings are changed in the movie shooting menu"));
        properties.Add(0xD23A, new ttrrtt(0xD23A,"MovieWhiteBalance","White Balance",860,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“White Balance” in the movie shooting menu",MovieWhiteBalanceValues));
        properties.Add(0xD235, new ttrrtt(0xD235,"MovieWhiteBalanceReset","White Balance Reset",1220,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr|tltrlt.tl,tltltl.l,"Reset of the MovieWhiteBalance property (subsection 6.5.1.4)",MovieWhiteBalanceResetValues));
        properties.Add(0xD236, new ttrrtt(0xD236,"MovieNoiseReductionHiIso","High ISO NR",1230,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“High ISO NR” in the movie shooting menu",MovieNoiseReductionHiIsoValues));
        // Microphone mode and manual level are two codes, and only the mode has a table.
        properties.Add(0xD0A2, new ttrrtt(0xD0A2,"MovieRecordMicrophoneLevel","Microphone sensitivity",800,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Microphone sensitivity” in the movie shooting menu",MovieMicrophoneLevelValues));
        properties.Add(0xD0A8, new ttrrtt(0xD0A8,"MovieRecordMicrophoneLevelValue","Microphone sensitivity: Manual sensitivity",810,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Microphone sensitivity - Manual sensitivity - Sensitivity” in the movie shooting menu"));
        properties.Add(0xD0AC, new ttrrtt(0xD0AC,"MovieRecordingZone","Frequency response",820,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Frequency response” in the movie shooting menu",MovieRecordingZoneValues));
        properties.Add(0xD0AA, new ttrrtt(0xD0AA,"MovieWindNoiseReduction","Wind noise reduction",830,NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Wind noise reduction” in the movie shooting menu",MovieWindNoiseReductionValues));
        // Movie white balance block, laid out like the photo one. Each fine-tune entry ORs
        // tltrlt.lr with lt, or with rr for colour temperature. The presets use codes 0xD21D to
        // 0xD234 in four runs of six: comments, values, fine tunes and protections.
        properties.Add(0xD211, new ttrrtt(0xD211,"MovieWbAutoType","Type of White balance: Auto",870,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Type of “White balance - Auto” in the movie shooting menu",MovieWbAutoTypeValues));
        properties.Add(0xD212, new ttrrtt(0xD212,"MovieWbTuneAuto","Tune Auto",880,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Auto” in the movie shooting menu",new lllllll()));
        properties.Add(0xD216, new ttrrtt(0xD216,"MovieWbTuneSunny","Tune Sunny",920,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu",new lllllll()));
        properties.Add(0xD218, new ttrrtt(0xD218,"MovieWbTuneCloudy","Tune Cloudy",930,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Cloudy” in the movie shooting menu",new lllllll()));
        properties.Add(0xD219, new ttrrtt(0xD219,"MovieWbTuneShade","Tune Shade",940,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Shade” in the movie shooting menu",new lllllll()));
        properties.Add(0xD213, new ttrrtt(0xD213,"MovieWbTuneIncandescent","Tune Incandescent",890,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Incandescent” in the movie shooting menu",new lllllll()));
        properties.Add(0xD214, new ttrrtt(0xD214,"MovieWbFluorescentType","Fluorescent Type",900,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Light source of “White balance - Fluorescent” in the movie shooting menu",MovieWbFluorescentTypeValues));
        properties.Add(0xD215, new ttrrtt(0xD215,"MovieWbTuneFluorescent","Tune Fluorescent",910,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu",new lllllll()));
        properties.Add(0xD21A, new ttrrtt(0xD21A,"MovieWbColorTemp","Color Temperature",950,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu",new tttttt()));
        properties.Add(0xD21B, new ttrrtt(0xD21B,"MovieWbTuneColorTemp","Tune Color Temperature",960,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.rr,tltltl.l,"Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu",new llllllt()));
        properties.Add(0xD21C, new ttrrtt(0xD21C,"MovieWbPresetDataNo","Preset manual",970,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"“White balance - Preset manual” in the movie shooting menu",MovieWbPresetDataNoValues));
        properties.Add(0xD223, new ttrrtt(0xD223,"MovieWbPresetDataValue1","Preset d-1 Value",1040,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-1” in the movie shooting menu",new llllrll()));
        properties.Add(0xD229, new ttrrtt(0xD229,"MovieWbTunePreset1","Preset d-1 Fine Tune",1100,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu",new lllllll()));
        properties.Add(0xD21D, new ttrrtt(0xD21D,"MovieWbPresetDataComment1","Preset d-1 Comment",980,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-1” in the movie shooting menu"));
        properties.Add(0xD22F, new ttrrtt(0xD22F,"MovieWbPresetProtect1","Preset d-1 Protection",1160,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-1” in the movie shooting menu",MovieWbPresetProtect1Values));
        properties.Add(0xD224, new ttrrtt(0xD224,"MovieWbPresetDataValue2","Preset d-2 Value",1050,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-2” in the movie shooting menu",new llllrll()));
        properties.Add(0xD22A, new ttrrtt(0xD22A,"MovieWbTunePreset2","Preset d-2 Fine Tune",1110,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu",new lllllll()));
        properties.Add(0xD21E, new ttrrtt(0xD21E,"MovieWbPresetDataComment2","Preset d-2 Comment",990,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-2” in the movie shooting menu"));
        properties.Add(0xD230, new ttrrtt(0xD230,"MovieWbPresetProtect2","Preset d-2 Protection",1170,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-2” in the movie shooting menu",MovieWbPresetProtect2Values));
        properties.Add(0xD225, new ttrrtt(0xD225,"MovieWbPresetDataValue3","Preset d-3 Value",1060,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-3” in the movie shooting menu",new llllrll()));
        properties.Add(0xD22B, new ttrrtt(0xD22B,"MovieWbTunePreset3","Preset d-3 Fine Tune",1120,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu",new lllllll()));
        properties.Add(0xD21F, new ttrrtt(0xD21F,"MovieWbPresetDataComment3","Preset d-3 Comment",1000,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-3” in the movie shooting menu"));
        properties.Add(0xD231, new ttrrtt(0xD231,"MovieWbPresetProtect3","Preset d-3 Protection",1180,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-3” in the movie shooting menu",MovieWbPresetProtect3Values));
        properties.Add(0xD226, new ttrrtt(0xD226,"MovieWbPresetDataValue4","Preset d-4 Value",1070,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-4” in the movie shooting menu",new llllrll()));
        properties.Add(0xD22C, new ttrrtt(0xD22C,"MovieWbTunePreset4","Preset d-4 Fine Tune",1130,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu",new lllllll()));
        properties.Add(0xD220, new ttrrtt(0xD220,"MovieWbPresetDataComment4","Preset d-4 Comment",1010,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-4” in the movie shooting menu"));
        properties.Add(0xD232, new ttrrtt(0xD232,"MovieWbPresetProtect4","Preset d-4 Protection",1190,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-4” in the movie shooting menu",MovieWbPresetProtect4Values));
        properties.Add(0xD227, new ttrrtt(0xD227,"MovieWbPresetDataValue5","Preset d-5 Value",1080,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-5” in the movie shooting menu",new llllrll()));
        properties.Add(0xD22D, new ttrrtt(0xD22D,"MovieWbTunePreset5","Preset d-5 Fine Tune",1140,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu",new lllllll()));
        properties.Add(0xD221, new ttrrtt(0xD221,"MovieWbPresetDataComment5","Preset d-5 Comment",1020,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-5” in the movie shooting menu"));
        properties.Add(0xD233, new ttrrtt(0xD233,"MovieWbPresetProtect5","Preset d-5 Protection",1200,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-5” in the movie shooting menu",MovieWbPresetProtect5Values));
        properties.Add(0xD228, new ttrrtt(0xD228,"MovieWbPresetDataValue6","Preset d-6 Value",1090,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-6” in the movie shooting menu",new llllrll()));
        properties.Add(0xD22E, new ttrrtt(0xD22E,"MovieWbTunePreset6","Preset d-6 Fine Tune",1150,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr|tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu",new lllllll()));
        properties.Add(0xD222, new ttrrtt(0xD222,"MovieWbPresetDataComment6","Preset d-6 Comment",1030,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-6” in the movie shooting menu"));
        properties.Add(0xD234, new ttrrtt(0xD234,"MovieWbPresetProtect6","Preset d-6 Protection",1210,NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-6” in the movie shooting menu",MovieWbPresetProtect6Values));
        // Custom setting menu block. Apart from ResetCustomSetting with tltrlt.tl and
        // MovieReleaseButton with tltrlt.lr, each entry passes tltrlt.l and tltltl.l.
        properties.Add(0xD045, new ttrrtt(0xD045,"ResetCustomSetting","Reset custom settings",1270,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.tl,tltltl.l,"“Reset custom settings” in the custom setting menu",ResetCustomSettingValues));
        properties.Add(0xD048, new ttrrtt(0xD048,"DynamicAFonAFC","Focus: AF-C priority selection",1280,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Autofocus - AF-C priority selection” in the custom setting menu",DynamicAfOnAfcValues));
        properties.Add(0xD049, new ttrrtt(0xD049,"DynamicAFonAFS","Focus: AF-S priority selection",1290,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Autofocus - AF-S priority selection” in the custom setting menu",DynamicAfOnAfsValues));
        properties.Add(0xD08D, new ttrrtt(0xD08D,"EnableAFAreaPoint","Focus: Number of focus points",1320,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Autofocus - Number of focus points” in the custom setting menu",EnableAfAreaPointValues));
        properties.Add(0xD04F, new ttrrtt(0xD04F,"FocusAreaSelect","Focus: Focus point wrap-around",1310,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Autofocus - Focus point wrap-around” in the custom setting menu",FocusAreaSelectValues));
        properties.Add(0xD055, new ttrrtt(0xD055,"IsoStep","Metering/exposure: Metering/exposure – ISO sensitivity step value",1340,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - ISO sensitivity step value” in the custom setting menu",IsoStepValues));
        properties.Add(0xD056, new ttrrtt(0xD056,"ExposureEVStep","Metering/exposure:  EV steps for exposure control",1350,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu",ExposureEvStepValues));
        properties.Add(0xD059, new ttrrtt(0xD059,"CenterWeightedExRange","Metering/exposure: Center-weighted area",1360,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - Center-weighted area” in the custom setting menu",CenterWeightedExRangeValues));
        // The three metering fine-tune entries each get their own lllllrt instance, the type also
        // used for ExposureIndicateStatus.
        properties.Add(0xD05B, new ttrrtt(0xD05B,"ExposureBaseCompCenter","Metering/exposure: Fine-tune optimal exposure - Center-weighted metering",1380,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu",new lllllrt()));
        properties.Add(0xD05C, new ttrrtt(0xD05C,"ExposureBaseCompSpot","Metering/exposure: Fine-tune optimal exposure - Spot metering",1390,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu",new lllllrt()));
        properties.Add(0xD05A, new ttrrtt(0xD05A,"ExposureBaseCompMatrix","Metering/exposure: Fine-tune optimal exposure - Matrix metering",1370,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu",new lllllrt()));
        properties.Add(0xD068, new ttrrtt(0xD068,"CSpeedLow","Shooting/display: Continuous shooting speed – Continuous low-speed",1400,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu",CSpeedLowValues));
        // BurstMaxNumber has no value table.
        properties.Add(0xD069, new ttrrtt(0xD069,"BurstMaxNumber","Shooting/display: Burst Max Number",1410,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - Max"));
        properties.Add(0xD06A, new ttrrtt(0xD06A,"ExposureDelay","Shooting/display: Exposure delay mode",1430,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - Exposure delay mode” in the custom setting menu",ExposureDelayValues));
        properties.Add(0xD06C, new ttrrtt(0xD06C,"NumberingMode","Shooting/display: File number sequence",1420,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - File number sequence” in the custom setting menu",NumberingModeValues));
        properties.Add(0xD074, new ttrrtt(0xD074,"FlashSyncSpeed","Bracketing/flash: Flash sync speed",1440,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Flash sync speed” in the custom setting menu",FlashSyncSpeedValues));
        properties.Add(0xD075, new ttrrtt(0xD075,"FlashSlowSpeedLimit","Bracketing/flash: Flash shutter speed",1450,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Flash shutter speed” in the custom setting menu",FlashSlowSpeedLimitValues));
        properties.Add(0xD07A, new ttrrtt(0xD07A,"BracketingOrder","Bracketing/flash: Bracketing order",1480,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Bracketing order” in the custom setting menu",BracketingOrderValues));
        properties.Add(0xD087, new ttrrtt(0xD087,"CommandDialSetting","Controls: Controls (Customize command dials) – Aperture setting",1490,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Controls - Customize command dials - Aperture setting” in the custom setting menu",CommandDialSettingValues));
        properties.Add(0xD197, new ttrrtt(0xD197,"MovieReleaseButton","Movie: Movie Assign custom button – Shutter button",1510,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.lr,tltltl.l,"“Movie - Assign shutter button” in the custom setting menu",MovieReleaseButtonValues));
        properties.Add(0xD051, new ttrrtt(0xD051,"AFStillLockOn","Focus: AF Still Lock On",1300,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Autofocus - Focus tracking with lock-on” in the custom setting menu",AfStillLockOnValues));
        properties.Add(0xD163, new ttrrtt(0xD163,"AFSubLight","Focus: AF Sub Light",1330,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Autofocus - Built-in AF-assist illuminator” in the custom setting menu",AfSubLightValues));
        properties.Add(0xD167, new ttrrtt(0xD167,"InternalFlashMode","Bracketing/flash: Internal Flash Mode",1460,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Flash cntrl for built-in/external flash” in the custom setting menu",InternalFlashModeValues));
        properties.Add(0xD078, new ttrrtt(0xD078,"BracketingType","Bracketing/flash: Auto bracketing set",1470,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Auto bracketing set” in the custom setting menu",BracketingTypeValues));
        properties.Add(0xD08A, new ttrrtt(0xD08A,"EnableShutter","Controls: Slot empty release lock",1500,NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Controls - Slot empty release lock” in the custom setting menu",EnableShutterValues));
        // The only entry filed under the PlaybackMenu group.
        properties.Add(0xD092, new ttrrtt(0xD092,"OrientationSensorMode","Auto image rotation",1540,NORVOLIO.Cameras.Settings.Groups.PlaybackMenu,tltrlt.l,tltltl.l,"“Auto image rotation” in the setup menu",OrientationSensorModeValues));
        // The only PowerSupply entry, with tltrlt.r and tltltl.r.
        properties.Add(0xD101, new ttrrtt(0xD101,"ExternalDC-IN","External DC-IN",1630,NORVOLIO.Cameras.Settings.Groups.PowerSupply,tltrlt.r,tltltl.r,"AC adapter connection status",ExternalDcInValues));
        // Bracketing block. The step and pattern entries pass tltltl.t. AEBracketingCount has no
        // table and, per its description, serves both AE and ADL bracketing.
        properties.Add(0xD0C0, new ttrrtt(0xD0C0,"EnableBracketing","Enable Bracketing",1920,NORVOLIO.Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.l,"Status of bracketing",EnableBracketingValues));
        properties.Add(0xD0C1, new ttrrtt(0xD0C1,"AEBracketingStep","Auto Exposure Bracketing Step",1930,NORVOLIO.Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Step range of AE bracketing",AeBracketingStepValues));
        properties.Add(0xD0C2, new ttrrtt(0xD0C2,"AEBracketingPattern","Auto Exposure Bracketing Pattern",1940,NORVOLIO.Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Compensation direction and the number of images to be captured for AE bracketing",AeBracketingPatternValues));
        properties.Add(0xD0C3, new ttrrtt(0xD0C3,"AEBracketingCount","Auto Exposure Bracketing Count",1950,NORVOLIO.Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.r,"Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing"));
        properties.Add(0xD0C4, new ttrrtt(0xD0C4,"WBBracketingStep","White Balance Bracketing Step",1960,NORVOLIO.Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Step range for WB bracketing",WbBracketingStepValues));
        properties.Add(0xD0C5, new ttrrtt(0xD0C5,"WBBracketingPattern","White Balance Bracketing Pattern",1970,NORVOLIO.Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Compensation direction and the number of images to be captured for WB bracketing",WbBracketingPatternValues));
        properties.Add(0xD0C6, new ttrrtt(0xD0C6,"ADLBracketingPattern","Active D-Lighting Bracketing Pattern",1980,NORVOLIO.Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Number of images to be captured for ADL bracketing",AdlBracketingPatternValues));
        properties.Add(0xD0C7, new ttrrtt(0xD0C7,"ADLBracketingStep","Active D-Lighting Bracketing Step",1990,NORVOLIO.Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Selected ADL with ADL bracketing set to two shots",AdlBracketingStepValues));
        // Internal flash: pop-up and charge state use tables, while InternalFlashCompensation has
        // none and its description gives the unit as 1/6 EV.
        properties.Add(0xD1C0, new ttrrtt(0xD1C0,"InternalFlashPopup","Internal Flash Popup Status",2000,NORVOLIO.Cameras.Settings.Groups.InternalFlash,tltrlt.l,tltltl.r,"Pop-up status of the internal flash",InternalFlashPopupValues));
        properties.Add(0xD1C1, new ttrrtt(0xD1C1,"InternalFlashStatus","Internal Flash Charge Status",2010,NORVOLIO.Cameras.Settings.Groups.InternalFlash,tltrlt.l,tltltl.r,"Charging status of the internal flash",InternalFlashStatusValues));
        properties.Add(0xD126, new ttrrtt(0xD126,"InternalFlashCompensation","Internal Flash Compensation",2020,NORVOLIO.Cameras.Settings.Groups.InternalFlash,tltrlt.l,tltltl.l,"Flash compensation value of the internal flash in units of 1/6 EV"));
        // External flash: every entry passes tltltl.r, and FlashCompensation and
        // ExternalSpeedLightMultiFlashMode have no table.
        properties.Add(0xD120, new ttrrtt(0xD120,"ExternalSpeedLightExist","External Flash Mounted",2030,NORVOLIO.Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Mounting status of the external flash",ExternalSpeedLightExistValues));
        properties.Add(0xD122, new ttrrtt(0xD122,"ExternalSpeedLightSort","External Flash Communications Status",2040,NORVOLIO.Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Communication status of the external flash",ExternalSpeedLightSortValues));
        properties.Add(0xD121, new ttrrtt(0xD121,"ExternalSpeedLightStatus","External Flash Charge Status",2050,NORVOLIO.Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Charge status of the external flash",ExternalSpeedLightStatusValues));
        properties.Add(0xD125, new ttrrtt(0xD125,"NewExternalSpeedLightMode","External Flash Mode",2060,NORVOLIO.Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Flash mode of the external flash (new-type communication)",NewExternalSpeedLightModeValues));
        properties.Add(0xD124, new ttrrtt(0xD124,"FlashCompensation","Flash Compensation",2070,NORVOLIO.Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Flash compensation value in units of 1/6 EV"));
        properties.Add(0xD12D, new ttrrtt(0xD12D,"ExternalSpeedLightMultiFlashMode","External Flash Commander Mode",2080,NORVOLIO.Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Commander mode of the external flash"));
        // The only Lens group entry.
        properties.Add(0xD09C, new ttrrtt(0xD09C,"RetractableLensWarning","Retractable Lens Warning",2160,NORVOLIO.Cameras.Settings.Groups.Lens,tltrlt.r,tltltl.r,"Retractable lens warning condition",RetractableLensWarningValues));
        // Live view block. LiveViewSelector passes tltltl.t, and LiveViewImageSize passes tltrlt.r
        // with tltltl.l.
        properties.Add(0xD1A6, new ttrrtt(0xD1A6,"LiveViewSelector","Live view selector",2200,NORVOLIO.Cameras.Settings.Groups.LiveView,tltrlt.l,tltltl.t,"“Live view selector” in the operating section of the camera",LiveViewSelectorValues));
        properties.Add(0xD1A2, new ttrrtt(0xD1A2,"LiveViewStatus","Live View Status",2170,NORVOLIO.Cameras.Settings.Groups.LiveView,tltrlt.r,tltltl.r,"Status of the live view",LiveViewStatusValues));
        properties.Add(0xD1A3, new ttrrtt(0xD1A3,"LiveViewImageZoomRatio","Live View Image Zoom Ratio",2180,NORVOLIO.Cameras.Settings.Groups.LiveView,tltrlt.l,tltltl.l,"Magnification of the live view image",LiveViewImageZoomRatioValues));
        properties.Add(0xD1A4, new ttrrtt(0xD1A4,"LiveViewProhibitionCondition","Live View Prohibition Condition",2190,NORVOLIO.Cameras.Settings.Groups.LiveView,tltrlt.r,tltltl.r,"Live view prohibition condition"));
        // Movie metering is filed under LiveView rather than MovieShootingMenu, with tltrlt.lr.
        properties.Add(0xD1AF, new ttrrtt(0xD1AF,"MovieExposureMeteringMode","Movie Exposure Metering Mode",2230,NORVOLIO.Cameras.Settings.Groups.LiveView,tltrlt.lr,tltltl.t,"Exposure metering mode that is used for movie live view",MovieExposureMeteringModeValues));
        properties.Add(0xD1AC, new ttrrtt(0xD1AC,"LiveViewImageSize","Live View Image Size",2250,NORVOLIO.Cameras.Settings.Groups.LiveView,tltrlt.r,tltltl.l,"Size of the live view image acquired by the GetLiveViveImage command",LiveViewImageSizeValues));
        // The only ApplicationMode entry, with tltrlt.r and tltltl.l.
        properties.Add(0xD1F0, new ttrrtt(0xD1F0,"ApplicationMode","Application Mode",2300,NORVOLIO.Cameras.Settings.Groups.ApplicationMode,tltrlt.r,tltltl.l,"Status of the application mode",ApplicationModeValues));
        // The MTP group holds three entries, none with a table.
        properties.Add(0xD406, new ttrrtt(0xD406,"SessionInitiatorVersionInfo","Session Initiator Version Info",2310,NORVOLIO.Cameras.Settings.Groups.MTP,tltrlt.r,tltltl.l,"Version information of the host in open session"));
        properties.Add(0xD407, new ttrrtt(0xD407,"PerceivedDeviceType","Perceived Device Type",2320,NORVOLIO.Cameras.Settings.Groups.MTP,tltrlt.r,tltltl.r,"Type of the device"));
        properties.Add(0xD303, new ttrrtt(0xD303,"UseDeviceStageFlag","Use Device Stage Flag",2330,NORVOLIO.Cameras.Settings.Groups.MTP,tltrlt.r,tltltl.r,"That the device can use Device Stage when the PropertyValue is a value other than 0"));
        // Object information block. Every entry from here to the end passes tltrlt.rt, alone or
        // ORed with lr for movie information, together with tltltl.r. The codes move into the
        // 0xDC00 and 0xDE00 ranges.
        properties.Add(0xDC01, new ttrrtt(0xDC01,"StorageID","Storage ID",2340,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates the StorageID of the object",StorageIdValues));
        properties.Add(0xDC02, new ttrrtt(0xDC02,"ObjectFormat","Object Format",2350,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates the ObjectFormatCode of the object",ObjectFormatValues));
        properties.Add(0xDC03, new ttrrtt(0xDC03,"ProtectionStatus","Protection Status",2360,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates the protection status of the object",ProtectionStatusValues));
        properties.Add(0xDC04, new ttrrtt(0xDC04,"ObjectSize","Object Size",2370,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates the size of the object in units of bytes"));
        properties.Add(0xDC07, new ttrrtt(0xDC07,"ObjectFilename","Object Filename",2380,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates an optional string that shows a file name of an object"));
        properties.Add(0xDC08, new ttrrtt(0xDC08,"DateCreated","Date Created",2390,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates a string that shows the date and time of object creation"));
        properties.Add(0xDC09, new ttrrtt(0xDC09,"DateModified","Date Modified",2400,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates a string that shows the date and time of object update"));
        properties.Add(0xDC0B, new ttrrtt(0xDC0B,"ParentObject","Parent Object",2410,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates the ObjectHandle of the parent object of the object"));
        properties.Add(0xDC0D, new ttrrtt(0xDC0D,"Hidden","Hidden",2420,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates a hidden attribute of the object",HiddenValues));
        properties.Add(0xDC41, new ttrrtt(0xDC41,"PersistentUniqueObjectIdentifier","Persistent Unique Object Identifier",2430,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates an object-specific identifier (PUOID)"));
        properties.Add(0xDC44, new ttrrtt(0xDC44,"Name","Name",2440,NORVOLIO.Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates an optional string that shows a file name of an object"));
        // Thumbnail entries, none with a table.
        properties.Add(0xDC81, new ttrrtt(0xDC81,"RepresentativeSampleFormat","Representative Sample Format",2450,NORVOLIO.Cameras.Settings.Groups.Thumbnail,tltrlt.rt,tltltl.r,"This indicates the ObjectFormatCode of the thumbnail image"));
        properties.Add(0xDC82, new ttrrtt(0xDC82,"RepresentativeSampleSize","Representative Sample Size",2460,NORVOLIO.Cameras.Settings.Groups.Thumbnail,tltrlt.rt,tltltl.r,"This indicates the size of the thumbnail in bytes"));
        properties.Add(0xDC83, new ttrrtt(0xDC83,"RepresentativeSampleHeight","Representative Sample Height",2470,NORVOLIO.Cameras.Settings.Groups.Thumbnail,tltrlt.rt,tltltl.r,"This indicates the height of the thumbnail in pixels"));
        properties.Add(0xDC84, new ttrrtt(0xDC84,"RepresentativeSampleWidth","Representative Sample Width",2480,NORVOLIO.Cameras.Settings.Groups.Thumbnail,tltrlt.rt,tltltl.r,"This indicates the width of the thumbnail in pixels"));
        properties.Add(0xDC86, new ttrrtt(0xDC86,"RepresentativeSampleData","Representative Sample Data",2490,NORVOLIO.Cameras.Settings.Groups.Thumbnail,tltrlt.rt,tltltl.r,"This indicates the thumbnail data"));
        // Width and height have no table, and ImageBitDepth uses the bit-count table.
        properties.Add(0xDC87, new ttrrtt(0xDC87,"Width","Width",2500,NORVOLIO.Cameras.Settings.Groups.ImageInformation,tltrlt.rt,tltltl.r,"This indicates the width of the object in pixels"));
        properties.Add(0xDC88, new ttrrtt(0xDC88,"Height","Height",2510,NORVOLIO.Cameras.Settings.Groups.ImageInformation,tltrlt.rt,tltltl.r,"This indicates the height of the object in pixels"));
        properties.Add(0xDCD3, new ttrrtt(0xDCD3,"ImageBitDepth","Image Bit Depth",2520,NORVOLIO.Cameras.Settings.Groups.ImageInformation,tltrlt.rt,tltltl.r,"This indicates the bit depth of the object",ImageBitDepthValues));
        // Movie information: Duration, AudioBitRate and VideoBitRate have no table. Sample rate,
        // channels, scan type and FourCC use the last tables of the value section.
        properties.Add(0xDC89, new ttrrtt(0xDC89,"Duration","Duration",2530,NORVOLIO.Cameras.Settings.Groups.MovieInformation,tltrlt.lr|tltrlt.rt,tltltl.r,"This indicates the length of the object in msec"));
        properties.Add(0xDE93, new ttrrtt(0xDE93,"SampleRate","Sample Rate",2540,NORVOLIO.Cameras.Settings.Groups.MovieInformation,tltrlt.lr|tltrlt.rt,tltltl.r,"This indicates the sample rate of the object",SampleRateValues));
        properties.Add(0xDE94, new ttrrtt(0xDE94,"NumberOfChannels","Number Of Channels",2550,NORVOLIO.Cameras.Settings.Groups.MovieInformation,tltrlt.lr|tltrlt.rt,tltltl.r,"This indicates the number of channels of the object",NumberOfChannelsValues));
        properties.Add(0xDE97, new ttrrtt(0xDE97,"ScanType","Scan Type",2560,NORVOLIO.Cameras.Settings.Groups.MovieInformation,tltrlt.lr|tltrlt.rt,tltltl.r,"This indicates the scan type of the object",ScanTypeValues));
        properties.Add(0xDE9A, new ttrrtt(0xDE9A,"AudioBitRate","Audio Bit Rate",2570,NORVOLIO.Cameras.Settings.Groups.MovieInformation,tltrlt.lr|tltrlt.rt,tltltl.r,"This indicates the audio bit rate of the object"));
        properties.Add(0xDE9B, new ttrrtt(0xDE9B,"VideoFourCCCode","Video FourCC Code",2580,NORVOLIO.Cameras.Settings.Groups.MovieInformation,tltrlt.lr|tltrlt.rt,tltltl.r,"This indicates the FourCC code for the video codec",VideoFourCcCodeValues));
        properties.Add(0xDE9C, new ttrrtt(0xDE9C,"VideoBitRate","Video Bit Rate",2590,NORVOLIO.Cameras.Settings.Groups.MovieInformation,tltrlt.lr|tltrlt.rt,tltltl.r,""));
        // Assigned only after every Add has succeeded, so an instance constructor always sees the
        // complete dictionary. An exception earlier in this constructor leaves the type unusable
        // rather than half-filled.
        PropertyDefinitions = properties;
    }
}
