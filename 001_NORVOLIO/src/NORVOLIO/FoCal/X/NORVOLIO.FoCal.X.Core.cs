/*
 * Supplies the base class ttrtll with the full property table for one mirrorless camera model,
 * built once as static data. Each Properties entry is keyed by a 16-bit PTP or MTP property code
 * and bundles a name, a display label, an integer, a settings group, two flag values, a
 * description and, where there is one, either a value-name table or an object cast to tttltt. The
 * value-name tables are Dictionary<object, string> keyed by boxed integers, or by "WIDTHxHEIGHT"
 * strings for image sizes. Because the key is object, a lookup matches only when the raw value is
 * boxed as the same type as the key. All fields are static readonly and initialize in textual
 * order, so the name tables must stay above Properties.
 */
using System.Collections.Generic;

namespace NORVOLIO.FoCal.X
{
  using Settings = NORVOLIO.Cameras.Settings;

  /// <summary>
  /// Holds no instance state of its own. Every table is static, so all instances share one copy,
  /// and the constructor only forwards Properties and a fixed string to ttrtll.
  /// </summary>
  internal class MirrorlessCameraDefinition: ttrtll
  {
    /// <summary>
    /// Maps the ImageSize property (0x5003) to menu labels. Keys are strings, not numbers, so the
    /// caller must look up a "WIDTHxHEIGHT" string with a lowercase x, such as "6048x4024";
    /// "6048X4024" or an integer finds nothing. The megapixel figure in each label is width times
    /// height rounded to one decimal, for example 6048 × 4024 = 24,337,152, shown as 24.3 M.
    /// </summary>
    private static readonly Dictionary<object, string> ImageSizeNames = new Dictionary<object, string>
    {
      { "6048x4024", "Size L (FX, 6048x4024; 24.3 M)" },
      { "3936x2624", "Size L (DX, 3936x2624; 10.3 M)" },
      { "4016x4016", "Size L (1:1, 4016x4016; 16.1 M)" },
      { "6048x3400", "Size L (16:9, 6048x3400; 20.6 M)" },
      { "4528x3016", "Size M (FX, 4528x3016; 13.7 M)" },
      { "2944x1968", "Size M (DX, 2944x1968; 5.8 M)" },
      { "3008x3008", "Size M (1:1, 3008x3008; 9.0 M)" },
      { "4528x2544", "Size M (16:9, 4528x2544; 11.5 M)" },
      { "3024x2016", "Size S (FX, 3024x2016; 6.1 M)" },
      { "1968x1312", "Size S (DX, 1968x1312; 2.6 M)" },
      { "2000x2000", "Size S (1:1, 2000x2000; 4.0 M)" },
      { "3024x1696", "Size S (16:9, 3024x1696; 5.1 M)" },
    };

    /// <summary>
    /// Maps CompressionSetting (0x5004). Even keys are the plain quality levels and the next odd
    /// key is the ★ variant of the same level. Each RAW+JPEG key is the JPEG-only key plus 8: FINE
    /// is 4 and RAW+JPEG (FINE) is 12. Key 6 is absent, so a raw 6 finds no label, and 7 stands
    /// alone as RAW only.
    /// </summary>
    private static readonly Dictionary<object, string> CompressionSettingNames = new Dictionary<object, string>
    {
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
      { 13, "RAW+JPEG (FINE★)" },
    };

    /// <summary>
    /// Maps the WhiteBalance property (0x5005). The low keys 2, 4, 5, 6 and 7 follow the standard
    /// PTP white-balance enumeration. The five keys from 32784 upward are 0x8010 through 0x8013 and
    /// 0x8016, which lie in the range from 0x8000 up that PTP leaves to vendors. 32788 and 32789
    /// are not listed. MovieWhiteBalanceNames uses 32789 for "Same as photo settings".
    /// </summary>
    private static readonly Dictionary<object, string> WhiteBalanceNames = new Dictionary<object, string>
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
    /// Maps FocusMode (0x500A). 1 is the standard PTP manual value and the AF modes sit at 0x8010,
    /// 0x8011 and 0x8013; 0x8012 is absent. StillFocusModeNames and MovieFocusModeNames number the
    /// same modes differently, so this table cannot be used for those properties.
    /// </summary>
    private static readonly Dictionary<object, string> FocusModeNames = new Dictionary<object, string>
    {
      { 1, "Manual focus (MF)" },
      { 32784, "Single AF(AF-S)" },
      { 32785, "Continuous AF(AF-C)" },
      { 32787, "Full time AF(AF-F)" },
    };

    /// <summary>
    /// Maps ExposureMeteringMode (0x500B). Highlight-weighted metering is the only value at or
    /// above 0x8000, at 0x8010. MovieMeteringModeNames is this table without spot metering (4).
    /// </summary>
    private static readonly Dictionary<object, string> MeteringModeNames = new Dictionary<object, string>
    {
      { 2, "Center-weighted metering" },
      { 3, "Matrix metering" },
      { 4, "Spot metering" },
      { 32784, "Highlight-weighted metering" },
    };

    /// <summary>
    /// Maps FlashMode (0x500C). 2 and 4 are the standard PTP values for off and red-eye. Keys 32784
    /// through 32787 are 0x8010 through 0x8013, one per vendor flash mode, with no gaps.
    /// </summary>
    private static readonly Dictionary<object, string> FlashModeNames = new Dictionary<object, string>
    {
      { 2, "Flash off" },
      { 4, "Red-eye reduction flash" },
      { 32784, "Normal flash" },
      { 32785, "Normal flash + slow shutter" },
      { 32786, "Rear curtain flash" },
      { 32787, "Red-eye reduction + slow shutter" },
    };

    /// <summary>
    /// Maps ExposureProgramMode (0x500E). P, A, S and M use the standard PTP numbers 1 through 4.
    /// AUTO is 0x8010, and the user modes U1 to U3 are 0x8050 to 0x8052, so the user-mode slot
    /// number is key minus 32847. The separate UserMode property (0xD0FC) reports which basic mode
    /// a user slot is based on, through UserModeNames.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureProgramModeNames = new Dictionary<object, string>
    {
      { 1, "[M] Manual" },
      { 2, "[P] Program auto" },
      { 3, "[A] Aperture priority auto" },
      { 4, "[S] Shutter priority auto" },
      { 32784, "[Auto mode] AUTO" },
      { 32848, "[User mode] U1" },
      { 32849, "[User mode] U2" },
      { 32850, "[User mode] U3" },
    };

    /// <summary>
    /// Maps ExposureIndex (0x500F) to ISO labels: 41 entries from 50 to 51200. Keys under 100 carry
    /// "Lo" labels, and every other key equals its label. Hi values are absent here;
    /// ExtendedIsoNames adds them for the extended property 0xD0B4. A raw value between listed
    /// steps, such as 150, finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> IsoNames = new Dictionary<object, string>
    {
      { 50, "Lo 1.0" },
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
    };

    /// <summary>
    /// Maps ExposureBiasCompensation (0x5010). Keys are thousandths of an EV, as the standard PTP
    /// property defines them, so 1000 is +1.0 EV and -2500 is -2.5 EV. Third steps are stored
    /// truncated: one third is 333 and two thirds is 666, so +1 2/3 EV is 1666, shown as +1.7 EV. A
    /// raw 667 would find no entry. The range is ±5.0 EV in 41 steps.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureBiasNames = new Dictionary<object, string>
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
    /// Maps StillCaptureMode (0x5013). 1 and 2 follow the standard PTP single and burst values.
    /// Low-speed continuous shooting and the self-timer are 0x8010 and 0x8011, and the extended
    /// high-speed mode is 0x8019. SaveFrameReleaseModeNames reuses keys 1 and 2 with the same
    /// labels.
    /// </summary>
    private static readonly Dictionary<object, string> StillCaptureModeNames = new Dictionary<object, string>
    {
      { 1, "Single-frame shooting" },
      { 2, "Continuous high-speed shooting" },
      { 32784, "Continuous low-speed shooting" },
      { 32785, "Self-timer" },
      { 32793, "Continuous high-speed shooting (Extension)" },
    };

    /// <summary>
    /// Maps PrimarySlot (0xD156). Each key equals its slot number; the same 1 and 2 labels appear
    /// in MovieRecordDestinationNames and in ActiveSlotNames.
    /// </summary>
    private static readonly Dictionary<object, string> PrimarySlotNames = new Dictionary<object, string>
    {
      { 1, "Slot 1" },
      { 2, "Slot 2" },
    };

    /// <summary>
    /// Maps Slot2ImageSaveMode (0xD148), the secondary-slot function. Keys start at 1; a raw 0
    /// finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> SecondarySlotFunctionNames = new Dictionary<object, string>
    {
      { 1, "Overflow" },
      { 2, "Backup" },
      { 3, "RAW primary - JPEG secondary" },
    };

    /// <summary>
    /// Maps CaptureAreaCrop (0xD030). Keys 1 and 3 are not listed, so the four areas sit at 0, 2, 4
    /// and 5. MovieImageAreaNames keeps only the FX and DX keys with the same numbers.
    /// </summary>
    private static readonly Dictionary<object, string> ImageAreaNames = new Dictionary<object, string>
    {
      { 0, "FX" },
      { 2, "DX" },
      { 4, "1:1" },
      { 5, "16:9" },
    };

    /// <summary>
    /// Maps RawCompressionType (0xD016), the NEF compression choice. Keys 0 to 2 are contiguous, so
    /// any other raw value shows no label.
    /// </summary>
    private static readonly Dictionary<object, string> RawCompressionTypeNames = new Dictionary<object, string>
    {
      { 0, "Lossless compressed" },
      { 1, "Compressed" },
      { 2, "Uncompressed RAW" },
    };

    /// <summary>
    /// Maps RawCompressionBitMode (0xD149). Each key is the bit count itself, so 12 reads "12-bit"
    /// and 14 reads "14-bit"; 0 or 16 find nothing.
    /// </summary>
    private static readonly Dictionary<object, string> RawBitDepthNames = new Dictionary<object, string>
    {
      { 12, "12-bit" },
      { 14, "14-bit" },
    };

    /// <summary>
    /// Maps ExposureIndexEx (0xD0B4). It repeats all 41 IsoNames entries and adds five Hi steps.
    /// The Hi keys are the ISO-equivalent numbers, not EV offsets: 64000 is Hi 0.3 and 204800 is Hi
    /// 2.0. Every key is an int literal, so a lookup with a boxed uint 204800 would not match.
    /// </summary>
    private static readonly Dictionary<object, string> ExtendedIsoNames = new Dictionary<object, string>
    {
      { 50, "Lo 1.0" },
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
      { 102400, "Hi 1.0" },
      { 204800, "Hi 2.0" },
    };

    /// <summary>
    /// Maps ISOAutoSetting (0xD16A). Here 0 means On and 1 means Off, the reverse of
    /// IsoAutoControlNames just below. Sharing one table between the two properties would invert
    /// one of them.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoSettingNames = new Dictionary<object, string>
    {
      { 0, "On" },
      { 1, "Off" },
    };

    /// <summary>
    /// Maps ISOAutoControl (0xD054). Unlike the table above, 0 is Off and 1 is On.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoControlNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps ISOAutoHighLimit (0xD183), the auto-ISO ceiling. It starts at 200 rather than 100 and
    /// ends at Hi 2.0 (204800). The movie and flash ceiling tables reuse these exact keys.
    /// FlashIsoAutoHighLimitNames adds one extra uint key.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoHighLimitNames = new Dictionary<object, string>
    {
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
      { 102400, "Hi 1.0" },
      { 204800, "Hi 2.0" },
    };

    /// <summary>
    /// Maps ISOAutoShutterTime (0xD164). Each int key packs a fraction: numerator times 65536 plus
    /// denominator. 65537 is 1/1, or 1 sec.; 69536 = 65536 + 4000 is 1/4000; 131073 = 2 × 65536 + 1
    /// is 2 sec. Fractional speeds use a numerator of 10: 655385 = 10 × 65536 + 25 is 10/25, shown
    /// as 1/2.5. Likewise 851978 = 13 × 65536 + 10 is 13/10, shown as 1.3 sec. The last key,
    /// uint.MaxValue, is boxed as uint while all others are boxed int. The raw value must therefore
    /// be boxed as uint to find "Auto", and as int to find any listed speed.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoShutterTimeNames = new Dictionary<object, string>
    {
      { 69536, "1/4000 sec." },
      { 68736, "1/3200 sec." },
      { 68036, "1/2500 sec." },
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
      { 851978, "1.3 sec." },
      { 1048586, "1.6 sec." },
      { 131073, "2 sec." },
      { 1638410, "2.5 sec." },
      { 196609, "3 sec." },
      { 262145, "4 sec." },
      { 327681, "5 sec." },
      { 393217, "6 sec." },
      { 524289, "8 sec." },
      { 655361, "10 sec." },
      { 851969, "13 sec." },
      { 983041, "15 sec." },
      { 1310721, "20 sec." },
      { 1638401, "25 sec." },
      { 1966081, "30 sec." },
      { uint.MaxValue, "Auto" },
    };

    /// <summary>
    /// Maps WbAutoType (0xD141). Keys 0 to 2 are contiguous. MovieWbAutoTypeNames holds the same
    /// three entries for the movie property 0xD211.
    /// </summary>
    private static readonly Dictionary<object, string> WbAutoTypeNames = new Dictionary<object, string>
    {
      { 0, "Keep overall atmosphere" },
      { 1, "Keep warm lighting colors" },
      { 2, "Keep white" },
    };

    /// <summary>
    /// Maps WbFluorescentType (0xD14F). Keys 0 to 6 are contiguous, one per lamp type. The movie
    /// counterpart, MovieWbFluorescentTypeNames, is identical.
    /// </summary>
    private static readonly Dictionary<object, string> WbFluorescentTypeNames = new Dictionary<object, string>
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
    /// Maps WbPresetDataNo (0xD01F). Each key is the preset number shown after "d-". Each preset's
    /// value, fine-tune, comment and protection entries then sit under their own property codes in
    /// Properties.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetNumberNames = new Dictionary<object, string>
    {
      { 1, "d-1" },
      { 2, "d-2" },
      { 3, "d-3" },
      { 4, "d-4" },
      { 5, "d-5" },
      { 6, "d-6" },
    };

    /// <summary>
    /// Protection flag for preset d-1, used by 0xD158. 0 is Off and 1 is On, the same as the other
    /// five preset tables.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect1Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Protection flag for preset d-2, used by 0xD159. Kept as its own table although the content
    /// matches d-1, so each Properties entry has a dedicated reference.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect2Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Protection flag for preset d-3, used by 0xD15A. The d-4 code skips to 0xD15C because 0xD15B
    /// is the ActiveFolder property.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect3Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Protection flag for preset d-4, used by 0xD15C. 0 leaves the preset unprotected and 1
    /// protects it.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect4Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Protection flag for preset d-5, used by 0xD03C. The d-5 and d-6 protect codes sit in the
    /// 0xD03x block, away from the 0xD158 to 0xD15C block used for d-1 to d-4.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect5Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Protection flag for preset d-6, used by 0xD03D, the last of the six photo preset protection
    /// tables.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect6Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps ColorSpace (0xD032). The movie menu has no separate color-space property in Properties.
    /// </summary>
    private static readonly Dictionary<object, string> ColorSpaceNames = new Dictionary<object, string>
    {
      { 0, "sRGB" },
      { 1, "Adobe RGB" },
    };

    /// <summary>
    /// Maps Active-D-Lighting (0xD14E). Key 1 is unused, so the levels run 2 to 5 after Off at 0.
    /// Auto is 65535 (0xFFFF), the largest 16-bit value, stored as an int literal.
    /// MovieActiveDLightingNames drops Auto and adds 100 instead, and AdlBracketingStepNames reuses
    /// 2 to 5 and 65535.
    /// </summary>
    private static readonly Dictionary<object, string> ActiveDLightingNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
      { 5, "Extra high" },
      { 65535, "Auto" },
    };

    /// <summary>
    /// Maps NoiseReduction (0xD06B), long-exposure noise reduction, as a simple 0 Off, 1 On switch.
    /// </summary>
    private static readonly Dictionary<object, string> LongExposureNrNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps NoiseReductionHiIso (0xD070). Like the other Low, Normal and High tables, key 1 is
    /// skipped, so Low starts at 2. A raw 1 therefore finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> HighIsoNrNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
    };

    /// <summary>
    /// Maps VignetteControl (0xD0F7). It has the same keys as HighIsoNrNames. The movie version
    /// adds 100 for "Same as photo settings".
    /// </summary>
    private static readonly Dictionary<object, string> VignetteControlNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
    };

    /// <summary>
    /// Maps DiffractionCompensation (0xD0BA) as an off/on pair; MovieDiffractionCompensationNames
    /// mirrors it for 0xD23F.
    /// </summary>
    private static readonly Dictionary<object, string> DiffractionCompensationNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps AutoDistortion (0xD0F8) as an off/on pair; the movie property 0xD0BC uses
    /// MovieAutoDistortionNames with identical content.
    /// </summary>
    private static readonly Dictionary<object, string> AutoDistortionNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps FlickerReductionSetting (0xD0B7) for stills. Movie flicker reduction (0xD034) instead
    /// selects a mains frequency through DecreaseFlickerNames.
    /// </summary>
    private static readonly Dictionary<object, string> FlickerReductionNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps InternalFlashCompensation (0xD126). Keys are sixths of an EV, as its description
    /// states. -18 / 6 = -3.0 EV; 3 / 6 = 0.5 EV; 4 / 6 ≈ 0.67, labelled 0.7EV. The range is
    /// asymmetric, from -3.0 to +1.0 EV. Positive labels carry no plus sign, unlike
    /// ExposureBiasNames.
    /// </summary>
    private static readonly Dictionary<object, string> InternalFlashCompensationNames = new Dictionary<object, string>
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
    /// Maps StillFocusMode (0xD061). It uses small numbers (0, 1, 4) for the same modes that
    /// FocusModeNames numbers 0x8010 and up, so each property needs its own table. Keys 2 and 3 are
    /// not listed; MovieFocusModeNames uses 2 for AF-F.
    /// </summary>
    private static readonly Dictionary<object, string> StillFocusModeNames = new Dictionary<object, string>
    {
      { 0, "AF-S" },
      { 1, "AF-C" },
      { 4, "MF" },
    };

    /// <summary>
    /// Maps StillFocusMeteringMode (0xD05D), the AF-area mode. Dynamic AF is the only low key (2).
    /// The others are 0x8010, 0x8011 and 0x8017 to 0x801B, then 0x8020 and 0x8021 for the person
    /// and animal auto-area modes. Values between those, such as 0x801C, find no label.
    /// </summary>
    private static readonly Dictionary<object, string> StillAfAreaModeNames = new Dictionary<object, string>
    {
      { 2, "Dynamic AF" },
      { 32784, "Single-point AF" },
      { 32785, "Auto-area AF" },
      { 32791, "Pinpoint AF" },
      { 32792, "Wide-area AF (S)" },
      { 32793, "Wide-area AF (L)" },
      { 32794, "Wide-area AF (L - Person)" },
      { 32795, "Wide-area AF (L - Animal)" },
      { 32800, "Auto-area AF (Person)" },
      { 32801, "Auto-area AF (Animal)" },
    };

    /// <summary>
    /// Maps VibrationReduction (0xD138). The movie version adds 100 for "Same as photo settings"
    /// and otherwise has the same keys.
    /// </summary>
    private static readonly Dictionary<object, string> VibrationReductionNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "Normal" },
      { 2, "Sports" },
    };

    /// <summary>
    /// Maps BracketingType (0xD078). Keys 0 to 4 are contiguous. The per-type step and pattern
    /// values live in the Bracketing group entries 0xD0C1 to 0xD0C7.
    /// </summary>
    private static readonly Dictionary<object, string> BracketingTypeNames = new Dictionary<object, string>
    {
      { 0, "AE & flash" },
      { 1, "AE only" },
      { 2, "Flash only" },
      { 3, "WB bracketing" },
      { 4, "ADL bracketing" },
    };

    /// <summary>
    /// Maps HDRMode (0xD130). 257 is 256 + 1: the same low byte as "On (single photo)" with 1 in
    /// the high byte, giving the series mode.
    /// </summary>
    private static readonly Dictionary<object, string> HdrModeNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On (single photo)" },
      { 257, "On (series)" },
    };

    /// <summary>
    /// Maps HDREv (0xD131). Keys are sixths of an EV, the same unit as
    /// InternalFlashCompensationNames: 6 is 1 EV and 18 is 3 EV. Auto is 255, the largest
    /// single-byte value.
    /// </summary>
    private static readonly Dictionary<object, string> HdrExposureDifferentialNames = new Dictionary<object, string>
    {
      { 6, "1EV" },
      { 12, "2EV" },
      { 18, "3EV" },
      { 255, "Auto" },
    };

    /// <summary>
    /// Maps HDRSmoothing (0xD132). There is no Off key; the smoothing level starts at Low = 2, as
    /// in the other Low, Normal and High tables.
    /// </summary>
    private static readonly Dictionary<object, string> HdrSmoothingNames = new Dictionary<object, string>
    {
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
    };

    /// <summary>
    /// Maps HDRSaveIndividualImages (0xD133) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> HdrSaveIndividualImagesNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps SilentPhotography (0xD1AD) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> SilentPhotographyNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps MovieRecordDestination (0xD0A3). Keys equal the slot number, matching PrimarySlotNames.
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordDestinationNames = new Dictionary<object, string>
    {
      { 1, "Slot 1" },
      { 2, "Slot 2" },
    };

    /// <summary>
    /// Maps MovieCaptureAreaCrop (0xD20F). It keeps the FX (0) and DX (2) keys of ImageAreaNames,
    /// so 1:1 and 16:9 do not resolve for movies.
    /// </summary>
    private static readonly Dictionary<object, string> MovieImageAreaNames = new Dictionary<object, string>
    {
      { 0, "FX" },
      { 2, "DX" },
    };

    /// <summary>
    /// Maps MovieRecordQuality (0xD0A7). 0 is high quality and 1 is normal.
    /// </summary>
    private static readonly Dictionary<object, string> MovieQualityNames = new Dictionary<object, string>
    {
      { 0, "High quality" },
      { 1, "Normal" },
    };

    /// <summary>
    /// Maps MovieFileType (0xD0AF), 0 for MOV and 1 for MP4. The ObjectFormatNames table gives the
    /// codes of recorded objects in each container.
    /// </summary>
    private static readonly Dictionary<object, string> MovieFileTypeNames = new Dictionary<object, string>
    {
      { 0, "MOV" },
      { 1, "MP4" },
    };

    /// <summary>
    /// Maps MovieISOAutoHighLimit (0xD0AE). The 38 keys run from 200 to 204800, the same as
    /// IsoAutoHighLimitNames.
    /// </summary>
    private static readonly Dictionary<object, string> MovieIsoAutoHighLimitNames = new Dictionary<object, string>
    {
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
      { 102400, "Hi 1.0" },
      { 204800, "Hi 2.0" },
    };

    /// <summary>
    /// Maps MovieISOAutoControl (0xD0AD). 0 is Off and 1 is On; it does not share the inverted
    /// polarity of IsoAutoSettingNames.
    /// </summary>
    private static readonly Dictionary<object, string> MovieIsoAutoControlNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps MovieExposureIndex (0xD1AA). It starts at 100 with no Lo steps and runs through the
    /// five Hi steps to 204800, 42 entries in all.
    /// </summary>
    private static readonly Dictionary<object, string> MovieIsoNames = new Dictionary<object, string>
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
      { 64000, "Hi 0.3" },
      { 72000, "Hi 0.5" },
      { 81200, "Hi 0.7" },
      { 102400, "Hi 1.0" },
      { 204800, "Hi 2.0" },
    };

    /// <summary>
    /// Maps MovieWhiteBalance (0xD23A). It drops Flash (7) from WhiteBalanceNames and adds 32789
    /// (0x8015) for "Same as photo settings". A movie value of 7 therefore finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWhiteBalanceNames = new Dictionary<object, string>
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
    /// Maps MovieWbAutoType (0xD211) with the same three keys as WbAutoTypeNames.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbAutoTypeNames = new Dictionary<object, string>
    {
      { 0, "Keep overall atmosphere" },
      { 1, "Keep warm lighting colors" },
      { 2, "Keep white" },
    };

    /// <summary>
    /// Maps MovieWbFluorescentType (0xD214) with the same seven lamp keys as the photo table.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbFluorescentTypeNames = new Dictionary<object, string>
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
    /// Maps MovieWbPresetDataNo (0xD21C). Keys 1 to 6 name presets d-1 to d-6.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetNumberNames = new Dictionary<object, string>
    {
      { 1, "d-1" },
      { 2, "d-2" },
      { 3, "d-3" },
      { 4, "d-4" },
      { 5, "d-5" },
      { 6, "d-6" },
    };

    /// <summary>
    /// Protection flag for movie preset d-1, used by 0xD22F. The six movie protect codes, 0xD22F to
    /// 0xD234, are contiguous.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect1Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Protection flag for movie preset d-2, used by 0xD230, with 0 Off and 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect2Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Protection flag for movie preset d-3, used by 0xD231.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect3Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Protection flag for movie preset d-4, used by 0xD232.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect4Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Protection flag for movie preset d-5, used by 0xD233.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect5Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Protection flag for movie preset d-6, used by 0xD234, the last of the six movie preset
    /// protection tables.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect6Names = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps MovieActive-D-Lighting (0xD23B). 100 means "follow the photo setting" in place of the
    /// 65535 Auto key of the photo table. A movie value of 65535 finds no label here.
    /// </summary>
    private static readonly Dictionary<object, string> MovieActiveDLightingNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
      { 5, "Extra high" },
      { 100, "Same as photo settings" },
    };

    /// <summary>
    /// Maps MovieNoiseReductionHiIso (0xD236). It has the same keys as the photo High ISO NR table,
    /// with no "Same as photo settings" entry.
    /// </summary>
    private static readonly Dictionary<object, string> MovieHighIsoNrNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
    };

    /// <summary>
    /// Maps MovieVignetteControl (0xD23E). It extends VignetteControlNames with 100 for "Same as
    /// photo settings".
    /// </summary>
    private static readonly Dictionary<object, string> MovieVignetteControlNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
      { 100, "Same as photo settings" },
    };

    /// <summary>
    /// Maps MovieDiffractionCompensation (0xD23F) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> MovieDiffractionCompensationNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps MovieAutoDistortion (0xD0BC) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> MovieAutoDistortionNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps DecreaseFlicker (0xD034). 0 and 1 select 50 Hz and 60 Hz, and 255 is Auto.
    /// </summary>
    private static readonly Dictionary<object, string> DecreaseFlickerNames = new Dictionary<object, string>
    {
      { 0, "50 Hz" },
      { 1, "60 Hz" },
      { 255, "Auto" },
    };

    /// <summary>
    /// Maps MovieExposureMeteringMode (0xD1AF). It has the keys of MeteringModeNames without spot
    /// (4), so a movie value of 4 finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> MovieMeteringModeNames = new Dictionary<object, string>
    {
      { 2, "Center-weighted metering" },
      { 3, "Matrix metering" },
      { 32784, "Highlight-weighted metering" },
    };

    /// <summary>
    /// Maps MovieFocusMode (0xD1FA). It follows StillFocusModeNames and adds 2 for full-time AF.
    /// </summary>
    private static readonly Dictionary<object, string> MovieFocusModeNames = new Dictionary<object, string>
    {
      { 0, "AF-S" },
      { 1, "AF-C" },
      { 2, "AF-F" },
      { 4, "MF" },
    };

    /// <summary>
    /// Maps MovieFocusMeteringMode (0xD1F8). It drops Dynamic AF (2) and Pinpoint AF (32791) from
    /// the still AF-area table. The labels for single-point and auto-area add "mode".
    /// </summary>
    private static readonly Dictionary<object, string> MovieAfAreaModeNames = new Dictionary<object, string>
    {
      { 32784, "Single-point AF mode" },
      { 32785, "Auto-area AF mode" },
      { 32792, "Wide-area AF (S)" },
      { 32793, "Wide-area AF (L)" },
      { 32794, "Wide-area AF (L - Person)" },
      { 32795, "Wide-area AF (L - Animal)" },
      { 32800, "Auto-area AF (Person)" },
      { 32801, "Auto-area AF (Animal)" },
    };

    /// <summary>
    /// Maps MovieVibrationReduction (0xD1F9). 0 to 2 match the photo table, and 100 means "same as
    /// photo settings".
    /// </summary>
    private static readonly Dictionary<object, string> MovieVibrationReductionNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "Normal" },
      { 2, "Sports" },
      { 100, "Same as photo settings" },
    };

    /// <summary>
    /// Maps ElectronicVR (0xD314), the electronic stabilization switch, as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> ElectronicVrNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps MovieRecordMicrophoneLevel (0xD0A2). When it is 1 (manual), the level itself is carried
    /// by 0xD0A8, which has no value table.
    /// </summary>
    private static readonly Dictionary<object, string> MicrophoneSensitivityNames = new Dictionary<object, string>
    {
      { 0, "Auto sensitivity" },
      { 1, "Manual sensitivity" },
      { 2, "Microphone off" },
    };

    /// <summary>
    /// Maps MovieAttenuator (0xD23D) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> AttenuatorNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps MovieRecordingZone (0xD0AC), the frequency response, 0 wide and 1 vocal.
    /// </summary>
    private static readonly Dictionary<object, string> FrequencyResponseNames = new Dictionary<object, string>
    {
      { 0, "Wide range" },
      { 1, "Vocal range" },
    };

    /// <summary>
    /// Maps MovieWindNoiseReduction (0xD0AA) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> WindNoiseReductionNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps RecordTimeCodes (0xD1FB). 2 is On with the time code also sent over HDMI.
    /// </summary>
    private static readonly Dictionary<object, string> RecordTimeCodesNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
      { 2, "On (with HDMI external output)" },
    };

    /// <summary>
    /// Maps CountUpMethod (0xD1FC). 0 counts only while recording and 1 runs continuously.
    /// </summary>
    private static readonly Dictionary<object, string> CountUpMethodNames = new Dictionary<object, string>
    {
      { 0, "Rec Run" },
      { 1, "Free Run" },
    };

    /// <summary>
    /// Maps DropFrame (0xD1FE) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> DropFrameNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps DynamicAFonAFC (0xD048). Only 0 and 3 are listed, so a raw 1 or 2 finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> AfcPriorityNames = new Dictionary<object, string>
    {
      { 0, "Release" },
      { 3, "Focus" },
    };

    /// <summary>
    /// Maps DynamicAFonAFS (0xD049) with the same 0 and 3 keys as the AF-C table.
    /// </summary>
    private static readonly Dictionary<object, string> AfsPriorityNames = new Dictionary<object, string>
    {
      { 0, "Release" },
      { 3, "Focus" },
    };

    /// <summary>
    /// Maps EnableAFAreaPoint (0xD08D). 0 keeps all focus points and 1 skips some.
    /// </summary>
    private static readonly Dictionary<object, string> FocusPointsNames = new Dictionary<object, string>
    {
      { 0, "All points" },
      { 1, "Skip" },
    };

    /// <summary>
    /// Maps LowLightAF (0xD17A) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> LowLightAfNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps ExposureEVStep (0xD056). Keys are sixths of an EV: 2 / 6 = 1/3 step, 3 / 6 = 1/2 step,
    /// 6 / 6 = 1 step.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureEvStepNames = new Dictionary<object, string>
    {
      { 2, "1/3 step" },
      { 3, "1/2 step" },
      { 6, "1 step" },
    };

    /// <summary>
    /// Maps CenterWeightedExRange (0xD059). 12 is the circle diameter in millimetres and 255 means
    /// the whole-frame average.
    /// </summary>
    private static readonly Dictionary<object, string> CenterWeightedAreaNames = new Dictionary<object, string>
    {
      { 12, "Φ12 mm" },
      { 255, "Average" },
    };

    /// <summary>
    /// Maps CSpeedLow (0xD068). Each key equals its frames-per-second value, from 1 to 5.
    /// </summary>
    private static readonly Dictionary<object, string> LowSpeedContinuousNames = new Dictionary<object, string>
    {
      { 1, "1 fps" },
      { 2, "2 fps" },
      { 3, "3 fps" },
      { 4, "4 fps" },
      { 5, "5 fps" },
    };

    /// <summary>
    /// Maps ExposureDelay (0xD06A). Keys are tenths of a second: 2 is 0.2 s, 10 is 1 s and 30 is 3
    /// s.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureDelayNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 2, "0.2 s" },
      { 5, "0.5 s" },
      { 10, "1 s" },
      { 20, "2 s" },
      { 30, "3 s" },
    };

    /// <summary>
    /// Maps ElectronicFrontCurtainShutter (0xD20D). 0 is mechanical, 1 is electronic front curtain
    /// and 2 lets the camera choose.
    /// </summary>
    private static readonly Dictionary<object, string> FrontCurtainShutterNames = new Dictionary<object, string>
    {
      { 0, "Mechanical shutter" },
      { 1, "Electronic front curtain shutter" },
      { 2, "Auto" },
    };

    /// <summary>
    /// Maps ExtendedShutterSpeedsManual (0xD16E) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> ExtendedShutterSpeedsNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps NumberingMode (0xD06C), the file-number sequence switch, as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> FileNumberSequenceNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps ApplyLiveViewSetting (0xD17B) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> ApplyLiveViewSettingNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps DetectionPeaking (0xD1B9). Unlike the noise and vignette tables, its levels are
    /// contiguous from 1, so Low is 1 here but 2 elsewhere.
    /// </summary>
    private static readonly Dictionary<object, string> PeakingDetectionNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "Low" },
      { 2, "Normal" },
      { 3, "High" },
    };

    /// <summary>
    /// Maps FlashSyncSpeed (0xD074). The other keys use the numerator × 65536 + denominator packing
    /// of IsoAutoShutterTimeNames, so 65736 = 65536 + 200 is 1/200 s. The first key is 65736 + 2^31
    /// = 2147549384, the same speed with the top bit of a 32-bit value set, labelled auto FP. That
    /// literal exceeds int.MaxValue and is boxed as uint, while the rest are boxed int. The
    /// caller's boxed type therefore decides which of the two 1/200 entries can match.
    /// </summary>
    private static readonly Dictionary<object, string> FlashSyncSpeedNames = new Dictionary<object, string>
    {
      { 2147549384u, "1/200 s (auto FP)" },
      { 65736, "1/200 s" },
      { 65696, "1/160 s" },
      { 65661, "1/125 s" },
      { 65636, "1/100 s" },
      { 65616, "1/80 s" },
      { 65596, "1/60 s" },
    };

    /// <summary>
    /// Maps FlashSlowSpeedLimit (0xD075) with the same fraction packing: 65540 = 65536 + 4 is 1/4
    /// s, and 983041 = 15 × 65536 + 1 is 15 s. It lists 12 speeds, each double or near double the
    /// last, from 1/60 s to 30 s.
    /// </summary>
    private static readonly Dictionary<object, string> FlashShutterSpeedNames = new Dictionary<object, string>
    {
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
      { 1966081, "30 s" },
    };

    /// <summary>
    /// Maps ExposureCompFlashUsed (0xD118). 0 applies compensation to the whole frame and 1 to the
    /// background only.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureCompFlashNames = new Dictionary<object, string>
    {
      { 0, "Entire frame" },
      { 1, "Background only" },
    };

    /// <summary>
    /// Maps AutoFlashIsoSensitivityControl (0xD1C5), 0 for subject and background, 1 for subject
    /// only.
    /// </summary>
    private static readonly Dictionary<object, string> AutoFlashIsoControlNames = new Dictionary<object, string>
    {
      { 0, "Subject and background" },
      { 1, "Subject only" },
    };

    /// <summary>
    /// Maps SelectBracketChangeFactor (0xD079), which chooses what varies during mode-M bracketing.
    /// Keys 0 to 3 are contiguous.
    /// </summary>
    private static readonly Dictionary<object, string> BracketChangeFactorNames = new Dictionary<object, string>
    {
      { 0, "Flash/speed" },
      { 1, "Flash/speed/aperture" },
      { 2, "Flash/aperture" },
      { 3, "Flash only" },
    };

    /// <summary>
    /// Maps BracketingOrder (0xD07A). 0 shoots the metered frame first and 1 puts the under-exposed
    /// frame first.
    /// </summary>
    private static readonly Dictionary<object, string> BracketingOrderNames = new Dictionary<object, string>
    {
      { 0, "[0] -> [-] -> [+]" },
      { 1, "[-] -> [0] -> [+]" },
    };

    /// <summary>
    /// Maps TVLockSetting (0xD112), the shutter-speed lock, as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> ShutterSpeedLockNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps AVLockSetting (0xD113), the aperture lock, as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> ApertureLockNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps MovieReleaseButton (0xD197). 0 keeps the shutter button for stills and 1 makes it start
    /// movie recording.
    /// </summary>
    private static readonly Dictionary<object, string> MovieReleaseButtonNames = new Dictionary<object, string>
    {
      { 0, "Take photos" },
      { 1, "Record movies" },
    };

    /// <summary>
    /// Maps MovieAfSpeedWhenToApply (0xD17D). The speed itself is the separate property 0xD17C,
    /// which uses a tttrrt object instead of a table.
    /// </summary>
    private static readonly Dictionary<object, string> MovieAfSpeedWhenToApplyNames = new Dictionary<object, string>
    {
      { 0, "Always" },
      { 1, "Only while recording" },
    };

    /// <summary>
    /// Maps HighlightBrightness (0xD1DF), the zebra threshold. Each key equals its label, in eight
    /// steps from 180 to 255.
    /// </summary>
    private static readonly Dictionary<object, string> HighlightBrightnessNames = new Dictionary<object, string>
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
    /// Maps FmmManualSetting (0xD02E). Each key is the focal length in millimetres, and 0 means no
    /// value has been entered. A length between the listed ones, such as 40, finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> NonCpuFocalLengthNames = new Dictionary<object, string>
    {
      { 0, "Not set" },
      { 6, "6mm" },
      { 8, "8mm" },
      { 13, "13mm" },
      { 15, "15mm" },
      { 16, "16mm" },
      { 18, "18mm" },
      { 20, "20mm" },
      { 24, "24mm" },
      { 25, "25mm" },
      { 28, "28mm" },
      { 35, "35mm" },
      { 43, "43mm" },
      { 45, "45mm" },
      { 50, "50mm" },
      { 55, "55mm" },
      { 58, "58mm" },
      { 70, "70mm" },
      { 80, "80mm" },
      { 85, "85mm" },
      { 86, "86mm" },
      { 100, "100mm" },
      { 105, "105mm" },
      { 135, "135mm" },
      { 180, "180mm" },
      { 200, "200mm" },
      { 300, "300mm" },
      { 360, "360mm" },
      { 400, "400mm" },
      { 500, "500mm" },
      { 600, "600mm" },
      { 800, "800mm" },
      { 1000, "1000mm" },
      { 1200, "1200mm" },
      { 1400, "1400mm" },
      { 1600, "1600mm" },
      { 2000, "2000mm" },
      { 2400, "2400mm" },
      { 2800, "2800mm" },
      { 3200, "3200mm" },
      { 4000, "4000mm" },
    };

    /// <summary>
    /// Maps F0ManualSetting (0xD02F). Keys are the f-number times 100: 120 is F1.2, 560 is F5.6 and
    /// 1100 is F11. 0 means not set.
    /// </summary>
    private static readonly Dictionary<object, string> NonCpuMaxApertureNames = new Dictionary<object, string>
    {
      { 0, "Not set" },
      { 120, "F1.2" },
      { 140, "F1.4" },
      { 180, "F1.8" },
      { 200, "F2.0" },
      { 250, "F2.5" },
      { 280, "F2.8" },
      { 330, "F3.3" },
      { 350, "F3.5" },
      { 400, "F4.0" },
      { 450, "F4.5" },
      { 500, "F5.0" },
      { 560, "F5.6" },
      { 630, "F6.3" },
      { 710, "F7.1" },
      { 800, "F8.0" },
      { 950, "F9.5" },
      { 1100, "F11" },
      { 1300, "F13" },
      { 1500, "F15" },
      { 1600, "F16" },
      { 1900, "F19" },
      { 2200, "F22" },
    };

    /// <summary>
    /// Maps SaveFocusPosition (0xD0CD) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> SaveFocusPositionNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps ImageSensorCleaning (0xD08F). Only 0 and 2 are listed, so a raw 1 or 3 finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> SensorCleaningNames = new Dictionary<object, string>
    {
      { 0, "Cleaning off" },
      { 2, "Clean at shutdown" },
    };

    /// <summary>
    /// Maps EnableComment (0xD091). The comment text itself is 0xD090, which has no table.
    /// </summary>
    private static readonly Dictionary<object, string> AttachCommentNames = new Dictionary<object, string>
    {
      { 0, "Not attached" },
      { 1, "Attached" },
    };

    /// <summary>
    /// Maps EnableCopyright (0xD053). The text values are 0x501F and 0xD073, neither of which has a
    /// table.
    /// </summary>
    private static readonly Dictionary<object, string> AttachCopyrightNames = new Dictionary<object, string>
    {
      { 0, "Not attached" },
      { 1, "Attached" },
    };

    /// <summary>
    /// Maps ExternalRecordingControl (0xD1DE) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalRecordingControlNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps HDMIOutputDataDepth (0xD0CC), 0 for 8 bits and 1 for 10 bits. MovieLogSettingNames
    /// lists N-Log and HLG as the next HDMI option.
    /// </summary>
    private static readonly Dictionary<object, string> HdmiOutputDataDepthNames = new Dictionary<object, string>
    {
      { 0, "8 bits" },
      { 1, "10 bits" },
    };

    /// <summary>
    /// Maps MovieLogSetting (0xD0BF). 0 is Off, 1 is N-Log and 2 is HLG. The state of this output
    /// is reported back by 0xD0BB through MovieLogOutputNames.
    /// </summary>
    private static readonly Dictionary<object, string> MovieLogSettingNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "N-Log" },
      { 2, "HDR (HLG)" },
    };

    /// <summary>
    /// Maps EnableShutter (0xD08A). 0 locks the release when no card is inserted and 1 allows it.
    /// </summary>
    private static readonly Dictionary<object, string> EnableShutterNames = new Dictionary<object, string>
    {
      { 0, "Release locked" },
      { 1, "Enable release" },
    };

    /// <summary>
    /// Maps ExternalDC-IN (0xD101) as the only PowerSupply-group entry: 0 for not connected, 1 for
    /// connected.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalDcInNames = new Dictionary<object, string>
    {
      { 0, "Not connected" },
      { 1, "Connected" },
    };

    /// <summary>
    /// Maps UserMode (0xD0FC). Keys 19 to 23 are contiguous and name the base mode of a user
    /// setting. They are not the 0x8050-range U1 to U3 keys of ExposureProgramModeNames.
    /// </summary>
    private static readonly Dictionary<object, string> UserModeNames = new Dictionary<object, string>
    {
      { 19, "P" },
      { 20, "S" },
      { 21, "A" },
      { 22, "M" },
      { 23, "AUTO" },
    };

    /// <summary>
    /// Maps Orientation (0xD10E). Keys 0 to 3 cover landscape, the two portrait grips and
    /// upside-down landscape.
    /// </summary>
    private static readonly Dictionary<object, string> OrientationNames = new Dictionary<object, string>
    {
      { 0, "Landscape or not fixed" },
      { 1, "Portrait (grip side upward)" },
      { 2, "Portrait (grip side downward)" },
      { 3, "Landscape (upside down)" },
    };

    /// <summary>
    /// Maps RecordingMedia (0xD10B). 2 is card plus SDRAM, the sum of the two single choices 0 and
    /// 1 only in label, not in bits.
    /// </summary>
    private static readonly Dictionary<object, string> RecordingMediaNames = new Dictionary<object, string>
    {
      { 0, "Card" },
      { 1, "SDRAM" },
      { 2, "Card and SDRAM" },
    };

    /// <summary>
    /// Maps ActiveSlot (0xD1F2) as a two-bit mask: 1 is slot 1, 2 is slot 2 and 3 = 1 | 2 is both.
    /// 0 means no card.
    /// </summary>
    private static readonly Dictionary<object, string> ActiveSlotNames = new Dictionary<object, string>
    {
      { 0, "Card not inserted" },
      { 1, "Slot 1" },
      { 2, "Slot 2" },
      { 3, "Slot 1 & slot 2" },
    };

    /// <summary>
    /// Maps AELockStatus (0xD105). 0 means released and 1 means locked, the same as the AF and FV
    /// lock tables.
    /// </summary>
    private static readonly Dictionary<object, string> AeLockStatusNames = new Dictionary<object, string>
    {
      { 0, "Lock released" },
      { 1, "Locked" },
    };

    /// <summary>
    /// Maps AFLockStatus (0xD104) with the same 0 and 1 meaning as the AE lock table.
    /// </summary>
    private static readonly Dictionary<object, string> AfLockStatusNames = new Dictionary<object, string>
    {
      { 0, "Lock released" },
      { 1, "Locked" },
    };

    /// <summary>
    /// Maps FVLockStatus (0xD106), the flash-value lock, with the same 0 and 1 meaning.
    /// </summary>
    private static readonly Dictionary<object, string> FvLockStatusNames = new Dictionary<object, string>
    {
      { 0, "Lock released" },
      { 1, "Locked" },
    };

    /// <summary>
    /// Maps StillCaptureModeSaveFrame (0xD1FF). It reuses keys 1 and 2 and the labels of
    /// StillCaptureModeNames, with no vendor-range modes.
    /// </summary>
    private static readonly Dictionary<object, string> SaveFrameReleaseModeNames = new Dictionary<object, string>
    {
      { 1, "Single-frame shooting" },
      { 2, "Continuous high-speed shooting" },
    };

    /// <summary>
    /// Maps ExposureDisplayStatus (0xD1B0) as a two-bit mask. Bit 0 marks the shutter speed
    /// blinking and bit 1 the aperture, so 3 = 1 | 2 means both blink.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureDisplayStatusNames = new Dictionary<object, string>
    {
      { 0, "Shutter Speed: Normal, Aperture: Normal" },
      { 1, "Shutter Speed: Blinking, Aperture: Normal" },
      { 2, "Shutter Speed: Normal, Aperture: Blinking" },
      { 3, "Shutter Speed: Blinking, Aperture: Blinking" },
    };

    /// <summary>
    /// Maps ExposureIndicateLightup (0xD1B3). 0 is On and 1 is Off, the reverse of most on/off
    /// tables here.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureIndicateLightupNames = new Dictionary<object, string>
    {
      { 0, "On" },
      { 1, "Off" },
    };

    /// <summary>
    /// Maps MonitorOffStatus (0xD1BA). 1 means the monitor is off.
    /// </summary>
    private static readonly Dictionary<object, string> MonitorOffStatusNames = new Dictionary<object, string>
    {
      { 0, "Not monitor-off" },
      { 1, "Monitor-off" },
    };

    /// <summary>
    /// Maps InfoDisplayErrorStatus (0xD1B2) as 0 Off, 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> InfoDisplayErrorStatusNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps MovieLogOutput (0xD0BB). It reports whether the N-Log or HLG output chosen through
    /// 0xD0BF is currently being sent.
    /// </summary>
    private static readonly Dictionary<object, string> MovieLogOutputNames = new Dictionary<object, string>
    {
      { 0, "Off (Not outputting)" },
      { 1, "On (Outputting)" },
    };

    /// <summary>
    /// Maps EnableBracketing (0xD0C0) as 0 Off, 1 On. The step and pattern tables below apply to
    /// the bracketing type chosen in 0xD078.
    /// </summary>
    private static readonly Dictionary<object, string> EnableBracketingNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps AEBracketingStep (0xD0C1). Keys are sixths of an EV: 2 is 1/3 EV, 4 is 2/3 EV, 12 is 2
    /// EV and 18 is 3 EV.
    /// </summary>
    private static readonly Dictionary<object, string> AeBracketingStepNames = new Dictionary<object, string>
    {
      { 2, "1/3EV" },
      { 3, "1/2EV" },
      { 4, "2/3EV" },
      { 6, "1EV" },
      { 12, "2EV" },
      { 18, "3EV" },
    };

    /// <summary>
    /// Maps AEBracketingPattern (0xD0C2). In every non-zero key the low byte is the image count.
    /// The high byte is 1 when only under-exposures are added, 2 for only over-exposures and 4 for
    /// both. 258 = 1 × 256 + 2 is two images, normal and under; 1029 = 4 × 256 + 5 is five images
    /// with two each way. 0 means no images.
    /// </summary>
    private static readonly Dictionary<object, string> AeBracketingPatternNames = new Dictionary<object, string>
    {
      { 0, "0 image" },
      { 258, "2 images (normal and under)" },
      { 514, "2 images (normal and over)" },
      { 259, "3 images (normal and 2 unders)" },
      { 515, "3 images (normal and 2 overs)" },
      { 1027, "3 images (normal, under and over)" },
      { 1029, "5 images (normal, 2 unders and 2 overs)" },
      { 1031, "7 images (normal, 3 unders and 3 overs)" },
      { 1033, "9 images (normal, 4 unders and 4 overs)" },
    };

    /// <summary>
    /// Maps WBBracketingStep (0xD0C4). Here each key equals its step count, unlike the sixth-EV
    /// keys of AeBracketingStepNames.
    /// </summary>
    private static readonly Dictionary<object, string> WbBracketingStepNames = new Dictionary<object, string>
    {
      { 1, "1 EV" },
      { 2, "2 EV" },
      { 3, "3 EV" },
    };

    /// <summary>
    /// Maps WBBracketingPattern (0xD0C5). It uses the same high-byte direction and low-byte count
    /// packing as the AE pattern table, with identical keys and labels.
    /// </summary>
    private static readonly Dictionary<object, string> WbBracketingPatternNames = new Dictionary<object, string>
    {
      { 0, "0 image" },
      { 258, "2 images (normal and under)" },
      { 514, "2 images (normal and over)" },
      { 259, "3 images (normal and 2 unders)" },
      { 515, "3 images (normal and 2 overs)" },
      { 1027, "3 images (normal, under and over)" },
      { 1029, "5 images (normal, 2 unders and 2 overs)" },
      { 1031, "7 images (normal, 3 unders and 3 overs)" },
      { 1033, "9 images (normal, 4 unders and 4 overs)" },
    };

    /// <summary>
    /// Maps ADLBracketingPattern (0xD0C6). Each key equals the shot count. 1 is absent, so the
    /// counts run 0, then 2 to 5.
    /// </summary>
    private static readonly Dictionary<object, string> AdlBracketingPatternNames = new Dictionary<object, string>
    {
      { 0, "0 shot" },
      { 2, "2 shots (Off -> User setting)" },
      { 3, "3 shots (Off -> Low -> Normal)" },
      { 4, "4 shots (Off -> Low -> Normal -> High)" },
      { 5, "5 shots (Off -> Low -> Normal -> High -> Extra high)" },
    };

    /// <summary>
    /// Maps ADLBracketingStep (0xD0C7), which is used when the ADL pattern is two shots. It reuses
    /// the level keys 2 to 5 and the 65535 Auto key of ActiveDLightingNames, without Off.
    /// </summary>
    private static readonly Dictionary<object, string> AdlBracketingStepNames = new Dictionary<object, string>
    {
      { 65535, "Auto" },
      { 2, "Low" },
      { 3, "Normal" },
      { 4, "High" },
      { 5, "Extra high" },
    };

    /// <summary>
    /// Maps ExternalSpeedLightExist (0xD120). 1 means a flash is mounted, and the rest of the
    /// ExternalFlash group describes it.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashMountedNames = new Dictionary<object, string>
    {
      { 0, "Not mounted" },
      { 1, "Mounted" },
    };

    /// <summary>
    /// Maps ExternalSpeedLightSort (0xD122). 1 is not listed, so only 0, 2 and 3 resolve.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashCommunicationNames = new Dictionary<object, string>
    {
      { 0, "Noncommunication" },
      { 2, "New-type communication (with the operating and setting section)" },
      { 3, "New-type communication (without the operating and setting section)" },
    };

    /// <summary>
    /// Maps ExternalSpeedLightStatus (0xD121). 1 means charged and ready.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashChargeNames = new Dictionary<object, string>
    {
      { 0, "Not charged" },
      { 1, "Ready" },
    };

    /// <summary>
    /// Maps NewExternalSpeedLightMode (0xD125). Keys 0 to 7 are contiguous, one per flash mode.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashModeNames = new Dictionary<object, string>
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
    /// Maps ExternalSpeedLightMultiFlashMode (0xD12D). 0 is stand-alone and 1 is commander.
    /// </summary>
    private static readonly Dictionary<object, string> CommanderModeNames = new Dictionary<object, string>
    {
      { 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
      { 1, "Other flash units (Commander mode is valid)" },
    };

    /// <summary>
    /// Maps SBWirelessMode (0xD1E2) as a two-bit mask: 1 is radio, 2 is optical and 3 = 1 | 2 is
    /// both. 0 is stand-alone.
    /// </summary>
    private static readonly Dictionary<object, string> WirelessModeNames = new Dictionary<object, string>
    {
      { 0, "Stand-alone flash" },
      { 1, "Other flash units (Radio)" },
      { 2, "Other flash units (Optical)" },
      { 3, "Other flash units (Optical + Radio)" },
    };

    /// <summary>
    /// Maps SBWirelessMultipleFlashMode (0xD1E3). Keys 0 to 2 are contiguous.
    /// </summary>
    private static readonly Dictionary<object, string> WirelessMultipleFlashModeNames = new Dictionary<object, string>
    {
      { 0, "Group flash units" },
      { 1, "Quick wireless lighting" },
      { 2, "Repeating" },
    };

    /// <summary>
    /// Maps SBUsableGroup (0xD1E4). Only 0 has a label, so any non-zero group value shows none.
    /// </summary>
    private static readonly Dictionary<object, string> UsableGroupNames = new Dictionary<object, string>
    {
      { 0, "Cannot be used" },
    };

    /// <summary>
    /// Maps WirelessCLSEntryMode (0xD1E5). 1 is PIN mode, whose code is carried by 0xD1E6 without a
    /// table.
    /// </summary>
    private static readonly Dictionary<object, string> LinkModeNames = new Dictionary<object, string>
    {
      { 0, "Pairing mode" },
      { 1, "PIN code mode" },
    };

    /// <summary>
    /// Maps RadioMultipleFlashChannel (0xD1E7). Each key equals its channel number: 5, 10 or 15.
    /// </summary>
    private static readonly Dictionary<object, string> RadioChannelNames = new Dictionary<object, string>
    {
      { 5, "5CH" },
      { 10, "10CH" },
      { 15, "15CH" },
    };

    /// <summary>
    /// Maps FlashRangeDisplay (0xD1E9). 0 is metres and 1 is feet.
    /// </summary>
    private static readonly Dictionary<object, string> FlashRangeDisplayNames = new Dictionary<object, string>
    {
      { 0, "Meter" },
      { 1, "Feet" },
    };

    /// <summary>
    /// Maps AllTestFiringDisable (0xD1EA). Only 0, enable firing, has a label.
    /// </summary>
    private static readonly Dictionary<object, string> TestFiringDisableNames = new Dictionary<object, string>
    {
      { 0, "Enable firing" },
    };

    /// <summary>
    /// Maps SBSettingMemberLock (0xD1EC). 1 means the flash unit's controls are locked.
    /// </summary>
    private static readonly Dictionary<object, string> FlashLockStateNames = new Dictionary<object, string>
    {
      { 0, "Unlock" },
      { 1, "Lock" },
    };

    /// <summary>
    /// Maps SBIntegrationFlashReady (0xD1ED). 1 means ready, the same as ExternalFlashChargeNames
    /// but with different wording for 0.
    /// </summary>
    private static readonly Dictionary<object, string> FlashReadyStateNames = new Dictionary<object, string>
    {
      { 0, "Uncharged" },
      { 1, "Ready" },
    };

    /// <summary>
    /// Maps LensSort (0xD0E1). 0 covers both no lens and a non-CPU lens; the lens detail entries
    /// 0xD0E0 to 0xD0E7 describe a CPU lens.
    /// </summary>
    private static readonly Dictionary<object, string> LensSortNames = new Dictionary<object, string>
    {
      { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" },
      { 1, "CPU lens mounted" },
    };

    /// <summary>
    /// Maps RetractableLensWarning (0xD09C). 1 means the warning is active.
    /// </summary>
    private static readonly Dictionary<object, string> RetractableLensWarningNames = new Dictionary<object, string>
    {
      { 0, "(Retractable lens warning) Off" },
      { 1, "(Retractable lens warning) On" },
    };

    /// <summary>
    /// Maps USBSpeed (0xD10C). Keys start at 1; 0 finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> UsbSpeedNames = new Dictionary<object, string>
    {
      { 1, "High-Speed" },
      { 2, "Super-Speed" },
    };

    /// <summary>
    /// Maps ConnectionPath (0xD12E). 0 is USB, 1 is a wireless transmitter and 2 is built-in Wi-Fi.
    /// </summary>
    private static readonly Dictionary<object, string> ConnectionPathNames = new Dictionary<object, string>
    {
      { 0, "USB" },
      { 1, "Wireless Transmitter" },
      { 2, "Built-in Wi-Fi" },
    };

    /// <summary>
    /// Maps CameraLiveViewStatus (0xD1B8), which reports live view on the camera itself, as 0 Off,
    /// 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> CameraLiveViewStatusNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps RemoteLiveViewStatus (0xD1A2), which reports remote live view, with the same keys as
    /// the camera status table.
    /// </summary>
    private static readonly Dictionary<object, string> RemoteLiveViewStatusNames = new Dictionary<object, string>
    {
      { 0, "Off" },
      { 1, "On" },
    };

    /// <summary>
    /// Maps LiveViewImageStatus (0xD1BB). 1 means a live view image can be fetched.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewImageStatusNames = new Dictionary<object, string>
    {
      { 0, "Live view image is not available." },
      { 1, "Live view image is available." },
    };

    /// <summary>
    /// Maps LiveViewImageSize (0xD1AC). Keys 1 to 3 rise from QVGA to XGA; 0 finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewImageSizeNames = new Dictionary<object, string>
    {
      { 1, "Equivalent to QVGA (up to 320x240)" },
      { 2, "Equivalent to VGA (up to 640x480)" },
      { 3, "Equivalent to XGA (up to 1024x768)" },
    };

    /// <summary>
    /// Maps LiveViewImageCompression (0xD1BC). The key divided by 2 picks Basic, Normal or Fine,
    /// and the remainder picks size priority for 0 or quality priority for 1. 5 is 2 remainder 1,
    /// so Fine with quality priority.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewCompressionNames = new Dictionary<object, string>
    {
      { 0, "Basic - Size priority" },
      { 1, "Basic - Quality priority" },
      { 2, "Normal - Size priority" },
      { 3, "Normal - Quality priority" },
      { 4, "Fine - Size priority" },
      { 5, "Fine - Quality priority" },
    };

    /// <summary>
    /// Maps LiveViewZoomArea (0xD1BD). Each non-zero key equals the width of its zoom area, for
    /// example 1280 for 1280 x 854. 0 means the whole display.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewZoomAreaNames = new Dictionary<object, string>
    {
      { 0, "Entire display" },
      { 512, "Magnification: Zoom-in (200%) Zoom area: 512 x 342" },
      { 640, "Magnification: Zoom-in (200%) Zoom area: 640 x 426" },
      { 1024, "Magnification: Equal (100%) Zoom area: 1024 x 682" },
      { 1280, "Magnification: Equal (100%) Zoom area: 1280 x 854" },
      { 2048, "Magnification: Zoom-out (50%) Zoom area: 2048 x 1364" },
      { 2560, "Magnification: Zoom-out (50%) Zoom area: 2560 x 1706" },
    };

    /// <summary>
    /// Maps LiveViewSelector (0xD1A6). 0 is photo live view and 1 is movie live view.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewSelectorNames = new Dictionary<object, string>
    {
      { 0, "Live view photography" },
      { 1, "Movie live view" },
    };

    /// <summary>
    /// Maps MovieExposureBiasCompensation (0xD1AB). It uses the same thousandths-of-an-EV keys as
    /// ExposureBiasNames, but only ±3.0 EV in 25 steps. A movie value of 4000 finds no label here.
    /// </summary>
    private static readonly Dictionary<object, string> MovieExposureBiasNames = new Dictionary<object, string>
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
      { -3000, "-3.0 EV" },
    };

    /// <summary>
    /// Maps ActivePicCtrlItem (0xD200). 1 to 8 are the basic controls and 101 to 120 the creative
    /// ones. 201 to 209 are Custom 1 to 9, so the custom slot number is key minus 200. 100 is
    /// absent here.
    /// </summary>
    private static readonly Dictionary<object, string> PictureControlNames = new Dictionary<object, string>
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
    /// Maps MovieActivePicCtrlItem (0xD237). It repeats the photo picture-control keys and adds 100
    /// for "Same as photography setting".
    /// </summary>
    private static readonly Dictionary<object, string> MoviePictureControlNames = new Dictionary<object, string>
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
    /// Maps StorageID (0xDC01). The slot number sits in the upper 16 bits: 65537 = 1 × 65536 + 1 is
    /// slot 1 and 131073 = 2 × 65536 + 1 is slot 2.
    /// </summary>
    private static readonly Dictionary<object, string> StorageIdNames = new Dictionary<object, string>
    {
      { 65537, "Slot 1" },
      { 131073, "Slot 2" },
    };

    /// <summary>
    /// Maps ObjectFormat (0xDC02) using object-format codes. 12288 is 0x3000, 14337 is 0x3801 and
    /// 47490 is 0xB982, which are the standard PTP and MTP codes for those formats.
    /// </summary>
    private static readonly Dictionary<object, string> ObjectFormatNames = new Dictionary<object, string>
    {
      { 12288, "Undefined" },
      { 12289, "Association" },
      { 12290, "Script" },
      { 12301, "MOV Apple QuickTime Video Format(H.264/AVC)" },
      { 14336, "Unknown Image Object" },
      { 14337, "EXIF/JPEG" },
      { 14349, "TIFF" },
      { 47490, "MP4 Container" },
    };

    /// <summary>
    /// Maps ProtectionStatus (0xDC03). 1 means the object is protected.
    /// </summary>
    private static readonly Dictionary<object, string> ProtectionStatusNames = new Dictionary<object, string>
    {
      { 0, "Protection is not set." },
      { 1, "Protection is set." },
    };

    /// <summary>
    /// Maps Hidden (0xDC0D). 1 marks a hidden object.
    /// </summary>
    private static readonly Dictionary<object, string> HiddenNames = new Dictionary<object, string>
    {
      { 0, "Displayed object" },
      { 1, "Hidden object" },
    };

    /// <summary>
    /// Maps ImageBitDepth (0xDCD3). Each key equals its bit count.
    /// </summary>
    private static readonly Dictionary<object, string> ImageBitDepthNames = new Dictionary<object, string>
    {
      { 12, "12bit" },
      { 14, "14bit" },
      { 24, "24bit" },
    };

    /// <summary>
    /// Maps SampleRate (0xDE93). Keys are in hertz; 0 means no sound or unknown.
    /// </summary>
    private static readonly Dictionary<object, string> SampleRateNames = new Dictionary<object, string>
    {
      { 0, "0 Hz (no sound)/Unknown" },
      { 12000, "12.000 Hz" },
      { 24000, "24.000 Hz" },
      { 48000, "48.000 Hz" },
    };

    /// <summary>
    /// Maps NumberOfChannels (0xDE94). Keys equal the channel count, with 0 for no sound or
    /// unknown.
    /// </summary>
    private static readonly Dictionary<object, string> ChannelCountNames = new Dictionary<object, string>
    {
      { 0, "Unused (no sound)/Unknown" },
      { 1, "Monaural (1ch)" },
      { 2, "Stereo (2ch)" },
    };

    /// <summary>
    /// Maps ScanType (0xDE97). Only 0, unused, has a label.
    /// </summary>
    private static readonly Dictionary<object, string> ScanTypeNames = new Dictionary<object, string>
    {
      { 0, "Unused" },
    };

    /// <summary>
    /// Maps VideoFourCCCode (0xDE9B). 828601953 is 0x31637661, whose bytes in little-endian order
    /// are the ASCII codes of a, v, c and 1, matching its label.
    /// </summary>
    private static readonly Dictionary<object, string> VideoFourCcNames = new Dictionary<object, string>
    {
      { 828601953, "“avc1”" },
    };

    /// <summary>
    /// Maps RawImageSize (0xD0B6). Its string keys and labels are the same as ImageSizeNames, so a
    /// RAW size is looked up with the same "WIDTHxHEIGHT" form.
    /// </summary>
    private static readonly Dictionary<object, string> RawImageSizeNames = new Dictionary<object, string>
    {
      { "6048x4024", "Size L (FX, 6048x4024; 24.3 M)" },
      { "3936x2624", "Size L (DX, 3936x2624; 10.3 M)" },
      { "4016x4016", "Size L (1:1, 4016x4016; 16.1 M)" },
      { "6048x3400", "Size L (16:9, 6048x3400; 20.6 M)" },
      { "4528x3016", "Size M (FX, 4528x3016; 13.7 M)" },
      { "2944x1968", "Size M (DX, 2944x1968; 5.8 M)" },
      { "3008x3008", "Size M (1:1, 3008x3008; 9.0 M)" },
      { "4528x2544", "Size M (16:9, 4528x2544; 11.5 M)" },
      { "3024x2016", "Size S (FX, 3024x2016; 6.1 M)" },
      { "1968x1312", "Size S (DX, 1968x1312; 2.6 M)" },
      { "2000x2000", "Size S (1:1, 2000x2000; 4.0 M)" },
      { "3024x1696", "Size S (16:9, 3024x1696; 5.1 M)" },
    };

    /// <summary>
    /// Maps FlashISOAutoHighLimit (0xD199). It has the 38 int keys of IsoAutoHighLimitNames and one
    /// more, uint.MaxValue, boxed as uint, which reads "No flash attached". A raw value boxed as
    /// int can match only the ISO entries, and one boxed as uint can match only that last entry.
    /// </summary>
    private static readonly Dictionary<object, string> FlashIsoAutoHighLimitNames = new Dictionary<object, string>
    {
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
      { 102400, "Hi 1.0" },
      { 204800, "Hi 2.0" },
      { uint.MaxValue, "No flash attached" },
    };

    /// <summary>
    /// Passes the static Properties table and the fixed string "03/24222" to ttrtll. Static fields
    /// are fully initialized before any instance constructor runs, so Properties and every name
    /// table it references already exist here.
    /// </summary>
    public MirrorlessCameraDefinition(): base(Properties, "03/24222")
    {
    }

    /// <summary>
    /// One entry per property, keyed by its 16-bit code, which is repeated as the first constructor
    /// argument. The remaining arguments are the internal name, the display label, an integer, a
    /// Settings.Groups value, a tltrlt value, a tltltl value and a description. These may be
    /// followed by a name table or an object cast to tttltt; entries with neither pass nothing
    /// more. tltrlt values can be combined with |, as in the movie white-balance entries. The
    /// textual order of entries does not follow either the codes or the integer argument. The
    /// collection initializer calls Add, so a repeated code throws an ArgumentException during type
    /// initialization, and the class then cannot be used at all. Codes from 0x5001 to 0x501F are
    /// standard PTP device properties. Codes in 0xDC and 0xDE are MTP object properties.
    /// </summary>
    private static readonly Dictionary<uint, ttrrtt> Properties = new Dictionary<uint, ttrrtt>
    {
      { 0x5001, new(0x5001, "BatteryLevel", "Remaining battery level", 10, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", (tttltt)new tttrtl()) },
      { 0xD10E, new(0xD10E, "Orientation", "Orientation", 2000, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", OrientationNames) },
      { 0xD067, new(0xD067, "AngleLevel", "Angle Level", 2180, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", (tttltt)new lllllrl()) },
      { 0xD07D, new(0xD07D, "AngleLevelPitching", "Angle Level Pitching", 2190, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", (tttltt)new lllllrl()) },
      { 0xD07E, new(0xD07E, "AngleLevelYawing", "Angle Level Yawing", 2200, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", (tttltt)new lllllrl()) },
      { 0xD1F2, new(0xD1F2, "ActiveSlot", "Active Slot", 2020, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Recording destination slot when the recording destination is a card", ActiveSlotNames) },
      { 0xD1F1, new(0xD1F1, "ExposureRemaining", "Exposure Remaining", 2030, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card") },
      { 0xD1B4, new(0xD1B4, "ContinuousShootingCount", "Continuous Shooting Count", 2040, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command") },
      { 0xD105, new(0xD105, "AELockStatus", "Auto Exposure (AE) Lock Status", 2060, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", AeLockStatusNames) },
      { 0xD104, new(0xD104, "AFLockStatus", "AutoFocus (AF) Lock Status", 2070, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", AfLockStatusNames) },
      { 0xD106, new(0xD106, "FVLockStatus", "Flash Value (FV) Lock Status", 2080, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", FvLockStatusNames) },
      { 0xD1FF, new(0xD1FF, "StillCaptureModeSaveFrame", "Release mode (saving frame)", 2130, Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "“Release mode (saving frame)” setting on the camera", SaveFrameReleaseModeNames) },
      { 0xD0BE, new(0xD0BE, "RemainingExposureTime", "Remaining Exposure Time", 2100, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Remaining exposure time for photo shooting") },
      { 0xD109, new(0xD109, "FlexibleProgram", "Flexible Program", 2110, Settings.Groups.CameraInformation, tltrlt.l, tltltl.t, "Program shift value in units of 1/6 EV") },
      { 0xD0B5, new(0xD0B5, "ISOControlSensitivity", "ISO Control Sensitivity", 2120, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera") },
      { 0xD1B0, new(0xD1B0, "ExposureDisplayStatus", "Exposure Display Status", 2140, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera", ExposureDisplayStatusNames) },
      { 0xD1B1, new(0xD1B1, "ExposureIndicateStatus", "Exposure Indicate Status", 2150, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", (tttltt)new lllllrt()) },
      { 0xD1B3, new(0xD1B3, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2160, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", ExposureIndicateLightupNames) },
      { 0xD1BA, new(0xD1BA, "MonitorOffStatus", "Monitor Off Status", 2170, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera monitor off state", MonitorOffStatusNames) },
      { 0xD102, new(0xD102, "WarningStatus", "Warning Status", 2210, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information") },
      { 0xD1B2, new(0xD1B2, "InfoDisplayErrorStatus", "Info Display Error Status", 2220, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the monitor", InfoDisplayErrorStatusNames) },
      { 0xD0A4, new(0xD0A4, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2230, Settings.Groups.CameraInformation, tltrlt.r|tltrlt.lr, tltltl.r, "Movie recording prohibition condition") },
      { 0xD0BB, new(0xD0BB, "MovieLogOutput", "Movie Log Output", 2250, Settings.Groups.CameraInformation, tltrlt.lr, tltltl.r, "State of N-log/HDR(HLG) control in the camera", MovieLogOutputNames) },
      { 0xD0E1, new(0xD0E1, "LensSort", "Lens Sort", 2510, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", LensSortNames) },
      { 0xD0E7, new(0xD0E7, "LensTypeML", "Lens Type (Mirrorless)", 2520, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the ML lens") },
      { 0xD0E2, new(0xD0E2, "LensTypeF", "Lens Type (F-mount)", 2530, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the F-CPU lens") },
      { 0xD0E0, new(0xD0E0, "LensID", "Lens ID", 2540, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens") },
      { 0xD0E3, new(0xD0E3, "LensFocalMin", "Lens Min Focal Length", 2550, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", (tttltt)new ttttrt()) },
      { 0xD0E4, new(0xD0E4, "LensFocalMax", "Lens Max Focal Length", 2560, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", (tttltt)new ttttrt()) },
      { 0xD0E5, new(0xD0E5, "LensApatureMin", "Lens Min (Widest) Aperture", 2570, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", (tttltt)new ttttrl()) },
      { 0xD0E6, new(0xD0E6, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2580, Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU lens mounted", (tttltt)new ttttrl()) },
      { 0xD10B, new(0xD10B, "RecordingMedia", "Recording Media", 2010, Settings.Groups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMediaNames) },
      { 0xD15B, new(0xD15B, "ActiveFolder", "Active Folder", 2240, Settings.Groups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location") },

      { 0xD156, new(0xD156, "PrimarySlot", "Primary Slot", 190, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Primary slot” in the photo shooting menu", PrimarySlotNames) },
      { 0xD148, new(0xD148, "Slot2ImageSaveMode", "Secondary slot function", 200, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Secondary slot function” in the photo shooting menu", SecondarySlotFunctionNames) },
      { 0xD030, new(0xD030, "CaptureAreaCrop", "Image area - Choose image area", 210, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area” in the photo shooting menu", ImageAreaNames) },
      { 0x5004, new(0x5004, "CompressionSetting", "Image quality mode", 30, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image quality mode” that is set in the camera", CompressionSettingNames) },
      { 0x5003, new(0x5003, "ImageSize", "Image size", 20, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size” that is set in the camera", ImageSizeNames) },
      { 0xD016, new(0xD016, "RawCompressionType", "NEF (RAW) recording: Compression type", 230, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - Compression type” in the photo shooting menu", RawCompressionTypeNames) },
      { 0xD0B6, new(0xD0B6, "RawImageSize", "Image size (RAW)", 220, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size - RAW” set on the camera", RawImageSizeNames) },
      { 0xD149, new(0xD149, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 240, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", RawBitDepthNames) },
      { 0x500F, new(0x500F, "ExposureIndex", "ISO sensitivity", 120, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", IsoNames) },
      { 0xD0B4, new(0xD0B4, "ExposureIndexEx", "ISO sensitivity (Extended)", 250, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", ExtendedIsoNames) },
      { 0xD054, new(0xD054, "ISOAutoControl", "Auto ISO sensitivity control", 270, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", IsoAutoControlNames) },
      { 0xD16A, new(0xD16A, "ISOAutoSetting", "Auto ISO sensitivity", 260, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Auto value of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu", IsoAutoSettingNames) },
      { 0xD183, new(0xD183, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 280, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", IsoAutoHighLimitNames) },
      { 0xD199, new(0xD199, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 290, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", FlashIsoAutoHighLimitNames) },
      { 0xD164, new(0xD164, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 300, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", IsoAutoShutterTimeNames) },
      { 0xD1F4, new(0xD1F4, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 310, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", (tttltt)new tttrlr()) },

      { 0x5005, new(0x5005, "WhiteBalance", "White Balance", 40, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", WhiteBalanceNames) },
      { 0xD200, new(0xD200, "ActivePicCtrlItem", "Picture Control", 2730, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", PictureControlNames) },
      { 0xD032, new(0xD032, "ColorSpace", "Color space", 690, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the photo shooting menu", ColorSpaceNames) },
      { 0xD14E, new(0xD14E, "Active-D-Lighting", "Active D-Lighting", 700, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the photo shooting menu", ActiveDLightingNames) },
      { 0xD06B, new(0xD06B, "NoiseReduction", "Long exposure NR", 710, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the photo shooting menu", LongExposureNrNames) },
      { 0xD070, new(0xD070, "NoiseReductionHiIso", "High ISO NR", 720, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the photo shooting menu", HighIsoNrNames) },
      { 0xD0F7, new(0xD0F7, "VignetteControl", "Vignette control", 730, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the photo shooting menu", VignetteControlNames) },
      { 0xD0BA, new(0xD0BA, "DiffractionCompensation", "Diffraction compensation", 740, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Diffraction compensation” in the photo shooting menu", DiffractionCompensationNames) },
      { 0xD0F8, new(0xD0F8, "AutoDistortion", "Auto distortion control", 750, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Auto distortion control” in the photo shooting menu", AutoDistortionNames) },
      { 0xD0B7, new(0xD0B7, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 760, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flicker reduction shooting” in the photo shooting menu", FlickerReductionNames) },
      { 0x500B, new(0x500B, "ExposureMeteringMode", "Metering mode", 80, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", MeteringModeNames) },
      { 0xD126, new(0xD126, "InternalFlashCompensation", "Internal Flash Compensation", 770, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Flash compensation value” of the camera in units of 1/6 EV", InternalFlashCompensationNames) },
      { 0x500A, new(0x500A, "FocusMode", "Focus mode", 70, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", FocusModeNames) },

      { 0xD061, new(0xD061, "StillFocusMode", "Live view focus mode", 780, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Focus mode” in photo shooting", StillFocusModeNames) },
      { 0xD05D, new(0xD05D, "StillFocusMeteringMode", "Live view AF-area mode", 790, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“AF-area mode” in photo shooting", StillAfAreaModeNames) },

      { 0xD138, new(0xD138, "VibrationReduction", "Vibration Reduction", 800, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Vibration reduction” in the photo setting menu", VibrationReductionNames) },
      { 0xD078, new(0xD078, "BracketingType", "Auto bracketing set", 810, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", BracketingTypeNames) },
      { 0xD130, new(0xD130, "HDRMode", "HDR: mode", 820, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HdrModeNames) },
      { 0xD132, new(0xD132, "HDRSmoothing", "HDR: Smoothing", 840, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Smoothing” in the photo shooting menu", HdrSmoothingNames) },
      { 0xD131, new(0xD131, "HDREv", "HDR: Exposure differential", 830, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Exposure differential” in the photo shooting menu", HdrExposureDifferentialNames) },
      { 0xD133, new(0xD133, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 850, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Save individual images (RAW)” in the photo shooting menu", HdrSaveIndividualImagesNames) },
      { 0xD1AD, new(0xD1AD, "SilentPhotography", "Silent photography", 860, Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Silent shooting” in the photo shooting menu", SilentPhotographyNames) },

      { 0x5008, new(0x5008, "FocalLength", "Focal length", 60, Settings.Groups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", (tttltt)new ttttrt()) },
      { 0x500E, new(0x500E, "ExposureProgramMode", "Shooting mode", 110, Settings.Groups.General, tltrlt.l, tltltl.t, "“Shooting mode” that is set in the camera", ExposureProgramModeNames) },
      { 0x5007, new(0x5007, "Fnumber", "Aperture value", 50, Settings.Groups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", (tttltt)new ttttrl()) },
      { 0x500D, new(0x500D, "ExposureTime", "Shutter speed", 100, Settings.Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", (tttltt)new tttttl()) },
      { 0xD100, new(0xD100, "ShutterSpeed", "Shutter speed", 2090, Settings.Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", (tttltt)new tttttr()) },
      { 0x5010, new(0x5010, "ExposureBiasCompensation", "Exposure compensation", 130, Settings.Groups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", ExposureBiasNames) },
      { 0xD1A9, new(0xD1A9, "MovieFnumber", "Movie aperture value", 2700, Settings.Groups.General, tltrlt.lr, tltltl.t, "Aperture value that is used for movie live view", (tttltt)new ttttrl()) },
      { 0xD1A8, new(0xD1A8, "MovieShutterSpeed", "Movie Shutter Speed", 2710, Settings.Groups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used for movie live view", (tttltt)new tttttr()) },
      { 0xD1AB, new(0xD1AB, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2720, Settings.Groups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used for movie live view", MovieExposureBiasNames) },
      { 0xD1B7, new(0xD1B7, "MovieRecFrameCount", "Movie Rec Frame Count", 2050, Settings.Groups.General, tltrlt.lr, tltltl.r, "Number of frames that can be recorded in photo shooting during recording movie") },
      { 0x5018, new(0x5018, "BurstNumber", "The number of continuous shooting frames", 160, Settings.Groups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command") },
      { 0x500C, new(0x500C, "FlashMode", "Flash mode", 90, Settings.Groups.General, tltrlt.l, tltltl.l, "“Flash mode” that is set in the camera", FlashModeNames) },
      { 0xD0FC, new(0xD0FC, "UserMode", "User Mode", 1990, Settings.Groups.General, tltrlt.l, tltltl.r, "[User mode] set in the camera", UserModeNames) },
      { 0x5013, new(0x5013, "StillCaptureMode", "Release mode", 150, Settings.Groups.General, tltrlt.l, tltltl.t, "“Release mode” that is set in the camera", StillCaptureModeNames) },
      { 0x5011, new(0x5011, "DateTime", "Date and time", 140, Settings.Groups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", (tttltt)new llllltl()) },
      { 0xD093, new(0xD093, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1840, Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu") },
      { 0xD02E, new(0xD02E, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1850, Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Focal length (mm)” in the setup menu", NonCpuFocalLengthNames) },
      { 0xD02F, new(0xD02F, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1860, Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Maximum aperture” in the setup menu", NonCpuMaxApertureNames) },
      { 0xD0CD, new(0xD0CD, "SaveFocusPosition", "Save Focus Position", 1870, Settings.Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Save focus position” in the setup menu", SaveFocusPositionNames) },
      { 0xD08F, new(0xD08F, "ImageSensorCleaning", "Image Sensor Cleaning", 1880, Settings.Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", SensorCleaningNames) },
      { 0xD090, new(0xD090, "CommentString", "Image comment", 1890, Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu") },
      { 0xD091, new(0xD091, "EnableComment", "Image comment: Attach comment", 1900, Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", AttachCommentNames) },
      { 0x501E, new(0x501E, "Artist", "Artist", 170, Settings.Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera") },
      { 0xD072, new(0xD072, "ArtistV", "Artist Value", 1910, Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu") },
      { 0x501F, new(0x501F, "Copyright", "Copyright", 180, Settings.Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera") },
      { 0xD073, new(0xD073, "CopyrightV", "Copyright Value", 1920, Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu") },
      { 0xD053, new(0xD053, "EnableCopyright", "Attach copyright information", 1930, Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", AttachCopyrightNames) },
      { 0xD1DE, new(0xD1DE, "ExternalRecordingControl", "HDMI: Control external recording", 1940, Settings.Groups.SetupMenu, tltrlt.lr, tltltl.t, "“HDMI - Advanced - External recording control” in the setup menu", ExternalRecordingControlNames) },
      { 0xD0CC, new(0xD0CC, "HDMIOutputDataDepth", "HDMI Output Data Depth", 1950, Settings.Groups.SetupMenu, tltrlt.lr, tltltl.l, "“HDMI - Advanced - Output data depth” in the setup menu", HdmiOutputDataDepthNames) },
      { 0xD0BF, new(0xD0BF, "MovieLogSetting", "HDMI N-log Setting", 1960, Settings.Groups.SetupMenu, tltrlt.lr, tltltl.t, "“HDMI - Advanced - N-log/HDR output options” in the setup menu", MovieLogSettingNames) },
      { 0xD08A, new(0xD08A, "EnableShutter", "Slot empty release lock", 1970, Settings.Groups.SetupMenu, tltrlt.l, tltltl.l, "“Slot empty release lock” in the setup menu", EnableShutterNames) },

      { 0xD141, new(0xD141, "WbAutoType", "Type of White balance - Auto", 320, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the photo shooting menu", WbAutoTypeNames) },
      { 0xD017, new(0xD017, "WbTuneAuto", "Auto Fine Tune", 330, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD15E, new(0xD15E, "WbTuneNatural", "Natural light auto Fine Tune", 340, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Natural light auto” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD01A, new(0xD01A, "WbTuneSunny", "Direct sunlight Fine Tune", 350, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD01C, new(0xD01C, "WbTuneCloudy", " Cloudy Fine Tune", 360, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD01D, new(0xD01D, "WbTuneShade", "Shade Fine Tune", 370, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD018, new(0xD018, "WbTuneIncandescent", "Incandescent Fine Tune", 380, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD14F, new(0xD14F, "WbFluorescentType", "Fluorescent light source", 390, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentTypeNames) },
      { 0xD019, new(0xD019, "WbTuneFluorescent", "Fluorescent Fine Tune", 400, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD01B, new(0xD01B, "WbTuneFlash", "Flash Fine Tune", 410, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Flash” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD01E, new(0xD01E, "WbColorTemp", "Color Temp", 420, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", (tttltt)new tttttt()) },
      { 0xD150, new(0xD150, "WbTuneColorTemp", "Choose color temp. Fine Tune", 430, Settings.Groups.WhiteBalance, tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", (tttltt)new llllllt()) },
      { 0xD01F, new(0xD01F, "WbPresetDataNo", "Preset manual", 440, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the photo shooting menu", WbPresetNumberNames) },
      { 0xD026, new(0xD026, "WbPresetDataValue1", "Preset d-1 Value", 510, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", (tttltt)new llllrll()) },
      { 0xD152, new(0xD152, "WbTunePreset1", "Preset d-1 Fine Tune", 570, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD021, new(0xD021, "WbPresetDataComment1", "Preset d-1 Comment", 450, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
      { 0xD158, new(0xD158, "WbPresetProtect1", "Preset d-1 Protection", 630, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1Names) },
      { 0xD027, new(0xD027, "WbPresetDataValue2", "Preset d-2 Value", 520, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", (tttltt)new llllrll()) },
      { 0xD153, new(0xD153, "WbTunePreset2", "Preset d-2 Fine Tune", 580, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD022, new(0xD022, "WbPresetDataComment2", "Preset d-2 Comment", 460, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
      { 0xD159, new(0xD159, "WbPresetProtect2", "Preset d-2 Protection", 640, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2Names) },
      { 0xD028, new(0xD028, "WbPresetDataValue3", "Preset d-3 Value", 530, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", (tttltt)new llllrll()) },
      { 0xD154, new(0xD154, "WbTunePreset3", "Preset d-3 Fine Tune", 590, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD023, new(0xD023, "WbPresetDataComment3", "Preset d-3 Comment", 470, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
      { 0xD15A, new(0xD15A, "WbPresetProtect3", "Preset d-3 Protection", 650, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3Names) },
      { 0xD029, new(0xD029, "WbPresetDataValue4", "Preset d-4 Value", 540, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", (tttltt)new llllrll()) },
      { 0xD155, new(0xD155, "WbTunePreset4", "Preset d-4 Fine Tune", 600, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD024, new(0xD024, "WbPresetDataComment4", "Preset d-4 Comment", 480, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
      { 0xD15C, new(0xD15C, "WbPresetProtect4", "Preset d-4 Protection", 660, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4Names) },
      { 0xD03E, new(0xD03E, "WbPresetDataValue5", "Preset d-5 Value", 550, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", (tttltt)new llllrll()) },
      { 0xD03A, new(0xD03A, "WbTunePreset5", "Preset d-5 Fine Tune", 610, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD038, new(0xD038, "WbPresetDataComment5", "Preset d-5 Comment", 490, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
      { 0xD03C, new(0xD03C, "WbPresetProtect5", "Preset d-5 Protection", 670, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5Names) },
      { 0xD03F, new(0xD03F, "WbPresetDataValue6", "Preset d-6 Value", 560, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", (tttltt)new llllrll()) },
      { 0xD03B, new(0xD03B, "WbTunePreset6", "Preset d-6 Fine Tune", 620, Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", (tttltt)new lllllll()) },
      { 0xD039, new(0xD039, "WbPresetDataComment6", "Preset d-6 Comment", 500, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
      { 0xD03D, new(0xD03D, "WbPresetProtect6", "Preset d-6 Protection", 680, Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6Names) },

      { 0xD0A3, new(0xD0A3, "MovieRecordDestination", "Record Destination", 870, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Destination” in the movie shooting menu", MovieRecordDestinationNames) },
      { 0xD20F, new(0xD20F, "MovieCaptureAreaCrop", "Image area: Choose image area", 880, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Choose image area” in the movie shooting menu", MovieImageAreaNames) },
      { 0xD0A0, new(0xD0A0, "MovieRecordScreenSize", "Image size/frame rate", 890, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image size/frame rate” in the movie shooting menu", (tttltt)new llllltr()) },
      { 0xD0A7, new(0xD0A7, "MovieRecordQuality", "Quality", 900, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie quality” in the movie shooting menu", MovieQualityNames) },
      { 0xD0AF, new(0xD0AF, "MovieFileType", "File type", 910, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie file type” in the movie shooting menu", MovieFileTypeNames) },
      { 0xD0AE, new(0xD0AE, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 920, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", MovieIsoAutoHighLimitNames) },
      { 0xD0AD, new(0xD0AD, "MovieISOAutoControl", "Auto ISO control (mode M)", 930, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", MovieIsoAutoControlNames) },
      { 0xD1AA, new(0xD1AA, "MovieExposureIndex", "ISO sensitivity (mode M)", 940, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu", MovieIsoNames) },
      { 0xD237, new(0xD237, "MovieActivePicCtrlItem", "Picture Control", 2740, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Picture control item whose setting is currently valid in the movie shooting menu", MoviePictureControlNames) },
      { 0xD23A, new(0xD23A, "MovieWhiteBalance", "White Balance", 950, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“White Balance” in the movie shooting menu", MovieWhiteBalanceNames) },
      { 0xD23B, new(0xD23B, "MovieActive-D-Lighting", "Active D-Lighting", 1320, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Active D-Lighting” in the movie shooting menu", MovieActiveDLightingNames) },
      { 0xD236, new(0xD236, "MovieNoiseReductionHiIso", "High ISO NR", 1330, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“High ISO NR” in the movie shooting menu", MovieHighIsoNrNames) },
      { 0xD23E, new(0xD23E, "MovieVignetteControl", "Vignette Control", 1340, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Vignette control” in the movie shooting menu", MovieVignetteControlNames) },
      { 0xD23F, new(0xD23F, "MovieDiffractionCompensation", "Diffraction Compensation", 1350, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Diffraction compensation” in the movie shooting menu", MovieDiffractionCompensationNames) },
      { 0xD0BC, new(0xD0BC, "MovieAutoDistortion", "Auto Distortion", 1360, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Auto distortion control” in the movie shooting menu", MovieAutoDistortionNames) },
      { 0xD034, new(0xD034, "DecreaseFlicker", "Decrease Flicker", 1370, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Setting of “Flicker reduction” in the movie shooting menu", DecreaseFlickerNames) },
      { 0xD1AF, new(0xD1AF, "MovieExposureMeteringMode", "Exposure Metering Mode", 1380, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Setting of “Exposure metering mode” in the movie live view", MovieMeteringModeNames) },
      { 0xD1FA, new(0xD1FA, "MovieFocusMode", "Focus mode", 1390, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Focus mode” in movie shooting", MovieFocusModeNames) },
      { 0xD1F8, new(0xD1F8, "MovieFocusMeteringMode", "AF-area mode", 1400, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“AF-area mode” in movie shooting", MovieAfAreaModeNames) },
      { 0xD1F9, new(0xD1F9, "MovieVibrationReduction", "Optical Vibration Reduction", 1410, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Setting of “Vibration reduction” in the movie shooting menu", MovieVibrationReductionNames) },
      { 0xD314, new(0xD314, "ElectronicVR", "Electronic VR", 1420, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Setting of “Electronic VR” in the movie shooting menu", ElectronicVrNames) },
      { 0xD0A2, new(0xD0A2, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1430, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity” in the movie shooting menu", MicrophoneSensitivityNames) },
      { 0xD0A8, new(0xD0A8, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1440, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the movie shooting menu") },
      { 0xD23D, new(0xD23D, "MovieAttenuator", "Attenuator", 1450, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Attenuator” in the movie shooting menu", AttenuatorNames) },
      { 0xD0AC, new(0xD0AC, "MovieRecordingZone", "Frequency response", 1460, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Frequency response” in the movie shooting menu", FrequencyResponseNames) },
      { 0xD0AA, new(0xD0AA, "MovieWindNoiseReduction", "Wind noise reduction", 1470, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Wind noise reduction” in the movie shooting menu", WindNoiseReductionNames) },
      { 0xD1FB, new(0xD1FB, "RecordTimeCodes", "Recording time-codes", 1480, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Recording time codes” in the movie shooting menu", RecordTimeCodesNames) },
      { 0xD1FC, new(0xD1FC, "CountUpMethod", "Count up method", 1490, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Count up method” in the movie shooting menu", CountUpMethodNames) },
      { 0xD1FD, new(0xD1FD, "TimeCodeOrigin", "Time Code Origin", 1500, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Time code origin” in the movie shooting menu", (tttltt)new llllltt()) },
      { 0xD1FE, new(0xD1FE, "DropFrame", "Drop Frame", 1510, Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Drop frame” in the movie shooting menu", DropFrameNames) },

      { 0xD211, new(0xD211, "MovieWbAutoType", "Type of White balance: Auto", 960, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Type of “White balance - Auto” in the movie shooting menu", MovieWbAutoTypeNames) },
      { 0xD212, new(0xD212, "MovieWbTuneAuto", "Tune Auto", 970, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD23C, new(0xD23C, "MovieWbTuneNatural", "Tune Natural", 980, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Natural light auto” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD216, new(0xD216, "MovieWbTuneSunny", "Tune Sunny", 990, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD218, new(0xD218, "MovieWbTuneCloudy", "Tune Cloudy", 1000, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD219, new(0xD219, "MovieWbTuneShade", "Tune Shade", 1010, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD213, new(0xD213, "MovieWbTuneIncandescent", "Tune Incandescent", 1020, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD214, new(0xD214, "MovieWbFluorescentType", "Fluorescent Type", 1030, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Light source of “White balance - Fluorescent” in the movie shooting menu", MovieWbFluorescentTypeNames) },
      { 0xD215, new(0xD215, "MovieWbTuneFluorescent", "Tune Fluorescent", 1040, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD21A, new(0xD21A, "MovieWbColorTemp", "Color Temperature", 1050, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", (tttltt)new tttttt()) },
      { 0xD21B, new(0xD21B, "MovieWbTuneColorTemp", "Tune Color Temperature", 1060, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", (tttltt)new llllllt()) },
      { 0xD21C, new(0xD21C, "MovieWbPresetDataNo", "Preset manual", 1070, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "“White balance - Preset manual” in the movie shooting menu", MovieWbPresetNumberNames) },
      { 0xD223, new(0xD223, "MovieWbPresetDataValue1", "Preset d-1 Value", 1140, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", (tttltt)new llllrll()) },
      { 0xD229, new(0xD229, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1200, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD21D, new(0xD21D, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1080, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the movie shooting menu") },
      { 0xD22F, new(0xD22F, "MovieWbPresetProtect1", "Preset d-1 Protection", 1260, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", MovieWbPresetProtect1Names) },
      { 0xD224, new(0xD224, "MovieWbPresetDataValue2", "Preset d-2 Value", 1150, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", (tttltt)new llllrll()) },
      { 0xD22A, new(0xD22A, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1210, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD21E, new(0xD21E, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1090, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the movie shooting menu") },
      { 0xD230, new(0xD230, "MovieWbPresetProtect2", "Preset d-2 Protection", 1270, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", MovieWbPresetProtect2Names) },
      { 0xD225, new(0xD225, "MovieWbPresetDataValue3", "Preset d-3 Value", 1160, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", (tttltt)new llllrll()) },
      { 0xD22B, new(0xD22B, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1220, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD21F, new(0xD21F, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1100, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the movie shooting menu") },
      { 0xD231, new(0xD231, "MovieWbPresetProtect3", "Preset d-3 Protection", 1280, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", MovieWbPresetProtect3Names) },
      { 0xD226, new(0xD226, "MovieWbPresetDataValue4", "Preset d-4 Value", 1170, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", (tttltt)new llllrll()) },
      { 0xD22C, new(0xD22C, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1230, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD220, new(0xD220, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1110, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the movie shooting menu") },
      { 0xD232, new(0xD232, "MovieWbPresetProtect4", "Preset d-4 Protection", 1290, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", MovieWbPresetProtect4Names) },
      { 0xD227, new(0xD227, "MovieWbPresetDataValue5", "Preset d-5 Value", 1180, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", (tttltt)new llllrll()) },
      { 0xD22D, new(0xD22D, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1240, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD221, new(0xD221, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1120, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the movie shooting menu") },
      { 0xD233, new(0xD233, "MovieWbPresetProtect5", "Preset d-5 Protection", 1300, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", MovieWbPresetProtect5Names) },
      { 0xD228, new(0xD228, "MovieWbPresetDataValue6", "Preset d-6 Value", 1190, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", (tttltt)new llllrll()) },
      { 0xD22E, new(0xD22E, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1250, Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", (tttltt)new lllllll()) },
      { 0xD222, new(0xD222, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1130, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the movie shooting menu") },
      { 0xD234, new(0xD234, "MovieWbPresetProtect6", "Preset d-6 Protection", 1310, Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", MovieWbPresetProtect6Names) },
      { 0xD048, new(0xD048, "DynamicAFonAFC", "Focus: AF-C priority selection", 1520, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-C priority selection” in the custom setting menu", AfcPriorityNames) },
      { 0xD049, new(0xD049, "DynamicAFonAFS", "Focus: AF-S priority selection", 1530, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-S priority selection” in the custom setting menu", AfsPriorityNames) },
      { 0xD046, new(0xD046, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1540, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus tracking with lock-on - Across” in the custom setting menu", (tttltt)new tttrlt()) },
      { 0xD08D, new(0xD08D, "EnableAFAreaPoint", "Focus: Number of focus points", 1550, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Number of focus points” in the custom setting menu", FocusPointsNames) },
      { 0xD17A, new(0xD17A, "LowLightAF", "Focus: Low Light AF", 1560, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Autofocus - Low light AF” in the custom setting menu", LowLightAfNames) },
      { 0xD056, new(0xD056, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1570, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", ExposureEvStepNames) },
      { 0xD059, new(0xD059, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1580, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedAreaNames) },
      { 0xD05B, new(0xD05B, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1600, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", (tttltt)new lllllrt()) },
      { 0xD05C, new(0xD05C, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1610, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", (tttltt)new lllllrt()) },
      { 0xD239, new(0xD239, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1620, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", (tttltt)new lllllrt()) },
      { 0xD05A, new(0xD05A, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1590, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", (tttltt)new lllllrt()) },
      { 0xD068, new(0xD068, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1630, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", LowSpeedContinuousNames) },
      { 0xD069, new(0xD069, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1640, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max") },
      { 0xD06A, new(0xD06A, "ExposureDelay", "Shooting/display: Exposure delay mode", 1650, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelayNames) },
      { 0xD20D, new(0xD20D, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1660, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Electronic Front-Curtain Shutter” in the custom setting menu", FrontCurtainShutterNames) },
      { 0xD16E, new(0xD16E, "ExtendedShutterSpeedsManual", "Shooting/display: Extended Shutter Speeds (M)", 1670, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Extended Shutter Speed (M)” in the custom setting menu", ExtendedShutterSpeedsNames) },
      { 0xD06C, new(0xD06C, "NumberingMode", "Shooting/display: File number sequence", 1680, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom setting menu", FileNumberSequenceNames) },
      { 0xD17B, new(0xD17B, "ApplyLiveViewSetting", "Shooting/display: Apply Live View setting", 1690, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Apply settings to live view” in the custom setting menu", ApplyLiveViewSettingNames) },
      { 0xD1B9, new(0xD1B9, "DetectionPeaking", "Focus: Detection Peaking", 1700, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Focus peaking - Peaking detection” in the custom setting menu", PeakingDetectionNames) },
      { 0xD074, new(0xD074, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1710, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeedNames) },
      { 0xD075, new(0xD075, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1720, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashShutterSpeedNames) },
      { 0xD118, new(0xD118, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1730, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Exposure comp", ExposureCompFlashNames) },
      { 0xD1C5, new(0xD1C5, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 1740, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom setting menu", AutoFlashIsoControlNames) },
      { 0xD079, new(0xD079, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1750, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu", BracketChangeFactorNames) },
      { 0xD07A, new(0xD07A, "BracketingOrder", "Bracketing/flash: Bracketing order", 1760, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrderNames) },
      { 0xD112, new(0xD112, "TVLockSetting", "Controls: Shutter speed lock", 1770, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Shutter speed lock” in the custom setting menu", ShutterSpeedLockNames) },
      { 0xD113, new(0xD113, "AVLockSetting", "Controls: Aperture lock", 1780, Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Aperture lock” in the custom setting menu", ApertureLockNames) },

      { 0xD197, new(0xD197, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1790, Settings.Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Assign custom button - Shutter button” in the custom setting menu", MovieReleaseButtonNames) },
      { 0xD17C, new(0xD17C, "MovieAfSpeed", "Movie: Movie AF Speed", 1800, Settings.Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - AF speed” in the custom setting menu", (tttltt)new tttrrt()) },
      { 0xD17D, new(0xD17D, "MovieAfSpeedWhenToApply", "Movie: Movie AF Speed: When To Apply", 1810, Settings.Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - AF speed - When to apply” in the custom setting menu", MovieAfSpeedWhenToApplyNames) },
      { 0xD17E, new(0xD17E, "MovieAfTrackingSensitivity", "Movie: Movie AF Tracking Sensitivity", 1820, Settings.Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - AF tracking sensitivity” in the custom setting menu", (tttltt)new tttrrl()) },
      { 0xD1DF, new(0xD1DF, "HighlightBrightness", "Movie: Video Zebra Pattern Brightness detection range", 1830, Settings.Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Highlight - Brightness setting on the highlight” in the custom setting menu", HighlightBrightnessNames) },

      { 0xD101, new(0xD101, "ExternalDC-IN", "External DC-IN", 1980, Settings.Groups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", ExternalDcInNames) },
      { 0xD0C0, new(0xD0C0, "EnableBracketing", "Enable Bracketing", 2260, Settings.Groups.Bracketing, tltrlt.l, tltltl.l, "Status of bracketing", EnableBracketingNames) },
      { 0xD0C1, new(0xD0C1, "AEBracketingStep", "Auto Exposure Bracketing Step", 2270, Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Step range of AE bracketing", AeBracketingStepNames) },
      { 0xD0C2, new(0xD0C2, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2280, Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", AeBracketingPatternNames) },
      { 0xD0C3, new(0xD0C3, "AEBracketingCount", "Auto Exposure Bracketing Count", 2290, Settings.Groups.Bracketing, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
      { 0xD0C4, new(0xD0C4, "WBBracketingStep", "White Balance Bracketing Step", 2300, Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Step range for WB bracketing", WbBracketingStepNames) },
      { 0xD0C5, new(0xD0C5, "WBBracketingPattern", "White Balance Bracketing Pattern", 2310, Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", WbBracketingPatternNames) },
      { 0xD0C6, new(0xD0C6, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2320, Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", AdlBracketingPatternNames) },
      { 0xD0C7, new(0xD0C7, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2330, Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", AdlBracketingStepNames) },

      { 0xD120, new(0xD120, "ExternalSpeedLightExist", "External Flash Mounted", 2340, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", ExternalFlashMountedNames) },
      { 0xD122, new(0xD122, "ExternalSpeedLightSort", "External Flash Communications Status", 2350, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", ExternalFlashCommunicationNames) },
      { 0xD121, new(0xD121, "ExternalSpeedLightStatus", "External Flash Charge Status", 2360, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", ExternalFlashChargeNames) },
      { 0xD125, new(0xD125, "NewExternalSpeedLightMode", "External Flash Mode", 2370, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", ExternalFlashModeNames) },
      { 0xD124, new(0xD124, "FlashCompensation", "Flash Compensation", 2380, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV") },
      { 0xD12D, new(0xD12D, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2390, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash", CommanderModeNames) },
      { 0xD1E2, new(0xD1E2, "SBWirelessMode", "External Flash Wireless Mode", 2400, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.t, "Wireless setting of the external flash", WirelessModeNames) },
      { 0xD1E3, new(0xD1E3, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2410, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.t, "Flash mode of the external multiple flash", WirelessMultipleFlashModeNames) },
      { 0xD1E4, new(0xD1E4, "SBUsableGroup", "External Flash Available Group", 2420, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Available group of the external flash", UsableGroupNames) },
      { 0xD1E5, new(0xD1E5, "WirelessCLSEntryMode", "Remote (WR) setting - Link mode", 2430, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.t, "Setting of “Remote (WR) setting - Link mode” in the setup menu", LinkModeNames) },
      { 0xD1E6, new(0xD1E6, "SBPINCode", "Remote (WR) setting: Pin Code", 2440, Settings.Groups.ExternalFlash, tltrlt.ll, tltltl.t, "PIN code of “Remote (WR) setting - Link mode” in the setup menu") },
      { 0xD1E7, new(0xD1E7, "RadioMultipleFlashChannel", "Radio Multiple Flash Channel", 2450, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication channel of the wireless remote controller", RadioChannelNames) },
      { 0xD1E8, new(0xD1E8, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2460, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.t, "Channel of the optical communication to the external flash") },
      { 0xD1E9, new(0xD1E9, "FlashRangeDisplay", "Flash Range Display", 2470, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Unit of distance for the setting of the external flash", FlashRangeDisplayNames) },
      { 0xD1EA, new(0xD1EA, "AllTestFiringDisable", "All Test Firing Disable", 2480, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Disabled state for the all test firing of the external flash", TestFiringDisableNames) },
      { 0xD1EC, new(0xD1EC, "SBSettingMemberLock", "External Flash Lock State", 2490, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.l, "Lock state of the dials and the buttons on the external flash", FlashLockStateNames) },
      { 0xD1ED, new(0xD1ED, "SBIntegrationFlashReady", "External Flash Ready State", 2500, Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Information about the ready state of the external flash displayed in the flash info of the INFO display", FlashReadyStateNames) },
      { 0xD09C, new(0xD09C, "RetractableLensWarning", "Retractable Lens Warning", 2590, Settings.Groups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", RetractableLensWarningNames) },
      { 0xD10C, new(0xD10C, "USBSpeed", "USB Speed", 2600, Settings.Groups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB", UsbSpeedNames) },
      { 0xD12E, new(0xD12E, "ConnectionPath", "Connection Path", 2610, Settings.Groups.USB, tltrlt.r, tltltl.r, "Connection path for PTP communication", ConnectionPathNames) },
      { 0xD1BD, new(0xD1BD, "LiveViewZoomArea", "Live view zoom area", 2670, Settings.Groups.LiveView, tltrlt.l, tltltl.l, "Zoom-area of the live view image", LiveViewZoomAreaNames) },
      { 0xD1A6, new(0xD1A6, "LiveViewSelector", "Live view selector", 2690, Settings.Groups.LiveView, tltrlt.l, tltltl.t, "State of live view mode", LiveViewSelectorNames) },
      { 0xD1B8, new(0xD1B8, "CameraLiveViewStatus", "Camera Live View Status", 2620, Settings.Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view in the camera", CameraLiveViewStatusNames) },
      { 0xD1A2, new(0xD1A2, "RemoteLiveViewStatus", "Remote Live View Status", 2630, Settings.Groups.LiveView, tltrlt.r, tltltl.r, "Status of the remote live view", RemoteLiveViewStatusNames) },
      { 0xD1BB, new(0xD1BB, "LiveViewImageStatus", "Live View Image Status", 2640, Settings.Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view image acquired by the GetLiveViewImageEx command", LiveViewImageStatusNames) },
      { 0xD1AC, new(0xD1AC, "LiveViewImageSize", "Live View Image Size", 2650, Settings.Groups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViewImageEx command", LiveViewImageSizeNames) },
      { 0xD1BC, new(0xD1BC, "LiveViewImageCompression", "Live View Image Compression", 2660, Settings.Groups.LiveView, tltrlt.r, tltltl.l, "Quality of the live view image acquired by the GetLiveViewImageEx command", LiveViewCompressionNames) },
      { 0xD1A4, new(0xD1A4, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2680, Settings.Groups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition") },
      { 0xD406, new(0xD406, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2750, Settings.Groups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session") },
      { 0xD407, new(0xD407, "PerceivedDeviceType", "Perceived Device Type", 2760, Settings.Groups.MTP, tltrlt.r, tltltl.r, "Type of the device") },
      { 0xD303, new(0xD303, "UseDeviceStageFlag", "Use Device Stage Flag", 2770, Settings.Groups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0") },

      { 0xDC01, new(0xDC01, "StorageID", "Storage ID", 2780, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", StorageIdNames) },
      { 0xDC02, new(0xDC02, "ObjectFormat", "Object Format", 2790, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", ObjectFormatNames) },
      { 0xDC03, new(0xDC03, "ProtectionStatus", "Protection Status", 2800, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", ProtectionStatusNames) },
      { 0xDC04, new(0xDC04, "ObjectSize", "Object Size", 2810, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes") },
      { 0xDC07, new(0xDC07, "ObjectFilename", "Object Filename", 2820, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
      { 0xDC08, new(0xDC08, "DateCreated", "Date Created", 2830, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation") },
      { 0xDC09, new(0xDC09, "DateModified", "Date Modified", 2840, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update") },
      { 0xDC0B, new(0xDC0B, "ParentObject", "Parent Object", 2850, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object") },
      { 0xDC0D, new(0xDC0D, "Hidden", "Hidden", 2860, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", HiddenNames) },
      { 0xDC41, new(0xDC41, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2870, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)") },
      { 0xDC44, new(0xDC44, "Name", "Name", 2880, Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },

      { 0xDC81, new(0xDC81, "RepresentativeSampleFormat", "Representative Sample Format", 2890, Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image") },
      { 0xDC82, new(0xDC82, "RepresentativeSampleSize", "Representative Sample Size", 2900, Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes") },
      { 0xDC83, new(0xDC83, "RepresentativeSampleHeight", "Representative Sample Height", 2910, Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels") },
      { 0xDC84, new(0xDC84, "RepresentativeSampleWidth", "Representative Sample Width", 2920, Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels") },
      { 0xDC86, new(0xDC86, "RepresentativeSampleData", "Representative Sample Data", 2930, Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data") },

      { 0xDC87, new(0xDC87, "Width", "Width", 2940, Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels") },
      { 0xDC88, new(0xDC88, "Height", "Height", 2950, Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels") },
      { 0xDC8A, new(0xDC8A, "Rating", "Rating", 2960, Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the rating of the object") },
      { 0xDCD3, new(0xDCD3, "ImageBitDepth", "Image Bit Depth", 2970, Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", ImageBitDepthNames) },

      { 0xDC89, new(0xDC89, "Duration", "Duration", 2980, Settings.Groups.MovieInformation, tltrlt.rt | tltrlt.lr, tltltl.r, "This indicates the length of the object in msec") },
      { 0xDE93, new(0xDE93, "SampleRate", "Sample Rate", 2990, Settings.Groups.MovieInformation, tltrlt.rt | tltrlt.lr, tltltl.r, "This indicates the sample rate of the object", SampleRateNames) },
      { 0xDE94, new(0xDE94, "NumberOfChannels", "Number Of Channels", 3000, Settings.Groups.MovieInformation, tltrlt.rt | tltrlt.lr, tltltl.r, "This indicates the number of channels of the object", ChannelCountNames) },
      { 0xDE97, new(0xDE97, "ScanType", "Scan Type", 3010, Settings.Groups.MovieInformation, tltrlt.rt | tltrlt.lr, tltltl.r, "This indicates the scan type of the object", ScanTypeNames) },
      { 0xDE9A, new(0xDE9A, "AudioBitRate", "Audio Bit Rate", 3020, Settings.Groups.MovieInformation, tltrlt.rt | tltrlt.lr, tltltl.r, "This indicates the audio bit rate of the object") },
      { 0xDE9B, new(0xDE9B, "VideoFourCCCode", "Video FourCC Code", 3030, Settings.Groups.MovieInformation, tltrlt.rt | tltrlt.lr, tltltl.r, "This indicates the FourCC code for the video codec", VideoFourCcNames) },
      { 0xDE9C, new(0xDE9C, "VideoBitRate", "Video Bit Rate", 3040, Settings.Groups.MovieInformation, tltrlt.rt | tltrlt.lr, tltltl.r, "This indicates the number of bits of the object processed per sec") },
    };
  }
}
