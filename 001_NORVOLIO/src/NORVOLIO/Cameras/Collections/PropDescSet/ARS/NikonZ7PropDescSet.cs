/*
 * Builds the fixed catalog of property descriptions that NikonZ7PropDescSet hands to its base
 * class NikonPropDescSet. Many private static dictionaries map a raw property value to a readable
 * label. The value is boxed as int, except in the two image-size tables, which use strings. The
 * static Descriptions dictionary then holds one Desc (the alias for NikonSetting) per uint
 * property code. Each Desc gets one of those label tables, a new instance of an aliased Settings
 * options type, or neither. All of this is static state, built once in textual order before the
 * class is first used. The parameterless constructor only forwards Descriptions and a fixed string
 * to the base class.
 */
using NORVOLIO.Cameras.Collections.TypeDictionaries;
using NORVOLIO.Cameras.Collections.TypeDictionaries.Nikon;
using NORVOLIO.Cameras.Extensions;
using Desc = NORVOLIO.Cameras.Settings.NikonSetting;
using AngleLevelConverter = NORVOLIO.Cameras.Settings.AngleLevelOptions;
using ApertureConverter = NORVOLIO.Cameras.Settings.ApertureOptions;
using BatteryLevelConverter = NORVOLIO.Cameras.Settings.BatteryLevelOptions;
using ColorTempConverter = NORVOLIO.Cameras.Settings.ColorTemperatureOptions;
using ColorTempFineTuneConverter = NORVOLIO.Cameras.Settings.ColorTemperatureTuneOptions;
using DateTimeConverter = NORVOLIO.Cameras.Settings.DateTimeOptions;
using ExposureTimeConverter = NORVOLIO.Cameras.Settings.ExposureTimeOptions;
using FocalLengthConverter = NORVOLIO.Cameras.Settings.FocalLengthOptions;
using LockOnConverter = NORVOLIO.Cameras.Settings.LockOnAcrossOptions;
using MovieAfSpeedConverter = NORVOLIO.Cameras.Settings.MovieAfSpeedOptions;
using MovieAfTrackingSensitivityConverter = NORVOLIO.Cameras.Settings.MovieAfTrackingSensitivityOptions;
using ShutterSpeedConverter = NORVOLIO.Cameras.Settings.ShutterSpeedOptions;
using ShutterTimeCorrectionConverter = NORVOLIO.Cameras.Settings.IsoAutoShutterTimeCorrectionOptions;
using SixthEvConverter = NORVOLIO.Cameras.Settings.SixthEvStepOptions;
using TimeCodeOriginConverter = NORVOLIO.Cameras.Settings.TimeCodeOriginOptions;
using WbFineTuneConverter = NORVOLIO.Cameras.Settings.WhiteBalanceTuneOptions;
using WbPresetDataConverter = NORVOLIO.Cameras.Settings.WhiteBalancePresetValueOptions;


namespace NORVOLIO.Cameras.Collections.PropDescSet.ARS;

using static NORVOLIO.Cameras.Collections.PropDescSet.ARS.PropFlags;
using static NORVOLIO.Cameras.Settings.Groups;
using static NORVOLIO.Cameras.Helpers.PropTypes.NikonPropFlags;

/// <summary>
/// Describes one camera model's properties purely as data: the class declares only private static
/// tables and a constructor, so it has no logic of its own. Adding a property means adding a value
/// table, if the values are enumerated, plus one Descriptions entry. Changing a label only touches
/// its table.
/// </summary>
internal class NikonZ7PropDescSet : NikonPropDescSet
{
    #region istance

    /// <summary>
    /// Labels for ImageSize (0x5003). Like RawImageSizeValues, and unlike every other table here,
    /// the keys are strings in width-x-height form, so a reading must arrive as a string such as
    /// "8256x5504"; a boxed number never equals a string key. The crop names in the labels (FX, DX,
    /// 5:4, 1:1, 16:9) match CaptureAreaCropValues, and each area has an L, M and S size, giving
    /// fifteen entries.
    /// </summary>
    private static readonly Dictionary<object, string> ImageSizeValues = new()
    {
        { "8256x5504", "Size L (FX, 8256x5504; 45.4 M)" },
        { "5408x3600", "Size L (DX, 5408x3600; 19.5 M)" },
        { "6880x5504", "Size L (5:4, 6880x5504; 37.9 M)" },
        { "5504x5504", "Size L (1:1, 5504x5504; 30.3 M)" },
        { "8256x4640", "Size L (16:9, 8256x4640; 38.3 M)" },
        { "6192x4128", "Size M (FX, 6192x4128; 25.6 M)" },
        { "4048x2696", "Size M (DX, 4048x2696; 10.9 M)" },
        { "5152x4120", "Size M (5:4, 5152x4120; 21.2 M)" },
        { "4128x4128", "Size M (1:1, 4128x4128; 17.0 M)" },
        { "6192x3480", "Size M (16:9, 6192x3480; 21.5 M)" },
        { "4128x2752", "Size S (FX, 4128x2752; 11.4 M)" },
        { "2704x1800", "Size S (DX, 2704x1800; 4.9 M)" },
        { "3440x2752", "Size S (5:4, 3440x2752; 9.5 M)" },
        { "2752x2752", "Size S (1:1, 2752x2752; 7.6 M)" },
        { "4128x2320", "Size S (16:9, 4128x2320; 9.6 M)" },
    };

    /// <summary>
    /// Labels for CompressionSetting (0x5004, read-write). Keys 0 to 5 are JPEG-only modes, 6 is
    /// TIFF and 7 is RAW alone. Each RAW+JPEG key is its JPEG counterpart plus 8, so JPEG (FINE) at
    /// 4 becomes RAW+JPEG (FINE) at 12. Because the key type is object, a reading boxed as uint,
    /// short or long never equals these boxed int keys, even when the number is the same.
    /// </summary>
    private static readonly Dictionary<object, string> CompressionSettingValues = new()
    {
        { 0, "JPEG (BASIC)" },
        { 1, "JPEG (BASIC★)" },
        { 2, "JPEG (NORMAL)" },
        { 3, "JPEG (NORMAL★)" },
        { 4, "JPEG (FINE)" },
        { 5, "JPEG (FINE★)" },
        { 6, "TIFF (RGB)" },
        { 7, "RAW" },
        { 8, "RAW+JPEG (BASIC)" },
        { 9, "RAW+JPEG (BASIC★)" },
        { 10, "RAW+JPEG (NORMAL)" },
        { 11, "RAW+JPEG (NORMAL★)" },
        { 12, "RAW+JPEG (FINE)" },
        { 13, "RAW+JPEG (FINE★)" },
    };

    /// <summary>
    /// Labels for WhiteBalance (0x5005). The keys are sparse and fall in two bands: small numbers
    /// up to 7, and a second band from 32_784 upward. Lookup is by exact key, so a value such as 3,
    /// which is absent, has no label. The movie table MovieWhiteBalanceValues is a separate
    /// instance with a different key set.
    /// </summary>
    private static readonly Dictionary<object, string> WhiteBalanceValues = new()
    {
        { 2, "Auto" },
        { 4, "Sunny" },
        { 5, "Fluorescent" },
        { 6, "Incandescent" },
        { 7, "Flash" },
        { 32_784, "Cloudy" },
        { 32_785, "Shade" },
        { 32_786, "Choose color temp." },
        { 32_787, "Preset manual" },
        { 32_790, "Natural light auto" },
    };

    /// <summary>
    /// Labels for FocusMode (0x500A), which Descriptions registers as ReadOnly. Its encoding
    /// differs from the live-view and movie focus tables: here manual focus is 1 and the AF modes
    /// start at 32_784, while AfModeAtLiveViewValues and MovieFocusModeValues use 0, 1 and 4. A
    /// value from one of those properties therefore cannot be labelled with this table.
    /// </summary>
    private static readonly Dictionary<object, string> FocusModeValues = new()
    {
        { 1, "Manual focus" },
        { 32_784, "Single AF" },
        { 32_785, "Continuous AF" },
        { 32_787, "Constant AF" },
    };

    /// <summary>
    /// Labels for ExposureMeteringMode (0x500B). Spot metering sits at 4.
    /// MovieExposureMeteringModeValues repeats the other three keys with the same labels but has no
    /// 4, so spot metering is labelled only for stills.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureMeteringModeValues = new()
    {
        { 2, "Center-weighted metering" },
        { 3, "Matrix metering" },
        { 4, "Spot metering" },
        { 32_784, "Highlight-weighted metering" },
    };

    /// <summary>
    /// Labels for FlashMode (0x500C), filed under the General group as read-write. Key 2 is flash
    /// off and 4 is red-eye reduction. The slow-shutter and rear-curtain variants sit in the 32_784
    /// band, where 32_787 combines red-eye reduction with slow shutter.
    /// </summary>
    private static readonly Dictionary<object, string> FlashModeValues = new()
    {
        { 2, "Flash off" },
        { 4, "Red-eye reduction flash" },
        { 32_784, "Normal flash" },
        { 32_785, "Normal flash + slow shutter" },
        { 32_786, "Rear curtain flash" },
        { 32_787, "Red-eye reduction + slow shutter" },
    };

    /// <summary>
    /// Labels for ExposureProgramMode (0x500E, read-write limited). Keys 1 to 4 are M, P, A and S,
    /// and 32_784 is AUTO. The three user slots U1, U2 and U3 are consecutive at 32_848, 32_849 and
    /// 32_850. The separate read-only UserMode property uses UserModeValues, whose keys 19 to 23
    /// are unrelated.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureProgramModeValues = new()
    {
        { 1, "[M] Manual" },
        { 2, "[P] Program auto" },
        { 3, "[A] Aperture priority auto" },
        { 4, "[S] Shutter priority auto" },
        { 32_784, "[Auto mode] AUTO" },
        { 32_848, "[User mode] U1" },
        { 32_849, "[User mode] U2" },
        { 32_850, "[User mode] U3" },
    };

    /// <summary>
    /// Labels for ExposureIndex (0x500F). The key is the numeric sensitivity itself, so 6400 is
    /// labelled "6400". Keys below 64 (32, 40, 45, 50) are the Lo steps, and keys above 25_600 are
    /// the Hi steps, up to 51_200 for Hi 1. Readings between listed steps, such as 150, have no
    /// label.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureIndexValues = new()
    {
        { 32, "Lo 1" },
        { 40, "Lo 0.7" },
        { 45, "Lo 0.5" },
        { 50, "Lo 0.3" },
        { 64, "64" },
        { 72, "72" },
        { 80, "80" },
        { 100, "100" },
        { 125, "125" },
        { 140, "140" },
        { 160, "160" },
        { 200, "200" },
        { 250, "250" },
        { 280, "280" },
        { 320, "320" },
        { 400, "400" },
        { 500, "500" },
        { 560, "560" },
        { 640, "640" },
        { 800, "800" },
        { 1000, "1000" },
        { 1100, "1100" },
        { 1250, "1250" },
        { 1600, "1600" },
        { 2000, "2000" },
        { 2200, "2200" },
        { 2500, "2500" },
        { 3200, "3200" },
        { 4000, "4000" },
        { 4500, "4500" },
        { 5000, "5000" },
        { 6400, "6400" },
        { 8000, "8000" },
        { 9000, "9000" },
        { 10_000, "10000" },
        { 12_800, "12800" },
        { 16_000, "16000" },
        { 18_000, "18000" },
        { 20_000, "20000" },
        { 25_600, "25600" },
        { 32_000, "Hi 0.3" },
        { 36_000, "Hi 0.5" },
        { 40_000, "Hi 0.7" },
        { 51_200, "Hi 1" },
    };

    /// <summary>
    /// Labels for ExposureBiasCompensation (0x5010), keyed in thousandths of an EV from -5000 to
    /// +5000. Third steps are stored as truncated thousandths while the labels round to one
    /// decimal, so 1666 shows as +1.7 EV and 2333 as +2.3 EV. A reading of 1667 would find no
    /// entry. Half steps are exact, such as 1500 for +1.5 EV.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureBiasCompensationValues = new()
    {
        { 5000, "+5.0 EV" },
        { 4666, "+4.7 EV" },
        { 4500, "+4.5 EV" },
        { 4333, "+4.3 EV" },
        { 4000, "+4.0 EV" },
        { 3666, "+3.7 EV" },
        { 3500, "+3.5 EV" },
        { 3333, "+3.3 EV" },
        { 3000, "+3.0 EV" },
        { 2666, "+2.7 EV" },
        { 2500, "+2.5 EV" },
        { 2333, "+2.3 EV" },
        { 2000, "+2.0 EV" },
        { 1666, "+1.7 EV" },
        { 1500, "+1.5 EV" },
        { 1333, "+1.3 EV" },
        { 1000, "+1.0 EV" },
        { 666, "+0.7 EV" },
        { 500, "+0.5 EV" },
        { 333, "+0.3 EV" },
        { 0, "0.0 EV" },
        { -333, "-0.3 EV" },
        { -500, "-0.5 EV" },
        { -666, "-0.7 EV" },
        { -1000, "-1.0 EV" },
        { -1333, "-1.3 EV" },
        { -1500, "-1.5 EV" },
        { -1666, "-1.7 EV" },
        { -2000, "-2.0 EV" },
        { -2333, "-2.3 EV" },
        { -2500, "-2.5 EV" },
        { -2666, "-2.7 EV" },
        { -3000, "-3.0 EV" },
        { -3333, "-3.3 EV" },
        { -3500, "-3.5 EV" },
        { -3666, "-3.7 EV" },
        { -4000, "-4.0 EV" },
        { -4333, "-4.3 EV" },
        { -4500, "-4.5 EV" },
        { -4666, "-4.7 EV" },
        { -5000, "-5.0 EV" },
    };

    /// <summary>
    /// Labels for StillCaptureMode (0x5013, read-write limited). Single-frame and continuous
    /// high-speed use 1 and 2; the other modes are in the 32_784 band, with 32_793 for the extended
    /// high-speed mode. The low-speed frame rate is a separate property, labelled by
    /// CSpeedLowValues.
    /// </summary>
    private static readonly Dictionary<object, string> StillCaptureModeValues = new()
    {
        { 1, "Single-frame shooting" },
        { 2, "Continuous high-speed shooting" },
        { 32_784, "Continuous low-speed shooting" },
        { 32_785, "Self-timer" },
        { 32_793, "Continuous high-speed shooting (extension)" },
    };

    /// <summary>
    /// Labels for FocusMeteringMode (0x501C), the AF-area mode for stills. MovieAfAreaModeValues
    /// keeps keys 32_784, 32_785, 32_792 and 32_793 with identical labels, but lacks Dynamic AF (2)
    /// and Pinpoint AF (32_791).
    /// </summary>
    private static readonly Dictionary<object, string> FocusMeteringModeValues = new()
    {
        { 2, "Dynamic AF" },
        { 32_784, "Single-point AF mode" },
        { 32_785, "Auto-area AF mode" },
        { 32_791, "Pinpoint AF" },
        { 32_792, "Wide-area AF (S)" },
        { 32_793, "Wide-area AF (L)" },
    };

    /// <summary>
    /// Labels for ResetShootingMenu (0xD015), one of the entries that carry the Reset flag in
    /// Descriptions. 0 is No and 1 triggers the reset, labelled as for setting only.
    /// WhiteBalanceResetValues, MovieResetShootingMenuValues and ResetCustomSettingValues hold the
    /// same pair as their own instances.
    /// </summary>
    private static readonly Dictionary<object, string> ResetShootingMenuValues = new()
    {
        { 0, "No" },
        { 1, "Yes (for setting only)" },
    };

    /// <summary>
    /// Labels for CaptureAreaCrop (0xD030, read-write limited). Keys 0 to 4 follow the same order
    /// as the crop names inside the ImageSizeValues labels, so area 2 (5:4) pairs with sizes such
    /// as 6880x5504. The movie counterpart, MovieCaptureAreaCropValues, stops at 1 (DX).
    /// </summary>
    private static readonly Dictionary<object, string> CaptureAreaCropValues = new()
    {
        { 0, "FX" },
        { 1, "DX" },
        { 2, "5:4" },
        { 3, "1:1" },
        { 4, "16:9" },
    };

    /// <summary>
    /// Labels for RawCompressionType (0xD016). Keys 0 to 2 run from lossless compressed, through
    /// compressed, to uncompressed. The bit depth is a separate property, labelled by
    /// RawCompressionBitModeValues.
    /// </summary>
    private static readonly Dictionary<object, string> RawCompressionTypeValues = new()
    {
        { 0, "Lossless compressed" },
        { 1, "Compressed" },
        { 2, "Uncompressed" },
    };

    /// <summary>
    /// Labels for RawCompressionBitMode (0xD149). The key is an index, not the bit count: 0 means
    /// 12-bit and 1 means 14-bit. ImageBitDepthValues, by contrast, is keyed by the bit count
    /// itself (12, 14, 24).
    /// </summary>
    private static readonly Dictionary<object, string> RawCompressionBitModeValues = new()
    {
        { 0, "12-bit" },
        { 1, "14-bit" },
    };

    /// <summary>
    /// Labels for ExposureIndexEx (0xD0B4), which carries the same description text as
    /// ExposureIndex. It repeats every ExposureIndexValues entry and adds 102_400 for Hi 2, so a
    /// reading of 102_400 is labelled only through this property.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureIndexExValues = new()
    {
        { 32, "Lo 1" },
        { 40, "Lo 0.7" },
        { 45, "Lo 0.5" },
        { 50, "Lo 0.3" },
        { 64, "64" },
        { 72, "72" },
        { 80, "80" },
        { 100, "100" },
        { 125, "125" },
        { 140, "140" },
        { 160, "160" },
        { 200, "200" },
        { 250, "250" },
        { 280, "280" },
        { 320, "320" },
        { 400, "400" },
        { 500, "500" },
        { 560, "560" },
        { 640, "640" },
        { 800, "800" },
        { 1000, "1000" },
        { 1100, "1100" },
        { 1250, "1250" },
        { 1600, "1600" },
        { 2000, "2000" },
        { 2200, "2200" },
        { 2500, "2500" },
        { 3200, "3200" },
        { 4000, "4000" },
        { 4500, "4500" },
        { 5000, "5000" },
        { 6400, "6400" },
        { 8000, "8000" },
        { 9000, "9000" },
        { 10_000, "10000" },
        { 12_800, "12800" },
        { 16_000, "16000" },
        { 18_000, "18000" },
        { 20_000, "20000" },
        { 25_600, "25600" },
        { 32_000, "Hi 0.3" },
        { 36_000, "Hi 0.5" },
        { 40_000, "Hi 0.7" },
        { 51_200, "Hi 1" },
        { 102_400, "Hi 2" },
    };

    /// <summary>
    /// Labels for ISOAutoSetting (0xD16A). Here 0 is On and 1 is Off, the opposite of
    /// IsoAutoControlValues just below. Raw values are looked up exactly as read, so reordering
    /// either table to match the other would mislabel every reading of that property.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoSettingValues = new()
    {
        { 0, "On" },
        { 1, "Off" },
    };

    /// <summary>
    /// Labels for ISOAutoControl (0xD054), in the common order of 0 for Off and 1 for On.
    /// MovieIsoAutoControlValues uses the same order for the movie menu.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoControlValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for ISOAutoHighLimit (0xD183). Unlike ExposureIndexValues, the key is a position in
    /// the ladder, not the sensitivity: 0 is 100, 8 is 400 and 24 is 6400. The Hi steps run from 33
    /// (Hi 0.3) to 37 (Hi 2). FlashIsoAutoHighLimitValues holds the same pairs.
    /// MovieIsoAutoHighLimitValues starts its ladder at 200, so the same index means a different
    /// sensitivity there.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoHighLimitValues = new()
    {
        { 0, "100" },
        { 1, "125" },
        { 2, "140" },
        { 3, "160" },
        { 4, "200" },
        { 5, "250" },
        { 6, "280" },
        { 7, "320" },
        { 8, "400" },
        { 9, "500" },
        { 10, "560" },
        { 11, "640" },
        { 12, "800" },
        { 13, "1000" },
        { 14, "1100" },
        { 15, "1250" },
        { 16, "1600" },
        { 17, "2000" },
        { 18, "2200" },
        { 19, "2500" },
        { 20, "3200" },
        { 21, "4000" },
        { 22, "4500" },
        { 23, "5000" },
        { 24, "6400" },
        { 25, "8000" },
        { 26, "9000" },
        { 27, "10000" },
        { 28, "12800" },
        { 29, "16000" },
        { 30, "18000" },
        { 31, "20000" },
        { 32, "25600" },
        { 33, "Hi 0.3" },
        { 34, "Hi 0.5" },
        { 35, "Hi 0.7" },
        { 36, "Hi 1" },
        { 37, "Hi 2" },
        { 38, "No flash attached" },
    };

    /// <summary>
    /// Labels for ISOAutoShutterTime (0xD164). Indices 0 to 51 run from 1/4000 s to 30 s; for
    /// example, 15 is 1/125 s and 36 is 1 s. Index 52 is Auto, and for that case the separate
    /// ISOAutoShutterTimeCorrectionValue entry (0xD1F4) is read through a converter instead of a
    /// table.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoShutterTimeValues = new()
    {
        { 0, "1/4000 sec." },
        { 1, "1/3200 sec." },
        { 2, "1/2500 sec." },
        { 3, "1/2000 sec." },
        { 4, "1/1600 sec." },
        { 5, "1/1250 sec." },
        { 6, "1/1000 sec." },
        { 7, "1/800 sec." },
        { 8, "1/640 sec." },
        { 9, "1/500 sec." },
        { 10, "1/400 sec." },
        { 11, "1/320 sec." },
        { 12, "1/250 sec." },
        { 13, "1/200 sec." },
        { 14, "1/160 sec." },
        { 15, "1/125 sec." },
        { 16, "1/100 sec." },
        { 17, "1/80 sec." },
        { 18, "1/60 sec." },
        { 19, "1/50 sec." },
        { 20, "1/40 sec." },
        { 21, "1/30 sec." },
        { 22, "1/25 sec." },
        { 23, "1/20 sec." },
        { 24, "1/15 sec." },
        { 25, "1/13 sec." },
        { 26, "1/10 sec." },
        { 27, "1/8 sec." },
        { 28, "1/6 sec." },
        { 29, "1/5 sec." },
        { 30, "1/4 sec." },
        { 31, "1/3 sec." },
        { 32, "1/2.5 sec." },
        { 33, "1/2 sec." },
        { 34, "1/1.6 sec." },
        { 35, "1/1.3 sec." },
        { 36, "1 sec." },
        { 37, "1.3 sec." },
        { 38, "1.6 sec." },
        { 39, "2 sec." },
        { 40, "2.5 sec." },
        { 41, "3 sec." },
        { 42, "4 sec." },
        { 43, "5 sec." },
        { 44, "6 sec." },
        { 45, "8 sec." },
        { 46, "10 sec." },
        { 47, "13 sec." },
        { 48, "15 sec." },
        { 49, "20 sec." },
        { 50, "25 sec." },
        { 51, "30 sec." },
        { 52, "Auto" },
    };

    /// <summary>
    /// Labels for WbAutoType (0xD141), the sub-choice under the Auto white balance.
    /// MovieWbAutoTypeValues has the same three entries for the movie menu as its own instance, so
    /// editing one leaves the other unchanged.
    /// </summary>
    private static readonly Dictionary<object, string> WbAutoTypeValues = new()
    {
        { 0, "Keep overall atmosphere" },
        { 1, "Keep warm lighting colors" },
        { 2, "Keep white" },
    };

    /// <summary>
    /// Labels for WbFluorescentType (0xD14F), the light source under the Fluorescent white balance,
    /// which WhiteBalanceValues keys as 5. Keys 0 to 6 are contiguous. The fine-tune amount for
    /// this source is the separate WbTuneFluorescent entry, read through WbFineTuneConverter.
    /// </summary>
    private static readonly Dictionary<object, string> WbFluorescentTypeValues = new()
    {
        { 0, "Sodium lamp mixed light" },
        { 1, "Cool white fluorescent lamp" },
        { 2, "Warm white fluorescent lamp" },
        { 3, "White fluorescent lamp" },
        { 4, "Day white fluorescent lamp" },
        { 5, "Daylight fluorescent lamp" },
        { 6, "High color-temperature mercury lamp" },
    };

    /// <summary>
    /// Labels for WbPresetDataNo (0xD01F), which selects preset d-1 to d-6. Keys start at 1, so 0
    /// has no label. Key n matches the suffix of the per-preset entries WbPresetDataValue n,
    /// WbTunePreset n, WbPresetDataComment n and WbPresetProtect n in Descriptions.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetDataNoValues = new()
    {
        { 1, "d-1" },
        { 2, "d-2" },
        { 3, "d-3" },
        { 4, "d-4" },
        { 5, "d-5" },
        { 6, "d-6" },
    };

    /// <summary>
    /// Labels for WbPresetProtect1 (0xD158), the protection switch for preset d-1. The six protect
    /// tables have identical content but are separate instances, one per Descriptions entry, so
    /// changing one preset's labels does not spill into the others.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect1Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for WbPresetProtect2 (0xD159). The protection codes for d-1 to d-4 are 0xD158,
    /// 0xD159, 0xD15A and 0xD15C, because 0xD15B belongs to ActiveFolder. These codes therefore
    /// cannot be derived by adding the preset number to a base.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect2Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for WbPresetProtect3 (0xD15A). Only 0 (Off) and 1 (On) are listed; any other raw
    /// value has no label.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect3Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for WbPresetProtect4 (0xD15C). It sits after the ActiveFolder code 0xD15B rather than
    /// next to 0xD15A.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect4Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for WbPresetProtect5 (0xD03C). Presets d-5 and d-6 live in a lower code range than
    /// d-1 to d-4. For d-5 the value, fine tune, comment and protection codes are 0xD03E, 0xD03A,
    /// 0xD038 and 0xD03C; for d-1 they are 0xD026, 0xD152, 0xD021 and 0xD158.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect5Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for WbPresetProtect6 (0xD03D), the last of the six photo protect tables. Its d-6
    /// siblings are 0xD03F for value, 0xD03B for fine tune and 0xD039 for comment.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect6Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for WhiteBalanceReset (0xD15D), flagged Reset. Its Descriptions text points at the
    /// WhiteBalance property. The movie menu has its own reset, MovieWhiteBalanceReset, with a
    /// separate table.
    /// </summary>
    private static readonly Dictionary<object, string> WhiteBalanceResetValues = new()
    {
        { 0, "No" },
        { 1, "Yes (for setting only)" },
    };

    /// <summary>
    /// Labels for ColorSpace (0xD032); 0 and 1 are the only values with labels.
    /// </summary>
    private static readonly Dictionary<object, string> ColorSpaceValues = new()
    {
        { 0, "sRGB" },
        { 1, "Adobe RGB" },
    };

    /// <summary>
    /// Labels for the photo entry named Active-D-Lighting (0xD14E). Here 0 is Auto and 1 is Off,
    /// whereas MovieActiveDLightingValues uses 0 for Off and 1 for Low. A raw 1 therefore means Off
    /// for stills but Low for movies, so each property must keep its own table.
    /// </summary>
    private static readonly Dictionary<object, string> ActiveDLightingValues = new()
    {
        { 0, "Auto" },
        { 1, "Off" },
        { 2, "Low" },
        { 3, "Normal" },
        { 4, "High" },
        { 5, "Extra high" },
    };

    /// <summary>
    /// Labels for NoiseReduction (0xD06B), the long-exposure noise reduction switch. High-ISO noise
    /// reduction is a different property, with the four-level NoiseReductionHiIsoValues.
    /// </summary>
    private static readonly Dictionary<object, string> NoiseReductionValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for NoiseReductionHiIso (0xD070), with levels 0 to 3 from Off to High. The same four
    /// pairs also appear in MovieNoiseReductionHiIsoValues, VignetteControlValues and
    /// DetectionPeakingValues, each as a separate instance.
    /// </summary>
    private static readonly Dictionary<object, string> NoiseReductionHiIsoValues = new()
    {
        { 0, "Off" },
        { 1, "Low" },
        { 2, "Normal" },
        { 3, "High" },
    };

    /// <summary>
    /// Labels for VignetteControl (0xD0F7), with levels 0 to 3. The movie version adds key 100 for
    /// Same as photo settings, a code that exists only in the movie table.
    /// </summary>
    private static readonly Dictionary<object, string> VignetteControlValues = new()
    {
        { 0, "Off" },
        { 1, "Low" },
        { 2, "Normal" },
        { 3, "High" },
    };

    /// <summary>
    /// Labels for DiffractionCompensation (0xD0BA), a plain 0/1 switch registered as read-write.
    /// The movie menu's MovieDiffractionCompensation uses its own copy.
    /// </summary>
    private static readonly Dictionary<object, string> DiffractionCompensationValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for AutoDistortion (0xD0F8). Descriptions registers it as ReadWriteLimited rather
    /// than ReadWrite, as it does MovieAutoDistortion. The label set matches plain switches such as
    /// NoiseReduction, but the access level does not.
    /// </summary>
    private static readonly Dictionary<object, string> AutoDistortionValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for InternalFlashCompensation (0xD126), whose description gives the unit as 1/6 EV.
    /// The key divided by six gives the label: -18 is -3.0EV, 3 is 0.5EV and 4 is 0.7EV (4/6
    /// rounded). The range reaches -18 on the minus side but stops at 6 (1.0EV) on the plus side,
    /// and keys such as 1 or 5 have no label.
    /// </summary>
    private static readonly Dictionary<object, string> InternalFlashCompensationValues = new()
    {
        { -18, "-3.0EV" },
        { -16, "-2.7EV" },
        { -15, "-2.5EV" },
        { -14, "-2.3EV" },
        { -12, "-2.0EV" },
        { -10, "-1.7EV" },
        { -9, "-1.5EV" },
        { -8, "-1.3EV" },
        { -6, "-1.0EV" },
        { -4, "-0.7EV" },
        { -3, "-0.5EV" },
        { -2, "-0.3EV" },
        { 0, "0.0EV" },
        { 2, "0.3EV" },
        { 3, "0.5EV" },
        { 4, "0.7EV" },
        { 6, "1.0EV" },
    };

    /// <summary>
    /// Labels for AfModeAtLiveView (0xD061), a read-write focus mode, unlike the read-only
    /// FocusMode. Keys 0, 1 and 4 are used, leaving 2 and 3 unlabelled. MovieFocusModeValues uses
    /// the same keys and adds 2.
    /// </summary>
    private static readonly Dictionary<object, string> AfModeAtLiveViewValues = new()
    {
        { 0, "AF-S" },
        { 1, "AF-C" },
        { 4, "MF" },
    };

    /// <summary>
    /// Labels for VibrationReduction (0xD138, read-write limited). MovieVibrationReductionValues
    /// repeats 0 to 2 and adds 100 for Same as photo settings.
    /// </summary>
    private static readonly Dictionary<object, string> VibrationReductionValues = new()
    {
        { 0, "Off" },
        { 1, "Normal" },
        { 2, "Sports" },
    };

    /// <summary>
    /// Labels for BracketingType (0xD078), which chooses what auto bracketing varies. Keys 3 and 4
    /// select WB and ADL bracketing. Their steps and patterns are separate Bracketing-group entries
    /// that use WbBracketingStepValues, WbBracketingPatternValues, AdlBracketingPatternValues and
    /// AdlBracketingStepValues.
    /// </summary>
    private static readonly Dictionary<object, string> BracketingTypeValues = new()
    {
        { 0, "AE & flash" },
        { 1, "AE only" },
        { 2, "Flash only" },
        { 3, "WB bracketing" },
        { 4, "ADL bracketing" },
    };

    /// <summary>
    /// Labels for HDRMode (0xD130); 1 and 2 distinguish a single HDR photo from a series. The other
    /// HDR settings are independent entries at codes 0xD131 to 0xD133.
    /// </summary>
    private static readonly Dictionary<object, string> HdrModeValues = new()
    {
        { 0, "Off" },
        { 1, "On (single photo)" },
        { 2, "On (series)" },
    };

    /// <summary>
    /// Labels for HDREv (0xD131). 0 is Auto, and keys 1 to 3 equal the exposure differential in
    /// whole EV, so the key doubles as the EV count except at 0.
    /// </summary>
    private static readonly Dictionary<object, string> HdrEvValues = new()
    {
        { 0, "Auto" },
        { 1, "1EV" },
        { 2, "2EV" },
        { 3, "3EV" },
    };

    /// <summary>
    /// Labels for HDRSmoothing (0xD132). The order runs downward, from 0 for High to 2 for Low,
    /// which is the reverse of NoiseReductionHiIsoValues. A larger key here therefore means a lower
    /// level.
    /// </summary>
    private static readonly Dictionary<object, string> HdrSmoothingValues = new()
    {
        { 0, "High" },
        { 1, "Normal" },
        { 2, "Low" },
    };

    /// <summary>
    /// Labels for HDRSaveIndividualImages (0xD133), an Off/On switch with only two labelled values.
    /// </summary>
    private static readonly Dictionary<object, string> HdrSaveIndividualImagesValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for LiveViewPhotography (0xD1AD). Its Descriptions label calls it silent shooting,
    /// while the table itself is a generic Off/On pair.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewPhotographyValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for FlickerReductionSetting (0xD0B7), the photo switch. The movie-side
    /// DecreaseFlicker property uses DecreaseFlickerValues, whose keys mean frequencies rather than
    /// Off/On, so the two tables are not interchangeable.
    /// </summary>
    private static readonly Dictionary<object, string> FlickerReductionSettingValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieResetShootingMenu (0xD20E), registered with the combined flags Movie | Reset
    /// so that it carries both markings.
    /// </summary>
    private static readonly Dictionary<object, string> MovieResetShootingMenuValues = new()
    {
        { 0, "No" },
        { 1, "Yes (for setting only)" },
    };

    /// <summary>
    /// Labels for MovieCaptureAreaCrop (0xD20F). Only FX (0) and DX (1) exist, so the crop codes 2
    /// to 4 that CaptureAreaCropValues labels for stills have no label here.
    /// </summary>
    private static readonly Dictionary<object, string> MovieCaptureAreaCropValues = new()
    {
        { 0, "FX" },
        { 1, "DX" },
    };

    /// <summary>
    /// Labels for MovieRecordScreenSize (0xD0A0, read-write limited). Each key combines frame size
    /// and rate: 0 to 2 are 3840x2160, 3 to 9 are 1920x1080 from 120p down to 24p, and 10 to 12 are
    /// the 1920x1080 slow-motion modes.
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordScreenSizeValues = new()
    {
        { 0, "3840x2160 30p" },
        { 1, "3840x2160 25p" },
        { 2, "3840x2160 24p" },
        { 3, "1920x1080 120p" },
        { 4, "1920x1080 100p" },
        { 5, "1920x1080 60p" },
        { 6, "1920x1080 50p" },
        { 7, "1920x1080 30p" },
        { 8, "1920x1080 25p" },
        { 9, "1920x1080 24p" },
        { 10, "1920x1080 30p 4-times slow" },
        { 11, "1920x1080 25p 4-times slow" },
        { 12, "1920x1080 24p 5-times slow" },
    };

    /// <summary>
    /// Labels for MovieRecordQuality (0xD0A7); only 0 (Normal) and 1 (High quality) are listed.
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordQualityValues = new()
    {
        { 0, "Normal" },
        { 1, "High quality" },
    };

    /// <summary>
    /// Labels for MovieFileType (0xD0AF): 0 for MOV and 1 for MP4. ObjectFormatValues labels
    /// recorded objects with codes of its own, so this index is not an object format code.
    /// </summary>
    private static readonly Dictionary<object, string> MovieFileTypeValues = new()
    {
        { 0, "MOV" },
        { 1, "MP4" },
    };

    /// <summary>
    /// Labels for MovieISOAutoHighLimit (0xD0AE). The ladder starts at 200, so index 0 is 200 and
    /// index 4 is 400, while in IsoAutoHighLimitValues index 4 is 200. The list ends at 33 for Hi
    /// 2.
    /// </summary>
    private static readonly Dictionary<object, string> MovieIsoAutoHighLimitValues = new()
    {
        { 0, "200" },
        { 1, "250" },
        { 2, "280" },
        { 3, "320" },
        { 4, "400" },
        { 5, "500" },
        { 6, "560" },
        { 7, "640" },
        { 8, "800" },
        { 9, "1000" },
        { 10, "1100" },
        { 11, "1250" },
        { 12, "1600" },
        { 13, "2000" },
        { 14, "2200" },
        { 15, "2500" },
        { 16, "3200" },
        { 17, "4000" },
        { 18, "4500" },
        { 19, "5000" },
        { 20, "6400" },
        { 21, "8000" },
        { 22, "9000" },
        { 23, "10000" },
        { 24, "12800" },
        { 25, "16000" },
        { 26, "18000" },
        { 27, "20000" },
        { 28, "25600" },
        { 29, "Hi 0.3" },
        { 30, "Hi 0.5" },
        { 31, "Hi 0.7" },
        { 32, "Hi 1" },
        { 33, "Hi 2" },
    };

    /// <summary>
    /// Labels for MovieISOAutoControl (0xD0AD), which its Descriptions text ties to mode M. 0 is
    /// Off and 1 is On, the same order as IsoAutoControlValues.
    /// </summary>
    private static readonly Dictionary<object, string> MovieIsoAutoControlValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieExposureIndex (0xD1AA), keyed by the sensitivity itself like
    /// ExposureIndexExValues, including 102_400, but starting at 64. The Lo keys 32 to 50 therefore
    /// have no label for movies.
    /// </summary>
    private static readonly Dictionary<object, string> MovieExposureIndexValues = new()
    {
        { 64, "64" },
        { 72, "72" },
        { 80, "80" },
        { 100, "100" },
        { 125, "125" },
        { 140, "140" },
        { 160, "160" },
        { 200, "200" },
        { 250, "250" },
        { 280, "280" },
        { 320, "320" },
        { 400, "400" },
        { 500, "500" },
        { 560, "560" },
        { 640, "640" },
        { 800, "800" },
        { 1000, "1000" },
        { 1100, "1100" },
        { 1250, "1250" },
        { 1600, "1600" },
        { 2000, "2000" },
        { 2200, "2200" },
        { 2500, "2500" },
        { 3200, "3200" },
        { 4000, "4000" },
        { 4500, "4500" },
        { 5000, "5000" },
        { 6400, "6400" },
        { 8000, "8000" },
        { 9000, "9000" },
        { 10_000, "10000" },
        { 12_800, "12800" },
        { 16_000, "16000" },
        { 18_000, "18000" },
        { 20_000, "20000" },
        { 25_600, "25600" },
        { 32_000, "Hi 0.3" },
        { 36_000, "Hi 0.5" },
        { 40_000, "Hi 0.7" },
        { 51_200, "Hi 1" },
        { 102_400, "Hi 2" },
    };

    /// <summary>
    /// Labels for MovieWhiteBalance (0xD23A). Key 32_789 means Same as photo settings and appears
    /// only here, and there is no Flash entry at 7. The movie preset, fine-tune and reset entries
    /// that go with it sit under the MovieWhiteBalance group, mostly in codes 0xD211 to 0xD235.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWhiteBalanceValues = new()
    {
        { 2, "Auto" },
        { 4, "Sunny" },
        { 5, "Fluorescent" },
        { 6, "Incandescent" },
        { 32_784, "Cloudy" },
        { 32_785, "Shade" },
        { 32_786, "Choose color temp." },
        { 32_787, "Preset manual" },
        { 32_789, "Same as photo settings" },
        { 32_790, "Natural light auto" },
    };

    /// <summary>
    /// Labels for MovieWbAutoType (0xD211), the movie counterpart of WbAutoType, with matching keys
    /// 0 to 2.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbAutoTypeValues = new()
    {
        { 0, "Keep overall atmosphere" },
        { 1, "Keep warm lighting colors" },
        { 2, "Keep white" },
    };

    /// <summary>
    /// Labels for MovieWbFluorescentType (0xD214). Keys 0 to 6 name the same light sources as
    /// WbFluorescentTypeValues, in the same order.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbFluorescentTypeValues = new()
    {
        { 0, "Sodium lamp mixed light" },
        { 1, "Cool white fluorescent lamp" },
        { 2, "Warm white fluorescent lamp" },
        { 3, "White fluorescent lamp" },
        { 4, "Day white fluorescent lamp" },
        { 5, "Daylight fluorescent lamp" },
        { 6, "High color-temperature mercury lamp" },
    };

    /// <summary>
    /// Labels for MovieWbPresetDataNo (0xD21C). Keys 1 to 6 select presets, and 0 is left
    /// unlabelled, as in the photo table.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetDataNoValues = new()
    {
        { 1, "d-1" },
        { 2, "d-2" },
        { 3, "d-3" },
        { 4, "d-4" },
        { 5, "d-5" },
        { 6, "d-6" },
    };

    /// <summary>
    /// Labels for MovieWbPresetProtect1 (0xD22F). Unlike the photo presets, the movie protect codes
    /// are contiguous, running from 0xD22F to 0xD234 for d-1 to d-6.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect1Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieWbPresetProtect2 (0xD230). The matching value, fine-tune and comment entries
    /// for d-2 are 0xD224, 0xD22A and 0xD21E.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect2Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieWbPresetProtect3 (0xD231). Movie preset codes step by one per preset within
    /// each family, so d-3 uses 0xD225 for value, 0xD22B for fine tune and 0xD21F for comment.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect3Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieWbPresetProtect4 (0xD232). Its d-4 siblings are 0xD226, 0xD22C and 0xD220.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect4Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieWbPresetProtect5 (0xD233), an Off/On pair kept as its own instance. Its d-5
    /// siblings are 0xD227, 0xD22D and 0xD221.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect5Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieWbPresetProtect6 (0xD234), the last contiguous movie protect code. The d-6
    /// data value at 0xD228 is read-only in Descriptions, while this switch is read-write.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect6Values = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieWhiteBalanceReset (0xD235), flagged Movie | Reset. Its description points
    /// back at the MovieWhiteBalance property.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWhiteBalanceResetValues = new()
    {
        { 0, "No" },
        { 1, "Yes (for setting only)" },
    };

    /// <summary>
    /// Labels for MovieActive-D-Lighting (0xD23B). There is no Auto entry, and 5 stands for Same as
    /// photo settings. The movie vignette and vibration tables use 100 for that same label, so the
    /// key for that choice depends on the table.
    /// </summary>
    private static readonly Dictionary<object, string> MovieActiveDLightingValues = new()
    {
        { 0, "Off" },
        { 1, "Low" },
        { 2, "Normal" },
        { 3, "High" },
        { 4, "Extra high" },
        { 5, "Same as photo settings" },
    };

    /// <summary>
    /// Labels for MovieNoiseReductionHiIso (0xD236). Unlike the movie vignette, vibration and
    /// Active D-Lighting tables, it has no Same as photo settings entry.
    /// </summary>
    private static readonly Dictionary<object, string> MovieNoiseReductionHiIsoValues = new()
    {
        { 0, "Off" },
        { 1, "Low" },
        { 2, "Normal" },
        { 3, "High" },
    };

    /// <summary>
    /// Labels for MovieVignetteControl (0xD23E). Key 100 sits far from the 0 to 3 levels, so any
    /// code that treats these values as a contiguous index or range would miss it.
    /// </summary>
    private static readonly Dictionary<object, string> MovieVignetteControlValues = new()
    {
        { 0, "Off" },
        { 1, "Low" },
        { 2, "Normal" },
        { 3, "High" },
        { 100, "Same as photo settings" },
    };

    /// <summary>
    /// Labels for MovieDiffractionCompensation (0xD23F), a two-value switch registered as
    /// read-write.
    /// </summary>
    private static readonly Dictionary<object, string> MovieDiffractionCompensationValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieAutoDistortion (0xD0BC). Its code sits among the 0xD0Bx photo codes rather
    /// than the 0xD2xx movie block. A code alone therefore does not show whether a property belongs
    /// to movies; the Movie flag in Descriptions does.
    /// </summary>
    private static readonly Dictionary<object, string> MovieAutoDistortionValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for DecreaseFlicker (0xD034), the movie flicker setting: 0 and 1 pick 50 Hz and 60
    /// Hz, and 2 is Auto.
    /// </summary>
    private static readonly Dictionary<object, string> DecreaseFlickerValues = new()
    {
        { 0, "50 Hz" },
        { 1, "60 Hz" },
        { 2, "Auto" },
    };

    /// <summary>
    /// Labels for MovieExposureMeteringMode (0xD1AF, read-write limited). It uses the same keys as
    /// the photo metering table for the three modes it lists.
    /// </summary>
    private static readonly Dictionary<object, string> MovieExposureMeteringModeValues = new()
    {
        { 2, "Center-weighted metering" },
        { 3, "Matrix metering" },
        { 32_784, "Highlight-weighted metering" },
    };

    /// <summary>
    /// Labels for MovieFocusMode (0xD1FA). Key 3 is unused, and 2 (AF-F) exists only in this table.
    /// </summary>
    private static readonly Dictionary<object, string> MovieFocusModeValues = new()
    {
        { 0, "AF-S" },
        { 1, "AF-C" },
        { 2, "AF-F" },
        { 4, "MF" },
    };

    /// <summary>
    /// Labels for MovieAfAreaMode (0xD1F8, read-write limited). All four keys are in the 32_784
    /// band, so a small value such as 2 has no label here.
    /// </summary>
    private static readonly Dictionary<object, string> MovieAfAreaModeValues = new()
    {
        { 32_784, "Single-point AF mode" },
        { 32_785, "Auto-area AF mode" },
        { 32_792, "Wide-area AF (S)" },
        { 32_793, "Wide-area AF (L)" },
    };

    /// <summary>
    /// Labels for MovieVibrationReduction (0xD1F9), the optical stabilization setting. Electronic
    /// stabilization is the separate ElectronicVR entry, which uses ElectronicVrValues.
    /// </summary>
    private static readonly Dictionary<object, string> MovieVibrationReductionValues = new()
    {
        { 0, "Off" },
        { 1, "Normal" },
        { 2, "Sports" },
        { 100, "Same as photo settings" },
    };

    /// <summary>
    /// Labels for ElectronicVR (0xD314), an Off/On switch registered as read-write limited.
    /// </summary>
    private static readonly Dictionary<object, string> ElectronicVrValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieRecordMicrophoneLevel (0xD0A2). Keys 1 to 3 are labelled Reserved, 4 turns
    /// the microphone off and 5 selects manual sensitivity. The manual level itself is
    /// MovieRecordMicrophoneLevelValue (0xD0A8), registered without a table.
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordMicrophoneLevelValues = new()
    {
        { 0, "Auto sensitivity" },
        { 1, "Reserved" },
        { 2, "Reserved" },
        { 3, "Reserved" },
        { 4, "Microphone off" },
        { 5, "Manual sensitivity" },
    };

    /// <summary>
    /// Labels for MovieAttenuator (0xD23D), an Off/On pair registered as read-write limited.
    /// </summary>
    private static readonly Dictionary<object, string> MovieAttenuatorValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieRecordingZone (0xD0AC), which Descriptions presents as frequency response: 0
    /// is wide range and 1 is vocal range.
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordingZoneValues = new()
    {
        { 0, "Wide range" },
        { 1, "Vocal range" },
    };

    /// <summary>
    /// Labels for MovieWindNoiseReduction (0xD0AA), an Off/On switch registered as read-write
    /// limited.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWindNoiseReductionValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for RecordTimeCodes (0xD1FB). Key 2 extends On with HDMI external output. The
    /// time-code details CountUpMethod, TimeCodeOrigin and DropFrame follow at 0xD1FC to 0xD1FE,
    /// and TimeCodeOrigin uses TimeCodeOriginConverter instead of a table.
    /// </summary>
    private static readonly Dictionary<object, string> RecordTimeCodesValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
        { 2, "On (with HDMI external output)" },
    };

    /// <summary>
    /// Labels for CountUpMethod (0xD1FC): 0 is Rec Run and 1 is Free Run.
    /// </summary>
    private static readonly Dictionary<object, string> CountUpMethodValues = new()
    {
        { 0, "Rec Run" },
        { 1, "Free Run" },
    };

    /// <summary>
    /// Labels for DropFrame (0xD1FE), an Off/On switch registered as read-write limited.
    /// </summary>
    private static readonly Dictionary<object, string> DropFrameValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for ResetCustomSetting (0xD045), the custom-menu reset, flagged Reset like the
    /// shooting-menu resets.
    /// </summary>
    private static readonly Dictionary<object, string> ResetCustomSettingValues = new()
    {
        { 0, "No" },
        { 1, "Yes (for setting only)" },
    };

    /// <summary>
    /// Labels for DynamicAFonAFC (0xD048). Here 0 is Release and 1 is Focus; DynamicAfOnAfsValues
    /// below has them the other way round. The two properties read the same raw value differently,
    /// so each needs its own table.
    /// </summary>
    private static readonly Dictionary<object, string> DynamicAfOnAfcValues = new()
    {
        { 0, "Release" },
        { 1, "Focus" },
    };

    /// <summary>
    /// Labels for DynamicAFonAFS (0xD049): 0 is Focus and 1 is Release.
    /// </summary>
    private static readonly Dictionary<object, string> DynamicAfOnAfsValues = new()
    {
        { 0, "Focus" },
        { 1, "Release" },
    };

    /// <summary>
    /// Labels for FaceDetection (0xD09D). Keys 0 to 3 add detection targets step by step, up to
    /// animal detection. The Descriptions label and description name the feature differently, but
    /// both belong to this one entry and table.
    /// </summary>
    private static readonly Dictionary<object, string> FaceDetectionValues = new()
    {
        { 0, "Off" },
        { 1, "Face detection" },
        { 2, "Face and eye detection" },
        { 3, "Animal detection" },
    };

    /// <summary>
    /// Labels for EnableAFAreaPoint (0xD08D): 0 uses all focus points and 1 skips some.
    /// </summary>
    private static readonly Dictionary<object, string> EnableAfAreaPointValues = new()
    {
        { 0, "All points" },
        { 1, "Skip" },
    };

    /// <summary>
    /// Labels for FocusAreaSelect (0xD04F), the focus point wrap-around choice: 0 is No wrap and 1
    /// is Wrap.
    /// </summary>
    private static readonly Dictionary<object, string> FocusAreaSelectValues = new()
    {
        { 0, "No wrap" },
        { 1, "Wrap" },
    };

    /// <summary>
    /// Labels for LowLightAF (0xD17A), an Off/On switch registered as read-write limited.
    /// </summary>
    private static readonly Dictionary<object, string> LowLightAfValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for ExposureEVStep (0xD056). Key 0 is the 1/3 step, 1 the 1/2 step and 2 a whole
    /// step. ExposureBiasCompensationValues holds both third and half steps, so it can label
    /// readings under any of these settings.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureEvStepValues = new()
    {
        { 0, "1/3 step" },
        { 1, "1/2 step" },
        { 2, "1 step" },
    };

    /// <summary>
    /// Labels for CenterWeightedExRange (0xD059): 0 is Average and 1 is a fixed 12 mm area.
    /// </summary>
    private static readonly Dictionary<object, string> CenterWeightedExRangeValues = new()
    {
        { 0, "Average" },
        { 1, "Φ12 mm" },
    };

    /// <summary>
    /// Labels for CSpeedLow (0xD068). Keys start at 4, and the rate falls as the key rises: frames
    /// per second equal 9 minus the key, so 4 is 5 fps and 8 is 1 fps. Keys 0 to 3 have no label.
    /// </summary>
    private static readonly Dictionary<object, string> CSpeedLowValues = new()
    {
        { 4, "5 fps" },
        { 5, "4 fps" },
        { 6, "3 fps" },
        { 7, "2 fps" },
        { 8, "1 fps" },
    };

    /// <summary>
    /// Labels for ExposureDelay (0xD06A). 0 is Off, and keys 1 to 5 shorten the delay from 3 s at 1
    /// to 0.2 s at 5, so a larger key means a shorter delay.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureDelayValues = new()
    {
        { 0, "Off" },
        { 1, "3 s" },
        { 2, "2 s" },
        { 3, "1 s" },
        { 4, "0.5 s" },
        { 5, "0.2 s" },
    };

    /// <summary>
    /// Labels for ElectronicFrontCurtainShutter (0xD20D): 0 is mechanical, 1 is electronic front
    /// curtain and 2 is Auto.
    /// </summary>
    private static readonly Dictionary<object, string> ElectronicFrontCurtainShutterValues = new()
    {
        { 0, "Mechanical shutter" },
        { 1, "Electronic front curtain shutter" },
        { 2, "Auto" },
    };

    /// <summary>
    /// Labels for NumberingMode (0xD06C). Key 2 is a reset action, labelled for setting only,
    /// alongside the Off/On states 0 and 1.
    /// </summary>
    private static readonly Dictionary<object, string> NumberingModeValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
        { 2, "Reset (for setting only)" },
    };

    /// <summary>
    /// Labels for ApplyLiveViewSetting (0xD17B), an Off/On pair registered as read-write.
    /// </summary>
    private static readonly Dictionary<object, string> ApplyLiveViewSettingValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for DetectionPeaking (0xD1B9, read-write limited), with four levels from Off (0) to
    /// High (3).
    /// </summary>
    private static readonly Dictionary<object, string> DetectionPeakingValues = new()
    {
        { 0, "Off" },
        { 1, "Low" },
        { 2, "Normal" },
        { 3, "High" },
    };

    /// <summary>
    /// Labels for FlashSyncSpeed (0xD074). Keys 0 and 1 both read 1/200 s and differ only by auto
    /// FP. From 1 onward each key is a slower sync speed, down to 1/60 s at 6.
    /// </summary>
    private static readonly Dictionary<object, string> FlashSyncSpeedValues = new()
    {
        { 0, "1/200 s (auto FP)" },
        { 1, "1/200 s" },
        { 2, "1/160 s" },
        { 3, "1/125 s" },
        { 4, "1/100 s" },
        { 5, "1/80 s" },
        { 6, "1/60 s" },
    };

    /// <summary>
    /// Labels for FlashSlowSpeedLimit (0xD075). Keys 0 to 11 lengthen the slowest flash shutter
    /// speed from 1/60 s to 30 s. Each step roughly doubles the time: 3 is 1/8 s and 4 is 1/4 s.
    /// </summary>
    private static readonly Dictionary<object, string> FlashSlowSpeedLimitValues = new()
    {
        { 0, "1/60 s" },
        { 1, "1/30 s" },
        { 2, "1/15 s" },
        { 3, "1/8 s" },
        { 4, "1/4 s" },
        { 5, "1/2 s" },
        { 6, "1 s" },
        { 7, "2 s" },
        { 8, "4 s" },
        { 9, "8 s" },
        { 10, "15 s" },
        { 11, "30 s" },
    };

    /// <summary>
    /// Labels for ExposureCompFlashUsed (0xD118): compensation applies to the entire frame (0) or
    /// to the background only (1).
    /// </summary>
    private static readonly Dictionary<object, string> ExposureCompFlashUsedValues = new()
    {
        { 0, "Entire frame" },
        { 1, "Background only" },
    };

    /// <summary>
    /// Labels for SelectBracketChangeFactor (0xD079), the quantities that auto bracketing varies in
    /// mode M. Every label includes flash, and keys 0 to 3 add or drop speed and aperture.
    /// </summary>
    private static readonly Dictionary<object, string> SelectBracketChangeFactorValues = new()
    {
        { 0, "Flash/speed" },
        { 1, "Flash/speed/aperture" },
        { 2, "Flash/aperture" },
        { 3, "Flash only" },
    };

    /// <summary>
    /// Labels for BracketingOrder (0xD07A). The labels spell out the shot sequence: 0 starts at
    /// normal exposure and 1 starts on the minus side.
    /// </summary>
    private static readonly Dictionary<object, string> BracketingOrderValues = new()
    {
        { 0, "[0] -> [-] -> [+]" },
        { 1, "[-] -> [0] -> [+]" },
    };

    /// <summary>
    /// Labels for TVLockSetting (0xD112), the shutter speed lock. Both this and the aperture lock
    /// are registered as read-write limited.
    /// </summary>
    private static readonly Dictionary<object, string> TvLockSettingValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for AVLockSetting (0xD113), the aperture lock, kept apart from the shutter lock table
    /// although both hold Off/On.
    /// </summary>
    private static readonly Dictionary<object, string> AvLockSettingValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieReleaseButton (0xD197): 0 makes the shutter button take photos and 1 makes
    /// it record movies.
    /// </summary>
    private static readonly Dictionary<object, string> MovieReleaseButtonValues = new()
    {
        { 0, "Take photos" },
        { 1, "Record movies" },
    };

    /// <summary>
    /// Labels for MovieAfSpeedWhenToApply (0xD17D). The AF speed at 0xD17C and the tracking
    /// sensitivity at 0xD17E are both read through converters, so this middle entry is the only
    /// fixed list of the three.
    /// </summary>
    private static readonly Dictionary<object, string> MovieAfSpeedWhenToApplyValues = new()
    {
        { 0, "Always" },
        { 1, "Only while recording" },
    };

    /// <summary>
    /// Labels for HighlightBrightness (0xD1DF). The key equals the displayed threshold, from 180 to
    /// 255. Numbers in between, such as 200, are not listed and get no label.
    /// </summary>
    private static readonly Dictionary<object, string> HighlightBrightnessValues = new()
    {
        { 180, "180" },
        { 191, "191" },
        { 202, "202" },
        { 213, "213" },
        { 224, "224" },
        { 235, "235" },
        { 248, "248" },
        { 255, "255" },
    };

    /// <summary>
    /// Labels for ImageSensorCleaning (0xD08F). Key 1 is labelled Reserved, so the listed choices
    /// are 0 and 2.
    /// </summary>
    private static readonly Dictionary<object, string> ImageSensorCleaningValues = new()
    {
        { 0, "Cleaning off" },
        { 1, "Reserved" },
        { 2, "Clean at shutdown" },
    };

    /// <summary>
    /// Labels for EnableComment (0xD091), which says whether the free-text CommentString (0xD090,
    /// registered without a table) is attached.
    /// </summary>
    private static readonly Dictionary<object, string> EnableCommentValues = new()
    {
        { 0, "Not attached" },
        { 1, "Attached" },
    };

    private static readonly Dictionary<object, string> EnableCopyrightValues = new()
    {
        { 0, "Not attached" },
        { 1, "Attached" },
    };

    /// <summary>
    /// Labels for FmmManualSetting (0xD02E), the focal length stored for a non-CPU lens. The key is
    /// a position: 0 means not set, and 1 to 40 run from 6mm to 4000mm, so 14 is 50mm. The lens
    /// number is ManualSettingLensNo (0xD093), a separate entry without a table.
    /// </summary>
    private static readonly Dictionary<object, string> FmmManualSettingValues = new()
    {
        { 0, "Not set" },
        { 1, "6mm" },
        { 2, "8mm" },
        { 3, "13mm" },
        { 4, "15mm" },
        { 5, "16mm" },
        { 6, "18mm" },
        { 7, "20mm" },
        { 8, "24mm" },
        { 9, "25mm" },
        { 10, "28mm" },
        { 11, "35mm" },
        { 12, "43mm" },
        { 13, "45mm" },
        { 14, "50mm" },
        { 15, "55mm" },
        { 16, "58mm" },
        { 17, "70mm" },
        { 18, "80mm" },
        { 19, "85mm" },
        { 20, "86mm" },
        { 21, "100mm" },
        { 22, "105mm" },
        { 23, "135mm" },
        { 24, "180mm" },
        { 25, "200mm" },
        { 26, "300mm" },
        { 27, "360mm" },
        { 28, "400mm" },
        { 29, "500mm" },
        { 30, "600mm" },
        { 31, "800mm" },
        { 32, "1000mm" },
        { 33, "1200mm" },
        { 34, "1400mm" },
        { 35, "1600mm" },
        { 36, "2000mm" },
        { 37, "2400mm" },
        { 38, "2800mm" },
        { 39, "3200mm" },
        { 40, "4000mm" },
    };

    /// <summary>
    /// Labels for F0ManualSetting (0xD02F), the maximum aperture for the same non-CPU lens data. 0
    /// means not set, and 1 to 22 run from F1.2 to F22, so 12 is F5.6.
    /// </summary>
    private static readonly Dictionary<object, string> F0ManualSettingValues = new()
    {
        { 0, "Not set" },
        { 1, "F1.2" },
        { 2, "F1.4" },
        { 3, "F1.8" },
        { 4, "F2.0" },
        { 5, "F2.5" },
        { 6, "F2.8" },
        { 7, "F3.3" },
        { 8, "F3.5" },
        { 9, "F4.0" },
        { 10, "F4.5" },
        { 11, "F5.0" },
        { 12, "F5.6" },
        { 13, "F6.3" },
        { 14, "F7.1" },
        { 15, "F8.0" },
        { 16, "F9.5" },
        { 17, "F11" },
        { 18, "F13" },
        { 19, "F15" },
        { 20, "F16" },
        { 21, "F19" },
        { 22, "F22" },
    };

    /// <summary>
    /// Labels for ExternalRecordingControl (0xD1DE), an HDMI setting flagged Movie and registered
    /// as read-write limited.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalRecordingControlValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for EnableShutter (0xD08A), the slot-empty release lock. 0 enables release and 1
    /// locks it, so the meaning of 1 runs opposite to the property's name.
    /// </summary>
    private static readonly Dictionary<object, string> EnableShutterValues = new()
    {
        { 0, "Enable release" },
        { 1, "Release locked" },
    };

    /// <summary>
    /// Labels for MovieLogSetting (0xD0BF, read-write limited). The label on 1 states that card
    /// recording is not possible. The read-only MovieLogOutput (0xD0BB) reports whether log output
    /// is running.
    /// </summary>
    private static readonly Dictionary<object, string> MovieLogSettingValues = new()
    {
        { 0, "Off" },
        { 1, "On (Card recording not possible)" },
    };

    /// <summary>
    /// Labels for HDMIOutputDataDepth (0xD0CC). The key is an index: 0 is 8 bits and 1 is 10 bits.
    /// </summary>
    private static readonly Dictionary<object, string> HdmiOutputDataDepthValues = new()
    {
        { 0, "8 bits" },
        { 1, "10 bits" },
    };

    /// <summary>
    /// Labels for SaveFocusPosition (0xD0CD), an Off/On setup option registered as read-write.
    /// </summary>
    private static readonly Dictionary<object, string> SaveFocusPositionValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for ExternalDC-IN (0xD101), a read-only connection state filed under the PowerSupply
    /// group with the Internal flag.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalDcInValues = new()
    {
        { 0, "Not connected" },
        { 1, "Connected" },
    };

    /// <summary>
    /// Labels for UserMode (0xD0FC, read-only). Keys 19 to 23 share no numbers with
    /// ExposureProgramModeValues, where P is 2 and M is 1, so the two tables cannot be swapped.
    /// </summary>
    private static readonly Dictionary<object, string> UserModeValues = new()
    {
        { 19, "P" },
        { 20, "S" },
        { 21, "A" },
        { 22, "M" },
        { 23, "AUTO" },
    };

    /// <summary>
    /// Labels for Orientation (0xD10E). Key 0 covers both landscape and not fixed, so those two
    /// cases cannot be told apart; 1 to 3 are the other three positions.
    /// </summary>
    private static readonly Dictionary<object, string> OrientationValues = new()
    {
        { 0, "Landscape or not fixed" },
        { 1, "Portrait (grip side upward)" },
        { 2, "Portrait (grip side downward)" },
        { 3, "Landscape (upside down)" },
    };

    /// <summary>
    /// Labels for RecordingMedia (0xD10B), one of only two read-write entries in the
    /// CameraInformation group, the other being FlexibleProgram. Key 2 combines card and SDRAM.
    /// </summary>
    private static readonly Dictionary<object, string> RecordingMediaValues = new()
    {
        { 0, "Card" },
        { 1, "SDRAM" },
        { 2, "Card and SDRAM" },
    };

    /// <summary>
    /// Labels for AELockStatus (0xD105). The AE, AF and FV lock tables share one layout but are
    /// three instances, with codes 0xD105, 0xD104 and 0xD106.
    /// </summary>
    private static readonly Dictionary<object, string> AeLockStatusValues = new()
    {
        { 0, "Lock released" },
        { 1, "Locked" },
    };

    /// <summary>
    /// Labels for AFLockStatus (0xD104): 0 is released and 1 is locked. The entry is read-only in
    /// Descriptions.
    /// </summary>
    private static readonly Dictionary<object, string> AfLockStatusValues = new()
    {
        { 0, "Lock released" },
        { 1, "Locked" },
    };

    /// <summary>
    /// Labels for FVLockStatus (0xD106), the flash value lock state, which is also read-only.
    /// </summary>
    private static readonly Dictionary<object, string> FvLockStatusValues = new()
    {
        { 0, "Lock released" },
        { 1, "Locked" },
    };

    /// <summary>
    /// Labels for ExposureDisplayStatus (0xD1B0). The labels follow two independent bits: bit 0
    /// makes the shutter speed blink and bit 1 makes the aperture blink. So 2 blinks the aperture
    /// only and 3 blinks both; values above 3 have no label.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureDisplayStatusValues = new()
    {
        { 0, "Shutter Speed: Normal, Aperture: Normal" },
        { 1, "Shutter Speed: Blinking, Aperture: Normal" },
        { 2, "Shutter Speed: Normal, Aperture: Blinking" },
        { 3, "Shutter Speed: Blinking, Aperture: Blinking" },
    };

    /// <summary>
    /// Labels for ExposureIndicateLightup (0xD1B3), where 0 is On and 1 is Off. The indicator value
    /// itself is ExposureIndicateStatus (0xD1B1), read through SixthEvConverter.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureIndicateLightupValues = new()
    {
        { 0, "On" },
        { 1, "Off" },
    };

    /// <summary>
    /// Labels for InfoDisplayErrorStatus (0xD1B2), with 0 for Off and 1 for On.
    /// </summary>
    private static readonly Dictionary<object, string> InfoDisplayErrorStatusValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for MovieLogOutput (0xD0BB), a read-only report of whether log output is running.
    /// </summary>
    private static readonly Dictionary<object, string> MovieLogOutputValues = new()
    {
        { 0, "Off (Not outputting)" },
        { 1, "On (Outputting)" },
    };

    /// <summary>
    /// Labels for EnableBracketing (0xD0C0), the switch for the Bracketing group, whose step and
    /// pattern entries follow at 0xD0C1 to 0xD0C7.
    /// </summary>
    private static readonly Dictionary<object, string> EnableBracketingValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for AEBracketingStep (0xD0C1). Keys 0 to 5 rise from 1/3EV to 3EV. The key is an
    /// index, so 3 means 1EV, not 3EV.
    /// </summary>
    private static readonly Dictionary<object, string> AeBracketingStepValues = new()
    {
        { 0, "1/3EV" },
        { 1, "1/2EV" },
        { 2, "2/3EV" },
        { 3, "1EV" },
        { 4, "2EV" },
        { 5, "3EV" },
    };

    /// <summary>
    /// Labels for AEBracketingPattern (0xD0C2). Keys 0 to 7 set the shot count and direction, from
    /// 2 images up to 9, and 8 is labelled 0 image. WbBracketingPatternValues holds the same nine
    /// pairs as its own instance. The next shot number is AEBracketingCount (0xD0C3), which has no
    /// table.
    /// </summary>
    private static readonly Dictionary<object, string> AeBracketingPatternValues = new()
    {
        { 0, "2 images (normal and under)" },
        { 1, "2 images (normal and over)" },
        { 2, "3 images (normal and 2 unders)" },
        { 3, "3 images (normal and 2 overs)" },
        { 4, "3 images (normal, under and over)" },
        { 5, "5 images (normal, 2 unders and 2 overs)" },
        { 6, "7 images (normal, 3 unders and 3 overs)" },
        { 7, "9 images (normal, 4 unders and 4 overs)" },
        { 8, "0 image" },
    };

    /// <summary>
    /// Labels for WBBracketingStep (0xD0C4). Here keys 0 to 2 mean 1, 2 and 3 EV, unlike the
    /// six-step AE table, where 2 means 2/3EV.
    /// </summary>
    private static readonly Dictionary<object, string> WbBracketingStepValues = new()
    {
        { 0, "1 EV" },
        { 1, "2 EV" },
        { 2, "3 EV" },
    };

    /// <summary>
    /// Labels for WBBracketingPattern (0xD0C5), registered as read-write limited like the AE
    /// pattern.
    /// </summary>
    private static readonly Dictionary<object, string> WbBracketingPatternValues = new()
    {
        { 0, "2 images (normal and under)" },
        { 1, "2 images (normal and over)" },
        { 2, "3 images (normal and 2 unders)" },
        { 3, "3 images (normal and 2 overs)" },
        { 4, "3 images (normal, under and over)" },
        { 5, "5 images (normal, 2 unders and 2 overs)" },
        { 6, "7 images (normal, 3 unders and 3 overs)" },
        { 7, "9 images (normal, 4 unders and 4 overs)" },
        { 8, "0 image" },
    };

    /// <summary>
    /// Labels for ADLBracketingPattern (0xD0C6). Keys 0 to 3 take 2 to 5 shots, so the shot count
    /// is the key plus two; 4 is labelled 0 image.
    /// </summary>
    private static readonly Dictionary<object, string> AdlBracketingPatternValues = new()
    {
        { 0, "2 shots (Off -> User setting)" },
        { 1, "3 shots (Off -> Low -> Normal)" },
        { 2, "4 shots (Off -> Low -> Normal -> High)" },
        { 3, "5 shots (Off -> Low -> Normal -> High -> Extra high)" },
        { 4, "0 image" },
    };

    /// <summary>
    /// Labels for ADLBracketingStep (0xD0C7), the Active D-Lighting level used when ADL bracketing
    /// takes two shots, which is pattern 0 above. Keys 0 to 4 run from Auto to Extra high.
    /// </summary>
    private static readonly Dictionary<object, string> AdlBracketingStepValues = new()
    {
        { 0, "Auto" },
        { 1, "Low" },
        { 2, "Normal" },
        { 3, "High" },
        { 4, "Extra high" },
    };

    /// <summary>
    /// Labels for ExternalSpeedLightExist (0xD120), the read-only mount state that heads the
    /// ExternalFlash group.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalSpeedLightExistValues = new()
    {
        { 0, "Not mounted" },
        { 1, "Mounted" },
    };

    /// <summary>
    /// Labels for ExternalSpeedLightSort (0xD122). Key 1 is labelled Reserve. Keys 2 and 3 both
    /// mean new-type communication and differ only in the operating and setting section.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalSpeedLightSortValues = new()
    {
        { 0, "Noncommunication" },
        { 1, "Reserve" },
        { 2, "New-type communication (with the operating and setting section)" },
        { 3, "New-type communication (without the operating and setting section)" },
    };

    /// <summary>
    /// Labels for ExternalSpeedLightStatus (0xD121): 0 is not charged and 1 is ready.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalSpeedLightStatusValues = new()
    {
        { 0, "Not charged" },
        { 1, "Ready" },
    };

    /// <summary>
    /// Labels for NewExternalSpeedLightMode (0xD125), read-only, with keys 0 to 7. The neighbouring
    /// FlashCompensation (0xD124) has no table; only its description gives the unit of 1/6 EV.
    /// </summary>
    private static readonly Dictionary<object, string> NewExternalSpeedLightModeValues = new()
    {
        { 0, "Off" },
        { 1, "i-TTL balanced fill flash" },
        { 2, "i-TTL fill flash" },
        { 3, "Auto aperture" },
        { 4, "Non-TTL auto" },
        { 5, "Distance-priority manual" },
        { 6, "Manual" },
        { 7, "Multi-flash" },
    };

    /// <summary>
    /// Labels for ExternalSpeedLightMultiFlashMode (0xD12D): 0 is stand-alone and 1 means commander
    /// mode is valid.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalSpeedLightMultiFlashModeValues = new()
    {
        { 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
        { 1, "Other flash units (Commander mode is valid)" },
    };

    /// <summary>
    /// Labels for SBWirelessMode (0xD1E2, read-write limited). Keys 1 to 3 choose radio, optical,
    /// or both (3).
    /// </summary>
    private static readonly Dictionary<object, string> SbWirelessModeValues = new()
    {
        { 0, "Stand-alone flash" },
        { 1, "Other flash units (Radio)" },
        { 2, "Other flash units (Optical)" },
        { 3, "Other flash units (Optical + Radio)" },
    };

    /// <summary>
    /// Labels for SBWirelessMultipleFlashMode (0xD1E3): group, quick wireless or repeating flash,
    /// at 0 to 2.
    /// </summary>
    private static readonly Dictionary<object, string> SbWirelessMultipleFlashModeValues = new()
    {
        { 0, "Group flash units" },
        { 1, "Quick wireless lighting" },
        { 2, "Repeating" },
    };

    /// <summary>
    /// Labels for SBUsableGroup (0xD1E4). Only 0 has a label, so any other reading has no entry
    /// here.
    /// </summary>
    private static readonly Dictionary<object, string> SbUsableGroupValues = new()
    {
        { 0, "Cannot be used" },
    };

    /// <summary>
    /// Labels for WirelessCLSEntryMode (0xD1E5). With 1 (PIN code mode), the code itself is
    /// SBPINCode (0xD1E6), a Setup-flagged entry with no table.
    /// </summary>
    private static readonly Dictionary<object, string> WirelessClsEntryModeValues = new()
    {
        { 0, "Pairing mode" },
        { 1, "PIN code mode" },
    };

    /// <summary>
    /// Labels for RadioMultipleFlashChannel (0xD1E7). The key equals the channel number: 5, 10 or
    /// 15. The optical channel at 0xD1E8 has no table.
    /// </summary>
    private static readonly Dictionary<object, string> RadioMultipleFlashChannelValues = new()
    {
        { 5, "5CH" },
        { 10, "10CH" },
        { 15, "15CH" },
    };

    /// <summary>
    /// Labels for FlashRangeDisplay (0xD1E9), the distance unit: 0 is meters and 1 is feet.
    /// </summary>
    private static readonly Dictionary<object, string> FlashRangeDisplayValues = new()
    {
        { 0, "Meter" },
        { 1, "Feet" },
    };

    /// <summary>
    /// Labels for AllTestFiringDisable (0xD1EA). Only 0, enable firing, is labelled.
    /// </summary>
    private static readonly Dictionary<object, string> AllTestFiringDisableValues = new()
    {
        { 0, "Enable firing" },
    };

    /// <summary>
    /// Labels for SBSettingMemberLock (0xD1EC), the only entry in the ExternalFlash group
    /// registered as plain ReadWrite; the others are ReadOnly or ReadWriteLimited.
    /// </summary>
    private static readonly Dictionary<object, string> SbSettingMemberLockValues = new()
    {
        { 0, "Unlock" },
        { 1, "Lock" },
    };

    /// <summary>
    /// Labels for SBIntegrationFlashReady (0xD1ED): 0 is uncharged and 1 is ready.
    /// </summary>
    private static readonly Dictionary<object, string> SbIntegrationFlashReadyValues = new()
    {
        { 0, "Uncharged" },
        { 1, "Ready" },
    };

    /// <summary>
    /// Labels for LensSort (0xD0E1). Key 0 covers both no lens and a non-CPU lens. LensID (0xD0E0)
    /// and the limits at 0xD0E3 to 0xD0E6 refer to a CPU lens in their descriptions, and the limits
    /// are read through FocalLengthConverter and ApertureConverter.
    /// </summary>
    private static readonly Dictionary<object, string> LensSortValues = new()
    {
        { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" },
        { 1, "CPU lens mounted" },
    };

    /// <summary>
    /// Labels for RetractableLensWarning (0xD09C), flagged Internal and filed under the Lens group.
    /// </summary>
    private static readonly Dictionary<object, string> RetractableLensWarningValues = new()
    {
        { 0, "(Retractable lens warning) Off" },
        { 1, "(Retractable lens warning) On" },
    };

    /// <summary>
    /// Labels for USBSpeed (0xD10C). Key 0 is Reserved, so only 1 and 2 name a speed.
    /// </summary>
    private static readonly Dictionary<object, string> UsbSpeedValues = new()
    {
        { 0, "Reserved" },
        { 1, "High-Speed" },
        { 2, "Super-Speed" },
    };

    /// <summary>
    /// Labels for ConnectionPath (0xD12E), the link the session runs over: 0 is USB, 1 is a
    /// wireless transmitter and 2 is built-in Wi-Fi.
    /// </summary>
    private static readonly Dictionary<object, string> ConnectionPathValues = new()
    {
        { 0, "USB" },
        { 1, "Wireless Transmitter" },
        { 2, "Built-in Wi-Fi" },
    };

    /// <summary>
    /// Labels for CameraLiveViewStatus (0xD1B8), the camera's own live view state.
    /// </summary>
    private static readonly Dictionary<object, string> CameraLiveViewStatusValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for RemoteLiveViewStatus (0xD1A2), tracked as a separate property from the camera's
    /// own live view state.
    /// </summary>
    private static readonly Dictionary<object, string> RemoteLiveViewStatusValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for LiveViewImageStatus (0xD1BB). Its description ties it to the GetLiveViewImage
    /// command, as do the size and compression entries that follow.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewImageStatusValues = new()
    {
        { 0, "Live view image is not available." },
        { 1, "Live view image is available." },
    };

    /// <summary>
    /// Labels for LiveViewImageSize (0xD1AC, read-write). Keys start at 1, so 0 has no label. Each
    /// step raises the upper bound, from 320x240 up to 1024x768.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewImageSizeValues = new()
    {
        { 1, "Equivalent to QVGA (up to 320x240)" },
        { 2, "Equivalent to VGA (up to 640x480)" },
        { 3, "Equivalent to XGA (up to 1024x768)" },
    };

    /// <summary>
    /// Labels for LiveViewImageCompression (0xD1BC). Keys pair up by quality level, the even key
    /// favouring size and the odd key favouring quality: 4 is Fine with size priority and 5 is Fine
    /// with quality priority.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewImageCompressionValues = new()
    {
        { 0, "Basic - Size priority" },
        { 1, "Basic - Quality priority" },
        { 2, "Normal - Size priority" },
        { 3, "Normal - Quality priority" },
        { 4, "Fine - Size priority" },
        { 5, "Fine - Quality priority" },
    };

    /// <summary>
    /// Labels for LiveViewZoomArea (0xD1BD). Apart from 0 for the entire display, the key equals
    /// the zoom area width in pixels, so 1_024 is a 1024 x 682 area at 100%. There are two widths
    /// per magnification: 512 and 640 at 200%, 1_024 and 1_280 at 100%, and 2_048 and 2_560 at 50%.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewZoomAreaValues = new()
    {
        { 0, "Entire display" },
        { 512, "Magnification: Zoom-in (200%) Zoom area: 512 x 342" },
        { 640, "Magnification: Zoom-in (200%) Zoom area: 640 x 426" },
        { 1_024, "Magnification: Equal (100%) Zoom area: 1024 x 682" },
        { 1_280, "Magnification: Equal (100%) Zoom area: 1280 x 854" },
        { 2_048, "Magnification: Zoom-out (50%) Zoom area: 2048 x 1364" },
        { 2_560, "Magnification: Zoom-out (50%) Zoom area: 2560 x 1706" },
    };

    /// <summary>
    /// Labels for LiveViewSelector (0xD1A6), which switches between photo and movie live view;
    /// registered as read-write limited.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewSelectorValues = new()
    {
        { 0, "Live view photography" },
        { 1, "Movie live view" },
    };

    /// <summary>
    /// Labels for MovieExposureBiasCompensation (0xD1AB). It uses the same thousandths scale as the
    /// photo table but stops at ±3_000, so a photo value such as 4_000 has no label here.
    /// </summary>
    private static readonly Dictionary<object, string> MovieExposureBiasCompensationValues = new()
    {
        { 3_000, "+3.0 EV" },
        { 2_666, "+2.7 EV" },
        { 2_500, "+2.5 EV" },
        { 2_333, "+2.3 EV" },
        { 2_000, "+2.0 EV" },
        { 1_666, "+1.7 EV" },
        { 1_500, "+1.5 EV" },
        { 1_333, "+1.3 EV" },
        { 1_000, "+1.0 EV" },
        { 666, "+0.7 EV" },
        { 500, "+0.5 EV" },
        { 333, "+0.3 EV" },
        { 0, "0.0 EV" },
        { -333, "-0.3 EV" },
        { -500, "-0.5 EV" },
        { -666, "-0.7 EV" },
        { -1_000, "-1.0 EV" },
        { -1_333, "-1.3 EV" },
        { -1_500, "-1.5 EV" },
        { -1_666, "-1.7 EV" },
        { -2_000, "-2.0 EV" },
        { -2_333, "-2.3 EV" },
        { -2_500, "-2.5 EV" },
        { -2_666, "-2.7 EV" },
        { -3_000, "-3.0 EV" },
    };

    /// <summary>
    /// Labels for ActivePicCtrlItem (0xD200). The keys fall in three blocks: 1 to 8 are built-in
    /// controls, 101 to 120 are named looks, and 201 to 209 are Custom 1 to Custom 9, where the
    /// custom number is the key minus 200.
    /// </summary>
    private static readonly Dictionary<object, string> ActivePicCtrlItemValues = new()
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
        { 209, "Custom 9" },
    };

    /// <summary>
    /// Labels for MovieActivePicCtrlItem (0xD237). It repeats the photo blocks and adds 100 for
    /// Same as photography setting, placed between the built-in and named blocks.
    /// </summary>
    private static readonly Dictionary<object, string> MovieActivePicCtrlItemValues = new()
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
        { 209, "Custom 9" },
    };

    /// <summary>
    /// Labels for ApplicationMode (0xD1F0). The group argument in Descriptions is also named
    /// ApplicationMode; it comes from the static usings and is not this table.
    /// </summary>
    private static readonly Dictionary<object, string> ApplicationModeValues = new()
    {
        { 0, "Off" },
        { 1, "On" },
    };

    /// <summary>
    /// Labels for StorageID (0xDC01). Both keys fit in int and match only readings boxed as int;
    /// any other storage identifier has no label.
    /// </summary>
    private static readonly Dictionary<object, string> StorageIdValues = new()
    {
        { 65_537, "Main slot" },
        { 131_073, "Secondary slot" },
    };

    /// <summary>
    /// Labels for ObjectFormat (0xDC02). RepresentativeSampleFormat (0xDC81) is also an object
    /// format code by its description, but it is registered without this table, so only the
    /// object's own format gets labels.
    /// </summary>
    private static readonly Dictionary<object, string> ObjectFormatValues = new()
    {
        { 12_288, "Undefined" },
        { 12_289, "Association" },
        { 12_290, "Script" },
        { 12_301, "MOV Apple QuickTime Video Format(H.264/AVC)" },
        { 14_336, "Unknown Image Object" },
        { 14_337, "EXIF/JPEG" },
        { 14_349, "TIFF" },
        { 47_490, "MP4 Container" },
    };

    /// <summary>
    /// Labels for ProtectionStatus (0xDC03). Every object, thumbnail, image and movie information
    /// entry from 0xDC01 onward is read-only and carries the ObjectInfo flag.
    /// </summary>
    private static readonly Dictionary<object, string> ProtectionStatusValues = new()
    {
        { 0, "Protection is not set." },
        { 1, "Protection is set." },
    };

    /// <summary>
    /// Labels for Hidden (0xDC0D): 0 is a displayed object and 1 is a hidden one.
    /// </summary>
    private static readonly Dictionary<object, string> HiddenValues = new()
    {
        { 0, "Displayed object" },
        { 1, "Hidden object" },
    };

    /// <summary>
    /// Labels for ImageBitDepth (0xDCD3), keyed by the bit count itself; 24 is listed alongside 12
    /// and 14.
    /// </summary>
    private static readonly Dictionary<object, string> ImageBitDepthValues = new()
    {
        { 12, "12bit" },
        { 14, "14bit" },
        { 24, "24bit" },
    };

    /// <summary>
    /// Labels for SampleRate (0xDE93), keyed in Hz. Key 0 stands for no sound or unknown, and rates
    /// other than the four listed have no label.
    /// </summary>
    private static readonly Dictionary<object, string> SampleRateValues = new()
    {
        { 0, "0 Hz (no sound)/Unknown" },
        { 12_000, "12.000 Hz" },
        { 24_000, "24.000 Hz" },
        { 48_000, "48.000 Hz" },
    };

    /// <summary>
    /// Labels for NumberOfChannels (0xDE94). The key is the channel count, with 0 again meaning no
    /// sound or unknown.
    /// </summary>
    private static readonly Dictionary<object, string> NumberOfChannelsValues = new()
    {
        { 0, "Unused (no sound)/Unknown" },
        { 1, "Monaural (1ch)" },
        { 2, "Stereo (2ch)" },
    };

    /// <summary>
    /// Labels for ScanType (0xDE97); only 0 is listed.
    /// </summary>
    private static readonly Dictionary<object, string> ScanTypeValues = new()
    {
        { 0, "Unused" },
    };

    /// <summary>
    /// Labels for VideoFourCCCode (0xDE9B). The single key is a large int literal that still fits
    /// below int.MaxValue, so it boxes as int like the other keys. A reading boxed as uint would
    /// not match it.
    /// </summary>
    private static readonly Dictionary<object, string> VideoFourCcCodeValues = new()
    {
        { 1_635_148_593, "“avc1”" },
    };

    /// <summary>
    /// Labels for RawImageSize (0xD0B6), string-keyed like ImageSizeValues and holding the same
    /// fifteen pairs. As a separate instance, it can be changed without touching the JPEG size
    /// table.
    /// </summary>
    private static readonly Dictionary<object, string> RawImageSizeValues = new()
    {
        { "8256x5504", "Size L (FX, 8256x5504; 45.4 M)" },
        { "5408x3600", "Size L (DX, 5408x3600; 19.5 M)" },
        { "6880x5504", "Size L (5:4, 6880x5504; 37.9 M)" },
        { "5504x5504", "Size L (1:1, 5504x5504; 30.3 M)" },
        { "8256x4640", "Size L (16:9, 8256x4640; 38.3 M)" },
        { "6192x4128", "Size M (FX, 6192x4128; 25.6 M)" },
        { "4048x2696", "Size M (DX, 4048x2696; 10.9 M)" },
        { "5152x4120", "Size M (5:4, 5152x4120; 21.2 M)" },
        { "4128x4128", "Size M (1:1, 4128x4128; 17.0 M)" },
        { "6192x3480", "Size M (16:9, 6192x3480; 21.5 M)" },
        { "4128x2752", "Size S (FX, 4128x2752; 11.4 M)" },
        { "2704x1800", "Size S (DX, 2704x1800; 4.9 M)" },
        { "3440x2752", "Size S (5:4, 3440x2752; 9.5 M)" },
        { "2752x2752", "Size S (1:1, 2752x2752; 7.6 M)" },
        { "4128x2320", "Size S (16:9, 4128x2320; 9.6 M)" },
    };

    /// <summary>
    /// Labels for FlashISOAutoHighLimit (0xD199), the maximum sensitivity with flash. Its entries
    /// match IsoAutoHighLimitValues, from index 0 at 100 to 37 at Hi 2. It is the last table and
    /// must stay above Descriptions, which names it.
    /// </summary>
    private static readonly Dictionary<object, string> FlashIsoAutoHighLimitValues = new()
    {
        { 0, "100" },
        { 1, "125" },
        { 2, "140" },
        { 3, "160" },
        { 4, "200" },
        { 5, "250" },
        { 6, "280" },
        { 7, "320" },
        { 8, "400" },
        { 9, "500" },
        { 10, "560" },
        { 11, "640" },
        { 12, "800" },
        { 13, "1000" },
        { 14, "1100" },
        { 15, "1250" },
        { 16, "1600" },
        { 17, "2000" },
        { 18, "2200" },
        { 19, "2500" },
        { 20, "3200" },
        { 21, "4000" },
        { 22, "4500" },
        { 23, "5000" },
        { 24, "6400" },
        { 25, "8000" },
        { 26, "9000" },
        { 27, "10000" },
        { 28, "12800" },
        { 29, "16000" },
        { 30, "18000" },
        { 31, "20000" },
        { 32, "25600" },
        { 33, "Hi 0.3" },
        { 34, "Hi 0.5" },
        { 35, "Hi 0.7" },
        { 36, "Hi 1" },
        { 37, "Hi 2" },
        { 38, "No flash attached" },
    };

    /// <summary>
    /// Maps each property code to its Desc. The collection initializer calls Add, so a repeated
    /// code throws during static initialization and the type becomes unusable. Keep each key equal
    /// to the first Desc argument, which repeats it. Static initializers run in textual order, so
    /// this field must stay below every table it references; declared earlier, it would receive
    /// null for them. An entry passes a shared label table, a new converter instance, or nothing
    /// for free-form values such as ExposureRemaining. The flags combine with |, as in Movie |
    /// FineTune.
    /// </summary>
    private static readonly Dictionary<uint, Desc> Descriptions = new()
    {
        { 0x5001u, new Desc(0x5001u, "BatteryLevel", "Remaining battery level", 10, CameraInformation, Standard, ReadOnly, "“Remaining battery level” of the camera", new BatteryLevelConverter()) },
        { 0xD10Eu, new Desc(0xD10Eu, "Orientation", "Orientation", 2020, CameraInformation, Standard, ReadOnly, "Orientation information", OrientationValues) },
        { 0xD067u, new Desc(0xD067u, "AngleLevel", "Angle Level", 2160, CameraInformation, Standard, ReadOnly, "Level angle information of the camera", new AngleLevelConverter()) },
        { 0xD07Du, new Desc(0xD07Du, "AngleLevelPitching", "Angle Level Pitching", 2170, CameraInformation, Standard, ReadOnly, "Level angle information (pitching) of the camera", new AngleLevelConverter()) },
        { 0xD07Eu, new Desc(0xD07Eu, "AngleLevelYawing", "Angle Level Yawing", 2180, CameraInformation, Standard, ReadOnly, "Level angle information (yawing) of the camera", new AngleLevelConverter()) },
        { 0xD1F1u, new Desc(0xD1F1u, "ExposureRemaining", "Exposure Remaining", 2040, CameraInformation, Standard, ReadOnly, "Number of frames that can be recorded on the card") },
        { 0xD1B4u, new Desc(0xD1B4u, "ContinuousShootingCount", "Continuous Shooting Count", 2050, CameraInformation, Standard, ReadOnly, "Number of frames that can be recorded in continuous shooting by the command") },
        { 0xD105u, new Desc(0xD105u, "AELockStatus", "Auto Exposure (AE) Lock Status", 2070, CameraInformation, Standard, ReadOnly, "AE lock status", AeLockStatusValues) },
        { 0xD104u, new Desc(0xD104u, "AFLockStatus", "AutoFocus (AF) Lock Status", 2080, CameraInformation, Standard, ReadOnly, "AF lock status", AfLockStatusValues) },
        { 0xD106u, new Desc(0xD106u, "FVLockStatus", "Flash Value (FV) Lock Status", 2090, CameraInformation, Standard, ReadOnly, "FV lock status", FvLockStatusValues) },
        { 0xD109u, new Desc(0xD109u, "FlexibleProgram", "Flexible Program", 2110, CameraInformation, Standard, ReadWrite, "Program shift value in units of 1/6 EV") },
        { 0xD0B5u, new Desc(0xD0B5u, "ISOControlSensitivity", "ISO Control Sensitivity", 2120, CameraInformation, Standard, ReadOnly, "ISO sensitivity that is controlled by the camera") },
        { 0xD1B0u, new Desc(0xD1B0u, "ExposureDisplayStatus", "Exposure Display Status", 2130, CameraInformation, Standard, ReadOnly, "Display status of the shutter speed and the aperture value in the camera", ExposureDisplayStatusValues) },
        { 0xD1B1u, new Desc(0xD1B1u, "ExposureIndicateStatus", "Exposure Indicate Status", 2140, CameraInformation, Standard, ReadOnly, "Display value of the indicator in units of 1/6 EV", new SixthEvConverter()) },
        { 0xD1B3u, new Desc(0xD1B3u, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2150, CameraInformation, Standard, ReadOnly, "Indicator display On/Off", ExposureIndicateLightupValues) },
        { 0xD102u, new Desc(0xD102u, "WarningStatus", "Warning Status", 2190, CameraInformation, Standard, ReadOnly, "Camera warning information") },
        { 0xD1B2u, new Desc(0xD1B2u, "InfoDisplayErrorStatus", "Info Display Error Status", 2200, CameraInformation, Standard, ReadOnly, "Error display status of the INFO display on the monitor", InfoDisplayErrorStatusValues) },
        { 0xD0A4u, new Desc(0xD0A4u, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2210, CameraInformation, Internal | Movie, ReadOnly, "Movie recording prohibition condition") },
        { 0xD0BBu, new Desc(0xD0BBu, "MovieLogOutput", "Movie Log Output", 2230, CameraInformation, Movie, ReadOnly, "State of N-log control in the camera", MovieLogOutputValues) },
        { 0xD0E1u, new Desc(0xD0E1u, "LensSort", "Lens Sort", 2490, CameraInformation, Standard, ReadOnly, "Mounting status of the CPU lens", LensSortValues) },
        { 0xD0E7u, new Desc(0xD0E7u, "LensTypeML", "Lens Type (Mirrorless)", 2500, CameraInformation, Standard, ReadOnly, "Information on the ML lens") },
        { 0xD0E2u, new Desc(0xD0E2u, "LensTypeF", "Lens Type (F-mount)", 2510, CameraInformation, Standard, ReadOnly, "Information on the F-CPU lens") },
        { 0xD0E0u, new Desc(0xD0E0u, "LensID", "Lens ID", 2520, CameraInformation, Standard, ReadOnly, "ID of the CPU lens") },
        { 0xD0E3u, new Desc(0xD0E3u, "LensFocalMin", "Lens Min Focal Length", 2530, CameraInformation, Standard, ReadOnly, "Focal length at the Wide-end with the CPU lens mounted", new FocalLengthConverter()) },
        { 0xD0E4u, new Desc(0xD0E4u, "LensFocalMax", "Lens Max Focal Length", 2540, CameraInformation, Standard, ReadOnly, "Focal length at the Tele-end with the CPU lens mounted", new FocalLengthConverter()) },
        { 0xD0E5u, new Desc(0xD0E5u, "LensApatureMin", "Lens Min (Widest) Aperture", 2550, CameraInformation, Standard, ReadOnly, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ApertureConverter()) },
        { 0xD0E6u, new Desc(0xD0E6u, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2560, CameraInformation, Standard, ReadOnly, "Maximum aperture value at the Tele-end with the CPU lens mounted", new ApertureConverter()) },
        { 0xD10Bu, new Desc(0xD10Bu, "RecordingMedia", "Recording Media", 2030, CameraInformation, Internal, ReadWrite, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMediaValues) },
        { 0xD15Bu, new Desc(0xD15Bu, "ActiveFolder", "Active Folder", 2220, CameraInformation, Internal, ReadOnly, "Folder number of the recording location") },
        { 0xD015u, new Desc(0xD015u, "ResetShootingMenu", "Reset photo shooting menu", 200, PhotoShootingMenu, Reset, ReadWrite, "“Reset photo shooting menu” in the photo shooting menu", ResetShootingMenuValues) },
        { 0xD030u, new Desc(0xD030u, "CaptureAreaCrop", "Image area - Choose image area", 210, PhotoShootingMenu, Standard, ReadWriteLimited, "“Image area” in the photo shooting menu", CaptureAreaCropValues) },
        { 0x5004u, new Desc(0x5004u, "CompressionSetting", "Image quality mode", 30, PhotoShootingMenu, Standard, ReadWrite, "“Image quality mode” that is set in the camera", CompressionSettingValues) },
        { 0x5003u, new Desc(0x5003u, "ImageSize", "Image size", 20, PhotoShootingMenu, Standard, ReadWrite, "“Image size” that is set in the camera", ImageSizeValues) },
        { 0xD016u, new Desc(0xD016u, "RawCompressionType", "NEF (RAW) recording: Compression type", 230, PhotoShootingMenu, Standard, ReadWrite, "“NEF (RAW) recording - Compression type” in the photo shooting menu", RawCompressionTypeValues) },
        { 0xD0B6u, new Desc(0xD0B6u, "RawImageSize", "Image size (RAW)", 220, PhotoShootingMenu, Standard, ReadWrite, "“Image size - RAW” set in the camera", RawImageSizeValues) },
        { 0xD149u, new Desc(0xD149u, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 240, PhotoShootingMenu, Standard, ReadWrite, "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", RawCompressionBitModeValues) },
        { 0x500Fu, new Desc(0x500Fu, "ExposureIndex", "ISO sensitivity", 120, PhotoShootingMenu, Standard, ReadWrite, "“ISO sensitivity” that is set in the camera", ExposureIndexValues) },
        { 0xD0B4u, new Desc(0xD0B4u, "ExposureIndexEx", "ISO sensitivity (Extended)", 250, PhotoShootingMenu, Standard, ReadWrite, "“ISO sensitivity” that is set in the camera", ExposureIndexExValues) },
        { 0xD054u, new Desc(0xD054u, "ISOAutoControl", "Auto ISO sensitivity control", 270, PhotoShootingMenu, Standard, ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", IsoAutoControlValues) },
        { 0xD16Au, new Desc(0xD16Au, "ISOAutoSetting", "Auto ISO sensitivity", 260, PhotoShootingMenu, Standard, ReadWrite, "Auto value of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu", IsoAutoSettingValues) },
        { 0xD183u, new Desc(0xD183u, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 280, PhotoShootingMenu, Standard, ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", IsoAutoHighLimitValues) },
        { 0xD199u, new Desc(0xD199u, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 290, PhotoShootingMenu, Standard, ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", FlashIsoAutoHighLimitValues) },
        { 0xD164u, new Desc(0xD164u, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 300, PhotoShootingMenu, Standard, ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", IsoAutoShutterTimeValues) },
        { 0xD1F4u, new Desc(0xD1F4u, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 310, PhotoShootingMenu, Standard, ReadWrite, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new ShutterTimeCorrectionConverter()) },
        { 0x5005u, new Desc(0x5005u, "WhiteBalance", "White Balance", 40, PhotoShootingMenu, Standard, ReadWrite, "“White Balance” that is set in the camera", WhiteBalanceValues) },
        { 0xD15Du, new Desc(0xD15Du, "WhiteBalanceReset", "White Balance Reset", 690, PhotoShootingMenu, Reset, ReadWrite, "Reset of the WhiteBalance property (subsection 6.5.1.4)", WhiteBalanceResetValues) },
        { 0xD200u, new Desc(0xD200u, "ActivePicCtrlItem", "Picture Control", 2710, PhotoShootingMenu, Standard, ReadWrite, "Picture control item whose setting is currently valid", ActivePicCtrlItemValues) },
        { 0xD032u, new Desc(0xD032u, "ColorSpace", "Color space", 700, PhotoShootingMenu, Standard, ReadWrite, "“Color space” in the photo shooting menu", ColorSpaceValues) },
        { 0xD14Eu, new Desc(0xD14Eu, "Active-D-Lighting", "Active D-Lighting", 710, PhotoShootingMenu, Standard, ReadWrite, "“Active D-Lighting” in the photo shooting menu", ActiveDLightingValues) },
        { 0xD06Bu, new Desc(0xD06Bu, "NoiseReduction", "Long exposure NR", 720, PhotoShootingMenu, Standard, ReadWrite, "“Long exposure NR” in the photo shooting menu", NoiseReductionValues) },
        { 0xD070u, new Desc(0xD070u, "NoiseReductionHiIso", "High ISO NR", 730, PhotoShootingMenu, Standard, ReadWrite, "“High ISO NR” in the photo shooting menu", NoiseReductionHiIsoValues) },
        { 0xD0F7u, new Desc(0xD0F7u, "VignetteControl", "Vignette control", 740, PhotoShootingMenu, Standard, ReadWrite, "“Vignette control” in the photo shooting menu", VignetteControlValues) },
        { 0xD0BAu, new Desc(0xD0BAu, "DiffractionCompensation", "Diffraction compensation", 750, PhotoShootingMenu, Standard, ReadWrite, "“Diffraction compensation” in the photo shooting menu", DiffractionCompensationValues) },
        { 0xD0F8u, new Desc(0xD0F8u, "AutoDistortion", "Auto distortion control", 760, PhotoShootingMenu, Standard, ReadWriteLimited, "“Auto distortion control” in the photo shooting menu", AutoDistortionValues) },
        { 0xD0B7u, new Desc(0xD0B7u, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 860, PhotoShootingMenu, Standard, ReadWrite, "“Flicker reduction shooting” in the photo shooting menu", FlickerReductionSettingValues) },
        { 0x500Bu, new Desc(0x500Bu, "ExposureMeteringMode", "Metering mode", 80, PhotoShootingMenu, Standard, ReadWrite, "“Metering mode” that is set in the camera", ExposureMeteringModeValues) },
        { 0xD126u, new Desc(0xD126u, "InternalFlashCompensation", "Internal Flash Compensation", 770, PhotoShootingMenu, Standard, ReadWriteLimited, "“Flash compensation value” in the photo shooting menu in units of 1/6 EV", InternalFlashCompensationValues) },
        { 0x500Au, new Desc(0x500Au, "FocusMode", "Focus mode", 70, PhotoShootingMenu, Standard, ReadOnly, "“Focus mode” that is set in the camera", FocusModeValues) },
        { 0xD061u, new Desc(0xD061u, "AfModeAtLiveView", "AF mode (Live View)", 780, PhotoShootingMenu, Standard, ReadWrite, "“Focus mode” in photo shooting", AfModeAtLiveViewValues) },
        { 0x501Cu, new Desc(0x501Cu, "FocusMeteringMode", "AF-area mode", 170, PhotoShootingMenu, Standard, ReadWriteLimited, "“AF-area mode” in photo shooting", FocusMeteringModeValues) },
        { 0xD138u, new Desc(0xD138u, "VibrationReduction", "Vibration Reduction", 790, PhotoShootingMenu, Standard, ReadWriteLimited, "“Vibration reduction” in the photo shooting menu", VibrationReductionValues) },
        { 0xD078u, new Desc(0xD078u, "BracketingType", "Auto bracketing set", 800, PhotoShootingMenu, Standard, ReadWrite, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", BracketingTypeValues) },
        { 0xD130u, new Desc(0xD130u, "HDRMode", "HDR: mode", 810, PhotoShootingMenu, Standard, ReadWrite, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HdrModeValues) },
        { 0xD132u, new Desc(0xD132u, "HDRSmoothing", "HDR: Smoothing", 830, PhotoShootingMenu, Standard, ReadWrite, "“HDR (high dynamic range) - Smoothing” in the photo shooting menu", HdrSmoothingValues) },
        { 0xD131u, new Desc(0xD131u, "HDREv", "HDR: Exposure differential", 820, PhotoShootingMenu, Standard, ReadWrite, "“HDR (high dynamic range) - Exposure differential” in the photo shooting menu", HdrEvValues) },
        { 0xD133u, new Desc(0xD133u, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 840, PhotoShootingMenu, Standard, ReadWrite, "“HDR (high dynamic range) - Save individual images (NEF)” in the photo shooting menu", HdrSaveIndividualImagesValues) },
        { 0xD1ADu, new Desc(0xD1ADu, "LiveViewPhotography", "Silent shooting (Live view photography)", 850, PhotoShootingMenu, Standard, ReadWrite, "“Silent shooting” in the photo shooting menu", LiveViewPhotographyValues) },
        { 0x5008u, new Desc(0x5008u, "FocalLength", "Focal length", 60, General, Standard, ReadOnly, "“Focal length” with the CPU internal lens mounted", new FocalLengthConverter()) },
        { 0x500Eu, new Desc(0x500Eu, "ExposureProgramMode", "Shooting mode", 110, General, Standard, ReadWriteLimited, "“Shooting mode” that is set in the camera", ExposureProgramModeValues) },
        { 0x5007u, new Desc(0x5007u, "Fnumber", "Aperture value", 50, General, Standard, ReadWriteLimited, "“Aperture value” with the CPU internal lens mounted", new ApertureConverter()) },
        { 0x500Du, new Desc(0x500Du, "ExposureTime", "Shutter speed", 100, General, Standard, ReadWriteLimited, "“Shutter speed” that is set in the camera", new ExposureTimeConverter()) },
        { 0xD100u, new Desc(0xD100u, "ShutterSpeed", "Shutter speed", 2100, General, Standard, ReadWriteLimited, "“Shutter speed” that is set in the camera", new ShutterSpeedConverter()) },
        { 0x5010u, new Desc(0x5010u, "ExposureBiasCompensation", "Exposure compensation", 130, General, Standard, ReadWrite, "Compensation value of “Exposure compensation” that is set in the camera", ExposureBiasCompensationValues) },
        { 0xD1A9u, new Desc(0xD1A9u, "MovieFnumber", "Movie aperture value", 2680, General, Movie, ReadWriteLimited, "Aperture value that is used for movie live view", new ApertureConverter()) },
        { 0xD1A8u, new Desc(0xD1A8u, "MovieShutterSpeed", "Movie Shutter Speed", 2690, General, Movie, ReadWriteLimited, "Shutter speed that is used for movie live view", new ShutterSpeedConverter()) },
        { 0xD1ABu, new Desc(0xD1ABu, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2700, General, Movie, ReadWriteLimited, "Compensation value of the exposure compensation that is used for movie live view", MovieExposureBiasCompensationValues) },
        { 0xD1B7u, new Desc(0xD1B7u, "MovieRecFrameCount", "Movie Rec Frame Count", 2060, General, Movie, ReadOnly, "Number of frames that can be recorded in photo shooting during recording movie") },
        { 0x5018u, new Desc(0x5018u, "BurstNumber", "The number of continuous shooting frames", 160, General, Internal, ReadWrite, "“The number of continuous shooting frames” captured by the command") },
        { 0x500Cu, new Desc(0x500Cu, "FlashMode", "Flash mode", 90, General, Standard, ReadWrite, "“Flash mode” that is set in the camera", FlashModeValues) },
        { 0xD0FCu, new Desc(0xD0FCu, "UserMode", "User Mode", 2010, General, Standard, ReadOnly, "[User mode] set in the camera", UserModeValues) },
        { 0x5013u, new Desc(0x5013u, "StillCaptureMode", "Release mode", 150, General, Standard, ReadWriteLimited, "“Release mode” that is set in the camera", StillCaptureModeValues) },
        { 0x5011u, new Desc(0x5011u, "DateTime", "Date and time", 140, SetupMenu, Clock, ReadWrite, "“Date and time” that is set in the camera", new DateTimeConverter()) },
        { 0xD093u, new Desc(0xD093u, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1920, SetupMenu, Setup, ReadWrite, "“Non-CPU lens data - Lens number” in the setup menu") },
        { 0xD02Eu, new Desc(0xD02Eu, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1930, SetupMenu, Setup, ReadWrite, "“Non-CPU lens data - Focal length (mm)” in the setup menu", FmmManualSettingValues) },
        { 0xD02Fu, new Desc(0xD02Fu, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1940, SetupMenu, Setup, ReadWrite, "“Non-CPU lens data - Maximum aperture” in the setup menu", F0ManualSettingValues) },
        { 0xD0CDu, new Desc(0xD0CDu, "SaveFocusPosition", "Save Focus Position", 1990, SetupMenu, Standard, ReadWrite, "Setting of “Save focus position” in the setup menu", SaveFocusPositionValues) },
        { 0xD08Fu, new Desc(0xD08Fu, "ImageSensorCleaning", "Image Sensor Cleaning", 1860, SetupMenu, Standard, ReadWrite, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", ImageSensorCleaningValues) },
        { 0xD090u, new Desc(0xD090u, "CommentString", "Image comment", 1870, SetupMenu, Setup, ReadWrite, "“Image comment” in the setup menu") },
        { 0xD091u, new Desc(0xD091u, "EnableComment", "Image comment: Attach comment", 1880, SetupMenu, Setup, ReadWrite, "“Image comment - Attach comment” in the setup menu", EnableCommentValues) },
        { 0x501Eu, new Desc(0x501Eu, "Artist", "Artist", 180, SetupMenu, Setup, ReadOnly, "“Artist” that is set in the camera") },
        { 0xD072u, new Desc(0xD072u, "ArtistV", "Artist Value", 1890, SetupMenu, Setup, ReadWrite, "“Artist” in the setup menu") },
        { 0x501Fu, new Desc(0x501Fu, "Copyright", "Copyright", 190, SetupMenu, Setup, ReadOnly, "“Copyright” that is set in the camera") },
        { 0xD073u, new Desc(0xD073u, "CopyrightV", "Copyright Value", 1900, SetupMenu, Setup, ReadWrite, "“Copyright” in the setup menu") },
        { 0xD053u, new Desc(0xD053u, "EnableCopyright", "Attach copyright information", 1910, SetupMenu, Setup, ReadWrite, "“Copyright information- Attach copyright information” in the setup menu", EnableCopyrightValues) },
        { 0xD1DEu, new Desc(0xD1DEu, "ExternalRecordingControl", "HDMI: Control external recording", 1950, SetupMenu, Movie, ReadWriteLimited, "“HDMI - External recording control” in the setup menu", ExternalRecordingControlValues) },
        { 0xD0CCu, new Desc(0xD0CCu, "HDMIOutputDataDepth", "HDMI Output Data Depth", 1980, SetupMenu, Movie, ReadWrite, "“HDMI - Output data depth” in the setup menu", HdmiOutputDataDepthValues) },
        { 0xD0BFu, new Desc(0xD0BFu, "MovieLogSetting", "HDMI N-log Setting", 1970, SetupMenu, Movie, ReadWriteLimited, "“HDMI - N-log setting” in the setup menu", MovieLogSettingValues) },
        { 0xD08Au, new Desc(0xD08Au, "EnableShutter", "Slot empty release lock", 1960, SetupMenu, Standard, ReadWrite, "“Slot empty release lock” in the setup menu", EnableShutterValues) },
        { 0xD141u, new Desc(0xD141u, "WbAutoType", "Type of White balance - Auto", 320, WhiteBalance, Standard, ReadWrite, "Type of “White balance - Auto” in the photo shooting menu", WbAutoTypeValues) },
        { 0xD017u, new Desc(0xD017u, "WbTuneAuto", "Auto Fine Tune", 330, WhiteBalance, FineTune, ReadWrite, "Fine tuning volume of “White balance - Auto” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD15Eu, new Desc(0xD15Eu, "WbTuneNatural", "Natural light auto Fine Tune", 340, WhiteBalance, FineTune, ReadWrite, "Fine tuning volume of “White balance - Natural light auto” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD01Au, new Desc(0xD01Au, "WbTuneSunny", "Direct sunlight Fine Tune", 350, WhiteBalance, FineTune, ReadWrite, "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD01Cu, new Desc(0xD01Cu, "WbTuneCloudy", " Cloudy Fine Tune", 360, WhiteBalance, FineTune, ReadWrite, "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD01Du, new Desc(0xD01Du, "WbTuneShade", "Shade Fine Tune", 370, WhiteBalance, FineTune, ReadWrite, "Fine tuning volume of “White balance - Shade” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD018u, new Desc(0xD018u, "WbTuneIncandescent", "Incandescent Fine Tune", 380, WhiteBalance, FineTune, ReadWrite, "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD14Fu, new Desc(0xD14Fu, "WbFluorescentType", "Fluorescent light source", 390, WhiteBalance, Standard, ReadWrite, "Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentTypeValues) },
        { 0xD019u, new Desc(0xD019u, "WbTuneFluorescent", "Fluorescent Fine Tune", 400, WhiteBalance, FineTune, ReadWrite, "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD01Bu, new Desc(0xD01Bu, "WbTuneFlash", "Flash Fine Tune", 410, WhiteBalance, FineTune, ReadWrite, "Fine tuning volume of “White balance - Flash” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD01Eu, new Desc(0xD01Eu, "WbColorTemp", "Color Temp", 420, WhiteBalance, Standard, ReadWrite, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new ColorTempConverter()) },
        { 0xD150u, new Desc(0xD150u, "WbTuneColorTemp", "Choose color temp. Fine Tune", 430, WhiteBalance, ColorTempFineTune, ReadWrite, "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new ColorTempFineTuneConverter()) },
        { 0xD01Fu, new Desc(0xD01Fu, "WbPresetDataNo", "Preset manual", 440, WhiteBalance, Standard, ReadWrite, "“White balance - Preset manual” in the photo shooting menu", WbPresetDataNoValues) },
        { 0xD026u, new Desc(0xD026u, "WbPresetDataValue1", "Preset d-1 Value", 510, WhiteBalance, Standard, ReadOnly, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new WbPresetDataConverter()) },
        { 0xD152u, new Desc(0xD152u, "WbTunePreset1", "Preset d-1 Fine Tune", 570, WhiteBalance, FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD021u, new Desc(0xD021u, "WbPresetDataComment1", "Preset d-1 Comment", 450, WhiteBalance, Standard, ReadWrite, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
        { 0xD158u, new Desc(0xD158u, "WbPresetProtect1", "Preset d-1 Protection", 630, WhiteBalance, Standard, ReadWrite, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1Values) },
        { 0xD027u, new Desc(0xD027u, "WbPresetDataValue2", "Preset d-2 Value", 520, WhiteBalance, Standard, ReadOnly, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new WbPresetDataConverter()) },
        { 0xD153u, new Desc(0xD153u, "WbTunePreset2", "Preset d-2 Fine Tune", 580, WhiteBalance, FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD022u, new Desc(0xD022u, "WbPresetDataComment2", "Preset d-2 Comment", 460, WhiteBalance, Standard, ReadWrite, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
        { 0xD159u, new Desc(0xD159u, "WbPresetProtect2", "Preset d-2 Protection", 640, WhiteBalance, Standard, ReadWrite, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2Values) },
        { 0xD028u, new Desc(0xD028u, "WbPresetDataValue3", "Preset d-3 Value", 530, WhiteBalance, Standard, ReadOnly, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new WbPresetDataConverter()) },
        { 0xD154u, new Desc(0xD154u, "WbTunePreset3", "Preset d-3 Fine Tune", 590, WhiteBalance, FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD023u, new Desc(0xD023u, "WbPresetDataComment3", "Preset d-3 Comment", 470, WhiteBalance, Standard, ReadWrite, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
        { 0xD15Au, new Desc(0xD15Au, "WbPresetProtect3", "Preset d-3 Protection", 650, WhiteBalance, Standard, ReadWrite, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3Values) },
        { 0xD029u, new Desc(0xD029u, "WbPresetDataValue4", "Preset d-4 Value", 540, WhiteBalance, Standard, ReadOnly, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new WbPresetDataConverter()) },
        { 0xD155u, new Desc(0xD155u, "WbTunePreset4", "Preset d-4 Fine Tune", 600, WhiteBalance, FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD024u, new Desc(0xD024u, "WbPresetDataComment4", "Preset d-4 Comment", 480, WhiteBalance, Standard, ReadWrite, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
        { 0xD15Cu, new Desc(0xD15Cu, "WbPresetProtect4", "Preset d-4 Protection", 660, WhiteBalance, Standard, ReadWrite, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4Values) },
        { 0xD03Eu, new Desc(0xD03Eu, "WbPresetDataValue5", "Preset d-5 Value", 550, WhiteBalance, Standard, ReadOnly, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new WbPresetDataConverter()) },
        { 0xD03Au, new Desc(0xD03Au, "WbTunePreset5", "Preset d-5 Fine Tune", 610, WhiteBalance, FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD038u, new Desc(0xD038u, "WbPresetDataComment5", "Preset d-5 Comment", 490, WhiteBalance, Standard, ReadWrite, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
        { 0xD03Cu, new Desc(0xD03Cu, "WbPresetProtect5", "Preset d-5 Protection", 670, WhiteBalance, Standard, ReadWrite, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5Values) },
        { 0xD03Fu, new Desc(0xD03Fu, "WbPresetDataValue6", "Preset d-6 Value", 560, WhiteBalance, Standard, ReadOnly, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new WbPresetDataConverter()) },
        { 0xD03Bu, new Desc(0xD03Bu, "WbTunePreset6", "Preset d-6 Fine Tune", 620, WhiteBalance, FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new WbFineTuneConverter()) },
        { 0xD039u, new Desc(0xD039u, "WbPresetDataComment6", "Preset d-6 Comment", 500, WhiteBalance, Standard, ReadWrite, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
        { 0xD03Du, new Desc(0xD03Du, "WbPresetProtect6", "Preset d-6 Protection", 680, WhiteBalance, Standard, ReadWrite, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6Values) },
        { 0xD20Eu, new Desc(0xD20Eu, "MovieResetShootingMenu", "Reset movie shooting menu", 870, MovieShootingMenu, Movie | Reset, ReadWrite, "“Reset shooting menu” in the movie shooting menu", MovieResetShootingMenuValues) },
        { 0xD20Fu, new Desc(0xD20Fu, "MovieCaptureAreaCrop", "Image area: Choose image area", 880, MovieShootingMenu, Movie, ReadWriteLimited, "“Choose image area” in the movie shooting menu", MovieCaptureAreaCropValues) },
        { 0xD0A0u, new Desc(0xD0A0u, "MovieRecordScreenSize", "Image size/frame rate", 890, MovieShootingMenu, Movie, ReadWriteLimited, "“Image size/frame rate” in the movie shooting menu", MovieRecordScreenSizeValues) },
        { 0xD0A7u, new Desc(0xD0A7u, "MovieRecordQuality", "Quality", 900, MovieShootingMenu, Movie, ReadWrite, "“Movie quality” in the movie shooting menu", MovieRecordQualityValues) },
        { 0xD0AFu, new Desc(0xD0AFu, "MovieFileType", "File type", 910, MovieShootingMenu, Movie, ReadWrite, "“Movie file type” in the movie shooting menu", MovieFileTypeValues) },
        { 0xD0AEu, new Desc(0xD0AEu, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 920, MovieShootingMenu, Movie, ReadWrite, "“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", MovieIsoAutoHighLimitValues) },
        { 0xD0ADu, new Desc(0xD0ADu, "MovieISOAutoControl", "Auto ISO control (mode M)", 930, MovieShootingMenu, Movie, ReadWrite, "“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", MovieIsoAutoControlValues) },
        { 0xD1AAu, new Desc(0xD1AAu, "MovieExposureIndex", "ISO sensitivity (mode M)", 940, MovieShootingMenu, Movie, ReadWrite, "“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu", MovieExposureIndexValues) },
        { 0xD237u, new Desc(0xD237u, "MovieActivePicCtrlItem", "Picture Control", 2720, MovieShootingMenu, Movie, ReadWrite, "Picture control item whose setting is currently valid in the movie shooting menu", MovieActivePicCtrlItemValues) },
        { 0xD23Au, new Desc(0xD23Au, "MovieWhiteBalance", "White Balance", 950, MovieShootingMenu, Movie, ReadWrite, "“White Balance” in the movie shooting menu", MovieWhiteBalanceValues) },
        { 0xD235u, new Desc(0xD235u, "MovieWhiteBalanceReset", "White Balance Reset", 1320, MovieShootingMenu, Movie | Reset, ReadWrite, "Reset of the MovieWhiteBalance property (subsection 6.5.3.9)", MovieWhiteBalanceResetValues) },
        { 0xD23Bu, new Desc(0xD23Bu, "MovieActive-D-Lighting", "Active D-Lighting", 1330, MovieShootingMenu, Movie, ReadWrite, "“Active D-Lighting” in the movie shooting menu", MovieActiveDLightingValues) },
        { 0xD236u, new Desc(0xD236u, "MovieNoiseReductionHiIso", "High ISO NR", 1340, MovieShootingMenu, Movie, ReadWrite, "“High ISO NR” in the movie shooting menu", MovieNoiseReductionHiIsoValues) },
        { 0xD23Eu, new Desc(0xD23Eu, "MovieVignetteControl", "Vignette Control", 1350, MovieShootingMenu, Movie, ReadWrite, "“Vignette control” in the movie shooting menu", MovieVignetteControlValues) },
        { 0xD23Fu, new Desc(0xD23Fu, "MovieDiffractionCompensation", "Diffraction Compensation", 1360, MovieShootingMenu, Movie, ReadWrite, "“Diffraction compensation” in the movie shooting menu", MovieDiffractionCompensationValues) },
        { 0xD0BCu, new Desc(0xD0BCu, "MovieAutoDistortion", "Auto Distortion", 1370, MovieShootingMenu, Movie, ReadWriteLimited, "“Auto distortion control” in the movie shooting menu", MovieAutoDistortionValues) },
        { 0xD034u, new Desc(0xD034u, "DecreaseFlicker", "Decrease Flicker", 1380, MovieShootingMenu, Movie, ReadWrite, "Setting of “Flicker reduction” in the movie shooting menu", DecreaseFlickerValues) },
        { 0xD1AFu, new Desc(0xD1AFu, "MovieExposureMeteringMode", "Exposure Metering Mode", 1390, MovieShootingMenu, Movie, ReadWriteLimited, "Setting of “Exposure metering mode” in the movie shooting menu", MovieExposureMeteringModeValues) },
        { 0xD1FAu, new Desc(0xD1FAu, "MovieFocusMode", "Focus mode", 1400, MovieShootingMenu, Movie, ReadWrite, "“Focus mode” in movie shooting", MovieFocusModeValues) },
        { 0xD1F8u, new Desc(0xD1F8u, "MovieAfAreaMode", "AF Area-mode", 1410, MovieShootingMenu, Movie, ReadWriteLimited, "“AF-area mode” in movie shooting", MovieAfAreaModeValues) },
        { 0xD1F9u, new Desc(0xD1F9u, "MovieVibrationReduction", "Optical Vibration Reduction", 1420, MovieShootingMenu, Movie, ReadWriteLimited, "Setting of “Vibration reduction” in the movie shooting menu", MovieVibrationReductionValues) },
        { 0xD314u, new Desc(0xD314u, "ElectronicVR", "Electronic VR", 1430, MovieShootingMenu, Movie, ReadWriteLimited, "Setting of “Electronic VR” in the movie shooting menu", ElectronicVrValues) },
        { 0xD0A2u, new Desc(0xD0A2u, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1440, MovieShootingMenu, Movie, ReadWrite, "“Microphone sensitivity” in the movie shooting menu", MovieRecordMicrophoneLevelValues) },
        { 0xD0A8u, new Desc(0xD0A8u, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1450, MovieShootingMenu, Movie, ReadWrite, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the movie shooting menu") },
        { 0xD23Du, new Desc(0xD23Du, "MovieAttenuator", "Attenuator", 1460, MovieShootingMenu, Movie, ReadWriteLimited, "“Attenuator” in the movie shooting menu", MovieAttenuatorValues) },
        { 0xD0ACu, new Desc(0xD0ACu, "MovieRecordingZone", "Frequency response", 1470, MovieShootingMenu, Movie, ReadWrite, "“Frequency response” in the movie shooting menu", MovieRecordingZoneValues) },
        { 0xD0AAu, new Desc(0xD0AAu, "MovieWindNoiseReduction", "Wind noise reduction", 1480, MovieShootingMenu, Movie, ReadWriteLimited, "“Wind noise reduction” in the movie shooting menu", MovieWindNoiseReductionValues) },
        { 0xD1FBu, new Desc(0xD1FBu, "RecordTimeCodes", "Recording time-codes", 1490, MovieShootingMenu, Movie, ReadWriteLimited, "“Time codes - Recording time codes” in the movie shooting menu", RecordTimeCodesValues) },
        { 0xD1FCu, new Desc(0xD1FCu, "CountUpMethod", "Count up method", 1500, MovieShootingMenu, Movie, ReadWriteLimited, "“Time codes - Count up method” in the movie shooting menu", CountUpMethodValues) },
        { 0xD1FDu, new Desc(0xD1FDu, "TimeCodeOrigin", "Time Code Origin", 1510, MovieShootingMenu, Movie, ReadWriteLimited, "“Time codes - Time code origin” in the movie shooting menu", new TimeCodeOriginConverter()) },
        { 0xD1FEu, new Desc(0xD1FEu, "DropFrame", "Drop Frame", 1520, MovieShootingMenu, Movie, ReadWriteLimited, "“Time codes - Drop frame” in the movie shooting menu", DropFrameValues) },
        { 0xD211u, new Desc(0xD211u, "MovieWbAutoType", "Type of White balance: Auto", 960, MovieWhiteBalance, Movie, ReadWrite, "Type of “White balance - Auto” in the movie shooting menu", MovieWbAutoTypeValues) },
        { 0xD212u, new Desc(0xD212u, "MovieWbTuneAuto", "Tune Auto", 970, MovieWhiteBalance, Movie | FineTune, ReadWrite, "Fine tuning volume of “White balance - Auto” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD23Cu, new Desc(0xD23Cu, "MovieWbTuneNatural", "Tune Natural", 980, MovieWhiteBalance, Movie | FineTune, ReadWrite, "Fine tuning volume of “White balance - Natural light auto” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD216u, new Desc(0xD216u, "MovieWbTuneSunny", "Tune Sunny", 990, MovieWhiteBalance, Movie | FineTune, ReadWrite, "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD218u, new Desc(0xD218u, "MovieWbTuneCloudy", "Tune Cloudy", 1000, MovieWhiteBalance, Movie | FineTune, ReadWrite, "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD219u, new Desc(0xD219u, "MovieWbTuneShade", "Tune Shade", 1010, MovieWhiteBalance, Movie | FineTune, ReadWrite, "Fine tuning volume of “White balance - Shade” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD213u, new Desc(0xD213u, "MovieWbTuneIncandescent", "Tune Incandescent", 1020, MovieWhiteBalance, Movie | FineTune, ReadWrite, "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD214u, new Desc(0xD214u, "MovieWbFluorescentType", "Fluorescent Type", 1030, MovieWhiteBalance, Movie, ReadWrite, "Light source of “White balance - Fluorescent” in the movie shooting menu", MovieWbFluorescentTypeValues) },
        { 0xD215u, new Desc(0xD215u, "MovieWbTuneFluorescent", "Tune Fluorescent", 1040, MovieWhiteBalance, Movie | FineTune, ReadWrite, "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD21Au, new Desc(0xD21Au, "MovieWbColorTemp", "Color Temperature", 1050, MovieWhiteBalance, Movie, ReadWrite, "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", new ColorTempConverter()) },
        { 0xD21Bu, new Desc(0xD21Bu, "MovieWbTuneColorTemp", "Tune Color Temperature", 1060, MovieWhiteBalance, Movie | ColorTempFineTune, ReadWrite, "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", new ColorTempFineTuneConverter()) },
        { 0xD21Cu, new Desc(0xD21Cu, "MovieWbPresetDataNo", "Preset manual", 1070, MovieWhiteBalance, Movie, ReadWrite, "“White balance - Preset manual” in the movie shooting menu", MovieWbPresetDataNoValues) },
        { 0xD223u, new Desc(0xD223u, "MovieWbPresetDataValue1", "Preset d-1 Value", 1140, MovieWhiteBalance, Movie, ReadOnly, "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new WbPresetDataConverter()) },
        { 0xD229u, new Desc(0xD229u, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1200, MovieWhiteBalance, Movie | FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD21Du, new Desc(0xD21Du, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1080, MovieWhiteBalance, Movie, ReadWrite, "Comment of “White balance - Preset manual - d-1” in the movie shooting menu") },
        { 0xD22Fu, new Desc(0xD22Fu, "MovieWbPresetProtect1", "Preset d-1 Protection", 1260, MovieWhiteBalance, Movie, ReadWrite, "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", MovieWbPresetProtect1Values) },
        { 0xD224u, new Desc(0xD224u, "MovieWbPresetDataValue2", "Preset d-2 Value", 1150, MovieWhiteBalance, Movie, ReadOnly, "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new WbPresetDataConverter()) },
        { 0xD22Au, new Desc(0xD22Au, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1210, MovieWhiteBalance, Movie | FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD21Eu, new Desc(0xD21Eu, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1090, MovieWhiteBalance, Movie, ReadWrite, "Comment of “White balance - Preset manual - d-2” in the movie shooting menu") },
        { 0xD230u, new Desc(0xD230u, "MovieWbPresetProtect2", "Preset d-2 Protection", 1270, MovieWhiteBalance, Movie, ReadWrite, "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", MovieWbPresetProtect2Values) },
        { 0xD225u, new Desc(0xD225u, "MovieWbPresetDataValue3", "Preset d-3 Value", 1160, MovieWhiteBalance, Movie, ReadOnly, "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new WbPresetDataConverter()) },
        { 0xD22Bu, new Desc(0xD22Bu, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1220, MovieWhiteBalance, Movie | FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD21Fu, new Desc(0xD21Fu, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1100, MovieWhiteBalance, Movie, ReadWrite, "Comment of “White balance - Preset manual - d-3” in the movie shooting menu") },
        { 0xD231u, new Desc(0xD231u, "MovieWbPresetProtect3", "Preset d-3 Protection", 1280, MovieWhiteBalance, Movie, ReadWrite, "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", MovieWbPresetProtect3Values) },
        { 0xD226u, new Desc(0xD226u, "MovieWbPresetDataValue4", "Preset d-4 Value", 1170, MovieWhiteBalance, Movie, ReadOnly, "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new WbPresetDataConverter()) },
        { 0xD22Cu, new Desc(0xD22Cu, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1230, MovieWhiteBalance, Movie | FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD220u, new Desc(0xD220u, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1110, MovieWhiteBalance, Movie, ReadWrite, "Comment of “White balance - Preset manual - d-4” in the movie shooting menu") },
        { 0xD232u, new Desc(0xD232u, "MovieWbPresetProtect4", "Preset d-4 Protection", 1290, MovieWhiteBalance, Movie, ReadWrite, "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", MovieWbPresetProtect4Values) },
        { 0xD227u, new Desc(0xD227u, "MovieWbPresetDataValue5", "Preset d-5 Value", 1180, MovieWhiteBalance, Movie, ReadOnly, "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new WbPresetDataConverter()) },
        { 0xD22Du, new Desc(0xD22Du, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1240, MovieWhiteBalance, Movie | FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD221u, new Desc(0xD221u, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1120, MovieWhiteBalance, Movie, ReadWrite, "Comment of “White balance - Preset manual - d-5” in the movie shooting menu") },
        { 0xD233u, new Desc(0xD233u, "MovieWbPresetProtect5", "Preset d-5 Protection", 1300, MovieWhiteBalance, Movie, ReadWrite, "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", MovieWbPresetProtect5Values) },
        { 0xD228u, new Desc(0xD228u, "MovieWbPresetDataValue6", "Preset d-6 Value", 1190, MovieWhiteBalance, Movie, ReadOnly, "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new WbPresetDataConverter()) },
        { 0xD22Eu, new Desc(0xD22Eu, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1250, MovieWhiteBalance, Movie | FineTune, ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", new WbFineTuneConverter()) },
        { 0xD222u, new Desc(0xD222u, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1130, MovieWhiteBalance, Movie, ReadWrite, "Comment of “White balance - Preset manual - d-6” in the movie shooting menu") },
        { 0xD234u, new Desc(0xD234u, "MovieWbPresetProtect6", "Preset d-6 Protection", 1310, MovieWhiteBalance, Movie, ReadWrite, "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", MovieWbPresetProtect6Values) },
        { 0xD045u, new Desc(0xD045u, "ResetCustomSetting", "Reset custom settings", 1530, CustomSettingMenu, Reset, ReadWrite, "“Reset custom settings” in the custom setting menu", ResetCustomSettingValues) },
        { 0xD048u, new Desc(0xD048u, "DynamicAFonAFC", "Focus: AF-C priority selection", 1540, CustomSettingMenu, Standard, ReadWrite, "“Autofocus - AF-C priority selection” in the custom setting menu", DynamicAfOnAfcValues) },
        { 0xD049u, new Desc(0xD049u, "DynamicAFonAFS", "Focus: AF-S priority selection", 1550, CustomSettingMenu, Standard, ReadWrite, "“Autofocus - AF-S priority selection” in the custom setting menu", DynamicAfOnAfsValues) },
        { 0xD046u, new Desc(0xD046u, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1560, CustomSettingMenu, Standard, ReadWrite, "“Autofocus - Focus tracking with lock-on - Across” in the custom setting menu", new LockOnConverter()) },
        { 0xD09Du, new Desc(0xD09Du, "FaceDetection", "Focus: Face detection on 3D tracking", 1570, CustomSettingMenu, Standard, ReadWrite, "“Autofocus - Face and eye detection on auto-area AF” in the custom setting menu", FaceDetectionValues) },
        { 0xD08Du, new Desc(0xD08Du, "EnableAFAreaPoint", "Focus: Number of focus points", 1580, CustomSettingMenu, Standard, ReadWrite, "“Autofocus - Number of focus points” in the custom setting menu", EnableAfAreaPointValues) },
        { 0xD17Au, new Desc(0xD17Au, "LowLightAF", "Focus: Low Light AF", 1600, CustomSettingMenu, Standard, ReadWriteLimited, "“Autofocus - Low light AF” in the custom setting menu", LowLightAfValues) },
        { 0xD04Fu, new Desc(0xD04Fu, "FocusAreaSelect", "Focus: Focus point wrap-around", 1590, CustomSettingMenu, Standard, ReadWrite, "“Autofocus - Focus point wrap-around” in the custom setting menu", FocusAreaSelectValues) },
        { 0xD056u, new Desc(0xD056u, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1610, CustomSettingMenu, Standard, ReadWrite, "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", ExposureEvStepValues) },
        { 0xD059u, new Desc(0xD059u, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1620, CustomSettingMenu, Standard, ReadWrite, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedExRangeValues) },
        { 0xD05Bu, new Desc(0xD05Bu, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1640, CustomSettingMenu, Standard, ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new SixthEvConverter()) },
        { 0xD05Cu, new Desc(0xD05Cu, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1650, CustomSettingMenu, Standard, ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new SixthEvConverter()) },
        { 0xD239u, new Desc(0xD239u, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1660, CustomSettingMenu, Standard, ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new SixthEvConverter()) },
        { 0xD05Au, new Desc(0xD05Au, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1630, CustomSettingMenu, Standard, ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new SixthEvConverter()) },
        { 0xD068u, new Desc(0xD068u, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1670, CustomSettingMenu, Standard, ReadWrite, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", CSpeedLowValues) },
        { 0xD069u, new Desc(0xD069u, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1680, CustomSettingMenu, Standard, ReadWrite, "“Shooting/display - Max") },
        { 0xD06Au, new Desc(0xD06Au, "ExposureDelay", "Shooting/display: Exposure delay mode", 1690, CustomSettingMenu, Standard, ReadWrite, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelayValues) },
        { 0xD20Du, new Desc(0xD20Du, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1700, CustomSettingMenu, Standard, ReadWrite, "“Shooting/display - Shutter” in the custom setting menu", ElectronicFrontCurtainShutterValues) },
        { 0xD06Cu, new Desc(0xD06Cu, "NumberingMode", "Shooting/display: File number sequence", 1710, CustomSettingMenu, Standard, ReadWrite, "“Shooting/display - File number sequence” in the custom setting menu", NumberingModeValues) },
        { 0xD17Bu, new Desc(0xD17Bu, "ApplyLiveViewSetting", "Shooting/display: Apply Live View setting", 1720, CustomSettingMenu, Standard, ReadWrite, "“Shooting/display - Apply settings to live view” in the custom setting menu", ApplyLiveViewSettingValues) },
        { 0xD1B9u, new Desc(0xD1B9u, "DetectionPeaking", "Focus: Detection Peaking", 1730, CustomSettingMenu, Standard, ReadWriteLimited, "“Peaking - Peaking detection” in the custom setting menu", DetectionPeakingValues) },
        { 0xD074u, new Desc(0xD074u, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1740, CustomSettingMenu, Standard, ReadWrite, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeedValues) },
        { 0xD075u, new Desc(0xD075u, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1750, CustomSettingMenu, Standard, ReadWrite, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashSlowSpeedLimitValues) },
        { 0xD118u, new Desc(0xD118u, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1760, CustomSettingMenu, Standard, ReadWrite, "“Bracketing/flash - Exposure comp", ExposureCompFlashUsedValues) },
        { 0xD079u, new Desc(0xD079u, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1770, CustomSettingMenu, Standard, ReadWrite, "“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu", SelectBracketChangeFactorValues) },
        { 0xD07Au, new Desc(0xD07Au, "BracketingOrder", "Bracketing/flash: Bracketing order", 1780, CustomSettingMenu, Standard, ReadWrite, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrderValues) },
        { 0xD112u, new Desc(0xD112u, "TVLockSetting", "Controls: Shutter speed lock", 1790, CustomSettingMenu, Standard, ReadWriteLimited, "“Controls - Shutter spd & aperture lock - Shutter speed lock” in the custom setting menu", TvLockSettingValues) },
        { 0xD113u, new Desc(0xD113u, "AVLockSetting", "Controls: Aperture lock", 1800, CustomSettingMenu, Standard, ReadWriteLimited, "“Controls - Shutter spd & aperture lock - Aperture lock” in the custom setting menu", AvLockSettingValues) },
        { 0xD197u, new Desc(0xD197u, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1810, CustomSettingMenu, Movie, ReadWrite, "“Movie - Assign custom button - Shutter button” in the custom setting menu", MovieReleaseButtonValues) },
        { 0xD17Cu, new Desc(0xD17Cu, "MovieAfSpeed", "Movie: Movie AF Speed", 1820, CustomSettingMenu, Movie, ReadWrite, "“Movie - AF speed” in the custom setting menu", new MovieAfSpeedConverter()) },
        { 0xD17Du, new Desc(0xD17Du, "MovieAfSpeedWhenToApply", "Movie: Movie AF Speed: When To Apply", 1830, CustomSettingMenu, Movie, ReadWrite, "“Movie - AF speed - When to apply” in the custom setting menu", MovieAfSpeedWhenToApplyValues) },
        { 0xD17Eu, new Desc(0xD17Eu, "MovieAfTrackingSensitivity", "Movie: Movie AF Tracking Sensitivity", 1840, CustomSettingMenu, Movie, ReadWrite, "“Movie - AF tracking sensitivity” in the custom setting menu", new MovieAfTrackingSensitivityConverter()) },
        { 0xD1DFu, new Desc(0xD1DFu, "HighlightBrightness", "Movie: Video Zebra Pattern Brightness detection range", 1850, CustomSettingMenu, Movie, ReadWrite, "“Movie - Highlight - Brightness setting on the highlight” in the custom setting menu", HighlightBrightnessValues) },
        { 0xD101u, new Desc(0xD101u, "ExternalDC-IN", "External DC-IN", 2000, PowerSupply, Internal, ReadOnly, "AC adapter connection status", ExternalDcInValues) },
        { 0xD0C0u, new Desc(0xD0C0u, "EnableBracketing", "Enable Bracketing", 2240, Bracketing, Standard, ReadWrite, "Status of bracketing", EnableBracketingValues) },
        { 0xD0C1u, new Desc(0xD0C1u, "AEBracketingStep", "Auto Exposure Bracketing Step", 2250, Bracketing, Standard, ReadWriteLimited, "Step range of AE bracketing", AeBracketingStepValues) },
        { 0xD0C2u, new Desc(0xD0C2u, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2260, Bracketing, Standard, ReadWriteLimited, "Compensation direction and the number of images to be captured for AE bracketing", AeBracketingPatternValues) },
        { 0xD0C3u, new Desc(0xD0C3u, "AEBracketingCount", "Auto Exposure Bracketing Count", 2270, Bracketing, Standard, ReadOnly, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
        { 0xD0C4u, new Desc(0xD0C4u, "WBBracketingStep", "White Balance Bracketing Step", 2280, Bracketing, Standard, ReadWriteLimited, "Step range for WB bracketing", WbBracketingStepValues) },
        { 0xD0C5u, new Desc(0xD0C5u, "WBBracketingPattern", "White Balance Bracketing Pattern", 2290, Bracketing, Standard, ReadWriteLimited, "Compensation direction and the number of images to be captured for WB bracketing", WbBracketingPatternValues) },
        { 0xD0C6u, new Desc(0xD0C6u, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2300, Bracketing, Standard, ReadWriteLimited, "Number of images to be captured for ADL bracketing", AdlBracketingPatternValues) },
        { 0xD0C7u, new Desc(0xD0C7u, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2310, Bracketing, Standard, ReadWriteLimited, "Selected ADL with ADL bracketing set to two shots", AdlBracketingStepValues) },
        { 0xD120u, new Desc(0xD120u, "ExternalSpeedLightExist", "External Flash Mounted", 2320, ExternalFlash, Standard, ReadOnly, "Mounting status of the external flash", ExternalSpeedLightExistValues) },
        { 0xD122u, new Desc(0xD122u, "ExternalSpeedLightSort", "External Flash Communications Status", 2330, ExternalFlash, Standard, ReadOnly, "Communication status of the external flash", ExternalSpeedLightSortValues) },
        { 0xD121u, new Desc(0xD121u, "ExternalSpeedLightStatus", "External Flash Charge Status", 2340, ExternalFlash, Standard, ReadOnly, "Charge status of the external flash", ExternalSpeedLightStatusValues) },
        { 0xD125u, new Desc(0xD125u, "NewExternalSpeedLightMode", "External Flash Mode", 2350, ExternalFlash, Standard, ReadOnly, "Flash mode of the external flash (new-type communication)", NewExternalSpeedLightModeValues) },
        { 0xD124u, new Desc(0xD124u, "FlashCompensation", "Flash Compensation", 2360, ExternalFlash, Standard, ReadOnly, "Flash compensation value in units of 1/6 EV") },
        { 0xD12Du, new Desc(0xD12Du, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2370, ExternalFlash, Standard, ReadOnly, "Commander mode of the external flash", ExternalSpeedLightMultiFlashModeValues) },
        { 0xD1E2u, new Desc(0xD1E2u, "SBWirelessMode", "External Flash Wireless Mode", 2380, ExternalFlash, Standard, ReadWriteLimited, "Wireless setting of the external flash", SbWirelessModeValues) },
        { 0xD1E3u, new Desc(0xD1E3u, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2390, ExternalFlash, Standard, ReadWriteLimited, "Flash mode of the external multiple flash", SbWirelessMultipleFlashModeValues) },
        { 0xD1E4u, new Desc(0xD1E4u, "SBUsableGroup", "External Flash Available Group", 2400, ExternalFlash, Standard, ReadOnly, "Available group of the external flash", SbUsableGroupValues) },
        { 0xD1E5u, new Desc(0xD1E5u, "WirelessCLSEntryMode", "Remote (WR) setting - Link mode", 2410, ExternalFlash, Standard, ReadWriteLimited, "Setting of “Remote (WR) setting - Link mode” in the setup menu", WirelessClsEntryModeValues) },
        { 0xD1E6u, new Desc(0xD1E6u, "SBPINCode", "Remote (WR) setting: Pin Code", 2420, ExternalFlash, Setup, ReadWriteLimited, "PIN code of “Remote (WR) setting - Link mode” in the setup menu") },
        { 0xD1E7u, new Desc(0xD1E7u, "RadioMultipleFlashChannel", "Radio Multiple Flash Channel", 2430, ExternalFlash, Standard, ReadOnly, "Communication channel of the wireless remote controller", RadioMultipleFlashChannelValues) },
        { 0xD1E8u, new Desc(0xD1E8u, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2440, ExternalFlash, Standard, ReadWriteLimited, "Channel of the optical communication to the external flash") },
        { 0xD1E9u, new Desc(0xD1E9u, "FlashRangeDisplay", "Flash Range Display", 2450, ExternalFlash, Standard, ReadOnly, "Unit of distance for the setting of the external flash", FlashRangeDisplayValues) },
        { 0xD1EAu, new Desc(0xD1EAu, "AllTestFiringDisable", "All Test Firing Disable", 2460, ExternalFlash, Standard, ReadOnly, "Disabled state for the all test firing of the external flash", AllTestFiringDisableValues) },
        { 0xD1ECu, new Desc(0xD1ECu, "SBSettingMemberLock", "External Flash Lock State", 2470, ExternalFlash, Standard, ReadWrite, "Lock state of the dials and the buttons on the external flash", SbSettingMemberLockValues) },
        { 0xD1EDu, new Desc(0xD1EDu, "SBIntegrationFlashReady", "External Flash Ready State", 2480, ExternalFlash, Standard, ReadOnly, "Information about the ready state of the external flash displayed in the flash info of the INFO display", SbIntegrationFlashReadyValues) },
        { 0xD09Cu, new Desc(0xD09Cu, "RetractableLensWarning", "Retractable Lens Warning", 2570, Lens, Internal, ReadOnly, "Retractable lens warning condition", RetractableLensWarningValues) },
        { 0xD10Cu, new Desc(0xD10Cu, "USBSpeed", "USB Speed", 2580, USB, Internal, ReadOnly, "Maximum data transfer speed of USB", UsbSpeedValues) },
        { 0xD12Eu, new Desc(0xD12Eu, "ConnectionPath", "Connection Path", 2590, USB, Internal, ReadOnly, "Connection path for PTP communication", ConnectionPathValues) },
        { 0xD1BDu, new Desc(0xD1BDu, "LiveViewZoomArea", "Live view zoom area", 2650, LiveView, Standard, ReadWrite, "Zoom-area of the live view image", LiveViewZoomAreaValues) },
        { 0xD1A6u, new Desc(0xD1A6u, "LiveViewSelector", "Live view selector", 2670, LiveView, Standard, ReadWriteLimited, "State of live view mode", LiveViewSelectorValues) },
        { 0xD1B8u, new Desc(0xD1B8u, "CameraLiveViewStatus", "Camera Live View Status", 2600, LiveView, Internal, ReadOnly, "Status of the live view in the camera", CameraLiveViewStatusValues) },
        { 0xD1A2u, new Desc(0xD1A2u, "RemoteLiveViewStatus", "Remote Live View Status", 2610, LiveView, Internal, ReadOnly, "Status of the remote live view", RemoteLiveViewStatusValues) },
        { 0xD1BBu, new Desc(0xD1BBu, "LiveViewImageStatus", "Live View Image Status", 2620, LiveView, Internal, ReadOnly, "Status of the live view image acquired by the GetLiveViewImage command", LiveViewImageStatusValues) },
        { 0xD1ACu, new Desc(0xD1ACu, "LiveViewImageSize", "Live View Image Size", 2630, LiveView, Internal, ReadWrite, "Size of the live view image acquired by the GetLiveViewImage command", LiveViewImageSizeValues) },
        { 0xD1BCu, new Desc(0xD1BCu, "LiveViewImageCompression", "Live View Image Compression", 2640, LiveView, Internal, ReadWrite, "Quality of the live view image acquired by the GetLiveViewImage command", LiveViewImageCompressionValues) },
        { 0xD1A4u, new Desc(0xD1A4u, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2660, LiveView, Internal, ReadOnly, "Live view prohibition condition") },
        { 0xD1F0u, new Desc(0xD1F0u, "ApplicationMode", "Application Mode", 2730, ApplicationMode, Internal, ReadWrite, "Status of the application mode", ApplicationModeValues) },
        { 0xD406u, new Desc(0xD406u, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2740, MTP, Internal, ReadWrite, "Version information of the host in open session") },
        { 0xD407u, new Desc(0xD407u, "PerceivedDeviceType", "Perceived Device Type", 2750, MTP, Internal, ReadOnly, "Type of the device") },
        { 0xD303u, new Desc(0xD303u, "UseDeviceStageFlag", "Use Device Stage Flag", 2760, MTP, Internal, ReadOnly, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
        { 0xDC01u, new Desc(0xDC01u, "StorageID", "Storage ID", 2770, ObjectInformation, ObjectInfo, ReadOnly, "This indicates the StorageID of the object", StorageIdValues) },
        { 0xDC02u, new Desc(0xDC02u, "ObjectFormat", "Object Format", 2780, ObjectInformation, ObjectInfo, ReadOnly, "This indicates the ObjectFormatCode of the object", ObjectFormatValues) },
        { 0xDC03u, new Desc(0xDC03u, "ProtectionStatus", "Protection Status", 2790, ObjectInformation, ObjectInfo, ReadOnly, "This indicates the protection status of the object", ProtectionStatusValues) },
        { 0xDC04u, new Desc(0xDC04u, "ObjectSize", "Object Size", 2800, ObjectInformation, ObjectInfo, ReadOnly, "This indicates the size of the object in units of bytes") },
        { 0xDC07u, new Desc(0xDC07u, "ObjectFilename", "Object Filename", 2810, ObjectInformation, ObjectInfo, ReadOnly, "This indicates an optional string that shows a file name of an object") },
        { 0xDC08u, new Desc(0xDC08u, "DateCreated", "Date Created", 2820, ObjectInformation, ObjectInfo, ReadOnly, "This indicates a string that shows the date and time of object creation") },
        { 0xDC09u, new Desc(0xDC09u, "DateModified", "Date Modified", 2830, ObjectInformation, ObjectInfo, ReadOnly, "This indicates a string that shows the date and time of object update") },
        { 0xDC0Bu, new Desc(0xDC0Bu, "ParentObject", "Parent Object", 2840, ObjectInformation, ObjectInfo, ReadOnly, "This indicates the ObjectHandle of the parent object of the object") },
        { 0xDC0Du, new Desc(0xDC0Du, "Hidden", "Hidden", 2850, ObjectInformation, ObjectInfo, ReadOnly, "This indicates a hidden attribute of the object", HiddenValues) },
        { 0xDC41u, new Desc(0xDC41u, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2860, ObjectInformation, ObjectInfo, ReadOnly, "This indicates an object-specific identifier (PUOID)") },
        { 0xDC44u, new Desc(0xDC44u, "Name", "Name", 2870, ObjectInformation, ObjectInfo, ReadOnly, "This indicates an optional string that shows a file name of an object") },
        { 0xDC81u, new Desc(0xDC81u, "RepresentativeSampleFormat", "Representative Sample Format", 2880, Thumbnail, ObjectInfo, ReadOnly, "This indicates the ObjectFormatCode of the thumbnail image") },
        { 0xDC82u, new Desc(0xDC82u, "RepresentativeSampleSize", "Representative Sample Size", 2890, Thumbnail, ObjectInfo, ReadOnly, "This indicates the size of the thumbnail in bytes") },
        { 0xDC83u, new Desc(0xDC83u, "RepresentativeSampleHeight", "Representative Sample Height", 2900, Thumbnail, ObjectInfo, ReadOnly, "This indicates the height of the thumbnail in pixels") },
        { 0xDC84u, new Desc(0xDC84u, "RepresentativeSampleWidth", "Representative Sample Width", 2910, Thumbnail, ObjectInfo, ReadOnly, "This indicates the width of the thumbnail in pixels") },
        { 0xDC86u, new Desc(0xDC86u, "RepresentativeSampleData", "Representative Sample Data", 2920, Thumbnail, ObjectInfo, ReadOnly, "This indicates the thumbnail data") },
        { 0xDC87u, new Desc(0xDC87u, "Width", "Width", 2930, ImageInformation, ObjectInfo, ReadOnly, "This indicates the width of the object in pixels") },
        { 0xDC88u, new Desc(0xDC88u, "Height", "Height", 2940, ImageInformation, ObjectInfo, ReadOnly, "This indicates the height of the object in pixels") },
        { 0xDC8Au, new Desc(0xDC8Au, "Rating", "Rating", 2950, ImageInformation, ObjectInfo, ReadOnly, "This indicates the rating of the object") },
        { 0xDCD3u, new Desc(0xDCD3u, "ImageBitDepth", "Image Bit Depth", 2960, ImageInformation, ObjectInfo, ReadOnly, "This indicates the bit depth of the object", ImageBitDepthValues) },
        { 0xDC89u, new Desc(0xDC89u, "Duration", "Duration", 2970, MovieInformation, Movie | ObjectInfo, ReadOnly, "This indicates the length of the object in msec") },
        { 0xDE93u, new Desc(0xDE93u, "SampleRate", "Sample Rate", 2980, MovieInformation, Movie | ObjectInfo, ReadOnly, "This indicates the sample rate of the object", SampleRateValues) },
        { 0xDE94u, new Desc(0xDE94u, "NumberOfChannels", "Number Of Channels", 2990, MovieInformation, Movie | ObjectInfo, ReadOnly, "This indicates the number of channels of the object", NumberOfChannelsValues) },
        { 0xDE97u, new Desc(0xDE97u, "ScanType", "Scan Type", 3000, MovieInformation, Movie | ObjectInfo, ReadOnly, "This indicates the scan type of the object", ScanTypeValues) },
        { 0xDE9Au, new Desc(0xDE9Au, "AudioBitRate", "Audio Bit Rate", 3010, MovieInformation, Movie | ObjectInfo, ReadOnly, "This indicates the audio bit rate of the object") },
        { 0xDE9Bu, new Desc(0xDE9Bu, "VideoFourCCCode", "Video FourCC Code", 3020, MovieInformation, Movie | ObjectInfo, ReadOnly, "This indicates the FourCC code for the video codec", VideoFourCcCodeValues) },
        { 0xDE9Cu, new Desc(0xDE9Cu, "VideoBitRate", "Video Bit Rate", 3030, MovieInformation, Movie | ObjectInfo, ReadOnly, "This indicates the number of bits of the object processed per sec") }
    };

    #endregion

    #region constructors

    /// <summary>
    /// Passes the shared Descriptions dictionary and a fixed string to NikonPropDescSet. The body
    /// is empty, so every instance hands the base class the same dictionary reference.
    /// </summary>
    public NikonZ7PropDescSet() : base(Descriptions, "05/23222")
    {
    }

    #endregion
}
