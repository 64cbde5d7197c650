/*
 * Builds one static catalogue of camera property definitions and hands it to the ttrtll base
 * class. The catalogue is keyed by numeric property code. Dozens of small Dictionary<object,
 * string> tables come first; each turns the raw values of one property into readable text.
 * Properties then builds a ttrrtt for each code. An entry can carry one of those tables, a newly
 * created object of another type, or neither. C# runs static field initializers in textual order,
 * so every table is filled before Properties reads it. Each constructor call passes the same
 * Properties object and the string "01/23208" to the base constructor.
 */
using System.Collections.Generic;
using NORVOLIO.Cameras;
using NORVOLIO.Cameras.Settings;
namespace NORVOLIO.FoCal.Core.Nikon.dbnm;
/// <summary>
/// Declares no instance state of its own; everything it contributes lives in static readonly
/// fields. The runtime builds these once, at the latest before the first instance is created. If
/// any initializer throws, such as a collection initializer meeting a duplicate key, the type can
/// no longer be initialized. From then on every construction fails with a
/// TypeInitializationException rather than the original error.
/// </summary>
internal class ttrrll : ttrtll
{
    /// <summary>
    /// Unlike almost every other table here, the keys are strings, so only a string such as
    /// "6000x4000" finds an entry; a boxed number never equals a string key. The megapixel figure
    /// in each label is width times height in millions. For example, 6000 × 4000 = 24,000,000 gives
    /// "24.0 M" and 2400 × 1600 = 3,840,000 gives "3.8 M". Used by the 0x5003 "ImageSize" entry.
    /// </summary>
    static readonly Dictionary<object, string> ImageSizes = new Dictionary<object, string> {
            { "6000x4000", "Size L (DX (24x16), 6000x4000; 24.0 M)" },
            { "4800x3200", "Size L (1.3x (18x12), 4800x3200; 15.4 M)" },
            { "4496x3000", "Size M (DX (24x16), 4496x3000; 13.5 M)" },
            { "3600x2400", "Size M (1.3x (18x12), 3600x2400; 8.6 M)" },
            { "2992x2000", "Size S (DX (24x16), 2992x2000; 6.0 M)" },
            { "2400x1600", "Size S (1.3x (18x12), 2400x1600; 3.8 M)" }};
    /// <summary>
    /// The keys are boxed Int32 values. A lookup finds a match only when the value is also a boxed
    /// Int32, because Int32.Equals(object) returns false for a boxed uint, short or long of the
    /// same number. Key 3 is absent, so a raw 3 has no text. Used by the 0x5004
    /// "CompressionSetting" entry.
    /// </summary>
    static readonly Dictionary<object, string> ImageQualityModes = new Dictionary<object, string> {
            { 0, "JPEG (BASIC)" },
            { 1, "JPEG (NORMAL)" },
            { 2, "JPEG (FINE)" },
            { 4, "RAW" },
            { 5, "RAW + JPEG (BASIC)" },
            { 6, "RAW + JPEG (NORMAL)" },
            { 7, "RAW + JPEG (FINE)" }};
    /// <summary>
    /// The keys fall into two runs: 2 and 4 to 7, then 32784 to 32787, which are 0x8010 to 0x8013.
    /// There is no key 3. The same numbers mean other things in other tables: 32784 is "Cloudy"
    /// here but "Single AF servo" in FocusModes. A raw value must therefore be decoded with the
    /// table of its own property, and this one belongs to the 0x5005 "WhiteBalance" entry.
    /// </summary>
    static readonly Dictionary<object, string> WhiteBalanceModes = new Dictionary<object, string> {
            { 2, "Auto" },
            { 4, "Sunny" },
            { 5, "Fluorescent" },
            { 6, "Incandescent" },
            { 7, "Flash" },
            { 32784, "Cloudy" },
            { 32785, "Shade" },
            { 32786, "Choose color temp." },
            { 32787, "Preset manual" }};
    /// <summary>
    /// Only key 1 sits below 0x8000; the rest run from 32784 (0x8010) to 32787 (0x8013). Values 2
    /// to 32783 have no text. Used by the 0x500A "FocusMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> FocusModes = new Dictionary<object, string> {
            { 1, "Manual focus" },
            { 32784, "Single AF servo" },
            { 32785, "Continuous AF servo" },
            { 32786, "AF servo mode automatic switching" },
            { 32787, "Constant AF servo" }};
    /// <summary>
    /// The keys are 2, 3 and 4, so a raw 0 or 1 finds no entry. Used by the 0x500B
    /// "ExposureMeteringMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> MeteringModes = new Dictionary<object, string> {
            { 2, "Center-weighted metering" },
            { 3, "Multi-pattern metering" },
            { 4, "Spot metering" }};
    /// <summary>
    /// Keys 2 and 4, then 32784 to 32787 (0x8010 to 0x8013). Key 3 is missing. Used by the 0x500C
    /// "FlashMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> FlashModes = new Dictionary<object, string> {
            { 2, "Flash off" },
            { 4, "Red-eye reduction" },
            { 32784, "Front curtain sync" },
            { 32785, "Slow sync" },
            { 32786, "Rear curtain sync" },
            { 32787, "Red-eye reduction slow sync" }};
    /// <summary>
    /// After 32786 (0x8012) the next key is 32790 (0x8016), so 32787 to 32789 have no text, and
    /// neither does 3. Used by the 0x5013 "StillCaptureMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> ReleaseModes = new Dictionary<object, string> {
            { 1, "Single-frame shooting (S)" },
            { 2, "Continuous high-speed shooting (CH)" },
            { 32784, "Continuous low-speed shooting (CL)" },
            { 32785, "Self-timer" },
            { 32786, "Mirror-up shooting" },
            { 32790, "Quiet shooting" }};
    /// <summary>
    /// Five consecutive keys, 32784 (0x8010) to 32788 (0x8014), with nothing below them. Used by
    /// the 0x501C "FocusMeteringMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> AfAreaModes = new Dictionary<object, string> {
            { 32784, "Single point AF mode" },
            { 32785, "Auto area AF mode" },
            { 32786, "3D-tracking" },
            { 32787, "Dynamic AF mode (21 points)" },
            { 32788, "Dynamic AF mode (51 points)" }};
    /// <summary>
    /// 0 and 1 only; the value 1 describes an action rather than a lasting state. The table has the
    /// same content as WhiteBalanceResetValues but is a separate object, so editing one leaves the
    /// other unchanged. Used by the 0xD015 "ResetShootingMenu" entry.
    /// </summary>
    static readonly Dictionary<object, string> ShootingMenuResetValues = new Dictionary<object, string> {
            { 0, "Not reset" },
            { 1, "Reset (for setting only)" }};
    /// <summary>
    /// Keys 0 to 2. Used by the 0xD148 "Slot2ImageSaveMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> SecondarySlotFunctions = new Dictionary<object, string> {
            { 0, "Sequential recording" },
            { 1, "Back-up recording" },
            { 2, "RAW+JPEG division recording" }};
    /// <summary>
    /// Keys 0 and 1. The labels match the two crop names in ImageSizes. Used by the 0xD030
    /// "CaptureAreaCrop" entry.
    /// </summary>
    static readonly Dictionary<object, string> ImageAreas = new Dictionary<object, string> {
            { 0, "DX" },
            { 1, "1.3x" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD031 "JpegCompressionPolicy" entry.
    /// </summary>
    static readonly Dictionary<object, string> JpegCompressionPolicies = new Dictionary<object, string> {
            { 0, "Size priority" },
            { 1, "Image quality priority" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD016 "RawCompressionType" entry.
    /// </summary>
    static readonly Dictionary<object, string> RawCompressionTypes = new Dictionary<object, string> {
            { 0, "Lossless compressed" },
            { 1, "Compressed RAW" }};
    /// <summary>
    /// The keys are indices, not bit counts: 0 reads "12-bit recording" and 1 reads "14-bit
    /// recording". A raw 12 finds nothing here, unlike ImageBitDepths, whose keys are the bit
    /// counts themselves. Used by the 0xD149 "RawCompressionBitMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> RawBitDepths = new Dictionary<object, string> {
            { 0, "12-bit recording" },
            { 1, "14-bit recording" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD141 "WbTuneAutoType" entry.
    /// </summary>
    static readonly Dictionary<object, string> AutoWhiteBalanceTypes = new Dictionary<object, string> {
            { 0, "Standard" },
            { 1, "Leave incandescent color" }};
    /// <summary>
    /// Keys 0 to 6, with no gap. Used by the 0xD14F "WbTuneFluorescentType" entry.
    /// </summary>
    static readonly Dictionary<object, string> FluorescentTypes = new Dictionary<object, string> {
            { 0, "Sodium lamp mixed light" },
            { 1, "Cool white fluorescent lamp" },
            { 2, "Warm white fluorescent lamp" },
            { 3, "White fluorescent lamp" },
            { 4, "Day white fluorescent lamp" },
            { 5, "Daylight fluorescent lamp" },
            { 6, "High color-temperature mercury lamp" }};
    /// <summary>
    /// The key is an index from 0 to 30, not a temperature, so a raw 5000 finds nothing. The labels
    /// equal 1,000,000 / (400 − 10 × key), rounded to the nearest 10 K. For example, key 20 gives
    /// 1,000,000 / 200 = 5000 K, key 8 gives 3125, shown as "3130 K", and key 30 gives 10000 K.
    /// Used by the 0xD01E "WbColorTemp" entry.
    /// </summary>
    static readonly Dictionary<object, string> ColorTemperatures = new Dictionary<object, string> {
            { 0, "2500 K" },
            { 1, "2560 K" },
            { 2, "2630 K" },
            { 3, "2700 K" },
            { 4, "2780 K" },
            { 5, "2860 K" },
            { 6, "2940 K" },
            { 7, "3030 K" },
            { 8, "3130 K" },
            { 9, "3230 K" },
            { 10, "3330 K" },
            { 11, "3450 K" },
            { 12, "3570 K" },
            { 13, "3700 K" },
            { 14, "3850 K" },
            { 15, "4000 K" },
            { 16, "4170 K" },
            { 17, "4350 K" },
            { 18, "4550 K" },
            { 19, "4760 K" },
            { 20, "5000 K" },
            { 21, "5260 K" },
            { 22, "5560 K" },
            { 23, "5880 K" },
            { 24, "6250 K" },
            { 25, "6670 K" },
            { 26, "7140 K" },
            { 27, "7690 K" },
            { 28, "8330 K" },
            { 29, "9090 K" },
            { 30, "10000 K" }};
    /// <summary>
    /// Keys 1 to 6 give "d-1" to "d-6"; there is no key 0. Used by the 0xD01F "WbPresetDataNo"
    /// entry.
    /// </summary>
    static readonly Dictionary<object, string> PresetNumbers = new Dictionary<object, string> {
            { 1, "d-1" },
            { 2, "d-2" },
            { 3, "d-3" },
            { 4, "d-4" },
            { 5, "d-5" },
            { 6, "d-6" }};
    /// <summary>
    /// One of six tables with the same content, one for each preset. They are separate objects, so
    /// editing one leaves the others unchanged. This one is used by the 0xD158
    /// "WbTunePresetProtect1" entry.
    /// </summary>
    static readonly Dictionary<object, string> PresetProtection1 = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Same content as PresetProtection1 but a separate object. Used by the 0xD159
    /// "WbTunePresetProtect2" entry.
    /// </summary>
    static readonly Dictionary<object, string> PresetProtection2 = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Same content as PresetProtection1 but a separate object. Used by the 0xD15A
    /// "WbTunePresetProtect3" entry.
    /// </summary>
    static readonly Dictionary<object, string> PresetProtection3 = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Same content as PresetProtection1 but a separate object. Used by the 0xD15C
    /// "WbTunePresetProtect4" entry, whose code skips 0xD15B.
    /// </summary>
    static readonly Dictionary<object, string> PresetProtection4 = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Same content as PresetProtection1 but a separate object. Used by the 0xD03C
    /// "WbTunePresetProtect5" entry, whose code sits in a different range from presets 1 to 4.
    /// </summary>
    static readonly Dictionary<object, string> PresetProtection5 = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Same content as PresetProtection1 but a separate object. Used by the 0xD03D
    /// "WbTunePresetProtect6" entry.
    /// </summary>
    static readonly Dictionary<object, string> PresetProtection6 = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Keys 0 and 1, with the same text as ShootingMenuResetValues. Used by the 0xD15D
    /// "WhiteBalanceReset" entry.
    /// </summary>
    static readonly Dictionary<object, string> WhiteBalanceResetValues = new Dictionary<object, string> {
            { 0, "Not reset" },
            { 1, "Reset (for setting only)" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD032 "ColorSpace" entry.
    /// </summary>
    static readonly Dictionary<object, string> ColorSpaces = new Dictionary<object, string> {
            { 0, "sRGB" },
            { 1, "Adobe RGB" }};
    /// <summary>
    /// The order is not a simple scale. Keys 0 to 3 fall from "Extra high" to "Low", then 4 is "Not
    /// performed" and 5 is "Auto". Code that compares raw numbers cannot treat a higher key as more
    /// correction. Used by the 0xD14E "Active-D-Lighting" entry.
    /// </summary>
    static readonly Dictionary<object, string> ActiveDLightingLevels = new Dictionary<object, string> {
            { 0, "Extra high" },
            { 1, "High" },
            { 2, "Normal" },
            { 3, "Low" },
            { 4, "Not performed" },
            { 5, "Auto" }};
    /// <summary>
    /// Keys 0 to 2. Used by the 0xD130 "HDRMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> HdrModes = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "ON (single)" },
            { 2, "ON (sequence)" }};
    /// <summary>
    /// Keys 0 to 2 fall from "High" to "Low", then 3 is "Auto" and 4 is "Extra high". The strongest
    /// level therefore has the largest key, not the smallest. Used by the 0xD132 "HDRSmoothing"
    /// entry.
    /// </summary>
    static readonly Dictionary<object, string> HdrSmoothingLevels = new Dictionary<object, string> {
            { 0, "High" },
            { 1, "Normal" },
            { 2, "Low" },
            { 3, "Auto" },
            { 4, "Extra high" }};
    /// <summary>
    /// Keys 0 and 1, with 0 = Off. Used by the 0xD0F8 "AutoDistortion" entry.
    /// </summary>
    static readonly Dictionary<object, string> AutoDistortionValues = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Keys 0 and 1, with 0 = Off. Used by the 0xD06B "NoiseReduction" entry.
    /// </summary>
    static readonly Dictionary<object, string> LongExposureNoiseReductionValues = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Keys 0 to 3 rise from "Not performed" to "High". Used by the 0xD070 "NoiseReductionHiIso"
    /// entry.
    /// </summary>
    static readonly Dictionary<object, string> HighIsoNoiseReductionLevels = new Dictionary<object, string> {
            { 0, "Not performed" },
            { 1, "Low" },
            { 2, "Normal" },
            { 3, "High" }};
    /// <summary>
    /// Here 0 is "Valid" and 1 is "Invalid", the reverse of the many 0 = Off tables. Used by the
    /// 0xD16A "ISOAutoSetting" entry.
    /// </summary>
    static readonly Dictionary<object, string> IsoAutoSettingValues = new Dictionary<object, string> {
            { 0, "Valid" },
            { 1, "Invalid" }};
    /// <summary>
    /// Keys 0 and 1, with 0 = Off. Used by the 0xD054 "ISOAutoControl" entry.
    /// </summary>
    static readonly Dictionary<object, string> IsoAutoControlValues = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Keys 0 to 26 give shutter times from 1/4000 to 1 second, and 27 gives "Auto". Up to key 21
    /// (1/30) the steps are about a third of a stop; from 22 on each key doubles the time. For
    /// example, key 15 reads "1/125 sec." and key 23 reads "1/8 sec.". Used by the 0xD164
    /// "ISOAutoShutterTime" entry.
    /// </summary>
    static readonly Dictionary<object, string> IsoAutoShutterTimes = new Dictionary<object, string> {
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
            { 22, "1/15 sec." },
            { 23, "1/8 sec." },
            { 24, "1/4 sec." },
            { 25, "1/2 sec." },
            { 26, "1 sec." },
            { 27, "Auto" }};
    /// <summary>
    /// Keys 0 to 4 are 1920×1080 modes and 5 to 6 are 1280×720. The labels use the "×" character
    /// and, for 720, a space after it. Used by the 0xD0A0 "MovieRecordScreenSize" entry.
    /// </summary>
    static readonly Dictionary<object, string> MovieScreenSizes = new Dictionary<object, string> {
            { 0, "1920×1080 60i" },
            { 1, "1920×1080 50i" },
            { 2, "1920×1080 30p" },
            { 3, "1920×1080 25p" },
            { 4, "1920×1080 24p" },
            { 5, "1280× 720 60p" },
            { 6, "1280× 720 50p" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD0A7 "MovieRecordQuality" entry.
    /// </summary>
    static readonly Dictionary<object, string> MovieQualities = new Dictionary<object, string> {
            { 0, "Normal" },
            { 1, "High image quality" }};
    /// <summary>
    /// Keys 1 to 3 all read "Reserved", so a raw 1, 2 or 3 gives the same text. The table cannot
    /// tell them apart. Used by the 0xD0A2 "MovieRecordMicrophoneLevel" entry.
    /// </summary>
    static readonly Dictionary<object, string> MovieMicrophoneLevels = new Dictionary<object, string> {
            { 0, "Microphone sensitivity Auto" },
            { 1, "Reserved" },
            { 2, "Reserved" },
            { 3, "Reserved" },
            { 4, "Not recorded" },
            { 5, "Manual" }};
    /// <summary>
    /// Keys 0 and 1 name the two card slots. Used by the 0xD0A3 "MovieRecordDestination" entry.
    /// </summary>
    static readonly Dictionary<object, string> MovieDestinations = new Dictionary<object, string> {
            { 0, "Slot 1" },
            { 1, "Slot 2" }};
    /// <summary>
    /// Keys 0 to 3, with "Off" last at 3 rather than at 0. Used by the 0xD035 "RemoteControlMode"
    /// entry.
    /// </summary>
    static readonly Dictionary<object, string> RemoteControlModes = new Dictionary<object, string> {
            { 0, "2s delayed remote" },
            { 1, "Quick-response remote" },
            { 2, "Mirror-up remote" },
            { 3, "Off" }};
    /// <summary>
    /// Keys 0 and 1. Unlike the other reset tables, 0 reads "Off" and 1 reads "ON (for setting
    /// only)". Used by the 0xD045 "ResetCustomSetting" entry.
    /// </summary>
    static readonly Dictionary<object, string> CustomSettingResetValues = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "ON (for setting only)" }};
    /// <summary>
    /// 0 is "Release" and 1 is "Focus", the reverse of AfsPriorities. The same raw value therefore
    /// means opposite things for the two entries. Used by the 0xD048 "DynamicAFonAFC" entry.
    /// </summary>
    static readonly Dictionary<object, string> AfcPriorities = new Dictionary<object, string> {
            { 0, "Release" },
            { 1, "Focus" }};
    /// <summary>
    /// 0 is "Focus" and 1 is "Release", the reverse of AfcPriorities. Used by the 0xD049
    /// "DynamicAFonAFS" entry.
    /// </summary>
    static readonly Dictionary<object, string> AfsPriorities = new Dictionary<object, string> {
            { 0, "Focus" },
            { 1, "Release" }};
    /// <summary>
    /// Keys 0 to 4 fall from "High" to "Low", and 5 is "Off". Used by the 0xD051 "AFStillLockOn"
    /// entry.
    /// </summary>
    static readonly Dictionary<object, string> AfLockOnLevels = new Dictionary<object, string> {
            { 0, "High" },
            { 1, "Medium high" },
            { 2, "Normal" },
            { 3, "Medium low" },
            { 4, "Low" },
            { 5, "Off" }};
    /// <summary>
    /// 0 is "Auto", 1 is "Off" and 2 is "On". Used by the 0xD166 "FocusAreaLED" entry.
    /// </summary>
    static readonly Dictionary<object, string> FocusAreaLedModes = new Dictionary<object, string> {
            { 0, "Auto" },
            { 1, "Off" },
            { 2, "On" }};
    /// <summary>
    /// Keys 0 and 1, with 0 = Off. Used by the 0xD04F "FocusAreaSelect" entry.
    /// </summary>
    static readonly Dictionary<object, string> FocusPointWrapValues = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// 0 reads "51 points" and 1 reads "11 points", so the larger key means fewer points. Used by
    /// the 0xD08D "EnableAFAreaPoint" entry.
    /// </summary>
    static readonly Dictionary<object, string> FocusPointCounts = new Dictionary<object, string> {
            { 0, "51 points" },
            { 1, "11 points" }};
    /// <summary>
    /// Here 0 is "On" and 1 is "Off", the reverse of the 0 = Off tables. Used by the 0xD163
    /// "AFSubLight" entry.
    /// </summary>
    static readonly Dictionary<object, string> AfAssistValues = new Dictionary<object, string> {
            { 0, "On" },
            { 1, "Off" }};
    /// <summary>
    /// Same content as ExposureEvSteps but a separate object. Used by the 0xD055 "IsoStep" entry.
    /// </summary>
    static readonly Dictionary<object, string> IsoSteps = new Dictionary<object, string> {
            { 0, "1/3 EV" },
            { 1, "1/2 EV" }};
    /// <summary>
    /// Same content as IsoSteps but a separate object. Used by the 0xD056 "ExposureEVStep" entry.
    /// </summary>
    static readonly Dictionary<object, string> ExposureEvSteps = new Dictionary<object, string> {
            { 0, "1/3 EV" },
            { 1, "1/2 EV" }};
    /// <summary>
    /// Keys 0 to 3 give growing circle diameters, and 4 averages the whole frame. Used by the
    /// 0xD059 "CenterWeightedExRange" entry.
    /// </summary>
    static readonly Dictionary<object, string> CenterWeightedAreas = new Dictionary<object, string> {
            { 0, "Φ6 mm" },
            { 1, "Φ8 mm" },
            { 2, "Φ10 mm" },
            { 3, "Φ13 mm" },
            { 4, "Average on the entire screen" }};
    /// <summary>
    /// Key k reads 6 − k frames per second. For example, key 0 gives 6 and key 5 gives "1
    /// frame/sec.", so a larger key means a slower rate. Used by the 0xD068 "CSpeedLow" entry.
    /// </summary>
    static readonly Dictionary<object, string> LowSpeedFrameRates = new Dictionary<object, string> {
            { 0, "6 frames/sec." },
            { 1, "5 frames/sec." },
            { 2, "4 frames/sec." },
            { 3, "3 frames/sec." },
            { 4, "2 frames/sec." },
            { 5, "1 frame/sec." }};
    /// <summary>
    /// Keys 0 to 2; 2 describes a one-time reset rather than a state. Used by the 0xD06C
    /// "NumberingMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> NumberingModes = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" },
            { 2, "Reset (for setting only)" }};
    /// <summary>
    /// For keys 0 to 2 the delay is 3 − k seconds, so key 1 reads "2 sec."; key 3 is "Off". Used by
    /// the 0xD06A "ExposureDelay" entry.
    /// </summary>
    static readonly Dictionary<object, string> ExposureDelayModes = new Dictionary<object, string> {
            { 0, "3 sec." },
            { 1, "2 sec." },
            { 2, "1 sec." },
            { 3, "Off" }};
    /// <summary>
    /// Keys 0 to 8 go from fastest to slowest. Keys 1 and 2 both name 1/250 sec. and differ only by
    /// the "(auto FP)" suffix. Used by the 0xD074 "FlashSyncSpeed" entry.
    /// </summary>
    static readonly Dictionary<object, string> FlashSyncSpeeds = new Dictionary<object, string> {
            { 0, "1/320 sec. (auto FP)" },
            { 1, "1/250 sec. (auto FP)" },
            { 2, "1/250 sec." },
            { 3, "1/200 sec." },
            { 4, "1/160 sec." },
            { 5, "1/125 sec." },
            { 6, "1/100 sec." },
            { 7, "1/80 sec." },
            { 8, "1/60 sec." }};
    /// <summary>
    /// Keys 0 to 11, each one stop longer than the one before, from 1/60 sec. to 30 sec. Key 6 is
    /// the one-second limit. Used by the 0xD075 "FlashSlowSpeedLimit" entry.
    /// </summary>
    static readonly Dictionary<object, string> FlashSlowSpeedLimits = new Dictionary<object, string> {
            { 0, "1/60 sec." },
            { 1, "1/30 sec." },
            { 2, "1/15 sec." },
            { 3, "1/8 sec." },
            { 4, "1/4 sec." },
            { 5, "1/2 sec." },
            { 6, "1 sec." },
            { 7, "2 sec." },
            { 8, "4 sec." },
            { 9, "8 sec." },
            { 10, "15 sec." },
            { 11, "30 sec." }};
    /// <summary>
    /// Keys 0 to 3. Used by the 0xD167 "InternalFlashMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> InternalFlashModes = new Dictionary<object, string> {
            { 0, "TTL mode" },
            { 1, "Manual flash mode" },
            { 2, "Repeating flash mode" },
            { 3, "Commander mode" }};
    /// <summary>
    /// Keys 0 to 4. Used by the 0xD078 "BracketingType" entry.
    /// </summary>
    static readonly Dictionary<object, string> BracketingTypes = new Dictionary<object, string> {
            { 0, "AE/flash bracketing" },
            { 1, "AE bracketing" },
            { 2, "Flash bracketing" },
            { 3, "WB bracketing" },
            { 4, "ADL bracketing" }};
    /// <summary>
    /// Keys 0 and 1 give the two shot orders. Used by the 0xD07A "BracketingOrder" entry.
    /// </summary>
    static readonly Dictionary<object, string> BracketingOrders = new Dictionary<object, string> {
            { 0, "[0] -> [-] -> [+]" },
            { 1, "[-] -> [0] -> [+]" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD087 "CommandDialSetting" entry.
    /// </summary>
    static readonly Dictionary<object, string> CommandDialSettings = new Dictionary<object, string> {
            { 0, "Subcommand dial" },
            { 1, "Aperture ring" }};
    /// <summary>
    /// 0 permits release and 1 prohibits it. Used by the 0xD08A "EnableShutter" entry.
    /// </summary>
    static readonly Dictionary<object, string> SlotEmptyReleaseValues = new Dictionary<object, string> {
            { 0, "Release permitted" },
            { 1, "Release prohibited" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD197 "MovieReleaseButton" entry.
    /// </summary>
    static readonly Dictionary<object, string> MovieReleaseButtonModes = new Dictionary<object, string> {
            { 0, "Still image shooting" },
            { 1, "Movie shooting" }};
    /// <summary>
    /// Keys 0 to 3, with 3 covering both power events. Used by the 0xD08F "ImageSensorCleaning"
    /// entry.
    /// </summary>
    static readonly Dictionary<object, string> SensorCleaningModes = new Dictionary<object, string> {
            { 0, "Not executed" },
            { 1, "Execute with power ON" },
            { 2, "Execute with power OFF" },
            { 3, "Execute with power ON/OFF" }};
    /// <summary>
    /// Keys 0 to 2: two fixed frequencies and "Auto". Used by the 0xD034 "DecreaseFlicker" entry.
    /// </summary>
    static readonly Dictionary<object, string> FlickerReductionModes = new Dictionary<object, string> {
            { 0, "50 Hz" },
            { 1, "60 Hz" },
            { 2, "Auto" }};
    /// <summary>
    /// Here 0 is "On" and 1 is "Off". Used by the 0xD092 "OrientationSensorMode" entry, which sits
    /// in Groups.PlaybackMenu even though its description names the setup menu.
    /// </summary>
    static readonly Dictionary<object, string> AutoRotationValues = new Dictionary<object, string> {
            { 0, "On" },
            { 1, "Off" }};
    static readonly Dictionary<object, string> CommentAttachValues = new Dictionary<object, string> {
            { 0, "Not attached" },
            { 1, "Attached" }};
    /// <summary>
    /// Same content as CommentAttachValues but a separate object. Used by the 0xD053
    /// "EnableCopyright" entry.
    /// </summary>
    static readonly Dictionary<object, string> CopyrightAttachValues = new Dictionary<object, string> {
            { 0, "Not attached" },
            { 1, "Attached" }};
    /// <summary>
    /// Key 0 is "Not set", and keys 1 to 40 index focal lengths in ascending order. For example,
    /// key 14 reads "50mm" and key 40 reads "4000mm". A raw value of 50 would instead read
    /// "86mm"+... no: a raw 50 falls outside 0 to 40 and finds no entry. Used by the 0xD02E
    /// "FmmManualSetting" entry.
    /// </summary>
    static readonly Dictionary<object, string> NonCpuFocalLengths = new Dictionary<object, string> {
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
            { 40, "4000mm" }};
    /// <summary>
    /// Key 0 is "Not set", and keys 1 to 22 index f-numbers from F1.2 to F22. For example, key 12
    /// reads "F5.6". Used by the 0xD02F "F0ManualSetting" entry.
    /// </summary>
    static readonly Dictionary<object, string> NonCpuMaxApertures = new Dictionary<object, string> {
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
            { 22, "F22" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD101 "ExternalDC-IN" entry, which sits in Groups.PowerSupply.
    /// </summary>
    static readonly Dictionary<object, string> DcInStatuses = new Dictionary<object, string> {
            { 0, "Not connected" },
            { 1, "Connected" }};
    /// <summary>
    /// Keys 0 to 18, with 10 to 12 all reading "Reserved". Those three raw values give the same
    /// text. Used by the 0xD0F9 "SceneMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> SceneModes = new Dictionary<object, string> {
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
            { 18, "Night portrait" }};
    /// <summary>
    /// Keys 0 to 3. Key 0 covers both landscape and the not-fixed case, so it does not tell them
    /// apart. Used by the 0xD10E "Orientation" entry.
    /// </summary>
    static readonly Dictionary<object, string> Orientations = new Dictionary<object, string> {
            { 0, "Landscape or not fixed" },
            { 1, "Portrait (grip side upward)" },
            { 2, "Portrait (grip side downward)" },
            { 3, "Landscape (upside down)" }};
    /// <summary>
    /// Keys 0 to 2, with 2 meaning both destinations. Used by the 0xD10B "RecordingMedia" entry.
    /// </summary>
    static readonly Dictionary<object, string> RecordingMediaValues = new Dictionary<object, string> {
            { 0, "Card" },
            { 1, "SDRAM" },
            { 2, "Card and SDRAM" }};
    /// <summary>
    /// One of three tables with the same content; the others are AfLockStatuses and FvLockStatuses.
    /// They are separate objects. This one is used by the 0xD105 "AELockStatus" entry.
    /// </summary>
    static readonly Dictionary<object, string> AeLockStatuses = new Dictionary<object, string> {
            { 0, "Lock released" },
            { 1, "Locked" }};
    /// <summary>
    /// Same content as AeLockStatuses. Used by the 0xD104 "AFLockStatus" entry.
    /// </summary>
    static readonly Dictionary<object, string> AfLockStatuses = new Dictionary<object, string> {
            { 0, "Lock released" },
            { 1, "Locked" }};
    /// <summary>
    /// Same content as AeLockStatuses. Used by the 0xD106 "FVLockStatus" entry.
    /// </summary>
    static readonly Dictionary<object, string> FvLockStatuses = new Dictionary<object, string> {
            { 0, "Lock released" },
            { 1, "Locked" }};
    /// <summary>
    /// Here 0 is "On" and 1 is "Off". Used by the 0xD1B3 "ExposureIndicateLightup" entry.
    /// </summary>
    static readonly Dictionary<object, string> IndicatorLightupValues = new Dictionary<object, string> {
            { 0, "On" },
            { 1, "Off" }};
    /// <summary>
    /// Keys 0 and 1, with 0 = Off. Used by the 0xD1B2 "InfoDisplayErrorStatus" entry.
    /// </summary>
    static readonly Dictionary<object, string> InfoDisplayErrorValues = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Keys 0 to 4. Its 1 ("AF-C") differs from LiveViewAfModes, where 1 is reserved and "AF-F"
    /// sits at 2. Used by the 0xD161 "AFModeSelect" entry.
    /// </summary>
    static readonly Dictionary<object, string> AfModes = new Dictionary<object, string> {
            { 0, "AF-S" },
            { 1, "AF-C" },
            { 2, "AF-A" },
            { 3, "MF (fixed)" },
            { 4, "MF (selection)" }};
    /// <summary>
    /// Key 1 is listed as reserved, so a raw 1 still finds text here rather than falling through.
    /// Used by the 0xD061 "AfModeAtLiveView" entry.
    /// </summary>
    static readonly Dictionary<object, string> LiveViewAfModes = new Dictionary<object, string> {
            { 0, "AF-S" },
            { 1, "Reserved (cannot be used)" },
            { 2, "AF-F" },
            { 3, "MF (fixed)" },
            { 4, "MF (selection)" }};
    /// <summary>
    /// Keys 0 to 3. Used by the 0xD05D "AfAtLiveView" entry.
    /// </summary>
    static readonly Dictionary<object, string> LiveViewAfAreaModes = new Dictionary<object, string> {
            { 0, "Face detection system AF" },
            { 1, "Wide area AF" },
            { 2, "Normal area AF" },
            { 3, "Target tracking AF" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD0C0 "EnableBracketing" entry.
    /// </summary>
    static readonly Dictionary<object, string> BracketingStatuses = new Dictionary<object, string> {
            { 0, "Not performed" },
            { 1, "Performed" }};
    /// <summary>
    /// Keys 0 to 5 give growing step sizes, from 1/3EV to 3EV. The labels have no space before
    /// "EV", unlike WbBracketingSteps. Used by the 0xD0C1 "AEBracketingStep" entry.
    /// </summary>
    static readonly Dictionary<object, string> AeBracketingSteps = new Dictionary<object, string> {
            { 0, "1/3EV" },
            { 1, "1/2EV" },
            { 2, "2/3EV" },
            { 3, "1EV" },
            { 4, "2EV" },
            { 5, "3EV" }};
    /// <summary>
    /// Same text as WbBracketingPatterns but a separate object. Used by the 0xD0C2
    /// "AEBracketingPattern" entry.
    /// </summary>
    static readonly Dictionary<object, string> AeBracketingPatterns = new Dictionary<object, string> {
            { 0, "2 images in the negative direction" },
            { 1, "2 images in the positive direction" },
            { 2, "3 images in the negative direction" },
            { 3, "3 images in the positive direction" },
            { 4, "3 images in both directions" },
            { 5, "5 images in both directions" }};
    /// <summary>
    /// Key k reads k + 1 EV, so key 0 reads "1 EV" and key 2 reads "3 EV". Used by the 0xD0C4
    /// "WBBracketingStep" entry.
    /// </summary>
    static readonly Dictionary<object, string> WbBracketingSteps = new Dictionary<object, string> {
            { 0, "1 EV" },
            { 1, "2 EV" },
            { 2, "3 EV" }};
    /// <summary>
    /// Same text as AeBracketingPatterns but a separate object. Used by the 0xD0C5
    /// "WBBracketingPattern" entry.
    /// </summary>
    static readonly Dictionary<object, string> WbBracketingPatterns = new Dictionary<object, string> {
            { 0, "2 images in the negative direction" },
            { 1, "2 images in the positive direction" },
            { 2, "3 images in the negative direction" },
            { 3, "3 images in the positive direction" },
            { 4, "3 images in both directions" },
            { 5, "5 images in both directions" }};
    /// <summary>
    /// Keys 0 and 1 give the two-shot and three-shot sequences. Used by the 0xD0C6
    /// "ADLBracketingPattern" entry.
    /// </summary>
    static readonly Dictionary<object, string> AdlBracketingPatterns = new Dictionary<object, string> {
            { 0, "2 images (Not performed -> User setting)" },
            { 1, "3 images (Not performed -> Normal -> User setting)" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD120 "ExternalSpeedLightExist" entry.
    /// </summary>
    static readonly Dictionary<object, string> ExternalFlashMountedValues = new Dictionary<object, string> {
            { 0, "Not mounted" },
            { 1, "Mounted" }};
    /// <summary>
    /// Keys 0 to 3, with 1 marked as unusable. Used by the 0xD122 "ExternalSpeedLightSort" entry.
    /// </summary>
    static readonly Dictionary<object, string> ExternalFlashCommunications = new Dictionary<object, string> {
            { 0, "Noncommunication" },
            { 1, "Reserve (unusable)" },
            { 2, "New-type communication (with the operating and setting section)" },
            { 3, "New-type communication (without the operating and setting section)" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD121 "ExternalSpeedLightStatus" entry.
    /// </summary>
    static readonly Dictionary<object, string> ExternalFlashChargeStatuses = new Dictionary<object, string> {
            { 0, "Not charged" },
            { 1, "Ready" }};
    /// <summary>
    /// Keys 0 to 7, with 0 = Off. Used by the 0xD125 "NewExternalSpeedLightMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> ExternalFlashModes = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "i-TTL-BL" },
            { 2, "i-TTL" },
            { 3, "Aperture interlocking automatic flash" },
            { 4, "External automatic flash" },
            { 5, "Manual (distance priority)" },
            { 6, "Manual" },
            { 7, "Multi-flash" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD1C0 "InternalFlashPopup" entry.
    /// </summary>
    static readonly Dictionary<object, string> InternalFlashPopupStatuses = new Dictionary<object, string> {
            { 0, "Pop-down" },
            { 1, "Pop-up" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD1C1 "InternalFlashStatus" entry.
    /// </summary>
    static readonly Dictionary<object, string> InternalFlashChargeStatuses = new Dictionary<object, string> {
            { 0, "Charging" },
            { 1, "Ready status" }};
    /// <summary>
    /// Key 0 covers both an empty mount and a lens without a CPU, so it does not tell those apart.
    /// Used by the 0xD0E1 "LensSort" entry.
    /// </summary>
    static readonly Dictionary<object, string> LensSortValues = new Dictionary<object, string> {
            { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" },
            { 1, "CPU lens mounted" }};
    /// <summary>
    /// Keys 0 and 1, with 0 = Off. Used by the 0xD1A2 "LiveViewStatus" entry.
    /// </summary>
    static readonly Dictionary<object, string> LiveViewStatuses = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// Key 0 is the whole display, 1 is reserved, and 2 to 7 rise from 25 % to 200 %. Used by the
    /// 0xD1A3 "LiveViewImageZoomRatio" entry.
    /// </summary>
    static readonly Dictionary<object, string> LiveViewZoomRatios = new Dictionary<object, string> {
            { 0, "Entire display" },
            { 1, "Reserve" },
            { 2, "25 %" },
            { 3, "33 %" },
            { 4, "50 %" },
            { 5, "66.7 %" },
            { 6, "100 %" },
            { 7, "200 %" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xD1A6 "LiveViewSelector" entry.
    /// </summary>
    static readonly Dictionary<object, string> LiveViewSelectorValues = new Dictionary<object, string> {
            { 0, "Live view photography" },
            { 1, "Movie live view" }};
    /// <summary>
    /// The keys start at 1, so a raw 0 has no text. Used by the 0xD1AC "LiveViewImageSize" entry.
    /// </summary>
    static readonly Dictionary<object, string> LiveViewImageSizes = new Dictionary<object, string> {
            { 1, "Equivalent to QVGA (up to 320x240)" },
            { 2, "Equivalent to VGA (up to 640x480)" }};
    /// <summary>
    /// Keys 1 to 6, with no key 0. ChangedPictureControls repeats these six and adds 0 = "None"; a
    /// change to one list is not carried into the other. Used by the 0xD200 "ActivePicCtrlItem"
    /// entry.
    /// </summary>
    static readonly Dictionary<object, string> PictureControls = new Dictionary<object, string> {
            { 1, "Standard" },
            { 2, "Neutral" },
            { 3, "Vivid" },
            { 4, "Monochrome" },
            { 5, "Portrait" },
            { 6, "Landscape" }};
    /// <summary>
    /// PictureControls plus key 0 for "None". Used by the 0xD201 "ChangePicCtrlItem" entry.
    /// </summary>
    static readonly Dictionary<object, string> ChangedPictureControls = new Dictionary<object, string> {
            { 0, "None" },
            { 1, "Standard" },
            { 2, "Neutral" },
            { 3, "Vivid" },
            { 4, "Monochrome" },
            { 5, "Portrait" },
            { 6, "Landscape" }};
    /// <summary>
    /// Keys 0 and 1, with 0 = Off. Used by the 0xD1F0 "ApplicationMode" entry.
    /// </summary>
    static readonly Dictionary<object, string> ApplicationModes = new Dictionary<object, string> {
            { 0, "Off" },
            { 1, "On" }};
    /// <summary>
    /// 65537 is 0x00010001 and 131073 is 0x00020001: the upper 16 bits are 1 or 2 and the lower 16
    /// bits are 1 in both. Any other value has no text. Used by the 0xDC01 "StorageID" entry.
    /// </summary>
    static readonly Dictionary<object, string> StorageIds = new Dictionary<object, string> {
            { 65537, "Main slot" },
            { 131073, "Subslot" }};
    /// <summary>
    /// The keys are 0x3000, 0x3001, 0x3002, 0x3006, 0x300D, 0x3800, 0x3801 and 0x3808, written in
    /// decimal. Like the other tables they are boxed Int32, while Properties itself uses uint keys.
    /// Used by the 0xDC02 "ObjectFormat" entry.
    /// </summary>
    static readonly Dictionary<object, string> ObjectFormats = new Dictionary<object, string> {
            { 12288, "Undefined" },
            { 12289, "Association" },
            { 12290, "Script" },
            { 12294, "DPOF" },
            { 12301, "MOVApple QuickTime Video Format (H.264/AVC)" },
            { 14336, "Unknown Image Object" },
            { 14337, "EXIF/JPEG" },
            { 14344, "JFIF" }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xDC03 "ProtectionStatus" entry.
    /// </summary>
    static readonly Dictionary<object, string> ProtectionStatuses = new Dictionary<object, string> {
            { 0, "Protection is not set." },
            { 1, "Protection is set." }};
    /// <summary>
    /// Keys 0 and 1. Used by the 0xDC0D "Hidden" entry.
    /// </summary>
    static readonly Dictionary<object, string> HiddenValues = new Dictionary<object, string> {
            { 0, "Displayed object" },
            { 1, "Hidden object" }};
    /// <summary>
    /// The keys are the bit depths themselves (12, 14, 24), not indices as in RawBitDepths. Used by
    /// the 0xDCD3 "ImageBitDepth" entry.
    /// </summary>
    static readonly Dictionary<object, string> ImageBitDepths = new Dictionary<object, string> {
            { 12, "12bit" },
            { 14, "14bit" },
            { 24, "24bit" }};
    /// <summary>
    /// The keys are rates in hertz, with 0 for no sound. The labels use a period as the thousands
    /// separator, so 48000 reads "48.000 Hz". Used by the 0xDE93 "SampleRate" entry.
    /// </summary>
    static readonly Dictionary<object, string> SampleRates = new Dictionary<object, string> {
            { 0, "0 Hz (no sound)/Unknown" },
            { 12000, "12.000 Hz" },
            { 24000, "24.000 Hz" },
            { 48000, "48.000 Hz" }};
    /// <summary>
    /// Key k is the channel count, with 0 for none. Used by the 0xDE94 "NumberOfChannels" entry.
    /// </summary>
    static readonly Dictionary<object, string> ChannelCounts = new Dictionary<object, string> {
            { 0, "Unused (no sound)/Unknown" },
            { 1, "Monaural (1ch)" },
            { 2, "Stereo (2ch)" }};
    /// <summary>
    /// A single entry: only 0 has text, and any other value finds nothing. Used by the 0xDE97
    /// "ScanType" entry.
    /// </summary>
    static readonly Dictionary<object, string> ScanTypes = new Dictionary<object, string> {
            { 0, "Unused" }};
    /// <summary>
    /// The one key, 1635148593, is 0x61766331. Read most significant byte first, its four bytes are
    /// the character codes of the letters a, v, c and 1 in its label. Used by the 0xDE9B
    /// "VideoFourCCCode" entry.
    /// </summary>
    static readonly Dictionary<object, string> VideoFourCCCodes = new Dictionary<object, string> { { 1635148593, "“avc1”" } };
    /// <summary>
    /// Maps uint property codes to their ttrrtt definitions. A key is the entry's first argument
    /// written in decimal: 20481 for 0x5001, 53518 for 0xD10E. A duplicate key makes the
    /// initializer throw and leaves the class unusable. The fourth argument runs in steps of 10 but
    /// does not follow the listing order. Several entries take a separate new object in place of a
    /// table, so none of those objects is shared. Some entries carry only text, such as 0xD1F1
    /// "ExposureRemaining".
    /// </summary>
    static readonly Dictionary<uint, ttrrtt> Properties = new Dictionary<uint, ttrrtt> {
            { 20481, new ttrrtt (
                0x5001,
                "BatteryLevel",
                "Remaining battery level",
                10,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "“Remaining battery level” of the camera",
                new tttrtl()
            )},
            { 53518, new ttrrtt (
                0xD10E,
                "Orientation",
                "Orientation",
                1230,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Orientation information", Orientations
            )},
            { 53351, new ttrrtt (
                0xD067,
                "AngleLevel",
                "Angle Level",
                1360,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Level angle information of the camera",
                new lllllrl()
            )},
            { 53745, new ttrrtt (
                0xD1F1,
                "ExposureRemaining",
                "Exposure Remaining",
                1250,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Number of frames that can be recorded on the card"
            )},
            { 53684, new ttrrtt (
                0xD1B4,
                "ContinuousShootingCount",
                "Continuous Shooting Count",
                1420,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Number of frames that can be recorded in continuous shooting by the command"
            )},
            { 53512, new ttrrtt (
                0xD108,
                "FocusArea",
                "Focus Area",
                1310,Groups.CameraInformation,
                tltrlt.l,
                tltltl.l,
                "Focus point"
            )},
            { 53601, new ttrrtt (
                0xD161,
                "AFModeSelect",
                "AF mode",
                1380,Groups.CameraInformation,
                tltrlt.l,
                tltltl.l,
                "“AF mode” that is set in the camera",
                AfModes
            )},
            { 53345, new ttrrtt (
                0xD061,
                "AfModeAtLiveView",
                "AF mode (Live View)",
                1390,Groups.CameraInformation,
                tltrlt.l,tltltl.l,
                "“AF mode” that is set in the camera",
                LiveViewAfModes
            )},
            { 53341, new ttrrtt (
                0xD05D,
                "AfAtLiveView",
                "AF-area mode",
                1400,Groups.CameraInformation,
                tltrlt.l,
                tltltl.l,
                "“AF area mode” that is set in the camera",
                LiveViewAfAreaModes
            )},
            { 53509, new ttrrtt (
                0xD105,
                "AELockStatus",
                "Auto Exposure (AE) Lock Status",
                1260,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "AE lock status",
                AeLockStatuses
            )},
            { 53508, new ttrrtt (
                0xD104,
                "AFLockStatus",
                "AutoFocus (AF) Lock Status",
                1270,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "AF lock status",
                AfLockStatuses
            )},
            { 53510, new ttrrtt (
                0xD106,
                "FVLockStatus",
                "Flash Value (FV) Lock Status",
                1280,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "FV lock status",  FvLockStatuses
            )},
            { 53513, new ttrrtt (
                0xD109,
                "FlexibleProgram",
                "Flexible Program",
                1300,Groups.CameraInformation,
                tltrlt.l,
                tltltl.l,
                "Program shift value in units of 1/6 EV"
            )},
            { 53680, new ttrrtt (
                0xD1B0,
                "ExposureDisplayStatus",
                "Exposure Display Status",
                1320,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Display status of the shutter speed and the aperture value in the camera"
            )},
            { 53681, new ttrrtt(
                0xD1B1,
                "ExposureIndicateStatus",
                "Exposure Indicate Status",
                1330,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Display value of the indicator in units of 1/6 EV",
                new lllllrt()
            )},
            { 53683, new ttrrtt (
                0xD1B3,
                "ExposureIndicateLightup",
                "Exposure Indicate Lightup",
                1340,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Indicator display ON/OFF",
                IndicatorLightupValues
            )},
            { 53506, new ttrrtt (
                0xD102,
                "WarningStatus",
                "Warning Status",
                1350,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Camera warning information"
            )},
            { 53682, new ttrrtt (
                0xD1B2,
                "InfoDisplayErrorStatus",
                "Info Display Error Status",
                1370,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Error display status of the INFO display on the LCD monitor",
                InfoDisplayErrorValues
            )},
            { 53412, new ttrrtt (
                0xD0A4,
                "MovieRecProhibitionCondition",
                "Movie Record Prohibition Condition",
                1410,Groups.CameraInformation,
                tltrlt.r | tltrlt.lr,
                tltltl.r,
                "Movie recording prohibition condition"
            )},
            { 53473, new ttrrtt (
                0xD0E1,
                "LensSort",
                "Lens Sort",
                1580,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Mounting status of the CPU lens",
                LensSortValues
            )},
            { 53474, new ttrrtt (
                0xD0E2,
                "LensType",
                "Lens Type",
                1590,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Information on the CPU lens"
            )},
            { 53472, new ttrrtt (
                0xD0E0,
                "LensID",
                "Lens ID",
                1600,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "ID of the CPU lens"
            )},
            { 53475, new
                ttrrtt (
                0xD0E3,
                "LensFocalMin",
                "Lens Min Focal Length",
                1610,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Focal length at the Wide-end with the CPU lens mounted",
                new ttttrt()
            )},
            { 53476, new ttrrtt (
                0xD0E4,
                "LensFocalMax",
                "Lens Max Focal Length",
                1620,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Focal length at the Tele-end with the CPU lens mounted",
                new ttttrt()
            )},
            { 53477, new ttrrtt (
                0xD0E5,
                "LensApatureMin",
                "Lens Min (Widest) Aperture",
                1630,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Maximum aperture value at the Wide-end with the CPU lens mounted",
                new ttttrl()
            )},
            { 53478, new ttrrtt (
                0xD0E6,
                "LensApatureMax",
                "Lens Max (Narrowest) Aperture",
                1640,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "Maximum aperture value at the Tele-end with the CPU internal lens mounted",
                new ttttrl()
            )},
            { 53501, new ttrrtt (
                0xD0FD,
                "UserMode2",
                "User Mode 2",
                1220,Groups.CameraInformation,
                tltrlt.l,
                tltltl.r,
                "“U2 (user mode 2)” that is set in the camera"
            )},
            { 53515, new ttrrtt (
                0xD10B,
                "RecordingMedia",
                "Recording Media",
                1240,Groups.CameraInformation,
                tltrlt.r,
                tltltl.l,
                "Recording destination of the images captured by using the shutter-release button of the camera",
                RecordingMediaValues
            )},
            { 20484, new ttrrtt (
                0x5004,
                "CompressionSetting",
                "Image quality mode",
                30,Groups.PhotoShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“Image quality mode” that is set in the camera",
                ImageQualityModes
            )},
            { 20483, new ttrrtt(
                0x5003,
                "ImageSize",
                "Image size",
                20,Groups.PhotoShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“Image size” that is set in the camera",
                ImageSizes
            )},
            { 20495, new ttrrtt(
                0x500F,
                "ExposureIndex",
                "ISO sensitivity",
                120,Groups.PhotoShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“ISO sensitivity” that is set in the camera"
            )},
            { 20485, new ttrrtt (
                0x5005,
                "WhiteBalance",
                "White Balance",
                40,Groups.PhotoShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“White Balance” that is set in the camera",
                WhiteBalanceModes
            )},
            { 53760, new ttrrtt (
                0xD200,
                "ActivePicCtrlItem",
                "Picture Control",
                1740,Groups.PhotoShootingMenu,
                tltrlt.l,
                tltltl.l,
                "Picture control item whose setting is currently valid",
                PictureControls
            )},
            { 53761, new ttrrtt (
                0xD201,
                "ChangePicCtrlItem",
                "Picture Control Changes",
                1750,Groups.PhotoShootingMenu,
                tltrlt.r,
                tltltl.r,
                "Number of picture controls and items whose settings are changed",
                ChangedPictureControls
            )},
            { 20491, new ttrrtt (
                0x500B,
                "ExposureMeteringMode",
                "Metering mode",
                80,Groups.PhotoShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“Metering mode” that is set in the camera",
                MeteringModes
            )},
            { 20490, new ttrrtt (
                0x500A,
                "FocusMode",
                "Focus mode",
                70,Groups.PhotoShootingMenu,
                tltrlt.l,
                tltltl.r,
                "“Focus mode” that is set in the camera",
                FocusModes
            )},
            { 20508, new ttrrtt (
                0x501C,
                "FocusMeteringMode",
                "AF-area mode",
                170,Groups.PhotoShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“AF area mode” that is set in the camera",
                AfAreaModes
            )},
            { 20488, new ttrrtt (
                0x5008,
                "FocalLength",
                "Focal length",
                60,Groups.General,
                tltrlt.l,
                tltltl.r,
                "“Focal length” with the CPU internal lens mounted",
                new ttttrt()
            )},
            { 20494, new ttrrtt (
                0x500E,
                "ExposureProgramMode",
                "Shooting mode",
                110,
                Groups.General,
                tltrlt.l,
                tltltl.t,
                "“Shooting mode” that is set in the camera"
            )},
            { 20487, new ttrrtt (
                0x5007,
                "Fnumber",
                "Aperture value",
                50,
                Groups.General,
                tltrlt.l,tltltl.t,
                "“Aperture value” with the CPU internal lens mounted",
                new ttttrl()
            )},
            { 20493, new ttrrtt (
                0x500D,
                "ExposureTime",
                "Shutter speed",
                100,
                Groups.General,
                tltrlt.l,
                tltltl.t,
                "“Shutter speed” that is set in the camera",
                new tttttl()
            )},
            { 53504, new ttrrtt (
                0xD100,
                "ShutterSpeed",
                "Shutter speed",
                1290,
                Groups.General,
                tltrlt.l,
                tltltl.t,
                "“Shutter speed” that is set in the camera",
                new tttttr()
            )},
            { 20496, new ttrrtt (
                0x5010,
                "ExposureBiasCompensation",
                "Exposure compensation",
                130,
                Groups.General,
                tltrlt.l,
                tltltl.l,
                "Compensation value of “Exposure compensation” that is set in the camera", new lllllrr()
            )},
            { 53673, new ttrrtt (
                0xD1A9,
                "MovieFnumber",
                "Movie aperture value",
                1700,
                Groups.General,
                tltrlt.lr,
                tltltl.r,
                "Aperture value that is used for movie live view",
                new ttttrl()
            )},
            { 53672, new ttrrtt (
                0xD1A8,
                "MovieShutterSpeed",
                "Movie Shutter Speed",
                1690,
                Groups.General,
                tltrlt.lr,
                tltltl.t,
                "Shutter speed that is used for movie live view",
                new tttttr()
            )},
            { 53675, new ttrrtt (
                0xD1AB,
                "MovieExposureBiasCompensation",
                "Movie Exposure Bias Compensation",
                1720,
                Groups.General,
                tltrlt.lr,
                tltltl.t,
                "Compensation value of the exposure compensation that is used for movie live view"
            )},
            { 20504, new ttrrtt (
                0x5018,
                "BurstNumber",
                "The number of continuous shooting frames",
                160,Groups.General,
                tltrlt.r,
                tltltl.l,  "“The number of continuous shooting frames” captured by the command"
            )},
            { 20492, new ttrrtt (
                0x500C,
                "FlashMode",
                "Flash mode",
                90,Groups.General,
                tltrlt.l,
                tltltl.l,
                "“Synchronization mode” that is set in the camera",
                FlashModes
            )},
            { 53497, new ttrrtt (
                0xD0F9,
                "SceneMode",
                "Scene Mode",
                1190,
                Groups.General,
                tltrlt.l,
                tltltl.l,
                "“Scene mode” that is set in the camera",
                SceneModes
            )},
            { 53303, new ttrrtt (
                0xD037,
                "EffectMode",
                "Effect Mode",
                1200,
                Groups.General,
                tltrlt.l,
                tltltl.l,
                "“Special effect mode” that is set in the camera"
            )},
            { 53500, new ttrrtt (
                0xD0FC,
                "UserMode1",
                "User Mode 1",
                1210,
                Groups.General,
                tltrlt.l,
                tltltl.r,
                "“U1 (user mode 1)” that is set in the camera"
            )},
            { 20499, new ttrrtt (
                0x5013,
                "StillCaptureMode",
                "Release mode",
                150,
                Groups.General,
                tltrlt.l,
                tltltl.t,
                "“Operation mode” that is set in the camera",
                ReleaseModes
            )},
            { 20497, new ttrrtt (
                0x5011,
                "DateTime",
                "Date and time",
                140,
                Groups.SetupMenu,
                tltrlt.t,
                tltltl.l,
                "“Date and time” that is set in the camera",
                new llllltl()
            )},
            { 53395, new ttrrtt (
                0xD093,
                "ManualSettingLensNo",
                "Non-CPU lens data: Lens number",
                1150,
                Groups.SetupMenu,
                tltrlt.ll,
                tltltl.l,
                "“Non-CPU lens data - Lens No.” in the setup menu"
            )},
            { 53294, new ttrrtt (
                0xD02E,
                "FmmManualSetting",
                "Non-CPU lens data: Focal length (mm)",
                1160,
                Groups.SetupMenu,
                tltrlt.ll,
                tltltl.l,
                "“Non-CPU lens data - Focal length (mm)” in the setup menu",
                NonCpuFocalLengths
            )},
            { 53295, new ttrrtt (
                0xD02F,
                "F0ManualSetting",
                "Non-CPU lens data: Maximum aperture",
                1170,
                Groups.SetupMenu,
                tltrlt.ll,
                tltltl.l,
                "“Non-CPU lens data - Maximum aperture” in the setup menu",
                NonCpuMaxApertures
            )},
            { 53391, new ttrrtt (
                0xD08F,
                "ImageSensorCleaning",
                "Image Sensor Cleaning",
                1070,
                Groups.SetupMenu,
                tltrlt.l,
                tltltl.l,
                "Setting of “Clean image sensor - Interlocking with power switch” in the setup menu",
                SensorCleaningModes
            )},
            { 53392, new ttrrtt (
                0xD090,
                "CommentString",
                "Image comment",
                1100,
                Groups.SetupMenu,
                tltrlt.ll,
                tltltl.l,
                "“Image comment” in the setup menu"
            )},
            { 53393, new ttrrtt (
                0xD091,
                "EnableComment",
                "Image comment: Attach comment",
                1110,
                Groups.SetupMenu,
                tltrlt.ll,
                tltltl.l,
                "“Image comment - Attach comment” in the setup menu",
                CommentAttachValues
            )},
            { 20510, new ttrrtt (
                0x501E,
                "Artist",
                "Artist",
                180,
                Groups.SetupMenu,
                tltrlt.ll,
                tltltl.r,
                "“Artist” that is set in the camera"
            )},
            { 53362, new ttrrtt (
                0xD072,
                "ArtistV",
                "Artist Value",
                1120,
                Groups.SetupMenu,
                tltrlt.ll,
                tltltl.l,
                "“Artist” in the setup menu"
            )},
            { 20511, new ttrrtt (
                0x501F,
                "Copyright",
                "Copyright",
                190,
                Groups.SetupMenu,
                tltrlt.ll,
                tltltl.r,
                "“Copyright” that is set in the camera"
            )},
            { 53363, new ttrrtt (
                0xD073,
                "CopyrightV",
                "Copyright Value",
                1130,
                Groups.SetupMenu,
                tltrlt.ll,
                tltltl.l,
                "“Copyright” in the setup menu"
            )},
            { 53331, new ttrrtt (
                0xD053,
                "EnableCopyright",
                "Attach copyright information",
                1140,
                Groups.SetupMenu,
                tltrlt.ll,
                tltltl.l,
                "“Copyright - Attach copyright information” in the setup menu",
                CopyrightAttachValues
            )},
            { 53300, new ttrrtt (
                0xD034,
                "DecreaseFlicker",
                "Decrease Flicker",
                1080,
                Groups.SetupMenu,
                tltrlt.l,
                tltltl.l,
                "Setting of “Flicker reduction” in the setup menu",
                FlickerReductionModes
            )},
            { 53269, new ttrrtt (
                0xD015,
                "ResetShootingMenu",
                "Reset photo shooting menu",
                200,
                Groups.ShootingMenu,
                tltrlt.tl,
                tltltl.l,
                "“Reset shooting menu” in the shooting menu",
                ShootingMenuResetValues
            )},
            { 53576, new ttrrtt (
                0xD148,
                "Slot2ImageSaveMode",
                "Secondary slot function",
                210,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“Function of slot 2” in the shooting menu",
                SecondarySlotFunctions
            )},
            { 53296, new ttrrtt (
                0xD030,
                "CaptureAreaCrop",
                "Image area - Choose image area",
                220,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“Capture area crop” in the shooting menu",
                ImageAreas
            )},
            { 53297, new ttrrtt (
                0xD031,
                "JpegCompressionPolicy",
                "Jpeg Compression Policy",
                230,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“JPEG compression” in the shooting menu",
                JpegCompressionPolicies
            )},
            { 53270, new ttrrtt (
                0xD016,
                "RawCompressionType",
                "NEF (RAW) recording: Compression type",
                240,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“NEF (RAW) recording - Recording method” in the shooting menu",
                RawCompressionTypes
            )},
            { 53577, new ttrrtt (
                0xD149,
                "RawCompressionBitMode",
                "NEF (RAW) recording - NEF (RAW) bit depth",
                250,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“NEF (RAW) recording - Recording bit mode” in the shooting menu",
                RawBitDepths
            )},
            { 53597, new ttrrtt (
                0xD15D,
                "WhiteBalanceReset",
                "White Balance Reset",
                620,
                Groups.ShootingMenu,
                tltrlt.tl,
                tltltl.l,
                "Reset of the WhiteBalance property (subsection 5.5.1.4)",
                WhiteBalanceResetValues
            )},
            { 53298, new ttrrtt (
                0xD032,
                "ColorSpace",
                "Color space",
                630,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“Color space” in the shooting menu",
                ColorSpaces
            )},
            { 53582, new ttrrtt (
                0xD14E,
                "Active-D-Lighting",
                "Active D-Lighting",
                640,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“Active D-Lighting” in the shooting menu",
                ActiveDLightingLevels
            )},
            { 53552, new ttrrtt (
                0xD130,
                "HDRMode",
                "HDR: mode",
                650,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l, "“HDR (high dynamic range) - HDR mode” in the shooting menu",
                HdrModes
            )},
            { 53554, new ttrrtt (
                0xD132,
                "HDRSmoothing",
                "HDR: Smoothing",
                660,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“HDR (high dynamic range) - HDR intensity” in the shooting menu",
                HdrSmoothingLevels
            )},
            { 53496, new ttrrtt (
                0xD0F8,
                "AutoDistortion",
                "Auto distortion control",
                670,
                Groups.ShootingMenu,tltrlt.l,
                tltltl.l,
                "“Automatic distortion correction” in the shooting menu",
                AutoDistortionValues
            )},
            { 53355, new ttrrtt (
                0xD06B,
                "NoiseReduction",
                "Long exposure NR",
                680,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“Long exp", LongExposureNoiseReductionValues
            )},
            { 53360, new ttrrtt (
                0xD070,
                "NoiseReductionHiIso",
                "High ISO NR",
                690,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“High ISO NR” in the shooting menu",
                HighIsoNoiseReductionLevels
            )},
            { 53610, new ttrrtt (
                0xD16A,
                "ISOAutoSetting",
                "Auto ISO sensitivity",
                700,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "Automatic control state of the ISO sensitivity setting with the shooting mode set to Scene mode/Special effect mode",
                IsoAutoSettingValues
            )},
            { 53332, new ttrrtt (
                0xD054,
                "ISOAutoControl",
                "Auto ISO sensitivity control",
                710,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“ISO sensitivity settings - ISO sensitivity auto control” in the shooting menu",
                IsoAutoControlValues
            )},
            { 53635, new ttrrtt (
                0xD183,
                "ISOAutoHighLimit",
                "Auto ISO Maximum sensitivity",
                720,Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“ISO sensitivity settings - ISO sensitivity auto control - Maximum sensitivity” in the shooting menu"
            )},
            { 53604, new ttrrtt (
                0xD164,
                "ISOAutoShutterTime",
                "Auto ISO Minimum shutter speed",
                730,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“ISO sensitivity settings - ISO sensitivity auto control - Minimum shutter speed” in the shooting menu",
                IsoAutoShutterTimes
            )},
            { 53748, new ttrrtt (
                0xD1F4,
                "ISOAutoShutterTimeCorrectionValue",
                "ISO Auto Shutter Time Correction Value",
                740,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,  "Correction value when “ISO sensitivity settings - ISO sensitivity auto control - Minimum shutter speed” in the shooting menu is [Auto]",
                new tttrlr()
            )},
            { 53408, new ttrrtt (
                0xD0A0,
                "MovieRecordScreenSize",
                "Movie Image size/frame rate",
                750,
                Groups.ShootingMenu,
                tltrlt.lr,
                tltltl.l,
                "“Movie setting - Image size/frame rate” in the shooting menu",
                MovieScreenSizes
            )},
            { 53415, new ttrrtt (
                0xD0A7,
                "MovieRecordQuality",
                "Movie Quality",
                760,
                Groups.ShootingMenu,tltrlt.lr,
                tltltl.l,
                "“Movie setting - Movie image quality” in the shooting menu",
                MovieQualities
            )},
            { 53410, new ttrrtt (
                0xD0A2,
                "MovieRecordMicrophoneLevel",
                "Movie Microphone sensitivity",
                770,
                Groups.ShootingMenu,tltrlt.lr,
                tltltl.l,
                "“Movie setting - Recording setting” in the shooting menu",
                MovieMicrophoneLevels
            )},
            { 53416, new ttrrtt (
                0xD0A8,
                "MovieRecordMicrophoneLevelValue",
                "Movie Microphone sensitivity: Manual sensitivity",
                780,Groups.ShootingMenu,
                tltrlt.lr,
                tltltl.l,
                "“Movie setting - Recording setting - Microphone sensitivity Manual - Microphone sensitivity” in the shooting menu"
            )},
            { 53411, new ttrrtt (
                0xD0A3,
                "MovieRecordDestination",
                "Movie Record Destination",
                790,
                Groups.ShootingMenu,tltrlt.lr,
                tltltl.l,
                "“Movie setting - Movie recording destination” in the shooting menu",
                MovieDestinations
            )},
            { 53301, new ttrrtt (
                0xD035,
                "RemoteControlMode",
                "Remote Control Mode",
                800,
                Groups.ShootingMenu,
                tltrlt.l,
                tltltl.l,
                "“Remote control mode” in the shooting menu",
                RemoteControlModes
            )},
            { 53569, new ttrrtt (
                0xD141,
                "WbTuneAutoType",
                "Tune Auto Type",
                260,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Type of “White balance - Auto” in the shooting menu",
                AutoWhiteBalanceTypes
            )},
            { 53271, new ttrrtt (
                0xD017,
                "WbTuneAuto",
                "Auto Fine Tune",
                270,
                Groups.WhiteBalance,tltrlt.rl,
                tltltl.l,
                "Fine tuning volume of “White balance - Auto” in the shooting menu",
                new llllllr()
            )},
            { 53274, new ttrrtt (
                0xD01A,
                "WbTuneSunny",
                "Direct sunlight Fine Tune",
                310,
                Groups.WhiteBalance,tltrlt.rl,
                tltltl.l,
                "Fine tuning volume of “White balance - Direct sunlight” in the shooting menu",
                new llllllr()
            )},
            { 53276, new ttrrtt (
                0xD01C,
                "WbTuneCloudy",
                " Cloudy Fine Tune",
                330,
                Groups.WhiteBalance,tltrlt.rl,
                tltltl.l,
                "Fine tuning volume of “White balance - Cloudy” in the shooting menu",
                new llllllr()
            )},
            { 53277, new ttrrtt (
                0xD01D,
                "WbTuneShade",
                "Shade Fine Tune",
                340,
                Groups.WhiteBalance,tltrlt.rl,
                tltltl.l,
                "Fine tuning volume of “White balance - Shade” in the shooting menu",
                new llllllr()
            )},
            { 53272, new ttrrtt (
                0xD018,
                "WbTuneIncandescent",
                "Incandescent Fine Tune",
                280,
                Groups.WhiteBalance,tltrlt.rl,
                tltltl.l,
                "Fine tuning volume of “White balance - Incandescent” in the shooting menu",
                new llllllr()
            )},
            { 53583, new ttrrtt (
                0xD14F,
                "WbTuneFluorescentType",
                "Tune Fluorescent Type",
                290,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Light source of “White balance - Fluorescent” in the shooting menu",
                FluorescentTypes
            )},
            { 53273, new ttrrtt (
                0xD019,
                "WbTuneFluorescent",
                "Fluorescent Fine Tune",
                300,
                Groups.WhiteBalance,tltrlt.rl,
                tltltl.l,
                "Fine tuning volume of “White balance - Fluorescent” in the shooting menu",
                new llllllr()
            )},
            { 53275, new ttrrtt (
                0xD01B,
                "WbTuneFlash",
                "Flash Fine Tune",
                320,
                Groups.WhiteBalance,tltrlt.rl,
                tltltl.l,
                "Fine tuning volume of “White balance - Flash” in the shooting menu",
                new llllllr()
            )},
            { 53278, new ttrrtt (
                0xD01E,
                "WbColorTemp",
                "Color Temp",
                350,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Color temperature (K) of “White balance - Choose color temp.” in the shooting menu",
                ColorTemperatures
            )},
            { 53584, new ttrrtt (
                0xD150,
                "WbTuneColorTemp",
                "Choose color temp. Fine Tune",
                360,
                Groups.WhiteBalance,
                tltrlt.rl,
                tltltl.l,
                "Fine tuning volume of “White balance - Choose color temp.” in the shooting menu",
                new llllllr()
            )},
            { 53279, new ttrrtt (
                0xD01F,
                "WbPresetDataNo",
                "Preset manual",
                370,Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "“White balance - Preset manual” in the shooting menu",
                PresetNumbers
            )},
            { 53286, new ttrrtt (
                0xD026,
                "WbPresetDataValue1",
                "Preset d-1 Value",
                440,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.r,
                "White balance data of “White balance - Preset manual - d-1” in the shooting menu", new llllrll()
            )},
            { 53586, new ttrrtt (
                0xD152,
                "WbTunePreset1",
                "Preset d-1 Fine Tune",
                500,
                Groups.WhiteBalance,
                tltrlt.rl,
                tltltl.l,
                "White balance fine tuning volume of “White balance - Preset manual - d-1” in the shooting menu",
                new llllllr()
            )},
            { 53281, new ttrrtt (
                0xD021,
                "WbPresetDataComment1",
                "Preset d-1 Comment",
                380,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Comment of “White balance - Preset manual - d-1” in the shooting menu"
            ) },
            { 53592, new ttrrtt (
                0xD158,
                "WbTunePresetProtect1",
                "Preset d-1 Protection",
                560,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Protection of “White balance - Preset manual - d-1” in the shooting menu",
                PresetProtection1
            )},
            { 53287, new ttrrtt (
                0xD027,
                "WbPresetDataValue2",
                "Preset d-2 Value",
                450,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.r,
                "White balance data of “White balance - Preset manual - d-2” in the shooting menu", new llllrll()
            )},
            { 53587, new ttrrtt (
                0xD153,
                "WbTunePreset2",
                "Preset d-2 Fine Tune",
                510,
                Groups.WhiteBalance,
                tltrlt.rl,
                tltltl.l,
                "White balance fine tuning volume of “White balance - Preset manual - d-2” in the shooting menu",
                new llllllr()
            )},
            { 53282, new ttrrtt (
                0xD022,
                "WbPresetDataComment2",
                "Preset d-2 Comment",
                390,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Comment of “White balance - Preset manual - d-2” in the shooting menu"
            )},
            { 53593, new ttrrtt (
                0xD159,
                "WbTunePresetProtect2",
                "Preset d-2 Protection",
                570,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Protection of “White balance - Preset manual - d-2” in the shooting menu",
                PresetProtection2
            )},
            { 53288, new ttrrtt (
                0xD028,
                "WbPresetDataValue3",
                "Preset d-3 Value",
                460,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.r,
                "White balance data of “White balance - Preset manual - d-3” in the shooting menu", new llllrll()
            )},
            { 53588, new ttrrtt (
                0xD154,
                "WbTunePreset3",
                "Preset d-3 Fine Tune",
                520,
                Groups.WhiteBalance,
                tltrlt.rl,
                tltltl.l,
                "White balance fine tuning volume of “White balance - Preset manual - d-3” in the shooting menu",
                new llllllr()
            )},
            { 53283, new ttrrtt (
                0xD023,
                "WbPresetDataComment3",
                "Preset d-3 Comment",
                400,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Comment of “White balance - Preset manual - d-3” in the shooting menu"
            )},
            { 53594, new ttrrtt (
                0xD15A,
                "WbTunePresetProtect3",
                "Preset d-3 Protection",
                580,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Protection of “White balance - Preset manual - d-3” in the shooting menu",
                PresetProtection3
            )},
            { 53289, new ttrrtt (
                0xD029,
                "WbPresetDataValue4",
                "Preset d-4 Value",
                470,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.r,
                "White balance data of “White balance - Preset manual - d-4” in the shooting menu", new llllrll()
            )},
            { 53589, new ttrrtt (
                0xD155,
                "WbTunePreset4",
                "Preset d-4 Fine Tune",
                530,
                Groups.WhiteBalance,
                tltrlt.rl,
                tltltl.l,
                "White balance fine tuning volume of “White balance - Preset manual - d-4” in the shooting menu",
                new llllllr()
            )},
            { 53284, new ttrrtt (
                0xD024,
                "WbPresetDataComment4",
                "Preset d-4 Comment",
                410,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Comment of “White balance - Preset manual - d-4” in the shooting menu"
            )},
            { 53596, new ttrrtt (
                0xD15C,
                "WbTunePresetProtect4",
                "Preset d-4 Protection",
                590,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Protection of “White balance - Preset manual - d-4” in the shooting menu",
                PresetProtection4
            )},
            { 53310, new ttrrtt (
                0xD03E,
                "WbPresetDataValue5",
                "Preset d-5 Value",
                480,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.r,
                "White balance data of “White balance - Preset manual - d-5” in the shooting menu", new llllrll()
            )},
            { 53306, new ttrrtt (
                0xD03A,
                "WbTunePreset5",
                "Preset d-5 Fine Tune",
                540,
                Groups.WhiteBalance,
                tltrlt.rl,
                tltltl.l,
                "White balance fine tuning volume of “White balance - Preset manual - d-5” in the shooting menu",
                new llllllr()
            )},
            { 53304, new ttrrtt (
                0xD038,
                "WbPresetDataComment5",
                "Preset d-5 Comment",
                420,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Comment of “White balance - Preset manual - d-5” in the shooting menu"
            )},
            { 53308, new ttrrtt (
                0xD03C,
                "WbTunePresetProtect5",
                "Preset d-5 Protection",
                600,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Protection of “White balance - Preset manual - d-5” in the shooting menu",
                PresetProtection5
            )},
            { 53311, new ttrrtt (
                0xD03F,
                "WbPresetDataValue6",
                "Preset d-6 Value",
                490,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.r,
                "White balance data of “White balance - Preset manual - d-6” in the shooting menu", new llllrll()
            )},
            { 53307, new ttrrtt (
                0xD03B,
                "WbTunePreset6",
                "Preset d-6 Fine Tune",
                550,
                Groups.WhiteBalance,
                tltrlt.rl,
                tltltl.l,
                "White balance fine tuning volume of “White balance - Preset manual - d-6” in the shooting menu",
                new llllllr()
            )},
            { 53305, new ttrrtt (
                0xD039,
                "WbPresetDataComment6",
                "Preset d-6 Comment",
                430,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Comment of “White balance - Preset manual - d-6” in the shooting menu"
            )},
            { 53309, new ttrrtt (
                0xD03D,
                "WbTunePresetProtect6",
                "Preset d-6 Protection",
                610,
                Groups.WhiteBalance,
                tltrlt.l,
                tltltl.l,
                "Protection of “White balance - Preset manual - d-6” in the shooting menu",
                PresetProtection6
            )},
            { 53317, new ttrrtt (
                0xD045,
                "ResetCustomSetting",
                "Reset custom settings",
                810,
                Groups.CustomSettingMenu,
                tltrlt.tl,
                tltltl.l,
                "“Reset custom settings” in the custom setting menu",
                CustomSettingResetValues
            )},
            { 53320, new ttrrtt (
                0xD048,
                "DynamicAFonAFC",
                "Focus: AF-C priority selection",
                820,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Autofocus - AF-C priority selection” in the custom setting menu",
                AfcPriorities
            )},
            { 53321, new ttrrtt (
                0xD049,
                "DynamicAFonAFS",
                "Focus: AF-S priority selection",
                830,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Autofocus - AF-S priority selection” in the custom setting menu",
                AfsPriorities
            )},
            { 53389, new ttrrtt (
                0xD08D,
                "EnableAFAreaPoint",
                "Focus: Number of focus points",
                870,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Autofocus - AF point selection” in the custom setting menu",
                FocusPointCounts
            )},
            { 53327, new ttrrtt (
                0xD04F,
                "FocusAreaSelect",
                "Focus: Focus point wrap-around",
                860,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Autofocus - Focus point wrap-around” in the custom setting menu",
                FocusPointWrapValues
            )},
            { 53333, new ttrrtt (
                0xD055,
                "IsoStep",
                "Metering/exposure: Metering/exposure – ISO sensitivity step value",
                890,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Metering/exposure - ISO sensitivity step value” in the custom setting menu",
                IsoSteps
            )},
            { 53334, new ttrrtt (
                0xD056,
                "ExposureEVStep",
                "Metering/exposure:  EV steps for exposure control",
                900,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Metering/exposure - EV steps for exposure cntrl.” in the custom setting menu",
                ExposureEvSteps
            )},
            { 53337, new ttrrtt (
                0xD059,
                "CenterWeightedExRange",
                "Metering/exposure: Center-weighted area",
                910,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Metering/exposure - Center-weighted area” in the custom setting menu",
                CenterWeightedAreas
            )},
            { 53339, new ttrrtt (
                0xD05B,
                "ExposureBaseCompCenter",
                "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering",
                930,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Metering/exposure - Fine tune optimal exposure - Center-weighted metering” in the custom setting menu",
                new lllllrt()
            )},
            { 53340, new ttrrtt (
                0xD05C,
                "ExposureBaseCompSpot",
                "Metering/exposure: Fine-tune optimal exposure - Spot metering",
                940,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Metering/exposure - Fine tune optimal exposure - Spot metering” in the custom setting menu",
                new lllllrt()
            )},
            { 53338, new ttrrtt ( 0xD05A,
                "ExposureBaseCompMatrix",
                "Metering/exposure: Fine-tune optimal exposure - Matrix metering",
                920,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Metering/exposure - Fine tune optimal exposure - Multi-pattern metering” in the custom setting menu",
                new lllllrt ()
            )},
            { 53352, new ttrrtt (
                0xD068,
                "CSpeedLow",
                "Shooting/display: Continuous shooting speed – Continuous low-speed",
                950,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Shooting/display - CL mode shooting speed” in the custom setting menu",
                LowSpeedFrameRates
            )},
            { 53353, new ttrrtt (
                0xD069,
                "BurstMaxNumber",
                "Shooting/display: Burst Max Number",
                960,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Shooting/display - Max"
            )},
            { 53354, new ttrrtt (
                0xD06A,
                "ExposureDelay",
                "Shooting/display: Exposure delay mode",
                980,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Shooting/display - Exposure delay mode” in the custom setting menu",
                ExposureDelayModes
            )},
            { 53356, new ttrrtt (
                0xD06C,
                "NumberingMode",
                "Shooting/display: File number sequence",
                970,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Shooting/display - File number sequence” in the custom setting menu",
                NumberingModes
            )},
            { 53364, new ttrrtt (
                0xD074,
                "FlashSyncSpeed",
                "Bracketing/flash: Flash sync speed",
                990,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Bracketing/flash - Flash sync speed” in the custom setting menu",
                FlashSyncSpeeds
            )},
            { 53365, new ttrrtt (
                0xD075,
                "FlashSlowSpeedLimit",
                "Bracketing/flash: Flash shutter speed",
                1000,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Bracketing/flash - Flash shutter speed” in the custom setting menu",
                FlashSlowSpeedLimits
            )},
            { 53370, new ttrrtt (
                0xD07A,
                "BracketingOrder",
                "Bracketing/flash: Bracketing order",
                1030,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Bracketing/flash - Bracketing order” in the custom setting menu",
                BracketingOrders
            )},
            { 53383, new ttrrtt (
                0xD087,
                "CommandDialSetting",
                "Controls: Controls (Customize command dials) – Aperture setting",
                1040,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Controls - Customize command dials - Aperture setting” in the custom setting menu",
                CommandDialSettings
            )},
            { 53655, new ttrrtt (
                0xD197,
                "MovieReleaseButton",
                "Movie: Movie Assign custom button – Shutter button",
                1060,
                Groups.CustomSettingMenu,tltrlt.lr,
                tltltl.l,
                "“Movie - Assign shutter-release button” in the custom setting menu",
                MovieReleaseButtonModes
            )},
            { 53329,
            new ttrrtt (
                0xD051,
                "AFStillLockOn",
                "Focus: AF Still Lock On",
                840,
                Groups.CustomSettingMenu,
                tltrlt.l,
                tltltl.l,
                "“Autofocus - Focus tracking with lock-on” in the custom setting menu",
                AfLockOnLevels
            )},
            { 53606, new ttrrtt (
                0xD166,
                "FocusAreaLED",
                "Focus: Focus Area LED",
                850,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Autofocus - AF point illumination” in the custom setting menu",
                FocusAreaLedModes
            )},
            { 53603, new ttrrtt (
                0xD163,
                "AFSubLight",
                "Focus: AF Sub Light",
                880,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Autofocus - Built-in AF-assist illuminator” in the custom setting menu",
                AfAssistValues
            )},
            { 53607, new ttrrtt (
                0xD167,
                "InternalFlashMode",
                "Bracketing/flash: Internal Flash Mode",
                1010,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Bracketing/flash - Flash cntrl for built-in/external flash” in the custom setting menu",
                InternalFlashModes
            )},
            { 53368, new ttrrtt (
                0xD078,
                "BracketingType",
                "Bracketing/flash: Auto bracketing set",
                1020,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Bracketing/flash - Auto bracketing set” in the custom setting menu",
                BracketingTypes
            )},
            { 53386, new ttrrtt ( 0xD08A,
                "EnableShutter",
                "Controls: Slot empty release lock",
                1050,
                Groups.CustomSettingMenu,tltrlt.l,
                tltltl.l,
                "“Controls - No memory card?” in the custom setting menu",
                SlotEmptyReleaseValues
            )},
            { 53394, new ttrrtt (
                0xD092,
                "OrientationSensorMode",
                "Auto image rotation",
                1090,
                Groups.PlaybackMenu,tltrlt.l,
                tltltl.l,
                "“Auto image rotation” in the setup menu",
                AutoRotationValues
            )},
            { 53505, new ttrrtt (
                0xD101,
                "ExternalDC-IN",
                "External DC-IN",
                1180,
                Groups.PowerSupply,
                tltrlt.r,
                tltltl.r,
                "AC adapter connection status",
                DcInStatuses
            )},
            { 53440, new ttrrtt (
                0xD0C0,
                "EnableBracketing",
                "Enable Bracketing",
                1430,
                Groups.Bracketing,tltrlt.l,
                tltltl.l,
                "Status of bracketing",
                BracketingStatuses
            )},
            { 53441, new ttrrtt (
                0xD0C1,
                "AEBracketingStep",
                "Auto Exposure Bracketing Step",
                1440,
                Groups.Bracketing,tltrlt.l,
                tltltl.t,
                "Step range of AE bracketing",
                AeBracketingSteps
            )},
            { 53442, new ttrrtt (
                0xD0C2,
                "AEBracketingPattern",
                "Auto Exposure Bracketing Pattern",
                1450,
                Groups.Bracketing,tltrlt.l,
                tltltl.t,
                "Compensation direction and the number of images to be captured for AE bracketing",
                AeBracketingPatterns
            )},
            { 53443, new ttrrtt (
                0xD0C3,
                "AEBracketingCount",
                "Auto Exposure Bracketing Count",
                1460,
                Groups.Bracketing,tltrlt.l,
                tltltl.r,
                "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing"
            )},
            { 53444, new ttrrtt (
                0xD0C4,
                "WBBracketingStep",
                "White Balance Bracketing Step",
                1470,
                Groups.Bracketing,tltrlt.l,
                tltltl.t,
                "Step range for WB bracketing",
                WbBracketingSteps
            )},
            { 53445, new ttrrtt (
                0xD0C5,
                "WBBracketingPattern",
                "White Balance Bracketing Pattern",
                1480,
                Groups.Bracketing,tltrlt.l,
                tltltl.t,
                "Compensation direction and the number of images to be captured for WB bracketing",
                WbBracketingPatterns
            )},
            { 53446, new ttrrtt (
                0xD0C6,
                "ADLBracketingPattern",
                "Active D-Lighting Bracketing Pattern",
                1490,
                Groups.Bracketing,tltrlt.l,
                tltltl.t,
                "Number of images to be captured for ADL bracketing",
                AdlBracketingPatterns
            )},
            { 53536, new ttrrtt (
                0xD120,
                "ExternalSpeedLightExist",
                "External Flash Mounted",
                1500,
                Groups.ExternalFlash,tltrlt.l,
                tltltl.r,
                "Mounting status of the external flash",
                ExternalFlashMountedValues
            )},
            { 53538, new ttrrtt (
                0xD122,
                "ExternalSpeedLightSort",
                "External Flash Communications Status",
                1510,
                Groups.ExternalFlash,tltrlt.l,
                tltltl.r,
                "Communication status of the external flash",
                ExternalFlashCommunications
            )},
            { 53537, new ttrrtt (
                0xD121,
                "ExternalSpeedLightStatus",
                "External Flash Charge Status",
                1520,
                Groups.ExternalFlash,tltrlt.l,
                tltltl.r,
                "Charge status of the external flash",
                ExternalFlashChargeStatuses
            )},
            { 53541, new ttrrtt (
                0xD125,
                "NewExternalSpeedLightMode",
                "External Flash Mode",
                1530,
                Groups.ExternalFlash,tltrlt.l,
                tltltl.r,
                "Flash mode of the external flash (new-type communication)",
                ExternalFlashModes
            )},
            { 53540, new ttrrtt (
                0xD124,
                "FlashCompensation",
                "Flash Compensation",
                1540,
                Groups.ExternalFlash,tltrlt.l,
                tltltl.r,
                "Flash compensation value in units of 1/6 EV"
            )},
            { 53696, new ttrrtt (
                0xD1C0,
                "InternalFlashPopup",
                "Internal Flash Popup Status",
                1550,
                Groups.InternalFlash,tltrlt.l,
                tltltl.r,
                "Pop-up status of the internal flash",
                InternalFlashPopupStatuses
            )},
            { 53697, new ttrrtt (
                0xD1C1,
                "InternalFlashStatus",
                "Internal Flash Charge Status",
                1560,
                Groups.InternalFlash,tltrlt.l,
                tltltl.r,
                "Charging status of the internal flash",
                InternalFlashChargeStatuses
            )},
            { 53542, new ttrrtt (
                0xD126,
                "InternalFlashCompensation",
                "Internal Flash Compensation",
                1570,
                Groups.InternalFlash,tltrlt.l,
                tltltl.l,
                "Flash compensation value of the internal flash in units of 1/6 EV"
            )},
            { 53670, new ttrrtt (
                0xD1A6,
                "LiveViewSelector",
                "Live view selector",
                1680,
                Groups.LiveView,
                tltrlt.l,
                tltltl.t,
                "“Live view selector” in the operating section of the camera",
                LiveViewSelectorValues
            )},
            { 53666, new ttrrtt (
                0xD1A2,
                "LiveViewStatus",
                "Live View Status",
                1650,
                Groups.LiveView,
                tltrlt.r,
                tltltl.r,
                "Status of the live view",
                LiveViewStatuses
            )},
            { 53667, new ttrrtt (
                0xD1A3,
                "LiveViewImageZoomRatio",
                "Live View Image Zoom Ratio",
                1660,
                Groups.LiveView,
                tltrlt.l,
                tltltl.l,
                "Magnification of the live view image",
                LiveViewZoomRatios
            )},
            { 53668, new ttrrtt (
                0xD1A4,
                "LiveViewProhibitionCondition",
                "Live View Prohibition Condition",
                1670,
                Groups.LiveView,
                tltrlt.r,
                tltltl.r,
                "Live view prohibition condition"
            )},
            { 53674, new ttrrtt (
                0xD1AA,
                "MovieExposureIndex",
                "Movie ISO sensitivity (mode M)",
                1710,
                Groups.LiveView,
                tltrlt.lr,
                tltltl.t,
                "ISO sensitivity that is used for movie live view"
            )},
            { 53676, new ttrrtt (
                0xD1AC,
                "LiveViewImageSize",
                "Live View Image Size",
                1730,
                Groups.LiveView,
                tltrlt.r,
                tltltl.l,
                "Size of the live view image acquired by the GetLiveViveImage command",
                LiveViewImageSizes
            )},
            { 53744, new ttrrtt (
                0xD1F0,
                "ApplicationMode",
                "Application Mode",
                1760,
                Groups.ApplicationMode,
                tltrlt.r,
                tltltl.l,
                "Status of the application mode",
                ApplicationModes
            )},
            { 54278, new ttrrtt (
                0xD406,
                "SessionInitiatorVersionInfo",
                "Session Initiator Version Info",
                1770,
                Groups.MTP,
                tltrlt.r,
                tltltl.l,
                "Version information of the host in open session"
            )},
            { 54279, new ttrrtt (
                0xD407,
                "PerceivedDeviceType",
                "Perceived Device Type",
                1780,
                Groups.MTP,
                tltrlt.r,
                tltltl.r,
                "Type of the device"
            )},
            { 54019, new ttrrtt (
                0xD303,
                "UseDeviceStage Flag",
                "Use Device Stage Flag",
                1790,
                Groups.MTP,
                tltrlt.r,
                tltltl.r,
                "That the device can use Device Stage when the PropertyValue is a value other than 0"
            )},
            { 56321, new ttrrtt (
                0xDC01,
                "StorageID",
                "Storage ID",
                1800,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates the StorageID of the object",
                StorageIds
            )},
            { 56322, new ttrrtt (
                0xDC02,
                "ObjectFormat",
                "Object Format",
                1810,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates the ObjectFormatCode of the object",
                ObjectFormats
            )},
            { 56323, new ttrrtt (
                0xDC03,
                "ProtectionStatus",
                "Protection Status",
                1820,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates the protection status of the object",
                ProtectionStatuses
            )},
            { 56324, new ttrrtt (
                0xDC04,
                "ObjectSize",
                "Object Size",
                1830,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates the size of the object in units of bytes"
            )},
            { 56327, new ttrrtt (
                0xDC07,
                "ObjectFilename",
                "Object Filename",
                1840,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates an optional string that shows a file name of an object"
            )},
            { 56328, new ttrrtt (
                0xDC08,
                "DateCreated",
                "Date Created",
                1850,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates a string that shows the date and time of object creation"
            )},
            { 56329, new ttrrtt (
                0xDC09,
                "DateModified",
                "Date Modified",
                1860,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates a string that shows the date and time of object update"
            )},
            { 56331, new ttrrtt (
                0xDC0B,
                "ParentObject",
                "Parent Object",
                1870,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates the ObjectHandle of the parent object of the object"
            )},
            { 56333, new ttrrtt (
                0xDC0D,
                "Hidden",
                "Hidden",
                1880,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates a hidden attribute of the object",
                HiddenValues
            )},
            { 56385, new ttrrtt (
                0xDC41,
                "PersistentUniqueObjectIdentifier",
                "Persistent Unique Object Identifier",
                1890,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates an object-specific identifier (PUOID)"
            )},
            { 56388, new ttrrtt (
                0xDC44,
                "Name",
                "Name",
                1900,
                Groups.ObjectInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates an optional string that shows a file name of an object"
            )},
            { 56449, new ttrrtt (
                0xDC81,
                "RepresentativeSampleFormat",
                "Representative Sample Format",
                1910,
                Groups.Thumbnail,
                tltrlt.rt,
                tltltl.r,
                "This indicates the ObjectFormatCode of the thumbnail image"
            )},
            { 56450, new ttrrtt (
                0xDC82,
                "RepresentativeSampleSize",
                "Representative Sample Size",
                1920,
                Groups.Thumbnail,
                tltrlt.rt,
                tltltl.r,
                "This indicates the size of the thumbnail in bytes"
            )},
            { 56451, new ttrrtt (
                0xDC83,
                "RepresentativeSampleHeight",
                "Representative Sample Height",
                1930,
                Groups.Thumbnail,
                tltrlt.rt,
                tltltl.r,
                "This indicates the height of the thumbnail in pixels"
            )},
            { 56452, new ttrrtt (
                0xDC84,
                "RepresentativeSampleWidth",
                "Representative Sample Width",
                1940,
                Groups.Thumbnail,
                tltrlt.rt,
                tltltl.r,
                "This indicates the width of the thumbnail in pixels"
            )},
            { 56454, new ttrrtt (
                0xDC86,
                "RepresentativeSampleData",
                "Representative Sample Data",
                1950,
                Groups.Thumbnail,
                tltrlt.rt,
                tltltl.r,
                "This indicates the thumbnail data"
            )},
            { 56455, new ttrrtt (
                0xDC87,
                "Width",
                "Width",
                1960,
                Groups.ImageInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates the width of the object in pixels"
            )},
            { 56456, new ttrrtt (
                0xDC88,
                "Height",
                "Height",
                1970,
                Groups.ImageInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates the height of the object in pixels"
            )},
            { 56531, new ttrrtt (
                0xDCD3,
                "ImageBitDepth",
                "Image Bit Depth",
                1980,
                Groups.ImageInformation,
                tltrlt.rt,
                tltltl.r,
                "This indicates the bit depth of the object",
                ImageBitDepths
            )},
            { 56457, new ttrrtt (
                0xDC89,
                "Duration",
                "Duration",
                1990,
                Groups.MovieInformation,
                tltrlt.lr | tltrlt.rt,
                tltltl.r,
                "This indicates the length of the object in msec"
            )},
            { 56979, new ttrrtt (
                0xDE93,
                "SampleRate",
                "Sample Rate",
                2000,
                Groups.MovieInformation,
                tltrlt.lr | tltrlt.rt,
                tltltl.r,
                "This indicates the sample rate of the object",
                SampleRates
            )},
            { 56980, new ttrrtt (
                0xDE94,
                "NumberOfChannels",
                "Number Of Channels",
                2010,
                Groups.MovieInformation,
                tltrlt.lr | tltrlt.rt,
                tltltl.r,
                "This indicates the number of channels of the object",
                ChannelCounts
            )},
            { 56983, new ttrrtt (
                0xDE97,
                "ScanType",
                "Scan Type",
                2020,
                Groups.MovieInformation,
                tltrlt.lr | tltrlt.rt,
                tltltl.r,
                "This indicates the scan type of the object",
                ScanTypes
            )},
            { 56986, new ttrrtt (
                0xDE9A,
                "AudioBitRate",
                "Audio Bit Rate",
                2030,
                Groups.MovieInformation,
                tltrlt.lr | tltrlt.rt,
                tltltl.r,
                "This indicates the audio bit rate of the object"
            )},
            { 56987, new ttrrtt (
                0xDE9B,
                "VideoFourCCCode",
                "Video FourCC Code",
                2040,
                Groups.MovieInformation,
                tltrlt.lr | tltrlt.rt,
                tltltl.r,
                "This indicates the FourCC code for the video codec",
                VideoFourCCCodes
            )},
            { 56988, new ttrrtt (
                0xDE9C,
                "VideoBitRate",
                "Video Bit Rate",
                2050,
                Groups.MovieInformation,
                tltrlt.lr | tltrlt.rt,
                tltltl.r,
                ""
            )} };
    /// <summary>
    /// Passes the single shared static Properties dictionary and the fixed string "01/23208" to the
    /// ttrtll constructor. Every instance therefore hands over the same dictionary object and does
    /// no work of its own.
    /// </summary>
    public ttrrll() : base(Properties, "01/23208") { }
}
