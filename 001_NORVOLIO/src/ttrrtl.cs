/*
 * Builds one fixed catalog of camera properties and passes it to the ttrtll base constructor.
 * Dozens of static tables first map raw property values to display text. Most tables use int keys;
 * two use "WxH" strings. The Properties dictionary then keys each entry by a numeric code, gives
 * it names, a description, a group from Groups and values of tltrlt and tltltl, and optionally a
 * value table or an instance of another type. Static field initializers run in textual order, so
 * every table must be declared above Properties. Otherwise the entries would capture null instead
 * of the table.
 */
using System;
using System.Collections.Generic;
using Groups = NORVOLIO.Cameras.Settings.Groups;

/// <summary>
/// Holds no instance state of its own: it only forwards the static Properties catalog and a fixed
/// string to ttrtll. Every instance therefore shares the same dictionary object and the same table
/// objects inside it.
/// </summary>
internal class ttrrtl : ttrtll
{
    /// <summary>
    /// Keys are "WidthxHeight" strings rather than ints, so a lookup only matches with a string of
    /// exactly this form. For example "7360x4912" matches, but "7360 x 4912" or a boxed number does
    /// not. The twelve entries cover sizes L, M and S for each of four image areas.
    /// RawImageSizeNames holds the same twelve pairs as a separate object, so editing one table
    /// leaves the other unchanged. This table is passed to the ImageSize entry (20483).
    /// </summary>
    private static readonly Dictionary<object, string> ImageSizeNames = new Dictionary<object, string> {
        { "7360x4912", "Size L (FX (36x24), 7360x4912; 36.2 M)" },
        { "4800x3200", "Size L (DX (24x16), 4800x3200; 15.4 M)" },
        { "6144x4912", "Size L (5:4 (30x24), 6144x4912; 30.2 M)" },
        { "6144x4080", "Size L (1.2x (30x20), 6144x4080; 25.1 M)" },
        { "5520x3680", "Size M (FX (36x24), 5520x3680; 20.3 M)" },
        { "3600x2400", "Size M (DX (24x16), 3600x2400; 8.6 M)" },
        { "4608x3680", "Size M (5:4 (30x24), 4608x3680; 17.0 M)" },
        { "4608x3056", "Size M (1.2x (30x20), 4608x3056; 14.1 M)" },
        { "3680x2456", "Size S (FX (36x24), 3680x2456; 9.0 M)" },
        { "2400x1600", "Size S (DX (24x16), 2400x1600; 3.8 M)" },
        { "3072x2456", "Size S (5:4 (30x24), 3072x2456; 7.5 M)" },
        { "3072x2040", "Size S (1.2x (30x20), 3072x2040; 6.3 M)" }
    };
    /// <summary>
    /// Keys 0–7 go up through the JPEG levels, then TIFF, RAW and RAW plus each JPEG level, so the
    /// JPEG quality order repeats at 5–7. The keys are boxed ints in a Dictionary&lt;object,
    /// string&gt;, which compares with object.Equals. A boxed int 2 finds "JPEG (FINE)", but a
    /// boxed uint, short or long 2 does not, because Int32.Equals(object) requires an int. Used by
    /// the CompressionSetting entry (20484).
    /// </summary>
    private static readonly Dictionary<object, string> CompressionSettingNames = new Dictionary<object, string> {
        { 0, "JPEG (BASIC)" },
        { 1, "JPEG (NORMAL)" },
        { 2, "JPEG (FINE)" },
        { 3, "TIFF (RGB)" },
        { 4, "RAW" },
        { 5, "RAW + JPEG (BASIC)" },
        { 6, "RAW + JPEG (NORMAL)" },
        { 7, "RAW + JPEG (FINE)" }
    };
    /// <summary>
    /// Keys are not contiguous. Small values 2 and 4–7 sit beside a second run from 32784 to 32787,
    /// and key 3 is absent. A lookup of 3 therefore finds nothing. LiveViewWhiteBalanceNames
    /// repeats these nine pairs and adds 32788 "Off", so a change here is not carried over to it.
    /// Used by the WhiteBalance entry (20485).
    /// </summary>
    private static readonly Dictionary<object, string> WhiteBalanceNames = new Dictionary<object, string> {
        { 2, "Auto" },
        { 4, "Sunny" },
        { 5, "Fluorescent" },
        { 6, "Incandescent" },
        { 7, "Flash" },
        { 32784, "Cloudy" },
        { 32785, "Shade" },
        { 32786, "Choose color temp." },
        { 32787, "Preset manual" }
    };
    /// <summary>
    /// Only four keys exist: 1 for manual, then 32784, 32785 and 32787. Key 32786 is skipped, so it
    /// has no name here even though the keys around it do. Used by the FocusMode entry (20490).
    /// </summary>
    private static readonly Dictionary<object, string> FocusModeNames = new Dictionary<object, string> {
        { 1, "Manual focus" },
        { 32784, "Single AF servo" },
        { 32785, "Continuous AF servo" },
        { 32787, "Constant AF servo" }
    };
    /// <summary>
    /// Keys 2, 3 and 4 plus 32784. MovieExposureMeteringModeNames reuses the same keys and text
    /// except for 4 "Spot metering", so a spot value has a name here but not in the movie table.
    /// Used by the ExposureMeteringMode entry (20491).
    /// </summary>
    private static readonly Dictionary<object, string> MeteringModeNames = new Dictionary<object, string> {
        { 2, "Center-weighted metering" },
        { 3, "Matrix metering" },
        { 4, "Spot metering" },
        { 32784, "Highlight-weighted metering" }
    };
    /// <summary>
    /// Keys 2 and 4 are off and red-eye; the sync variants occupy 32784–32787. Key 32787 combines
    /// red-eye reduction with slow sync, separate from 4 and 32785. Used by the FlashMode entry
    /// (20492).
    /// </summary>
    private static readonly Dictionary<object, string> FlashModeNames = new Dictionary<object, string> {
        { 2, "Flash off" },
        { 4, "Red-eye reduction" },
        { 32784, "Front curtain sync" },
        { 32785, "Slow sync" },
        { 32786, "Rear curtain sync" },
        { 32787, "Red-eye reduction slow sync" }
    };
    /// <summary>
    /// Keys 1–4 pair with a bracketed letter prefix for each program mode, for example 3 → "[A]
    /// Aperture-priority auto". There is no key 0. Used by the ExposureProgramMode entry (20494).
    /// </summary>
    private static readonly Dictionary<object, string> ExposureProgramModeNames = new Dictionary<object, string> {
        { 1, "[M] Manual" },
        { 2, "[P] Programmed auto" },
        { 3, "[A] Aperture-priority auto" },
        { 4, "[S] Shutter-priority auto" }
    };
    /// <summary>
    /// Only keys 1 and 2 sit in the low range. All other release modes are in the 32784 run, with
    /// gaps at 32787–32789 and 32791. A value of 32791 therefore has no name. Used by the
    /// StillCaptureMode entry (20499).
    /// </summary>
    private static readonly Dictionary<object, string> StillCaptureModeNames = new Dictionary<object, string> {
        { 1, "Single-frame shooting (S)" },
        { 2, "Continuous high-speed shooting (CH)" },
        { 32784, "Continuous low-speed shooting (CL)" },
        { 32785, "Self-timer" },
        { 32786, "Mirror-up shooting" },
        { 32790, "Quiet shooting" },
        { 32792, "Quiet continuous shooting" }
    };
    /// <summary>
    /// Key 2 is the 9-point dynamic mode. The 21- and 51-point variants are 32787 and 32788, so the
    /// point count does not follow the key order. Used by the FocusMeteringMode entry (20508).
    /// </summary>
    private static readonly Dictionary<object, string> FocusMeteringModeNames = new Dictionary<object, string> {
        { 2, "Dynamic AF mode (9 points)" },
        { 32784, "Single-point AF mode" },
        { 32785, "Auto-area AF mode" },
        { 32786, "3D-tracking" },
        { 32787, "Dynamic AF mode (21 points)" },
        { 32788, "Dynamic AF mode (51 points)" },
        { 32789, "Group-area AF" }
    };
    /// <summary>
    /// Bank letters by index, 0 → "A" through 3 → "D". CustomSettingBankNames holds the same four
    /// pairs as a separate object. Used by the ShootingMenuBank entry (53264).
    /// </summary>
    private static readonly Dictionary<object, string> ShootingMenuBankNames = new Dictionary<object, string> {
        { 0, "A" },
        { 1, "B" },
        { 2, "C" },
        { 3, "D" }
    };
    /// <summary>
    /// Only 0 "No" and 1 "Yes (for setting only)". The text marks 1 as a value meant to be written,
    /// not read back. Used by the ResetShootingMenu entry (53269).
    /// </summary>
    private static readonly Dictionary<object, string> ResetShootingMenuNames = new Dictionary<object, string> {
        { 0, "No" },
        { 1, "Yes (for setting only)" }
    };
    /// <summary>
    /// Two-state table with the usual order, 0 off and 1 on. Used by the ExtendShootingMenu entry
    /// (53375).
    /// </summary>
    private static readonly Dictionary<object, string> ExtendShootingMenuNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Index 0 is slot 1 and index 1 is slot 2, so the displayed slot number is the key plus one.
    /// MovieRecordDestinationNames uses the same mapping. Used by the PrimarySlot entry (53590).
    /// </summary>
    private static readonly Dictionary<object, string> PrimarySlotNames = new Dictionary<object, string> {
        { 0, "Slot 1" },
        { 1, "Slot 2" }
    };
    /// <summary>
    /// Three modes for the second card slot. Key 2 names a split that sends RAW to the primary slot
    /// and JPEG to the secondary. Used by the Slot2ImageSaveMode entry (53576).
    /// </summary>
    private static readonly Dictionary<object, string> Slot2ImageSaveModeNames = new Dictionary<object, string> {
        { 0, "Overflow" },
        { 1, "Backup" },
        { 2, "RAW primary - JPEG secondary" }
    };
    /// <summary>
    /// The four image areas by index. The same four areas appear, in the same order, inside the
    /// text of each size in ImageSizeNames. Used by the CaptureAreaCrop entry (53296).
    /// </summary>
    private static readonly Dictionary<object, string> CaptureAreaCropNames = new Dictionary<object, string> {
        { 0, "FX" },
        { 1, "DX" },
        { 2, "5:4" },
        { 3, "1.2x" }
    };
    /// <summary>
    /// Plain 0 off and 1 on. Used by the AutoDxCrop entry (53299).
    /// </summary>
    private static readonly Dictionary<object, string> AutoDxCropNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Two JPEG compression policies, 0 for size priority and 1 for optimal quality. Used by the
    /// JpegCompressionPolicy entry (53297).
    /// </summary>
    private static readonly Dictionary<object, string> JpegCompressionPolicyNames = new Dictionary<object, string> {
        { 0, "Size priority" },
        { 1, "Optimal quality" }
    };
    /// <summary>
    /// Key 0 is lossless compressed and key 2 uncompressed, so the keys do not rise with file size.
    /// Used by the RawCompressionType entry (53270).
    /// </summary>
    private static readonly Dictionary<object, string> RawCompressionTypeNames = new Dictionary<object, string> {
        { 0, "Lossless compressed" },
        { 1, "Compressed" },
        { 2, "Uncompressed" }
    };
    /// <summary>
    /// Index to bit depth, 0 → "12-bit" and 1 → "14-bit". ImageBitDepthNames instead keys by the
    /// bit count itself. Used by the RawCompressionBitMode entry (53577).
    /// </summary>
    private static readonly Dictionary<object, string> RawCompressionBitModeNames = new Dictionary<object, string> {
        { 0, "12-bit" },
        { 1, "14-bit" }
    };
    /// <summary>
    /// Two variants of automatic white balance. Used by the WbAutoType entry (53569).
    /// </summary>
    private static readonly Dictionary<object, string> WbAutoTypeNames = new Dictionary<object, string> {
        { 0, "Normal" },
        { 1, "Keep warm lighting colors" }
    };
    /// <summary>
    /// Seven light sources indexed 0–6. Key 0 is the mixed sodium lamp rather than an ordinary
    /// fluorescent tube, so a default of 0 does not mean a plain fluorescent type. Used by the
    /// WbFluorescentType entry (53583).
    /// </summary>
    private static readonly Dictionary<object, string> WbFluorescentTypeNames = new Dictionary<object, string> {
        { 0, "Sodium lamp mixed light" },
        { 1, "Cool white fluorescent lamp" },
        { 2, "Warm white fluorescent lamp" },
        { 3, "White fluorescent lamp" },
        { 4, "Day white fluorescent lamp" },
        { 5, "Daylight fluorescent lamp" },
        { 6, "High color-temperature mercury lamp" }
    };
    /// <summary>
    /// Keys run 1–6 with no 0, each labeled "d-" plus the key. A value of 0 has no name here. The
    /// same six numbers pick the matching WbPresetDataValue, WbTunePreset, WbPresetDataComment and
    /// WbPresetProtect entries in Properties.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetDataNoNames = new Dictionary<object, string> {
        { 1, "d-1" },
        { 2, "d-2" },
        { 3, "d-3" },
        { 4, "d-4" },
        { 5, "d-5" },
        { 6, "d-6" }
    };
    /// <summary>
    /// Protection switch for preset d-1. Each of the six protect tables is its own object with the
    /// same two pairs, so editing one does not change the others. Used by the WbPresetProtect1
    /// entry (53592).
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect1Names = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Protection switch for preset d-2, same pairs as the other five. Used by the WbPresetProtect2
    /// entry (53593).
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect2Names = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Protection switch for preset d-3. Used by the WbPresetProtect3 entry (53594).
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect3Names = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Protection switch for preset d-4. Its entry key is 53596, not 53595, because 53595 belongs
    /// to ActiveFolder. Used by the WbPresetProtect4 entry.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect4Names = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Protection switch for preset d-5. Its entry key 53308 lies in a different numeric run from
    /// presets d-1 to d-4. Used by the WbPresetProtect5 entry.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect5Names = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Protection switch for preset d-6, keyed 53309 next to d-5. Used by the WbPresetProtect6
    /// entry.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect6Names = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Same two pairs as ResetShootingMenuNames, with 1 as a write-only trigger by its text. Used
    /// by the WhiteBalanceReset entry (53597).
    /// </summary>
    private static readonly Dictionary<object, string> WhiteBalanceResetNames = new Dictionary<object, string> {
        { 0, "No" },
        { 1, "Yes (for setting only)" }
    };
    /// <summary>
    /// Index 0 and 1 pick between two color spaces. Used by the ColorSpace entry (53298).
    /// </summary>
    private static readonly Dictionary<object, string> ColorSpaceNames = new Dictionary<object, string> {
        { 0, "sRGB" },
        { 1, "Adobe RGB" }
    };
    /// <summary>
    /// Strengths run downward from 0 "Extra high" to 3 "Low", then 4 is off and 5 is auto. A larger
    /// key does not mean a stronger effect. For example, 1 is stronger than 3. Used by the
    /// Active-D-Lighting entry (53582).
    /// </summary>
    private static readonly Dictionary<object, string> ActiveDLightingNames = new Dictionary<object, string> {
        { 0, "Extra high" },
        { 1, "High" },
        { 2, "Normal" },
        { 3, "Low" },
        { 4, "Off" },
        { 5, "Auto" }
    };
    /// <summary>
    /// Key 0 is off, 1 is a single HDR photo and 2 keeps HDR on for a series. Used by the HDRMode
    /// entry (53552).
    /// </summary>
    private static readonly Dictionary<object, string> HdrModeNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On (single photo)" },
        { 2, "On (series)" }
    };
    /// <summary>
    /// Keys 1–3 equal their EV step, for example 2 → "2EV", and 0 stands for automatic. Used by the
    /// HDREv entry (53553).
    /// </summary>
    private static readonly Dictionary<object, string> HdrEvNames = new Dictionary<object, string> {
        { 0, "Auto" },
        { 1, "1EV" },
        { 2, "2EV" },
        { 3, "3EV" }
    };
    /// <summary>
    /// Runs from 0 "High" down to 2 "Low", the reverse of NoiseReductionHiIsoNames. Used by the
    /// HDRSmoothing entry (53554).
    /// </summary>
    private static readonly Dictionary<object, string> HdrSmoothingNames = new Dictionary<object, string> {
        { 0, "High" },
        { 1, "Normal" },
        { 2, "Low" }
    };
    /// <summary>
    /// Like HdrSmoothingNames, but with 3 "Off" appended after "Low", so off is the largest key.
    /// Used by the VignetteControl entry (53495).
    /// </summary>
    private static readonly Dictionary<object, string> VignetteControlNames = new Dictionary<object, string> {
        { 0, "High" },
        { 1, "Normal" },
        { 2, "Low" },
        { 3, "Off" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the AutoDistortion entry (53496).
    /// </summary>
    private static readonly Dictionary<object, string> AutoDistortionNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the NoiseReduction entry (53355).
    /// </summary>
    private static readonly Dictionary<object, string> NoiseReductionNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Strength rises with the key, from 0 "Off" to 3 "High". HdrSmoothingNames and
    /// VignetteControlNames run the other way. Used by the NoiseReductionHiIso entry (53360).
    /// </summary>
    private static readonly Dictionary<object, string> NoiseReductionHiIsoNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "Low" },
        { 2, "Normal" },
        { 3, "High" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the ISOAutoControl entry (53332).
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoControlNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Keys are positions in a list, not ISO values. Key 10 names "400" and key 30 names "12800".
    /// Keys 31–35 switch to "Hi" levels above the numeric ones. The list steps unevenly: 2500 at
    /// key 21 is followed by 3200 at 22. MovieIsoAutoHighLimitNames starts at "200", so the same
    /// ISO has a different key there. Used by the ISOAutoHighLimit entry (53635).
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoHighLimitNames = new Dictionary<object, string> {
        {  0, "72"     },
        {  1, "80"     },
        {  2, "100"    },
        {  3, "125"    },
        {  4, "140"    },
        {  5, "160"    },
        {  6, "200"    },
        {  7, "250"    },
        {  8, "280"    },
        {  9, "320"    },
        { 10, "400"    },
        { 11, "500"    },
        { 12, "560"    },
        { 13, "640"    },
        { 14, "800"    },
        { 15, "1000"   },
        { 16, "1100"   },
        { 17, "1250"   },
        { 18, "1600"   },
        { 19, "2000"   },
        { 20, "2200"   },
        { 21, "2500"   },
        { 22, "3200"   },
        { 23, "4000"   },
        { 24, "4500"   },
        { 25, "5000"   },
        { 26, "6400"   },
        { 27, "8000"   },
        { 28, "9000"   },
        { 29, "10000"  },
        { 30, "12800"  },
        { 31, "Hi 0.3" },
        { 32, "Hi 0.5" },
        { 33, "Hi 0.7" },
        { 34, "Hi 1"   },
        { 35, "Hi 2"   }
    };
    /// <summary>
    /// Keys 0–31 go from the fastest time to the slowest, and 32 means "Auto". The step size
    /// changes along the list. Keys 0–21 step in small fractions down to "1/30 sec.", then each key
    /// doubles the time: 22 → "1/15 sec.", 23 → "1/8 sec.", and so on to 31 → "30 sec.". Used by
    /// the ISOAutoShutterTime entry (53604).
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoShutterTimeNames = new Dictionary<object, string> {
        {  0, "1/4000 sec." },
        {  1, "1/3200 sec." },
        {  2, "1/2500 sec." },
        {  3, "1/2000 sec." },
        {  4, "1/1600 sec." },
        {  5, "1/1250 sec." },
        {  6, "1/1000 sec." },
        {  7, "1/800 sec."  },
        {  8, "1/640 sec."  },
        {  9, "1/500 sec."  },
        { 10, "1/400 sec."  },
        { 11, "1/320 sec."  },
        { 12, "1/250 sec."  },
        { 13, "1/200 sec."  },
        { 14, "1/160 sec."  },
        { 15, "1/125 sec."  },
        { 16, "1/100 sec."  },
        { 17, "1/80 sec."   },
        { 18, "1/60 sec."   },
        { 19, "1/50 sec."   },
        { 20, "1/40 sec."   },
        { 21, "1/30 sec."   },
        { 22, "1/15 sec."   },
        { 23, "1/8 sec."    },
        { 24, "1/4 sec."    },
        { 25, "1/2 sec."    },
        { 26, "1 sec."      },
        { 27, "2 sec."      },
        { 28, "4 sec."      },
        { 29, "8 sec."      },
        { 30, "15 sec."     },
        { 31, "30 sec."     },
        { 32, "Auto"        }
    };
    /// <summary>
    /// Keys 0–4 are all 1920x1080 at falling frame rates, and 5–6 are 1280x720. The 720 labels keep
    /// a space before "720" so the columns line up in the text. Used by the MovieRecordScreenSize
    /// entry (53408).
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordScreenSizeNames = new Dictionary<object, string> {
        { 0, "1920x1080 60p" },
        { 1, "1920x1080 50p" },
        { 2, "1920x1080 30p" },
        { 3, "1920x1080 25p" },
        { 4, "1920x1080 24p" },
        { 5, "1280x 720 60p" },
        { 6, "1280x 720 50p" }
    };
    /// <summary>
    /// Two movie quality levels. Used by the MovieRecordQuality entry (53415).
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordQualityNames = new Dictionary<object, string> {
        { 0, "Normal" },
        { 1, "High quality" }
    };
    /// <summary>
    /// Keys 1–3 are labeled "Reserved" so that 4 "Microphone off" and 5 "Manual sensitivity" keep
    /// their indexes. Removing the reserved keys would leave those values without a name. Key 5
    /// pairs with the MovieRecordMicrophoneLevelValue entry, which has no table.
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordMicrophoneLevelNames = new Dictionary<object, string> {
        { 0, "Auto sensitivity" },
        { 1, "Reserved" },
        { 2, "Reserved" },
        { 3, "Reserved" },
        { 4, "Microphone off" },
        { 5, "Manual sensitivity" }
    };
    /// <summary>
    /// Two frequency response ranges for movie sound. Used by the MovieRecordingZone entry (53420).
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordingZoneNames = new Dictionary<object, string> {
        { 0, "Wide range" },
        { 1, "Vocal range" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the MovieWindNoiseReduction entry (53418).
    /// </summary>
    private static readonly Dictionary<object, string> MovieWindNoiseReductionNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the MovieISOAutoControl entry (53421).
    /// </summary>
    private static readonly Dictionary<object, string> MovieIsoAutoControlNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Same ISO steps as IsoAutoHighLimitNames, but starting at "200", so every key here is 6 lower
    /// for the same number. For example "400" is key 4 here and key 10 there, and "Hi 2" is 29 here
    /// and 35 there. Used by the MovieISOAutoHighLimit entry (53422).
    /// </summary>
    private static readonly Dictionary<object, string> MovieIsoAutoHighLimitNames = new Dictionary<object, string> {
        {  0, "200" },
        {  1, "250" },
        {  2, "280" },
        {  3, "320" },
        {  4, "400" },
        {  5, "500" },
        {  6, "560" },
        {  7, "640" },
        {  8, "800" },
        {  9, "1000" },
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
        { 25, "Hi 0.3" },
        { 26, "Hi 0.5" },
        { 27, "Hi 0.7" },
        { 28, "Hi 1" },
        { 29, "Hi 2" }
    };
    /// <summary>
    /// Same slot mapping as PrimarySlotNames, with the displayed slot number equal to the key plus
    /// one. Used by the MovieRecordDestination entry (53411).
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordDestinationNames = new Dictionary<object, string> {
        { 0, "Slot 1" },
        { 1, "Slot 2" }
    };
    /// <summary>
    /// Bank letters A–D by index, a separate object from ShootingMenuBankNames with the same pairs.
    /// Used by the CustomSettingBank entry (53312).
    /// </summary>
    private static readonly Dictionary<object, string> CustomSettingBankNames = new Dictionary<object, string> {
        { 0, "A" },
        { 1, "B" },
        { 2, "C" },
        { 3, "D" }
    };
    /// <summary>
    /// Same two pairs as the other reset tables. Used by the ResetCustomSetting entry (53317).
    /// </summary>
    private static readonly Dictionary<object, string> ResetCustomSettingNames = new Dictionary<object, string> {
        { 0, "No" },
        { 1, "Yes (for setting only)" }
    };
    /// <summary>
    /// Three release and focus priorities for continuous AF. Key 0 is release here, while in
    /// DynamicAfOnAfsNames key 0 is focus, so the same number means opposite things in the two
    /// tables. Used by the DynamicAFonAFC entry (53320).
    /// </summary>
    private static readonly Dictionary<object, string> DynamicAfOnAfcNames = new Dictionary<object, string> {
        { 0, "Release" },
        { 1, "Focus" },
        { 2, "Release + focus" }
    };
    /// <summary>
    /// Only two priorities, with key 0 focus and key 1 release, the reverse of the first two keys
    /// of DynamicAfOnAfcNames. Used by the DynamicAFonAFS entry (53321).
    /// </summary>
    private static readonly Dictionary<object, string> DynamicAfOnAfsNames = new Dictionary<object, string> {
        { 0, "Focus" },
        { 1, "Release" }
    };
    /// <summary>
    /// Sensitivity falls as the key rises, from 0 "High" through 4 "Low", and 5 turns it off. Used
    /// by the AFStillLockOn entry (53329).
    /// </summary>
    private static readonly Dictionary<object, string> AfStillLockOnNames = new Dictionary<object, string> {
        { 0, "High" },
        { 1, "Medium high" },
        { 2, "Normal" },
        { 3, "Medium low" },
        { 4, "Low" },
        { 5, "Off" }
    };
    /// <summary>
    /// Two-state table, with 0 meaning focus point wrap is disabled. Used by the FocusAreaSelect
    /// entry (53327).
    /// </summary>
    private static readonly Dictionary<object, string> FocusAreaSelectNames = new Dictionary<object, string> {
        { 0, "No wrap" },
        { 1, "Wrap" }
    };
    /// <summary>
    /// Key 0 selects the larger count, 51 points, and key 1 the smaller, 11 points. Used by the
    /// EnableAFAreaPoint entry (53389).
    /// </summary>
    private static readonly Dictionary<object, string> EnableAfAreaPointNames = new Dictionary<object, string> {
        { 0, "51 points" },
        { 1, "11 points" }
    };
    /// <summary>
    /// Inverted two-state table: 0 is "On" and 1 is "Off", unlike most tables here. Code that
    /// treats 1 as on would read the illuminator state backwards. Used by the AFSubLight entry
    /// (53603).
    /// </summary>
    private static readonly Dictionary<object, string> AfSubLightNames = new Dictionary<object, string> {
        { 0, "On" },
        { 1, "Off" }
    };
    /// <summary>
    /// Key 0 allows both modes, and 1 or 2 restrict to one. Used by the AFModeRestrictions entry
    /// (53623).
    /// </summary>
    private static readonly Dictionary<object, string> AfModeRestrictionsNames = new Dictionary<object, string> {
        { 0, "No restrictions" },
        { 1, "AF-S" },
        { 2, "AF-C" }
    };
    /// <summary>
    /// Step sizes by index, 0 → third steps, 1 → half steps and 2 → full steps. ExposureEvStepNames
    /// and ExposureCompEvStepNames repeat these pairs as separate objects. Used by the IsoStep
    /// entry (53333).
    /// </summary>
    private static readonly Dictionary<object, string> IsoStepNames = new Dictionary<object, string> {
        { 0, "1/3 step" },
        { 1, "1/2 step" },
        { 2, "1 step" }
    };
    /// <summary>
    /// Same three step sizes as IsoStepNames. Used by the ExposureEVStep entry (53334).
    /// </summary>
    private static readonly Dictionary<object, string> ExposureEvStepNames = new Dictionary<object, string> {
        { 0, "1/3 step" },
        { 1, "1/2 step" },
        { 2, "1 step" }
    };
    /// <summary>
    /// Same three step sizes again. Used by the ExposureCompEVStep entry (53335).
    /// </summary>
    private static readonly Dictionary<object, string> ExposureCompEvStepNames = new Dictionary<object, string> {
        { 0, "1/3 step" },
        { 1, "1/2 step" },
        { 2, "1 step" }
    };
    /// <summary>
    /// Keys 0–3 give a spot diameter in millimetres with the Φ sign, and 4 means an average over
    /// the frame. The labels hold a non-ASCII character, so this text must be kept as Unicode. Used
    /// by the CenterWeightedExRange entry (53337).
    /// </summary>
    private static readonly Dictionary<object, string> CenterWeightedExRangeNames = new Dictionary<object, string> {
        { 0, "Φ8 mm" },
        { 1, "Φ12 mm" },
        { 2, "Φ15 mm" },
        { 3, "Φ20 mm" },
        { 4, "Average" }
    };
    /// <summary>
    /// The frame rate in the label equals 6 minus the key. Key 0 → "6 fps", key 3 → "3 fps" and key
    /// 5 → "1 fps". Used by the CSpeedLow entry (53352).
    /// </summary>
    private static readonly Dictionary<object, string> CSpeedLowNames = new Dictionary<object, string> {
        { 0, "6 fps" },
        { 1, "5 fps" },
        { 2, "4 fps" },
        { 3, "3 fps" },
        { 4, "2 fps" },
        { 5, "1 fps" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the ElectronicFrontCurtainShutter entry (53773).
    /// </summary>
    private static readonly Dictionary<object, string> ElectronicFrontCurtainShutterNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Keys 0 and 1 are states. Key 2 is marked for setting only, so it acts as a reset trigger
    /// rather than a value read back. Used by the NumberingMode entry (53356).
    /// </summary>
    private static readonly Dictionary<object, string> NumberingModeNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" },
        { 2, "Reset (for setting only)" }
    };
    /// <summary>
    /// Delay shrinks as the key rises, 0 → "3 s" to 2 → "1 s", and 3 switches the delay off. Used
    /// by the ExposureDelay entry (53354).
    /// </summary>
    private static readonly Dictionary<object, string> ExposureDelayNames = new Dictionary<object, string> {
        { 0, "3 s" },
        { 1, "2 s" },
        { 2, "1 s" },
        { 3, "Off" }
    };
    /// <summary>
    /// Keys 0 and 1 are the auto FP variants. "1/250 s" appears twice, at 1 with auto FP and at 2
    /// without, so the label alone does not identify the key. Later keys get slower, down to 8 →
    /// "1/60 s". Used by the FlashSyncSpeed entry (53364).
    /// </summary>
    private static readonly Dictionary<object, string> FlashSyncSpeedNames = new Dictionary<object, string> {
        { 0, "1/320 s (auto FP)" },
        { 1, "1/250 s (auto FP)" },
        { 2, "1/250 s" },
        { 3, "1/200 s" },
        { 4, "1/160 s" },
        { 5, "1/125 s" },
        { 6, "1/100 s" },
        { 7, "1/80 s" },
        { 8, "1/60 s" }
    };
    /// <summary>
    /// Keys 0–11 go from "1/60 s" to "30 s", and each step about doubles the time. For example 1 →
    /// "1/30 s", 6 → "1 s" and 10 → "15 s". Used by the FlashSlowSpeedLimit entry (53365).
    /// </summary>
    private static readonly Dictionary<object, string> FlashSlowSpeedLimitNames = new Dictionary<object, string> {
        {  0, "1/60 s" },
        {  1, "1/30 s" },
        {  2, "1/15 s" },
        {  3, "1/8 s" },
        {  4, "1/4 s" },
        {  5, "1/2 s" },
        {  6, "1 s" },
        {  7, "2 s" },
        {  8, "4 s" },
        {  9, "8 s" },
        { 10, "15 s" },
        { 11, "30 s" }
    };
    /// <summary>
    /// Four control modes for the built-in flash. Used by the InternalFlashMode entry (53607).
    /// </summary>
    private static readonly Dictionary<object, string> InternalFlashModeNames = new Dictionary<object, string> {
        { 0, "TTL mode" },
        { 1, "Manual flash mode" },
        { 2, "Repeating flash mode" },
        { 3, "Commander mode" }
    };
    /// <summary>
    /// Key 0 brackets exposure and flash together, 1 and 2 bracket one of them, and 3 and 4 pick
    /// the white balance and ADL variants. Used by the BracketingType entry (53368).
    /// </summary>
    private static readonly Dictionary<object, string> BracketingTypeNames = new Dictionary<object, string> {
        { 0, "AE & flash" },
        { 1, "AE only" },
        { 2, "Flash only" },
        { 3, "WB bracketing" },
        { 4, "ADL bracketing" }
    };
    /// <summary>
    /// Combinations of what changes during bracketing. Every option includes flash. Used by the
    /// SelectBracketChangeFactor entry (53369).
    /// </summary>
    private static readonly Dictionary<object, string> SelectBracketChangeFactorNames = new Dictionary<object, string> {
        { 0, "Flash/speed" },
        { 1, "Flash/speed/aperture" },
        { 2, "Flash/aperture" },
        { 3, "Flash only" }
    };
    /// <summary>
    /// Both orders end on "[+]" and differ only in whether "[0]" or "[-]" comes first. Used by the
    /// BracketingOrder entry (53370).
    /// </summary>
    private static readonly Dictionary<object, string> BracketingOrderNames = new Dictionary<object, string> {
        { 0, "[0] -> [-] -> [+]" },
        { 1, "[-] -> [0] -> [+]" }
    };
    /// <summary>
    /// Key 0 chooses the sub-command dial and 1 the aperture ring. Used by the CommandDialSetting
    /// entry (53383).
    /// </summary>
    private static readonly Dictionary<object, string> CommandDialSettingNames = new Dictionary<object, string> {
        { 0, "Sub-command dial" },
        { 1, "Aperture ring" }
    };
    /// <summary>
    /// Key 0 allows release and 1 locks it. Used by the EnableShutter entry (53386).
    /// </summary>
    private static readonly Dictionary<object, string> EnableShutterNames = new Dictionary<object, string> {
        { 0, "Enable release" },
        { 1, "Release locked" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the TVLockSetting entry (53522).
    /// </summary>
    private static readonly Dictionary<object, string> TvLockSettingNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the AVLockSetting entry (53523).
    /// </summary>
    private static readonly Dictionary<object, string> AvLockSettingNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Key 0 keeps the button for photos and 1 switches it to movie recording. Used by the
    /// MovieReleaseButton entry (53655).
    /// </summary>
    private static readonly Dictionary<object, string> MovieReleaseButtonNames = new Dictionary<object, string> {
        { 0, "Take photos" },
        { 1, "Record movies" }
    };
    /// <summary>
    /// Key 3 combines 1 and 2, so the value reads as two bits for startup and shutdown. For example
    /// 1 | 2 = 3 → "Clean at startup &amp; shutdown". Used by the ImageSensorCleaning entry
    /// (53391).
    /// </summary>
    private static readonly Dictionary<object, string> ImageSensorCleaningNames = new Dictionary<object, string> {
        { 0, "Cleaning off" },
        { 1, "Clean at startup" },
        { 2, "Clean at shutdown" },
        { 3, "Clean at startup & shutdown" }
    };
    /// <summary>
    /// Key 0 is 50 Hz, key 1 is 60 Hz and key 2 is automatic. Used by the DecreaseFlicker entry
    /// (53300).
    /// </summary>
    private static readonly Dictionary<object, string> DecreaseFlickerNames = new Dictionary<object, string> {
        { 0, "50 Hz" },
        { 1, "60 Hz" },
        { 2, "Auto" }
    };
    /// <summary>
    /// Inverted two-state table: 0 is "On" and 1 is "Off". The key 0 does not mean disabled here.
    /// Used by the OrientationSensorMode entry (53394), which is filed under Groups.PlaybackMenu.
    /// </summary>
    private static readonly Dictionary<object, string> OrientationSensorModeNames = new Dictionary<object, string> {
        { 0, "On" },
        { 1, "Off" }
    };
    /// <summary>
    /// Key 1 attaches the comment. The text itself lives in the CommentString entry, which has no
    /// table. Used by the EnableComment entry (53393).
    /// </summary>
    private static readonly Dictionary<object, string> EnableCommentNames = new Dictionary<object, string> {
        { 0, "Not attached" },
        { 1, "Attached" }
    };
    private static readonly Dictionary<object, string> EnableCopyrightNames = new Dictionary<object, string> {
        { 0, "Not attached" },
        { 1, "Attached" }
    };
    /// <summary>
    /// Key 0 means not set, and keys 1–40 are focal lengths in rising order from "6mm" to "4000mm".
    /// The key is a position, not a length: 14 → "50mm" and 21 → "100mm". Used by the
    /// FmmManualSetting entry (53294).
    /// </summary>
    private static readonly Dictionary<object, string> FmmManualSettingNames = new Dictionary<object, string> {
        {  0, "Not set" },
        {  1, "6mm" },
        {  2, "8mm" },
        {  3, "13mm" },
        {  4, "15mm" },
        {  5, "16mm" },
        {  6, "18mm" },
        {  7, "20mm" },
        {  8, "24mm" },
        {  9, "25mm" },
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
    /// Key 0 means not set, and keys 1–22 are f-numbers from "F1.2" to "F22". They rise unevenly:
    /// 15 → "F8.0", 16 → "F9.5", 17 → "F11". Used by the F0ManualSetting entry (53295).
    /// </summary>
    private static readonly Dictionary<object, string> F0ManualSettingNames = new Dictionary<object, string> {
        {  0, "Not set" },
        {  1, "F1.2" },
        {  2, "F1.4" },
        {  3, "F1.8" },
        {  4, "F2.0" },
        {  5, "F2.5" },
        {  6, "F2.8" },
        {  7, "F3.3" },
        {  8, "F3.5" },
        {  9, "F4.0" },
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
    /// Key 1 reports the external power input as connected. Used by the ExternalDC-IN entry
    /// (53505).
    /// </summary>
    private static readonly Dictionary<object, string> ExternalDcInNames = new Dictionary<object, string> {
        { 0, "Not connected" },
        { 1, "Connected" }
    };
    /// <summary>
    /// Key 0 covers both normal landscape and an unknown orientation, so 0 alone cannot tell them
    /// apart. Keys 1 and 2 are the two portrait directions. Used by the Orientation entry (53518).
    /// </summary>
    private static readonly Dictionary<object, string> OrientationNames = new Dictionary<object, string> {
        { 0, "Landscape or not fixed" },
        { 1, "Portrait (grip side upward)" },
        { 2, "Portrait (grip side downward)" },
        { 3, "Landscape (upside down)" }
    };
    /// <summary>
    /// Key 2 means both the card and the camera's SDRAM. Used by the RecordingMedia entry (53515).
    /// </summary>
    private static readonly Dictionary<object, string> RecordingMediaNames = new Dictionary<object, string> {
        { 0, "Card" },
        { 1, "SDRAM" },
        { 2, "Card and SDRAM" }
    };
    /// <summary>
    /// Key 0 means no card. Keys 1 and 2 are single slots, and 3 is both, equal to 1 | 2 as bits.
    /// Used by the ActiveSlot entry (53746).
    /// </summary>
    private static readonly Dictionary<object, string> ActiveSlotNames = new Dictionary<object, string> {
        { 0, "Card not inserted" },
        { 1, "Slot 1" },
        { 2, "Slot 2" },
        { 3, "Slot 1 & slot 2" }
    };
    /// <summary>
    /// Key 1 is locked and 0 released. AfLockStatusNames and FvLockStatusNames hold the same pairs
    /// as separate objects. Used by the AELockStatus entry (53509).
    /// </summary>
    private static readonly Dictionary<object, string> AeLockStatusNames = new Dictionary<object, string> {
        { 0, "Lock released" },
        { 1, "Locked" }
    };
    /// <summary>
    /// Same two lock states as AeLockStatusNames. Used by the AFLockStatus entry (53508).
    /// </summary>
    private static readonly Dictionary<object, string> AfLockStatusNames = new Dictionary<object, string> {
        { 0, "Lock released" },
        { 1, "Locked" }
    };
    /// <summary>
    /// Same two lock states as AeLockStatusNames. Used by the FVLockStatus entry (53510).
    /// </summary>
    private static readonly Dictionary<object, string> FvLockStatusNames = new Dictionary<object, string> {
        { 0, "Lock released" },
        { 1, "Locked" }
    };
    /// <summary>
    /// Inverted two-state table: 0 is "On" and 1 is "Off". Used by the ExposureIndicateLightup
    /// entry (53683).
    /// </summary>
    private static readonly Dictionary<object, string> ExposureIndicateLightupNames = new Dictionary<object, string> {
        { 0, "On" },
        { 1, "Off" }
    };
    /// <summary>
    /// Regular two-state table, 0 off and 1 on. Used by the InfoDisplayErrorStatus entry (53682).
    /// </summary>
    private static readonly Dictionary<object, string> InfoDisplayErrorStatusNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Key 2 is marked unusable, but it is kept so that the manual-focus values stay at 3 and 4.
    /// Compared with AfModeAtLiveViewNames, key 1 differs in meaning while 0, 3 and 4 match. Used
    /// by the AFModeSelect entry (53601).
    /// </summary>
    private static readonly Dictionary<object, string> AfModeSelectNames = new Dictionary<object, string> {
        { 0, "AF-S" },
        { 1, "AF-C" },
        { 2, "Reserved (unusable)" },
        { 3, "MF (fixed)" },
        { 4, "MF (selection)" }
    };
    /// <summary>
    /// Here key 1 is the unusable slot and key 2 is "AF-F", so the value 2 means something else
    /// than in AfModeSelectNames. Used by the AfModeAtLiveView entry (53345).
    /// </summary>
    private static readonly Dictionary<object, string> AfModeAtLiveViewNames = new Dictionary<object, string> {
        { 0, "AF-S" },
        { 1, "Reserved (unusable)" },
        { 2, "AF-F" },
        { 3, "MF (fixed)" },
        { 4, "MF (selection)" }
    };
    /// <summary>
    /// Four AF-area modes for live view, indexed 0–3. Used by the AfAtLiveView entry (53341).
    /// </summary>
    private static readonly Dictionary<object, string> AfAtLiveViewNames = new Dictionary<object, string> {
        { 0, "Face-priority AF" },
        { 1, "Wide-area AF" },
        { 2, "Normal-area AF" },
        { 3, "Subject-tracking AF" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the EnableBracketing entry (53440).
    /// </summary>
    private static readonly Dictionary<object, string> EnableBracketingNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Step sizes rise with the key, from 0 → "1/3EV" to 5 → "3EV". Key 2 "2/3EV" lies between the
    /// half step and the full step. Used by the AEBracketingStep entry (53441).
    /// </summary>
    private static readonly Dictionary<object, string> AeBracketingStepNames = new Dictionary<object, string> {
        { 0, "1/3EV" },
        { 1, "1/2EV" },
        { 2, "2/3EV" },
        { 3, "1EV" },
        { 4, "2EV" },
        { 5, "3EV" }
    };
    /// <summary>
    /// The first number in each label is the shot count. Keys 0–1 give 2 images, 2–4 give 3, and
    /// 5–7 give 5, 7 and 9. The 5-, 7- and 9-image keys each hold 2n+1 shots with n unders and n
    /// overs, for example key 6 → 7 images with 3 unders and 3 overs. WbBracketingPatternNames
    /// repeats these pairs as a separate object. Used by the AEBracketingPattern entry (53442).
    /// </summary>
    private static readonly Dictionary<object, string> AeBracketingPatternNames = new Dictionary<object, string> {
        { 0, "2 images (normal and under)" },
        { 1, "2 images (normal and over)" },
        { 2, "3 images (normal and 2 unders)" },
        { 3, "3 images (normal and 2 overs)" },
        { 4, "3 images (normal, under and over)" },
        { 5, "5 images (normal, 2 unders and 2 overs)" },
        { 6, "7 images (normal, 3 unders and 3 overs)" },
        { 7, "9 images (normal, 4 unders and 4 overs)" }
    };
    /// <summary>
    /// Step equals key plus one, 0 → "1 EV" to 2 → "3 EV". Used by the WBBracketingStep entry
    /// (53444).
    /// </summary>
    private static readonly Dictionary<object, string> WbBracketingStepNames = new Dictionary<object, string> {
        { 0, "1 EV" },
        { 1, "2 EV" },
        { 2, "3 EV" }
    };
    /// <summary>
    /// Same eight patterns and shot counts as AeBracketingPatternNames. Used by the
    /// WBBracketingPattern entry (53445).
    /// </summary>
    private static readonly Dictionary<object, string> WbBracketingPatternNames = new Dictionary<object, string> {
        { 0, "2 images (normal and under)" },
        { 1, "2 images (normal and over)" },
        { 2, "3 images (normal and 2 unders)" },
        { 3, "3 images (normal and 2 overs)" },
        { 4, "3 images (normal, under and over)" },
        { 5, "5 images (normal, 2 unders and 2 overs)" },
        { 6, "7 images (normal, 3 unders and 3 overs)" },
        { 7, "9 images (normal, 4 unders and 4 overs)" }
    };
    /// <summary>
    /// Shot count equals key plus two, so 0 → two shots and 3 → five shots. Each longer pattern
    /// adds one strength level after "Off". Used by the ADLBracketingPattern entry (53446).
    /// </summary>
    private static readonly Dictionary<object, string> AdlBracketingPatternNames = new Dictionary<object, string> {
        { 0, "Two shots (Off -> User setting)" },
        { 1, "Three shots (Off -> Low -> Normal)" },
        { 2, "Four shots (Off -> Low -> Normal -> High)" },
        { 3, "Five shots (Off -> Low -> Normal -> High -> Extra high)" }
    };
    /// <summary>
    /// Strength for the two-shot ADL pattern. 0 is automatic, and 1–4 rise from "Low" to "Extra
    /// high". ActiveDLightingNames puts these strengths in the opposite order. Used by the
    /// ADLBracketingStep entry (53447).
    /// </summary>
    private static readonly Dictionary<object, string> AdlBracketingStepNames = new Dictionary<object, string> {
        { 0, "Auto" },
        { 1, "Low" },
        { 2, "Normal" },
        { 3, "High" },
        { 4, "Extra high" }
    };
    /// <summary>
    /// Key 0 is down and 1 is up. Used by the InternalFlashPopup entry (53696).
    /// </summary>
    private static readonly Dictionary<object, string> InternalFlashPopupNames = new Dictionary<object, string> {
        { 0, "Pop-down" },
        { 1, "Pop-up" }
    };
    /// <summary>
    /// Key 0 is still charging and 1 is ready. Used by the InternalFlashStatus entry (53697).
    /// </summary>
    private static readonly Dictionary<object, string> InternalFlashStatusNames = new Dictionary<object, string> {
        { 0, "Charging" },
        { 1, "Ready status" }
    };
    /// <summary>
    /// Key 1 reports an external flash as mounted. Used by the ExternalSpeedLightExist entry
    /// (53536).
    /// </summary>
    private static readonly Dictionary<object, string> ExternalSpeedLightExistNames = new Dictionary<object, string> {
        { 0, "Not mounted" },
        { 1, "Mounted" }
    };
    /// <summary>
    /// Key 1 is kept as a reserved, unusable value so that the two communicating types stay at 2
    /// and 3. Used by the ExternalSpeedLightSort entry (53538).
    /// </summary>
    private static readonly Dictionary<object, string> ExternalSpeedLightSortNames = new Dictionary<object, string> {
        { 0, "Noncommunication" },
        { 1, "Reserve (unusable)" },
        { 2, "New-type communication (with the operating and setting section)" },
        { 3, "New-type communication (without the operating and setting section)" }
    };
    /// <summary>
    /// Key 0 not charged, key 1 ready, matching InternalFlashStatusNames in order. Used by the
    /// ExternalSpeedLightStatus entry (53537).
    /// </summary>
    private static readonly Dictionary<object, string> ExternalSpeedLightStatusNames = new Dictionary<object, string> {
        { 0, "Not charged" },
        { 1, "Ready" }
    };
    /// <summary>
    /// Key 0 is off, and 1–7 are the external flash modes. The manual modes are 5 and 6 and
    /// multi-flash is 7. Used by the NewExternalSpeedLightMode entry (53541).
    /// </summary>
    private static readonly Dictionary<object, string> NewExternalSpeedLightModeNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "i-TTL-BL" },
        { 2, "i-TTL" },
        { 3, "Aperture interlocking automatic flash" },
        { 4, "External automatic flash" },
        { 5, "Manual (distance priority)" },
        { 6, "Manual" },
        { 7, "Multi-flash" }
    };
    /// <summary>
    /// Key 0 covers both no lens and a lens without a CPU, so 0 cannot tell these apart. Used by
    /// the LensSort entry (53473).
    /// </summary>
    private static readonly Dictionary<object, string> LensSortNames = new Dictionary<object, string> {
        { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" },
        { 1, "CPU lens mounted" }
    };
    /// <summary>
    /// Each label carries its subject in parentheses, because the value alone is a plain off or on.
    /// Used by the RetractableLensWarning entry (53404).
    /// </summary>
    private static readonly Dictionary<object, string> RetractableLensWarningNames = new Dictionary<object, string> {
        { 0, "(Retractable lens warning) Off" },
        { 1, "(Retractable lens warning) On" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the LiveViewStatus entry (53666).
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewStatusNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Keys 3 and 5 are reserved so that the usable zoom levels keep their indexes. 0 is the whole
    /// display, 4 → "50%" and 7 → "200%". The percentage is not a function of the key. Used by the
    /// LiveViewImageZoomRatio entry (53667).
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewImageZoomRatioNames = new Dictionary<object, string> {
        { 0, "Entire display" },
        { 1, "13%" },
        { 2, "25%" },
        { 3, "Reserved" },
        { 4, "50%" },
        { 5, "Reserved" },
        { 6, "100%" },
        { 7, "200%" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the LiveViewExposurePreview entry (53669).
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewExposurePreviewNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Key 0 is still live view and 1 movie live view. Used by the LiveViewSelector entry (53670).
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewSelectorNames = new Dictionary<object, string> {
        { 0, "Live view photography" },
        { 1, "Movie live view" }
    };
    /// <summary>
    /// The nine pairs of WhiteBalanceNames plus 32788 "Off". A live view value of 32788 has a name
    /// here but none in the still table. Used by the LiveViewWhiteBalance entry (53671).
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewWhiteBalanceNames = new Dictionary<object, string> {
        { 2, "Auto" },
        { 4, "Sunny" },
        { 5, "Fluorescent" },
        { 6, "Incandescent" },
        { 7, "Flash" },
        { 32784, "Cloudy" },
        { 32785, "Shade" },
        { 32786, "Choose color temp." },
        { 32787, "Preset manual" },
        { 32788, "Off" }
    };
    /// <summary>
    /// MeteringModeNames without spot metering (key 4). A 4 read for a movie has no name here. Used
    /// by the MovieExposureMeteringMode entry (53679).
    /// </summary>
    private static readonly Dictionary<object, string> MovieExposureMeteringModeNames = new Dictionary<object, string> {
        { 2, "Center-weighted metering" },
        { 3, "Matrix metering" },
        { 32784, "Highlight-weighted metering" }
    };
    /// <summary>
    /// Only keys 1 and 2, each giving an upper pixel bound. There is no key 0. Used by the
    /// LiveViewImageSize entry (53676).
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewImageSizeNames = new Dictionary<object, string> {
        { 1, "Equivalent to QVGA (up to 320x240)" },
        { 2, "Equivalent to VGA (up to 640x480)" }
    };
    /// <summary>
    /// Keys 1–7 are the built-in picture controls. Keys 201–209 are custom slots, where the slot
    /// number is the key minus 200: 203 → "Custom picture control 3". Keys 8–200 are absent. Used
    /// by the ActivePicCtrlItem entry (53760).
    /// </summary>
    private static readonly Dictionary<object, string> ActivePicCtrlItemNames = new Dictionary<object, string> {
        { 1, "Standard" },
        { 2, "Neutral" },
        { 3, "Vivid" },
        { 4, "Monochrome" },
        { 5, "Portrait" },
        { 6, "Landscape" },
        { 7, "Flat" },
        { 201, "Custom picture control 1" },
        { 202, "Custom picture control 2" },
        { 203, "Custom picture control 3" },
        { 204, "Custom picture control 4" },
        { 205, "Custom picture control 5" },
        { 206, "Custom picture control 6" },
        { 207, "Custom picture control 7" },
        { 208, "Custom picture control 8" },
        { 209, "Custom picture control 9" }
    };
    /// <summary>
    /// Same pairs as ActivePicCtrlItemNames plus 0 "None", so a 0 read here has a name while it has
    /// none in the active table. Used by the ChangePicCtrlItem entry (53761).
    /// </summary>
    private static readonly Dictionary<object, string> ChangePicCtrlItemNames = new Dictionary<object, string> {
        { 0, "None" },
        { 1, "Standard" },
        { 2, "Neutral" },
        { 3, "Vivid" },
        { 4, "Monochrome" },
        { 5, "Portrait" },
        { 6, "Landscape" },
        { 7, "Flat" },
        { 201, "Custom picture control 1" },
        { 202, "Custom picture control 2" },
        { 203, "Custom picture control 3" },
        { 204, "Custom picture control 4" },
        { 205, "Custom picture control 5" },
        { 206, "Custom picture control 6" },
        { 207, "Custom picture control 7" },
        { 208, "Custom picture control 8" },
        { 209, "Custom picture control 9" }
    };
    /// <summary>
    /// Two-state table, 0 off and 1 on. Used by the ApplicationMode entry (53744).
    /// </summary>
    private static readonly Dictionary<object, string> ApplicationModeNames = new Dictionary<object, string> {
        { 0, "Off" },
        { 1, "On" }
    };
    /// <summary>
    /// Keys are the raw storage identifiers as ints, not indexes. Only these two values have a
    /// name. Used by the StorageID entry (56321).
    /// </summary>
    private static readonly Dictionary<object, string> StorageIdNames = new Dictionary<object, string> {
        { 65537, "Main slot" },
        { 131073, "Subslot" }
    };
    /// <summary>
    /// Keys are raw format codes, not positions. The codes in between have no name. Used by the
    /// ObjectFormat entry (56322).
    /// </summary>
    private static readonly Dictionary<object, string> ObjectFormatNames = new Dictionary<object, string> {
        { 12288, "Undefined" },
        { 12289, "Association" },
        { 12294, "DPOF" },
        { 12296, "WAV" },
        { 12301, "MOVApple QuickTime Video Format (H.264/AVC)" },
        { 14336, "Unknown Image Object" },
        { 14337, "EXIF/JPEG" },
        { 14349, "TIFF" }
    };
    /// <summary>
    /// Key 1 means protection is set. These labels are full sentences ending in a period, unlike
    /// the other tables. Used by the ProtectionStatus entry (56323).
    /// </summary>
    private static readonly Dictionary<object, string> ProtectionStatusNames = new Dictionary<object, string> {
        { 0, "Protection is not set." },
        { 1, "Protection is set." }
    };
    /// <summary>
    /// Key 1 marks a hidden object and 0 a displayed one. Used by the Hidden entry (56333).
    /// </summary>
    private static readonly Dictionary<object, string> HiddenNames = new Dictionary<object, string> {
        { 0, "Displayed object" },
        { 1, "Hidden object" }
    };
    /// <summary>
    /// Keys are the bit counts themselves, 12, 14 and 24, so a lookup takes the depth in bits
    /// rather than an index. Used by the ImageBitDepth entry (56531).
    /// </summary>
    private static readonly Dictionary<object, string> ImageBitDepthNames = new Dictionary<object, string> {
        { 12, "12bit" },
        { 14, "14bit" },
        { 24, "24bit" }
    };
    /// <summary>
    /// Keys are sample rates in hertz, not indexes. 48000 names "48.000 Hz", and 0 covers both no
    /// sound and unknown. Any other rate, such as 44100, has no name. Used by the SampleRate entry
    /// (56979).
    /// </summary>
    private static readonly Dictionary<object, string> SampleRateNames = new Dictionary<object, string> {
        { 0, "0 Hz (no sound)/Unknown" },
        { 12000, "12.000 Hz" },
        { 24000, "24.000 Hz" },
        { 48000, "48.000 Hz" }
    };
    /// <summary>
    /// Keys equal the channel count, with 0 for no sound or unknown. Used by the NumberOfChannels
    /// entry (56980).
    /// </summary>
    private static readonly Dictionary<object, string> NumberOfChannelsNames = new Dictionary<object, string> {
        { 0, "Unused (no sound)/Unknown" },
        { 1, "Monaural (1ch)" },
        { 2, "Stereo (2ch)" }
    };
    /// <summary>
    /// A single pair: only 0 has a name, and any other scan type finds nothing. Used by the
    /// ScanType entry (56983).
    /// </summary>
    private static readonly Dictionary<object, string> ScanTypeNames = new Dictionary<object, string> {
        { 0, "Unused" }
    };
    /// <summary>
    /// A single pair keyed by one large int, so only that exact value gets the quoted label. The
    /// key fits in an int, so it boxes as Int32 like the other keys. Used by the VideoFourCCCode
    /// entry (56987).
    /// </summary>
    private static readonly Dictionary<object, string> VideoFourCcCodeNames = new Dictionary<object, string> {
        { 1635148593, "“avc1”" }
    };
    /// <summary>
    /// Holds the same twelve "WxH" string keys and labels as ImageSizeNames, as a separate object,
    /// so each table must be edited on its own. Used by the RawImageSize entry (53430), while
    /// ImageSizeNames serves the ImageSize entry.
    /// </summary>
    private static readonly Dictionary<object, string> RawImageSizeNames = new Dictionary<object, string> {
        { "7360x4912", "Size L (FX (36x24), 7360x4912; 36.2 M)" },
        { "4800x3200", "Size L (DX (24x16), 4800x3200; 15.4 M)" },
        { "6144x4912", "Size L (5:4 (30x24), 6144x4912; 30.2 M)" },
        { "6144x4080", "Size L (1.2x (30x20), 6144x4080; 25.1 M)" },
        { "5520x3680", "Size M (FX (36x24), 5520x3680; 20.3 M)" },
        { "3600x2400", "Size M (DX (24x16), 3600x2400; 8.6 M)" },
        { "4608x3680", "Size M (5:4 (30x24), 4608x3680; 17.0 M)" },
        { "4608x3056", "Size M (1.2x (30x20), 4608x3056; 14.1 M)" },
        { "3680x2456", "Size S (FX (36x24), 3680x2456; 9.0 M)" },
        { "2400x1600", "Size S (DX (24x16), 2400x1600; 3.8 M)" },
        { "3072x2456", "Size S (5:4 (30x24), 3072x2456; 7.5 M)" },
        { "3072x2040", "Size S (1.2x (30x20), 3072x2040; 6.3 M)" }
    };
    /// <summary>
    /// Maps each numeric code to its ttrrtt descriptor, and in each entry the key is repeated as
    /// the first constructor argument, so changing a code means changing both. The collection
    /// initializer calls Add, so a repeated key throws while the type initializes and stops the
    /// class from loading. Some entries pass no table, some pass a names table and some pass a new
    /// instance of a separate type, one per entry. ExposureTime (20493) and ShutterSpeed (53504)
    /// share the text "Shutter speed", so that label does not identify one code. The fourth
    /// arguments are multiples of 10 but are not listed in rising order.
    /// </summary>
    private static readonly Dictionary<uint, ttrrtt> Properties = new Dictionary<uint, ttrrtt> {
        // CameraInformation
        { 20481u, new(20481u, "BatteryLevel", "Remaining battery level", 10, Groups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl()) },
        { 53518u, new(53518u, "Orientation", "Orientation", 1450, Groups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", OrientationNames) },
        { 53351u, new(53351u, "AngleLevel", "Angle Level", 1590, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl()) },
        { 53373u, new(53373u, "AngleLevelPitching", "Angle Level Pitching", 1600, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl()) },
        { 53374u, new(53374u, "AngleLevelYawing", "Angle Level Yawing", 1610, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl()) },
        { 53746u, new(53746u, "ActiveSlot", "Active Slot", 1470, Groups.CameraInformation, tltrlt.l, tltltl.r, "Recording destination slot when the recording destination is a card", ActiveSlotNames) },
        { 53745u, new(53745u, "ExposureRemaining", "Exposure Remaining", 1480, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card") },
        { 53684u, new(53684u, "ContinuousShootingCount", "Continuous Shooting Count", 1670, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command") },
        { 53512u, new(53512u, "FocusArea", "Focus Area", 1540, Groups.CameraInformation, tltrlt.l, tltltl.l, "Focus point") },
        { 53601u, new(53601u, "AFModeSelect", "AF mode", 1630, Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF mode” that is set in the camera", AfModeSelectNames) },
        { 53345u, new(53345u, "AfModeAtLiveView", "AF mode (Live View)", 1640, Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF mode” that is set in the camera", AfModeAtLiveViewNames) },
        { 53341u, new(53341u, "AfAtLiveView", "AF-area mode", 1650, Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF-area mode” that is set in the camera", AfAtLiveViewNames) },
        { 53509u, new(53509u, "AELockStatus", "Auto Exposure (AE) Lock Status", 1490, Groups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", AeLockStatusNames) },
        { 53508u, new(53508u, "AFLockStatus", "AutoFocus (AF) Lock Status", 1500, Groups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", AfLockStatusNames) },
        { 53510u, new(53510u, "FVLockStatus", "Flash Value (FV) Lock Status", 1510, Groups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", FvLockStatusNames) },
        { 53513u, new(53513u, "FlexibleProgram", "Flexible Program", 1530, Groups.CameraInformation, tltrlt.l, tltltl.l, "Program shift value in units of 1/6 EV") },
        { 53429u, new(53429u, "ISOControlSensitivity", "ISO Control Sensitivity", 1690, Groups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera") },
        { 53680u, new(53680u, "ExposureDisplayStatus", "Exposure Display Status", 1550, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera") },
        { 53681u, new(53681u, "ExposureIndicateStatus", "Exposure Indicate Status", 1560, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt()) },
        { 53683u, new(53683u, "ExposureIndicateLightup", "Exposure Indicate Lightup", 1570, Groups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", ExposureIndicateLightupNames) },
        { 53506u, new(53506u, "WarningStatus", "Warning Status", 1580, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information") },
        { 53682u, new(53682u, "InfoDisplayErrorStatus", "Info Display Error Status", 1620, Groups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the LCD monitor", InfoDisplayErrorStatusNames) },
        { 53412u, new(53412u, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 1660, Groups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Movie recording prohibition condition") },
        { 53473u, new(53473u, "LensSort", "Lens Sort", 1870, Groups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", LensSortNames) },
        { 53474u, new(53474u, "LensType", "Lens Type", 1880, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the CPU lens") },
        { 53472u, new(53472u, "LensID", "Lens ID", 1890, Groups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens") },
        { 53475u, new(53475u, "LensFocalMin", "Lens Min Focal Length", 1900, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt()) },
        { 53476u, new(53476u, "LensFocalMax", "Lens Max Focal Length", 1910, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt()) },
        { 53477u, new(53477u, "LensApatureMin", "Lens Min (Widest) Aperture", 1920, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl()) },
        { 53478u, new(53478u, "LensApatureMax", "Lens Max (Narrowest) Aperture", 1930, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU internal lens mounted", new ttttrl()) },
        { 53515u, new(53515u, "RecordingMedia", "Recording Media", 1460, Groups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMediaNames) },
        { 53595u, new(53595u, "ActiveFolder", "Active Folder", 1680, Groups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location") },
        // PhotoShootingMenu
        { 20484u, new(20484u, "CompressionSetting", "Image quality mode", 30, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image quality mode” that is set in the camera", CompressionSettingNames) },
        { 20483u, new(20483u, "ImageSize", "Image size", 20, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size of Jpeg/Tiff” that is set in the camera", ImageSizeNames) },
        { 20495u, new(20495u, "ExposureIndex", "ISO sensitivity", 120, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera") },
        { 20485u, new(20485u, "WhiteBalance", "White Balance", 40, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", WhiteBalanceNames) },
        { 53760u, new(53760u, "ActivePicCtrlItem", "Picture Control", 2070, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", ActivePicCtrlItemNames) },
        { 53761u, new(53761u, "ChangePicCtrlItem", "Picture Control Changes", 2080, Groups.PhotoShootingMenu, tltrlt.r, tltltl.r, "Number of picture controls and items whose settings are changed", ChangePicCtrlItemNames) },
        { 20491u, new(20491u, "ExposureMeteringMode", "Metering mode", 80, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", MeteringModeNames) },
        { 20490u, new(20490u, "FocusMode", "Focus mode", 70, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", FocusModeNames) },
        { 20508u, new(20508u, "FocusMeteringMode", "AF-area mode", 170, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“AF-area mode” that is set in the camera", FocusMeteringModeNames) },
        // General
        { 20488u, new(20488u, "FocalLength", "Focal length", 60, Groups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt()) },
        { 20494u, new(20494u, "ExposureProgramMode", "Shooting mode", 110, Groups.General, tltrlt.l, tltltl.l, "“Shooting mode” that is set in the camera", ExposureProgramModeNames) },
        { 20487u, new(20487u, "Fnumber", "Aperture value", 50, Groups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl()) },
        { 20493u, new(20493u, "ExposureTime", "Shutter speed", 100, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl()) },
        { 53504u, new(53504u, "ShutterSpeed", "Shutter speed", 1520, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr()) },
        { 20496u, new(20496u, "ExposureBiasCompensation", "Exposure compensation", 130, Groups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", new lllllrr()) },
        { 53673u, new(53673u, "MovieFnumber", "Movie aperture value", 2030, Groups.General, tltrlt.lr, tltltl.t, "Aperture value that is used for movie live view", new ttttrl()) },
        { 53672u, new(53672u, "MovieShutterSpeed", "Movie Shutter Speed", 2020, Groups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used for movie live view", new tttttr()) },
        { 53675u, new(53675u, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2050, Groups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used for movie live view") },
        { 20504u, new(20504u, "BurstNumber", "The number of continuous shooting frames", 160, Groups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command") },
        { 20492u, new(20492u, "FlashMode", "Flash mode", 90, Groups.General, tltrlt.l, tltltl.l, "“Synchronization mode” that is set in the camera", FlashModeNames) },
        { 20499u, new(20499u, "StillCaptureMode", "Release mode", 150, Groups.General, tltrlt.l, tltltl.t, "“Release mode” that is set in the camera", StillCaptureModeNames) },
        // SetupMenu
        { 20497u, new(20497u, "DateTime", "Date and time", 140, Groups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl()) },
        { 53395u, new(53395u, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1410, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu") },
        { 53294u, new(53294u, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1420, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Focal length (mm)” in the setup menu", FmmManualSettingNames) },
        { 53295u, new(53295u, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1430, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Maximum aperture” in the setup menu", F0ManualSettingNames) },
        { 53391u, new(53391u, "ImageSensorCleaning", "Image Sensor Cleaning", 1330, Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", ImageSensorCleaningNames) },
        { 53392u, new(53392u, "CommentString", "Image comment", 1360, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu") },
        { 53393u, new(53393u, "EnableComment", "Image comment: Attach comment", 1370, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", EnableCommentNames) },
        { 20510u, new(20510u, "Artist", "Artist", 180, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera") },
        { 53362u, new(53362u, "ArtistV", "Artist Value", 1380, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu") },
        { 20511u, new(20511u, "Copyright", "Copyright", 190, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera") },
        { 53363u, new(53363u, "CopyrightV", "Copyright Value", 1390, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu") },
        { 53331u, new(53331u, "EnableCopyright", "Attach copyright information", 1400, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", EnableCopyrightNames) },
        { 53300u, new(53300u, "DecreaseFlicker", "Decrease Flicker", 1340, Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Flicker reduction” in the setup menu", DecreaseFlickerNames) },
        // ShootingMenu
        { 53264u, new(53264u, "ShootingMenuBank", "Shooting menu bank", 200, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Shooting menu bank” in the shooting menu", ShootingMenuBankNames) },
        { 53265u, new(53265u, "ShootingBankNameA", "Shooting Bank Name A", 210, Groups.ShootingMenu, tltrlt.l, tltltl.l, "Name of “A” in the shooting menu") },
        { 53266u, new(53266u, "ShootingBankNameB", "Shooting Bank Name B", 220, Groups.ShootingMenu, tltrlt.l, tltltl.l, "Name of “B” in the shooting menu") },
        { 53267u, new(53267u, "ShootingBankNameC", "Shooting Bank Name C", 230, Groups.ShootingMenu, tltrlt.l, tltltl.l, "Name of “C” in the shooting menu") },
        { 53268u, new(53268u, "ShootingBankNameD", "Shooting Bank Name D", 240, Groups.ShootingMenu, tltrlt.l, tltltl.l, "Name of “D” in the shooting menu") },
        { 53269u, new(53269u, "ResetShootingMenu", "Reset photo shooting menu", 250, Groups.ShootingMenu, tltrlt.tl, tltltl.l, "“Reset shooting menu” in the shooting menu", ResetShootingMenuNames) },
        { 53375u, new(53375u, "ExtendShootingMenu", "Extended menu banks", 260, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Extended menu banks” in the shooting menu", ExtendShootingMenuNames) },
        { 53590u, new(53590u, "PrimarySlot", "Primary Slot", 270, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Primary slot selection” in the shooting menu", PrimarySlotNames) },
        { 53576u, new(53576u, "Slot2ImageSaveMode", "Secondary slot function", 280, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Secondary slot function” in the shooting menu", Slot2ImageSaveModeNames) },
        { 53296u, new(53296u, "CaptureAreaCrop", "Image area - Choose image area", 290, Groups.ShootingMenu, tltrlt.l, tltltl.t, "“Choose image area” in the shooting menu", CaptureAreaCropNames) },
        { 53299u, new(53299u, "AutoDxCrop", "Image area: Auto DX crop", 300, Groups.ShootingMenu, tltrlt.l, tltltl.t, "“Image area - Auto DX crop” in the shooting menu", AutoDxCropNames) },
        { 53297u, new(53297u, "JpegCompressionPolicy", "Jpeg Compression Policy", 310, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“JPEG compression” in the shooting menu", JpegCompressionPolicyNames) },
        { 53430u, new(53430u, "RawImageSize", "Image size (RAW)", 320, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - Image size” in the shooting menu", RawImageSizeNames) },
        { 53270u, new(53270u, "RawCompressionType", "NEF (RAW) recording: Compression type", 330, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - Raw Compression” in the shooting menu", RawCompressionTypeNames) },
        { 53577u, new(53577u, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 340, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - NEF (RAW) bit depth” in the shooting menu", RawCompressionBitModeNames) },
        { 53597u, new(53597u, "WhiteBalanceReset", "White Balance Reset", 710, Groups.ShootingMenu, tltrlt.tl, tltltl.l, "Reset of the WhiteBalance property (subsection 6.5.1.4)", WhiteBalanceResetNames) },
        { 53298u, new(53298u, "ColorSpace", "Color space", 720, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the shooting menu", ColorSpaceNames) },
        { 53582u, new(53582u, "Active-D-Lighting", "Active D-Lighting", 730, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the shooting menu", ActiveDLightingNames) },
        { 53552u, new(53552u, "HDRMode", "HDR: mode", 740, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - HDR mode” in the shooting menu", HdrModeNames) },
        { 53553u, new(53553u, "HDREv", "HDR: Exposure differential", 750, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Exposure differential” in the shooting menu", HdrEvNames) },
        { 53554u, new(53554u, "HDRSmoothing", "HDR: Smoothing", 760, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Smoothing” in the shooting menu", HdrSmoothingNames) },
        { 53495u, new(53495u, "VignetteControl", "Vignette control", 770, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the shooting menu", VignetteControlNames) },
        { 53496u, new(53496u, "AutoDistortion", "Auto distortion control", 780, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Auto distortion control” in the shooting menu", AutoDistortionNames) },
        { 53355u, new(53355u, "NoiseReduction", "Long exposure NR", 790, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the shooting menu", NoiseReductionNames) },
        { 53360u, new(53360u, "NoiseReductionHiIso", "High ISO NR", 800, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the shooting menu", NoiseReductionHiIsoNames) },
        { 53332u, new(53332u, "ISOAutoControl", "Auto ISO sensitivity control", 810, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control” in the shooting menu", IsoAutoControlNames) },
        { 53635u, new(53635u, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 820, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the shooting menu", IsoAutoHighLimitNames) },
        { 53604u, new(53604u, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 830, Groups.ShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the shooting menu", IsoAutoShutterTimeNames) },
        { 53748u, new(53748u, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 840, Groups.ShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the shooting menu is [Auto]", new tttrlr()) },
        { 53408u, new(53408u, "MovieRecordScreenSize", "Movie Image size/frame rate", 850, Groups.ShootingMenu, tltrlt.lr, tltltl.t, "“Movie settings - Image size/frame rate” in the shooting menu", MovieRecordScreenSizeNames) },
        { 53415u, new(53415u, "MovieRecordQuality", "Movie Quality", 860, Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Movie quality” in the shooting menu", MovieRecordQualityNames) },
        { 53410u, new(53410u, "MovieRecordMicrophoneLevel", "Movie Microphone sensitivity", 870, Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Microphone sensitivity” in the shooting menu", MovieRecordMicrophoneLevelNames) },
        { 53416u, new(53416u, "MovieRecordMicrophoneLevelValue", "Movie Microphone sensitivity: Manual sensitivity", 880, Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Microphone sensitivity - Manual sensitivity” in the shooting menu") },
        { 53420u, new(53420u, "MovieRecordingZone", "Movie Frequency response", 890, Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Frequency response” in the shooting menu", MovieRecordingZoneNames) },
        { 53418u, new(53418u, "MovieWindNoiseReduction", "Movie Wind noise reduction", 900, Groups.ShootingMenu, tltrlt.lr, tltltl.t, "“Movie settings - Wind noise reduction” in the shooting menu", MovieWindNoiseReductionNames) },
        { 53674u, new(53674u, "MovieExposureIndex", "Movie ISO sensitivity (mode M)", 910, Groups.ShootingMenu, tltrlt.lr, tltltl.t, "“Movie settings - Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the shooting menu") },
        { 53421u, new(53421u, "MovieISOAutoControl", "Movie Auto ISO control (mode M)", 920, Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Movie ISO sensitivity settings - Auto ISO control (mode M)” in the shooting menu", MovieIsoAutoControlNames) },
        { 53422u, new(53422u, "MovieISOAutoHighLimit", "Movie Maximum ISO sensitivity", 930, Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Movie ISO sensitivity settings - Maximum sensitivity” in the shooting menu", MovieIsoAutoHighLimitNames) },
        { 53411u, new(53411u, "MovieRecordDestination", "Movie Record Destination", 940, Groups.ShootingMenu, tltrlt.lr, tltltl.l, "“Movie settings - Destination” in the shooting menu", MovieRecordDestinationNames) },
        // WhiteBalance
        { 53569u, new(53569u, "WbAutoType", "Type of White balance - Auto", 350, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the shooting menu", WbAutoTypeNames) },
        { 53271u, new(53271u, "WbTuneAuto", "Auto Fine Tune", 360, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the shooting menu", new lllllll()) },
        { 53274u, new(53274u, "WbTuneSunny", "Direct sunlight Fine Tune", 400, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the shooting menu", new lllllll()) },
        { 53276u, new(53276u, "WbTuneCloudy", " Cloudy Fine Tune", 420, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the shooting menu", new lllllll()) },
        { 53277u, new(53277u, "WbTuneShade", "Shade Fine Tune", 430, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the shooting menu", new lllllll()) },
        { 53272u, new(53272u, "WbTuneIncandescent", "Incandescent Fine Tune", 370, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the shooting menu", new lllllll()) },
        { 53583u, new(53583u, "WbFluorescentType", "Fluorescent light source", 380, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the shooting menu", WbFluorescentTypeNames) },
        { 53273u, new(53273u, "WbTuneFluorescent", "Fluorescent Fine Tune", 390, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the shooting menu", new lllllll()) },
        { 53275u, new(53275u, "WbTuneFlash", "Flash Fine Tune", 410, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Flash” in the shooting menu", new lllllll()) },
        { 53278u, new(53278u, "WbColorTemp", "Color Temp", 440, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the shooting menu", new tttttt()) },
        { 53584u, new(53584u, "WbTuneColorTemp", "Choose color temp. Fine Tune", 450, Groups.WhiteBalance, tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the shooting menu", new llllllt()) },
        { 53279u, new(53279u, "WbPresetDataNo", "Preset manual", 460, Groups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the shooting menu", WbPresetDataNoNames) },
        { 53286u, new(53286u, "WbPresetDataValue1", "Preset d-1 Value", 530, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the shooting menu", new llllrll()) },
        { 53586u, new(53586u, "WbTunePreset1", "Preset d-1 Fine Tune", 590, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the shooting menu", new lllllll()) },
        { 53281u, new(53281u, "WbPresetDataComment1", "Preset d-1 Comment", 470, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the shooting menu") },
        { 53592u, new(53592u, "WbPresetProtect1", "Preset d-1 Protection", 650, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the shooting menu", WbPresetProtect1Names) },
        { 53287u, new(53287u, "WbPresetDataValue2", "Preset d-2 Value", 540, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the shooting menu", new llllrll()) },
        { 53587u, new(53587u, "WbTunePreset2", "Preset d-2 Fine Tune", 600, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the shooting menu", new lllllll()) },
        { 53282u, new(53282u, "WbPresetDataComment2", "Preset d-2 Comment", 480, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the shooting menu") },
        { 53593u, new(53593u, "WbPresetProtect2", "Preset d-2 Protection", 660, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the shooting menu", WbPresetProtect2Names) },
        { 53288u, new(53288u, "WbPresetDataValue3", "Preset d-3 Value", 550, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the shooting menu", new llllrll()) },
        { 53588u, new(53588u, "WbTunePreset3", "Preset d-3 Fine Tune", 610, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the shooting menu", new lllllll()) },
        { 53283u, new(53283u, "WbPresetDataComment3", "Preset d-3 Comment", 490, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the shooting menu") },
        { 53594u, new(53594u, "WbPresetProtect3", "Preset d-3 Protection", 670, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the shooting menu", WbPresetProtect3Names) },
        { 53289u, new(53289u, "WbPresetDataValue4", "Preset d-4 Value", 560, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the shooting menu", new llllrll()) },
        { 53589u, new(53589u, "WbTunePreset4", "Preset d-4 Fine Tune", 620, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the shooting menu", new lllllll()) },
        { 53284u, new(53284u, "WbPresetDataComment4", "Preset d-4 Comment", 500, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the shooting menu") },
        { 53596u, new(53596u, "WbPresetProtect4", "Preset d-4 Protection", 680, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the shooting menu", WbPresetProtect4Names) },
        { 53310u, new(53310u, "WbPresetDataValue5", "Preset d-5 Value", 570, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the shooting menu", new llllrll()) },
        { 53306u, new(53306u, "WbTunePreset5", "Preset d-5 Fine Tune", 630, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the shooting menu", new lllllll()) },
        { 53304u, new(53304u, "WbPresetDataComment5", "Preset d-5 Comment", 510, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the shooting menu") },
        { 53308u, new(53308u, "WbPresetProtect5", "Preset d-5 Protection", 690, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the shooting menu", WbPresetProtect5Names) },
        { 53311u, new(53311u, "WbPresetDataValue6", "Preset d-6 Value", 580, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the shooting menu", new llllrll()) },
        { 53307u, new(53307u, "WbTunePreset6", "Preset d-6 Fine Tune", 640, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the shooting menu", new lllllll()) },
        { 53305u, new(53305u, "WbPresetDataComment6", "Preset d-6 Comment", 520, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the shooting menu") },
        { 53309u, new(53309u, "WbPresetProtect6", "Preset d-6 Protection", 700, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the shooting menu", WbPresetProtect6Names) },
        // CustomSettingMenu
        { 53317u, new(53317u, "ResetCustomSetting", "Reset custom settings", 1000, Groups.CustomSettingMenu, tltrlt.tl, tltltl.l, "“Reset custom settings” in the custom setting menu", ResetCustomSettingNames) },
        { 53312u, new(53312u, "CustomSettingBank", "Custom settings bank", 950, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Custom settings bank” in the custom setting menu", CustomSettingBankNames) },
        { 53313u, new(53313u, "CustomBankNameA", "Custom Bank Name A", 960, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “A” in the custom setting menu") },
        { 53314u, new(53314u, "CustomBankNameB", "Custom Bank Name B", 970, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “B” in the custom setting menu") },
        { 53315u, new(53315u, "CustomBankNameC", "Custom Bank Name C", 980, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “C” in the custom setting menu") },
        { 53316u, new(53316u, "CustomBankNameD", "Custom Bank Name D", 990, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “D” in the custom setting menu") },
        { 53320u, new(53320u, "DynamicAFonAFC", "Focus: AF-C priority selection", 1010, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-C priority selection” in the custom setting menu", DynamicAfOnAfcNames) },
        { 53321u, new(53321u, "DynamicAFonAFS", "Focus: AF-S priority selection", 1020, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-S priority selection” in the custom setting menu", DynamicAfOnAfsNames) },
        { 53389u, new(53389u, "EnableAFAreaPoint", "Focus: Number of focus points", 1050, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Number of focus points” in the custom setting menu", EnableAfAreaPointNames) },
        { 53622u, new(53622u, "LimitedAFAreaMode", "Focus: Limit AF-area mode selection", 1070, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Limit AF-area mode selection” in the custom setting menu") },
        { 53623u, new(53623u, "AFModeRestrictions", "Focus: AF mode restrictions", 1080, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Autofocus mode restrictions” in the custom setting menu", AfModeRestrictionsNames) },
        { 53327u, new(53327u, "FocusAreaSelect", "Focus: Focus point wrap-around", 1040, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus point wrap-around” in the custom setting menu", FocusAreaSelectNames) },
        { 53333u, new(53333u, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1090, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - ISO sensitivity step value” in the custom setting menu", IsoStepNames) },
        { 53334u, new(53334u, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1100, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", ExposureEvStepNames) },
        { 53335u, new(53335u, "ExposureCompEVStep", "Metering/exposure: Exposure Comp EV Step", 1110, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Exp./flash comp", ExposureCompEvStepNames) },
        { 53337u, new(53337u, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1120, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedExRangeNames) },
        { 53339u, new(53339u, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1140, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new lllllrt()) },
        { 53340u, new(53340u, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1150, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new lllllrt()) },
        { 53817u, new(53817u, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1160, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new lllllrt()) },
        { 53338u, new(53338u, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1130, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new lllllrt()) },
        { 53352u, new(53352u, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1170, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", CSpeedLowNames) },
        { 53353u, new(53353u, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1180, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max") },
        { 53354u, new(53354u, "ExposureDelay", "Shooting/display: Exposure delay mode", 1210, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelayNames) },
        { 53773u, new(53773u, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1190, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Electroni front curtain shutter” in the custom setting menu", ElectronicFrontCurtainShutterNames) },
        { 53356u, new(53356u, "NumberingMode", "Shooting/display: File number sequence", 1200, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom setting menu", NumberingModeNames) },
        { 53364u, new(53364u, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1220, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeedNames) },
        { 53365u, new(53365u, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1230, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashSlowSpeedLimitNames) },
        { 53369u, new(53369u, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1260, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu", SelectBracketChangeFactorNames) },
        { 53370u, new(53370u, "BracketingOrder", "Bracketing/flash: Bracketing order", 1270, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrderNames) },
        { 53522u, new(53522u, "TVLockSetting", "Controls: Shutter speed lock", 1300, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Shutter speed lock” in the custom setting menu", TvLockSettingNames) },
        { 53523u, new(53523u, "AVLockSetting", "Controls: Aperture lock", 1310, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Aperture lock” in the custom setting menu", AvLockSettingNames) },
        { 53383u, new(53383u, "CommandDialSetting", "Controls: Controls (Customize command dials) – Aperture setting", 1280, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Customize command dials - Aperture setting” in the custom setting menu", CommandDialSettingNames) },
        { 53655u, new(53655u, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1320, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Assign shutter button” in the custom setting menu", MovieReleaseButtonNames) },
        { 53329u, new(53329u, "AFStillLockOn", "Focus: AF Still Lock On", 1030, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus tracking with lock-on” in the custom setting menu", AfStillLockOnNames) },
        { 53603u, new(53603u, "AFSubLight", "Focus: AF Sub Light", 1060, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Built-in AF-assist illuminator” in the custom setting menu", AfSubLightNames) },
        { 53607u, new(53607u, "InternalFlashMode", "Bracketing/flash: Internal Flash Mode", 1240, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash cntrl for built-in/external flash” in the custom setting menu", InternalFlashModeNames) },
        { 53368u, new(53368u, "BracketingType", "Bracketing/flash: Auto bracketing set", 1250, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing set” in the custom setting menu", BracketingTypeNames) },
        { 53386u, new(53386u, "EnableShutter", "Controls: Slot empty release lock", 1290, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Slot empty release lock” in the custom setting menu", EnableShutterNames) },
        // PlaybackMenu
        { 53394u, new(53394u, "OrientationSensorMode", "Auto image rotation", 1350, Groups.PlaybackMenu, tltrlt.l, tltltl.l, "“Auto image rotation” in the setup menu", OrientationSensorModeNames) },
        // PowerSupply
        { 53505u, new(53505u, "ExternalDC-IN", "External DC-IN", 1440, Groups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", ExternalDcInNames) },
        // Bracketing
        { 53440u, new(53440u, "EnableBracketing", "Enable Bracketing", 1700, Groups.Bracketing, tltrlt.l, tltltl.l, "Status of bracketing", EnableBracketingNames) },
        { 53441u, new(53441u, "AEBracketingStep", "Auto Exposure Bracketing Step", 1710, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range of AE bracketing", AeBracketingStepNames) },
        { 53442u, new(53442u, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 1720, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", AeBracketingPatternNames) },
        { 53443u, new(53443u, "AEBracketingCount", "Auto Exposure Bracketing Count", 1730, Groups.Bracketing, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
        { 53444u, new(53444u, "WBBracketingStep", "White Balance Bracketing Step", 1740, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range for WB bracketing", WbBracketingStepNames) },
        { 53445u, new(53445u, "WBBracketingPattern", "White Balance Bracketing Pattern", 1750, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", WbBracketingPatternNames) },
        { 53446u, new(53446u, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 1760, Groups.Bracketing, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", AdlBracketingPatternNames) },
        { 53447u, new(53447u, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 1770, Groups.Bracketing, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", AdlBracketingStepNames) },
        // InternalFlash
        { 53696u, new(53696u, "InternalFlashPopup", "Internal Flash Popup Status", 1780, Groups.InternalFlash, tltrlt.l, tltltl.r, "Pop-up status of the internal flash", InternalFlashPopupNames) },
        { 53697u, new(53697u, "InternalFlashStatus", "Internal Flash Charge Status", 1790, Groups.InternalFlash, tltrlt.l, tltltl.r, "Charging status of the internal flash", InternalFlashStatusNames) },
        { 53542u, new(53542u, "InternalFlashCompensation", "Internal Flash Compensation", 1800, Groups.InternalFlash, tltrlt.l, tltltl.l, "Flash compensation value of the internal flash in units of 1/6 EV") },
        // ExternalFlash
        { 53536u, new(53536u, "ExternalSpeedLightExist", "External Flash Mounted", 1810, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", ExternalSpeedLightExistNames) },
        { 53538u, new(53538u, "ExternalSpeedLightSort", "External Flash Communications Status", 1820, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", ExternalSpeedLightSortNames) },
        { 53537u, new(53537u, "ExternalSpeedLightStatus", "External Flash Charge Status", 1830, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", ExternalSpeedLightStatusNames) },
        { 53541u, new(53541u, "NewExternalSpeedLightMode", "External Flash Mode", 1840, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", NewExternalSpeedLightModeNames) },
        { 53540u, new(53540u, "FlashCompensation", "Flash Compensation", 1850, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV") },
        { 53549u, new(53549u, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 1860, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash") },
        // Lens
        { 53404u, new(53404u, "RetractableLensWarning", "Retractable Lens Warning", 1940, Groups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", RetractableLensWarningNames) },
        // USB
        { 53516u, new(53516u, "USBSpeed", "USB Speed", 1950, Groups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB") },
        // LiveView
        { 53670u, new(53670u, "LiveViewSelector", "Live view selector", 2000, Groups.LiveView, tltrlt.l, tltltl.t, "“Live view selector” in the operating section of the camera", LiveViewSelectorNames) },
        { 53666u, new(53666u, "LiveViewStatus", "Live View Status", 1960, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view", LiveViewStatusNames) },
        { 53667u, new(53667u, "LiveViewImageZoomRatio", "Live View Image Zoom Ratio", 1970, Groups.LiveView, tltrlt.l, tltltl.l, "Magnification of the live view image", LiveViewImageZoomRatioNames) },
        { 53668u, new(53668u, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 1980, Groups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition") },
        { 53669u, new(53669u, "LiveViewExposurePreview", "Exposure preview", 1990, Groups.LiveView, tltrlt.l, tltltl.t, "“Exposure preview” that is set in the camera", LiveViewExposurePreviewNames) },
        { 53671u, new(53671u, "LiveViewWhiteBalance", "Live View White Balance", 2010, Groups.LiveView, tltrlt.l, tltltl.t, "White balance for live view photography", LiveViewWhiteBalanceNames) },
        { 53679u, new(53679u, "MovieExposureMeteringMode", "Movie Exposure Metering Mode", 2040, Groups.LiveView, tltrlt.lr, tltltl.t, "Exposure metering mode that is used for movie live view", MovieExposureMeteringModeNames) },
        { 53676u, new(53676u, "LiveViewImageSize", "Live View Image Size", 2060, Groups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViveImage command", LiveViewImageSizeNames) },
        // ApplicationMode
        { 53744u, new(53744u, "ApplicationMode", "Application Mode", 2090, Groups.ApplicationMode, tltrlt.r, tltltl.l, "Status of the application mode", ApplicationModeNames) },
        // MTP
        { 54278u, new(54278u, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2100, Groups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session") },
        { 54279u, new(54279u, "PerceivedDeviceType", "Perceived Device Type", 2110, Groups.MTP, tltrlt.r, tltltl.r, "Type of the device") },
        { 54019u, new(54019u, "UseDeviceStageFlag", "Use Device Stage Flag", 2120, Groups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
        // ObjectInformation
        { 56321u, new(56321u, "StorageID", "Storage ID", 2130, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", StorageIdNames) },
        { 56322u, new(56322u, "ObjectFormat", "Object Format", 2140, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", ObjectFormatNames) },
        { 56323u, new(56323u, "ProtectionStatus", "Protection Status", 2150, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", ProtectionStatusNames) },
        { 56324u, new(56324u, "ObjectSize", "Object Size", 2160, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes") },
        { 56327u, new(56327u, "ObjectFilename", "Object Filename", 2170, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
        { 56328u, new(56328u, "DateCreated", "Date Created", 2180, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation") },
        { 56329u, new(56329u, "DateModified", "Date Modified", 2190, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update") },
        { 56331u, new(56331u, "ParentObject", "Parent Object", 2200, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object") },
        { 56333u, new(56333u, "Hidden", "Hidden", 2210, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", HiddenNames) },
        { 56385u, new(56385u, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2220, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)") },
        { 56388u, new(56388u, "Name", "Name", 2230, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
        // Thumbnail
        { 56449u, new(56449u, "RepresentativeSampleFormat", "Representative Sample Format", 2240, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image") },
        { 56450u, new(56450u, "RepresentativeSampleSize", "Representative Sample Size", 2250, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes") },
        { 56451u, new(56451u, "RepresentativeSampleHeight", "Representative Sample Height", 2260, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels") },
        { 56452u, new(56452u, "RepresentativeSampleWidth", "Representative Sample Width", 2270, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels") },
        { 56454u, new(56454u, "RepresentativeSampleData", "Representative Sample Data", 2280, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data") },
        // ImageInformation
        { 56455u, new(56455u, "Width", "Width", 2290, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels") },
        { 56456u, new(56456u, "Height", "Height", 2300, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels") },
        { 56531u, new(56531u, "ImageBitDepth", "Image Bit Depth", 2310, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", ImageBitDepthNames) },
        // MovieInformation
        { 56457u, new(56457u, "Duration", "Duration", 2320, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec") },
        { 56979u, new(56979u, "SampleRate", "Sample Rate", 2330, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", SampleRateNames) },
        { 56980u, new(56980u, "NumberOfChannels", "Number Of Channels", 2340, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", NumberOfChannelsNames) },
        { 56983u, new(56983u, "ScanType", "Scan Type", 2350, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", ScanTypeNames) },
        { 56986u, new(56986u, "AudioBitRate", "Audio Bit Rate", 2360, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object") },
        { 56987u, new(56987u, "VideoFourCCCode", "Video FourCC Code", 2370, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", VideoFourCcCodeNames) },
        { 56988u, new(56988u, "VideoBitRate", "Video Bit Rate", 2380, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "") }
    };

    /// <summary>
    /// Passes the static Properties catalog and a fixed string to the ttrtll constructor. Static
    /// initializers finish before the first instance is created, so the base always receives a
    /// fully built dictionary. Each call passes the same dictionary object.
    /// </summary>
    public ttrrtl() : base(Properties, "01/23208") {
    }
}
