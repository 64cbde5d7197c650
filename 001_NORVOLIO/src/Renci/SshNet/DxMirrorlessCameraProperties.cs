/*
 * Builds a fixed catalogue of camera device properties, each keyed by a numeric property code, and
 * hands it to the ttrtll base class whenever an instance is created. Most of the code is static
 * lookup tables that map a raw property value to its display text. The static constructor then
 * builds one ttrrtt per property code and may attach one of those tables, or a new object of an
 * odd-named type, as the value's interpretation. Static field initializers run in textual order
 * before the static constructor body, so every table already exists when the catalogue refers to
 * it. All instances share the same tables and the same catalogue, and nothing in this class
 * changes them after they are built.
 */
using System.Collections.Generic;
using NORVOLIO.Cameras.Settings;

namespace Renci.SshNet {
  /// <summary>
  /// Adds no instance fields and no methods of its own; its whole contribution to ttrtll is the
  /// shared static catalogue passed through the constructor, so any two instances carry exactly the
  /// same definitions.
  /// </summary>
  internal class DxMirrorlessCameraProperties : ttrtll {
    /// <summary>
    /// Unlike every other table here, the keys are strings such as "5568x3712", so a lookup must
    /// pass that width-by-height text; a boxed number never matches. The nine entries are three
    /// sizes (L, M, S) crossed with the three image areas that CaptureAreaCrop names (DX, 1:1,
    /// 16:9). The megapixel figure in each label is width times height: 5568 x 3712 = 20,668,416,
    /// shown as 20.7 M. Referenced by the 0x5003 ImageSize definition.
    /// </summary>
    static readonly Dictionary<object,string> ImageSize = new() {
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
    /// Labels for the 0x5004 image quality definition. Each RAW+JPEG/HEIF key is the matching
    /// JPEG/HEIF-only key plus 8 (0 becomes 8 for BASIC, 2 becomes 10 for NORMAL, 4 becomes 12 for
    /// FINE), while 7 stands alone for RAW; values outside these seven, such as 1 or 3, have no
    /// label.
    /// </summary>
    static readonly Dictionary<object,string> CompressionSetting = new() {
      { 0, "JPEG/HEIF (BASIC)" },
      { 2, "JPEG/HEIF (NORMAL)" },
      { 4, "JPEG/HEIF (FINE)" },
      { 7, "RAW" },
      { 8, "RAW+JPEG/HEIF (BASIC)" },
      { 10, "RAW+JPEG/HEIF (NORMAL)" },
      { 12, "RAW+JPEG/HEIF (FINE)" }
    };

    /// <summary>
    /// Photo white balance labels for the 0x5005 definition. Small keys (2 to 7) and keys from
    /// 32784 up sit in one table. MovieWhiteBalance reuses most of these keys but drops 7 (Flash)
    /// and adds 32789 for following the photo setting, so the two tables cannot stand in for each
    /// other.
    /// </summary>
    static readonly Dictionary<object,string> WhiteBalance = new() {
      { 2, "Auto" },
      { 4, "Direct sunlight" },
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
    /// Labels for the 0x500A focus mode definition, where manual focus is key 1. StillFocusMode and
    /// MovieFocusMode number their modes from 0 and use 4 for MF, so a raw value is only meaningful
    /// against the table of the property code it was read for.
    /// </summary>
    static readonly Dictionary<object,string> FocusMode = new() {
      { 1, "Manual focus (MF)" },
      { 32784, "Single AF(AF-S)" },
      { 32785, "Continuous AF(AF-C)" },
      { 32786, "AF mode auto-switch (AF-A)" },
      { 32787, "Full time AF(AF-F)" }
    };

    /// <summary>
    /// Metering labels for the 0x500B definition. The movie counterpart,
    /// MovieExpososureMeteringMode's table below, has the same keys except 4 (Spot), so a value of
    /// 4 read from the movie property has no label.
    /// </summary>
    static readonly Dictionary<object, string> ExposureMeteringMode = new() {
      { 2, "Center-weighted metering" },
      { 3, "Matrix metering" },
      { 4, "Spot metering" },
      { 32784, "Highlight-weighted metering" }
    };

    /// <summary>
    /// Flash mode labels for the 0x500C definition; keys 1 and 3 have no entry, and every mode
    /// other than Flash off and Red-eye reduction sits at 32784 or above.
    /// </summary>
    static readonly Dictionary<object, string> FlashMode = new() {
      { 2, "Flash off" },
      { 4, "Red-eye reduction" },
      { 32784, "Fill flash" },
      { 32785, "Slow sync" },
      { 32786, "Rear-curtain sync" },
      { 32787, "Slow sync + red-eye" }
    };

    /// <summary>
    /// Built-in flash control mode for the 0xD167 definition: 0 is TTL and 1 is Manual; any other
    /// value has no label.
    /// </summary>
    static readonly Dictionary<object,string> InternalFlashMode = new() {
      { 0, "TTL" },
      { 1, "Manual" }
    };

    /// <summary>
    /// Shooting mode labels for the 0x500E definition. Keys 1 to 4 run M, P, A, S in that order,
    /// not the P, S, A, M order of the labels' usual reading. The three user slots are consecutive
    /// keys 32848 to 32850; which mode such a slot uses is reported separately by 0xD0FC through
    /// the UserMode table.
    /// </summary>
    static readonly Dictionary<object,string> ExposureProgramMode = new() {
      { 1, "[M] Manual" },
      { 2, "[P] Program auto" },
      { 3, "[A] Aperture priority auto" },
      { 4, "[S] Shutter priority auto" },
      { 32784, "[Auto mode] AUTO" },
      { 32792, "[Scene mode] SCENE" },
      { 32848, "[User mode] U1" },
      { 32849, "[User mode] U2" },
      { 32850, "[User mode] U3" }
    };

    /// <summary>
    /// ISO labels for the 0x500F definition; each key equals the ISO number and its label is the
    /// same number as text, 28 entries from 100 to 51200. ExposureIndexEx (0xD0B4) repeats all 28
    /// and adds four Hi keys above 51200, so a value such as 80000 gets a label only through the
    /// extended property.
    /// </summary>
    static readonly Dictionary<object,string> ExposureIndex = new () {
      { 100, "100" },
      { 125, "125" },
      { 160, "160" },
      { 200, "200" },
      { 250, "250" },
      { 320, "320" },
      { 400, "400" },
      { 500, "500" },
      { 640, "640" },
      { 800, "800" },
      { 1000, "1000" },
      { 1250, "1250" },
      { 1600, "1600" },
      { 2000, "2000" },
      { 2500, "2500" },
      { 3200, "3200" },
      { 4000, "4000" },
      { 5000, "5000" },
      { 6400, "6400" },
      { 8000, "8000" },
      { 10000, "10000" },
      { 12800, "12800" },
      { 16000, "16000" },
      { 20000, "20000" },
      { 25600, "25600" },
      { 32000, "32000" },
      { 40000, "40000" },
      { 51200, "51200" }
    };

    /// <summary>
    /// Exposure compensation labels for the 0x5010 definition. Keys are thousandths of an EV,
    /// rounded to one decimal for display: 1666 is 1.666, shown as "+1.7 EV", and -333 is shown as
    /// "-0.3 EV". The 41 keys run from +5000 down to -5000; a value between listed steps, such as
    /// 1667, has no label. ExposureBiasCompensationEx reuses the same keys within plus or minus
    /// 3000.
    /// </summary>
    static readonly Dictionary<object,string> ExposureBiasCompensation = new() {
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
    /// Release mode labels for the 0x5013 definition. Single-frame and continuous high-speed use 1
    /// and 2, while every other mode, including the two high-speed frame capture rates, sits at
    /// 32784 or above.
    /// </summary>
    static readonly Dictionary<object,string> StillCaptureMode = new() {
      { 1, "Single-frame shooting" },
      { 2, "Continuous high-speed shooting" },
      { 32784, "Continuous low-speed shooting" },
      { 32785, "Self-timer" },
      { 32793, "Continuous high-speed shooting (Extended)" },
      { 33039, "High-speed frame capture (C15)" },
      { 33054, "High-speed frame capture (C30)" }
    };

    /// <summary>
    /// Image area labels for the 0xD030 definition. The label texts match the area names inside the
    /// ImageSize labels: the ImageSize keys whose labels say 1:1 are 3712x3712, 2784x2784 and
    /// 1856x1856, which pair with key 4 here.
    /// </summary>
    static readonly Dictionary<object,string> CaptureAreaCrop = new() {
      { 2, "DX" },
      { 4, "1:1" },
      { 5, "16:9" }
    };

    /// <summary>
    /// NEF (RAW) compression labels for the 0xD016 definition. Only 0, 3 and 4 are listed; keys 3
    /// and 4 are told apart in the text solely by the star on key 3.
    /// </summary>
    static readonly Dictionary<object,string> RawCompressionType = new() {
      { 0, "Lossless compressed" },
      { 3, "High efficiency★" },
      { 4, "High efficiency" }
    };

    /// <summary>
    /// Extended ISO labels for the 0xD0B4 definition: the 28 keys of ExposureIndex plus 80000,
    /// 102400, 128000 and 204800, labelled "Hi 0.3" to "Hi 2.0", 32 entries in all. The same four
    /// Hi keys and labels appear in ISOAutoHighLimit and FlashISOAutoHighLimit.
    /// </summary>
    static readonly Dictionary<object,string> ExposureIndexEx = new() {
      { 100, "100" },
      { 125, "125" },
      { 160, "160" },
      { 200, "200" },
      { 250, "250" },
      { 320, "320" },
      { 400, "400" },
      { 500, "500" },
      { 640, "640" },
      { 800, "800" },
      { 1000, "1000" },
      { 1250, "1250" },
      { 1600, "1600" },
      { 2000, "2000" },
      { 2500, "2500" },
      { 3200, "3200" },
      { 4000, "4000" },
      { 5000, "5000" },
      { 6400, "6400" },
      { 8000, "8000" },
      { 10000, "10000" },
      { 12800, "12800" },
      { 16000, "16000" },
      { 20000, "20000" },
      { 25600, "25600" },
      { 32000, "32000" },
      { 40000, "40000" },
      { 51200, "51200" },
      { 80000, "Hi 0.3" },
      { 102400, "Hi 0.7" },
      { 128000, "Hi 1.0" },
      { 204800, "Hi 2.0" }
    };

    /// <summary>
    /// Auto ISO on/off for the 0xD054 definition, with 0 as Off. ISOAutoSetting (0xD16A) uses the
    /// opposite mapping, 0 as On, so the two switches cannot share a table.
    /// </summary>
    static readonly Dictionary<object,string> ISOAutoControl = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Maximum auto ISO labels for the 0xD183 definition. The list starts at 200 rather than 100
    /// and ends with the same four Hi keys as ExposureIndexEx, 29 entries; a stored limit of 100 or
    /// 160 has no label.
    /// </summary>
    static readonly Dictionary<object,string> ISOAutoHighLimit = new() {
      { 200, "200" },
      { 250, "250" },
      { 320, "320" },
      { 400, "400" },
      { 500, "500" },
      { 640, "640" },
      { 800, "800" },
      { 1000, "1000" },
      { 1250, "1250" },
      { 1600, "1600" },
      { 2000, "2000" },
      { 2500, "2500" },
      { 3200, "3200" },
      { 4000, "4000" },
      { 5000, "5000" },
      { 6400, "6400" },
      { 8000, "8000" },
      { 10000, "10000" },
      { 12800, "12800" },
      { 16000, "16000" },
      { 20000, "20000" },
      { 25600, "25600" },
      { 32000, "32000" },
      { 40000, "40000" },
      { 51200, "51200" },
      { 80000, "Hi 0.3" },
      { 102400, "Hi 0.7" },
      { 128000, "Hi 1.0" },
      { 204800, "Hi 2.0" }
    };

    /// <summary>
    /// Minimum shutter speed labels for the 0xD164 definition. The keys are codes, not durations:
    /// 65537 is "1 sec." and 131073 is "2 sec.". The last key, 4294967295, is above int.MaxValue,
    /// so C# types the literal as uint; boxed in this object-keyed table it matches only a boxed
    /// uint, while every other key is a boxed int. When this setting is Auto, 0xD1F4 carries the
    /// correction value.
    /// </summary>
    static readonly Dictionary<object,string> ISOAutoShutterTime = new() {
      { 67536, "1/2000 sec." },
      { 67136, "1/1600 sec." },
      { 66786, "1/1250 sec." },
      { 66536, "1/1000 sec." },
      { 66336, "1/800 sec." },
      { 66176, "1/640 sec." },
      { 66036, "1/500 sec." },
      { 65936, "1/400 sec." },
      { 65856, "1/320 sec." },
      { 65786, "1/250 sec." },
      { 65736, "1/200 sec." },
      { 65696, "1/160 sec." },
      { 65661, "1/125 sec." },
      { 65636, "1/100 sec." },
      { 65616, "1/80 sec." },
      { 65596, "1/60 sec." },
      { 65586, "1/50 sec." },
      { 65576, "1/40 sec." },
      { 65566, "1/30 sec." },
      { 65561, "1/25 sec." },
      { 65556, "1/20 sec." },
      { 65551, "1/15 sec." },
      { 65549, "1/13 sec." },
      { 65546, "1/10 sec." },
      { 65544, "1/8 sec." },
      { 65542, "1/6 sec." },
      { 65541, "1/5 sec." },
      { 65540, "1/4 sec." },
      { 65539, "1/3 sec." },
      { 655385, "1/2.5 sec." },
      { 65538, "1/2 sec." },
      { 655376, "1/1.6 sec." },
      { 655373, "1/1.3 sec." },
      { 65537, "1 sec." },
      { 131073, "2 sec." },
      { 262145, "4 sec." },
      { 524289, "8 sec." },
      { 983041, "15 sec." },
      { 1966081, "30 sec." },
      { 4294967295, "Auto" }
    };

    /// <summary>
    /// Photo auto white balance variants for the 0xD141 definition, keys 0 to 2. MovieWbAutoType
    /// holds identical keys and labels for the movie property 0xD211, but as a separate dictionary
    /// object.
    /// </summary>
    static readonly Dictionary<object,string> WbAutoType = new() {
      { 0, "Keep overall atmosphere" },
      { 1, "Keep warm lighting colors" },
      { 2, "Keep white" }
    };

    /// <summary>
    /// Fluorescent light source labels for the 0xD14F definition; keys start at 3, so 0 to 2 have
    /// no label. MovieWbFluorescentType repeats them for 0xD214.
    /// </summary>
    static readonly Dictionary<object,string> WbFluorescentType = new() {
      { 3, "White fluorescent lamp" },
      { 4, "Day white fluorescent lamp" },
      { 5, "Daylight fluorescent lamp" }
    };

    /// <summary>
    /// Preset manual slot selector for the 0xD01F definition: key n selects slot d-n, whose value,
    /// fine tune, comment and protection each live under their own property code below.
    /// </summary>
    static readonly Dictionary<object,string> WbPresetDataNo = new() {
      { 1, "d-1" },
      { 2, "d-2" },
      { 3, "d-3" },
      { 4, "d-4" },
      { 5, "d-5" },
      { 6, "d-6" }
    };

    /// <summary>
    /// Protection flag of photo preset d-1, referenced by 0xD158. The other d-1 codes are 0xD026
    /// (value), 0xD152 (fine tune) and 0xD021 (comment). Each of the six protect tables is a
    /// separate dictionary with the same two entries, so changing one leaves the others alone.
    /// </summary>
    static readonly Dictionary<object,string> WbPresetProtect1 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Protection flag of photo preset d-2, referenced by 0xD159; its siblings are 0xD027 (value),
    /// 0xD153 (fine tune) and 0xD022 (comment).
    /// </summary>
    static readonly Dictionary<object,string> WbPresetProtect2 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Protection flag of photo preset d-3, referenced by 0xD15A; its siblings are 0xD028, 0xD154
    /// and 0xD023. The next protect code is 0xD15C, not 0xD15B, because 0xD15B belongs to
    /// ActiveFolder.
    /// </summary>
    static readonly Dictionary<object,string> WbPresetProtect3 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Protection flag of photo preset d-4, referenced by 0xD15C; its siblings are 0xD029, 0xD155
    /// and 0xD024. Codes for d-5 and d-6 jump to the 0xD03x range, so preset codes cannot be
    /// derived by counting up from d-1.
    /// </summary>
    static readonly Dictionary<object,string> WbPresetProtect4 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Protection flag of photo preset d-5, referenced by 0xD03C; its siblings are 0xD03E (value),
    /// 0xD03A (fine tune) and 0xD038 (comment).
    /// </summary>
    static readonly Dictionary<object,string> WbPresetProtect5 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Protection flag of photo preset d-6, referenced by 0xD03D; its siblings are 0xD03F (value),
    /// 0xD03B (fine tune) and 0xD039 (comment).
    /// </summary>
    static readonly Dictionary<object,string> WbPresetProtect6 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Color space labels for the 0xD032 definition. Key 100 depends on another property: its label
    /// ties it to ToneMode (0x1D01C), where 2 means HLG.
    /// </summary>
    static readonly Dictionary<object,string> ColorSpace = new() {
      { 0, "sRGB" },
      { 1, "Adobe RGB" },
      { 100, "BT.2100 (Only when the ToneMode property is [HLG])" }
    };

    /// <summary>
    /// Active D-Lighting labels for the photo property 0xD14E. Key 1 is absent, and Auto is 65535;
    /// MovieActive_D_Lighting has the same keys without 65535. The same 0 and 2 to 5 pattern, with
    /// 65535 for Auto, recurs in HDRStrength and ADLBracketingStep.
    /// </summary>
    static readonly Dictionary<object,string> Active_D_Lighting = new() {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
      { 5, "Extra high" },
      { 65535, "Auto" }
    };

    /// <summary>
    /// Long exposure noise reduction switch for the 0xD06B definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> NoiseReduction = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// High ISO noise reduction labels for the 0xD070 definition. Key 1 is skipped, so levels are 2
    /// to 4; VignetteControl, SkinSoftening and the movie counterparts follow the same numbering.
    /// </summary>
    static readonly Dictionary<object,string> NoiseReductionHiIso = new() {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" }
    };

    /// <summary>
    /// Vignette control labels for the 0xD0F7 definition, with the same 0, 2, 3, 4 numbering as
    /// NoiseReductionHiIso; a raw 1 has no label.
    /// </summary>
    static readonly Dictionary<object,string> VignetteControl = new() {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" }
    };

    /// <summary>
    /// Diffraction compensation switch for the photo property 0xD0BA; MovieDiffractionCompensation
    /// serves the movie property 0xD23F.
    /// </summary>
    static readonly Dictionary<object,string> DiffractionCompensation = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Auto distortion control switch for the photo property 0xD0F8; MovieAutoDistortion serves
    /// 0xD0BC.
    /// </summary>
    static readonly Dictionary<object,string> AutoDistortion = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Flicker reduction switch for the photo property 0xD0B7. The movie side uses a different
    /// table, DecreaseFlicker, whose keys are mains frequencies rather than on/off.
    /// </summary>
    static readonly Dictionary<object,string> FlickerReductionSetting = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// High-frequency flicker reduction for the photo property 0x1D031. The shutter speed the
    /// camera settles on for this mode is read from 0x1D03D, which uses an object of type ttttrr
    /// instead of a table.
    /// </summary>
    static readonly Dictionary<object,string> HighFrequencyFlickerReduction = new() {
      { 0, "Off" },
      { 1, "On (shutter speed fine-tuning)" }
    };

    /// <summary>
    /// Live view focus mode labels for the 0xD061 definition: 0 AF-S, 1 AF-C, 4 MF, 5 AF-A. Keys 2
    /// and 3 are absent, whereas MovieFocusMode uses 2 for AF-F.
    /// </summary>
    static readonly Dictionary<object,string> StillFocusMode = new() {
      { 0, "AF-S - Single AF" },
      { 1, "AF-C - Continuous AF" },
      { 4, "MF - Manual focus" },
      { 5, "AF-A - AF mode auto-switch" }
    };

    /// <summary>
    /// Photo AF-area mode labels for the 0xD05D definition. The two custom wide-area keys, 32798
    /// (C1) and 32799 (C2), have their area sizes in 0x1D046 and 0x1D047.
    /// </summary>
    static readonly Dictionary<object,string> StillFocusMeteringMode = new() {
      { 2, "Dynamic AF (S)" },
      { 32784, "Single-point AF" },
      { 32785, "Auto-area AF" },
      { 32786, "3D-Tracking" },
      { 32787, "Dynamic AF (M)" },
      { 32788, "Dynamic AF (L)" },
      { 32791, "Pinpoint AF" },
      { 32792, "Wide-area AF (S)" },
      { 32793, "Wide-area AF (L)" },
      { 32798, "Wide-area AF (C1)" },
      { 32799, "Wide-area AF (C2)" }
    };

    /// <summary>
    /// Photo MF subject detection area for the 0x1D03E definition; 255 means All.
    /// MovieMFSubjectDetectionArea holds the same entries for 0x1D03F.
    /// </summary>
    static readonly Dictionary<object,string> MFSubjectDetectionArea = new() {
      { 0, "Off" },
      { 1, "Wide (S)" },
      { 2, "Wide (L)" },
      { 255, "All" }
    };

    /// <summary>
    /// Photo AF subject detection for the 0x1D005 definition, keys 0 to 6 with none skipped.
    /// MovieAFSubjectDetection repeats them for 0x1D006.
    /// </summary>
    static readonly Dictionary<object,string> AFSubjectDetection = new() {
      { 0, "Off" },
      { 1, "Auto" },
      { 2, "People" },
      { 3, "Animal" },
      { 4, "Vehicle" },
      { 5, "Birds" },
      { 6, "Airplane" }
    };

    /// <summary>
    /// Photo vibration reduction for the 0xD138 definition, keys 0 to 2. MovieVibrationReduction
    /// adds 100 to defer to this photo setting.
    /// </summary>
    static readonly Dictionary<object,string> VibrationReduction = new() {
      { 0, "Off" },
      { 1, "Normal" },
      { 2, "Sport" }
    };

    /// <summary>
    /// Auto bracketing set for the 0xD078 definition. The labels name the kinds whose step and
    /// pattern tables appear further down: AE (0xD0C1, 0xD0C2), WB (0xD0C4, 0xD0C5) and ADL
    /// (0xD0C6, 0xD0C7).
    /// </summary>
    static readonly Dictionary<object,string> BracketingType = new() {
      { 0, "AE & flash" },
      { 1, "AE only" },
      { 2, "Flash only" },
      { 3, "WB bracketing" },
      { 4, "ADL bracketing" }
    };

    /// <summary>
    /// HDR mode for the 0xD130 definition: 0, 1 and 257. The same 257 means "On (customize focus
    /// area)" in ProductReviewMode, another case where one number means different things in
    /// different tables.
    /// </summary>
    static readonly Dictionary<object,string> HDRMode = new() {
      { 0, "Off" },
      { 1, "On (single photo)" },
      { 257, "On (series)" }
    };

    /// <summary>
    /// HDR strength for the 0xD132 definition, with Auto at 65535 and key 1 absent.
    /// </summary>
    static readonly Dictionary<object,string> HDRStrength = new() {
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
      { 5, "Extra high" },
      { 65535, "Auto" }
    };

    /// <summary>
    /// HDR individual-image saving switch for the 0xD133 definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> HDRSaveIndividualImages = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Photo tone mode for the 0x1D01C definition: 0 SDR, 2 HLG, with 1 absent. MovieH265ToneMode
    /// fills 1 with N-Log, so the photo and movie tone values are not one set.
    /// </summary>
    static readonly Dictionary<object,string> ToneMode = new() {
      { 0, "SDR" },
      { 2, "HLG" }
    };

    /// <summary>
    /// Photo skin softening for the 0x1D017 definition, levels 2 to 4 with key 1 skipped;
    /// MovieSkinSoftening adds 100 for following this setting.
    /// </summary>
    static readonly Dictionary<object,string> SkinSoftening = new() {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" }
    };

    /// <summary>
    /// Photo portrait impression balance for the 0x1D019 definition, keys 0 to 3 with none skipped;
    /// the movie copy serves 0x1D01A.
    /// </summary>
    static readonly Dictionary<object,string> PortraitImpressionBalance = new() {
      { 0, "Off" },
      { 1, "Mode 1" },
      { 2, "Mode 2" },
      { 3, "Mode 3" }
    };

    /// <summary>
    /// Movie file type labels for the 0xD0AF definition. The three keys are large and not
    /// consecutive, so a type cannot be computed from its position. The 0x1D001 tone mode
    /// description refers to the 10-bit MOV type listed here.
    /// </summary>
    static readonly Dictionary<object,string> MovieFileType = new() {
      { 2049, "H.264 8-bit(MP4)" },
      { 67584, "H.265 8-bit(MOV)" },
      { 68096, "H.265 10-bit(MOV)" }
    };

    /// <summary>
    /// H.265 tone mode for the 0x1D001 definition: 0 SDR, 1 N-Log, 2 HLG. Key 2 means HLG here as
    /// in the photo ToneMode table, but key 1 exists only here.
    /// </summary>
    static readonly Dictionary<object,string> MovieH265ToneMode = new() {
      { 0, "SDR" },
      { 1, "N-Log" },
      { 2, "HLG" }
    };

    /// <summary>
    /// Movie maximum auto ISO for the 0xD0AE definition, 22 entries from 200 to 25600 with no Hi
    /// keys. A stored 32000 or 80000 is labelled for photo limits but not here.
    /// </summary>
    static readonly Dictionary<object,string> MovieISOAutoHighLimit = new() {
      { 200, "200" },
      { 250, "250" },
      { 320, "320" },
      { 400, "400" },
      { 500, "500" },
      { 640, "640" },
      { 800, "800" },
      { 1000, "1000" },
      { 1250, "1250" },
      { 1600, "1600" },
      { 2000, "2000" },
      { 2500, "2500" },
      { 3200, "3200" },
      { 4000, "4000" },
      { 5000, "5000" },
      { 6400, "6400" },
      { 8000, "8000" },
      { 10000, "10000" },
      { 12800, "12800" },
      { 16000, "16000" },
      { 20000, "20000" },
      { 25600, "25600" }
    };

    /// <summary>
    /// Movie auto ISO control in mode M for the 0xD0AD definition: 0 Off, 1 On, the same mapping as
    /// the photo ISOAutoControl.
    /// </summary>
    static readonly Dictionary<object,string> MovieISOAutoControl = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Movie ISO in mode M for the 0xD1AA definition: 49 keys from 100 to 25600, each equal to its
    /// label. It includes in-between values such as 110, 140 and 180 that have no label in the
    /// photo ExposureIndex table.
    /// </summary>
    static readonly Dictionary<object,string> MovieExposureIndex = new() {
      { 100, "100" },
      { 110, "110" },
      { 125, "125" },
      { 140, "140" },
      { 160, "160" },
      { 180, "180" },
      { 200, "200" },
      { 220, "220" },
      { 250, "250" },
      { 280, "280" },
      { 320, "320" },
      { 360, "360" },
      { 400, "400" },
      { 450, "450" },
      { 500, "500" },
      { 560, "560" },
      { 640, "640" },
      { 720, "720" },
      { 800, "800" },
      { 900, "900" },
      { 1000, "1000" },
      { 1100, "1100" },
      { 1250, "1250" },
      { 1400, "1400" },
      { 1600, "1600" },
      { 1800, "1800" },
      { 2000, "2000" },
      { 2200, "2200" },
      { 2500, "2500" },
      { 2800, "2800" },
      { 3200, "3200" },
      { 3600, "3600" },
      { 4000, "4000" },
      { 4500, "4500" },
      { 5000, "5000" },
      { 5600, "5600" },
      { 6400, "6400" },
      { 7200, "7200" },
      { 8000, "8000" },
      { 9000, "9000" },
      { 10000, "10000" },
      { 11400, "11400" },
      { 12800, "12800" },
      { 14400, "14400" },
      { 16000, "16000" },
      { 18000, "18000" },
      { 20000, "20000" },
      { 22800, "22800" },
      { 25600, "25600" }
    };

    /// <summary>
    /// Movie white balance for the 0xD23A definition. Same as the photo table but without 7 (Flash)
    /// and with 32789 meaning the photo settings are used.
    /// </summary>
    static readonly Dictionary<object,string> MovieWhiteBalance = new() {
      { 2, "Auto" },
      { 4, "Direct Sunlight" },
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
    /// Movie auto white balance variants for the 0xD211 definition; the keys and labels match
    /// WbAutoType but live in a separate dictionary.
    /// </summary>
    static readonly Dictionary<object,string> MovieWbAutoType = new() {
      { 0, "Keep overall atmosphere" },
      { 1, "Keep warm lighting colors" },
      { 2, "Keep white" }
    };

    /// <summary>
    /// Movie fluorescent light source for the 0xD214 definition, keys 3 to 5 as in the photo table.
    /// </summary>
    static readonly Dictionary<object,string> MovieWbFluorescentType = new() {
      { 3, "White fluorescent lamp" },
      { 4, "Day white fluorescent lamp" },
      { 5, "Daylight fluorescent lamp" }
    };

    /// <summary>
    /// Movie preset manual selector for the 0xD21C definition: key n selects slot d-n, whose data
    /// use consecutive codes per kind (values 0xD223 to 0xD228, tunes 0xD229 to 0xD22E, comments
    /// 0xD21D to 0xD222, protection 0xD22F to 0xD234), unlike the photo presets.
    /// </summary>
    static readonly Dictionary<object,string> MovieWbPresetDataNo = new() {
      { 1, "d-1" },
      { 2, "d-2" },
      { 3, "d-3" },
      { 4, "d-4" },
      { 5, "d-5" },
      { 6, "d-6" }
    };

    /// <summary>
    /// Protection flag of movie preset d-1, referenced by 0xD22F; its siblings are 0xD223 (value),
    /// 0xD229 (fine tune) and 0xD21D (comment).
    /// </summary>
    static readonly Dictionary<object,string> MovieWbPresetProtect1 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Protection flag of movie preset d-2, referenced by 0xD230; its siblings are 0xD224, 0xD22A
    /// and 0xD21E.
    /// </summary>
    static readonly Dictionary<object,string> MovieWbPresetProtect2 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Protection flag of movie preset d-3, referenced by 0xD231; its siblings are 0xD225, 0xD22B
    /// and 0xD21F.
    /// </summary>
    static readonly Dictionary<object,string> MovieWbPresetProtect3 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Protection flag of movie preset d-4, referenced by 0xD232; its siblings are 0xD226, 0xD22C
    /// and 0xD220.
    /// </summary>
    static readonly Dictionary<object,string> MovieWbPresetProtect4 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Protection flag of movie preset d-5, referenced by 0xD233; its siblings are 0xD227, 0xD22D
    /// and 0xD221.
    /// </summary>
    static readonly Dictionary<object,string> MovieWbPresetProtect5 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Protection flag of movie preset d-6, referenced by 0xD234; its siblings are 0xD228, 0xD22E
    /// and 0xD222.
    /// </summary>
    static readonly Dictionary<object,string> MovieWbPresetProtect6 = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Movie Active D-Lighting for the 0xD23B definition. It matches the photo table except that
    /// 65535 (Auto) is missing, so a movie value of 65535 has no label.
    /// </summary>
    static readonly Dictionary<object,string> MovieActive_D_Lighting = new() {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
      { 5, "Extra high" }
    };

    /// <summary>
    /// Movie high ISO noise reduction for the 0xD236 definition, with the photo numbering 0, 2, 3,
    /// 4.
    /// </summary>
    static readonly Dictionary<object,string> MovieNoiseReductionHiIso = new() {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" }
    };

    /// <summary>
    /// Movie vignette control for the 0xD23E definition, with the photo numbering 0, 2, 3, 4.
    /// </summary>
    static readonly Dictionary<object,string> MovieVignetteControl = new() {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" }
    };

    /// <summary>
    /// Movie diffraction compensation switch for the 0xD23F definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> MovieDiffractionCompensation = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Movie auto distortion control switch for the 0xD0BC definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> MovieAutoDistortion = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Movie flicker reduction for the 0xD034 definition. Keys pick a mains frequency, 0 for 50 Hz
    /// and 1 for 60 Hz, with 255 for Auto, rather than the on/off of the photo table.
    /// </summary>
    static readonly Dictionary<object,string> DecreaseFlicker = new() {
      { 0, "50 Hz" },
      { 1, "60 Hz" },
      { 255, "Auto" }
    };

    /// <summary>
    /// Movie skin softening for the 0x1D018 definition: the photo levels plus 100 meaning the photo
    /// SkinSoftening value applies.
    /// </summary>
    static readonly Dictionary<object,string> MovieSkinSoftening = new() {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
      { 100, "Same as photo settings" }
    };

    /// <summary>
    /// Movie portrait impression balance for the 0x1D01A definition, keys 0 to 3 like the photo
    /// table.
    /// </summary>
    static readonly Dictionary<object,string> MoviePortraitImpressionBalance = new() {
      { 0, "Off" },
      { 1, "Mode 1" },
      { 2, "Mode 2" },
      { 3, "Mode 3" }
    };

    /// <summary>
    /// Movie high-frequency flicker reduction for the 0x1D032 definition. Key 1 carries a different
    /// label from the photo table, so the two are kept apart.
    /// </summary>
    static readonly Dictionary<object,string> MovieHighFrequencyFlickerReduction = new() {
      { 0, "Off" },
      { 1, "ON (High resolution shutter setting)" }
    };

    /// <summary>
    /// Movie metering for the 0xD1AF definition: the photo metering keys without 4 (Spot).
    /// </summary>
    static readonly Dictionary<object,string> MovieExposureMeteringMode = new() {
      { 2, "Center-weighted metering" },
      { 3, "Matrix metering" },
      { 32784, "Highlight-weighted metering" }
    };

    /// <summary>
    /// Movie focus mode for the 0xD1FA definition: 0 AF-S, 1 AF-C, 2 AF-F, 4 MF. It shares 0, 1 and
    /// 4 with StillFocusMode but uses 2 where the photo table has no entry, and lacks the photo 5.
    /// </summary>
    static readonly Dictionary<object,string> MovieFocusMode = new() {
      { 0, "AF-S" },
      { 1, "AF-C" },
      { 2, "AF-F" },
      { 4, "MF" }
    };

    /// <summary>
    /// Movie AF-area mode for the 0xD1F8 definition. It shares the single-point, auto-area and
    /// wide-area keys with the photo table, lacks the dynamic and 3D-tracking keys, and adds 32819
    /// for target tracking. The C1 and C2 sizes are held in 0x1D048 and 0x1D049.
    /// </summary>
    static readonly Dictionary<object,string> MovieFocusMeteringMode = new() {
      { 32784, "Single-point AF mode" },
      { 32785, "Auto-area AF mode" },
      { 32792, "Wide-area AF (S)" },
      { 32793, "Wide-area AF (L)" },
      { 32798, "Wide-area AF (C1)" },
      { 32799, "Wide-area AF (C2)" },
      { 32819, "Target tracking AF" }
    };

    /// <summary>
    /// Movie AF subject detection for the 0x1D006 definition, the same seven entries as the photo
    /// table.
    /// </summary>
    static readonly Dictionary<object,string> MovieAFSubjectDetection = new() {
      { 0, "Off" },
      { 1, "Auto" },
      { 2, "People" },
      { 3, "Animal" },
      { 4, "Vehicle" },
      { 5, "Birds" },
      { 6, "Airplane" }
    };

    /// <summary>
    /// Movie MF subject detection area for the 0x1D03F definition, the same entries as the photo
    /// table, with 255 for All.
    /// </summary>
    static readonly Dictionary<object,string> MovieMFSubjectDetectionArea = new() {
      { 0, "Off" },
      { 1, "Wide (S)" },
      { 2, "Wide (L)" },
      { 255, "All" }
    };

    /// <summary>
    /// Video self-timer for the 0x1D060 definition. Each non-zero key equals its delay in seconds
    /// (2 and 10); other delays have no label.
    /// </summary>
    static readonly Dictionary<object,string> VideoSelfTimer = new() {
      { 0, "Off" },
      { 2, "2 s" },
      { 10, "10 s" }
    };

    /// <summary>
    /// Switch for AF drive when no subject is detected, used by the 0x1D014 definition: 0 Off, 1
    /// On.
    /// </summary>
    static readonly Dictionary<object,string> AFWhenSubjectNotDetected = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Movie vibration reduction for the 0xD1F9 definition: the photo keys 0 to 2 plus 100, meaning
    /// the photo VibrationReduction value applies.
    /// </summary>
    static readonly Dictionary<object,string> MovieVibrationReduction = new() {
      { 0, "Off" },
      { 1, "Normal" },
      { 2, "Sport" },
      { 100, "Same as photo settings" }
    };

    /// <summary>
    /// Product review mode for the 0x1D05F definition: 0, 1 and 257, where 257 is the focus-area
    /// variant.
    /// </summary>
    static readonly Dictionary<object,string> ProductReviewMode = new() {
      { 0, "Off" },
      { 1, "On" },
      { 257, "On (customize focus area)" }
    };

    /// <summary>
    /// Electronic VR switch for the 0xD314 definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> ElectronicVR = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Microphone sensitivity mode for the 0xD0A2 definition. With 1 (manual) the level itself is
    /// in 0xD0A8, which has no table of its own.
    /// </summary>
    static readonly Dictionary<object,string> MovieRecordMicrophoneLevel = new() {
      { 0, "Auto sensitivity" },
      { 1, "Manual sensitivity" },
      { 2, "Recording off" }
    };

    /// <summary>
    /// Attenuator switch for the 0xD23D definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> MovieAttenuator = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Frequency response for the 0xD0AC definition: 0 Wide range, 1 Vocal range.
    /// </summary>
    static readonly Dictionary<object,string> MovieRecordingZone = new() {
      { 0, "Wide range" },
      { 1, "Vocal range" }
    };

    /// <summary>
    /// Wind noise reduction switch for the 0xD0AA definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> MovieWindNoiseReduction = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Time code recording for the 0xD1FB definition; 2 adds HDMI output. The rest of the time code
    /// group is 0xD1FC (count up), 0xD1FD (origin, an object of type llllltt) and 0xD1FE (drop
    /// frame).
    /// </summary>
    static readonly Dictionary<object,string> RecordTimeCodes = new() {
      { 0, "Off" },
      { 1, "On" },
      { 2, "On (with HDMI external output)" }
    };

    /// <summary>
    /// Time code count up method for the 0xD1FC definition: 0 Rec Run, 1 Free Run.
    /// </summary>
    static readonly Dictionary<object,string> CountUpMethod = new() {
      { 0, "Rec Run" },
      { 1, "Free Run" }
    };

    /// <summary>
    /// Drop frame switch for the 0xD1FE definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> DropFrame = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// HDMI external recording control switch for the 0xD1DE definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> ExternalRecordingControl = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Hi-Res Zoom switch for the 0x1D033 definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> HiResZoom = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// AF-C priority selection for the 0xD048 definition: 0, 2, 3. The AF-S table at 0xD049 lacks
    /// 2, so a value of 2 is only labelled for AF-C.
    /// </summary>
    static readonly Dictionary<object,string> DynamicAFonAFC = new() {
      { 0, "Release" },
      { 2, "Focus/ Release" },
      { 3, "Focus" }
    };

    /// <summary>
    /// AF-S priority selection for the 0xD049 definition: 0 Release, 3 Focus.
    /// </summary>
    static readonly Dictionary<object,string> DynamicAFonAFS = new() {
      { 0, "Release" },
      { 3, "Focus" }
    };

    /// <summary>
    /// Number of focus points for the 0xD08D definition: 0 all, 1 alternating.
    /// </summary>
    static readonly Dictionary<object,string> EnableAFAreaPoint = new() {
      { 0, "All points" },
      { 1, "Alternating points" }
    };

    /// <summary>
    /// Focus point wrap-around for the 0xD04F definition: 0 No wrap, 1 Wrap.
    /// </summary>
    static readonly Dictionary<object,string> FocusAreaSelect = new() {
      { 0, "No wrap" },
      { 1, "Wrap" }
    };

    /// <summary>
    /// ISO step value for the 0xD055 definition. Keys read as sixths of a stop against their
    /// labels: 2/6 = 1/3 step and 6/6 = 1 step.
    /// </summary>
    static readonly Dictionary<object,string> IsoStep = new() {
      { 2, "1/3 step" },
      { 6, "1 step" }
    };

    /// <summary>
    /// EV step for the 0xD056 definition, on the same sixths reading as IsoStep: 2 is 1/3, 3 is 1/2
    /// and 6 is 1 step. Key 6 keeps 1/3-step correction per its label.
    /// </summary>
    static readonly Dictionary<object,string> ExposureEVStep = new() {
      { 2, "1/3 step (correction 1/3 step)" },
      { 3, "1/2 step (correction 1/2 step)" },
      { 6, "1 step (correction 1/3 step)" }
    };

    /// <summary>
    /// Face detection on matrix metering for the 0xD09F definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> MatrixMetering = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Center-weighted area for the 0xD059 definition: 0 Small, 1 Standard, 255 Average.
    /// </summary>
    static readonly Dictionary<object,string> CenterWeightedExRange = new() {
      { 0, "Small" },
      { 1, "Standard" },
      { 255, "Average" }
    };

    /// <summary>
    /// Continuous low-speed rate for the 0xD068 definition; each key equals its frames per second,
    /// 1 to 5.
    /// </summary>
    static readonly Dictionary<object,string> CspeedLow = new() {
      { 1, "1 fps" },
      { 2, "2 fps" },
      { 3, "3 fps" },
      { 4, "4 fps" },
      { 5, "5 fps" }
    };

    /// <summary>
    /// Pre-capture pre-release time for the 0x1D025 definition. Non-zero keys are tenths of a
    /// second: 3 is 0.3 sec. and 10 is 1.0 sec.
    /// </summary>
    static readonly Dictionary<object,string> PreCapturePreReleaseBurst = new() {
      { 0, "Off" },
      { 3, "0.3 sec." },
      { 5, "0.5 sec." },
      { 10, "1.0 sec." }
    };

    /// <summary>
    /// Pre-capture post-release time for the 0x1D026 definition. Keys are tenths of a second (10,
    /// 20, 30 for 1 to 3 sec.) and 255 is Maximum.
    /// </summary>
    static readonly Dictionary<object,string> PreCapturePostReleaseBurst = new() {
      { 10, "1.0 sec." },
      { 20, "2.0 sec." },
      { 30, "3.0 sec." },
      { 255, "Maximum" }
    };

    /// <summary>
    /// Shutter type for the 0xD20D definition: 0 mechanical, 1 electronic front-curtain, 2 Auto.
    /// </summary>
    static readonly Dictionary<object,string> ShutterType = new() {
      { 0, "Mechanical shutter" },
      { 1, "Electronic front-curtain shutter" },
      { 2, "Auto" }
    };

    /// <summary>
    /// Photo extended shutter speeds in mode M, used by the 0xD16E definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> ExtendedShutterSpeedsManual = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// File number sequence switch for the 0xD06C definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> NumberingMode = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Photo live view mode for the 0xD17B definition. With 1, ease of viewing, the sub-settings
    /// 0x1D036, 0x1D007 and 0x1D008 to 0x1D00C apply.
    /// </summary>
    static readonly Dictionary<object,string> ViewMode = new() {
      { 0, "Priority to shooting settings" },
      { 1, "Ease of viewing" }
    };

    /// <summary>
    /// When setting effects are shown in live view, for the 0x1D036 definition: 0 only without
    /// flash, 1 always.
    /// </summary>
    static readonly Dictionary<object,string> ViewModeShowEffectsOfSettings = new() {
      { 0, "Only when flash is not used" },
      { 1, "Always" }
    };

    /// <summary>
    /// Ease-of-viewing choice for the 0x1D007 definition. The descriptions of 0x1D008 to 0x1D00C
    /// all sit under its Custom branch, key 1.
    /// </summary>
    static readonly Dictionary<object,string> ViewModeEaseOfViewing = new() {
      { 0, "Auto" },
      { 1, "Custom" }
    };

    /// <summary>
    /// Live view white balance under Custom, for the 0x1D008 definition. With 2 (colour
    /// temperature) the kelvin value is in 0x1D009, which has no table, and its fine tune is in
    /// 0x1D00A.
    /// </summary>
    static readonly Dictionary<object,string> ViewModeWhiteBalance = new() {
      { 0, "Use shooting settings" },
      { 1, "Auto" },
      { 2, "Color temperature setting" }
    };

    /// <summary>
    /// Live view Picture Control under Custom, for the 0x1D00B definition: 0 uses shooting
    /// settings, 1 ease of viewing.
    /// </summary>
    static readonly Dictionary<object,string> ViewModePictureControl = new() {
      { 0, "Use shooting settings" },
      { 1, "Ease of viewing" }
    };

    /// <summary>
    /// Live view shadow correction under Custom, for the 0x1D00C definition. Keys 1 to 3 map to
    /// "+1" to "+3".
    /// </summary>
    static readonly Dictionary<object,string> ViewModeBrightenShadow = new() {
      { 0, "Off" },
      { 1, "+1" },
      { 2, "+2" },
      { 3, "+3" }
    };

    /// <summary>
    /// Starlight view switch for the 0x1D00E definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> StarlightView = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Flash sync speed for the 0xD074 definition. The two auto FP keys, 2147549434 and 2147549384,
    /// exceed int.MaxValue, so C# types them as uint and they box as uint, while the other six box
    /// as int; a lookup matches each group only with that runtime type. Key 65736 here means plain
    /// 1/200 s and is a different key from the auto FP 1/200 entry.
    /// </summary>
    static readonly Dictionary<object,string> FlashSyncSpeed = new() {
      { 2147549434, "1/250 s (auto FP)" },
      { 2147549384, "1/200 s (auto FP)" },
      { 65736, "1/200 s" },
      { 65696, "1/160 s" },
      { 65661, "1/125 s" },
      { 65636, "1/100 s" },
      { 65616, "1/80 s" },
      { 65596, "1/60 s" }
    };

    /// <summary>
    /// Slowest flash shutter speed for the 0xD075 definition. All twelve keys also appear in
    /// ISOAutoShutterTime, with "s" instead of "sec." in the label: 65596 is "1/60 s" here and
    /// "1/60 sec." there.
    /// </summary>
    static readonly Dictionary<object,string> FlashSlowSpeedLimit = new() {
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

    /// <summary>
    /// Exposure compensation scope when flash is used, for the 0xD118 definition: 0 entire frame, 1
    /// background only.
    /// </summary>
    static readonly Dictionary<object,string> ExposureCompFlashUsed = new() {
      { 0, "Entire frame" },
      { 1, "Background only" }
    };

    /// <summary>
    /// Auto flash ISO sensitivity control for the 0xD1C5 definition: 0 subject and background, 1
    /// subject only.
    /// </summary>
    static readonly Dictionary<object,string> AutoFlashIsoSensitivityControl = new() {
      { 0, "Subject and background" },
      { 1, "Subject only" }
    };

    /// <summary>
    /// Mode-M auto bracketing factors for the 0xD079 definition, keys 0 to 4 with none skipped.
    /// </summary>
    static readonly Dictionary<object,string> SelectBracketChangeFactor = new() {
      { 0, "Flash/speed" },
      { 1, "Flash/speed/aperture" },
      { 2, "Flash/aperture" },
      { 3, "Flash only" },
      { 4, "Flash/ISO sensitivity" }
    };

    /// <summary>
    /// Bracketing order for the 0xD07A definition: 0 starts at the metered value, 1 starts under.
    /// </summary>
    static readonly Dictionary<object,string> BracketingOrder = new() {
      { 0, "MTR > under > over" },
      { 1, "Under > MTR > over" }
    };

    /// <summary>
    /// Continuous shooting with flash for the 0xD180 definition: 0 favours frame rate, 1 favours
    /// flash control.
    /// </summary>
    static readonly Dictionary<object,string> FlushBurstPrioritize = new() {
      { 0, "Prioritize frame advance rate" },
      { 1, "Prioritize precise flash control" }
    };

    /// <summary>
    /// Photo shutter speed lock for the 0xD112 definition; the movie counterpart is 0x1D00F with
    /// its own table.
    /// </summary>
    static readonly Dictionary<object,string> TVLockSetting = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Photo aperture lock for the 0xD113 definition; the movie counterpart is 0x1D010.
    /// </summary>
    static readonly Dictionary<object,string> AVLockSetting = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Photo focus point lock for the 0x1D015 definition; the movie counterpart is 0x1D016.
    /// </summary>
    static readonly Dictionary<object,string> FocusPointLock = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Movie shutter speed lock for the 0x1D00F definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> MovieTVLockSetting = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Movie aperture lock for the 0x1D010 definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> MovieAVLockSetting = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Movie focus point lock for the 0x1D016 definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> MovieFocusPointLock = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// When the movie AF speed applies, for the 0xD17D definition: 0 always, 1 only while
    /// recording. The speed itself, 0xD17C, uses an object of type tttrrt instead of a table.
    /// </summary>
    static readonly Dictionary<object,string> MovieAfSpeedWhenToApply = new() {
      { 0, "Always" },
      { 1, "Only while recording" }
    };

    /// <summary>
    /// Movie extended ISO step in mode M for the 0x1D01F definition; 1 selects 1/6 step.
    /// </summary>
    static readonly Dictionary<object,string> MovieExtendedIsoStepManual = new() {
      { 0, "Off" },
      { 1, "On (1/6 step)" }
    };

    /// <summary>
    /// Movie extended shutter speeds in mode M for the 0x1D01B definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> MovieExtendedShutterSpeedsManual = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Save focus position switch for the 0xD0CD definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> SaveFocusPosition = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Whether the image comment is attached, for the 0xD091 definition. The comment text is
    /// 0xD090, which has no table.
    /// </summary>
    static readonly Dictionary<object,string> EnableComment = new() {
      { 0, "Not attached" },
      { 1, "Attached" }
    };

    static readonly Dictionary<object,string> EnableCopyright = new() {
      { 0, "Not attached" },
      { 1, "Attached" }
    };

    /// <summary>
    /// IPTC preset selection for the 0xD060 definition: 0 attaches none, and each key from 1 to 13
    /// selects "Preset No." with that same number.
    /// </summary>
    static readonly Dictionary<object,string> IPTCPresetSelect = new() {
      { 0, "Not attached" },
      { 1, "Preset No. 1" },
      { 2, "Preset No. 2" },
      { 3, "Preset No. 3" },
      { 4, "Preset No. 4" },
      { 5, "Preset No. 5" },
      { 6, "Preset No. 6" },
      { 7, "Preset No. 7" },
      { 8, "Preset No. 8" },
      { 9, "Preset No. 9" },
      { 10, "Preset No. 10" },
      { 11, "Preset No. 11" },
      { 12, "Preset No. 12" },
      { 13, "Preset No. 13" }
    };

    /// <summary>
    /// Silent mode switch for the 0x1D011 definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> SilentMode = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Slot empty release lock for the 0xD08A definition. 0 means release locked, the reverse of
    /// the Off-is-0 reading a key named EnableShutter might suggest.
    /// </summary>
    static readonly Dictionary<object,string> EnableShutter = new() {
      { 0, "Release locked" },
      { 1, "Enable release" }
    };

    /// <summary>
    /// AC adapter connection status for the 0xD101 definition, the one entry in the PowerSupply
    /// group: 0 not connected, 1 connected.
    /// </summary>
    static readonly Dictionary<object,string> ExternalDcIn = new() {
      { 0, "Not connected" },
      { 1, "Connected" }
    };

    /// <summary>
    /// Camera orientation for the 0xD10E definition, keys 0 to 3. Whether orientation is recorded
    /// is a separate property, 0xD092, backed by OrientationSensorMode.
    /// </summary>
    static readonly Dictionary<object,string> Orientation = new() {
      { 0, "Landscape or not fixed" },
      { 1, "Portrait (grip side upward)" },
      { 2, "Portrait (grip side downward)" },
      { 3, "Landscape (upside down)" }
    };

    /// <summary>
    /// Recording destination for the 0xD10B definition: 0 card, 1 SDRAM, 2 both.
    /// </summary>
    static readonly Dictionary<object,string> RecordingMedia = new() {
      { 0, "Card" },
      { 1, "SDRAM" },
      { 2, "Card and SDRAM" }
    };

    /// <summary>
    /// Special shooting state for the 0x1D002 definition: 1 interval timer, 2 focus shift, 0
    /// neither.
    /// </summary>
    static readonly Dictionary<object,string> SpecialShootingMode = new() {
      { 0, "Off" },
      { 1, "On (interval timer shooting)" },
      { 2, "On (focus shift shooting)" }
    };

    /// <summary>
    /// AE lock state for the 0xD105 definition. The four lock tables (AE, AF, FV, AWB) hold
    /// identical entries but are separate dictionaries.
    /// </summary>
    static readonly Dictionary<object,string> AELockStatus = new() {
      { 0, "Lock released" },
      { 1, "Locked" }
    };

    /// <summary>
    /// AF lock state for the 0xD104 definition: 0 released, 1 locked.
    /// </summary>
    static readonly Dictionary<object,string> AFLockStatus = new() {
      { 0, "Lock released" },
      { 1, "Locked" }
    };

    /// <summary>
    /// FV lock state for the 0xD106 definition: 0 released, 1 locked.
    /// </summary>
    static readonly Dictionary<object,string> FVLockStatus = new() {
      { 0, "Lock released" },
      { 1, "Locked" }
    };

    /// <summary>
    /// AWB lock state for the 0xD12F definition: 0 released, 1 locked.
    /// </summary>
    static readonly Dictionary<object,string> AWBLockStatus = new() {
      { 0, "Lock released" },
      { 1, "Locked" }
    };

    /// <summary>
    /// Built-in flash compensation for the 0xD126 definition, whose description gives units of 1/6
    /// EV: -18/6 = -3.0 and -4/6 = -0.67, shown as "-0.7EV". Keys run from -18 to 6, so the
    /// positive side stops at +1.0EV while the negative side reaches -3.0EV. Unlike the other EV
    /// labels here, there is no space before EV.
    /// </summary>
    static readonly Dictionary<object,string> InternalFlashCompensation = new() {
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
    /// Auto ISO outside P, S, A and M for the 0xD16A definition. Here 0 is On and 1 is Off, the
    /// reverse of ISOAutoControl.
    /// </summary>
    static readonly Dictionary<object,string> ISOAutoSetting = new() {
      { 0, "On" },
      { 1, "Off" }
    };

    /// <summary>
    /// Scene mode labels for the 0xD0F9 definition. Keys 0 to 9 and 13 to 18 are used; 10 to 12
    /// have no label.
    /// </summary>
    static readonly Dictionary<object,string> SceneMode = new() {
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
      { 13, "Portrait" },
      { 14, "Landscape" },
      { 15, "Child" },
      { 16, "Sports" },
      { 17, "Close up" },
      { 18, "Night portrait" }
    };

    /// <summary>
    /// Mode used by a user slot, for the 0xD0FC definition: the same 0 to 18 scene keys as
    /// SceneMode, then 19 to 23 for P, S, A, M and AUTO.
    /// </summary>
    static readonly Dictionary<object,string> UserMode = new() {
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
      { 23, "AUTO" }
    };

    /// <summary>
    /// Camera orientation recording switch for the 0xD092 definition, the one entry in the
    /// PlaybackMenu group.
    /// </summary>
    static readonly Dictionary<object,string> OrientationSensorMode = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Built-in flash pop-up state for the 0xD1C0 definition: 0 down, 1 up.
    /// </summary>
    static readonly Dictionary<object,string> InternalFlashPopup = new() {
      { 0, "Pop-down" },
      { 1, "Pop-up" }
    };

    /// <summary>
    /// Built-in flash charge state for the 0xD1C1 definition: 0 charging, 1 ready.
    /// </summary>
    static readonly Dictionary<object,string> InternalFlashStatus = new() {
      { 0, "Charging" },
      { 1, "Ready" }
    };

    /// <summary>
    /// Blink state of the shutter speed and aperture display for the 0xD1B0 definition. The labels
    /// behave like two flags added together: 1 makes the shutter speed blink, 2 the aperture, so 3
    /// = 1 + 2 makes both blink.
    /// </summary>
    static readonly Dictionary<object,string> ExposureDisplayStatus = new() {
      { 0, "Shutter Speed: Normal, Aperture: Normal" },
      { 1, "Shutter Speed: Blinking, Aperture: Normal" },
      { 2, "Shutter Speed: Normal, Aperture: Blinking" },
      { 3, "Shutter Speed: Blinking, Aperture: Blinking" }
    };

    /// <summary>
    /// Exposure indicator display for the 0xD1B3 definition. 0 is On and 1 is Off, the reverse of
    /// most switches here.
    /// </summary>
    static readonly Dictionary<object,string> ExposureIndicateLightup = new() {
      { 0, "On" },
      { 1, "Off" }
    };

    /// <summary>
    /// Monitor-off state for the 0xD1BA definition: 0 not off, 1 off.
    /// </summary>
    static readonly Dictionary<object,string> MonitorOffStatus = new() {
      { 0, "Not monitor-off" },
      { 1, "Monitor-off" }
    };

    /// <summary>
    /// INFO display error state for the 0xD1B2 definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> InfoDisplayErrorStatus = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// N-Log/HLG output state for the 0xD0BB definition: 0 not outputting, 1 outputting.
    /// </summary>
    static readonly Dictionary<object,string> MovieLogOutput = new() {
      { 0, "Off (Not outputting)" },
      { 1, "On (Outputting)" }
    };

    /// <summary>
    /// Bracketing on/off for the 0xD0C0 definition; its kind is chosen by 0xD078 with
    /// BracketingType.
    /// </summary>
    static readonly Dictionary<object,string> EnableBracketing = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// AE bracketing step for the 0xD0C1 definition. Keys read as sixths of an EV against their
    /// labels: 8/6 = 1 1/3 and 9/6 = 1 1/2. Keys 5, 7, 11, 13 and 17 are absent.
    /// </summary>
    static readonly Dictionary<object,string> AEBracketingStep = new() {
      { 2, "1/3EV" },
      { 3, "1/2EV" },
      { 4, "2/3EV" },
      { 6, "1EV" },
      { 8, "1 1/3EV" },
      { 9, "1 1/2EV" },
      { 10, "1 2/3EV" },
      { 12, "2EV" },
      { 14, "2 1/3EV" },
      { 15, "2 1/2EV" },
      { 16, "2 2/3EV" },
      { 18, "3EV" }
    };

    /// <summary>
    /// AE bracketing pattern for the 0xD0C2 definition, covering 3, 5, 7 and 9 images.
    /// WBBracketingPattern uses the same four keys and labels.
    /// </summary>
    static readonly Dictionary<object,string> AEBracketingPattern = new() {
      { 1027, "3 images (normal, under and over)" },
      { 1029, "5 images (normal, 2 unders and 2 overs)" },
      { 1031, "7 images (normal, 3 unders and 3 overs)" },
      { 1033, "9 images (normal, 4 unders and 4 overs)" }
    };

    /// <summary>
    /// White balance bracketing step for the 0xD0C4 definition, keys 1 to 3 labelled with the same
    /// numbers.
    /// </summary>
    static readonly Dictionary<object,string> WBBracketingStep = new() {
      { 1, "1 EV" },
      { 2, "2 EV" },
      { 3, "3 EV" }
    };

    /// <summary>
    /// White balance bracketing pattern for the 0xD0C5 definition, the same keys and labels as
    /// AEBracketingPattern in a separate dictionary.
    /// </summary>
    static readonly Dictionary<object,string> WBBracketingPattern = new() {
      { 1027, "3 images (normal, under and over)" },
      { 1029, "5 images (normal, 2 unders and 2 overs)" },
      { 1031, "7 images (normal, 3 unders and 3 overs)" },
      { 1033, "9 images (normal, 4 unders and 4 overs)" }
    };

    /// <summary>
    /// ADL bracketing pattern for the 0xD0C6 definition; each key equals the number of shots, 2 to
    /// 5. With 2, the second shot's level comes from 0xD0C7.
    /// </summary>
    static readonly Dictionary<object,string> ADLBracketingPattern = new() {
      { 2, "2 shots (Off -> User setting)" },
      { 3, "3 shots (Off -> Low -> Normal)" },
      { 4, "4 shots (Off -> Low -> Normal -> High)" },
      { 5, "5 shots (Off -> Low -> Normal -> High -> Extra high)" }
    };

    /// <summary>
    /// The ADL level used for two-shot ADL bracketing, for the 0xD0C7 definition, with Auto as
    /// 65535. Unlike the other tables, the Auto key is listed first, which does not affect lookups.
    /// </summary>
    static readonly Dictionary<object,string> ADLBracketingStep = new() {
      { 65535, "Auto" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
      { 5, "Extra high" }
    };

    /// <summary>
    /// External flash mount state for the 0xD120 definition: 0 not mounted, 1 mounted.
    /// </summary>
    static readonly Dictionary<object,string> ExternalSpeedLightExist = new() {
      { 0, "Not mounted" },
      { 1, "Mounted" }
    };

    /// <summary>
    /// External flash communication type for the 0xD122 definition: 0, 2 or 3, with 1 absent.
    /// </summary>
    static readonly Dictionary<object,string> ExternalSpeedLightSort = new() {
      { 0, "Noncommunication" },
      { 2, "New-type communication (with the operating and setting section)" },
      { 3, "New-type communication (without the operating and setting section)" }
    };

    /// <summary>
    /// External flash charge state for the 0xD121 definition: 0 not charged, 1 ready.
    /// </summary>
    static readonly Dictionary<object,string> ExternalSpeedLightStatus = new() {
      { 0, "Not charged" },
      { 1, "Ready" }
    };

    /// <summary>
    /// External flash mode for the 0xD125 definition, keys 0 to 7 with none skipped.
    /// </summary>
    static readonly Dictionary<object,string> NewExternalSpeedLightMode = new() {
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
    /// External flash commander mode for the 0xD12D definition: 0 stand-alone, 1 other units.
    /// </summary>
    static readonly Dictionary<object,string> ExternalSpeedLightMultiFlashMode = new() {
      { 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
      { 1, "Other flash units (Commander mode is valid)" }
    };

    /// <summary>
    /// External flash ready state shown in the INFO display, for the 0xD1ED definition: 0
    /// uncharged, 1 ready.
    /// </summary>
    static readonly Dictionary<object,string> SBIntegrationFlashReady = new() {
      { 0, "Uncharged" },
      { 1, "Ready" }
    };

    /// <summary>
    /// CPU lens mount state for the 0xD0E1 definition. 0 covers both no lens and a non-CPU lens;
    /// the focal length and aperture properties 0xD0E3 to 0xD0E6 describe a mounted CPU lens.
    /// </summary>
    static readonly Dictionary<object,string> LensSort = new() {
      { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" },
      { 1, "CPU lens mounted" }
    };

    /// <summary>
    /// Retractable lens warning for the 0xD09C definition: 0 off, 1 on.
    /// </summary>
    static readonly Dictionary<object,string> RetractableLensWarning = new() {
      { 0, "(Retractable lens warning) Off" },
      { 1, "(Retractable lens warning) On" }
    };

    /// <summary>
    /// USB transfer speed for the 0xD10C definition: 1 High-Speed, 2 Super-Speed.
    /// </summary>
    static readonly Dictionary<object,string> USBSpeed = new() {
      { 1, "High-Speed" },
      { 2, "Super-Speed" }
    };

    /// <summary>
    /// Connection path for the 0xD12E definition: 0 USB, 2 built-in Wi-Fi, 3 wired LAN; 1 has no
    /// label.
    /// </summary>
    static readonly Dictionary<object,string> ConnectionPath = new() {
      { 0, "USB" },
      { 2, "Built-in Wi-Fi" },
      { 3, "Wired LAN" }
    };

    /// <summary>
    /// Live view state on the camera for the 0xD1B8 definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> CameraLiveViewStatus = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Remote live view state for the 0xD1A2 definition: 0 Off, 1 On.
    /// </summary>
    static readonly Dictionary<object,string> RemoteLiveViewStatus = new() {
      { 0, "Off" },
      { 1, "On" }
    };

    /// <summary>
    /// Live view image availability for the 0xD1BB definition: 0 not available, 1 available.
    /// </summary>
    static readonly Dictionary<object,string> LiveViewImageStatus = new() {
      { 0, "Live view image is not available." },
      { 1, "Live view image is available." }
    };

    /// <summary>
    /// Live view image size for the 0xD1AC definition: 1 QVGA, 2 VGA, 3 XGA.
    /// </summary>
    static readonly Dictionary<object,string> LiveViewImageSize = new() {
      { 1, "Equivalent to QVGA (up to 320x240)" },
      { 2, "Equivalent to VGA (up to 640x480)" },
      { 3, "Equivalent to XGA (up to 1024x768)" }
    };

    /// <summary>
    /// Live view image quality for the 0xD1BC definition. Key divided by 2 gives the level (0
    /// Basic, 1 Normal, 2 Fine) and an odd key means quality priority: 5 is Fine with quality
    /// priority and 2 is Normal with size priority.
    /// </summary>
    static readonly Dictionary<object,string> LiveViewImageCompression = new() {
      { 0, "Basic - Size priority" },
      { 1, "Basic - Quality priority" },
      { 2, "Normal - Size priority" },
      { 3, "Normal - Quality priority" },
      { 4, "Fine - Size priority" },
      { 5, "Fine - Quality priority" }
    };

    /// <summary>
    /// Live view zoom area for the 0xD1BD definition. Each non-zero key equals the zoom area width
    /// in its label: 180 is 180x120 on the monitor and 1024 is 1024x682 in the viewfinder. 0 means
    /// the whole display.
    /// </summary>
    static readonly Dictionary<object,string> LiveViewZoomArea = new() {
      { 0, "Entire display" },
      { 180, "Magnification: Ultra-high (400%) Zoom area: 180x120 (monitor)" },
      { 256, "Magnification: Ultra-high (400%) Zoom area: 256x170 (viewfinder)" },
      { 360, "Magnification: High (200%) Zoom area: 360x240 (monitor)" },
      { 512, "Magnification: High (200%) Zoom area: 512x342 (viewfinder)" },
      { 720, "Magnification: Actual size (100%) Zoom area: 720x480 (monitor)" },
      { 1024, "Magnification: Actual size (100%) Zoom area: 1024x682 (viewfinder)" },
      { 1440, "Magnification: Low (50%) Zoom area: 1440x960 (monitor)" },
      { 2048, "Magnification: Low (50%) Zoom area: 2048x1366 (viewfinder)" }
    };

    /// <summary>
    /// Live view mode for the 0xD1A6 definition: 0 photo, 1 video.
    /// </summary>
    static readonly Dictionary<object,string> LiveViewSelector = new() {
      { 0, "Photo mode" },
      { 1, "Video mode" }
    };

    /// <summary>
    /// Movie exposure compensation for the 0xD1AB definition: the ExposureBiasCompensation keys
    /// limited to plus or minus 3000, 25 entries. A movie value of 4000 therefore has no label even
    /// though the photo table has one.
    /// </summary>
    static readonly Dictionary<object,string> ExposureBiasCompensationEx = new() {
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
    /// Photo Picture Control labels for the 0xD200 definition. Keys 1 to 11 are built-in controls,
    /// 101 to 120 named looks and 201 to 209 Custom 1 to 9; 12 to 100 and 121 to 200 have no label.
    /// </summary>
    static readonly Dictionary<object,string> PictureControlMode = new() {
      { 1, "Standard" },
      { 2, "Neutral" },
      { 3, "Vivid" },
      { 4, "Monochrome" },
      { 5, "Portrait" },
      { 6, "Landscape" },
      { 7, "Flat" },
      { 8, "Auto" },
      { 9, "Flat Monochrome" },
      { 10, "Deep Tone Monochrome" },
      { 11, "Rich Tone Portrait" },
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
    /// Movie Picture Control labels for the 0xD237 definition: every photo key plus 100, meaning
    /// the photo setting applies.
    /// </summary>
    static readonly Dictionary<object,string> MoviePictureControlMode = new() {
      { 1, "Standard" },
      { 2, "Neutral" },
      { 3, "Vivid" },
      { 4, "Monochrome" },
      { 5, "Portrait" },
      { 6, "Landscape" },
      { 7, "Flat" },
      { 8, "Auto" },
      { 9, "Flat Monochrome" },
      { 10, "Deep Tone Monochrome" },
      { 11, "Rich Tone Portrait" },
      { 100, "Same as photo settings" },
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
    /// HLG Picture Control for the 0x1D01D definition: only 1, 4 and 7, with the same labels as
    /// those keys in PictureControlMode.
    /// </summary>
    static readonly Dictionary<object,string> PictureControlModeHlg = new() {
      { 1, "Standard" },
      { 4, "Monochrome" },
      { 7, "Flat" }
    };

    /// <summary>
    /// Card slot labels for the 0xDC01 definition. The same numbers mean "1 sec." and "2 sec." in
    /// ISOAutoShutterTime, which is harmless because each table is only used with its own property
    /// code.
    /// </summary>
    static readonly Dictionary<object,string> StorageID = new() {
      { 65537, "Slot 1" },
      { 131073, "Slot 2" }
    };

    /// <summary>
    /// Object format labels for the 0xDC02 definition, ten entries; a code not listed has no label.
    /// RepresentativeSampleFormat (0xDC81) is also described as an ObjectFormatCode but is not
    /// linked to this table.
    /// </summary>
    static readonly Dictionary<object,string> ObjectFormat = new() {
      { 12288, "Undefined" },
      { 12289, "Association" },
      { 12290, "Script" },
      { 12296, "WAV" },
      { 12301, "MOV Apple QuickTime Video Format(H.264/AVC)" },
      { 14336, "Unknown Image Object" },
      { 14337, "EXIF/JPEG" },
      { 14349, "TIFF" },
      { 45568, "HEIF" },
      { 47490, "MP4 Container" }
    };

    /// <summary>
    /// Object protection state for the 0xDC03 definition: 0 not set, 1 set.
    /// </summary>
    static readonly Dictionary<object,string> ProtectionStatus = new() {
      { 0, "Protection is not set." },
      { 1, "Protection is set." }
    };

    /// <summary>
    /// Object visibility for the 0xDC0D definition: 0 displayed, 1 hidden.
    /// </summary>
    static readonly Dictionary<object,string> Hidden = new() {
      { 0, "Displayed object" },
      { 1, "Hidden object" }
    };

    /// <summary>
    /// Image bit depth for the 0xDCD3 definition; each key equals its bit count, 12, 14 or 24.
    /// </summary>
    static readonly Dictionary<object,string> ImageBitDepth = new() {
      { 12, "12bit" },
      { 14, "14bit" },
      { 24, "24bit" }
    };

    /// <summary>
    /// Audio sample rate for the 0xDE93 definition. Each key equals the rate in Hz, and 0 covers
    /// both no sound and unknown.
    /// </summary>
    static readonly Dictionary<object,string> SampleRate = new() {
      { 0, "0 Hz (no sound)/Unknown" },
      { 12000, "12.000 Hz" },
      { 24000, "24.000 Hz" },
      { 48000, "48.000 Hz" }
    };

    /// <summary>
    /// Audio channel count for the 0xDE94 definition: 1 mono, 2 stereo, 0 none or unknown.
    /// </summary>
    static readonly Dictionary<object,string> NumberOfChannels = new() {
      { 0, "Unused (no sound)/Unknown" },
      { 1, "Monaural (1ch)" },
      { 2, "Stereo (2ch)" }
    };

    /// <summary>
    /// Scan type for the 0xDE97 definition; 0 is the one listed value, so every other value has no
    /// label.
    /// </summary>
    static readonly Dictionary<object,string> ScanType = new() {
      { 0, "Unused" }
    };

    /// <summary>
    /// Video codec FourCC for the 0xDE9B definition. Both non-zero keys are below int.MaxValue and
    /// box as int; 0 stands for several formats at once.
    /// </summary>
    static readonly Dictionary<object,string> VideoFourCCCode = new() {
      { 0, "Indefinite (ProRes 422 HQ/ProRes RAW/TICO RAW)" },
      { 828601953, "“avc1”" },
      { 828601960, "“hvc1”" }
    };

    /// <summary>
    /// Maximum auto ISO with flash for the 0xD199 definition: the ISOAutoHighLimit entries plus
    /// 4294967295 for no flash attached. That literal is a uint, like ISOAutoShutterTime's Auto
    /// key, while the other keys box as int.
    /// </summary>
    static readonly Dictionary<object,string> FlashISOAutoHighLimit = new() {
      { 200, "200" },
      { 250, "250" },
      { 320, "320" },
      { 400, "400" },
      { 500, "500" },
      { 640, "640" },
      { 800, "800" },
      { 1000, "1000" },
      { 1250, "1250" },
      { 1600, "1600" },
      { 2000, "2000" },
      { 2500, "2500" },
      { 3200, "3200" },
      { 4000, "4000" },
      { 5000, "5000" },
      { 6400, "6400" },
      { 8000, "8000" },
      { 10000, "10000" },
      { 12800, "12800" },
      { 16000, "16000" },
      { 20000, "20000" },
      { 25600, "25600" },
      { 32000, "32000" },
      { 40000, "40000" },
      { 51200, "51200" },
      { 80000, "Hi 0.3" },
      { 102400, "Hi 0.7" },
      { 128000, "Hi 1.0" },
      { 204800, "Hi 2.0" },
      { 4294967295, "No flash attached" }
    };

    /// <summary>
    /// Catalogue of property definitions keyed by property code, assigned once in the static
    /// constructor. The key type must be wide enough for codes such as 0x1D002, which exceed
    /// 0xFFFF. Readonly stops the field from being reassigned but does not stop Add or Remove on
    /// the dictionary.
    /// </summary>
    static readonly Dictionary<uint, ttrrtt> PropertyDefinitions;

    /// <summary>
    /// Passes the shared catalogue and a fixed string to ttrtll. The static constructor always runs
    /// before the first instance constructor, so PropertyDefinitions is never null here, and every
    /// instance receives the same dictionary object.
    /// </summary>
    public DxMirrorlessCameraProperties() : base(PropertyDefinitions, "01/26314") { }

    /// <summary>
    /// Fills the catalogue; each value is a target-typed new ttrrtt whose first argument repeats
    /// its key, so the two must be kept equal when editing. Arguments follow in one order: code,
    /// name, label, an integer, a Groups value, a tltrlt value (sometimes two combined with |), a
    /// tltltl value, a description, then optionally a table above or a new odd-typed object. A
    /// duplicate key makes Dictionary.Add throw ArgumentException here, which surfaces as
    /// TypeInitializationException and leaves the class unusable for the rest of the process.
    /// </summary>
    static DxMirrorlessCameraProperties() => PropertyDefinitions = new() {
      { 0x5001, new(0x5001, "BatteryLevel", "Remaining battery level", 10, Groups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl()) },
      { 0xD10E, new(0xD10E, "Orientation", "Orientation", 2430, Groups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", Orientation) },
      { 0xD067, new(0xD067, "AngleLevel", "Angle Level", 2630, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl()) },
      { 0xD07D, new(0xD07D, "AngleLevelPitching", "Angle Level Pitching", 2640, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl()) },
      { 0xD07E, new(0xD07E, "AngleLevelYawing", "Angle Level Yawing", 2650, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl()) },
      { 0xD1F1, new(0xD1F1, "ExposureRemaining", "Exposure Remaining", 2460, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card") },
      { 0xD1B4, new(0xD1B4, "ContinuousShootingCount", "Continuous Shooting Count", 2470, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command") },
      { 0x1D002, new(0x1D002, "SpecialShootingMode", "Special Shooting Mode", 2480, Groups.CameraInformation, tltrlt.l, tltltl.r, "Shooting status of interval timer shooting and focus shift shooting", SpecialShootingMode) },
      { 0xD105, new(0xD105, "AELockStatus", "Auto Exposure (AE) Lock Status", 2490, Groups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", AELockStatus) },
      { 0xD104, new(0xD104, "AFLockStatus", "AutoFocus (AF) Lock Status", 2500, Groups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", AFLockStatus) },
      { 0xD106, new(0xD106, "FVLockStatus", "Flash Value (FV) Lock Status", 2510, Groups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", FVLockStatus) },
      { 0xD12F, new(0xD12F, "AWBLockStatus", "AWB Lock Status", 2520, Groups.CameraInformation, tltrlt.l, tltltl.r, "AWB lock status", AWBLockStatus) },
      { 0x1D03D, new(0x1D03D, "FlickerReductionShutterSpeed", "Flicker reduction shutter speed", 2540, Groups.CameraInformation, tltrlt.l, tltltl.r, "Shutter speed for high frequency flicker reduction set in the camera", new ttttrr()) },
      { 0xD0BE, new(0xD0BE, "RemainingExposureTime", "Remaining Exposure Time", 2550, Groups.CameraInformation, tltrlt.l, tltltl.r, "Remaining exposure time for photo shooting") },
      { 0xD109, new(0xD109, "FlexibleProgram", "Flexible Program", 2560, Groups.CameraInformation, tltrlt.l, tltltl.t, "Program shift value in units of 1/6 EV") },
      { 0xD0B5, new(0xD0B5, "ISOControlSensitivity", "ISO Control Sensitivity", 2580, Groups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera") },
      { 0xD1B0, new(0xD1B0, "ExposureDisplayStatus", "Exposure Display Status", 2590, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera", ExposureDisplayStatus) },
      { 0xD1B1, new(0xD1B1, "ExposureIndicateStatus", "Exposure Indicate Status", 2600, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt()) },
      { 0xD1B3, new(0xD1B3, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2610, Groups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", ExposureIndicateLightup) },
      { 0xD1BA, new(0xD1BA, "MonitorOffStatus", "Monitor Off Status", 2620, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera monitor off state", MonitorOffStatus) },
      { 0xD102, new(0xD102, "WarningStatus", "Warning Status", 2660, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information") },
      { 0xD1B2, new(0xD1B2, "InfoDisplayErrorStatus", "Info Display Error Status", 2670, Groups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the monitor", InfoDisplayErrorStatus) },
      { 0xD0A4, new(0xD0A4, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2680, Groups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Video recording prohibition condition") },
      { 0xD0BB, new(0xD0BB, "MovieLogOutput", "Movie Log Output", 2700, Groups.CameraInformation, tltrlt.lr, tltltl.r, "State of N-log/HDR(HLG) control in the camera", MovieLogOutput) },
      { 0xD0E1, new(0xD0E1, "LensSort", "Lens Sort", 2960, Groups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", LensSort) },
      { 0xD0E7, new(0xD0E7, "LensTypeML", "Lens Type (Mirrorless)", 2970, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the ML lens") },
      { 0xD0E2, new(0xD0E2, "LensTypeF", "Lens Type (F-mount)", 2980, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the F-CPU lens") },
      { 0xD0E0, new(0xD0E0, "LensID", "Lens ID", 2990, Groups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens") },
      { 0xD0E3, new(0xD0E3, "LensFocalMin", "Lens Min Focal Length", 3000, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt()) },
      { 0xD0E4, new(0xD0E4, "LensFocalMax", "Lens Max Focal Length", 3010, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt()) },
      { 0xD0E5, new(0xD0E5, "LensApatureMin", "Lens Min (Widest) Aperture", 3020, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl()) },
      { 0xD0E6, new(0xD0E6, "LensApatureMax", "Lens Max (Narrowest) Aperture", 3030, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU lens mounted", new ttttrl()) },
      { 0xD10B, new(0xD10B, "RecordingMedia", "Recording Media", 2440, Groups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images", RecordingMedia) },
      { 0xD15B, new(0xD15B, "ActiveFolder", "Active Folder", 2690, Groups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location") },
      { 0xD030, new(0xD030, "CaptureAreaCrop", "Image area - Choose image area", 280, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area - Image area setting” in the photo shooting menu", CaptureAreaCrop) },
      { 0x1D01C, new(0x1D01C, "ToneMode", "Tone Mode", 920, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Tone Mode” in the photo shooting menu", ToneMode) },
      { 0x5004, new(0x5004, "CompressionSetting", "Image quality mode", 30, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image quality mode” that is set in the camera", CompressionSetting) },
      { 0x5003, new(0x5003, "ImageSize", "Image size", 20, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image size” in the photo shooting menu", ImageSize) },
      { 0xD016, new(0xD016, "RawCompressionType", "NEF (RAW) recording: Compression type", 310, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording” in the photo shooting menu", RawCompressionType) },
      { 0x500F, new(0x500F, "ExposureIndex", "ISO sensitivity", 120, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", ExposureIndex) },
      { 0xD0B4, new(0xD0B4, "ExposureIndexEx", "ISO sensitivity (Extended)", 320, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", ExposureIndexEx) },
      { 0xD054, new(0xD054, "ISOAutoControl", "Auto ISO sensitivity control", 330, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", ISOAutoControl) },
      { 0xD16A, new(0xD16A, "ISOAutoSetting", "Auto ISO sensitivity", 325, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Auto setting for “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu when not in P, S, A or M", ISOAutoSetting) },
      { 0xD183, new(0xD183, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 340, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", ISOAutoHighLimit) },
      { 0xD199, new(0xD199, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 350, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", FlashISOAutoHighLimit) },
      { 0xD164, new(0xD164, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 360, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", ISOAutoShutterTime) },
      { 0xD1F4, new(0xD1F4, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 370, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new tttrlr()) },
      { 0x5005, new(0x5005, "WhiteBalance", "White Balance", 40, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", WhiteBalance) },
      { 0xD200, new(0xD200, "ActivePicCtrlItem", "Picture Control", 3180, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", PictureControlMode) },
      { 0x1D01D, new(0x1D01D, "ActivePicCtrlHlgItem", "Picture Control (HLG)", 3200, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Setting of “Picture Control (HLG)” in the photo shooting menu", PictureControlModeHlg) },
      { 0xD032, new(0xD032, "ColorSpace", "Color space", 750, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the photo shooting menu", ColorSpace) },
      { 0xD14E, new(0xD14E, "Active-D-Lighting", "Active D-Lighting", 760, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the photo shooting menu", Active_D_Lighting) },
      { 0xD06B, new(0xD06B, "NoiseReduction", "Long exposure NR", 770, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the photo shooting menu", NoiseReduction) },
      { 0xD070, new(0xD070, "NoiseReductionHiIso", "High ISO NR", 780, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the photo shooting menu", NoiseReductionHiIso) },
      { 0xD0F7, new(0xD0F7, "VignetteControl", "Vignette control", 790, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the photo shooting menu", VignetteControl) },
      { 0xD0BA, new(0xD0BA, "DiffractionCompensation", "Diffraction compensation", 800, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Diffraction compensation” in the photo shooting menu", DiffractionCompensation) },
      { 0xD0F8, new(0xD0F8, "AutoDistortion", "Auto distortion control", 810, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Auto distortion control” in the photo shooting menu", AutoDistortion) },
      { 0x1D017, new(0x1D017, "SkinSoftening", "Skin Softening", 930, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Skin Softening” in the photo shooting menu", SkinSoftening) },
      { 0x1D019, new(0x1D019, "PortraitImpressionBalance", "Portrait Impression Balance", 940, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Portrait Impression Adjustment” in the photo shooting menu", PortraitImpressionBalance) },
      { 0xD0B7, new(0xD0B7, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 820, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flicker reduction shooting” in the photo shooting menu", FlickerReductionSetting) },
      { 0x1D031, new(0x1D031, "HighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 830, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“High-frequency flicker reduction shooting” in the photo shooting menu", HighFrequencyFlickerReduction) },
      { 0x500B, new(0x500B, "ExposureMeteringMode", "Metering mode", 80, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", ExposureMeteringMode) },
      { 0xD167, new(0xD167, "InternalFlashMode", "Built-in flash: Flash control mode", 81, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Flash - flash mode” (built-in flash control mode) in the photo shooting menu", InternalFlashMode) },
      { 0x500C, new(0x500C, "FlashMode", "Flash mode", 90, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flash mode” that is set in the camera", FlashMode) },
      { 0xD126, new(0xD126, "InternalFlashCompensation", "Internal Flash Compensation", 2570, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Flash compensation value” of the camera in units of 1/6 EV", InternalFlashCompensation) },
      { 0x5013, new(0x5013, "StillCaptureMode", "Release mode", 150, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Release mode” that is set in the camera", StillCaptureMode) },
      { 0x500A, new(0x500A, "FocusMode", "Focus mode", 70, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", FocusMode) },
      { 0xD061, new(0xD061, "StillFocusMode", "Live view focus mode", 840, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Focus mode” in photo shooting", StillFocusMode) },
      { 0xD05D, new(0xD05D, "StillFocusMeteringMode", "Live view AF-area mode", 850, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“AF-area mode” in photo shooting", StillFocusMeteringMode) },
      { 0x1D046, new(0x1D046, "WideAreaAFC1", "Wide-area AF (C1) size", 851, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C1)” in the photo shooting menu", new llllrlr()) },
      { 0x1D047, new(0x1D047, "WideAreaAFC2", "Wide-area AF (C2) size", 852, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C2)” in the photo shooting menu", new llllrlr()) },
      { 0x1D005, new(0x1D005, "AFSubjectDetection", "AF Subject Detection", 860, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Subject detection setting in AF” in the photo shooting menu", AFSubjectDetection) },
      { 0x1D03E, new(0x1D03E, "MFSubjectDetectionArea", "MF Subject Detection Area", 860, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“MF subject detection area” in the photo shooting menu", MFSubjectDetectionArea) },
      { 0xD138, new(0xD138, "VibrationReduction", "Vibration Reduction", 870, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Vibration reduction” in the photo setting menu", VibrationReduction) },
      { 0xD0C0, new(0xD0C0, "EnableBracketing", "Enable Bracketing", 2710, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Status of bracketing", EnableBracketing) },
      { 0xD078, new(0xD078, "BracketingType", "Auto bracketing set", 880, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", BracketingType) },
      { 0xD0C2, new(0xD0C2, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2730, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", AEBracketingPattern) },
      { 0xD0C1, new(0xD0C1, "AEBracketingStep", "Auto Exposure Bracketing Step", 2720, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Step range of AE bracketing", AEBracketingStep) },
      { 0xD0C3, new(0xD0C3, "AEBracketingCount", "Auto Exposure Bracketing Count", 2740, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
      { 0xD0C4, new(0xD0C4, "WBBracketingStep", "White Balance Bracketing Step", 2750, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Step range for WB bracketing", WBBracketingStep) },
      { 0xD0C5, new(0xD0C5, "WBBracketingPattern", "White Balance Bracketing Pattern", 2760, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", WBBracketingPattern) },
      { 0xD0C6, new(0xD0C6, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2770, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", ADLBracketingPattern) },
      { 0xD0C7, new(0xD0C7, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2780, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", ADLBracketingStep) },
      { 0xD130, new(0xD130, "HDRMode", "HDR: mode", 890, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HDRMode) },
      { 0xD132, new(0xD132, "HDRStrength", "HDR Strength", 900, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“HDR (high dynamic range) - HDR strength” in the photo shooting menu", HDRStrength) },
      { 0xD133, new(0xD133, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 910, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“HDR (high dynamic range) - Save individual images (RAW)” in the photo shooting menu", HDRSaveIndividualImages) },
      { 0x5008, new(0x5008, "FocalLength", "Focal length", 60, Groups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt()) },
      { 0x500E, new(0x500E, "ExposureProgramMode", "Shooting mode", 110, Groups.General, tltrlt.l, tltltl.t, "“Shooting mode” that is set in the camera", ExposureProgramMode) },
      { 0xD0F9, new(0xD0F9, "SceneMode", "Scene Mode", 111, Groups.General, tltrlt.l, tltltl.l, "[Scene mode] set in the camera", SceneMode) },
      { 0xD0FC, new(0xD0FC, "UserMode", "User Mode", 112, Groups.General, tltrlt.l, tltltl.r, "Shooting mode used when [User mode] (U1-U3) is set", UserMode) },
      { 0x5007, new(0x5007, "Fnumber", "Aperture value", 50, Groups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl()) },
      { 0x500D, new(0x500D, "ExposureTime", "Shutter speed", 100, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl()) },
      { 0xD100, new(0xD100, "ShutterSpeed", "Shutter speed", 2530, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr()) },
      { 0x5010, new(0x5010, "ExposureBiasCompensation", "Exposure compensation", 130, Groups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", ExposureBiasCompensation) },
      { 0xD1A9, new(0xD1A9, "MovieFnumber", "Movie aperture value", 3150, Groups.General, tltrlt.lr, tltltl.t, "Aperture value that is used in video mode", new ttttrl()) },
      { 0xD1A8, new(0xD1A8, "MovieShutterSpeed", "Movie Shutter Speed", 3160, Groups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used in video mode", new tttttr()) },
      { 0xD1AB, new(0xD1AB, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 3170, Groups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used in video mode", ExposureBiasCompensationEx) },
      { 0x5018, new(0x5018, "BurstNumber", "The number of continuous shooting frames", 160, Groups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command") },
      { 0x5011, new(0x5011, "DateTime", "Date and time", 140, Groups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl()) },
      { 0xD093, new(0xD093, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 2280, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu") },
      { 0x1D04A, new(0x1D04A, "FmmManualSetting2", "Non-CPU lens data: Focal length (mm)", 2290, Groups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Focal length (mm)” in the setup menu", new ttttrt()) },
      { 0x1D04B, new(0x1D04B, "F0ManualSetting2", "Non-CPU lens data: Maximum aperture", 2300, Groups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Maximum aperture” in the setup menu", new ttttrl()) },
      { 0x1D04C, new(0x1D04C, "ManualSettingLensName", "Non-CPU lens data: Lens name", 2305, Groups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Lens name” in the setup menu") },
      { 0xD0CD, new(0xD0CD, "SaveFocusPosition", "Save Focus Position", 2310, Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Save focus position” in the setup menu", SaveFocusPosition) },
      { 0xD090, new(0xD090, "CommentString", "Image comment", 2330, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu") },
      { 0xD091, new(0xD091, "EnableComment", "Image comment: Attach comment", 2340, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", EnableComment) },
      { 0x501E, new(0x501E, "Artist", "Artist", 170, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera") },
      { 0xD072, new(0xD072, "ArtistV", "Artist Value", 2350, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu") },
      { 0x501F, new(0x501F, "Copyright", "Copyright", 180, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera") },
      { 0xD073, new(0xD073, "CopyrightV", "Copyright Value", 2360, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu") },
      { 0xD053, new(0xD053, "EnableCopyright", "Attach copyright information", 2370, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", EnableCopyright) },
      { 0xD060, new(0xD060, "IPTCPresetSelect", "IPTC Preset Select", 2380, Groups.SetupMenu, tltrlt.l, tltltl.l, "“IPTC - Attach IPTC when shooting” in the setup menu", IPTCPresetSelect) },
      { 0x1D011, new(0x1D011, "SilentMode", "Silent Mode", 2400, Groups.SetupMenu, tltrlt.l, tltltl.l, "“Silent mode” in the setup menu", SilentMode) },
      { 0xD08A, new(0xD08A, "EnableShutter", "Slot empty release lock", 2410, Groups.SetupMenu, tltrlt.l, tltltl.l, "“Slot empty release lock” in the setup menu", EnableShutter) },
      { 0xD19D, new(0xD19D, "RecLampBrightnessMovie", "REC lamp brightness: Video recording", 2412, Groups.SetupMenu, tltrlt.l, tltltl.t, "“REC lamp brightness - Video recording” in the setup menu", new tttrtr()) },
      { 0xD19E, new(0xD19E, "RecLampBrightnessTimelapse", "REC lamp brightness: Time-lapse video recording", 2413, Groups.SetupMenu, tltrlt.l, tltltl.t, "“REC lamp brightness - Time-lapse video recording” in the setup menu", new tttrtr()) },
      { 0xD092, new(0xD092, "OrientationSensorMode", "Record camera orientation", 2425, Groups.PlaybackMenu, tltrlt.l, tltltl.t, "“Record camera orientation” in the playback menu", OrientationSensorMode) },
      { 0xD141, new(0xD141, "WbAutoType", "Type of White balance - Auto", 380, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the photo shooting menu", WbAutoType) },
      { 0xD017, new(0xD017, "WbTuneAuto", "Auto Fine Tune", 390, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Auto” in the photo shooting menu", new lllllll()) },
      { 0xD15E, new(0xD15E, "WbTuneNatural", "Natural light auto Fine Tune", 400, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Natural light auto” in the photo shooting menu", new lllllll()) },
      { 0xD01A, new(0xD01A, "WbTuneSunny", "Direct sunlight Fine Tune", 410, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new lllllll()) },
      { 0xD01C, new(0xD01C, "WbTuneCloudy", " Cloudy Fine Tune", 420, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Cloudy” in the photo shooting menu", new lllllll()) },
      { 0xD01D, new(0xD01D, "WbTuneShade", "Shade Fine Tune", 430, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Shade” in the photo shooting menu", new lllllll()) },
      { 0xD018, new(0xD018, "WbTuneIncandescent", "Incandescent Fine Tune", 440, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Incandescent” in the photo shooting menu", new lllllll()) },
      { 0xD14F, new(0xD14F, "WbFluorescentType", "Fluorescent light source", 450, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentType) },
      { 0xD019, new(0xD019, "WbTuneFluorescent", "Fluorescent Fine Tune", 460, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Fluorescent” in the photo shooting menu", new lllllll()) },
      { 0xD01B, new(0xD01B, "WbTuneFlash", "Flash Fine Tune", 470, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Flash” in the photo shooting menu", new lllllll()) },
      { 0xD01E, new(0xD01E, "WbColorTemp", "Color Temp", 480, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new tttttt()) },
      { 0xD150, new(0xD150, "WbTuneColorTemp", "Choose color temp. Fine Tune", 490, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new lllllll()) },
      { 0xD01F, new(0xD01F, "WbPresetDataNo", "Preset manual", 500, Groups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the photo shooting menu", WbPresetDataNo) },
      { 0xD026, new(0xD026, "WbPresetDataValue1", "Preset d-1 Value", 570, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new llllrll()) },
      { 0xD152, new(0xD152, "WbTunePreset1", "Preset d-1 Fine Tune", 630, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new lllllll()) },
      { 0xD021, new(0xD021, "WbPresetDataComment1", "Preset d-1 Comment", 510, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
      { 0xD158, new(0xD158, "WbPresetProtect1", "Preset d-1 Protection", 690, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1) },
      { 0xD027, new(0xD027, "WbPresetDataValue2", "Preset d-2 Value", 580, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new llllrll()) },
      { 0xD153, new(0xD153, "WbTunePreset2", "Preset d-2 Fine Tune", 640, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new lllllll()) },
      { 0xD022, new(0xD022, "WbPresetDataComment2", "Preset d-2 Comment", 520, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
      { 0xD159, new(0xD159, "WbPresetProtect2", "Preset d-2 Protection", 700, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2) },
      { 0xD028, new(0xD028, "WbPresetDataValue3", "Preset d-3 Value", 590, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new llllrll()) },
      { 0xD154, new(0xD154, "WbTunePreset3", "Preset d-3 Fine Tune", 650, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new lllllll()) },
      { 0xD023, new(0xD023, "WbPresetDataComment3", "Preset d-3 Comment", 530, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
      { 0xD15A, new(0xD15A, "WbPresetProtect3", "Preset d-3 Protection", 710, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3) },
      { 0xD029, new(0xD029, "WbPresetDataValue4", "Preset d-4 Value", 600, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new llllrll()) },
      { 0xD155, new(0xD155, "WbTunePreset4", "Preset d-4 Fine Tune", 660, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new lllllll()) },
      { 0xD024, new(0xD024, "WbPresetDataComment4", "Preset d-4 Comment", 540, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
      { 0xD15C, new(0xD15C, "WbPresetProtect4", "Preset d-4 Protection", 720, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4) },
      { 0xD03E, new(0xD03E, "WbPresetDataValue5", "Preset d-5 Value", 610, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new llllrll()) },
      { 0xD03A, new(0xD03A, "WbTunePreset5", "Preset d-5 Fine Tune", 670, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new lllllll()) },
      { 0xD038, new(0xD038, "WbPresetDataComment5", "Preset d-5 Comment", 550, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
      { 0xD03C, new(0xD03C, "WbPresetProtect5", "Preset d-5 Protection", 730, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5) },
      { 0xD03F, new(0xD03F, "WbPresetDataValue6", "Preset d-6 Value", 620, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new llllrll()) },
      { 0xD03B, new(0xD03B, "WbTunePreset6", "Preset d-6 Fine Tune", 680, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new lllllll()) },
      { 0xD039, new(0xD039, "WbPresetDataComment6", "Preset d-6 Comment", 560, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
      { 0xD03D, new(0xD03D, "WbPresetProtect6", "Preset d-6 Protection", 740, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6) },
      { 0xD0AF, new(0xD0AF, "MovieFileType", "File type", 960, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video file type” in the video recording menu", MovieFileType) },
      { 0x1D001, new(0x1D001, "MovieH265ToneMode", "H.265 tone mode", 970, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video file type - H.265 10-bit (MOV) tone mode” in the video recording menu", MovieH265ToneMode) },
      { 0xD0A0, new(0xD0A0, "MovieRecordScreenSize", "Image size/frame rate", 1010, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Image size/frame rate” in the video recording menu", new llllltr()) },
      { 0xD0AE, new(0xD0AE, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 1050, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video ISO sensitivity settings - Maximum sensitivity” in the video recording menu", MovieISOAutoHighLimit) },
      { 0xD0AD, new(0xD0AD, "MovieISOAutoControl", "Auto ISO control (mode M)", 1060, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video ISO sensitivity settings - Auto ISO control (mode M)” in the video recording menu", MovieISOAutoControl) },
      { 0xD1AA, new(0xD1AA, "MovieExposureIndex", "ISO sensitivity (mode M)", 1070, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video ISO sensitivity settings - ISO sensitivity (mode M)” in the video recording menu", MovieExposureIndex) },
      { 0xD23A, new(0xD23A, "MovieWhiteBalance", "White Balance", 1080, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“White Balance” in the video recording menu", MovieWhiteBalance) },
      { 0xD237, new(0xD237, "MovieActivePicCtrlItem", "Picture Control", 3190, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Picture control item whose setting is currently valid in the video recording menu", MoviePictureControlMode) },
      { 0xD23B, new(0xD23B, "MovieActive-D-Lighting", "Active D-Lighting", 1450, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Active D-Lighting” in the video recording menu", MovieActive_D_Lighting) },
      { 0xD236, new(0xD236, "MovieNoiseReductionHiIso", "High ISO NR", 1460, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“High ISO NR” in the video recording menu", MovieNoiseReductionHiIso) },
      { 0xD23E, new(0xD23E, "MovieVignetteControl", "Vignette Control", 1470, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Vignette control” in the video recording menu", MovieVignetteControl) },
      { 0xD23F, new(0xD23F, "MovieDiffractionCompensation", "Diffraction Compensation", 1480, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Diffraction compensation” in the video recording menu", MovieDiffractionCompensation) },
      { 0xD0BC, new(0xD0BC, "MovieAutoDistortion", "Auto Distortion", 1490, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Auto distortion control” in the video recording menu", MovieAutoDistortion) },
      { 0x1D018, new(0x1D018, "MovieSkinSoftening", "Skin Softening", 1510, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Skin Softening” in the video recording menu", MovieSkinSoftening) },
      { 0x1D01A, new(0x1D01A, "MoviePortraitImpressionBalance", "Portrait Impression Balance", 1520, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Portrait Impression Adjustment” in the video recording menu", MoviePortraitImpressionBalance) },
      { 0xD034, new(0xD034, "DecreaseFlicker", "Decrease Flicker", 1500, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Setting of “Flicker reduction” in the video recording menu", DecreaseFlicker) },
      { 0x1D032, new(0x1D032, "MovieHighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 1530, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “High frequency flicker reduction shooting” in the video recording menu", MovieHighFrequencyFlickerReduction) },
      { 0xD1AF, new(0xD1AF, "MovieExposureMeteringMode", "Exposure Metering Mode", 1540, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Exposure metering mode” in the video Lv", MovieExposureMeteringMode) },
      { 0xD1FA, new(0xD1FA, "MovieFocusMode", "Focus mode", 1550, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Focus mode” in video recording", MovieFocusMode) },
      { 0xD1F8, new(0xD1F8, "MovieFocusMeteringMode", "AF-area mode", 1560, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“AF-area mode” in video recording", MovieFocusMeteringMode) },
      { 0x1D048, new(0x1D048, "MovieWideAreaAFC1", "Wide-area AF (C1) size", 1561, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C1)” in the video recording menu", new llllrlr()) },
      { 0x1D049, new(0x1D049, "MovieWideAreaAFC2", "Wide-area AF (C2) size", 1562, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C2)” in the video recording menu", new llllrlr()) },
      { 0x1D006, new(0x1D006, "MovieAFSubjectDetection", "AF subject detection", 1570, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Subject detection setting in AF” in the video recording menu", MovieAFSubjectDetection) },
      { 0x1D014, new(0x1D014, "AFWhenSubjectNotDetected", "AF When Subject not detected", 1580, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“AF drive when subject is not detected” in the video recording menu", AFWhenSubjectNotDetected) },
      { 0x1D05F, new(0x1D05F, "ProductReviewMode", "Product Review Mode", 1591, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Product review mode” in the video recording menu", ProductReviewMode) },
      { 0x1D03F, new(0x1D03F, "MovieMFSubjectDetectionArea", "MF Subject Detection Area", 1575, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“MF subject detection area” in the video shooting menu", MovieMFSubjectDetectionArea) },
      { 0x1D060, new(0x1D060, "VideoSelfTimer", "Video Self-Timer", 1592, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Setting of “Video self-timer” in the video recording menu", VideoSelfTimer) },
      { 0xD1F9, new(0xD1F9, "MovieVibrationReduction", "Optical Vibration Reduction", 1590, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Vibration reduction” in the video recording menu", MovieVibrationReduction) },
      { 0xD314, new(0xD314, "ElectronicVR", "Electronic VR", 1600, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Electronic VR” in the video recording menu", ElectronicVR) },
      { 0xD0A2, new(0xD0A2, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1610, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity” in the video recording menu", MovieRecordMicrophoneLevel) },
      { 0xD0A8, new(0xD0A8, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1620, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the video recording menu") },
      { 0xD23D, new(0xD23D, "MovieAttenuator", "Attenuator", 1630, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Attenuator” in the video recording menu", MovieAttenuator) },
      { 0xD0AC, new(0xD0AC, "MovieRecordingZone", "Frequency response", 1640, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Frequency response” in the video recording menu", MovieRecordingZone) },
      { 0xD0AA, new(0xD0AA, "MovieWindNoiseReduction", "Wind noise reduction", 1650, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Wind noise reduction” in the video recording menu", MovieWindNoiseReduction) },
      { 0xD1FB, new(0xD1FB, "RecordTimeCodes", "Recording time-codes", 1660, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Recording time codes” in the video recording menu", RecordTimeCodes) },
      { 0xD1FC, new(0xD1FC, "CountUpMethod", "Count up method", 1670, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Count up method” in the video recording menu", CountUpMethod) },
      { 0xD1FD, new(0xD1FD, "TimeCodeOrigin", "Time Code Origin", 1680, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Time code origin” in the video recording menu", new llllltt()) },
      { 0xD1FE, new(0xD1FE, "DropFrame", "Drop Frame", 1690, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Drop frame” in the video recording menu", DropFrame) },
      { 0xD1DE, new(0xD1DE, "ExternalRecordingControl", "HDMI: Control external recording", 1700, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“External recording control (HDMI)” in the video recording menu", ExternalRecordingControl) },
      { 0x1D033, new(0x1D033, "HiResZoom", "Hi Res Zoom", 1710, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Hi-Res Zoom” in the video recording menu", HiResZoom) },
      { 0xD211, new(0xD211, "MovieWbAutoType", "Type of White balance: Auto", 1090, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Type of “White balance - Auto” in the video recording menu", MovieWbAutoType) },
      { 0xD212, new(0xD212, "MovieWbTuneAuto", "Tune Auto", 1100, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Auto” in the video recording menu", new lllllll()) },
      { 0xD23C, new(0xD23C, "MovieWbTuneNatural", "Tune Natural", 1110, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Natural light auto” in the video recording menu", new lllllll()) },
      { 0xD216, new(0xD216, "MovieWbTuneSunny", "Tune Sunny", 1120, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Direct sunlight” in the video recording menu", new lllllll()) },
      { 0xD218, new(0xD218, "MovieWbTuneCloudy", "Tune Cloudy", 1130, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Cloudy” in the video recording menu", new lllllll()) },
      { 0xD219, new(0xD219, "MovieWbTuneShade", "Tune Shade", 1140, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Shade” in the video recording menu", new lllllll()) },
      { 0xD213, new(0xD213, "MovieWbTuneIncandescent", "Tune Incandescent", 1150, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Incandescent” in the video recording menu", new lllllll()) },
      { 0xD214, new(0xD214, "MovieWbFluorescentType", "Fluorescent Type", 1160, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Light source of “White balance - Fluorescent” in the video recording menu", MovieWbFluorescentType) },
      { 0xD215, new(0xD215, "MovieWbTuneFluorescent", "Tune Fluorescent", 1170, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Fluorescent” in the video recording menu", new lllllll()) },
      { 0xD21A, new(0xD21A, "MovieWbColorTemp", "Color Temperature", 1180, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the video recording menu", new tttttt()) },
      { 0xD21B, new(0xD21B, "MovieWbTuneColorTemp", "Tune Color Temperature", 1190, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Choose color temp.” in the video recording menu", new lllllll()) },
      { 0xD21C, new(0xD21C, "MovieWbPresetDataNo", "Preset manual", 1200, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "“White balance - Preset manual” in the video recording menu", MovieWbPresetDataNo) },
      { 0xD223, new(0xD223, "MovieWbPresetDataValue1", "Preset d-1 Value", 1270, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the video recording menu", new llllrll()) },
      { 0xD229, new(0xD229, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1330, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the video recording menu", new lllllll()) },
      { 0xD21D, new(0xD21D, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1210, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the video recording menu") },
      { 0xD22F, new(0xD22F, "MovieWbPresetProtect1", "Preset d-1 Protection", 1390, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the video recording menu", MovieWbPresetProtect1) },
      { 0xD224, new(0xD224, "MovieWbPresetDataValue2", "Preset d-2 Value", 1280, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the video recording menu", new llllrll()) },
      { 0xD22A, new(0xD22A, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1340, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the video recording menu", new lllllll()) },
      { 0xD21E, new(0xD21E, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1220, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the video recording menu") },
      { 0xD230, new(0xD230, "MovieWbPresetProtect2", "Preset d-2 Protection", 1400, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the video recording menu", MovieWbPresetProtect2) },
      { 0xD225, new(0xD225, "MovieWbPresetDataValue3", "Preset d-3 Value", 1290, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the video recording menu", new llllrll()) },
      { 0xD22B, new(0xD22B, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1350, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the video recording menu", new lllllll()) },
      { 0xD21F, new(0xD21F, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1230, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the video recording menu") },
      { 0xD231, new(0xD231, "MovieWbPresetProtect3", "Preset d-3 Protection", 1410, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the video recording menu", MovieWbPresetProtect3) },
      { 0xD226, new(0xD226, "MovieWbPresetDataValue4", "Preset d-4 Value", 1300, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the video recording menu", new llllrll()) },
      { 0xD22C, new(0xD22C, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1360, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the video recording menu", new lllllll()) },
      { 0xD220, new(0xD220, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1240, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the video recording menu") },
      { 0xD232, new(0xD232, "MovieWbPresetProtect4", "Preset d-4 Protection", 1420, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the video recording menu", MovieWbPresetProtect4) },
      { 0xD227, new(0xD227, "MovieWbPresetDataValue5", "Preset d-5 Value", 1310, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the video recording menu", new llllrll()) },
      { 0xD22D, new(0xD22D, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1370, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the video recording menu", new lllllll()) },
      { 0xD221, new(0xD221, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1250, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the video recording menu") },
      { 0xD233, new(0xD233, "MovieWbPresetProtect5", "Preset d-5 Protection", 1430, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the video recording menu", MovieWbPresetProtect5) },
      { 0xD228, new(0xD228, "MovieWbPresetDataValue6", "Preset d-6 Value", 1320, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the video recording menu", new llllrll()) },
      { 0xD22E, new(0xD22E, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1380, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the video recording menu", new lllllll()) },
      { 0xD222, new(0xD222, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1260, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the video recording menu") },
      { 0xD234, new(0xD234, "MovieWbPresetProtect6", "Preset d-6 Protection", 1440, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the video recording menu", MovieWbPresetProtect6) },
      { 0xD048, new(0xD048, "DynamicAFonAFC", "Focus: AF-C priority selection", 1770, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - AF-C priority selection” in the custom settings menu", DynamicAFonAFC) },
      { 0xD049, new(0xD049, "DynamicAFonAFS", "Focus: AF-S priority selection", 1780, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - AF-S priority selection” in the custom settings menu", DynamicAFonAFS) },
      { 0xD046, new(0xD046, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1790, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus tracking with lock-on - Across” in the custom settings menu", new tttrrr()) },
      { 0xD08D, new(0xD08D, "EnableAFAreaPoint", "Focus: Number of focus points", 1810, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Number of focus points” in the custom settings menu", EnableAFAreaPoint) },
      { 0xD04F, new(0xD04F, "FocusAreaSelect", "Focus: Focus point wrap-around", 1830, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus point wrap-around” in the custom settings menu", FocusAreaSelect) },
      { 0xD055, new(0xD055, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1840, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - ISO sensitivity step value” in the custom settings menu", IsoStep) },
      { 0xD056, new(0xD056, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1850, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - EV steps for exposure cntrl” in the custom settings menu", ExposureEVStep) },
      { 0xD09F, new(0xD09F, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 1860, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Face detection on matrix metering” in the custom settings menu", MatrixMetering) },
      { 0xD059, new(0xD059, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1870, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom settings menu", CenterWeightedExRange) },
      { 0xD05B, new(0xD05B, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1890, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom settings menu", new lllllrt()) },
      { 0xD05C, new(0xD05C, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1900, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom settings menu", new lllllrt()) },
      { 0xD239, new(0xD239, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1910, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom settings menu", new lllllrt()) },
      { 0xD05A, new(0xD05A, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1880, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom settings menu", new lllllrt()) },
      { 0xD068, new(0xD068, "CspeedLow", "Shooting/display: Continuous Speed Low", 1940, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom settings menu", CspeedLow) },
      { 0xD069, new(0xD069, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1950, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max", new ttttlt()) },
      { 0x1D025, new(0x1D025, "PreCapturePreReleaseBurst", "Shooting/display: Pre-capture pre-release Burst", 1960, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Shooting/display - PreCapture setting - Pre-capture time” in the custom settings menu", PreCapturePreReleaseBurst) },
      { 0x1D026, new(0x1D026, "PreCapturePostReleaseBurst", "Shooting/display: Pre-capture post-release Burst", 1970, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Shooting/display - PreCapture setting - Post-release time” in the custom settings menu", PreCapturePostReleaseBurst) },
      { 0xD06A, new(0xD06A, "ExposureDelay", "Shooting/display: Exposure delay mode", 1975, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", new ttttlr()) },
      { 0xD20D, new(0xD20D, "ShutterType", "Shooting/display: Shutter Type", 1970, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Shutter Type” in the custom settings menu", ShutterType) },
      { 0xD16E, new(0xD16E, "ExtendedShutterSpeedsManual", "Shooting/display: Extended Shutter Speeds (M)", 1980, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Extended Shutter Speed (M)” in the custom settings menu", ExtendedShutterSpeedsManual) },
      { 0xD06C, new(0xD06C, "NumberingMode", "Shooting/display: File number sequence", 1990, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom settings menu", NumberingMode) },
      { 0xD17B, new(0xD17B, "ViewMode", "Shooting/display: View Mode", 2000, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode settings (photo Lv)” in the custom settings menu", ViewMode) },
      { 0x1D036, new(0x1D036, "ViewModeShowEffectsOfSettings", "Shooting/display: View Mode: Show Effects Of Settings", 2010, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode (photo Lv) - Show effects of settings” in the custom settings menu", ViewModeShowEffectsOfSettings) },
      { 0x1D007, new(0x1D007, "ViewModeEaseOfViewing", "Shooting/display: View Mode: Ease Of Viewing", 2020, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode settings (photo Lv) - Ease of viewing” in the custom settings menu", ViewModeEaseOfViewing) },
      { 0x1D00E, new(0x1D00E, "StarlightView", "Shooting/display: Starlight View", 2080, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - Starlight view (photo Lv)” in the custom settings menu", StarlightView) },
      { 0x1D008, new(0x1D008, "ViewModeWhiteBalance", "Shooting/display: View Mode: White Balance", 2030, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance” in the custom settings menu", ViewModeWhiteBalance) },
      { 0x1D009, new(0x1D009, "ViewModeWbColorTemp", "Shooting/display: View Mode: White Balance Color Temp", 2040, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Color temperature value (K) of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu") },
      { 0x1D00A, new(0x1D00A, "ViewModeWbTuneColorTemp", "Shooting/display: View Mode: White Balance Tune Color Temp", 2050, Groups.CustomSettingMenu, tltrlt.lt, tltltl.l, "Fine adjustment value of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu", new lllllll()) },
      { 0x1D00B, new(0x1D00B, "ViewModePictureControl", "Shooting/display: View Mode: Picture Control", 2060, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Picture control” in the custom settings menu", ViewModePictureControl) },
      { 0x1D00C, new(0x1D00C, "ViewModeBrightenShadow", "Shooting/display: View Mode: Brighten Shadow", 2070, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Shadow correction” in the custom settings menu", ViewModeBrightenShadow) },
      { 0xD074, new(0xD074, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 2090, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Bracketing/flash - Flash sync speed” in the custom settings menu", FlashSyncSpeed) },
      { 0xD075, new(0xD075, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 2100, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom settings menu", FlashSlowSpeedLimit) },
      { 0xD118, new(0xD118, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 2110, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Bracketing/flash - Exposure comp", ExposureCompFlashUsed) },
      { 0xD1C5, new(0xD1C5, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 2120, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom settings menu", AutoFlashIsoSensitivityControl) },
      { 0xD079, new(0xD079, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 2130, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom settings menu", SelectBracketChangeFactor) },
      { 0xD07A, new(0xD07A, "BracketingOrder", "Bracketing/flash: Bracketing order", 2140, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom settings menu", BracketingOrder) },
      { 0xD180, new(0xD180, "FlushBurstPrioritize", "Bracketing/flash: Bracketing/flash Continuous shooting when using flash", 2150, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Continuous shooting when using flash” in the custom settings menu", FlushBurstPrioritize) },
      { 0xD112, new(0xD112, "TVLockSetting", "Controls: Shutter speed lock", 2160, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Control lock - Shutter speed lock” in the custom settings menu", TVLockSetting) },
      { 0xD113, new(0xD113, "AVLockSetting", "Controls: Aperture lock", 2170, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Control lock - Aperture lock” in the custom settings menu", AVLockSetting) },
      { 0x1D015, new(0x1D015, "FocusPointLock", "Controls: Focus Point Lock", 2180, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Control lock - Focus point lock” in the custom settings menu", FocusPointLock) },
      { 0x1D00F, new(0x1D00F, "MovieTVLockSetting", "Video: Movie Shutter Speed Lock Setting", 2190, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Control lock - Shutter speed lock” in the custom settings menu", MovieTVLockSetting) },
      { 0x1D010, new(0x1D010, "MovieAVLockSetting", "Video: Movie Aperture Lock Setting", 2200, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Control lock - Aperture lock” in the custom settings menu", MovieAVLockSetting) },
      { 0x1D016, new(0x1D016, "MovieFocusPointLock", "Video: Movie Focus Point Lock", 2210, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - Control lock - Focus point lock” in the custom settings menu", MovieFocusPointLock) },
      { 0xD17C, new(0xD17C, "MovieAfSpeed", "Video: Movie AF Speed", 2220, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - AF speed” in the custom settings menu", new tttrrt()) },
      { 0xD17D, new(0xD17D, "MovieAfSpeedWhenToApply", "Video: Movie AF Speed: When To Apply", 2230, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - AF speed - When to apply” in the custom settings menu", MovieAfSpeedWhenToApply) },
      { 0xD17E, new(0xD17E, "MovieAfTrackingSensitivity", "Video: Movie AF Tracking Sensitivity", 2240, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - AF tracking sensitivity” in the custom settings menu", new tttrrl()) },
      { 0x1D01F, new(0x1D01F, "MovieExtendedIsoStepManual", "Video: Movie Extended ISO Step Manual", 2260, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Extended ISO Step (M mode)” in the custom settings menu", MovieExtendedIsoStepManual) },
      { 0x1D01B, new(0x1D01B, "MovieExtendedShutterSpeedsManual", "Video: Movie Extended Shutter Speeds Manual", 2270, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Extended Shutter Speed (M mode)” in the custom settings menu", MovieExtendedShutterSpeedsManual) },
      { 0xD1DF, new(0xD1DF, "HighlightBrightness", "Video: Video Zebra Pattern Brightness detection range", 2250, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - Zebra Pattern - Brightness detection range” in the custom settings menu") },
      { 0xD101, new(0xD101, "ExternalDC-IN", "External DC-IN", 2420, Groups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", ExternalDcIn) },
      { 0xD120, new(0xD120, "ExternalSpeedLightExist", "External Flash Mounted", 2790, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", ExternalSpeedLightExist) },
      { 0xD122, new(0xD122, "ExternalSpeedLightSort", "External Flash Communications Status", 2800, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", ExternalSpeedLightSort) },
      { 0xD121, new(0xD121, "ExternalSpeedLightStatus", "External Flash Charge Status", 2810, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", ExternalSpeedLightStatus) },
      { 0xD125, new(0xD125, "NewExternalSpeedLightMode", "External Flash Mode", 2820, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", NewExternalSpeedLightMode) },
      { 0xD124, new(0xD124, "FlashCompensation", "Flash Compensation", 2830, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV") },
      { 0xD12D, new(0xD12D, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2840, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash", ExternalSpeedLightMultiFlashMode) },
      { 0xD1ED, new(0xD1ED, "SBIntegrationFlashReady", "External Flash Ready State", 2950, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Information about the ready state of the external flash displayed in the flash info of the INFO display", SBIntegrationFlashReady) },
      { 0xD1C0, new(0xD1C0, "InternalFlashPopup", "Internal Flash Popup Status", 2785, Groups.InternalFlash, tltrlt.l, tltltl.r, "Pop-up status of the built-in flash", InternalFlashPopup) },
      { 0xD1C1, new(0xD1C1, "InternalFlashStatus", "Internal Flash Charge Status", 2786, Groups.InternalFlash, tltrlt.l, tltltl.r, "Charging status of the built-in flash", InternalFlashStatus) },
      { 0xD09C, new(0xD09C, "RetractableLensWarning", "Retractable Lens Warning", 3040, Groups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", RetractableLensWarning) },
      { 0xD10C, new(0xD10C, "USBSpeed", "USB Speed", 3050, Groups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB", USBSpeed) },
      { 0xD12E, new(0xD12E, "ConnectionPath", "Connection Path", 3060, Groups.USB, tltrlt.r, tltltl.r, "Connection path for PTP communication", ConnectionPath) },
      { 0xD1BD, new(0xD1BD, "LiveViewZoomArea", "Live view zoom area", 3120, Groups.LiveView, tltrlt.l, tltltl.t, "Zoom-area of the live view image", LiveViewZoomArea) },
      { 0xD1A6, new(0xD1A6, "LiveViewSelector", "Live view selector", 3140, Groups.LiveView, tltrlt.l, tltltl.t, "State of live view mode", LiveViewSelector) },
      { 0xD1B8, new(0xD1B8, "CameraLiveViewStatus", "Camera Live View Status", 3070, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view in the camera", CameraLiveViewStatus) },
      { 0xD1A2, new(0xD1A2, "RemoteLiveViewStatus", "Remote Live View Status", 3080, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the remote live view", RemoteLiveViewStatus) },
      { 0xD1BB, new(0xD1BB, "LiveViewImageStatus", "Live View Image Status", 3090, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view image acquired by the GetLiveViewImage command", LiveViewImageStatus) },
      { 0xD1AC, new(0xD1AC, "LiveViewImageSize", "Live View Image Size", 3100, Groups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViewImage command", LiveViewImageSize) },
      { 0xD1BC, new(0xD1BC, "LiveViewImageCompression", "Live View Image Compression", 3110, Groups.LiveView, tltrlt.r, tltltl.l, "Quality of the live view image acquired by the GetLiveViewImage command", LiveViewImageCompression) },
      { 0xD1A4, new(0xD1A4, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 3130, Groups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition") },
      { 0xD406, new(0xD406, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 3210, Groups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session") },
      { 0xD407, new(0xD407, "PerceivedDeviceType", "Perceived Device Type", 3220, Groups.MTP, tltrlt.r, tltltl.r, "Type of the device") },
      { 0xD303, new(0xD303, "UseDeviceStageFlag", "Use Device Stage Flag", 3230, Groups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
      { 0xDC01, new(0xDC01, "StorageID", "Storage ID", 3240, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", StorageID) },
      { 0xDC02, new(0xDC02, "ObjectFormat", "Object Format", 3250, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", ObjectFormat) },
      { 0xDC03, new(0xDC03, "ProtectionStatus", "Protection Status", 3260, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", ProtectionStatus) },
      { 0xDC04, new(0xDC04, "ObjectSize", "Object Size", 3270, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes") },
      { 0xDC07, new(0xDC07, "ObjectFilename", "Object Filename", 3280, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
      { 0xDC08, new(0xDC08, "DateCreated", "Date Created", 3290, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation") },
      { 0xDC09, new(0xDC09, "DateModified", "Date Modified", 3300, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update") },
      { 0xDC0B, new(0xDC0B, "ParentObject", "Parent Object", 3310, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object") },
      { 0xDC0D, new(0xDC0D, "Hidden", "Hidden", 3320, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", Hidden) },
      { 0xDC41, new(0xDC41, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 3330, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)") },
      { 0xDC44, new(0xDC44, "Name", "Name", 3340, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
      { 0xDC81, new(0xDC81, "RepresentativeSampleFormat", "Representative Sample Format", 3350, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image") },
      { 0xDC82, new(0xDC82, "RepresentativeSampleSize", "Representative Sample Size", 3360, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes") },
      { 0xDC83, new(0xDC83, "RepresentativeSampleHeight", "Representative Sample Height", 3370, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels") },
      { 0xDC84, new(0xDC84, "RepresentativeSampleWidth", "Representative Sample Width", 3380, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels") },
      { 0xDC86, new(0xDC86, "RepresentativeSampleData", "Representative Sample Data", 3390, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data") },
      { 0xDC87, new(0xDC87, "Width", "Width", 3400, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels") },
      { 0xDC88, new(0xDC88, "Height", "Height", 3410, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels") },
      { 0xDC8A, new(0xDC8A, "Rating", "Rating", 3420, Groups.ImageInformation, tltrlt.rt, tltltl.l, "This indicates the rating of the object") },
      { 0xDCD3, new(0xDCD3, "ImageBitDepth", "Image Bit Depth", 3430, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", ImageBitDepth) },
      { 0xDC89, new(0xDC89, "Duration", "Duration", 3440, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec") },
      { 0xDE93, new(0xDE93, "SampleRate", "Sample Rate", 3450, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", SampleRate) },
      { 0xDE94, new(0xDE94, "NumberOfChannels", "Number Of Channels", 3460, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", NumberOfChannels) },
      { 0xDE97, new(0xDE97, "ScanType", "Scan Type", 3470, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", ScanType) },
      { 0xDE9A, new(0xDE9A, "AudioBitRate", "Audio Bit Rate", 3480, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object") },
      { 0xDE9B, new(0xDE9B, "VideoFourCCCode", "Video FourCC Code", 3490, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", VideoFourCCCode) },
      { 0xDE9C, new(0xDE9C, "VideoBitRate", "Video Bit Rate", 3500, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of bits of the object processed per sec") },
      { 0xDE9D, new(0xDE9D, "FramesPerThousandSeconds", "Frames per thousand seconds", 3510, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the frame rate of the object") }
    };
  }
}
