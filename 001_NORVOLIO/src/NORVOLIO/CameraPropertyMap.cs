/*
 * Names raw camera property codes and turns their raw values into readable labels. It does this by
 * building one static table, PropertyTable, keyed by 32-bit property code, and passing it with a
 * fixed string to the ttrtll base constructor. Many small dictionaries map a setting's raw value
 * to the text shown for it. Each PropertyTable entry points at one of these dictionaries, at an
 * instance of another type, or at no value table at all. All of it is static state, built once
 * when the type initializes and shared by every instance. The value tables are declared before
 * PropertyTable because it reads them while it is being built.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.Cameras.Settings;

namespace NORVOLIO;

/// <summary>
/// Holds only static data and a constructor, so every instance is configured identically. The
/// property codes in the 0x5000 range follow the PTP standard's device property numbering, and the
/// 0xD000 to 0xDFFF codes lie in the range PTP leaves for vendor extensions. The value dictionaries
/// are typed Dictionary&lt;object, string&gt; and use the default comparer, which calls
/// object.Equals. A boxed int key therefore matches only a boxed int of the same value: a boxed
/// ushort, byte or uint holding 4 would miss the key 4.
/// </summary>
class CameraPropertyMap : ttrtll
{
    /// <summary>
    /// Labels for the photo image size, used by the ImageSize entry (0x5003). The keys are strings
    /// of the form width x height, so a lookup must pass that exact text. "5568x3712" matches, but
    /// an integer, a string with spaces, or one with a capital X does not. Each label's megapixel
    /// figure is width times height: 5568 × 3712 = 20,668,416, shown as 20.7 M. The rows run
    /// through sizes L, M and S, each across the FX, DX, 5:4 and 1.2x areas.
    /// </summary>
    static private readonly Dictionary<object, string> ImageSizes = new()
    {
      { "5568x3712"  , "Size L (FX (36x24), 5568x3712; 20.7 M)" },
      { "3648x2432"  , "Size L (DX (24x16), 3648x2432; 8.9 M)" },
      { "4640x3712"  , "Size L (5:4 (30x24), 4640x3712; 17.2 M)" },
      { "4640x3088"  , "Size L (1.2x (30x20), 4640x3088; 14.3 M)" },

      { "4176x2784"  , "Size M (FX (36x24), 4176x2784; 11.6 M)" },
      { "2736x1824"  , "Size M (DX (24x16), 2736x1824; 5.0 M)" },
      { "3472x2784"  , "Size M (5:4 (30x24), 3472x2784; 9.7 M)" },
      { "3472x2312"  , "Size M (1.2x (30x20), 3472x2312; 8.0 M)" },

      { "2784x1856"  , "Size S (FX (36x24), 2784x1856; 5.2 M)" },
      { "1824x1216"  , "Size S (DX (24x16), 1824x1216; 2.2 M)" },
      { "2320x1856"  , "Size S (5:4 (30x24), 2320x1856; 4.3 M)" },
      { "2320x1544"  , "Size S (1.2x (30x20), 2320x1544; 3.6 M)" },
    };

    /// <summary>
    /// Image quality labels for the CompressionSetting entry (0x5004), keyed by int. Within each
    /// JPEG group, each odd key is the starred form of the even key just before it. Each RAW+JPEG
    /// key is its JPEG key plus 8: 0x04 is JPEG (FINE), and 0x04 + 8 = 0x0C is RAW+JPEG (FINE).
    /// Keys 0x06 (TIFF) and 0x07 (RAW) sit between the two groups and do not follow either pattern.
    /// </summary>
    static private readonly Dictionary<object, string> CompressionSettings = new()
    {
      { 0x00  , "JPEG (BASIC)" },
      { 0x01  , "JPEG (BASIC★)" },
      { 0x02  , "JPEG (NORMAL)" },
      { 0x03  , "JPEG (NORMAL★)" },
      { 0x04  , "JPEG (FINE)" },
      { 0x05  , "JPEG (FINE★)" },
      { 0x06  , "TIFF (RGB)" },
      { 0x07  , "RAW" },
      { 0x08  , "RAW+JPEG (BASIC)" },
      { 0x09  , "RAW+JPEG (BASIC★)" },
      { 0x0A  , "RAW+JPEG (NORMAL)" },
      { 0x0B  , "RAW+JPEG (NORMAL★)" },
      { 0x0C  , "RAW+JPEG (FINE)" },
      { 0x0D  , "RAW+JPEG (FINE★)" },
    };

    /// <summary>
    /// White balance labels for the WhiteBalance entry (0x5005). The keys fall into two bands:
    /// 0x0002 to 0x0007 below 0x8000, and 0x8010 to 0x8013 above it (0x8010 is 32784 in decimal).
    /// Keys 0x0001 and 0x0003 are absent, so those values find no label here. The movie and live
    /// view white balance tables further down reuse these same codes, each with small differences.
    /// </summary>
    static private readonly Dictionary<object, string> WhiteBalances = new()
    {
      { 0x0002  , "Auto" },
      { 0x0004  , "Sunny" },
      { 0x0005  , "Fluorescent" },
      { 0x0006  , "Incandescent" },
      { 0x0007  , "Flash" },
      { 0x8010  , "Cloudy" },
      { 0x8011  , "Shade" },
      { 0x8012  , "Choose color temp." },
      { 0x8013  , "Preset manual" },
    };

    /// <summary>
    /// Focus mode labels for the FocusMode entry (0x500A). Only four codes are mapped, and the high
    /// ones skip 0x8012: 0x8010, 0x8011 and then 0x8013. A value of 0x8012 therefore has no label.
    /// </summary>
    static private readonly Dictionary<object, string> FocusModes = new()
    {
      { 0x0001  , "Manual focus" },
      { 0x8010  , "Single AF servo" },
      { 0x8011  , "Continuous AF servo" },
      { 0x8013  , "Constant AF servo" },
    };

    /// <summary>
    /// Metering mode labels for the ExposureMeteringMode entry (0x500B). The movie metering table,
    /// MovieMeteringModes, has the same codes except spot metering (0x0004).
    /// </summary>
    static private readonly Dictionary<object, string> MeteringModes = new()
    {
      { 0x0002  , "Center-weighted metering" },
      { 0x0003  , "Matrix metering" },
      { 0x0004  , "Spot metering" },
      { 0x8010  , "Highlight-weighted metering" },
    };

    /// <summary>
    /// Flash mode labels for the FlashMode entry (0x500C). The low codes are 0x0002 and 0x0004, and
    /// the high codes run 0x8010 to 0x8013 without gaps.
    /// </summary>
    static private readonly Dictionary<object, string> FlashModes = new()
    {
      { 0x0002  , "Flash off" },
      { 0x0004  , "Red-eye reduction" },
      { 0x8010  , "Front curtain sync" },
      { 0x8011  , "Slow sync" },
      { 0x8012  , "Rear curtain sync" },
      { 0x8013  , "Red-eye reduction slow sync" },
    };

    /// <summary>
    /// Shooting mode labels for the ExposureProgramMode entry (0x500E). The keys 1 to 4 map to M,
    /// P, A and S, in that order, and not in the order of the letters.
    /// </summary>
    static private readonly Dictionary<object, string> ExposurePrograms = new()
    {
      { 0x0001  , "[M] Manual" },
      { 0x0002  , "[P] Program auto" },
      { 0x0003  , "[A] Aperture priority auto" },
      { 0x0004  , "[S] Shutter priority auto" },
    };

    /// <summary>
    /// Release mode labels for the StillCaptureMode entry (0x5013). The keys are the same codes as
    /// CustomStillCaptureModes, plus 0x8100 "Custom position". The keys 0x8013 to 0x8015 are not
    /// mapped, so the quiet shooting code jumps from 0x8012 to 0x8016.
    /// </summary>
    static private readonly Dictionary<object, string> StillCaptureModes = new()
    {
      { 0x0001  , "Single-frame shooting (S)" },
      { 0x0002  , "Continuous high-speed shooting (CH)" },
      { 0x8010  , "Continuous low-speed shooting (CL)" },
      { 0x8011  , "Self-timer" },
      { 0x8012  , "Mirror-up shooting" },
      { 0x8016  , "Quiet shooting (Q)" },
      { 0x8100  , "Custom position" },
    };

    /// <summary>
    /// AF-area mode labels for the FocusMeteringMode entry (0x501C). The low code 0x0002 is the
    /// 25-point dynamic mode. The other point counts (72, 153 and 9) are spread across 0x8013,
    /// 0x8014 and 0x8016, so the key order does not follow the point count.
    /// </summary>
    static private readonly Dictionary<object, string> AfAreaModes = new()
    {
      { 0x0002  , "Dynamic AF mode (25 points)" },
      { 0x8010  , "Single-point AF mode" },
      { 0x8011  , "Auto-area AF mode" },
      { 0x8012  , "3D-tracking" },
      { 0x8013  , "Dynamic AF mode (72 points)" },
      { 0x8014  , "Dynamic AF mode (153 points)" },
      { 0x8015  , "Group area AF" },
      { 0x8016  , "Dynamic AF mode (9 points)" },
    };

    /// <summary>
    /// Bank letters for the ShootingMenuBank entry (0xD010). Key n is the n-th letter counting from
    /// zero: 0 is A and 3 is D. The bank names themselves are separate entries, 0xD011 to 0xD014,
    /// which have no value table.
    /// </summary>
    static private readonly Dictionary<object, string> ShootingMenuBanks = new()
    {
      { 0   , "A" },
      { 1   , "B" },
      { 2   , "C" },
      { 3   , "D" },
    };

    /// <summary>
    /// Labels for the ResetShootingMenu entry (0xD015). Only 0 and 1 are mapped. The 1 label marks
    /// the value as one that is written to trigger a reset, not read back.
    /// </summary>
    static private readonly Dictionary<object, string> ResetShootingMenuValues = new()
    {
      { 0   , "No" },
      { 1   , "Yes (for setting only)" },
    };

    /// <summary>
    /// Off/On labels for the ExtendShootingMenu entry (0xD07F). Here 0 is Off and 1 is On, which is
    /// not the order used by every table in this file.
    /// </summary>
    static private readonly Dictionary<object, string> ExtendShootingMenuValues = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Secondary slot function labels for the Slot2ImageSaveMode entry (0xD148). The values 0 to 2
    /// select overflow, backup, or splitting RAW and JPEG across the two slots.
    /// </summary>
    static private readonly Dictionary<object, string> SecondarySlotFunctions = new()
    {
      { 0   , "Overflow" },
      { 1   , "Backup" },
      { 2   , "RAW primary - JPEG secondary" },
    };

    /// <summary>
    /// Photo image area labels for the CaptureAreaCrop entry (0xD030). The key order FX, DX, 5:4,
    /// 1.2x matches the order of each size group in ImageSizes. The movie version, MovieImageAreas,
    /// keeps only keys 0 and 1.
    /// </summary>
    static private readonly Dictionary<object, string> ImageAreas = new()
    {
      { 0   , "FX" },
      { 1   , "DX" },
      { 2   , "5:4" },
      { 3   , "1.2x" },
    };

    /// <summary>
    /// Off/On labels for the AutoDxCrop entry (0xD033). The movie counterpart is
    /// MovieAutoDxCropValues, which has identical content but is a separate instance.
    /// </summary>
    static private readonly Dictionary<object, string> AutoDxCropValues = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// NEF (RAW) compression labels for the RawCompressionType entry (0xD016), using the keys 0 to
    /// 2.
    /// </summary>
    static private readonly Dictionary<object, string> RawCompressionTypes = new()
    {
      { 0   , "Lossless compressed" },
      { 1   , "Compressed" },
      { 2   , "Uncompressed" },
    };

    /// <summary>
    /// Bit depth labels for the RawCompressionBitMode entry (0xD149). The keys are indices, not bit
    /// counts: 0 means 12-bit and 1 means 14-bit. In contrast, ImageBitDepths uses the bit count
    /// itself as its key.
    /// </summary>
    static private readonly Dictionary<object, string> RawBitDepths = new()
    {
      { 0   , "12-bit" },
      { 1   , "14-bit" },
    };

    /// <summary>
    /// Auto white balance type labels for the WbAutoType entry (0xD141). MovieWbAutoTypes maps the
    /// same keys 0 to 2 to the same labels, written there in hex.
    /// </summary>
    static private readonly Dictionary<object, string> WbAutoTypes = new()
    {
      { 0   , "Normal" },
      { 1   , "Keep warm lighting colors" },
      { 2   , "White priority" },
    };

    /// <summary>
    /// Fluorescent light source labels for the WbFluorescentType entry (0xD14F), keyed 0 to 6.
    /// MovieWbFluorescentTypes has identical content for the movie menu.
    /// </summary>
    static private readonly Dictionary<object, string> WbFluorescentTypes = new()
    {
      { 0   , "Sodium lamp mixed light" },
      { 1   , "Cool white fluorescent lamp" },
      { 2   , "Warm white fluorescent lamp" },
      { 3   , "White fluorescent lamp" },
      { 4   , "Day white fluorescent lamp" },
      { 5   , "Daylight fluorescent lamp" },
      { 6   , "High color-temperature mercury lamp" },
    };

    /// <summary>
    /// Preset slot labels for the WbPresetDataNo entry (0xD01F). The keys start at 1, not 0, so key
    /// n is shown as d-n and a raw 0 has no label.
    /// </summary>
    static private readonly Dictionary<object, string> WbPresetNumbers = new()
    {
      { 1   , "d-1" },
      { 2   , "d-2" },
      { 3   , "d-3" },
      { 4   , "d-4" },
      { 5   , "d-5" },
      { 6   , "d-6" },
    };

    /// <summary>
    /// Protection labels for the WbPresetProtect1 entry (0xD158). Each of the six preset protection
    /// entries has its own dictionary instance, even though they all hold the same content, so
    /// editing one of them leaves the others unchanged.
    /// </summary>
    static private readonly Dictionary<object, string> WbPresetProtect1Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Protection labels for the WbPresetProtect2 entry (0xD159).
    /// </summary>
    static private readonly Dictionary<object, string> WbPresetProtect2Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Protection labels for the WbPresetProtect3 entry (0xD15A).
    /// </summary>
    static private readonly Dictionary<object, string> WbPresetProtect3Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Protection labels for the WbPresetProtect4 entry. Its code is 0xD15C, not 0xD15B, because
    /// 0xD15B is taken by ActiveFolder.
    /// </summary>
    static private readonly Dictionary<object, string> WbPresetProtect4Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Protection labels for the WbPresetProtect5 entry. Its code is 0xD03C: the d-5 and d-6
    /// entries are in the 0xD03x block rather than the 0xD15x block used for d-1 to d-4.
    /// </summary>
    static private readonly Dictionary<object, string> WbPresetProtect5Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Protection labels for the WbPresetProtect6 entry (0xD03D). It sits in the same 0xD03x block
    /// as preset d-5.
    /// </summary>
    static private readonly Dictionary<object, string> WbPresetProtect6Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Labels for the WhiteBalanceReset entry (0xD15D). These pair with the WhiteBalance property
    /// and follow the same No / Yes-for-setting pattern as the other reset tables.
    /// </summary>
    static private readonly Dictionary<object, string> WhiteBalanceResetValues = new()
    {
      { 0   , "No" },
      { 1   , "Yes (for setting only)" },
    };

    /// <summary>
    /// Color space labels for the ColorSpace entry (0xD032): 0 is sRGB and 1 is Adobe RGB.
    /// </summary>
    static private readonly Dictionary<object, string> ColorSpaces = new()
    {
      { 0   , "sRGB" },
      { 1   , "Adobe RGB" },
    };

    /// <summary>
    /// Active D-Lighting labels for the ActiveDLighting entry (0xD14E). Key 0 is Auto and key 1 is
    /// Off, so the strength levels only begin at 2 (Low) and rise to 6 (Extra high 2).
    /// </summary>
    static private readonly Dictionary<object, string> ActiveDLightingValues = new()
    {
      { 0x0000, "Auto" },
      { 0x0001, "Off" },
      { 0x0002, "Low" },
      { 0x0003, "Normal" },
      { 0x0004, "High" },
      { 0x0005, "Extra high 1" },
      { 0x0006, "Extra high 2" },
    };

    /// <summary>
    /// HDR mode labels for the HDRMode entry (0xD130): 0 is Off, 1 is a single photo, and 2 is a
    /// series.
    /// </summary>
    static private readonly Dictionary<object, string> HdrModes = new()
    {
      { 0x0000, "Off" },
      { 0x0001, "On (single photo)" },
      { 0x0002, "On (series)" },
    };

    /// <summary>
    /// HDR exposure differential labels for the HDREv entry (0xD131). Key 0 is Auto, and keys 1 to
    /// 3 equal their EV step: key 2 is 2EV.
    /// </summary>
    static private readonly Dictionary<object, string> HdrExposureDifferentials = new()
    {
      { 0x0000, "Auto" },
      { 0x0001, "1EV" },
      { 0x0002, "2EV" },
      { 0x0003, "3EV" },
    };

    /// <summary>
    /// HDR smoothing labels for the HDRSmoothing entry (0xD132). The strength falls as the key
    /// rises: 0 is High and 2 is Low.
    /// </summary>
    static private readonly Dictionary<object, string> HdrSmoothingValues = new()
    {
      { 0x0000, "High" },
      { 0x0001, "Normal" },
      { 0x0002, "Low" },
    };

    /// <summary>
    /// Vignette control labels for the VignetteControl entry (0xD0F7). Strength falls from High at
    /// 0 to Low at 2, and Off comes last at 3, not first.
    /// </summary>
    static private readonly Dictionary<object, string> VignetteControlValues = new()
    {
      { 0x0000, "High" },
      { 0x0001, "Normal" },
      { 0x0002, "Low" },
      { 0x0003, "Off" },
    };

    /// <summary>
    /// Off/On labels for the AutoDistortion entry (0xD0F8).
    /// </summary>
    static private readonly Dictionary<object, string> AutoDistortionValues = new()
    {
      { 0x0000, "Off" },
      { 0x0001, "On" },
    };

    /// <summary>
    /// Off/On labels for the long exposure noise reduction entry, NoiseReduction (0xD06B).
    /// </summary>
    static private readonly Dictionary<object, string> LongExposureNrValues = new()
    {
      { 0x0000, "Off" },
      { 0x0001, "On" },
    };

    /// <summary>
    /// High ISO noise reduction labels for the NoiseReductionHiIso entry (0xD070). Here strength
    /// rises with the key, from Off at 0 to High at 3, which is the opposite direction to
    /// HdrSmoothingValues.
    /// </summary>
    static private readonly Dictionary<object, string> HighIsoNrValues = new()
    {
      { 0x0000, "Off" },
      { 0x0001, "Low" },
      { 0x0002, "Normal" },
      { 0x0003, "High" },
    };

    /// <summary>
    /// Off/On labels for the ISOAutoControl entry (0xD054).
    /// </summary>
    static private readonly Dictionary<object, string> IsoAutoControlValues = new()
    {
      { 0  , "Off" },
      { 1  , "On" },
    };

    /// <summary>
    /// Maximum ISO labels for the ISOAutoHighLimit entry (0xD183). The keys 0x00 to 0x2C are 45
    /// steps in ascending order: ISO values from 200 to 102400, then Hi 0.3 to Hi 5. For example,
    /// key 0x14 (20) is 6400. The extra key 0x2D, "No flash attached", is shared with
    /// FlashIsoAutoHighLimits but is missing from MovieIsoAutoHighLimits.
    /// </summary>
    static private readonly Dictionary<object, string> IsoAutoHighLimits = new()
    {
      { 0x0000, "200" },
      { 0x0001, "250" },
      { 0x0002, "280" },
      { 0x0003, "320" },
      { 0x0004, "400" },
      { 0x0005, "500" },
      { 0x0006, "560" },
      { 0x0007, "640" },
      { 0x0008, "800" },
      { 0x0009, "1000" },
      { 0x000A, "1100" },
      { 0x000B, "1250" },
      { 0x000C, "1600" },
      { 0x000D, "2000" },
      { 0x000E, "2200" },
      { 0x000F, "2500" },
      { 0x0010, "3200" },
      { 0x0011, "4000" },
      { 0x0012, "4500" },
      { 0x0013, "5000" },
      { 0x0014, "6400" },
      { 0x0015, "8000" },
      { 0x0016, "9000" },
      { 0x0017, "10000" },
      { 0x0018, "12800" },
      { 0x0019, "16000" },
      { 0x001A, "18000" },
      { 0x001B, "20000" },
      { 0x001C, "25600" },
      { 0x001D, "32000" },
      { 0x001E, "36000" },
      { 0x001F, "40000" },
      { 0x0020, "51200" },
      { 0x0021, "64000" },
      { 0x0022, "72000" },
      { 0x0023, "81200" },
      { 0x0024, "102400" },
      { 0x0025, "Hi 0.3" },
      { 0x0026, "Hi 0.5" },
      { 0x0027, "Hi 0.7" },
      { 0x0028, "Hi 1" },
      { 0x0029, "Hi 2" },
      { 0x002A, "Hi 3" },
      { 0x002B, "Hi 4" },
      { 0x002C, "Hi 5" },
      { 0x002D, "No flash attached" },
    };

    /// <summary>
    /// Minimum shutter speed labels for the ISOAutoShutterTime entry (0xD164), with 33 keys from
    /// 0x00 to 0x20. The speeds go in third-stop steps from 1/4000 down to 1/30 at key 0x15. After
    /// that they go in full stops: 0x16 is 1/15 and 0x1F is 30 sec. The last key, 0x20, is Auto.
    /// The correction value used when Auto is chosen is a separate entry, 0xD1F4.
    /// </summary>
    static private readonly Dictionary<object, string> IsoAutoShutterTimes = new()
    {
      { 0x0000, "1/4000 sec." },
      { 0x0001, "1/3200 sec." },
      { 0x0002, "1/2500 sec." },
      { 0x0003, "1/2000 sec." },
      { 0x0004, "1/1600 sec." },
      { 0x0005, "1/1250 sec." },
      { 0x0006, "1/1000 sec." },
      { 0x0007, "1/800 sec." },
      { 0x0008, "1/640 sec." },
      { 0x0009, "1/500 sec." },
      { 0x000A, "1/400 sec." },
      { 0x000B, "1/320 sec." },
      { 0x000C, "1/250 sec." },
      { 0x000D, "1/200 sec." },
      { 0x000E, "1/160 sec." },
      { 0x000F, "1/125 sec." },
      { 0x0010, "1/100 sec." },
      { 0x0011, "1/80 sec." },
      { 0x0012, "1/60 sec." },
      { 0x0013, "1/50 sec." },
      { 0x0014, "1/40 sec." },
      { 0x0015, "1/30 sec." },
      { 0x0016, "1/15 sec." },
      { 0x0017, "1/8 sec." },
      { 0x0018, "1/4 sec." },
      { 0x0019, "1/2 sec." },
      { 0x001A, "1 sec." },
      { 0x001B, "2 sec." },
      { 0x001C, "4 sec." },
      { 0x001D, "8 sec." },
      { 0x001E, "15 sec." },
      { 0x001F, "30 sec." },
      { 0x0020, "Auto" },
    };

    /// <summary>
    /// Auto bracketing set labels for the BracketingType entry (0xD078), using the keys 0 to 4.
    /// </summary>
    static private readonly Dictionary<object, string> BracketingTypes = new()
    {
      { 0   , "AE & flash" },
      { 1   , "AE only" },
      { 2   , "Flash only" },
      { 3   , "WB bracketing" },
      { 4   , "ADL bracketing" },
    };

    /// <summary>
    /// Off/On labels for the silent live view shooting entry, LiveViewPhotography (0xD1AD).
    /// </summary>
    static private readonly Dictionary<object, string> SilentShootingValues = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Off/On labels for the photo FlickerReductionSetting entry (0xD0B7). The movie flicker entry
    /// uses DecreaseFlickerValues instead, and that table has different meanings for its keys.
    /// </summary>
    static private readonly Dictionary<object, string> FlickerReductionValues = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Labels for the MovieResetShootingMenu entry (0xD20E). Its flags combine two values with |,
    /// and the labels follow the same No / Yes-for-setting pattern as the photo reset table.
    /// </summary>
    static private readonly Dictionary<object, string> MovieResetShootingMenuValues = new()
    {
      { 0   , "No" },
      { 1   , "Yes (for setting only)" },
    };

    /// <summary>
    /// Movie destination labels for the MovieRecordDestination entry (0xD0A3). The keys are
    /// zero-based, so 0 is Slot 1. In ActiveSlots, by contrast, 1 means Slot 1.
    /// </summary>
    static private readonly Dictionary<object, string> MovieRecordDestinations = new()
    {
      { 0  , "Slot 1" },
      { 1  , "Slot 2" },
    };

    /// <summary>
    /// Movie size and frame rate labels for the MovieRecordScreenSize entry (0xD0A0). The crop
    /// variants 0x0A to 0x0E repeat the 1920×1080 rates at keys 0x03 to 0x07, shifted by 7. For
    /// example, 0x03 is 60p and 0x03 + 7 = 0x0A is 60p Crop.
    /// </summary>
    static private readonly Dictionary<object, string> MovieScreenSizes = new()
    {
      { 0x0000, "3840×2160 30p" },
      { 0x0001, "3840×2160 25p" },
      { 0x0002, "3840×2160 24p" },
      { 0x0003, "1920×1080 60p" },
      { 0x0004, "1920×1080 50p" },
      { 0x0005, "1920×1080 30p" },
      { 0x0006, "1920×1080 25p" },
      { 0x0007, "1920×1080 24p" },
      { 0x0008, "1280×720 60p" },
      { 0x0009, "1280×720 50p" },
      { 0x000A, "1920×1080 60p Crop" },
      { 0x000B, "1920×1080 50p Crop" },
      { 0x000C, "1920×1080 30p Crop" },
      { 0x000D, "1920×1080 25p Crop" },
      { 0x000E, "1920×1080 24p Crop" },
    };

    /// <summary>
    /// Movie quality labels for the MovieRecordQuality entry (0xD0A7): 0 is Normal and 1 is High
    /// quality.
    /// </summary>
    static private readonly Dictionary<object, string> MovieQualities = new()
    {
      { 0   , "Normal" },
      { 1   , "High quality" },
    };

    /// <summary>
    /// Microphone sensitivity labels for the MovieRecordMicrophoneLevel entry (0xD0A2). Keys 1 to 3
    /// are placeholders labelled Reserved. The manual level for key 5 is held in a separate entry,
    /// 0xD0A8, which has no value table.
    /// </summary>
    static private readonly Dictionary<object, string> MicrophoneLevels = new()
    {
      { 0   , "Auto sensitivity" },
      { 1   , "Reserved" },
      { 2   , "Reserved" },
      { 3   , "Reserved" },
      { 4   , "Microphone off" },
      { 5   , "Manual sensitivity" },
    };

    /// <summary>
    /// Frequency response labels for the MovieRecordingZone entry (0xD0AC).
    /// </summary>
    static private readonly Dictionary<object, string> FrequencyResponses = new()
    {
      { 0   , "Wide range" },
      { 1   , "Vocal range" },
    };

    /// <summary>
    /// Off/On labels for the MovieWindNoiseReduction entry (0xD0AA).
    /// </summary>
    static private readonly Dictionary<object, string> WindNoiseReductionValues = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Movie image area labels for the MovieCaptureAreaCrop entry (0xD20F). Only FX and DX are
    /// mapped, so the photo-only areas 5:4 and 1.2x (keys 2 and 3 in ImageAreas) have no label
    /// here.
    /// </summary>
    static private readonly Dictionary<object, string> MovieImageAreas = new()
    {
      { 0   , "FX" },
      { 1   , "DX" },
    };

    /// <summary>
    /// Off/On labels for the MovieAutoDxCrop entry (0xD210).
    /// </summary>
    static private readonly Dictionary<object, string> MovieAutoDxCropValues = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Movie white balance labels for the MovieWhiteBalance entry (0xD23A). These are the photo
    /// codes from WhiteBalances with two changes: Flash (0x0007) is left out, and 0x8015 "Same as
    /// photo settings" is added.
    /// </summary>
    static private readonly Dictionary<object, string> MovieWhiteBalances = new()
    {
      { 0x0002, "Auto" },
      { 0x0004, "Sunny" },
      { 0x0005, "Fluorescent" },
      { 0x0006, "Incandescent" },
      { 0x8010, "Cloudy" },
      { 0x8011, "Shade" },
      { 0x8012, "Choose color temp." },
      { 0x8013, "Preset manual" },
      { 0x8015, "Same as photo settings" },
    };

    /// <summary>
    /// Auto white balance type labels for the MovieWbAutoType entry (0xD211). They match
    /// WbAutoTypes, with the keys written in hex.
    /// </summary>
    static private readonly Dictionary<object, string> MovieWbAutoTypes = new()
    {
      { 0x0000, "Normal" },
      { 0x0001, "Keep warm lighting colors" },
      { 0x0002, "White priority" },
    };

    /// <summary>
    /// Fluorescent light source labels for the MovieWbFluorescentType entry (0xD214). They match
    /// WbFluorescentTypes key for key.
    /// </summary>
    static private readonly Dictionary<object, string> MovieWbFluorescentTypes = new()
    {
      { 0x0000, "Sodium lamp mixed light" },
      { 0x0001, "Cool white fluorescent lamp" },
      { 0x0002, "Warm white fluorescent lamp" },
      { 0x0003, "White fluorescent lamp" },
      { 0x0004, "Day white fluorescent lamp" },
      { 0x0005, "Daylight fluorescent lamp" },
      { 0x0006, "High color-temperature mercury lamp" },
    };

    /// <summary>
    /// Preset slot labels for the MovieWbPresetDataNo entry (0xD21C). As in WbPresetNumbers, the
    /// keys start at 1.
    /// </summary>
    static private readonly Dictionary<object, string> MovieWbPresetNumbers = new()
    {
      { 0x0001, "d-1" },
      { 0x0002, "d-2" },
      { 0x0003, "d-3" },
      { 0x0004, "d-4" },
      { 0x0005, "d-5" },
      { 0x0006, "d-6" },
    };

    /// <summary>
    /// Protection labels for the MovieWbPresetProtect1 entry (0xD22F). The six movie protection
    /// entries use the consecutive codes 0xD22F to 0xD234, and each has its own dictionary
    /// instance.
    /// </summary>
    static private readonly Dictionary<object, string> MovieWbPresetProtect1Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Protection labels for the MovieWbPresetProtect2 entry (0xD230).
    /// </summary>
    static private readonly Dictionary<object, string> MovieWbPresetProtect2Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Protection labels for the MovieWbPresetProtect3 entry (0xD231).
    /// </summary>
    static private readonly Dictionary<object, string> MovieWbPresetProtect3Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Protection labels for the MovieWbPresetProtect4 entry (0xD232).
    /// </summary>
    static private readonly Dictionary<object, string> MovieWbPresetProtect4Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Protection labels for the MovieWbPresetProtect5 entry (0xD233).
    /// </summary>
    static private readonly Dictionary<object, string> MovieWbPresetProtect5Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Protection labels for the MovieWbPresetProtect6 entry (0xD234).
    /// </summary>
    static private readonly Dictionary<object, string> MovieWbPresetProtect6Values = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Labels for the MovieWhiteBalanceReset entry (0xD235), which is the reset that pairs with
    /// MovieWhiteBalance.
    /// </summary>
    static private readonly Dictionary<object, string> MovieWhiteBalanceResetValues = new()
    {
      { 0   , "No" },
      { 1   , "Yes (for setting only)" },
    };

    /// <summary>
    /// Movie high ISO noise reduction labels for the MovieNoiseReductionHiIso entry (0xD236). They
    /// have the same content as HighIsoNrValues, with the keys written in decimal.
    /// </summary>
    static private readonly Dictionary<object, string> MovieHighIsoNrValues = new()
    {
      { 0   , "Off" },
      { 1   , "Low" },
      { 2   , "Normal" },
      { 3   , "High" },
    };

    /// <summary>
    /// Off/On labels for the MovieISOAutoControl entry (0xD0AD).
    /// </summary>
    static private readonly Dictionary<object, string> MovieIsoAutoControlValues = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Maximum ISO labels for the MovieISOAutoHighLimit entry (0xD0AE). The keys 0x00 to 0x2C give
    /// the same 45-step scale as IsoAutoHighLimits, but the table stops there: the value 0x2D has
    /// no label in this table, even though the two photo tables map it.
    /// </summary>
    static private readonly Dictionary<object, string> MovieIsoAutoHighLimits = new()
    {
      { 0x0000, "200" },
      { 0x0001, "250" },
      { 0x0002, "280" },
      { 0x0003, "320" },
      { 0x0004, "400" },
      { 0x0005, "500" },
      { 0x0006, "560" },
      { 0x0007, "640" },
      { 0x0008, "800" },
      { 0x0009, "1000" },
      { 0x000A, "1100" },
      { 0x000B, "1250" },
      { 0x000C, "1600" },
      { 0x000D, "2000" },
      { 0x000E, "2200" },
      { 0x000F, "2500" },
      { 0x0010, "3200" },
      { 0x0011, "4000" },
      { 0x0012, "4500" },
      { 0x0013, "5000" },
      { 0x0014, "6400" },
      { 0x0015, "8000" },
      { 0x0016, "9000" },
      { 0x0017, "10000" },
      { 0x0018, "12800" },
      { 0x0019, "16000" },
      { 0x001A, "18000" },
      { 0x001B, "20000" },
      { 0x001C, "25600" },
      { 0x001D, "32000" },
      { 0x001E, "36000" },
      { 0x001F, "40000" },
      { 0x0020, "51200" },
      { 0x0021, "64000" },
      { 0x0022, "72000" },
      { 0x0023, "81200" },
      { 0x0024, "102400" },
      { 0x0025, "Hi 0.3" },
      { 0x0026, "Hi 0.5" },
      { 0x0027, "Hi 0.7" },
      { 0x0028, "Hi 1" },
      { 0x0029, "Hi 2" },
      { 0x002A, "Hi 3" },
      { 0x002B, "Hi 4" },
      { 0x002C, "Hi 5" },
    };

    /// <summary>
    /// Flicker labels for the movie DecreaseFlicker entry (0xD034). Here 0 is 50 Hz, 1 is 60 Hz and
    /// 2 is Auto, so a raw 0 or 1 does not mean Off/On as it does in FlickerReductionValues.
    /// </summary>
    static private readonly Dictionary<object, string> DecreaseFlickerValues = new()
    {
      { 0x0000, "50 Hz" },
      { 0x0001, "60 Hz" },
      { 0x0002, "Auto" },
    };

    /// <summary>
    /// Off/On labels for the ElectronicVR entry (0xD314).
    /// </summary>
    static private readonly Dictionary<object, string> ElectronicVrValues = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// Bank letters for the CustomSettingBank entry (0xD040), laid out like ShootingMenuBanks. The
    /// bank names are held in the entries 0xD041 to 0xD044.
    /// </summary>
    static private readonly Dictionary<object, string> CustomSettingBanks = new()
    {
      { 0  , "A" },
      { 1  , "B" },
      { 2  , "C" },
      { 3  , "D" },
    };

    /// <summary>
    /// Labels for the ResetCustomSetting entry (0xD045).
    /// </summary>
    static private readonly Dictionary<object, string> ResetCustomSettingValues = new()
    {
      { 0   , "No" },
      { 1   , "Yes (for setting only)" },
    };

    /// <summary>
    /// AF-C priority labels for the DynamicAFonAFC entry (0xD048). Here 0 is Release and 1 is
    /// Focus, which is the reverse of AfsPrioritySelections. Keys 2 and 3 combine the two.
    /// </summary>
    static private readonly Dictionary<object, string> AfcPrioritySelections = new()
    {
      { 0 , "Release" },
      { 1 , "Focus" },
      { 2 , "Release + focus" },
      { 3 , "Focus + release" },
    };

    /// <summary>
    /// AF-S priority labels for the DynamicAFonAFS entry (0xD049). Here 0 is Focus, so the same raw
    /// value means the opposite choice to key 0 of AfcPrioritySelections.
    /// </summary>
    static private readonly Dictionary<object, string> AfsPrioritySelections = new()
    {
      { 0 , "Focus" },
      { 1 , "Release" },
    };

    /// <summary>
    /// Off/On labels for the FaceDetection entry (0xD09D).
    /// </summary>
    static private readonly Dictionary<object, string> FaceDetectionValues = new()
    {
      { 0  , "Off" },
      { 1  , "On" },
    };

    /// <summary>
    /// 3D-tracking capture area labels for the 3DTrackingCaptureArea entry (0xD09E): 0 is Wide and
    /// 1 is Normal.
    /// </summary>
    static private readonly Dictionary<object, string> TrackingCaptureAreas = new()
    {
      { 0  , "Wide" },
      { 1  , "Normal" },
    };

    /// <summary>
    /// Focus point count labels for the EnableAFAreaPoint entry (0xD08D). The keys are indices: 0
    /// is 55 points and 1 is 15 points.
    /// </summary>
    static private readonly Dictionary<object, string> AfAreaPointCounts = new()
    {
      { 0  , "55 points" },
      { 1  , "15 points" },
    };

    /// <summary>
    /// AF mode restriction labels for the AFModeRestrictions entry (0xD177), using the keys 0 to 2.
    /// </summary>
    static private readonly Dictionary<object, string> AfModeRestrictionValues = new()
    {
      { 0   , "No restrictions" },
      { 1   , "AF-S" },
      { 2   , "AF-C" },
    };

    /// <summary>
    /// Wrap-around labels for the FocusAreaSelect entry (0xD04F): 0 is No wrap and 1 is Wrap.
    /// </summary>
    static private readonly Dictionary<object, string> FocusPointWrapValues = new()
    {
      { 0  , "No wrap" },
      { 1  , "Wrap" },
    };

    /// <summary>
    /// ISO step labels for the IsoStep entry (0xD055). The coarseness grows with the key: 0 is 1/3
    /// step and 2 is 1 step.
    /// </summary>
    static private readonly Dictionary<object, string> IsoStepValues = new()
    {
      { 0 , "1/3 step" },
      { 1 , "1/2 step" },
      { 2 , "1 step" },
    };

    /// <summary>
    /// EV step labels for the ExposureEVStep entry (0xD056). The content is identical to
    /// IsoStepValues, but this is a separate instance.
    /// </summary>
    static private readonly Dictionary<object, string> ExposureEvSteps = new()
    {
      { 0 , "1/3 step" },
      { 1 , "1/2 step" },
      { 2 , "1 step" },
    };

    /// <summary>
    /// EV step labels for the ExposureCompEVStep entry (0xD057). They have the same three keys as
    /// ExposureEvSteps.
    /// </summary>
    static private readonly Dictionary<object, string> ExposureCompEvSteps = new()
    {
      { 0 , "1/3 step" },
      { 1 , "1/2 step" },
      { 2 , "1 step" },
    };

    /// <summary>
    /// Labels for the MatrixMetering entry (0xD09F). 0 turns face detection off and 1 turns it on.
    /// </summary>
    static private readonly Dictionary<object, string> MatrixMeteringValues = new()
    {
      { 0  , "Face detection Off" },
      { 1  , "Face detection On" },
    };

    /// <summary>
    /// Center-weighted area labels for the CenterWeightedExRange entry (0xD059). Keys 0 to 3 are
    /// circle diameters that grow with the key, and key 4 is Average.
    /// </summary>
    static private readonly Dictionary<object, string> CenterWeightedAreas = new()
    {
      { 0 , "Φ8 mm" },
      { 1 , "Φ12 mm" },
      { 2 , "Φ15 mm" },
      { 3 , "Φ20 mm" },
      { 4 , "Average" },
    };

    /// <summary>
    /// Continuous high-speed labels for the CSpeedHigh entry (0xD186). Keys 0 to 2 map to 10 + key
    /// fps, so key 2 is 12 fps. Key 3 breaks that rule and maps to 14 fps, not 13.
    /// </summary>
    static private readonly Dictionary<object, string> ContinuousHighSpeeds = new()
    {
      { 0 , "10 fps" },
      { 1 , "11 fps" },
      { 2 , "12 fps" },
      { 3 , "14 fps (during mirror-up)" },
    };

    /// <summary>
    /// Continuous low-speed labels for the CSpeedLow entry (0xD068). The rate falls as the key
    /// rises, as 10 − key fps: key 3 is 10 − 3 = 7 fps, and key 9 is 1 fps.
    /// </summary>
    static private readonly Dictionary<object, string> ContinuousLowSpeeds = new()
    {
      { 0 , "10 fps" },
      { 1 , "9 fps" },
      { 2 , "8 fps" },
      { 3 , "7 fps" },
      { 4 , "6 fps" },
      { 5 , "5 fps" },
      { 6 , "4 fps" },
      { 7 , "3 fps" },
      { 8 , "2 fps" },
      { 9 , "1 fps" },
    };

    /// <summary>
    /// Exposure delay labels for the ExposureDelay entry (0xD06A). Keys 0 to 2 map to 3 − key
    /// seconds, so key 1 is 2 s. Off is the last key, 3, not 0.
    /// </summary>
    static private readonly Dictionary<object, string> ExposureDelayModes = new()
    {
      { 0 , "3 s" },
      { 1 , "2 s" },
      { 2 , "1 s" },
      { 3 , "Off" },
    };

    /// <summary>
    /// Off/On labels for the ElectronicFrontCurtainShutter entry (0xD20D).
    /// </summary>
    static private readonly Dictionary<object, string> ElectronicFrontCurtainValues = new()
    {
      { 0   , "Off" },
      { 1   , "On" },
    };

    /// <summary>
    /// File numbering labels for the NumberingMode entry (0xD06C). Key 2 is a reset that is written
    /// to trigger the action, not a lasting state.
    /// </summary>
    static private readonly Dictionary<object, string> FileNumberSequences = new()
    {
      { 0 , "Off" },
      { 1 , "On" },
      { 2 , "Reset (for setting only)" },
    };

    /// <summary>
    /// Flash sync speed labels for the FlashSyncSpeed entry (0xD074). The keys 0x0000 and 1 are
    /// both 1/250 s, and only the "(auto FP)" text on key 0 tells them apart. From key 1 onward the
    /// speed gets slower as the key rises, reaching 1/60 s at key 7.
    /// </summary>
    static private readonly Dictionary<object, string> FlashSyncSpeeds = new()
    {
      { 0x0000, "1/250 s (auto FP)" },
      { 1  , "1/250 s" },
      { 2  , "1/200 s" },
      { 3  , "1/160 s" },
      { 4  , "1/125 s" },
      { 5  , "1/100 s" },
      { 6  , "1/80 s" },
      { 7  , "1/60 s" },
    };

    /// <summary>
    /// Slowest flash shutter speed labels for the FlashSlowSpeedLimit entry (0xD075). There are 12
    /// keys, running from 1/60 s at 0 to 30 s at 11, with the time roughly doubling at each step:
    /// key 6 is 1 s and key 7 is 2 s.
    /// </summary>
    static private readonly Dictionary<object, string> FlashShutterSpeeds = new()
    {
      { 0  , "1/60 s" },
      { 1  , "1/30 s" },
      { 2  , "1/15 s" },
      { 3  , "1/8 s" },
      { 4  , "1/4 s" },
      { 5  , "1/2 s" },
      { 6  , "1 s" },
      { 7  , "2 s" },
      { 8  , "4 s" },
      { 9  , "8 s" },
      { 10 , "15 s" },
      { 11 , "30 s" },
    };

    /// <summary>
    /// Labels for the ExposureCompFlashUsed entry (0xD118): 0 is Entire frame and 1 is Background
    /// only.
    /// </summary>
    static private readonly Dictionary<object, string> ExposureCompFlashValues = new()
    {
      { 0 , "Entire frame" },
      { 1 , "Background only" },
    };

    /// <summary>
    /// Mode M bracketing labels for the SelectBracketChangeFactor entry (0xD079), using the keys 0
    /// to 3.
    /// </summary>
    static private readonly Dictionary<object, string> AutoBracketingModeMValues = new()
    {
      { 0 , "Flash/speed" },
      { 1 , "Flash/speed/aperture" },
      { 2 , "Flash/aperture" },
      { 3 , "Flash only" },
    };

    /// <summary>
    /// Bracketing order labels for the BracketingOrder entry (0xD07A). Key 0 takes the normal
    /// exposure first, and key 1 takes the under-exposure first.
    /// </summary>
    static private readonly Dictionary<object, string> BracketingOrders = new()
    {
      { 0 , "[0] -> [-] -> [+]" },
      { 1 , "[-] -> [0] -> [+]" },
    };

    /// <summary>
    /// Aperture control labels for the CommandDialSetting entry (0xD087): 0 is the sub-command dial
    /// and 1 is the aperture ring.
    /// </summary>
    static private readonly Dictionary<object, string> ApertureSettingControls = new()
    {
      { 0 , "Sub-command dial" },
      { 1 , "Aperture ring" },
    };

    /// <summary>
    /// Off/On labels for the TVLockSetting shutter speed lock entry (0xD112).
    /// </summary>
    static private readonly Dictionary<object, string> ShutterSpeedLockValues = new()
    {
      { 0 , "Off" },
      { 1 , "On" },
    };

    /// <summary>
    /// Off/On labels for the AVLockSetting aperture lock entry (0xD113).
    /// </summary>
    static private readonly Dictionary<object, string> ApertureLockValues = new()
    {
      { 0 , "Off" },
      { 1 , "On" },
    };

    /// <summary>
    /// Shutter button labels for the MovieReleaseButton entry (0xD197), using the keys 0 to 2.
    /// </summary>
    static private readonly Dictionary<object, string> MovieShutterButtonFunctions = new()
    {
      { 0 , "Take photos" },
      { 1 , "Record movies" },
      { 2 , "Live frame grab" },
    };

    /// <summary>
    /// Sensor cleaning labels for the ImageSensorCleaning entry (0xD08F). Key 3 is the combination
    /// of startup (1) and shutdown (2), and 3 = 1 + 2.
    /// </summary>
    static private readonly Dictionary<object, string> SensorCleaningModes = new()
    {
      { 0 , "Cleaning off" },
      { 1 , "Clean at startup" },
      { 2 , "Clean at shutdown" },
      { 3 , "Clean at startup & shutdown" },
    };

    /// <summary>
    /// Labels for the EnableComment entry (0xD091). The comment text itself is the CommentString
    /// entry (0xD090), which has no value table.
    /// </summary>
    static private readonly Dictionary<object, string> AttachCommentValues = new()
    {
      { 0 , "Not attached" },
      { 1 , "Attached" },
    };

    /// <summary>
    /// Labels for the EnableCopyright entry (0xD053).
    /// </summary>
    static private readonly Dictionary<object, string> AttachCopyrightValues = new()
    {
      { 0 , "Not attached" },
      { 1 , "Attached" },
    };

    /// <summary>
    /// Labels for the IPTCPresetSelect entry (0xD060). Only 0 is mapped, so any other raw value
    /// finds no key in this table.
    /// </summary>
    static private readonly Dictionary<object, string> IptcPresetValues = new()
    {
      { 0 , "Not attached" },
    };

    /// <summary>
    /// Focal length labels for the non-CPU lens FmmManualSetting entry (0xD02E). The 41 keys, 0 to
    /// 40, are indices into a rising list of lengths: 0 is "Not set", 1 is 6mm, 14 is 50mm and 40
    /// is 4000mm. The raw value is the position in the list, not the length in millimetres.
    /// </summary>
    static private readonly Dictionary<object, string> ManualFocalLengths = new()
    {
      { 0  , "Not set" },
      { 1  , "6mm" },
      { 2  , "8mm" },
      { 3  , "13mm" },
      { 4  , "15mm" },
      { 5  , "16mm" },
      { 6  , "18mm" },
      { 7  , "20mm" },
      { 8  , "24mm" },
      { 9  , "25mm" },
      { 10 , "28mm" },
      { 11 , "35mm" },
      { 12 , "43mm" },
      { 13 , "45mm" },
      { 14 , "50mm" },
      { 15 , "55mm" },
      { 16 , "58mm" },
      { 17 , "70mm" },
      { 18 , "80mm" },
      { 19 , "85mm" },
      { 20 , "86mm" },
      { 21 , "100mm" },
      { 22 , "105mm" },
      { 23 , "135mm" },
      { 24 , "180mm" },
      { 25 , "200mm" },
      { 26 , "300mm" },
      { 27 , "360mm" },
      { 28 , "400mm" },
      { 29 , "500mm" },
      { 30 , "600mm" },
      { 31 , "800mm" },
      { 32 , "1000mm" },
      { 33 , "1200mm" },
      { 34 , "1400mm" },
      { 35 , "1600mm" },
      { 36 , "2000mm" },
      { 37 , "2400mm" },
      { 38 , "2800mm" },
      { 39 , "3200mm" },
      { 40 , "4000mm" },
    };

    /// <summary>
    /// Maximum aperture labels for the non-CPU lens F0ManualSetting entry (0xD02F). There are 23
    /// keys, 0 to 22. Key 0 is "Not set", and the f-number rises with the key from F1.2 at 1 to F22
    /// at 22.
    /// </summary>
    static private readonly Dictionary<object, string> ManualMaxApertures = new()
    {
      { 0  , "Not set" },
      { 1  , "F1.2" },
      { 2  , "F1.4" },
      { 3  , "F1.8" },
      { 4  , "F2.0" },
      { 5  , "F2.5" },
      { 6  , "F2.8" },
      { 7  , "F3.3" },
      { 8  , "F3.5" },
      { 9  , "F4.0" },
      { 10 , "F4.5" },
      { 11 , "F5.0" },
      { 12 , "F5.6" },
      { 13 , "F6.3" },
      { 14 , "F7.1" },
      { 15 , "F8.0" },
      { 16 , "F9.5" },
      { 17 , "F11" },
      { 18 , "F13" },
      { 19 , "F15" },
      { 20 , "F16" },
      { 21 , "F19" },
      { 22 , "F22" },
    };

    /// <summary>
    /// Labels for the EnableShutter entry (0xD08A): 0 allows the shutter to release with no card in
    /// the slot, and 1 locks it.
    /// </summary>
    static private readonly Dictionary<object, string> SlotEmptyReleaseLockValues = new()
    {
      { 0 , "Enable release" },
      { 1 , "Release locked" },
    };

    /// <summary>
    /// Labels for the ExternalDC-IN entry (0xD101), which report whether the AC adapter is
    /// connected.
    /// </summary>
    static private readonly Dictionary<object, string> DcInStates = new()
    {
      { 0 , "Not connected" },
      { 1 , "Connected" },
    };

    /// <summary>
    /// Release mode labels for the CustomStillCaptureMode entry (0xD0F6). The codes are the same as
    /// StillCaptureModes without 0x8100. The key written as 2 is the same int as 0x0002, so the two
    /// tables agree on it.
    /// </summary>
    static private readonly Dictionary<object, string> CustomStillCaptureModes = new()
    {
      { 0x0001, "Single-frame shooting (S)" },
      { 2  , "Continuous high-speed shooting (CH)" },
      { 0x8010, "Continuous low-speed shooting (CL)" },
      { 0x8011, "Self-timer" },
      { 0x8012, "Mirror-up shooting" },
      { 0x8016, "Quiet shooting (Q)" },
    };

    /// <summary>
    /// Quiet release labels for the QuietReleaseMode entry (0xD0F1): 0 is single frame and 1 is
    /// continuous.
    /// </summary>
    static private readonly Dictionary<object, string> QuietReleaseModes = new()
    {
      { 0 , "Single-frame quiet shooting (Q)" },
      { 1 , "Continuous quiet shooting (Qc)" },
    };

    /// <summary>
    /// Orientation labels for the Orientation entry (0xD10E). Key 0 covers both landscape and "not
    /// fixed", so a 0 cannot tell the two apart.
    /// </summary>
    static private readonly Dictionary<object, string> Orientations = new()
    {
      { 0 , "Landscape or not fixed" },
      { 1 , "Portrait (grip side upward)" },
      { 2 , "Portrait (grip side downward)" },
      { 3 , "Landscape (upside down)" },
    };

    /// <summary>
    /// Labels for the OrientationSensorMode entry (0xD092). Here 0 means On and 1 means Off, the
    /// reverse of most tables in this file, so these values cannot be treated as a plain boolean.
    /// </summary>
    static private readonly Dictionary<object, string> AutoImageRotationValues = new()
    {
      { 0 , "On" },
      { 1 , "Off" },
    };

    /// <summary>
    /// Recording destination labels for the RecordingMedia entry (0xD10B). Key 2 stands for card
    /// and SDRAM together.
    /// </summary>
    static private readonly Dictionary<object, string> RecordingMediaValues = new()
    {
      { 0 , "Card" },
      { 1 , "SDRAM" },
      { 2 , "Card and SDRAM" },
    };

    /// <summary>
    /// Active slot labels for the ActiveSlot entry (0xD1F2). Key 0 means no card, and key 3 stands
    /// for both slots, the same number as 1 | 2.
    /// </summary>
    static private readonly Dictionary<object, string> ActiveSlots = new()
    {
      { 0 , "Card not inserted" },
      { 1 , "Slot 1" },
      { 2 , "Slot 2" },
      { 3 , "Slot 1 & slot 2" },
    };

    /// <summary>
    /// Lock state labels for the AELockStatus entry (0xD105).
    /// </summary>
    static private readonly Dictionary<object, string> AeLockStates = new()
    {
      { 0 , "Lock released" },
      { 1 , "Locked" },
    };

    /// <summary>
    /// Lock state labels for the AFLockStatus entry (0xD104).
    /// </summary>
    static private readonly Dictionary<object, string> AfLockStates = new()
    {
      { 0 , "Lock released" },
      { 1 , "Locked" },
    };

    /// <summary>
    /// Lock state labels for the FVLockStatus entry (0xD106).
    /// </summary>
    static private readonly Dictionary<object, string> FvLockStates = new()
    {
      { 0 , "Lock released" },
      { 1 , "Locked" },
    };

    /// <summary>
    /// Indicator labels for the ExposureIndicateLightup entry (0xD1B3). As in
    /// AutoImageRotationValues, 0 means On and 1 means Off.
    /// </summary>
    static private readonly Dictionary<object, string> IndicatorLightupValues = new()
    {
      { 0 , "On" },
      { 1 , "Off" },
    };

    /// <summary>
    /// Off/On labels for the InfoDisplayErrorStatus entry (0xD1B2).
    /// </summary>
    static private readonly Dictionary<object, string> InfoDisplayErrorStates = new()
    {
      { 0 , "Off" },
      { 1 , "On" },
    };

    /// <summary>
    /// AF mode labels for the AFModeSelect entry (0xD161). This table and LiveViewAfModes share
    /// keys 0, 3 and 4 but differ at 1 and 2: here 1 is AF-C and 2 is reserved.
    /// </summary>
    static private readonly Dictionary<object, string> AfModes = new()
    {
      { 0 , "AF-S" },
      { 1 , "AF-C" },
      { 2 , "Reserved (Disabled)" },
      { 3 , "MF (fixed)" },
      { 4 , "MF (selection)" },
    };

    /// <summary>
    /// Live view AF mode labels for the AfModeAtLiveView entry (0xD061). Here 1 is the reserved
    /// value and 2 is AF-F, so the same raw 1 or 2 means different things in AfModes.
    /// </summary>
    static private readonly Dictionary<object, string> LiveViewAfModes = new()
    {
      { 0 , "AF-S" },
      { 1 , "Reserved (unusable)" },
      { 2 , "AF-F" },
      { 3 , "MF (fixed)" },
      { 4 , "MF (selection)" },
    };

    /// <summary>
    /// Live view AF-area labels for the AfAtLiveView entry (0xD05D), using the keys 0 to 3.
    /// </summary>
    static private readonly Dictionary<object, string> LiveViewAfAreaModes = new()
    {
      { 0 , "Face-priority AF" },
      { 1 , "Wide-area AF" },
      { 2 , "Normal-area AF" },
      { 3 , "Subject-tracking AF" },
    };

    /// <summary>
    /// Mirror state labels for the MirrorUpStatus entry (0xD1F6): 0 is mirror down and 1 is mirror
    /// up.
    /// </summary>
    static private readonly Dictionary<object, string> MirrorStates = new()
    {
      { 0 , "Mirror-down" },
      { 1 , "Mirror-up" },
    };

    /// <summary>
    /// Off/On labels for the EnableBracketing entry (0xD0C0).
    /// </summary>
    static private readonly Dictionary<object, string> EnableBracketingValues = new()
    {
      { 0 , "Off" },
      { 1 , "On" },
    };

    /// <summary>
    /// AE bracketing step labels for the AEBracketingStep entry (0xD0C1). The keys 0 to 5 map to
    /// steps that are not evenly spaced: 1/3, 1/2, 2/3, 1, 2 and 3 EV.
    /// </summary>
    static private readonly Dictionary<object, string> AeBracketingSteps = new()
    {
      { 0 , "1/3EV" },
      { 1 , "1/2EV" },
      { 2 , "2/3EV" },
      { 3 , "1EV" },
      { 4 , "2EV" },
      { 5 , "3EV" },
    };

    /// <summary>
    /// AE bracketing pattern labels for the AEBracketingPattern entry (0xD0C2). The shot count
    /// grows as the key rises: keys 0 and 1 take 2 images, keys 2 to 4 take 3, and keys 5, 6 and 7
    /// take 5, 7 and 9.
    /// </summary>
    static private readonly Dictionary<object, string> AeBracketingPatterns = new()
    {
      { 0 , "2 images (normal and under)" },
      { 1 , "2 images (normal and over)" },
      { 2 , "3 images (normal and 2 unders)" },
      { 3 , "3 images (normal and 2 overs)" },
      { 4 , "3 images (normal, under and over)" },
      { 5 , "5 images (normal, 2 unders and 2 overs)" },
      { 6 , "7 images (normal, 3 unders and 3 overs)" },
      { 7 , "9 images (normal, 4 unders and 4 overs)" },
    };

    /// <summary>
    /// White balance bracketing step labels for the WBBracketingStep entry (0xD0C4). Key n is n + 1
    /// EV, so key 2 is 3 EV.
    /// </summary>
    static private readonly Dictionary<object, string> WbBracketingSteps = new()
    {
      { 0 , "1 EV" },
      { 1 , "2 EV" },
      { 2 , "3 EV" },
    };

    /// <summary>
    /// White balance bracketing pattern labels for the WBBracketingPattern entry (0xD0C5). The
    /// content is identical to AeBracketingPatterns, but this is a separate instance.
    /// </summary>
    static private readonly Dictionary<object, string> WbBracketingPatterns = new()
    {
      { 0 , "2 images (normal and under)" },
      { 1 , "2 images (normal and over)" },
      { 2 , "3 images (normal and 2 unders)" },
      { 3 , "3 images (normal and 2 overs)" },
      { 4 , "3 images (normal, under and over)" },
      { 5 , "5 images (normal, 2 unders and 2 overs)" },
      { 6 , "7 images (normal, 3 unders and 3 overs)" },
      { 7 , "9 images (normal, 4 unders and 4 overs)" },
    };

    /// <summary>
    /// ADL bracketing pattern labels for the ADLBracketingPattern entry (0xD0C6). Keys 3 and 4 both
    /// take five shots, but they start at different levels.
    /// </summary>
    static private readonly Dictionary<object, string> AdlBracketingPatterns = new()
    {
      { 0 , "Two shots (Off -> User setting)" },
      { 1 , "Three shots (Off -> Low -> Normal)" },
      { 2 , "Four shots (Off -> Low -> Normal -> High)" },
      { 3 , "Five shots (Off -> Low -> Normal -> High -> Extra high1)" },
      { 4 , "Five shots (Low -> Normal -> High -> Extra high1 -> Extra high2)" },
    };

    /// <summary>
    /// ADL level labels for the ADLBracketingStep entry (0xD0C7). This entry's description ties it
    /// to the two-shot pattern, which is key 0 in AdlBracketingPatterns.
    /// </summary>
    static private readonly Dictionary<object, string> AdlBracketingSteps = new()
    {
      { 0 , "Auto" },
      { 1 , "Low" },
      { 2 , "Normal" },
      { 3 , "High" },
      { 4 , "Extra high1" },
      { 5 , "Extra high2" },
    };

    /// <summary>
    /// Labels for the ExternalSpeedLightExist entry (0xD120): 0 is not mounted and 1 is mounted.
    /// </summary>
    static private readonly Dictionary<object, string> ExternalFlashMountStates = new()
    {
      { 0 , "Not mounted" },
      { 1 , "Mounted" },
    };

    /// <summary>
    /// Communication state labels for the ExternalSpeedLightSort entry (0xD122). Key 1 is a
    /// reserved placeholder, and keys 2 and 3 differ only in whether the operating section is
    /// present.
    /// </summary>
    static private readonly Dictionary<object, string> ExternalFlashCommunicationStates = new()
    {
      { 0 , "Noncommunication" },
      { 1 , "Reserve (unusable)" },
      { 2 , "New-type communication (with the operating and setting section)" },
      { 3 , "New-type communication (without the operating and setting section)" },
    };

    /// <summary>
    /// Charge state labels for the ExternalSpeedLightStatus entry (0xD121).
    /// </summary>
    static private readonly Dictionary<object, string> ExternalFlashChargeStates = new()
    {
      { 0 , "Not charged" },
      { 1 , "Ready" },
    };

    /// <summary>
    /// External flash mode labels for the NewExternalSpeedLightMode entry (0xD125), using the keys
    /// 0 to 7, with 0 being Off.
    /// </summary>
    static private readonly Dictionary<object, string> ExternalFlashModes = new()
    {
      { 0 , "Off" },
      { 1 , "i-TTL-BL" },
      { 2 , "i-TTL" },
      { 3 , "Aperture interlocking automatic flash" },
      { 4 , "External automatic flash" },
      { 5 , "Manual (distance priority)" },
      { 6 , "Manual" },
      { 7 , "Multi-flash" },
    };

    /// <summary>
    /// Commander mode labels for the ExternalSpeedLightMultiFlashMode entry (0xD12D).
    /// </summary>
    static private readonly Dictionary<object, string> ExternalFlashCommanderModes = new()
    {
      { 0 , "Stand-alone flash (Commander mode is invalid or not supported)" },
      { 1 , "Other flash units (Commander mode is valid)" },
    };

    /// <summary>
    /// Wireless mode labels for the SBWirelessMode entry (0xD1E2). Key 3 combines radio (1) and
    /// optical (2), and 3 = 1 + 2.
    /// </summary>
    static private readonly Dictionary<object, string> ExternalFlashWirelessModes = new()
    {
      { 0 , "Stand-alone flash" },
      { 1 , "Other flash units (Radio)" },
      { 2 , "Other flash units (Optical)" },
      { 3 , "Other flash units (Optical + Radio)" },
    };

    /// <summary>
    /// Multiple flash labels for the SBWirelessMultipleFlashMode entry (0xD1E3), using the keys 0
    /// to 2.
    /// </summary>
    static private readonly Dictionary<object, string> ExternalFlashMultipleFlashModes = new()
    {
      { 0 , "Group flash units" },
      { 1 , "Quick wireless lighting" },
      { 2 , "Repeating" },
    };

    /// <summary>
    /// Labels for the SBUsableGroup entry (0xD1E4). Only 0 is mapped, so every nonzero value finds
    /// no label.
    /// </summary>
    static private readonly Dictionary<object, string> ExternalFlashUsableGroups = new()
    {
      { 0 , "Cannot be used" },
    };

    /// <summary>
    /// Link mode labels for the WirelessCLSEntryMode entry (0xD1E5). The PIN used in PIN mode is
    /// the separate SBPINCode entry (0xD1E6).
    /// </summary>
    static private readonly Dictionary<object, string> WirelessLinkModes = new()
    {
      { 0 , "Pairing mode" },
      { 1 , "PIN code mode" },
    };

    /// <summary>
    /// Channel labels for the RadioMultipleFlashChannel entry (0xD1E7). The key is the channel
    /// number itself, so 10 shows as 10CH and any value other than 5, 10 or 15 has no label.
    /// </summary>
    static private readonly Dictionary<object, string> RadioFlashChannels = new()
    {
      { 5  , "5CH" },
      { 10 , "10CH" },
      { 15 , "15CH" },
    };

    /// <summary>
    /// Distance unit labels for the FlashRangeDisplay entry (0xD1E9): 0 is metres and 1 is feet.
    /// </summary>
    static private readonly Dictionary<object, string> FlashRangeUnits = new()
    {
      { 0 , "Meter" },
      { 1 , "Feet" },
    };

    /// <summary>
    /// Labels for the AllTestFiringDisable entry (0xD1EA). Only 0 is mapped, so a nonzero value
    /// shows no label.
    /// </summary>
    static private readonly Dictionary<object, string> TestFiringStates = new()
    {
      { 0 , "Enable firing" },
    };

    /// <summary>
    /// Lock labels for the SBSettingMemberLock entry (0xD1EC).
    /// </summary>
    static private readonly Dictionary<object, string> ExternalFlashLockStates = new()
    {
      { 0 , "Unlock" },
      { 1 , "Lock" },
    };

    /// <summary>
    /// Ready state labels for the SBIntegrationFlashReady entry (0xD1ED).
    /// </summary>
    static private readonly Dictionary<object, string> ExternalFlashReadyStates = new()
    {
      { 0 , "Uncharged" },
      { 1 , "Ready" },
    };

    /// <summary>
    /// Lens state labels for the LensSort entry (0xD0E1). Key 0 covers both no lens and a non-CPU
    /// lens, so a 0 cannot tell the two apart.
    /// </summary>
    static private readonly Dictionary<object, string> LensSorts = new()
    {
      { 0 , "Not mounted (lens not mounted or non-CPU lens mounted)" },
      { 1 , "CPU lens mounted" },
    };

    /// <summary>
    /// Warning labels for the RetractableLensWarning entry (0xD09C).
    /// </summary>
    static private readonly Dictionary<object, string> RetractableLensWarnings = new()
    {
      { 0 , "(Retractable lens warning) Off" },
      { 1 , "(Retractable lens warning) On" },
    };

    /// <summary>
    /// Off/On labels for the LiveViewStatus entry (0xD1A2).
    /// </summary>
    static private readonly Dictionary<object, string> LiveViewStates = new()
    {
      { 0 , "Off" },
      { 1 , "On" },
    };

    /// <summary>
    /// Zoom labels for the LiveViewImageZoomRatio entry (0xD1A3). The odd keys 1, 3 and 5 are
    /// reserved, and the usable zooms sit at 0, 2, 4, 6 and 7: key 4 is 50% and key 7 is 200%.
    /// </summary>
    static private readonly Dictionary<object, string> LiveViewZoomRatios = new()
    {
      { 0 , "Entire display" },
      { 1 , "(Reserved)" },
      { 2 , "25%" },
      { 3 , "(Reserved)" },
      { 4 , "50%" },
      { 5 , "(Reserved)" },
      { 6 , "100%" },
      { 7 , "200%" },
    };

    /// <summary>
    /// Off/On labels for the LiveViewExposurePreview entry (0xD1A5).
    /// </summary>
    static private readonly Dictionary<object, string> ExposurePreviewValues = new()
    {
      { 0 , "Off" },
      { 1 , "On" },
    };

    /// <summary>
    /// Labels for the LiveViewSelector entry (0xD1A6): 0 is photography and 1 is movie live view.
    /// </summary>
    static private readonly Dictionary<object, string> LiveViewSelectors = new()
    {
      { 0 , "Live view photography" },
      { 1 , "Movie live view" },
    };

    /// <summary>
    /// Live view white balance labels for the LiveViewWhiteBalance entry (0xD1A7). These are all
    /// the codes in WhiteBalances plus 0x8014, Off, which is found only in this table.
    /// </summary>
    static private readonly Dictionary<object, string> LiveViewWhiteBalances = new()
    {
      { 0x0002, "Auto" },
      { 0x0004, "Sunny" },
      { 0x0005, "Fluorescent" },
      { 0x0006, "Incandescent" },
      { 0x0007, "Flash" },
      { 0x8010, "Cloudy" },
      { 0x8011, "Shade" },
      { 0x8012, "Choose color temp." },
      { 0x8013, "Preset manual" },
      { 0x8014, "Off" },
    };

    /// <summary>
    /// Movie metering labels for the MovieExposureMeteringMode entry (0xD1AF). The codes are those
    /// of MeteringModes without spot metering (0x0004).
    /// </summary>
    static private readonly Dictionary<object, string> MovieMeteringModes = new()
    {
      { 0x0002, "Center-weighted metering" },
      { 0x0003, "Matrix metering" },
      { 0x8010, "Highlight-weighted metering" },
    };

    /// <summary>
    /// Live view image size labels for the LiveViewImageSize entry (0xD1AC). The keys start at 1,
    /// so a raw 0 has no label.
    /// </summary>
    static private readonly Dictionary<object, string> LiveViewImageSizes = new()
    {
      { 1 , "Equivalent to QVGA (up to 320x240)" },
      { 2 , "Equivalent to VGA (up to 640x480)" },
      { 3 , "Equivalent to XGA (up to 1024x768)" },
    };

    /// <summary>
    /// Picture Control labels for the ActivePicCtrlItem entry (0xD200). The built-in controls are
    /// 0x01 to 0x07. Custom control n has the key 200 + n: 0x00C9 = 201 is custom 1 and 0x00D1 =
    /// 209 is custom 9. The keys 8 to 200 are not mapped.
    /// </summary>
    static private readonly Dictionary<object, string> PictureControls = new()
    {
      { 0x0001, "Standard" },
      { 0x0002, "Neutral" },
      { 0x0003, "Vivid" },
      { 0x0004, "Monochrome" },
      { 0x0005, "Portrait" },
      { 0x0006, "Landscape" },
      { 0x0007, "Flat" },
      { 0x00C9, "Custom picture control 1" },
      { 0x00CA, "Custom picture control 2" },
      { 0x00CB, "Custom picture control 3" },
      { 0x00CC, "Custom picture control 4" },
      { 0x00CD, "Custom picture control 5" },
      { 0x00CE, "Custom picture control 6" },
      { 0x00CF, "Custom picture control 7" },
      { 0x00D0, "Custom picture control 8" },
      { 0x00D1, "Custom picture control 9" },
    };

    /// <summary>
    /// Labels for the ChangePicCtrlItem entry (0xD201). The keys are the same values as
    /// PictureControls written in decimal, so 201 here equals 0x00C9 there. The table adds 0, None,
    /// which PictureControls does not have.
    /// </summary>
    static private readonly Dictionary<object, string> ChangedPictureControls = new()
    {
      { 0   , "None" },
      { 1   , "Standard" },
      { 2   , "Neutral" },
      { 3   , "Vivid" },
      { 4   , "Monochrome" },
      { 5   , "Portrait" },
      { 6   , "Landscape" },
      { 7   , "Flat" },
      { 201 , "Custom picture control 1" },
      { 202 , "Custom picture control 2" },
      { 203 , "Custom picture control 3" },
      { 204 , "Custom picture control 4" },
      { 205 , "Custom picture control 5" },
      { 206 , "Custom picture control 6" },
      { 207 , "Custom picture control 7" },
      { 208 , "Custom picture control 8" },
      { 209 , "Custom picture control 9" },
    };

    /// <summary>
    /// Movie Picture Control labels for the MovieActivePicCtrlItem entry (0xD237). They match
    /// PictureControls plus 0x0064 (100), "Same as photography setting", which falls between the
    /// built-in and the custom ranges.
    /// </summary>
    static private readonly Dictionary<object, string> MoviePictureControls = new()
    {
      { 0x0001, "Standard" },
      { 0x0002, "Neutral" },
      { 0x0003, "Vivid" },
      { 0x0004, "Monochrome" },
      { 0x0005, "Portrait" },
      { 0x0006, "Landscape" },
      { 0x0007, "Flat" },
      { 0x0064, "Same as photography setting" },
      { 0x00C9, "Custom picture control 1" },
      { 0x00CA, "Custom picture control 2" },
      { 0x00CB, "Custom picture control 3" },
      { 0x00CC, "Custom picture control 4" },
      { 0x00CD, "Custom picture control 5" },
      { 0x00CE, "Custom picture control 6" },
      { 0x00CF, "Custom picture control 7" },
      { 0x00D0, "Custom picture control 8" },
      { 0x00D1, "Custom picture control 9" },
    };

    /// <summary>
    /// Off/On labels for the ApplicationMode entry (0xD1F0).
    /// </summary>
    static private readonly Dictionary<object, string> ApplicationModes = new()
    {
      { 0 , "Off" },
      { 1 , "On" },
    };

    /// <summary>
    /// Storage labels for the StorageID entry (0xDC01). The keys are whole 32-bit ids stored as
    /// int: 0x00010001 = 65537 is the main slot and 0x00020001 = 131073 is the secondary slot. A
    /// uint holding the same number still misses the key.
    /// </summary>
    static private readonly Dictionary<object, string> StorageIds = new()
    {
      { 0x00010001, "Main slot" },
      { 0x00020001, "Secondary slot" },
    };

    /// <summary>
    /// Object format labels for the ObjectFormat entry (0xDC02). The keys are PTP object format
    /// codes, in the 0x3000 group for non-image objects and the 0x3800 group for image objects. For
    /// example, 0x3801 is EXIF/JPEG.
    /// </summary>
    static private readonly Dictionary<object, string> ObjectFormats = new()
    {
      { 0x3000, "Undefined" },
      { 0x3001, "Association" },
      { 0x3002, "Script" },
      { 0x3006, "DPOF" },
      { 0x3008, "WAV" },
      { 0x300D, "MOVApple QuickTime Video Format(H.264/AVC)" },
      { 0x3800, "Unknown Image Object" },
      { 0x3801, "EXIF/JPEG" },
      { 0x380D, "TIFF" },
    };

    /// <summary>
    /// Labels for the ProtectionStatus entry (0xDC03).
    /// </summary>
    static private readonly Dictionary<object, string> ProtectionStates = new()
    {
      { 0   , "Protection is not set." },
      { 1   , "Protection is set." },
    };

    /// <summary>
    /// Labels for the Hidden entry (0xDC0D): 0 is displayed and 1 is hidden.
    /// </summary>
    static private readonly Dictionary<object, string> HiddenStates = new()
    {
      { 0   , "Displayed object" },
      { 1   , "Hidden object" },
    };

    /// <summary>
    /// Bit depth labels for the ImageBitDepth entry (0xDCD3). The key is the bit count itself, so
    /// 14 shows as 14bit. This differs from RawBitDepths, where 1 stands for 14-bit.
    /// </summary>
    static private readonly Dictionary<object, string> ImageBitDepths = new()
    {
      { 12   , "12bit" },
      { 14   , "14bit" },
      { 24   , "24bit" },
    };

    /// <summary>
    /// Sample rate labels for the SampleRate entry (0xDE93). The key is the rate in hertz, so only
    /// exactly 0, 12000, 24000 or 48000 find a label. Key 0 stands for both "no sound" and
    /// "unknown".
    /// </summary>
    static private readonly Dictionary<object, string> SampleRates = new()
    {
      { 0     , "0 Hz (no sound)/Unknown" },
      { 12000 , "12.000 Hz" },
      { 24000 , "24.000 Hz" },
      { 48000 , "48.000 Hz" },
    };

    /// <summary>
    /// Channel count labels for the NumberOfChannels entry (0xDE94). The key is the channel count,
    /// and 0 again stands for both "no sound" and "unknown".
    /// </summary>
    static private readonly Dictionary<object, string> ChannelCounts = new()
    {
      { 0   , "Unused (no sound)/Unknown" },
      { 1   , "Monaural (1ch)" },
      { 2   , "Stereo (2ch)" },
    };

    /// <summary>
    /// Labels for the ScanType entry (0xDE97). Only 0 is mapped.
    /// </summary>
    static private readonly Dictionary<object, string> ScanTypes = new()
    {
      { 0   , "Unused" },
    };

    /// <summary>
    /// FourCC label for the VideoFourCCCode entry (0xDE9B). The key 1635148593 is 0x61766331; its
    /// four bytes, read from the high byte down, are the ASCII codes of a, v, c and 1, which is the
    /// text shown. This key still fits in an int.
    /// </summary>
    static private readonly Dictionary<object, string> VideoFourCcCodes = new()
    {
      { 1635148593   , "“avc1”" },
    };

    /// <summary>
    /// Labels for the RawImageSize entry (0xD0B6). The keys and labels are identical to ImageSizes,
    /// but this is a separate dictionary, so a change to one table does not reach the other. It
    /// also uses string keys, so a lookup needs the exact width x height text.
    /// </summary>
    static private readonly Dictionary<object, string> RawImageSizes = new()
    {
      { "5568x3712"  , "Size L (FX (36x24), 5568x3712; 20.7 M)" },
      { "3648x2432"  , "Size L (DX (24x16), 3648x2432; 8.9 M)" },
      { "4640x3712"  , "Size L (5:4 (30x24), 4640x3712; 17.2 M)" },
      { "4640x3088"  , "Size L (1.2x (30x20), 4640x3088; 14.3 M)" },

      { "4176x2784"  , "Size M (FX (36x24), 4176x2784; 11.6 M)" },
      { "2736x1824"  , "Size M (DX (24x16), 2736x1824; 5.0 M)" },
      { "3472x2784"  , "Size M (5:4 (30x24), 3472x2784; 9.7 M)" },
      { "3472x2312"  , "Size M (1.2x (30x20), 3472x2312; 8.0 M)" },

      { "2784x1856"  , "Size S (FX (36x24), 2784x1856; 5.2 M)" },
      { "1824x1216"  , "Size S (DX (24x16), 1824x1216; 2.2 M)" },
      { "2320x1856"  , "Size S (5:4 (30x24), 2320x1856; 4.3 M)" },
      { "2320x1544"  , "Size S (1.2x (30x20), 2320x1544; 3.6 M)" },
    };

    /// <summary>
    /// Maximum ISO labels for the FlashISOAutoHighLimit entry (0xD199). The content is identical to
    /// IsoAutoHighLimits, including key 0x2D, "No flash attached", which is the only key past the
    /// 45-step scale.
    /// </summary>
    static private readonly Dictionary<object, string> FlashIsoAutoHighLimits = new()
    {
      { 0x0000, "200" },
      { 0x0001, "250" },
      { 0x0002, "280" },
      { 0x0003, "320" },
      { 0x0004, "400" },
      { 0x0005, "500" },
      { 0x0006, "560" },
      { 0x0007, "640" },
      { 0x0008, "800" },
      { 0x0009, "1000" },
      { 0x000A, "1100" },
      { 0x000B, "1250" },
      { 0x000C, "1600" },
      { 0x000D, "2000" },
      { 0x000E, "2200" },
      { 0x000F, "2500" },
      { 0x0010, "3200" },
      { 0x0011, "4000" },
      { 0x0012, "4500" },
      { 0x0013, "5000" },
      { 0x0014, "6400" },
      { 0x0015, "8000" },
      { 0x0016, "9000" },
      { 0x0017, "10000" },
      { 0x0018, "12800" },
      { 0x0019, "16000" },
      { 0x001A, "18000" },
      { 0x001B, "20000" },
      { 0x001C, "25600" },
      { 0x001D, "32000" },
      { 0x001E, "36000" },
      { 0x001F, "40000" },
      { 0x0020, "51200" },
      { 0x0021, "64000" },
      { 0x0022, "72000" },
      { 0x0023, "81200" },
      { 0x0024, "102400" },
      { 0x0025, "Hi 0.3" },
      { 0x0026, "Hi 0.5" },
      { 0x0027, "Hi 0.7" },
      { 0x0028, "Hi 1" },
      { 0x0029, "Hi 2" },
      { 0x002A, "Hi 3" },
      { 0x002B, "Hi 4" },
      { 0x002C, "Hi 5" },
      { 0x002D, "No flash attached" },
    };

    /// <summary>
    /// Maps each uint property code to an entry object. Each entry is built from: the same code
    /// again, a key name, a display name, an int, a Groups value, a tltrlt value (sometimes two
    /// combined with |), a tltltl value, a description, and an optional last argument. That last
    /// argument is a value dictionary, an instance such as lllllrl or ttttrt, or is left out. The
    /// key and the first argument must match. A duplicate key makes Add throw while the type
    /// initializes. This field must stay below every table it uses, because static initializers run
    /// in the order they are written.
    /// </summary>
    static private readonly Dictionary<uint, ttrrtt> PropertyTable = new()
    {
      { 0x00005001, new(0x00005001, "BatteryLevel", "Remaining battery level", 10, Groups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl()) },

      { 0x0000D10E, new(0x0000D10E, "Orientation", "Orientation", 1960, Groups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", Orientations) },
      { 0x0000D067, new(0x0000D067, "AngleLevel", "Angle Level", 2110, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl()) },
      { 0x0000D07D, new(0x0000D07D, "AngleLevelPitching", "Angle Level Pitching", 2120, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl()) },
      { 0x0000D07E, new(0x0000D07E, "AngleLevelYawing", "Angle Level Yawing", 2130, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl()) },
      { 0x0000D1F2, new(0x0000D1F2, "ActiveSlot", "Active Slot", 1990, Groups.CameraInformation, tltrlt.l, tltltl.r, "Recording destination slot when the recording destination is a card", ActiveSlots) },
      { 0x0000D1F1, new(0x0000D1F1, "ExposureRemaining", "Exposure Remaining", 2000, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card") },
      { 0x0000D1B4, new(0x0000D1B4, "ContinuousShootingCount", "Continuous Shooting Count", 2190, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command") },
      { 0x0000D108, new(0x0000D108, "FocusArea", "Focus Area", 2060, Groups.CameraInformation, tltrlt.l, tltltl.l, "Focus point") },
      { 0x0000D161, new(0x0000D161, "AFModeSelect", "AF mode", 2150, Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF mode” that is set in the camera", AfModes) },
      { 0x0000D061, new(0x0000D061, "AfModeAtLiveView", "AF mode (Live View)", 2160, Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF mode” that is set in the camera", LiveViewAfModes) },
      { 0x0000D05D, new(0x0000D05D, "AfAtLiveView", "AF-area mode", 2170, Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF-area mode” that is set in the camera", LiveViewAfAreaModes) },
      { 0x0000D105, new(0x0000D105, "AELockStatus", "Auto Exposure (AE) Lock Status", 2010, Groups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", AeLockStates) },
      { 0x0000D104, new(0x0000D104, "AFLockStatus", "AutoFocus (AF) Lock Status", 2020, Groups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", AfLockStates) },
      { 0x0000D106, new(0x0000D106, "FVLockStatus", "Flash Value (FV) Lock Status", 2030, Groups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", FvLockStates) },
      { 0x0000D109, new(0x0000D109, "FlexibleProgram", "Flexible Program", 2050, Groups.CameraInformation, tltrlt.l, tltltl.l, "Program shift value in units of 1/6 EV") },
      { 0x0000D0B5, new(0x0000D0B5, "ISOControlSensitivity", "ISO Control Sensitivity", 2220, Groups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera") },
      { 0x0000D1B0, new(0x0000D1B0, "ExposureDisplayStatus", "Exposure Display Status", 2070, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera") },
      { 0x0000D1B1, new(0x0000D1B1, "ExposureIndicateStatus", "Exposure Indicate Status", 2080, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt()) },
      { 0x0000D1B3, new(0x0000D1B3, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2090, Groups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", IndicatorLightupValues) },
      { 0x0000D1F6, new(0x0000D1F6, "MirrorUpStatus", "Mirror Up Status", 2230, Groups.CameraInformation, tltrlt.l, tltltl.r, "Mirror state of the camera", MirrorStates) },
      { 0x0000D1F7, new(0x0000D1F7, "MirrorUpReleaseShootingCount", "Mirror Up Release Shooting Count", 2240, Groups.CameraInformation, tltrlt.l, tltltl.r, "Release count required to perform the mirror-up shooting by the command") },
      { 0x0000D102, new(0x0000D102, "WarningStatus", "Warning Status", 2100, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information") },
      { 0x0000D1B2, new(0x0000D1B2, "InfoDisplayErrorStatus", "Info Display Error Status", 2140, Groups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the LCD monitor", InfoDisplayErrorStates) },
      { 0x0000D0A4, new(0x0000D0A4, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2180, Groups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Movie recording prohibition condition") },
      { 0x0000D0E1, new(0x0000D0E1, "LensSort", "Lens Sort", 2500, Groups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", LensSorts) },
      { 0x0000D0E2, new(0x0000D0E2, "LensType", "Lens Type", 2510, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the CPU lens") },
      { 0x0000D0E0, new(0x0000D0E0, "LensID", "Lens ID", 2520, Groups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens") },
      { 0x0000D0E3, new(0x0000D0E3, "LensFocalMin", "Lens Min Focal Length", 2530, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt()) },
      { 0x0000D0E4, new(0x0000D0E4, "LensFocalMax", "Lens Max Focal Length", 2540, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt()) },
      { 0x0000D0E5, new(0x0000D0E5, "LensApatureMin", "Lens Min (Widest) Aperture", 2550, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl()) },
      { 0x0000D0E6, new(0x0000D0E6, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2560, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU internal lens mounted", new ttttrl()) },
      { 0x0000D0F1, new(0x0000D0F1, "QuietReleaseMode", "Quiet Release Mode", 1950, Groups.CameraInformation, tltrlt.l, tltltl.l, "Release mode for quiet shooting", QuietReleaseModes) },
      { 0x0000D10B, new(0x0000D10B, "RecordingMedia", "Recording Media", 1980, Groups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMediaValues) },
      { 0x0000D15B, new(0x0000D15B, "ActiveFolder", "Active Folder", 2210, Groups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location") },

      { 0x0000D015, new(0x0000D015, "ResetShootingMenu", "Reset photo shooting menu", 250, Groups.PhotoShootingMenu, tltrlt.tl, tltltl.l, "“Reset photo shooting menu” in the photo shooting menu", ResetShootingMenuValues) },
      { 0x0000D010, new(0x0000D010, "ShootingMenuBank", "Shooting menu bank", 200, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Shooting menu bank” in the photo shooting menu", ShootingMenuBanks) },
      { 0x0000D011, new(0x0000D011, "ShootingBankNameA", "Shooting Bank Name A", 210, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “A” in the photo shooting menu") },
      { 0x0000D012, new(0x0000D012, "ShootingBankNameB", "Shooting Bank Name B", 220, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “B” in the photo shooting menu") },
      { 0x0000D013, new(0x0000D013, "ShootingBankNameC", "Shooting Bank Name C", 230, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “C” in the shooting menu") },
      { 0x0000D014, new(0x0000D014, "ShootingBankNameD", "Shooting Bank Name D", 240, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “D” in the shooting menu") },
      { 0x0000D07F, new(0x0000D07F, "ExtendShootingMenu", "Extended menu banks", 260, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Extended menu banks” in the photo shooting menu", ExtendShootingMenuValues) },
      { 0x0000D148, new(0x0000D148, "Slot2ImageSaveMode", "Secondary slot function", 270, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Secondary slot function” in the photo shooting menu", SecondarySlotFunctions) },
      { 0x0000D030, new(0x0000D030, "CaptureAreaCrop", "Image area - Choose image area", 280, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area - Choose image area” in the photo shooting menu", ImageAreas) },
      { 0x0000D033, new(0x0000D033, "AutoDxCrop", "Image area: Auto DX crop", 290, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area - Auto DX crop” in the photo shooting menu", AutoDxCropValues) },
      { 0x00005004, new(0x00005004, "CompressionSetting", "Image quality mode", 30, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image quality mode” that is set in the camera", CompressionSettings) },
      { 0x00005003, new(0x00005003, "ImageSize", "Image size", 20, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size of Jpeg/Tiff” that is set in the camera", ImageSizes) },
      { 0x0000D016, new(0x0000D016, "RawCompressionType", "NEF (RAW) recording: Compression type", 310, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - Type” in the photo shooting menu", RawCompressionTypes) },
      { 0x0000D0B6, new(0x0000D0B6, "RawImageSize", "Image size (RAW)", 300, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size - RAW” in the photo shooting menu", RawImageSizes) },
      { 0x0000D149, new(0x0000D149, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 320, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", RawBitDepths) },
      { 0x0000500F, new(0x0000500F, "ExposureIndex", "ISO sensitivity", 120, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera") },
      { 0x0000D0B4, new(0x0000D0B4, "ExposureIndexEx", "ISO sensitivity (Extended)", 790, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera") },
      { 0x0000D054, new(0x0000D054, "ISOAutoControl", "Auto ISO sensitivity control", 800, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", IsoAutoControlValues) },
      { 0x0000D183, new(0x0000D183, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 810, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", IsoAutoHighLimits) },
      { 0x0000D199, new(0x0000D199, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 820, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", FlashIsoAutoHighLimits) },
      { 0x0000D164, new(0x0000D164, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 830, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", IsoAutoShutterTimes) },
      { 0x0000D1F4, new(0x0000D1F4, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 840, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new tttrlr()) },
      { 0x00005005, new(0x00005005, "WhiteBalance", "White Balance", 40, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", WhiteBalances) },
      { 0x0000D15D, new(0x0000D15D, "WhiteBalanceReset", "White Balance Reset", 690, Groups.PhotoShootingMenu, tltrlt.tl, tltltl.l, "Reset of the WhiteBalance property (subsection 6.5.1.4)", WhiteBalanceResetValues) },
      { 0x0000D200, new(0x0000D200, "ActivePicCtrlItem", "Picture Control", 2700, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", PictureControls) },
      { 0x0000D201, new(0x0000D201, "ChangePicCtrlItem", "Picture Control Changes", 2710, Groups.PhotoShootingMenu, tltrlt.r, tltltl.r, "Number of picture controls and items whose settings are changed", ChangedPictureControls) },
      { 0x0000D032, new(0x0000D032, "ColorSpace", "Color space", 700, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the photo shooting menu", ColorSpaces) },
      { 0x0000D14E, new(0x0000D14E, "Active-D-Lighting", "Active D-Lighting", 710, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the photo shooting menu", ActiveDLightingValues) },
      { 0x0000D06B, new(0x0000D06B, "NoiseReduction", "Long exposure NR", 770, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the photo shooting menu", LongExposureNrValues) },
      { 0x0000D070, new(0x0000D070, "NoiseReductionHiIso", "High ISO NR", 780, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the photo shooting menu", HighIsoNrValues) },
      { 0x0000D0F7, new(0x0000D0F7, "VignetteControl", "Vignette control", 750, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the photo shooting menu", VignetteControlValues) },
      { 0x0000D0F8, new(0x0000D0F8, "AutoDistortion", "Auto distortion control", 760, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto distortion control” in the photo shooting menu", AutoDistortionValues) },
      { 0x0000D0B7, new(0x0000D0B7, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 870, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flicker reduction” in the photo shooting menu", FlickerReductionValues) },
      { 0x0000500B, new(0x0000500B, "ExposureMeteringMode", "Metering mode", 80, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", MeteringModes) },
      { 0x0000500A, new(0x0000500A, "FocusMode", "Focus mode", 70, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", FocusModes) },
      { 0x0000501C, new(0x0000501C, "FocusMeteringMode", "AF-area mode", 170, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“AF-area mode” that is set in the camera", AfAreaModes) },
      { 0x0000D078, new(0x0000D078, "BracketingType", "Auto bracketing set", 850, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto bracketing set” in the photo shooting menu", BracketingTypes) },
      { 0x0000D130, new(0x0000D130, "HDRMode", "HDR: mode", 720, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HdrModes) },
      { 0x0000D132, new(0x0000D132, "HDRSmoothing", "HDR: Smoothing", 740, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Smoothing” in the photo shooting menu", HdrSmoothingValues) },
      { 0x0000D131, new(0x0000D131, "HDREv", "HDR: Exposure differential", 730, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Exposure differential” in the photo shooting menu", HdrExposureDifferentials) },
      { 0x0000D1AD, new(0x0000D1AD, "LiveViewPhotography", "Silent shooting (Live view photography)", 860, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Silent shooting (Live view photography)” in the photo shooting menu", SilentShootingValues) },

      { 0x00005008, new(0x00005008, "FocalLength", "Focal length", 60, Groups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt()) },
      { 0x0000500E, new(0x0000500E, "ExposureProgramMode", "Shooting mode", 110, Groups.General, tltrlt.l, tltltl.l, "“Shooting mode” that is set in the camera", ExposurePrograms) },
      { 0x00005007, new(0x00005007, "Fnumber", "Aperture value", 50, Groups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl()) },
      { 0x0000500D, new(0x0000500D, "ExposureTime", "Shutter speed", 100, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl()) },
      { 0x0000D100, new(0x0000D100, "ShutterSpeed", "Shutter speed", 2040, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr()) },
      { 0x00005010, new(0x00005010, "ExposureBiasCompensation", "Exposure compensation", 130, Groups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", new lllllrr()) },
      { 0x0000D1A9, new(0x0000D1A9, "MovieFnumber", "Movie aperture value", 2660, Groups.General, tltrlt.lr, tltltl.t, "Aperture value that is used for movie live view", new ttttrl()) },
      { 0x0000D1A8, new(0x0000D1A8, "MovieShutterSpeed", "Movie Shutter Speed", 2650, Groups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used for movie live view", new tttttr()) },
      { 0x0000D1AB, new(0x0000D1AB, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2680, Groups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used for movie live view") },
      { 0x0000D1B7, new(0x0000D1B7, "MovieRecFrameCount", "Movie Rec Frame Count", 2200, Groups.General, tltrlt.lr, tltltl.r, "Number of frames that can be recorded in still image shooting during movie by the command") },
      { 0x00005018, new(0x00005018, "BurstNumber", "The number of continuous shooting frames", 160, Groups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command") },
      { 0x0000500C, new(0x0000500C, "FlashMode", "Flash mode", 90, Groups.General, tltrlt.l, tltltl.l, "“Synchronization mode” that is set in the camera", FlashModes) },
      { 0x00005013, new(0x00005013, "StillCaptureMode", "Release mode", 150, Groups.General, tltrlt.l, tltltl.t, "“Release mode” that is set in the camera", StillCaptureModes) },
      { 0x0000D0F6, new(0x0000D0F6, "CustomStillCaptureMode", "Custom Still Capture Mode", 1940, Groups.General, tltrlt.l, tltltl.t, "Release mode when the release mode dial is in the custom position", CustomStillCaptureModes) },
      { 0x00005011, new(0x00005011, "DateTime", "Date and time", 140, Groups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl()) },
      { 0x0000D093, new(0x0000D093, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1890, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu") },
      { 0x0000D02E, new(0x0000D02E, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1900, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Focal length (mm)” in the setup menu", ManualFocalLengths) },
      { 0x0000D02F, new(0x0000D02F, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1910, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Maximum aperture” in the setup menu", ManualMaxApertures) },
      { 0x0000D08F, new(0x0000D08F, "ImageSensorCleaning", "Image Sensor Cleaning", 1820, Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", SensorCleaningModes) },
      { 0x0000D090, new(0x0000D090, "CommentString", "Image comment", 1830, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu") },
      { 0x0000D091, new(0x0000D091, "EnableComment", "Image comment: Attach comment", 1840, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", AttachCommentValues) },
      { 0x0000501E, new(0x0000501E, "Artist", "Artist", 180, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera") },
      { 0x0000D072, new(0x0000D072, "ArtistV", "Artist Value", 1850, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu") },
      { 0x0000501F, new(0x0000501F, "Copyright", "Copyright", 190, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera") },
      { 0x0000D073, new(0x0000D073, "CopyrightV", "Copyright Value", 1860, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu") },
      { 0x0000D053, new(0x0000D053, "EnableCopyright", "Attach copyright information", 1870, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", AttachCopyrightValues) },
      { 0x0000D060, new(0x0000D060, "IPTCPresetSelect", "IPTC Preset Select", 1880, Groups.SetupMenu, tltrlt.l, tltltl.l, "“IPTC - Attach preset IPTC” in the setup menu", IptcPresetValues) },
      { 0x0000D08A, new(0x0000D08A, "EnableShutter", "Slot empty release lock", 1920, Groups.SetupMenu, tltrlt.l, tltltl.l, "“Slot empty release lock” in the setup menu", SlotEmptyReleaseLockValues) },
      { 0x0000D141, new(0x0000D141, "WbAutoType", "Type of White balance - Auto", 330, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the photo shooting menu", WbAutoTypes) },
      { 0x0000D017, new(0x0000D017, "WbTuneAuto", "Auto Fine Tune", 340, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the photo shooting menu", new lllllll()) },
      { 0x0000D01A, new(0x0000D01A, "WbTuneSunny", "Direct sunlight Fine Tune", 380, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new lllllll()) },
      { 0x0000D01C, new(0x0000D01C, "WbTuneCloudy", " Cloudy Fine Tune", 400, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new lllllll()) },
      { 0x0000D01D, new(0x0000D01D, "WbTuneShade", "Shade Fine Tune", 410, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the photo shooting menu", new lllllll()) },
      { 0x0000D018, new(0x0000D018, "WbTuneIncandescent", "Incandescent Fine Tune", 350, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new lllllll()) },
      { 0x0000D14F, new(0x0000D14F, "WbFluorescentType", "Fluorescent light source", 360, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentTypes) },
      { 0x0000D019, new(0x0000D019, "WbTuneFluorescent", "Fluorescent Fine Tune", 370, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new lllllll()) },
      { 0x0000D01B, new(0x0000D01B, "WbTuneFlash", "Flash Fine Tune", 390, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Flash” in the photo shooting menu", new lllllll()) },
      { 0x0000D01E, new(0x0000D01E, "WbColorTemp", "Color Temp", 420, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new tttttt()) },
      { 0x0000D150, new(0x0000D150, "WbTuneColorTemp", "Choose color temp. Fine Tune", 430, Groups.WhiteBalance, tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new llllllt()) },
      { 0x0000D01F, new(0x0000D01F, "WbPresetDataNo", "Preset manual", 440, Groups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the photo shooting menu", WbPresetNumbers) },
      { 0x0000D026, new(0x0000D026, "WbPresetDataValue1", "Preset d-1 Value", 510, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new llllrll()) },
      { 0x0000D152, new(0x0000D152, "WbTunePreset1", "Preset d-1 Fine Tune", 570, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new lllllll()) },
      { 0x0000D021, new(0x0000D021, "WbPresetDataComment1", "Preset d-1 Comment", 450, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
      { 0x0000D158, new(0x0000D158, "WbPresetProtect1", "Preset d-1 Protection", 630, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1Values) },
      { 0x0000D027, new(0x0000D027, "WbPresetDataValue2", "Preset d-2 Value", 520, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new llllrll()) },
      { 0x0000D153, new(0x0000D153, "WbTunePreset2", "Preset d-2 Fine Tune", 580, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new lllllll()) },
      { 0x0000D022, new(0x0000D022, "WbPresetDataComment2", "Preset d-2 Comment", 460, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
      { 0x0000D159, new(0x0000D159, "WbPresetProtect2", "Preset d-2 Protection", 640, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2Values) },
      { 0x0000D028, new(0x0000D028, "WbPresetDataValue3", "Preset d-3 Value", 530, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new llllrll()) },
      { 0x0000D154, new(0x0000D154, "WbTunePreset3", "Preset d-3 Fine Tune", 590, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new lllllll()) },
      { 0x0000D023, new(0x0000D023, "WbPresetDataComment3", "Preset d-3 Comment", 470, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
      { 0x0000D15A, new(0x0000D15A, "WbPresetProtect3", "Preset d-3 Protection", 650, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3Values) },
      { 0x0000D029, new(0x0000D029, "WbPresetDataValue4", "Preset d-4 Value", 540, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new llllrll()) },
      { 0x0000D155, new(0x0000D155, "WbTunePreset4", "Preset d-4 Fine Tune", 600, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new lllllll()) },
      { 0x0000D024, new(0x0000D024, "WbPresetDataComment4", "Preset d-4 Comment", 480, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
      { 0x0000D15C, new(0x0000D15C, "WbPresetProtect4", "Preset d-4 Protection", 660, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4Values) },
      { 0x0000D03E, new(0x0000D03E, "WbPresetDataValue5", "Preset d-5 Value", 550, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new llllrll()) },
      { 0x0000D03A, new(0x0000D03A, "WbTunePreset5", "Preset d-5 Fine Tune", 610, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new lllllll()) },
      { 0x0000D038, new(0x0000D038, "WbPresetDataComment5", "Preset d-5 Comment", 490, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
      { 0x0000D03C, new(0x0000D03C, "WbPresetProtect5", "Preset d-5 Protection", 670, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5Values) },
      { 0x0000D03F, new(0x0000D03F, "WbPresetDataValue6", "Preset d-6 Value", 560, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new llllrll()) },
      { 0x0000D03B, new(0x0000D03B, "WbTunePreset6", "Preset d-6 Fine Tune", 620, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new lllllll()) },
      { 0x0000D039, new(0x0000D039, "WbPresetDataComment6", "Preset d-6 Comment", 500, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
      { 0x0000D03D, new(0x0000D03D, "WbPresetProtect6", "Preset d-6 Protection", 680, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6Values) },
      { 0x0000D20E, new(0x0000D20E, "MovieResetShootingMenu", "Reset movie shooting menu", 880, Groups.MovieShootingMenu, tltrlt.lr | tltrlt.tl, tltltl.l, "“Reset shooting menu” in the movie shooting menu", MovieResetShootingMenuValues) },
      { 0x0000D0A3, new(0x0000D0A3, "MovieRecordDestination", "Record Destination", 890, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Destination” in the movie shooting menu", MovieRecordDestinations) },
      { 0x0000D20F, new(0x0000D20F, "MovieCaptureAreaCrop", "Image area: Choose image area", 960, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image area - Choose image area” in the movie shooting menu", MovieImageAreas) },
      { 0x0000D0A0, new(0x0000D0A0, "MovieRecordScreenSize", "Image size/frame rate", 900, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image size/frame rate” in the movie shooting menu", MovieScreenSizes) },
      { 0x0000D210, new(0x0000D210, "MovieAutoDxCrop", "Image area: DX auto crop", 970, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image area - DX auto crop” in the movie shooting menu", MovieAutoDxCropValues) },
      { 0x0000D0A7, new(0x0000D0A7, "MovieRecordQuality", "Quality", 910, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie quality” in the movie shooting menu", MovieQualities) },
      { 0x0000D0AE, new(0x0000D0AE, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 1380, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", MovieIsoAutoHighLimits) },
      { 0x0000D0AD, new(0x0000D0AD, "MovieISOAutoControl", "Auto ISO control (mode M)", 1370, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", MovieIsoAutoControlValues) },
      { 0x0000D1AA, new(0x0000D1AA, "MovieExposureIndex", "ISO sensitivity (mode M)", 1360, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu") },
      { 0x0000D237, new(0x0000D237, "MovieActivePicCtrlItem", "Picture Control", 2720, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Picture control item whose setting is currently valid in the movie shooting menu", MoviePictureControls) },
      { 0x0000D238, new(0x0000D238, "MovieChangePicCtrlItem", "Picture Control Changes", 2730, Groups.MovieShootingMenu, tltrlt.r | tltrlt.lr, tltltl.r, "Number of picture controls and items whose settings are changed in the movie shooting menu") },
      { 0x0000D23A, new(0x0000D23A, "MovieWhiteBalance", "White Balance", 980, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“White Balance” in the movie shooting menu", MovieWhiteBalances) },
      { 0x0000D235, new(0x0000D235, "MovieWhiteBalanceReset", "White Balance Reset", 1340, Groups.MovieShootingMenu, tltrlt.lr | tltrlt.tl, tltltl.l, "Reset of the MovieWhiteBalance property (subsection 6.5.3.11)", MovieWhiteBalanceResetValues) },
      { 0x0000D236, new(0x0000D236, "MovieNoiseReductionHiIso", "High ISO NR", 1350, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“High ISO NR” in the movie shooting menu", MovieHighIsoNrValues) },
      { 0x0000D034, new(0x0000D034, "DecreaseFlicker", "Decrease Flicker", 1390, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Setting of “Flicker reduction” in the movie shooting menu", DecreaseFlickerValues) },
      { 0x0000D314, new(0x0000D314, "ElectronicVR", "Electronic VR", 1400, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Setting of “Electronic VR” in the movie shooting menu", ElectronicVrValues) },
      { 0x0000D0A2, new(0x0000D0A2, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 920, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity” in the movie shooting menu", MicrophoneLevels) },
      { 0x0000D0A8, new(0x0000D0A8, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 930, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity - Manual sensitivity” in the movie shooting menu") },
      { 0x0000D0AC, new(0x0000D0AC, "MovieRecordingZone", "Frequency response", 940, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Frequency response” in the movie shooting menu", FrequencyResponses) },
      { 0x0000D0AA, new(0x0000D0AA, "MovieWindNoiseReduction", "Wind noise reduction", 950, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Wind noise reduction” in the movie shooting menu", WindNoiseReductionValues) },
      { 0x0000D211, new(0x0000D211, "MovieWbAutoType", "Type of White balance: Auto", 990, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Type of “White balance - Auto” in the movie shooting menu", MovieWbAutoTypes) },
      { 0x0000D212, new(0x0000D212, "MovieWbTuneAuto", "Tune Auto", 1000, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the movie shooting menu", new lllllll()) },
      { 0x0000D216, new(0x0000D216, "MovieWbTuneSunny", "Tune Sunny", 1040, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", new lllllll()) },
      { 0x0000D218, new(0x0000D218, "MovieWbTuneCloudy", "Tune Cloudy", 1050, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", new lllllll()) },
      { 0x0000D219, new(0x0000D219, "MovieWbTuneShade", "Tune Shade", 1060, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the movie shooting menu", new lllllll()) },
      { 0x0000D213, new(0x0000D213, "MovieWbTuneIncandescent", "Tune Incandescent", 1010, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", new lllllll()) },
      { 0x0000D214, new(0x0000D214, "MovieWbFluorescentType", "Fluorescent Type", 1020, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Light source of “White balance - Fluorescent” in the movie shooting menu", MovieWbFluorescentTypes) },
      { 0x0000D215, new(0x0000D215, "MovieWbTuneFluorescent", "Tune Fluorescent", 1030, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", new lllllll()) },
      { 0x0000D21A, new(0x0000D21A, "MovieWbColorTemp", "Color Temperature", 1070, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", new tttttt()) },
      { 0x0000D21B, new(0x0000D21B, "MovieWbTuneColorTemp", "Tune Color Temperature", 1080, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", new llllllt()) },
      { 0x0000D21C, new(0x0000D21C, "MovieWbPresetDataNo", "Preset manual", 1090, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "“White balance - Preset manual” in the movie shooting menu", MovieWbPresetNumbers) },
      { 0x0000D223, new(0x0000D223, "MovieWbPresetDataValue1", "Preset d-1 Value", 1160, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new llllrll()) },
      { 0x0000D229, new(0x0000D229, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1220, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", new lllllll()) },
      { 0x0000D21D, new(0x0000D21D, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1100, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the movie shooting menu") },
      { 0x0000D22F, new(0x0000D22F, "MovieWbPresetProtect1", "Preset d-1 Protection", 1280, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", MovieWbPresetProtect1Values) },
      { 0x0000D224, new(0x0000D224, "MovieWbPresetDataValue2", "Preset d-2 Value", 1170, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new llllrll()) },
      { 0x0000D22A, new(0x0000D22A, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1230, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", new lllllll()) },
      { 0x0000D21E, new(0x0000D21E, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1110, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the movie shooting menu") },
      { 0x0000D230, new(0x0000D230, "MovieWbPresetProtect2", "Preset d-2 Protection", 1290, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", MovieWbPresetProtect2Values) },
      { 0x0000D225, new(0x0000D225, "MovieWbPresetDataValue3", "Preset d-3 Value", 1180, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new llllrll()) },
      { 0x0000D22B, new(0x0000D22B, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1240, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", new lllllll()) },
      { 0x0000D21F, new(0x0000D21F, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1120, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the movie shooting menu") },
      { 0x0000D231, new(0x0000D231, "MovieWbPresetProtect3", "Preset d-3 Protection", 1300, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", MovieWbPresetProtect3Values) },
      { 0x0000D226, new(0x0000D226, "MovieWbPresetDataValue4", "Preset d-4 Value", 1190, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new llllrll()) },
      { 0x0000D22C, new(0x0000D22C, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1250, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", new lllllll()) },
      { 0x0000D220, new(0x0000D220, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1130, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the movie shooting menu") },
      { 0x0000D232, new(0x0000D232, "MovieWbPresetProtect4", "Preset d-4 Protection", 1310, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", MovieWbPresetProtect4Values) },
      { 0x0000D227, new(0x0000D227, "MovieWbPresetDataValue5", "Preset d-5 Value", 1200, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new llllrll()) },
      { 0x0000D22D, new(0x0000D22D, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1260, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", new lllllll()) },
      { 0x0000D221, new(0x0000D221, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1140, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the movie shooting menu") },
      { 0x0000D233, new(0x0000D233, "MovieWbPresetProtect5", "Preset d-5 Protection", 1320, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", MovieWbPresetProtect5Values) },
      { 0x0000D228, new(0x0000D228, "MovieWbPresetDataValue6", "Preset d-6 Value", 1210, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new llllrll()) },
      { 0x0000D22E, new(0x0000D22E, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1270, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", new lllllll()) },
      { 0x0000D222, new(0x0000D222, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1150, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the movie shooting menu") },
      { 0x0000D234, new(0x0000D234, "MovieWbPresetProtect6", "Preset d-6 Protection", 1330, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", MovieWbPresetProtect6Values) },
      { 0x0000D045, new(0x0000D045, "ResetCustomSetting", "Reset custom settings", 1460, Groups.CustomSettingMenu, tltrlt.tl, tltltl.l, "“Reset custom settings” in the custom setting menu", ResetCustomSettingValues) },
      { 0x0000D040, new(0x0000D040, "CustomSettingBank", "Custom settings bank", 1410, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Custom settings bank” in the custom setting menu", CustomSettingBanks) },
      { 0x0000D041, new(0x0000D041, "CustomBankNameA", "Custom Bank Name A", 1420, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “A” in the custom setting menu") },
      { 0x0000D042, new(0x0000D042, "CustomBankNameB", "Custom Bank Name B", 1430, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “B” in the custom setting menu") },
      { 0x0000D043, new(0x0000D043, "CustomBankNameC", "Custom Bank Name C", 1440, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “C” in the custom setting menu") },
      { 0x0000D044, new(0x0000D044, "CustomBankNameD", "Custom Bank Name D", 1450, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “D” in the custom setting menu") },
      { 0x0000D048, new(0x0000D048, "DynamicAFonAFC", "Focus: AF-C priority selection", 1470, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-C priority selection” in the custom setting menu", AfcPrioritySelections) },
      { 0x0000D049, new(0x0000D049, "DynamicAFonAFS", "Focus: AF-S priority selection", 1480, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-S priority selection” in the custom setting menu", AfsPrioritySelections) },
      { 0x0000D046, new(0x0000D046, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1490, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus tracking with lock-on - Across” in the custom setting menu", new tttrlt()) },
      { 0x0000D047, new(0x0000D047, "AFStillLockOnMove", "Focus: Focus tracking with lock-on – Move", 1500, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus tracking with lock-on - Move” in the custom setting menu") },
      { 0x0000D09E, new(0x0000D09E, "3DTrackingCaptureArea", "Focus: Capture area on 3D tracking", 1520, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Capture area on 3D tracking” in the custom setting menu", TrackingCaptureAreas) },
      { 0x0000D09D, new(0x0000D09D, "FaceDetection", "Focus: Face detection on 3D tracking", 1510, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Face detection on 3D tracking” in the custom setting menu", FaceDetectionValues) },
      { 0x0000D08D, new(0x0000D08D, "EnableAFAreaPoint", "Focus: Number of focus points", 1530, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Number of focus points” in the custom setting menu", AfAreaPointCounts) },
      { 0x0000D176, new(0x0000D176, "LimitedAFAreaMode", "Focus: Limit AF-area mode selection", 1540, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Limit AF-area mode selection” in the custom setting menu") },
      { 0x0000D177, new(0x0000D177, "AFModeRestrictions", "Focus: AF mode restrictions", 1550, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Autofocus mode restrictions” in the custom setting menu", AfModeRestrictionValues) },
      { 0x0000D04F, new(0x0000D04F, "FocusAreaSelect", "Focus: Focus point wrap-around", 1560, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus point wrap-around” in the custom setting menu", FocusPointWrapValues) },
      { 0x0000D055, new(0x0000D055, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1570, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - ISO sensitivity step value” in the custom setting menu", IsoStepValues) },
      { 0x0000D056, new(0x0000D056, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1580, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", ExposureEvSteps) },
      { 0x0000D057, new(0x0000D057, "ExposureCompEVStep", "Metering/exposure: Exposure Comp EV Step", 1590, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Exp./flash comp", ExposureCompEvSteps) },
      { 0x0000D09F, new(0x0000D09F, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 1600, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Matrix metering” in the custom setting menu", MatrixMeteringValues) },
      { 0x0000D059, new(0x0000D059, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1610, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedAreas) },
      { 0x0000D05B, new(0x0000D05B, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1630, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new lllllrt()) },
      { 0x0000D05C, new(0x0000D05C, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1640, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new lllllrt()) },
      { 0x0000D239, new(0x0000D239, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1650, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new lllllrt()) },
      { 0x0000D05A, new(0x0000D05A, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1620, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new lllllrt()) },
      { 0x0000D186, new(0x0000D186, "CSpeedHigh", "Shooting/display: Continuous Speed High", 1660, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous high-speed” in the custom setting menu", ContinuousHighSpeeds) },
      { 0x0000D068, new(0x0000D068, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1670, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", ContinuousLowSpeeds) },
      { 0x0000D069, new(0x0000D069, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1680, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max") },
      { 0x0000D06A, new(0x0000D06A, "ExposureDelay", "Shooting/display: Exposure delay mode", 1700, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelayModes) },
      { 0x0000D20D, new(0x0000D20D, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1710, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Electronic front curtain shutter” in the custom setting menu", ElectronicFrontCurtainValues) },
      { 0x0000D06C, new(0x0000D06C, "NumberingMode", "Shooting/display: File number sequence", 1720, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom setting menu", FileNumberSequences) },
      { 0x0000D074, new(0x0000D074, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1730, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeeds) },
      { 0x0000D075, new(0x0000D075, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1740, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashShutterSpeeds) },
      { 0x0000D118, new(0x0000D118, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1750, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Exposure comp", ExposureCompFlashValues) },
      { 0x0000D079, new(0x0000D079, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1760, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu", AutoBracketingModeMValues) },
      { 0x0000D07A, new(0x0000D07A, "BracketingOrder", "Bracketing/flash: Bracketing order", 1770, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrders) },
      { 0x0000D112, new(0x0000D112, "TVLockSetting", "Controls: Shutter speed lock", 1790, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Shutter speed lock” in the custom setting menu", ShutterSpeedLockValues) },
      { 0x0000D113, new(0x0000D113, "AVLockSetting", "Controls: Aperture lock", 1800, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Aperture lock” in the custom setting menu", ApertureLockValues) },
      { 0x0000D087, new(0x0000D087, "CommandDialSetting", "Controls: Controls (Customize command dials) – Aperture setting", 1780, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Customize command dials - Aperture setting” in the custom setting menu", ApertureSettingControls) },
      { 0x0000D197, new(0x0000D197, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1810, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Assign custom button - Shutter button” in the custom setting menu", MovieShutterButtonFunctions) },
      { 0x0000D178, new(0x0000D178, "LimitStillCaptureMode", "Shooting/display: Limit Still Capture Mode", 1690, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Release mode limit” in the custom setting menu") },
      { 0x0000D101, new(0x0000D101, "ExternalDC-IN", "External DC-IN", 1930, Groups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", DcInStates) },
      { 0x0000D092, new(0x0000D092, "OrientationSensorMode", "Auto image rotation", 1970, Groups.PlaybackMenu, tltrlt.l, tltltl.l, "“Auto image rotation” in the setup menu", AutoImageRotationValues) },
      { 0x0000D0C0, new(0x0000D0C0, "EnableBracketing", "Enable Bracketing", 2250, Groups.Bracketing, tltrlt.l, tltltl.l, "Status of bracketing", EnableBracketingValues) },
      { 0x0000D0C1, new(0x0000D0C1, "AEBracketingStep", "Auto Exposure Bracketing Step", 2260, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range of AE bracketing", AeBracketingSteps) },
      { 0x0000D0C2, new(0x0000D0C2, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2270, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", AeBracketingPatterns) },
      { 0x0000D0C3, new(0x0000D0C3, "AEBracketingCount", "Auto Exposure Bracketing Count", 2280, Groups.Bracketing, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
      { 0x0000D0C4, new(0x0000D0C4, "WBBracketingStep", "White Balance Bracketing Step", 2290, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range for WB bracketing", WbBracketingSteps) },
      { 0x0000D0C5, new(0x0000D0C5, "WBBracketingPattern", "White Balance Bracketing Pattern", 2300, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", WbBracketingPatterns) },
      { 0x0000D0C6, new(0x0000D0C6, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2310, Groups.Bracketing, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", AdlBracketingPatterns) },
      { 0x0000D0C7, new(0x0000D0C7, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2320, Groups.Bracketing, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", AdlBracketingSteps) },
      { 0x0000D120, new(0x0000D120, "ExternalSpeedLightExist", "External Flash Mounted", 2330, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", ExternalFlashMountStates) },
      { 0x0000D122, new(0x0000D122, "ExternalSpeedLightSort", "External Flash Communications Status", 2340, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", ExternalFlashCommunicationStates) },
      { 0x0000D121, new(0x0000D121, "ExternalSpeedLightStatus", "External Flash Charge Status", 2350, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", ExternalFlashChargeStates) },
      { 0x0000D125, new(0x0000D125, "NewExternalSpeedLightMode", "External Flash Mode", 2360, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", ExternalFlashModes) },
      { 0x0000D124, new(0x0000D124, "FlashCompensation", "Flash Compensation", 2370, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV") },
      { 0x0000D12D, new(0x0000D12D, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2380, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash", ExternalFlashCommanderModes) },
      { 0x0000D1E2, new(0x0000D1E2, "SBWirelessMode", "External Flash Wireless Mode", 2390, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Wireless setting of the external flash", ExternalFlashWirelessModes) },
      { 0x0000D1E3, new(0x0000D1E3, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2400, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Flash mode of the external multiple flash", ExternalFlashMultipleFlashModes) },
      { 0x0000D1E4, new(0x0000D1E4, "SBUsableGroup", "External Flash Available Group", 2410, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Available group of the external flash", ExternalFlashUsableGroups) },
      { 0x0000D1E5, new(0x0000D1E5, "WirelessCLSEntryMode", "Remote (WR) setting - Link mode", 2420, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Setting of “Remote (WR) setting - Link mode” in the setup menu", WirelessLinkModes) },
      { 0x0000D1E6, new(0x0000D1E6, "SBPINCode", "Remote (WR) setting: Pin Code", 2430, Groups.ExternalFlash, tltrlt.ll, tltltl.t, "PIN code of “Remote (WR) setting - Link mode” in the setup menu") },
      { 0x0000D1E7, new(0x0000D1E7, "RadioMultipleFlashChannel", "Radio Multiple Flash Channel", 2440, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication channel of the wireless remote controller", RadioFlashChannels) },
      { 0x0000D1E8, new(0x0000D1E8, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2450, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Channel of the optical communication to the external flash") },
      { 0x0000D1E9, new(0x0000D1E9, "FlashRangeDisplay", "Flash Range Display", 2460, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Unit of distance for the setting of the external flash", FlashRangeUnits) },
      { 0x0000D1EA, new(0x0000D1EA, "AllTestFiringDisable", "All Test Firing Disable", 2470, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Disabled state for the test firing of the external flash", TestFiringStates) },
      { 0x0000D1EC, new(0x0000D1EC, "SBSettingMemberLock", "External Flash Lock State", 2480, Groups.ExternalFlash, tltrlt.l, tltltl.l, "Lock state of the dials and the buttons on the external flash", ExternalFlashLockStates) },
      { 0x0000D1ED, new(0x0000D1ED, "SBIntegrationFlashReady", "External Flash Ready State", 2490, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Information about the ready state of the external flash displayed in the flash info of the INFO display", ExternalFlashReadyStates) },
      { 0x0000D09C, new(0x0000D09C, "RetractableLensWarning", "Retractable Lens Warning", 2570, Groups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", RetractableLensWarnings) },
      { 0x0000D10C, new(0x0000D10C, "USBSpeed", "USB Speed", 2580, Groups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB") },
      { 0x0000D1A6, new(0x0000D1A6, "LiveViewSelector", "Live view selector", 2630, Groups.LiveView, tltrlt.l, tltltl.t, "“Live view selector” in the operating section of the camera", LiveViewSelectors) },
      { 0x0000D1A2, new(0x0000D1A2, "LiveViewStatus", "Live View Status", 2590, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view", LiveViewStates) },
      { 0x0000D1A3, new(0x0000D1A3, "LiveViewImageZoomRatio", "Live View Image Zoom Ratio", 2600, Groups.LiveView, tltrlt.l, tltltl.l, "Magnification of the live view image", LiveViewZoomRatios) },
      { 0x0000D1A4, new(0x0000D1A4, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2610, Groups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition") },
      { 0x0000D1A5, new(0x0000D1A5, "LiveViewExposurePreview", "Exposure preview", 2620, Groups.LiveView, tltrlt.l, tltltl.t, "“Exposure preview” that is set in the camera", ExposurePreviewValues) },
      { 0x0000D1A7, new(0x0000D1A7, "LiveViewWhiteBalance", "Live View White Balance", 2640, Groups.LiveView, tltrlt.l, tltltl.t, "White balance for live view photography", LiveViewWhiteBalances) },
      { 0x0000D1AF, new(0x0000D1AF, "MovieExposureMeteringMode", "Movie Exposure Metering Mode", 2670, Groups.LiveView, tltrlt.lr, tltltl.t, "Exposure metering mode that is used for movie live view", MovieMeteringModes) },
      { 0x0000D1AC, new(0x0000D1AC, "LiveViewImageSize", "Live View Image Size", 2690, Groups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViveImage command", LiveViewImageSizes) },
      { 0x0000D1F0, new(0x0000D1F0, "ApplicationMode", "Application Mode", 2740, Groups.ApplicationMode, tltrlt.r, tltltl.l, "Status of the application mode", ApplicationModes) },
      { 0x0000D406, new(0x0000D406, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2750, Groups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session") },
      { 0x0000D407, new(0x0000D407, "PerceivedDeviceType", "Perceived Device Type", 2760, Groups.MTP, tltrlt.r, tltltl.r, "Type of the device") },
      { 0x0000D303, new(0x0000D303, "UseDeviceStageFlag", "Use Device Stage Flag", 2770, Groups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
      { 0x0000DC01, new(0x0000DC01, "StorageID", "Storage ID", 2780, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", StorageIds) },
      { 0x0000DC02, new(0x0000DC02, "ObjectFormat", "Object Format", 2790, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", ObjectFormats) },
      { 0x0000DC03, new(0x0000DC03, "ProtectionStatus", "Protection Status", 2800, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", ProtectionStates) },
      { 0x0000DC04, new(0x0000DC04, "ObjectSize", "Object Size", 2810, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes") },
      { 0x0000DC07, new(0x0000DC07, "ObjectFilename", "Object Filename", 2820, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
      { 0x0000DC08, new(0x0000DC08, "DateCreated", "Date Created", 2830, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation") },
      { 0x0000DC09, new(0x0000DC09, "DateModified", "Date Modified", 2840, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update") },
      { 0x0000DC0B, new(0x0000DC0B, "ParentObject", "Parent Object", 2850, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object") },
      { 0x0000DC0D, new(0x0000DC0D, "Hidden", "Hidden", 2860, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", HiddenStates) },
      { 0x0000DC41, new(0x0000DC41, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2870, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)") },
      { 0x0000DC44, new(0x0000DC44, "Name", "Name", 2880, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
      { 0x0000DC81, new(0x0000DC81, "RepresentativeSampleFormat", "Representative Sample Format", 2890, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image") },
      { 0x0000DC82, new(0x0000DC82, "RepresentativeSampleSize", "Representative Sample Size", 2900, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes") },
      { 0x0000DC83, new(0x0000DC83, "RepresentativeSampleHeight", "Representative Sample Height", 2910, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels") },
      { 0x0000DC84, new(0x0000DC84, "RepresentativeSampleWidth", "Representative Sample Width", 2920, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels") },
      { 0x0000DC86, new(0x0000DC86, "RepresentativeSampleData", "Representative Sample Data", 2930, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data") },
      { 0x0000DC87, new(0x0000DC87, "Width", "Width", 2940, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels") },
      { 0x0000DC88, new(0x0000DC88, "Height", "Height", 2950, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels") },
      { 0x0000DC8A, new(0x0000DC8A, "Rating", "Rating", 2960, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the rating of the object") },
      { 0x0000DCD3, new(0x0000DCD3, "ImageBitDepth", "Image Bit Depth", 2970, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", ImageBitDepths) },
      { 0x0000DC89, new(0x0000DC89, "Duration", "Duration", 2980, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec") },
      { 0x0000DE93, new(0x0000DE93, "SampleRate", "Sample Rate", 2990, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", SampleRates) },
      { 0x0000DE94, new(0x0000DE94, "NumberOfChannels", "Number Of Channels", 3000, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", ChannelCounts) },
      { 0x0000DE97, new(0x0000DE97, "ScanType", "Scan Type", 3010, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", ScanTypes) },
      { 0x0000DE9A, new(0x0000DE9A, "AudioBitRate", "Audio Bit Rate", 3020, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object") },
      { 0x0000DE9B, new(0x0000DE9B, "VideoFourCCCode", "Video FourCC Code", 3030, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", VideoFourCcCodes) },
      { 0x0000DE9C, new(0x0000DE9C, "VideoBitRate", "Video Bit Rate", 3040, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of bits of the object processed per sec") },
    };

    /// <summary>
    /// Passes the shared static PropertyTable and a fixed string literal to the ttrtll constructor;
    /// the body adds nothing. Static initialization finishes before the first instance is built, so
    /// every value table and PropertyTable are already filled when this runs. Every instance hands
    /// the base the same dictionary object.
    /// </summary>
    public CameraPropertyMap()
        : base(PropertyTable, "02/23208")
    {
    }
}
