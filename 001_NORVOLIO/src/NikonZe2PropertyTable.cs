/*
 * Maps integer property codes to CameraProperty records, each built from a code, a name, a display
 * label, a number, a settings group, category flags, an access level, a description and, for many
 * entries, a way to turn raw values into text. That text comes either from one of the private
 * Dictionary<object, string> tables declared first, which map a raw value to a label, or from an
 * options object created in place through one of the Formatter aliases above. All tables and the
 * Properties catalogue are static readonly and are filled once, top to bottom, when the type
 * initializes. The constructor only passes Properties and a fixed string to the
 * CameraPropertyTable base.
 */
using System.Collections.Generic;
using CameraProperty = NORVOLIO.Cameras.Settings.NikonSetting;
using BatteryLevelFormatter = NORVOLIO.Cameras.Settings.BatteryLevelOptions;
using SixthEvFormatter = NORVOLIO.Cameras.Settings.SixthEvStepOptions;
using FocalLengthFormatter = NORVOLIO.Cameras.Settings.FocalLengthOptions;
using ApertureFormatter = NORVOLIO.Cameras.Settings.ApertureOptions;
using ExposureTimeFormatter = NORVOLIO.Cameras.Settings.ExposureTimeOptions;
using ShutterSpeedFormatter = NORVOLIO.Cameras.Settings.ShutterSpeedOptions;
using DateTimeFormatter = NORVOLIO.Cameras.Settings.DateTimeOptions;
using ShutterTimeCorrectionFormatter = NORVOLIO.Cameras.Settings.IsoAutoShutterTimeCorrectionOptions;
using AngleLevelFormatter = NORVOLIO.Cameras.Settings.AngleLevelOptions;
using ColorTemperatureFormatter = NORVOLIO.Cameras.Settings.ColorTemperatureOptions;
using ColorTemperatureFineTuneFormatter = NORVOLIO.Cameras.Settings.ColorTemperatureTuneOptions;
using LockOnAcrossFormatter = NORVOLIO.Cameras.Settings.LockOnAcrossOptions;
using MovieAfSpeedFormatter = NORVOLIO.Cameras.Settings.MovieAfSpeedOptions;
using MovieAfTrackingSensitivityFormatter = NORVOLIO.Cameras.Settings.MovieAfTrackingSensitivityOptions;
using MovieScreenSizeFormatter = NORVOLIO.Cameras.Settings.MovieScreenSizeOptions;
using TimeCodeOriginFormatter = NORVOLIO.Cameras.Settings.TimeCodeOriginOptions;
using WbFineTuneFormatter = NORVOLIO.Cameras.Settings.WhiteBalanceTuneOptions;
using WbPresetDataFormatter = NORVOLIO.Cameras.Settings.WhiteBalancePresetValueOptions;
using static NORVOLIO.Cameras.Settings.CameraPropertyFlags;

/// <summary>
/// This class adds only data and a constructor to CameraPropertyTable. Everything it holds is in
/// static readonly fields, so all instances share one set of dictionaries. readonly fixes only the
/// references, not the contents, so code that reaches a dictionary could still add or remove
/// entries, and every instance would see the change. The option tables use object keys, and lookups
/// compare with object.Equals. A boxed int never equals a boxed uint, long or short of the same
/// number, so callers must box the same type the keys were written with: int, or string for
/// ImageSizes.
/// </summary>
internal class NikonZe2PropertyTable : CameraPropertyTable {
	/// <summary>
	/// Keyed by strings of the form width x height rather than by numbers, so a lookup only hits
	/// with a string written exactly this way: lowercase x and no spaces. Each label repeats the
	/// size and adds the megapixel count rounded to one place, so 6016 × 4016 = 24,160,256 pixels
	/// shows as 24.2 M. Used by ImageSize (0x5003), which is read-write. Within each size letter
	/// the four areas come in the same order as CaptureAreaCrops.
	/// </summary>
	private static readonly Dictionary<object, string> ImageSizes = new Dictionary<object, string> {
		{ "6016x4016", "Size L (FX, 6016x4016; 24.2 M)" },
		{ "3936x2624", "Size L (DX, 3936x2624; 10.3 M)" },
		{ "4016x4016", "Size L (1:1, 4016x4016; 16.1 M)" },
		{ "6016x3384", "Size L (16:9, 6016x3384; 20.4 M)" },
		{ "4512x3008", "Size M (FX, 4512x3008; 13.6 M)" },
		{ "2944x1968", "Size M (DX, 2944x1968; 5.8 M)" },
		{ "3008x3008", "Size M (1:1, 3008x3008; 9.0 M)" },
		{ "4512x2536", "Size M (16:9, 4512x2536; 11.4 M)" },
		{ "3008x2008", "Size S (FX, 3008x2008; 6.0 M)" },
		{ "1968x1312", "Size S (DX, 1968x1312; 2.6 M)" },
		{ "2000x2000", "Size S (1:1, 2000x2000; 4.0 M)" },
		{ "3008x1688", "Size S (16:9, 3008x1688; 5.1 M)" }
	};
	/// <summary>
	/// Image quality codes for 0x5004. Keys 0 to 5 are JPEG only: an even key is a plain quality
	/// and the next odd key is the same quality with a star. Keys 8 to 13 repeat that pattern with
	/// RAW added, so subtracting 8 gives the JPEG-only counterpart; for example, 12 is RAW+JPEG
	/// FINE and 12 − 8 = 4 is JPEG FINE. Key 7 is RAW alone. Key 6 has no entry, so a raw 6 finds
	/// no text.
	/// </summary>
	private static readonly Dictionary<object, string> CompressionSettings = new Dictionary<object, string> {
		{ 0, "JPEG (BASIC)" },
		{ 1, "JPEG (BASIC★)" },
		{ 2, "JPEG (NORMAL)" },
		{ 3, "JPEG (NORMAL★)" },
		{ 4, "JPEG (FINE)" },
		{ 5, "JPEG (FINE★)" },
		{ 7, "RAW" },
		{ 8, "RAW+JPEG (BASIC)" },
		{ 9, "RAW+JPEG (BASIC★)" },
		{ 10, "RAW+JPEG (NORMAL)" },
		{ 11, "RAW+JPEG (NORMAL★)" },
		{ 12, "RAW+JPEG (FINE)" },
		{ 13, "RAW+JPEG (FINE★)" }
	};
	/// <summary>
	/// Photo white balance codes for 0x5005. Both small codes (2 to 7) and codes from 32784 upward
	/// occur, and the gaps (0, 1, 3, 32788, 32789) have no text. MovieWhiteBalances gives these
	/// codes the same labels but drops Flash (7) and adds 32789, so a value carried from one table
	/// to the other may miss.
	/// </summary>
	private static readonly Dictionary<object, string> WhiteBalances = new Dictionary<object, string> {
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
	/// <summary>
	/// Feeds 0x500A, which is read-only, so these labels only ever come from values the camera
	/// reports. Manual focus is 1, while the three AF modes sit at 32784, 32785 and 32787; 32786
	/// has no entry. Live-view and movie focus use a different numbering, in AfModesAtLiveView and
	/// MovieFocusModes.
	/// </summary>
	private static readonly Dictionary<object, string> FocusModes = new Dictionary<object, string> {
		{ 1, "Manual focus" },
		{ 32784, "Single AF" },
		{ 32785, "Continuous AF" },
		{ 32787, "Constant AF" }
	};
	/// <summary>
	/// Metering codes for 0x500B. Spot metering (4) exists only here. MovieExposureMeteringModes
	/// keeps the same codes for the other three labels but leaves out 4.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureMeteringModes = new Dictionary<object, string> {
		{ 2, "Center-weighted metering" },
		{ 3, "Matrix metering" },
		{ 4, "Spot metering" },
		{ 32784, "Highlight-weighted metering" }
	};
	/// <summary>
	/// Flash mode codes for 0x500C, an entry in the General group. The two codes below 32784 and
	/// the four from 32784 up are not contiguous, so a code such as 3 gets no label.
	/// </summary>
	private static readonly Dictionary<object, string> FlashModes = new Dictionary<object, string> {
		{ 2, "Flash off" },
		{ 4, "Red-eye reduction flash" },
		{ 32784, "Normal flash" },
		{ 32785, "Normal flash + slow shutter" },
		{ 32786, "Rear curtain flash" },
		{ 32787, "Red-eye reduction + slow shutter" }
	};
	/// <summary>
	/// Shooting mode codes for 0x500E, whose access is ReadWriteConditional. Each label starts with
	/// the mode letter in brackets. The three user modes use the consecutive codes 32848 to 32850,
	/// so Un is 32847 + n. UserModes numbers P, S, A, M and AUTO as 19 to 23 instead, so the two
	/// tables cannot share keys.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureProgramModes = new Dictionary<object, string> {
		{ 1, "[M] Manual" },
		{ 2, "[P] Program auto" },
		{ 3, "[A] Aperture priority auto" },
		{ 4, "[S] Shutter priority auto" },
		{ 32784, "[Auto mode] AUTO" },
		{ 32848, "[User mode] U1" },
		{ 32849, "[User mode] U2" },
		{ 32850, "[User mode] U3" }
	};
	/// <summary>
	/// ISO values for 0x500F, keyed by the ISO number itself, so key 1600 maps to "1600". The four
	/// low settings use keys below 100 (50, 64, 72, 80) that map to Lo labels instead of their own
	/// number. From 100 upward the keys are not evenly spaced (100, 125, 140, 160, 200, ...), so an
	/// ISO between two keys, such as 150, has no label. ExposureIndexesEx holds these same 41
	/// entries plus a Hi range.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureIndexes = new Dictionary<object, string> {
		{ 50, "Lo 1" },
		{ 64, "Lo 0.7" },
		{ 72, "Lo 0.5" },
		{ 80, "Lo 0.3" },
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
		{ 10000, "10000" },
		{ 12800, "12800" },
		{ 16000, "16000" },
		{ 18000, "18000" },
		{ 20000, "20000" },
		{ 25600, "25600" },
		{ 32000, "32000" },
		{ 36000, "36000" },
		{ 40000, "40000" },
		{ 51200, "51200" }
	};
	/// <summary>
	/// Exposure compensation for 0x5010, keyed in thousandths of an EV with thirds truncated: 333
	/// is one third and 666 two thirds. So 1666 shows as "+1.7 EV" after 1.666 is rounded to one
	/// decimal, while halves are exact (1500 gives +1.5). The 41 keys run from −5000 to +5000, and
	/// a value off this grid, such as 334, has no label. MovieExposureBiasCompensations uses the
	/// same scale but stops at ±3000.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureBiasCompensations = new Dictionary<object, string> {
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
		{ -5000, "-5.0 EV" }
	};
	/// <summary>
	/// Release mode codes for 0x5013, whose access is ReadWriteConditional. Codes 1 and 2 match
	/// StillCaptureModesSaveFrame, which covers only those two, so a code from here of 32784 or
	/// above has no counterpart there.
	/// </summary>
	private static readonly Dictionary<object, string> StillCaptureModes = new Dictionary<object, string> {
		{ 1, "Single-frame shooting" },
		{ 2, "Continuous high-speed shooting" },
		{ 32784, "Continuous low-speed shooting" },
		{ 32785, "Self-timer" }
	};
	/// <summary>
	/// AF-area codes for 0x501C. Dynamic AF (2) and Pinpoint AF (32791) appear only here.
	/// MovieAfAreaModes reuses 32784, 32785, 32792 and 32793 with the same labels and nothing else.
	/// </summary>
	private static readonly Dictionary<object, string> FocusMeteringModes = new Dictionary<object, string> {
		{ 2, "Dynamic AF" },
		{ 32784, "Single-point AF mode" },
		{ 32785, "Auto-area AF mode" },
		{ 32791, "Pinpoint AF" },
		{ 32792, "Wide-area AF (S)" },
		{ 32793, "Wide-area AF (L)" }
	};
	/// <summary>
	/// Secondary slot role for 0xD148, keyed from 1, so a raw 0 has no text.
	/// </summary>
	private static readonly Dictionary<object, string> Slot2ImageSaveModes = new Dictionary<object, string> {
		{ 1, "Overflow" },
		{ 2, "Backup" },
		{ 3, "RAW primary - JPEG secondary" }
	};
	/// <summary>
	/// Values for 0xD015, whose category is Action; the text on key 1 says it applies only when
	/// setting. The other reset tables (WhiteBalanceResetOptions, MovieResetShootingMenuOptions,
	/// MovieWhiteBalanceResetOptions, ResetCustomSettingOptions) hold the same two entries as
	/// separate objects.
	/// </summary>
	private static readonly Dictionary<object, string> ResetShootingMenuOptions = new Dictionary<object, string> {
		{ 0, "No" },
		{ 1, "Yes (for setting only)" }
	};
	/// <summary>
	/// Image area codes for 0xD030, whose access is ReadWriteConditional. The order FX, DX, 1:1,
	/// 16:9 matches the four groups under each size letter in ImageSizes. MovieCaptureAreaCrops
	/// keeps only keys 0 and 1.
	/// </summary>
	private static readonly Dictionary<object, string> CaptureAreaCrops = new Dictionary<object, string> {
		{ 0, "FX" },
		{ 1, "DX" },
		{ 2, "1:1" },
		{ 3, "16:9" }
	};
	/// <summary>
	/// Compression type for 0xD016; 0 is the lossless setting, and any other key has no text.
	/// </summary>
	private static readonly Dictionary<object, string> RawCompressionTypes = new Dictionary<object, string> {
		{ 0, "Lossless compressed" },
		{ 1, "Compressed" }
	};
	/// <summary>
	/// Bit depth for 0xD149. The keys are 0 and 1, not the bit counts, unlike ImageBitDepths, which
	/// is keyed by 12, 14 and 24.
	/// </summary>
	private static readonly Dictionary<object, string> RawCompressionBitModes = new Dictionary<object, string> {
		{ 0, "12-bit" },
		{ 1, "14-bit" }
	};
	/// <summary>
	/// Extended ISO table for 0xD0B4: all 41 entries of ExposureIndexes, then four Hi entries keyed
	/// 64000, 72000, 81200 and 102400. The Hi labels carry no number, so a Hi value can only be
	/// found by its exact key. This is a separate object from ExposureIndexes, so editing one does
	/// not change the other.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureIndexesEx = new Dictionary<object, string> {
		{ 50, "Lo 1" },
		{ 64, "Lo 0.7" },
		{ 72, "Lo 0.5" },
		{ 80, "Lo 0.3" },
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
		{ 10000, "10000" },
		{ 12800, "12800" },
		{ 16000, "16000" },
		{ 18000, "18000" },
		{ 20000, "20000" },
		{ 25600, "25600" },
		{ 32000, "32000" },
		{ 36000, "36000" },
		{ 40000, "40000" },
		{ 51200, "51200" },
		{ 64000, "Hi 0.3" },
		{ 72000, "Hi 0.5" },
		{ 81200, "Hi 0.7" },
		{ 102400, "Hi 1" }
	};
	/// <summary>
	/// Values for 0xD16A, with 0 meaning On and 1 meaning Off. IsoAutoControls, declared next for
	/// 0xD054, uses 0 Off and 1 On, so the two tables cannot be swapped or merged.
	/// </summary>
	private static readonly Dictionary<object, string> IsoAutoSettings = new Dictionary<object, string> {
		{ 0, "On" },
		{ 1, "Off" }
	};
	/// <summary>
	/// Auto ISO control switch for 0xD054: 0 Off, 1 On. MovieIsoAutoControls holds the same pair
	/// for the movie entry 0xD0AD.
	/// </summary>
	private static readonly Dictionary<object, string> IsoAutoControls = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Maximum auto ISO for 0xD183, keyed by position 0 to 37 rather than by ISO value: key 12 maps
	/// to "1600", while ExposureIndexes maps key 1600 to it. Key 37 is not a sensitivity but the
	/// no-flash-attached state. FlashIsoAutoHighLimits has identical contents, and
	/// MovieIsoAutoHighLimits matches keys 0 to 28.
	/// </summary>
	private static readonly Dictionary<object, string> IsoAutoHighLimits = new Dictionary<object, string> {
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
		{ 29, "32000" },
		{ 30, "36000" },
		{ 31, "40000" },
		{ 32, "51200" },
		{ 33, "Hi 0.3" },
		{ 34, "Hi 0.5" },
		{ 35, "Hi 0.7" },
		{ 36, "Hi 1" },
		{ 37, "No flash attached" }
	};
	/// <summary>
	/// Minimum shutter speed for auto ISO (0xD164), indexed 0 to 52. Indexes 0 to 51 run from
	/// 1/4000 sec. to 30 sec., each one a notch slower than the last, with 1 sec. at index 36.
	/// Index 52 is Auto, the case that the description of 0xD1F4 ties to its own correction value.
	/// Any index above 52 has no label.
	/// </summary>
	private static readonly Dictionary<object, string> IsoAutoShutterTimes = new Dictionary<object, string> {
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
		{ 52, "Auto" }
	};
	/// <summary>
	/// Three Auto white-balance variants for 0xD141. MovieWbAutoTypes holds the same three for
	/// 0xD211 as a separate object.
	/// </summary>
	private static readonly Dictionary<object, string> WbAutoTypes = new Dictionary<object, string> {
		{ 0, "Keep overall atmosphere" },
		{ 1, "Keep warm lighting colors" },
		{ 2, "Keep white" }
	};
	/// <summary>
	/// Fluorescent light source for 0xD14F, keyed 0 to 6. The fine-tune for this white balance is
	/// the separate entry 0xD019, rendered by the fine-tune formatter rather than by a table.
	/// </summary>
	private static readonly Dictionary<object, string> WbFluorescentTypes = new Dictionary<object, string> {
		{ 0, "Sodium lamp mixed light" },
		{ 1, "Cool white fluorescent lamp" },
		{ 2, "Warm white fluorescent lamp" },
		{ 3, "White fluorescent lamp" },
		{ 4, "Day white fluorescent lamp" },
		{ 5, "Daylight fluorescent lamp" },
		{ 6, "High color-temperature mercury lamp" }
	};
	/// <summary>
	/// Selects a photo preset for 0xD01F: key n maps to d-n, and 0 has no entry. Each preset has
	/// four related entries in Properties: a read-only value, a fine-tune, a comment and a
	/// protection flag.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetDataNumbers = new Dictionary<object, string> {
		{ 1, "d-1" },
		{ 2, "d-2" },
		{ 3, "d-3" },
		{ 4, "d-4" },
		{ 5, "d-5" },
		{ 6, "d-6" }
	};
	/// <summary>
	/// Protection switch for photo preset d-1 (0xD158). The six WbPresetProtect tables have equal
	/// contents but are distinct objects, one per preset entry, so changing one affects only that
	/// preset's entry.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect1Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Protection switch for photo preset d-2 (0xD159), the code right after d-1's.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect2Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Protection switch for photo preset d-3 (0xD15A). The next protection code skips 0xD15B,
	/// which Properties gives to ActiveFolder.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect3Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Protection switch for photo preset d-4 (0xD15C).
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect4Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Protection switch for photo preset d-5 (0xD03C). Presets d-5 and d-6 use codes in a lower
	/// range than d-1 to d-4, so the six photo protection codes are not one consecutive run.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect5Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Protection switch for photo preset d-6 (0xD03D), the code right after d-5's.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect6Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Values for the photo white balance reset 0xD15D, an Action entry, with the same two entries
	/// as the other reset tables.
	/// </summary>
	private static readonly Dictionary<object, string> WhiteBalanceResetOptions = new Dictionary<object, string> {
		{ 0, "No" },
		{ 1, "Yes (for setting only)" }
	};
	/// <summary>
	/// Color space for 0xD032; only keys 0 and 1 exist.
	/// </summary>
	private static readonly Dictionary<object, string> ColorSpaces = new Dictionary<object, string> {
		{ 0, "sRGB" },
		{ 1, "Adobe RGB" }
	};
	/// <summary>
	/// Photo ADL levels for 0xD14E. Here 0 is Auto and 1 is Off, so the strength labels start at 2.
	/// MovieActiveDLightings starts at 0 with Off, which moves each shared label down by one
	/// (Normal is 3 here and 2 there).
	/// </summary>
	private static readonly Dictionary<object, string> ActiveDLightings = new Dictionary<object, string> {
		{ 0, "Auto" },
		{ 1, "Off" },
		{ 2, "Low" },
		{ 3, "Normal" },
		{ 4, "High" },
		{ 5, "Extra high" }
	};
	/// <summary>
	/// Long-exposure noise reduction for 0xD06B. It is a plain on/off pair, unlike
	/// NoiseReductionHiIsos, which has four levels.
	/// </summary>
	private static readonly Dictionary<object, string> NoiseReductions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// High ISO noise reduction for 0xD070, levels 0 to 3 from Off to High.
	/// MovieNoiseReductionHiIsos has the same four entries.
	/// </summary>
	private static readonly Dictionary<object, string> NoiseReductionHiIsos = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" }
	};
	/// <summary>
	/// Vignette control for 0xD0F7, keys 0 to 3. MovieVignetteControls adds key 100, which finds
	/// nothing here.
	/// </summary>
	private static readonly Dictionary<object, string> VignetteControls = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" }
	};
	/// <summary>
	/// On/off pair for 0xD0BA; the movie counterpart is MovieDiffractionCompensations, used by
	/// 0xD23F.
	/// </summary>
	private static readonly Dictionary<object, string> DiffractionCompensations = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// On/off pair for 0xD0F8, whose access is ReadWriteConditional.
	/// </summary>
	private static readonly Dictionary<object, string> AutoDistortions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Flash compensation for 0xD126, keyed in sixths of an EV as the entry's description says: −18
	/// / 6 = −3.0EV, and 4 / 6 ≈ 0.67 shows as 0.7EV. Some sixths, such as ±1 and ±5, have no key.
	/// The range is −18 to +6, so any value above 6 has no label. These labels have no space before
	/// EV and no plus sign, unlike the exposure tables.
	/// </summary>
	private static readonly Dictionary<object, string> InternalFlashCompensations = new Dictionary<object, string> {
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
		{ 6, "1.0EV" }
	};
	/// <summary>
	/// Photo focus mode for 0xD061, with keys 0, 1 and 4. Keys 2 and 3 have no entry here, while
	/// MovieFocusModes uses 2 for AF-F.
	/// </summary>
	private static readonly Dictionary<object, string> AfModesAtLiveView = new Dictionary<object, string> {
		{ 0, "AF-S" },
		{ 1, "AF-C" },
		{ 4, "MF" }
	};
	/// <summary>
	/// Lens vibration reduction for 0xD138, whose access is ReadWriteConditional.
	/// MovieVibrationReductions has the same three keys plus 100.
	/// </summary>
	private static readonly Dictionary<object, string> VibrationReductions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "Normal" },
		{ 2, "Sports" }
	};
	/// <summary>
	/// Auto bracketing set for 0xD078, keyed 0 to 4; any other value has no label.
	/// </summary>
	private static readonly Dictionary<object, string> BracketingTypes = new Dictionary<object, string> {
		{ 0, "AE & flash" },
		{ 1, "AE only" },
		{ 2, "Flash only" },
		{ 3, "WB bracketing" },
		{ 4, "ADL bracketing" }
	};
	/// <summary>
	/// HDR mode for 0xD130. The other three HDR entries, 0xD131 to 0xD133, take their text from the
	/// three tables that follow.
	/// </summary>
	private static readonly Dictionary<object, string> HdrModes = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On (single photo)" },
		{ 2, "On (series)" }
	};
	/// <summary>
	/// Exposure differential for 0xD131. Key 0 is Auto, and keys 1 to 3 equal the EV count they
	/// print.
	/// </summary>
	private static readonly Dictionary<object, string> HdrEvs = new Dictionary<object, string> {
		{ 0, "Auto" },
		{ 1, "1EV" },
		{ 2, "2EV" },
		{ 3, "3EV" }
	};
	/// <summary>
	/// Smoothing for 0xD132, from High at 0 down to Low at 2. That is the reverse of the
	/// Off/Low/Normal/High order used by the noise and vignette tables, so level keys cannot be
	/// shared with them.
	/// </summary>
	private static readonly Dictionary<object, string> HdrSmoothings = new Dictionary<object, string> {
		{ 0, "High" },
		{ 1, "Normal" },
		{ 2, "Low" }
	};
	/// <summary>
	/// Whether the individual HDR frames are also saved, for 0xD133.
	/// </summary>
	private static readonly Dictionary<object, string> HdrSaveIndividualImagesOptions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Silent shooting switch for 0xD1AD.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewPhotographyOptions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Photo flicker reduction for 0xD0B7, a plain on/off. The movie side uses
	/// DecreaseFlickerOptions, which offers a frequency choice instead.
	/// </summary>
	private static readonly Dictionary<object, string> FlickerReductionSettings = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Movie destination for 0xD0A3, keyed 1 and 2 like the slot numbers. Key 0 has no entry,
	/// unlike ActiveSlots, where 0 means no card.
	/// </summary>
	private static readonly Dictionary<object, string> MovieRecordDestinations = new Dictionary<object, string> {
		{ 1, "Slot 1" },
		{ 2, "Slot 2" }
	};
	/// <summary>
	/// Movie menu reset for 0xD20E, whose category combines Movie and Action.
	/// </summary>
	private static readonly Dictionary<object, string> MovieResetShootingMenuOptions = new Dictionary<object, string> {
		{ 0, "No" },
		{ 1, "Yes (for setting only)" }
	};
	/// <summary>
	/// Movie image area for 0xD20F: only the first two keys of CaptureAreaCrops, with the same
	/// labels.
	/// </summary>
	private static readonly Dictionary<object, string> MovieCaptureAreaCrops = new Dictionary<object, string> {
		{ 0, "FX" },
		{ 1, "DX" }
	};
	/// <summary>
	/// Movie quality for 0xD0A7, keys 0 and 1.
	/// </summary>
	private static readonly Dictionary<object, string> MovieRecordQualities = new Dictionary<object, string> {
		{ 0, "Normal" },
		{ 1, "High quality" }
	};
	/// <summary>
	/// Movie file type for 0xD0AF; only 0 and 1 have labels.
	/// </summary>
	private static readonly Dictionary<object, string> MovieFileTypes = new Dictionary<object, string> {
		{ 0, "MOV" },
		{ 1, "MP4" }
	};
	/// <summary>
	/// Maximum ISO for movies (0xD0AE), indexed 0 to 28, with the same label at each index as
	/// IsoAutoHighLimits. It tops out at 25600 at index 28, so the Hi entries and the no-flash key
	/// of the photo table have no counterpart here.
	/// </summary>
	private static readonly Dictionary<object, string> MovieIsoAutoHighLimits = new Dictionary<object, string> {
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
		{ 28, "25600" }
	};
	/// <summary>
	/// Movie auto ISO switch for 0xD0AD, same pair as IsoAutoControls.
	/// </summary>
	private static readonly Dictionary<object, string> MovieIsoAutoControls = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Movie ISO for 0xD1AA, keyed by the ISO number like ExposureIndexes but limited to 100
	/// through 25600, with no Lo or Hi entries.
	/// </summary>
	private static readonly Dictionary<object, string> MovieExposureIndexes = new Dictionary<object, string> {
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
		{ 10000, "10000" },
		{ 12800, "12800" },
		{ 16000, "16000" },
		{ 18000, "18000" },
		{ 20000, "20000" },
		{ 25600, "25600" }
	};
	/// <summary>
	/// Movie white balance for 0xD23A. The codes match WhiteBalances except that Flash (7) is
	/// absent and 32789 means use the photo setting, a code the photo table lacks.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWhiteBalances = new Dictionary<object, string> {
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
	/// <summary>
	/// Movie Auto white-balance type for 0xD211; same contents as WbAutoTypes.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbAutoTypes = new Dictionary<object, string> {
		{ 0, "Keep overall atmosphere" },
		{ 1, "Keep warm lighting colors" },
		{ 2, "Keep white" }
	};
	/// <summary>
	/// Movie fluorescent light source for 0xD214; same seven entries as WbFluorescentTypes.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbFluorescentTypes = new Dictionary<object, string> {
		{ 0, "Sodium lamp mixed light" },
		{ 1, "Cool white fluorescent lamp" },
		{ 2, "Warm white fluorescent lamp" },
		{ 3, "White fluorescent lamp" },
		{ 4, "Day white fluorescent lamp" },
		{ 5, "Daylight fluorescent lamp" },
		{ 6, "High color-temperature mercury lamp" }
	};
	/// <summary>
	/// Movie preset selector for 0xD21C; key n maps to d-n, as in WbPresetDataNumbers.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetDataNumbers = new Dictionary<object, string> {
		{ 1, "d-1" },
		{ 2, "d-2" },
		{ 3, "d-3" },
		{ 4, "d-4" },
		{ 5, "d-5" },
		{ 6, "d-6" }
	};
	/// <summary>
	/// Protection switch for movie preset d-1 (0xD22F). The six movie protection codes run
	/// consecutively from 0xD22F to 0xD234, unlike the photo ones.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect1Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Protection switch for movie preset d-2 (0xD230).
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect2Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Protection switch for movie preset d-3 (0xD231).
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect3Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Protection switch for movie preset d-4 (0xD232).
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect4Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Protection switch for movie preset d-5 (0xD233).
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect5Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Protection switch for movie preset d-6 (0xD234), the last in the run.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect6Options = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Movie white balance reset for 0xD235, whose category combines Movie and Action.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWhiteBalanceResetOptions = new Dictionary<object, string> {
		{ 0, "No" },
		{ 1, "Yes (for setting only)" }
	};
	/// <summary>
	/// Movie ADL levels for 0xD23B. There is no Auto entry: the table starts at 0 with Off, and 5
	/// means use the photo setting. Key 5 reads Extra high in ActiveDLightings, so the two tables
	/// must not be swapped.
	/// </summary>
	private static readonly Dictionary<object, string> MovieActiveDLightings = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" },
		{ 4, "Extra high" },
		{ 5, "Same as photo settings" }
	};
	/// <summary>
	/// Movie high ISO noise reduction for 0xD236, with the same four levels as the photo table.
	/// </summary>
	private static readonly Dictionary<object, string> MovieNoiseReductionHiIsos = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" }
	};
	/// <summary>
	/// Movie vignette control for 0xD23E: keys 0 to 3 as in the photo table, plus 100 for following
	/// the photo setting. Keys 4 to 99 have no entries.
	/// </summary>
	private static readonly Dictionary<object, string> MovieVignetteControls = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" },
		{ 100, "Same as photo settings" }
	};
	/// <summary>
	/// Movie diffraction compensation for 0xD23F.
	/// </summary>
	private static readonly Dictionary<object, string> MovieDiffractionCompensations = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Movie auto distortion for 0xD0BC, whose access is ReadWriteConditional.
	/// </summary>
	private static readonly Dictionary<object, string> MovieAutoDistortions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Movie flicker reduction for 0xD034, keyed 0 to 2 with Auto last.
	/// </summary>
	private static readonly Dictionary<object, string> DecreaseFlickerOptions = new Dictionary<object, string> {
		{ 0, "50 Hz" },
		{ 1, "60 Hz" },
		{ 2, "Auto" }
	};
	/// <summary>
	/// Movie metering for 0xD1AF: the photo codes without spot metering (4).
	/// </summary>
	private static readonly Dictionary<object, string> MovieExposureMeteringModes = new Dictionary<object, string> {
		{ 2, "Center-weighted metering" },
		{ 3, "Matrix metering" },
		{ 32784, "Highlight-weighted metering" }
	};
	/// <summary>
	/// Movie focus for 0xD1FA. It shares keys 0, 1 and 4 with AfModesAtLiveView and adds 2 for
	/// AF-F; key 3 has no entry.
	/// </summary>
	private static readonly Dictionary<object, string> MovieFocusModes = new Dictionary<object, string> {
		{ 0, "AF-S" },
		{ 1, "AF-C" },
		{ 2, "AF-F" },
		{ 4, "MF" }
	};
	/// <summary>
	/// Movie AF-area for 0xD1F8, a subset of FocusMeteringModes. Codes 32786 to 32791 give no text
	/// here.
	/// </summary>
	private static readonly Dictionary<object, string> MovieAfAreaModes = new Dictionary<object, string> {
		{ 32784, "Single-point AF mode" },
		{ 32785, "Auto-area AF mode" },
		{ 32792, "Wide-area AF (S)" },
		{ 32793, "Wide-area AF (L)" }
	};
	/// <summary>
	/// Movie optical vibration reduction for 0xD1F9: keys 0 to 2 as in VibrationReductions, plus
	/// 100 for following the photo setting.
	/// </summary>
	private static readonly Dictionary<object, string> MovieVibrationReductions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "Normal" },
		{ 2, "Sports" },
		{ 100, "Same as photo settings" }
	};
	/// <summary>
	/// Electronic VR switch for 0xD314, whose access is ReadWriteConditional.
	/// </summary>
	private static readonly Dictionary<object, string> ElectronicVrOptions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Microphone mode for 0xD0A2. Keys 1 to 3 all carry the same Reserved text, so the text cannot
	/// be mapped back to one key. When key 5 (manual) is in use, the level itself is the separate
	/// entry 0xD0A8, which has no table.
	/// </summary>
	private static readonly Dictionary<object, string> MovieMicrophoneLevels = new Dictionary<object, string> {
		{ 0, "Auto sensitivity" },
		{ 1, "Reserved" },
		{ 2, "Reserved" },
		{ 3, "Reserved" },
		{ 4, "Microphone off" },
		{ 5, "Manual sensitivity" }
	};
	/// <summary>
	/// Attenuator switch for 0xD23D.
	/// </summary>
	private static readonly Dictionary<object, string> MovieAttenuators = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Frequency response for 0xD0AC, keys 0 and 1.
	/// </summary>
	private static readonly Dictionary<object, string> MovieRecordingZones = new Dictionary<object, string> {
		{ 0, "Wide range" },
		{ 1, "Vocal range" }
	};
	/// <summary>
	/// Wind noise reduction for 0xD0AA.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWindNoiseReductions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Time code recording for 0xD1FB; key 2 adds HDMI output to On. The count-up, origin and
	/// drop-frame entries 0xD1FC to 0xD1FE follow it in Properties.
	/// </summary>
	private static readonly Dictionary<object, string> RecordTimeCodesOptions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" },
		{ 2, "On (with HDMI external output)" }
	};
	/// <summary>
	/// Count-up method for 0xD1FC.
	/// </summary>
	private static readonly Dictionary<object, string> CountUpMethods = new Dictionary<object, string> {
		{ 0, "Rec Run" },
		{ 1, "Free Run" }
	};
	/// <summary>
	/// Drop frame switch for 0xD1FE.
	/// </summary>
	private static readonly Dictionary<object, string> DropFrameOptions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Custom settings reset for 0xD045, an Action entry.
	/// </summary>
	private static readonly Dictionary<object, string> ResetCustomSettingOptions = new Dictionary<object, string> {
		{ 0, "No" },
		{ 1, "Yes (for setting only)" }
	};
	/// <summary>
	/// AF-C priority for 0xD048: 0 Release, 1 Focus. AfsPrioritySelections, declared next, has the
	/// opposite order, so the same key means different things for the two AF modes.
	/// </summary>
	private static readonly Dictionary<object, string> AfcPrioritySelections = new Dictionary<object, string> {
		{ 0, "Release" },
		{ 1, "Focus" }
	};
	/// <summary>
	/// AF-S priority for 0xD049: 0 Focus, 1 Release.
	/// </summary>
	private static readonly Dictionary<object, string> AfsPrioritySelections = new Dictionary<object, string> {
		{ 0, "Focus" },
		{ 1, "Release" }
	};
	/// <summary>
	/// Detection mode for 0xD09D. Key 0 is Off, and keys 1 to 3 choose face, face and eye, or
	/// animal detection.
	/// </summary>
	private static readonly Dictionary<object, string> FaceDetections = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "Face detection" },
		{ 2, "Face and eye detection" },
		{ 3, "Animal detection" }
	};
	/// <summary>
	/// Focus point setting for 0xD08D; the labels say whether points are skipped, not how many
	/// there are.
	/// </summary>
	private static readonly Dictionary<object, string> AfAreaPointCounts = new Dictionary<object, string> {
		{ 0, "All points" },
		{ 1, "Skip" }
	};
	/// <summary>
	/// Focus point wrap-around for 0xD04F.
	/// </summary>
	private static readonly Dictionary<object, string> FocusAreaWrapOptions = new Dictionary<object, string> {
		{ 0, "No wrap" },
		{ 1, "Wrap" }
	};
	/// <summary>
	/// Low light AF for 0xD17A, whose access is ReadWriteConditional.
	/// </summary>
	private static readonly Dictionary<object, string> LowLightAfOptions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// EV step size for 0xD056; the step grows with the key, from 1/3 step at 0 to a full step at
	/// 2.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureEvSteps = new Dictionary<object, string> {
		{ 0, "1/3 step" },
		{ 1, "1/2 step" },
		{ 2, "1 step" }
	};
	/// <summary>
	/// Center-weighted area for 0xD059, with only two choices.
	/// </summary>
	private static readonly Dictionary<object, string> CenterWeightedAreas = new Dictionary<object, string> {
		{ 0, "Average" },
		{ 1, "Φ12 mm" }
	};
	/// <summary>
	/// Low-speed frame rate for 0xD068, keyed 5 to 8, with the rate falling as the key rises: key
	/// plus frames per second is always 9, so key 6 gives 3 fps. Keys 0 to 4 have no text.
	/// </summary>
	private static readonly Dictionary<object, string> ContinuousLowSpeeds = new Dictionary<object, string> {
		{ 5, "4 fps" },
		{ 6, "3 fps" },
		{ 7, "2 fps" },
		{ 8, "1 fps" }
	};
	/// <summary>
	/// Exposure delay for 0xD06A. Key 0 is Off; from 1 to 5 the delay shrinks from 3 s to 0.2 s.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureDelays = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "3 s" },
		{ 2, "2 s" },
		{ 3, "1 s" },
		{ 4, "0.5 s" },
		{ 5, "0.2 s" }
	};
	/// <summary>
	/// Shutter type for 0xD20D: three choices, with Auto at 2.
	/// </summary>
	private static readonly Dictionary<object, string> ShutterTypes = new Dictionary<object, string> {
		{ 0, "Mechanical shutter" },
		{ 1, "Electronic front curtain shutter" },
		{ 2, "Auto" }
	};
	/// <summary>
	/// File number sequence for 0xD06C; key 2 is a reset whose text marks it as for setting only.
	/// </summary>
	private static readonly Dictionary<object, string> NumberingModes = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" },
		{ 2, "Reset (for setting only)" }
	};
	/// <summary>
	/// Apply settings to live view, for 0xD17B.
	/// </summary>
	private static readonly Dictionary<object, string> ApplyLiveViewSettings = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Peaking level for 0xD1B9: Off, then Low to High.
	/// </summary>
	private static readonly Dictionary<object, string> PeakingDetections = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" }
	};
	/// <summary>
	/// Flash sync speed for 0xD074. Keys 0 and 1 both read 1/200 s and differ only by the auto FP
	/// note. From key 1 upward the speed slows, reaching 1/60 s at 6.
	/// </summary>
	private static readonly Dictionary<object, string> FlashSyncSpeeds = new Dictionary<object, string> {
		{ 0, "1/200 s (auto FP)" },
		{ 1, "1/200 s" },
		{ 2, "1/160 s" },
		{ 3, "1/125 s" },
		{ 4, "1/100 s" },
		{ 5, "1/80 s" },
		{ 6, "1/60 s" }
	};
	/// <summary>
	/// Slowest flash shutter speed for 0xD075, keys 0 to 11 from 1/60 s to 30 s, each step roughly
	/// doubling the time (1/8 s at 3, 1/4 s at 4).
	/// </summary>
	private static readonly Dictionary<object, string> FlashSlowSpeedLimits = new Dictionary<object, string> {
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
		{ 11, "30 s" }
	};
	/// <summary>
	/// Scope of exposure compensation when flash is used, for 0xD118.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureCompFlashUsedOptions = new Dictionary<object, string> {
		{ 0, "Entire frame" },
		{ 1, "Background only" }
	};
	/// <summary>
	/// Auto flash ISO control for 0xD1C5.
	/// </summary>
	private static readonly Dictionary<object, string> AutoFlashIsoSensitivityControls = new Dictionary<object, string> {
		{ 0, "Subject and background" },
		{ 1, "Subject only" }
	};
	/// <summary>
	/// What bracketing varies in mode M, for 0xD079; every choice includes flash.
	/// </summary>
	private static readonly Dictionary<object, string> BracketChangeFactors = new Dictionary<object, string> {
		{ 0, "Flash/speed" },
		{ 1, "Flash/speed/aperture" },
		{ 2, "Flash/aperture" },
		{ 3, "Flash only" }
	};
	/// <summary>
	/// Shot order for 0xD07A. The two orders differ only in whether the [0] shot comes first or
	/// second.
	/// </summary>
	private static readonly Dictionary<object, string> BracketingOrders = new Dictionary<object, string> {
		{ 0, "[0] -> [-] -> [+]" },
		{ 1, "[-] -> [0] -> [+]" }
	};
	/// <summary>
	/// Shutter button role in movie mode, for 0xD197.
	/// </summary>
	private static readonly Dictionary<object, string> MovieReleaseButtons = new Dictionary<object, string> {
		{ 0, "Take photos" },
		{ 1, "Record movies" }
	};
	/// <summary>
	/// When the movie AF speed applies, for 0xD17D. The speed itself is 0xD17C, rendered by a
	/// formatter rather than a table.
	/// </summary>
	private static readonly Dictionary<object, string> MovieAfSpeedWhenToApplyOptions = new Dictionary<object, string> {
		{ 0, "Always" },
		{ 1, "Only while recording" }
	};
	/// <summary>
	/// Shutter speed lock for 0xD112, whose access is ReadWriteConditional.
	/// </summary>
	private static readonly Dictionary<object, string> ShutterSpeedLocks = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Aperture lock for 0xD113, the entry right after the shutter speed lock.
	/// </summary>
	private static readonly Dictionary<object, string> ApertureLocks = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Zebra brightness threshold for 0xD1DF. Each key equals its own label, running from 180 to
	/// 255 in steps of 11 except the last two steps (13, then 7). A value between steps, such as
	/// 200, has no entry.
	/// </summary>
	private static readonly Dictionary<object, string> HighlightBrightnesses = new Dictionary<object, string> {
		{ 180, "180" },
		{ 191, "191" },
		{ 202, "202" },
		{ 213, "213" },
		{ 224, "224" },
		{ 235, "235" },
		{ 248, "248" },
		{ 255, "255" }
	};
	/// <summary>
	/// Sensor cleaning for 0xD08F; key 1 carries only the Reserved text.
	/// </summary>
	private static readonly Dictionary<object, string> ImageSensorCleanings = new Dictionary<object, string> {
		{ 0, "Cleaning off" },
		{ 1, "Reserved" },
		{ 2, "Clean at shutdown" }
	};
	/// <summary>
	/// Whether the image comment is attached, for 0xD091. The comment text itself is 0xD090, which
	/// has no table.
	/// </summary>
	private static readonly Dictionary<object, string> EnableCommentOptions = new Dictionary<object, string> {
		{ 0, "Not attached" },
		{ 1, "Attached" }
	};
	private static readonly Dictionary<object, string> EnableCopyrightOptions = new Dictionary<object, string> {
		{ 0, "Not attached" },
		{ 1, "Attached" }
	};
	/// <summary>
	/// Focal length of a non-CPU lens for 0xD02E, indexed 0 to 40, with 0 meaning not set. The
	/// index is not the length: key 14 reads 50mm.
	/// </summary>
	private static readonly Dictionary<object, string> ManualFocalLengths = new Dictionary<object, string> {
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
		{ 40, "4000mm" }
	};
	/// <summary>
	/// Maximum aperture of a non-CPU lens for 0xD02F, indexed 0 to 22, with 0 meaning not set and
	/// the widest aperture at index 1.
	/// </summary>
	private static readonly Dictionary<object, string> ManualMaxApertures = new Dictionary<object, string> {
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
		{ 22, "F22" }
	};
	/// <summary>
	/// HDMI external recording control for 0xD1DE, an entry in the Movie category.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalRecordingControls = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Slot empty release lock for 0xD08A: here 0 allows release and 1 locks it.
	/// </summary>
	private static readonly Dictionary<object, string> EnableShutterOptions = new Dictionary<object, string> {
		{ 0, "Enable release" },
		{ 1, "Release locked" }
	};
	/// <summary>
	/// Save focus position switch for 0xD0CD.
	/// </summary>
	private static readonly Dictionary<object, string> SaveFocusPositions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// AC adapter status for the read-only 0xD101, the only entry in the PowerSupply group.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalDcInStates = new Dictionary<object, string> {
		{ 0, "Not connected" },
		{ 1, "Connected" }
	};
	/// <summary>
	/// User mode for the read-only 0xD0FC, keyed 19 to 23 for P, S, A, M and AUTO in that order;
	/// codes outside that range have no text. These keys share nothing with ExposureProgramModes.
	/// </summary>
	private static readonly Dictionary<object, string> UserModes = new Dictionary<object, string> {
		{ 19, "P" },
		{ 20, "S" },
		{ 21, "A" },
		{ 22, "M" },
		{ 23, "AUTO" }
	};
	/// <summary>
	/// Orientation for the read-only 0xD10E. Key 0 covers both landscape and a mode that is not
	/// fixed; key 3 is upside down.
	/// </summary>
	private static readonly Dictionary<object, string> Orientations = new Dictionary<object, string> {
		{ 0, "Landscape or not fixed" },
		{ 1, "Portrait (grip side upward)" },
		{ 2, "Portrait (grip side downward)" },
		{ 3, "Landscape (upside down)" }
	};
	/// <summary>
	/// Recording destination for 0xD10B, which is read-write; key 2 means both targets at once.
	/// </summary>
	private static readonly Dictionary<object, string> RecordingMedias = new Dictionary<object, string> {
		{ 0, "Card" },
		{ 1, "SDRAM" },
		{ 2, "Card and SDRAM" }
	};
	/// <summary>
	/// Active slot for the read-only 0xD1F2. The key for both slots, 3, is the sum of the
	/// single-slot keys 1 and 2.
	/// </summary>
	private static readonly Dictionary<object, string> ActiveSlots = new Dictionary<object, string> {
		{ 0, "Card not inserted" },
		{ 1, "Slot 1" },
		{ 2, "Slot 2" },
		{ 3, "Slot 1 & slot 2" }
	};
	/// <summary>
	/// AE lock state for 0xD105. The AE, AF and FV lock tables hold the same pair as three separate
	/// objects.
	/// </summary>
	private static readonly Dictionary<object, string> AeLockStates = new Dictionary<object, string> {
		{ 0, "Lock released" },
		{ 1, "Locked" }
	};
	/// <summary>
	/// AF lock state for 0xD104.
	/// </summary>
	private static readonly Dictionary<object, string> AfLockStates = new Dictionary<object, string> {
		{ 0, "Lock released" },
		{ 1, "Locked" }
	};
	/// <summary>
	/// FV lock state for 0xD106.
	/// </summary>
	private static readonly Dictionary<object, string> FvLockStates = new Dictionary<object, string> {
		{ 0, "Lock released" },
		{ 1, "Locked" }
	};
	/// <summary>
	/// Release mode for 0xD1FF: keys 1 and 2 of StillCaptureModes, with the same labels.
	/// </summary>
	private static readonly Dictionary<object, string> StillCaptureModesSaveFrame = new Dictionary<object, string> {
		{ 1, "Single-frame shooting" },
		{ 2, "Continuous high-speed shooting" }
	};
	/// <summary>
	/// Display state for the read-only 0xD1B0. Bit 0 of the key marks the shutter speed as blinking
	/// and bit 1 the aperture, so 3 = 1 + 2 has both blinking.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureDisplayStates = new Dictionary<object, string> {
		{ 0, "Shutter Speed: Normal, Aperture: Normal" },
		{ 1, "Shutter Speed: Blinking, Aperture: Normal" },
		{ 2, "Shutter Speed: Normal, Aperture: Blinking" },
		{ 3, "Shutter Speed: Blinking, Aperture: Blinking" }
	};
	/// <summary>
	/// Indicator display for 0xD1B3, with 0 meaning On and 1 Off, the reverse of most on/off tables
	/// here.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureIndicateLightups = new Dictionary<object, string> {
		{ 0, "On" },
		{ 1, "Off" }
	};
	/// <summary>
	/// Monitor-off state for the read-only 0xD1BA.
	/// </summary>
	private static readonly Dictionary<object, string> MonitorOffStates = new Dictionary<object, string> {
		{ 0, "Not monitor-off" },
		{ 1, "Monitor-off" }
	};
	/// <summary>
	/// INFO display error flag for 0xD1B2.
	/// </summary>
	private static readonly Dictionary<object, string> InfoDisplayErrorStates = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Bracketing on/off for 0xD0C0, the only ReadWrite entry in the Bracketing group. The others
	/// are ReadWriteConditional, except the read-only count 0xD0C3, which has no table.
	/// </summary>
	private static readonly Dictionary<object, string> EnableBracketingOptions = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// AE bracketing step for 0xD0C1; keys 0 to 5 run from 1/3EV to 3EV, the step growing with the
	/// key.
	/// </summary>
	private static readonly Dictionary<object, string> AeBracketingSteps = new Dictionary<object, string> {
		{ 0, "1/3EV" },
		{ 1, "1/2EV" },
		{ 2, "2/3EV" },
		{ 3, "1EV" },
		{ 4, "2EV" },
		{ 5, "3EV" }
	};
	/// <summary>
	/// AE bracketing pattern for 0xD0C2. Each label gives its shot count, and key 8 is the
	/// zero-image case. WbBracketingPatterns carries the same nine entries.
	/// </summary>
	private static readonly Dictionary<object, string> AeBracketingPatterns = new Dictionary<object, string> {
		{ 0, "2 images (normal and under)" },
		{ 1, "2 images (normal and over)" },
		{ 2, "3 images (normal and 2 unders)" },
		{ 3, "3 images (normal and 2 overs)" },
		{ 4, "3 images (normal, under and over)" },
		{ 5, "5 images (normal, 2 unders and 2 overs)" },
		{ 6, "7 images (normal, 3 unders and 3 overs)" },
		{ 7, "9 images (normal, 4 unders and 4 overs)" },
		{ 8, "0 image" }
	};
	/// <summary>
	/// WB bracketing step for 0xD0C4; key n reads n + 1 EV.
	/// </summary>
	private static readonly Dictionary<object, string> WbBracketingSteps = new Dictionary<object, string> {
		{ 0, "1 EV" },
		{ 1, "2 EV" },
		{ 2, "3 EV" }
	};
	/// <summary>
	/// WB bracketing pattern for 0xD0C5, with the same entries as AeBracketingPatterns but as a
	/// separate object.
	/// </summary>
	private static readonly Dictionary<object, string> WbBracketingPatterns = new Dictionary<object, string> {
		{ 0, "2 images (normal and under)" },
		{ 1, "2 images (normal and over)" },
		{ 2, "3 images (normal and 2 unders)" },
		{ 3, "3 images (normal and 2 overs)" },
		{ 4, "3 images (normal, under and over)" },
		{ 5, "5 images (normal, 2 unders and 2 overs)" },
		{ 6, "7 images (normal, 3 unders and 3 overs)" },
		{ 7, "9 images (normal, 4 unders and 4 overs)" },
		{ 8, "0 image" }
	};
	/// <summary>
	/// ADL bracketing pattern for 0xD0C6. Keys 0 to 3 give key + 2 shots, so 2 means four shots;
	/// key 4 is the zero-image case.
	/// </summary>
	private static readonly Dictionary<object, string> AdlBracketingPatterns = new Dictionary<object, string> {
		{ 0, "2 shots (Off -> User setting)" },
		{ 1, "3 shots (Off -> Low -> Normal)" },
		{ 2, "4 shots (Off -> Low -> Normal -> High)" },
		{ 3, "5 shots (Off -> Low -> Normal -> High -> Extra high)" },
		{ 4, "0 image" }
	};
	/// <summary>
	/// ADL level used by the two-shot pattern, for 0xD0C7. Unlike ActiveDLightings it has no Off
	/// and puts Auto at 0, so the same label sits at a different key (Low is 1 here and 2 there).
	/// </summary>
	private static readonly Dictionary<object, string> AdlBracketingSteps = new Dictionary<object, string> {
		{ 0, "Auto" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" },
		{ 4, "Extra high" }
	};
	/// <summary>
	/// External flash mounted, for the read-only 0xD120.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalFlashMountStates = new Dictionary<object, string> {
		{ 0, "Not mounted" },
		{ 1, "Mounted" }
	};
	/// <summary>
	/// Communication state of the external flash, for 0xD122; key 1 is marked reserve.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalFlashCommunicationStates = new Dictionary<object, string> {
		{ 0, "Noncommunication" },
		{ 1, "Reserve" },
		{ 2, "New-type communication (with the operating and setting section)" },
		{ 3, "New-type communication (without the operating and setting section)" }
	};
	/// <summary>
	/// Charge state of the external flash, for 0xD121.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalFlashChargeStates = new Dictionary<object, string> {
		{ 0, "Not charged" },
		{ 1, "Ready" }
	};
	/// <summary>
	/// Flash mode reported by the external flash, for the read-only 0xD125, keyed 0 to 7.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalFlashModes = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "i-TTL balanced fill flash" },
		{ 2, "i-TTL fill flash" },
		{ 3, "Auto aperture" },
		{ 4, "Non-TTL auto" },
		{ 5, "Distance-priority manual" },
		{ 6, "Manual" },
		{ 7, "Multi-flash" }
	};
	/// <summary>
	/// Commander mode for 0xD12D, keys 0 and 1.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalFlashCommanderModes = new Dictionary<object, string> {
		{ 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
		{ 1, "Other flash units (Commander mode is valid)" }
	};
	/// <summary>
	/// Wireless mode for 0xD1E2. Key 3 combines the optical (2) and radio (1) modes.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalFlashWirelessModes = new Dictionary<object, string> {
		{ 0, "Stand-alone flash" },
		{ 1, "Other flash units (Radio)" },
		{ 2, "Other flash units (Optical)" },
		{ 3, "Other flash units (Optical + Radio)" }
	};
	/// <summary>
	/// Multiple flash mode for 0xD1E3, keyed 0 to 2.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalFlashMultipleFlashModes = new Dictionary<object, string> {
		{ 0, "Group flash units" },
		{ 1, "Quick wireless lighting" },
		{ 2, "Repeating" }
	};
	/// <summary>
	/// Only key 0 has a label for the read-only 0xD1E4; any other value finds nothing in this
	/// table.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalFlashUsableGroups = new Dictionary<object, string> {
		{ 0, "Cannot be used" }
	};
	/// <summary>
	/// Link mode for 0xD1E5. The PIN itself is 0xD1E6, a Text entry with no table.
	/// </summary>
	private static readonly Dictionary<object, string> WirelessLinkModes = new Dictionary<object, string> {
		{ 0, "Pairing mode" },
		{ 1, "PIN code mode" }
	};
	/// <summary>
	/// Radio channel for the read-only 0xD1E7. The keys equal the channel number, so only 5, 10 and
	/// 15 have labels. The optical channel entry 0xD1E8 has no table.
	/// </summary>
	private static readonly Dictionary<object, string> RadioFlashChannels = new Dictionary<object, string> {
		{ 5, "5CH" },
		{ 10, "10CH" },
		{ 15, "15CH" }
	};
	/// <summary>
	/// Distance unit for the read-only 0xD1E9.
	/// </summary>
	private static readonly Dictionary<object, string> FlashRangeUnits = new Dictionary<object, string> {
		{ 0, "Meter" },
		{ 1, "Feet" }
	};
	/// <summary>
	/// Only key 0 has a label for the read-only 0xD1EA.
	/// </summary>
	private static readonly Dictionary<object, string> TestFiringStates = new Dictionary<object, string> {
		{ 0, "Enable firing" }
	};
	/// <summary>
	/// Lock state of the flash's dials and buttons, for 0xD1EC, the only ReadWrite entry in the
	/// ExternalFlash group.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalFlashLockStates = new Dictionary<object, string> {
		{ 0, "Unlock" },
		{ 1, "Lock" }
	};
	/// <summary>
	/// Ready state for 0xD1ED; it uses the same key meanings as ExternalFlashChargeStates with
	/// different wording.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalFlashReadyStates = new Dictionary<object, string> {
		{ 0, "Uncharged" },
		{ 1, "Ready" }
	};
	/// <summary>
	/// CPU lens flag for 0xD0E1; key 0 covers both no lens and a non-CPU lens.
	/// </summary>
	private static readonly Dictionary<object, string> LensSorts = new Dictionary<object, string> {
		{ 0, "Not mounted (lens not mounted or non-CPU lens mounted)" },
		{ 1, "CPU lens mounted" }
	};
	/// <summary>
	/// Retractable lens warning for the read-only 0xD09C; each label carries its own prefix.
	/// </summary>
	private static readonly Dictionary<object, string> RetractableLensWarnings = new Dictionary<object, string> {
		{ 0, "(Retractable lens warning) Off" },
		{ 1, "(Retractable lens warning) On" }
	};
	/// <summary>
	/// USB speed for 0xD10C; key 0 is Reserved.
	/// </summary>
	private static readonly Dictionary<object, string> UsbSpeeds = new Dictionary<object, string> {
		{ 0, "Reserved" },
		{ 1, "High-Speed" },
		{ 2, "Super-Speed" }
	};
	/// <summary>
	/// Connection path for 0xD12E, keyed 0 to 2.
	/// </summary>
	private static readonly Dictionary<object, string> ConnectionPaths = new Dictionary<object, string> {
		{ 0, "USB" },
		{ 1, "Wireless Transmitter" },
		{ 2, "Built-in Wi-Fi" }
	};
	/// <summary>
	/// Camera-side live view state for 0xD1B8.
	/// </summary>
	private static readonly Dictionary<object, string> CameraLiveViewStates = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Remote live view state for 0xD1A2.
	/// </summary>
	private static readonly Dictionary<object, string> RemoteLiveViewStates = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Whether a live view image is available, for 0xD1BB.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewImageStates = new Dictionary<object, string> {
		{ 0, "Live view image is not available." },
		{ 1, "Live view image is available." }
	};
	/// <summary>
	/// Live view image quality for 0xD1BC. Integer key / 2 picks Basic, Normal or Fine, and key % 2
	/// picks size priority (0) or quality priority (1), so 5 is Fine with quality priority.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewImageCompressions = new Dictionary<object, string> {
		{ 0, "Basic - Size priority" },
		{ 1, "Basic - Quality priority" },
		{ 2, "Normal - Size priority" },
		{ 3, "Normal - Quality priority" },
		{ 4, "Fine - Size priority" },
		{ 5, "Fine - Quality priority" }
	};
	/// <summary>
	/// Live view zoom area for 0xD1BD. Apart from 0, the keys come in pairs that share a label (360
	/// and 640, 720 and 1280, 1440 and 2560), so a label cannot be mapped back to one key. A value
	/// outside these seven has no label.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewZoomAreas = new Dictionary<object, string> {
		{ 0, "Entire Display" },
		{ 360, "Zoom-in (200%)" },
		{ 640, "Zoom-in (200%)" },
		{ 720, "100%" },
		{ 1280, "100%" },
		{ 1440, "Zoom-out (50%)" },
		{ 2560, "Zoom-out (50%)" }
	};
	/// <summary>
	/// Live view image size for 0xD1AC, keyed from 1; key 0 has no entry.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewImageSizes = new Dictionary<object, string> {
		{ 1, "Equivalent to QVGA (up to 320x240)" },
		{ 2, "Equivalent to VGA (up to 640x480)" },
		{ 3, "Equivalent to XGA (up to 1024x768)" }
	};
	/// <summary>
	/// Live view mode for 0xD1A6, whose access is ReadWriteConditional.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewSelectors = new Dictionary<object, string> {
		{ 0, "Live view photography" },
		{ 1, "Movie live view" }
	};
	/// <summary>
	/// Movie exposure compensation for 0xD1AB. It uses the thousandths scale of
	/// ExposureBiasCompensations but only from −3000 to +3000, 25 entries, so a photo value such as
	/// 4000 has no label here.
	/// </summary>
	private static readonly Dictionary<object, string> MovieExposureBiasCompensations = new Dictionary<object, string> {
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
		{ -3000, "-3.0 EV" }
	};
	/// <summary>
	/// Picture Control for 0xD200, in three blocks: keys 1 to 8 for the basic controls, 101 to 120
	/// for the creative ones, and 201 to 209 for Custom 1 to 9, so Custom n is key 200 + n.
	/// </summary>
	private static readonly Dictionary<object, string> PictureControls = new Dictionary<object, string> {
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
	/// <summary>
	/// Movie Picture Control for 0xD237: the same blocks as PictureControls, plus key 100, which
	/// follows the photo setting.
	/// </summary>
	private static readonly Dictionary<object, string> MoviePictureControls = new Dictionary<object, string> {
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
	/// <summary>
	/// Application mode switch for 0xD1F0.
	/// </summary>
	private static readonly Dictionary<object, string> ApplicationModes = new Dictionary<object, string> {
		{ 0, "Off" },
		{ 1, "On" }
	};
	/// <summary>
	/// Storage label for the read-only 0xDC01. Only these two IDs have labels. The keys are written
	/// as int literals, so a lookup must box an int to match them.
	/// </summary>
	private static readonly Dictionary<object, string> StorageIds = new Dictionary<object, string> {
		{ 65537, "Slot 1" },
		{ 131073, "Slot 2" }
	};
	/// <summary>
	/// Object format codes for the read-only 0xDC02; any unlisted format has no text.
	/// </summary>
	private static readonly Dictionary<object, string> ObjectFormats = new Dictionary<object, string> {
		{ 12288, "Undefined" },
		{ 12289, "Association" },
		{ 12290, "Script" },
		{ 12301, "MOV Apple QuickTime Video Format(H.264/AVC)" },
		{ 14336, "Unknown Image Object" },
		{ 14337, "EXIF/JPEG" },
		{ 14349, "TIFF" },
		{ 47490, "MP4 Container" }
	};
	/// <summary>
	/// Protection state of an object, for 0xDC03.
	/// </summary>
	private static readonly Dictionary<object, string> ProtectionStates = new Dictionary<object, string> {
		{ 0, "Protection is not set." },
		{ 1, "Protection is set." }
	};
	/// <summary>
	/// Hidden attribute of an object, for 0xDC0D.
	/// </summary>
	private static readonly Dictionary<object, string> HiddenStates = new Dictionary<object, string> {
		{ 0, "Displayed object" },
		{ 1, "Hidden object" }
	};
	/// <summary>
	/// Bit depth for 0xDCD3, keyed by the bit count itself.
	/// </summary>
	private static readonly Dictionary<object, string> ImageBitDepths = new Dictionary<object, string> {
		{ 12, "12bit" },
		{ 14, "14bit" },
		{ 24, "24bit" }
	};
	/// <summary>
	/// Audio sample rate for 0xDE93, keyed in hertz; key 0 stands for no sound or unknown.
	/// </summary>
	private static readonly Dictionary<object, string> SampleRates = new Dictionary<object, string> {
		{ 0, "0 Hz (no sound)/Unknown" },
		{ 12000, "12.000 Hz" },
		{ 24000, "24.000 Hz" },
		{ 48000, "48.000 Hz" }
	};
	/// <summary>
	/// Audio channel count for 0xDE94, keyed by the count; key 0 is for no sound.
	/// </summary>
	private static readonly Dictionary<object, string> ChannelCounts = new Dictionary<object, string> {
		{ 0, "Unused (no sound)/Unknown" },
		{ 1, "Monaural (1ch)" },
		{ 2, "Stereo (2ch)" }
	};
	/// <summary>
	/// Only key 0 has a label for the read-only 0xDE97.
	/// </summary>
	private static readonly Dictionary<object, string> ScanTypes = new Dictionary<object, string> {
		{ 0, "Unused" }
	};
	/// <summary>
	/// Codec code for the read-only 0xDE9B. Only the one integer key listed has a label, and any
	/// other code finds nothing.
	/// </summary>
	private static readonly Dictionary<object, string> VideoFourCcCodes = new Dictionary<object, string> {
		{ 828601953, "“avc1”" }
	};
	/// <summary>
	/// Maximum auto ISO with flash, for 0xD199. It holds the same 38 entries as IsoAutoHighLimits
	/// as a separate object, so a change to one table does not reach the other.
	/// </summary>
	private static readonly Dictionary<object, string> FlashIsoAutoHighLimits = new Dictionary<object, string> {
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
		{ 29, "32000" },
		{ 30, "36000" },
		{ 31, "40000" },
		{ 32, "51200" },
		{ 33, "Hi 0.3" },
		{ 34, "Hi 0.5" },
		{ 35, "Hi 0.7" },
		{ 36, "Hi 1" },
		{ 37, "No flash attached" }
	};
	/// <summary>
	/// Catalogue handed to the base class, keyed by uint property code. Each key is repeated as the
	/// first CameraProperty argument, and the two must stay equal. The collection initializer calls
	/// Add, so a repeated key throws during type initialization and makes the class unusable.
	/// Static initializers run in textual order, so this field must stay after every table it
	/// references or it would receive null. An entry passes a table, its own new options object, or
	/// neither. PropertyCategory values may be combined with |, as in Movie | Action.
	/// </summary>
	private static readonly Dictionary<uint, CameraProperty> Properties = new Dictionary<uint, CameraProperty> {
		{ 0x5001, new CameraProperty(0x5001, "BatteryLevel", "Remaining battery level", 10, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "“Remaining battery level” of the camera", new BatteryLevelFormatter()) },
		{ 0xD10E, new CameraProperty(0xD10E, "Orientation", "Orientation", 2020, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Orientation information", Orientations) },
		{ 0xD067, new CameraProperty(0xD067, "AngleLevel", "Angle Level", 2190, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Level angle information of the camera", new AngleLevelFormatter()) },
		{ 0xD07D, new CameraProperty(0xD07D, "AngleLevelPitching", "Angle Level Pitching", 2200, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Level angle information (pitching) of the camera", new AngleLevelFormatter()) },
		{ 0xD07E, new CameraProperty(0xD07E, "AngleLevelYawing", "Angle Level Yawing", 2210, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Level angle information (yawing) of the camera", new AngleLevelFormatter()) },
		{ 0xD1F2, new CameraProperty(0xD1F2, "ActiveSlot", "Active Slot", 2040, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Recording destination slot when the recording destination is a card", ActiveSlots) },
		{ 0xD1F1, new CameraProperty(0xD1F1, "ExposureRemaining", "Exposure Remaining", 2050, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Number of frames that can be recorded on the card") },
		{ 0xD1B4, new CameraProperty(0xD1B4, "ContinuousShootingCount", "Continuous Shooting Count", 2060, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Number of frames that can be recorded in continuous shooting by the command") },
		{ 0xD105, new CameraProperty(0xD105, "AELockStatus", "Auto Exposure (AE) Lock Status", 2080, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "AE lock status", AeLockStates) },
		{ 0xD104, new CameraProperty(0xD104, "AFLockStatus", "AutoFocus (AF) Lock Status", 2090, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "AF lock status", AfLockStates) },
		{ 0xD106, new CameraProperty(0xD106, "FVLockStatus", "Flash Value (FV) Lock Status", 2100, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "FV lock status", FvLockStates) },
		{ 0xD1FF, new CameraProperty(0xD1FF, "StillCaptureModeSaveFrame", "Release mode (saving frame)", 2140, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadWrite, "“Release mode (saving frame)” setting on the camera", StillCaptureModesSaveFrame) },
		{ 0xD109, new CameraProperty(0xD109, "FlexibleProgram", "Flexible Program", 2120, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Program shift value in units of 1/6 EV") },
		{ 0xD0B5, new CameraProperty(0xD0B5, "ISOControlSensitivity", "ISO Control Sensitivity", 2130, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "ISO sensitivity that is controlled by the camera") },
		{ 0xD1B0, new CameraProperty(0xD1B0, "ExposureDisplayStatus", "Exposure Display Status", 2150, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Display status of the shutter speed and the aperture value in the camera", ExposureDisplayStates) },
		{ 0xD1B1, new CameraProperty(0xD1B1, "ExposureIndicateStatus", "Exposure Indicate Status", 2160, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Display value of the indicator in units of 1/6 EV", new SixthEvFormatter()) },
		{ 0xD1B3, new CameraProperty(0xD1B3, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2170, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Indicator display On/Off", ExposureIndicateLightups) },
		{ 0xD1BA, new CameraProperty(0xD1BA, "MonitorOffStatus", "Monitor Off Status", 2180, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Camera monitor off state", MonitorOffStates) },
		{ 0xD102, new CameraProperty(0xD102, "WarningStatus", "Warning Status", 2220, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Camera warning information") },
		{ 0xD1B2, new CameraProperty(0xD1B2, "InfoDisplayErrorStatus", "Info Display Error Status", 2230, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Error display status of the INFO display on the monitor", InfoDisplayErrorStates) },
		{ 0xD0A4, new CameraProperty(0xD0A4, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2240, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.Status | PropertyCategory.Movie, PropertyAccess.ReadOnly, "Movie recording prohibition condition") },
		{ 0xD0E1, new CameraProperty(0xD0E1, "LensSort", "Lens Sort", 2510, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Mounting status of the CPU lens", LensSorts) },
		{ 0xD0E7, new CameraProperty(0xD0E7, "LensTypeML", "Lens Type (Mirrorless)", 2520, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Information on the ML lens") },
		{ 0xD0E2, new CameraProperty(0xD0E2, "LensTypeF", "Lens Type (F-mount)", 2530, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Information on the F-CPU lens") },
		{ 0xD0E0, new CameraProperty(0xD0E0, "LensID", "Lens ID", 2540, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "ID of the CPU lens") },
		{ 0xD0E3, new CameraProperty(0xD0E3, "LensFocalMin", "Lens Min Focal Length", 2550, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Focal length at the Wide-end with the CPU lens mounted", new FocalLengthFormatter()) },
		{ 0xD0E4, new CameraProperty(0xD0E4, "LensFocalMax", "Lens Max Focal Length", 2560, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Focal length at the Tele-end with the CPU lens mounted", new FocalLengthFormatter()) },
		{ 0xD0E5, new CameraProperty(0xD0E5, "LensApatureMin", "Lens Min (Widest) Aperture", 2570, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ApertureFormatter()) },
		{ 0xD0E6, new CameraProperty(0xD0E6, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2580, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.General, PropertyAccess.ReadOnly, "Maximum aperture value at the Tele-end with the CPU lens mounted", new ApertureFormatter()) },
		{ 0xD10B, new CameraProperty(0xD10B, "RecordingMedia", "Recording Media", 2030, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.Status, PropertyAccess.ReadWrite, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMedias) },
		{ 0xD15B, new CameraProperty(0xD15B, "ActiveFolder", "Active Folder", 2250, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyCategory.Status, PropertyAccess.ReadOnly, "Folder number of the recording location") },
		{ 0xD015, new CameraProperty(0xD015, "ResetShootingMenu", "Reset photo shooting menu", 210, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.Action, PropertyAccess.ReadWrite, "“Reset photo shooting menu” in the photo shooting menu", ResetShootingMenuOptions) },
		{ 0xD148, new CameraProperty(0xD148, "Slot2ImageSaveMode", "Secondary slot function", 200, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Slot2 function” in the photo shooting menu", Slot2ImageSaveModes) },
		{ 0xD030, new CameraProperty(0xD030, "CaptureAreaCrop", "Image area - Choose image area", 220, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Image area” in the photo shooting menu", CaptureAreaCrops) },
		{ 0x5004, new CameraProperty(0x5004, "CompressionSetting", "Image quality mode", 30, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Image quality mode” that is set in the camera", CompressionSettings) },
		{ 0x5003, new CameraProperty(0x5003, "ImageSize", "Image size", 20, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Image size” that is set in the camera", ImageSizes) },
		{ 0xD016, new CameraProperty(0xD016, "RawCompressionType", "NEF (RAW) recording: Compression type", 230, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“NEF (RAW) recording - Compression type” in the photo shooting menu", RawCompressionTypes) },
		{ 0xD149, new CameraProperty(0xD149, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 240, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", RawCompressionBitModes) },
		{ 0x500F, new CameraProperty(0x500F, "ExposureIndex", "ISO sensitivity", 120, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“ISO sensitivity” that is set in the camera", ExposureIndexes) },
		{ 0xD0B4, new CameraProperty(0xD0B4, "ExposureIndexEx", "ISO sensitivity (Extended)", 250, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“ISO sensitivity” that is set in the camera", ExposureIndexesEx) },
		{ 0xD054, new CameraProperty(0xD054, "ISOAutoControl", "Auto ISO sensitivity control", 270, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", IsoAutoControls) },
		{ 0xD16A, new CameraProperty(0xD16A, "ISOAutoSetting", "Auto ISO sensitivity", 260, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "Auto value of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu", IsoAutoSettings) },
		{ 0xD183, new CameraProperty(0xD183, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 280, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", IsoAutoHighLimits) },
		{ 0xD199, new CameraProperty(0xD199, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 290, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", FlashIsoAutoHighLimits) },
		{ 0xD164, new CameraProperty(0xD164, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 300, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", IsoAutoShutterTimes) },
		{ 0xD1F4, new CameraProperty(0xD1F4, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 310, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new ShutterTimeCorrectionFormatter()) },
		{ 0x5005, new CameraProperty(0x5005, "WhiteBalance", "White Balance", 40, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“White Balance” that is set in the camera", WhiteBalances) },
		{ 0xD15D, new CameraProperty(0xD15D, "WhiteBalanceReset", "White Balance Reset", 690, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.Action, PropertyAccess.ReadWrite, "Reset of the WhiteBalance property (subsection 6.5.1.4)", WhiteBalanceResetOptions) },
		{ 0xD200, new CameraProperty(0xD200, "ActivePicCtrlItem", "Picture Control", 2730, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "Picture control item whose setting is currently valid", PictureControls) },
		{ 0xD032, new CameraProperty(0xD032, "ColorSpace", "Color space", 700, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Color space” in the photo shooting menu", ColorSpaces) },
		{ 0xD14E, new CameraProperty(0xD14E, "Active-D-Lighting", "Active D-Lighting", 710, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Active D-Lighting” in the photo shooting menu", ActiveDLightings) },
		{ 0xD06B, new CameraProperty(0xD06B, "NoiseReduction", "Long exposure NR", 720, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Long exposure NR” in the photo shooting menu", NoiseReductions) },
		{ 0xD070, new CameraProperty(0xD070, "NoiseReductionHiIso", "High ISO NR", 730, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“High ISO NR” in the photo shooting menu", NoiseReductionHiIsos) },
		{ 0xD0F7, new CameraProperty(0xD0F7, "VignetteControl", "Vignette control", 740, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Vignette control” in the photo shooting menu", VignetteControls) },
		{ 0xD0BA, new CameraProperty(0xD0BA, "DiffractionCompensation", "Diffraction compensation", 750, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Diffraction compensation” in the photo shooting menu", DiffractionCompensations) },
		{ 0xD0F8, new CameraProperty(0xD0F8, "AutoDistortion", "Auto distortion control", 760, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Auto distortion control” in the photo shooting menu", AutoDistortions) },
		{ 0xD0B7, new CameraProperty(0xD0B7, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 860, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Flicker reduction shooting” in the photo shooting menu", FlickerReductionSettings) },
		{ 0x500B, new CameraProperty(0x500B, "ExposureMeteringMode", "Metering mode", 80, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Metering mode” that is set in the camera", ExposureMeteringModes) },
		{ 0xD126, new CameraProperty(0xD126, "InternalFlashCompensation", "Internal Flash Compensation", 770, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Flash compensation value” in the photo shooting menu in units of 1/6 EV", InternalFlashCompensations) },
		{ 0x500A, new CameraProperty(0x500A, "FocusMode", "Focus mode", 70, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadOnly, "“Focus mode” that is set in the camera", FocusModes) },
		{ 0xD061, new CameraProperty(0xD061, "AfModeAtLiveView", "AF mode (Live View)", 780, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Focus mode” in photo shooting", AfModesAtLiveView) },
		{ 0x501C, new CameraProperty(0x501C, "FocusMeteringMode", "AF-area mode", 170, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“AF-area mode” in photo shooting", FocusMeteringModes) },
		{ 0xD138, new CameraProperty(0xD138, "VibrationReduction", "Vibration Reduction", 790, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Vibration reduction” in the photo shooting menu", VibrationReductions) },
		{ 0xD078, new CameraProperty(0xD078, "BracketingType", "Auto bracketing set", 800, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", BracketingTypes) },
		{ 0xD130, new CameraProperty(0xD130, "HDRMode", "HDR: mode", 810, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HdrModes) },
		{ 0xD132, new CameraProperty(0xD132, "HDRSmoothing", "HDR: Smoothing", 830, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“HDR (high dynamic range) - Smoothing” in the photo shooting menu", HdrSmoothings) },
		{ 0xD131, new CameraProperty(0xD131, "HDREv", "HDR: Exposure differential", 820, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“HDR (high dynamic range) - Exposure differential” in the photo shooting menu", HdrEvs) },
		{ 0xD133, new CameraProperty(0xD133, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 840, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“HDR (high dynamic range) - Save individual images (NEF)” in the photo shooting menu", HdrSaveIndividualImagesOptions) },
		{ 0xD1AD, new CameraProperty(0xD1AD, "LiveViewPhotography", "Silent shooting (Live view photography)", 850, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Silent shooting” in the photo shooting menu", LiveViewPhotographyOptions) },
		{ 0x5008, new CameraProperty(0x5008, "FocalLength", "Focal length", 60, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.General, PropertyAccess.ReadOnly, "“Focal length” with the CPU internal lens mounted", new FocalLengthFormatter()) },
		{ 0x500E, new CameraProperty(0x500E, "ExposureProgramMode", "Shooting mode", 110, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Shooting mode” that is set in the camera", ExposureProgramModes) },
		{ 0x5007, new CameraProperty(0x5007, "Fnumber", "Aperture value", 50, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Aperture value” with the CPU internal lens mounted", new ApertureFormatter()) },
		{ 0x500D, new CameraProperty(0x500D, "ExposureTime", "Shutter speed", 100, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Shutter speed” that is set in the camera", new ExposureTimeFormatter()) },
		{ 0xD100, new CameraProperty(0xD100, "ShutterSpeed", "Shutter speed", 2110, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Shutter speed” that is set in the camera", new ShutterSpeedFormatter()) },
		{ 0x5010, new CameraProperty(0x5010, "ExposureBiasCompensation", "Exposure compensation", 130, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.General, PropertyAccess.ReadWrite, "Compensation value of “Exposure compensation” that is set in the camera", ExposureBiasCompensations) },
		{ 0xD1A9, new CameraProperty(0xD1A9, "MovieFnumber", "Movie aperture value", 2700, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "Aperture value that is used for movie live view", new ApertureFormatter()) },
		{ 0xD1A8, new CameraProperty(0xD1A8, "MovieShutterSpeed", "Movie Shutter Speed", 2710, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "Shutter speed that is used for movie live view", new ShutterSpeedFormatter()) },
		{ 0xD1AB, new CameraProperty(0xD1AB, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2720, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "Compensation value of the exposure compensation that is used for movie live view", MovieExposureBiasCompensations) },
		{ 0xD1B7, new CameraProperty(0xD1B7, "MovieRecFrameCount", "Movie Rec Frame Count", 2070, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.Movie, PropertyAccess.ReadOnly, "Number of frames that can be recorded in photo shooting during recording movie") },
		{ 0x5018, new CameraProperty(0x5018, "BurstNumber", "The number of continuous shooting frames", 160, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.Status, PropertyAccess.ReadWrite, "“The number of continuous shooting frames” captured by the command") },
		{ 0x500C, new CameraProperty(0x500C, "FlashMode", "Flash mode", 90, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.General, PropertyAccess.ReadWrite, "“Flash mode” that is set in the camera", FlashModes) },
		{ 0xD0FC, new CameraProperty(0xD0FC, "UserMode", "User Mode", 2010, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.General, PropertyAccess.ReadOnly, "[User mode] set in the camera", UserModes) },
		{ 0x5013, new CameraProperty(0x5013, "StillCaptureMode", "Release mode", 150, NORVOLIO.Cameras.Settings.Groups.General, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Release mode” that is set in the camera", StillCaptureModes) },
		{ 0x5011, new CameraProperty(0x5011, "DateTime", "Date and time", 140, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.DateTime, PropertyAccess.ReadWrite, "“Date and time” that is set in the camera", new DateTimeFormatter()) },
		{ 0xD093, new CameraProperty(0xD093, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1940, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Text, PropertyAccess.ReadWrite, "“Non-CPU lens data - Lens number” in the setup menu") },
		{ 0xD02E, new CameraProperty(0xD02E, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1950, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Text, PropertyAccess.ReadWrite, "“Non-CPU lens data - Focal length (mm)” in the setup menu", ManualFocalLengths) },
		{ 0xD02F, new CameraProperty(0xD02F, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1960, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Text, PropertyAccess.ReadWrite, "“Non-CPU lens data - Maximum aperture” in the setup menu", ManualMaxApertures) },
		{ 0xD0CD, new CameraProperty(0xD0CD, "SaveFocusPosition", "Save Focus Position", 1990, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "Setting of “Save focus position” in the setup menu", SaveFocusPositions) },
		{ 0xD08F, new CameraProperty(0xD08F, "ImageSensorCleaning", "Image Sensor Cleaning", 1880, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", ImageSensorCleanings) },
		{ 0xD090, new CameraProperty(0xD090, "CommentString", "Image comment", 1890, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Text, PropertyAccess.ReadWrite, "“Image comment” in the setup menu") },
		{ 0xD091, new CameraProperty(0xD091, "EnableComment", "Image comment: Attach comment", 1900, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Text, PropertyAccess.ReadWrite, "“Image comment - Attach comment” in the setup menu", EnableCommentOptions) },
		{ 0x501E, new CameraProperty(0x501E, "Artist", "Artist", 180, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Text, PropertyAccess.ReadOnly, "“Artist” that is set in the camera") },
		{ 0xD072, new CameraProperty(0xD072, "ArtistV", "Artist Value", 1910, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Text, PropertyAccess.ReadWrite, "“Artist” in the setup menu") },
		{ 0x501F, new CameraProperty(0x501F, "Copyright", "Copyright", 190, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Text, PropertyAccess.ReadOnly, "“Copyright” that is set in the camera") },
		{ 0xD073, new CameraProperty(0xD073, "CopyrightV", "Copyright Value", 1920, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Text, PropertyAccess.ReadWrite, "“Copyright” in the setup menu") },
		{ 0xD053, new CameraProperty(0xD053, "EnableCopyright", "Attach copyright information", 1930, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Text, PropertyAccess.ReadWrite, "“Copyright information- Attach copyright information” in the setup menu", EnableCopyrightOptions) },
		{ 0xD1DE, new CameraProperty(0xD1DE, "ExternalRecordingControl", "HDMI: Control external recording", 1970, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“HDMI - External recording control” in the setup menu", ExternalRecordingControls) },
		{ 0xD08A, new CameraProperty(0xD08A, "EnableShutter", "Slot empty release lock", 1980, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Slot empty release lock” in the setup menu", EnableShutterOptions) },
		{ 0xD141, new CameraProperty(0xD141, "WbAutoType", "Type of White balance - Auto", 320, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Type of “White balance - Auto” in the photo shooting menu", WbAutoTypes) },
		{ 0xD017, new CameraProperty(0xD017, "WbTuneAuto", "Auto Fine Tune", 330, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Auto” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD15E, new CameraProperty(0xD15E, "WbTuneNatural", "Natural light auto Fine Tune", 340, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Natural light auto” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD01A, new CameraProperty(0xD01A, "WbTuneSunny", "Direct sunlight Fine Tune", 350, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD01C, new CameraProperty(0xD01C, "WbTuneCloudy", " Cloudy Fine Tune", 360, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD01D, new CameraProperty(0xD01D, "WbTuneShade", "Shade Fine Tune", 370, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Shade” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD018, new CameraProperty(0xD018, "WbTuneIncandescent", "Incandescent Fine Tune", 380, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD14F, new CameraProperty(0xD14F, "WbFluorescentType", "Fluorescent light source", 390, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentTypes) },
		{ 0xD019, new CameraProperty(0xD019, "WbTuneFluorescent", "Fluorescent Fine Tune", 400, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD01B, new CameraProperty(0xD01B, "WbTuneFlash", "Flash Fine Tune", 410, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Flash” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD01E, new CameraProperty(0xD01E, "WbColorTemp", "Color Temp", 420, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new ColorTemperatureFormatter()) },
		{ 0xD150, new CameraProperty(0xD150, "WbTuneColorTemp", "Choose color temp. Fine Tune", 430, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.ColorTemperatureTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new ColorTemperatureFineTuneFormatter()) },
		{ 0xD01F, new CameraProperty(0xD01F, "WbPresetDataNo", "Preset manual", 440, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "“White balance - Preset manual” in the photo shooting menu", WbPresetDataNumbers) },
		{ 0xD026, new CameraProperty(0xD026, "WbPresetDataValue1", "Preset d-1 Value", 510, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new WbPresetDataFormatter()) },
		{ 0xD152, new CameraProperty(0xD152, "WbTunePreset1", "Preset d-1 Fine Tune", 570, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD021, new CameraProperty(0xD021, "WbPresetDataComment1", "Preset d-1 Comment", 450, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
		{ 0xD158, new CameraProperty(0xD158, "WbPresetProtect1", "Preset d-1 Protection", 630, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1Options) },
		{ 0xD027, new CameraProperty(0xD027, "WbPresetDataValue2", "Preset d-2 Value", 520, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new WbPresetDataFormatter()) },
		{ 0xD153, new CameraProperty(0xD153, "WbTunePreset2", "Preset d-2 Fine Tune", 580, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD022, new CameraProperty(0xD022, "WbPresetDataComment2", "Preset d-2 Comment", 460, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
		{ 0xD159, new CameraProperty(0xD159, "WbPresetProtect2", "Preset d-2 Protection", 640, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2Options) },
		{ 0xD028, new CameraProperty(0xD028, "WbPresetDataValue3", "Preset d-3 Value", 530, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new WbPresetDataFormatter()) },
		{ 0xD154, new CameraProperty(0xD154, "WbTunePreset3", "Preset d-3 Fine Tune", 590, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD023, new CameraProperty(0xD023, "WbPresetDataComment3", "Preset d-3 Comment", 470, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
		{ 0xD15A, new CameraProperty(0xD15A, "WbPresetProtect3", "Preset d-3 Protection", 650, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3Options) },
		{ 0xD029, new CameraProperty(0xD029, "WbPresetDataValue4", "Preset d-4 Value", 540, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new WbPresetDataFormatter()) },
		{ 0xD155, new CameraProperty(0xD155, "WbTunePreset4", "Preset d-4 Fine Tune", 600, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD024, new CameraProperty(0xD024, "WbPresetDataComment4", "Preset d-4 Comment", 480, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
		{ 0xD15C, new CameraProperty(0xD15C, "WbPresetProtect4", "Preset d-4 Protection", 660, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4Options) },
		{ 0xD03E, new CameraProperty(0xD03E, "WbPresetDataValue5", "Preset d-5 Value", 550, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new WbPresetDataFormatter()) },
		{ 0xD03A, new CameraProperty(0xD03A, "WbTunePreset5", "Preset d-5 Fine Tune", 610, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD038, new CameraProperty(0xD038, "WbPresetDataComment5", "Preset d-5 Comment", 490, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
		{ 0xD03C, new CameraProperty(0xD03C, "WbPresetProtect5", "Preset d-5 Protection", 670, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5Options) },
		{ 0xD03F, new CameraProperty(0xD03F, "WbPresetDataValue6", "Preset d-6 Value", 560, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new WbPresetDataFormatter()) },
		{ 0xD03B, new CameraProperty(0xD03B, "WbTunePreset6", "Preset d-6 Fine Tune", 620, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new WbFineTuneFormatter()) },
		{ 0xD039, new CameraProperty(0xD039, "WbPresetDataComment6", "Preset d-6 Comment", 500, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
		{ 0xD03D, new CameraProperty(0xD03D, "WbPresetProtect6", "Preset d-6 Protection", 680, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyCategory.General, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6Options) },
		{ 0xD20E, new CameraProperty(0xD20E, "MovieResetShootingMenu", "Reset movie shooting menu", 880, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie | PropertyCategory.Action, PropertyAccess.ReadWrite, "“Reset shooting menu” in the movie shooting menu", MovieResetShootingMenuOptions) },
		{ 0xD0A3, new CameraProperty(0xD0A3, "MovieRecordDestination", "Record Destination", 870, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Destination” in the movie shooting menu", MovieRecordDestinations) },
		{ 0xD20F, new CameraProperty(0xD20F, "MovieCaptureAreaCrop", "Image area: Choose image area", 890, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“Choose image area” in the movie shooting menu", MovieCaptureAreaCrops) },
		{ 0xD0A0, new CameraProperty(0xD0A0, "MovieRecordScreenSize", "Image size/frame rate", 900, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“Image size/frame rate” in the movie shooting menu", new MovieScreenSizeFormatter()) },
		{ 0xD0A7, new CameraProperty(0xD0A7, "MovieRecordQuality", "Quality", 910, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Movie quality” in the movie shooting menu", MovieRecordQualities) },
		{ 0xD0AF, new CameraProperty(0xD0AF, "MovieFileType", "File type", 920, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Movie file type” in the movie shooting menu", MovieFileTypes) },
		{ 0xD0AE, new CameraProperty(0xD0AE, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 930, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", MovieIsoAutoHighLimits) },
		{ 0xD0AD, new CameraProperty(0xD0AD, "MovieISOAutoControl", "Auto ISO control (mode M)", 940, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", MovieIsoAutoControls) },
		{ 0xD1AA, new CameraProperty(0xD1AA, "MovieExposureIndex", "ISO sensitivity (mode M)", 950, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu", MovieExposureIndexes) },
		{ 0xD237, new CameraProperty(0xD237, "MovieActivePicCtrlItem", "Picture Control", 2740, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Picture control item whose setting is currently valid in the movie shooting menu", MoviePictureControls) },
		{ 0xD23A, new CameraProperty(0xD23A, "MovieWhiteBalance", "White Balance", 960, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“White Balance” in the movie shooting menu", MovieWhiteBalances) },
		{ 0xD235, new CameraProperty(0xD235, "MovieWhiteBalanceReset", "White Balance Reset", 1330, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie | PropertyCategory.Action, PropertyAccess.ReadWrite, "Reset of the MovieWhiteBalance property (subsection 6.5.3.10)", MovieWhiteBalanceResetOptions) },
		{ 0xD23B, new CameraProperty(0xD23B, "MovieActive-D-Lighting", "Active D-Lighting", 1340, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Active D-Lighting” in the movie shooting menu", MovieActiveDLightings) },
		{ 0xD236, new CameraProperty(0xD236, "MovieNoiseReductionHiIso", "High ISO NR", 1350, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“High ISO NR” in the movie shooting menu", MovieNoiseReductionHiIsos) },
		{ 0xD23E, new CameraProperty(0xD23E, "MovieVignetteControl", "Vignette Control", 1360, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Vignette control” in the movie shooting menu", MovieVignetteControls) },
		{ 0xD23F, new CameraProperty(0xD23F, "MovieDiffractionCompensation", "Diffraction Compensation", 1370, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Diffraction compensation” in the movie shooting menu", MovieDiffractionCompensations) },
		{ 0xD0BC, new CameraProperty(0xD0BC, "MovieAutoDistortion", "Auto Distortion", 1380, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“Auto distortion control” in the movie shooting menu", MovieAutoDistortions) },
		{ 0xD034, new CameraProperty(0xD034, "DecreaseFlicker", "Decrease Flicker", 1390, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Setting of “Flicker reduction” in the movie shooting menu", DecreaseFlickerOptions) },
		{ 0xD1AF, new CameraProperty(0xD1AF, "MovieExposureMeteringMode", "Exposure Metering Mode", 1400, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "Setting of “Exposure metering mode” in the movie shooting menu", MovieExposureMeteringModes) },
		{ 0xD1FA, new CameraProperty(0xD1FA, "MovieFocusMode", "Focus mode", 1410, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Focus mode” in movie shooting", MovieFocusModes) },
		{ 0xD1F8, new CameraProperty(0xD1F8, "MovieAfAreaMode", "AF Area-mode", 1420, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“AF-area mode” in movie shooting", MovieAfAreaModes) },
		{ 0xD1F9, new CameraProperty(0xD1F9, "MovieVibrationReduction", "Optical Vibration Reduction", 1430, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "Setting of “Vibration reduction” in the movie shooting menu", MovieVibrationReductions) },
		{ 0xD314, new CameraProperty(0xD314, "ElectronicVR", "Electronic VR", 1440, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "Setting of “Electronic VR” in the movie shooting menu", ElectronicVrOptions) },
		{ 0xD0A2, new CameraProperty(0xD0A2, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1450, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Microphone sensitivity” in the movie shooting menu", MovieMicrophoneLevels) },
		{ 0xD0A8, new CameraProperty(0xD0A8, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1460, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the movie shooting menu") },
		{ 0xD23D, new CameraProperty(0xD23D, "MovieAttenuator", "Attenuator", 1470, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“Attenuator” in the movie shooting menu", MovieAttenuators) },
		{ 0xD0AC, new CameraProperty(0xD0AC, "MovieRecordingZone", "Frequency response", 1480, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Frequency response” in the movie shooting menu", MovieRecordingZones) },
		{ 0xD0AA, new CameraProperty(0xD0AA, "MovieWindNoiseReduction", "Wind noise reduction", 1490, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“Wind noise reduction” in the movie shooting menu", MovieWindNoiseReductions) },
		{ 0xD1FB, new CameraProperty(0xD1FB, "RecordTimeCodes", "Recording time-codes", 1500, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“Time codes - Recording time codes” in the movie shooting menu", RecordTimeCodesOptions) },
		{ 0xD1FC, new CameraProperty(0xD1FC, "CountUpMethod", "Count up method", 1510, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“Time codes - Count up method” in the movie shooting menu", CountUpMethods) },
		{ 0xD1FD, new CameraProperty(0xD1FD, "TimeCodeOrigin", "Time Code Origin", 1520, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“Time codes - Time code origin” in the movie shooting menu", new TimeCodeOriginFormatter()) },
		{ 0xD1FE, new CameraProperty(0xD1FE, "DropFrame", "Drop Frame", 1530, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyCategory.Movie, PropertyAccess.ReadWriteConditional, "“Time codes - Drop frame” in the movie shooting menu", DropFrameOptions) },
		{ 0xD211, new CameraProperty(0xD211, "MovieWbAutoType", "Type of White balance: Auto", 970, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Type of “White balance - Auto” in the movie shooting menu", MovieWbAutoTypes) },
		{ 0xD212, new CameraProperty(0xD212, "MovieWbTuneAuto", "Tune Auto", 980, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Auto” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD23C, new CameraProperty(0xD23C, "MovieWbTuneNatural", "Tune Natural", 990, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Natural light auto” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD216, new CameraProperty(0xD216, "MovieWbTuneSunny", "Tune Sunny", 1000, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD218, new CameraProperty(0xD218, "MovieWbTuneCloudy", "Tune Cloudy", 1010, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD219, new CameraProperty(0xD219, "MovieWbTuneShade", "Tune Shade", 1020, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Shade” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD213, new CameraProperty(0xD213, "MovieWbTuneIncandescent", "Tune Incandescent", 1030, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD214, new CameraProperty(0xD214, "MovieWbFluorescentType", "Fluorescent Type", 1040, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Light source of “White balance - Fluorescent” in the movie shooting menu", MovieWbFluorescentTypes) },
		{ 0xD215, new CameraProperty(0xD215, "MovieWbTuneFluorescent", "Tune Fluorescent", 1050, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD21A, new CameraProperty(0xD21A, "MovieWbColorTemp", "Color Temperature", 1060, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", new ColorTemperatureFormatter()) },
		{ 0xD21B, new CameraProperty(0xD21B, "MovieWbTuneColorTemp", "Tune Color Temperature", 1070, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.ColorTemperatureTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", new ColorTemperatureFineTuneFormatter()) },
		{ 0xD21C, new CameraProperty(0xD21C, "MovieWbPresetDataNo", "Preset manual", 1080, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“White balance - Preset manual” in the movie shooting menu", MovieWbPresetDataNumbers) },
		{ 0xD223, new CameraProperty(0xD223, "MovieWbPresetDataValue1", "Preset d-1 Value", 1150, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new WbPresetDataFormatter()) },
		{ 0xD229, new CameraProperty(0xD229, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1210, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD21D, new CameraProperty(0xD21D, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1090, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-1” in the movie shooting menu") },
		{ 0xD22F, new CameraProperty(0xD22F, "MovieWbPresetProtect1", "Preset d-1 Protection", 1270, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", MovieWbPresetProtect1Options) },
		{ 0xD224, new CameraProperty(0xD224, "MovieWbPresetDataValue2", "Preset d-2 Value", 1160, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new WbPresetDataFormatter()) },
		{ 0xD22A, new CameraProperty(0xD22A, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1220, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD21E, new CameraProperty(0xD21E, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1100, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-2” in the movie shooting menu") },
		{ 0xD230, new CameraProperty(0xD230, "MovieWbPresetProtect2", "Preset d-2 Protection", 1280, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", MovieWbPresetProtect2Options) },
		{ 0xD225, new CameraProperty(0xD225, "MovieWbPresetDataValue3", "Preset d-3 Value", 1170, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new WbPresetDataFormatter()) },
		{ 0xD22B, new CameraProperty(0xD22B, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1230, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD21F, new CameraProperty(0xD21F, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1110, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-3” in the movie shooting menu") },
		{ 0xD231, new CameraProperty(0xD231, "MovieWbPresetProtect3", "Preset d-3 Protection", 1290, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", MovieWbPresetProtect3Options) },
		{ 0xD226, new CameraProperty(0xD226, "MovieWbPresetDataValue4", "Preset d-4 Value", 1180, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new WbPresetDataFormatter()) },
		{ 0xD22C, new CameraProperty(0xD22C, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1240, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD220, new CameraProperty(0xD220, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1120, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-4” in the movie shooting menu") },
		{ 0xD232, new CameraProperty(0xD232, "MovieWbPresetProtect4", "Preset d-4 Protection", 1300, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", MovieWbPresetProtect4Options) },
		{ 0xD227, new CameraProperty(0xD227, "MovieWbPresetDataValue5", "Preset d-5 Value", 1190, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new WbPresetDataFormatter()) },
		{ 0xD22D, new CameraProperty(0xD22D, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1250, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD221, new CameraProperty(0xD221, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1130, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-5” in the movie shooting menu") },
		{ 0xD233, new CameraProperty(0xD233, "MovieWbPresetProtect5", "Preset d-5 Protection", 1310, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", MovieWbPresetProtect5Options) },
		{ 0xD228, new CameraProperty(0xD228, "MovieWbPresetDataValue6", "Preset d-6 Value", 1200, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new WbPresetDataFormatter()) },
		{ 0xD22E, new CameraProperty(0xD22E, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1260, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie | PropertyCategory.WhiteBalanceTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", new WbFineTuneFormatter()) },
		{ 0xD222, new CameraProperty(0xD222, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1140, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-6” in the movie shooting menu") },
		{ 0xD234, new CameraProperty(0xD234, "MovieWbPresetProtect6", "Preset d-6 Protection", 1320, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyCategory.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", MovieWbPresetProtect6Options) },
		{ 0xD045, new CameraProperty(0xD045, "ResetCustomSetting", "Reset custom settings", 1540, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.Action, PropertyAccess.ReadWrite, "“Reset custom settings” in the custom setting menu", ResetCustomSettingOptions) },
		{ 0xD048, new CameraProperty(0xD048, "DynamicAFonAFC", "Focus: AF-C priority selection", 1550, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Autofocus - AF-C priority selection” in the custom setting menu", AfcPrioritySelections) },
		{ 0xD049, new CameraProperty(0xD049, "DynamicAFonAFS", "Focus: AF-S priority selection", 1560, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Autofocus - AF-S priority selection” in the custom setting menu", AfsPrioritySelections) },
		{ 0xD046, new CameraProperty(0xD046, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1570, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Autofocus - Focus tracking with lock-on - Across” in the custom setting menu", new LockOnAcrossFormatter()) },
		{ 0xD09D, new CameraProperty(0xD09D, "FaceDetection", "Focus: Face detection on 3D tracking", 1580, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Autofocus - Face and eye detection on auto-area AF” in the custom setting menu", FaceDetections) },
		{ 0xD08D, new CameraProperty(0xD08D, "EnableAFAreaPoint", "Focus: Number of focus points", 1590, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Autofocus - Number of focus points” in the custom setting menu", AfAreaPointCounts) },
		{ 0xD17A, new CameraProperty(0xD17A, "LowLightAF", "Focus: Low Light AF", 1610, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Autofocus - Low light AF” in the custom setting menu", LowLightAfOptions) },
		{ 0xD04F, new CameraProperty(0xD04F, "FocusAreaSelect", "Focus: Focus point wrap-around", 1600, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Autofocus - Focus point wrap-around” in the custom setting menu", FocusAreaWrapOptions) },
		{ 0xD056, new CameraProperty(0xD056, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1620, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", ExposureEvSteps) },
		{ 0xD059, new CameraProperty(0xD059, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1630, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedAreas) },
		{ 0xD05B, new CameraProperty(0xD05B, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1650, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new SixthEvFormatter()) },
		{ 0xD05C, new CameraProperty(0xD05C, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1660, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new SixthEvFormatter()) },
		{ 0xD239, new CameraProperty(0xD239, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1670, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new SixthEvFormatter()) },
		{ 0xD05A, new CameraProperty(0xD05A, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1640, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new SixthEvFormatter()) },
		{ 0xD068, new CameraProperty(0xD068, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1680, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", ContinuousLowSpeeds) },
		{ 0xD069, new CameraProperty(0xD069, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1690, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Shooting/display - Max") },
		{ 0xD06A, new CameraProperty(0xD06A, "ExposureDelay", "Shooting/display: Exposure delay mode", 1700, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelays) },
		{ 0xD20D, new CameraProperty(0xD20D, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1710, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Shooting/display - Shutter” in the custom setting menu", ShutterTypes) },
		{ 0xD06C, new CameraProperty(0xD06C, "NumberingMode", "Shooting/display: File number sequence", 1720, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Shooting/display - File number sequence” in the custom setting menu", NumberingModes) },
		{ 0xD17B, new CameraProperty(0xD17B, "ApplyLiveViewSetting", "Shooting/display: Apply Live View setting", 1730, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Shooting/display - Apply settings to live view” in the custom setting menu", ApplyLiveViewSettings) },
		{ 0xD1B9, new CameraProperty(0xD1B9, "DetectionPeaking", "Focus: Detection Peaking", 1740, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Peaking - Peaking detection” in the custom setting menu", PeakingDetections) },
		{ 0xD074, new CameraProperty(0xD074, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1750, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeeds) },
		{ 0xD075, new CameraProperty(0xD075, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1760, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashSlowSpeedLimits) },
		{ 0xD118, new CameraProperty(0xD118, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1770, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Bracketing/flash - Exposure comp", ExposureCompFlashUsedOptions) },
		{ 0xD1C5, new CameraProperty(0xD1C5, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 1780, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom setting menu", AutoFlashIsoSensitivityControls) },
		{ 0xD079, new CameraProperty(0xD079, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1790, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu", BracketChangeFactors) },
		{ 0xD07A, new CameraProperty(0xD07A, "BracketingOrder", "Bracketing/flash: Bracketing order", 1800, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWrite, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrders) },
		{ 0xD112, new CameraProperty(0xD112, "TVLockSetting", "Controls: Shutter speed lock", 1850, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Controls - Shutter spd & aperture lock - Shutter speed lock” in the custom setting menu", ShutterSpeedLocks) },
		{ 0xD113, new CameraProperty(0xD113, "AVLockSetting", "Controls: Aperture lock", 1860, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "“Controls - Shutter spd & aperture lock - Aperture lock” in the custom setting menu", ApertureLocks) },
		{ 0xD197, new CameraProperty(0xD197, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1810, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Movie - Assign custom button - Shutter button” in the custom setting menu", MovieReleaseButtons) },
		{ 0xD17C, new CameraProperty(0xD17C, "MovieAfSpeed", "Movie: Movie AF Speed", 1820, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Movie - AF speed” in the custom setting menu", new MovieAfSpeedFormatter()) },
		{ 0xD17D, new CameraProperty(0xD17D, "MovieAfSpeedWhenToApply", "Movie: Movie AF Speed: When To Apply", 1830, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Movie - AF speed - When to apply” in the custom setting menu", MovieAfSpeedWhenToApplyOptions) },
		{ 0xD17E, new CameraProperty(0xD17E, "MovieAfTrackingSensitivity", "Movie: Movie AF Tracking Sensitivity", 1840, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Movie - AF tracking sensitivity” in the custom setting menu", new MovieAfTrackingSensitivityFormatter()) },
		{ 0xD1DF, new CameraProperty(0xD1DF, "HighlightBrightness", "Movie: Video Zebra Pattern Brightness detection range", 1870, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyCategory.Movie, PropertyAccess.ReadWrite, "“Movie - Highlight - Brightness setting on the highlight” in the custom setting menu", HighlightBrightnesses) },
		{ 0xD101, new CameraProperty(0xD101, "ExternalDC-IN", "External DC-IN", 2000, NORVOLIO.Cameras.Settings.Groups.PowerSupply, PropertyCategory.Status, PropertyAccess.ReadOnly, "AC adapter connection status", ExternalDcInStates) },
		{ 0xD0C0, new CameraProperty(0xD0C0, "EnableBracketing", "Enable Bracketing", 2260, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyCategory.General, PropertyAccess.ReadWrite, "Status of bracketing", EnableBracketingOptions) },
		{ 0xD0C1, new CameraProperty(0xD0C1, "AEBracketingStep", "Auto Exposure Bracketing Step", 2270, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Step range of AE bracketing", AeBracketingSteps) },
		{ 0xD0C2, new CameraProperty(0xD0C2, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2280, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Compensation direction and the number of images to be captured for AE bracketing", AeBracketingPatterns) },
		{ 0xD0C3, new CameraProperty(0xD0C3, "AEBracketingCount", "Auto Exposure Bracketing Count", 2290, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyCategory.General, PropertyAccess.ReadOnly, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
		{ 0xD0C4, new CameraProperty(0xD0C4, "WBBracketingStep", "White Balance Bracketing Step", 2300, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Step range for WB bracketing", WbBracketingSteps) },
		{ 0xD0C5, new CameraProperty(0xD0C5, "WBBracketingPattern", "White Balance Bracketing Pattern", 2310, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Compensation direction and the number of images to be captured for WB bracketing", WbBracketingPatterns) },
		{ 0xD0C6, new CameraProperty(0xD0C6, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2320, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Number of images to be captured for ADL bracketing", AdlBracketingPatterns) },
		{ 0xD0C7, new CameraProperty(0xD0C7, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2330, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Selected ADL with ADL bracketing set to two shots", AdlBracketingSteps) },
		{ 0xD120, new CameraProperty(0xD120, "ExternalSpeedLightExist", "External Flash Mounted", 2340, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Mounting status of the external flash", ExternalFlashMountStates) },
		{ 0xD122, new CameraProperty(0xD122, "ExternalSpeedLightSort", "External Flash Communications Status", 2350, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Communication status of the external flash", ExternalFlashCommunicationStates) },
		{ 0xD121, new CameraProperty(0xD121, "ExternalSpeedLightStatus", "External Flash Charge Status", 2360, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Charge status of the external flash", ExternalFlashChargeStates) },
		{ 0xD125, new CameraProperty(0xD125, "NewExternalSpeedLightMode", "External Flash Mode", 2370, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Flash mode of the external flash (new-type communication)", ExternalFlashModes) },
		{ 0xD124, new CameraProperty(0xD124, "FlashCompensation", "Flash Compensation", 2380, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Flash compensation value in units of 1/6 EV") },
		{ 0xD12D, new CameraProperty(0xD12D, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2390, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Commander mode of the external flash", ExternalFlashCommanderModes) },
		{ 0xD1E2, new CameraProperty(0xD1E2, "SBWirelessMode", "External Flash Wireless Mode", 2400, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Wireless setting of the external flash", ExternalFlashWirelessModes) },
		{ 0xD1E3, new CameraProperty(0xD1E3, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2410, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Flash mode of the external multiple flash", ExternalFlashMultipleFlashModes) },
		{ 0xD1E4, new CameraProperty(0xD1E4, "SBUsableGroup", "External Flash Available Group", 2420, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Available group of the external flash", ExternalFlashUsableGroups) },
		{ 0xD1E5, new CameraProperty(0xD1E5, "WirelessCLSEntryMode", "Remote (WR) setting - Link mode", 2430, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Setting of “Remote (WR) setting - Link mode” in the setup menu", WirelessLinkModes) },
		{ 0xD1E6, new CameraProperty(0xD1E6, "SBPINCode", "Remote (WR) setting: Pin Code", 2440, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.Text, PropertyAccess.ReadWriteConditional, "PIN code of “Remote (WR) setting - Link mode” in the setup menu") },
		{ 0xD1E7, new CameraProperty(0xD1E7, "RadioMultipleFlashChannel", "Radio Multiple Flash Channel", 2450, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Communication channel of the wireless remote controller", RadioFlashChannels) },
		{ 0xD1E8, new CameraProperty(0xD1E8, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2460, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "Channel of the optical communication to the external flash") },
		{ 0xD1E9, new CameraProperty(0xD1E9, "FlashRangeDisplay", "Flash Range Display", 2470, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Unit of distance for the setting of the external flash", FlashRangeUnits) },
		{ 0xD1EA, new CameraProperty(0xD1EA, "AllTestFiringDisable", "All Test Firing Disable", 2480, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Disabled state for the all test firing of the external flash", TestFiringStates) },
		{ 0xD1EC, new CameraProperty(0xD1EC, "SBSettingMemberLock", "External Flash Lock State", 2490, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadWrite, "Lock state of the dials and the buttons on the external flash", ExternalFlashLockStates) },
		{ 0xD1ED, new CameraProperty(0xD1ED, "SBIntegrationFlashReady", "External Flash Ready State", 2500, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyCategory.General, PropertyAccess.ReadOnly, "Information about the ready state of the external flash displayed in the flash info of the INFO display", ExternalFlashReadyStates) },
		{ 0xD09C, new CameraProperty(0xD09C, "RetractableLensWarning", "Retractable Lens Warning", 2590, NORVOLIO.Cameras.Settings.Groups.Lens, PropertyCategory.Status, PropertyAccess.ReadOnly, "Retractable lens warning condition", RetractableLensWarnings) },
		{ 0xD10C, new CameraProperty(0xD10C, "USBSpeed", "USB Speed", 2600, NORVOLIO.Cameras.Settings.Groups.USB, PropertyCategory.Status, PropertyAccess.ReadOnly, "Maximum data transfer speed of USB", UsbSpeeds) },
		{ 0xD12E, new CameraProperty(0xD12E, "ConnectionPath", "Connection Path", 2610, NORVOLIO.Cameras.Settings.Groups.USB, PropertyCategory.Status, PropertyAccess.ReadOnly, "Connection path for PTP communication", ConnectionPaths) },
		{ 0xD1BD, new CameraProperty(0xD1BD, "LiveViewZoomArea", "Live view zoom area", 2670, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyCategory.General, PropertyAccess.ReadWrite, "Zoom-area of the live view image", LiveViewZoomAreas) },
		{ 0xD1A6, new CameraProperty(0xD1A6, "LiveViewSelector", "Live view selector", 2690, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyCategory.General, PropertyAccess.ReadWriteConditional, "State of live view mode", LiveViewSelectors) },
		{ 0xD1B8, new CameraProperty(0xD1B8, "CameraLiveViewStatus", "Camera Live View Status", 2620, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyCategory.Status, PropertyAccess.ReadOnly, "Status of the live view in the camera", CameraLiveViewStates) },
		{ 0xD1A2, new CameraProperty(0xD1A2, "RemoteLiveViewStatus", "Remote Live View Status", 2630, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyCategory.Status, PropertyAccess.ReadOnly, "Status of the remote live view", RemoteLiveViewStates) },
		{ 0xD1BB, new CameraProperty(0xD1BB, "LiveViewImageStatus", "Live View Image Status", 2640, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyCategory.Status, PropertyAccess.ReadOnly, "Status of the live view image acquired by the GetLiveViewImage command", LiveViewImageStates) },
		{ 0xD1AC, new CameraProperty(0xD1AC, "LiveViewImageSize", "Live View Image Size", 2650, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyCategory.Status, PropertyAccess.ReadWrite, "Size of the live view image acquired by the GetLiveViewImage command", LiveViewImageSizes) },
		{ 0xD1BC, new CameraProperty(0xD1BC, "LiveViewImageCompression", "Live View Image Compression", 2660, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyCategory.Status, PropertyAccess.ReadWrite, "Quality of the live view image acquired by the GetLiveViewImage command", LiveViewImageCompressions) },
		{ 0xD1A4, new CameraProperty(0xD1A4, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2680, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyCategory.Status, PropertyAccess.ReadOnly, "Live view prohibition condition") },
		{ 0xD1F0, new CameraProperty(0xD1F0, "ApplicationMode", "Application Mode", 2750, NORVOLIO.Cameras.Settings.Groups.ApplicationMode, PropertyCategory.Status, PropertyAccess.ReadWrite, "Status of the application mode", ApplicationModes) },
		{ 0xD406, new CameraProperty(0xD406, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2760, NORVOLIO.Cameras.Settings.Groups.MTP, PropertyCategory.Status, PropertyAccess.ReadWrite, "Version information of the host in open session") },
		{ 0xD407, new CameraProperty(0xD407, "PerceivedDeviceType", "Perceived Device Type", 2770, NORVOLIO.Cameras.Settings.Groups.MTP, PropertyCategory.Status, PropertyAccess.ReadOnly, "Type of the device") },
		{ 0xD303, new CameraProperty(0xD303, "UseDeviceStageFlag", "Use Device Stage Flag", 2780, NORVOLIO.Cameras.Settings.Groups.MTP, PropertyCategory.Status, PropertyAccess.ReadOnly, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
		{ 0xDC01, new CameraProperty(0xDC01, "StorageID", "Storage ID", 2790, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the StorageID of the object", StorageIds) },
		{ 0xDC02, new CameraProperty(0xDC02, "ObjectFormat", "Object Format", 2800, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the ObjectFormatCode of the object", ObjectFormats) },
		{ 0xDC03, new CameraProperty(0xDC03, "ProtectionStatus", "Protection Status", 2810, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the protection status of the object", ProtectionStates) },
		{ 0xDC04, new CameraProperty(0xDC04, "ObjectSize", "Object Size", 2820, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the size of the object in units of bytes") },
		{ 0xDC07, new CameraProperty(0xDC07, "ObjectFilename", "Object Filename", 2830, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates an optional string that shows a file name of an object") },
		{ 0xDC08, new CameraProperty(0xDC08, "DateCreated", "Date Created", 2840, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates a string that shows the date and time of object creation") },
		{ 0xDC09, new CameraProperty(0xDC09, "DateModified", "Date Modified", 2850, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates a string that shows the date and time of object update") },
		{ 0xDC0B, new CameraProperty(0xDC0B, "ParentObject", "Parent Object", 2860, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the ObjectHandle of the parent object of the object") },
		{ 0xDC0D, new CameraProperty(0xDC0D, "Hidden", "Hidden", 2870, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates a hidden attribute of the object", HiddenStates) },
		{ 0xDC41, new CameraProperty(0xDC41, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2880, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates an object-specific identifier (PUOID)") },
		{ 0xDC44, new CameraProperty(0xDC44, "Name", "Name", 2890, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates an optional string that shows a file name of an object") },
		{ 0xDC81, new CameraProperty(0xDC81, "RepresentativeSampleFormat", "Representative Sample Format", 2900, NORVOLIO.Cameras.Settings.Groups.Thumbnail, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the ObjectFormatCode of the thumbnail image") },
		{ 0xDC82, new CameraProperty(0xDC82, "RepresentativeSampleSize", "Representative Sample Size", 2910, NORVOLIO.Cameras.Settings.Groups.Thumbnail, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the size of the thumbnail in bytes") },
		{ 0xDC83, new CameraProperty(0xDC83, "RepresentativeSampleHeight", "Representative Sample Height", 2920, NORVOLIO.Cameras.Settings.Groups.Thumbnail, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the height of the thumbnail in pixels") },
		{ 0xDC84, new CameraProperty(0xDC84, "RepresentativeSampleWidth", "Representative Sample Width", 2930, NORVOLIO.Cameras.Settings.Groups.Thumbnail, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the width of the thumbnail in pixels") },
		{ 0xDC86, new CameraProperty(0xDC86, "RepresentativeSampleData", "Representative Sample Data", 2940, NORVOLIO.Cameras.Settings.Groups.Thumbnail, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the thumbnail data") },
		{ 0xDC87, new CameraProperty(0xDC87, "Width", "Width", 2950, NORVOLIO.Cameras.Settings.Groups.ImageInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the width of the object in pixels") },
		{ 0xDC88, new CameraProperty(0xDC88, "Height", "Height", 2960, NORVOLIO.Cameras.Settings.Groups.ImageInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the height of the object in pixels") },
		{ 0xDC8A, new CameraProperty(0xDC8A, "Rating", "Rating", 2970, NORVOLIO.Cameras.Settings.Groups.ImageInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the rating of the object") },
		{ 0xDCD3, new CameraProperty(0xDCD3, "ImageBitDepth", "Image Bit Depth", 2980, NORVOLIO.Cameras.Settings.Groups.ImageInformation, PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the bit depth of the object", ImageBitDepths) },
		{ 0xDC89, new CameraProperty(0xDC89, "Duration", "Duration", 2990, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyCategory.Movie | PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the length of the object in msec") },
		{ 0xDE93, new CameraProperty(0xDE93, "SampleRate", "Sample Rate", 3000, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyCategory.Movie | PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the sample rate of the object", SampleRates) },
		{ 0xDE94, new CameraProperty(0xDE94, "NumberOfChannels", "Number Of Channels", 3010, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyCategory.Movie | PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the number of channels of the object", ChannelCounts) },
		{ 0xDE97, new CameraProperty(0xDE97, "ScanType", "Scan Type", 3020, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyCategory.Movie | PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the scan type of the object", ScanTypes) },
		{ 0xDE9A, new CameraProperty(0xDE9A, "AudioBitRate", "Audio Bit Rate", 3030, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyCategory.Movie | PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the audio bit rate of the object") },
		{ 0xDE9B, new CameraProperty(0xDE9B, "VideoFourCCCode", "Video FourCC Code", 3040, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyCategory.Movie | PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the FourCC code for the video codec", VideoFourCcCodes) },
		{ 0xDE9C, new CameraProperty(0xDE9C, "VideoBitRate", "Video Bit Rate", 3050, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyCategory.Movie | PropertyCategory.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the number of bits of the object processed per sec") }
	};

	/// <summary>
	/// Passes the shared Properties dictionary and a fixed string literal to the
	/// CameraPropertyTable constructor and does nothing else. The static fields are already
	/// initialized before the first instance is built, so the base always receives the filled
	/// catalogue.
	/// </summary>
	public NikonZe2PropertyTable() : base(Properties, "03/24222") {
	}
}
