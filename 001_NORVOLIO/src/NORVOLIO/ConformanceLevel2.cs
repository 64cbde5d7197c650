/*
 * Builds the property catalogue behind ConformanceLevel2: a set of static tables that turn raw
 * property values into display labels, and one Properties dictionary keyed by uint property code.
 * Each Properties entry bundles the code, an internal name, a display name, an integer, a group,
 * flags, an access mode and a description, and optionally either one of the label tables or a
 * freshly created converter object. Static fields are initialized in textual order, so the tables
 * declared above Properties already exist when its initializer reads them. The constructor passes
 * that one static Properties dictionary and a fixed string to the ConformanceLevel1 base.
 */
using System.Collections.Generic;
using PropertySpecificationInfo = NORVOLIO.Cameras.Settings.NikonSetting;
using AngleLevelConverter = NORVOLIO.Cameras.Settings.AngleLevelOptions;
using ApertureConverter = NORVOLIO.Cameras.Settings.ApertureOptions;
using BatteryLevelConverter = NORVOLIO.Cameras.Settings.BatteryLevelOptions;
using CameraDateTimeConverter = NORVOLIO.Cameras.Settings.DateTimeOptions;
using ColorTemperatureConverter = NORVOLIO.Cameras.Settings.ColorTemperatureOptions;
using ColorTemperatureTuneConverter = NORVOLIO.Cameras.Settings.ColorTemperatureTuneOptions;
using ExposureTimeConverter = NORVOLIO.Cameras.Settings.ExposureTimeOptions;
using FocalLengthConverter = NORVOLIO.Cameras.Settings.FocalLengthOptions;
using MovieAfSpeedConverter = NORVOLIO.Cameras.Settings.MovieAfSpeedOptions;
using MovieAfTrackingSensitivityConverter = NORVOLIO.Cameras.Settings.MovieAfTrackingSensitivityOptions;
using ShutterSpeedConverter = NORVOLIO.Cameras.Settings.ShutterSpeedOptions;
using ShutterTimeCorrectionConverter = NORVOLIO.Cameras.Settings.IsoAutoShutterTimeCorrectionOptions;
using SixthEvStepConverter = NORVOLIO.Cameras.Settings.SixthEvStepOptions;
using WhiteBalancePresetValueConverter = NORVOLIO.Cameras.Settings.WhiteBalancePresetValueOptions;
using WhiteBalanceTuneConverter = NORVOLIO.Cameras.Settings.WhiteBalanceTuneOptions;
using static NORVOLIO.Cameras.Settings.CameraPropertyFlags;

namespace NORVOLIO;

/// <summary>
/// Represents conformance level 2 – the camera's proprietary property settings
/// </summary>
internal class ConformanceLevel2 : ConformanceLevel1
{
	/// <summary>
	/// Unlike every other table, this one is keyed by strings of the form width, lower-case x,
	/// height, so a lookup must pass exactly that text and not a number. The megapixel figure in
	/// each label is the product of the two sides, for example 5568 × 3712 = 20,668,416, shown as
	/// 20.7 M. The 1:1 rows square the shorter side, as in 3712 × 3712 = 13.8 M. Property 20483
	/// (ImageSize) uses this table.
	/// </summary>
	private static readonly Dictionary<object, string> ImageSize = new()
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

	/// <summary>
	/// The declared key type is object, so each int key is stored boxed and matched through
	/// Int32.Equals(object), which returns false for any other boxed type. A boxed uint, short or
	/// long holding 2 will not find the "JPEG (NORMAL)" row, and this rule applies to every
	/// int-keyed table here. Each RAW+JPEG key is the matching JPEG-only key plus 8: 10 = 2 + 8
	/// gives "RAW+JPEG (NORMAL)". Key 7 alone means RAW, and unlisted keys such as 1 or 9 have no
	/// label. Used by property 20484.
	/// </summary>
	private static readonly Dictionary<object, string> CompressionSetting = new()
	{
		{ 0, "JPEG (BASIC)" },
		{ 2, "JPEG (NORMAL)" },
		{ 4, "JPEG (FINE)" },
		{ 7, "RAW" },
		{ 8, "RAW+JPEG (BASIC)" },
		{ 10, "RAW+JPEG (NORMAL)" },
		{ 12, "RAW+JPEG (FINE)" }
	};

	/// <summary>
	/// Photo white-balance labels for property 20485. The small keys 2 and 4 to 7 sit beside a
	/// second block starting at 32784. Key 3 is absent, and 32788 and 32789 have no photo label
	/// even though 32789 appears in MovieWhiteBalance. Key 7, Flash, exists only in this photo
	/// table.
	/// </summary>
	private static readonly Dictionary<object, string> WhiteBalance = new()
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

	/// <summary>
	/// Labels for property 20490, whose entry is ReadOnly. Manual focus is key 1, and every
	/// autofocus choice sits in the block from 32784 to 32787. AfModeAtLiveView and MovieFocusMode
	/// code the same ideas as 0, 1, 4 and 5, so values from one table cannot be looked up in
	/// another.
	/// </summary>
	private static readonly Dictionary<object, string> FocusMode = new()
	{
		{ 1, "Manual focus" },
		{ 32784, "Single AF" },
		{ 32785, "Continuous AF" },
		{ 32786, "Auto AF mode" },
		{ 32787, "Constant AF" }
	};

	/// <summary>
	/// Photo metering labels for property 20491. Key 4, spot metering, has no counterpart in
	/// MovieExposureMeteringMode, so a photo value of 4 has no label in the movie table.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureMeteringMode = new()
	{
		{ 2, "Center-weighted metering" },
		{ 3, "Matrix metering" },
		{ 4, "Spot metering" },
		{ 32784, "Highlight-weighted metering" }
	};

	/// <summary>
	/// Flash-mode labels for property 20492. Flash off and red-eye reduction use the small keys 2
	/// and 4, and the four remaining modes use the block from 32784 to 32787. Key 3 has no entry.
	/// </summary>
	private static readonly Dictionary<object, string> FlashMode = new()
	{
		{ 2, "Flash off" },
		{ 4, "Red-eye reduction flash" },
		{ 32784, "Normal flash" },
		{ 32785, "Normal flash + slow shutter" },
		{ 32786, "Rear curtain flash" },
		{ 32787, "Red-eye reduction + slow shutter" }
	};

	/// <summary>
	/// Shooting-mode labels for property 20494, whose entry is Conditional. Keys 1 to 4 are the
	/// manual, program and priority modes. The rest are spread over 32784, 32792, 32793, 32848 and
	/// 32849, with gaps between them, so the keys cannot be treated as a contiguous range.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureProgramMode = new()
	{
		{ 1, "[M] Manual" },
		{ 2, "[P] Program auto" },
		{ 3, "[A] Aperture priority auto" },
		{ 4, "[S] Shutter priority auto" },
		{ 32784, "[Auto mode] AUTO" },
		{ 32792, "[Scene mode] SCENE" },
		{ 32793, "[Special effect mode] EFFECTS" },
		{ 32848, "[User mode] U1" },
		{ 32849, "[User mode] U2" }
	};

	/// <summary>
	/// ISO labels for property 20495. Here each key is the ISO number itself and the label is the
	/// same number as text, so 1600 maps to "1600". There are 37 rows, from 100 to 51200. A value
	/// between two rows, such as 150, has no label. ExposureIndexEx, MovieExposureIndex and the
	/// auto-ISO tables build on this same list.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureIndex = new()
	{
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
	/// Exposure-compensation labels for property 20496. Keys are thousandths of an EV: the label is
	/// the key divided by 1000 and rounded to one decimal. For example, 4666 / 1000 = 4.666, shown
	/// as "+4.7 EV", and -1666 is shown as "-1.7 EV". Thirds are written as 333 and 666, not 667,
	/// so a lookup with 667 misses. The 41 rows run from +5000 to -5000, and zero carries no sign.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureBiasCompensation = new()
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
		{ -5000, "-5.0 EV" }
	};

	/// <summary>
	/// Release-mode labels for property 20499, whose entry is Conditional. Keys 1 and 2 are the
	/// single and fast continuous modes, and the others are 32784, 32785 and 32793.
	/// StillCaptureModeSaveFrame reuses keys 1 and 2 with the same labels.
	/// </summary>
	private static readonly Dictionary<object, string> StillCaptureMode = new()
	{
		{ 1, "Single-frame shooting" },
		{ 2, "Continuous high-speed shooting" },
		{ 32784, "Continuous low-speed shooting" },
		{ 32785, "Self-timer" },
		{ 32793, "Continuous high-speed shooting (extension)" }
	};

	/// <summary>
	/// AF-area labels. The field is named AfMode, but it is attached to property 20508, whose
	/// internal name is FocusMeteringMode and whose entry is Conditional. MovieAfAreaMode keeps
	/// four of these keys and drops 2 (Dynamic AF) and 32791 (Pinpoint AF).
	/// </summary>
	private static readonly Dictionary<object, string> AfMode = new()
	{
		{ 2, "Dynamic AF" },
		{ 32784, "Single-point AF mode" },
		{ 32785, "Auto-area AF mode" },
		{ 32791, "Pinpoint AF" },
		{ 32792, "Wide-area AF (S)" },
		{ 32793, "Wide-area AF (L)" }
	};

	/// <summary>
	/// Labels for property 53269, the one entry in the PhotoShootingMenu group flagged Reset. Only
	/// 0 and 1 are listed, and the label for 1 marks it as a value meant for writing.
	/// </summary>
	private static readonly Dictionary<object, string> ResetShootingMenu = new()
	{
		{ 0, "No" },
		{ 1, "Yes (for setting only)" }
	};

	/// <summary>
	/// Image-area labels for property 53296, whose entry is Conditional. The three keys correspond
	/// to the DX, 1:1 and 16:9 groups that appear in the ImageSize labels.
	/// </summary>
	private static readonly Dictionary<object, string> CaptureAreaCrop = new()
	{
		{ 0, "DX" },
		{ 1, "1:1" },
		{ 2, "16:9" }
	};

	/// <summary>
	/// Bit-depth labels for property 53577. The key is an index, not the bit count: 0 means 12-bit
	/// and 1 means 14-bit. ObjectBitDepth, by contrast, keys 12 and 14 directly.
	/// </summary>
	private static readonly Dictionary<object, string> RawCompressionBitMode = new()
	{
		{ 0, "12-bit" },
		{ 1, "14-bit" }
	};

	/// <summary>
	/// Extended-ISO labels for property 53428. The table repeats the 37 rows of ExposureIndex and
	/// adds two more, giving 39. The extra keys are 102400 and 204800, each double the one before
	/// it, and they carry the only non-numeric labels, "Hi 1" and "Hi 2". A value read through
	/// property 20495 will therefore never reach those two labels.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureIndexEx = new()
	{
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
		{ 102400, "Hi 1" },
		{ 204800, "Hi 2" }
	};

	/// <summary>
	/// Labels for property 53610. Here 0 means "On" and 1 means "Off", the reverse of
	/// ISOAutoControl directly below. Code must read the label rather than treat a nonzero value as
	/// enabled.
	/// </summary>
	private static readonly Dictionary<object, string> ISOAutoSetting = new()
	{
		{ 0, "On" },
		{ 1, "Off" }
	};

	/// <summary>
	/// Labels for property 53332: 0 is "Off" and 1 is "On", the usual order and the reverse of
	/// ISOAutoSetting.
	/// </summary>
	private static readonly Dictionary<object, string> ISOAutoControl = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Labels for property 53635. The keys are positions, not ISO numbers, so the label must be
	/// looked up. Keys 0 to 32 follow the ExposureIndex list from its fifth row: key 12 + 4 = 16,
	/// and row 16 of ExposureIndex is 1600. Keys 33 and 34 are Hi 1 and Hi 2, and key 35 is "No
	/// flash attached".
	/// </summary>
	private static readonly Dictionary<object, string> ISOAutoHighLimit = new()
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
		{ 29, "32000" },
		{ 30, "36000" },
		{ 31, "40000" },
		{ 32, "51200" },
		{ 33, "Hi 1" },
		{ 34, "Hi 2" },
		{ 35, "No flash attached" }
	};

	/// <summary>
	/// Minimum-shutter-speed labels for property 53604. The index rises as the exposure gets
	/// longer, from 0 (1/4000 sec.) through 36 (1 sec.) to 51 (30 sec.). Key 52 is "Auto", and in
	/// that case property 53748 carries the correction value. The labels here end in "sec.", while
	/// the flash tables end in "s".
	/// </summary>
	private static readonly Dictionary<object, string> ISOAutoShutterTime = new()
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
		{ 52, "Auto" }
	};

	/// <summary>
	/// Labels for property 53569. MovieWbAutoType holds the same three rows as a separate
	/// dictionary, so a change to one does not reach the other.
	/// </summary>
	private static readonly Dictionary<object, string> WbAutoType = new()
	{
		{ 0, "Keep overall atmosphere" },
		{ 1, "Keep warm lighting colors" },
		{ 2, "Keep white" }
	};

	/// <summary>
	/// Fluorescent light-source labels for property 53583, keys 0 to 6. MovieWbFluorescentType
	/// repeats them in a separate dictionary.
	/// </summary>
	private static readonly Dictionary<object, string> WbFluorescentType = new()
	{
		{ 0, "Sodium lamp mixed light" },
		{ 1, "Cool white fluorescent lamp" },
		{ 2, "Warm white fluorescent lamp" },
		{ 3, "White fluorescent lamp" },
		{ 4, "Day white fluorescent lamp" },
		{ 5, "Daylight fluorescent lamp" },
		{ 6, "High color-temperature mercury lamp" }
	};

	/// <summary>
	/// Labels for property 53279. Keys 1 to 6 name presets d-1 to d-6, and there is no key 0. Each
	/// number n matches the property entries for preset d-n: its value, fine tune, comment and
	/// protection.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetDataNo = new()
	{
		{ 1, "d-1" },
		{ 2, "d-2" },
		{ 3, "d-3" },
		{ 4, "d-4" },
		{ 5, "d-5" },
		{ 6, "d-6" }
	};

	/// <summary>
	/// Off/On labels for preset d-1's protection, property 53592. Each of the six presets has its
	/// own dictionary with identical content, and each is passed to its own property entry.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect1 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Protection labels for preset d-2, attached to property 53593.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect2 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Protection labels for preset d-3, attached to property 53594.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect3 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Protection labels for preset d-4. They are attached to property 53596, not 53595, because
	/// 53595 is the ActiveFolder entry.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect4 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Protection labels for preset d-5, attached to property 53308. Preset d-5's codes sit in a
	/// lower range than those of d-1 to d-4.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect5 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Protection labels for preset d-6, attached to property 53309, the code next to d-5's.
	/// </summary>
	private static readonly Dictionary<object, string> WbPresetProtect6 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Labels for property 53597, flagged Reset. That entry's description refers to resetting the
	/// WhiteBalance property, and 1 is marked as a value meant for writing.
	/// </summary>
	private static readonly Dictionary<object, string> WhiteBalanceReset = new()
	{
		{ 0, "No" },
		{ 1, "Yes (for setting only)" }
	};

	/// <summary>
	/// Color-space labels for property 53298: 0 is sRGB and 1 is Adobe RGB.
	/// </summary>
	private static readonly Dictionary<object, string> ColorSpace = new()
	{
		{ 0, "sRGB" },
		{ 1, "Adobe RGB" }
	};

	/// <summary>
	/// Photo Active D-Lighting labels for property 53582. Key 0 is "Auto" and 1 is "Off".
	/// MovieActiveDLighting uses 0 for "Off" and has no Auto, so the same number means different
	/// things in the two tables.
	/// </summary>
	private static readonly Dictionary<object, string> ActiveDLighting = new()
	{
		{ 0, "Auto" },
		{ 1, "Off" },
		{ 2, "Low" },
		{ 3, "Normal" },
		{ 4, "High" },
		{ 5, "Extra high" }
	};

	/// <summary>
	/// Off/On labels for property 53355, whose display name is "Long exposure NR" even though the
	/// field is named NoiseReduction.
	/// </summary>
	private static readonly Dictionary<object, string> NoiseReduction = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// High-ISO noise-reduction labels for property 53360. The strength rises with the key, from 0
	/// (Off) to 3 (High).
	/// </summary>
	private static readonly Dictionary<object, string> NoiseReductionHiIso = new()
	{
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" }
	};

	/// <summary>
	/// Vignette labels for property 53495, with the same keys as the high-ISO table. The movie
	/// version adds key 100.
	/// </summary>
	private static readonly Dictionary<object, string> VignetteControl = new()
	{
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" }
	};

	/// <summary>
	/// Off/On labels for property 53434. MovieDiffractionCompensation is an identical but separate
	/// table.
	/// </summary>
	private static readonly Dictionary<object, string> DiffractionCompensation = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Off/On labels for property 53496, whose entry is Conditional.
	/// </summary>
	private static readonly Dictionary<object, string> AutoDistortion = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Flash-control-mode labels for property 53607, whose entry is Conditional.
	/// </summary>
	private static readonly Dictionary<object, string> InternalFlashMode = new()
	{
		{ 0, "TTL mode" },
		{ 1, "Manual flash mode" }
	};

	/// <summary>
	/// Flash-compensation labels for property 53542, in sixths of an EV. The label is the key
	/// divided by 6, so -9 / 6 = -1.5 gives "-1.5EV" and 4 / 6 = 0.67 gives "0.7EV". Only multiples
	/// of 2 (thirds) or 3 (halves) appear, so keys such as -5 or 1 have no label. The range runs
	/// from -3.0 to +1.0, and the labels carry no plus sign and no space before EV.
	/// </summary>
	private static readonly Dictionary<object, string> InternalFlashCompensation = new()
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
		{ 6, "1.0EV" }
	};

	/// <summary>
	/// Live-view focus-mode labels for property 53345, with keys 0, 1, 4 and 5. Keys 2 and 3 are
	/// unlisted, and MovieFocusMode uses 2 for AF-F.
	/// </summary>
	private static readonly Dictionary<object, string> AfModeAtLiveView = new()
	{
		{ 0, "AF-S" },
		{ 1, "AF-C" },
		{ 4, "MF" },
		{ 5, "AF-A" }
	};

	/// <summary>
	/// Optical VR labels for property 53560, whose entry is Conditional. The movie version adds key
	/// 100.
	/// </summary>
	private static readonly Dictionary<object, string> VibrationReduction = new()
	{
		{ 0, "Off" },
		{ 1, "Normal" },
		{ 2, "Sports" }
	};

	/// <summary>
	/// Bracketing-set labels for property 53368. Keys 0 and 2 are both labelled "Reserved", so that
	/// label alone cannot tell them apart.
	/// </summary>
	private static readonly Dictionary<object, string> BracketingType = new()
	{
		{ 0, "Reserved" },
		{ 1, "AE bracketing" },
		{ 2, "Reserved" },
		{ 3, "WB bracketing" },
		{ 4, "ADL bracketing" }
	};

	/// <summary>
	/// HDR-mode labels for property 53552: off, a single photo, or a series.
	/// </summary>
	private static readonly Dictionary<object, string> HDRMode = new()
	{
		{ 0, "Off" },
		{ 1, "On (single photo)" },
		{ 2, "On (series)" }
	};

	/// <summary>
	/// HDR exposure-differential labels for property 53553. Key 0 is Auto, and keys 1 to 3 equal
	/// the EV shown.
	/// </summary>
	private static readonly Dictionary<object, string> HDREv = new()
	{
		{ 0, "Auto" },
		{ 1, "1EV" },
		{ 2, "2EV" },
		{ 3, "3EV" }
	};

	/// <summary>
	/// HDR smoothing labels for property 53554. Strength falls as the key rises, from 0 (High) to 2
	/// (Low), the opposite of the noise-reduction tables.
	/// </summary>
	private static readonly Dictionary<object, string> HDRSmoothing = new()
	{
		{ 0, "High" },
		{ 1, "Normal" },
		{ 2, "Low" }
	};

	/// <summary>
	/// Off/On labels for property 53555, which concerns saving the individual NEF images.
	/// </summary>
	private static readonly Dictionary<object, string> HDRSaveIndividualImages = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Off/On labels for property 53677, whose display name is "Silent shooting".
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewPhotography = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Off/On labels for the photo flicker setting, property 53431. Movie flicker uses
	/// DecreaseFlicker, which has a different scheme.
	/// </summary>
	private static readonly Dictionary<object, string> FlickerReductionSetting = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Labels for property 53774, whose flags combine Movie | Reset. The values match
	/// ResetShootingMenu.
	/// </summary>
	private static readonly Dictionary<object, string> MovieResetShootingMenu = new()
	{
		{ 0, "No" },
		{ 1, "Yes (for setting only)" }
	};

	/// <summary>
	/// Movie size and frame-rate labels for property 53408, whose entry is Conditional. Keys 0 to 2
	/// are 3840x2160 and keys 3 to 12 are 1920x1080. Keys 10 to 12 are the slow-motion rows, and 12
	/// is the 5-times one.
	/// </summary>
	private static readonly Dictionary<object, string> MovieRecordScreenSize = new()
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
		{ 12, "1920x1080 24p 5-times slow" }
	};

	/// <summary>
	/// Movie-quality labels for property 53415: 0 is Normal and 1 is High quality.
	/// </summary>
	private static readonly Dictionary<object, string> MovieRecordQuality = new()
	{
		{ 0, "Normal" },
		{ 1, "High quality" }
	};

	/// <summary>
	/// Container labels for property 53423: 0 is MOV and 1 is MP4.
	/// </summary>
	private static readonly Dictionary<object, string> MovieFileType = new()
	{
		{ 0, "MOV" },
		{ 1, "MP4" }
	};

	/// <summary>
	/// Movie maximum-ISO labels for property 53422. The index scheme is the same as
	/// ISOAutoHighLimit, but the table stops at key 28 (25600). It has no Hi rows and no key 35.
	/// </summary>
	private static readonly Dictionary<object, string> MovieISOAutoHighLimit = new()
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
		{ 28, "25600" }
	};

	/// <summary>
	/// Off/On labels for property 53421, in the same order as ISOAutoControl.
	/// </summary>
	private static readonly Dictionary<object, string> MovieISOAutoControl = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Movie ISO labels for property 53674. Each key equals its ISO, as in ExposureIndex, but the
	/// 33 rows stop at 25600.
	/// </summary>
	private static readonly Dictionary<object, string> MovieExposureIndex = new()
	{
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
	/// Movie white-balance labels for property 53818. There is no Flash key 7, and 32789 means
	/// "Same as photo settings", a value that has no label in the photo table.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWhiteBalance = new()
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

	/// <summary>
	/// Movie auto white-balance type labels for property 53777, a separate copy of WbAutoType.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbAutoType = new()
	{
		{ 0, "Keep overall atmosphere" },
		{ 1, "Keep warm lighting colors" },
		{ 2, "Keep white" }
	};

	/// <summary>
	/// Movie fluorescent-source labels for property 53780, a separate copy of WbFluorescentType.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbFluorescentType = new()
	{
		{ 0, "Sodium lamp mixed light" },
		{ 1, "Cool white fluorescent lamp" },
		{ 2, "Warm white fluorescent lamp" },
		{ 3, "White fluorescent lamp" },
		{ 4, "Day white fluorescent lamp" },
		{ 5, "Daylight fluorescent lamp" },
		{ 6, "High color-temperature mercury lamp" }
	};

	/// <summary>
	/// Movie preset labels for property 53788. As in the photo table, keys 1 to 6 map to d-1 to d-6
	/// and there is no key 0.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetDataNo = new()
	{
		{ 1, "d-1" },
		{ 2, "d-2" },
		{ 3, "d-3" },
		{ 4, "d-4" },
		{ 5, "d-5" },
		{ 6, "d-6" }
	};

	/// <summary>
	/// Movie preset d-1 protection labels, attached to property 53807. The six movie protection
	/// codes run from 53807 to 53812, one per preset.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect1 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Movie preset d-2 protection labels, attached to property 53808.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect2 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Movie preset d-3 protection labels, attached to property 53809.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect3 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Movie preset d-4 protection labels, attached to property 53810.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect4 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Movie preset d-5 protection labels, attached to property 53811.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect5 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Movie preset d-6 protection labels, attached to property 53812.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWbPresetProtect6 = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Labels for property 53813, flagged Movie | Reset, whose description points at the
	/// MovieWhiteBalance property.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWhiteBalanceReset = new()
	{
		{ 0, "No" },
		{ 1, "Yes (for setting only)" }
	};

	/// <summary>
	/// Movie Active D-Lighting labels for property 53819. Key 0 is "Off" and the strengths follow
	/// up to 4. Key 5 means "Same as photo settings", whereas the vignette and VR movie tables use
	/// 100 for that purpose.
	/// </summary>
	private static readonly Dictionary<object, string> MovieActiveDLighting = new()
	{
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" },
		{ 4, "Extra high" },
		{ 5, "Same as photo settings" }
	};

	/// <summary>
	/// Movie high-ISO noise-reduction labels for property 53814. The keys and labels match the
	/// photo table, but this is a separate dictionary.
	/// </summary>
	private static readonly Dictionary<object, string> MovieNoiseReductionHiIso = new()
	{
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" }
	};

	/// <summary>
	/// Movie vignette labels for property 53822. Keys 0 to 3 match the photo table, and 100 means
	/// "Same as photo settings".
	/// </summary>
	private static readonly Dictionary<object, string> MovieVignetteControl = new()
	{
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" },
		{ 100, "Same as photo settings" }
	};

	/// <summary>
	/// Off/On labels for property 53823.
	/// </summary>
	private static readonly Dictionary<object, string> MovieDiffractionCompensation = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Off/On labels for property 53436, whose entry is Conditional like its photo counterpart.
	/// </summary>
	private static readonly Dictionary<object, string> MovieAutoDistortion = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Movie flicker labels for property 53300. Key 0 is 50 Hz, 1 is 60 Hz and 2 is Auto, unlike
	/// the plain Off/On photo setting.
	/// </summary>
	private static readonly Dictionary<object, string> DecreaseFlicker = new()
	{
		{ 0, "50 Hz" },
		{ 1, "60 Hz" },
		{ 2, "Auto" }
	};

	/// <summary>
	/// Movie metering labels for property 53679, whose entry is Conditional. The table uses the
	/// photo keys 2, 3 and 32784 but has no spot metering (4).
	/// </summary>
	private static readonly Dictionary<object, string> MovieExposureMeteringMode = new()
	{
		{ 2, "Center-weighted metering" },
		{ 3, "Matrix metering" },
		{ 32784, "Highlight-weighted metering" }
	};

	/// <summary>
	/// Labels for property 53759, holding only keys 1 and 2 with the same labels as
	/// StillCaptureMode.
	/// </summary>
	private static readonly Dictionary<object, string> StillCaptureModeSaveFrame = new()
	{
		{ 1, "Single-frame shooting" },
		{ 2, "Continuous high-speed shooting" }
	};

	/// <summary>
	/// Movie focus-mode labels for property 53754. Key 2 is AF-F, and there is no key 3 and no
	/// AF-A.
	/// </summary>
	private static readonly Dictionary<object, string> MovieFocusMode = new()
	{
		{ 0, "AF-S" },
		{ 1, "AF-C" },
		{ 2, "AF-F" },
		{ 4, "MF" }
	};

	/// <summary>
	/// Movie AF-area labels for property 53752, whose entry is Conditional. This is a subset of
	/// AfMode without keys 2 and 32791.
	/// </summary>
	private static readonly Dictionary<object, string> MovieAfAreaMode = new()
	{
		{ 32784, "Single-point AF mode" },
		{ 32785, "Auto-area AF mode" },
		{ 32792, "Wide-area AF (S)" },
		{ 32793, "Wide-area AF (L)" }
	};

	/// <summary>
	/// Movie optical VR labels for property 53753. Keys 0 to 2 match VibrationReduction, and 100
	/// means "Same as photo settings".
	/// </summary>
	private static readonly Dictionary<object, string> MovieVibrationReduction = new()
	{
		{ 0, "Off" },
		{ 1, "Normal" },
		{ 2, "Sports" },
		{ 100, "Same as photo settings" }
	};

	/// <summary>
	/// Off/On labels for property 54036, whose entry is Conditional.
	/// </summary>
	private static readonly Dictionary<object, string> ElectronicVR = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Microphone labels for property 53410. Keys 1 to 3 are all "Reserved". When the value is 5
	/// (manual), the actual level is held in property 53416, which has no label table.
	/// </summary>
	private static readonly Dictionary<object, string> MovieRecordMicrophoneLevel = new()
	{
		{ 0, "Auto sensitivity" },
		{ 1, "Reserved" },
		{ 2, "Reserved" },
		{ 3, "Reserved" },
		{ 4, "Microphone off" },
		{ 5, "Manual sensitivity" }
	};

	/// <summary>
	/// Off/On labels for property 53821, whose entry is Conditional.
	/// </summary>
	private static readonly Dictionary<object, string> MovieAttenuator = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Frequency-response labels for property 53420: 0 is Wide range and 1 is Vocal range.
	/// </summary>
	private static readonly Dictionary<object, string> MovieRecordingZone = new()
	{
		{ 0, "Wide range" },
		{ 1, "Vocal range" }
	};

	/// <summary>
	/// Off/On labels for property 53418, whose entry is Conditional.
	/// </summary>
	private static readonly Dictionary<object, string> MovieWindNoiseReduction = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Labels for property 53317, flagged Reset, in the same form as the other reset tables.
	/// </summary>
	private static readonly Dictionary<object, string> ResetCustomSetting = new()
	{
		{ 0, "No" },
		{ 1, "Yes (for setting only)" }
	};

	/// <summary>
	/// AF-C priority labels for property 53320: 0 is Release and 1 is Focus.
	/// </summary>
	private static readonly Dictionary<object, string> DynamicAFonAFC = new()
	{
		{ 0, "Release" },
		{ 1, "Focus" }
	};

	/// <summary>
	/// Detection labels for property 53405, from Off (0) to Animal detection (3).
	/// </summary>
	private static readonly Dictionary<object, string> FaceDetection = new()
	{
		{ 0, "Off" },
		{ 1, "Face detection" },
		{ 2, "Face and eye detection" },
		{ 3, "Animal detection" }
	};

	/// <summary>
	/// Focus-point labels for property 53389: 0 uses all points and 1 skips.
	/// </summary>
	private static readonly Dictionary<object, string> EnableAFAreaPoint = new()
	{
		{ 0, "All points" },
		{ 1, "Skip" }
	};

	/// <summary>
	/// Wrap-around labels for property 53327: 0 is No wrap and 1 is Wrap.
	/// </summary>
	private static readonly Dictionary<object, string> FocusAreaSelect = new()
	{
		{ 0, "No wrap" },
		{ 1, "Wrap" }
	};

	/// <summary>
	/// Off/On labels for property 53626, whose entry is Conditional.
	/// </summary>
	private static readonly Dictionary<object, string> LowLightAF = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// EV-step labels for property 53334. The step grows with the key: 0 is 1/3, 1 is 1/2 and 2 is
	/// a full step.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureEVStep = new()
	{
		{ 0, "1/3 step" },
		{ 1, "1/2 step" },
		{ 2, "1 step" }
	};

	/// <summary>
	/// Labels for property 53337. The label for key 1 contains the non-ASCII character Φ, so the
	/// file's text encoding must preserve it.
	/// </summary>
	private static readonly Dictionary<object, string> CenterWeightedExRange = new()
	{
		{ 0, "Average" },
		{ 1, "Φ8 mm" }
	};

	/// <summary>
	/// Low-speed continuous labels for property 53352. Only keys 5 to 8 exist, and the frame rate
	/// is 9 minus the key: 5 gives 4 fps and 8 gives 1 fps. Keys 0 to 4 have no label.
	/// </summary>
	private static readonly Dictionary<object, string> CSpeedLow = new()
	{
		{ 5, "4 fps" },
		{ 6, "3 fps" },
		{ 7, "2 fps" },
		{ 8, "1 fps" }
	};

	/// <summary>
	/// Exposure-delay labels for property 53354. Key 0 is Off, and keys 1 to 5 count down from 3 s
	/// to 0.2 s, so a larger key means a shorter delay.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureDelay = new()
	{
		{ 0, "Off" },
		{ 1, "3 s" },
		{ 2, "2 s" },
		{ 3, "1 s" },
		{ 4, "0.5 s" },
		{ 5, "0.2 s" }
	};

	/// <summary>
	/// Shutter-type labels for property 53773: 0 is mechanical, 1 is electronic front curtain and 2
	/// is Auto.
	/// </summary>
	private static readonly Dictionary<object, string> ElectronicFrontCurtainShutter = new()
	{
		{ 0, "Mechanical shutter" },
		{ 1, "Electronic front curtain shutter" },
		{ 2, "Auto" }
	};

	/// <summary>
	/// File-numbering labels for property 53356. Key 2 is a reset marked as a value meant for
	/// writing.
	/// </summary>
	private static readonly Dictionary<object, string> NumberingMode = new()
	{
		{ 0, "Off" },
		{ 1, "On" },
		{ 2, "Reset (for setting only)" }
	};

	/// <summary>
	/// Off/On labels for property 53627.
	/// </summary>
	private static readonly Dictionary<object, string> ApplyLiveViewSetting = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Peaking labels for property 53689, whose entry is Conditional. The strength rises from 0
	/// (Off) to 3 (High).
	/// </summary>
	private static readonly Dictionary<object, string> DetectionPeaking = new()
	{
		{ 0, "Off" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" }
	};

	/// <summary>
	/// Flash sync labels for property 53364. Keys 0 and 1 are both 1/200 s, and only 0 adds auto
	/// FP. From 2 to 6 the speed slows down to 1/60 s.
	/// </summary>
	private static readonly Dictionary<object, string> FlashSyncSpeed = new()
	{
		{ 0, "1/200 s (auto FP)" },
		{ 1, "1/200 s" },
		{ 2, "1/160 s" },
		{ 3, "1/125 s" },
		{ 4, "1/100 s" },
		{ 5, "1/80 s" },
		{ 6, "1/60 s" }
	};

	/// <summary>
	/// Slowest-flash-shutter labels for property 53365. The keys 0 to 11 mostly double the time
	/// each step, from 1/60 s to 8 s, and then jump to 15 s and 30 s.
	/// </summary>
	private static readonly Dictionary<object, string> FlashSlowSpeedLimit = new()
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
		{ 11, "30 s" }
	};

	/// <summary>
	/// Labels for property 53528, saying whether compensation applies to the entire frame (0) or
	/// only the background (1).
	/// </summary>
	private static readonly Dictionary<object, string> ExposureCompFlashUsed = new()
	{
		{ 0, "Entire frame" },
		{ 1, "Background only" }
	};

	/// <summary>
	/// Bracketing-order labels for property 53370. Key 0 starts from the normal frame, and key 1
	/// starts from the under-exposed one.
	/// </summary>
	private static readonly Dictionary<object, string> BracketingOrder = new()
	{
		{ 0, "[0] -> [-] -> [+]" },
		{ 1, "[-] -> [0] -> [+]" }
	};

	/// <summary>
	/// Labels for property 53629, choosing whether movie AF speed applies always (0) or only while
	/// recording (1).
	/// </summary>
	private static readonly Dictionary<object, string> MovieAfSpeedWhenToApply = new()
	{
		{ 0, "Always" },
		{ 1, "Only while recording" }
	};

	/// <summary>
	/// Zebra brightness labels for property 53727. Each key is the brightness itself, and its label
	/// is the same number as text. The keys rise by 11 from 180 to 235, then by 13 to 248 and by 7
	/// to 255.
	/// </summary>
	private static readonly Dictionary<object, string> HighlightBrightness = new()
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

	/// <summary>
	/// Labels for property 53393, flagged Text: 0 means not attached and 1 means attached.
	/// </summary>
	private static readonly Dictionary<object, string> EnableComment = new()
	{
		{ 0, "Not attached" },
		{ 1, "Attached" }
	};

	/// <summary>
	/// Labels for property 53331, flagged Text, with the same values as EnableComment.
	/// </summary>
	private static readonly Dictionary<object, string> EnableCopyright = new()
	{
		{ 0, "Not attached" },
		{ 1, "Attached" }
	};

	/// <summary>
	/// Labels for property 53386. Although the name suggests enabling, 1 means the release is
	/// locked and 0 means it is allowed.
	/// </summary>
	private static readonly Dictionary<object, string> EnableShutter = new()
	{
		{ 0, "Enable release" },
		{ 1, "Release locked" }
	};

	/// <summary>
	/// Off/On labels for property 53453.
	/// </summary>
	private static readonly Dictionary<object, string> SaveFocusPosition = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Labels for the read-only property 53505, whose internal name is spelled "ExternalDC-IN" with
	/// a hyphen, unlike this field's name.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalDCIN = new()
	{
		{ 0, "Not connected" },
		{ 1, "Connected" }
	};

	/// <summary>
	/// Scene labels for property 53497, with 19 keys from 0 to 18. Keys 10 to 12 are "Reserved".
	/// UserMode repeats these same 19 rows under the same keys.
	/// </summary>
	private static readonly Dictionary<object, string> SceneMode = new()
	{
		{ 0, "Night landscape" },
		{ 1, "Party/indoor" },
		{ 2, "Beach/snow" },
		{ 3, "Sunset" },
		{ 4, "Dusk/dawn" },
		{ 5, "Pet portrait" },
		{ 6, "Candlelight" },
		{ 7, "Blossom" },
		{ 8, "Autumn colors" },
		{ 9, "Food" },
		{ 10, "Reserved" },
		{ 11, "Reserved" },
		{ 12, "Reserved" },
		{ 13, "Portrait" },
		{ 14, "Landscape" },
		{ 15, "Child" },
		{ 16, "Sports" },
		{ 17, "Close up" },
		{ 18, "Night portrait" }
	};

	/// <summary>
	/// Effect labels for property 53303, keys 0 to 10, where key 1 is "Reserved".
	/// </summary>
	private static readonly Dictionary<object, string> EffectMode = new()
	{
		{ 0, "Night vision" },
		{ 1, "Reserved" },
		{ 2, "Miniature effect" },
		{ 3, "Selective color" },
		{ 4, "Silhouette" },
		{ 5, "High key" },
		{ 6, "Low key" },
		{ 7, "Toy camera" },
		{ 8, "Super vivid" },
		{ 9, "Pop" },
		{ 10, "Photo illustration" }
	};

	/// <summary>
	/// Labels for the read-only property 53500. Keys 0 to 18 copy SceneMode, 19 to 23 are P, S, A,
	/// M and AUTO, and 24 is reserved. From 25 the effects follow, but Silhouette, High key and Low
	/// key are missing. Keys 25 to 28 therefore line up with EffectMode 0 to 3 plus 25, while 29 to
	/// 32 line up with EffectMode 7 to 10 plus 22.
	/// </summary>
	private static readonly Dictionary<object, string> UserMode = new()
	{
		{ 0, "Night landscape" },
		{ 1, "Party/indoor" },
		{ 2, "Beach/snow" },
		{ 3, "Sunset" },
		{ 4, "Dusk/dawn" },
		{ 5, "Pet portrait" },
		{ 6, "Candlelight" },
		{ 7, "Blossom" },
		{ 8, "Autumn colors" },
		{ 9, "Food" },
		{ 10, "Reserved" },
		{ 11, "Reserved" },
		{ 12, "Reserved" },
		{ 13, "Portrait" },
		{ 14, "Landscape" },
		{ 15, "Child" },
		{ 16, "Sports" },
		{ 17, "Close up" },
		{ 18, "Night portrait" },
		{ 19, "P" },
		{ 20, "S" },
		{ 21, "A" },
		{ 22, "M" },
		{ 23, "AUTO" },
		{ 24, "Reserved" },
		{ 25, "Night vision" },
		{ 26, "Reserved" },
		{ 27, "Miniature effect" },
		{ 28, "Selective color" },
		{ 29, "Toy camera" },
		{ 30, "Super vivid" },
		{ 31, "Pop" },
		{ 32, "Photo illustration" }
	};

	/// <summary>
	/// Orientation labels for the read-only property 53518, keys 0 to 3.
	/// </summary>
	private static readonly Dictionary<object, string> Orientation = new()
	{
		{ 0, "Landscape or not fixed" },
		{ 1, "Portrait (grip side upward)" },
		{ 2, "Portrait (grip side downward)" },
		{ 3, "Landscape (upside down)" }
	};

	/// <summary>
	/// Recording-destination labels for property 53515: card, SDRAM, or both (2).
	/// </summary>
	private static readonly Dictionary<object, string> RecordingMedia = new()
	{
		{ 0, "Card" },
		{ 1, "SDRAM" },
		{ 2, "Card and SDRAM" }
	};

	/// <summary>
	/// Lock labels for property 53509: 0 means released and 1 means locked.
	/// </summary>
	private static readonly Dictionary<object, string> AELockStatus = new()
	{
		{ 0, "Lock released" },
		{ 1, "Locked" }
	};

	/// <summary>
	/// Lock labels for property 53508, with the same values as the AE lock table.
	/// </summary>
	private static readonly Dictionary<object, string> AFLockStatus = new()
	{
		{ 0, "Lock released" },
		{ 1, "Locked" }
	};

	/// <summary>
	/// Lock labels for property 53510, with the same values as the AE lock table.
	/// </summary>
	private static readonly Dictionary<object, string> FVLockStatus = new()
	{
		{ 0, "Lock released" },
		{ 1, "Locked" }
	};

	/// <summary>
	/// Display-status labels for property 53680, which work as two flags. Adding 1 makes the
	/// shutter speed blink and adding 2 makes the aperture blink, so 3 = 1 + 2 means both blink.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureDisplayStatus = new()
	{
		{ 0, "Shutter Speed: Normal, Aperture: Normal" },
		{ 1, "Shutter Speed: Blinking, Aperture: Normal" },
		{ 2, "Shutter Speed: Normal, Aperture: Blinking" },
		{ 3, "Shutter Speed: Blinking, Aperture: Blinking" }
	};

	/// <summary>
	/// Labels for property 53683. Here 0 is "On" and 1 is "Off", the reverse of most Off/On tables.
	/// </summary>
	private static readonly Dictionary<object, string> ExposureIndicateLightup = new()
	{
		{ 0, "On" },
		{ 1, "Off" }
	};

	/// <summary>
	/// Off/On labels for property 53682.
	/// </summary>
	private static readonly Dictionary<object, string> InfoDisplayErrorStatus = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Off/On labels for property 53440.
	/// </summary>
	private static readonly Dictionary<object, string> EnableBracketing = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// AE bracketing step labels for property 53441, whose entry is Conditional. Keys 0 to 5 run
	/// 1/3, 1/2, 2/3, 1, 2 and 3 EV, so key 2 is 2/3 EV, not 2 EV.
	/// </summary>
	private static readonly Dictionary<object, string> AEBracketingStep = new()
	{
		{ 0, "1/3EV" },
		{ 1, "1/2EV" },
		{ 2, "2/3EV" },
		{ 3, "1EV" },
		{ 4, "2EV" },
		{ 5, "3EV" }
	};

	/// <summary>
	/// AE bracketing pattern labels for property 53442. Keys 0 to 7 grow from 2 to 9 images, and 8
	/// means "0 image". WBBracketingPattern holds the same rows separately.
	/// </summary>
	private static readonly Dictionary<object, string> AEBracketingPattern = new()
	{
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
	/// WB bracketing step labels for property 53444. Key k shows k + 1 steps, from 1 to 3.
	/// </summary>
	private static readonly Dictionary<object, string> WBBracketingStep = new()
	{
		{ 0, "1 EV" },
		{ 1, "2 EV" },
		{ 2, "3 EV" }
	};

	/// <summary>
	/// WB bracketing pattern labels for property 53445, a separate copy of the AE pattern rows.
	/// </summary>
	private static readonly Dictionary<object, string> WBBracketingPattern = new()
	{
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
	/// ADL bracketing pattern labels for property 53446. Keys 0 to 3 give 2 to 5 shots, and 4 means
	/// "0 image".
	/// </summary>
	private static readonly Dictionary<object, string> ADLBracketingPattern = new()
	{
		{ 0, "2 shots (Off -> User setting)" },
		{ 1, "3 shots (Off -> Low -> Normal)" },
		{ 2, "4 shots (Off -> Low -> Normal -> High)" },
		{ 3, "5 shots (Off -> Low -> Normal -> High -> Extra high)" },
		{ 4, "0 image" }
	};

	/// <summary>
	/// ADL step labels for property 53447, whose description ties it to the two-shot pattern, key 0
	/// of ADLBracketingPattern. Key 0 here is Auto, and 1 to 4 rise in strength.
	/// </summary>
	private static readonly Dictionary<object, string> ADLBracketingStep = new()
	{
		{ 0, "Auto" },
		{ 1, "Low" },
		{ 2, "Normal" },
		{ 3, "High" },
		{ 4, "Extra high" }
	};

	/// <summary>
	/// Pop-up labels for property 53696: 0 is down and 1 is up.
	/// </summary>
	private static readonly Dictionary<object, string> InternalFlashPopup = new()
	{
		{ 0, "Pop-down" },
		{ 1, "Pop-up" }
	};

	/// <summary>
	/// Charge labels for property 53697: 0 is charging and 1 is ready.
	/// </summary>
	private static readonly Dictionary<object, string> InternalFlashStatus = new()
	{
		{ 0, "Charging" },
		{ 1, "Ready status" }
	};

	/// <summary>
	/// Mount labels for property 53536: 0 is not mounted and 1 is mounted.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalSpeedLightExist = new()
	{
		{ 0, "Not mounted" },
		{ 1, "Mounted" }
	};

	/// <summary>
	/// Communication labels for property 53538. Key 1 is "Reserve", and keys 2 and 3 differ only in
	/// whether the unit has its own controls.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalSpeedLightSort = new()
	{
		{ 0, "Noncommunication" },
		{ 1, "Reserve" },
		{ 2, "New-type communication (with the operating and setting section)" },
		{ 3, "New-type communication (without the operating and setting section)" }
	};

	/// <summary>
	/// Charge labels for property 53537: 0 is not charged and 1 is ready.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalSpeedLightStatus = new()
	{
		{ 0, "Not charged" },
		{ 1, "Ready" }
	};

	/// <summary>
	/// External flash-mode labels for property 53541, from 0 (Off) to 7 (Multi-flash).
	/// </summary>
	private static readonly Dictionary<object, string> NewExternalSpeedLightMode = new()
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

	/// <summary>
	/// Commander-mode labels for property 53549: 0 is stand-alone and 1 is commander.
	/// </summary>
	private static readonly Dictionary<object, string> ExternalSpeedLightMultiFlashMode = new()
	{
		{ 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
		{ 1, "Other flash units (Commander mode is valid)" }
	};

	/// <summary>
	/// Ready-state labels for property 53741: 0 is uncharged and 1 is ready.
	/// </summary>
	private static readonly Dictionary<object, string> SBIntegrationFlashReady = new()
	{
		{ 0, "Uncharged" },
		{ 1, "Ready" }
	};

	/// <summary>
	/// Lens labels for property 53473. Key 0 covers both the no-lens case and the non-CPU-lens
	/// case.
	/// </summary>
	private static readonly Dictionary<object, string> LensSort = new()
	{
		{ 0, "Not mounted (lens not mounted or non-CPU lens mounted)" },
		{ 1, "CPU lens mounted" }
	};

	/// <summary>
	/// Labels for property 53404, whose text includes the warning's name in parentheses.
	/// </summary>
	private static readonly Dictionary<object, string> RetractableLensWarning = new()
	{
		{ 0, "(Retractable lens warning) Off" },
		{ 1, "(Retractable lens warning) On" }
	};

	/// <summary>
	/// USB speed labels for property 53516. Key 0 is "Reserved".
	/// </summary>
	private static readonly Dictionary<object, string> USBSpeed = new()
	{
		{ 0, "Reserved" },
		{ 1, "High-Speed" },
		{ 2, "Super-Speed" }
	};

	/// <summary>
	/// Connection labels for property 53550. Only 0 (USB) and 2 (Wi-Fi) exist, so 1 has no label.
	/// </summary>
	private static readonly Dictionary<object, string> ConnectionPath = new()
	{
		{ 0, "USB" },
		{ 2, "Built-in Wi-Fi" }
	};

	/// <summary>
	/// Off/On labels for property 53688.
	/// </summary>
	private static readonly Dictionary<object, string> CameraLiveViewStatus = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Off/On labels for property 53666.
	/// </summary>
	private static readonly Dictionary<object, string> RemoteLiveViewStatus = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Availability labels for property 53691, written as full sentences.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewImageStatus = new()
	{
		{ 0, "Live view image is not available." },
		{ 1, "Live view image is available." }
	};

	/// <summary>
	/// Live-view image-size labels for property 53676. Keys 1 to 3 give increasing sizes, and there
	/// is no key 0.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewImageSize = new()
	{
		{ 1, "Equivalent to QVGA (up to 320x240)" },
		{ 2, "Equivalent to VGA (up to 640x480)" },
		{ 3, "Equivalent to XGA (up to 1024x768)" }
	};

	/// <summary>
	/// Live-view quality labels for property 53692. Keys 0, 2 and 4 are the same numbers the JPEG
	/// rows use in CompressionSetting.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewImageCompression = new()
	{
		{ 0, "Basic" },
		{ 2, "Normal" },
		{ 4, "Fine" }
	};

	/// <summary>
	/// Zoom labels for property 53693. Each nonzero key equals the width of the zoom area: 720
	/// gives 720 x 480 at 100%, and 1448 gives 1448 x 964 at 50%. Key 0 shows the entire display.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewZoomArea = new()
	{
		{ 0, "Entire display" },
		{ 360, "Magnification: Zoom-in (200%) Zoom area: 360 x 240" },
		{ 512, "Magnification: Zoom-in (200%) Zoom area: 512 x 342" },
		{ 720, "Magnification: Equal (100%) Zoom area: 720 x 480" },
		{ 1024, "Magnification: Equal (100%) Zoom area: 1024 x 682" },
		{ 1448, "Magnification: Zoom-out (50%) Zoom area: 1448 x 964" }
	};

	/// <summary>
	/// Labels for property 53670, whose entry is Conditional: 0 is photography and 1 is movie live
	/// view.
	/// </summary>
	private static readonly Dictionary<object, string> LiveViewSelector = new()
	{
		{ 0, "Live view photography" },
		{ 1, "Movie live view" }
	};

	/// <summary>
	/// Movie exposure-compensation labels for property 53675. They use the same thousandths scale
	/// as ExposureBiasCompensation, so 2333 / 1000 gives "+2.3 EV". The range is limited to ±3000,
	/// which makes 25 rows.
	/// </summary>
	private static readonly Dictionary<object, string> MovieExposureBiasCompensation = new()
	{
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
	/// Picture Control labels for property 53760, internally named ActivePicCtrlItem. Keys 1 to 8
	/// are built-in, 101 to 120 are the named looks, and 201 to 209 are Custom 1 to 9, so the key
	/// minus 200 gives the custom slot.
	/// </summary>
	private static readonly Dictionary<object, string> PictureControl = new()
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

	/// <summary>
	/// Movie Picture Control labels for property 53815. The table has the same rows as
	/// PictureControl plus key 100, "Same as photography setting".
	/// </summary>
	private static readonly Dictionary<object, string> MoviePictureControl = new()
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

	/// <summary>
	/// Off/On labels for property 53744.
	/// </summary>
	private static readonly Dictionary<object, string> ApplicationMode = new()
	{
		{ 0, "Off" },
		{ 1, "On" }
	};

	/// <summary>
	/// Slot labels for property 56321, internally named StorageID. These are the only two keys,
	/// both large ints, and any other storage value has no label.
	/// </summary>
	private static readonly Dictionary<object, string> StorageType = new()
	{
		{ 65537, "Main slot" },
		{ 131073, "Secondary slot" }
	};

	/// <summary>
	/// Object-format labels for property 56322. There are eight keys, mostly in the 12288 to 14349
	/// range, plus 47490 for the MP4 container.
	/// </summary>
	private static readonly Dictionary<object, string> ObjectFormat = new()
	{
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
	/// Labels for property 56323, written as full sentences.
	/// </summary>
	private static readonly Dictionary<object, string> ObjectProtection = new()
	{
		{ 0, "Protection is not set." },
		{ 1, "Protection is set." }
	};

	/// <summary>
	/// Labels for property 56333, internally named Hidden: 0 is displayed and 1 is hidden.
	/// </summary>
	private static readonly Dictionary<object, string> ObjectHidden = new()
	{
		{ 0, "Displayed object" },
		{ 1, "Hidden object" }
	};

	/// <summary>
	/// Labels for property 56531. Here the key is the bit count itself, unlike
	/// RawCompressionBitMode.
	/// </summary>
	private static readonly Dictionary<object, string> ObjectBitDepth = new()
	{
		{ 12, "12bit" },
		{ 14, "14bit" },
		{ 24, "24bit" }
	};

	/// <summary>
	/// Sample-rate labels for property 56979. The key is the rate in Hz, and 0 stands for no sound
	/// or unknown.
	/// </summary>
	private static readonly Dictionary<object, string> SampleRate = new()
	{
		{ 0, "0 Hz (no sound)/Unknown" },
		{ 12000, "12.000 Hz" },
		{ 24000, "24.000 Hz" },
		{ 48000, "48.000 Hz" }
	};

	/// <summary>
	/// Channel labels for property 56980. The key is the channel count, and 0 means no sound or
	/// unknown.
	/// </summary>
	private static readonly Dictionary<object, string> NumberOfChannels = new()
	{
		{ 0, "Unused (no sound)/Unknown" },
		{ 1, "Monaural (1ch)" },
		{ 2, "Stereo (2ch)" }
	};

	/// <summary>
	/// The only label for property 56983. Any scan-type value other than 0 has no label.
	/// </summary>
	private static readonly Dictionary<object, string> ScanType = new()
	{
		{ 0, "Unused" }
	};

	/// <summary>
	/// Codec label for property 56987. The key is the four ASCII characters of "avc1" packed
	/// big-endian: 0x61, 0x76, 0x63 and 0x31 make 0x61766331 = 1635148593. The label keeps its
	/// typographic quotes.
	/// </summary>
	private static readonly Dictionary<object, string> VideoFourCCCode = new()
	{
		{ 1635148593, "“avc1”" }
	};

	/// <summary>
	/// Labels for property 53657. The content matches ISOAutoHighLimit, with index keys 0 to 35 and
	/// 35 meaning "No flash attached", but it is a separate dictionary. Like every table above it,
	/// it must stay declared before Properties, or Properties would read it while it is still null.
	/// </summary>
	private static readonly Dictionary<object, string> FlashISOAutoHighLimit = new()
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
		{ 29, "32000" },
		{ 30, "36000" },
		{ 31, "40000" },
		{ 32, "51200" },
		{ 33, "Hi 1" },
		{ 34, "Hi 2" },
		{ 35, "No flash attached" }
	};

	/// <summary>
	/// Maps each uint property code to its specification. The key is repeated as the first
	/// constructor argument, and the two must be changed together. A duplicate key makes Add throw
	/// during static initialization, and the class then fails with a TypeInitializationException on
	/// first use. Flags are combined with |, as in Movie | Reset. Each converter-based entry
	/// creates its own converter instance. The readonly modifier only fixes the field reference;
	/// the dictionary's contents can still change.
	/// </summary>
	private static readonly Dictionary<uint, PropertySpecificationInfo> Properties = new()
	{
		{ 20481u, new PropertySpecificationInfo(20481u, "BatteryLevel", "Remaining battery level", 10, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "“Remaining battery level” of the camera", new BatteryLevelConverter()) },
		{ 53518u, new PropertySpecificationInfo(53518u, "Orientation", "Orientation", 1860, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Orientation information", Orientation) },
		{ 53351u, new PropertySpecificationInfo(53351u, "AngleLevel", "Angle Level", 2000, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Level angle information of the camera", new AngleLevelConverter()) },
		{ 53373u, new PropertySpecificationInfo(53373u, "AngleLevelPitching", "Angle Level Pitching", 2010, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Level angle information (pitching) of the camera", new AngleLevelConverter()) },
		{ 53374u, new PropertySpecificationInfo(53374u, "AngleLevelYawing", "Angle Level Yawing", 2020, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Level angle information (yawing) of the camera", new AngleLevelConverter()) },
		{ 53745u, new PropertySpecificationInfo(53745u, "ExposureRemaining", "Exposure Remaining", 1880, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Number of frames that can be recorded on the card") },
		{ 53684u, new PropertySpecificationInfo(53684u, "ContinuousShootingCount", "Continuous Shooting Count", 1890, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Number of frames that can be recorded in continuous shooting by the command") },
		{ 53509u, new PropertySpecificationInfo(53509u, "AELockStatus", "Auto Exposure (AE) Lock Status", 1910, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "AE lock status", AELockStatus) },
		{ 53508u, new PropertySpecificationInfo(53508u, "AFLockStatus", "AutoFocus (AF) Lock Status", 1920, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "AF lock status", AFLockStatus) },
		{ 53510u, new PropertySpecificationInfo(53510u, "FVLockStatus", "Flash Value (FV) Lock Status", 1930, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "FV lock status", FVLockStatus) },
		{ 53513u, new PropertySpecificationInfo(53513u, "FlexibleProgram", "Flexible Program", 1950, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.Conditional, "Program shift value in units of 1/6 EV") },
		{ 53429u, new PropertySpecificationInfo(53429u, "ISOControlSensitivity", "ISO Control Sensitivity", 1960, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "ISO sensitivity that is controlled by the camera") },
		{ 53680u, new PropertySpecificationInfo(53680u, "ExposureDisplayStatus", "Exposure Display Status", 1970, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Display status of the shutter speed and the aperture value in the camera", ExposureDisplayStatus) },
		{ 53681u, new PropertySpecificationInfo(53681u, "ExposureIndicateStatus", "Exposure Indicate Status", 1980, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Display value of the indicator in units of 1/6 EV", new SixthEvStepConverter()) },
		{ 53683u, new PropertySpecificationInfo(53683u, "ExposureIndicateLightup", "Exposure Indicate Lightup", 1990, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Indicator display On/Off", ExposureIndicateLightup) },
		{ 53506u, new PropertySpecificationInfo(53506u, "WarningStatus", "Warning Status", 2030, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Camera warning information") },
		{ 53682u, new PropertySpecificationInfo(53682u, "InfoDisplayErrorStatus", "Info Display Error Status", 2040, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Error display status of the INFO display on the monitor", InfoDisplayErrorStatus) },
		{ 53412u, new PropertySpecificationInfo(53412u, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2050, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Device | PropertyFlags.Movie, PropertyAccess.ReadOnly, "Movie recording prohibition condition") },
		{ 53473u, new PropertySpecificationInfo(53473u, "LensSort", "Lens Sort", 2240, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Mounting status of the CPU lens", LensSort) },
		{ 53479u, new PropertySpecificationInfo(53479u, "LensTypeML", "Lens Type (Mirrorless)", 2250, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Information on the ML lens") },
		{ 53474u, new PropertySpecificationInfo(53474u, "LensTypeF", "Lens Type (F-mount)", 2260, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Information on the F-CPU lens") },
		{ 53472u, new PropertySpecificationInfo(53472u, "LensID", "Lens ID", 2270, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "ID of the CPU lens") },
		{ 53475u, new PropertySpecificationInfo(53475u, "LensFocalMin", "Lens Min Focal Length", 2280, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Focal length at the Wide-end with the CPU lens mounted", new FocalLengthConverter()) },
		{ 53476u, new PropertySpecificationInfo(53476u, "LensFocalMax", "Lens Max Focal Length", 2290, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Focal length at the Tele-end with the CPU lens mounted", new FocalLengthConverter()) },
		{ 53477u, new PropertySpecificationInfo(53477u, "LensApatureMin", "Lens Min (Widest) Aperture", 2300, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ApertureConverter()) },
		{ 53478u, new PropertySpecificationInfo(53478u, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2310, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Maximum aperture value at the Tele-end with the CPU built-in lens mounted", new ApertureConverter()) },
		{ 53515u, new PropertySpecificationInfo(53515u, "RecordingMedia", "Recording Media", 1870, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Device, PropertyAccess.ReadWrite, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMedia) },
		{ 53595u, new PropertySpecificationInfo(53595u, "ActiveFolder", "Active Folder", 2060, NORVOLIO.Cameras.Settings.Groups.CameraInformation, PropertyFlags.Device, PropertyAccess.ReadOnly, "Folder number of the recording location") },
		{ 53269u, new PropertySpecificationInfo(53269u, "ResetShootingMenu", "Reset photo shooting menu", 200, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Reset, PropertyAccess.ReadWrite, "“Reset photo shooting menu” in the photo shooting menu", ResetShootingMenu) },
		{ 53296u, new PropertySpecificationInfo(53296u, "CaptureAreaCrop", "Image area - Choose image area", 210, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.Conditional, "“Image area” in the photo shooting menu", CaptureAreaCrop) },
		{ 20484u, new PropertySpecificationInfo(20484u, "CompressionSetting", "Image quality mode", 30, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Image quality mode” that is set in the camera", CompressionSetting) },
		{ 20483u, new PropertySpecificationInfo(20483u, "ImageSize", "Image size", 20, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Image size” that is set in the camera", ImageSize) },
		{ 53577u, new PropertySpecificationInfo(53577u, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 220, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", RawCompressionBitMode) },
		{ 20495u, new PropertySpecificationInfo(20495u, "ExposureIndex", "ISO sensitivity", 120, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“ISO sensitivity” that is set in the camera", ExposureIndex) },
		{ 53428u, new PropertySpecificationInfo(53428u, "ExposureIndexEx", "ISO sensitivity (Extended)", 230, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“ISO sensitivity” that is set in the camera", ExposureIndexEx) },
		{ 53332u, new PropertySpecificationInfo(53332u, "ISOAutoControl", "Auto ISO sensitivity control", 250, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", ISOAutoControl) },
		{ 53610u, new PropertySpecificationInfo(53610u, "ISOAutoSetting", "Auto ISO sensitivity", 240, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Auto value of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu", ISOAutoSetting) },
		{ 53635u, new PropertySpecificationInfo(53635u, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 260, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", ISOAutoHighLimit) },
		{ 53657u, new PropertySpecificationInfo(53657u, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 270, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", FlashISOAutoHighLimit) },
		{ 53604u, new PropertySpecificationInfo(53604u, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 280, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", ISOAutoShutterTime) },
		{ 53748u, new PropertySpecificationInfo(53748u, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 290, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new ShutterTimeCorrectionConverter()) },
		{ 20485u, new PropertySpecificationInfo(20485u, "WhiteBalance", "White Balance", 40, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“White Balance” that is set in the camera", WhiteBalance) },
		{ 53597u, new PropertySpecificationInfo(53597u, "WhiteBalanceReset", "White Balance Reset", 670, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Reset, PropertyAccess.ReadWrite, "Reset of the WhiteBalance property (subsection 6.5.1.4)", WhiteBalanceReset) },
		{ 53760u, new PropertySpecificationInfo(53760u, "ActivePicCtrlItem", "Picture Control", 2460, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Picture control item whose setting is currently valid", PictureControl) },
		{ 53298u, new PropertySpecificationInfo(53298u, "ColorSpace", "Color space", 680, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Color space” in the photo shooting menu", ColorSpace) },
		{ 53582u, new PropertySpecificationInfo(53582u, "Active-D-Lighting", "Active D-Lighting", 690, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Active D-Lighting” in the photo shooting menu", ActiveDLighting) },
		{ 53355u, new PropertySpecificationInfo(53355u, "NoiseReduction", "Long exposure NR", 700, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Long exposure NR” in the photo shooting menu", NoiseReduction) },
		{ 53360u, new PropertySpecificationInfo(53360u, "NoiseReductionHiIso", "High ISO NR", 710, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“High ISO NR” in the photo shooting menu", NoiseReductionHiIso) },
		{ 53495u, new PropertySpecificationInfo(53495u, "VignetteControl", "Vignette control", 720, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Vignette control” in the photo shooting menu", VignetteControl) },
		{ 53434u, new PropertySpecificationInfo(53434u, "DiffractionCompensation", "Diffraction compensation", 730, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Diffraction compensation” in the photo shooting menu", DiffractionCompensation) },
		{ 53496u, new PropertySpecificationInfo(53496u, "AutoDistortion", "Auto distortion control", 740, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.Conditional, "“Auto distortion control” in the photo shooting menu", AutoDistortion) },
		{ 53431u, new PropertySpecificationInfo(53431u, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 850, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Flicker reduction shooting” in the photo shooting menu", FlickerReductionSetting) },
		{ 20491u, new PropertySpecificationInfo(20491u, "ExposureMeteringMode", "Metering mode", 80, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Metering mode” that is set in the camera", ExposureMeteringMode) },
		{ 53607u, new PropertySpecificationInfo(53607u, "InternalFlashMode", "Internal Flash Mode", 750, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.Conditional, "“Flash control - Flash control mode” in the photo shooting menu", InternalFlashMode) },
		{ 53542u, new PropertySpecificationInfo(53542u, "InternalFlashCompensation", "Internal Flash Compensation", 760, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.Conditional, "“Flash compensation value” in the photo shooting menu in units of 1/6 EV", InternalFlashCompensation) },
		{ 20490u, new PropertySpecificationInfo(20490u, "FocusMode", "Focus mode", 70, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadOnly, "“Focus mode” that is set in the camera", FocusMode) },
		{ 53345u, new PropertySpecificationInfo(53345u, "AfModeAtLiveView", "AF mode (Live View)", 770, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Focus mode” in photo shooting", AfModeAtLiveView) },
		{ 20508u, new PropertySpecificationInfo(20508u, "FocusMeteringMode", "AF-area mode", 170, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.Conditional, "“AF-area mode” in photo shooting", AfMode) },
		{ 53560u, new PropertySpecificationInfo(53560u, "VibrationReduction", "Vibration Reduction", 780, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.Conditional, "“Optical vibration reduction” in the photo shooting menu", VibrationReduction) },
		{ 53368u, new PropertySpecificationInfo(53368u, "BracketingType", "Auto bracketing set", 790, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", BracketingType) },
		{ 53552u, new PropertySpecificationInfo(53552u, "HDRMode", "HDR: mode", 800, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HDRMode) },
		{ 53554u, new PropertySpecificationInfo(53554u, "HDRSmoothing", "HDR: Smoothing", 820, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“HDR (high dynamic range) - Smoothing” in the photo shooting menu", HDRSmoothing) },
		{ 53553u, new PropertySpecificationInfo(53553u, "HDREv", "HDR: Exposure differential", 810, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“HDR (high dynamic range) - Exposure differential” in the photo shooting menu", HDREv) },
		{ 53555u, new PropertySpecificationInfo(53555u, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 830, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“HDR (high dynamic range) - Save individual images (NEF)” in the photo shooting menu", HDRSaveIndividualImages) },
		{ 53677u, new PropertySpecificationInfo(53677u, "LiveViewPhotography", "Silent shooting (Live view photography)", 840, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Silent shooting” in the photo shooting menu", LiveViewPhotography) },
		{ 20488u, new PropertySpecificationInfo(20488u, "FocalLength", "Focal length", 60, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.ReadOnly, "“Focal length” with the CPU internal lens mounted", new FocalLengthConverter()) },
		{ 20494u, new PropertySpecificationInfo(20494u, "ExposureProgramMode", "Shooting mode", 110, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.Conditional, "“Shooting mode” that is set in the camera", ExposureProgramMode) },
		{ 20487u, new PropertySpecificationInfo(20487u, "Fnumber", "Aperture value", 50, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.Conditional, "“Aperture value” with the CPU internal lens mounted", new ApertureConverter()) },
		{ 20493u, new PropertySpecificationInfo(20493u, "ExposureTime", "Shutter speed", 100, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.Conditional, "“Shutter speed” that is set in the camera", new ExposureTimeConverter()) },
		{ 53504u, new PropertySpecificationInfo(53504u, "ShutterSpeed", "Shutter speed", 1940, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.Conditional, "“Shutter speed” that is set in the camera", new ShutterSpeedConverter()) },
		{ 20496u, new PropertySpecificationInfo(20496u, "ExposureBiasCompensation", "Exposure compensation", 130, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Compensation value of “Exposure compensation” that is set in the camera", ExposureBiasCompensation) },
		{ 53673u, new PropertySpecificationInfo(53673u, "MovieFnumber", "Movie aperture value", 2430, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Movie, PropertyAccess.Conditional, "Aperture value that is used for movie live view", new ApertureConverter()) },
		{ 53672u, new PropertySpecificationInfo(53672u, "MovieShutterSpeed", "Movie Shutter Speed", 2440, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Movie, PropertyAccess.Conditional, "Shutter speed that is used for movie live view", new ShutterSpeedConverter()) },
		{ 53675u, new PropertySpecificationInfo(53675u, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2450, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Movie, PropertyAccess.Conditional, "Compensation value of the exposure compensation that is used for movie live view", MovieExposureBiasCompensation) },
		{ 53687u, new PropertySpecificationInfo(53687u, "MovieRecFrameCount", "Movie Rec Frame Count", 1900, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Movie, PropertyAccess.ReadOnly, "Number of frames that can be recorded in photo shooting during recording movie") },
		{ 20504u, new PropertySpecificationInfo(20504u, "BurstNumber", "The number of continuous shooting frames", 160, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Device, PropertyAccess.ReadWrite, "“The number of continuous shooting frames” captured by the command") },
		{ 20492u, new PropertySpecificationInfo(20492u, "FlashMode", "Flash mode", 90, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Flash mode” that is set in the camera", FlashMode) },
		{ 53497u, new PropertySpecificationInfo(53497u, "SceneMode", "Scene Mode", 1830, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Scene mode” that is set in the camera", SceneMode) },
		{ 53303u, new PropertySpecificationInfo(53303u, "EffectMode", "Effect Mode", 1840, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Special effect mode” that is set in the camera", EffectMode) },
		{ 53500u, new PropertySpecificationInfo(53500u, "UserMode", "User Mode", 1850, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.ReadOnly, "[User mode] set in the camera", UserMode) },
		{ 20499u, new PropertySpecificationInfo(20499u, "StillCaptureMode", "Release mode", 150, NORVOLIO.Cameras.Settings.Groups.General, PropertyFlags.Standard, PropertyAccess.Conditional, "“Release mode” in the photo shooting menu", StillCaptureMode) },
		{ 20497u, new PropertySpecificationInfo(20497u, "DateTime", "Date and time", 140, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyFlags.DateTime, PropertyAccess.ReadWrite, "“Date and time” that is set in the camera", new CameraDateTimeConverter()) },
		{ 53453u, new PropertySpecificationInfo(53453u, "SaveFocusPosition", "Save Focus Position", 1810, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Setting of “Save focus position” in the setup menu", SaveFocusPosition) },
		{ 53392u, new PropertySpecificationInfo(53392u, "CommentString", "Image comment", 1750, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyFlags.Text, PropertyAccess.ReadWrite, "“Image comment” in the setup menu") },
		{ 53393u, new PropertySpecificationInfo(53393u, "EnableComment", "Image comment: Attach comment", 1760, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyFlags.Text, PropertyAccess.ReadWrite, "“Image comment - Attach comment” in the setup menu", EnableComment) },
		{ 20510u, new PropertySpecificationInfo(20510u, "Artist", "Artist", 180, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyFlags.Text, PropertyAccess.ReadOnly, "“Artist” that is set in the camera") },
		{ 53362u, new PropertySpecificationInfo(53362u, "ArtistV", "Artist Value", 1770, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyFlags.Text, PropertyAccess.ReadWrite, "“Artist” in the setup menu") },
		{ 20511u, new PropertySpecificationInfo(20511u, "Copyright", "Copyright", 190, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyFlags.Text, PropertyAccess.ReadOnly, "“Copyright” that is set in the camera") },
		{ 53363u, new PropertySpecificationInfo(53363u, "CopyrightV", "Copyright Value", 1780, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyFlags.Text, PropertyAccess.ReadWrite, "“Copyright” in the setup menu") },
		{ 53331u, new PropertySpecificationInfo(53331u, "EnableCopyright", "Attach copyright information", 1790, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyFlags.Text, PropertyAccess.ReadWrite, "“Copyright information- Attach copyright information” in the setup menu", EnableCopyright) },
		{ 53386u, new PropertySpecificationInfo(53386u, "EnableShutter", "Slot empty release lock", 1800, NORVOLIO.Cameras.Settings.Groups.SetupMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Slot empty release lock” in the setup menu", EnableShutter) },
		{ 53569u, new PropertySpecificationInfo(53569u, "WbAutoType", "Type of White balance - Auto", 300, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Type of “White balance - Auto” in the photo shooting menu", WbAutoType) },
		{ 53271u, new PropertySpecificationInfo(53271u, "WbTuneAuto", "Auto Fine Tune", 310, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Auto” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53598u, new PropertySpecificationInfo(53598u, "WbTuneNatural", "Natural light auto Fine Tune", 320, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Natural light auto” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53274u, new PropertySpecificationInfo(53274u, "WbTuneSunny", "Direct sunlight Fine Tune", 330, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53276u, new PropertySpecificationInfo(53276u, "WbTuneCloudy", " Cloudy Fine Tune", 340, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53277u, new PropertySpecificationInfo(53277u, "WbTuneShade", "Shade Fine Tune", 350, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Shade” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53272u, new PropertySpecificationInfo(53272u, "WbTuneIncandescent", "Incandescent Fine Tune", 360, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53583u, new PropertySpecificationInfo(53583u, "WbFluorescentType", "Fluorescent light source", 370, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentType) },
		{ 53273u, new PropertySpecificationInfo(53273u, "WbTuneFluorescent", "Fluorescent Fine Tune", 380, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53275u, new PropertySpecificationInfo(53275u, "WbTuneFlash", "Flash Fine Tune", 390, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Flash” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53278u, new PropertySpecificationInfo(53278u, "WbColorTemp", "Color Temp", 400, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new ColorTemperatureConverter()) },
		{ 53584u, new PropertySpecificationInfo(53584u, "WbTuneColorTemp", "Choose color temp. Fine Tune", 410, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.ColorTemperatureTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new ColorTemperatureTuneConverter()) },
		{ 53279u, new PropertySpecificationInfo(53279u, "WbPresetDataNo", "Preset manual", 420, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“White balance - Preset manual” in the photo shooting menu", WbPresetDataNo) },
		{ 53286u, new PropertySpecificationInfo(53286u, "WbPresetDataValue1", "Preset d-1 Value", 490, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53586u, new PropertySpecificationInfo(53586u, "WbTunePreset1", "Preset d-1 Fine Tune", 550, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53281u, new PropertySpecificationInfo(53281u, "WbPresetDataComment1", "Preset d-1 Comment", 430, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
		{ 53592u, new PropertySpecificationInfo(53592u, "WbPresetProtect1", "Preset d-1 Protection", 610, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1) },
		{ 53287u, new PropertySpecificationInfo(53287u, "WbPresetDataValue2", "Preset d-2 Value", 500, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53587u, new PropertySpecificationInfo(53587u, "WbTunePreset2", "Preset d-2 Fine Tune", 560, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53282u, new PropertySpecificationInfo(53282u, "WbPresetDataComment2", "Preset d-2 Comment", 440, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
		{ 53593u, new PropertySpecificationInfo(53593u, "WbPresetProtect2", "Preset d-2 Protection", 620, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2) },
		{ 53288u, new PropertySpecificationInfo(53288u, "WbPresetDataValue3", "Preset d-3 Value", 510, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53588u, new PropertySpecificationInfo(53588u, "WbTunePreset3", "Preset d-3 Fine Tune", 570, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53283u, new PropertySpecificationInfo(53283u, "WbPresetDataComment3", "Preset d-3 Comment", 450, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
		{ 53594u, new PropertySpecificationInfo(53594u, "WbPresetProtect3", "Preset d-3 Protection", 630, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3) },
		{ 53289u, new PropertySpecificationInfo(53289u, "WbPresetDataValue4", "Preset d-4 Value", 520, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53589u, new PropertySpecificationInfo(53589u, "WbTunePreset4", "Preset d-4 Fine Tune", 580, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53284u, new PropertySpecificationInfo(53284u, "WbPresetDataComment4", "Preset d-4 Comment", 460, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
		{ 53596u, new PropertySpecificationInfo(53596u, "WbPresetProtect4", "Preset d-4 Protection", 640, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4) },
		{ 53310u, new PropertySpecificationInfo(53310u, "WbPresetDataValue5", "Preset d-5 Value", 530, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53306u, new PropertySpecificationInfo(53306u, "WbTunePreset5", "Preset d-5 Fine Tune", 590, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53304u, new PropertySpecificationInfo(53304u, "WbPresetDataComment5", "Preset d-5 Comment", 470, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
		{ 53308u, new PropertySpecificationInfo(53308u, "WbPresetProtect5", "Preset d-5 Protection", 650, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5) },
		{ 53311u, new PropertySpecificationInfo(53311u, "WbPresetDataValue6", "Preset d-6 Value", 540, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53307u, new PropertySpecificationInfo(53307u, "WbTunePreset6", "Preset d-6 Fine Tune", 600, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53305u, new PropertySpecificationInfo(53305u, "WbPresetDataComment6", "Preset d-6 Comment", 480, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
		{ 53309u, new PropertySpecificationInfo(53309u, "WbPresetProtect6", "Preset d-6 Protection", 660, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6) },
		{ 53774u, new PropertySpecificationInfo(53774u, "MovieResetShootingMenu", "Reset movie shooting menu", 860, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie | PropertyFlags.Reset, PropertyAccess.ReadWrite, "“Reset shooting menu” in the movie shooting menu", MovieResetShootingMenu) },
		{ 53408u, new PropertySpecificationInfo(53408u, "MovieRecordScreenSize", "Image size/frame rate", 870, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.Conditional, "“Image size/frame rate” in the movie shooting menu", MovieRecordScreenSize) },
		{ 53415u, new PropertySpecificationInfo(53415u, "MovieRecordQuality", "Quality", 880, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Movie quality” in the movie shooting menu", MovieRecordQuality) },
		{ 53423u, new PropertySpecificationInfo(53423u, "MovieFileType", "File type", 890, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Movie file type” in the movie shooting menu", MovieFileType) },
		{ 53422u, new PropertySpecificationInfo(53422u, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 900, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", MovieISOAutoHighLimit) },
		{ 53421u, new PropertySpecificationInfo(53421u, "MovieISOAutoControl", "Auto ISO control (mode M)", 910, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", MovieISOAutoControl) },
		{ 53674u, new PropertySpecificationInfo(53674u, "MovieExposureIndex", "ISO sensitivity (mode M)", 920, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu", MovieExposureIndex) },
		{ 53815u, new PropertySpecificationInfo(53815u, "MovieActivePicCtrlItem", "Picture Control", 2470, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Picture control item whose setting is currently valid in the movie shooting menu", MoviePictureControl) },
		{ 53818u, new PropertySpecificationInfo(53818u, "MovieWhiteBalance", "White Balance", 930, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“White Balance” in the movie shooting menu", MovieWhiteBalance) },
		{ 53813u, new PropertySpecificationInfo(53813u, "MovieWhiteBalanceReset", "White Balance Reset", 1300, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie | PropertyFlags.Reset, PropertyAccess.ReadWrite, "Reset of the MovieWhiteBalance property (subsection 6.5.3.8)", MovieWhiteBalanceReset) },
		{ 53819u, new PropertySpecificationInfo(53819u, "MovieActive-D-Lighting", "Active D-Lighting", 1310, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Active D-Lighting” in the movie shooting menu", MovieActiveDLighting) },
		{ 53814u, new PropertySpecificationInfo(53814u, "MovieNoiseReductionHiIso", "High ISO NR", 1320, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“High ISO NR” in the movie shooting menu", MovieNoiseReductionHiIso) },
		{ 53822u, new PropertySpecificationInfo(53822u, "MovieVignetteControl", "Vignette Control", 1330, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Vignette control” in the movie shooting menu", MovieVignetteControl) },
		{ 53823u, new PropertySpecificationInfo(53823u, "MovieDiffractionCompensation", "Diffraction Compensation", 1340, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Diffraction compensation” in the movie shooting menu", MovieDiffractionCompensation) },
		{ 53436u, new PropertySpecificationInfo(53436u, "MovieAutoDistortion", "Auto Distortion", 1350, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.Conditional, "“Auto distortion control” in the movie shooting menu", MovieAutoDistortion) },
		{ 53300u, new PropertySpecificationInfo(53300u, "DecreaseFlicker", "Decrease Flicker", 1360, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Setting of “Flicker reduction” in the movie shooting menu", DecreaseFlicker) },
		{ 53679u, new PropertySpecificationInfo(53679u, "MovieExposureMeteringMode", "Exposure Metering Mode", 1370, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.Conditional, "Setting of “Exposure metering mode” in the movie shooting menu", MovieExposureMeteringMode) },
		{ 53754u, new PropertySpecificationInfo(53754u, "MovieFocusMode", "Focus mode", 1390, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Focus mode” in movie shooting", MovieFocusMode) },
		{ 53752u, new PropertySpecificationInfo(53752u, "MovieAfAreaMode", "AF Area-mode", 1400, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.Conditional, "“AF-area mode” in movie shooting", MovieAfAreaMode) },
		{ 53753u, new PropertySpecificationInfo(53753u, "MovieVibrationReduction", "Optical Vibration Reduction", 1410, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.Conditional, "Setting of “Optical vibration reduction” in the movie shooting menu", MovieVibrationReduction) },
		{ 54036u, new PropertySpecificationInfo(54036u, "ElectronicVR", "Electronic VR", 1420, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.Conditional, "Setting of “Electronic VR” in the movie shooting menu", ElectronicVR) },
		{ 53410u, new PropertySpecificationInfo(53410u, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1430, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Microphone sensitivity” in the movie shooting menu", MovieRecordMicrophoneLevel) },
		{ 53416u, new PropertySpecificationInfo(53416u, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1440, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the movie shooting menu") },
		{ 53821u, new PropertySpecificationInfo(53821u, "MovieAttenuator", "Attenuator", 1450, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.Conditional, "“Attenuator” in the movie shooting menu", MovieAttenuator) },
		{ 53420u, new PropertySpecificationInfo(53420u, "MovieRecordingZone", "Frequency response", 1460, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Frequency response” in the movie shooting menu", MovieRecordingZone) },
		{ 53418u, new PropertySpecificationInfo(53418u, "MovieWindNoiseReduction", "Wind noise reduction", 1470, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.Conditional, "“Wind noise reduction” in the movie shooting menu", MovieWindNoiseReduction) },
		{ 53759u, new PropertySpecificationInfo(53759u, "StillCaptureModeSaveFrame", "Release mode (saving frame)", 1380, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Release mode (saving frame)” in movie shooting", StillCaptureModeSaveFrame) },
		{ 53777u, new PropertySpecificationInfo(53777u, "MovieWbAutoType", "Type of White balance: Auto", 940, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Type of “White balance - Auto” in the movie shooting menu", MovieWbAutoType) },
		{ 53778u, new PropertySpecificationInfo(53778u, "MovieWbTuneAuto", "Tune Auto", 950, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Auto” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53820u, new PropertySpecificationInfo(53820u, "MovieWbTuneNatural", "Tune Natural", 960, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Natural light auto” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53782u, new PropertySpecificationInfo(53782u, "MovieWbTuneSunny", "Tune Sunny", 970, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53784u, new PropertySpecificationInfo(53784u, "MovieWbTuneCloudy", "Tune Cloudy", 980, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53785u, new PropertySpecificationInfo(53785u, "MovieWbTuneShade", "Tune Shade", 990, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Shade” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53779u, new PropertySpecificationInfo(53779u, "MovieWbTuneIncandescent", "Tune Incandescent", 1000, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53780u, new PropertySpecificationInfo(53780u, "MovieWbFluorescentType", "Fluorescent Type", 1010, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Light source of “White balance - Fluorescent” in the movie shooting menu", MovieWbFluorescentType) },
		{ 53781u, new PropertySpecificationInfo(53781u, "MovieWbTuneFluorescent", "Tune Fluorescent", 1020, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53786u, new PropertySpecificationInfo(53786u, "MovieWbColorTemp", "Color Temperature", 1030, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", new ColorTemperatureConverter()) },
		{ 53787u, new PropertySpecificationInfo(53787u, "MovieWbTuneColorTemp", "Tune Color Temperature", 1040, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.ColorTemperatureTune, PropertyAccess.ReadWrite, "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", new ColorTemperatureTuneConverter()) },
		{ 53788u, new PropertySpecificationInfo(53788u, "MovieWbPresetDataNo", "Preset manual", 1050, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“White balance - Preset manual” in the movie shooting menu", MovieWbPresetDataNo) },
		{ 53795u, new PropertySpecificationInfo(53795u, "MovieWbPresetDataValue1", "Preset d-1 Value", 1120, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53801u, new PropertySpecificationInfo(53801u, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1180, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53789u, new PropertySpecificationInfo(53789u, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1060, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-1” in the movie shooting menu") },
		{ 53807u, new PropertySpecificationInfo(53807u, "MovieWbPresetProtect1", "Preset d-1 Protection", 1240, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", MovieWbPresetProtect1) },
		{ 53796u, new PropertySpecificationInfo(53796u, "MovieWbPresetDataValue2", "Preset d-2 Value", 1130, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53802u, new PropertySpecificationInfo(53802u, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1190, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53790u, new PropertySpecificationInfo(53790u, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1070, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-2” in the movie shooting menu") },
		{ 53808u, new PropertySpecificationInfo(53808u, "MovieWbPresetProtect2", "Preset d-2 Protection", 1250, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", MovieWbPresetProtect2) },
		{ 53797u, new PropertySpecificationInfo(53797u, "MovieWbPresetDataValue3", "Preset d-3 Value", 1140, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53803u, new PropertySpecificationInfo(53803u, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1200, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53791u, new PropertySpecificationInfo(53791u, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1080, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-3” in the movie shooting menu") },
		{ 53809u, new PropertySpecificationInfo(53809u, "MovieWbPresetProtect3", "Preset d-3 Protection", 1260, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", MovieWbPresetProtect3) },
		{ 53798u, new PropertySpecificationInfo(53798u, "MovieWbPresetDataValue4", "Preset d-4 Value", 1150, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53804u, new PropertySpecificationInfo(53804u, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1210, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53792u, new PropertySpecificationInfo(53792u, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1090, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-4” in the movie shooting menu") },
		{ 53810u, new PropertySpecificationInfo(53810u, "MovieWbPresetProtect4", "Preset d-4 Protection", 1270, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", MovieWbPresetProtect4) },
		{ 53799u, new PropertySpecificationInfo(53799u, "MovieWbPresetDataValue5", "Preset d-5 Value", 1160, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53805u, new PropertySpecificationInfo(53805u, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1220, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53793u, new PropertySpecificationInfo(53793u, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1100, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-5” in the movie shooting menu") },
		{ 53811u, new PropertySpecificationInfo(53811u, "MovieWbPresetProtect5", "Preset d-5 Protection", 1280, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", MovieWbPresetProtect5) },
		{ 53800u, new PropertySpecificationInfo(53800u, "MovieWbPresetDataValue6", "Preset d-6 Value", 1170, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new WhiteBalancePresetValueConverter()) },
		{ 53806u, new PropertySpecificationInfo(53806u, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1230, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie | PropertyFlags.FineTune, PropertyAccess.ReadWrite, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", new WhiteBalanceTuneConverter()) },
		{ 53794u, new PropertySpecificationInfo(53794u, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1110, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Comment of “White balance - Preset manual - d-6” in the movie shooting menu") },
		{ 53812u, new PropertySpecificationInfo(53812u, "MovieWbPresetProtect6", "Preset d-6 Protection", 1290, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, PropertyFlags.Movie, PropertyAccess.ReadWrite, "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", MovieWbPresetProtect6) },
		{ 53317u, new PropertySpecificationInfo(53317u, "ResetCustomSetting", "Reset custom settings", 1480, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Reset, PropertyAccess.ReadWrite, "“Reset custom settings” in the custom setting menu", ResetCustomSetting) },
		{ 53320u, new PropertySpecificationInfo(53320u, "DynamicAFonAFC", "Focus: AF-C priority selection", 1490, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Autofocus - AF-C priority selection” in the custom setting menu", DynamicAFonAFC) },
		{ 53405u, new PropertySpecificationInfo(53405u, "FaceDetection", "Focus: Face detection on 3D tracking", 1500, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Autofocus - Face detection on auto-area AF” in the custom setting menu", FaceDetection) },
		{ 53389u, new PropertySpecificationInfo(53389u, "EnableAFAreaPoint", "Focus: Number of focus points", 1510, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Autofocus - Number of focus points” in the custom setting menu", EnableAFAreaPoint) },
		{ 53626u, new PropertySpecificationInfo(53626u, "LowLightAF", "Focus: Low Light AF", 1530, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.Conditional, "“Autofocus - Low light AF” in the custom setting menu", LowLightAF) },
		{ 53327u, new PropertySpecificationInfo(53327u, "FocusAreaSelect", "Focus: Focus point wrap-around", 1520, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Autofocus - Focus point wrap-around” in the custom setting menu", FocusAreaSelect) },
		{ 53334u, new PropertySpecificationInfo(53334u, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1540, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", ExposureEVStep) },
		{ 53337u, new PropertySpecificationInfo(53337u, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1550, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedExRange) },
		{ 53339u, new PropertySpecificationInfo(53339u, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1570, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new SixthEvStepConverter()) },
		{ 53340u, new PropertySpecificationInfo(53340u, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1580, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new SixthEvStepConverter()) },
		{ 53817u, new PropertySpecificationInfo(53817u, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1590, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new SixthEvStepConverter()) },
		{ 53338u, new PropertySpecificationInfo(53338u, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1560, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new SixthEvStepConverter()) },
		{ 53352u, new PropertySpecificationInfo(53352u, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1600, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", CSpeedLow) },
		{ 53353u, new PropertySpecificationInfo(53353u, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1610, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Shooting/display - Max") },
		{ 53354u, new PropertySpecificationInfo(53354u, "ExposureDelay", "Shooting/display: Exposure delay mode", 1620, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelay) },
		{ 53773u, new PropertySpecificationInfo(53773u, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1630, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Shooting/display - Shutter” in the custom setting menu", ElectronicFrontCurtainShutter) },
		{ 53356u, new PropertySpecificationInfo(53356u, "NumberingMode", "Shooting/display: File number sequence", 1640, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Shooting/display - File number sequence” in the custom setting menu", NumberingMode) },
		{ 53627u, new PropertySpecificationInfo(53627u, "ApplyLiveViewSetting", "Shooting/display: Apply Live View setting", 1650, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Shooting/display - Apply settings to live view” in the custom setting menu", ApplyLiveViewSetting) },
		{ 53689u, new PropertySpecificationInfo(53689u, "DetectionPeaking", "Focus: Detection Peaking", 1660, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.Conditional, "“Peaking - Peaking detection” in the custom setting menu", DetectionPeaking) },
		{ 53364u, new PropertySpecificationInfo(53364u, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1670, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeed) },
		{ 53365u, new PropertySpecificationInfo(53365u, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1680, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashSlowSpeedLimit) },
		{ 53528u, new PropertySpecificationInfo(53528u, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1690, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Bracketing/flash - Exposure comp", ExposureCompFlashUsed) },
		{ 53370u, new PropertySpecificationInfo(53370u, "BracketingOrder", "Bracketing/flash: Bracketing order", 1700, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Standard, PropertyAccess.ReadWrite, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrder) },
		{ 53628u, new PropertySpecificationInfo(53628u, "MovieAfSpeed", "Movie: Movie AF Speed", 1710, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Movie - AF speed” in the custom setting menu", new MovieAfSpeedConverter()) },
		{ 53629u, new PropertySpecificationInfo(53629u, "MovieAfSpeedWhenToApply", "Movie: Movie AF Speed: When To Apply", 1720, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Movie - AF speed - When to apply” in the custom setting menu", MovieAfSpeedWhenToApply) },
		{ 53630u, new PropertySpecificationInfo(53630u, "MovieAfTrackingSensitivity", "Movie: Movie AF Tracking Sensitivity", 1730, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Movie - AF tracking sensitivity” in the custom setting menu", new MovieAfTrackingSensitivityConverter()) },
		{ 53727u, new PropertySpecificationInfo(53727u, "HighlightBrightness", "Movie: Video Zebra Pattern Brightness detection range", 1740, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, PropertyFlags.Movie, PropertyAccess.ReadWrite, "“Movie - Highlight - Brightness setting on the highlight” in the custom setting menu", HighlightBrightness) },
		{ 53505u, new PropertySpecificationInfo(53505u, "ExternalDC-IN", "External DC-IN", 1820, NORVOLIO.Cameras.Settings.Groups.PowerSupply, PropertyFlags.Device, PropertyAccess.ReadOnly, "AC adapter connection status", ExternalDCIN) },
		{ 53440u, new PropertySpecificationInfo(53440u, "EnableBracketing", "Enable Bracketing", 2070, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Status of bracketing", EnableBracketing) },
		{ 53441u, new PropertySpecificationInfo(53441u, "AEBracketingStep", "Auto Exposure Bracketing Step", 2080, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyFlags.Standard, PropertyAccess.Conditional, "Step range of AE bracketing", AEBracketingStep) },
		{ 53442u, new PropertySpecificationInfo(53442u, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2090, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyFlags.Standard, PropertyAccess.Conditional, "Compensation direction and the number of images to be captured for AE bracketing", AEBracketingPattern) },
		{ 53443u, new PropertySpecificationInfo(53443u, "AEBracketingCount", "Auto Exposure Bracketing Count", 2100, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
		{ 53444u, new PropertySpecificationInfo(53444u, "WBBracketingStep", "White Balance Bracketing Step", 2110, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyFlags.Standard, PropertyAccess.Conditional, "Step range for WB bracketing", WBBracketingStep) },
		{ 53445u, new PropertySpecificationInfo(53445u, "WBBracketingPattern", "White Balance Bracketing Pattern", 2120, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyFlags.Standard, PropertyAccess.Conditional, "Compensation direction and the number of images to be captured for WB bracketing", WBBracketingPattern) },
		{ 53446u, new PropertySpecificationInfo(53446u, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2130, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyFlags.Standard, PropertyAccess.Conditional, "Number of images to be captured for ADL bracketing", ADLBracketingPattern) },
		{ 53447u, new PropertySpecificationInfo(53447u, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2140, NORVOLIO.Cameras.Settings.Groups.Bracketing, PropertyFlags.Standard, PropertyAccess.Conditional, "Selected ADL with ADL bracketing set to two shots", ADLBracketingStep) },
		{ 53696u, new PropertySpecificationInfo(53696u, "InternalFlashPopup", "Internal Flash Popup Status", 2150, NORVOLIO.Cameras.Settings.Groups.InternalFlash, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Pop-up status of the internal flash", InternalFlashPopup) },
		{ 53697u, new PropertySpecificationInfo(53697u, "InternalFlashStatus", "Internal Flash Charge Status", 2160, NORVOLIO.Cameras.Settings.Groups.InternalFlash, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Charging status of the internal flash", InternalFlashStatus) },
		{ 53536u, new PropertySpecificationInfo(53536u, "ExternalSpeedLightExist", "External Flash Mounted", 2170, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Mounting status of the external flash", ExternalSpeedLightExist) },
		{ 53538u, new PropertySpecificationInfo(53538u, "ExternalSpeedLightSort", "External Flash Communications Status", 2180, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Communication status of the external flash", ExternalSpeedLightSort) },
		{ 53537u, new PropertySpecificationInfo(53537u, "ExternalSpeedLightStatus", "External Flash Charge Status", 2190, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Charge status of the external flash", ExternalSpeedLightStatus) },
		{ 53541u, new PropertySpecificationInfo(53541u, "NewExternalSpeedLightMode", "External Flash Mode", 2200, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Flash mode of the external flash (new-type communication)", NewExternalSpeedLightMode) },
		{ 53540u, new PropertySpecificationInfo(53540u, "FlashCompensation", "Flash Compensation", 2210, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Flash compensation value in units of 1/6 EV") },
		{ 53549u, new PropertySpecificationInfo(53549u, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2220, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Commander mode of the external flash", ExternalSpeedLightMultiFlashMode) },
		{ 53741u, new PropertySpecificationInfo(53741u, "SBIntegrationFlashReady", "External Flash Ready State", 2230, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, PropertyFlags.Standard, PropertyAccess.ReadOnly, "Information about the ready state of the external flash displayed in the flash info of the INFO display", SBIntegrationFlashReady) },
		{ 53404u, new PropertySpecificationInfo(53404u, "RetractableLensWarning", "Retractable Lens Warning", 2320, NORVOLIO.Cameras.Settings.Groups.Lens, PropertyFlags.Device, PropertyAccess.ReadOnly, "Retractable lens warning condition", RetractableLensWarning) },
		{ 53516u, new PropertySpecificationInfo(53516u, "USBSpeed", "USB Speed", 2330, NORVOLIO.Cameras.Settings.Groups.USB, PropertyFlags.Device, PropertyAccess.ReadOnly, "Maximum data transfer speed of USB", USBSpeed) },
		{ 53550u, new PropertySpecificationInfo(53550u, "ConnectionPath", "Connection Path", 2340, NORVOLIO.Cameras.Settings.Groups.USB, PropertyFlags.Device, PropertyAccess.ReadOnly, "Connection path for PTP communication", ConnectionPath) },
		{ 53693u, new PropertySpecificationInfo(53693u, "LiveViewZoomArea", "Live view zoom area", 2400, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyFlags.Standard, PropertyAccess.ReadWrite, "Zoom-area of the live view image", LiveViewZoomArea) },
		{ 53670u, new PropertySpecificationInfo(53670u, "LiveViewSelector", "Live view selector", 2420, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyFlags.Standard, PropertyAccess.Conditional, "State of live view mode", LiveViewSelector) },
		{ 53688u, new PropertySpecificationInfo(53688u, "CameraLiveViewStatus", "Camera Live View Status", 2350, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyFlags.Device, PropertyAccess.ReadOnly, "Status of the live view in the camera", CameraLiveViewStatus) },
		{ 53666u, new PropertySpecificationInfo(53666u, "RemoteLiveViewStatus", "Remote Live View Status", 2360, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyFlags.Device, PropertyAccess.ReadOnly, "Status of the remote live view", RemoteLiveViewStatus) },
		{ 53691u, new PropertySpecificationInfo(53691u, "LiveViewImageStatus", "Live View Image Status", 2370, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyFlags.Device, PropertyAccess.ReadOnly, "Status of the live view image acquired by the GetLiveViewImage command", LiveViewImageStatus) },
		{ 53676u, new PropertySpecificationInfo(53676u, "LiveViewImageSize", "Live View Image Size", 2380, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyFlags.Device, PropertyAccess.ReadWrite, "Size of the live view image acquired by the GetLiveViewImage command", LiveViewImageSize) },
		{ 53692u, new PropertySpecificationInfo(53692u, "LiveViewImageCompression", "Live View Image Compression", 2390, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyFlags.Device, PropertyAccess.ReadWrite, "Quality of the live view image acquired by the GetLiveViewImage command", LiveViewImageCompression) },
		{ 53668u, new PropertySpecificationInfo(53668u, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2410, NORVOLIO.Cameras.Settings.Groups.LiveView, PropertyFlags.Device, PropertyAccess.ReadOnly, "Live view prohibition condition") },
		{ 53744u, new PropertySpecificationInfo(53744u, "ApplicationMode", "Application Mode", 2480, NORVOLIO.Cameras.Settings.Groups.ApplicationMode, PropertyFlags.Device, PropertyAccess.ReadWrite, "Status of the application mode", ApplicationMode) },
		{ 54278u, new PropertySpecificationInfo(54278u, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2490, NORVOLIO.Cameras.Settings.Groups.MTP, PropertyFlags.Device, PropertyAccess.ReadWrite, "Version information of the host in open session") },
		{ 54279u, new PropertySpecificationInfo(54279u, "PerceivedDeviceType", "Perceived Device Type", 2500, NORVOLIO.Cameras.Settings.Groups.MTP, PropertyFlags.Device, PropertyAccess.ReadOnly, "Type of the device") },
		{ 54019u, new PropertySpecificationInfo(54019u, "UseDeviceStageFlag", "Use Device Stage Flag", 2510, NORVOLIO.Cameras.Settings.Groups.MTP, PropertyFlags.Device, PropertyAccess.ReadOnly, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
		{ 56321u, new PropertySpecificationInfo(56321u, "StorageID", "Storage ID", 2520, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the StorageID of the object", StorageType) },
		{ 56322u, new PropertySpecificationInfo(56322u, "ObjectFormat", "Object Format", 2530, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the ObjectFormatCode of the object", ObjectFormat) },
		{ 56323u, new PropertySpecificationInfo(56323u, "ProtectionStatus", "Protection Status", 2540, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the protection status of the object", ObjectProtection) },
		{ 56324u, new PropertySpecificationInfo(56324u, "ObjectSize", "Object Size", 2550, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the size of the object in units of bytes") },
		{ 56327u, new PropertySpecificationInfo(56327u, "ObjectFilename", "Object Filename", 2560, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates an optional string that shows a file name of an object") },
		{ 56328u, new PropertySpecificationInfo(56328u, "DateCreated", "Date Created", 2570, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates a string that shows the date and time of object creation") },
		{ 56329u, new PropertySpecificationInfo(56329u, "DateModified", "Date Modified", 2580, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates a string that shows the date and time of object update") },
		{ 56331u, new PropertySpecificationInfo(56331u, "ParentObject", "Parent Object", 2590, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the ObjectHandle of the parent object of the object") },
		{ 56333u, new PropertySpecificationInfo(56333u, "Hidden", "Hidden", 2600, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates a hidden attribute of the object", ObjectHidden) },
		{ 56385u, new PropertySpecificationInfo(56385u, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2610, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates an object-specific identifier (PUOID)") },
		{ 56388u, new PropertySpecificationInfo(56388u, "Name", "Name", 2620, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates an optional string that shows a file name of an object") },
		{ 56449u, new PropertySpecificationInfo(56449u, "RepresentativeSampleFormat", "Representative Sample Format", 2630, NORVOLIO.Cameras.Settings.Groups.Thumbnail, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the ObjectFormatCode of the thumbnail image") },
		{ 56450u, new PropertySpecificationInfo(56450u, "RepresentativeSampleSize", "Representative Sample Size", 2640, NORVOLIO.Cameras.Settings.Groups.Thumbnail, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the size of the thumbnail in bytes") },
		{ 56451u, new PropertySpecificationInfo(56451u, "RepresentativeSampleHeight", "Representative Sample Height", 2650, NORVOLIO.Cameras.Settings.Groups.Thumbnail, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the height of the thumbnail in pixels") },
		{ 56452u, new PropertySpecificationInfo(56452u, "RepresentativeSampleWidth", "Representative Sample Width", 2660, NORVOLIO.Cameras.Settings.Groups.Thumbnail, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the width of the thumbnail in pixels") },
		{ 56454u, new PropertySpecificationInfo(56454u, "RepresentativeSampleData", "Representative Sample Data", 2670, NORVOLIO.Cameras.Settings.Groups.Thumbnail, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the thumbnail data") },
		{ 56455u, new PropertySpecificationInfo(56455u, "Width", "Width", 2680, NORVOLIO.Cameras.Settings.Groups.ImageInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the width of the object in pixels") },
		{ 56456u, new PropertySpecificationInfo(56456u, "Height", "Height", 2690, NORVOLIO.Cameras.Settings.Groups.ImageInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the height of the object in pixels") },
		{ 56458u, new PropertySpecificationInfo(56458u, "Rating", "Rating", 2700, NORVOLIO.Cameras.Settings.Groups.ImageInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the rating of the object") },
		{ 56531u, new PropertySpecificationInfo(56531u, "ImageBitDepth", "Image Bit Depth", 2710, NORVOLIO.Cameras.Settings.Groups.ImageInformation, PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the bit depth of the object", ObjectBitDepth) },
		{ 56457u, new PropertySpecificationInfo(56457u, "Duration", "Duration", 2720, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyFlags.Movie | PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the length of the object in msec") },
		{ 56979u, new PropertySpecificationInfo(56979u, "SampleRate", "Sample Rate", 2730, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyFlags.Movie | PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the sample rate of the object", SampleRate) },
		{ 56980u, new PropertySpecificationInfo(56980u, "NumberOfChannels", "Number Of Channels", 2740, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyFlags.Movie | PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the number of channels of the object", NumberOfChannels) },
		{ 56983u, new PropertySpecificationInfo(56983u, "ScanType", "Scan Type", 2750, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyFlags.Movie | PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the scan type of the object", ScanType) },
		{ 56986u, new PropertySpecificationInfo(56986u, "AudioBitRate", "Audio Bit Rate", 2760, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyFlags.Movie | PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the audio bit rate of the object") },
		{ 56987u, new PropertySpecificationInfo(56987u, "VideoFourCCCode", "Video FourCC Code", 2770, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyFlags.Movie | PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the FourCC code for the video codec", VideoFourCCCode) },
		{ 56988u, new PropertySpecificationInfo(56988u, "VideoBitRate", "Video Bit Rate", 2780, NORVOLIO.Cameras.Settings.Groups.MovieInformation, PropertyFlags.Movie | PropertyFlags.ObjectInfo, PropertyAccess.ReadOnly, "This indicates the number of bits of the object processed per sec") }
	};

	/// <summary>
	/// Every instance hands the same static Properties dictionary and the same fixed string to the
	/// ConformanceLevel1 constructor. The constructor does nothing else.
	/// </summary>
	public ConformanceLevel2() : base(Properties, "05/24222")
	{ }
}
