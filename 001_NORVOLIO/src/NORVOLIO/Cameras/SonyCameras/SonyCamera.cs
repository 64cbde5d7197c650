/*
 * Describes, as static data, the properties a remote-controlled camera exposes and how their raw
 * values become display text, then hands that description to the NorvolioRemoteControlledDevice
 * base when an instance is built. Many static Dictionary<object, string> tables map raw setting
 * values to labels. One Dictionary<uint, SonyPropertyData> table, keyed by property code, ties
 * each code to its name, label, group, flags, description and, optionally, one of those value
 * tables or a new formatter object from the aliases above. Static field initializers run in
 * textual order, so every value table must stay above the property table that names it. The class
 * holds no instance state, and its only constructor passes the property table and a fixed string
 * to the base.
 */
using NORVOLIO;
using NORVOLIO.Cameras;
using NORVOLIO.Cameras.Settings;
using static NORVOLIO.Cameras.SonyCameras.SonyCameraFlags;

namespace NORVOLIO.Cameras.SonyCameras;
using SonyPropertyData = NORVOLIO.Cameras.Settings.NikonSetting;
using BatteryLevelFormatter = NORVOLIO.Cameras.Settings.BatteryLevelOptions;
using AngleLevelFormatter = NORVOLIO.Cameras.Settings.AngleLevelOptions;
using SixthEvFormatter = NORVOLIO.Cameras.Settings.SixthEvStepOptions;
using FocalLengthFormatter = NORVOLIO.Cameras.Settings.FocalLengthOptions;
using ApertureFormatter = NORVOLIO.Cameras.Settings.ApertureOptions;
using ExposureTimeFormatter = NORVOLIO.Cameras.Settings.ExposureTimeOptions;
using ShutterSpeedFormatter = NORVOLIO.Cameras.Settings.ShutterSpeedOptions;
using ExposureBiasFormatter = NORVOLIO.Cameras.Settings.ExposureBiasOptions;
using DateTimeFormatter = NORVOLIO.Cameras.Settings.DateTimeOptions;
using Ev2Formatter = NORVOLIO.Cameras.Settings.IsoAutoShutterTimeCorrectionOptions;
using WbFineTuneFormatter = NORVOLIO.Cameras.Settings.WhiteBalanceTuneOptions;
using ColorTemperatureFormatter = NORVOLIO.Cameras.Settings.ColorTemperatureOptions;
using ColorTempFineTuneFormatter = NORVOLIO.Cameras.Settings.ColorTemperatureTuneOptions;
using PresetDataValueFormatter = NORVOLIO.Cameras.Settings.WhiteBalancePresetValueOptions;

/// <summary>
/// Derives from NorvolioRemoteControlledDevice and adds only static tables plus a parameterless
/// constructor. It declares no instance fields, so every SonyCamera instance is described by the
/// same static data. Because the class is internal, it can be used only inside its own assembly.
/// </summary>
internal class SonyCamera : NorvolioRemoteControlledDevice
{
    #region SONY Dictionaries

    /// <summary>
    /// Keys are strings in the form width x height rather than numbers. A lookup therefore hits
    /// only with an exact string such as "4928x3280". The default comparer for object keys falls
    /// back to ordinal string equality, so "4928X3280" or a boxed int misses. Entry 0x5003
    /// (ImageSize) attaches this table. JpegImageSize2 below holds the same pairs for the raw image
    /// size entry.
    /// </summary>
    static readonly Dictionary<object , string> JpegImageSize = new()
    {
        { "4928x3280" , "Size L (FX (36x24), 4928x3280; 16.2 M)" },
        { "3200x2128" , "Size L (DX (24x16), 3200x2128; 6.8 M)" },
        { "4096x3280" , "Size L (5:4 (30x24), 4096x3280; 13.4 M)" },
        { "4096x2720" , "Size L (1.2x (30x20), 4096x2720; 11.1 M)" },
        { "3696x2456" , "Size M (FX (36x24), 3696x2456; 9.1 M)" },
        { "2400x1592" , "Size M (DX (24x16), 2400x1592; 3.8 M)" },
        { "3072x2456" , "Size M (5:4 (30x24), 3072x2456; 7.5 M)" },
        { "3072x2040" , "Size M (1.2x (30x20), 3072x2040; 6.3 M)" },
        { "2464x1640" , "Size S (FX (36x24), 2464x1640; 4.0 M)" },
        { "1600x1064" , "Size S (DX (24x16), 1600x1064; 1.7 M)" },
        { "2048x1640" , "Size S (5:4 (30x24), 2048x1640; 3.4 M)" },
        { "2048x1360" , "Size S (1.2x (30x20), 2048x1360; 2.8 M)" },
    };

    /// <summary>
    /// Maps the quality code of entry 0x5004 to a label, with keys 0 to 7 and no gaps. Keys are
    /// boxed ints, and a boxed Int32 is equal only to another Int32. A raw value boxed as byte or
    /// ushort, such as (ushort)4, does not find "RAW", so convert the value to int before boxing
    /// and looking it up.
    /// </summary>
    static readonly Dictionary<object , string> CompressionSetting = new()
    {
        { 0 , "JPEG (BASIC)" },
        { 1 , "JPEG (NORMAL)" },
        { 2 , "JPEG (FINE)" },
        { 3 , "TIFF (RGB)" },
        { 4 , "RAW" },
        { 5 , "RAW + JPEG (BASIC)" },
        { 6 , "RAW + JPEG (NORMAL)" },
        { 7 , "RAW + JPEG (FINE)" },
    };

    /// <summary>
    /// Sparse table with keys 2, 4 to 7 and 0x8010 to 0x8013. A lookup with 0x8012 (32786 as an
    /// int) yields "Choose color temp.", while 3 or 8 miss. LiveViewWhiteBalance repeats these
    /// pairs in its own dictionary and adds 0x8014, so an edit here does not carry over to it.
    /// Attached to entry 0x5005.
    /// </summary>
    static readonly Dictionary<object , string> WhiteBalance = new()
    {
        { 0x0002 , "Auto" },
        { 0x0004 , "Sunny" },
        { 0x0005 , "Fluorescent" },
        { 0x0006 , "Incandescent" },
        { 0x0007 , "Flash" },
        { 0x8010 , "Cloudy" },
        { 0x8011 , "Shade" },
        { 0x8012 , "Choose color temp." },
        { 0x8013 , "Preset manual" },
    };

    /// <summary>
    /// Key 1 is manual focus, and the autofocus modes sit at 0x8010, 0x8011 and 0x8013, so 0x8012
    /// and any other value have no label. Attached to entry 0x500A.
    /// </summary>
    static readonly Dictionary<object , string> FocusMode = new()
    {
        { 0x0001 , "Manual focus" },
        { 0x8010 , "Single AF servo" },
        { 0x8011 , "Continuous AF servo" },
        { 0x8013 , "Constant AF servo" },
    };

    /// <summary>
    /// Only keys 2, 3 and 4 are present, so raw values 0 and 1 have no label. Attached to entry
    /// 0x500B.
    /// </summary>
    static readonly Dictionary<object , string> ExposureMeteringMode = new()
    {
        { 0x0002 , "Center-weighted metering" },
        { 0x0003 , "Matrix metering" },
        { 0x0004 , "Spot metering" },
    };

    /// <summary>
    /// Keys 2 and 4 cover flash off and red-eye reduction, and the sync modes start at 0x8010. For
    /// example, 0x8012 yields "Rear curtain sync", while 3 misses. Attached to entry 0x500C.
    /// </summary>
    static readonly Dictionary<object , string> FlashMode = new()
    {
        { 0x0002 , "Flash off" },
        { 0x0004 , "Red-eye reduction" },
        { 0x8010 , "Front curtain sync" },
        { 0x8011 , "Slow sync" },
        { 0x8012 , "Rear curtain sync" },
        { 0x8013 , "Red-eye reduction slow sync" },
    };

    /// <summary>
    /// Keys 1 to 4 label the four exposure programs, with the mode letter in brackets. For example,
    /// 3 yields "[A] Aperture-priority auto". Attached to entry 0x500E.
    /// </summary>
    static readonly Dictionary<object , string> ExposureProgramMode = new()
    {
        { 0x0001 , "[M] Manual" },
        { 0x0002 , "[P] Programmed auto" },
        { 0x0003 , "[A] Aperture-priority auto" },
        { 0x0004 , "[S] Shutter-priority auto" },
    };

    /// <summary>
    /// Keys 1 and 2 are followed by a jump to 0x8010. Keys 0x8013 to 0x8015 are absent, so 0x8016
    /// is the only key above 0x8012. Attached to entry 0x5013, which carries the Landscape
    /// evaluation flag.
    /// </summary>
    static readonly Dictionary<object , string> StillCaptureMode = new()
    {
        { 0x0001 , "Single-frame shooting (S)" },
        { 0x0002 , "Continuous high-speed shooting (CH)" },
        { 0x8010 , "Continuous low-speed shooting (CL)" },
        { 0x8011 , "Self-timer" },
        { 0x8012 , "Mirror-up shooting" },
        { 0x8016 , "Quiet shooting" },
    };

    /// <summary>
    /// All six keys lie in the 0x8010 to 0x8015 range with no low values, so a raw 0 or 1 never
    /// matches. Attached to entry 0x501C. That entry shares the "AF-area mode" label with entry
    /// 0xD05D, which uses LiveViewAfAreaMode instead.
    /// </summary>
    static readonly Dictionary<object , string> FocusMeteringMode = new()
    {
        { 0x8010 , "Single-point AF mode" },
        { 0x8011 , "Auto-area AF mode" },
        { 0x8012 , "3D-tracking" },
        { 0x8013 , "Dynamic AF mode (21 points)" },
        { 0x8014 , "Dynamic AF mode (51 points)" },
        { 0x8015 , "Group-area AF" },
    };

    /// <summary>
    /// Maps bank indexes 0 to 3 to the letters A to D for entry 0xD010; the four bank name entries
    /// 0xD011 to 0xD014 carry no table. The readonly modifier only fixes the field reference. Add
    /// or the indexer can still change the contents, and because the field is static, every
    /// SonyCamera sees such a change.
    /// </summary>
    static readonly Dictionary<object , string> ShootingMenuBank = new()
    {
        { 0x0 , "A" },
        { 0x1 , "B" },
        { 0x2 , "C" },
        { 0x3 , "D" },
    };

    /// <summary>
    /// Two-value table for entry 0xD015, whose reference flag is SetterOnly. Key 0 reads "No" and
    /// key 1 reads "Yes (for setting only)".
    /// </summary>
    static readonly Dictionary<object , string> ResetShootingMenu = new()
    {
        { 0x0 , "No" },
        { 0x1 , "Yes (for setting only)" },
    };

    /// <summary>
    /// Off/On pair for entry 0xD07F, with 0 as Off and 1 as On.
    /// </summary>
    static readonly Dictionary<object , string> ExtendShootingMenu = new()
    {
        { 0x0 , "Off" },
        { 0x1 , "On" },
    };

    /// <summary>
    /// Zero-based slot index: 0 labels Slot 1 and 1 labels Slot 2, so the key is one less than the
    /// slot number shown. Used by entry 0xD156. MovieRecordDestination numbers slots the same way,
    /// but ActiveSlot does not.
    /// </summary>
    static readonly Dictionary<object , string> PrimarySlot = new()
    {
        { 0x0 , "Slot 1" },
        { 0x1 , "Slot 2" },
    };

    /// <summary>
    /// Keys 0 to 2 for the secondary slot function of entry 0xD148. Key 2 names the split where raw
    /// and JPEG go to different slots; any value from 3 up misses.
    /// </summary>
    static readonly Dictionary<object , string> Slot2ImageSaveMode = new()
    {
        { 0x0 , "Overflow" },
        { 0x1 , "Backup" },
        { 0x2 , "RAW primary - JPEG secondary" },
    };

    /// <summary>
    /// Keys 0 to 3 follow the same order as the crop names inside the JpegImageSize labels: FX, DX,
    /// 5:4 and 1.2x. Attached to entry 0xD030, which carries the Landscape evaluation flag.
    /// </summary>
    static readonly Dictionary<object , string> CaptureAreaCrop = new()
    {
        { 0x0 , "FX" },
        { 0x1 , "DX" },
        { 0x2 , "5:4" },
        { 0x3 , "1.2x" },
    };

    /// <summary>
    /// Off/On pair for entry 0xD033, with 0 as Off.
    /// </summary>
    static readonly Dictionary<object , string> AutoDxCrop = new()
    {
        { 0x0 , "Off" },
        { 0x1 , "On" },
    };

    /// <summary>
    /// Two-value policy table for entry 0xD031: 0 favors file size and 1 favors quality.
    /// </summary>
    static readonly Dictionary<object, string> JpegCompressionPolicy = new()
    {
        { 0 , "Size priority" },
        { 1 , "Optimal quality" },
    };

    /// <summary>
    /// Keys 0 to 2 for the compression type entry 0xD016, where 2 is uncompressed.
    /// </summary>
    static readonly Dictionary<object , string> RawCompressionType = new()
    {
        { 0 , "Lossless compressed" },
        { 1 , "Compressed" },
        { 2 , "Uncompressed" },
    };

    /// <summary>
    /// Keys are indexes, not bit counts: 0 means 12-bit and 1 means 14-bit. ImageBitDepth further
    /// down works the other way, using the bit count itself (12 or 14) as the key. Attached to
    /// entry 0xD149.
    /// </summary>
    static readonly Dictionary<object , string> RawCompressionBitMode = new()
    {
        { 0 , "12-bit" },
        { 1 , "14-bit" },
    };

    /// <summary>
    /// Attached to entry 0xD141 (WbAutoType). Key 0 is Normal and key 1 keeps warm lighting colors;
    /// no other key exists.
    /// </summary>
    static readonly Dictionary<object , string> ColorTempMode = new()
    {
        { 0 , "Normal" },
        { 1 , "Keep warm lighting colors" },
    };

    /// <summary>
    /// Keys 0 to 6 name the fluorescent light sources for entry 0xD14F; a value of 7 or higher has
    /// no label.
    /// </summary>
    static readonly Dictionary<object , string> WbFluorescentType = new()
    {
        { 0 , "Sodium lamp mixed light" },
        { 1 , "Cool white fluorescent lamp" },
        { 2 , "Warm white fluorescent lamp" },
        { 3 , "White fluorescent lamp" },
        { 4 , "Day white fluorescent lamp" },
        { 5 , "Daylight fluorescent lamp" },
        { 6 , "High color-temperature mercury lamp" },
    };

    /// <summary>
    /// Preset numbers 1 to 6 map to "d-1" to "d-6", so key n yields "d-n", and 0 misses. Attached
    /// to entry 0xD01F. Each of the six presets then has its own value, fine-tune, comment and
    /// protection entries in the White balance region below.
    /// </summary>
    static readonly Dictionary<object , string> WbPresetDataNo = new()
    {
        { 0x0001 , "d-1" },
        { 0x0002 , "d-2" },
        { 0x0003 , "d-3" },
        { 0x0004 , "d-4" },
        { 0x0005 , "d-5" },
        { 0x0006 , "d-6" },
    };

    /// <summary>
    /// Protection flag for preset d-1 (entry 0xD158), with 0 as Off and 1 as On. The six
    /// WbPresetProtect tables hold identical pairs but are separate dictionaries, so a change to
    /// one does not reach the others.
    /// </summary>
    static readonly Dictionary<object , string> WbPresetProtect1 = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Protection flag for preset d-2 (entry 0xD159), with 0 as Off and 1 as On.
    /// </summary>
    static readonly Dictionary<object , string> WbPresetProtect2 = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Protection flag for preset d-3 (entry 0xD15A), with 0 as Off and 1 as On.
    /// </summary>
    static readonly Dictionary<object , string> WbPresetProtect3 = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Protection flag for preset d-4 (entry 0xD15C), with 0 as Off and 1 as On.
    /// </summary>
    static readonly Dictionary<object , string> WbPresetProtect4 = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Protection flag for preset d-5 (entry 0xD03C), with 0 as Off and 1 as On.
    /// </summary>
    static readonly Dictionary<object , string> WbPresetProtect5 = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Protection flag for preset d-6 (entry 0xD03D), with 0 as Off and 1 as On.
    /// </summary>
    static readonly Dictionary<object , string> WbPresetProtect6 = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Attached to entry 0xD15D, which is flagged SetterOnly like the two other reset entries,
    /// 0xD015 and 0xD045. Key 1 is labeled as for setting only.
    /// </summary>
    static readonly Dictionary<object , string> WhiteBalanceReset = new()
    {
        { 0 , "No" },
        { 1 , "Yes (for setting only)" },
    };

    /// <summary>
    /// The two keys are written in hex but are still boxed ints, so a lookup must use an int 0 or
    /// 1. Attached to entry 0xD032.
    /// </summary>
    static readonly Dictionary<object , string> ColorSpace = new()
    {
        { 0x0000 , "sRGB" },
        { 0x0001 , "Adobe RGB" },
    };

    /// <summary>
    /// Keys 0 to 5 rise in strength, and key 6 is Auto. Here Auto comes last, while
    /// ADLBracketingStep puts Auto at key 0, so the two tables cannot stand in for each other.
    /// Attached to entry 0xD14E.
    /// </summary>
    static readonly Dictionary<object , string> ActiveDLighting = new()
    {
        { 0 , "Off" },
        { 1 , "Low" },
        { 2 , "Normal" },
        { 3 , "High" },
        { 4 , "Extra high 1" },
        { 5 , "Extra high 2" },
        { 6 , "Auto" },
    };

    /// <summary>
    /// HDR mode for entry 0xD130: 0 is Off, 1 covers a single photo and 2 a series.
    /// </summary>
    static readonly Dictionary<object , string> HdrMode = new()
    {
        { 0 , "Off" },
        { 1 , "On (single photo)" },
        { 2 , "On (series)" },
    };

    /// <summary>
    /// Key 0 is Auto, and keys 1 to 3 match the EV number in their label, so 2 yields "2EV".
    /// Attached to entry 0xD131.
    /// </summary>
    static readonly Dictionary<object , string> HdrEv = new()
    {
        { 0 , "Auto" },
        { 1 , "1EV" },
        { 2 , "2EV" },
        { 3 , "3EV" },
    };

    /// <summary>
    /// Smoothing runs from High at key 0 to Low at key 2, the reverse of the Off-to-High order in
    /// NoiseReductionHiIso. Attached to entry 0xD132.
    /// </summary>
    static readonly Dictionary<object , string> HdrSmoothing = new()
    {
        { 0 , "High" },
        { 1 , "Normal" },
        { 2 , "Low" },
    };

    /// <summary>
    /// Same descending order as HdrSmoothing, with Off added at key 3. Attached to entry 0xD0F7.
    /// </summary>
    static readonly Dictionary<object , string> VignetteControl = new()
    {
        { 0 , "High" },
        { 1 , "Normal" },
        { 2 , "Low" },
        { 3 , "Off" },
    };

    /// <summary>
    /// Off/On pair for entry 0xD0F8, with 0 as Off.
    /// </summary>
    static readonly Dictionary<object , string> AutoDistortion = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Off/On pair in hex form for entry 0xD06B. The keys are still boxed ints.
    /// </summary>
    static readonly Dictionary<object , string> NoiseReduction = new()
    {
        { 0x0000 , "Off" },
        { 0x0001 , "On" },
    };

    /// <summary>
    /// Strength rises with the key, from 0 (Off) to 3 (High). Attached to entry 0xD070.
    /// </summary>
    static readonly Dictionary<object , string> NoiseReductionHiIso = new()
    {
        { 0 , "Off" },
        { 1 , "Low" },
        { 2 , "Normal" },
        { 3 , "High" },
    };

    /// <summary>
    /// Off/On pair for auto ISO control, entry 0xD054. MovieAutoControl holds the same pairs in its
    /// own dictionary for the movie entry 0xD0AD.
    /// </summary>
    static readonly Dictionary<object , string> AutoControl = new()
    {
        { 0x0000 , "Off" },
        { 0x0001 , "On" }
    };

    /// <summary>
    /// Index table for entry 0xD183. Keys 0 to 28 give ISO values from 200 to 25600, and keys 29 to
    /// 35 give the Hi steps. For example, key 12 yields "1600" and key 35 yields "Hi 4".
    /// MovieISOAutoHighLimit starts at 400, so the same key gives a different value there.
    /// </summary>
    static readonly Dictionary<object , string> AutoControlHighLimit = new()
    {
        { 0 , "200" },
        { 1 , "250" },
        { 2 , "280" },
        { 3 , "320" },
        { 4 , "400" },
        { 5 , "500" },
        { 6 , "560" },
        { 7 , "640" },
        { 8 , "800" },
        { 9 , "1000" },
        { 10 , "1100" },
        { 11 , "1250" },
        { 12 , "1600" },
        { 13 , "2000" },
        { 14 , "2200" },
        { 15 , "2500" },
        { 16 , "3200" },
        { 17 , "4000" },
        { 18 , "4500" },
        { 19 , "5000" },
        { 20 , "6400" },
        { 21 , "8000" },
        { 22 , "9000" },
        { 23 , "10000" },
        { 24 , "12800" },
        { 25 , "16000" },
        { 26 , "18000" },
        { 27 , "20000" },
        { 28 , "25600" },
        { 29 , "Hi 0.3" },
        { 30 , "Hi 0.5" },
        { 31 , "Hi 0.7" },
        { 32 , "Hi 1" },
        { 33 , "Hi 2" },
        { 34 , "Hi 3" },
        { 35 , "Hi 4" },
    };

    /// <summary>
    /// Index table for entry 0xD164. Keys 0 to 31 run from 1/4000 sec. to 30 sec., and key 32 is
    /// Auto. For example, key 15 yields "1/125 sec.". Up to key 21 (1/30 sec.) the steps are fine,
    /// but from key 22 onward each step roughly doubles the time: 1/15, 1/8, 1/4 and so on.
    /// </summary>
    static readonly Dictionary<object , string> AutoControlShutterTime = new()
    {
        { 0 , "1/4000 sec." },
        { 1 , "1/3200 sec." },
        { 2 , "1/2500 sec." },
        { 3 , "1/2000 sec." },
        { 4 , "1/1600 sec." },
        { 5 , "1/1250 sec." },
        { 6 , "1/1000 sec." },
        { 7 , "1/800 sec." },
        { 8 , "1/640 sec." },
        { 9 , "1/500 sec." },
        { 10 , "1/400 sec." },
        { 11 , "1/320 sec." },
        { 12 , "1/250 sec." },
        { 13 , "1/200 sec." },
        { 14 , "1/160 sec." },
        { 15 , "1/125 sec." },
        { 16 , "1/100 sec." },
        { 17 , "1/80 sec." },
        { 18 , "1/60 sec." },
        { 19 , "1/50 sec." },
        { 20 , "1/40 sec." },
        { 21 , "1/30 sec." },
        { 22 , "1/15 sec." },
        { 23 , "1/8 sec." },
        { 24 , "1/4 sec." },
        { 25 , "1/2 sec." },
        { 26 , "1 sec." },
        { 27 , "2 sec." },
        { 28 , "4 sec." },
        { 29 , "8 sec." },
        { 30 , "15 sec." },
        { 31 , "30 sec." },
        { 32 , "Auto" },
    };

    /// <summary>
    /// Attached to entry 0xD1AD (LiveViewPhotography). Entry 0xD1F4 uses the Ev2Formatter alias
    /// instead and does not use this table. Key 0 is quiet shooting and key 1 silent shooting.
    /// </summary>
    static readonly Dictionary<object , string> AutoShutterTimeCorrectionValue = new()
    {
        { 0 , "Quiet shooting" },
        { 1 , "Silent shooting" },
    };

    /// <summary>
    /// Keys 0 to 0x0B (11) pair a frame size with a frame rate, and keys 9 to 11 are crop variants
    /// of the 1080 sizes. For example, 0x0004 yields "1920x1080 24p", while 12 misses. Attached to
    /// entry 0xD0A0.
    /// </summary>
    static readonly Dictionary<object , string> MovieRecordScreenSize = new()
    {
        { 0x0000 , "1920x1080 60p" },
        { 0x0001 , "1920x1080 50p" },
        { 0x0002 , "1920x1080 30p" },
        { 0x0003 , "1920x1080 25p" },
        { 0x0004 , "1920x1080 24p" },
        { 0x0005 , "1280x 720 60p" },
        { 0x0006 , "1280x 720 50p" },
        { 0x0007 , "640x 424 30p" },
        { 0x0008 , "640x 424 25p" },
        { 0x0009 , "1920x1080 30p crop" },
        { 0x000A , "1920x1080 25p crop" },
        { 0x000B , "1920x1080 24p crop" },
    };

    /// <summary>
    /// Quality table for entry 0xD0A7: 0 is Normal and 1 is High quality.
    /// </summary>
    static readonly Dictionary<object , string> MovieRecordQuality = new()
    {
        { 0x0000 , "Normal" },
        { 0x0001 , "High quality" },
    };

    /// <summary>
    /// Keys 1 to 3 are labeled Reserved, so only 0, 4 and 5 name a usable setting. Entry 0xD0A8
    /// describes the manual sensitivity value and has no table. This table is attached to entry
    /// 0xD0A2.
    /// </summary>
    static readonly Dictionary<object , string> MovieRecordMicrophoneLevel = new()
    {
        { 0x0000 , "Auto sensitivity" },
        { 0x0001 , "Reserved" },
        { 0x0002 , "Reserved" },
        { 0x0003 , "Reserved" },
        { 0x0004 , "Microphone off" },
        { 0x0005 , "Manual sensitivity" },
    };

    /// <summary>
    /// Frequency response for entry 0xD0AC: 0 is wide range and 1 is vocal range.
    /// </summary>
    static readonly Dictionary<object , string> MovieRecordingZone = new()
    {
        { 0x0000 , "Wide range" },
        { 0x0001 , "Vocal range" },
    };

    /// <summary>
    /// Off/On pair for entry 0xD0AA, with 0 as Off.
    /// </summary>
    static readonly Dictionary<object , string> MovieWindNoiseReduction = new()
    {
        { 0x0000 , "Off" },
        { 0x0001 , "On" },
    };

    /// <summary>
    /// Off/On pair for entry 0xD0AD. It holds the same pairs as AutoControl but as a separate
    /// dictionary.
    /// </summary>
    static readonly Dictionary<object , string> MovieAutoControl = new()
    {
        { 0x0000 , "Off" },
        { 0x0001 , "On" },
    };

    /// <summary>
    /// Index table for entry 0xD0AE: keys 0x00 to 0x18 give ISO 400 to 25600, and keys 0x19 to 0x1F
    /// give the Hi steps. It is the AutoControlHighLimit list without its first four values (200,
    /// 250, 280, 320), so key n here matches key n+4 there. For example, key 0x10 (16) yields
    /// "6400" here, as key 20 does there.
    /// </summary>
    static readonly Dictionary<object , string> MovieISOAutoHighLimit = new()
    {
        { 0x0000 , "400" },
        { 0x0001 , "500" },
        { 0x0002 , "560" },
        { 0x0003 , "640" },
        { 0x0004 , "800" },
        { 0x0005 , "1000" },
        { 0x0006 , "1100" },
        { 0x0007 , "1250" },
        { 0x0008 , "1600" },
        { 0x0009 , "2000" },
        { 0x000A , "2200" },
        { 0x000B , "2500" },
        { 0x000C , "3200" },
        { 0x000D , "4000" },
        { 0x000E , "4500" },
        { 0x000F , "5000" },
        { 0x0010 , "6400" },
        { 0x0011 , "8000" },
        { 0x0012 , "9000" },
        { 0x0013 , "10000" },
        { 0x0014 , "12800" },
        { 0x0015 , "16000" },
        { 0x0016 , "18000" },
        { 0x0017 , "20000" },
        { 0x0018 , "25600" },
        { 0x0019 , "Hi 0.3" },
        { 0x001A , "Hi 0.5" },
        { 0x001B , "Hi 0.7" },
        { 0x001C , "Hi 1" },
        { 0x001D , "Hi 2" },
        { 0x001E , "Hi 3" },
        { 0x001F , "Hi 4" },
    };

    /// <summary>
    /// Zero-based destination slot for entry 0xD0A3, numbered the same way as PrimarySlot: 0 is
    /// Slot 1.
    /// </summary>
    static readonly Dictionary<object , string> MovieRecordDestination = new()
    {
        { 0x0000 , "Slot 1" },
        { 0x0001 , "Slot 2" },
    };

    /// <summary>
    /// Bank letters for entry 0xD040. These are the same pairs as ShootingMenuBank, kept in a
    /// separate dictionary.
    /// </summary>
    static readonly Dictionary<object , string> CustomSettingBank = new()
    {
        { 0 , "A" },
        { 1 , "B" },
        { 2 , "C" },
        { 3 , "D" },
    };

    /// <summary>
    /// Reset table for entry 0xD045, which is flagged SetterOnly. Key 1 is labeled as for setting
    /// only.
    /// </summary>
    static readonly Dictionary<object , string> ResetCustomSetting = new()
    {
        { 0 , "No" },
        { 1 , "Yes (for setting only)" },
    };

    /// <summary>
    /// Four AF-C choices for entry 0xD048, with key 0 as Release. AfsPrioritySelection instead uses
    /// key 0 for Focus.
    /// </summary>
    static readonly Dictionary<object , string> AfcPrioritySelection = new()
    {
        { 0 , "Release" },
        { 1 , "Focus" },
        { 2 , "Release + focus" },
        { 3 , "Focus + release" },
    };

    /// <summary>
    /// Two AF-S choices for entry 0xD049. The order is the reverse of AfcPrioritySelection (here 0
    /// is Focus and 1 is Release), so the two tables cannot be shared.
    /// </summary>
    static readonly Dictionary<object , string> AfsPrioritySelection = new()
    {
        { 0 , "Focus" },
        { 1 , "Release" },
    };

    /// <summary>
    /// Lock-on strength falls as the key rises, from High at 0 to Low at 4, and key 5 means Off.
    /// Attached to entry 0xD051.
    /// </summary>
    static readonly Dictionary<object , string> AFStillLockOn = new()
    {
        { 0 , "High" },
        { 1 , "Medium high" },
        { 2 , "Normal" },
        { 3 , "Medium low" },
        { 4 , "Low" },
        { 5 , "Off" },
    };

    /// <summary>
    /// Wrap-around choice for entry 0xD04F: 0 is No wrap and 1 is Wrap.
    /// </summary>
    static readonly Dictionary<object , string> FocusAreaSelect = new()
    {
        { 0 , "No wrap" },
        { 1 , "Wrap" },
    };

    /// <summary>
    /// Each key is an index, not a point count: 0 yields "51 points" and 1 yields "11 points".
    /// Attached to entry 0xD08D.
    /// </summary>
    static readonly Dictionary<object , string> FocusPointCount = new()
    {
        { 0 , "51 points" },
        { 1 , "11 points" },
    };

    /// <summary>
    /// Keys 0 to 2 for entry 0xD177, where 0 places no restriction and 1 or 2 limits the mode to
    /// AF-S or AF-C.
    /// </summary>
    static readonly Dictionary<object , string> AFModeRestrictions = new()
    {
        { 0 , "No restrictions" },
        { 1 , "AF-S" },
        { 2 , "AF-C" },
    };

    /// <summary>
    /// Step size index for entry 0xD055. IsoStep, ExposureEVStep and ExposureCompEVStep hold the
    /// same three pairs as separate dictionaries.
    /// </summary>
    static readonly Dictionary<object , string> IsoStep = new()
    {
        { 0 , "1/3 step" },
        { 1 , "1/2 step" },
        { 2 , "1 step" },
    };

    /// <summary>
    /// Step size index for entry 0xD056, where 2 means a full step.
    /// </summary>
    static readonly Dictionary<object , string> ExposureEVStep = new()
    {
        { 0 , "1/3 step" },
        { 1 , "1/2 step" },
        { 2 , "1 step" },
    };

    /// <summary>
    /// Step size index for entry 0xD057, using the same three pairs as IsoStep.
    /// </summary>
    static readonly Dictionary<object , string> ExposureCompEVStep = new()
    {
        { 0 , "1/3 step" },
        { 1 , "1/2 step" },
        { 2 , "1 step" },
    };

    /// <summary>
    /// Keys 0 to 3 give the diameter of the center-weighted circle, and 4 means Average. Attached
    /// to entry 0xD059.
    /// </summary>
    static readonly Dictionary<object , string> CenterWeightedExRange = new()
    {
        { 0 , "Φ8 mm" },
        { 1 , "Φ12 mm" },
        { 2 , "Φ15 mm" },
        { 3 , "Φ20 mm" },
        { 4 , "Average" },
    };

    /// <summary>
    /// Two choices for entry 0xD186: 0 yields 11 fps and 1 yields 10 fps, so a larger key means a
    /// lower rate.
    /// </summary>
    static readonly Dictionary<object , string> CSpeedHigh = new()
    {
        { 0 , "11 fps" },
        { 1 , "10 fps" },
    };

    /// <summary>
    /// For entry 0xD068, the frame rate is 10 minus the key. For example, key 4 gives "6 fps" and
    /// key 9 gives "1 fps". Key 0 (10 fps) equals key 1 of CSpeedHigh.
    /// </summary>
    static readonly Dictionary<object , string> CSpeedLow = new()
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
    /// Delay shrinks as the key rises: 0 is 3 s, 2 is 1 s, and 3 turns the delay off. Attached to
    /// entry 0xD06A.
    /// </summary>
    static readonly Dictionary<object , string> ExposureDelay = new()
    {
        { 0 , "3 s" },
        { 1 , "2 s" },
        { 2 , "1 s" },
        { 3 , "Off" },
    };

    /// <summary>
    /// Keys 0 to 2 for entry 0xD06C, which carries the Display reference flag. Key 2 is a reset
    /// value labeled as for setting only.
    /// </summary>
    static readonly Dictionary<object , string> NumberingMode = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
        { 2 , "Reset (for setting only)" },
    };

    /// <summary>
    /// Keys 0 and 1 both read 1/250 s and differ only in the auto FP note. Keys 2 to 7 then step
    /// down to 1/60 s. Attached to entry 0xD074.
    /// </summary>
    static readonly Dictionary<object , string> FlashSyncSpeed = new()
    {
        { 0 , "1/250 s (auto FP)" },
        { 1 , "1/250 s" },
        { 2 , "1/200 s" },
        { 3 , "1/160 s" },
        { 4 , "1/125 s" },
        { 5 , "1/100 s" },
        { 6 , "1/80 s" },
        { 7 , "1/60 s" },
    };

    /// <summary>
    /// Keys 0 to 11 run from 1/60 s to 30 s, each step roughly doubling the time. For example, key
    /// 6 yields "1 s". Attached to entry 0xD075.
    /// </summary>
    static readonly Dictionary<object , string> FlashSlowSpeedLimit = new()
    {
        { 0 , "1/60 s" },
        { 1 , "1/30 s" },
        { 2 , "1/15 s" },
        { 3 , "1/8 s" },
        { 4 , "1/4 s" },
        { 5 , "1/2 s" },
        { 6 , "1 s" },
        { 7 , "2 s" },
        { 8 , "4 s" },
        { 9 , "8 s" },
        { 10 , "15 s" },
        { 11 , "30 s" },
    };

    /// <summary>
    /// Two scopes for exposure compensation when the flash is used, for entry 0xD118: 0 is the
    /// entire frame and 1 is the background only.
    /// </summary>
    static readonly Dictionary<object , string> ExposureCompFlashUsed = new()
    {
        { 0 , "Entire frame" },
        { 1 , "Background only" },
    };

    /// <summary>
    /// Keys 0 to 4 for entry 0xD078. Keys 3 and 4 are the WB and ADL kinds, whose details live in
    /// the WBBracketing and ADLBracketing tables further down.
    /// </summary>
    static readonly Dictionary<object , string> BracketingType = new()
    {
        { 0 , "AE & flash" },
        { 1 , "AE only" },
        { 2 , "Flash only" },
        { 3 , "WB bracketing" },
        { 4 , "ADL bracketing" },
    };

    /// <summary>
    /// Which values vary in mode M auto bracketing, for entry 0xD079. Key 3 varies the flash alone.
    /// </summary>
    static readonly Dictionary<object , string> SelectBracketChangeFactor = new()
    {
        { 0 , "Flash/speed" },
        { 1 , "Flash/speed/aperture" },
        { 2 , "Flash/aperture" },
        { 3 , "Flash only" },
    };

    /// <summary>
    /// Two shot orders for entry 0xD07A: 0 starts at the unchanged exposure, and 1 starts at the
    /// minus side.
    /// </summary>
    static readonly Dictionary<object , string> BracketingOrder = new()
    {
        { 0 , "[0] -> [-] -> [+]" },
        { 1 , "[-] -> [0] -> [+]" },
    };

    /// <summary>
    /// Entry 0xD087: 0 selects the sub-command dial and 1 the aperture ring.
    /// </summary>
    static readonly Dictionary<object , string> CommandDialSetting = new()
    {
        { 0 , "Sub-command dial" },
        { 1 , "Aperture ring" },
    };

    /// <summary>
    /// Entry 0xD08A (slot empty release lock): 0 enables release and 1 locks it.
    /// </summary>
    static readonly Dictionary<object , string> EnableShutter = new()
    {
        { 0 , "Enable release" },
        { 1 , "Release locked" },
    };

    /// <summary>
    /// Off/On pair for the shutter speed lock, entry 0xD112, which carries the Landscape evaluation
    /// flag.
    /// </summary>
    static readonly Dictionary<object , string> TvLockSetting = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Off/On pair for the aperture lock, entry 0xD113, which also carries the Landscape evaluation
    /// flag.
    /// </summary>
    static readonly Dictionary<object , string> AvLockSetting = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Shutter button assignment for entry 0xD197, which is flagged MovieShooting. Keys 0 to 2
    /// cover photos, movies and a live frame grab.
    /// </summary>
    static readonly Dictionary<object , string> MovieReleaseButton = new()
    {
        { 0 , "Take photos" },
        { 1 , "Record movies" },
        { 2 , "Live frame grab" },
    };

    /// <summary>
    /// Keys 0 to 3 for entry 0xD08F. Key 3 combines the two single choices, but lookups are exact,
    /// so its label comes from this table entry rather than from combining keys 1 and 2.
    /// </summary>
    static readonly Dictionary<object , string> CleaningCapability = new()
    {
        { 0 , "Cleaning off" },
        { 1 , "Clean at startup" },
        { 2 , "Clean at shutdown" },
        { 3 , "Clean at startup & shutdown" },
    };

    /// <summary>
    /// Flicker frequency for entry 0xD034: 0 is 50 Hz, 1 is 60 Hz and 2 is Auto.
    /// </summary>
    static readonly Dictionary<object , string> DecreaseFlicker = new()
    {
        { 0 , "50 Hz" },
        { 1 , "60 Hz" },
        { 2 , "Auto" },
    };

    /// <summary>
    /// Inverted sense: 0 is On and 1 is Off, unlike most on/off tables here. Attached to entry
    /// 0xD092, the only entry in the PlaybackMenu group.
    /// </summary>
    static readonly Dictionary<object , string> OrientationSensorMode = new()
    {
        { 0 , "On" },
        { 1 , "Off" },
    };

    /// <summary>
    /// Attachment flag for entry 0xD091. It pairs with the comment text entry 0xD090, which has no
    /// table.
    /// </summary>
    static readonly Dictionary<object , string> EnableComment = new()
    {
        { 0 , "Not attached" },
        { 1 , "Attached" },
    };

    static readonly Dictionary<object , string> EnableCopyright = new()
    {
        { 0 , "Not attached" },
        { 1 , "Attached" },
    };

    /// <summary>
    /// Key 0 means not set, and keys 1 to 40 index a fixed, non-linear list of focal lengths from
    /// 6mm to 4000mm. For example, key 14 yields "50mm" and key 23 yields "135mm". Attached to
    /// entry 0xD02E; the CPU lens focal entries use FocalLengthFormatter instead.
    /// </summary>
    static readonly Dictionary<object , string> ManualFocalLength = new()
    {
        { 0 , "Not set" },
        { 1 , "6mm" },
        { 2 , "8mm" },
        { 3 , "13mm" },
        { 4 , "15mm" },
        { 5 , "16mm" },
        { 6 , "18mm" },
        { 7 , "20mm" },
        { 8 , "24mm" },
        { 9 , "25mm" },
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
    /// Key 0 means not set, and keys 1 to 22 index apertures from F1.2 to F22. For example, key 12
    /// yields "F5.6". Attached to entry 0xD02F; the CPU lens aperture entries go through
    /// ApertureFormatter instead.
    /// </summary>
    static readonly Dictionary<object , string> ManualMaxAperture = new()
    {
        { 0 , "Not set" },
        { 1 , "F1.2" },
        { 2 , "F1.4" },
        { 3 , "F1.8" },
        { 4 , "F2.0" },
        { 5 , "F2.5" },
        { 6 , "F2.8" },
        { 7 , "F3.3" },
        { 8 , "F3.5" },
        { 9 , "F4.0" },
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
    /// Connection state for entry 0xD101, the only entry in the PowerSupply group: 0 is not
    /// connected and 1 is connected.
    /// </summary>
    static readonly Dictionary<object , string> ExternalDcIn = new()
    {
        { 0 , "Not connected" },
        { 1 , "Connected" },
    };

    /// <summary>
    /// Keys 0 to 3 for entry 0xD10E. Key 0 covers both landscape and an orientation that is not
    /// fixed.
    /// </summary>
    static readonly Dictionary<object , string> Orientation = new()
    {
        { 0 , "Landscape or not fixed" },
        { 1 , "Portrait (grip side upward)" },
        { 2 , "Portrait (grip side downward)" },
        { 3 , "Landscape (upside down)" },
    };

    /// <summary>
    /// Entry 0xD10B: 0 is the card, 1 is SDRAM and 2 is both. Here 2 means both, whereas ActiveSlot
    /// uses 3 for its combined value.
    /// </summary>
    static readonly Dictionary<object , string> RecordingMedia = new()
    {
        { 0 , "Card" },
        { 1 , "SDRAM" },
        { 2 , "Card and SDRAM" },
    };

    /// <summary>
    /// Entry 0xD1F2: 0 means no card, 1 and 2 name a slot, and 3 means both. Unlike PrimarySlot, a
    /// slot number here equals its key.
    /// </summary>
    static readonly Dictionary<object , string> ActiveSlot = new()
    {
        { 0 , "Card not inserted" },
        { 1 , "Slot 1" },
        { 2 , "Slot 2" },
        { 3 , "Slot 1 & slot 2" },
    };

    /// <summary>
    /// Lock state for entry 0xD105: 0 is released and 1 is locked. AFLockStatus and FVLockStatus
    /// hold the same pairs as separate dictionaries.
    /// </summary>
    static readonly Dictionary<object , string> AELockStatus = new()
    {
        { 0 , "Lock released" },
        { 1 , "Locked" },
    };

    /// <summary>
    /// Lock state for entry 0xD104, with 0 as released and 1 as locked.
    /// </summary>
    static readonly Dictionary<object , string> AFLockStatus = new()
    {
        { 0 , "Lock released" },
        { 1 , "Locked" },
    };

    /// <summary>
    /// Lock state for entry 0xD106, with 0 as released and 1 as locked.
    /// </summary>
    static readonly Dictionary<object , string> FVLockStatus = new()
    {
        { 0 , "Lock released" },
        { 1 , "Locked" },
    };

    /// <summary>
    /// Inverted like OrientationSensorMode: 0 is On and 1 is Off. Attached to entry 0xD1B3.
    /// </summary>
    static readonly Dictionary<object , string> ExposureIndicateLightup = new()
    {
        { 0 , "On" },
        { 1 , "Off" },
    };

    /// <summary>
    /// Normal sense, with 0 as Off and 1 as On, for entry 0xD1B2.
    /// </summary>
    static readonly Dictionary<object , string> InfoDisplayErrorStatus = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Keys 0 to 4 for entry 0xD161. Key 2 is labeled reserved and unusable.
    /// </summary>
    static readonly Dictionary<object , string> AFModeSelect = new()
    {
        { 0 , "AF-S" },
        { 1 , "AF-C" },
        { 2 , "Reserved (unusable)" },
        { 3 , "MF (fixed)" },
        { 4 , "MF (selection)" },
    };

    /// <summary>
    /// Live view AF mode for entry 0xD061. Here key 1 is the reserved value and key 2 is AF-F, so
    /// the layout differs from AFModeSelect even though keys 0, 3 and 4 agree.
    /// </summary>
    static readonly Dictionary<object , string> AfModeAtLiveView = new()
    {
        { 0 , "AF-S" },
        { 1 , "Reserved (unusable)" },
        { 2 , "AF-F" },
        { 3 , "MF (fixed)" },
        { 4 , "MF (selection)" },
    };

    /// <summary>
    /// Keys 0 to 3 for the live view AF-area entry 0xD05D; a value of 4 or higher has no label.
    /// </summary>
    static readonly Dictionary<object , string> LiveViewAfAreaMode = new()
    {
        { 0 , "Face-priority AF" },
        { 1 , "Wide-area AF" },
        { 2 , "Normal-area AF" },
        { 3 , "Subject-tracking AF" },
    };

    /// <summary>
    /// Off/On pair for entry 0xD0C0, the first entry in the Bracketing group.
    /// </summary>
    static readonly Dictionary<object , string> EnableBracketing = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Keys 0 to 5 for entry 0xD0C1, from 1/3EV to 3EV. For example, key 2 yields "2/3EV".
    /// </summary>
    static readonly Dictionary<object , string> AEBracketingStep = new()
    {
        { 0 , "1/3EV" },
        { 1 , "1/2EV" },
        { 2 , "2/3EV" },
        { 3 , "1EV" },
        { 4 , "2EV" },
        { 5 , "3EV" },
    };

    /// <summary>
    /// Entry 0xD0C2: each label gives the shot count and direction. Keys 0 and 1 give 2 images,
    /// keys 2 to 4 give 3, and keys 5 to 7 give 5, 7 and 9. WBBracketingPattern repeats these eight
    /// pairs in its own dictionary.
    /// </summary>
    static readonly Dictionary<object , string> AEBracketingPattern = new()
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
    /// Entry 0xD0C4: the step in the label is the key plus one, so key 1 yields "2 EV".
    /// </summary>
    static readonly Dictionary<object , string> WBBracketingStep = new()
    {
        { 0 , "1 EV" },
        { 1 , "2 EV" },
        { 2 , "3 EV" },
    };

    /// <summary>
    /// The same eight pairs as AEBracketingPattern, kept separately for entry 0xD0C5.
    /// </summary>
    static readonly Dictionary<object , string> WBBracketingPattern = new()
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
    /// Entry 0xD0C6: keys 0 to 4 take 2 to 5 shots. Keys 3 and 4 both take five shots and differ in
    /// their start and end levels.
    /// </summary>
    static readonly Dictionary<object , string> ADLBracketingPattern = new()
    {
        { 0 , "Two shots (Off -> User setting)" },
        { 1 , "Three shots (Off -> Low -> Normal)" },
        { 2 , "Four shots (Off -> Low -> Normal -> High)" },
        { 3 , "Five shots (Off -> Low -> Normal -> High -> Extra high 1)" },
        { 4 , "Five shots (Low -> Normal -> High -> Extra high 1 -> Extra high 2)" },
    };

    /// <summary>
    /// Entry 0xD0C7: key 0 is Auto, and keys 1 to 5 match ActiveDLighting keys 1 to 5. Auto sits at
    /// key 6 there and at key 0 here.
    /// </summary>
    static readonly Dictionary<object , string> ADLBracketingStep = new()
    {
        { 0 , "Auto" },
        { 1 , "Low" },
        { 2 , "Normal" },
        { 3 , "High" },
        { 4 , "Extra high 1" },
        { 5 , "Extra high 2" },
    };

    /// <summary>
    /// Entry 0xD120: mounted flag for the external flash, with 0 as not mounted.
    /// </summary>
    static readonly Dictionary<object , string> ExternalSpeedLightExist = new()
    {
        { 0 , "Not mounted" },
        { 1 , "Mounted" },
    };

    /// <summary>
    /// Entry 0xD122: keys 0 to 3, with key 1 labeled reserved and unusable.
    /// </summary>
    static readonly Dictionary<object , string> ExternalSpeedLightSort = new()
    {
        { 0 , "Noncommunication" },
        { 1 , "Reserve (unusable)" },
        { 2 , "New-type communication (with the operating and setting section)" },
        { 3 , "New-type communication (without the operating and setting section)" },
    };

    /// <summary>
    /// Entry 0xD121: 0 is not charged and 1 is ready.
    /// </summary>
    static readonly Dictionary<object , string> ExternalSpeedLightStatus = new()
    {
        { 0 , "Not charged" },
        { 1 , "Ready" },
    };

    /// <summary>
    /// Entry 0xD125: 0 is Off, and keys 1 to 7 name the flash modes.
    /// </summary>
    static readonly Dictionary<object , string> NewExternalSpeedLightMode = new()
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
    /// Entry 0xD0E1: 0 covers both no lens and a non-CPU lens, and 1 is a CPU lens.
    /// </summary>
    static readonly Dictionary<object , string> LensSort = new()
    {
        { 0 , "Not mounted (lens not mounted or non-CPU lens mounted)" },
        { 1 , "CPU lens mounted" },
    };

    /// <summary>
    /// Entry 0xD09C, the only entry in the Lens group. Both labels carry the warning name in
    /// brackets, with 0 as Off and 1 as On.
    /// </summary>
    static readonly Dictionary<object , string> RetractableLensWarning = new()
    {
        { 0 , "(Retractable lens warning) Off" },
        { 1 , "(Retractable lens warning) On" },
    };

    /// <summary>
    /// Entry 0xD1A2: 0 is Off and 1 is On.
    /// </summary>
    static readonly Dictionary<object , string> LiveViewStatus = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Entry 0xD1A3. Labels may repeat ("Reserve" at keys 1, 3 and 5), but keys may not. A
    /// duplicate key in a collection initializer makes Dictionary.Add throw while the static fields
    /// initialize, which surfaces as a TypeInitializationException the first time SonyCamera is
    /// used.
    /// </summary>
    static readonly Dictionary<object , string> LiveViewImageZoomRatio = new()
    {
        { 0 , "Entire display" },
        { 1 , "Reserve" },
        { 2 , "25%" },
        { 3 , "Reserve" },
        { 4 , "50%" },
        { 5 , "Reserve" },
        { 6 , "100%" },
        { 7 , "200%" },
    };

    /// <summary>
    /// Entry 0xD1A5: 0 is Off and 1 is On.
    /// </summary>
    static readonly Dictionary<object , string> LiveViewExposurePreview = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Entry 0xD1A6: 0 is live view photography and 1 is movie live view.
    /// </summary>
    static readonly Dictionary<object , string> LiveViewSelector = new()
    {
        { 0 , "Live view photography" },
        { 1 , "Movie live view" },
    };

    /// <summary>
    /// Entry 0xD1A7: the WhiteBalance keys plus 0x8014 for Off. A lookup with 0x8014 (32788) yields
    /// "Off" here but misses in WhiteBalance.
    /// </summary>
    static readonly Dictionary<object , string> LiveViewWhiteBalance = new()
    {
        { 0x0002 , "Auto" },
        { 0x0004 , "Sunny" },
        { 0x0005 , "Fluorescent" },
        { 0x0006 , "Incandescent" },
        { 0x0007 , "Flash" },
        { 0x8010 , "Cloudy" },
        { 0x8011 , "Shade" },
        { 0x8012 , "Choose color temp." },
        { 0x8013 , "Preset manual" },
        { 0x8014 , "Off" },
    };

    /// <summary>
    /// Entry 0xD1AC: keys start at 1, so only 1 and 2 have labels and 0 misses.
    /// </summary>
    static readonly Dictionary<object , string> LiveViewImageSize = new()
    {
        { 1 , "Equivalent to QVGA (up to 320x240)" },
        { 2 , "Equivalent to VGA (up to 640x480)" },
    };

    /// <summary>
    /// Entry 0xD200: built-in controls sit at 1 to 6 and custom ones at 201 to 209, so any value
    /// from 7 to 200 misses. PictureControl repeats these pairs and adds 0 for "None".
    /// </summary>
    static readonly Dictionary<object , string> ActivePicCtrlItem = new()
    {
        { 1 , "Standard" },
        { 2 , "Neutral" },
        { 3 , "Vivid" },
        { 4 , "Monochrome" },
        { 5 , "Portrait" },
        { 6 , "Landscape" },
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
    /// Entry 0xD201: the ActivePicCtrlItem pairs plus key 0 for "None".
    /// </summary>
    static readonly Dictionary<object , string> PictureControl = new()
    {
        { 0 , "None" },
        { 1 , "Standard" },
        { 2 , "Neutral" },
        { 3 , "Vivid" },
        { 4 , "Monochrome" },
        { 5 , "Portrait" },
        { 6 , "Landscape" },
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
    /// Entry 0xD1F0, the only entry in the ApplicationMode group: 0 is Off and 1 is On.
    /// </summary>
    static readonly Dictionary<object , string> ApplicationMode = new()
    {
        { 0 , "Off" },
        { 1 , "On" },
    };

    /// <summary>
    /// Entry 0xDC01: the two keys are 0x00010001 (65537) and 0x00020001 (131073), and both fit in
    /// an int. A storage ID held as a uint must therefore be cast to int before boxing, or it will
    /// not match.
    /// </summary>
    static readonly Dictionary<object , string> StorageId = new()
    {
        { 0x00010001 , "Main slot" },
        { 0x00020001 , "Subslot" },
    };

    /// <summary>
    /// Entry 0xDC02: sparse format codes from 0x3000 to 0x300D and from 0x3800 to 0x380D. For
    /// example, 0x3801 yields "EXIF/JPEG", while 0x3003 misses.
    /// </summary>
    static readonly Dictionary<object , string> ObjectFormat = new()
    {
        { 0x3000 , "Undefined" },
        { 0x3001 , "Association" },
        { 0x3002 , "Script" },
        { 0x3006 , "DPOF" },
        { 0x3008 , "WAV" },
        { 0x300D , "MOVApple QuickTime Video Format (H.264/AVC)" },
        { 0x3800 , "Unknown Image Object" },
        { 0x3801 , "EXIF/JPEG" },
        { 0x380D , "TIFF" },
    };

    /// <summary>
    /// Entry 0xDC03: 0 means protection is not set and 1 means it is set.
    /// </summary>
    static readonly Dictionary<object , string> ProtectionStatus = new()
    {
        { 0 , "Protection is not set." },
        { 1 , "Protection is set." },
    };

    /// <summary>
    /// Entry 0xDC0D: 0 is a displayed object and 1 a hidden one.
    /// </summary>
    static readonly Dictionary<object , string> Hidden = new()
    {
        { 0 , "Displayed object" },
        { 1 , "Hidden object" },
    };

    /// <summary>
    /// Keys are the bit counts themselves, so 14 yields "14bit", while 0 or 16 miss. Attached to
    /// entry 0xDCD3.
    /// </summary>
    static readonly Dictionary<object , string> ImageBitDepth = new()
    {
        { 12 , "12bit" },
        { 14 , "14bit" },
        { 24 , "24bit" },
    };

    /// <summary>
    /// Keys are rates in Hz: 48000 yields "48.000 Hz", and 0 stands for no sound or unknown.
    /// Attached to entry 0xDE93.
    /// </summary>
    static readonly Dictionary<object , string> SampleRate = new()
    {
        { 0 , "0 Hz (no sound)/Unknown" },
        { 12000 , "12.000 Hz" },
        { 24000 , "24.000 Hz" },
        { 48000 , "48.000 Hz" },
    };

    /// <summary>
    /// Keys equal the channel count, with 0 meaning none or unknown. Attached to entry 0xDE94.
    /// </summary>
    static readonly Dictionary<object , string> NumberOfChannels = new()
    {
        { 0 , "Unused (no sound)/Unknown" },
        { 1 , "Monaural (1ch)" },
        { 2 , "Stereo (2ch)" },
    };

    /// <summary>
    /// A single pair for entry 0xDE97, so only 0 has a label and every other value misses.
    /// </summary>
    static readonly Dictionary<object , string> ScanType = new()
    {
        { 0 , "Unused" },
    };

    /// <summary>
    /// A single key for entry 0xDE9B. It fits in an int, so a uint value must be cast to int before
    /// boxing to match.
    /// </summary>
    static readonly Dictionary<object , string> VideoFourCCCode = new()
    {
        { 0x61766331 , "“avc1”" },
    };

    /// <summary>
    /// The same twelve pairs as JpegImageSize in a separate dictionary. This one is attached to
    /// entry 0xD0B6 (RawImageSize), while JpegImageSize serves entry 0x5003.
    /// </summary>
    static readonly Dictionary<object , string> JpegImageSize2 = new()
    {
        { "4928x3280" , "Size L (FX (36x24), 4928x3280; 16.2 M)" },
        { "3200x2128" , "Size L (DX (24x16), 3200x2128; 6.8 M)" },
        { "4096x3280" , "Size L (5:4 (30x24), 4096x3280; 13.4 M)" },
        { "4096x2720" , "Size L (1.2x (30x20), 4096x2720; 11.1 M)" },
        { "3696x2456" , "Size M (FX (36x24), 3696x2456; 9.1 M)" },
        { "2400x1592" , "Size M (DX (24x16), 2400x1592; 3.8 M)" },
        { "3072x2456" , "Size M (5:4 (30x24), 3072x2456; 7.5 M)" },
        { "3072x2040" , "Size M (1.2x (30x20), 3072x2040; 6.3 M)" },
        { "2464x1640" , "Size S (FX (36x24), 2464x1640; 4.0 M)" },
        { "1600x1064" , "Size S (DX (24x16), 1600x1064; 1.7 M)" },
        { "2048x1640" , "Size S (5:4 (30x24), 2048x1640; 3.4 M)" },
        { "2048x1360" , "Size S (1.2x (30x20), 2048x1360; 2.8 M)" },
    };

    #endregion SONY Dictionaries

    /// <summary>
    /// Property table keyed by uint property code; the int literals convert to uint implicitly. An
    /// entry passes its key again as its first constructor argument, so keep the two equal when
    /// editing. Then come a name, a label, an integer, a Groups member, reference flags (combinable
    /// with |), evaluation flags, a description and an optional value table or new formatter. Every
    /// table named here must be declared above, because static initializers run in textual order. A
    /// duplicate code throws during type initialization, and enumeration order is not guaranteed.
    /// </summary>
    static readonly Dictionary<uint , SonyPropertyData> SonyCameraPropertyData = new()
    {
        #region DevicePropCodes
        #region Camera Information
        {0x5001, new SonyPropertyData(0x5001, "BatteryLevel", "Remaining battery level", 10, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "“Remaining battery level” of the camera", new BatteryLevelFormatter())},
        {0xD10E, new SonyPropertyData(0xD10E, "Orientation", "Orientation", 1450, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Orientation information", Orientation)},
        {0xD067, new SonyPropertyData(0xD067, "AngleLevel", "Angle Level", 1590, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Level angle information of the camera", new AngleLevelFormatter())},
        {0xD07D, new SonyPropertyData(0xD07D, "AngleLevelPitching", "Angle Level Pitching", 1600, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Level angle information (pitching) of the camera", new AngleLevelFormatter())},
        {0xD07E, new SonyPropertyData(0xD07E, "AngleLevelYawing", "Angle Level Yawing", 1610, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Level angle information (yawing) of the camera", new AngleLevelFormatter())},
        {0xD1F2, new SonyPropertyData(0xD1F2, "ActiveSlot", "Active Slot", 1470, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Recording destination slot when the recording destination is a card", ActiveSlot)},
        {0xD1F1, new SonyPropertyData(0xD1F1, "ExposureRemaining", "Exposure Remaining", 1480, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Number of frames that can be recorded on the card")},
        {0xD1B4, new SonyPropertyData(0xD1B4, "ContinuousShootingCount", "Continuous Shooting Count", 1670, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Number of frames that can be recorded in continuous shooting by the command")},
        {0xD108, new SonyPropertyData(0xD108, "FocusArea", "Focus Area", 1540, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Focus point")},
        {0xD161, new SonyPropertyData(0xD161, "AFModeSelect", "AF mode", 1630, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“AF mode” that is set in the camera", AFModeSelect)},
        {0xD061, new SonyPropertyData(0xD061, "AfModeAtLiveView", "AF mode (Live View)", 1640, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“AF mode” that is set in the camera", AfModeAtLiveView)},
        {0xD05D, new SonyPropertyData(0xD05D, "AfAtLiveView", "AF-area mode", 1650, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“AF-area mode” that is set in the camera", LiveViewAfAreaMode)},
        {0xD105, new SonyPropertyData(0xD105, "AELockStatus", "Auto Exposure (AE) Lock Status", 1490, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "AE lock status", AELockStatus)},
        {0xD104, new SonyPropertyData(0xD104, "AFLockStatus", "AutoFocus (AF) Lock Status", 1500, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "AF lock status", AFLockStatus)},
        {0xD106, new SonyPropertyData(0xD106, "FVLockStatus", "Flash Value (FV) Lock Status", 1510, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "FV lock status", FVLockStatus)},
        {0xD109, new SonyPropertyData(0xD109, "FlexibleProgram", "Flexible Program", 1530, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Program shift value in units of 1/6 EV")},
        {0xD0B5, new SonyPropertyData(0xD0B5, "ISOControlSensitivity", "ISO Control Sensitivity", 1700, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "ISO sensitivity that is controlled by the camera")},
        {0xD1B0, new SonyPropertyData(0xD1B0, "ExposureDisplayStatus", "Exposure Display Status", 1550, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Display status of the shutter speed and the aperture value in the camera")},
        {0xD1B1, new SonyPropertyData(0xD1B1, "ExposureIndicateStatus", "Exposure Indicate Status", 1560, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Display value of the indicator in units of 1/6 EV", new SixthEvFormatter())},
        {0xD1B3, new SonyPropertyData(0xD1B3, "ExposureIndicateLightup", "Exposure Indicate Lightup", 1570, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Indicator display On/Off", ExposureIndicateLightup)},
        {0xD102, new SonyPropertyData(0xD102, "WarningStatus", "Warning Status", 1580, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Camera warning information")},
        {0xD1B2, new SonyPropertyData(0xD1B2, "InfoDisplayErrorStatus", "Info Display Error Status", 1620, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Error display status of the INFO display on the LCD monitor", InfoDisplayErrorStatus)},
        {0xD0A4, new SonyPropertyData(0xD0A4, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 1660, Groups.CameraInformation, ReferencePropertyValuesFlags.LiveView | ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Display, "Movie recording prohibition condition")},
        {0xD0E1, new SonyPropertyData(0xD0E1, "LensSort", "Lens Sort", 1840, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Mounting status of the CPU lens", LensSort)},
        {0xD0E2, new SonyPropertyData(0xD0E2, "LensType", "Lens Type", 1850, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Information on the CPU lens")},
        {0xD0E0, new SonyPropertyData(0xD0E0, "LensID", "Lens ID", 1860, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "ID of the CPU lens")},
        {0xD0E3, new SonyPropertyData(0xD0E3, "LensFocalMin", "Lens Min Focal Length", 1870, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Focal length at the Wide-end with the CPU lens mounted", new FocalLengthFormatter())},
        {0xD0E4, new SonyPropertyData(0xD0E4, "LensFocalMax", "Lens Max Focal Length", 1880, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Focal length at the Tele-end with the CPU lens mounted", new FocalLengthFormatter())},
        {0xD0E5, new SonyPropertyData(0xD0E5, "LensApatureMin", "Lens Min (Widest) Aperture", 1890, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ApertureFormatter())},
        {0xD0E6, new SonyPropertyData(0xD0E6, "LensApatureMax", "Lens Max (Narrowest) Aperture", 1900, Groups.CameraInformation, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Maximum aperture value at the Tele-end with the CPU internal lens mounted", new ApertureFormatter())},
        {0xD10B, new SonyPropertyData(0xD10B, "RecordingMedia", "Recording Media", 1460, Groups.CameraInformation, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Default, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMedia)},
        {0xD15B, new SonyPropertyData(0xD15B, "ActiveFolder", "Active Folder", 1690, Groups.CameraInformation, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Display, "Folder number of the recording location")},
        #endregion Camera Information
        #region Photo Shooting Menu
        {0x5004, new SonyPropertyData(0x5004, "CompressionSetting", "Image quality mode", 30, Groups.PhotoShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Image quality mode” that is set in the camera", CompressionSetting)},
        {0x5003, new SonyPropertyData(0x5003, "ImageSize", "Image size", 20, Groups.PhotoShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Image size of Jpeg/Tiff” that is set in the camera", JpegImageSize)},
        {0x500F, new SonyPropertyData(0x500F, "ExposureIndex", "ISO sensitivity", 120, Groups.PhotoShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“ISO sensitivity” that is set in the camera")},
        {0x5005, new SonyPropertyData(0x5005, "WhiteBalance", "White Balance", 40, Groups.PhotoShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“White Balance” that is set in the camera", WhiteBalance)},
        {0xD200, new SonyPropertyData(0xD200, "ActivePicCtrlItem", "Picture Control", 2020, Groups.PhotoShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Picture control item whose setting is currently valid", ActivePicCtrlItem)},
        {0xD201, new SonyPropertyData(0xD201, "ChangePicCtrlItem", "Picture Control Changes", 2030, Groups.PhotoShootingMenu, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Display, "Number of picture controls and items whose settings are changed", PictureControl)},
        {0x500B, new SonyPropertyData(0x500B, "ExposureMeteringMode", "Metering mode", 80, Groups.PhotoShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Metering mode” that is set in the camera", ExposureMeteringMode)},
        {0x500A, new SonyPropertyData(0x500A, "FocusMode", "Focus mode", 70, Groups.PhotoShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "“Focus mode” that is set in the camera", FocusMode)},
        {0x501C, new SonyPropertyData(0x501C, "FocusMeteringMode", "AF-area mode", 170, Groups.PhotoShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“AF-area mode” that is set in the camera", FocusMeteringMode)},
        #endregion Photo Shooting Menu
        #region General
        {0x5008, new SonyPropertyData(0x5008, "FocalLength", "Focal length", 60, Groups.General, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "“Focal length” with the CPU internal lens mounted", new FocalLengthFormatter())},
        {0x500E, new SonyPropertyData(0x500E, "ExposureProgramMode", "Shooting mode", 110, Groups.General, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Shooting mode” that is set in the camera", ExposureProgramMode)},
        {0x5007, new SonyPropertyData(0x5007, "Fnumber", "Aperture value", 50, Groups.General, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "“Aperture value” with the CPU internal lens mounted", new ApertureFormatter())},
        {0x500D, new SonyPropertyData(0x500D, "ExposureTime", "Shutter speed", 100, Groups.General, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "“Shutter speed” that is set in the camera", new ExposureTimeFormatter())},
        {0xD100, new SonyPropertyData(0xD100, "ShutterSpeed", "Shutter speed", 1520, Groups.General, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "“Shutter speed” that is set in the camera", new ShutterSpeedFormatter())},
        {0x5010, new SonyPropertyData(0x5010, "ExposureBiasCompensation", "Exposure compensation", 130, Groups.General, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Compensation value of “Exposure compensation” that is set in the camera", new ExposureBiasFormatter())},
        {0xD1A9, new SonyPropertyData(0xD1A9, "MovieFnumber", "Movie aperture value", 1990, Groups.General, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Landscape, "Aperture value that is used for movie live view", new ApertureFormatter())},
        {0xD1A8, new SonyPropertyData(0xD1A8, "MovieShutterSpeed", "Movie Shutter Speed", 1980, Groups.General, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Landscape, "Shutter speed that is used for movie live view", new ShutterSpeedFormatter())},
        {0xD1AB, new SonyPropertyData(0xD1AB, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2000, Groups.General, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Landscape, "Compensation value of the exposure compensation that is used for movie live view")},
        {0xD1B7, new SonyPropertyData(0xD1B7, "MovieRecFrameCount", "Movie Rec Frame Count", 1680, Groups.General, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Display, "Number of frames that can be recorded in still image shooting during movie by the command")},
        {0x5018, new SonyPropertyData(0x5018, "BurstNumber", "The number of continuous shooting frames", 160, Groups.General, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Default, "“The number of continuous shooting frames” captured by the command")},
        {0x500C, new SonyPropertyData(0x500C, "FlashMode", "Flash mode", 90, Groups.General, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Synchronization mode” that is set in the camera", FlashMode)},
        {0x5013, new SonyPropertyData(0x5013, "StillCaptureMode", "Release mode", 150, Groups.General, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "“Operation mode” that is set in the camera", StillCaptureMode)},
        #endregion General
        #region Setup menu
        {0x5011, new SonyPropertyData(0x5011, "DateTime", "Date and time", 140, Groups.SetupMenu, ReferencePropertyValuesFlags.StandardSetter, PropertyValuesEvaluationFlags.Default, "“Date and time” that is set in the camera", new DateTimeFormatter())},
        {0xD093, new SonyPropertyData(0xD093, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1410, Groups.SetupMenu, ReferencePropertyValuesFlags.Weak, PropertyValuesEvaluationFlags.Default, "“Non-CPU lens data - Lens number” in the setup menu")},
        {0xD02E, new SonyPropertyData(0xD02E, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1420, Groups.SetupMenu, ReferencePropertyValuesFlags.Weak, PropertyValuesEvaluationFlags.Default, "“Non-CPU lens data - Focal length (mm)” in the setup menu", ManualFocalLength)},
        {0xD02F, new SonyPropertyData(0xD02F, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1430, Groups.SetupMenu, ReferencePropertyValuesFlags.Weak, PropertyValuesEvaluationFlags.Default, "“Non-CPU lens data - Maximum aperture” in the setup menu", ManualMaxAperture)},
        {0xD08F, new SonyPropertyData(0xD08F, "ImageSensorCleaning", "Image Sensor Cleaning", 1330, Groups.SetupMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", CleaningCapability)},
        {0xD090, new SonyPropertyData(0xD090, "CommentString", "Image comment", 1360, Groups.SetupMenu, ReferencePropertyValuesFlags.Weak, PropertyValuesEvaluationFlags.Default, "“Image comment” in the setup menu")},
        {0xD091, new SonyPropertyData(0xD091, "EnableComment", "Image comment: Attach comment", 1370, Groups.SetupMenu, ReferencePropertyValuesFlags.Weak, PropertyValuesEvaluationFlags.Default, "“Image comment - Attach comment” in the setup menu", EnableComment)},
        {0x501E, new SonyPropertyData(0x501E, "Artist", "Artist", 180, Groups.SetupMenu, ReferencePropertyValuesFlags.Weak, PropertyValuesEvaluationFlags.Display, "“Artist” that is set in the camera")},
        {0xD072, new SonyPropertyData(0xD072, "ArtistV", "Artist Value", 1380, Groups.SetupMenu, ReferencePropertyValuesFlags.Weak, PropertyValuesEvaluationFlags.Default, "“Artist” in the setup menu")},
        {0x501F, new SonyPropertyData(0x501F, "Copyright", "Copyright", 190, Groups.SetupMenu, ReferencePropertyValuesFlags.Weak, PropertyValuesEvaluationFlags.Display, "“Copyright” that is set in the camera")},
        {0xD073, new SonyPropertyData(0xD073, "CopyrightV", "Copyright Value", 1390, Groups.SetupMenu, ReferencePropertyValuesFlags.Weak, PropertyValuesEvaluationFlags.Default, "“Copyright” in the setup menu")},
        {0xD053, new SonyPropertyData(0xD053, "EnableCopyright", "Attach copyright information", 1400, Groups.SetupMenu, ReferencePropertyValuesFlags.Weak, PropertyValuesEvaluationFlags.Default, "“Copyright information- Attach copyright information” in the setup menu", EnableCopyright)},
        {0xD034, new SonyPropertyData(0xD034, "DecreaseFlicker", "Decrease Flicker", 1340, Groups.SetupMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Setting of “Flicker reduction” in the setup menu", DecreaseFlicker)},
        #endregion Setup menu
        #region Shooting Menu
        {0xD010, new SonyPropertyData(0xD010, "ShootingMenuBank", "Shooting menu bank", 200, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Shooting menu bank” in the shooting menu", ShootingMenuBank)},
        {0xD011, new SonyPropertyData(0xD011, "ShootingBankNameA", "Shooting Bank Name A", 210, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Name of “A” in the shooting menu")},
        {0xD012, new SonyPropertyData(0xD012, "ShootingBankNameB", "Shooting Bank Name B", 220, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Name of “B” in the shooting menu")},
        {0xD013, new SonyPropertyData(0xD013, "ShootingBankNameC", "Shooting Bank Name C", 230, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Name of “C” in the shooting menu")},
        {0xD014, new SonyPropertyData(0xD014, "ShootingBankNameD", "Shooting Bank Name D", 240, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Name of “D” in the shooting menu")},
        {0xD015, new SonyPropertyData(0xD015, "ResetShootingMenu", "Reset photo shooting menu", 250, Groups.ShootingMenu, ReferencePropertyValuesFlags.SetterOnly, PropertyValuesEvaluationFlags.Default, "“Reset shooting menu” in the shooting menu", ResetShootingMenu)},
        {0xD07F, new SonyPropertyData(0xD07F, "ExtendShootingMenu", "Extended menu banks", 260, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Extended menu banks” in the shooting menu", ExtendShootingMenu)},
        {0xD156, new SonyPropertyData(0xD156, "PrimarySlot", "Primary Slot", 270, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Primary slot selection” in the shooting menu", PrimarySlot)},
        {0xD148, new SonyPropertyData(0xD148, "Slot2ImageSaveMode", "Secondary slot function", 280, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Secondary slot function” in the shooting menu", Slot2ImageSaveMode)},
        {0xD030, new SonyPropertyData(0xD030, "CaptureAreaCrop", "Image area - Choose image area", 290, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "“Choose image area” in the shooting menu", CaptureAreaCrop)},
        {0xD033, new SonyPropertyData(0xD033, "AutoDxCrop", "Image area: Auto DX crop", 300, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "“Image area - Auto DX crop” in the shooting menu", AutoDxCrop)},
        {0xD031, new SonyPropertyData(0xD031, "JpegCompressionPolicy", "Jpeg Compression Policy", 310, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“JPEG/TIFF recording - JPEG compression” in the shooting menu", JpegCompressionPolicy)},
        {0xD0B6, new SonyPropertyData(0xD0B6, "RawImageSize", "Image size (RAW)", 320, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“NEF (RAW) recording - Image size” in the shooting menu", JpegImageSize2)},
        {0xD016, new SonyPropertyData(0xD016, "RawCompressionType", "NEF (RAW) recording: Compression type", 330, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“NEF (RAW) recording - Type” in the shooting menu", RawCompressionType)},
        {0xD149, new SonyPropertyData(0xD149, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 340, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“NEF (RAW) recording - NEF (RAW) bit depth” in the shooting menu", RawCompressionBitMode)},
        {0xD15D, new SonyPropertyData(0xD15D, "WhiteBalanceReset", "White Balance Reset", 710, Groups.ShootingMenu, ReferencePropertyValuesFlags.SetterOnly, PropertyValuesEvaluationFlags.Default, "Reset of the WhiteBalance property (subsection 5.5.1.4)", WhiteBalanceReset)},
        {0xD032, new SonyPropertyData(0xD032, "ColorSpace", "Color space", 720, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Color space” in the shooting menu", ColorSpace)},
        {0xD14E, new SonyPropertyData(0xD14E, "Active-D-Lighting", "Active D-Lighting", 730, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Active D-Lighting” in the shooting menu", ActiveDLighting)},
        {0xD130, new SonyPropertyData(0xD130, "HDRMode", "HDR: mode", 740, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“HDR (high dynamic range) - HDR mode” in the shooting menu", HdrMode)},
        {0xD131, new SonyPropertyData(0xD131, "HDREv", "HDR: Exposure differential", 750, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“HDR (high dynamic range) - Exposure differential” in the shooting menu", HdrEv)},
        {0xD132, new SonyPropertyData(0xD132, "HDRSmoothing", "HDR: Smoothing", 760, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“HDR (high dynamic range) - Smoothing” in the shooting menu", HdrSmoothing)},
        {0xD0F7, new SonyPropertyData(0xD0F7, "VignetteControl", "Vignette control", 770, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Vignette control” in the shooting menu", VignetteControl)},
        {0xD0F8, new SonyPropertyData(0xD0F8, "AutoDistortion", "Auto distortion control", 780, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Auto distortion control” in the shooting menu", AutoDistortion)},
        {0xD06B, new SonyPropertyData(0xD06B, "NoiseReduction", "Long exposure NR", 790, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Long exposure NR” in the shooting menu", NoiseReduction)},
        {0xD070, new SonyPropertyData(0xD070, "NoiseReductionHiIso", "High ISO NR", 800, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“High ISO NR” in the shooting menu", NoiseReductionHiIso)},
        {0xD0B4, new SonyPropertyData(0xD0B4, "ExposureIndexEx", "ISO sensitivity (Extended)", 810, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“ISO sensitivity” that is set in the camera")},
        {0xD054, new SonyPropertyData(0xD054, "ISOAutoControl", "Auto ISO sensitivity control", 820, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“ISO sensitivity settings - Auto ISO sensitivity control” in the shooting menu", AutoControl)},
        {0xD183, new SonyPropertyData(0xD183, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 830, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the shooting menu", AutoControlHighLimit)},
        {0xD164, new SonyPropertyData(0xD164, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 840, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the shooting menu", AutoControlShutterTime)},
        {0xD1F4, new SonyPropertyData(0xD1F4, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 850, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the shooting menu is [Auto]", new Ev2Formatter())},
        {0xD1AD, new SonyPropertyData(0xD1AD, "LiveViewPhotography", "Silent shooting (Live view photography)", 860, Groups.ShootingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Live view photography” in the shooting menu", AutoShutterTimeCorrectionValue)},
        {0xD0A0, new SonyPropertyData(0xD0A0, "MovieRecordScreenSize", "Movie Image size/frame rate", 870, Groups.ShootingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Landscape, "“Movie settings - Image size/frame rate” in the shooting menu", MovieRecordScreenSize)},
        {0xD0A7, new SonyPropertyData(0xD0A7, "MovieRecordQuality", "Movie Quality", 880, Groups.ShootingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Default, "“Movie settings - Movie quality” in the shooting menu", MovieRecordQuality)},
        {0xD0A2, new SonyPropertyData(0xD0A2, "MovieRecordMicrophoneLevel", "Movie Microphone sensitivity", 890, Groups.ShootingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Default, "“Movie settings - Microphone sensitivity” in the shooting menu", MovieRecordMicrophoneLevel)},
        {0xD0A8, new SonyPropertyData(0xD0A8, "MovieRecordMicrophoneLevelValue", "Movie Microphone sensitivity: Manual sensitivity", 900, Groups.ShootingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Default, "“Movie settings - Microphone sensitivity - Manual sensitivity” in the shooting menu")},
        {0xD0AC, new SonyPropertyData(0xD0AC, "MovieRecordingZone", "Movie Frequency response", 910, Groups.ShootingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Default, "“Movie settings - Frequency response” in the shooting menu", MovieRecordingZone)},
        {0xD0AA, new SonyPropertyData(0xD0AA, "MovieWindNoiseReduction", "Movie Wind noise reduction", 920, Groups.ShootingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Landscape, "“Movie settings - Wind noise reduction” in the shooting menu", MovieWindNoiseReduction)},
        {0xD1AA, new SonyPropertyData(0xD1AA, "MovieExposureIndex", "Movie ISO sensitivity (mode M)", 930, Groups.ShootingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Landscape, "“Movie settings - Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the shooting menu")},
        {0xD0AD, new SonyPropertyData(0xD0AD, "MovieISOAutoControl", "Movie Auto ISO control (mode M)", 940, Groups.ShootingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Default, "“Movie settings - Movie ISO sensitivity settings - Auto ISO control (mode M)” in the shooting menu", MovieAutoControl)},
        {0xD0AE, new SonyPropertyData(0xD0AE, "MovieISOAutoHighLimit", "Movie Maximum ISO sensitivity", 950, Groups.ShootingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Default, "“Movie settings - Movie ISO sensitivity settings - Maximum sensitivity” in the shooting menu", MovieISOAutoHighLimit)},
        {0xD0A3, new SonyPropertyData(0xD0A3, "MovieRecordDestination", "Movie Record Destination", 960, Groups.ShootingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Default, "“Movie settings - Destination” in the shooting menu", MovieRecordDestination)},
        #endregion Shooting Menu
        #region White balance
        {0xD141, new SonyPropertyData(0xD141, "WbAutoType", "Type of White balance - Auto", 350, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Type of “White balance - Auto” in the shooting menu", ColorTempMode)},
        {0xD017, new SonyPropertyData(0xD017, "WbTuneAuto", "Auto Fine Tune", 360, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "Fine tuning volume of “White balance - Auto” in the shooting menu", new WbFineTuneFormatter())},
        {0xD01A, new SonyPropertyData(0xD01A, "WbTuneSunny", "Direct sunlight Fine Tune", 400, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "Fine tuning volume of “White balance - Direct sunlight” in the shooting menu", new WbFineTuneFormatter())},
        {0xD01C, new SonyPropertyData(0xD01C, "WbTuneCloudy", " Cloudy Fine Tune", 420, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "Fine tuning volume of “White balance - Cloudy” in the shooting menu", new WbFineTuneFormatter())},
        {0xD01D, new SonyPropertyData(0xD01D, "WbTuneShade", "Shade Fine Tune", 430, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "Fine tuning volume of “White balance - Shade” in the shooting menu", new WbFineTuneFormatter())},
        {0xD018, new SonyPropertyData(0xD018, "WbTuneIncandescent", "Incandescent Fine Tune", 370, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "Fine tuning volume of “White balance - Incandescent” in the shooting menu", new WbFineTuneFormatter())},
        {0xD14F, new SonyPropertyData(0xD14F, "WbFluorescentType", "Fluorescent light source", 380, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Light source of “White balance - Fluorescent” in the shooting menu", WbFluorescentType)},
        {0xD019, new SonyPropertyData(0xD019, "WbTuneFluorescent", "Fluorescent Fine Tune", 390, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "Fine tuning volume of “White balance - Fluorescent” in the shooting menu", new WbFineTuneFormatter())},
        {0xD01B, new SonyPropertyData(0xD01B, "WbTuneFlash", "Flash Fine Tune", 410, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "Fine tuning volume of “White balance - Flash” in the shooting menu", new WbFineTuneFormatter())},
        {0xD01E, new SonyPropertyData(0xD01E, "WbColorTemp", "Color Temp", 440, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Color temperature (K) of “White balance - Choose color temp.” in the shooting menu", new ColorTemperatureFormatter())},
        {0xD150, new SonyPropertyData(0xD150, "WbTuneColorTemp", "Choose color temp. Fine Tune", 450, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetterValues, PropertyValuesEvaluationFlags.Default, "Fine tuning volume of “White balance - Choose color temp.” in the shooting menu", new ColorTempFineTuneFormatter())},
        {0xD01F, new SonyPropertyData(0xD01F, "WbPresetDataNo", "Preset manual", 460, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“White balance - Preset manual” in the shooting menu", WbPresetDataNo)},
        {0xD026, new SonyPropertyData(0xD026, "WbPresetDataValue1", "Preset d-1 Value", 530, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "White balance data of “White balance - Preset manual - d-1” in the shooting menu", new PresetDataValueFormatter())},
        {0xD152, new SonyPropertyData(0xD152, "WbTunePreset1", "Preset d-1 Fine Tune", 590, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the shooting menu", new WbFineTuneFormatter())},
        {0xD021, new SonyPropertyData(0xD021, "WbPresetDataComment1", "Preset d-1 Comment", 470, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Comment of “White balance - Preset manual - d-1” in the shooting menu")},
        {0xD158, new SonyPropertyData(0xD158, "WbPresetProtect1", "Preset d-1 Protection", 650, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Protection of “White balance - Preset manual - d-1” in the shooting menu", WbPresetProtect1)},
        {0xD027, new SonyPropertyData(0xD027, "WbPresetDataValue2", "Preset d-2 Value", 540, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "White balance data of “White balance - Preset manual - d-2” in the shooting menu", new PresetDataValueFormatter())},
        {0xD153, new SonyPropertyData(0xD153, "WbTunePreset2", "Preset d-2 Fine Tune", 600, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the shooting menu", new WbFineTuneFormatter())},
        {0xD022, new SonyPropertyData(0xD022, "WbPresetDataComment2", "Preset d-2 Comment", 480, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Comment of “White balance - Preset manual - d-2” in the shooting menu")},
        {0xD159, new SonyPropertyData(0xD159, "WbPresetProtect2", "Preset d-2 Protection", 660, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Protection of “White balance - Preset manual - d-2” in the shooting menu", WbPresetProtect2)},
        {0xD028, new SonyPropertyData(0xD028, "WbPresetDataValue3", "Preset d-3 Value", 550, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "White balance data of “White balance - Preset manual - d-3” in the shooting menu", new PresetDataValueFormatter())},
        {0xD154, new SonyPropertyData(0xD154, "WbTunePreset3", "Preset d-3 Fine Tune", 610, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the shooting menu", new WbFineTuneFormatter())},
        {0xD023, new SonyPropertyData(0xD023, "WbPresetDataComment3", "Preset d-3 Comment", 490, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Comment of “White balance - Preset manual - d-3” in the shooting menu")},
        {0xD15A, new SonyPropertyData(0xD15A, "WbPresetProtect3", "Preset d-3 Protection", 670, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Protection of “White balance - Preset manual - d-3” in the shooting menu", WbPresetProtect3)},
        {0xD029, new SonyPropertyData(0xD029, "WbPresetDataValue4", "Preset d-4 Value", 560, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "White balance data of “White balance - Preset manual - d-4” in the shooting menu", new PresetDataValueFormatter())},
        {0xD155, new SonyPropertyData(0xD155, "WbTunePreset4", "Preset d-4 Fine Tune", 620, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the shooting menu", new WbFineTuneFormatter())},
        {0xD024, new SonyPropertyData(0xD024, "WbPresetDataComment4", "Preset d-4 Comment", 500, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Comment of “White balance - Preset manual - d-4” in the shooting menu")},
        {0xD15C, new SonyPropertyData(0xD15C, "WbPresetProtect4", "Preset d-4 Protection", 680, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Protection of “White balance - Preset manual - d-4” in the shooting menu", WbPresetProtect4)},
        {0xD03E, new SonyPropertyData(0xD03E, "WbPresetDataValue5", "Preset d-5 Value", 570, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "White balance data of “White balance - Preset manual - d-5” in the shooting menu", new PresetDataValueFormatter())},
        {0xD03A, new SonyPropertyData(0xD03A, "WbTunePreset5", "Preset d-5 Fine Tune", 630, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the shooting menu", new WbFineTuneFormatter())},
        {0xD038, new SonyPropertyData(0xD038, "WbPresetDataComment5", "Preset d-5 Comment", 510, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Comment of “White balance - Preset manual - d-5” in the shooting menu")},
        {0xD03C, new SonyPropertyData(0xD03C, "WbPresetProtect5", "Preset d-5 Protection", 690, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Protection of “White balance - Preset manual - d-5” in the shooting menu", WbPresetProtect5)},
        {0xD03F, new SonyPropertyData(0xD03F, "WbPresetDataValue6", "Preset d-6 Value", 580, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "White balance data of “White balance - Preset manual - d-6” in the shooting menu", new PresetDataValueFormatter())},
        {0xD03B, new SonyPropertyData(0xD03B, "WbTunePreset6", "Preset d-6 Fine Tune", 640, Groups.WhiteBalance, ReferencePropertyValuesFlags.LiveViewSetter, PropertyValuesEvaluationFlags.Default, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the shooting menu", new WbFineTuneFormatter())},
        {0xD039, new SonyPropertyData(0xD039, "WbPresetDataComment6", "Preset d-6 Comment", 520, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Comment of “White balance - Preset manual - d-6” in the shooting menu")},
        {0xD03D, new SonyPropertyData(0xD03D, "WbPresetProtect6", "Preset d-6 Protection", 700, Groups.WhiteBalance, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Protection of “White balance - Preset manual - d-6” in the shooting menu", WbPresetProtect6)},
        #endregion White balance
        #region CustomSetting Menu
        {0xD045, new SonyPropertyData(0xD045, "ResetCustomSetting", "Reset custom settings", 1020, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.SetterOnly, PropertyValuesEvaluationFlags.Default, "“Reset custom settings” in the custom setting menu", ResetCustomSetting)},
        {0xD040, new SonyPropertyData(0xD040, "CustomSettingBank", "Custom settings bank", 970, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Custom settings bank” in the custom setting menu", CustomSettingBank)},
        {0xD041, new SonyPropertyData(0xD041, "CustomBankNameA", "Custom Bank Name A", 980, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Name of “A” in the custom setting menu")},
        {0xD042, new SonyPropertyData(0xD042, "CustomBankNameB", "Custom Bank Name B", 990, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Name of “B” in the custom setting menu")},
        {0xD043, new SonyPropertyData(0xD043, "CustomBankNameC", "Custom Bank Name C", 1000, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Name of “C” in the custom setting menu")},
        {0xD044, new SonyPropertyData(0xD044, "CustomBankNameD", "Custom Bank Name D", 1010, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Name of “D” in the custom setting menu")},
        {0xD048, new SonyPropertyData(0xD048, "DynamicAFonAFC", "Focus: AF-C priority selection", 1030, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Autofocus - AF-C priority selection” in the custom setting menu", AfcPrioritySelection)},
        {0xD049, new SonyPropertyData(0xD049, "DynamicAFonAFS", "Focus: AF-S priority selection", 1040, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Autofocus - AF-S priority selection” in the custom setting menu", AfsPrioritySelection)},
        {0xD08D, new SonyPropertyData(0xD08D, "EnableAFAreaPoint", "Focus: Number of focus points", 1070, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Autofocus - Number of focus points” in the custom setting menu", FocusPointCount)},
        {0xD176, new SonyPropertyData(0xD176, "LimitedAFAreaMode", "Focus: Limit AF-area mode selection", 1080, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Autofocus - Limit AF-area mode selection” in the custom setting menu")},
        {0xD177, new SonyPropertyData(0xD177, "AFModeRestrictions", "Focus: AF mode restrictions", 1090, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Autofocus - Autofocus mode restrictions” in the custom setting menu", AFModeRestrictions)},
        {0xD04F, new SonyPropertyData(0xD04F, "FocusAreaSelect", "Focus: Focus point wrap-around", 1060, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Autofocus - Focus point wrap-around” in the custom setting menu", FocusAreaSelect)},
        {0xD055, new SonyPropertyData(0xD055, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1100, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Metering/exposure - ISO sensitivity step value” in the custom setting menu", IsoStep)},
        {0xD056, new SonyPropertyData(0xD056, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1110, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", ExposureEVStep)},
        {0xD057, new SonyPropertyData(0xD057, "ExposureCompEVStep", "Metering/exposure: Exposure Comp EV Step", 1120, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Metering/exposure - Exp./flash comp", ExposureCompEVStep)},
        {0xD059, new SonyPropertyData(0xD059, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1130, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedExRange)},
        {0xD05B, new SonyPropertyData(0xD05B, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1150, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new SixthEvFormatter())},
        {0xD05C, new SonyPropertyData(0xD05C, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1160, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new SixthEvFormatter())},
        {0xD05A, new SonyPropertyData(0xD05A, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1140, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new SixthEvFormatter())},
        {0xD186, new SonyPropertyData(0xD186, "CSpeedHigh", "Shooting/display: Continuous Speed High", 1170, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Shooting/display - Continuous shooting speed - Continuous high-speed” in the custom setting menu", CSpeedHigh)},
        {0xD068, new SonyPropertyData(0xD068, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1180, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", CSpeedLow)},
        {0xD069, new SonyPropertyData(0xD069, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1190, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Shooting/display - Max")},
        {0xD06A, new SonyPropertyData(0xD06A, "ExposureDelay", "Shooting/display: Exposure delay mode", 1200, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelay)},
        {0xD06C, new SonyPropertyData(0xD06C, "NumberingMode", "Shooting/display: File number sequence", 1210, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Shooting/display - File number sequence” in the custom setting menu", NumberingMode)},
        {0xD074, new SonyPropertyData(0xD074, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1220, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeed)},
        {0xD075, new SonyPropertyData(0xD075, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1230, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashSlowSpeedLimit)},
        {0xD118, new SonyPropertyData(0xD118, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1240, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Bracketing/flash - Exposure comp", ExposureCompFlashUsed)},
        {0xD079, new SonyPropertyData(0xD079, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1260, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu", SelectBracketChangeFactor)},
        {0xD07A, new SonyPropertyData(0xD07A, "BracketingOrder", "Bracketing/flash: Bracketing order", 1270, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrder)},
        {0xD112, new SonyPropertyData(0xD112, "TVLockSetting", "Controls: Shutter speed lock", 1300, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "“Controls - Shutter spd & aperture lock - Shutter speed lock” in the custom setting menu", TvLockSetting)},
        {0xD113, new SonyPropertyData(0xD113, "AVLockSetting", "Controls: Aperture lock", 1310, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "“Controls - Shutter spd & aperture lock - Aperture lock” in the custom setting menu", AvLockSetting)},
        {0xD087, new SonyPropertyData(0xD087, "CommandDialSetting", "Controls: Controls (Customize command dials) – Aperture setting", 1280, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Controls - Customize command dials - Aperture setting” in the custom setting menu", CommandDialSetting)},
        {0xD197, new SonyPropertyData(0xD197, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1320, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.MovieShooting, PropertyValuesEvaluationFlags.Default, "“Movie - Assign shutter button” in the custom setting menu", MovieReleaseButton)},
        {0xD051, new SonyPropertyData(0xD051, "AFStillLockOn", "Focus: AF Still Lock On", 1050, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Autofocus - Focus tracking with lock-on” in the custom setting menu", AFStillLockOn)},
        {0xD078, new SonyPropertyData(0xD078, "BracketingType", "Bracketing/flash: Auto bracketing set", 1250, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Bracketing/flash - Auto bracketing set” in the custom setting menu", BracketingType)},
        {0xD08A, new SonyPropertyData(0xD08A, "EnableShutter", "Controls: Slot empty release lock", 1290, Groups.CustomSettingMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Controls - Slot empty release lock” in the custom setting menu", EnableShutter)},
        #endregion CustomSetting Menu
        #region Playback Menu
        {0xD092, new SonyPropertyData(0xD092, "OrientationSensorMode", "Auto image rotation", 1350, Groups.PlaybackMenu, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "“Auto image rotation” in the setup menu", OrientationSensorMode)},
        #endregion Playback Menu
        #region Power Supply
        {0xD101, new SonyPropertyData(0xD101, "ExternalDC-IN", "External DC-IN", 1440, Groups.PowerSupply, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Display, "AC adapter connection status", ExternalDcIn)},
        #endregion Power Supply
        #region Bracketing
        {0xD0C0, new SonyPropertyData(0xD0C0, "EnableBracketing", "Enable Bracketing", 1710, Groups.Bracketing, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Status of bracketing", EnableBracketing)},
        {0xD0C1, new SonyPropertyData(0xD0C1, "AEBracketingStep", "Auto Exposure Bracketing Step", 1720, Groups.Bracketing, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "Step range of AE bracketing", AEBracketingStep)},
        {0xD0C2, new SonyPropertyData(0xD0C2, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 1730, Groups.Bracketing, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "Compensation direction and the number of images to be captured for AE bracketing", AEBracketingPattern)},
        {0xD0C3, new SonyPropertyData(0xD0C3, "AEBracketingCount", "Auto Exposure Bracketing Count", 1740, Groups.Bracketing, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing")},
        {0xD0C4, new SonyPropertyData(0xD0C4, "WBBracketingStep", "White Balance Bracketing Step", 1750, Groups.Bracketing, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "Step range for WB bracketing", WBBracketingStep)},
        {0xD0C5, new SonyPropertyData(0xD0C5, "WBBracketingPattern", "White Balance Bracketing Pattern", 1760, Groups.Bracketing, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "Compensation direction and the number of images to be captured for WB bracketing", WBBracketingPattern)},
        {0xD0C6, new SonyPropertyData(0xD0C6, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 1770, Groups.Bracketing, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "Number of images to be captured for ADL bracketing", ADLBracketingPattern)},
        {0xD0C7, new SonyPropertyData(0xD0C7, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 1780, Groups.Bracketing, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "Selected ADL with ADL bracketing set to two shots", ADLBracketingStep)},
        #endregion Bracketing
        #region External flash
        {0xD120, new SonyPropertyData(0xD120, "ExternalSpeedLightExist", "External Flash Mounted", 1790, Groups.ExternalFlash, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Mounting status of the external flash", ExternalSpeedLightExist)},
        {0xD122, new SonyPropertyData(0xD122, "ExternalSpeedLightSort", "External Flash Communications Status", 1800, Groups.ExternalFlash, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Communication status of the external flash", ExternalSpeedLightSort)},
        {0xD121, new SonyPropertyData(0xD121, "ExternalSpeedLightStatus", "External Flash Charge Status", 1810, Groups.ExternalFlash, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Charge status of the external flash", ExternalSpeedLightStatus)},
        {0xD125, new SonyPropertyData(0xD125, "NewExternalSpeedLightMode", "External Flash Mode", 1820, Groups.ExternalFlash, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Flash mode of the external flash (new-type communication)", NewExternalSpeedLightMode)},
        {0xD124, new SonyPropertyData(0xD124, "FlashCompensation", "Flash Compensation", 1830, Groups.ExternalFlash, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Display, "Flash compensation value in units of 1/6 EV")},
        #endregion External flash
        #region Lens
        {0xD09C, new SonyPropertyData(0xD09C, "RetractableLensWarning", "Retractable Lens Warning", 1910, Groups.Lens, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Display, "Retractable lens warning condition", RetractableLensWarning)},
        #endregion Lens
        #region Liveview
        {0xD1A6, new SonyPropertyData(0xD1A6, "LiveViewSelector", "Live view selector", 1960, Groups.LiveView, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "“Live view selector” in the operating section of the camera", LiveViewSelector)},
        {0xD1A2, new SonyPropertyData(0xD1A2, "LiveViewStatus", "Live View Status", 1920, Groups.LiveView, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Display, "Status of the live view", LiveViewStatus)},
        {0xD1A3, new SonyPropertyData(0xD1A3, "LiveViewImageZoomRatio", "Live View Image Zoom Ratio", 1930, Groups.LiveView, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Default, "Magnification of the live view image", LiveViewImageZoomRatio)},
        {0xD1A4, new SonyPropertyData(0xD1A4, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 1940, Groups.LiveView, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Display, "Live view prohibition condition")},
        {0xD1A5, new SonyPropertyData(0xD1A5, "LiveViewExposurePreview", "Exposure preview", 1950, Groups.LiveView, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "“Exposure preview” that is set in the camera", LiveViewExposurePreview)},
        {0xD1A7, new SonyPropertyData(0xD1A7, "LiveViewWhiteBalance", "Live View White Balance", 1970, Groups.LiveView, ReferencePropertyValuesFlags.Display, PropertyValuesEvaluationFlags.Landscape, "White balance for live view photography", LiveViewWhiteBalance)},
        {0xD1AC, new SonyPropertyData(0xD1AC, "LiveViewImageSize", "Live View Image Size", 2010, Groups.LiveView, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Default, "Size of the live view image acquired by the GetLiveViveImage command", LiveViewImageSize)},
        #endregion Liveview
        #region Application Mode
        {0xD1F0, new SonyPropertyData(0xD1F0, "ApplicationMode", "Application Mode", 2040, Groups.ApplicationMode, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Default, "Status of the application mode", ApplicationMode)},
        #endregion Application Mode
        #endregion DevicePropCodes
        #region Extension - Device Props
        {0xD406, new SonyPropertyData(0xD406, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2050, Groups.MTP, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Default, "Version information of the host in open session")},
        {0xD407, new SonyPropertyData(0xD407, "PerceivedDeviceType", "Perceived Device Type", 2060, Groups.MTP, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Display, "Type of the device")},
        {0xD303, new SonyPropertyData(0xD303, "UseDeviceStageFlag", "Use Device Stage Flag", 2070, Groups.MTP, ReferencePropertyValuesFlags.LiveView, PropertyValuesEvaluationFlags.Display, "That the device can use Device Stage when the PropertyValue is a value other than 0")},
        #endregion Extension - Device Props
        #region Extension - Object Props
        {0xDC01, new SonyPropertyData(0xDC01, "StorageID", "Storage ID", 2080, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the StorageID of the object", StorageId)},
        {0xDC02, new SonyPropertyData(0xDC02, "ObjectFormat", "Object Format", 2090, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the ObjectFormatCode of the object", ObjectFormat)},
        {0xDC03, new SonyPropertyData(0xDC03, "ProtectionStatus", "Protection Status", 2100, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the protection status of the object", ProtectionStatus)},
        {0xDC04, new SonyPropertyData(0xDC04, "ObjectSize", "Object Size", 2110, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the size of the object in units of bytes")},
        {0xDC07, new SonyPropertyData(0xDC07, "ObjectFilename", "Object Filename", 2120, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates an optional string that shows a file name of an object")},
        {0xDC08, new SonyPropertyData(0xDC08, "DateCreated", "Date Created", 2130, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates a string that shows the date and time of object creation")},
        {0xDC09, new SonyPropertyData(0xDC09, "DateModified", "Date Modified", 2140, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates a string that shows the date and time of object update")},
        {0xDC0B, new SonyPropertyData(0xDC0B, "ParentObject", "Parent Object", 2150, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the ObjectHandle of the parent object of the object")},
        {0xDC0D, new SonyPropertyData(0xDC0D, "Hidden", "Hidden", 2160, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates a hidden attribute of the object", Hidden)},
        {0xDC41, new SonyPropertyData(0xDC41, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2170, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates an object-specific identifier (PUOID)")},
        {0xDC44, new SonyPropertyData(0xDC44, "Name", "Name", 2180, Groups.ObjectInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates an optional string that shows a file name of an object")},
        {0xDC81, new SonyPropertyData(0xDC81, "RepresentativeSampleFormat", "Representative Sample Format", 2190, Groups.Thumbnail, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the ObjectFormatCode of the thumbnail image")},
        {0xDC82, new SonyPropertyData(0xDC82, "RepresentativeSampleSize", "Representative Sample Size", 2200, Groups.Thumbnail, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the size of the thumbnail in bytes")},
        {0xDC83, new SonyPropertyData(0xDC83, "RepresentativeSampleHeight", "Representative Sample Height", 2210, Groups.Thumbnail, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the height of the thumbnail in pixels")},
        {0xDC84, new SonyPropertyData(0xDC84, "RepresentativeSampleWidth", "Representative Sample Width", 2220, Groups.Thumbnail, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the width of the thumbnail in pixels")},
        {0xDC86, new SonyPropertyData(0xDC86, "RepresentativeSampleData", "Representative Sample Data", 2230, Groups.Thumbnail, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the thumbnail data")},
        {0xDC87, new SonyPropertyData(0xDC87, "Width", "Width", 2240, Groups.ImageInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the width of the object in pixels")},
        {0xDC88, new SonyPropertyData(0xDC88, "Height", "Height", 2250, Groups.ImageInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the height of the object in pixels")},
        {0xDCD3, new SonyPropertyData(0xDCD3, "ImageBitDepth", "Image Bit Depth", 2260, Groups.ImageInformation, ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the bit depth of the object", ImageBitDepth)},
        {0xDC89, new SonyPropertyData(0xDC89, "Duration", "Duration", 2270, Groups.MovieInformation, ReferencePropertyValuesFlags.MovieShooting | ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the length of the object in msec")},
        {0xDE93, new SonyPropertyData(0xDE93, "SampleRate", "Sample Rate", 2280, Groups.MovieInformation, ReferencePropertyValuesFlags.MovieShooting | ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the sample rate of the object", SampleRate)},
        {0xDE94, new SonyPropertyData(0xDE94, "NumberOfChannels", "Number Of Channels", 2290, Groups.MovieInformation, ReferencePropertyValuesFlags.MovieShooting | ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the number of channels of the object", NumberOfChannels)},
        {0xDE97, new SonyPropertyData(0xDE97, "ScanType", "Scan Type", 2300, Groups.MovieInformation, ReferencePropertyValuesFlags.MovieShooting | ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the scan type of the object", ScanType)},
        {0xDE9A, new SonyPropertyData(0xDE9A, "AudioBitRate", "Audio Bit Rate", 2310, Groups.MovieInformation, ReferencePropertyValuesFlags.MovieShooting | ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the audio bit rate of the object")},
        {0xDE9B, new SonyPropertyData(0xDE9B, "VideoFourCCCode", "Video FourCC Code", 2320, Groups.MovieInformation, ReferencePropertyValuesFlags.MovieShooting | ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "This indicates the FourCC code for the video codec", VideoFourCCCode)},
        {0xDE9C, new SonyPropertyData(0xDE9C, "VideoBitRate", "Video Bit Rate", 2330, Groups.MovieInformation, ReferencePropertyValuesFlags.MovieShooting | ReferencePropertyValuesFlags.ObjectsPropertyValue, PropertyValuesEvaluationFlags.Display, "")},
        #endregion Extension - Object Props
    };

    /// <summary>
    /// Runs after the static tables are filled. It passes the shared static property table itself
    /// and a fixed string to the base constructor, so no per-instance table is built here.
    /// </summary>
    public SonyCamera() : base ( SonyCameraPropertyData , "01/23208" )
    {
    }
}
