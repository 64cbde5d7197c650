/*
 * Describes one camera's property set as pure data. Static tables map raw property values to
 * readable labels, and the Properties table maps each uint property code to a ttrrtt descriptor
 * holding two names, a number, a Groups value, two enum settings, a description and, for many
 * codes, one of those label tables or an instance of a helper class. The only constructor hands
 * Properties and a fixed string to the base class ttrtll, so any behaviour beyond this data lives
 * there. Every field is static, so all instances share the same dictionaries. Static initializers
 * run in textual order, so the label tables must stay above Properties, whose initializer reads
 * them.
 */
using NORVOLIO.Cameras.Settings;
using System;
using System.Collections.Generic;

#pragma warning disable CS8625

namespace NORVOLIO.FoCal.Core.X
{
    /// <summary>
    /// Holds no instance fields and no methods of its own; it is the static tables below plus a
    /// constructor that forwards them to ttrtll. With no access modifier, this top-level class is
    /// internal to its assembly.
    /// </summary>
    class CameraPropertySet23208 : ttrtll
    {
        /// <summary>
        /// String-keyed label table for the ImageSize entry (code 20483). A lookup must pass the
        /// exact text form, for example "8256x5504", which gives "Size L (FX, 8256x5504; 45.4 M)";
        /// "8256 x 5504" or a numeric value finds nothing. The 15 keys fall into three sizes (L, M,
        /// S), each with five image areas. RawImageSizeValues holds the same pairs in a separate
        /// instance.
        /// </summary>
        static Dictionary<object, string> ImageSizeValues = new Dictionary<object, string>
        {
            { "8256x5504", "Size L (FX, 8256x5504; 45.4 M)" },
            { "5408x3600", "Size L (DX, 5408x3600; 19.5 M)" },
            { "6880x5504", "Size L (5:4x, 6880x5504; 37.9 M)" },
            { "6880x4584", "Size L (1.2x, 6880x4584; 31.5 M)" },
            { "5504x5504", "Size L (1:1, 5504x5504; 30.3 M)" },
            { "6192x4128", "Size M (FX, 6192x4128; 25.6 M)" },
            { "4048x2696", "Size M (DX, 4048x2696; 10.9 M)" },
            { "5152x4120", "Size M (5:4x, 5152x4120; 21.2 M)" },
            { "5152x3432", "Size M (1.2x, 5152x3432; 17.7 M)" },
            { "4128x4128", "Size M (1:1, 4128x4128; 17.0 M)" },
            { "4128x2752", "Size S (FX, 4128x2752; 11.4 M)" },
            { "2704x1800", "Size S (DX, 2704x1800; 4.9 M)" },
            { "3440x2752", "Size S (5:4x, 3440x2752; 9.5 M)" },
            { "3440x2288", "Size S (1.2x, 3440x2288; 7.9 M)" },
            { "2752x2752", "Size S (1:1, 2752x2752; 7.6 M)" },
        };
        /// <summary>
        /// Labels for CompressionSetting (code 20484), with contiguous keys 0 to 13. Within the
        /// JPEG keys 0 to 5, each odd key is the starred form of the even key before it, so 4 is
        /// "JPEG (FINE)" and 5 is "JPEG (FINE★)". Keys 8 to 13 repeat that pattern with a "RAW+"
        /// prefix, so key 12 gives "RAW+JPEG (FINE)".
        /// </summary>
        static Dictionary<object, string> CompressionSettingValues = new Dictionary<object, string>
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
        /// Labels for the photo WhiteBalance entry (code 20485). The keys are sparse: small values
        /// 2 and 4 to 7, then a high run from 32784. Values in the gaps, such as 3 or 32788, have
        /// no label here. Keys are boxed ints, so a lookup with a boxed uint or ushort of the same
        /// number will not match, because a boxed value only equals a boxed value of the same type.
        /// </summary>
        static Dictionary<object, string> WhiteBalanceValues = new Dictionary<object, string>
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
            { 32790, "Natural light auto" },
        };
        /// <summary>
        /// Labels for FocusMode (code 20490). The high run skips 32786, so only four raw values
        /// have a label. A value of 32786 read from the camera would find no entry.
        /// </summary>
        static Dictionary<object, string> FocusModeValues = new Dictionary<object, string>
        {
            { 1, "Manual focus" },
            { 32784, "Single AF servo" },
            { 32785, "Continuous AF servo" },
            { 32787, "Constant AF servo" },
        };
        /// <summary>
        /// Labels for ExposureMeteringMode (code 20491). MovieExposureMeteringModeValues has the
        /// same pairs minus key 4 (spot metering), so a movie metering value of 4 finds no label
        /// there even though it has one here.
        /// </summary>
        static Dictionary<object, string> MeteringModeValues = new Dictionary<object, string>
        {
            { 2, "Center-weighted metering" },
            { 3, "Matrix metering" },
            { 4, "Spot metering" },
            { 32784, "Highlight-weighted metering" },
        };
        /// <summary>
        /// Labels for FlashMode (code 20492). Keys are 2, 4 and the contiguous run 32784 to 32787.
        /// Key 3 and everything from 5 to 32783 are absent.
        /// </summary>
        static Dictionary<object, string> FlashModeValues = new Dictionary<object, string>
        {
            { 2, "Flash off" },
            { 4, "Red-eye reduction" },
            { 32784, "Front curtain sync" },
            { 32785, "Slow sync" },
            { 32786, "Rear curtain sync" },
            { 32787, "Red-eye reduction slow sync" },
        };
        /// <summary>
        /// Labels for ExposureProgramMode (code 20494), with keys 1 to 4. Each label begins with
        /// the bracketed mode letter, so key 3 reads "[A] Aperture priority auto". There is no key
        /// 0.
        /// </summary>
        static Dictionary<object, string> ExposureProgramModeValues = new Dictionary<object, string>
        {
            { 1, "[M] Manual" },
            { 2, "[P] Program auto" },
            { 3, "[A] Aperture priority auto" },
            { 4, "[S] Shutter priority auto" },
        };
        /// <summary>
        /// Labels for StillCaptureMode (code 20499). Keys 1 and 2 are followed by a sparse high
        /// run: 32784 to 32786, then 32790 and 32792. Values such as 32787 to 32789 and 32791 have
        /// no label.
        /// </summary>
        static Dictionary<object, string> StillCaptureModeValues = new Dictionary<object, string>
        {
            { 1, "Single-frame shooting (S)" },
            { 2, "Continuous high-speed shooting (CH)" },
            { 32784, "Continuous low-speed shooting (CL)" },
            { 32785, "Self-timer" },
            { 32786, "Mirror-up shooting" },
            { 32790, "Quiet shooting (Q)" },
            { 32792, "Quiet continuous shooting" },
        };
        /// <summary>
        /// Labels for FocusMeteringMode (code 20508). Key 2 stands alone and 32784 to 32790 are
        /// contiguous. The point counts in the dynamic-area labels do not follow key order: 32787
        /// gives 72 points, while 32790 gives 9 points.
        /// </summary>
        static Dictionary<object, string> FocusMeteringModeValues = new Dictionary<object, string>
        {
            { 2, "Dynamic AF mode (25 points)" },
            { 32784, "Single-point AF mode" },
            { 32785, "Auto-area AF mode" },
            { 32786, "3D-tracking" },
            { 32787, "Dynamic AF mode (72 points)" },
            { 32788, "Dynamic AF mode (153 points)" },
            { 32789, "Group area AF" },
            { 32790, "Dynamic AF mode (9 points)" },
        };
        /// <summary>
        /// Labels for ShootingMenuBank (code 53264). Keys 0 to 3 map to letters A to D. The display
        /// name of each bank is a separate text entry (ShootingBankNameA to ShootingBankNameD,
        /// codes 53265 to 53268) with no table of its own.
        /// </summary>
        static Dictionary<object, string> ShootingMenuBankValues = new Dictionary<object, string>
        {
            { 0, "A" },
            { 1, "B" },
            { 2, "C" },
            { 3, "D" },
        };
        /// <summary>
        /// Labels for ResetShootingMenu (code 53269). Key 1 is the only value besides 0, and its
        /// label marks it as meant for setting, not reading.
        /// </summary>
        static Dictionary<object, string> ResetShootingMenuValues = new Dictionary<object, string>
        {
            { 0, "No" },
            { 1, "Yes (for setting only)" },
        };
        /// <summary>
        /// Two-value Off/On table for ExtendShootingMenu (code 53375). Key 0 is Off and key 1 is
        /// On, the same as several other two-value tables further down.
        /// </summary>
        static Dictionary<object, string> ExtendShootingMenuValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for Slot2ImageSaveMode (code 53576), with keys 0 to 2. Key 2 routes RAW to the
        /// primary card and JPEG to the secondary card.
        /// </summary>
        static Dictionary<object, string> Slot2ImageSaveModeValues = new Dictionary<object, string>
        {
            { 0, "Overflow" },
            { 1, "Backup" },
            { 2, "RAW primary - JPEG secondary" },
        };
        /// <summary>
        /// Labels for CaptureAreaCrop (code 53296), with keys 0 to 4. MovieCaptureAreaCropValues
        /// keeps only keys 0 and 1 with the same labels, so a value from 2 to 4 has a label only in
        /// this photo table.
        /// </summary>
        static Dictionary<object, string> CaptureAreaCropValues = new Dictionary<object, string>
        {
            { 0, "FX" },
            { 1, "DX" },
            { 2, "5:4" },
            { 3, "1.2x" },
            { 4, "1.1" },
        };
        /// <summary>
        /// Off/On labels for AutoDxCrop (code 53299). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> AutoDxCropValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for RawCompressionType (code 53270), with keys 0 to 2. The order runs lossless,
        /// then compressed, then uncompressed.
        /// </summary>
        static Dictionary<object, string> RawCompressionTypeValues = new Dictionary<object, string>
        {
            { 0, "Lossless compressed RAW" },
            { 1, "Compressed" },
            { 2, "Uncompressed" },
        };
        /// <summary>
        /// Labels for RawCompressionBitMode (code 53577). The key is an index, not the bit depth: 0
        /// gives "12-bit" and 1 gives "14-bit". ImageBitDepthValues, by contrast, is keyed by the
        /// literal 12 and 14.
        /// </summary>
        static Dictionary<object, string> RawCompressionBitModeValues = new Dictionary<object, string>
        {
            { 0, "12-bit" },
            { 1, "14-bit" },
        };
        /// <summary>
        /// Labels for WbAutoType (code 53569), with keys 0 to 2. MovieWbAutoTypeValues holds
        /// identical pairs in its own instance, so editing one does not change the other.
        /// </summary>
        static Dictionary<object, string> WbAutoTypeValues = new Dictionary<object, string>
        {
            { 0, "Normal" },
            { 1, "Keep warm lighting colors" },
            { 2, "White priority" },
        };
        /// <summary>
        /// Light-source labels for WbFluorescentType (code 53583), with keys 0 to 6.
        /// MovieWbFluorescentTypeValues repeats the same seven pairs in a separate dictionary.
        /// </summary>
        static Dictionary<object, string> WbFluorescentTypeValues = new Dictionary<object, string>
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
        /// Labels for WbPresetDataNo (code 53279). Keys run from 1 to 6 with no 0, so preset number
        /// n has the label "d-n". Key n ties to the WbPresetDataValueN, WbTunePresetN,
        /// WbPresetDataCommentN and WbPresetProtectN entries.
        /// </summary>
        static Dictionary<object, string> WbPresetDataNoValues = new Dictionary<object, string>
        {
            { 1, "d-1" },
            { 2, "d-2" },
            { 3, "d-3" },
            { 4, "d-4" },
            { 5, "d-5" },
            { 6, "d-6" },
        };
        /// <summary>
        /// Off/On labels for WbPresetProtect1 (code 53592). The six protect tables are separate
        /// instances with the same content, each wired to one Properties entry.
        /// </summary>
        static Dictionary<object, string> WbPresetProtect1Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for WbPresetProtect2 (code 53593). Its content matches the other protect
        /// tables.
        /// </summary>
        static Dictionary<object, string> WbPresetProtect2Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for WbPresetProtect3 (code 53594). Code 53595 belongs to ActiveFolder, so
        /// protect codes cannot be computed from the preset number.
        /// </summary>
        static Dictionary<object, string> WbPresetProtect3Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for WbPresetProtect4, which uses code 53596 rather than 53595. This is why
        /// each protect code has to be looked up rather than derived.
        /// </summary>
        static Dictionary<object, string> WbPresetProtect4Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for WbPresetProtect5 (code 53308). Presets 5 and 6 use codes in a
        /// different range from presets 1 to 4.
        /// </summary>
        static Dictionary<object, string> WbPresetProtect5Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for WbPresetProtect6 (code 53309). Its code directly follows the preset 5
        /// protect code, 53308.
        /// </summary>
        static Dictionary<object, string> WbPresetProtect6Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for WhiteBalanceReset (code 53597). This is a No / "Yes (for setting only)" pair,
        /// the same as the other reset tables.
        /// </summary>
        static Dictionary<object, string> WhiteBalanceResetValues = new Dictionary<object, string>
        {
            { 0, "No" },
            { 1, "Yes (for setting only)" },
        };
        /// <summary>
        /// Labels for ColorSpace (code 53298). Key 0 is sRGB and key 1 is Adobe RGB.
        /// </summary>
        static Dictionary<object, string> ColorSpaceValues = new Dictionary<object, string>
        {
            { 0, "sRGB" },
            { 1, "Adobe RGB" },
        };
        /// <summary>
        /// Labels for the photo Active-D-Lighting entry (code 53582). Here key 0 means Auto and key
        /// 1 means Off. MovieActiveDLightingValues uses 0 for Off, so the same raw value 0 reads
        /// differently in the two tables, and they must not be swapped.
        /// </summary>
        static Dictionary<object, string> ActiveDLightingValues = new Dictionary<object, string>
        {
            { 0, "Auto" },
            { 1, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra high" },
        };
        /// <summary>
        /// Labels for HDRMode (code 53552), with keys 0 to 2. Key 1 covers a single photo and key 2
        /// a series.
        /// </summary>
        static Dictionary<object, string> HdrModeValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On (single photo)" },
            { 2, "On (series)" },
        };
        /// <summary>
        /// Labels for HDREv (code 53553). Key 0 means Auto, and keys 1 to 3 equal the EV difference
        /// shown, for example 2 gives "2EV".
        /// </summary>
        static Dictionary<object, string> HdrEvValues = new Dictionary<object, string>
        {
            { 0, "Auto" },
            { 1, "1EV" },
            { 2, "2EV" },
            { 3, "3EV" },
        };
        /// <summary>
        /// Labels for HDRSmoothing (code 53554). The strength falls as the key rises: 0 is High and
        /// 2 is Low.
        /// </summary>
        static Dictionary<object, string> HdrSmoothingValues = new Dictionary<object, string>
        {
            { 0, "High" },
            { 1, "Normal" },
            { 2, "Low" },
        };
        /// <summary>
        /// Labels for VignetteControl (code 53495). The strength falls from 0 (High) to 2 (Low),
        /// and 3 turns it off.
        /// </summary>
        static Dictionary<object, string> VignetteControlValues = new Dictionary<object, string>
        {
            { 0, "High" },
            { 1, "Normal" },
            { 2, "Low" },
            { 3, "Off" },
        };
        /// <summary>
        /// Off/On labels for AutoDistortion (code 53496). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> AutoDistortionValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for the long-exposure NoiseReduction entry (code 53355). The high-ISO
        /// setting uses the four-level table that follows.
        /// </summary>
        static Dictionary<object, string> NoiseReductionValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for NoiseReductionHiIso (code 53360). Key 0 is Off and keys 1 to 3 rise from Low
        /// to High. MovieNoiseReductionHiIsoValues has the same pairs.
        /// </summary>
        static Dictionary<object, string> NoiseReductionHiIsoValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "Low" },
            { 2, "Normal" },
            { 3, "High" },
        };
        /// <summary>
        /// Off/On labels for ISOAutoControl (code 53332). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> IsoAutoControlValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for ISOAutoHighLimit (code 53635). The key is a step index from 0 to 40, not an
        /// ISO number: key 10 gives "400" and key 26 gives "6400". Keys 35 to 39 give the "Hi"
        /// steps. FlashIsoAutoHighLimitValues carries the same pairs, and
        /// MovieIsoAutoHighLimitValues uses the same index for the same label over a narrower
        /// range.
        /// </summary>
        static Dictionary<object, string> IsoAutoHighLimitValues = new Dictionary<object, string>
        {
            { 0, "72" },
            { 1, "80" },
            { 2, "100" },
            { 3, "125" },
            { 4, "140" },
            { 5, "160" },
            { 6, "200" },
            { 7, "250" },
            { 8, "280" },
            { 9, "320" },
            { 10, "400" },
            { 11, "500" },
            { 12, "560" },
            { 13, "640" },
            { 14, "800" },
            { 15, "1000" },
            { 16, "1100" },
            { 17, "1250" },
            { 18, "1600" },
            { 19, "2000" },
            { 20, "2200" },
            { 21, "2500" },
            { 22, "3200" },
            { 23, "4000" },
            { 24, "4500" },
            { 25, "5000" },
            { 26, "6400" },
            { 27, "8000" },
            { 28, "9000" },
            { 29, "10000" },
            { 30, "12800" },
            { 31, "16000" },
            { 32, "18000" },
            { 33, "20000" },
            { 34, "25600" },
            { 35, "Hi 0.3" },
            { 36, "Hi 0.5" },
            { 37, "Hi 0.7" },
            { 38, "Hi 1" },
            { 39, "Hi 2" },
            { 40, "No flash attached" },
        };
        /// <summary>
        /// Labels for ISOAutoShutterTime (code 53604). Keys 0 to 51 index shutter times from
        /// fastest to slowest, for example 15 gives "1/125 sec." and 36 gives "1 sec.". Key 52
        /// gives "Auto". The companion entry ISOAutoShutterTimeCorrectionValue (code 53748) has no
        /// table here.
        /// </summary>
        static Dictionary<object, string> IsoAutoShutterTimeValues = new Dictionary<object, string>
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
        /// Labels for BracketingType (code 53368), with keys 0 to 4. Key 4 selects Active
        /// D-Lighting bracketing, whose pattern and step live in AdlBracketingPatternValues and
        /// AdlBracketingStepValues.
        /// </summary>
        static Dictionary<object, string> BracketingTypeValues = new Dictionary<object, string>
        {
            { 0, "AE & flash" },
            { 1, "AE only" },
            { 2, "Flash only" },
            { 3, "WB bracketing" },
            { 4, "ADL bracketing" },
        };
        /// <summary>
        /// Off/On labels for FlickerReductionSetting (code 53431). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> FlickerReductionSettingValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for LiveViewPhotography (code 53677). Key 0 is Off, and keys 1 and 2 are two On
        /// modes.
        /// </summary>
        static Dictionary<object, string> LiveViewPhotographyValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On (Mode1)" },
            { 2, "On (Mode2)" },
        };
        /// <summary>
        /// Labels for MovieResetShootingMenu (code 53774). Its Properties entry combines two tltrlt
        /// flags with |, the same as MovieWhiteBalanceReset.
        /// </summary>
        static Dictionary<object, string> MovieResetShootingMenuValues = new Dictionary<object, string>
        {
            { 0, "No" },
            { 1, "Yes (for setting only)" },
        };
        /// <summary>
        /// Labels for MovieRecordDestination (code 53411). Here 0 means Slot 1, whereas
        /// ActiveSlotValues uses 1 for Slot 1. A slot number moved between these two properties
        /// needs a shift of one.
        /// </summary>
        static Dictionary<object, string> MovieRecordDestinationValues = new Dictionary<object, string>
        {
            { 0, "Slot 1" },
            { 1, "Slot 2" },
        };
        /// <summary>
        /// Labels for MovieRecordScreenSize (code 53408), with keys 0 to 12. Resolution and frame
        /// rate are read from the label only, for example 3 gives "1920x1080 60p". Keys 10 to 12
        /// are the slow-motion variants.
        /// </summary>
        static Dictionary<object, string> MovieRecordScreenSizeValues = new Dictionary<object, string>
        {
            { 0, "3840x2160 30p" },
            { 1, "3840x2160 25p" },
            { 2, "3840x2160 24p" },
            { 3, "1920x1080 60p" },
            { 4, "1920x1080 50p" },
            { 5, "1920x1080 30p" },
            { 6, "1920x1080 25p" },
            { 7, "1920x1080 24p" },
            { 8, "1280x720 60p" },
            { 9, "1280x720 50p" },
            { 10, "1920x1080 30p 4-times slow" },
            { 11, "1920x1080 25p 4-times slow" },
            { 12, "1920x1080 24p 5-times slow" },
        };
        /// <summary>
        /// Labels for MovieFileType (code 53423). Key 0 is MOV and key 1 is MP4.
        /// </summary>
        static Dictionary<object, string> MovieFileTypeValues = new Dictionary<object, string>
        {
            { 0, "MOV" },
            { 1, "MP4" },
        };
        /// <summary>
        /// Labels for MovieRecordQuality (code 53415). Key 0 is Normal and key 1 is High quality.
        /// </summary>
        static Dictionary<object, string> MovieRecordQualityValues = new Dictionary<object, string>
        {
            { 0, "Normal" },
            { 1, "High quality" },
        };
        /// <summary>
        /// Labels for MovieRecordMicrophoneLevel (code 53410). Keys 1 to 3 share the label
        /// "Reserved", so a label does not identify a single key, and any reverse lookup from label
        /// to value is ambiguous here. The manual level itself is a separate entry,
        /// MovieRecordMicrophoneLevelValue, with no table.
        /// </summary>
        static Dictionary<object, string> MovieRecordMicrophoneLevelValues = new Dictionary<object, string>
        {
            { 0, "Auto sensitivity" },
            { 1, "Reserved" },
            { 2, "Reserved" },
            { 3, "Reserved" },
            { 4, "Microphone off" },
            { 5, "Manual sensitivity" },
        };
        /// <summary>
        /// Off/On labels for MovieAttenuator (code 53821). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> MovieAttenuatorValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for MovieRecordingZone (code 53420). Key 0 is Wide range and key 1 is Vocal
        /// range.
        /// </summary>
        static Dictionary<object, string> MovieRecordingZoneValues = new Dictionary<object, string>
        {
            { 0, "Wide range" },
            { 1, "Vocal range" },
        };
        /// <summary>
        /// Off/On labels for MovieWindNoiseReduction (code 53418). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> MovieWindNoiseReductionValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for MovieCaptureAreaCrop (code 53775). These are the first two pairs of
        /// CaptureAreaCropValues, so only FX and DX have labels for movies.
        /// </summary>
        static Dictionary<object, string> MovieCaptureAreaCropValues = new Dictionary<object, string>
        {
            { 0, "FX" },
            { 1, "DX" },
        };
        /// <summary>
        /// Off/On labels for MovieAutoDxCrop (code 53776). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> MovieAutoDxCropValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for MovieWhiteBalance (code 53818). Compared with WhiteBalanceValues it drops key
        /// 7 (Flash) and adds 32789 ("Same as photo settings"). A raw 7 therefore finds no movie
        /// label.
        /// </summary>
        static Dictionary<object, string> MovieWhiteBalanceValues = new Dictionary<object, string>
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
            { 32790, "Natural light auto" },
        };
        /// <summary>
        /// Labels for MovieWbAutoType (code 53777). The pairs are identical to WbAutoTypeValues,
        /// held in their own instance.
        /// </summary>
        static Dictionary<object, string> MovieWbAutoTypeValues = new Dictionary<object, string>
        {
            { 0, "Normal" },
            { 1, "Keep warm lighting colors" },
            { 2, "White priority" },
        };
        /// <summary>
        /// Light-source labels for MovieWbFluorescentType (code 53780). The pairs match
        /// WbFluorescentTypeValues key for key.
        /// </summary>
        static Dictionary<object, string> MovieWbFluorescentTypeValues = new Dictionary<object, string>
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
        /// Labels for MovieWbPresetDataNo (code 53788). Keys run from 1 to 6, and key n points to
        /// the movie preset entries ending in n.
        /// </summary>
        static Dictionary<object, string> MovieWbPresetDataNoValues = new Dictionary<object, string>
        {
            { 1, "d-1" },
            { 2, "d-2" },
            { 3, "d-3" },
            { 4, "d-4" },
            { 5, "d-5" },
            { 6, "d-6" },
        };
        /// <summary>
        /// Off/On labels for MovieWbPresetProtect1 (code 53807). The six movie protect codes run
        /// consecutively from 53807 to 53812, unlike the photo protect codes.
        /// </summary>
        static Dictionary<object, string> MovieWbPresetProtect1Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for MovieWbPresetProtect2 (code 53808). Its content matches the other
        /// protect tables.
        /// </summary>
        static Dictionary<object, string> MovieWbPresetProtect2Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for MovieWbPresetProtect3 (code 53809). Its content matches the other
        /// protect tables.
        /// </summary>
        static Dictionary<object, string> MovieWbPresetProtect3Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for MovieWbPresetProtect4 (code 53810). Its content matches the other
        /// protect tables.
        /// </summary>
        static Dictionary<object, string> MovieWbPresetProtect4Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for MovieWbPresetProtect5 (code 53811). Its content matches the other
        /// protect tables.
        /// </summary>
        static Dictionary<object, string> MovieWbPresetProtect5Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for MovieWbPresetProtect6 (code 53812), the last of the consecutive movie
        /// protect codes.
        /// </summary>
        static Dictionary<object, string> MovieWbPresetProtect6Values = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for MovieWhiteBalanceReset (code 53813). This is the same No / "Yes (for setting
        /// only)" pair as the photo reset tables.
        /// </summary>
        static Dictionary<object, string> MovieWhiteBalanceResetValues = new Dictionary<object, string>
        {
            { 0, "No" },
            { 1, "Yes (for setting only)" },
        };
        /// <summary>
        /// Labels for MovieNoiseReductionHiIso (code 53814). The pairs are the same as
        /// NoiseReductionHiIsoValues.
        /// </summary>
        static Dictionary<object, string> MovieNoiseReductionHiIsoValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "Low" },
            { 2, "Normal" },
            { 3, "High" },
        };
        /// <summary>
        /// Off/On labels for MovieISOAutoControl (code 53421). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> MovieIsoAutoControlValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for MovieISOAutoHighLimit (code 53422). Keys run only from 6 to 39 (34 entries)
        /// and keep the same index-to-label pairing as IsoAutoHighLimitValues, for example 6 gives
        /// "200" in both. Raw values 0 to 5 or 40 have no movie label.
        /// </summary>
        static Dictionary<object, string> MovieIsoAutoHighLimitValues = new Dictionary<object, string>
        {
            { 6, "200" },
            { 7, "250" },
            { 8, "280" },
            { 9, "320" },
            { 10, "400" },
            { 11, "500" },
            { 12, "560" },
            { 13, "640" },
            { 14, "800" },
            { 15, "1000" },
            { 16, "1100" },
            { 17, "1250" },
            { 18, "1600" },
            { 19, "2000" },
            { 20, "2200" },
            { 21, "2500" },
            { 22, "3200" },
            { 23, "4000" },
            { 24, "4500" },
            { 25, "5000" },
            { 26, "6400" },
            { 27, "8000" },
            { 28, "9000" },
            { 29, "10000" },
            { 30, "12800" },
            { 31, "16000" },
            { 32, "18000" },
            { 33, "20000" },
            { 34, "25600" },
            { 35, "Hi 0.3" },
            { 36, "Hi 0.5" },
            { 37, "Hi 0.7" },
            { 38, "Hi 1" },
            { 39, "Hi 2" },
        };
        /// <summary>
        /// Labels for DecreaseFlicker (code 53300). Keys 0 and 1 are the two fixed mains
        /// frequencies and key 2 is Auto.
        /// </summary>
        static Dictionary<object, string> DecreaseFlickerValues = new Dictionary<object, string>
        {
            { 0, "50 Hz" },
            { 1, "60 Hz" },
            { 2, "Auto" },
        };
        /// <summary>
        /// Labels for MovieActive-D-Lighting (code 53819). Key 0 is Off and keys 1 to 4 rise from
        /// Low to Extra high. Key 5 defers to the photo setting, which makes it unlike the photo
        /// table, where 0 means Auto.
        /// </summary>
        static Dictionary<object, string> MovieActiveDLightingValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "Low" },
            { 2, "Normal" },
            { 3, "High" },
            { 4, "Extra high" },
            { 5, "Same as the photography setting" },
        };
        /// <summary>
        /// Off/On labels for ElectronicVR (code 54036). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> ElectronicVrValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for CustomSettingBank (code 53312). Keys 0 to 3 map to A to D, and the bank names
        /// are the text entries at codes 53313 to 53316.
        /// </summary>
        static Dictionary<object, string> CustomSettingBankValues = new Dictionary<object, string>
        {
            { 0, "A" },
            { 1, "B" },
            { 2, "C" },
            { 3, "D" },
        };
        /// <summary>
        /// Labels for ResetCustomSetting (code 53317). This is the same No / "Yes (for setting
        /// only)" pair used by the other resets.
        /// </summary>
        static Dictionary<object, string> ResetCustomSettingValues = new Dictionary<object, string>
        {
            { 0, "No" },
            { 1, "Yes (for setting only)" },
        };
        /// <summary>
        /// Labels for DynamicAFonAFC (code 53320), with keys 0 to 3. Keys 2 and 3 combine release
        /// and focus in opposite orders.
        /// </summary>
        static Dictionary<object, string> DynamicAfOnAfcValues = new Dictionary<object, string>
        {
            { 0, "Release" },
            { 1, "Focus" },
            { 2, "Release + focus" },
            { 3, "Focus + release" },
        };
        /// <summary>
        /// Labels for DynamicAFonAFS (code 53321). The order is reversed from the AF-C table: here
        /// 0 means Focus and 1 means Release, while in DynamicAfOnAfcValues 0 means Release.
        /// </summary>
        static Dictionary<object, string> DynamicAfOnAfsValues = new Dictionary<object, string>
        {
            { 0, "Focus" },
            { 1, "Release" },
        };
        /// <summary>
        /// Off/On labels for FaceDetection (code 53405). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> FaceDetectionValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for the entry named 3DTrackingCaptureArea (code 53406). Key 0 is Wide and key 1
        /// is Normal.
        /// </summary>
        static Dictionary<object, string> TrackingCaptureAreaValues = new Dictionary<object, string>
        {
            { 0, "Wide" },
            { 1, "Normal" },
        };
        /// <summary>
        /// Labels for EnableAFAreaPoint (code 53389). The key is not a count: 0 gives 55 points and
        /// 1 gives 15 points.
        /// </summary>
        static Dictionary<object, string> EnableAfAreaPointValues = new Dictionary<object, string>
        {
            { 0, "55 points" },
            { 1, "15 points" },
        };
        /// <summary>
        /// Labels for AFModeRestrictions (code 53623). Key 0 means no restriction, and keys 1 and 2
        /// name the single allowed AF mode.
        /// </summary>
        static Dictionary<object, string> AfModeRestrictionsValues = new Dictionary<object, string>
        {
            { 0, "No restrictions" },
            { 1, "AF-S" },
            { 2, "AF-C" },
        };
        /// <summary>
        /// Labels for FocusAreaSelect (code 53327). Key 0 is No wrap and key 1 is Wrap.
        /// </summary>
        static Dictionary<object, string> FocusAreaSelectValues = new Dictionary<object, string>
        {
            { 0, "No wrap" },
            { 1, "Wrap" },
        };
        /// <summary>
        /// Step labels for IsoStep (code 53333). Keys 0 to 2 go from 1/3 step to 1 step.
        /// ExposureEvStepValues and ExposureCompEvStepValues are separate instances with the same
        /// pairs.
        /// </summary>
        static Dictionary<object, string> IsoStepValues = new Dictionary<object, string>
        {
            { 0, "1/3 step" },
            { 1, "1/2 step" },
            { 2, "1 step" },
        };
        /// <summary>
        /// Step labels for ExposureEVStep (code 53334). The pairs are the same as IsoStepValues.
        /// </summary>
        static Dictionary<object, string> ExposureEvStepValues = new Dictionary<object, string>
        {
            { 0, "1/3 step" },
            { 1, "1/2 step" },
            { 2, "1 step" },
        };
        /// <summary>
        /// Step labels for ExposureCompEVStep (code 53335). The pairs are the same as
        /// IsoStepValues.
        /// </summary>
        static Dictionary<object, string> ExposureCompEvStepValues = new Dictionary<object, string>
        {
            { 0, "1/3 step" },
            { 1, "1/2 step" },
            { 2, "1 step" },
        };
        /// <summary>
        /// Labels for MatrixMetering (code 53407). The value toggles face detection: key 0 is Off
        /// and key 1 is On.
        /// </summary>
        static Dictionary<object, string> MatrixMeteringValues = new Dictionary<object, string>
        {
            { 0, "Face detection Off" },
            { 1, "Face detection On" },
        };
        /// <summary>
        /// Labels for CenterWeightedExRange (code 53337). Keys 0 to 3 give growing circle diameters
        /// and key 4 gives Average.
        /// </summary>
        static Dictionary<object, string> CenterWeightedExRangeValues = new Dictionary<object, string>
        {
            { 0, "Φ8 mm" },
            { 1, "Φ12 mm" },
            { 2, "Φ15 mm" },
            { 3, "Φ20 mm" },
            { 4, "Average" },
        };
        /// <summary>
        /// Labels for CSpeedLow (code 53352). Key 0 is reserved, and for keys 1 to 8 the frame rate
        /// is 9 minus the key, so 1 gives "8 fps" and 3 gives "6 fps". A larger key means a slower
        /// rate.
        /// </summary>
        static Dictionary<object, string> CSpeedLowValues = new Dictionary<object, string>
        {
            { 0, "(Reserved)" },
            { 1, "8 fps" },
            { 2, "7 fps" },
            { 3, "6 fps" },
            { 4, "5 fps" },
            { 5, "4 fps" },
            { 6, "3 fps" },
            { 7, "2 fps" },
            { 8, "1 fps" },
        };
        /// <summary>
        /// Labels for ExposureDelay (code 53354). Key 0 is Off, and keys 1 to 5 shorten the delay
        /// from 3 s down to 0.2 s.
        /// </summary>
        static Dictionary<object, string> ExposureDelayValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "3 s" },
            { 2, "2 s" },
            { 3, "1 s" },
            { 4, "0.5 s" },
            { 5, "0.2 s" },
        };
        /// <summary>
        /// Off/On labels for ElectronicFrontCurtainShutter (code 53773). Key 0 is Off and key 1 is
        /// On.
        /// </summary>
        static Dictionary<object, string> ElectronicFrontCurtainShutterValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for NumberingMode (code 53356). Keys 0 and 1 are Off and On, and key 2 is a reset
        /// that the label marks as meant for setting only.
        /// </summary>
        static Dictionary<object, string> NumberingModeValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
            { 2, "Reset (for setting only)" },
        };
        /// <summary>
        /// Labels for FlashSyncSpeed (code 53364). Keys 0 and 1 both read 1/250 s and differ only
        /// by the auto FP suffix. From key 1 onward the speeds get slower, ending at 1/60 s for key
        /// 7.
        /// </summary>
        static Dictionary<object, string> FlashSyncSpeedValues = new Dictionary<object, string>
        {
            { 0, "1/250 s (auto FP)" },
            { 1, "1/250 s" },
            { 2, "1/200 s" },
            { 3, "1/160 s" },
            { 4, "1/125 s" },
            { 5, "1/100 s" },
            { 6, "1/80 s" },
            { 7, "1/60 s" },
        };
        /// <summary>
        /// Labels for FlashSlowSpeedLimit (code 53365). Keys 0 to 11 lengthen the time from 1/60 s
        /// to 30 s, for example key 6 gives "1 s".
        /// </summary>
        static Dictionary<object, string> FlashSlowSpeedLimitValues = new Dictionary<object, string>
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
        /// Labels for ExposureCompFlashUsed (code 53528). Key 0 is Entire frame and key 1 is
        /// Background only.
        /// </summary>
        static Dictionary<object, string> ExposureCompFlashUsedValues = new Dictionary<object, string>
        {
            { 0, "Entire frame" },
            { 1, "Background only" },
        };
        /// <summary>
        /// Labels for SelectBracketChangeFactor (code 53369). Keys 0 to 3 name what varies during
        /// bracketing in manual mode.
        /// </summary>
        static Dictionary<object, string> SelectBracketChangeFactorValues = new Dictionary<object, string>
        {
            { 0, "Flash/speed" },
            { 1, "Flash/speed/aperture" },
            { 2, "Flash/aperture" },
            { 3, "Flash only" },
        };
        /// <summary>
        /// Labels for BracketingOrder (code 53370). Key 0 starts at normal exposure and key 1
        /// starts at the under-exposed frame.
        /// </summary>
        static Dictionary<object, string> BracketingOrderValues = new Dictionary<object, string>
        {
            { 0, "[0] -> [-] -> [+]" },
            { 1, "[-] -> [0] -> [+]" },
        };
        /// <summary>
        /// Labels for CommandDialSetting (code 53383). Key 0 is Sub-command dial and key 1 is
        /// Aperture ring.
        /// </summary>
        static Dictionary<object, string> CommandDialSettingValues = new Dictionary<object, string>
        {
            { 0, "Sub-command dial" },
            { 1, "Aperture ring" },
        };
        /// <summary>
        /// Off/On labels for TVLockSetting (code 53522). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> TvLockSettingValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Off/On labels for AVLockSetting (code 53523). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> AvLockSettingValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for MovieReleaseButton (code 53655). Keys 0 to 2 choose photos, movie recording
        /// or frame grab.
        /// </summary>
        static Dictionary<object, string> MovieReleaseButtonValues = new Dictionary<object, string>
        {
            { 0, "Take photos" },
            { 1, "Record movies" },
            { 2, "Live frame grab" },
        };
        /// <summary>
        /// Labels for HighlightBrightness (code 53727). Here the key is the level itself, 180 to
        /// 255, in uneven steps, and each label is the key as text. A value between the listed
        /// ones, such as 181, finds no label.
        /// </summary>
        static Dictionary<object, string> HighlightBrightnessValues = new Dictionary<object, string>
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
        /// Labels for ImageSensorCleaning (code 53391). Key 0 is off, 1 and 2 name a single moment,
        /// and key 3 is the two combined.
        /// </summary>
        static Dictionary<object, string> ImageSensorCleaningValues = new Dictionary<object, string>
        {
            { 0, "Cleaning off" },
            { 1, "Clean at startup" },
            { 2, "Clean at shutdown" },
            { 3, "Clean at startup & shutdown" },
        };
        /// <summary>
        /// Labels for EnableComment (code 53393). The comment text itself is the CommentString
        /// entry (code 53392), which has no table.
        /// </summary>
        static Dictionary<object, string> EnableCommentValues = new Dictionary<object, string>
        {
            { 0, "Not attached" },
            { 1, "Attached" },
        };
        static Dictionary<object, string> EnableCopyrightValues = new Dictionary<object, string>
        {
            { 0, "Not attached" },
            { 1, "Attached" },
        };
        /// <summary>
        /// Off/On labels for ExternalRecordingControl (code 53726). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> ExternalRecordingControlValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for FmmManualSetting (code 53294). The key is an index from 0 to 40, not
        /// millimetres: 0 means "Not set" and 14 gives "50mm".
        /// </summary>
        static Dictionary<object, string> FmmManualSettingValues = new Dictionary<object, string>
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
        /// Labels for F0ManualSetting (code 53295). The key is an index from 0 to 22, not the
        /// f-number: 0 means "Not set" and 12 gives "F5.6".
        /// </summary>
        static Dictionary<object, string> F0ManualSettingValues = new Dictionary<object, string>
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
        /// Labels for EnableShutter (code 53386). Key 0 allows release and key 1 locks it.
        /// </summary>
        static Dictionary<object, string> EnableShutterValues = new Dictionary<object, string>
        {
            { 0, "Enable release" },
            { 1, "Release locked" },
        };
        /// <summary>
        /// Labels for ExternalDC-IN (code 53505). Key 0 is Not connected and key 1 is Connected.
        /// </summary>
        static Dictionary<object, string> ExternalDcInValues = new Dictionary<object, string>
        {
            { 0, "Not connected" },
            { 1, "Connected" },
        };
        /// <summary>
        /// Labels for MultiBatteryInfo (code 53433). Key 0 means no pack, and keys 1 to 5 describe
        /// what the pack holds.
        /// </summary>
        static Dictionary<object, string> MultiBatteryInfoValues = new Dictionary<object, string>
        {
            { 0, "Not installed." },
            { 1, "The battery pack without battery is installed." },
            { 2, "The battery pack with an unknown battery is installed." },
            { 3, "The battery pack with an EN-EL15 battery is installed." },
            { 4, "The battery pack with an EN-EL18/EN-EL18a battery is installed." },
            { 5, "The battery pack with size AA batteries is installed." },
        };
        /// <summary>
        /// Labels for Orientation (code 53518). Key 0 also covers the unfixed case, and keys 1 to 3
        /// name the other orientations.
        /// </summary>
        static Dictionary<object, string> OrientationValues = new Dictionary<object, string>
        {
            { 0, "Landscape or not fixed" },
            { 1, "Portrait (grip side upward)" },
            { 2, "Portrait (grip side downward)" },
            { 3, "Landscape (upside down)" },
        };
        /// <summary>
        /// Labels for OrientationSensorMode (code 53394). Key 0 means On and key 1 means Off, the
        /// reverse of most two-value tables here.
        /// </summary>
        static Dictionary<object, string> OrientationSensorModeValues = new Dictionary<object, string>
        {
            { 0, "On" },
            { 1, "Off" },
        };
        /// <summary>
        /// Labels for RecordingMedia (code 53515). Keys 0 and 1 name one destination each, and key
        /// 2 means both.
        /// </summary>
        static Dictionary<object, string> RecordingMediaValues = new Dictionary<object, string>
        {
            { 0, "Card" },
            { 1, "SDRAM" },
            { 2, "Card and SDRAM" },
        };
        /// <summary>
        /// Labels for ActiveSlot (code 53746). Key 0 means no card, 1 and 2 name one slot each, and
        /// 3, the sum of the single-slot keys, names both slots.
        /// </summary>
        static Dictionary<object, string> ActiveSlotValues = new Dictionary<object, string>
        {
            { 0, "Card not inserted" },
            { 1, "Slot 1" },
            { 2, "Slot 2" },
            { 3, "Slot 1 & slot 2" },
        };
        /// <summary>
        /// Lock labels for AELockStatus (code 53509). The AF and FV lock tables use the same pairs.
        /// </summary>
        static Dictionary<object, string> AeLockStatusValues = new Dictionary<object, string>
        {
            { 0, "Lock released" },
            { 1, "Locked" },
        };
        /// <summary>
        /// Lock labels for AFLockStatus (code 53508). Key 0 is released and key 1 is locked.
        /// </summary>
        static Dictionary<object, string> AfLockStatusValues = new Dictionary<object, string>
        {
            { 0, "Lock released" },
            { 1, "Locked" },
        };
        /// <summary>
        /// Lock labels for FVLockStatus (code 53510). Key 0 is released and key 1 is locked.
        /// </summary>
        static Dictionary<object, string> FvLockStatusValues = new Dictionary<object, string>
        {
            { 0, "Lock released" },
            { 1, "Locked" },
        };
        /// <summary>
        /// Labels for ExposureIndicateLightup (code 53683). Key 0 means On and key 1 means Off.
        /// </summary>
        static Dictionary<object, string> ExposureIndicateLightupValues = new Dictionary<object, string>
        {
            { 0, "On" },
            { 1, "Off" },
        };
        /// <summary>
        /// Off/On labels for InfoDisplayErrorStatus (code 53682). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> InfoDisplayErrorStatusValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for AFModeSelect (code 53601), with keys 0 to 4. Key 1 is AF-C here, while
        /// AfModeAtLiveViewValues marks 1 as unusable and uses 2 for AF-F.
        /// </summary>
        static Dictionary<object, string> AfModeSelectValues = new Dictionary<object, string>
        {
            { 0, "AF-S" },
            { 1, "AF-C" },
            { 2, "Reserved (Disabled)" },
            { 3, "MF (fixed)" },
            { 4, "MF (selection)" },
        };
        /// <summary>
        /// Labels for AfModeAtLiveView (code 53345). Keys 0, 3 and 4 match AfModeSelectValues,
        /// while keys 1 and 2 differ.
        /// </summary>
        static Dictionary<object, string> AfModeAtLiveViewValues = new Dictionary<object, string>
        {
            { 0, "AF-S" },
            { 1, "Reserved (unusable)" },
            { 2, "AF-F" },
            { 3, "MF (fixed)" },
            { 4, "MF (selection)" },
        };
        /// <summary>
        /// Labels for AfAtLiveView (code 53341), with keys 0 to 4, each naming one AF-area mode.
        /// </summary>
        static Dictionary<object, string> AfAtLiveViewValues = new Dictionary<object, string>
        {
            { 0, "Face-priority AF" },
            { 1, "Wide-area AF" },
            { 2, "Normal-area AF" },
            { 3, "Subject-tracking AF" },
            { 4, "Spot-area AF" },
        };
        /// <summary>
        /// Labels for MirrorUpStatus (code 53750). Key 0 is Mirror-down and key 1 is Mirror-up.
        /// </summary>
        static Dictionary<object, string> MirrorUpStatusValues = new Dictionary<object, string>
        {
            { 0, "Mirror-down" },
            { 1, "Mirror-up" },
        };
        /// <summary>
        /// Off/On labels for EnableBracketing (code 53440). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> EnableBracketingValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for AEBracketingStep (code 53441). Keys 0 to 5 give steps from 1/3EV to 3EV, and
        /// the key is not the EV value, for example 3 gives "1EV".
        /// </summary>
        static Dictionary<object, string> AeBracketingStepValues = new Dictionary<object, string>
        {
            { 0, "1/3EV" },
            { 1, "1/2EV" },
            { 2, "2/3EV" },
            { 3, "1EV" },
            { 4, "2EV" },
            { 5, "3EV" },
        };
        /// <summary>
        /// Labels for AEBracketingPattern (code 53442), with keys 0 to 7. WbBracketingPatternValues
        /// holds the same eight pairs. The shot counts come from the labels, for example key 5
        /// gives five images.
        /// </summary>
        static Dictionary<object, string> AeBracketingPatternValues = new Dictionary<object, string>
        {
            { 0, "2 images (normal and under)" },
            { 1, "2 images (normal and over)" },
            { 2, "3 images (normal and 2 unders)" },
            { 3, "3 images (normal and 2 overs)" },
            { 4, "3 images (normal, under and over)" },
            { 5, "5 images (normal, 2 unders and 2 overs)" },
            { 6, "7 images (normal, 3 unders and 3 overs)" },
            { 7, "9 images (normal, 4 unders and 4 overs)" },
        };
        /// <summary>
        /// Labels for WBBracketingStep (code 53444). The step equals the key plus one, so 0 gives
        /// "1 EV" and 2 gives "3 EV".
        /// </summary>
        static Dictionary<object, string> WbBracketingStepValues = new Dictionary<object, string>
        {
            { 0, "1 EV" },
            { 1, "2 EV" },
            { 2, "3 EV" },
        };
        /// <summary>
        /// Labels for WBBracketingPattern (code 53445). The pairs are identical to
        /// AeBracketingPatternValues.
        /// </summary>
        static Dictionary<object, string> WbBracketingPatternValues = new Dictionary<object, string>
        {
            { 0, "2 images (normal and under)" },
            { 1, "2 images (normal and over)" },
            { 2, "3 images (normal and 2 unders)" },
            { 3, "3 images (normal and 2 overs)" },
            { 4, "3 images (normal, under and over)" },
            { 5, "5 images (normal, 2 unders and 2 overs)" },
            { 6, "7 images (normal, 3 unders and 3 overs)" },
            { 7, "9 images (normal, 4 unders and 4 overs)" },
        };
        /// <summary>
        /// Labels for ADLBracketingPattern (code 53446). The shot count is the key plus two, so 0
        /// gives two shots and 3 gives five shots.
        /// </summary>
        static Dictionary<object, string> AdlBracketingPatternValues = new Dictionary<object, string>
        {
            { 0, "Two shots (Off -> User setting)" },
            { 1, "Three shots (Off -> Low -> Normal)" },
            { 2, "Four shots (Off -> Low -> Normal -> High)" },
            { 3, "Five shots (Off -> Low -> Normal -> High -> Extra high)" },
        };
        /// <summary>
        /// Labels for ADLBracketingStep (code 53447). Keys 0 to 4 run from Auto through Extra high.
        /// </summary>
        static Dictionary<object, string> AdlBracketingStepValues = new Dictionary<object, string>
        {
            { 0, "Auto" },
            { 1, "Low" },
            { 2, "Normal" },
            { 3, "High" },
            { 4, "Extra high" },
        };
        /// <summary>
        /// Labels for ExternalSpeedLightExist (code 53536). Key 0 is Not mounted and key 1 is
        /// Mounted.
        /// </summary>
        static Dictionary<object, string> ExternalSpeedLightExistValues = new Dictionary<object, string>
        {
            { 0, "Not mounted" },
            { 1, "Mounted" },
        };
        /// <summary>
        /// Labels for ExternalSpeedLightSort (code 53538). Key 1 is marked unusable, and keys 2 and
        /// 3 are the two new-type variants.
        /// </summary>
        static Dictionary<object, string> ExternalSpeedLightSortValues = new Dictionary<object, string>
        {
            { 0, "Noncommunication" },
            { 1, "Reserve (unusable)" },
            { 2, "New-type communication (with the operating and setting section)" },
            { 3, "New-type communication (without the operating and setting section)" },
        };
        /// <summary>
        /// Labels for ExternalSpeedLightStatus (code 53537). Key 0 is Not charged and key 1 is
        /// Ready.
        /// </summary>
        static Dictionary<object, string> ExternalSpeedLightStatusValues = new Dictionary<object, string>
        {
            { 0, "Not charged" },
            { 1, "Ready" },
        };
        /// <summary>
        /// Labels for NewExternalSpeedLightMode (code 53541). Key 0 is Off and keys 1 to 7 name the
        /// other modes.
        /// </summary>
        static Dictionary<object, string> NewExternalSpeedLightModeValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "i-TTL-BL" },
            { 2, "i-TTL" },
            { 3, "Aperture interlocking automatic flash" },
            { 4, "External automatic flash" },
            { 5, "Manual (distance priority)" },
            { 6, "Manual" },
            { 7, "Multi-flash" },
        };
        /// <summary>
        /// Labels for ExternalSpeedLightMultiFlashMode (code 53549). Key 0 is stand-alone and key 1
        /// is commander.
        /// </summary>
        static Dictionary<object, string> ExternalSpeedLightMultiFlashModeValues = new Dictionary<object, string>
        {
            { 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
            { 1, "Other flash units (Commander mode is valid)" },
        };
        /// <summary>
        /// Labels for SBWirelessMode (code 53730). Key 0 is stand-alone, and keys 1 to 3 name
        /// radio, optical or both.
        /// </summary>
        static Dictionary<object, string> SbWirelessModeValues = new Dictionary<object, string>
        {
            { 0, "Stand-alone flash" },
            { 1, "Other flash units (Radio)" },
            { 2, "Other flash units (Optical)" },
            { 3, "Other flash units (Optical + Radio)" },
        };
        /// <summary>
        /// Labels for SBWirelessMultipleFlashMode (code 53731), with keys 0 to 2, each naming one
        /// mode.
        /// </summary>
        static Dictionary<object, string> SbWirelessMultipleFlashModeValues = new Dictionary<object, string>
        {
            { 0, "Group flash units" },
            { 1, "Quick wireless lighting" },
            { 2, "Repeating" },
        };
        /// <summary>
        /// Labels for SBUsableGroup (code 53732). The table holds only key 0, so any other raw
        /// value has no label.
        /// </summary>
        static Dictionary<object, string> SbUsableGroupValues = new Dictionary<object, string>
        {
            { 0, "Cannot be used" },
        };
        /// <summary>
        /// Labels for WirelessCLSEntryMode (code 53733). Key 0 is Pairing mode and key 1 is PIN
        /// code mode. The PIN itself is the SBPINCode entry, which has no table.
        /// </summary>
        static Dictionary<object, string> WirelessClsEntryModeValues = new Dictionary<object, string>
        {
            { 0, "Pairing mode" },
            { 1, "PIN code mode" },
        };
        /// <summary>
        /// Labels for RadioMultipleFlashChannel (code 53735). The keys 5, 10 and 15 are the channel
        /// numbers themselves, so 10 gives "10CH" and any other value has no label.
        /// </summary>
        static Dictionary<object, string> RadioMultipleFlashChannelValues = new Dictionary<object, string>
        {
            { 5, "5CH" },
            { 10, "10CH" },
            { 15, "15CH" },
        };
        /// <summary>
        /// Labels for FlashRangeDisplay (code 53737). Key 0 is Meter and key 1 is Feet.
        /// </summary>
        static Dictionary<object, string> FlashRangeDisplayValues = new Dictionary<object, string>
        {
            { 0, "Meter" },
            { 1, "Feet" },
        };
        /// <summary>
        /// Labels for AllTestFiringDisable (code 53738). Only key 0 is present, so any other raw
        /// value finds no label.
        /// </summary>
        static Dictionary<object, string> AllTestFiringDisableValues = new Dictionary<object, string>
        {
            { 0, "Enable firing" },
        };
        /// <summary>
        /// Labels for SBSettingMemberLock (code 53740). Key 0 is Unlock and key 1 is Lock.
        /// </summary>
        static Dictionary<object, string> SbSettingMemberLockValues = new Dictionary<object, string>
        {
            { 0, "Unlock" },
            { 1, "Lock" },
        };
        /// <summary>
        /// Labels for SBIntegrationFlashReady (code 53741). Key 0 is Uncharged and key 1 is Ready.
        /// </summary>
        static Dictionary<object, string> SbIntegrationFlashReadyValues = new Dictionary<object, string>
        {
            { 0, "Uncharged" },
            { 1, "Ready" },
        };
        /// <summary>
        /// Labels for LensSort (code 53473). Key 0 covers both no lens and a non-CPU lens, so it
        /// cannot tell those two cases apart.
        /// </summary>
        static Dictionary<object, string> LensSortValues = new Dictionary<object, string>
        {
            { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" },
            { 1, "CPU lens mounted" },
        };
        /// <summary>
        /// Labels for RetractableLensWarning (code 53404). Both labels repeat the warning name in
        /// brackets.
        /// </summary>
        static Dictionary<object, string> RetractableLensWarningValues = new Dictionary<object, string>
        {
            { 0, "(Retractable lens warning) Off" },
            { 1, "(Retractable lens warning) On" },
        };
        /// <summary>
        /// Labels for USBSpeed (code 53516). Key 0 is reserved, and keys 1 and 2 name the two
        /// speeds.
        /// </summary>
        static Dictionary<object, string> UsbSpeedValues = new Dictionary<object, string>
        {
            { 0, "Reserved" },
            { 1, "High-Speed" },
            { 2, "Super-Speed" },
        };
        /// <summary>
        /// Labels for LiveViewStatus (code 53666). Key 0 is Off, and keys 1 and 2 are on, differing
        /// in whether the camera menu is shown.
        /// </summary>
        static Dictionary<object, string> LiveViewStatusValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On (Hiding camera menu)" },
            { 2, "On (Displaying camera menu)" },
        };
        /// <summary>
        /// Labels for LiveViewImageZoomRatio (code 53667). Odd keys 1, 3 and 5 are reserved. Key 0
        /// is the entire display, 2, 4 and 6 give 25%, 50% and 100%, and 7 gives 200%.
        /// </summary>
        static Dictionary<object, string> LiveViewImageZoomRatioValues = new Dictionary<object, string>
        {
            { 0, "Entire display" },
            { 1, "(Reserved)" },
            { 2, "25%" },
            { 3, "(Reserved)" },
            { 4, "50%" },
            { 5, "(Reserved)" },
            { 6, "100%" },
            { 7, "200%" },
        };
        /// <summary>
        /// Off/On labels for LiveViewExposurePreview (code 53669). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> LiveViewExposurePreviewValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for LiveViewSelector (code 53670). Key 0 is photography and key 1 is movie live
        /// view.
        /// </summary>
        static Dictionary<object, string> LiveViewSelectorValues = new Dictionary<object, string>
        {
            { 0, "Live view photography" },
            { 1, "Movie live view" },
        };
        /// <summary>
        /// Labels for LiveViewWhiteBalance (code 53671). The pairs are those of WhiteBalanceValues
        /// plus 32788 ("Off"), which appears in neither the photo nor the movie table.
        /// </summary>
        static Dictionary<object, string> LiveViewWhiteBalanceValues = new Dictionary<object, string>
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
            { 32788, "Off" },
            { 32790, "Natural light auto" },
        };
        /// <summary>
        /// Labels for DetectionPeaking (code 53689). Key 0 is Off and keys 1 to 3 rise from Low to
        /// High.
        /// </summary>
        static Dictionary<object, string> DetectionPeakingValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "Low" },
            { 2, "Normal" },
            { 3, "High" },
        };
        /// <summary>
        /// Labels for MovieExposureMeteringMode (code 53679). These are the MeteringModeValues
        /// pairs without key 4.
        /// </summary>
        static Dictionary<object, string> MovieExposureMeteringModeValues = new Dictionary<object, string>
        {
            { 2, "Center-weighted metering" },
            { 3, "Matrix metering" },
            { 32784, "Highlight-weighted metering" },
        };
        /// <summary>
        /// Labels for LiveViewImageSize (code 53676). Keys run from 1 to 3 with no 0, and each
        /// gives an upper bound on the frame size.
        /// </summary>
        static Dictionary<object, string> LiveViewImageSizeValues = new Dictionary<object, string>
        {
            { 1, "Equivalent to QVGA (up to 320x240)" },
            { 2, "Equivalent to VGA (up to 640x480)" },
            { 3, "Equivalent to XGA (up to 1024x768)" },
        };
        /// <summary>
        /// Labels for LiveViewButtonMode (code 53678). Key 0 toggles the screen and key 1 starts or
        /// stops live view.
        /// </summary>
        static Dictionary<object, string> LiveViewButtonModeValues = new Dictionary<object, string>
        {
            { 0, "TFT On/Off" },
            { 1, "Start/Stop live view" },
        };
        /// <summary>
        /// Off/On labels for LiveViewTFTStatus (code 53690). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> LiveViewTftStatusValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for ActivePicCtrlItem (code 53760). Keys 1 to 8 are the built-in items, and
        /// custom item n has key 200 plus n, so 203 gives "Custom picture control 3". Keys 9 to 200
        /// are absent.
        /// </summary>
        static Dictionary<object, string> ActivePicCtrlItemValues = new Dictionary<object, string>
        {
            { 1, "Standard" },
            { 2, "Neutral" },
            { 3, "Vivid" },
            { 4, "Monochrome" },
            { 5, "Portrait" },
            { 6, "Landscape" },
            { 7, "Flat" },
            { 8, "Auto" },
            { 201, "Custom picture control 1" },
            { 202, "Custom picture control 2" },
            { 203, "Custom picture control 3" },
            { 204, "Custom picture control 4" },
            { 205, "Custom picture control 5" },
            { 206, "Custom picture control 6" },
            { 207, "Custom picture control 7" },
            { 208, "Custom picture control 8" },
            { 209, "Custom picture control 9" },
        };
        /// <summary>
        /// Labels for ChangePicCtrlItem (code 53761). These are the ActivePicCtrlItemValues pairs
        /// plus key 0 ("None").
        /// </summary>
        static Dictionary<object, string> ChangePicCtrlItemValues = new Dictionary<object, string>
        {
            { 0, "None" },
            { 1, "Standard" },
            { 2, "Neutral" },
            { 3, "Vivid" },
            { 4, "Monochrome" },
            { 5, "Portrait" },
            { 6, "Landscape" },
            { 7, "Flat" },
            { 8, "Auto" },
            { 201, "Custom picture control 1" },
            { 202, "Custom picture control 2" },
            { 203, "Custom picture control 3" },
            { 204, "Custom picture control 4" },
            { 205, "Custom picture control 5" },
            { 206, "Custom picture control 6" },
            { 207, "Custom picture control 7" },
            { 208, "Custom picture control 8" },
            { 209, "Custom picture control 9" },
        };
        /// <summary>
        /// Labels for MovieActivePicCtrlItem (code 53815). These are the ActivePicCtrlItemValues
        /// pairs plus key 100, which defers to the photo setting. The MovieChangePicCtrlItem entry
        /// has no table.
        /// </summary>
        static Dictionary<object, string> MovieActivePicCtrlItemValues = new Dictionary<object, string>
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
            { 201, "Custom picture control 1" },
            { 202, "Custom picture control 2" },
            { 203, "Custom picture control 3" },
            { 204, "Custom picture control 4" },
            { 205, "Custom picture control 5" },
            { 206, "Custom picture control 6" },
            { 207, "Custom picture control 7" },
            { 208, "Custom picture control 8" },
            { 209, "Custom picture control 9" },
        };
        /// <summary>
        /// Off/On labels for ApplicationMode (code 53744). Key 0 is Off and key 1 is On.
        /// </summary>
        static Dictionary<object, string> ApplicationModeValues = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };
        /// <summary>
        /// Labels for StorageID (code 56321). Only the two listed raw values have a label, so any
        /// other storage value finds none.
        /// </summary>
        static Dictionary<object, string> StorageIdValues = new Dictionary<object, string>
        {
            { 65537, "Main slot" },
            { 131073, "Secondary slot" },
        };
        /// <summary>
        /// Labels for ObjectFormat (code 56322). There are nine sparse keys, and an unlisted format
        /// value finds no label. RepresentativeSampleFormat carries a format value too but passes
        /// no table.
        /// </summary>
        static Dictionary<object, string> ObjectFormatValues = new Dictionary<object, string>
        {
            { 12288, "Undefined" },
            { 12289, "Association" },
            { 12290, "Script" },
            { 12294, "DPOF" },
            { 12301, "MOVApple QuickTime Video Format(H.264/AVC)" },
            { 14336, "Unknown Image Object" },
            { 14337, "EXIF/JPEG" },
            { 14349, "TIFF" },
            { 47490, "MP4 Container" },
        };
        /// <summary>
        /// Labels for ProtectionStatus (code 56323). Key 0 is not set and key 1 is set.
        /// </summary>
        static Dictionary<object, string> ProtectionStatusValues = new Dictionary<object, string>
        {
            { 0, "Protection is not set." },
            { 1, "Protection is set." },
        };
        /// <summary>
        /// Labels for the Hidden entry (code 56333). Key 0 is displayed and key 1 is hidden.
        /// </summary>
        static Dictionary<object, string> HiddenValues = new Dictionary<object, string>
        {
            { 0, "Displayed object" },
            { 1, "Hidden object" },
        };
        /// <summary>
        /// Labels for ImageBitDepth (code 56531). The keys are the bit counts themselves (12, 14,
        /// 24), unlike RawCompressionBitModeValues, where 0 and 1 stand for 12 and 14 bit.
        /// </summary>
        static Dictionary<object, string> ImageBitDepthValues = new Dictionary<object, string>
        {
            { 12, "12bit" },
            { 14, "14bit" },
            { 24, "24bit" },
        };
        /// <summary>
        /// Labels for SampleRate (code 56979). The keys are the rates in hertz, and key 0 covers
        /// both no sound and an unknown rate.
        /// </summary>
        static Dictionary<object, string> SampleRateValues = new Dictionary<object, string>
        {
            { 0, "0 Hz (no sound)/Unknown" },
            { 12000, "12.000 Hz" },
            { 24000, "24.000 Hz" },
            { 48000, "48.000 Hz" },
        };
        /// <summary>
        /// Labels for NumberOfChannels (code 56980). The key is the channel count, and 0 covers
        /// both no sound and unknown.
        /// </summary>
        static Dictionary<object, string> NumberOfChannelsValues = new Dictionary<object, string>
        {
            { 0, "Unused (no sound)/Unknown" },
            { 1, "Monaural (1ch)" },
            { 2, "Stereo (2ch)" },
        };
        /// <summary>
        /// Labels for ScanType (code 56983). Only key 0 is listed, so any other value finds no
        /// label.
        /// </summary>
        static Dictionary<object, string> ScanTypeValues = new Dictionary<object, string>
        {
            { 0, "Unused" },
        };
        /// <summary>
        /// Labels for VideoFourCCCode (code 56987). Only the single listed integer has a label, so
        /// any other codec value finds none.
        /// </summary>
        static Dictionary<object, string> VideoFourCcCodeValues = new Dictionary<object, string>
        {
            { 1635148593, "“avc1”" },
        };
        /// <summary>
        /// String-keyed labels for RawImageSize (code 53430). The pairs are the same as
        /// ImageSizeValues but live in a separate dictionary, so changing one leaves the other
        /// untouched.
        /// </summary>
        static Dictionary<object, string> RawImageSizeValues = new Dictionary<object, string>
        {
            { "8256x5504", "Size L (FX, 8256x5504; 45.4 M)" },
            { "5408x3600", "Size L (DX, 5408x3600; 19.5 M)" },
            { "6880x5504", "Size L (5:4x, 6880x5504; 37.9 M)" },
            { "6880x4584", "Size L (1.2x, 6880x4584; 31.5 M)" },
            { "5504x5504", "Size L (1:1, 5504x5504; 30.3 M)" },
            { "6192x4128", "Size M (FX, 6192x4128; 25.6 M)" },
            { "4048x2696", "Size M (DX, 4048x2696; 10.9 M)" },
            { "5152x4120", "Size M (5:4x, 5152x4120; 21.2 M)" },
            { "5152x3432", "Size M (1.2x, 5152x3432; 17.7 M)" },
            { "4128x4128", "Size M (1:1, 4128x4128; 17.0 M)" },
            { "4128x2752", "Size S (FX, 4128x2752; 11.4 M)" },
            { "2704x1800", "Size S (DX, 2704x1800; 4.9 M)" },
            { "3440x2752", "Size S (5:4x, 3440x2752; 9.5 M)" },
            { "3440x2288", "Size S (1.2x, 3440x2288; 7.9 M)" },
            { "2752x2752", "Size S (1:1, 2752x2752; 7.6 M)" },
        };
        /// <summary>
        /// Labels for FlashISOAutoHighLimit (code 53657). The index-to-label pairs are the same as
        /// IsoAutoHighLimitValues, for example 10 gives "400", in a separate instance.
        /// </summary>
        static Dictionary<object, string> FlashIsoAutoHighLimitValues = new Dictionary<object, string>
        {
            { 0, "72" },
            { 1, "80" },
            { 2, "100" },
            { 3, "125" },
            { 4, "140" },
            { 5, "160" },
            { 6, "200" },
            { 7, "250" },
            { 8, "280" },
            { 9, "320" },
            { 10, "400" },
            { 11, "500" },
            { 12, "560" },
            { 13, "640" },
            { 14, "800" },
            { 15, "1000" },
            { 16, "1100" },
            { 17, "1250" },
            { 18, "1600" },
            { 19, "2000" },
            { 20, "2200" },
            { 21, "2500" },
            { 22, "3200" },
            { 23, "4000" },
            { 24, "4500" },
            { 25, "5000" },
            { 26, "6400" },
            { 27, "8000" },
            { 28, "9000" },
            { 29, "10000" },
            { 30, "12800" },
            { 31, "16000" },
            { 32, "18000" },
            { 33, "20000" },
            { 34, "25600" },
            { 35, "Hi 0.3" },
            { 36, "Hi 0.5" },
            { 37, "Hi 0.7" },
            { 38, "Hi 1" },
            { 39, "Hi 2" },
            { 40, "No flash attached" },
        };
        /// <summary>
        /// Descriptor table keyed by property code, and the data handed to ttrtll. In each entry
        /// the dictionary key repeats the descriptor's first argument, so keep both in step when
        /// editing a code. The collection initializer calls Add, so a repeated code throws while
        /// the type initializes and the class becomes unusable. Because static initializers run top
        /// to bottom, this field must stay below every label table it names; moved above them, it
        /// would capture null. Entries are mostly grouped by their Groups argument, not by code. An
        /// entry may end with a label table, a fresh helper instance, or nothing after the
        /// description.
        /// </summary>
        static Dictionary<uint, ttrrtt> Properties = new Dictionary<uint, ttrrtt>
        {
            { 20481, new ttrrtt(20481, "BatteryLevel", "Remaining battery level", 10, Groups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl()) },
            { 53518, new ttrrtt(53518, "Orientation", "Orientation", 1990, Groups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", OrientationValues) },
            { 53351, new ttrrtt(53351, "AngleLevel", "Angle Level", 2140, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl()) },
            { 53373, new ttrrtt(53373, "AngleLevelPitching", "Angle Level Pitching", 2150, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl()) },
            { 53374, new ttrrtt(53374, "AngleLevelYawing", "Angle Level Yawing", 2160, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl()) },
            { 53746, new ttrrtt(53746, "ActiveSlot", "Active Slot", 2020, Groups.CameraInformation, tltrlt.l, tltltl.r, "Recording destination slot when the recording destination is a card", ActiveSlotValues) },
            { 53745, new ttrrtt(53745, "ExposureRemaining", "Exposure Remaining", 2030, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card") },
            { 53684, new ttrrtt(53684, "ContinuousShootingCount", "Continuous Shooting Count", 2220, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command") },
            { 53512, new ttrrtt(53512, "FocusArea", "Focus Area", 2090, Groups.CameraInformation, tltrlt.l, tltltl.l, "Focus point") },
            { 53601, new ttrrtt(53601, "AFModeSelect", "AF mode", 2180, Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF mode” that is set in the camera", AfModeSelectValues) },
            { 53345, new ttrrtt(53345, "AfModeAtLiveView", "AF mode (Live View)", 2190, Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF mode” that is set in the camera", AfModeAtLiveViewValues) },
            { 53341, new ttrrtt(53341, "AfAtLiveView", "AF-area mode", 2200, Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF-area mode” that is set in the camera", AfAtLiveViewValues) },
            { 53509, new ttrrtt(53509, "AELockStatus", "Auto Exposure (AE) Lock Status", 2040, Groups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", AeLockStatusValues) },
            { 53508, new ttrrtt(53508, "AFLockStatus", "AutoFocus (AF) Lock Status", 2050, Groups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", AfLockStatusValues) },
            { 53510, new ttrrtt(53510, "FVLockStatus", "Flash Value (FV) Lock Status", 2060, Groups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", FvLockStatusValues) },
            { 53513, new ttrrtt(53513, "FlexibleProgram", "Flexible Program", 2080, Groups.CameraInformation, tltrlt.l, tltltl.l, "Program shift value in units of 1/6 EV") },
            { 53542, new ttrrtt(53542, "InternalFlashCompensation", "Internal Flash Compensation", 2270, Groups.CameraInformation, tltrlt.l, tltltl.l, "Flash compensation value of the internal flash in units of 1/6 EV") },
            { 53429, new ttrrtt(53429, "ISOControlSensitivity", "ISO Control Sensitivity", 2240, Groups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera") },
            { 53680, new ttrrtt(53680, "ExposureDisplayStatus", "Exposure Display Status", 2100, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera") },
            { 53681, new ttrrtt(53681, "ExposureIndicateStatus", "Exposure Indicate Status", 2110, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt()) },
            { 53683, new ttrrtt(53683, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2120, Groups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", ExposureIndicateLightupValues) },
            { 53750, new ttrrtt(53750, "MirrorUpStatus", "Mirror Up Status", 2250, Groups.CameraInformation, tltrlt.l, tltltl.r, "Mirror state of the camera", MirrorUpStatusValues) },
            { 53751, new ttrrtt(53751, "MirrorUpReleaseShootingCount", "Mirror Up Release Shooting Count", 2260, Groups.CameraInformation, tltrlt.l, tltltl.r, "Release count required to perform the mirror-up shooting by the command") },
            { 53506, new ttrrtt(53506, "WarningStatus", "Warning Status", 2130, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information") },
            { 53682, new ttrrtt(53682, "InfoDisplayErrorStatus", "Info Display Error Status", 2170, Groups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the LCD monitor", InfoDisplayErrorStatusValues) },
            { 53412, new ttrrtt(53412, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2210, Groups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Movie recording prohibition condition") },
            { 53473, new ttrrtt(53473, "LensSort", "Lens Sort", 2530, Groups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", LensSortValues) },
            { 53474, new ttrrtt(53474, "LensType", "Lens Type", 2540, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the CPU lens") },
            { 53472, new ttrrtt(53472, "LensID", "Lens ID", 2550, Groups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens") },
            { 53475, new ttrrtt(53475, "LensFocalMin", "Lens Min Focal Length", 2560, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt()) },
            { 53476, new ttrrtt(53476, "LensFocalMax", "Lens Max Focal Length", 2570, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt()) },
            { 53477, new ttrrtt(53477, "LensApatureMin", "Lens Min (Widest) Aperture", 2580, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl()) },
            { 53478, new ttrrtt(53478, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2590, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU internal lens mounted", new ttttrl()) },
            { 53515, new ttrrtt(53515, "RecordingMedia", "Recording Media", 2010, Groups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMediaValues) },
            { 53595, new ttrrtt(53595, "ActiveFolder", "Active Folder", 2230, Groups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location") },
            { 53269, new ttrrtt(53269, "ResetShootingMenu", "Reset photo shooting menu", 250, Groups.PhotoShootingMenu, tltrlt.tl, tltltl.l, "“Reset photo shooting menu” in the photo shooting menu", ResetShootingMenuValues) },
            { 53264, new ttrrtt(53264, "ShootingMenuBank", "Shooting menu bank", 200, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Shooting menu bank” in the photo shooting menu", ShootingMenuBankValues) },
            { 53265, new ttrrtt(53265, "ShootingBankNameA", "Shooting Bank Name A", 210, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “A” in the photo shooting menu") },
            { 53266, new ttrrtt(53266, "ShootingBankNameB", "Shooting Bank Name B", 220, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “B” in the photo shooting menu") },
            { 53267, new ttrrtt(53267, "ShootingBankNameC", "Shooting Bank Name C", 230, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “C” in the shooting menu") },
            { 53268, new ttrrtt(53268, "ShootingBankNameD", "Shooting Bank Name D", 240, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “D” in the shooting menu") },
            { 53375, new ttrrtt(53375, "ExtendShootingMenu", "Extended menu banks", 260, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Extended menu banks” in the photo shooting menu", ExtendShootingMenuValues) },
            { 53576, new ttrrtt(53576, "Slot2ImageSaveMode", "Secondary slot function", 270, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Secondary slot function” in the photo shooting menu", Slot2ImageSaveModeValues) },
            { 53296, new ttrrtt(53296, "CaptureAreaCrop", "Image area - Choose image area", 280, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area - Choose image area” in the photo shooting menu", CaptureAreaCropValues) },
            { 53299, new ttrrtt(53299, "AutoDxCrop", "Image area: Auto DX crop", 290, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area - Auto DX crop” in the photo shooting menu", AutoDxCropValues) },
            { 20484, new ttrrtt(20484, "CompressionSetting", "Image quality mode", 30, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image quality mode” that is set in the camera", CompressionSettingValues) },
            { 20483, new ttrrtt(20483, "ImageSize", "Image size", 20, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size of Jpeg/Tiff” that is set in the camera", ImageSizeValues) },
            { 53270, new ttrrtt(53270, "RawCompressionType", "NEF (RAW) recording: Compression type", 310, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - Compression type” in the photo shooting menu", RawCompressionTypeValues) },
            { 53430, new ttrrtt(53430, "RawImageSize", "Image size (RAW)", 300, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size - RAW” in the photo shooting menu", RawImageSizeValues) },
            { 53577, new ttrrtt(53577, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 320, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", RawCompressionBitModeValues) },
            { 20495, new ttrrtt(20495, "ExposureIndex", "ISO sensitivity", 120, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera") },
            { 53428, new ttrrtt(53428, "ExposureIndexEx", "ISO sensitivity (Extended)", 800, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera") },
            { 53332, new ttrrtt(53332, "ISOAutoControl", "Auto ISO sensitivity control", 810, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", IsoAutoControlValues) },
            { 53635, new ttrrtt(53635, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 820, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", IsoAutoHighLimitValues) },
            { 53657, new ttrrtt(53657, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 830, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", FlashIsoAutoHighLimitValues) },
            { 53604, new ttrrtt(53604, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 840, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", IsoAutoShutterTimeValues) },
            { 53748, new ttrrtt(53748, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 850, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new tttrlr()) },
            { 20485, new ttrrtt(20485, "WhiteBalance", "White Balance", 40, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", WhiteBalanceValues) },
            { 53597, new ttrrtt(53597, "WhiteBalanceReset", "White Balance Reset", 700, Groups.PhotoShootingMenu, tltrlt.tl, tltltl.l, "Reset of the WhiteBalance property (subsection 6.5.1.4)", WhiteBalanceResetValues) },
            { 53760, new ttrrtt(53760, "ActivePicCtrlItem", "Picture Control", 2760, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", ActivePicCtrlItemValues) },
            { 53761, new ttrrtt(53761, "ChangePicCtrlItem", "Picture Control Changes", 2770, Groups.PhotoShootingMenu, tltrlt.r, tltltl.r, "Number of picture controls and items whose settings are changed", ChangePicCtrlItemValues) },
            { 53298, new ttrrtt(53298, "ColorSpace", "Color space", 710, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the photo shooting menu", ColorSpaceValues) },
            { 53582, new ttrrtt(53582, "Active-D-Lighting", "Active D-Lighting", 720, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the photo shooting menu", ActiveDLightingValues) },
            { 53355, new ttrrtt(53355, "NoiseReduction", "Long exposure NR", 780, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the photo shooting menu", NoiseReductionValues) },
            { 53360, new ttrrtt(53360, "NoiseReductionHiIso", "High ISO NR", 790, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the photo shooting menu", NoiseReductionHiIsoValues) },
            { 53495, new ttrrtt(53495, "VignetteControl", "Vignette control", 760, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the photo shooting menu", VignetteControlValues) },
            { 53496, new ttrrtt(53496, "AutoDistortion", "Auto distortion control", 770, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto distortion control” in the photo shooting menu", AutoDistortionValues) },
            { 53431, new ttrrtt(53431, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 870, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flicker reduction - Flicker reduction setting” in the photo shooting menu", FlickerReductionSettingValues) },
            { 20491, new ttrrtt(20491, "ExposureMeteringMode", "Metering mode", 80, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", MeteringModeValues) },
            { 20490, new ttrrtt(20490, "FocusMode", "Focus mode", 70, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", FocusModeValues) },
            { 20508, new ttrrtt(20508, "FocusMeteringMode", "AF-area mode", 170, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“AF-area mode” that is set in the camera", FocusMeteringModeValues) },
            { 53368, new ttrrtt(53368, "BracketingType", "Auto bracketing set", 860, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto bracketing set” in the photo shooting menu", BracketingTypeValues) },
            { 53552, new ttrrtt(53552, "HDRMode", "HDR: mode", 730, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HdrModeValues) },
            { 53554, new ttrrtt(53554, "HDRSmoothing", "HDR: Smoothing", 750, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Smoothing” in the photo shooting menu", HdrSmoothingValues) },
            { 53553, new ttrrtt(53553, "HDREv", "HDR: Exposure differential", 740, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Exposure differential” in the photo shooting menu", HdrEvValues) },
            { 53677, new ttrrtt(53677, "LiveViewPhotography", "Silent shooting (Live view photography)", 880, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Silent shooting (Live view photography)” in the photo shooting menu", LiveViewPhotographyValues) },
            { 20488, new ttrrtt(20488, "FocalLength", "Focal length", 60, Groups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt()) },
            { 20494, new ttrrtt(20494, "ExposureProgramMode", "Shooting mode", 110, Groups.General, tltrlt.l, tltltl.l, "“Shooting mode” that is set in the camera", ExposureProgramModeValues) },
            { 20487, new ttrrtt(20487, "Fnumber", "Aperture value", 50, Groups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl()) },
            { 20493, new ttrrtt(20493, "ExposureTime", "Shutter speed", 100, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl()) },
            { 53504, new ttrrtt(53504, "ShutterSpeed", "Shutter speed", 2070, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr()) },
            { 20496, new ttrrtt(20496, "ExposureBiasCompensation", "Exposure compensation", 130, Groups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", new lllllrr()) },
            { 53673, new ttrrtt(53673, "MovieFnumber", "Movie aperture value", 2700, Groups.General, tltrlt.lr, tltltl.t, "Aperture value that is used for movie live view", new ttttrl()) },
            { 53672, new ttrrtt(53672, "MovieShutterSpeed", "Movie Shutter Speed", 2690, Groups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used for movie live view", new tttttr()) },
            { 53675, new ttrrtt(53675, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2720, Groups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used for movie live view") },
            { 20504, new ttrrtt(20504, "BurstNumber", "The number of continuous shooting frames", 160, Groups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command") },
            { 20492, new ttrrtt(20492, "FlashMode", "Flash mode", 90, Groups.General, tltrlt.l, tltltl.l, "“Synchronization mode” that is set in the camera", FlashModeValues) },
            { 20499, new ttrrtt(20499, "StillCaptureMode", "Release mode", 150, Groups.General, tltrlt.l, tltltl.t, "“Release mode” that is set in the camera", StillCaptureModeValues) },
            { 20497, new ttrrtt(20497, "DateTime", "Date and time", 140, Groups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl()) },
            { 53395, new ttrrtt(53395, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1930, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu") },
            { 53294, new ttrrtt(53294, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1940, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Focal length (mm)” in the setup menu", FmmManualSettingValues) },
            { 53295, new ttrrtt(53295, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1950, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Maximum aperture” in the setup menu", F0ManualSettingValues) },
            { 53391, new ttrrtt(53391, "ImageSensorCleaning", "Image Sensor Cleaning", 1860, Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", ImageSensorCleaningValues) },
            { 53392, new ttrrtt(53392, "CommentString", "Image comment", 1870, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu") },
            { 53393, new ttrrtt(53393, "EnableComment", "Image comment: Attach comment", 1880, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", EnableCommentValues) },
            { 20510, new ttrrtt(20510, "Artist", "Artist", 180, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera") },
            { 53362, new ttrrtt(53362, "ArtistV", "Artist Value", 1890, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu") },
            { 20511, new ttrrtt(20511, "Copyright", "Copyright", 190, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera") },
            { 53363, new ttrrtt(53363, "CopyrightV", "Copyright Value", 1900, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu") },
            { 53331, new ttrrtt(53331, "EnableCopyright", "Attach copyright information", 1910, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", EnableCopyrightValues) },
            { 53726, new ttrrtt(53726, "ExternalRecordingControl", "HDMI: Control external recording", 1920, Groups.SetupMenu, tltrlt.lr, tltltl.t, "“HDMI - Control external recording” in the setup menu", ExternalRecordingControlValues) },
            { 53386, new ttrrtt(53386, "EnableShutter", "Slot empty release lock", 1960, Groups.SetupMenu, tltrlt.l, tltltl.l, "“Slot empty release lock” in the setup menu", EnableShutterValues) },
            { 53569, new ttrrtt(53569, "WbAutoType", "Type of White balance - Auto", 330, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the photo shooting menu", WbAutoTypeValues) },
            { 53271, new ttrrtt(53271, "WbTuneAuto", "Auto Fine Tune", 340, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the photo shooting menu", new lllllll()) },
            { 53598, new ttrrtt(53598, "WbTuneNatural", "Natural light auto Fine Tune", 350, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Natural light auto” in the photo shooting menu", new lllllll()) },
            { 53274, new ttrrtt(53274, "WbTuneSunny", "Direct sunlight Fine Tune", 390, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new lllllll()) },
            { 53276, new ttrrtt(53276, "WbTuneCloudy", " Cloudy Fine Tune", 410, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new lllllll()) },
            { 53277, new ttrrtt(53277, "WbTuneShade", "Shade Fine Tune", 420, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the photo shooting menu", new lllllll()) },
            { 53272, new ttrrtt(53272, "WbTuneIncandescent", "Incandescent Fine Tune", 360, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new lllllll()) },
            { 53583, new ttrrtt(53583, "WbFluorescentType", "Fluorescent light source", 370, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentTypeValues) },
            { 53273, new ttrrtt(53273, "WbTuneFluorescent", "Fluorescent Fine Tune", 380, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new lllllll()) },
            { 53275, new ttrrtt(53275, "WbTuneFlash", "Flash Fine Tune", 400, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Flash” in the photo shooting menu", new lllllll()) },
            { 53278, new ttrrtt(53278, "WbColorTemp", "Color Temp", 430, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new tttttt()) },
            { 53584, new ttrrtt(53584, "WbTuneColorTemp", "Choose color temp. Fine Tune", 440, Groups.WhiteBalance, tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new llllllt()) },
            { 53279, new ttrrtt(53279, "WbPresetDataNo", "Preset manual", 450, Groups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the photo shooting menu", WbPresetDataNoValues) },
            { 53286, new ttrrtt(53286, "WbPresetDataValue1", "Preset d-1 Value", 520, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new llllrll()) },
            { 53586, new ttrrtt(53586, "WbTunePreset1", "Preset d-1 Fine Tune", 580, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new lllllll()) },
            { 53281, new ttrrtt(53281, "WbPresetDataComment1", "Preset d-1 Comment", 460, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
            { 53592, new ttrrtt(53592, "WbPresetProtect1", "Preset d-1 Protection", 640, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1Values) },
            { 53287, new ttrrtt(53287, "WbPresetDataValue2", "Preset d-2 Value", 530, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new llllrll()) },
            { 53587, new ttrrtt(53587, "WbTunePreset2", "Preset d-2 Fine Tune", 590, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new lllllll()) },
            { 53282, new ttrrtt(53282, "WbPresetDataComment2", "Preset d-2 Comment", 470, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
            { 53593, new ttrrtt(53593, "WbPresetProtect2", "Preset d-2 Protection", 650, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2Values) },
            { 53288, new ttrrtt(53288, "WbPresetDataValue3", "Preset d-3 Value", 540, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new llllrll()) },
            { 53588, new ttrrtt(53588, "WbTunePreset3", "Preset d-3 Fine Tune", 600, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new lllllll()) },
            { 53283, new ttrrtt(53283, "WbPresetDataComment3", "Preset d-3 Comment", 480, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
            { 53594, new ttrrtt(53594, "WbPresetProtect3", "Preset d-3 Protection", 660, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3Values) },
            { 53289, new ttrrtt(53289, "WbPresetDataValue4", "Preset d-4 Value", 550, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new llllrll()) },
            { 53589, new ttrrtt(53589, "WbTunePreset4", "Preset d-4 Fine Tune", 610, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new lllllll()) },
            { 53284, new ttrrtt(53284, "WbPresetDataComment4", "Preset d-4 Comment", 490, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
            { 53596, new ttrrtt(53596, "WbPresetProtect4", "Preset d-4 Protection", 670, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4Values) },
            { 53310, new ttrrtt(53310, "WbPresetDataValue5", "Preset d-5 Value", 560, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new llllrll()) },
            { 53306, new ttrrtt(53306, "WbTunePreset5", "Preset d-5 Fine Tune", 620, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new lllllll()) },
            { 53304, new ttrrtt(53304, "WbPresetDataComment5", "Preset d-5 Comment", 500, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
            { 53308, new ttrrtt(53308, "WbPresetProtect5", "Preset d-5 Protection", 680, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5Values) },
            { 53311, new ttrrtt(53311, "WbPresetDataValue6", "Preset d-6 Value", 570, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new llllrll()) },
            { 53307, new ttrrtt(53307, "WbTunePreset6", "Preset d-6 Fine Tune", 630, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new lllllll()) },
            { 53305, new ttrrtt(53305, "WbPresetDataComment6", "Preset d-6 Comment", 510, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
            { 53309, new ttrrtt(53309, "WbPresetProtect6", "Preset d-6 Protection", 690, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6Values) },
            { 53774, new ttrrtt(53774, "MovieResetShootingMenu", "Reset movie shooting menu", 890, Groups.MovieShootingMenu, tltrlt.lr | tltrlt.tl, tltltl.l, "“Reset movie shooting menu” in the movie shooting menu", MovieResetShootingMenuValues) },
            { 53411, new ttrrtt(53411, "MovieRecordDestination", "Record Destination", 900, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Destination” in the movie shooting menu", MovieRecordDestinationValues) },
            { 53775, new ttrrtt(53775, "MovieCaptureAreaCrop", "Image area: Choose image area", 990, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image area - Choose image area” in the movie shooting menu", MovieCaptureAreaCropValues) },
            { 53408, new ttrrtt(53408, "MovieRecordScreenSize", "Image size/frame rate", 910, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image size/frame rate” in the movie shooting menu", MovieRecordScreenSizeValues) },
            { 53776, new ttrrtt(53776, "MovieAutoDxCrop", "Image area: DX auto crop", 1000, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image area - DX auto crop” in the movie shooting menu", MovieAutoDxCropValues) },
            { 53415, new ttrrtt(53415, "MovieRecordQuality", "Quality", 930, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie quality” in the movie shooting menu", MovieRecordQualityValues) },
            { 53423, new ttrrtt(53423, "MovieFileType", "File type", 920, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie file type” in the movie shooting menu", MovieFileTypeValues) },
            { 53422, new ttrrtt(53422, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 1420, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", MovieIsoAutoHighLimitValues) },
            { 53421, new ttrrtt(53421, "MovieISOAutoControl", "Auto ISO control (mode M)", 1410, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", MovieIsoAutoControlValues) },
            { 53674, new ttrrtt(53674, "MovieExposureIndex", "ISO sensitivity (mode M)", 1400, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu") },
            { 53815, new ttrrtt(53815, "MovieActivePicCtrlItem", "Picture Control", 2780, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Picture control item whose setting is currently valid in the movie shooting menu", MovieActivePicCtrlItemValues) },
            { 53816, new ttrrtt(53816, "MovieChangePicCtrlItem", "Picture Control Changes", 2790, Groups.MovieShootingMenu, tltrlt.r | tltrlt.lr, tltltl.r, "Number of picture controls and items whose settings are changed in the movie shooting menu") },
            { 53818, new ttrrtt(53818, "MovieWhiteBalance", "White Balance", 1010, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“White Balance” in the movie shooting menu", MovieWhiteBalanceValues) },
            { 53813, new ttrrtt(53813, "MovieWhiteBalanceReset", "White Balance Reset", 1380, Groups.MovieShootingMenu, tltrlt.lr | tltrlt.tl, tltltl.l, "Reset of the MovieWhiteBalance property (subsection 6.5.3.13)", MovieWhiteBalanceResetValues) },
            { 53819, new ttrrtt(53819, "MovieActive-D-Lighting", "Active D-Lighting", 1440, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Active D-Lighting” in the movie shooting menu", MovieActiveDLightingValues) },
            { 53814, new ttrrtt(53814, "MovieNoiseReductionHiIso", "High ISO NR", 1390, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“High ISO NR” in the movie shooting menu", MovieNoiseReductionHiIsoValues) },
            { 53300, new ttrrtt(53300, "DecreaseFlicker", "Decrease Flicker", 1430, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Setting of “Flicker reduction” in the movie shooting menu", DecreaseFlickerValues) },
            { 54036, new ttrrtt(54036, "ElectronicVR", "Electronic VR", 1450, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Setting of “Electronic VR” in the movie shooting menu", ElectronicVrValues) },
            { 53410, new ttrrtt(53410, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 940, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity” in the movie shooting menu", MovieRecordMicrophoneLevelValues) },
            { 53416, new ttrrtt(53416, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 950, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity - Manual sensitivity” in the movie shooting menu") },
            { 53821, new ttrrtt(53821, "MovieAttenuator", "Attenuator", 960, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie quality” in the movie shooting menu", MovieAttenuatorValues) },
            { 53420, new ttrrtt(53420, "MovieRecordingZone", "Frequency response", 970, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Frequency response” in the movie shooting menu", MovieRecordingZoneValues) },
            { 53418, new ttrrtt(53418, "MovieWindNoiseReduction", "Wind noise reduction", 980, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Wind noise reduction” in the movie shooting menu", MovieWindNoiseReductionValues) },
            { 53777, new ttrrtt(53777, "MovieWbAutoType", "Type of White balance: Auto", 1020, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Type of “White balance - Auto” in the movie shooting menu", MovieWbAutoTypeValues) },
            { 53778, new ttrrtt(53778, "MovieWbTuneAuto", "Tune Auto", 1030, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the movie shooting menu", new lllllll()) },
            { 53820, new ttrrtt(53820, "MovieWbTuneNatural", "Tune Natural", 1040, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Natural light auto” in the movie shooting menu", new lllllll()) },
            { 53782, new ttrrtt(53782, "MovieWbTuneSunny", "Tune Sunny", 1080, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", new lllllll()) },
            { 53784, new ttrrtt(53784, "MovieWbTuneCloudy", "Tune Cloudy", 1090, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", new lllllll()) },
            { 53785, new ttrrtt(53785, "MovieWbTuneShade", "Tune Shade", 1100, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the movie shooting menu", new lllllll()) },
            { 53779, new ttrrtt(53779, "MovieWbTuneIncandescent", "Tune Incandescent", 1050, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", new lllllll()) },
            { 53780, new ttrrtt(53780, "MovieWbFluorescentType", "Fluorescent Type", 1060, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Light source of “White balance - Fluorescent” in the movie shooting menu", MovieWbFluorescentTypeValues) },
            { 53781, new ttrrtt(53781, "MovieWbTuneFluorescent", "Tune Fluorescent", 1070, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", new lllllll()) },
            { 53786, new ttrrtt(53786, "MovieWbColorTemp", "Color Temperature", 1110, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", new tttttt()) },
            { 53787, new ttrrtt(53787, "MovieWbTuneColorTemp", "Tune Color Temperature", 1120, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", new llllllt()) },
            { 53788, new ttrrtt(53788, "MovieWbPresetDataNo", "Preset manual", 1130, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "“White balance - Preset manual” in the movie shooting menu", MovieWbPresetDataNoValues) },
            { 53795, new ttrrtt(53795, "MovieWbPresetDataValue1", "Preset d-1 Value", 1200, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new llllrll()) },
            { 53801, new ttrrtt(53801, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1260, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", new lllllll()) },
            { 53789, new ttrrtt(53789, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1140, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the movie shooting menu") },
            { 53807, new ttrrtt(53807, "MovieWbPresetProtect1", "Preset d-1 Protection", 1320, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", MovieWbPresetProtect1Values) },
            { 53796, new ttrrtt(53796, "MovieWbPresetDataValue2", "Preset d-2 Value", 1210, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new llllrll()) },
            { 53802, new ttrrtt(53802, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1270, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", new lllllll()) },
            { 53790, new ttrrtt(53790, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1150, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the movie shooting menu") },
            { 53808, new ttrrtt(53808, "MovieWbPresetProtect2", "Preset d-2 Protection", 1330, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", MovieWbPresetProtect2Values) },
            { 53797, new ttrrtt(53797, "MovieWbPresetDataValue3", "Preset d-3 Value", 1220, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new llllrll()) },
            { 53803, new ttrrtt(53803, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1280, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", new lllllll()) },
            { 53791, new ttrrtt(53791, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1160, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the movie shooting menu") },
            { 53809, new ttrrtt(53809, "MovieWbPresetProtect3", "Preset d-3 Protection", 1340, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", MovieWbPresetProtect3Values) },
            { 53798, new ttrrtt(53798, "MovieWbPresetDataValue4", "Preset d-4 Value", 1230, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new llllrll()) },
            { 53804, new ttrrtt(53804, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1290, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", new lllllll()) },
            { 53792, new ttrrtt(53792, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1170, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the movie shooting menu") },
            { 53810, new ttrrtt(53810, "MovieWbPresetProtect4", "Preset d-4 Protection", 1350, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", MovieWbPresetProtect4Values) },
            { 53799, new ttrrtt(53799, "MovieWbPresetDataValue5", "Preset d-5 Value", 1240, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new llllrll()) },
            { 53805, new ttrrtt(53805, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1300, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", new lllllll()) },
            { 53793, new ttrrtt(53793, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1180, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the movie shooting menu") },
            { 53811, new ttrrtt(53811, "MovieWbPresetProtect5", "Preset d-5 Protection", 1360, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", MovieWbPresetProtect5Values) },
            { 53800, new ttrrtt(53800, "MovieWbPresetDataValue6", "Preset d-6 Value", 1250, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new llllrll()) },
            { 53806, new ttrrtt(53806, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1310, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", new lllllll()) },
            { 53794, new ttrrtt(53794, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1190, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the movie shooting menu") },
            { 53812, new ttrrtt(53812, "MovieWbPresetProtect6", "Preset d-6 Protection", 1370, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", MovieWbPresetProtect6Values) },
            { 53317, new ttrrtt(53317, "ResetCustomSetting", "Reset custom settings", 1510, Groups.CustomSettingMenu, tltrlt.tl, tltltl.l, "“Reset custom settings” in the custom setting menu", ResetCustomSettingValues) },
            { 53312, new ttrrtt(53312, "CustomSettingBank", "Custom settings bank", 1460, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Custom settings bank” in the custom setting menu", CustomSettingBankValues) },
            { 53313, new ttrrtt(53313, "CustomBankNameA", "Custom Bank Name A", 1470, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “A” in the custom setting menu") },
            { 53314, new ttrrtt(53314, "CustomBankNameB", "Custom Bank Name B", 1480, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “B” in the custom setting menu") },
            { 53315, new ttrrtt(53315, "CustomBankNameC", "Custom Bank Name C", 1490, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “C” in the custom setting menu") },
            { 53316, new ttrrtt(53316, "CustomBankNameD", "Custom Bank Name D", 1500, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “D” in the custom setting menu") },
            { 53320, new ttrrtt(53320, "DynamicAFonAFC", "Focus: AF-C priority selection", 1520, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-C priority selection” in the custom setting menu", DynamicAfOnAfcValues) },
            { 53321, new ttrrtt(53321, "DynamicAFonAFS", "Focus: AF-S priority selection", 1530, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-S priority selection” in the custom setting menu", DynamicAfOnAfsValues) },
            { 53318, new ttrrtt(53318, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1540, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus tracking with lock-on - Across” in the custom setting menu", new tttrlt()) },
            { 53319, new ttrrtt(53319, "AFStillLockOnMove", "Focus: Focus tracking with lock-on – Move", 1550, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus tracking with lock-on - Move” in the custom setting menu") },
            { 53406, new ttrrtt(53406, "3DTrackingCaptureArea", "Focus: Capture area on 3D tracking", 1570, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Capture area on 3D tracking” in the custom setting menu", TrackingCaptureAreaValues) },
            { 53405, new ttrrtt(53405, "FaceDetection", "Focus: Face detection on 3D tracking", 1560, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Face detection on 3D tracking” in the custom setting menu", FaceDetectionValues) },
            { 53389, new ttrrtt(53389, "EnableAFAreaPoint", "Focus: Number of focus points", 1580, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Number of focus points” in the custom setting menu", EnableAfAreaPointValues) },
            { 53622, new ttrrtt(53622, "LimitedAFAreaMode", "Focus: Limit AF-area mode selection", 1590, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Limit AF-area mode selection” in the custom setting menu") },
            { 53623, new ttrrtt(53623, "AFModeRestrictions", "Focus: AF mode restrictions", 1600, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Autofocus mode restrictions” in the custom setting menu", AfModeRestrictionsValues) },
            { 53327, new ttrrtt(53327, "FocusAreaSelect", "Focus: Focus point wrap-around", 1610, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus point wrap-around” in the custom setting menu", FocusAreaSelectValues) },
            { 53333, new ttrrtt(53333, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1620, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - ISO sensitivity step value” in the custom setting menu", IsoStepValues) },
            { 53334, new ttrrtt(53334, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1630, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", ExposureEvStepValues) },
            { 53335, new ttrrtt(53335, "ExposureCompEVStep", "Metering/exposure: Exposure Comp EV Step", 1640, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Exp./flash comp", ExposureCompEvStepValues) },
            { 53407, new ttrrtt(53407, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 1650, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Matrix metering” in the custom setting menu", MatrixMeteringValues) },
            { 53337, new ttrrtt(53337, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1660, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedExRangeValues) },
            { 53339, new ttrrtt(53339, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1680, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new lllllrt()) },
            { 53340, new ttrrtt(53340, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1690, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new lllllrt()) },
            { 53817, new ttrrtt(53817, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1700, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new lllllrt()) },
            { 53338, new ttrrtt(53338, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1670, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new lllllrt()) },
            { 53352, new ttrrtt(53352, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1710, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", CSpeedLowValues) },
            { 53353, new ttrrtt(53353, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1720, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max") },
            { 53354, new ttrrtt(53354, "ExposureDelay", "Shooting/display: Exposure delay mode", 1730, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelayValues) },
            { 53773, new ttrrtt(53773, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1740, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Electronic front curtain shutter” in the custom setting menu", ElectronicFrontCurtainShutterValues) },
            { 53356, new ttrrtt(53356, "NumberingMode", "Shooting/display: File number sequence", 1750, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom setting menu", NumberingModeValues) },
            { 53364, new ttrrtt(53364, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1760, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeedValues) },
            { 53365, new ttrrtt(53365, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1770, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashSlowSpeedLimitValues) },
            { 53528, new ttrrtt(53528, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1780, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Exposure comp", ExposureCompFlashUsedValues) },
            { 53369, new ttrrtt(53369, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1790, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu", SelectBracketChangeFactorValues) },
            { 53370, new ttrrtt(53370, "BracketingOrder", "Bracketing/flash: Bracketing order", 1800, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrderValues) },
            { 53522, new ttrrtt(53522, "TVLockSetting", "Controls: Shutter speed lock", 1820, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Shutter speed lock” in the custom setting menu", TvLockSettingValues) },
            { 53523, new ttrrtt(53523, "AVLockSetting", "Controls: Aperture lock", 1830, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Aperture lock” in the custom setting menu", AvLockSettingValues) },
            { 53383, new ttrrtt(53383, "CommandDialSetting", "Controls: Controls (Customize command dials) – Aperture setting", 1810, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Customize command dials - Aperture setting” in the custom setting menu", CommandDialSettingValues) },
            { 53655, new ttrrtt(53655, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1840, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Assign custom button - Shutter button” in the custom setting menu", MovieReleaseButtonValues) },
            { 53727, new ttrrtt(53727, "HighlightBrightness", "Movie: Video Zebra Pattern Brightness detection range", 1850, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Brightness setting on the highlight” in the custom setting menu", HighlightBrightnessValues) },
            { 53505, new ttrrtt(53505, "ExternalDC-IN", "External DC-IN", 1970, Groups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", ExternalDcInValues) },
            { 53433, new ttrrtt(53433, "MultiBatteryInfo", "Multi Battery Info", 1980, Groups.PowerSupply, tltrlt.l, tltltl.r, "Installation state of the multi-power battery pack and the type of the battery in the battery pack", MultiBatteryInfoValues) },
            { 53394, new ttrrtt(53394, "OrientationSensorMode", "Auto image rotation", 2000, Groups.PlaybackMenu, tltrlt.l, tltltl.l, "“Auto image rotation” in the setup menu", OrientationSensorModeValues) },
            { 53440, new ttrrtt(53440, "EnableBracketing", "Enable Bracketing", 2280, Groups.Bracketing, tltrlt.l, tltltl.l, "Status of bracketing", EnableBracketingValues) },
            { 53441, new ttrrtt(53441, "AEBracketingStep", "Auto Exposure Bracketing Step", 2290, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range of AE bracketing", AeBracketingStepValues) },
            { 53442, new ttrrtt(53442, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2300, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", AeBracketingPatternValues) },
            { 53443, new ttrrtt(53443, "AEBracketingCount", "Auto Exposure Bracketing Count", 2310, Groups.Bracketing, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
            { 53444, new ttrrtt(53444, "WBBracketingStep", "White Balance Bracketing Step", 2320, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range for WB bracketing", WbBracketingStepValues) },
            { 53445, new ttrrtt(53445, "WBBracketingPattern", "White Balance Bracketing Pattern", 2330, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", WbBracketingPatternValues) },
            { 53446, new ttrrtt(53446, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2340, Groups.Bracketing, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", AdlBracketingPatternValues) },
            { 53447, new ttrrtt(53447, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2350, Groups.Bracketing, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", AdlBracketingStepValues) },
            { 53536, new ttrrtt(53536, "ExternalSpeedLightExist", "External Flash Mounted", 2360, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", ExternalSpeedLightExistValues) },
            { 53538, new ttrrtt(53538, "ExternalSpeedLightSort", "External Flash Communications Status", 2370, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", ExternalSpeedLightSortValues) },
            { 53537, new ttrrtt(53537, "ExternalSpeedLightStatus", "External Flash Charge Status", 2380, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", ExternalSpeedLightStatusValues) },
            { 53541, new ttrrtt(53541, "NewExternalSpeedLightMode", "External Flash Mode", 2390, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", NewExternalSpeedLightModeValues) },
            { 53540, new ttrrtt(53540, "FlashCompensation", "Flash Compensation", 2400, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV") },
            { 53549, new ttrrtt(53549, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2410, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash", ExternalSpeedLightMultiFlashModeValues) },
            { 53730, new ttrrtt(53730, "SBWirelessMode", "External Flash Wireless Mode", 2420, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Wireless setting of the external flash", SbWirelessModeValues) },
            { 53731, new ttrrtt(53731, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2430, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Flash mode of the external multiple flash", SbWirelessMultipleFlashModeValues) },
            { 53732, new ttrrtt(53732, "SBUsableGroup", "External Flash Available Group", 2440, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Available group of the external flash", SbUsableGroupValues) },
            { 53733, new ttrrtt(53733, "WirelessCLSEntryMode", "Remote (WR) setting - Link mode", 2450, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Setting of “Remote (WR) setting - Link mode” in the setup menu", WirelessClsEntryModeValues) },
            { 53734, new ttrrtt(53734, "SBPINCode", "Remote (WR) setting: Pin Code", 2460, Groups.ExternalFlash, tltrlt.ll, tltltl.t, "PIN code of “Remote (WR) setting - Link mode” in the setup menu") },
            { 53735, new ttrrtt(53735, "RadioMultipleFlashChannel", "Radio Multiple Flash Channel", 2470, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication channel of the wireless remote controller", RadioMultipleFlashChannelValues) },
            { 53736, new ttrrtt(53736, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2480, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Channel of the optical communication to the external flash") },
            { 53737, new ttrrtt(53737, "FlashRangeDisplay", "Flash Range Display", 2490, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Unit of distance for the setting of the external flash", FlashRangeDisplayValues) },
            { 53738, new ttrrtt(53738, "AllTestFiringDisable", "All Test Firing Disable", 2500, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Disabled state for the test firing of the external flash", AllTestFiringDisableValues) },
            { 53740, new ttrrtt(53740, "SBSettingMemberLock", "External Flash Lock State", 2510, Groups.ExternalFlash, tltrlt.l, tltltl.l, "Lock state of the dials and the buttons on the external flash", SbSettingMemberLockValues) },
            { 53741, new ttrrtt(53741, "SBIntegrationFlashReady", "External Flash Ready State", 2520, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Information about the ready state of the external flash displayed in the flash info of the INFO display", SbIntegrationFlashReadyValues) },
            { 53404, new ttrrtt(53404, "RetractableLensWarning", "Retractable Lens Warning", 2600, Groups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", RetractableLensWarningValues) },
            { 53516, new ttrrtt(53516, "USBSpeed", "USB Speed", 2610, Groups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB", UsbSpeedValues) },
            { 53670, new ttrrtt(53670, "LiveViewSelector", "Live view selector", 2660, Groups.LiveView, tltrlt.l, tltltl.t, "“Live view selector” in the operating section of the camera", LiveViewSelectorValues) },
            { 53666, new ttrrtt(53666, "LiveViewStatus", "Live View Status", 2620, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view", LiveViewStatusValues) },
            { 53667, new ttrrtt(53667, "LiveViewImageZoomRatio", "Live View Image Zoom Ratio", 2630, Groups.LiveView, tltrlt.l, tltltl.l, "Magnification of the live view image", LiveViewImageZoomRatioValues) },
            { 53668, new ttrrtt(53668, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2640, Groups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition") },
            { 53669, new ttrrtt(53669, "LiveViewExposurePreview", "Exposure preview", 2650, Groups.LiveView, tltrlt.l, tltltl.t, "“Exposure preview” that is set in the camera", LiveViewExposurePreviewValues) },
            { 53671, new ttrrtt(53671, "LiveViewWhiteBalance", "Live View White Balance", 2670, Groups.LiveView, tltrlt.l, tltltl.t, "White balance for live view photography", LiveViewWhiteBalanceValues) },
            { 53689, new ttrrtt(53689, "DetectionPeaking", "Detection Peaking", 2680, Groups.LiveView, tltrlt.l, tltltl.t, "Peaking detection for live view photography", DetectionPeakingValues) },
            { 53679, new ttrrtt(53679, "MovieExposureMeteringMode", "Movie Exposure Metering Mode", 2710, Groups.LiveView, tltrlt.lr, tltltl.t, "Exposure metering mode that is used for movie live view", MovieExposureMeteringModeValues) },
            { 53676, new ttrrtt(53676, "LiveViewImageSize", "Live View Image Size", 2730, Groups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViveImage command", LiveViewImageSizeValues) },
            { 53678, new ttrrtt(53678, "LiveViewButtonMode", "Live View Button Mode", 2740, Groups.LiveView, tltrlt.l, tltltl.l, "Function of the live view button during live view", LiveViewButtonModeValues) },
            { 53690, new ttrrtt(53690, "LiveViewTFTStatus", "Live View Screen Status", 2750, Groups.LiveView, tltrlt.l, tltltl.r, "On/Off state of the TFT on the camera back during live view", LiveViewTftStatusValues) },
            { 53744, new ttrrtt(53744, "ApplicationMode", "Application Mode", 2800, Groups.ApplicationMode, tltrlt.r, tltltl.l, "Status of the application mode", ApplicationModeValues) },
            { 54278, new ttrrtt(54278, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2810, Groups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session") },
            { 54279, new ttrrtt(54279, "PerceivedDeviceType", "Perceived Device Type", 2820, Groups.MTP, tltrlt.r, tltltl.r, "Type of the device") },
            { 54019, new ttrrtt(54019, "UseDeviceStageFlag", "Use Device Stage Flag", 2830, Groups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
            { 56321, new ttrrtt(56321, "StorageID", "Storage ID", 2840, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", StorageIdValues) },
            { 56322, new ttrrtt(56322, "ObjectFormat", "Object Format", 2850, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", ObjectFormatValues) },
            { 56323, new ttrrtt(56323, "ProtectionStatus", "Protection Status", 2860, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", ProtectionStatusValues) },
            { 56324, new ttrrtt(56324, "ObjectSize", "Object Size", 2870, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes") },
            { 56327, new ttrrtt(56327, "ObjectFilename", "Object Filename", 2880, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
            { 56328, new ttrrtt(56328, "DateCreated", "Date Created", 2890, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation") },
            { 56329, new ttrrtt(56329, "DateModified", "Date Modified", 2900, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update") },
            { 56331, new ttrrtt(56331, "ParentObject", "Parent Object", 2910, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object") },
            { 56333, new ttrrtt(56333, "Hidden", "Hidden", 2920, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", HiddenValues) },
            { 56385, new ttrrtt(56385, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2930, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)") },
            { 56388, new ttrrtt(56388, "Name", "Name", 2940, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
            { 56449, new ttrrtt(56449, "RepresentativeSampleFormat", "Representative Sample Format", 2950, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image") },
            { 56450, new ttrrtt(56450, "RepresentativeSampleSize", "Representative Sample Size", 2960, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes") },
            { 56451, new ttrrtt(56451, "RepresentativeSampleHeight", "Representative Sample Height", 2970, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels") },
            { 56452, new ttrrtt(56452, "RepresentativeSampleWidth", "Representative Sample Width", 2980, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels") },
            { 56454, new ttrrtt(56454, "RepresentativeSampleData", "Representative Sample Data", 2990, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data") },
            { 56455, new ttrrtt(56455, "Width", "Width", 3000, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels") },
            { 56456, new ttrrtt(56456, "Height", "Height", 3010, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels") },
            { 56458, new ttrrtt(56458, "Rating", "Rating", 3020, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the rating of the object") },
            { 56531, new ttrrtt(56531, "ImageBitDepth", "Image Bit Depth", 3030, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", ImageBitDepthValues) },
            { 56457, new ttrrtt(56457, "Duration", "Duration", 3040, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec") },
            { 56979, new ttrrtt(56979, "SampleRate", "Sample Rate", 3050, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", SampleRateValues) },
            { 56980, new ttrrtt(56980, "NumberOfChannels", "Number Of Channels", 3060, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", NumberOfChannelsValues) },
            { 56983, new ttrrtt(56983, "ScanType", "Scan Type", 3070, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", ScanTypeValues) },
            { 56986, new ttrrtt(56986, "AudioBitRate", "Audio Bit Rate", 3080, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object") },
            { 56987, new ttrrtt(56987, "VideoFourCCCode", "Video FourCC Code", 3090, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", VideoFourCcCodeValues) },
            { 56988, new ttrrtt(56988, "VideoBitRate", "Video Bit Rate", 3100, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of bits of the object processed per sec") },
        };
        /// <summary>
        /// Takes no arguments and passes the shared static Properties table and a fixed string to
        /// the ttrtll base constructor. It adds no state, so each instance differs only in what
        /// ttrtll keeps.
        /// </summary>
        public CameraPropertySet23208()
            : base(Properties, "02/23208")
        {
        }
    }
}
