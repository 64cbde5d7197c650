/*
 * Describes the camera's device properties for a host application. Dozens of static lookup tables
 * turn raw property values into display labels, and a final table, _DevicePropMap, binds each
 * hexadecimal property code to a DevicePropInfo descriptor. Each descriptor carries names, a
 * group, a category, an access flag, a description and, where one exists, a label table or an
 * options object. The using aliases rename types from NORVOLIO.Cameras.Settings, so new
 * Wb_Tuning() builds a WhiteBalanceTuneOptions and DevicePropInfo is NikonSetting. All tables are
 * static and built once, in written order, when the type initializes, which is why the property
 * map comes after every table it refers to. The constructor passes that shared map and a fixed
 * string to the base class.
 */
using System;
using System.Collections.Generic;

using NORVOLIO.Cameras.Settings;
using Metadata = LibNORVOLIO.Imaging.ttrtll;
using DevicePropInfo = NORVOLIO.Cameras.Settings.NikonSetting;
using APQDateTime = NORVOLIO.Cameras.Settings.DateTimeOptions;
using APQWhiteBalanceData = NORVOLIO.Cameras.Settings.WhiteBalancePresetValueOptions;
using Angle_LevelRollABS = NORVOLIO.Cameras.Settings.AngleLevelOptions;
using Aperture_value = NORVOLIO.Cameras.Settings.ApertureOptions;
using Battery_Level = NORVOLIO.Cameras.Settings.BatteryLevelOptions;
using Exposure_Indicator = NORVOLIO.Cameras.Settings.SixthEvStepOptions;
using Focal_Length = NORVOLIO.Cameras.Settings.FocalLengthOptions;
using Shutter_Speed = NORVOLIO.Cameras.Settings.ExposureTimeOptions;
using Shutter_Speed_Correction_Value = NORVOLIO.Cameras.Settings.IsoAutoShutterTimeCorrectionOptions;
using Shutter_Speed_Shorter = NORVOLIO.Cameras.Settings.ShutterSpeedOptions;
using Wb_Manual = NORVOLIO.Cameras.Settings.ColorTemperatureTuneOptions;
using Wb_Temper = NORVOLIO.Cameras.Settings.ColorTemperatureOptions;
using Wb_Tuning = NORVOLIO.Cameras.Settings.WhiteBalanceTuneOptions;
using static NORVOLIO.Cameras.Settings.CameraPropertyFlags;
#pragma warning disable CS8625

namespace NORVOLIO.FoCal.Core.Nikon
{
    /// <summary>
    /// Besides the static tables, the class declares only a constructor, so any behaviour comes
    /// from the base type, which the Metadata alias maps to LibNORVOLIO.Imaging.ttrtll. Subclasses
    /// for other cameras can follow the same shape of label tables, one property map, and a
    /// constructor that forwards the map.
    /// </summary>
    internal class MetaD600 : Metadata
    {
        /// <summary>
        /// Every instance passes the same static _DevicePropMap object reference to the base
        /// constructor, together with a fixed string literal passed unchanged. C# runs all static
        /// field initializers before the first instance constructor executes, so by the time this
        /// line runs the map and every table it points to are fully built and non-null.
        /// </summary>
        public MetaD600() : base(_DevicePropMap, "01/23208")
        {
        }

        /// <summary>
        /// Unlike the other label tables, the keys here are strings of the form width, lowercase x,
        /// height. A lookup matches only an identical string; a boxed number never equals one of
        /// these keys. The megapixel figure in each label is width times height rounded to one
        /// decimal: 5568 × 3712 = 20,668,416 pixels gives "20.7 M", and 2128 × 1424 = 3,030,272
        /// gives "3.0 M". Used by the ImageSize entry (0x5003).
        /// </summary>
        static private readonly Dictionary<object, string> _ScreenSizeMapping = new Dictionary<object, string>
        {
            {"5568x3712", "Size L (DX, 5568x3712; 20.7 M)" },
            {"4272x2848", "Size L (1.3x, 4272x2848; 12.2 M)" },
            {"4176x2784", "Size M (DX, 4176x2784; 11.6 M)" },
            {"3200x2136", "Size M (1.3x, 3200x2136; 6.8 M)" },
            {"2784x1856", "Size S (DX, 2784x1856; 5.2 M)" },
            {"2128x1424", "Size S (1.3x, 2128x1424; 3.0 M)" }
        };

        /// <summary>
        /// Keys 0 to 5 cover JPEG alone, with the plain setting at each even key and its ★ variant
        /// at the next odd key. RAW+JPEG keys are the JPEG key plus 8, so 12 = 4 + 8 is "RAW+JPEG
        /// (FINE)" and 13 = 5 + 8 is its ★ form. Key 6 has no entry and 7 is RAW alone. The keys
        /// are boxed Int32, so a lookup must use an int-typed key: object.Equals treats a boxed
        /// uint or short holding the same number as unequal.
        /// </summary>
        static private readonly Dictionary<object, string> _CompressionSettingMapping = new Dictionary<object, string>
        {
            {0, "JPEG (BASIC)"},
            {1, "JPEG (BASIC★)"},
            {2, "JPEG (NORMAL)"},
            {3, "JPEG (NORMAL★)"},
            {4, "JPEG (FINE)"},
            {5, "JPEG (FINE★)" },
            {7, "RAW" },
            {8, "RAW+JPEG (BASIC)" },
            {9, "RAW+JPEG (BASIC★)" },
            {10, "RAW+JPEG (NORMAL)" },
            {11, "RAW+JPEG (NORMAL★)" },
            {12, "RAW+JPEG (FINE)" },
            {13, "RAW+JPEG (FINE★)"},
        };

        /// <summary>
        /// Auto through Flash use small codes 2 and 4 to 7. Cloudy onward start at 32784, which is
        /// 0x8010 in hex, and run consecutively to 32787; the same 0x8010-based numbering recurs in
        /// the AF, metering, flash, release and shooting-mode tables. There is no key 3, so a raw 3
        /// gets no label. The movie table _MovieWhiteBalanceMapping differs in its entries, so the
        /// two tables are not interchangeable.
        /// </summary>
        static private readonly Dictionary<object, string> _WhiteBalanceMapping = new Dictionary<object, string>
        {
            {2, "Auto" },
            {4, "Sunny" },
            {5, "Fluorescent" },
            {6, "Incandescent" },
            {7, "Flash" },
            {32784, "Cloudy" },
            {32785, "Shade" },
            {32786, "Choose color temp." },
            {32787, "Preset manual" },
        };

        /// <summary>
        /// Read by the FocusMode entry (0x500A), which is flagged ReadOnly. Manual focus is 1 and
        /// the AF servo choices occupy 32784 to 32787. _AFMode further down numbers AF-S, AF-C and
        /// AF-A from 0 for the AFModeSelect entry, so a raw 1 means manual here but AF-C there, and
        /// the two tables are not interchangeable.
        /// </summary>
        static private readonly Dictionary<object, string> _afMode = new Dictionary<object, string>
        {
            {1, "Manual focus" },
            {32784, "Single AF servo" },
            {32785, "Continuous AF servo" },
            {32786, "AF servo mode automatic switching" },
            {32787, "Constant AF servo" }
        };

        /// <summary>
        /// Metering modes for ExposureMeteringMode (0x500B). Center-weighted, matrix and spot use 2
        /// to 4, and highlight-weighted sits at 32784 like the other extended values.
        /// _MovieExposureMeteringMode repeats these numbers without spot metering, so a raw 4 from
        /// the movie property has no label there.
        /// </summary>
        static private readonly Dictionary<object, string> _ExposureMeteringModeMapping = new Dictionary<object, string>
        {
            {2, "Center-weighted metering" },
            {3, "Matrix metering" },
            {4, "Spot metering" },
            {32784, "Highlight-weighted metering" },
        };

        /// <summary>
        /// Backs FlashMode (0x500C), whose description calls it the synchronization mode. Flash off
        /// and red-eye reduction use small codes 2 and 4, and the sync variants take 32784 to
        /// 32787. Keys 1 and 3 are absent, so those raw values display no label.
        /// </summary>
        static private readonly Dictionary<object, string> _flashMode = new Dictionary<object, string>
        {
            {2, "Flash off" },
            {4, "Red-eye reduction" },
            {32784, "Front curtain sync" },
            {32785, "Slow sync" },
            {32786, "Rear curtain sync" },
            {32787, "Red-eye reduction slow sync" },
        };

        /// <summary>
        /// The bracketed prefix in each label names the group. Keys 1 to 4 are the M, P, A and S
        /// modes; 32784 to 32793 are the automatic, scene and effect modes, with 32785 to 32789 and
        /// 32791 unassigned; 32848 and 32849 are the two user modes. Used by ExposureProgramMode
        /// (0x500E), which is flagged Conditional. SceneMode and EffectMode have their own tables
        /// for the choice inside SCENE and EFFECTS.
        /// </summary>
        static private readonly Dictionary<object, string> _shootingMode = new Dictionary<object, string>
        {
            {1, "[M] Manual" },
            {2, "[P] Program auto" },
            {3, "[A] Aperture priority auto" },
            {4, "[S] Shutter priority auto" },
            {32784, "[Scene mode] AUTO" },
            {32790, "[Scene mode] Flash off AUTO" },
            {32792, "[Scene mode] SCENE" },
            {32793, "[Special effect mode] EFFECTS" },
            {32848, "[User mode] U1" },
            {32849, "[User mode] U2" },
        };

        /// <summary>
        /// Keys are thousandths of an EV and run in thirds and halves from +5000 down to -5000.
        /// Thirds are truncated, not rounded, so 1/3 EV is 333 and 2/3 EV is 666, while the label
        /// rounds to one decimal: 666 → "+0.7 EV" and 1666 → "+1.7 EV". A raw 667 or 334 finds no
        /// entry. The table is symmetric around 0, which is labelled "0.0 EV" with no sign. Used by
        /// ExposureBiasCompensation (0x5010).
        /// </summary>
        static private readonly Dictionary<object, string> _Conpensation = new Dictionary<object, string>
        {
            {5000,"+5.0 EV"},
            {4666,"+4.7 EV"},
            {4500,"+4.5 EV"},
            {4333,"+4.3 EV"},
            {4000,"+4.0 EV"},
            {3666,"+3.7 EV"},
            {3500,"+3.5 EV"},
            {3333,"+3.3 EV"},
            {3000,"+3.0 EV"},
            {2666,"+2.7 EV"},
            {2500,"+2.5 EV"},
            {2333,"+2.3 EV"},
            {2000,"+2.0 EV"},
            {1666,"+1.7 EV"},
            {1500,"+1.5 EV"},
            {1333,"+1.3 EV"},
            {1000,"+1.0 EV"},
            {666 ,"+0.7 EV"},
            {500 ,"+0.5 EV"},
            {333 ,"+0.3 EV"},
            {0   ,"0.0 EV"},
            {-333,"-0.3 EV"},
            {-500,"-0.5 EV"},
            {-666,"-0.7 EV"},
            {-1000,"-1.0 EV"},
            {-1333,"-1.3 EV"},
            {-1500,"-1.5 EV"},
            {-1666,"-1.7 EV"},
            {-2000,"-2.0 EV"},
            {-2333,"-2.3 EV"},
            {-2500,"-2.5 EV"},
            {-2666,"-2.7 EV"},
            {-3000,"-3.0 EV"},
            {-3333,"-3.3 EV"},
            {-3500,"-3.5 EV"},
            {-3666,"-3.7 EV"},
            {-4000,"-4.0 EV"},
            {-4333,"-4.3 EV"},
            {-4500,"-4.5 EV"},
            {-4666,"-4.7 EV"},
            {-5000,"-5.0 EV" },
        };

        /// <summary>
        /// Release modes for StillCaptureMode (0x5013). Single-frame and high-speed continuous keep
        /// the small codes 1 and 2; the rest use 32784 upward, with 32787 to 32789 and 32791
        /// unassigned, so those raw values show no label. Labels carry the camera's S and CH
        /// shorthand in parentheses where one exists.
        /// </summary>
        static private readonly Dictionary<object, string> _ReleaseMode = new Dictionary<object, string>
        {
            {1,"Single-frame shooting (S)"},
            {2,"Continuous high-speed shooting (CH)" },
            {32784,"Continuous low-speed shooting (CL)" },
            {32785,"Self-timer" },
            {32786,"Mirror-up shooting" },
            {32790,"Quiet shooting" },
            {32792,"Quiet continuous shooting" },
        };

        /// <summary>
        /// AF-area modes for FocusMeteringMode (0x501C). Only the 9-point dynamic mode uses a small
        /// code (2); the others are 32784 to 32789 in sequence, so the 21- and 51-point dynamic
        /// modes sit after 3D-tracking rather than next to the 9-point mode. Live-view AF area uses
        /// the separate _AfAtLiveView table, numbered from 0.
        /// </summary>
        static private readonly Dictionary<object, string> _AFMeteringMode = new Dictionary<object, string>
        {
            {2, "Dynamic AF mode (9 points)" },
            {32784, "Single-point AF mode" },
            {32785, "Auto-area AF mode" },
            {32786, "3D-tracking" },
            {32787, "Dynamic AF mode (21 points)" },
            {32788, "Dynamic AF mode (51 points)" },
            {32789, "Group area AF" },
        };

        /// <summary>
        /// Used by ResetShootingMenu (0xD015), whose category is Reset. The same No / "Yes (for
        /// setting only)" pair appears in _WhiteBalanceReset, _MovieResetShootingMenu,
        /// _MovieWhiteBalanceReset and _CustomSettingMenuReset. Each is a separate dictionary, so
        /// editing one leaves the others unchanged.
        /// </summary>
        static private readonly Dictionary<object, string> _WhBHold = new Dictionary<object, string>
        {
            { 0, "No" },
            { 1, "Yes (for setting only)" }
        };

        /// <summary>
        /// Flash control mode of the built-in flash for InternalFlashMode (0xD167): 0 is TTL, 1 is
        /// manual and 2 is repeating flash. Any other raw value shows no label.
        /// </summary>
        static private readonly Dictionary<object, string> _InternalFlashMode = new Dictionary<object, string>
        {
            { 0, "TTL mode" },
            { 1, "Manual flash mode" },
            { 2, "Repeating flash mode" }
        };

        /// <summary>
        /// Photo image area for CaptureAreaCrop (0xD030): 0 is DX and 1 is the 1.3x crop. These
        /// match the pairs in _ScreenSizeMapping, where each L, M and S size has a DX and a 1.3x
        /// form; for size L, 5568 / 4272 ≈ 1.30. _MovieCropMode holds the same pair as its own
        /// instance for the movie menu.
        /// </summary>
        static private readonly Dictionary<object, string> _cropMode = new Dictionary<object, string>
        {
            { 0, "DX" },{ 1, "1.3x" }
        };

        /// <summary>
        /// NEF (RAW) compression type for RawCompressionType (0xD016): 0 is lossless compressed and
        /// 1 is compressed. Only the two keys exist, so any other raw value has no label.
        /// </summary>
        static private readonly Dictionary<object, string> _NEFCompression = new Dictionary<object, string>
        {
            { 0, "Lossless compressed" },{ 1, "Compressed" }
        };

        /// <summary>
        /// Bit depth for RawCompressionBitMode (0xD149). The keys are indexes, not bit counts: 0
        /// means 12-bit and 1 means 14-bit. _ImageBitDepth further down is keyed by the bit count
        /// itself (12, 14, 24), so the two tables cannot be swapped.
        /// </summary>
        static private readonly Dictionary<object, string> _NEFBitDepth = new Dictionary<object, string>
        {
            { 0, "12-bit" }, { 1, "14-bit" }
        };

        /// <summary>
        /// Auto white balance type for WbAutoType (0xD141): 0 is normal and 1 keeps warm lighting
        /// colours. _MovieWbAutoType repeats the same two entries as a separate instance for the
        /// movie menu.
        /// </summary>
        static private readonly Dictionary<object, string> _WbAutoType = new Dictionary<object, string>
        {
            { 0, "Normal" }, { 1, "Keep warm lighting colors" }
        };

        /// <summary>
        /// Light sources for WbFluorescentType (0xD14F), seven entries keyed 0 to 6.
        /// _MovieWbFluorescentType is an identical copy for the movie setting, kept as its own
        /// dictionary.
        /// </summary>
        static private readonly Dictionary<object, string> _WbFluorescentType = new Dictionary<object, string>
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
        /// Preset slot numbers 1 to 6, shown as d-1 to d-6, for WbPresetDataNo (0xD01F). There is
        /// no key 0, so a raw 0 has no label. In _DevicePropMap each slot n also has its own value,
        /// fine-tune, comment and protection entries.
        /// </summary>
        static private readonly Dictionary<object, string> _PresetWBTypes = new Dictionary<object, string>
        {
            { 1, "d-1" }, { 2, "d-2" }, { 3, "d-3" },
            { 4, "d-4" }, { 5, "d-5" }, { 6, "d-6" },
        };

        /// <summary>
        /// Protection flag for preset d-1, used only by WbPresetProtect1 (0xD158). The six
        /// protection tables hold the same Off/On pair but are separate instances, one per preset
        /// entry, so a label change in one entry does not reach the others.
        /// </summary>
        static private readonly Dictionary<object, string> _PresetWbValueProtect1 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Protection flag for preset d-2, used by WbPresetProtect2 (0xD159): 0 is Off and 1 is On.
        /// Photo protection codes 0xD158 to 0xD15A are consecutive for d-1 to d-3.
        /// </summary>
        static private readonly Dictionary<object, string> _PresetWbValueProtect2 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Protection flag for preset d-3, used by WbPresetProtect3 (0xD15A). It has the same two
        /// entries as the other protection tables.
        /// </summary>
        static private readonly Dictionary<object, string> _PresetWbValueProtect3 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Protection flag for preset d-4, used by WbPresetProtect4 (0xD15C). That code skips
        /// 0xD15B, which the map assigns to ActiveFolder, so photo preset codes cannot be computed
        /// by adding the slot number to a base.
        /// </summary>
        static private readonly Dictionary<object, string> _PresetWbValueProtect4 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Protection flag for preset d-5, used by WbPresetProtect5 (0xD03C). The d-5 and d-6
        /// preset properties sit in the 0xD03x range instead of following d-4, so look each code up
        /// in _DevicePropMap rather than deriving it.
        /// </summary>
        static private readonly Dictionary<object, string> _PresetWbValueProtect5 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Protection flag for preset d-6, used by WbPresetProtect6 (0xD03D): 0 is Off and 1 is On.
        /// </summary>
        static private readonly Dictionary<object, string> _PresetWbValueProtect6 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Backs WhiteBalanceReset (0xD15D), an entry in the Reset category within the photo
        /// shooting menu group.
        /// </summary>
        static private readonly Dictionary<object, string> _WhiteBalanceReset = new Dictionary<object, string>
        {
            { 0, "No" }, { 1, "Yes (for setting only)" }
        };

        /// <summary>
        /// Colour space for ColorSpace (0xD032): 0 is sRGB and 1 is Adobe RGB.
        /// </summary>
        static private readonly Dictionary<object, string> _ColorSpace = new Dictionary<object, string>
        {
            { 0, "sRGB" }, { 1, "Adobe RGB" }
        };

        /// <summary>
        /// Active D-Lighting for 0xD14E: 0 is Auto, and 1 to 5 rise from Off to Extra high.
        /// _ADL_Bracketing numbers its levels differently (0 Auto, 1 Low, up to 4 Extra high), so a
        /// raw 1 means Off here but Low there. The movie Active D-Lighting entry (0xD23B) is built
        /// without any table.
        /// </summary>
        static private readonly Dictionary<object, string> _ActiveD_Lighting = new Dictionary<object, string>
        {
            { 0, "Auto" },
            { 1, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra high" },
        };

        /// <summary>
        /// HDR mode for HDRMode (0xD130): 0 is off, 1 takes a single HDR photo and 2 keeps HDR on
        /// for a series.
        /// </summary>
        static private readonly Dictionary<object, string> _HdrMode = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On (single photo)" },
            { 2, "On (series)" }
        };

        /// <summary>
        /// HDR strength for HDRSmoothing (0xD132). Keys are not ordered by strength: 0 High, 1
        /// Normal, 2 Low, then 3 Auto and 4 Extra high. Sorting by key does not sort by strength,
        /// and a higher key does not mean a stronger effect.
        /// </summary>
        static private readonly Dictionary<object, string> _HdrStrength = new Dictionary<object, string>
        {
            { 0, "High" },
            { 1, "Normal" },
            { 2, "Low" },
            { 3, "Auto" },
            { 4, "Extra high" },
        };

        /// <summary>
        /// Vignette control for 0xD0F7: 0 High, 1 Normal, 2 Low and 3 Off. Strength falls as the
        /// key rises, the opposite of _HiIsoNoiseReduction, where 0 is Off and 3 is High.
        /// </summary>
        static private readonly Dictionary<object, string> _VignetteControl = new Dictionary<object, string>
        {
            { 0, "High" }, { 1, "Normal" },
            { 2, "Low" }, { 3, "Off" }
        };

        /// <summary>
        /// Auto distortion control for AutoDistortion (0xD0F8): 0 is Off and 1 is On.
        /// </summary>
        static private readonly Dictionary<object, string> _AutoDistortionControl = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" }
        };

        /// <summary>
        /// Long exposure noise reduction for NoiseReduction (0xD06B): 0 is Off and 1 is On.
        /// </summary>
        static private readonly Dictionary<object, string> _LongExposureNoiseReduction = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" }
        };

        /// <summary>
        /// High ISO noise reduction for NoiseReductionHiIso (0xD070): 0 is Off, rising to 3 for
        /// High. _MovieHiIsoNoiseReduction is a separate table with the same four entries for the
        /// movie menu.
        /// </summary>
        static private readonly Dictionary<object, string> _HiIsoNoiseReduction = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "Low" },
            { 2, "Normal" },
            { 3, "High" },
        };

        /// <summary>
        /// Automatic ISO state for ISOAutoSetting (0xD16A): 0 is Valid and 1 is Invalid. This is
        /// the reverse of the Off/On tables, where 1 means enabled, so using one of those here
        /// would invert the displayed state.
        /// </summary>
        static private readonly Dictionary<object, string> _AutoISOSetting = new Dictionary<object, string>
        {
            { 0, "Valid" },
            { 1, "Invalid" }
        };

        /// <summary>
        /// Auto ISO sensitivity control for ISOAutoControl (0xD054): 0 is Off and 1 is On. Its
        /// limits come from the ISOAutoHighLimit and ISOAutoShutterTime entries.
        /// </summary>
        static private readonly Dictionary<object, string> _AutoISOControl = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" }
        };

        /// <summary>
        /// Maximum sensitivity index for ISOAutoHighLimit (0xD183). Keys 0 to 32 label ISO values
        /// from 200 to 51200, 33 to 40 are Hi 0.3 to Hi 5, and key 41 reads "No flash attached".
        /// The keys are positions, not ISO numbers, so a raw 20 means ISO 6400.
        /// _FlashAutoISOHighLimit holds the same 42 entries; _MovieAutoISOHighLimit stops at 40.
        /// </summary>
        static private readonly Dictionary<object, string> _AutoISOHighLimit = new Dictionary<object, string>
        {
            { 0, "200" }, {1, "250" }, {2, "280" }, {3, "320" }, {4, "400" }, {5, "500" }, {6, "560" }, {7, "640" },
            {8, "800" }, {9, "1000" }, {10, "1100" }, {11, "1250" }, {12, "1600" }, {13, "2000" }, {14, "2200" }, {15, "2500" },
            {16, "3200" }, {17, "4000" }, {18, "4500" }, {19, "5000" }, {20, "6400" }, {21, "8000" }, {22, "9000" }, {23, "10000" },
            {24, "12800" }, {25, "16000" }, {26, "18000" }, {27, "20000" }, {28, "25600" }, {29, "32000" }, {30, "36000" }, {31, "40000" },
            {32, "51200" }, {33, "Hi 0.3" }, {34, "Hi 0.5" }, {35, "Hi 0.7" }, {36, "Hi 1" }, {37, "Hi 2" }, {38, "Hi 3" }, {39, "Hi 4" },
            {40, "Hi 5" }, {41, "No flash attached" },
        };

        /// <summary>
        /// Minimum shutter speed index for ISOAutoShutterTime (0xD164). Key 0 is 1/4000 sec., each
        /// higher key is a longer exposure up to 31 = 30 sec., and 32 means Auto; for example, 18
        /// gives "1/60 sec.". The separate 0xD1F4 entry carries the correction value used with Auto
        /// through an options object rather than a table.
        /// </summary>
        static private readonly Dictionary<object, string> _ShutterSpeed = new Dictionary<object, string>
        {
            { 0, "1/4000 sec." },{ 1, "1/3200 sec." },{ 2, "1/2500 sec." },{ 3, "1/2000 sec." },{ 4, "1/1600 sec." },{ 5, "1/1250 sec." },
            { 6, "1/1000 sec." },{ 7, "1/800 sec." },{ 8, "1/640 sec." },{ 9, "1/500 sec." },{ 10, "1/400 sec." },{ 11, "1/320 sec." },
            { 12, "1/250 sec." },{ 13, "1/200 sec." },{ 14, "1/160 sec." },{ 15, "1/125 sec." },{ 16, "1/100 sec." },{ 17, "1/80 sec." },
            { 18, "1/60 sec." },{ 19, "1/50 sec." },{ 20, "1/40 sec." },{ 21, "1/30 sec." },{ 22, "1/15 sec." },{ 23, "1/8 sec." },
            { 24, "1/4 sec." },{ 25, "1/2 sec." },{ 26, "1 sec." },{ 27, "2 sec." },{ 28, "4 sec." },{ 29, "8 sec." },{ 30, "15 sec." },
            { 31, "30 sec." },{ 32, "Auto" }
        };

        /// <summary>
        /// Auto bracketing set for BracketingType (0xD078): 0 brackets AE and flash together, 1 and
        /// 2 bracket one of them, 3 is WB and 4 is ADL bracketing. The Bracketing group entries
        /// 0xD0C0 to 0xD0C7 have their own step and pattern tables.
        /// </summary>
        static private readonly Dictionary<object, string> _BracketingType = new Dictionary<object, string>
        {
            { 0, "AE & flash" }, { 1, "AE only" },
            { 2, "Flash only" }, { 3, "WB bracketing" },
            { 4, "ADL bracketing" }
        };

        /// <summary>
        /// Photo flicker reduction for FlickerReductionSetting (0xD0B7): 0 is Off and 1 is On.
        /// Movie flicker uses _DecreaseFlicker, whose keys choose a mains frequency instead.
        /// </summary>
        static private readonly Dictionary<object, string> _FlickerReduction = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Backs MovieResetShootingMenu (0xD20E). Its entry combines Category.Movie and
        /// Category.Reset with a bitwise or, so it carries both category flags.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieResetShootingMenu = new Dictionary<object, string>
        {
            { 0, "No" }, { 1, "Yes (for setting only)" }
        };

        /// <summary>
        /// Movie frame size and rate for MovieRecordScreenSize (0xD0A0): ten combinations keyed 0
        /// to 9. They are grouped by resolution from 3840×2160 down to 1280×720 and, within each
        /// resolution, run from the highest frame rate down; for example, 3 is 1920×1080 at 60p.
        /// The labels use the × sign, unlike the letter x in the keys of _ScreenSizeMapping.
        /// </summary>
        static private readonly Dictionary<object, string> _ImageSizeMode = new Dictionary<object, string>
        {
            { 0, "3840×2160 30p" },{ 1, "3840×2160 25p" },{ 2, "3840×2160 24p" },{ 3, "1920×1080 60p" },{ 4, "1920×1080 50p" },
            { 5, "1920×1080 30p" },{ 6, "1920×1080 25p" },{ 7, "1920×1080 24p" },{ 8, "1280×720 60p" },{ 9, "1280×720 50p" },
        };

        /// <summary>
        /// Movie container for MovieFileType (0xD0AF): 0 is MOV and 1 is MP4.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieContainerType = new Dictionary<object, string>
        {
            { 0, "MOV" }, { 1, "MP4" }
        };

        /// <summary>
        /// Movie quality for MovieRecordQuality (0xD0A7): 0 is normal and 1 is high quality.
        /// </summary>
        static private readonly Dictionary<object, string> _QualityType = new Dictionary<object, string>
        {
            { 0, "Normal" }, { 1, "High quality" }
        };

        /// <summary>
        /// Microphone sensitivity for MovieRecordMicrophoneLevel (0xD0A2): 0 is automatic, 4 is
        /// microphone off and 5 is manual. Keys 1 to 3 are labelled Reserved but still have
        /// entries, so a raw 2 shows "Reserved" rather than no label. The manual level itself is
        /// the 0xD0A8 entry, which has no table.
        /// </summary>
        static private readonly Dictionary<object, string> _RecordMicrophoneLevel = new Dictionary<object, string>
        {
            { 0, "Auto sensitivity" }, { 1, "Reserved" },
            { 2, "Reserved" }, { 3, "Reserved" },
            { 4, "Microphone off" }, { 5, "Manual sensitivity" },
        };

        /// <summary>
        /// Frequency response for MovieRecordingZone (0xD0AC): 0 is wide range and 1 is vocal
        /// range.
        /// </summary>
        static private readonly Dictionary<object, string> _RecordingZone = new Dictionary<object, string>
        {
            { 0, "Wide range" }, { 1, "Vocal range" }
        };

        /// <summary>
        /// Wind noise reduction for MovieWindNoiseReduction (0xD0AA), an entry flagged Conditional:
        /// 0 is Off and 1 is On.
        /// </summary>
        static private readonly Dictionary<object, string> _WindNoiseReduction = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Movie image area for MovieCaptureAreaCrop (0xD20F). It holds the same DX / 1.3x pair as
        /// _cropMode in a separate instance, so photo and movie labels can be edited independently.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieCropMode = new Dictionary<object, string>
        {
            { 0, "DX" }, { 1, "1.3x" }
        };

        /// <summary>
        /// Movie white balance for MovieWhiteBalance (0xD23A). It uses the photo table's codes
        /// except that 7 (Flash) is missing and 32789, "Same as photo settings", is added; 32788
        /// has no entry in either table.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieWhiteBalanceMapping = new Dictionary<object, string>
        {
            {2, "Auto" },
            {4, "Sunny" },
            {5, "Fluorescent" },
            {6, "Incandescent" },
            {32784, "Cloudy" },
            {32785, "Shade" },
            {32786, "Choose color temp." },
            {32787, "Preset manual" },
            {32789, "Same as photo settings" },
        };

        /// <summary>
        /// Auto white balance type for MovieWbAutoType (0xD211), the same two entries as
        /// _WbAutoType.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieWbAutoType = new Dictionary<object, string>
        {
            { 0, "Normal" }, { 1, "Keep warm lighting colors" }
        };

        /// <summary>
        /// Fluorescent light sources for MovieWbFluorescentType (0xD214), keyed 0 to 6 with the
        /// same labels as the photo table.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieWbFluorescentType = new Dictionary<object, string>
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
        /// Movie preset slot numbers 1 to 6 for MovieWbPresetDataNo (0xD21C); a raw 0 has no label.
        /// </summary>
        static private readonly Dictionary<object, string> _MoviePresetWBTypes = new Dictionary<object, string>
        {
            { 1, "d-1" }, { 2, "d-2" }, { 3, "d-3" },
            { 4, "d-4" }, { 5, "d-5" }, { 6, "d-6" },
        };

        /// <summary>
        /// Protection flag for movie preset d-1 (0xD22F). Unlike the photo presets, the movie
        /// preset codes run in consecutive blocks: values 0xD223 to 0xD228, fine-tune 0xD229 to
        /// 0xD22E, comments 0xD21D to 0xD222 and protection 0xD22F to 0xD234, each in slot order.
        /// </summary>
        static private readonly Dictionary<object, string> _MoviePresetWbValueProtect1 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Protection flag for movie preset d-2, used by MovieWbPresetProtect2 (0xD230).
        /// </summary>
        static private readonly Dictionary<object, string> _MoviePresetWbValueProtect2 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Protection flag for movie preset d-3, used by MovieWbPresetProtect3 (0xD231).
        /// </summary>
        static private readonly Dictionary<object, string> _MoviePresetWbValueProtect3 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Protection flag for movie preset d-4, used by MovieWbPresetProtect4 (0xD232).
        /// </summary>
        static private readonly Dictionary<object, string> _MoviePresetWbValueProtect4 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Protection flag for movie preset d-5, used by MovieWbPresetProtect5 (0xD233).
        /// </summary>
        static private readonly Dictionary<object, string> _MoviePresetWbValueProtect5 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Protection flag for movie preset d-6, used by MovieWbPresetProtect6 (0xD234), the last
        /// of the consecutive protection codes.
        /// </summary>
        static private readonly Dictionary<object, string> _MoviePresetWbValueProtect6 = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Backs MovieWhiteBalanceReset (0xD235), an entry with both the Movie and Reset category
        /// flags.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieWhiteBalanceReset = new Dictionary<object, string>
        {
            { 0, "No" }, { 1, "Yes (for setting only)" }
        };

        /// <summary>
        /// Movie high ISO noise reduction for MovieNoiseReductionHiIso (0xD236): 0 is Off, rising
        /// to 3 for High.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieHiIsoNoiseReduction = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "Low" },
            { 2, "Normal" },
            { 3, "High" },
        };

        /// <summary>
        /// Auto ISO control in mode M for MovieISOAutoControl (0xD0AD): 0 is Off and 1 is On.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieAutoISOControl = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Movie maximum sensitivity for MovieISOAutoHighLimit (0xD0AE). Positions 0 to 40 carry
        /// the same labels as in _AutoISOHighLimit, so a raw 28 means 25600 in either table, but
        /// there is no key 41.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieAutoISOHighLimit = new Dictionary<object, string>
        {
            { 0, "200" }, {1, "250" }, {2, "280" }, {3, "320" }, {4, "400" }, {5, "500" }, {6, "560" }, {7, "640" },
            {8, "800" }, {9, "1000" }, {10, "1100" }, {11, "1250" }, {12, "1600" }, {13, "2000" }, {14, "2200" }, {15, "2500" },
            {16, "3200" }, {17, "4000" }, {18, "4500" }, {19, "5000" }, {20, "6400" }, {21, "8000" }, {22, "9000" }, {23, "10000" },
            {24, "12800" }, {25, "16000" }, {26, "18000" }, {27, "20000" }, {28, "25600" }, {29, "32000" }, {30, "36000" }, {31, "40000" },
            {32, "51200" }, {33, "Hi 0.3" }, {34, "Hi 0.5" }, {35, "Hi 0.7" }, {36, "Hi 1" }, {37, "Hi 2" }, {38, "Hi 3" }, {39, "Hi 4" },
            {40, "Hi 5" },
        };

        /// <summary>
        /// Movie flicker reduction for DecreaseFlicker (0xD034): 0 is 50 Hz, 1 is 60 Hz and 2 is
        /// automatic.
        /// </summary>
        static private readonly Dictionary<object, string> _DecreaseFlicker = new Dictionary<object, string>
        {
            { 0, "50 Hz" }, { 1, "60 Hz" }, { 2, "Auto" }
        };

        /// <summary>
        /// Electronic vibration reduction for movies, ElectronicVR (0xD314): 0 is Off and 1 is On.
        /// </summary>
        static private readonly Dictionary<object, string> _ElectronicVR = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Backs ResetCustomSetting (0xD045), the Reset-category entry of the custom setting menu.
        /// </summary>
        static private readonly Dictionary<object, string> _CustomSettingMenuReset = new Dictionary<object, string>
        {
            { 0, "No" }, { 1, "Yes (for setting only)" }
        };

        /// <summary>
        /// AF-C priority selection for DynamicAFonAFC (0xD048): 0 is Release and 1 is Focus.
        /// _FocusPriority for AF-S uses the opposite order, so the same raw number means opposite
        /// choices in the two entries and the tables must not be swapped.
        /// </summary>
        static private readonly Dictionary<object, string> _CenterPoint = new Dictionary<object, string>
        {
            { 0, "Release" }, { 1, "Focus" }
        };

        /// <summary>
        /// AF-S priority selection for DynamicAFonAFS (0xD049): 0 is Focus and 1 is Release.
        /// </summary>
        static private readonly Dictionary<object, string> _FocusPriority = new Dictionary<object, string>
        {
            { 0, "Focus" }, { 1, "Release" }
        };

        /// <summary>
        /// Focus tracking with lock-on for AFStillLockOn (0xD051): 0 Long through 4 Short, with 5
        /// meaning Off.
        /// </summary>
        static private readonly Dictionary<object, string> _ContinuousAF = new Dictionary<object, string>
        {
            { 0, "Long" }, { 1, "Slightly long" },
            { 2, "Normal" }, { 3, "Slightly short" },
            { 4, "Short" }, { 5, "Off" },
        };

        /// <summary>
        /// Number of focus points for EnableAFAreaPoint (0xD08D): key 0 is 51 points and key 1 is
        /// 11 points, so the key is not the point count.
        /// </summary>
        static private readonly Dictionary<object, string> _AFTracking = new Dictionary<object, string>
        {
            { 0, "51 points" }, { 1, "11 points" },
        };

        /// <summary>
        /// Focus point wrap-around for FocusAreaSelect (0xD04F): 0 is no wrap and 1 is wrap.
        /// </summary>
        static private readonly Dictionary<object, string> _FocusAreaWrap = new Dictionary<object, string>
        {
            { 0, "No wrap" }, { 1, "Wrap" },
        };

        /// <summary>
        /// ISO sensitivity step for IsoStep (0xD055): 0 is 1/3 step and 1 is 1/2 step. _EVSteps has
        /// the same entries for the exposure step.
        /// </summary>
        static private readonly Dictionary<object, string> _ISOSensitivityStep = new Dictionary<object, string>
        {
            { 0, "1/3 step" }, { 1, "1/2 step" },
        };

        /// <summary>
        /// EV step for exposure control, ExposureEVStep (0xD056): 0 is 1/3 step and 1 is 1/2 step.
        /// </summary>
        static private readonly Dictionary<object, string> _EVSteps = new Dictionary<object, string>
        {
            { 0, "1/3 step" }, { 1, "1/2 step" },
        };

        /// <summary>
        /// Face detection in matrix metering for MatrixMetering (0xD09F): 0 is off and 1 is on.
        /// </summary>
        static private readonly Dictionary<object, string> _MatrixMetering = new Dictionary<object, string>
        {
            { 0, "Face detection Off" }, { 1, "Face detection On" },
        };

        /// <summary>
        /// Center-weighted area for CenterWeightedExRange (0xD059): keys 0 to 3 choose diameters of
        /// 6, 8, 10 and 13 mm, shown with the Φ sign, and 4 is Average.
        /// </summary>
        static private readonly Dictionary<object, string> _CenterWeightedExRange = new Dictionary<object, string>
        {
            { 0, "Φ6 mm" }, { 1, "Φ8 mm" }, { 2, "Φ10 mm" }, { 3, "Φ13 mm" }, { 4, "Average" },
        };

        /// <summary>
        /// Continuous low-speed rate for CSpeedLow (0xD068). Keys 0 and 1 are reserved; for 2 to 8
        /// the rate is 9 minus the key, so 2 → 7 fps and 8 → 1 fps. Despite its name, this table is
        /// not used by the BurstMaxNumber entry (0xD069), which has none.
        /// </summary>
        static private readonly Dictionary<object, string> _BurstMaxNumber = new Dictionary<object, string>
        {
            { 0, "(Reserved)" }, { 1, "(Reserved)" }, { 2, "7 fps" }, { 3, "6 fps" },
            { 4, "5 fps" }, { 5, "4 fps" }, { 6, "3 fps" }, { 7, "2 fps" },
            { 8, "1 fps" },
        };

        /// <summary>
        /// Exposure delay for ExposureDelay (0xD06A): the delay shrinks as the key grows, so 0 → 3
        /// s and 2 → 1 s, and 3 turns it off.
        /// </summary>
        static private readonly Dictionary<object, string> _ExposureDelaySetting = new Dictionary<object, string>
        {
            { 0, "3 s" }, { 1, "2 s" }, { 2, "1 s" }, { 3, "Off" },
        };

        /// <summary>
        /// Electronic front-curtain shutter for 0xD20D: 0 is Off and 1 is On.
        /// </summary>
        static private readonly Dictionary<object, string> _ElectronicFrontCurtainShutter = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" },
        };

        /// <summary>
        /// File number sequence for NumberingMode (0xD06C): 0 is Off, 1 is On, and 2 is a reset
        /// labelled as usable for setting only.
        /// </summary>
        static private readonly Dictionary<object, string> _FileNumberSequence = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }, { 2, "Reset (for setting only)" }
        };

        /// <summary>
        /// Flash sync speed for FlashSyncSpeed (0xD074). Keys 0 and 1 are auto FP variants at 1/320
        /// and 1/250, key 2 is plain 1/250, and the rest slow down to 8 = 1/60. 1/250 s therefore
        /// appears at two keys with different labels.
        /// </summary>
        static private readonly Dictionary<object, string> _FlashSyncSpeed = new Dictionary<object, string>
        {
            { 0, "1/320 s (auto FP)" }, { 1, "1/250 s (auto FP)" },
            { 2, "1/250 s" }, { 3, "1/200 s" },
            { 4, "1/160 s" }, { 5, "1/125 s" },
            { 6, "1/100 s" }, { 7, "1/80 s" },
            { 8, "1/60 s" }
        };

        /// <summary>
        /// Slowest flash shutter speed for FlashSlowSpeedLimit (0xD075): 0 is 1/60 s and each
        /// higher key is a longer time, up to 11 = 30 s; for example, 6 → 1 s.
        /// </summary>
        static private readonly Dictionary<object, string> _FlashShutterSpeed = new Dictionary<object, string>
        {
            { 0, "1/60 s" }, { 1, "1/30 s" },
            { 2, "1/15 s" }, { 3, "1/8 s" },
            { 4, "1/4 s" }, { 5, "1/2 s" },
            { 6, "1 s" }, { 7, "2 s" },
            { 8, "4 s" }, { 9, "8 s" },
            { 10, "15 s" }, { 11, "30 s" },
        };

        /// <summary>
        /// Exposure compensation scope when flash is used, ExposureCompFlashUsed (0xD118): 0 is the
        /// entire frame and 1 is background only.
        /// </summary>
        static private readonly Dictionary<object, string> _ExposureCompForFlashMode = new Dictionary<object, string>
        {
            { 0, "Entire frame" }, { 1, "Background only" },
        };

        /// <summary>
        /// Bracketing order for BracketingOrder (0xD07A): 0 shoots normal, then under, then over; 1
        /// shoots under, normal, over.
        /// </summary>
        static private readonly Dictionary<object, string> _BracketingOrder = new Dictionary<object, string>
        {
            { 0, "[0] -> [-] -> [+]" }, { 1, "[-] -> [0] -> [+]" },
        };

        /// <summary>
        /// Shutter-button assignment in movie mode for MovieReleaseButton (0xD197): 0 takes photos
        /// and 1 records movies.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieAssignShutterButtonType = new Dictionary<object, string>
        {
            { 0, "Take photos" }, { 1, "Record movies" },
        };

        /// <summary>
        /// Sensor cleaning for ImageSensorCleaning (0xD08F): 0 none, 1 at startup, 2 at shutdown,
        /// and 3 at both. The labels fit 3 = 1 + 2, with bit 0 for startup and bit 1 for shutdown.
        /// </summary>
        static private readonly Dictionary<object, string> _SensorCleaning = new Dictionary<object, string>
        {
            { 0, "Cleaning off" }, { 1, "Clean at startup" },
            { 2, "Clean at shutdown" }, { 3, "Clean at startup & shutdown" },
        };

        /// <summary>
        /// Attach-comment switch for EnableComment (0xD091). The comment text is the separate
        /// CommentString entry (0xD090), in the Text category and without a table.
        /// </summary>
        static private readonly Dictionary<object, string> _EnableComment = new Dictionary<object, string>
        {
            { 0, "Not attached" }, { 1, "Attached" },
        };

        static private readonly Dictionary<object, string> _EnableCopyright = new Dictionary<object, string>
        {
            { 0, "Not attached" }, { 1, "Attached" },
        };

        /// <summary>
        /// Slot empty release lock for EnableShutter (0xD08A): 0 allows release and 1 locks it.
        /// </summary>
        static private readonly Dictionary<object, string> _ReleaseLock = new Dictionary<object, string>
        {
            { 0, "Enable release" }, { 1, "Release locked" },
        };

        /// <summary>
        /// AC adapter connection for the ReadOnly ExternalDC-IN entry (0xD101): 0 is not connected
        /// and 1 is connected.
        /// </summary>
        static private readonly Dictionary<object, string> _ExternalDCIN = new Dictionary<object, string>
        {
            { 0, "Not connected" }, { 1, "Connected" },
        };

        /// <summary>
        /// Scene mode for SceneMode (0xD0F9): nineteen keys, 0 to 18, with 10 to 12 labelled
        /// Reserved. Portrait, landscape, child, sports, close up and night portrait come after the
        /// reserved keys.
        /// </summary>
        static private readonly Dictionary<object, string> _SceneMode = new Dictionary<object, string>
        {
            { 0, "Night landscape" }, { 1, "Party/indoor" } ,
            { 2, "Beach/snow" }, { 3, "Sunset" }, {4, "Dusk/dawn" },
            { 5, "Pet portrait" }, { 6, "Candlelight" }, { 7, "Blossom" },
            { 8, "Autumn colors" }, { 9, "Food" }, { 10, "Reserved" },
            { 11, "Reserved" }, { 12, "Reserved" }, { 13, "Portrait" },
            { 14, "Landscape" }, { 15, "Child" }, { 16, "Sports" },
            { 17, "Close up" }, { 18, "Night portrait" },
        };

        /// <summary>
        /// Special effect mode for EffectMode (0xD037): keys 0 to 10, with key 1 labelled Reserved.
        /// </summary>
        static private readonly Dictionary<object, string> _EffectMode = new Dictionary<object, string>
        {
            { 0, "Night vision" }, { 1, "Reserved" },
            { 2, "Miniature effect" }, { 3, "Selective color" },
            { 4, "Silhouette" }, { 5, "High key" },
            { 6, "Low key" }, { 7, "Toy camera" },
            { 8, "Super vivid" }, { 9, "Pop" },
            { 10, "Photo illustration" },
        };

        /// <summary>
        /// Monitor orientation for the ReadOnly Orientation entry (0xD10E): 0 is landscape or not
        /// fixed, and 1 to 3 are the two portrait directions and upside-down landscape.
        /// </summary>
        static private readonly Dictionary<object, string> _MonitorOrientation = new Dictionary<object, string>
        {
            { 0, "Landscape or not fixed" }, { 1, "Portrait (grip side upward)" },
            { 2, "Portrait (grip side downward)" }, { 3, "Landscape (upside down)" },
        };

        /// <summary>
        /// Auto image rotation for OrientationSensorMode (0xD092): 0 is On and 1 is Off, the
        /// reverse of the Off/On tables elsewhere.
        /// </summary>
        static private readonly Dictionary<object, string> _OrientationSensorMode = new Dictionary<object, string>
        {
            { 0, "On" }, { 1, "Off" },
        };

        /// <summary>
        /// Recording destination for RecordingMedia (0xD10B): 0 is the card, 1 is SDRAM and 2 is
        /// both.
        /// </summary>
        static private readonly Dictionary<object, string> _FileRecordStatus = new Dictionary<object, string>
        {
            { 0, "Card" }, { 1, "SDRAM" },
            { 2, "Card and SDRAM" },
        };

        /// <summary>
        /// AE lock state for AELockStatus (0xD105): 0 released and 1 locked. The AF and FV lock
        /// tables below hold identical pairs as separate instances.
        /// </summary>
        static private readonly Dictionary<object, string> _AutoExposureLockStatus = new Dictionary<object, string>
        {
            { 0, "Lock released" }, { 1, "Locked" },
        };

        /// <summary>
        /// AF lock state for AFLockStatus (0xD104): 0 released and 1 locked.
        /// </summary>
        static private readonly Dictionary<object, string> _AutoFocusLockStatus = new Dictionary<object, string>
        {
            { 0, "Lock released" }, { 1, "Locked" },
        };

        /// <summary>
        /// Flash value lock state for FVLockStatus (0xD106): 0 released and 1 locked.
        /// </summary>
        static private readonly Dictionary<object, string> _FlashValueLockStatus = new Dictionary<object, string>
        {
            { 0, "Lock released" }, { 1, "Locked" },
        };

        /// <summary>
        /// Indicator light-up for ExposureIndicateLightup (0xD1B3): 0 is On and 1 is Off, reversed
        /// compared with most Off/On tables.
        /// </summary>
        static private readonly Dictionary<object, string> _ExposureIndicateLightup = new Dictionary<object, string>
        {
            { 0, "On" }, { 1, "Off" },
        };

        /// <summary>
        /// Error display state of the INFO screen for InfoDisplayErrorStatus (0xD1B2): 0 is Off and
        /// 1 is On.
        /// </summary>
        static private readonly Dictionary<object, string> _InfoDisplayErrorStatus = new Dictionary<object, string>
        {
            { 0, "Off" },{ 1, "On" },
        };

        /// <summary>
        /// AF mode for AFModeSelect (0xD161): 0 AF-S, 1 AF-C, 2 AF-A, and 3 and 4 for manual focus,
        /// fixed or by selection.
        /// </summary>
        static private readonly Dictionary<object, string> _AFMode = new Dictionary<object, string>
        {
            { 0, "AF-S" }, { 1, "AF-C" } ,
            { 2, "AF-A" }, { 3, "MF (fixed)" }, {4, "MF (selection)" },
        };

        /// <summary>
        /// Live-view AF mode for AfModeAtLiveView (0xD061). It has the same key range as _AFMode,
        /// but key 1 is reserved and key 2 is AF-F instead of AF-A, so a raw 2 reads differently in
        /// the two entries.
        /// </summary>
        static private readonly Dictionary<object, string> _AFModeAtLiveView = new Dictionary<object, string>
        {
            { 0, "AF-S" }, { 1, "Reserved (unusable)" },
            { 2, "AF-F" }, { 3, "MF (fixed)" }, {4, "MF (selection)" },
        };

        /// <summary>
        /// Live-view AF-area mode for AfAtLiveView (0xD05D): 0 face priority, 1 wide area, 2 normal
        /// area and 3 subject tracking.
        /// </summary>
        static private readonly Dictionary<object, string> _AfAtLiveView = new Dictionary<object, string>
        {
            { 0, "Face-priority AF" }, { 1, "Wide-area AF" } ,
            { 2, "Normal-area AF" }, { 3, "Subject-tracking AF" },
        };

        /// <summary>
        /// Mirror state for MirrorUpStatus (0xD1F6): 0 is down and 1 is up.
        /// </summary>
        static private readonly Dictionary<object, string> _MirrorStatus = new Dictionary<object, string>
        {
            { 0, "Mirror-down" }, { 1, "Mirror-up" },
        };

        /// <summary>
        /// Bracketing on or off for EnableBracketing (0xD0C0). The step and pattern entries that
        /// follow it in the map are flagged Conditional.
        /// </summary>
        static private readonly Dictionary<object, string> _EnableBracketing = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" },
        };

        /// <summary>
        /// AE bracketing step for AEBracketingStep (0xD0C1): 0 to 2 are 1/3, 1/2 and 2/3 EV, and 3
        /// to 5 are 1, 2 and 3 EV.
        /// </summary>
        static private readonly Dictionary<object, string> _AutoExposureBracketinStep = new Dictionary<object, string>
        {
            { 0, "1/3EV" }, { 1, "1/2EV" },
            { 2, "2/3EV" }, { 3, "1EV" }, { 4, "2EV" }, { 5, "3EV" },
        };

        /// <summary>
        /// AE bracketing pattern for AEBracketingPattern (0xD0C2). The image count in each label is
        /// one normal shot plus its unders and overs; for example, key 6 gives 1 + 3 + 3 = 7
        /// images. Keys 0 to 3 bracket in one direction only.
        /// </summary>
        static private readonly Dictionary<object, string> _AutoExposureBracketingPattern = new Dictionary<object, string>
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
        /// WB bracketing step for WBBracketingStep (0xD0C4): the key plus one is the step, so 0 → 1
        /// EV and 2 → 3 EV.
        /// </summary>
        static private readonly Dictionary<object, string> _WhiteBalanceBracketingStep = new Dictionary<object, string>
        {
            { 0, "1 EV" }, { 1, "2 EV" } ,
            { 2, "3 EV" },
        };

        /// <summary>
        /// WB bracketing pattern for WBBracketingPattern (0xD0C5): 0 and 1 take two images in one
        /// direction, and 2 takes three in both directions.
        /// </summary>
        static private readonly Dictionary<object, string> _WhiteBalanceBracketingPattern = new Dictionary<object, string>
        {
            { 0, "2 images (normal and under)" },
            { 1, "2 images (normal and over)" },
            { 2, "3 images (normal, under and over)" },
        };

        /// <summary>
        /// ADL bracketing pattern for ADLBracketingPattern (0xD0C6): the shot count is the key plus
        /// 2, so 3 gives 5 shots from Off up to Extra high.
        /// </summary>
        static private readonly Dictionary<object, string> _ActiveD_LightingBracketingPattern = new Dictionary<object, string>
        {
            { 0, "2 shots (Off -> User setting)" },
            { 1, "3 shots (Off -> Low -> Normal)" },
            { 2, "4 shots (Off -> Low -> Normal -> High)" },
            { 3, "5 shots (Off -> Low -> Normal -> High -> Extra high)" },
        };

        /// <summary>
        /// ADL level used with two-shot ADL bracketing, ADLBracketingStep (0xD0C7): 0 Auto, then 1
        /// Low to 4 Extra high. This numbering is shifted against _ActiveD_Lighting, where 1 means
        /// Off.
        /// </summary>
        static private readonly Dictionary<object, string> _ADL_Bracketing = new Dictionary<object, string>
        {
            { 0, "Auto" }, { 1, "Low" }, { 2, "Normal" }, { 3, "High" },
            { 4, "Extra high" },
        };

        /// <summary>
        /// Built-in flash position for InternalFlashPopup (0xD1C0): 0 is down and 1 is up.
        /// </summary>
        static private readonly Dictionary<object, string> _InternalFlashPopupStatus = new Dictionary<object, string>
        {
            { 0, "Pop-down" }, { 1, "Pop-up" },
        };

        /// <summary>
        /// Built-in flash charge for InternalFlashStatus (0xD1C1): 0 is charging and 1 is ready.
        /// </summary>
        static private readonly Dictionary<object, string> _InternalFlashStatus = new Dictionary<object, string>
        {
            { 0, "Charging" }, { 1, "Ready status" } ,
        };

        /// <summary>
        /// External flash presence for ExternalSpeedLightExist (0xD120): 0 is not mounted and 1 is
        /// mounted.
        /// </summary>
        static private readonly Dictionary<object, string> _ExternalSpeedLightExist = new Dictionary<object, string>
        {
            { 0, "Not mounted" },  { 1, "Mounted" } ,
        };

        /// <summary>
        /// External flash communication type for ExternalSpeedLightSort (0xD122): 0 is no
        /// communication, 1 is reserved, and 2 and 3 are the new-type modes with and without the
        /// operating section.
        /// </summary>
        static private readonly Dictionary<object, string> _ExternalSpeedLightSort = new Dictionary<object, string>
        {
            { 0, "Noncommunication" }, { 1, "Reserve (unusable)" },
            { 2, "New-type communication (with the operating and setting section)" },
            { 3, "New-type communication (without the operating and setting section)" },
        };

        /// <summary>
        /// External flash charge for ExternalSpeedLightStatus (0xD121): 0 is not charged and 1 is
        /// ready.
        /// </summary>
        static private readonly Dictionary<object, string> _ExternalSpeedLightStatus = new Dictionary<object, string>
        {
            { 0, "Not charged" }, { 1, "Ready" } ,
        };

        /// <summary>
        /// External flash mode under new-type communication for NewExternalSpeedLightMode (0xD125):
        /// eight modes keyed 0 (Off) to 7 (multi-flash).
        /// </summary>
        static private readonly Dictionary<object, string> _NewExternalSpeedLightMode = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "i-TTL-BL" }, { 2, "i-TTL" }, { 3, "Aperture interlocking automatic flash" } ,
            { 4, "External automatic flash" }, { 5, "Manual (distance priority)" }, { 6, "Manual" }, { 7, "Multi-flash" } ,
        };

        /// <summary>
        /// Commander mode of the external flash for 0xD12D: 0 is stand-alone and 1 controls other
        /// flash units.
        /// </summary>
        static private readonly Dictionary<object, string> _ExternalSpeedLightMultiFlashMode = new Dictionary<object, string>
        {
            { 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
            { 1, "Other flash units (Commander mode is valid)" },
        };

        /// <summary>
        /// Lens mounting state for LensSort (0xD0E1): 0 covers both no lens and a non-CPU lens, and
        /// 1 is a CPU lens.
        /// </summary>
        static private readonly Dictionary<object, string> _LensSort = new Dictionary<object, string>
        {
            { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" } ,
            { 1, "CPU lens mounted" },
        };

        /// <summary>
        /// Retractable lens warning for RetractableLensWarning (0xD09C): 0 is off and 1 is on.
        /// </summary>
        static private readonly Dictionary<object, string> _RetractableLensWarning = new Dictionary<object, string>
        {
            { 0, "(Retractable lens warning) Off" }, { 1, "(Retractable lens warning) On" },
        };

        /// <summary>
        /// Live view state for the ReadOnly LiveViewStatus entry (0xD1A2): 0 is off and 1 is on.
        /// </summary>
        static private readonly Dictionary<object, string> _LiveViewStatus = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" },
        };

        /// <summary>
        /// Live view magnification for LiveViewImageZoomRatio (0xD1A3): 0 shows the whole display,
        /// 1 is reserved, and 2 to 7 rise from 25% to 200%.
        /// </summary>
        static private readonly Dictionary<object, string> _LiveViewImageZoomRatio = new Dictionary<object, string>
        {
            { 0, "Entire display" }, {1, "(Reserved)" },
            { 2, "25%" }, { 3, "33%" }, { 4, "50%" }, { 5, "66%" },
            { 6, "100%" }, { 7, "200%" },
        };

        /// <summary>
        /// Exposure preview in live view for LiveViewExposurePreview (0xD1A5): 0 is Off and 1 is
        /// On.
        /// </summary>
        static private readonly Dictionary<object, string> _LiveViewExposurePreview = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" },
        };

        /// <summary>
        /// Live view selector for LiveViewSelector (0xD1A6): 0 is photo live view and 1 is movie
        /// live view.
        /// </summary>
        static private readonly Dictionary<object, string> _LiveViewSelector = new Dictionary<object, string>
        {
            { 0, "Live view photography" }, { 1, "Movie live view" },
        };

        /// <summary>
        /// Movie live-view metering for MovieExposureMeteringMode (0xD1AF). It uses the photo
        /// metering numbers but has no spot metering, so a raw 4 has no label here.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieExposureMeteringMode = new Dictionary<object, string>
        {
            { 2, "Center-weighted metering" }, { 3, "Matrix metering" },
            { 32784, "Highlight-weighted metering" },
        };

        /// <summary>
        /// Movie exposure compensation for MovieExposureBiasCompensation (0xD1AB). It uses the same
        /// thousandths-of-EV encoding as _Conpensation but only from +3000 to -3000, 25 entries;
        /// for example, -2333 → "-2.3 EV", while 3333 has no entry.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieExposureBiasCompensation = new Dictionary<object, string>
        {
            { 3000, "+3.0 EV" }, { 2666, "+2.7 EV" }, { 2500, "+2.5 EV" }, { 2333, "+2.3 EV" },
            { 2000, "+2.0 EV" }, { 1666, "+1.7 EV" }, { 1500, "+1.5 EV" }, { 1333, "+1.3 EV" },
            { 1000, "+1.0 EV" }, { 666 , "+0.7 EV" }, { 500 , "+0.5 EV" }, { 333 , "+0.3 EV" },
            { 0   , "0.0 EV" }, { -333, "-0.3 EV" }, { -500, "-0.5 EV" }, { -666, "-0.7 EV" },
            { -1000, "-1.0 EV" }, { -1333, "-1.3 EV" }, { -1500, "-1.5 EV" }, { -1666, "-1.7 EV" },
            { -2000, "-2.0 EV" }, { -2333, "-2.3 EV" }, { -2500, "-2.5 EV" }, { -2666, "-2.7 EV" },
            { -3000, "-3.0 EV" },
        };

        /// <summary>
        /// Live view image size for LiveViewImageSize (0xD1AC): keys 1 to 3 cover QVGA, VGA and XGA
        /// equivalents, and 0 has no entry.
        /// </summary>
        static private readonly Dictionary<object, string> _LiveViewImageSize = new Dictionary<object, string>
        {
            { 1, "Equivalent to QVGA (up to 320x240)" }, { 2, "Equivalent to VGA (up to 640x480)" },
            { 3, "Equivalent to XGA (up to 1024x768)" },
        };

        /// <summary>
        /// Active Picture Control for ActivePicCtrlItem (0xD200): built-in controls 1 to 8 and
        /// custom controls 201 to 209. Values 9 to 200 have no label.
        /// </summary>
        static private readonly Dictionary<object, string> _PictureControl = new Dictionary<object, string>
        {
            { 1, "Standard" }, { 2, "Neutral" }, { 3, "Vivid" }, { 4, "Monochrome" } ,
            { 5, "Portrait" }, { 6, "Landscape" }, { 7, "Flat" }, { 8, "Auto" },
            { 201, "Custom picture control 1" }, { 202, "Custom picture control 2" },
            { 203, "Custom picture control 3" }, { 204, "Custom picture control 4" },
            { 205, "Custom picture control 5" }, { 206, "Custom picture control 6" },
            { 207, "Custom picture control 7" }, { 208, "Custom picture control 8" }, { 209, "Custom picture control 9" },
        };

        /// <summary>
        /// Backs ChangePicCtrlItem (0xD201), which is ReadOnly. It has the same keys as
        /// _PictureControl plus 0 for "None".
        /// </summary>
        static private readonly Dictionary<object, string> _PictureControlWrite = new Dictionary<object, string>
        {
            { 0, "None" }, { 1, "Standard" } ,
            { 2, "Neutral" }, { 3, "Vivid" }, { 4, "Monochrome" }, { 5, "Portrait" },
            { 6, "Landscape" }, { 7, "Flat" }, { 8, "Auto" }, { 201, "Custom picture control 1" },
            { 202, "Custom picture control 2" }, { 203, "Custom picture control 3" } ,{ 204, "Custom picture control 4" },
            { 205, "Custom picture control 5" }, { 206, "Custom picture control 6" }, { 207, "Custom picture control 7" }, { 208, "Custom picture control 8" },
            { 209, "Custom picture control 9" },
        };

        /// <summary>
        /// Movie Picture Control for MovieActivePicCtrlItem (0xD237). It adds key 100, "Same as
        /// photography setting", to the photo keys. MovieChangePicCtrlItem (0xD238) uses no table.
        /// </summary>
        static private readonly Dictionary<object, string> _PictureControlRead = new Dictionary<object, string>
        {
            { 1, "Standard" }, { 2, "Neutral" }, { 3, "Vivid" }, { 4, "Monochrome" } ,
            { 5, "Portrait" }, { 6, "Landscape" }, { 7, "Flat" }, { 8, "Auto" },
            { 100, "Same as photography setting" },
            { 201, "Custom picture control 1" }, { 202, "Custom picture control 2" },
            { 203, "Custom picture control 3" }, { 204, "Custom picture control 4" },
            { 205, "Custom picture control 5" }, { 206, "Custom picture control 6" },
            { 207, "Custom picture control 7" }, { 208, "Custom picture control 8" }, { 209, "Custom picture control 9" },
        };

        /// <summary>
        /// Application mode for ApplicationMode (0xD1F0): 0 is Off and 1 is On.
        /// </summary>
        static private readonly Dictionary<object, string> _ApplicationMode = new Dictionary<object, string>
        {
            { 0, "Off" }, { 1, "On" }
        };

        /// <summary>
        /// Storage identifiers for the StorageID object property (0xDC01). In hex, 65537 is
        /// 0x00010001 and 131073 is 0x00020001, so the two share the low 16 bits and differ in the
        /// upper 16.
        /// </summary>
        static private readonly Dictionary<object, string> _StorageID = new Dictionary<object, string>
        {
            { 65537, "Main slot" }, { 131073, "Secondary slot" },
        };

        /// <summary>
        /// Object format codes for ObjectFormat (0xDC02). They are written in hex but stored as
        /// boxed int like the other keys, so 0x3801 is the int 14337, and a lookup with a ushort or
        /// uint of the same value does not match.
        /// </summary>
        static private readonly Dictionary<object, string> _ObjectFormatMap = new Dictionary<object, string>
        {
            { 0x3000  , "Undefined" },
            { 0x3001  , "Association" },
            { 0x3002  , "Script" },
            { 0x3006  , "DPOF" },
            { 0x300D  , "MOVApple QuickTime Video Format (H.264/AVC)" },
            { 0x3800  , "Unknown Image Object" },
            { 0x3801  , "EXIF/JPEG" },
            { 0x380D  , "TIFF" },
            { 0xB982  , "MP4 Container" },
        };

        /// <summary>
        /// Object protection for ProtectionStatus (0xDC03): 0 is not set and 1 is set.
        /// </summary>
        static private readonly Dictionary<object, string> _ObjectProtectionStatus = new Dictionary<object, string>
        {
            { 0, "Protection is not set." }, { 1, "Protection is set." },
        };

        /// <summary>
        /// Object visibility for Hidden (0xDC0D): 0 is displayed and 1 is hidden.
        /// </summary>
        static private readonly Dictionary<object, string> _ObjectHidden = new Dictionary<object, string>
        {
            { 0, "Displayed object" }, { 1, "Hidden object" },
        };

        /// <summary>
        /// Used by the Rating entry (0xDC8A): 0 is "None" and the one- to five-star labels sit at
        /// 1, 25, 50, 75 and 99. Any value between them, such as 30, has no label.
        /// </summary>
        static private readonly Dictionary<object, string> _ObjectDateModified = new Dictionary<object, string>
        {
            { 0 , "None" }, { 1 , "★" }, { 25 , "★★" }, { 50 , "★★★" }, { 75 , "★★★★" }, { 99 , "★★★★★" }
        };

        /// <summary>
        /// Bit depth for ImageBitDepth (0xDCD3), keyed by the bit count itself (12, 14 or 24),
        /// unlike the 0/1 index of _NEFBitDepth.
        /// </summary>
        static private readonly Dictionary<object, string> _ImageBitDepth = new Dictionary<object, string>
        {
            { 12, "12bit" }, { 14, "14bit" }, { 24, "24bit" },
        };

        /// <summary>
        /// Audio sample rate for SampleRate (0xDE93), keyed in hertz; 0 covers both no sound and
        /// unknown, and other rates have no label.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieSampleRate = new Dictionary<object, string>
        {
            { 0, "0 Hz (no sound)/Unknown" }, { 12000, "12.000 Hz" }, { 24000, "24.000 Hz" }, { 48000, "48.000 Hz" },
        };

        /// <summary>
        /// Audio channel count for NumberOfChannels (0xDE94), keyed by the count: 0 is unused or
        /// unknown, 1 mono, 2 stereo.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieNumberOfChannelsType = new Dictionary<object, string>
        {
            { 0, "Unused (no sound)/Unknown" }, { 1, "Monaural (1ch)" }, { 2, "Stereo (2ch)" },
        };

        /// <summary>
        /// Scan type for ScanType (0xDE97). Only key 0 exists, so any other raw value has no label.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieScanType = new Dictionary<object, string>
        {
            { 0, "Unused" },
        };

        /// <summary>
        /// Video codec code for VideoFourCCCode (0xDE9B). It has a single entry, so any other code
        /// has no label; the key fits within Int32 and is stored as a boxed int.
        /// </summary>
        static private readonly Dictionary<object, string> _MovieVideoFourCCCode = new Dictionary<object, string>
        {
            { 1635148593, "“avc1”" },
        };

        /// <summary>
        /// Maximum sensitivity with flash for FlashISOAutoHighLimit (0xD199). It has the same 42
        /// positions as _AutoISOHighLimit, including key 41, "No flash attached".
        /// </summary>
        static private readonly Dictionary<object, string> _FlashAutoISOHighLimit = new Dictionary<object, string>
        {
            { 0, "200" }, {1, "250" }, {2, "280" }, {3, "320" }, {4, "400" }, {5, "500" }, {6, "560" }, {7, "640" },
            {8, "800" }, {9, "1000" }, {10, "1100" }, {11, "1250" }, {12, "1600" }, {13, "2000" }, {14, "2200" }, {15, "2500" },
            {16, "3200" }, {17, "4000" }, {18, "4500" }, {19, "5000" }, {20, "6400" }, {21, "8000" }, {22, "9000" }, {23, "10000" },
            {24, "12800" }, {25, "16000" }, {26, "18000" }, {27, "20000" }, {28, "25600" }, {29, "32000" }, {30, "36000" }, {31, "40000" },
            {32, "51200" }, {33, "Hi 0.3" }, {34, "Hi 0.5" }, {35, "Hi 0.7" }, {36, "Hi 1" }, {37, "Hi 2" }, {38, "Hi 3" }, {39, "Hi 4" },
            {40, "Hi 5" }, {41, "No flash attached" },
        };

        /// <summary>
        /// Keyed by uint property code, and each entry repeats its code as the first DevicePropInfo
        /// argument, so keep the two equal when adding one. A duplicate key makes the initializer's
        /// Add throw ArgumentException, which surfaces as TypeInitializationException on first use
        /// of MetaD600. The map must stay declared after every table it names, because static
        /// fields initialize in textual order and an earlier position would pass null. The tables
        /// are shared by reference; readonly stops reassignment but not Add or Remove. Entries with
        /// no final argument get no table, and each options object is created per entry.
        /// </summary>
        static private readonly Dictionary<uint, DevicePropInfo> _DevicePropMap = new Dictionary<uint, DevicePropInfo>
        {
            // Camera information
            { 0x5001, new DevicePropInfo(0x5001, "BatteryLevel", "Remaining battery level", 10, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "“Remaining battery level” of the camera", new Battery_Level()) },
            { 0xD10E, new DevicePropInfo(0xD10E, "Orientation", "Orientation", 1680, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Orientation information", _MonitorOrientation) },
            { 0xD067, new DevicePropInfo(0xD067, "AngleLevel", "Angle Level", 1820, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Level angle information of the camera", new Angle_LevelRollABS()) },
            { 0xD07D, new DevicePropInfo(0xD07D, "AngleLevelPitching", "Angle Level Pitching", 1830, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Level angle information (pitching) of the camera", new Angle_LevelRollABS()) },
            { 0xD07E, new DevicePropInfo(0xD07E, "AngleLevelYawing", "Angle Level Yawing", 1840, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Level angle information (yawing) of the camera", new Angle_LevelRollABS()) },
            { 0xD1F1, new DevicePropInfo(0xD1F1, "ExposureRemaining", "Exposure Remaining", 1710, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Number of frames that can be recorded on the card") },
            { 0xD1B4, new DevicePropInfo(0xD1B4, "ContinuousShootingCount", "Continuous Shooting Count", 1900, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Number of frames that can be recorded in continuous shooting by the command") },
            { 0xD108, new DevicePropInfo(0xD108, "FocusArea", "Focus Area", 1770, Groups.CameraInformation, Category.General, Availability.ReadWrite,
                "Focus point") },
            { 0xD161, new DevicePropInfo(0xD161, "AFModeSelect", "AF mode", 1860, Groups.CameraInformation, Category.General, Availability.ReadWrite,
                "“AF mode” that is set in the camera", _AFMode) },
            { 0xD061, new DevicePropInfo(0xD061, "AfModeAtLiveView", "AF mode (Live View)", 1870, Groups.CameraInformation, Category.General, Availability.ReadWrite,
                "“AF mode” that is set in the camera", _AFModeAtLiveView) },
            { 0xD05D, new DevicePropInfo(0xD05D, "AfAtLiveView", "AF-area mode", 1880, Groups.CameraInformation, Category.General, Availability.ReadWrite,
                "“AF-area mode” that is set in the camera", _AfAtLiveView) },
            { 0xD105, new DevicePropInfo(0xD105, "AELockStatus", "Auto Exposure (AE) Lock Status", 1720, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "AE lock status", _AutoExposureLockStatus) },
            { 0xD104, new DevicePropInfo(0xD104, "AFLockStatus", "AutoFocus (AF) Lock Status", 1730, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "AF lock status", _AutoFocusLockStatus) },
            { 0xD106, new DevicePropInfo(0xD106, "FVLockStatus", "Flash Value (FV) Lock Status", 1740, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "FV lock status", _FlashValueLockStatus) },
            { 0xD109, new DevicePropInfo(0xD109, "FlexibleProgram", "Flexible Program", 1760, Groups.CameraInformation, Category.General, Availability.ReadWrite,
                "Program shift value in units of 1/6 EV") },
            { 0xD0B5, new DevicePropInfo(0xD0B5, "ISOControlSensitivity", "ISO Control Sensitivity", 1920, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "ISO sensitivity that is controlled by the camera") },
            { 0xD1B0, new DevicePropInfo(0xD1B0, "ExposureDisplayStatus", "Exposure Display Status", 1780, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Display status of the shutter speed and the aperture value in the camera") },
            { 0xD1B1, new DevicePropInfo(0xD1B1, "ExposureIndicateStatus", "Exposure Indicate Status", 1790, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Display value of the indicator in units of 1/6 EV", new Exposure_Indicator()) },
            { 0xD1B3, new DevicePropInfo(0xD1B3, "ExposureIndicateLightup", "Exposure Indicate Lightup", 1800, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Indicator display On/Off", _ExposureIndicateLightup) },
            { 0xD1F6, new DevicePropInfo(0xD1F6, "MirrorUpStatus", "Mirror Up Status", 1930, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Mirror state of the camera", _MirrorStatus) },
            { 0xD1F7, new DevicePropInfo(0xD1F7, "MirrorUpReleaseShootingCount", "Mirror Up Release Shooting Count", 1940, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Release count required to perform the mirror-up shooting by the command") },
            { 0xD102, new DevicePropInfo(0xD102, "WarningStatus", "Warning Status", 1810, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Camera warning information") },
            { 0xD1B2, new DevicePropInfo(0xD1B2, "InfoDisplayErrorStatus", "Info Display Error Status", 1850, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Error display status of the INFO display on the LCD monitor", _InfoDisplayErrorStatus) },
            { 0xD0A4, new DevicePropInfo(0xD0A4, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 1890, Groups.CameraInformation, Category.Advanced | Category.Movie, Availability.ReadOnly,
                "Movie recording prohibition condition") },
            { 0xD0E1, new DevicePropInfo(0xD0E1, "LensSort", "Lens Sort", 2120, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Mounting status of the CPU lens", _LensSort) },
            // CPU lens characteristics
            { 0xD0E2, new DevicePropInfo(0xD0E2, "LensType", "Lens Type", 2130, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Information on the CPU lens") },
            { 0xD0E0, new DevicePropInfo(0xD0E0, "LensID", "Lens ID", 2140, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "ID of the CPU lens") },
            { 0xD0E3, new DevicePropInfo(0xD0E3, "LensFocalMin", "Lens Min Focal Length", 2150, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Focal length at the Wide-end with the CPU lens mounted", new Focal_Length()) },
            { 0xD0E4, new DevicePropInfo(0xD0E4, "LensFocalMax", "Lens Max Focal Length", 2160, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Focal length at the Tele-end with the CPU lens mounted", new Focal_Length()) },
            { 0xD0E5, new DevicePropInfo(0xD0E5, "LensApatureMin", "Lens Min (Widest) Aperture", 2170, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Maximum aperture value at the Wide-end with the CPU lens mounted", new Aperture_value()) },
            { 0xD0E6, new DevicePropInfo(0xD0E6, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2180, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "Maximum aperture value at the Tele-end with the CPU internal lens mounted", new Aperture_value()) },
            { 0xD0FD, new DevicePropInfo(0xD0FD, "UserMode2", "User Mode 2", 1670, Groups.CameraInformation, Category.General, Availability.ReadOnly,
                "“U2 (User mode 2)” that is set in the camera") },
            { 0xD10B, new DevicePropInfo(0xD10B, "RecordingMedia", "Recording Media", 1700, Groups.CameraInformation, Category.Advanced, Availability.ReadWrite,
                "Recording destination of the images captured by using the shutter-release button of the camera", _FileRecordStatus) },
            { 0xD15B, new DevicePropInfo(0xD15B, "ActiveFolder", "Active Folder", 1910, Groups.CameraInformation, Category.Advanced, Availability.ReadOnly,
                "Folder number of the recording location") },

            // photo shooting menu
            { 0xD015, new DevicePropInfo(0xD015, "ResetShootingMenu", "Reset photo shooting menu", 200, Groups.PhotoShootingMenu, Category.Reset, Availability.ReadWrite,
                "“Reset photo shooting menu” in the photo shooting menu", _WhBHold) },
            { 0xD030, new DevicePropInfo(0xD030, "CaptureAreaCrop", "Image area - Choose image area", 220, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Choose image area” in the photo shooting menu", _cropMode) },
            { 0x5004, new DevicePropInfo(0x5004, "CompressionSetting", "Image quality mode", 30, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Image quality mode” that is set in the camera", _CompressionSettingMapping) },
            { 0x5003, new DevicePropInfo(0x5003, "ImageSize", "Image size", 20, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Image size” that is set in the camera", _ScreenSizeMapping) },
            // NEF (RAW) settings
            { 0xD016, new DevicePropInfo(0xD016, "RawCompressionType", "NEF (RAW) recording: Compression type", 230, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“NEF (RAW) recording - Type” in the photo shooting menu", _NEFCompression) },
            { 0xD149, new DevicePropInfo(0xD149, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 240, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", _NEFBitDepth) },
            { 0x500F, new DevicePropInfo(0x500F, "ExposureIndex", "ISO sensitivity", 120, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“ISO sensitivity” that is set in the camera") },
            // ISO sensitivity settings
            { 0xD0B4, new DevicePropInfo(0xD0B4, "ExposureIndexEx", "ISO sensitivity (Extended)", 700, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“ISO sensitivity settings - ISO sensitivity” in the photo shooting menu") },
            { 0xD054, new DevicePropInfo(0xD054, "ISOAutoControl", "Auto ISO sensitivity control", 720, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", _AutoISOControl) },
            { 0xD16A, new DevicePropInfo(0xD16A, "ISOAutoSetting", "Auto ISO sensitivity", 710, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "Automatic control state of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu", _AutoISOSetting) },
            { 0xD183, new DevicePropInfo(0xD183, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 730, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", _AutoISOHighLimit) },
            { 0xD199, new DevicePropInfo(0xD199, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 740, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", _FlashAutoISOHighLimit) },
            { 0xD164, new DevicePropInfo(0xD164, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 750, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", _ShutterSpeed) },
            { 0xD1F4, new DevicePropInfo(0xD1F4, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 760, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new Shutter_Speed_Correction_Value()) },
            { 0x5005, new DevicePropInfo(0x5005, "WhiteBalance", "White Balance", 40, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“White Balance” that is set in the camera", _WhiteBalanceMapping) },
            { 0xD15D, new DevicePropInfo(0xD15D, "WhiteBalanceReset", "White Balance Reset", 610, Groups.PhotoShootingMenu, Category.Reset, Availability.ReadWrite,
                "Reset of the WhiteBalance property (subsection 6.5.1.4)", _WhiteBalanceReset) },
            // Image processing settings
            { 0xD200, new DevicePropInfo(0xD200, "ActivePicCtrlItem", "Picture Control", 2300, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "Picture control item whose setting is currently valid", _PictureControl) },
            { 0xD201, new DevicePropInfo(0xD201, "ChangePicCtrlItem", "Picture Control Changes", 2310, Groups.PhotoShootingMenu, Category.Advanced, Availability.ReadOnly,
                "Number of picture controls and items whose settings are changed", _PictureControlWrite) },
            { 0xD032, new DevicePropInfo(0xD032, "ColorSpace", "Color space", 620, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Color space” in the photo shooting menu", _ColorSpace) },
            { 0xD14E, new DevicePropInfo(0xD14E, "Active-D-Lighting", "Active D-Lighting", 630, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Active D-Lighting” in the photo shooting menu", _ActiveD_Lighting) },
            { 0xD06B, new DevicePropInfo(0xD06B, "NoiseReduction", "Long exposure NR", 680, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Long exposure NR” in the photo shooting menu", _LongExposureNoiseReduction) },
            { 0xD070, new DevicePropInfo(0xD070, "NoiseReductionHiIso", "High ISO NR", 690, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“High ISO NR” in the photo shooting menu", _HiIsoNoiseReduction) },
            { 0xD0F7, new DevicePropInfo(0xD0F7, "VignetteControl", "Vignette control", 660, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Vignette control” in the photo shooting menu", _VignetteControl) },
            { 0xD0F8, new DevicePropInfo(0xD0F8, "AutoDistortion", "Auto distortion control", 670, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Auto distortion control” in the photo shooting menu", _AutoDistortionControl) },
            { 0xD0B7, new DevicePropInfo(0xD0B7, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 780, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Flicker reduction - Flicker reduction setting” in the photo shooting menu", _FlickerReduction) },
            { 0x500B, new DevicePropInfo(0x500B, "ExposureMeteringMode", "Metering mode", 80, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Metering mode” that is set in the camera", _ExposureMeteringModeMapping) },
            { 0xD167, new DevicePropInfo(0xD167, "InternalFlashMode", "Internal Flash Mode", 210, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Flash control - Flash control mode” in the photo shooting menu", _InternalFlashMode) },
            { 0x500A, new DevicePropInfo(0x500A, "FocusMode", "Focus mode", 70, Groups.PhotoShootingMenu, Category.General, Availability.ReadOnly,
                "“Focus mode” that is set in the camera", _afMode) },
            { 0x501C, new DevicePropInfo(0x501C, "FocusMeteringMode", "AF-area mode", 170, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“AF-area mode” that is set in the camera", _AFMeteringMode) },
            // Auto bracketing
            { 0xD078, new DevicePropInfo(0xD078, "BracketingType", "Auto bracketing set", 770, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“Auto bracketing set” in the photo shooting menu", _BracketingType) },
            // HDR
            { 0xD130, new DevicePropInfo(0xD130, "HDRMode", "HDR: mode", 640, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", _HdrMode) },
            { 0xD132, new DevicePropInfo(0xD132, "HDRSmoothing", "HDR: Smoothing", 650, Groups.PhotoShootingMenu, Category.General, Availability.ReadWrite,
                "“HDR (high dynamic range) - HDR strength” in the photo shooting menu", _HdrStrength) },

            { 0x5008, new DevicePropInfo(0x5008, "FocalLength", "Focal length", 60, Groups.General, Category.General, Availability.ReadOnly,
                "“Focal length” with the CPU internal lens mounted", new Focal_Length()) },
            { 0x500E, new DevicePropInfo(0x500E, "ExposureProgramMode", "Shooting mode", 110, Groups.General, Category.General, Availability.Conditional,
                "“Shooting mode” that is set in the camera", _shootingMode) },
            { 0x5007, new DevicePropInfo(0x5007, "Fnumber", "Aperture value", 50, Groups.General, Category.General, Availability.Conditional,
                "“Aperture value” with the CPU internal lens mounted", new Aperture_value()) },
            { 0x500D, new DevicePropInfo(0x500D, "ExposureTime", "Shutter speed", 100, Groups.General, Category.General, Availability.Conditional,
                "“Shutter speed” that is set in the camera", new Shutter_Speed()) },
            { 0xD100, new DevicePropInfo(0xD100, "ShutterSpeed", "Shutter speed", 1750, Groups.General, Category.General, Availability.Conditional,
                "“Shutter speed” that is set in the camera", new Shutter_Speed_Shorter()) },
            { 0x5010, new DevicePropInfo(0x5010, "ExposureBiasCompensation", "Exposure compensation", 130, Groups.General, Category.General, Availability.ReadWrite,
                "Compensation value of “Exposure compensation” that is set in the camera", _Conpensation) },
            { 0xD1A9, new DevicePropInfo(0xD1A9, "MovieFnumber", "Movie aperture value", 2260, Groups.General, Category.Movie, Availability.Conditional,
                "Aperture value that is used for movie live view", new Aperture_value()) },
            { 0xD1A8, new DevicePropInfo(0xD1A8, "MovieShutterSpeed", "Movie Shutter Speed", 2250, Groups.General, Category.Movie, Availability.Conditional,
                "Shutter speed that is used for movie live view", new Shutter_Speed_Shorter()) },
            { 0xD1AB, new DevicePropInfo(0xD1AB, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2280, Groups.General, Category.Movie, Availability.Conditional,
                "Compensation value of the exposure compensation that is used for movie live view", _MovieExposureBiasCompensation) },
            { 0x5018, new DevicePropInfo(0x5018, "BurstNumber", "The number of continuous shooting frames", 160, Groups.General, Category.Advanced, Availability.ReadWrite,
                "“The number of continuous shooting frames” captured by the command") },
            { 0x500C, new DevicePropInfo(0x500C, "FlashMode", "Flash mode", 90, Groups.General, Category.General, Availability.ReadWrite,
                "“Synchronization mode” that is set in the camera", _flashMode) },
            { 0xD0F9, new DevicePropInfo(0xD0F9, "SceneMode", "Scene Mode", 1640, Groups.General, Category.General, Availability.ReadWrite,
                "“Scene mode” that is set in the camera", _SceneMode) },
            { 0xD037, new DevicePropInfo(0xD037, "EffectMode", "Effect Mode", 1650, Groups.General, Category.General, Availability.ReadWrite,
                "“Special effect mode” that is set in the camera", _EffectMode) },
            { 0xD0FC, new DevicePropInfo(0xD0FC, "UserMode1", "User Mode 1", 1660, Groups.General, Category.General, Availability.ReadOnly,
                "“U1 (User mode 1)” that is set in the camera") },
            { 0x5013, new DevicePropInfo(0x5013, "StillCaptureMode", "Release mode", 150, Groups.General, Category.General, Availability.Conditional,
                "“Release mode” that is set in the camera", _ReleaseMode) },

            // Setup menu
            { 0x5011, new DevicePropInfo(0x5011, "DateTime", "Date and time", 140, Groups.SetupMenu, Category.DateTime, Availability.ReadWrite,
                "“Date and time” that is set in the camera", new APQDateTime()) },
            { 0xD08F, new DevicePropInfo(0xD08F, "ImageSensorCleaning", "Image Sensor Cleaning", 1560, Groups.SetupMenu, Category.General, Availability.ReadWrite,
                "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", _SensorCleaning) },
            // Image comment
            { 0xD090, new DevicePropInfo(0xD090, "CommentString", "Image comment", 1570, Groups.SetupMenu, Category.Text, Availability.ReadWrite,
                "“Image comment” in the setup menu") },
            { 0xD091, new DevicePropInfo(0xD091, "EnableComment", "Image comment: Attach comment", 1580, Groups.SetupMenu, Category.Text, Availability.ReadWrite,
                "“Image comment - Attach comment” in the setup menu", _EnableComment) },
            // Copyright information
            { 0x501E, new DevicePropInfo(0x501E, "Artist", "Artist", 180, Groups.SetupMenu, Category.Text, Availability.ReadOnly,
                "“Artist” that is set in the camera") },
            { 0xD072, new DevicePropInfo(0xD072, "ArtistV", "Artist Value", 1590, Groups.SetupMenu, Category.Text, Availability.ReadWrite,
                "“Artist” in the setup menu") },
            { 0x501F, new DevicePropInfo(0x501F, "Copyright", "Copyright", 190, Groups.SetupMenu, Category.Text, Availability.ReadOnly,
                "“Copyright” that is set in the camera") },
            { 0xD073, new DevicePropInfo(0xD073, "CopyrightV", "Copyright Value", 1600, Groups.SetupMenu, Category.Text, Availability.ReadWrite,
                "“Copyright” in the setup menu") },
            { 0xD053, new DevicePropInfo(0xD053, "EnableCopyright", "Attach copyright information", 1610, Groups.SetupMenu, Category.Text, Availability.ReadWrite,
                "“Copyright information- Attach copyright information” in the setup menu", _EnableCopyright) },
            // Others
            { 0xD08A, new DevicePropInfo(0xD08A, "EnableShutter", "Slot empty release lock", 1620, Groups.SetupMenu, Category.General, Availability.ReadWrite,
                "“Slot empty release lock” in the setup menu", _ReleaseLock) },

            // White balance
            { 0xD141, new DevicePropInfo(0xD141, "WbAutoType", "Type of White balance - Auto", 250, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Type of “White balance - Auto” in the photo shooting menu", _WbAutoType) },
            { 0xD017, new DevicePropInfo(0xD017, "WbTuneAuto", "Auto Fine Tune", 260, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Auto” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD01A, new DevicePropInfo(0xD01A, "WbTuneSunny", "Direct sunlight Fine Tune", 300, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD01C, new DevicePropInfo(0xD01C, "WbTuneCloudy", " Cloudy Fine Tune", 320, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD01D, new DevicePropInfo(0xD01D, "WbTuneShade", "Shade Fine Tune", 330, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Shade” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD018, new DevicePropInfo(0xD018, "WbTuneIncandescent", "Incandescent Fine Tune", 270, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD14F, new DevicePropInfo(0xD14F, "WbFluorescentType", "Fluorescent light source", 280, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Light source of “White balance - Fluorescent” in the photo shooting menu", _WbFluorescentType) },
            { 0xD019, new DevicePropInfo(0xD019, "WbTuneFluorescent", "Fluorescent Fine Tune", 290, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD01B, new DevicePropInfo(0xD01B, "WbTuneFlash", "Flash Fine Tune", 310, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Flash” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD01E, new DevicePropInfo(0xD01E, "WbColorTemp", "Color Temp", 340, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new Wb_Temper()) },
            { 0xD150, new DevicePropInfo(0xD150, "WbTuneColorTemp", "Choose color temp. Fine Tune", 350, Groups.WhiteBalance, Category.WbColorTempTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new Wb_Manual()) },
            { 0xD01F, new DevicePropInfo(0xD01F, "WbPresetDataNo", "Preset manual", 360, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "“White balance - Preset manual” in the photo shooting menu", _PresetWBTypes) },
            { 0xD026, new DevicePropInfo(0xD026, "WbPresetDataValue1", "Preset d-1 Value", 430, Groups.WhiteBalance, Category.General, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new APQWhiteBalanceData()) },
            { 0xD152, new DevicePropInfo(0xD152, "WbTunePreset1", "Preset d-1 Fine Tune", 490, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD021, new DevicePropInfo(0xD021, "WbPresetDataComment1", "Preset d-1 Comment", 370, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
            { 0xD158, new DevicePropInfo(0xD158, "WbPresetProtect1", "Preset d-1 Protection", 550, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", _PresetWbValueProtect1) },
            { 0xD027, new DevicePropInfo(0xD027, "WbPresetDataValue2", "Preset d-2 Value", 440, Groups.WhiteBalance, Category.General, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new APQWhiteBalanceData()) },
            { 0xD153, new DevicePropInfo(0xD153, "WbTunePreset2", "Preset d-2 Fine Tune", 500, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD022, new DevicePropInfo(0xD022, "WbPresetDataComment2", "Preset d-2 Comment", 380, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
            { 0xD159, new DevicePropInfo(0xD159, "WbPresetProtect2", "Preset d-2 Protection", 560, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", _PresetWbValueProtect2) },
            { 0xD028, new DevicePropInfo(0xD028, "WbPresetDataValue3", "Preset d-3 Value", 450, Groups.WhiteBalance, Category.General, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new APQWhiteBalanceData()) },
            { 0xD154, new DevicePropInfo(0xD154, "WbTunePreset3", "Preset d-3 Fine Tune", 510, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD023, new DevicePropInfo(0xD023, "WbPresetDataComment3", "Preset d-3 Comment", 390, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
            { 0xD15A, new DevicePropInfo(0xD15A, "WbPresetProtect3", "Preset d-3 Protection", 570, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", _PresetWbValueProtect3) },
            { 0xD029, new DevicePropInfo(0xD029, "WbPresetDataValue4", "Preset d-4 Value", 460, Groups.WhiteBalance, Category.General, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new APQWhiteBalanceData()) },
            { 0xD155, new DevicePropInfo(0xD155, "WbTunePreset4", "Preset d-4 Fine Tune", 520, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD024, new DevicePropInfo(0xD024, "WbPresetDataComment4", "Preset d-4 Comment", 400, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
            { 0xD15C, new DevicePropInfo(0xD15C, "WbPresetProtect4", "Preset d-4 Protection", 580, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", _PresetWbValueProtect4) },
            { 0xD03E, new DevicePropInfo(0xD03E, "WbPresetDataValue5", "Preset d-5 Value", 470, Groups.WhiteBalance, Category.General, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new APQWhiteBalanceData()) },
            { 0xD03A, new DevicePropInfo(0xD03A, "WbTunePreset5", "Preset d-5 Fine Tune", 530, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD038, new DevicePropInfo(0xD038, "WbPresetDataComment5", "Preset d-5 Comment", 410, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
            { 0xD03C, new DevicePropInfo(0xD03C, "WbPresetProtect5", "Preset d-5 Protection", 590, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", _PresetWbValueProtect5) },
            { 0xD03F, new DevicePropInfo(0xD03F, "WbPresetDataValue6", "Preset d-6 Value", 480, Groups.WhiteBalance, Category.General, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new APQWhiteBalanceData()) },
            { 0xD03B, new DevicePropInfo(0xD03B, "WbTunePreset6", "Preset d-6 Fine Tune", 540, Groups.WhiteBalance, Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new Wb_Tuning()) },
            { 0xD039, new DevicePropInfo(0xD039, "WbPresetDataComment6", "Preset d-6 Comment", 420, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
            { 0xD03D, new DevicePropInfo(0xD03D, "WbPresetProtect6", "Preset d-6 Protection", 600, Groups.WhiteBalance, Category.General, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", _PresetWbValueProtect6) },

            // Movie shooting menu
            { 0xD20E, new DevicePropInfo(0xD20E, "MovieResetShootingMenu", "Reset movie shooting menu", 790, Groups.MovieShootingMenu, Category.Movie | Category.Reset, Availability.ReadWrite,
                "“Reset movie shooting menu” in the movie shooting menu", _MovieResetShootingMenu) },
            { 0xD20F, new DevicePropInfo(0xD20F, "MovieCaptureAreaCrop", "Image area: Choose image area", 870, Groups.MovieShootingMenu, Category.Movie, Availability.Conditional,
                "“Choose image area” in the movie shooting menu", _MovieCropMode) },
            { 0xD0A0, new DevicePropInfo(0xD0A0, "MovieRecordScreenSize", "Image size/frame rate", 800, Groups.MovieShootingMenu, Category.Movie, Availability.Conditional,
                "“Image size/frame rate” in the movie shooting menu", _ImageSizeMode) },
            { 0xD0A7, new DevicePropInfo(0xD0A7, "MovieRecordQuality", "Quality", 820, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“Movie quality” in the movie shooting menu", _QualityType) },
            { 0xD0AF, new DevicePropInfo(0xD0AF, "MovieFileType", "File type", 810, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“Movie file type” in the movie shooting menu", _MovieContainerType) },
            { 0xD0AE, new DevicePropInfo(0xD0AE, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 1280, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", _MovieAutoISOHighLimit) },
            { 0xD0AD, new DevicePropInfo(0xD0AD, "MovieISOAutoControl", "Auto ISO control (mode M)", 1270, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", _MovieAutoISOControl) },
            { 0xD1AA, new DevicePropInfo(0xD1AA, "MovieExposureIndex", "ISO sensitivity (mode M)", 1260, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu") },
            { 0xD237, new DevicePropInfo(0xD237, "MovieActivePicCtrlItem", "Picture Control", 2320, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "Picture control item whose setting is currently valid in the movie shooting menu", _PictureControlRead) },
            { 0xD238, new DevicePropInfo(0xD238, "MovieChangePicCtrlItem", "Picture Control Changes", 2330, Groups.MovieShootingMenu, Category.Advanced | Category.Movie, Availability.ReadOnly,
                "Number of picture controls and items whose settings are changed in the movie shooting menu") },
            { 0xD23A, new DevicePropInfo(0xD23A, "MovieWhiteBalance", "White Balance", 880, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“White Balance” in the movie shooting menu", _MovieWhiteBalanceMapping) },
            { 0xD235, new DevicePropInfo(0xD235, "MovieWhiteBalanceReset", "White Balance Reset", 1240, Groups.MovieShootingMenu, Category.Movie | Category.Reset, Availability.ReadWrite,
                "Reset of the MovieWhiteBalance property (subsection 6.5.3.10)", _MovieWhiteBalanceReset) },
            { 0xD23B, new DevicePropInfo(0xD23B, "MovieActive-D-Lighting", "Active D-Lighting", 1300, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“Active D-Lighting” in the movie shooting menu") },
            { 0xD236, new DevicePropInfo(0xD236, "MovieNoiseReductionHiIso", "High ISO NR", 1250, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“High ISO NR” in the movie shooting menu", _MovieHiIsoNoiseReduction) },
            { 0xD034, new DevicePropInfo(0xD034, "DecreaseFlicker", "Decrease Flicker", 1290, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "Setting of “Flicker reduction” in the movie shooting menu", _DecreaseFlicker) },
            { 0xD314, new DevicePropInfo(0xD314, "ElectronicVR", "Electronic VR", 1310, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "Setting of “Electronic VR” in the movie shooting menu", _ElectronicVR) },
            // Microphone-related properties
            { 0xD0A2, new DevicePropInfo(0xD0A2, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 830, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“Microphone sensitivity” in the movie shooting menu", _RecordMicrophoneLevel) },
            { 0xD0A8, new DevicePropInfo(0xD0A8, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 840, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“Microphone sensitivity - Manual sensitivity” in the movie shooting menu") },
            { 0xD0AC, new DevicePropInfo(0xD0AC, "MovieRecordingZone", "Frequency response", 850, Groups.MovieShootingMenu, Category.Movie, Availability.ReadWrite,
                "“Frequency response” in the movie shooting menu", _RecordingZone) },
            { 0xD0AA, new DevicePropInfo(0xD0AA, "MovieWindNoiseReduction", "Wind noise reduction", 860, Groups.MovieShootingMenu, Category.Movie, Availability.Conditional,
                "“Wind noise reduction” in the movie shooting menu", _WindNoiseReduction) },

            // Movie white balance
            { 0xD211, new DevicePropInfo(0xD211, "MovieWbAutoType", "Type of White balance: Auto", 890, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Type of “White balance - Auto” in the movie shooting menu", _MovieWbAutoType) },
            { 0xD212, new DevicePropInfo(0xD212, "MovieWbTuneAuto", "Tune Auto", 900, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Auto” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD216, new DevicePropInfo(0xD216, "MovieWbTuneSunny", "Tune Sunny", 940, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD218, new DevicePropInfo(0xD218, "MovieWbTuneCloudy", "Tune Cloudy", 950, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD219, new DevicePropInfo(0xD219, "MovieWbTuneShade", "Tune Shade", 960, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Shade” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD213, new DevicePropInfo(0xD213, "MovieWbTuneIncandescent", "Tune Incandescent", 910, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD214, new DevicePropInfo(0xD214, "MovieWbFluorescentType", "Fluorescent Type", 920, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Light source of “White balance - Fluorescent” in the movie shooting menu", _MovieWbFluorescentType) },
            { 0xD215, new DevicePropInfo(0xD215, "MovieWbTuneFluorescent", "Tune Fluorescent", 930, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD21A, new DevicePropInfo(0xD21A, "MovieWbColorTemp", "Color Temperature", 970, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", new Wb_Temper()) },
            { 0xD21B, new DevicePropInfo(0xD21B, "MovieWbTuneColorTemp", "Tune Color Temperature", 980, Groups.MovieWhiteBalance, Category.Movie | Category.WbColorTempTune, Availability.ReadWrite,
                "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", new Wb_Manual()) },
            { 0xD21C, new DevicePropInfo(0xD21C, "MovieWbPresetDataNo", "Preset manual", 990, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "“White balance - Preset manual” in the movie shooting menu", _MoviePresetWBTypes) },
            { 0xD223, new DevicePropInfo(0xD223, "MovieWbPresetDataValue1", "Preset d-1 Value", 1060, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new APQWhiteBalanceData()) },
            { 0xD229, new DevicePropInfo(0xD229, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1120, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD21D, new DevicePropInfo(0xD21D, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1000, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-1” in the movie shooting menu") },
            { 0xD22F, new DevicePropInfo(0xD22F, "MovieWbPresetProtect1", "Preset d-1 Protection", 1180, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", _MoviePresetWbValueProtect1) },
            { 0xD224, new DevicePropInfo(0xD224, "MovieWbPresetDataValue2", "Preset d-2 Value", 1070, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new APQWhiteBalanceData()) },
            { 0xD22A, new DevicePropInfo(0xD22A, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1130, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD21E, new DevicePropInfo(0xD21E, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1010, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-2” in the movie shooting menu") },
            { 0xD230, new DevicePropInfo(0xD230, "MovieWbPresetProtect2", "Preset d-2 Protection", 1190, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", _MoviePresetWbValueProtect2) },
            { 0xD225, new DevicePropInfo(0xD225, "MovieWbPresetDataValue3", "Preset d-3 Value", 1080, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new APQWhiteBalanceData()) },
            { 0xD22B, new DevicePropInfo(0xD22B, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1140, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD21F, new DevicePropInfo(0xD21F, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1020, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-3” in the movie shooting menu") },
            { 0xD231, new DevicePropInfo(0xD231, "MovieWbPresetProtect3", "Preset d-3 Protection", 1200, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", _MoviePresetWbValueProtect3) },
            { 0xD226, new DevicePropInfo(0xD226, "MovieWbPresetDataValue4", "Preset d-4 Value", 1090, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new APQWhiteBalanceData()) },
            { 0xD22C, new DevicePropInfo(0xD22C, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1150, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD220, new DevicePropInfo(0xD220, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1030, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-4” in the movie shooting menu") },
            { 0xD232, new DevicePropInfo(0xD232, "MovieWbPresetProtect4", "Preset d-4 Protection", 1210, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", _MoviePresetWbValueProtect4) },
            { 0xD227, new DevicePropInfo(0xD227, "MovieWbPresetDataValue5", "Preset d-5 Value", 1100, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new APQWhiteBalanceData()) },
            { 0xD22D, new DevicePropInfo(0xD22D, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1160, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD221, new DevicePropInfo(0xD221, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1040, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-5” in the movie shooting menu") },
            { 0xD233, new DevicePropInfo(0xD233, "MovieWbPresetProtect5", "Preset d-5 Protection", 1220, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", _MoviePresetWbValueProtect5) },
            { 0xD228, new DevicePropInfo(0xD228, "MovieWbPresetDataValue6", "Preset d-6 Value", 1110, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadOnly,
                "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new APQWhiteBalanceData()) },
            { 0xD22E, new DevicePropInfo(0xD22E, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1170, Groups.MovieWhiteBalance, Category.Movie | Category.WbTune, Availability.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", new Wb_Tuning()) },
            { 0xD222, new DevicePropInfo(0xD222, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1050, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Comment of “White balance - Preset manual - d-6” in the movie shooting menu") },
            { 0xD234, new DevicePropInfo(0xD234, "MovieWbPresetProtect6", "Preset d-6 Protection", 1230, Groups.MovieWhiteBalance, Category.Movie, Availability.ReadWrite,
                "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", _MoviePresetWbValueProtect6) },

            // Custom setting menu
            { 0xD045, new DevicePropInfo(0xD045, "ResetCustomSetting", "Reset custom settings", 1320, Groups.CustomSettingMenu, Category.Reset, Availability.ReadWrite,
                "“Reset custom settings” in the custom setting menu", _CustomSettingMenuReset) },
            { 0xD048, new DevicePropInfo(0xD048, "DynamicAFonAFC", "Focus: AF-C priority selection", 1330, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Autofocus - AF-C priority selection” in the custom setting menu", _CenterPoint) },
            { 0xD049, new DevicePropInfo(0xD049, "DynamicAFonAFS", "Focus: AF-S priority selection", 1340, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Autofocus - AF-S priority selection” in the custom setting menu", _FocusPriority) },
            { 0xD08D, new DevicePropInfo(0xD08D, "EnableAFAreaPoint", "Focus: Number of focus points", 1360, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Autofocus - Number of focus points” in the custom setting menu", _AFTracking) },
            { 0xD04F, new DevicePropInfo(0xD04F, "FocusAreaSelect", "Focus: Focus point wrap-around", 1370, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Autofocus - Focus point wrap-around” in the custom setting menu", _FocusAreaWrap) },
            { 0xD055, new DevicePropInfo(0xD055, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1380, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Metering/exposure - ISO sensitivity step value” in the custom setting menu", _ISOSensitivityStep) },
            { 0xD056, new DevicePropInfo(0xD056, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1390, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", _EVSteps) },
            { 0xD09F, new DevicePropInfo(0xD09F, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 1400, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Metering/exposure - Matrix metering” in the custom setting menu", _MatrixMetering) },
            { 0xD059, new DevicePropInfo(0xD059, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1410, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Metering/exposure - Center-weighted area” in the custom setting menu", _CenterWeightedExRange) },
            { 0xD05B, new DevicePropInfo(0xD05B, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1430, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new Exposure_Indicator()) },
            { 0xD05C, new DevicePropInfo(0xD05C, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1440, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new Exposure_Indicator()) },
            { 0xD239, new DevicePropInfo(0xD239, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1450, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new Exposure_Indicator()) },
            { 0xD05A, new DevicePropInfo(0xD05A, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1420, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new Exposure_Indicator()) },
            { 0xD068, new DevicePropInfo(0xD068, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1460, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Shooting/display - Continuous low-speed” in the custom setting menu", _BurstMaxNumber) },
            { 0xD069, new DevicePropInfo(0xD069, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1470, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Shooting/display - Max") },
            { 0xD06A, new DevicePropInfo(0xD06A, "ExposureDelay", "Shooting/display: Exposure delay mode", 1480, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Shooting/display - Exposure delay mode” in the custom setting menu", _ExposureDelaySetting) },
            { 0xD20D, new DevicePropInfo(0xD20D, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1490, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Shooting/display - Electronic front curtain shutter” in the custom setting menu", _ElectronicFrontCurtainShutter) },
            { 0xD06C, new DevicePropInfo(0xD06C, "NumberingMode", "Shooting/display: File number sequence", 1500, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Shooting/display - File number sequence” in the custom setting menu", _FileNumberSequence) },
            { 0xD074, new DevicePropInfo(0xD074, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1510, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Bracketing/flash - Flash sync speed” in the custom setting menu", _FlashSyncSpeed) },
            { 0xD075, new DevicePropInfo(0xD075, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1520, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Bracketing/flash - Flash shutter speed” in the custom setting menu", _FlashShutterSpeed) },
            { 0xD118, new DevicePropInfo(0xD118, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1530, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Bracketing/flash - Exposure comp", _ExposureCompForFlashMode) },
            { 0xD07A, new DevicePropInfo(0xD07A, "BracketingOrder", "Bracketing/flash: Bracketing order", 1540, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Bracketing/flash - Bracketing order” in the custom setting menu", _BracketingOrder) },
            { 0xD197, new DevicePropInfo(0xD197, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1550, Groups.CustomSettingMenu, Category.Movie, Availability.ReadWrite,
                "“Movie - Assign custom button - Shutter button” in the custom setting menu", _MovieAssignShutterButtonType) },
            { 0xD051, new DevicePropInfo(0xD051, "AFStillLockOn", "Focus: AF Still Lock On", 1350, Groups.CustomSettingMenu, Category.General, Availability.ReadWrite,
                "“Autofocus - Focus tracking with lock-on” in the custom setting menu", _ContinuousAF) },

            { 0xD101, new DevicePropInfo(0xD101, "ExternalDC-IN", "External DC-IN", 1630, Groups.PowerSupply, Category.Advanced, Availability.ReadOnly,
                "AC adapter connection status", _ExternalDCIN) },
            { 0xD092, new DevicePropInfo(0xD092, "OrientationSensorMode", "Auto image rotation", 1690, Groups.PlaybackMenu, Category.General, Availability.ReadWrite,
                "“Auto image rotation” in the setup menu", _OrientationSensorMode) },

            // Bracketing
            { 0xD0C0, new DevicePropInfo(0xD0C0, "EnableBracketing", "Enable Bracketing", 1950, Groups.Bracketing, Category.General, Availability.ReadWrite,
                "Status of bracketing", _EnableBracketing) },
            { 0xD0C1, new DevicePropInfo(0xD0C1, "AEBracketingStep", "Auto Exposure Bracketing Step", 1960, Groups.Bracketing, Category.General, Availability.Conditional,
                "Step range of AE bracketing", _AutoExposureBracketinStep) },
            { 0xD0C2, new DevicePropInfo(0xD0C2, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 1970, Groups.Bracketing, Category.General, Availability.Conditional,
                "Compensation direction and the number of images to be captured for AE bracketing", _AutoExposureBracketingPattern) },
            { 0xD0C3, new DevicePropInfo(0xD0C3, "AEBracketingCount", "Auto Exposure Bracketing Count", 1980, Groups.Bracketing, Category.General, Availability.ReadOnly,
                "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
            { 0xD0C4, new DevicePropInfo(0xD0C4, "WBBracketingStep", "White Balance Bracketing Step", 1990, Groups.Bracketing, Category.General, Availability.Conditional,
                "Step range for WB bracketing", _WhiteBalanceBracketingStep) },
            { 0xD0C5, new DevicePropInfo(0xD0C5, "WBBracketingPattern", "White Balance Bracketing Pattern", 2000, Groups.Bracketing, Category.General, Availability.Conditional,
                "Compensation direction and the number of images to be captured for WB bracketing", _WhiteBalanceBracketingPattern) },
            { 0xD0C6, new DevicePropInfo(0xD0C6, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2010, Groups.Bracketing, Category.General, Availability.Conditional,
                "Number of images to be captured for ADL bracketing", _ActiveD_LightingBracketingPattern) },
            { 0xD0C7, new DevicePropInfo(0xD0C7, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2020, Groups.Bracketing, Category.General, Availability.Conditional,
                "Selected ADL with ADL bracketing set to two shots", _ADL_Bracketing) },

            // Flash
            { 0xD1C0, new DevicePropInfo(0xD1C0, "InternalFlashPopup", "Internal Flash Popup Status", 2030, Groups.InternalFlash, Category.General, Availability.ReadOnly,
                "Pop-up status of the internal flash", _InternalFlashPopupStatus) },
            { 0xD1C1, new DevicePropInfo(0xD1C1, "InternalFlashStatus", "Internal Flash Charge Status", 2040, Groups.InternalFlash, Category.General, Availability.ReadOnly,
                "Charging status of the internal flash", _InternalFlashStatus) },
            { 0xD126, new DevicePropInfo(0xD126, "InternalFlashCompensation", "Internal Flash Compensation", 2050, Groups.InternalFlash, Category.General, Availability.ReadWrite,
                "Flash compensation value of the internal flash in units of 1/6 EV") },
            { 0xD120, new DevicePropInfo(0xD120, "ExternalSpeedLightExist", "External Flash Mounted", 2060, Groups.ExternalFlash, Category.General, Availability.ReadOnly,
                "Mounting status of the external flash", _ExternalSpeedLightExist) },
            { 0xD122, new DevicePropInfo(0xD122, "ExternalSpeedLightSort", "External Flash Communications Status", 2070, Groups.ExternalFlash, Category.General, Availability.ReadOnly,
                "Communication status of the external flash", _ExternalSpeedLightSort) },
            { 0xD121, new DevicePropInfo(0xD121, "ExternalSpeedLightStatus", "External Flash Charge Status", 2080, Groups.ExternalFlash, Category.General, Availability.ReadOnly,
                "Charge status of the external flash", _ExternalSpeedLightStatus) },
            { 0xD125, new DevicePropInfo(0xD125, "NewExternalSpeedLightMode", "External Flash Mode", 2090, Groups.ExternalFlash, Category.General, Availability.ReadOnly,
                "Flash mode of the external flash (new-type communication)", _NewExternalSpeedLightMode) },
            { 0xD124, new DevicePropInfo(0xD124, "FlashCompensation", "Flash Compensation", 2100, Groups.ExternalFlash, Category.General, Availability.ReadOnly,
                "Flash compensation value in units of 1/6 EV") },
            { 0xD12D, new DevicePropInfo(0xD12D, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2110, Groups.ExternalFlash, Category.General, Availability.ReadOnly,
                "Commander mode of the external flash", _ExternalSpeedLightMultiFlashMode) },
            { 0xD09C, new DevicePropInfo(0xD09C, "RetractableLensWarning", "Retractable Lens Warning", 2190, Groups.Lens, Category.Advanced, Availability.ReadOnly,
                "Retractable lens warning condition", _RetractableLensWarning) },

            // Live view
            { 0xD1A6, new DevicePropInfo(0xD1A6, "LiveViewSelector", "Live view selector", 2240, Groups.LiveView, Category.General, Availability.Conditional,
                "“Live view selector” in the operating section of the camera", _LiveViewSelector) },
            { 0xD1A2, new DevicePropInfo(0xD1A2, "LiveViewStatus", "Live View Status", 2200, Groups.LiveView, Category.Advanced, Availability.ReadOnly,
                "Status of the live view", _LiveViewStatus) },
            { 0xD1A3, new DevicePropInfo(0xD1A3, "LiveViewImageZoomRatio", "Live View Image Zoom Ratio", 2210, Groups.LiveView, Category.General, Availability.ReadWrite,
                "Magnification of the live view image", _LiveViewImageZoomRatio) },
            { 0xD1A4, new DevicePropInfo(0xD1A4, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2220, Groups.LiveView, Category.Advanced, Availability.ReadOnly,
                "Live view prohibition condition") },
            { 0xD1A5, new DevicePropInfo(0xD1A5, "LiveViewExposurePreview", "Exposure preview", 2230, Groups.LiveView, Category.General, Availability.Conditional,
                "“Exposure preview” that is set in the camera", _LiveViewExposurePreview) },
            { 0xD1AF, new DevicePropInfo(0xD1AF, "MovieExposureMeteringMode", "Movie Exposure Metering Mode", 2270, Groups.LiveView, Category.Movie, Availability.Conditional,
                "Exposure metering mode that is used for movie live view", _MovieExposureMeteringMode) },
            { 0xD1AC, new DevicePropInfo(0xD1AC, "LiveViewImageSize", "Live View Image Size", 2290, Groups.LiveView, Category.Advanced, Availability.ReadWrite,
                "Size of the live view image acquired by the GetLiveViveImage command", _LiveViewImageSize) },

            { 0xD1F0, new DevicePropInfo(0xD1F0, "ApplicationMode", "Application Mode", 2340, Groups.ApplicationMode, Category.Advanced, Availability.ReadWrite,
                "Status of the application mode", _ApplicationMode) },

            // Host related properties
            { 0xD406, new DevicePropInfo(0xD406, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2350, Groups.MTP, Category.Advanced, Availability.ReadWrite,
                "Version information of the host in open session") },
            { 0xD407, new DevicePropInfo(0xD407, "PerceivedDeviceType", "Perceived Device Type", 2360, Groups.MTP, Category.Advanced, Availability.ReadOnly,
                "Type of the device") },
            { 0xD303, new DevicePropInfo(0xD303, "UseDeviceStageFlag", "Use Device Stage Flag", 2370, Groups.MTP, Category.Advanced, Availability.ReadOnly,
                "That the device can use Device Stage when the PropertyValue is a value other than 0") },

            // Object properties
            { 0xDC01, new DevicePropInfo(0xDC01, "StorageID", "Storage ID", 2380, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the StorageID of the object", _StorageID) },
            { 0xDC02, new DevicePropInfo(0xDC02, "ObjectFormat", "Object Format", 2390, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the ObjectFormatCode of the object", _ObjectFormatMap) },
            { 0xDC03, new DevicePropInfo(0xDC03, "ProtectionStatus", "Protection Status", 2400, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the protection status of the object", _ObjectProtectionStatus) },
            { 0xDC04, new DevicePropInfo(0xDC04, "ObjectSize", "Object Size", 2410, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the size of the object in units of bytes") },
            { 0xDC07, new DevicePropInfo(0xDC07, "ObjectFilename", "Object Filename", 2420, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates an optional string that shows a file name of an object") },
            { 0xDC08, new DevicePropInfo(0xDC08, "DateCreated", "Date Created", 2430, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates a string that shows the date and time of object creation") },
            { 0xDC09, new DevicePropInfo(0xDC09, "DateModified", "Date Modified", 2440, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates a string that shows the date and time of object update") },
            { 0xDC0B, new DevicePropInfo(0xDC0B, "ParentObject", "Parent Object", 2450, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the ObjectHandle of the parent object of the object") },
            { 0xDC0D, new DevicePropInfo(0xDC0D, "Hidden", "Hidden", 2460, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates a hidden attribute of the object", _ObjectHidden) },
            { 0xDC41, new DevicePropInfo(0xDC41, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2470, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates an object-specific identifier (PUOID)") },
            { 0xDC44, new DevicePropInfo(0xDC44, "Name", "Name", 2480, Groups.ObjectInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates an optional string that shows a file name of an object") },
            { 0xDC81, new DevicePropInfo(0xDC81, "RepresentativeSampleFormat", "Representative Sample Format", 2490, Groups.Thumbnail, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the ObjectFormatCode of the thumbnail image") },
            { 0xDC82, new DevicePropInfo(0xDC82, "RepresentativeSampleSize", "Representative Sample Size", 2500, Groups.Thumbnail, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the size of the thumbnail in bytes") },
            { 0xDC83, new DevicePropInfo(0xDC83, "RepresentativeSampleHeight", "Representative Sample Height", 2510, Groups.Thumbnail, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the height of the thumbnail in pixels") },
            { 0xDC84, new DevicePropInfo(0xDC84, "RepresentativeSampleWidth", "Representative Sample Width", 2520, Groups.Thumbnail, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the width of the thumbnail in pixels") },
            { 0xDC86, new DevicePropInfo(0xDC86, "RepresentativeSampleData", "Representative Sample Data", 2530, Groups.Thumbnail, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the thumbnail data") },
            { 0xDC87, new DevicePropInfo(0xDC87, "Width", "Width", 2540, Groups.ImageInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the width of the object in pixels") },
            { 0xDC88, new DevicePropInfo(0xDC88, "Height", "Height", 2550, Groups.ImageInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the height of the object in pixels") },
            { 0xDC8A, new DevicePropInfo(0xDC8A, "Rating", "Rating", 2560, Groups.ImageInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the rating of the object", _ObjectDateModified) },
            { 0xDCD3, new DevicePropInfo(0xDCD3, "ImageBitDepth", "Image Bit Depth", 2570, Groups.ImageInformation, Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the bit depth of the object", _ImageBitDepth) },

            // Movie information properties
            { 0xDC89, new DevicePropInfo(0xDC89, "Duration", "Duration", 2580, Groups.MovieInformation, Category.Movie | Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the length of the object in msec") },
            { 0xDE93, new DevicePropInfo(0xDE93, "SampleRate", "Sample Rate", 2590, Groups.MovieInformation, Category.Movie | Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the sample rate of the object", _MovieSampleRate) },
            { 0xDE94, new DevicePropInfo(0xDE94, "NumberOfChannels", "Number Of Channels", 2600, Groups.MovieInformation, Category.Movie | Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the number of channels of the object", _MovieNumberOfChannelsType) },
            { 0xDE97, new DevicePropInfo(0xDE97, "ScanType", "Scan Type", 2610, Groups.MovieInformation, Category.Movie | Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the scan type of the object", _MovieScanType) },
            { 0xDE9A, new DevicePropInfo(0xDE9A, "AudioBitRate", "Audio Bit Rate", 2620, Groups.MovieInformation, Category.Movie | Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the audio bit rate of the object") },
            { 0xDE9B, new DevicePropInfo(0xDE9B, "VideoFourCCCode", "Video FourCC Code", 2630, Groups.MovieInformation, Category.Movie | Category.ObjectInfo, Availability.ReadOnly,
                "This indicates the FourCC code for the video codec", _MovieVideoFourCCCode) },
            { 0xDE9C, new DevicePropInfo(0xDE9C, "VideoBitRate", "Video Bit Rate", 2640, Groups.MovieInformation, Category.Movie | Category.ObjectInfo, Availability.ReadOnly,
                "") },
        };
    }
}
