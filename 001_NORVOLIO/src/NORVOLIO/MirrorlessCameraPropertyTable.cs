/*
 * Maps a camera's numeric property codes to descriptive metadata, and maps the raw values each
 * property can take to readable labels. Many small static dictionaries, each keyed by a raw value,
 * feed one PropertyDefinitions dictionary. Each of its entries pairs a property code with names, a
 * group, kind flags, an access mode, a description and, optionally, one of those dictionaries or
 * an options object. The constructor hands PropertyDefinitions to the CameraPropertyTable base
 * class, so every instance sees the same static data. Static fields initialize in the order they
 * are written, so the value tables must stay above PropertyDefinitions.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.Cameras;
using NORVOLIO.Cameras.Settings;
using RemoteProperty = NORVOLIO.Cameras.Settings.NikonSetting;
using LockOnOptions = NORVOLIO.Cameras.Settings.LockOnAcrossOptions;
using PresetDataOptions = NORVOLIO.Cameras.Settings.WhiteBalancePresetValueOptions;
using ShutterTimeCorrectionOptions = NORVOLIO.Cameras.Settings.IsoAutoShutterTimeCorrectionOptions;
using SixthEvOptions = NORVOLIO.Cameras.Settings.SixthEvStepOptions;
using static NORVOLIO.Cameras.Settings.CameraPropertyFlags;

namespace NORVOLIO
{
  using Settings = NORVOLIO.Cameras.Settings;
  /// <summary>
  /// Concrete property table with no behaviour of its own. Every field is static and readonly, and
  /// the constructor at the end is the only instance member. The aliases at the top rename
  /// NikonSetting to RemoteProperty and shorten several options types, so the entries below use the
  /// shorter names. The Settings alias inside the namespace lets the entries write
  /// Settings.Groups.X.
  /// </summary>
  class MirrorlessCameraPropertyTable : CameraPropertyTable
  {
    /// <summary>
    /// Keys are strings of the form width x height rather than numbers, so a lookup has to pass the
    /// exact text, such as "6048x4024". A string boxed as object still compares by content, so any
    /// equal string finds the entry. The megapixel figure in each label is width times height: 6048
    /// × 4024 = 24,337,152, shown as 24.3 M, and 3936 × 2624 = 10,328,064, shown as 10.3 M. Sizes
    /// L, M and S each appear in the four image areas of ImageAreas, giving twelve entries.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ImageSizes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {"6048x4024", "Size L (FX, 6048x4024; 24.3 M)"},
      {"3936x2624", "Size L (DX, 3936x2624; 10.3 M)"},
      {"4016x4016", "Size L (1:1, 4016x4016; 16.1 M)"},
      {"6048x3400", "Size L (16:9, 6048x3400; 20.6 M)"},
      {"4528x3016", "Size M (FX, 4528x3016; 13.7 M)"},
      {"2944x1968", "Size M (DX, 2944x1968; 5.8 M)"},
      {"3008x3008", "Size M (1:1, 3008x3008; 9.0 M)"},
      {"4528x2544", "Size M (16:9, 4528x2544; 11.5 M)"},
      {"3024x2016", "Size S (FX, 3024x2016; 6.1 M)"},
      {"1968x1312", "Size S (DX, 1968x1312; 2.6 M)"},
      {"2000x2000", "Size S (1:1, 2000x2000; 4.0 M)"},
      {"3024x1696", "Size S (16:9, 3024x1696; 5.1 M)"}
    };

    /// <summary>
    /// Even keys are the plain quality levels, and the next odd key is the ★ variant of the same
    /// level. Each RAW+JPEG key is the JPEG-only key plus 8: FINE is 4, so RAW+JPEG (FINE) is 12,
    /// and BASIC★ is 1, so RAW+JPEG (BASIC★) is 9. RAW alone is 7. Key 6 has no entry, so a raw
    /// value of 6 finds no label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> CompressionSettings = new System.Collections.Generic.Dictionary<object, string>()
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
      { 13, "RAW+JPEG (FINE★)" }
    };

    /// <summary>
    /// Values fall into two bands: small numbers (2, then 4 through 7) and codes from 0x8010
    /// upward. MovieWhiteBalanceModes reuses the same numbers for the modes both menus share, so a
    /// value names the same mode in either table. This photo table has Flash at 7 but has no 0x8015
    /// entry.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WhiteBalanceModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {2, "Auto"},
      {4, "Sunny"},
      {5, "Fluorescent"},
      {6, "Incandescent"},
      {7, "Flash"},
      {0x8010, "Cloudy"},
      {0x8011, "Shade"},
      {0x8012, "Choose color temp."},
      {0x8013, "Preset manual"},
      {0x8016, "Natural light auto"}
    };

    /// <summary>
    /// Every key here is in the 0x8010 band. The focus-mode property that uses this table is
    /// read-only, so these labels only describe values reported by the camera. FinderFocusModes,
    /// StillFocusModes and MovieFocusModes number focus modes from 0 instead, so a value taken from
    /// one of those tables is not a key here.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FocusModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0x8010, "Single AF(AF-S)"},
      {0x8011, "Continuous AF(AF-C)"},
      {0x8012, "AF mode auto-switch (AF-A)"},
      {0x8013, "Full time AF(AF-F)"},
    };

    /// <summary>
    /// Keys 2, 3 and 4 are center-weighted, matrix and spot metering, and 0x8010 is
    /// highlight-weighted. MovieMeteringModes further down is this table without spot metering (4),
    /// so a spot value read from the photo property has no label in the movie table.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MeteringModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {2, "Center-weighted metering"},
      {3, "Matrix metering"},
      {4, "Spot metering"},
      {0x8010, "Highlight-weighted metering"},
    };

    /// <summary>
    /// Key 3 is absent, so values jump from 2 to 4 and then into the 0x8010 band. All the
    /// slow-shutter, rear-curtain and combined red-eye modes sit in that upper band, at 0x8010 to
    /// 0x8013 with no gaps.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FlashModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {2, "Flash off"},
      {4, "Red-eye reduction flash"},
      {0x8010, "Normal flash"},
      {0x8011, "Normal flash + slow shutter"},
      {0x8012, "Rear curtain flash"},
      {0x8013, "Red-eye reduction + slow shutter"}
    };

    /// <summary>
    /// Keys 1 to 4 are the M, P, A and S programs. AUTO, EFFECTS and the two user modes use values
    /// from 0x8010 upward, with gaps between them: 0x8010, 0x8019, then 0x8050 and 0x8051. The
    /// bracketed prefix in each label names the mode group. The shooting-mode property that uses
    /// this table has Conditional access.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExposurePrograms = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "[M] Manual"},
      {2, "[P] Program auto"},
      {3, "[A] Aperture priority auto"},
      {4, "[S] Shutter priority auto"},
      {0x8010, "[Auto mode] AUTO"},
      {0x8019, "[Special effects mode] EFFECTS"},
      {0x8050, "[User mode] U1"},
      {0x8051, "[User mode] U2"}
    };

    /// <summary>
    /// Keys are the ISO number itself, so a value of 400 reads as "400". Below 100 the key is still
    /// the effective ISO, but the label switches to the Lo scale: 80 is Lo 0.3, 72 is Lo 0.5, 64 is
    /// Lo 0.7 and 50 is Lo 1. The list stops at 51200. Higher settings appear only in
    /// ExtendedIsoValues, which the separate extended ISO property uses.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> IsoValues = new System.Collections.Generic.Dictionary<object, string>()
    {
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
    /// Keys are thousandths of an EV. Thirds are truncated rather than rounded, so one third is 333
    /// and two thirds is 666, while the labels round to one decimal: 1666 is 1.666 EV, shown as
    /// +1.7 EV, and -4333 is shown as -4.3 EV. Halves are exact, as in 1500 for +1.5 EV. The range
    /// is ±5000, that is ±5 EV. MovieExposureCompensationValues uses the same scale but stops at
    /// ±3000.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExposureCompensationValues = new System.Collections.Generic.Dictionary<object, string>()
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
    /// Only 1 and 2 are low values. Continuous low-speed, self-timer, mirror-up and the two quiet
    /// modes sit in the 0x8010 band, at 0x8010 to 0x8012 and then 0x8016 and 0x8018. The gaps
    /// (0x8013 to 0x8015 and 0x8017) have no label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> StillCaptureModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "Single-frame shooting"},
      {2, "Continuous high-speed shooting"},
      {0x8010, "Continuous low-speed shooting"},
      {0x8011, "Self-timer"},
      {0x8012, "Mirror-up shooting"},
      {0x8016, "Quiet shooting (Q)"},
      {0x8018, "Quiet continuous shooting"}
    };

    /// <summary>
    /// Key 2 is the 9-point dynamic mode, while the 21- and 51-point dynamic modes sit at 0x8013
    /// and 0x8014 in the upper band. StillAfAreaModes and MovieAfAreaModes reuse 0x8010 and 0x8011
    /// with the same meanings, but they also use keys such as 0x8017 to 0x8019 that this table does
    /// not have.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AfAreaModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {2, "Dynamic AF (9 points)"},
      {0x8010, "Single-point AF mode"},
      {0x8011, "Auto-area AF mode"},
      {0x8012, "3D-Tracking"},
      {0x8013, "Dynamic AF (21 points)"},
      {0x8014, "Dynamic AF (51 points)"},
      {0x8015, "Group-area AF"}
    };

    /// <summary>
    /// Three choices for how the second card is used, numbered 0 to 2. Any other value has no
    /// label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> SecondarySlotFunctions = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Overflow"},
      {1, "Backup"},
      {2, "RAW primary - JPEG secondary"}
    };

    /// <summary>
    /// Keys 0, 2, 4 and 5 are the four image areas whose names also appear in the ImageSizes
    /// labels. Keys 1 and 3 have no entry. MovieImageAreas keeps only FX (0) and DX (2), with the
    /// same numbers.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ImageAreas = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "FX"},
      {2, "DX"},
      {4, "1:1"},
      {5, "16:9"}
    };

    /// <summary>
    /// Plain off/on switch: 0 is Off and 1 is On. The many tables below with these same two entries
    /// are separate dictionaries, one per property, so editing one changes no other property's
    /// labels.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AutoDxCropStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// 0 is lossless compressed and 1 is compressed. There is no entry for uncompressed.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> RawCompressionTypes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Lossless compressed"},
      {1, "Compressed"}
    };

    /// <summary>
    /// Keys equal the bit depth itself, 12 or 14, rather than an index. So the raw value can be
    /// shown as a number even when no label is looked up.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> RawBitDepths = new System.Collections.Generic.Dictionary<object, string>()
    {
      {12, "12-bit"},
      {14, "14-bit"}
    };

    /// <summary>
    /// Same keys and labels as IsoValues, plus the five Hi settings. The Hi keys are the effective
    /// ISO: 64000 is Hi 0.3, 81200 is Hi 0.7 and 204800 is Hi 2. Blank lines separate the Lo,
    /// standard and Hi bands. This table backs the extended ISO property, and IsoValues backs the
    /// standard one, so a Hi value has a label only through this table.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExtendedIsoValues = new System.Collections.Generic.Dictionary<object, string>()
    {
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
      { 102400, "Hi 1" },
      { 204800, "Hi 2" }
    };

    /// <summary>
    /// Polarity here is 0 = On and 1 = Off, the reverse of IsoAutoControlStates just below. The two
    /// tables cannot be swapped, and a 0/1-to-boolean conversion cannot assume the same meaning for
    /// both.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> IsoAutoSettings = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "On"},
      {1, "Off"}
    };

    /// <summary>
    /// 0 = Off and 1 = On, the usual polarity and the opposite of IsoAutoSettings above.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> IsoAutoControlStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Upper limits start at ISO 200, so the Lo values and 100 to 160 from IsoValues are not keys
    /// here. The last entry is 0xFFFFFFFF, which C# types as uint because it does not fit in int.
    /// Keys are compared as boxed objects, so a lookup for that entry must pass a uint. A boxed int
    /// (-1) or long with the same bits will not match, and a boxed uint will not match the int keys
    /// above it.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> IsoAutoHighLimits = new System.Collections.Generic.Dictionary<object, string>()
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
      { 102400, "Hi 1" },
      { 204800, "Hi 2" },

      { 0xFFFFFFFF, "No flash attached" }
    };

    /// <summary>
    /// Each key packs a fraction of a second: the high 16 bits are the numerator and the low 16
    /// bits the denominator. For example, 0x10FA0 is 1/4000 because 0x0FA0 = 4000, 0x20001 is 2/1 =
    /// 2 s, 0xA0019 is 10/25 = 1/2.5 s and 0x10000A is 16/10 = 1.6 s. The Auto entry is 0xFFFFFFFF,
    /// a uint literal, while every other key is an int, so lookups must box the matching type.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> IsoAutoShutterTimes = new System.Collections.Generic.Dictionary<object, string>()
    {
      { 0x10FA0, "1/4000 sec." },
      { 0x10C80, "1/3200 sec." },
      { 0x109C4, "1/2500 sec." },
      { 0x107D0, "1/2000 sec." },
      { 0x10640, "1/1600 sec." },
      { 0x104E2, "1/1250 sec." },
      { 0x103E8, "1/1000 sec." },
      { 0x10320, "1/800 sec." },
      { 0x10280, "1/640 sec." },
      { 0x101F4, "1/500 sec." },
      { 0x10190, "1/400 sec." },
      { 0x10140, "1/320 sec." },
      { 0x100FA, "1/250 sec." },
      { 0x100C8, "1/200 sec." },
      { 0x100A0, "1/160 sec." },
      { 0x1007D, "1/125 sec." },
      { 0x10064, "1/100 sec." },
      { 0x10050, "1/80 sec." },
      { 0x1003C, "1/60 sec." },
      { 0x10032, "1/50 sec." },
      { 0x10028, "1/40 sec." },
      { 0x1001E, "1/30 sec." },
      { 0x10019, "1/25 sec." },
      { 0x10014, "1/20 sec." },
      { 0x1000F, "1/15 sec." },
      { 0x1000D, "1/13 sec." },
      { 0x1000A, "1/10 sec." },
      { 0x10008, "1/8 sec." },
      { 0x10006, "1/6 sec." },
      { 0x10005, "1/5 sec." },
      { 0x10004, "1/4 sec." },
      { 0x10003, "1/3 sec." },
      { 0xA0019, "1/2.5 sec." },
      { 0x10002, "1/2 sec." },
      { 0xA0010, "1/1.6 sec." },
      { 0xA000D, "1/1.3 sec." },
      { 0x10001, "1 sec." },
      { 0xD000A, "1.3 sec." },
      { 0x10000A, "1.6 sec." },
      { 0x20001, "2 sec." },
      { 0x19000A, "2.5 sec." },
      { 0x30001, "3 sec." },
      { 0x40001, "4 sec." },
      { 0x50001, "5 sec." },
      { 0x60001, "6 sec." },
      { 0x80001, "8 sec." },
      { 0xA0001, "10 sec." },
      { 0xD0001, "13 sec." },
      { 0xF0001, "15 sec." },
      { 0x140001, "20 sec." },
      { 0x190001, "25 sec." },
      { 0x1E0001, "30 sec." },
      { 0xFFFFFFFF, "Auto" }
    };

    /// <summary>
    /// Three auto white balance variants numbered 0 to 2. MovieWbAutoTypes repeats the same numbers
    /// and labels in its own dictionary.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbAutoTypes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Keep overall atmosphere"},
      {1, "Keep warm lighting colors"},
      {2, "Keep white"}
    };

    /// <summary>
    /// Light source choices 0 to 6, read together with the Fluorescent white balance mode.
    /// MovieWbFluorescentTypes holds identical entries for the movie menu.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbFluorescentTypes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Sodium lamp mixed light"},
      {1, "Cool white fluorescent lamp"},
      {2, "Warm white fluorescent lamp"},
      {3, "White fluorescent lamp"},
      {4, "Day white fluorescent lamp"},
      {5, "Daylight fluorescent lamp"},
      {6, "High color-temperature mercury lamp"}
    };

    /// <summary>
    /// Keys 1 to 6 select preset slots d-1 to d-6. Key 0 has no label. In PropertyDefinitions each
    /// slot has its own value, fine-tune, comment and protection property, each with its own code.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbPresetNumbers = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "d-1"},
      {2, "d-2"},
      {3, "d-3"},
      {4, "d-4"},
      {5, "d-5"},
      {6, "d-6"}
    };

    /// <summary>
    /// Protection switch for preset d-1: 0 = Off, 1 = On. Each of the six preset slots has its own
    /// dictionary with identical contents, and only that slot's protection property refers to it.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbPresetProtect1States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Off/on pair for the d-2 protection property. It has the same contents as the d-1 table, but
    /// it is a separate instance.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbPresetProtect2States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Off/on pair for the d-3 protection property, 0 for Off and 1 for On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbPresetProtect3States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Off/on pair for the d-4 protection property, 0 for Off and 1 for On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbPresetProtect4States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Off/on pair for the d-5 protection property, 0 for Off and 1 for On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbPresetProtect5States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Off/on pair for the d-6 protection property, 0 for Off and 1 for On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbPresetProtect6States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// 0 is sRGB and 1 is Adobe RGB. Any other value has no label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ColorSpaces = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "sRGB"},
      {1, "Adobe RGB"}
    };

    /// <summary>
    /// Key 1 is skipped, so the levels run 0, then 2 to 5. Auto is 0xFFFF, the 16-bit all-ones
    /// value, which fits in int and so is an int key like the others. MovieActiveDLightingLevels
    /// replaces Auto with 100, meaning the photo setting applies.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ActiveDLightingLevels = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {2, "Low"},
      {3, "Normal"},
      {4, "High"},
      {5, "Extra high"},
      {0xFFFF, "Auto"},
    };

    /// <summary>
    /// Off/on switch for long exposure noise reduction: 0 Off, 1 On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> LongExposureNrStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Uses the 0, 2, 3, 4 numbering with no 1, matching the lower part of ActiveDLightingLevels.
    /// MovieHighIsoNrLevels has identical entries.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> HighIsoNrLevels = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {2, "Low"},
      {3, "Normal"},
      {4, "High"}
    };

    /// <summary>
    /// Same numbering as HighIsoNrLevels: 0 is off, then 2 to 4 run from low to high, and 1 has no
    /// label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> VignetteControlLevels = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {2, "Low"},
      {3, "Normal"},
      {4, "High"}
    };

    /// <summary>
    /// Off/on switch for diffraction compensation in the photo menu. The movie menu has its own
    /// table.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> DiffractionCompensationStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Off/on switch for auto distortion control. The property using it has Conditional access.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AutoDistortionStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Bracketing kinds numbered 0 to 4. The AE, WB and ADL step and pattern tables further down
    /// label the details of each kind.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> BracketingTypes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "AE & flash"},
      {1, "AE only"},
      {2, "Flash only"},
      {3, "WB bracketing"},
      {4, "ADL bracketing"}
    };

    /// <summary>
    /// 0 is off and 1 is a single HDR photo, but the series mode is 0x101 (257), not 2. A check for
    /// "HDR on" that compares only against 1 would miss the series mode.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> HdrModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On (single photo)"},
      {0x101, "On (series)"}
    };

    /// <summary>
    /// There is no off entry: levels start at 2 for Low and go to 5 for Extra-high. Auto is 0xFFFF,
    /// the same code ActiveDLightingLevels uses for Auto.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> HdrSmoothingLevels = new System.Collections.Generic.Dictionary<object, string>()
    {
      {2, "Low"},
      {3, "Normal"},
      {4, "High"},
      {5, "Extra-high"},
      {0xFFFF, "Auto"},
    };

    /// <summary>
    /// Off/on switch for saving the individual NEF frames of an HDR shot.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> HdrSaveIndividualStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Off/on switch for silent photography: 0 Off, 1 On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> SilentPhotographyStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Off/on switch for photo flicker reduction. The movie side uses FlickerFrequencies, which is
    /// numbered differently.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FlickerReductionStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Card slots are numbered from 1, not 0, so 0 has no label here. Compare ActiveSlots, which
    /// uses 0 for no card.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieRecordDestinations = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "Slot 1"},
      {2, "Slot 2"}
    };

    /// <summary>
    /// Same numbers as ImageAreas for FX (0) and DX (2). The 1:1 and 16:9 areas have no movie
    /// entry.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieImageAreas = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "FX"},
      {2, "DX"},
    };

    /// <summary>
    /// Off/on switch for the movie DX auto crop: 0 Off, 1 On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieAutoDxCropStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// These keys need more than 32 bits, so the literals are typed long and a lookup must pass a
    /// boxed long. The top 16 bits are the width, the next 16 the height and the next 16 the frame
    /// rate: 0x0F00 = 3840, 0x0870 = 2160 and 0x001E = 30 give 3840×2160 30p. The lowest 16 bits
    /// are zero for normal rates and non-zero only in the three slow-motion entries.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieScreenSizes = new System.Collections.Generic.Dictionary<object, string>()
    {
      { 0x0F000870001E0000, "3840×2160 30p" },
      { 0x0F00087000190000, "3840×2160 25p" },
      { 0x0F00087000180000, "3840×2160 24p" },
      { 0x0780043800780000, "1920×1080 120p" },
      { 0x0780043800640000, "1920×1080 100p" },
      { 0x07800438003C0000, "1920×1080 60p" },
      { 0x0780043800320000, "1920×1080 50p" },
      { 0x07800438001E0000, "1920×1080 30p" },
      { 0x0780043800190000, "1920×1080 25p" },
      { 0x0780043800180000, "1920×1080 24p" },
      { 0x07800438001E0128, "1920×1080 30p x4 slow-motion" },
      { 0x0780043800190128, "1920×1080 25p x4 slow-motion" },
      { 0x0780043800180132, "1920×1080 24p x5 slow-motion" }
    };

    /// <summary>
    /// Movie quality: 0 high, 1 normal.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieQualities = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "High quality"},
      {1, "Normal"}
    };

    /// <summary>
    /// Container choice: 0 is MOV and 1 is MP4.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieFileTypes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "MOV"},
      {1, "MP4"},
    };

    /// <summary>
    /// Same range as IsoAutoHighLimits, from 200 up to Hi 2 (204800), but without the 0xFFFFFFFF
    /// entry. Every key here is an int.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieIsoAutoHighLimits = new System.Collections.Generic.Dictionary<object, string>()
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
      { 102400, "Hi 1" },
      { 204800, "Hi 2" }
    };

    /// <summary>
    /// Off/on switch for auto ISO in movie mode M.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieIsoAutoControlStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Starts at 100 with no Lo settings. It continues into the Hi band, which the photo side keeps
    /// in ExtendedIsoValues rather than IsoValues.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieIsoValues = new System.Collections.Generic.Dictionary<object, string>()
    {
      {100, "100"},
      {125, "125"},
      {140, "140"},
      {160, "160"},
      {200, "200"},
      {250, "250"},
      {280, "280"},
      {320, "320"},
      {400, "400"},
      {500, "500"},
      {560, "560"},
      {640, "640"},
      {800, "800"},
      {1000, "1000"},
      {1100, "1100"},
      {1250, "1250"},
      {1600, "1600"},
      {2000, "2000"},
      {2200, "2200"},
      {2500, "2500"},
      {3200, "3200"},
      {4000, "4000"},
      {4500, "4500"},
      {5000, "5000"},
      {6400, "6400"},
      {8000, "8000"},
      {9000, "9000"},
      {10000, "10000"},
      {12800, "12800"},
      {16000, "16000"},
      {18000, "18000"},
      {20000, "20000"},
      {25600, "25600"},
      {32000, "32000"},
      {36000, "36000"},
      {40000, "40000"},
      {51200, "51200"},
      {64000, "Hi 0.3"},
      {72000, "Hi 0.5"},
      {81200, "Hi 0.7"},
      {102400, "Hi 1"},
      {204800, "Hi 2"}
    };

    /// <summary>
    /// Uses the same numbers as WhiteBalanceModes for the modes both share. It has no Flash (7) and
    /// adds 0x8015 for "Same as photo settings", a key the photo table lacks.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieWhiteBalanceModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {2, "Auto"},
      {4, "Sunny"},
      {5, "Fluorescent"},
      {6, "Incandescent"},
      {0x8010, "Cloudy"},
      {0x8011, "Shade"},
      {0x8012, "Choose color temp."},
      {0x8013, "Preset manual"},
      {0x8015, "Same as photo settings"},
      {0x8016, "Natural light auto"},
    };

    /// <summary>
    /// Same three auto white balance variants and numbers as WbAutoTypes, in a separate dictionary
    /// for the movie property.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieWbAutoTypes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Keep overall atmosphere"},
      {1, "Keep warm lighting colors"},
      {2, "Keep white"}
    };

    /// <summary>
    /// Same seven light sources, numbered 0 to 6, as WbFluorescentTypes, kept apart for the movie
    /// fluorescent property.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieWbFluorescentTypes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Sodium lamp mixed light"},
      {1, "Cool white fluorescent lamp"},
      {2, "Warm white fluorescent lamp"},
      {3, "White fluorescent lamp"},
      {4, "Day white fluorescent lamp"},
      {5, "Daylight fluorescent lamp"},
      {6, "High color-temperature mercury lamp"}
    };

    /// <summary>
    /// Movie preset slot selector, keys 1 to 6 for d-1 to d-6. Each slot has its own movie value,
    /// fine-tune, comment and protection properties.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieWbPresetNumbers = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "d-1"},
      {2, "d-2"},
      {3, "d-3"},
      {4, "d-4"},
      {5, "d-5"},
      {6, "d-6"}
    };

    /// <summary>
    /// Protection switch for movie preset d-1. As on the photo side, each slot has its own off/on
    /// dictionary.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieWbPresetProtect1States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Protection switch for movie preset d-2, 0 Off and 1 On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieWbPresetProtect2States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };


    /// <summary>
    /// Protection switch for movie preset d-3, 0 Off and 1 On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieWbPresetProtect3States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Protection switch for movie preset d-4, 0 Off and 1 On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieWbPresetProtect4States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Protection switch for movie preset d-5, 0 Off and 1 On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieWbPresetProtect5States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Protection switch for movie preset d-6, 0 Off and 1 On.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieWbPresetProtect6States = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// Levels 0 and 2 to 5 match ActiveDLightingLevels. Instead of Auto (0xFFFF), this table uses
    /// 100 to mean the photo setting applies, so 0xFFFF has no label here.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieActiveDLightingLevels = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {2, "Low"},
      {3, "Normal"},
      {4, "High"},
      {5, "Extra high"},
      {100, "Same as photo settings" },
    };

    /// <summary>
    /// Same entries as HighIsoNrLevels: 0 off, then 2 to 4, with no 1.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieHighIsoNrLevels = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {2, "Low"},
      {3, "Normal"},
      {4, "High"},
    };

    /// <summary>
    /// Off/on switch for movie diffraction compensation.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieDiffractionCompensationStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"}
    };

    /// <summary>
    /// 0 is 50 Hz and 1 is 60 Hz, so keys are choices, not frequencies. Auto is 0xFF, the 8-bit
    /// all-ones value.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FlickerFrequencies = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "50 Hz"},
      {1, "60 Hz"},
      {0xFF, "Auto"}
    };

    /// <summary>
    /// Off/on switch for electronic VR. The property using it has Conditional access.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ElectronicVrStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Selects how the microphone level is set, 0 to 2. The manual level itself is a separate
    /// property in PropertyDefinitions that has no value table.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MicrophoneLevels = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Auto sensitivity"},
      {1, "Manual sensitivity"},
      {2, "Microphone off"}
    };

    /// <summary>
    /// Off/on switch for the microphone attenuator.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AttenuatorStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// 0 is wide range and 1 is vocal range.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FrequencyResponses = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Wide range"},
      {1, "Vocal range"}
    };

    /// <summary>
    /// Off/on switch for wind noise reduction.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WindNoiseReductionStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// 0 is off, 1 is on, and 2 is on with HDMI external output.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> RecordTimeCodeModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
      {2, "On (with HDMI external output)"}
    };

    /// <summary>
    /// 0 is Rec Run and 1 is Free Run.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> CountUpMethods = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Rec Run"},
      {1, "Free Run"}
    };

    /// <summary>
    /// Off/on switch for drop-frame time codes.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> DropFrameStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Keys are 0 and 3, not 0 and 1, so values 1 and 2 have no label. AfsPrioritySelections uses
    /// the same pair.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AfcPrioritySelections = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Release"},
      {3, "Focus"},
    };

    /// <summary>
    /// Same 0 for Release and 3 for Focus as AfcPrioritySelections, for the AF-S property.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AfsPrioritySelections = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Release"},
      {3, "Focus"},
    };

    /// <summary>
    /// 0 is off, 1 detects faces, and 2 detects both faces and eyes.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AutoAreaFaceDetectionModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "Face detection"},
      {2, "Face and eye detection"}
    };

    /// <summary>
    /// Off/on switch for face detection during 3D-tracking.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> TrackingFaceDetectionStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// 0 uses all points and 1 skips points.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FocusPointCounts = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "All points"},
      {1, "Skip"}
    };

    /// <summary>
    /// 0 is no wrap and 1 is wrap-around for moving the focus point.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FocusPointWrapModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "No wrap"},
      {1, "Wrap"},
    };

    /// <summary>
    /// Off/on switch for low light AF. The property using it has Conditional access.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> LowLightAfStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Keys count sixths of an EV: 2/6 = 1/3 step, 3/6 = 1/2 step and 6/6 = 1 step.
    /// AeBracketingSteps and InternalFlashCompensations use the same sixth-EV scale.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> EvSteps = new System.Collections.Generic.Dictionary<object, string>()
    {
      {2, "1/3 step"},
      {3, "1/2 step"},
      {6, "1 step"}
    };

    /// <summary>
    /// 0 turns face detection off for matrix metering and 1 turns it on.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MatrixMeteringModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Face-detection Off"},
      {1, "Face-detection On"},
    };

    /// <summary>
    /// Keys are the circle diameter in millimetres, 8 to 20. 0xFF (255) means averaging over the
    /// whole frame instead of a circle.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> CenterWeightedAreas = new System.Collections.Generic.Dictionary<object, string>()
    {
      {8, "Φ8 mm" },
      {12, "Φ12 mm" },
      {15, "Φ15 mm" },
      {20, "Φ20 mm" },
      {0xFF, "Average" },
    };

    /// <summary>
    /// Each key equals the frames per second, 1 to 6.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ContinuousLowSpeeds = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "1 fps"},
      {2, "2 fps"},
      {3, "3 fps"},
      {4, "4 fps"},
      {5, "5 fps"},
      {6, "6 fps"}
    };

    /// <summary>
    /// Keys are tenths of a second: 2 is 0.2 s, 5 is 0.5 s, 10 is 1 s and 30 is 3 s. 0 turns the
    /// delay off.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExposureDelays = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {2, "0.2 s"},
      {5, "0.5 s"},
      {10, "1 s"},
      {20, "2 s"},
      {30, "3 s"}
    };

    /// <summary>
    /// Off/on switch for the electronic front-curtain shutter.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FrontCurtainShutterStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Off/on switch for the file number sequence.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> NumberingModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Off/on switch for vibration reduction. The property using it has Conditional access.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> VibrationReductionStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Unlike the noise-reduction tables, the levels here run 1 to 3 with no gap after 0.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> PeakingLevels = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "Low"},
      {2, "Normal"},
      {3, "High"}
    };

    /// <summary>
    /// Off/on switch for live view exposure preview.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExposurePreviewStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Off/on switch for saving the original alongside an effects image.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> SaveOriginalEffectsStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Off/on switch for extended shutter speeds in mode M.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExtendedShutterSpeedStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Uses the same numerator/denominator packing as IsoAutoShutterTimes, so 0x100C8 is 1/200 s
    /// because 0xC8 = 200. Setting the top bit, as in 0x800100C8, marks the auto FP variant of the
    /// same speed. That literal is beyond int range and is typed uint, unlike the other keys, so a
    /// lookup for it must box a uint.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FlashSyncSpeeds = new System.Collections.Generic.Dictionary<object, string>()
    {
      { 0x800100C8, "1/200 s (auto FP)" },
      { 0x100C8, "1/200 s" },
      { 0x100A0, "1/160 s" },
      { 0x1007D, "1/125 s" },
      { 0x10064, "1/100 s" },
      { 0x10050, "1/80 s" },
      { 0x1003C, "1/60 s" }
    };

    /// <summary>
    /// Same packing: 0x1003C is 1/60 s (0x3C = 60) and 0x1E0001 is 30/1 = 30 s. Entries run from
    /// fastest to slowest, but the order does not affect lookups.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FlashSlowSpeedLimits = new System.Collections.Generic.Dictionary<object, string>()
    {
      { 0x1003C, "1/60 s" },
      { 0x1001E, "1/30 s" },
      { 0x1000F, "1/15 s" },
      { 0x10008, "1/8 s" },
      { 0x10004, "1/4 s" },
      { 0x10002, "1/2 s" },
      { 0x10001, "1 s" },
      { 0x20001, "2 s" },
      { 0x40001, "4 s" },
      { 0x80001, "8 s" },
      { 0xF0001, "15 s" },
      { 0x1E0001, "30 s" }
    };

    /// <summary>
    /// 0 applies flash exposure compensation to the entire frame and 1 to the background only.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FlashExposureCompModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Entire frame"},
      {1, "Background only"},
    };

    /// <summary>
    /// 0 applies auto ISO to subject and background, 1 to the subject only.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AutoFlashIsoModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Subject and background"},
      {1, "Subject only"}
    };

    /// <summary>
    /// Two shot orders for bracketing: 0 starts at the normal exposure and 1 starts under.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> BracketingOrders = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "[0] -> [-] -> [+]"},
      {1, "[-] -> [0] -> [+]"}
    };

    /// <summary>
    /// 0 makes the shutter button take photos and 1 makes it record movies.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieReleaseButtonModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Take photos"},
      {1, "Record movies"}
    };

    /// <summary>
    /// 0 applies the movie AF speed always, 1 only while recording.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieAfSpeedApplyModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Always"},
      {1, "Only while recording"}
    };

    /// <summary>
    /// Keys equal the displayed brightness threshold, from 180 up to 255, the largest 8-bit value.
    /// Steps are 11 apart up to 235, then 13 to 248 and 7 to 255.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> HighlightBrightnessLevels = new System.Collections.Generic.Dictionary<object, string>()
    {
      {180, "180"},
      {191, "191"},
      {202, "202"},
      {213, "213"},
      {224, "224"},
      {235, "235"},
      {248, "248"},
      {255, "255"}
    };

    /// <summary>
    /// 0 is cleaning off. 1 to 3 choose startup and shutdown, shutdown only, or startup only.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> SensorCleaningModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Cleaning off"},
      {1, "Clean at startup & shutdown"},
      {2, "Clean at shutdown"},
      {3, "Clean at startup"}
    };

    /// <summary>
    /// 0 is not attached and 1 is attached, for the image comment.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> CommentAttachStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Not attached"},
      {1, "Attached"}
    };

    static readonly System.Collections.Generic.Dictionary<object, string> CopyrightAttachStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Not attached"},
      {1, "Attached"}
    };

    /// <summary>
    /// Each key is the focal length in millimetres, and 0 means not set. Only the listed lengths
    /// have labels, so a value such as 30 finds nothing.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ManualLensFocalLengths = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Not set"},
      {6, "6mm"},
      {8, "8mm"},
      {13, "13mm"},
      {15, "15mm"},
      {16, "16mm"},
      {18, "18mm"},
      {20, "20mm"},
      {24, "24mm"},
      {25, "25mm"},
      {28, "28mm"},
      {35, "35mm"},
      {43, "43mm"},
      {45, "45mm"},
      {50, "50mm"},
      {55, "55mm"},
      {58, "58mm"},
      {70, "70mm"},
      {80, "80mm"},
      {85, "85mm"},
      {86, "86mm"},
      {100, "100mm"},
      {105, "105mm"},
      {135, "135mm"},
      {180, "180mm"},
      {200, "200mm"},
      {300, "300mm"},
      {360, "360mm"},
      {400, "400mm"},
      {500, "500mm"},
      {600, "600mm"},
      {800, "800mm"},
      {1000, "1000mm"},
      {1200, "1200mm"},
      {1400, "1400mm"},
      {1600, "1600mm"},
      {2000, "2000mm"},
      {2400, "2400mm"},
      {2800, "2800mm"},
      {3200, "3200mm"},
      {4000, "4000mm"},
    };

    /// <summary>
    /// Each key is the f-number times 100: 280 is F2.8, 560 is F5.6 and 1100 is F11. 0 means not
    /// set.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ManualLensApertures = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Not set"},
      {120, "F1.2"},
      {140, "F1.4"},
      {180, "F1.8"},
      {200, "F2.0"},
      {250, "F2.5"},
      {280, "F2.8"},
      {330, "F3.3"},
      {350, "F3.5"},
      {400, "F4.0"},
      {450, "F4.5"},
      {500, "F5.0"},
      {560, "F5.6"},
      {630, "F6.3"},
      {710, "F7.1"},
      {800, "F8.0"},
      {950, "F9.5"},
      {1100, "F11"},
      {1300, "F13"},
      {1500, "F15"},
      {1600, "F16"},
      {1900, "F19"},
      {2200, "F22"},
    };

    /// <summary>
    /// Off/on switch for control of an external recorder over HDMI.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalRecordingControlStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// 0 locks the release when no card is in the slot and 1 allows it.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> SlotEmptyReleaseModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Release locked"},
      {1, "Enable release"},
    };

    /// <summary>
    /// 0 is off, 1 is N-Log and 2 is HDR (HLG), for HDMI output.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieLogSettings = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "N-Log"},
      {2, "HDR (HLG)"}
    };

    /// <summary>
    /// 0 is 8-bit and 1 is 10-bit output. The key is a choice, not the bit count, unlike
    /// RawBitDepths, whose keys are 12 and 14.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> HdmiOutputDepths = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "8 bits"},
      {1, "10 bits"}
    };

    /// <summary>
    /// 0 means the AC adapter is not connected and 1 means it is.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> DcInStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Not connected"},
      {1, "Connected"}
    };

    /// <summary>
    /// Effects are numbered 0 to 10, with 1 reserved. UserModes uses several of the same effect
    /// names under different numbers, so an effect value cannot be read through the UserModes
    /// table.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> EffectModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Night vision"},
      {1, "Reserved"},
      {2, "Miniature effect"},
      {3, "Selective color"},
      {4, "Silhouette"},
      {5, "High key"},
      {6, "Low key"},
      {7, "Toy camera"},
      {8, "Super vivid"},
      {9, "Pop"},
      {10, "Photo illustration"}
    };

    /// <summary>
    /// Keys run 10 to 32 and mix effect names, reserved slots and the P, S, A, M and AUTO programs.
    /// Several keys share the label Reserved, which is allowed because only keys must be unique.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> UserModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {10, "Silhouette"},
      {11, "High key"},
      {12, "Low key"},
      {13, "Reserved"},
      {14, "Reserved"},
      {15, "Reserved"},
      {16, "Reserved"},
      {17, "Reserved"},
      {18, "Reserved"},
      {19, "P"},
      {20, "S"},
      {21, "A"},
      {22, "M"},
      {23, "AUTO"},
      {24, "Reserved"},
      {25, "Night vision"},
      {26, "Reserved"},
      {27, "Miniature effect"},
      {28, "Selective color"},
      {29, "Toy camera"},
      {30, "Super vivid"},
      {31, "Pop"},
      {32, "Photo illustration"}
    };

    /// <summary>
    /// 0 is landscape or not fixed, 1 and 2 are the two portrait grips, and 3 is upside-down
    /// landscape.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> Orientations = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Landscape or not fixed"},
      {1, "Portrait (grip side upward)"},
      {2, "Portrait (grip side downward)"},
      {3, "Landscape (upside down)"}
    };

    /// <summary>
    /// 0 is card, 1 is SDRAM and 2 is both.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> RecordingMediaTypes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Card"},
      {1, "SDRAM"},
      {2, "Card and SDRAM"}
    };

    /// <summary>
    /// Works like a two-bit mask: 1 is slot 1, 2 is slot 2 and 3 (1 + 2) is both. 0 means no card
    /// is inserted.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ActiveSlots = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Card not inserted"},
      {1, "Slot 1"},
      {2, "Slot 2"},
      {3, "Slot 1 & slot 2"}
    };

    /// <summary>
    /// AE lock: 0 released, 1 locked.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AeLockStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Lock released"},
      {1, "Locked"}
    };

    /// <summary>
    /// AF lock: 0 released, 1 locked.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AfLockStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Lock released"},
      {1, "Locked"}
    };

    /// <summary>
    /// FV lock: 0 released, 1 locked.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FvLockStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Lock released"},
      {1, "Locked"}
    };

    /// <summary>
    /// 0 is mirror-down and 1 is mirror-up.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MirrorStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Mirror-down"},
      {1, "Mirror-up"}
    };

    /// <summary>
    /// Reversed polarity: 0 is On and 1 is Off, so the indicator is lit when the value is zero.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> IndicatorLightupStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "On"},
      {1, "Off"}
    };

    /// <summary>
    /// 0 means the monitor is on and 1 means it is off.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MonitorOffStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Not monitor-off"},
      {1, "Monitor-off"},
    };

    /// <summary>
    /// Off/on state of the error display on the INFO screen.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> InfoDisplayErrorStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Focus modes numbered from 0, with 2 unused and AF-A at 5. StillFocusModes has the same keys
    /// with slightly different label spacing, while MovieFocusModes uses 2 for AF-F.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FinderFocusModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "AF-S"},
      {1, "AF-C"},
      {3, "MF(Fixed)"},
      {4, "MF(Select)"},
      {5, "AF-A"},
    };

    /// <summary>
    /// 0 means log output is off and 1 means it is being output.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieLogOutputStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off (Not outputting)"},
      {1, "On (Outputting)"}
    };

    /// <summary>
    /// Keys are in sixths of an EV, as the description of the property using this table says. For
    /// example, -18/6 = -3.0 EV, 3/6 = 0.5 EV, and 4/6 ≈ 0.67 is shown as 0.7EV. Values run from
    /// -18 to +6, so the positive side stops at +1.0 EV, and 1 and 5 have no label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> InternalFlashCompensations = new System.Collections.Generic.Dictionary<object, string>()
    {
      {-18, "-3.0EV"},
      {-16, "-2.7EV"},
      {-15, "-2.5EV"},
      {-14, "-2.3EV"},
      {-12, "-2.0EV"},
      {-10, "-1.7EV"},
      {-9, "-1.5EV"},
      {-8, "-1.3EV"},
      {-6, "-1.0EV"},
      {-4, "-0.7EV"},
      {-3, "-0.5EV"},
      {-2, "-0.3EV"},
      {0, "0.0EV"},
      {2, "0.3EV"},
      {3, "0.5EV"},
      {4, "0.7EV"},
      {6, "1.0EV"}
    };

    /// <summary>
    /// Off/on switch that turns bracketing on or off.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> BracketingEnableStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Sixth-EV keys again: 2 is 1/3 EV, 4 is 2/3 EV, 0xC (12) is 2 EV and 0x12 (18) is 3 EV.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AeBracketingSteps = new System.Collections.Generic.Dictionary<object, string>()
    {
      {2, "1/3EV"},
      {3, "1/2EV"},
      {4, "2/3EV"},
      {6, "1EV"},
      {0xC, "2EV"},
      {0x12, "3EV"},
    };

    /// <summary>
    /// In each key, the low byte is the number of images and the high byte the direction shown in
    /// the label: 0x1xx is under, 0x2xx is over and 0x4xx is both ways. So 0x203 is three images
    /// (normal plus two overs) and 0x409 is nine images. 0 means no bracketing shots.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AeBracketingPatterns = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "0 image"},
      {0x102, "2 images (normal and under)"},
      {0x202, "2 images (normal and over)"},
      {0x103, "3 images (normal and 2 unders)"},
      {0x203, "3 images (normal and 2 overs)"},
      {0x403, "3 images (normal, under and over)"},
      {0x405, "5 images (normal, 2 unders and 2 overs)"},
      {0x407, "7 images (normal, 3 unders and 3 overs)"},
      {0x409, "9 images (normal, 4 unders and 4 overs)"},
    };

    /// <summary>
    /// Keys 1 to 3 equal the step shown in the label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbBracketingSteps = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "1 EV"},
      {2, "2 EV"},
      {3, "3 EV"},
    };

    /// <summary>
    /// Same key layout and labels as AeBracketingPatterns, held in its own dictionary for the WB
    /// pattern property: low byte is the image count, high byte the direction.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WbBracketingPatterns = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "0 image"},
      {0x102, "2 images (normal and under)"},
      {0x202, "2 images (normal and over)"},
      {0x103, "3 images (normal and 2 unders)"},
      {0x203, "3 images (normal and 2 overs)"},
      {0x403, "3 images (normal, under and over)"},
      {0x405, "5 images (normal, 2 unders and 2 overs)"},
      {0x407, "7 images (normal, 3 unders and 3 overs)"},
      {0x409, "9 images (normal, 4 unders and 4 overs)"},
    };

    /// <summary>
    /// Each key is the shot count, 2 to 5, with 0 for none. Each extra shot adds the next Active
    /// D-Lighting level to the sequence shown in the label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AdlBracketingPatterns = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "0 shot"},
      {2, "2 shots (Off -> User setting)"},
      {3, "3 shots (Off -> Low -> Normal)"},
      {4, "4 shots (Off -> Low -> Normal -> High)"},
      {5, "5 shots (Off -> Low -> Normal -> High -> Extra high)"},
    };

    /// <summary>
    /// Level numbers match ActiveDLightingLevels: 2 to 5, with Auto as 0xFFFF. The Auto entry is
    /// listed first, which has no effect on lookups.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> AdlBracketingSteps = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0xFFFF, "Auto"},
      {2, "Low"},
      {3, "Normal"},
      {4, "High"},
      {5, "Extra high"},
    };

    /// <summary>
    /// 0 means no external flash is mounted and 1 means one is.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalFlashMountStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Not mounted"},
      {1, "Mounted"},
    };

    /// <summary>
    /// Keys are 0, then 2 and 3, so 1 has no label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalFlashCommunicationStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Noncommunication"},
      {2, "New-type communication (with the operating and setting section)"},
      {3, "New-type communication (without the operating and setting section)"},
    };

    /// <summary>
    /// 0 is not charged and 1 is ready.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalFlashChargeStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Not charged"},
      {1, "Ready"},
    };

    /// <summary>
    /// External flash modes 0 to 7, from off through the TTL and auto modes to manual and
    /// multi-flash.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalFlashModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "i-TTL balanced fill flash"},
      {2, "i-TTL fill flash"},
      {3, "Auto aperture"},
      {4, "Non-TTL auto"},
      {5, "Distance-priority manual"},
      {6, "Manual"},
      {7, "Multi-flash"},
    };

    /// <summary>
    /// 0 is a stand-alone flash and 1 controls other flash units in commander mode.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalFlashCommanderModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Stand-alone flash (Commander mode is invalid or not supported)"},
      {1, "Other flash units (Commander mode is valid)"},
    };

    /// <summary>
    /// 0 is stand-alone. 1 to 3 control other units by radio, optical, or both.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalFlashWirelessModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Stand-alone flash"},
      {1, "Other flash units (Radio)"},
      {2, "Other flash units (Optical)"},
      {3, "Other flash units (Optical + Radio)"},
    };

    /// <summary>
    /// Multiple-flash modes numbered 0 to 2.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalFlashMultipleFlashModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Group flash units"},
      {1, "Quick wireless lighting"},
      {2, "Repeating"},
    };

    /// <summary>
    /// Only 0 has a label. Any other value reported for the available groups finds no entry.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalFlashUsableGroups = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Cannot be used"},
    };

    /// <summary>
    /// 0 is pairing mode and 1 is PIN code mode. The PIN itself is a separate text property.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> WirelessLinkModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Pairing mode"},
      {1, "PIN code mode"},
    };

    /// <summary>
    /// Each key equals the channel number: 5, 10 or 15.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> RadioFlashChannels = new System.Collections.Generic.Dictionary<object, string>()
    {
      {5, "5CH"},
      {10, "10CH"},
      {15, "15CH"},
    };

    /// <summary>
    /// 0 is metres and 1 is feet.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FlashRangeUnits = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Meter"},
      {1, "Feet"},
    };

    /// <summary>
    /// Only 0, meaning firing is enabled, has a label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> TestFiringStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Enable firing"},
    };

    /// <summary>
    /// 0 unlocks and 1 locks the controls on the external flash.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalFlashLockStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Unlock"},
      {1, "Lock"},
    };

    /// <summary>
    /// 0 is uncharged and 1 is ready, as shown in the flash info display.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ExternalFlashReadyStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Uncharged"},
      {1, "Ready"},
    };

    /// <summary>
    /// 0 means no CPU lens is mounted (none, or a non-CPU lens) and 1 means a CPU lens is mounted.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> LensSortStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Not mounted (lens not mounted or non-CPU lens mounted)"},
      {1, "CPU lens mounted"},
    };

    /// <summary>
    /// Off/on state of the retractable lens warning.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> RetractableLensWarnings = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "(Retractable lens warning) Off"},
      {1, "(Retractable lens warning) On"},
    };

    /// <summary>
    /// Numbered from 1, so 0 has no label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> UsbSpeeds = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "High-Speed"},
      {2, "Super-Speed"},
    };

    /// <summary>
    /// 0 is USB, 1 a wireless transmitter and 2 built-in Wi-Fi.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ConnectionPaths = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "USB"},
      {1, "Wireless Transmitter"},
      {2, "Built-in Wi-Fi"},
    };

    /// <summary>
    /// Off/on state of live view on the camera itself.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> CameraLiveViewStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// Off/on state of remote live view.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> RemoteLiveViewStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Off"},
      {1, "On"},
    };

    /// <summary>
    /// 0 means no live view image is available and 1 means one is.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> LiveViewImageStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Live view image is not available."},
      {1, "Live view image is available."},
    };

    /// <summary>
    /// Sizes numbered 1 to 3, from QVGA to XGA.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> LiveViewImageSizes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "Equivalent to QVGA (up to 320x240)"},
      {2, "Equivalent to VGA (up to 640x480)"},
      {3, "Equivalent to XGA (up to 1024x768)"},
    };

    /// <summary>
    /// Even keys are size priority and odd keys quality priority. Each pair steps up from Basic to
    /// Normal to Fine, much like the even/odd pairing in CompressionSettings.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> LiveViewCompressions = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Basic - Size priority"},
      {1, "Basic - Quality priority"},
      {2, "Normal - Size priority"},
      {3, "Normal - Quality priority"},
      {4, "Fine - Size priority"},
      {5, "Fine - Quality priority"},
    };

    /// <summary>
    /// Non-zero keys equal the width of the zoom area in pixels: 0x200 is 512, 0x400 is 1024 and
    /// 0x800 is 2048. 0 shows the whole display.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> LiveViewZoomAreas = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Entire display"},
      {0x200, "Zoom area: 512x 384 Magnification: 200% (Zoom-in)"},
      {0x400, "Zoom area: 1024x 768 Magnification: 100% (Equal)"},
      {0x800, "Zoom area: 2048x1536 Magnification: 50% (Zoom-out)"},
    };

    /// <summary>
    /// 0 is photo live view and 1 is movie live view.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> LiveViewSelectors = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Live view photography"},
      {1, "Movie live view"},
    };

    /// <summary>
    /// MeteringModes without spot metering (4). The shared keys have the same meanings.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieMeteringModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {2, "Center-weighted metering"},
      {3, "Matrix metering"},
      {0x8010, "Highlight-weighted metering"},
    };

    /// <summary>
    /// Same thousandths-of-EV keys as ExposureCompensationValues, limited to ±3000, which is ±3 EV.
    /// Photo values beyond that range have no label here.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieExposureCompensationValues = new System.Collections.Generic.Dictionary<object, string>()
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
    /// Same keys as FinderFocusModes (0, 1, 3, 4, 5), with 2 unused.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> StillFocusModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "AF-S"},
      {1, "AF-C"},
      {3, "MF (Fixed)"},
      {4, "MF (Select)"},
      {5, "AF-A"},
    };

    /// <summary>
    /// Keys 0 to 4, with AF-F at 2 and no AF-A. Key 2 is the one FinderFocusModes and
    /// StillFocusModes leave unused.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieFocusModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "AF-S"},
      {1, "AF-C"},
      {2, "AF-F"},
      {3, "MF (Fixed)"},
      {4, "MF (Select)"},
    };

    /// <summary>
    /// Shares 2, 0x8010 and 0x8011 with AfAreaModes, and adds pinpoint (0x8017) and the two
    /// wide-area modes (0x8018, 0x8019).
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> StillAfAreaModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {2, "Dynamic AF"},
      {0x8010, "Single-point AF"},
      {0x8011, "Auto-area AF"},
      {0x8017, "Pinpoint AF"},
      {0x8018, "Wide-area AF(S)"},
      {0x8019, "Wide-area AF(L)"}
    };

    /// <summary>
    /// StillAfAreaModes without dynamic AF (2) and pinpoint (0x8017).
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MovieAfAreaModes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0x8010, "Single-point AF"},
      {0x8011, "Auto-area AF"},
      {0x8018, "Wide-area AF(S)"},
      {0x8019, "Wide-area AF(L)"}
    };

    /// <summary>
    /// Three bands: 1 to 8 are built-in controls, 0x65 to 0x78 (101 to 120) are creative controls,
    /// and 0xc9 to 0xd1 (201 to 209) are custom slots, so custom slot n is 200 + n.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> PictureControls = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "Standard"},
      {2, "Neutral"},
      {3, "Vivid"},
      {4, "Monochrome"},
      {5, "Portrait"},
      {6, "Landscape"},
      {7, "Flat"},
      {8, "Auto"},
      {0x65, "Dream"},
      {0x66, "Morning"},
      {0x67, "Pop"},
      {0x68, "Sunday"},
      {0x69, "Somber"},
      {0x6a, "Drama"},
      {0x6b, "Silence"},
      {0x6c, "Bleach"},
      {0x6d, "Melancholic"},
      {0x6e, "Pure"},
      {0x6f, "Denim"},
      {0x70, "Toy"},
      {0x71, "Sepia"},
      {0x72, "Blue"},
      {0x73, "Red"},
      {0x74, "Pink"},
      {0x75, "Charcoal"},
      {0x76, "Graphite"},
      {0x77, "Binary"},
      {0x78, "Carbon"},
      {0xc9, "Custom picture control 1"},
      {0xca, "Custom picture control 2"},
      {0xcb, "Custom picture control 3"},
      {0xcc, "Custom picture control 4"},
      {0xcd, "Custom picture control 5"},
      {0xce, "Custom picture control 6"},
      {0xcf, "Custom picture control 7"},
      {0xd0, "Custom picture control 8"},
      {0xd1, "Custom picture control 9"},
    };

    /// <summary>
    /// PictureControls plus 0x64 (100), meaning the photo setting is used. All other keys and
    /// labels match.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> MoviePictureControls = new System.Collections.Generic.Dictionary<object, string>()
    {
      {1, "Standard"},
      {2, "Neutral"},
      {3, "Vivid"},
      {4, "Monochrome"},
      {5, "Portrait"},
      {6, "Landscape"},
      {7, "Flat"},
      {8, "Auto"},
      {0x64, "Same as photography setting"},
      {0x65, "Dream"},
      {0x66, "Morning"},
      {0x67, "Pop"},
      {0x68, "Sunday"},
      {0x69, "Somber"},
      {0x6a, "Drama"},
      {0x6b, "Silence"},
      {0x6c, "Bleach"},
      {0x6d, "Melancholic"},
      {0x6e, "Pure"},
      {0x6f, "Denim"},
      {0x70, "Toy"},
      {0x71, "Sepia"},
      {0x72, "Blue"},
      {0x73, "Red"},
      {0x74, "Pink"},
      {0x75, "Charcoal"},
      {0x76, "Graphite"},
      {0x77, "Binary"},
      {0x78, "Carbon"},
      {0xc9, "Custom picture control 1"},
      {0xca, "Custom picture control 2"},
      {0xcb, "Custom picture control 3"},
      {0xcc, "Custom picture control 4"},
      {0xcd, "Custom picture control 5"},
      {0xce, "Custom picture control 6"},
      {0xcf, "Custom picture control 7"},
      {0xd0, "Custom picture control 8"},
      {0xd1, "Custom picture control 9"}
    };

    /// <summary>
    /// The high 16 bits carry the slot number and the low 16 bits are 1: 0x10001 is slot 1 and
    /// 0x20001 is slot 2.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> StorageIds = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0x10001, "Slot 1"},
      {0x20001, "Slot 2"}
    };

    /// <summary>
    /// Format codes of stored objects. The image formats are grouped at 0x38xx, the others at
    /// 0x30xx, and MP4 is at 0xB982.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ObjectFormats = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0x3000, "Undefined"},
      {0x3001, "Association"},
      {0x3002, "Script"},
      {0x300d, "MOVApple QuickTime Video Format(H.264/AVC)"},
      {0x3800, "Unknown Image Object"},
      {0x3801, "EXIF/JPEG"},
      {0x380d, "TIFF"},
      {0xB982, "MP4 Container"}
    };

    /// <summary>
    /// 0 means protection is not set and 1 means it is.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ProtectionStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Protection is not set."},
      {1, "Protection is set."},
    };

    /// <summary>
    /// 0 is a displayed object and 1 is a hidden one.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> HiddenStates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Displayed object"},
      {1, "Hidden object"},
    };

    /// <summary>
    /// Each key equals the number of bits: 12, 14 or 24.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ImageBitDepths = new System.Collections.Generic.Dictionary<object, string>()
    {
      {12, "12bit" },
      {14, "14bit" },
      {24, "24bit" },
    };

    /// <summary>
    /// Keys are samples per second. 0 means no sound or unknown.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> SampleRates = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "0 Hz (no sound)/Unknown" },
      {12000, "12.000 Hz" },
      {24000, "24.000 Hz" },
      {48000, "48.000 Hz" }
    };

    /// <summary>
    /// Each key equals the channel count, with 0 for none or unknown.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ChannelCounts = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Unused (no sound)/Unknown" },
      {1, "Monaural (1ch)" },
      {2, "Stereo (2ch)" }
    };

    /// <summary>
    /// Only 0, meaning unused, has a label.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> ScanTypes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0, "Unused" }
    };

    /// <summary>
    /// The four bytes of the key, from high to low, are the character codes of the label text: 0x61
    /// 'a', 0x76 'v', 0x63 'c', 0x31 '1'.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> VideoFourCcCodes = new System.Collections.Generic.Dictionary<object, string>()
    {
      {0x61766331, "“avc1”" }
    };

    /// <summary>
    /// Same entries as IsoAutoHighLimits, including the uint 0xFFFFFFFF key labelled No flash
    /// attached. It is a separate dictionary for the flash maximum-sensitivity property, so lookups
    /// follow the same boxed-type rule.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<object, string> FlashIsoAutoHighLimits = new System.Collections.Generic.Dictionary<object, string>()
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
      { 102400, "Hi 1" },
      { 204800, "Hi 2" },
      { 0xFFFFFFFF, "No flash attached" }
    };

    /// <summary>
    /// Keys are property codes, and each code is repeated as the first argument of its
    /// RemoteProperty, so changing a code means editing both. The remaining arguments are the
    /// internal name, the display name, a number, the group, the kind flags (combined with | where,
    /// for example, a property is both Movie and WbTune), the access mode, a description and, when
    /// present, a value table or options object. A duplicate key makes the initializer throw, which
    /// surfaces as a TypeInitializationException the first time the class is used. Every referenced
    /// table must be declared above this field, because a table declared later would still be null
    /// here.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<uint, RemoteProperty> PropertyDefinitions = new System.Collections.Generic.Dictionary<uint, RemoteProperty>()
    {
      {20481u, new RemoteProperty(20481u, "BatteryLevel", "Remaining battery level", 10, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"“Remaining battery level” of the camera", new BatteryLevelOptions())},
      {53518u, new RemoteProperty(53518u, "Orientation", "Orientation", 1930, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Orientation information", Orientations)},
      {53351u, new RemoteProperty(53351u, "AngleLevel", "Angle Level", 2130, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Level angle information of the camera", new AngleLevelOptions())},
      {53373u, new RemoteProperty(53373u, "AngleLevelPitching", "Angle Level Pitching", 2140, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Level angle information (pitching) of the camera", new AngleLevelOptions())},
      {53374u, new RemoteProperty(53374u, "AngleLevelYawing", "Angle Level Yawing", 2150, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Level angle information (yawing) of the camera", new AngleLevelOptions())},
      {53746u, new RemoteProperty(53746u, "ActiveSlot", "Active Slot", 1950, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Recording destination slot when the recording destination is a card", ActiveSlots)},
      {53745u, new RemoteProperty(53745u, "ExposureRemaining", "Exposure Remaining", 1960, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Number of frames that can be recorded on the card")},
      {53684u, new RemoteProperty(53684u, "ContinuousShootingCount", "Continuous Shooting Count", 1970, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Number of frames that can be recorded in continuous shooting by the command")},
      {53512u, new RemoteProperty(53512u, "FocusArea", "Focus Area", 2050, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Focus point")},
      {53601u, new RemoteProperty(53601u, "FinderFocusMode", "Finder Focus Mode", 2180, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadWrite, @"""focus mode"" set in the camera", FinderFocusModes)},
      {53509u, new RemoteProperty(53509u, "AELockStatus", "Auto Exposure (AE) Lock Status", 1990, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"AE lock status", AeLockStates)},
      {53508u, new RemoteProperty(53508u, "AFLockStatus", "AutoFocus (AF) Lock Status", 2000, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"AF lock status", AfLockStates)},
      {53510u, new RemoteProperty(53510u, "FVLockStatus", "Flash Value (FV) Lock Status", 2010, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"FV lock status", FvLockStates)},
      {53438u, new RemoteProperty(53438u, "RemainingExposureTime", "Remaining Exposure Time", 2030, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Remaining exposure time for photo shooting")},
      {53513u, new RemoteProperty(53513u, "FlexibleProgram", "Flexible Program", 2040, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.Conditional, @"Program shift value in units of 1/6 EV")},
      {53542u, new RemoteProperty(53542u, "InternalFlashCompensation", "Internal Flash Compensation", 2220, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.Conditional, @"“Flash compensation value” of the camera in units of 1/6 EV", InternalFlashCompensations)},
      {53429u, new RemoteProperty(53429u, "ISOControlSensitivity", "ISO Control Sensitivity", 2060, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"ISO sensitivity that is controlled by the camera")},
      {53680u, new RemoteProperty(53680u, "ExposureDisplayStatus", "Exposure Display Status", 2090, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Display status of the shutter speed and the aperture value in the camera")},
      {53681u, new RemoteProperty(53681u, "ExposureIndicateStatus", "Exposure Indicate Status", 2100, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Display value of the indicator in units of 1/6 EV", new SixthEvOptions())},
      {53683u, new RemoteProperty(53683u, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2110, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Indicator display On/Off", IndicatorLightupStates)},
      {53690u, new RemoteProperty(53690u, "MonitorOffStatus", "Monitor Off Status", 2120, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Camera monitor off state", MonitorOffStates)},
      {53750u, new RemoteProperty(53750u, "MirrorUpStatus", "Mirror Up Status", 2070, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Mirror state of the camera", MirrorStates)},
      {53751u, new RemoteProperty(53751u, "MirrorUpReleaseShootingCount", "Mirror Up Release Shooting Count", 2080, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Release count required to perform the mirror-up shooting by the command")},
      {53506u, new RemoteProperty(53506u, "WarningStatus", "Warning Status", 2160, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Camera warning information")},
      {53682u, new RemoteProperty(53682u, "InfoDisplayErrorStatus", "Info Display Error Status", 2170, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Error display status of the INFO display on the monitor", InfoDisplayErrorStates)},
      {53412u, new RemoteProperty(53412u, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2190, Settings.Groups.CameraInformation, PropertyKind.Remote | PropertyKind.Movie, PropertyAccess.ReadOnly, @"Movie recording prohibition condition")},
      {53435u, new RemoteProperty(53435u, "MovieLogOutput", "Movie Log Output", 2210, Settings.Groups.CameraInformation, PropertyKind.Movie, PropertyAccess.ReadOnly, @"State of N-log/HDR(HLG) control in the camera", MovieLogOutputStates)},
      {53473u, new RemoteProperty(53473u, "LensSort", "Lens Sort", 2480, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Mounting status of the CPU lens", LensSortStates)},
      {53474u, new RemoteProperty(53474u, "LensTypeF", "Lens Type (F-mount)", 2490, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Information on the F-CPU lens")},
      {53472u, new RemoteProperty(53472u, "LensID", "Lens ID", 2500, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"ID of the CPU lens")},
      {53475u, new RemoteProperty(53475u, "LensFocalMin", "Lens Min Focal Length", 2510, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Focal length at the Wide-end with the CPU lens mounted", new FocalLengthOptions())},
      {53476u, new RemoteProperty(53476u, "LensFocalMax", "Lens Max Focal Length", 2520, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Focal length at the Tele-end with the CPU lens mounted", new FocalLengthOptions())},
      {53477u, new RemoteProperty(53477u, "LensApatureMin", "Lens Min (Widest) Aperture", 2530, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Maximum aperture value at the Wide-end with the CPU lens mounted", new ApertureOptions())},
      {53478u, new RemoteProperty(53478u, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2540, Settings.Groups.CameraInformation, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Maximum aperture value at the Tele-end with the CPU lens mounted", new ApertureOptions())},
      {53515u, new RemoteProperty(53515u, "RecordingMedia", "Recording Media", 1940, Settings.Groups.CameraInformation, PropertyKind.Remote, PropertyAccess.ReadWrite, @"Recording destination of the images captured by using the shutter-release button of the camera", RecordingMediaTypes)},
      {53595u, new RemoteProperty(53595u, "ActiveFolder", "Active Folder", 2200, Settings.Groups.CameraInformation, PropertyKind.Remote, PropertyAccess.ReadOnly, @"Folder number of the recording location")},
      {53576u, new RemoteProperty(53576u, "Slot2ImageSaveMode", "Secondary slot function", 200, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Secondary slot function” in the photo shooting menu", SecondarySlotFunctions)},
      {53296u, new RemoteProperty(53296u, "CaptureAreaCrop", "Image area - Choose image area", 210, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.Conditional, @"“Image area” in the photo shooting menu", ImageAreas)},
      {53299u, new RemoteProperty(53299u, "AutoDxCrop", "Image area: Auto DX crop", 220, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.Conditional, @"“Image area - Auto DX crop” in the photo shooting menu", AutoDxCropStates)},
      {20484u, new RemoteProperty(20484u, "CompressionSetting", "Image quality mode", 30, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Image quality mode” that is set in the camera", CompressionSettings)},
      {20483u, new RemoteProperty(20483u, "ImageSize", "Image size", 20, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Image size” that is set in the camera", ImageSizes)},
      {53270u, new RemoteProperty(53270u, "RawCompressionType", "NEF (RAW) recording: Compression type", 230, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“NEF (RAW) recording - Compression type” in the photo shooting menu", RawCompressionTypes)},
      {53577u, new RemoteProperty(53577u, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 240, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", RawBitDepths)},
      {20495u, new RemoteProperty(20495u, "ExposureIndex", "ISO sensitivity", 120, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“ISO sensitivity” that is set in the camera", IsoValues)},
      {53428u, new RemoteProperty(53428u, "ExposureIndexEx", "ISO sensitivity (Extended)", 250, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“ISO sensitivity” that is set in the camera", ExtendedIsoValues)},
      {53332u, new RemoteProperty(53332u, "ISOAutoControl", "Auto ISO sensitivity control", 270, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", IsoAutoControlStates)},
      {53610u, new RemoteProperty(53610u, "ISOAutoSetting", "Auto ISO sensitivity", 260, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Auto value of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu", IsoAutoSettings)},
      {53635u, new RemoteProperty(53635u, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 280, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", IsoAutoHighLimits)},
      {53657u, new RemoteProperty(53657u, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 290, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", FlashIsoAutoHighLimits)},
      {53604u, new RemoteProperty(53604u, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 300, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", IsoAutoShutterTimes)},
      {53748u, new RemoteProperty(53748u, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 310, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new ShutterTimeCorrectionOptions())},
      {20485u, new RemoteProperty(20485u, "WhiteBalance", "White Balance", 40, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“White Balance” that is set in the camera", WhiteBalanceModes)},
      {53760u, new RemoteProperty(53760u, "ActivePicCtrlItem", "Picture Control", 2740, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Picture control item whose setting is currently valid", PictureControls)},
      {53298u, new RemoteProperty(53298u, "ColorSpace", "Color space", 690, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Color space” in the photo shooting menu", ColorSpaces)},
      {53582u, new RemoteProperty(53582u, "Active-D-Lighting", "Active D-Lighting", 700, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Active D-Lighting” in the photo shooting menu", ActiveDLightingLevels)},
      {53355u, new RemoteProperty(53355u, "NoiseReduction", "Long exposure NR", 710, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Long exposure NR” in the photo shooting menu", LongExposureNrStates)},
      {53360u, new RemoteProperty(53360u, "NoiseReductionHiIso", "High ISO NR", 720, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“High ISO NR” in the photo shooting menu", HighIsoNrLevels)},
      {53495u, new RemoteProperty(53495u, "VignetteControl", "Vignette control", 730, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Vignette control” in the photo shooting menu", VignetteControlLevels)},
      {53434u, new RemoteProperty(53434u, "DiffractionCompensation", "Diffraction compensation", 740, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Diffraction compensation” in the photo shooting menu", DiffractionCompensationStates)},
      {53496u, new RemoteProperty(53496u, "AutoDistortion", "Auto distortion control", 750, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.Conditional, @"“Auto distortion control” in the photo shooting menu", AutoDistortionStates)},
      {53431u, new RemoteProperty(53431u, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 810, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Flicker reduction shooting” in the photo shooting menu", FlickerReductionStates)},
      {20491u, new RemoteProperty(20491u, "ExposureMeteringMode", "Metering mode", 80, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Metering mode” that is set in the camera", MeteringModes)},
      {20490u, new RemoteProperty(20490u, "FocusMode", "Focus mode", 70, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadOnly, @"“Focus mode” that is set in the camera", FocusModes)},
      {20508u, new RemoteProperty(20508u, "FocusMeteringMode", "AF-area mode", 170, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“AF-area mode” that is set in the camera", AfAreaModes)},
      {53368u, new RemoteProperty(53368u, "BracketingType", "Auto bracketing set", 760, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Auto bracketing - Auto bracketing set” in the photo shooting menu", BracketingTypes)},
      {53552u, new RemoteProperty(53552u, "HDRMode", "HDR: mode", 770, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HdrModes)},
      {53554u, new RemoteProperty(53554u, "HDRSmoothing", "HDR: Smoothing", 780, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“HDR (high dynamic range) - Smoothing” in the photo shooting menu", HdrSmoothingLevels)},
      {53555u, new RemoteProperty(53555u, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 790, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“HDR (high dynamic range) - Save individual images (NEF)” in the photo shooting menu", HdrSaveIndividualStates)},
      {53677u, new RemoteProperty(53677u, "SilentPhotography", "Silent photography", 800, Settings.Groups.PhotoShootingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Silent shooting (Lv)” in the photo shooting menu", SilentPhotographyStates)},
      {20488u, new RemoteProperty(20488u, "FocalLength", "Focal length", 60, Settings.Groups.General, PropertyKind.Standard, PropertyAccess.ReadOnly, @"“Focal length” with the CPU internal lens mounted", new FocalLengthOptions())},
      {20494u, new RemoteProperty(20494u, "ExposureProgramMode", "Shooting mode", 110, Settings.Groups.General, PropertyKind.Standard, PropertyAccess.Conditional, @"“Shooting mode” that is set in the camera", ExposurePrograms)},
      {20487u, new RemoteProperty(20487u, "Fnumber", "Aperture value", 50, Settings.Groups.General, PropertyKind.Standard, PropertyAccess.Conditional, @"“Aperture value” with the CPU internal lens mounted", new ApertureOptions())},
      {20493u, new RemoteProperty(20493u, "ExposureTime", "Shutter speed", 100, Settings.Groups.General, PropertyKind.Standard, PropertyAccess.Conditional, @"“Shutter speed” that is set in the camera", new ExposureTimeOptions())},
      {53504u, new RemoteProperty(53504u, "ShutterSpeed", "Shutter speed", 2020, Settings.Groups.General, PropertyKind.Standard, PropertyAccess.Conditional, @"“Shutter speed” that is set in the camera", new ShutterSpeedOptions())},
      {20496u, new RemoteProperty(20496u, "ExposureBiasCompensation", "Exposure compensation", 130, Settings.Groups.General, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Compensation value of “Exposure compensation” that is set in the camera", ExposureCompensationValues)},
      {53673u, new RemoteProperty(53673u, "MovieFnumber", "Movie aperture value", 2660, Settings.Groups.General, PropertyKind.Movie, PropertyAccess.Conditional, @"Aperture value that is used for movie live view", new ApertureOptions())},
      {53672u, new RemoteProperty(53672u, "MovieShutterSpeed", "Movie Shutter Speed", 2670, Settings.Groups.General, PropertyKind.Movie, PropertyAccess.Conditional, @"Shutter speed that is used for movie live view", new ShutterSpeedOptions())},
      {53675u, new RemoteProperty(53675u, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2690, Settings.Groups.General, PropertyKind.Movie, PropertyAccess.Conditional, @"Compensation value of the exposure compensation that is used for movie live view", MovieExposureCompensationValues)},
      {53687u, new RemoteProperty(53687u, "MovieRecFrameCount", "Movie Rec Frame Count", 1980, Settings.Groups.General, PropertyKind.Movie, PropertyAccess.ReadOnly, @"Number of frames that can be recorded in photo shooting during recording movie")},
      {20504u, new RemoteProperty(20504u, "BurstNumber", "The number of continuous shooting frames", 160, Settings.Groups.General, PropertyKind.Remote, PropertyAccess.ReadWrite, @"“The number of continuous shooting frames” captured by the command")},
      {20492u, new RemoteProperty(20492u, "FlashMode", "Flash mode", 90, Settings.Groups.General, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Flash mode” that is set in the camera", FlashModes)},
      {53303u, new RemoteProperty(53303u, "EffectMode", "Effect Mode", 1910, Settings.Groups.General, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Special effect mode” that is set in the camera", EffectModes)},
      {53500u, new RemoteProperty(53500u, "UserMode", "User Mode", 1920, Settings.Groups.General, PropertyKind.Standard, PropertyAccess.ReadOnly, @"[User mode] set in the camera", UserModes)},
      {20499u, new RemoteProperty(20499u, "StillCaptureMode", "Release mode", 150, Settings.Groups.General, PropertyKind.Standard, PropertyAccess.Conditional, @"“Release mode” that is set in the camera", StillCaptureModes)},
      {20497u, new RemoteProperty(20497u, "DateTime", "Date and time", 140, Settings.Groups.SetupMenu, PropertyKind.DateTime, PropertyAccess.ReadWrite, @"“Date and time” that is set in the camera", new DateTimeOptions())},
      {53395u, new RemoteProperty(53395u, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1830, Settings.Groups.SetupMenu, PropertyKind.Text, PropertyAccess.ReadWrite, @"“Non-CPU lens data - Lens number” in the setup menu")},
      {53294u, new RemoteProperty(53294u, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1840, Settings.Groups.SetupMenu, PropertyKind.Text, PropertyAccess.ReadWrite, @"“Non-CPU lens data - Focal length (mm)” in the setup menu", ManualLensFocalLengths)},
      {53295u, new RemoteProperty(53295u, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1850, Settings.Groups.SetupMenu, PropertyKind.Text, PropertyAccess.ReadWrite, @"“Non-CPU lens data - Maximum aperture” in the setup menu", ManualLensApertures)},
      {53391u, new RemoteProperty(53391u, "ImageSensorCleaning", "Image Sensor Cleaning", 1770, Settings.Groups.SetupMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", SensorCleaningModes)},
      {53392u, new RemoteProperty(53392u, "CommentString", "Image comment", 1780, Settings.Groups.SetupMenu, PropertyKind.Text, PropertyAccess.ReadWrite, @"“Image comment” in the setup menu")},
      {53393u, new RemoteProperty(53393u, "EnableComment", "Image comment: Attach comment", 1790, Settings.Groups.SetupMenu, PropertyKind.Text, PropertyAccess.ReadWrite, @"“Image comment - Attach comment” in the setup menu", CommentAttachStates)},
      {20510u, new RemoteProperty(20510u, "Artist", "Artist", 180, Settings.Groups.SetupMenu, PropertyKind.Text, PropertyAccess.ReadOnly, @"“Artist” that is set in the camera")},
      {53362u, new RemoteProperty(53362u, "ArtistV", "Artist Value", 1800, Settings.Groups.SetupMenu, PropertyKind.Text, PropertyAccess.ReadWrite, @"“Artist” in the setup menu")},
      {20511u, new RemoteProperty(20511u, "Copyright", "Copyright", 190, Settings.Groups.SetupMenu, PropertyKind.Text, PropertyAccess.ReadOnly, @"“Copyright” that is set in the camera")},
      {53363u, new RemoteProperty(53363u, "CopyrightV", "Copyright Value", 1810, Settings.Groups.SetupMenu, PropertyKind.Text, PropertyAccess.ReadWrite, @"“Copyright” in the setup menu")},
      {53331u, new RemoteProperty(53331u, "EnableCopyright", "Attach copyright information", 1820, Settings.Groups.SetupMenu, PropertyKind.Text, PropertyAccess.ReadWrite, @"“Copyright information- Attach copyright information” in the setup menu", CopyrightAttachStates)},
      {53726u, new RemoteProperty(53726u, "ExternalRecordingControl", "HDMI: Control external recording", 1860, Settings.Groups.SetupMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“HDMI - Advanced - External recording control” in the setup menu", ExternalRecordingControlStates)},
      {53452u, new RemoteProperty(53452u, "HDMIOutputDataDepth", "HDMI Output Data Depth", 1890, Settings.Groups.SetupMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“HDMI - Advanced - Output data depth” in the setup menu", HdmiOutputDepths)},
      {53439u, new RemoteProperty(53439u, "MovieLogSetting", "HDMI N-log Setting", 1880, Settings.Groups.SetupMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“HDMI - Advanced - N-log/HDR output options” in the setup menu", MovieLogSettings)},
      {53386u, new RemoteProperty(53386u, "EnableShutter", "Slot empty release lock", 1870, Settings.Groups.SetupMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Slot empty release lock” in the setup menu", SlotEmptyReleaseModes)},
      {53569u, new RemoteProperty(53569u, "WbAutoType", "Type of White balance - Auto", 320, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Type of “White balance - Auto” in the photo shooting menu", WbAutoTypes)},
      {53271u, new RemoteProperty(53271u, "WbTuneAuto", "Auto Fine Tune", 330, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Auto” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53598u, new RemoteProperty(53598u, "WbTuneNatural", "Natural light auto Fine Tune", 340, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Natural light auto” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53274u, new RemoteProperty(53274u, "WbTuneSunny", "Direct sunlight Fine Tune", 350, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53276u, new RemoteProperty(53276u, "WbTuneCloudy", " Cloudy Fine Tune", 360, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53277u, new RemoteProperty(53277u, "WbTuneShade", "Shade Fine Tune", 370, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Shade” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53272u, new RemoteProperty(53272u, "WbTuneIncandescent", "Incandescent Fine Tune", 380, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53583u, new RemoteProperty(53583u, "WbFluorescentType", "Fluorescent light source", 390, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentTypes)},
      {53273u, new RemoteProperty(53273u, "WbTuneFluorescent", "Fluorescent Fine Tune", 400, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53275u, new RemoteProperty(53275u, "WbTuneFlash", "Flash Fine Tune", 410, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Flash” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53278u, new RemoteProperty(53278u, "WbColorTemp", "Color Temp", 420, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new ColorTemperatureOptions())},
      {53584u, new RemoteProperty(53584u, "WbTuneColorTemp", "Choose color temp. Fine Tune", 430, Settings.Groups.WhiteBalance, PropertyKind.ColorTempTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new ColorTemperatureTuneOptions())},
      {53279u, new RemoteProperty(53279u, "WbPresetDataNo", "Preset manual", 440, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“White balance - Preset manual” in the photo shooting menu", WbPresetNumbers)},
      {53286u, new RemoteProperty(53286u, "WbPresetDataValue1", "Preset d-1 Value", 510, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new PresetDataOptions())},
      {53586u, new RemoteProperty(53586u, "WbTunePreset1", "Preset d-1 Fine Tune", 570, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53281u, new RemoteProperty(53281u, "WbPresetDataComment1", "Preset d-1 Comment", 450, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-1” in the photo shooting menu")},
      {53592u, new RemoteProperty(53592u, "WbPresetProtect1", "Preset d-1 Protection", 630, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1States)},
      {53287u, new RemoteProperty(53287u, "WbPresetDataValue2", "Preset d-2 Value", 520, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new PresetDataOptions())},
      {53587u, new RemoteProperty(53587u, "WbTunePreset2", "Preset d-2 Fine Tune", 580, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53282u, new RemoteProperty(53282u, "WbPresetDataComment2", "Preset d-2 Comment", 460, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-2” in the photo shooting menu")},
      {53593u, new RemoteProperty(53593u, "WbPresetProtect2", "Preset d-2 Protection", 640, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2States)},
      {53288u, new RemoteProperty(53288u, "WbPresetDataValue3", "Preset d-3 Value", 530, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new PresetDataOptions())},
      {53588u, new RemoteProperty(53588u, "WbTunePreset3", "Preset d-3 Fine Tune", 590, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53283u, new RemoteProperty(53283u, "WbPresetDataComment3", "Preset d-3 Comment", 470, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-3” in the photo shooting menu")},
      {53594u, new RemoteProperty(53594u, "WbPresetProtect3", "Preset d-3 Protection", 650, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3States)},
      {53289u, new RemoteProperty(53289u, "WbPresetDataValue4", "Preset d-4 Value", 540, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new PresetDataOptions())},
      {53589u, new RemoteProperty(53589u, "WbTunePreset4", "Preset d-4 Fine Tune", 600, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53284u, new RemoteProperty(53284u, "WbPresetDataComment4", "Preset d-4 Comment", 480, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-4” in the photo shooting menu")},
      {53596u, new RemoteProperty(53596u, "WbPresetProtect4", "Preset d-4 Protection", 660, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4States)},
      {53310u, new RemoteProperty(53310u, "WbPresetDataValue5", "Preset d-5 Value", 550, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new PresetDataOptions())},
      {53306u, new RemoteProperty(53306u, "WbTunePreset5", "Preset d-5 Fine Tune", 610, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53304u, new RemoteProperty(53304u, "WbPresetDataComment5", "Preset d-5 Comment", 490, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-5” in the photo shooting menu")},
      {53308u, new RemoteProperty(53308u, "WbPresetProtect5", "Preset d-5 Protection", 670, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5States)},
      {53311u, new RemoteProperty(53311u, "WbPresetDataValue6", "Preset d-6 Value", 560, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new PresetDataOptions())},
      {53307u, new RemoteProperty(53307u, "WbTunePreset6", "Preset d-6 Fine Tune", 620, Settings.Groups.WhiteBalance, PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new WhiteBalanceTuneOptions())},
      {53305u, new RemoteProperty(53305u, "WbPresetDataComment6", "Preset d-6 Comment", 500, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-6” in the photo shooting menu")},
      {53309u, new RemoteProperty(53309u, "WbPresetProtect6", "Preset d-6 Protection", 680, Settings.Groups.WhiteBalance, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6States)},
      {53411u, new RemoteProperty(53411u, "MovieRecordDestination", "Record Destination", 820, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Destination” in the movie shooting menu", MovieRecordDestinations)},
      {53775u, new RemoteProperty(53775u, "MovieCaptureAreaCrop", "Image area: Choose image area", 830, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“Choose image area” in the movie shooting menu", MovieImageAreas)},
      {53408u, new RemoteProperty(53408u, "MovieRecordScreenSize", "Image size/frame rate", 850, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“Image size/frame rate” in the movie shooting menu", MovieScreenSizes)},
      {53776u, new RemoteProperty(53776u, "MovieAutoDxCrop", "Image area: DX auto crop", 840, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“Image area - DX auto crop” in the movie shooting menu", MovieAutoDxCropStates)},
      {53415u, new RemoteProperty(53415u, "MovieRecordQuality", "Quality", 860, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Movie quality” in the movie shooting menu", MovieQualities)},
      {53423u, new RemoteProperty(53423u, "MovieFileType", "File type", 870, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Movie file type” in the movie shooting menu", MovieFileTypes)},
      {53422u, new RemoteProperty(53422u, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 880, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", MovieIsoAutoHighLimits)},
      {53421u, new RemoteProperty(53421u, "MovieISOAutoControl", "Auto ISO control (mode M)", 890, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", MovieIsoAutoControlStates)},
      {53674u, new RemoteProperty(53674u, "MovieExposureIndex", "ISO sensitivity (mode M)", 900, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu", MovieIsoValues)},
      {53815u, new RemoteProperty(53815u, "MovieActivePicCtrlItem", "Picture Control", 2750, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Picture control item whose setting is currently valid in the movie shooting menu", MoviePictureControls)},
      {53818u, new RemoteProperty(53818u, "MovieWhiteBalance", "White Balance", 910, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“White Balance” in the movie shooting menu", MovieWhiteBalanceModes)},
      {53819u, new RemoteProperty(53819u, "MovieActive-D-Lighting", "Active D-Lighting", 1280, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Active D-Lighting” in the movie shooting menu", MovieActiveDLightingLevels)},
      {53814u, new RemoteProperty(53814u, "MovieNoiseReductionHiIso", "High ISO NR", 1290, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“High ISO NR” in the movie shooting menu", MovieHighIsoNrLevels)},
      {53823u, new RemoteProperty(53823u, "MovieDiffractionCompensation", "Diffraction Compensation", 1300, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Diffraction compensation” in the movie shooting menu", MovieDiffractionCompensationStates)},
      {53300u, new RemoteProperty(53300u, "DecreaseFlicker", "Decrease Flicker", 1310, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Setting of “Flicker reduction” in the movie shooting menu", FlickerFrequencies)},
      {54036u, new RemoteProperty(54036u, "ElectronicVR", "Electronic VR", 1320, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"Setting of “Electronic VR” in the movie shooting menu", ElectronicVrStates)},
      {53410u, new RemoteProperty(53410u, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1330, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Microphone sensitivity” in the movie shooting menu", MicrophoneLevels)},
      {53416u, new RemoteProperty(53416u, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1340, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the movie shooting menu")},
      {53821u, new RemoteProperty(53821u, "MovieAttenuator", "Attenuator", 1350, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“Attenuator” in the movie shooting menu", AttenuatorStates)},
      {53420u, new RemoteProperty(53420u, "MovieRecordingZone", "Frequency response", 1360, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Frequency response” in the movie shooting menu", FrequencyResponses)},
      {53418u, new RemoteProperty(53418u, "MovieWindNoiseReduction", "Wind noise reduction", 1370, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“Wind noise reduction” in the movie shooting menu", WindNoiseReductionStates)},
      {53755u, new RemoteProperty(53755u, "RecordTimeCodes", "Recording time-codes", 1380, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“Time codes - Recording time codes” in the movie shooting menu", RecordTimeCodeModes)},
      {53756u, new RemoteProperty(53756u, "CountUpMethod", "Count up method", 1390, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“Time codes - Count up method” in the movie shooting menu", CountUpMethods)},
      {53757u, new RemoteProperty(53757u, "TimeCodeOrigin", "Time Code Origin", 1400, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“Time codes - Time code origin” in the movie shooting menu", new TimeCodeOriginOptions())},
      {53758u, new RemoteProperty(53758u, "DropFrame", "Drop Frame", 1410, Settings.Groups.MovieShootingMenu, PropertyKind.Movie, PropertyAccess.Conditional, @"“Time codes - Drop frame” in the movie shooting menu", DropFrameStates)},
      {53777u, new RemoteProperty(53777u, "MovieWbAutoType", "Type of White balance: Auto", 920, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Type of “White balance - Auto” in the movie shooting menu", MovieWbAutoTypes)},
      {53778u, new RemoteProperty(53778u, "MovieWbTuneAuto", "Tune Auto", 930, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Auto” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53820u, new RemoteProperty(53820u, "MovieWbTuneNatural", "Tune Natural", 940, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Natural light auto” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53782u, new RemoteProperty(53782u, "MovieWbTuneSunny", "Tune Sunny", 950, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53784u, new RemoteProperty(53784u, "MovieWbTuneCloudy", "Tune Cloudy", 960, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53785u, new RemoteProperty(53785u, "MovieWbTuneShade", "Tune Shade", 970, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Shade” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53779u, new RemoteProperty(53779u, "MovieWbTuneIncandescent", "Tune Incandescent", 980, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53780u, new RemoteProperty(53780u, "MovieWbFluorescentType", "Fluorescent Type", 990, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Light source of “White balance - Fluorescent” in the movie shooting menu", MovieWbFluorescentTypes)},
      {53781u, new RemoteProperty(53781u, "MovieWbTuneFluorescent", "Tune Fluorescent", 1000, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53786u, new RemoteProperty(53786u, "MovieWbColorTemp", "Color Temperature", 1010, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", new ColorTemperatureOptions())},
      {53787u, new RemoteProperty(53787u, "MovieWbTuneColorTemp", "Tune Color Temperature", 1020, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.ColorTempTune, PropertyAccess.ReadWrite, @"Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", new ColorTemperatureTuneOptions())},
      {53788u, new RemoteProperty(53788u, "MovieWbPresetDataNo", "Preset manual", 1030, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“White balance - Preset manual” in the movie shooting menu", MovieWbPresetNumbers)},
      {53795u, new RemoteProperty(53795u, "MovieWbPresetDataValue1", "Preset d-1 Value", 1100, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new PresetDataOptions())},
      {53801u, new RemoteProperty(53801u, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1160, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53789u, new RemoteProperty(53789u, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1040, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-1” in the movie shooting menu")},
      {53807u, new RemoteProperty(53807u, "MovieWbPresetProtect1", "Preset d-1 Protection", 1220, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-1” in the movie shooting menu", MovieWbPresetProtect1States)},
      {53796u, new RemoteProperty(53796u, "MovieWbPresetDataValue2", "Preset d-2 Value", 1110, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new PresetDataOptions())},
      {53802u, new RemoteProperty(53802u, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1170, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53790u, new RemoteProperty(53790u, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1050, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-2” in the movie shooting menu")},
      {53808u, new RemoteProperty(53808u, "MovieWbPresetProtect2", "Preset d-2 Protection", 1230, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-2” in the movie shooting menu", MovieWbPresetProtect2States)},
      {53797u, new RemoteProperty(53797u, "MovieWbPresetDataValue3", "Preset d-3 Value", 1120, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new PresetDataOptions())},
      {53803u, new RemoteProperty(53803u, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1180, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53791u, new RemoteProperty(53791u, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1060, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-3” in the movie shooting menu")},
      {53809u, new RemoteProperty(53809u, "MovieWbPresetProtect3", "Preset d-3 Protection", 1240, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-3” in the movie shooting menu", MovieWbPresetProtect3States)},
      {53798u, new RemoteProperty(53798u, "MovieWbPresetDataValue4", "Preset d-4 Value", 1130, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new PresetDataOptions())},
      {53804u, new RemoteProperty(53804u, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1190, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53792u, new RemoteProperty(53792u, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1070, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-4” in the movie shooting menu")},
      {53810u, new RemoteProperty(53810u, "MovieWbPresetProtect4", "Preset d-4 Protection", 1250, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-4” in the movie shooting menu", MovieWbPresetProtect4States)},
      {53799u, new RemoteProperty(53799u, "MovieWbPresetDataValue5", "Preset d-5 Value", 1140, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new PresetDataOptions())},
      {53805u, new RemoteProperty(53805u, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1200, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53793u, new RemoteProperty(53793u, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1080, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-5” in the movie shooting menu")},
      {53811u, new RemoteProperty(53811u, "MovieWbPresetProtect5", "Preset d-5 Protection", 1260, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-5” in the movie shooting menu", MovieWbPresetProtect5States)},
      {53800u, new RemoteProperty(53800u, "MovieWbPresetDataValue6", "Preset d-6 Value", 1150, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadOnly, @"White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new PresetDataOptions())},
      {53806u, new RemoteProperty(53806u, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1210, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie | PropertyKind.WbTune, PropertyAccess.ReadWrite, @"White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", new WhiteBalanceTuneOptions())},
      {53794u, new RemoteProperty(53794u, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1090, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Comment of “White balance - Preset manual - d-6” in the movie shooting menu")},
      {53812u, new RemoteProperty(53812u, "MovieWbPresetProtect6", "Preset d-6 Protection", 1270, Settings.Groups.MovieWhiteBalance, PropertyKind.Movie, PropertyAccess.ReadWrite, @"Protection of “White balance - Preset manual - d-6” in the movie shooting menu", MovieWbPresetProtect6States)},
      {53320u, new RemoteProperty(53320u, "DynamicAFonAFC", "Focus: AF-C priority selection", 1420, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Autofocus - AF-C priority selection” in the custom setting menu", AfcPrioritySelections)},
      {53321u, new RemoteProperty(53321u, "DynamicAFonAFS", "Focus: AF-S priority selection", 1430, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Autofocus - AF-S priority selection” in the custom setting menu", AfsPrioritySelections)},
      {53318u, new RemoteProperty(53318u, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1440, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Autofocus - Focus tracking with lock-on - Across” in the custom setting menu", new LockOnOptions())},
      {53405u, new RemoteProperty(53405u, "AutoAreaAfFaceDetection", "Focus: Auto Area AF Face Detection", 1450, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Autofocus - Face detection on auto-area AF” in the custom setting menu", AutoAreaFaceDetectionModes)},
      {53700u, new RemoteProperty(53700u, "3D-TrackingFaceDetection", "Focus: 3D-Tracking Face Detection", 1460, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Autofocus - 3D-tracking face-detection” in the custom setting menu", TrackingFaceDetectionStates)},
      {53389u, new RemoteProperty(53389u, "EnableAFAreaPoint", "Focus: Number of focus points", 1470, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Autofocus - Number of focus points” in the custom setting menu", FocusPointCounts)},
      {53626u, new RemoteProperty(53626u, "LowLightAF", "Focus: Low Light AF", 1490, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.Conditional, @"“Autofocus - Low light AF” in the custom setting menu", LowLightAfStates)},
      {53327u, new RemoteProperty(53327u, "FocusAreaSelect", "Focus: Focus point wrap-around", 1480, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Autofocus - Focus point wrap-around” in the custom setting menu", FocusPointWrapModes)},
      {53334u, new RemoteProperty(53334u, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1500, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", EvSteps)},
      {53407u, new RemoteProperty(53407u, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 1510, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Metering/exposure - Matrix metering” in the custom setting menu", MatrixMeteringModes)},
      {53337u, new RemoteProperty(53337u, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1520, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedAreas)},
      {53339u, new RemoteProperty(53339u, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1540, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new SixthEvOptions())},
      {53340u, new RemoteProperty(53340u, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1550, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new SixthEvOptions())},
      {53817u, new RemoteProperty(53817u, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1560, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new SixthEvOptions())},
      {53338u, new RemoteProperty(53338u, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1530, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new SixthEvOptions())},
      {53352u, new RemoteProperty(53352u, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1570, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", ContinuousLowSpeeds)},
      {53353u, new RemoteProperty(53353u, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1580, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Shooting/display - Max")},
      {53354u, new RemoteProperty(53354u, "ExposureDelay", "Shooting/display: Exposure delay mode", 1590, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelays)},
      {53773u, new RemoteProperty(53773u, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1600, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Shooting/display - Electronic Front-Curtain Shutter” in the custom setting menu", FrontCurtainShutterStates)},
      {53614u, new RemoteProperty(53614u, "ExtendedShutterSpeedsManual", "Shooting/display: Extended Shutter Speeds (M)", 1660, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Shooting/display - Extended Shutter Speed (M)” in the custom setting menu", ExtendedShutterSpeedStates)},
      {53356u, new RemoteProperty(53356u, "NumberingMode", "Shooting/display: File number sequence", 1610, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Shooting/display - File number sequence” in the custom setting menu", NumberingModes)},
      {53689u, new RemoteProperty(53689u, "DetectionPeaking", "Shooting/display: Detection Peaking", 1630, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.Conditional, @"“Shooting/display - Peaking - Peaking detection” in the custom setting menu", PeakingLevels)},
      {53364u, new RemoteProperty(53364u, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1670, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeeds)},
      {53365u, new RemoteProperty(53365u, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1680, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashSlowSpeedLimits)},
      {53528u, new RemoteProperty(53528u, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1690, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Bracketing/flash - Exposure comp", FlashExposureCompModes)},
      {53701u, new RemoteProperty(53701u, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 1700, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom setting menu", AutoFlashIsoModes)},
      {53370u, new RemoteProperty(53370u, "BracketingOrder", "Bracketing/flash: Bracketing order", 1710, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrders)},
      {53655u, new RemoteProperty(53655u, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1720, Settings.Groups.CustomSettingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Movie - Assign custom button - Shutter button” in the custom setting menu", MovieReleaseButtonModes)},
      {53628u, new RemoteProperty(53628u, "MovieAfSpeed", "Movie: Movie AF Speed", 1730, Settings.Groups.CustomSettingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Movie - AF speed” in the custom setting menu", new MovieAfSpeedOptions())},
      {53629u, new RemoteProperty(53629u, "MovieAfSpeedWhenToApply", "Movie: Movie AF Speed: When To Apply", 1740, Settings.Groups.CustomSettingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Movie - AF speed - When to apply” in the custom setting menu", MovieAfSpeedApplyModes)},
      {53630u, new RemoteProperty(53630u, "MovieAfTrackingSensitivity", "Movie: Movie AF Tracking Sensitivity", 1750, Settings.Groups.CustomSettingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Movie - AF tracking sensitivity” in the custom setting menu", new MovieAfTrackingSensitivityOptions())},
      {53727u, new RemoteProperty(53727u, "HighlightBrightness", "Movie: Video Zebra Pattern Brightness detection range", 1760, Settings.Groups.CustomSettingMenu, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Movie - Highlight - Brightness setting on the highlight” in the custom setting menu", HighlightBrightnessLevels)},
      {53560u, new RemoteProperty(53560u, "VibrationReduction", "Shooting/display: Vibration Reduction", 1620, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.Conditional, @"“Shooting/display - Vibration reduction” in the custom setting menu", VibrationReductionStates)},
      {53669u, new RemoteProperty(53669u, "LiveViewExposurePreview", "Shooting/display: Exposure preview", 1640, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.Conditional, @"“Shooting/display - Exposure Preview (Lv)” in the custom setting menu", ExposurePreviewStates)},
      {53608u, new RemoteProperty(53608u, "SaveOriginalEFFECTS", "Shooting/display: Save Original Effects", 1650, Settings.Groups.CustomSettingMenu, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Shooting/display - Save Original (EFFECTS)” in the custom setting menu", SaveOriginalEffectsStates)},
      {53505u, new RemoteProperty(53505u, "ExternalDC-IN", "External DC-IN", 1900, Settings.Groups.PowerSupply, PropertyKind.Remote, PropertyAccess.ReadOnly, @"AC adapter connection status", DcInStates)},
      {53440u, new RemoteProperty(53440u, "EnableBracketing", "Enable Bracketing", 2230, Settings.Groups.Bracketing, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Status of bracketing", BracketingEnableStates)},
      {53441u, new RemoteProperty(53441u, "AEBracketingStep", "Auto Exposure Bracketing Step", 2240, Settings.Groups.Bracketing, PropertyKind.Standard, PropertyAccess.Conditional, @"Step range of AE bracketing", AeBracketingSteps)},
      {53442u, new RemoteProperty(53442u, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2250, Settings.Groups.Bracketing, PropertyKind.Standard, PropertyAccess.Conditional, @"Compensation direction and the number of images to be captured for AE bracketing", AeBracketingPatterns)},
      {53443u, new RemoteProperty(53443u, "AEBracketingCount", "Auto Exposure Bracketing Count", 2260, Settings.Groups.Bracketing, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing")},
      {53444u, new RemoteProperty(53444u, "WBBracketingStep", "White Balance Bracketing Step", 2270, Settings.Groups.Bracketing, PropertyKind.Standard, PropertyAccess.Conditional, @"Step range for WB bracketing", WbBracketingSteps)},
      {53445u, new RemoteProperty(53445u, "WBBracketingPattern", "White Balance Bracketing Pattern", 2280, Settings.Groups.Bracketing, PropertyKind.Standard, PropertyAccess.Conditional, @"Compensation direction and the number of images to be captured for WB bracketing", WbBracketingPatterns)},
      {53446u, new RemoteProperty(53446u, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2290, Settings.Groups.Bracketing, PropertyKind.Standard, PropertyAccess.Conditional, @"Number of images to be captured for ADL bracketing", AdlBracketingPatterns)},
      {53447u, new RemoteProperty(53447u, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2300, Settings.Groups.Bracketing, PropertyKind.Standard, PropertyAccess.Conditional, @"Selected ADL with ADL bracketing set to two shots", AdlBracketingSteps)},
      {53536u, new RemoteProperty(53536u, "ExternalSpeedLightExist", "External Flash Mounted", 2310, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Mounting status of the external flash", ExternalFlashMountStates)},
      {53538u, new RemoteProperty(53538u, "ExternalSpeedLightSort", "External Flash Communications Status", 2320, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Communication status of the external flash", ExternalFlashCommunicationStates)},
      {53537u, new RemoteProperty(53537u, "ExternalSpeedLightStatus", "External Flash Charge Status", 2330, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Charge status of the external flash", ExternalFlashChargeStates)},
      {53541u, new RemoteProperty(53541u, "NewExternalSpeedLightMode", "External Flash Mode", 2340, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Flash mode of the external flash (new-type communication)", ExternalFlashModes)},
      {53540u, new RemoteProperty(53540u, "FlashCompensation", "Flash Compensation", 2350, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Flash compensation value in units of 1/6 EV")},
      {53549u, new RemoteProperty(53549u, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2360, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Commander mode of the external flash", ExternalFlashCommanderModes)},
      {53730u, new RemoteProperty(53730u, "SBWirelessMode", "External Flash Wireless Mode", 2370, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.Conditional, @"Wireless setting of the external flash", ExternalFlashWirelessModes)},
      {53731u, new RemoteProperty(53731u, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2380, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.Conditional, @"Flash mode of the external multiple flash", ExternalFlashMultipleFlashModes)},
      {53732u, new RemoteProperty(53732u, "SBUsableGroup", "External Flash Available Group", 2390, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Available group of the external flash", ExternalFlashUsableGroups)},
      {53733u, new RemoteProperty(53733u, "WirelessCLSEntryMode", "Remote (WR) setting - Link mode", 2400, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.Conditional, @"Setting of “Remote (WR) setting - Link mode” in the setup menu", WirelessLinkModes)},
      {53734u, new RemoteProperty(53734u, "SBPINCode", "Remote (WR) setting: Pin Code", 2410, Settings.Groups.ExternalFlash, PropertyKind.Text, PropertyAccess.Conditional, @"PIN code of “Remote (WR) setting - Link mode” in the setup menu")},
      {53735u, new RemoteProperty(53735u, "RadioMultipleFlashChannel", "Radio Multiple Flash Channel", 2420, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Communication channel of the wireless remote controller", RadioFlashChannels)},
      {53736u, new RemoteProperty(53736u, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2430, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.Conditional, @"Channel of the optical communication to the external flash")},
      {53737u, new RemoteProperty(53737u, "FlashRangeDisplay", "Flash Range Display", 2440, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Unit of distance for the setting of the external flash", FlashRangeUnits)},
      {53738u, new RemoteProperty(53738u, "AllTestFiringDisable", "All Test Firing Disable", 2450, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Disabled state for the all test firing of the external flash", TestFiringStates)},
      {53740u, new RemoteProperty(53740u, "SBSettingMemberLock", "External Flash Lock State", 2460, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Lock state of the dials and the buttons on the external flash", ExternalFlashLockStates)},
      {53741u, new RemoteProperty(53741u, "SBIntegrationFlashReady", "External Flash Ready State", 2470, Settings.Groups.ExternalFlash, PropertyKind.Standard, PropertyAccess.ReadOnly, @"Information about the ready state of the external flash displayed in the flash info of the INFO display", ExternalFlashReadyStates)},
      {53404u, new RemoteProperty(53404u, "RetractableLensWarning", "Retractable Lens Warning", 2550, Settings.Groups.Lens, PropertyKind.Remote, PropertyAccess.ReadOnly, @"Retractable lens warning condition", RetractableLensWarnings)},
      {53516u, new RemoteProperty(53516u, "USBSpeed", "USB Speed", 2560, Settings.Groups.USB, PropertyKind.Remote, PropertyAccess.ReadOnly, @"Maximum data transfer speed of USB", UsbSpeeds)},
      {53550u, new RemoteProperty(53550u, "ConnectionPath", "Connection Path", 2570, Settings.Groups.USB, PropertyKind.Remote, PropertyAccess.ReadOnly, @"Connection path for PTP communication", ConnectionPaths)},
      {53693u, new RemoteProperty(53693u, "LiveViewZoomArea", "Live view zoom area", 2630, Settings.Groups.LiveView, PropertyKind.Standard, PropertyAccess.ReadWrite, @"Zoom-area of the live view image", LiveViewZoomAreas)},
      {53670u, new RemoteProperty(53670u, "LiveViewSelector", "Live view selector", 2650, Settings.Groups.LiveView, PropertyKind.Standard, PropertyAccess.Conditional, @"State of live view mode", LiveViewSelectors)},
      {53688u, new RemoteProperty(53688u, "CameraLiveViewStatus", "Camera Live View Status", 2580, Settings.Groups.LiveView, PropertyKind.Remote, PropertyAccess.ReadOnly, @"Status of the live view in the camera", CameraLiveViewStates)},
      {53666u, new RemoteProperty(53666u, "RemoteLiveViewStatus", "Remote Live View Status", 2590, Settings.Groups.LiveView, PropertyKind.Remote, PropertyAccess.ReadOnly, @"Status of the remote live view", RemoteLiveViewStates)},
      {53691u, new RemoteProperty(53691u, "LiveViewImageStatus", "Live View Image Status", 2600, Settings.Groups.LiveView, PropertyKind.Remote, PropertyAccess.ReadOnly, @"Status of the live view image acquired by the GetLiveViewImageEx command", LiveViewImageStates)},
      {53676u, new RemoteProperty(53676u, "LiveViewImageSize", "Live View Image Size", 2610, Settings.Groups.LiveView, PropertyKind.Remote, PropertyAccess.ReadWrite, @"Size of the live view image acquired by the GetLiveViewImageEx command", LiveViewImageSizes)},
      {53692u, new RemoteProperty(53692u, "LiveViewImageCompression", "Live View Image Compression", 2620, Settings.Groups.LiveView, PropertyKind.Remote, PropertyAccess.ReadWrite, @"Quality of the live view image acquired by the GetLiveViewImageEx command", LiveViewCompressions)},
      {53668u, new RemoteProperty(53668u, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2640, Settings.Groups.LiveView, PropertyKind.Remote, PropertyAccess.ReadOnly, @"Live view prohibition condition")},
      {53679u, new RemoteProperty(53679u, "MovieExposureMeteringMode", "Movie Exposure Metering Mode", 2680, Settings.Groups.LiveView, PropertyKind.Movie, PropertyAccess.Conditional, @"Setting of “Exposure metering mode” in the movie live view", MovieMeteringModes)},
      {53345u, new RemoteProperty(53345u, "StillFocusMode", "Live view focus mode", 2700, Settings.Groups.LiveView, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“Focus mode” in live view photography", StillFocusModes)},
      {53754u, new RemoteProperty(53754u, "MovieFocusMode", "Movie focus mode", 2710, Settings.Groups.LiveView, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“Focus mode” in movie live view", MovieFocusModes)},
      {53341u, new RemoteProperty(53341u, "StillFocusMeteringMode", "Live view AF-area mode", 2720, Settings.Groups.LiveView, PropertyKind.Standard, PropertyAccess.ReadWrite, @"“AF-area mode” in live view photography", StillAfAreaModes)},
      {53752u, new RemoteProperty(53752u, "MovieFocusMeteringMode", "Movie AF-area mode", 2730, Settings.Groups.LiveView, PropertyKind.Movie, PropertyAccess.ReadWrite, @"“AF-area mode” in movie live view", MovieAfAreaModes)},
      {54278u, new RemoteProperty(54278u, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2760, Settings.Groups.MTP, PropertyKind.Remote, PropertyAccess.ReadWrite, @"Version information of the host in open session")},
      {54279u, new RemoteProperty(54279u, "PerceivedDeviceType", "Perceived Device Type", 2770, Settings.Groups.MTP, PropertyKind.Remote, PropertyAccess.ReadOnly, @"Type of the device")},
      {54019u, new RemoteProperty(54019u, "UseDeviceStageFlag", "Use Device Stage Flag", 2780, Settings.Groups.MTP, PropertyKind.Remote, PropertyAccess.ReadOnly, @"That the device can use Device Stage when the PropertyValue is a value other than 0")},
      {56321u, new RemoteProperty(56321u, "StorageID", "Storage ID", 2790, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the StorageID of the object", StorageIds)},
      {56322u, new RemoteProperty(56322u, "ObjectFormat", "Object Format", 2800, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the ObjectFormatCode of the object", ObjectFormats)},
      {56323u, new RemoteProperty(56323u, "ProtectionStatus", "Protection Status", 2810, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the protection status of the object", ProtectionStates)},
      {56324u, new RemoteProperty(56324u, "ObjectSize", "Object Size", 2820, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the size of the object in units of bytes")},
      {56327u, new RemoteProperty(56327u, "ObjectFilename", "Object Filename", 2830, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates an optional string that shows a file name of an object")},
      {56328u, new RemoteProperty(56328u, "DateCreated", "Date Created", 2840, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates a string that shows the date and time of object creation")},
      {56329u, new RemoteProperty(56329u, "DateModified", "Date Modified", 2850, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates a string that shows the date and time of object update")},
      {56331u, new RemoteProperty(56331u, "ParentObject", "Parent Object", 2860, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the ObjectHandle of the parent object of the object")},
      {56333u, new RemoteProperty(56333u, "Hidden", "Hidden", 2870, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates a hidden attribute of the object", HiddenStates)},
      {56385u, new RemoteProperty(56385u, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2880, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates an object-specific identifier (PUOID)")},
      {56388u, new RemoteProperty(56388u, "Name", "Name", 2890, Settings.Groups.ObjectInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates an optional string that shows a file name of an object")},
      {56449u, new RemoteProperty(56449u, "RepresentativeSampleFormat", "Representative Sample Format", 2900, Settings.Groups.Thumbnail, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the ObjectFormatCode of the thumbnail image")},
      {56450u, new RemoteProperty(56450u, "RepresentativeSampleSize", "Representative Sample Size", 2910, Settings.Groups.Thumbnail, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the size of the thumbnail in bytes")},
      {56451u, new RemoteProperty(56451u, "RepresentativeSampleHeight", "Representative Sample Height", 2920, Settings.Groups.Thumbnail, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the height of the thumbnail in pixels")},
      {56452u, new RemoteProperty(56452u, "RepresentativeSampleWidth", "Representative Sample Width", 2930, Settings.Groups.Thumbnail, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the width of the thumbnail in pixels")},
      {56454u, new RemoteProperty(56454u, "RepresentativeSampleData", "Representative Sample Data", 2940, Settings.Groups.Thumbnail, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the thumbnail data")},
      {56455u, new RemoteProperty(56455u, "Width", "Width", 2950, Settings.Groups.ImageInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the width of the object in pixels")},
      {56456u, new RemoteProperty(56456u, "Height", "Height", 2960, Settings.Groups.ImageInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the height of the object in pixels")},
      {56458u, new RemoteProperty(56458u, "Rating", "Rating", 2970, Settings.Groups.ImageInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the rating of the object")},
      {56531u, new RemoteProperty(56531u, "ImageBitDepth", "Image Bit Depth", 2980, Settings.Groups.ImageInformation, PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the bit depth of the object", ImageBitDepths)},
      {56457u, new RemoteProperty(56457u, "Duration", "Duration", 2990, Settings.Groups.MovieInformation, PropertyKind.Movie | PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the length of the object in msec")},
      {56979u, new RemoteProperty(56979u, "SampleRate", "Sample Rate", 3000, Settings.Groups.MovieInformation, PropertyKind.Movie | PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the sample rate of the object", SampleRates)},
      {56980u, new RemoteProperty(56980u, "NumberOfChannels", "Number Of Channels", 3010, Settings.Groups.MovieInformation, PropertyKind.Movie | PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the number of channels of the object", ChannelCounts)},
      {56983u, new RemoteProperty(56983u, "ScanType", "Scan Type", 3020, Settings.Groups.MovieInformation, PropertyKind.Movie | PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the scan type of the object", ScanTypes)},
      {56986u, new RemoteProperty(56986u, "AudioBitRate", "Audio Bit Rate", 3030, Settings.Groups.MovieInformation, PropertyKind.Movie | PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the audio bit rate of the object")},
      {56987u, new RemoteProperty(56987u, "VideoFourCCCode", "Video FourCC Code", 3040, Settings.Groups.MovieInformation, PropertyKind.Movie | PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the FourCC code for the video codec", VideoFourCcCodes)},
      {56988u, new RemoteProperty(56988u, "VideoBitRate", "Video Bit Rate", 3050, Settings.Groups.MovieInformation, PropertyKind.Movie | PropertyKind.ObjectInfo, PropertyAccess.ReadOnly, @"This indicates the number of bits of the object processed per sec")}
    };

    /// <summary>
    /// Each instance passes the same static PropertyDefinitions dictionary and a fixed string to
    /// CameraPropertyTable. By the time this runs, all the static initializers above have run, so
    /// an error in any table appears no later than the first construction.
    /// </summary>
    public MirrorlessCameraPropertyTable() : base(PropertyDefinitions, "01/23208")
    {
    }
  }
}
