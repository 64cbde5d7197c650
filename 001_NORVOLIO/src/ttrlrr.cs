/*
 * Describes a camera's device properties as pure data. Nearly all of the static tables map a raw
 * property value to a display label. The last table, Properties, maps each property code to a
 * ttrrtt that carries the code, its names, group, flags, description and, for some codes, one of
 * those label tables or a newly created converter object. C# runs static field initializers in
 * textual order, so every label table is filled before Properties is built from them. The
 * parameterless constructor hands Properties and a fixed string to the ttrtll base, and no member
 * of this class reads the tables after that.
 */
using System.Collections.Generic;

/// <summary>
/// Adds no methods of its own: it derives from ttrtll and supplies only data and a constructor. The
/// property codes in Properties fall in three ranges: 20481–20511 (0x5001–0x501F), 53264–54279
/// (0xD010–0xD407) and 56321–56988 (0xDC01–0xDE9C).
/// </summary>
internal class ttrlrr : ttrtll
{
    /// <summary>
    /// Labels for property 20483 (0x5003, ImageSize). Like RawImageSizes, and unlike the other
    /// tables, it is keyed by strings of the form width, lowercase x, height, so a lookup finds a
    /// label only when it probes with that exact string; a boxed number never matches. The
    /// megapixel figure in a label is width times height: 5568 × 3712 = 20,668,416, shown as 20.7
    /// M. Each size letter has a DX row and a 1.3x row.
    /// </summary>
    private static readonly Dictionary<object, string> ImageSizes = new Dictionary<object, string>
    {
        {"5568x3712", "Size L (DX, 5568x3712; 20.7 M)"},
        {"4272x2848", "Size L (1.3x, 4272x2848; 12.2 M)"},
        {"4176x2784", "Size M (DX, 4176x2784; 11.6 M)"},
        {"3200x2136", "Size M (1.3x, 3200x2136; 6.8 M)"},
        {"2784x1856", "Size S (DX, 2784x1856; 5.2 M)"},
        {"2128x1424", "Size S (1.3x, 2128x1424; 3.0 M)"}
    };

    /// <summary>
    /// Labels for 20484 (0x5004, CompressionSetting). Keys 0–5 are JPEG grades, with even keys the
    /// plain grade and odd keys the starred variant. Key 6 is TIFF and key 7 is RAW. Keys 8–13
    /// repeat the JPEG grades combined with RAW, at the JPEG key plus 8: 12 gives RAW+JPEG (FINE),
    /// the grade that key 4 gives alone. The int literals are boxed as int, so with the default
    /// comparer a boxed byte or ushort 4 does not equal the key 4.
    /// </summary>
    private static readonly Dictionary<object, string> ImageQualityModes = new Dictionary<object, string>
    {
        {0, "JPEG (BASIC)"},
        {1, "JPEG (BASIC★)"},
        {2, "JPEG (NORMAL)"},
        {3, "JPEG (NORMAL★)"},
        {4, "JPEG (FINE)"},
        {5, "JPEG (FINE★)"},
        {6, "TIFF (RGB)"},
        {7, "RAW"},
        {8, "RAW+JPEG (BASIC)"},
        {9, "RAW+JPEG (BASIC★)"},
        {10, "RAW+JPEG (NORMAL)"},
        {11, "RAW+JPEG (NORMAL★)"},
        {12, "RAW+JPEG (FINE)"},
        {13, "RAW+JPEG (FINE★)"}
    };

    /// <summary>
    /// Labels for 20485 (0x5005, WhiteBalance). Keys 2 and 4–7 lie below 0x8000, while 32784–32787
    /// are 0x8010–0x8013 and have bit 15 set. Key 3 has no label. MovieWhiteBalanceModes and
    /// LiveViewWhiteBalanceModes reuse these keys with identical labels wherever a key appears in
    /// more than one table, so a given number names the same mode in all three.
    /// </summary>
    private static readonly Dictionary<object, string> WhiteBalanceModes = new Dictionary<object, string>
    {
        {2, "Auto"},
        {4, "Sunny"},
        {5, "Fluorescent"},
        {6, "Incandescent"},
        {7, "Flash"},
        {32784, "Cloudy"},
        {32785, "Shade"},
        {32786, "Choose color temp."},
        {32787, "Preset manual"}
    };

    /// <summary>
    /// Labels for 20490 (0x500A, FocusMode): key 1 plus 0x8010, 0x8011 and 0x8013 (32784, 32785,
    /// 32787). There is no entry for 0x8012, so a value of 32786 finds no label here.
    /// </summary>
    private static readonly Dictionary<object, string> FocusModes = new Dictionary<object, string>
    {
        {1, "Manual focus"},
        {32784, "Single AF servo"},
        {32785, "Continuous AF servo"},
        {32787, "Constant AF servo"}
    };

    /// <summary>
    /// Labels for 20491 (0x500B, ExposureMeteringMode). MovieMeteringModes holds the same keys with
    /// the same labels, except spot metering at 4, which only this photo table lists.
    /// </summary>
    private static readonly Dictionary<object, string> MeteringModes = new Dictionary<object, string>
    {
        {2, "Center-weighted metering"},
        {3, "Matrix metering"},
        {4, "Spot metering"},
        {32784, "Highlight-weighted metering"}
    };

    /// <summary>
    /// Labels for 20492 (0x500C, FlashMode): keys 2 and 4 below 0x8000, then the run 32784–32787
    /// (0x8010–0x8013). Keys 0, 1 and 3 have no label.
    /// </summary>
    private static readonly Dictionary<object, string> FlashModes = new Dictionary<object, string>
    {
        {2, "Flash off"},
        {4, "Red-eye reduction"},
        {32784, "Front curtain sync"},
        {32785, "Slow sync"},
        {32786, "Rear curtain sync"},
        {32787, "Red-eye reduction slow sync"}
    };

    /// <summary>
    /// Labels for 20494 (0x500E, ExposureProgramMode), keys 1–4. Each label starts with a bracketed
    /// letter, so 3 gives "[A] Aperture priority auto". Key 0 has no label.
    /// </summary>
    private static readonly Dictionary<object, string> ShootingModes = new Dictionary<object, string>
    {
        {1, "[M] Manual"},
        {2, "[P] Program auto"},
        {3, "[A] Aperture priority auto"},
        {4, "[S] Shutter priority auto"}
    };

    /// <summary>
    /// Labels for 20499 (0x5013, StillCaptureMode): keys 1 and 2, then 0x8010–0x8012 (32784–32786),
    /// 0x8016 (32790) and 0x8018 (32792). The gaps at 32787–32789 and 32791 carry no label.
    /// </summary>
    private static readonly Dictionary<object, string> ReleaseModes = new Dictionary<object, string>
    {
        {1 , "Single-frame shooting (S)"},
        {2 , "Continuous high-speed shooting (CH)"},
        {32784 , "Continuous low-speed shooting (CL)"},
        {32785, "Self-timer"},
        {32786 , "Mirror-up shooting" },
        {32790 , "Quiet shooting" },
        {32792 , "Quiet continuous shooting" }
    };

    /// <summary>
    /// Labels for 20508 (0x501C, FocusMeteringMode): key 2, then the unbroken run 32784–32789,
    /// which is 0x8010–0x8015. Three labels name dynamic-area variants that differ only in the
    /// point count in parentheses: 25 at key 2, 72 at 32787 and 153 at 32788.
    /// </summary>
    private static readonly Dictionary<object, string> AfAreaModes = new Dictionary<object, string>
    {
        {2 , "Dynamic AF mode (25 points)" },
        {32784 , "Single-point AF mode" },
        {32785 , "Auto-area AF mode" },
        {32786 , "3D-tracking" },
        {32787 , "Dynamic AF mode (72 points)" },
        {32788 , "Dynamic AF mode (153 points)" },
        {32789 , "Group area AF"}
    };

    /// <summary>
    /// Labels for 53264 (ShootingMenuBank), mapping indexes 0–3 to the letters A–D. The four
    /// bank-name entries use the next four codes, so bank n is named by property 53265 + n. For
    /// example, bank 2, "C", is named by 53267 (ShootingBankNameC).
    /// </summary>
    private static readonly Dictionary<object, string> ShootingMenuBanks = new Dictionary<object, string>
    {
        {0, "A"},
        {1, "B"},
        {2, "C"},
        {3, "D"}
    };

    /// <summary>
    /// Labels for 53269 (ResetShootingMenu): 0 No and 1 Yes. Its Properties entry passes tltrlt.tl,
    /// like the other reset entries 53597 and 53317. The movie resets 53774 and 53813 combine
    /// tltrlt.tl with tltrlt.lr.
    /// </summary>
    private static readonly Dictionary<object, string> ResetShootingMenuOptions = new Dictionary<object, string>
    {
        {0, "No"},
        {1, "Yes (for setting only)"}
    };

    /// <summary>
    /// Off/On labels for 53375 (ExtendShootingMenu), with 0 for Off and 1 for On, the usual order
    /// in this class. AutoImageRotationOptions and ExposureIndicatorLightupStates are the only
    /// tables here that put On at 0.
    /// </summary>
    private static readonly Dictionary<object, string> ExtendedMenuBanksOptions = new Dictionary<object, string>
    {
        {0, "Off"},
        {1, "On"}
    };

    /// <summary>
    /// Labels for 53590 (PrimarySlot). The keys are zero-based, so 0 is Slot 1 and 1 is Slot 2.
    /// MovieRecordDestinations uses the same zero-based mapping, while ActiveSlots uses the slot
    /// number as the key and 0 for no card.
    /// </summary>
    private static readonly Dictionary<object, string> PrimarySlots = new Dictionary<object, string>
    {
        {0 , "Slot 1"},
        {1 , "Slot 2"}
    };

    /// <summary>
    /// Labels for 53576 (Slot2ImageSaveMode), three choices 0–2 for what the second slot holds. Key
    /// 2 splits formats between the slots by type.
    /// </summary>
    private static readonly Dictionary<object, string> SecondarySlotFunctions = new Dictionary<object, string>
    {
        {0 , "Overflow"},
        {1 , "Backup"},
        {2 , "RAW primary - JPEG secondary"}
    };

    /// <summary>
    /// Labels for 53296 (CaptureAreaCrop): 0 for the DX area and 1 for the 1.3x crop.
    /// MovieImageAreas is a separate dictionary with the same two pairs, used by the movie entry
    /// 53775.
    /// </summary>
    private static readonly Dictionary<object, string> ImageAreas = new Dictionary<object, string>
    {
        {0 , "DX"},
        {1 , "1.3x"}
    };

    /// <summary>
    /// Labels for 53270 (RawCompressionType), three compression choices at 0–2, with uncompressed
    /// last at 2.
    /// </summary>
    private static readonly Dictionary<object, string> RawCompressionTypes = new Dictionary<object, string>
    {
        {0 , "Lossless compressed"},
        {1 , "Compressed"},
        {2 , "Uncompressed"}
    };

    /// <summary>
    /// Labels for 53577 (RawCompressionBitMode). The key is an index, not the bit count, so 1 means
    /// 14-bit. ImageBitDepths, in contrast, uses the bit count itself as the key.
    /// </summary>
    private static readonly Dictionary<object, string> RawBitDepths = new Dictionary<object, string>
    {
        {0 , "12-bit"},
        {1 , "14-bit"}
    };

    /// <summary>
    /// Labels for 53569 (WbAutoType), the sub-type of the Auto white balance mode (key 2 of
    /// WhiteBalanceModes). MovieWbAutoTypes is a separate dictionary with the same three pairs.
    /// </summary>
    private static readonly Dictionary<object, string> WbAutoTypes = new Dictionary<object, string>
    {
        {0 , "Normal"},
        {1 , "Keep warm lighting colors"},
        {2 , "White priority"}
    };

    /// <summary>
    /// Labels for 53583 (WbFluorescentType): seven light sources at keys 0–6. MovieFluorescentTypes
    /// holds the same seven pairs in a separate object, so a change to one table leaves the other
    /// as it was.
    /// </summary>
    private static readonly Dictionary<object, string> FluorescentTypes = new Dictionary<object, string>
    {
        {0 , "Sodium lamp mixed light"},
        {1 , "Cool white fluorescent lamp"},
        {2 , "Warm white fluorescent lamp"},
        {3 , "White fluorescent lamp"},
        {4 , "Day white fluorescent lamp"},
        {5 , "Daylight fluorescent lamp"},
        {6 , "High color-temperature mercury lamp"}
    };

    /// <summary>
    /// Labels for 53279 (WbPresetDataNo): key n names preset d-n for n from 1 to 6, and key 0 has
    /// no entry. Each preset also has its own value, fine-tune, comment and protect entries in
    /// Properties; for example, d-1 uses 53286, 53586, 53281 and 53592.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresets = new Dictionary<object, string>
    {
        {1 , "d-1"},
        {2 , "d-2"},
        {3 , "d-3"},
        {4 , "d-4"},
        {5 , "d-5"},
        {6 , "d-6"}
    };

    /// <summary>
    /// Off/On labels for 53592, the protection of preset d-1. The six protect tables hold identical
    /// pairs but are distinct objects, one per preset entry, so editing one does not change the
    /// others.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect1 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53593, the protection of preset d-2. It follows directly after the d-1
    /// protect code.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect2 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53594, the protection of preset d-3.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect3 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53596, the protection of preset d-4. The code skips 53595, which
    /// Properties gives to ActiveFolder.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect4 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53308, the protection of preset d-5. The d-5 and d-6 entries sit in the
    /// 53304–53311 block: comment, fine-tune, protect and value for d-5 at 53304, 53306, 53308 and
    /// 53310.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect5 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53309, the protection of preset d-6. Its sibling entries are comment
    /// 53305, fine-tune 53307 and value 53311.
    /// </summary>
    private static readonly Dictionary<object, string> WbPresetProtect6 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53597 (WhiteBalanceReset): No at 0 and Yes at 1, the same pairs as every reset
    /// table in this class.
    /// </summary>
    private static readonly Dictionary<object, string> WhiteBalanceResetOptions = new Dictionary<object, string>
    {
        {0 , "No"},
        {1 , "Yes (for setting only)"}
    };

    /// <summary>
    /// Labels for 53298 (ColorSpace): 0 is sRGB and 1 is the wider space.
    /// </summary>
    private static readonly Dictionary<object, string> ColorSpaces = new Dictionary<object, string>
    {
        {0 , "sRGB"},
        {1 , "Adobe RGB"}
    };

    /// <summary>
    /// Labels for 53582 (Active-D-Lighting). Key 0 is Auto and Off sits at 1, so the level does not
    /// rise from zero; keys 2–5 run from Low to Extra high. AdlBracketingSteps uses different keys
    /// for the same words: Normal is 3 here and 2 there.
    /// </summary>
    private static readonly Dictionary<object, string> ActiveDLightingLevels = new Dictionary<object, string>
    {
        {0 , "Auto"},
        {1 , "Off"},
        {2 , "Low"},
        {3 , "Normal"},
        {4 , "High"},
        {5 , "Extra high"}
    };

    /// <summary>
    /// Labels for 53552 (HDRMode): 0 off, 1 a single photo, 2 a series.
    /// </summary>
    private static readonly Dictionary<object, string> HdrModes = new Dictionary<object, string>
    {
        {0 , "Off" },
        {1 , "On (single photo)" },
        {2 , "On (series)"}
    };

    /// <summary>
    /// Labels for 53553 (HDREv). For keys 1–3 the key equals the EV difference in the label, so 2
    /// gives 2EV. Key 0 stands for Auto, not zero EV.
    /// </summary>
    private static readonly Dictionary<object, string> HdrExposureDifferentials = new Dictionary<object, string>
    {
        {0 , "Auto" },
        {1 , "1EV" },
        {2 , "2EV" },
        {3 , "3EV" }
    };

    /// <summary>
    /// Labels for 53554 (HDRSmoothing). The order runs from High at 0 down to Low at 2, the
    /// opposite of HighIsoNrLevels, where higher keys mean stronger settings.
    /// </summary>
    private static readonly Dictionary<object, string> HdrSmoothingLevels = new Dictionary<object, string>
    {
        {0 , "High" },
        {1 , "Normal" },
        {2 , "Low" }
    };

    /// <summary>
    /// Labels for 53495 (VignetteControl): High, Normal and Low at 0–2, with Off last at 3, so 0 is
    /// the strongest setting, not Off.
    /// </summary>
    private static readonly Dictionary<object, string> VignetteControlLevels = new Dictionary<object, string>
    {
        {0 , "High" },
        {1 , "Normal" },
        {2 , "Low" },
        {3 , "Off" }
    };

    /// <summary>
    /// Off/On labels for 53496 (AutoDistortion), with 0 Off and 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> AutoDistortionOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53355, whose property name is NoiseReduction. The high ISO variant, 53360,
    /// uses the four-level HighIsoNrLevels instead.
    /// </summary>
    private static readonly Dictionary<object, string> LongExposureNrOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53360 (NoiseReductionHiIso): 0 Off, then Low, Normal and High at 1–3.
    /// MovieHighIsoNrLevels holds the same four pairs for 53814.
    /// </summary>
    private static readonly Dictionary<object, string> HighIsoNrLevels = new Dictionary<object, string>
    {
        {0 , "Off" },
        {1 , "Low" },
        {2 , "Normal" },
        {3 , "High" }
    };

    /// <summary>
    /// Off/On labels for 53332 (ISOAutoControl). The limits that apply when it is on are 53635,
    /// 53657 and 53604.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoControlOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53635 (ISOAutoHighLimit). Keys 0–32 are ISO values with four keys per doubling,
    /// so at multiples of four ISO = 200 × 2^(key/4); for example, key 20 gives 200 × 32 = 6400.
    /// Keys 33–40 are Hi settings and 41 reads No flash attached, so not every label parses as a
    /// number. FlashIsoAutoHighLimits holds the same 42 pairs, and MovieIsoAutoHighLimits stops at
    /// 40.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoHighLimits = new Dictionary<object, string>
    {
        {0 , "200" },
        {1 , "250" },
        {2 , "280" },
        {3 , "320" },
        {4 , "400" },
        {5 , "500" },
        {6 , "560" },
        {7 , "640" },
        {8 , "800" },
        {9 , "1000" },
        {10 , "1100" },
        {11 , "1250" },
        {12 , "1600" },
        {13 , "2000" },
        {14 , "2200" },
        {15 , "2500" },
        {16 , "3200" },
        {17 , "4000" },
        {18 , "4500" },
        {19 , "5000" },
        {20 , "6400" },
        {21 , "8000" },
        {22 , "9000" },
        {23 , "10000" },
        {24 , "12800" },
        {25 , "16000" },
        {26 , "18000" },
        {27 , "20000" },
        {28 , "25600" },
        {29 , "32000" },
        {30 , "36000" },
        {31 , "40000" },
        {32 , "51200" },
        {33 , "Hi 0.3" },
        {34 , "Hi 0.5" },
        {35 , "Hi 0.7" },
        {36 , "Hi 1" },
        {37 , "Hi 2" },
        {38 , "Hi 3" },
        {39 , "Hi 4" },
        {40 , "Hi 5" },
        {41 , "No flash attached" }
    };

    /// <summary>
    /// Labels for 53604 (ISOAutoShutterTime). Keys grow as the time lengthens, from 1/4000 sec. at
    /// 0 to 30 sec. at 31, and 32 means Auto. Steps are a third of a stop up to 1/30 at key 21;
    /// after that each key doubles the time, so 22 is 1/15 and 26 is 1 sec. The correction entry
    /// 53748, described for the Auto case, passes a tttrlr instance rather than a table.
    /// </summary>
    private static readonly Dictionary<object, string> IsoAutoShutterTimes = new Dictionary<object, string>
    {
        {0 , "1/4000 sec."},
        {1 , "1/3200 sec."},
        {2 , "1/2500 sec."},
        {3 , "1/2000 sec."},
        {4 , "1/1600 sec."},
        {5 , "1/1250 sec."},
        {6 , "1/1000 sec."},
        {7 , "1/800 sec."},
        {8 , "1/640 sec."},
        {9 , "1/500 sec."},
        {10 , "1/400 sec."},
        {11 , "1/320 sec."},
        {12 , "1/250 sec."},
        {13 , "1/200 sec."},
        {14 , "1/160 sec."},
        {15 , "1/125 sec."},
        {16 , "1/100 sec."},
        {17 , "1/80 sec."},
        {18 , "1/60 sec."},
        {19 , "1/50 sec."},
        {20 , "1/40 sec."},
        {21 , "1/30 sec."},
        {22 , "1/15 sec."},
        {23 , "1/8 sec."},
        {24 , "1/4 sec."},
        {25 , "1/2 sec."},
        {26 , "1 sec."},
        {27 , "2 sec."},
        {28 , "4 sec."},
        {29 , "8 sec."},
        {30 , "15 sec."},
        {31 , "30 sec."},
        {32 , "Auto"}
    };

    /// <summary>
    /// Labels for 53368 (BracketingType), five bracketing sets at 0–4. The per-kind state, steps
    /// and patterns live in the Bracketing group entries 53440–53447.
    /// </summary>
    private static readonly Dictionary<object, string> BracketingTypes = new Dictionary<object, string>
    {
        {0 , "AE & flash" },
        {1 , "AE only" },
        {2 , "Flash only" },
        {3 , "WB bracketing" },
        {4 , "ADL bracketing" }
    };

    /// <summary>
    /// Off/On labels for the photo flicker setting 53431. The movie counterpart, 53300, uses
    /// DecreaseFlickerOptions, which lists frequencies instead.
    /// </summary>
    private static readonly Dictionary<object, string> FlickerReductionOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53774 (MovieResetShootingMenu). It has the same No/Yes pairs as
    /// ResetShootingMenuOptions, held in a separate object.
    /// </summary>
    private static readonly Dictionary<object, string> MovieResetShootingMenuOptions = new Dictionary<object, string>
    {
        {0 , "No"},
        {1 , "Yes (for setting only)"}
    };

    /// <summary>
    /// Labels for 53411 (MovieRecordDestination). The keys are zero-based like PrimarySlots, so 1
    /// is Slot 2.
    /// </summary>
    private static readonly Dictionary<object, string> MovieRecordDestinations = new Dictionary<object, string>
    {
        {0 , "Slot 1"},
        {1 , "Slot 2"}
    };

    /// <summary>
    /// Labels for 53408 (MovieRecordScreenSize). Keys 0–2 are 3840×2160, 3–7 are 1920×1080 and 8–9
    /// are 1280×720, each run ordered from the highest frame rate down. The labels use the
    /// multiplication sign, while ImageSizes keys use the letter x; this matters only to code that
    /// parses the text.
    /// </summary>
    private static readonly Dictionary<object, string> MovieScreenSizes = new Dictionary<object, string>
    {
        {0 , "3840×2160 30p"},
        {1 , "3840×2160 25p"},
        {2 , "3840×2160 24p"},
        {3 , "1920×1080 60p"},
        {4 , "1920×1080 50p"},
        {5 , "1920×1080 30p"},
        {6 , "1920×1080 25p"},
        {7 , "1920×1080 24p"},
        {8 , "1280×720 60p"},
        {9 , "1280×720 50p"}
    };

    /// <summary>
    /// Labels for 53415 (MovieRecordQuality): 0 Normal, 1 High quality.
    /// </summary>
    private static readonly Dictionary<object, string> MovieQualities = new Dictionary<object, string>
    {
        {0 , "Normal"},
        {1 , "High quality"}
    };

    /// <summary>
    /// Labels for 53410 (MovieRecordMicrophoneLevel): 0 is automatic, 4 turns the microphone off
    /// and 5 is manual, while 1–3 are labelled Reserved. The manual level itself is a separate
    /// entry, 53416, which passes no table.
    /// </summary>
    private static readonly Dictionary<object, string> MicrophoneLevels = new Dictionary<object, string>
    {
        {0 , "Auto sensitivity"},
        {1 , "Reserved"},
        {2 , "Reserved"},
        {3 , "Reserved"},
        {4 , "Microphone off"},
        {5 , "Manual sensitivity"}
    };

    /// <summary>
    /// Labels for 53420, whose property name is MovieRecordingZone: 0 wide range, 1 vocal range.
    /// </summary>
    private static readonly Dictionary<object, string> FrequencyResponses = new Dictionary<object, string>
    {
        {0 , "Wide range"},
        {1 , "Vocal range"}
    };

    /// <summary>
    /// Off/On labels for 53418 (MovieWindNoiseReduction), 0 Off and 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> WindNoiseReductionOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53775 (MovieCaptureAreaCrop). It has the same pairs as ImageAreas, which serves
    /// the photo area 53296, but in a distinct dictionary.
    /// </summary>
    private static readonly Dictionary<object, string> MovieImageAreas = new Dictionary<object, string>
    {
        {0 , "DX"},
        {1 , "1.3x"}
    };

    /// <summary>
    /// Labels for 53818 (MovieWhiteBalance). It shares keys and labels with WhiteBalanceModes,
    /// except that Flash (7) is absent and 32789 (0x8015) means Same as photo settings. In
    /// Properties, a movie entry that has a photo twin swaps tltrlt.l for tltrlt.lr, as here
    /// against 20485, or ORs tltrlt.lr onto the twin's other member, as 53813 does with tltrlt.tl
    /// and 53778 with tltrlt.lt.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWhiteBalanceModes = new Dictionary<object, string>
    {
        {2, "Auto"},
        {4 , "Sunny"},
        {5 , "Fluorescent"},
        {6 , "Incandescent"},
        {32784 , "Cloudy"},
        {32785 , "Shade"},
        {32786 , "Choose color temp."},
        {32787 , "Preset manual"},
        {32789 , "Same as photo settings"}
    };

    /// <summary>
    /// Labels for 53777 (MovieWbAutoType). It has the same three pairs as WbAutoTypes, kept as a
    /// separate object.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbAutoTypes = new Dictionary<object, string>
    {
        {0 , "Normal"},
        {1 , "Keep warm lighting colors"},
        {2 , "White priority"}
    };

    /// <summary>
    /// Labels for 53780 (MovieWbFluorescentType): the same seven light sources at the same keys as
    /// FluorescentTypes.
    /// </summary>
    private static readonly Dictionary<object, string> MovieFluorescentTypes = new Dictionary<object, string>
    {
        {0 , "Sodium lamp mixed light"},
        {1 , "Cool white fluorescent lamp"},
        {2 , "Warm white fluorescent lamp"},
        {3 , "White fluorescent lamp"},
        {4 , "Day white fluorescent lamp"},
        {5 , "Daylight fluorescent lamp"},
        {6 , "High color-temperature mercury lamp"}
    };

    /// <summary>
    /// Labels for 53788 (MovieWbPresetDataNo): key n names d-n for n from 1 to 6. The movie preset
    /// codes are regular: for preset n the comment is 53788 + n, the value 53794 + n, the fine-tune
    /// 53800 + n and the protect flag 53806 + n. For example, d-3 uses 53791, 53797, 53803 and
    /// 53809.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresets = new Dictionary<object, string>
    {
        {1 , "d-1"},
        {2 , "d-2"},
        {3 , "d-3"},
        {4 , "d-4"},
        {5 , "d-5"},
        {6 , "d-6"}
    };

    /// <summary>
    /// Off/On labels for 53807, the protection of movie preset d-1. Each movie preset has its own
    /// such table, each a separate dictionary with the same two pairs.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect1 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53808, the protection of movie preset d-2.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect2 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53809, the protection of movie preset d-3.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect3 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53810, the protection of movie preset d-4.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect4 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53811, the protection of movie preset d-5.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect5 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53812, the protection of movie preset d-6 and the last code in the run
    /// 53807–53812.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWbPresetProtect6 = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53813 (MovieWhiteBalanceReset): No at 0 and Yes at 1, as in every reset table
    /// here.
    /// </summary>
    private static readonly Dictionary<object, string> MovieWhiteBalanceResetOptions = new Dictionary<object, string>
    {
        {0 , "No"},
        {1 , "Yes (for setting only)"}
    };

    /// <summary>
    /// Labels for 53814 (MovieNoiseReductionHiIso): the same Off-to-High scale at the same keys as
    /// HighIsoNrLevels.
    /// </summary>
    private static readonly Dictionary<object, string> MovieHighIsoNrLevels = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "Low"},
        {2 , "Normal"},
        {3 , "High"}
    };

    /// <summary>
    /// Off/On labels for 53421, auto ISO control in movie mode M. The ceiling it uses is 53422.
    /// </summary>
    private static readonly Dictionary<object, string> MovieIsoAutoControlOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53422 (MovieISOAutoHighLimit): the ISO and Hi ladder of IsoAutoHighLimits at the
    /// same keys 0–40, without key 41, so a movie value of 41 finds no label here. At multiples of
    /// four ISO = 200 × 2^(key/4); for example, key 24 gives 12800.
    /// </summary>
    private static readonly Dictionary<object, string> MovieIsoAutoHighLimits = new Dictionary<object, string>
    {
        {0 , "200"},
        {1 , "250"},
        {2 , "280"},
        {3 , "320"},
        {4 , "400"},
        {5 , "500"},
        {6 , "560"},
        {7 , "640"},
        {8 , "800"},
        {9 , "1000"},
        {10 , "1100"},
        {11 , "1250"},
        {12 , "1600"},
        {13 , "2000"},
        {14 , "2200"},
        {15 , "2500"},
        {16 , "3200"},
        {17 , "4000"},
        {18 , "4500"},
        {19 , "5000"},
        {20 , "6400"},
        {21 , "8000"},
        {22 , "9000"},
        {23 , "10000"},
        {24 , "12800"},
        {25 , "16000"},
        {26 , "18000"},
        {27 , "20000"},
        {28 , "25600"},
        {29 , "32000"},
        {30 , "36000"},
        {31 , "40000"},
        {32 , "51200"},
        {33 , "Hi 0.3"},
        {34 , "Hi 0.5"},
        {35 , "Hi 0.7"},
        {36 , "Hi 1"},
        {37 , "Hi 2"},
        {38 , "Hi 3"},
        {39 , "Hi 4"},
        {40 , "Hi 5"}
    };

    /// <summary>
    /// Labels for 53300 (DecreaseFlicker): 0 is 50 Hz, 1 is 60 Hz and 2 is Auto, so the key is not
    /// the frequency.
    /// </summary>
    private static readonly Dictionary<object, string> DecreaseFlickerOptions = new Dictionary<object, string>
    {
        {0 , "50 Hz"},
        {1 , "60 Hz"},
        {2 , "Auto"}
    };

    /// <summary>
    /// Off/On labels for 54036 (ElectronicVR), which is 0xD314 in hexadecimal.
    /// </summary>
    private static readonly Dictionary<object, string> ElectronicVrOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53312 (CustomSettingBank), mapping 0–3 to A–D. As with the shooting banks, bank n
    /// is named by property 53313 + n, so bank D (3) is named by 53316.
    /// </summary>
    private static readonly Dictionary<object, string> CustomSettingBanks = new Dictionary<object, string>
    {
        {0 , "A"},
        {1 , "B"},
        {2 , "C"},
        {3 , "D"}
    };

    /// <summary>
    /// Labels for 53317 (ResetCustomSetting), whose entry passes tltrlt.tl like the other reset
    /// entries.
    /// </summary>
    private static readonly Dictionary<object, string> ResetCustomSettingOptions = new Dictionary<object, string>
    {
        {0 , "No"},
        {1 , "Yes (for setting only)"}
    };

    /// <summary>
    /// Labels for 53320 (DynamicAFonAFC): four choices at 0–3, two single priorities followed by
    /// the two combined orders.
    /// </summary>
    private static readonly Dictionary<object, string> AfcPrioritySelections = new Dictionary<object, string>
    {
        {0 , "Release"},
        {1 , "Focus"},
        {2 , "Release + focus"},
        {3 , "Focus + release"}
    };

    /// <summary>
    /// Labels for 53321 (DynamicAFonAFS). The order is Focus then Release, the reverse of the first
    /// two keys in AfcPrioritySelections, so key 0 means different things in the two tables.
    /// </summary>
    private static readonly Dictionary<object, string> AfsPrioritySelections = new Dictionary<object, string>
    {
        {0 , "Focus"},
        {1 , "Release"}
    };

    /// <summary>
    /// Off/On labels for 53405 (FaceDetection), 0 Off and 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> FaceDetectionOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53406, whose property name, 3DTrackingCaptureArea, starts with a digit: 0 Wide, 1
    /// Normal.
    /// </summary>
    private static readonly Dictionary<object, string> TrackingCaptureAreas = new Dictionary<object, string>
    {
        {0 , "Wide"},
        {1 , "Normal"}
    };

    /// <summary>
    /// Labels for 53389 (EnableAFAreaPoint). The key is an index, not a count, and the counts fall
    /// as it rises, so 0 is 55 points and 1 is 15 points.
    /// </summary>
    private static readonly Dictionary<object, string> FocusPointCounts = new Dictionary<object, string>
    {
        {0 , "55 points"},
        {1 , "15 points"}
    };

    /// <summary>
    /// Labels for 53623 (AFModeRestrictions): 0 lifts the restriction, while 1 and 2 each restrict
    /// to one focus mode.
    /// </summary>
    private static readonly Dictionary<object, string> AfModeRestrictionOptions = new Dictionary<object, string>
    {
        {0 , "No restrictions"},
        {1 , "AF-S"},
        {2 , "AF-C"}
    };

    /// <summary>
    /// Labels for 53327 (FocusAreaSelect): 0 no wrap, 1 wrap.
    /// </summary>
    private static readonly Dictionary<object, string> FocusPointWrapOptions = new Dictionary<object, string>
    {
        {0 , "No wrap"},
        {1 , "Wrap"}
    };

    /// <summary>
    /// Labels for 53333 (IsoStep). IsoSteps, ExposureEvSteps and ExposureCompEvSteps hold the same
    /// three pairs, 0 a third step, 1 a half step and 2 a full step, each as its own object for its
    /// own property.
    /// </summary>
    private static readonly Dictionary<object, string> IsoSteps = new Dictionary<object, string>
    {
        {0 , "1/3 step"},
        {1 , "1/2 step"},
        {2 , "1 step"}
    };

    /// <summary>
    /// Labels for 53334 (ExposureEVStep), on the same third-, half- and full-step scale as
    /// IsoSteps.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureEvSteps = new Dictionary<object, string>
    {
        {0 , "1/3 step"},
        {1 , "1/2 step"},
        {2 , "1 step"}
    };

    /// <summary>
    /// Labels for 53335 (ExposureCompEVStep), again the third-, half- and full-step scale at keys
    /// 0–2.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureCompEvSteps = new Dictionary<object, string>
    {
        {0 , "1/3 step"},
        {1 , "1/2 step"},
        {2 , "1 step"}
    };

    /// <summary>
    /// Labels for 53407 (MatrixMetering). The two values switch face detection, so 1 reads Face
    /// detection On.
    /// </summary>
    private static readonly Dictionary<object, string> MatrixMeteringOptions = new Dictionary<object, string>
    {
        {0 , "Face detection Off"},
        {1 , "Face detection On"}
    };

    /// <summary>
    /// Labels for 53337 (CenterWeightedExRange). Keys 0–3 give a circle diameter in millimetres
    /// that grows with the key, and 4 is Average rather than a size.
    /// </summary>
    private static readonly Dictionary<object, string> CenterWeightedAreas = new Dictionary<object, string>
    {
        {0 , "Φ6 mm"},
        {1 , "Φ8 mm"},
        {2 , "Φ10 mm"},
        {3 , "Φ13 mm"},
        {4 , "Average"}
    };

    /// <summary>
    /// Labels for 53352 (CSpeedLow). Frames per second fall as the key rises: fps = 9 − key, so key
    /// 0 is 9 fps and key 6 is 3 fps. Keys above 8 have no label.
    /// </summary>
    private static readonly Dictionary<object, string> ContinuousLowSpeeds = new Dictionary<object, string>
    {
        {0 , "9 fps"},
        {1 , "8 fps"},
        {2 , "7 fps"},
        {3 , "6 fps"},
        {4 , "5 fps"},
        {5 , "4 fps"},
        {6 , "3 fps"},
        {7 , "2 fps"},
        {8 , "1 fps"}
    };

    /// <summary>
    /// Labels for 53354 (ExposureDelay). For keys 0–2 the delay in seconds is 3 − key, so 1 gives 2
    /// s, and key 3 turns the delay off. Key 0 is the longest delay, not Off.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureDelayModes = new Dictionary<object, string>
    {
        {0 , "3 s"},
        {1 , "2 s"},
        {2 , "1 s"},
        {3 , "Off"}
    };

    /// <summary>
    /// Off/On labels for 53773 (ElectronicFrontCurtainShutter), 0 Off and 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> ElectronicFrontCurtainShutterOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53356 (NumberingMode). Besides Off and On, key 2 requests a reset and is marked
    /// for setting only, like the Yes entries of the reset tables.
    /// </summary>
    private static readonly Dictionary<object, string> FileNumberSequenceOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"},
        {2 , "Reset (for setting only)"}
    };

    /// <summary>
    /// Labels for 53364 (FlashSyncSpeed). Keys 0 and 1 both read 1/250 s and differ only by the
    /// auto FP note; keys 2–7 then step down to 1/60 s.
    /// </summary>
    private static readonly Dictionary<object, string> FlashSyncSpeeds = new Dictionary<object, string>
    {
        {0 , "1/250 s (auto FP)"},
        {1 , "1/250 s"},
        {2 , "1/200 s"},
        {3 , "1/160 s"},
        {4 , "1/125 s"},
        {5 , "1/100 s"},
        {6 , "1/80 s"},
        {7 , "1/60 s"}
    };

    /// <summary>
    /// Labels for 53365, whose property name is FlashSlowSpeedLimit. Keys 0–11 run from 1/60 s to
    /// 30 s, each step roughly doubling the time, so key 6 is 1 s and key 9 is 8 s.
    /// </summary>
    private static readonly Dictionary<object, string> FlashShutterSpeeds = new Dictionary<object, string>
    {
        {0 , "1/60 s"},
        {1 , "1/30 s"},
        {2 , "1/15 s"},
        {3 , "1/8 s"},
        {4 , "1/4 s"},
        {5 , "1/2 s"},
        {6 , "1 s"},
        {7 , "2 s"},
        {8 , "4 s"},
        {9 , "8 s"},
        {10 , "15 s"},
        {11 , "30 s"}
    };

    /// <summary>
    /// Labels for 53528 (ExposureCompFlashUsed): 0 entire frame, 1 background only.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureCompFlashOptions = new Dictionary<object, string>
    {
        {0 , "Entire frame"},
        {1 , "Background only"}
    };

    /// <summary>
    /// Labels for 53369 (SelectBracketChangeFactor): four combinations at 0–3 of what changes
    /// during bracketing in mode M, every one of which includes flash.
    /// </summary>
    private static readonly Dictionary<object, string> AutoBracketingModeMOptions = new Dictionary<object, string>
    {
        {0 , "Flash/speed"},
        {1 , "Flash/speed/aperture"},
        {2 , "Flash/aperture"},
        {3 , "Flash only"}
    };

    /// <summary>
    /// Labels for 53370 (BracketingOrder): 0 takes the unchanged frame first, while 1 places it
    /// between the minus and plus frames.
    /// </summary>
    private static readonly Dictionary<object, string> BracketingOrders = new Dictionary<object, string>
    {
        {0 , "[0] -> [-] -> [+]"},
        {1 , "[-] -> [0] -> [+]"}
    };

    /// <summary>
    /// Labels for 53383 (CommandDialSetting): 0 sub-command dial, 1 aperture ring.
    /// </summary>
    private static readonly Dictionary<object, string> ApertureSettingDials = new Dictionary<object, string>
    {
        {0 , "Sub-command dial"},
        {1 , "Aperture ring"}
    };

    /// <summary>
    /// Off/On labels for 53522 (TVLockSetting). The aperture twin, 53523, uses ApertureLockOptions,
    /// which has the same pairs.
    /// </summary>
    private static readonly Dictionary<object, string> ShutterSpeedLockOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Off/On labels for 53523 (AVLockSetting), 0 Off and 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> ApertureLockOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53655 (MovieReleaseButton): with 0 the shutter button takes photos, with 1 it
    /// records movies. Its entry sits in the custom setting group but passes tltrlt.lr, like the
    /// movie menu entries.
    /// </summary>
    private static readonly Dictionary<object, string> MovieReleaseButtonOptions = new Dictionary<object, string>
    {
        {0 , "Take photos"},
        {1 , "Record movies"}
    };

    /// <summary>
    /// Labels for 53391 (ImageSensorCleaning): 0 none, 1 at startup, 2 at shutdown and 3 both,
    /// which equals 1 | 2 if the value is read as two bits.
    /// </summary>
    private static readonly Dictionary<object, string> ImageSensorCleaningOptions = new Dictionary<object, string>
    {
        {0 , "Cleaning off"},
        {1 , "Clean at startup"},
        {2 , "Clean at shutdown"},
        {3 , "Clean at startup & shutdown"}
    };

    /// <summary>
    /// Labels for 53393 (EnableComment). The comment text itself is 53392, which passes no table.
    /// </summary>
    private static readonly Dictionary<object, string> CommentAttachOptions = new Dictionary<object, string>
    {
        {0 , "Not attached"},
        {1 , "Attached"}
    };

    private static readonly Dictionary<object, string> CopyrightAttachOptions = new Dictionary<object, string>
    {
        {0 , "Not attached"},
        {1 , "Attached"}
    };

    /// <summary>
    /// Labels for 53344 (IPTCPresetSelect). Only 0 is listed, so any other value has no label in
    /// this table.
    /// </summary>
    private static readonly Dictionary<object, string> IptcPresetOptions = new Dictionary<object, string>
    {
        {0 , "Not attached"}
    };

    /// <summary>
    /// Labels for 53294 (FmmManualSetting). Key 0 means not set, and keys 1–40 index an ascending
    /// list of focal lengths, from 6mm at 1 to 4000mm at 40. The key is a position in that list,
    /// not the length, so 14 gives 50mm. The lens number, 53395, passes no table.
    /// </summary>
    private static readonly Dictionary<object, string> NonCpuFocalLengths = new Dictionary<object, string>
    {
        {0 , "Not set"},
        {1 , "6mm"},
        {2 , "8mm"},
        {3 , "13mm"},
        {4 , "15mm"},
        {5 , "16mm"},
        {6 , "18mm"},
        {7 , "20mm"},
        {8 , "24mm"},
        {9 , "25mm"},
        {10 , "28mm"},
        {11 , "35mm"},
        {12 , "43mm"},
        {13 , "45mm"},
        {14 , "50mm"},
        {15 , "55mm"},
        {16 , "58mm"},
        {17 , "70mm"},
        {18 , "80mm"},
        {19 , "85mm"},
        {20 , "86mm"},
        {21 , "100mm"},
        {22 , "105mm"},
        {23 , "135mm"},
        {24 , "180mm"},
        {25 , "200mm"},
        {26 , "300mm"},
        {27 , "360mm"},
        {28 , "400mm"},
        {29 , "500mm"},
        {30 , "600mm"},
        {31 , "800mm"},
        {32 , "1000mm"},
        {33 , "1200mm"},
        {34 , "1400mm"},
        {35 , "1600mm"},
        {36 , "2000mm"},
        {37 , "2400mm"},
        {38 , "2800mm"},
        {39 , "3200mm"},
        {40 , "4000mm"}
    };

    /// <summary>
    /// Labels for 53295 (F0ManualSetting). Key 0 means not set, and keys 1–22 index f-numbers from
    /// F1.2 up to F22. As with the focal lengths, the key is a list position, so 12 gives F5.6.
    /// </summary>
    private static readonly Dictionary<object, string> NonCpuMaxApertures = new Dictionary<object, string>
    {
        {0 , "Not set"},
        {1 , "F1.2"},
        {2 , "F1.4"},
        {3 , "F1.8"},
        {4 , "F2.0"},
        {5 , "F2.5"},
        {6 , "F2.8"},
        {7 , "F3.3"},
        {8 , "F3.5"},
        {9 , "F4.0"},
        {10 , "F4.5"},
        {11 , "F5.0"},
        {12 , "F5.6"},
        {13 , "F6.3"},
        {14 , "F7.1"},
        {15 , "F8.0"},
        {16 , "F9.5"},
        {17 , "F11"},
        {18 , "F13"},
        {19 , "F15"},
        {20 , "F16"},
        {21 , "F19"},
        {22 , "F22"}
    };

    /// <summary>
    /// Labels for 53386, whose property name is EnableShutter: 0 reads Enable release and 1 reads
    /// Release locked.
    /// </summary>
    private static readonly Dictionary<object, string> SlotEmptyReleaseLockOptions = new Dictionary<object, string>
    {
        {0 , "Enable release"},
        {1 , "Release locked"}
    };

    /// <summary>
    /// Labels for 53505 (ExternalDC-IN): 0 not connected, 1 connected.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalDcInStates = new Dictionary<object, string>
    {
        {0 , "Not connected"},
        {1 , "Connected"}
    };

    /// <summary>
    /// Labels for 53518 (Orientation). Key 0 covers both normal landscape and an unfixed position,
    /// 1 and 2 are the two portrait turns, and 3 is upside down.
    /// </summary>
    private static readonly Dictionary<object, string> Orientations = new Dictionary<object, string>
    {
        {0 , "Landscape or not fixed"},
        {1 , "Portrait (grip side upward)"},
        {2 , "Portrait (grip side downward)"},
        {3 , "Landscape (upside down)"}
    };

    /// <summary>
    /// Labels for 53394 (OrientationSensorMode). Here 0 is On and 1 is Off, so a value of 0 must
    /// not be read as disabled.
    /// </summary>
    private static readonly Dictionary<object, string> AutoImageRotationOptions = new Dictionary<object, string>
    {
        {0 , "On"},
        {1 , "Off"}
    };

    /// <summary>
    /// Labels for 53515 (RecordingMedia): 0 card, 1 SDRAM, 2 both.
    /// </summary>
    private static readonly Dictionary<object, string> RecordingMediaOptions = new Dictionary<object, string>
    {
        {0 , "Card"},
        {1 , "SDRAM"},
        {2 , "Card and SDRAM"}
    };

    /// <summary>
    /// Labels for 53746 (ActiveSlot). Key 0 means no card, 1 and 2 are the single slots and 3 is
    /// both, equal to 1 | 2. Unlike PrimarySlots, the slot number here equals the key.
    /// </summary>
    private static readonly Dictionary<object, string> ActiveSlots = new Dictionary<object, string>
    {
        {0 , "Card not inserted"},
        {1 , "Slot 1"},
        {2 , "Slot 2"},
        {3 , "Slot 1 & slot 2"}
    };

    /// <summary>
    /// Labels for 53509 (AELockStatus): 0 released, 1 locked. AfLockStates and FvLockStates repeat
    /// these pairs for 53508 and 53510.
    /// </summary>
    private static readonly Dictionary<object, string> AeLockStates = new Dictionary<object, string>
    {
        {0 , "Lock released"},
        {1 , "Locked"}
    };

    /// <summary>
    /// Labels for 53508 (AFLockStatus), the same pairs as AeLockStates in a separate object.
    /// </summary>
    private static readonly Dictionary<object, string> AfLockStates = new Dictionary<object, string>
    {
        {0 , "Lock released"},
        {1 , "Locked"}
    };

    /// <summary>
    /// Labels for 53510 (FVLockStatus), again 0 released and 1 locked.
    /// </summary>
    private static readonly Dictionary<object, string> FvLockStates = new Dictionary<object, string>
    {
        {0 , "Lock released"},
        {1 , "Locked"}
    };

    /// <summary>
    /// Labels for 53683 (ExposureIndicateLightup). Here 0 is On and 1 is Off, the reverse of the
    /// usual order. The indicator value itself is 53681, which passes an lllllrt instance instead
    /// of a table.
    /// </summary>
    private static readonly Dictionary<object, string> ExposureIndicatorLightupStates = new Dictionary<object, string>
    {
        {0 , "On"},
        {1 , "Off"}
    };

    /// <summary>
    /// Labels for 53682 (InfoDisplayErrorStatus): 0 no error display, 1 error shown.
    /// </summary>
    private static readonly Dictionary<object, string> InfoDisplayErrorStates = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53601 (AFModeSelect). Keys 0 and 1 are the two autofocus modes, 3 and 4 are two
    /// manual variants, and 2 is labelled Reserved (Disabled).
    /// </summary>
    private static readonly Dictionary<object, string> AfModes = new Dictionary<object, string>
    {
        {0 , "AF-S"},
        {1 , "AF-C"},
        {2 , "Reserved (Disabled)"},
        {3 , "MF (fixed)"},
        {4 , "MF (selection)"}
    };

    /// <summary>
    /// Labels for 53345 (AfModeAtLiveView). It shares keys 0, 3 and 4 with AfModes, but here 1 is
    /// reserved and 2 is AF-F, so the same number means different modes in the two tables.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewAfModes = new Dictionary<object, string>
    {
        {0 , "AF-S"},
        {1 , "Reserved (unusable)"},
        {2 , "AF-F"},
        {3 , "MF (fixed)"},
        {4 , "MF (selection)"}
    };

    /// <summary>
    /// Labels for 53341 (AfAtLiveView): four area modes at 0–3, with face priority at 0.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewAfAreaModes = new Dictionary<object, string>
    {
        {0 , "Face-priority AF"},
        {1 , "Wide-area AF"},
        {2 , "Normal-area AF"},
        {3 , "Subject-tracking AF"}
    };

    /// <summary>
    /// Labels for 53750 (MirrorUpStatus): 0 mirror down, 1 mirror up. The release count for
    /// mirror-up shooting is 53751, which passes no table.
    /// </summary>
    private static readonly Dictionary<object, string> MirrorUpStates = new Dictionary<object, string>
    {
        {0 , "Mirror-down"},
        {1 , "Mirror-up"}
    };

    /// <summary>
    /// Off/On labels for 53440 (EnableBracketing). The step, pattern and count entries follow at
    /// the consecutive codes 53441–53447.
    /// </summary>
    private static readonly Dictionary<object, string> BracketingEnabledStates = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53441 (AEBracketingStep). The key is an index, not an EV amount: keys 0–2 are
    /// fractions of a stop and 3–5 are whole stops, so 4 means 2EV, not 4.
    /// </summary>
    private static readonly Dictionary<object, string> AeBracketingSteps = new Dictionary<object, string>
    {
        {0, "1/3EV"},
        {1, "1/2EV"},
        {2 , "2/3EV"},
        {3 , "1EV"},
        {4 , "2EV"},
        {5 , "3EV"}
    };

    /// <summary>
    /// Labels for 53442 (AEBracketingPattern). Keys 0–3 are one-sided patterns of two or three
    /// frames. From key 4 on the set is symmetric with frames = 2 × key − 5, so 4 gives 3, 5 gives
    /// 5 and 7 gives 9. The next-frame counter 53443 passes no table.
    /// </summary>
    private static readonly Dictionary<object, string> AeBracketingPatterns = new Dictionary<object, string>
    {
        {0 , "2 images (normal and under)"},
        {1 , "2 images (normal and over)"},
        {2 , "3 images (normal and 2 unders)"},
        {3 , "3 images (normal and 2 overs)"},
        {4 , "3 images (normal, under and over)"},
        {5 , "5 images (normal, 2 unders and 2 overs)"},
        {6 , "7 images (normal, 3 unders and 3 overs)"},
        {7 , "9 images (normal, 4 unders and 4 overs)"}
    };

    /// <summary>
    /// Labels for 53444 (WBBracketingStep): EV = key + 1, so 2 is 3 EV. This differs from
    /// AeBracketingSteps, where no such formula holds.
    /// </summary>
    private static readonly Dictionary<object, string> WbBracketingSteps = new Dictionary<object, string>
    {
        {0 , "1 EV"},
        {1 , "2 EV"},
        {2 , "3 EV"}
    };

    /// <summary>
    /// Labels for 53445 (WBBracketingPattern): the same eight patterns at the same keys as
    /// AeBracketingPatterns, in a separate dictionary, so frames = 2 × key − 5 from key 4 here too.
    /// </summary>
    private static readonly Dictionary<object, string> WbBracketingPatterns = new Dictionary<object, string>
    {
        {0 , "2 images (normal and under)"},
        {1 , "2 images (normal and over)"},
        {2 , "3 images (normal and 2 unders)"},
        {3 , "3 images (normal and 2 overs)"},
        {4 , "3 images (normal, under and over)"},
        {5 , "5 images (normal, 2 unders and 2 overs)"},
        {6 , "7 images (normal, 3 unders and 3 overs)"},
        {7 , "9 images (normal, 4 unders and 4 overs)"}
    };

    /// <summary>
    /// Labels for 53446 (ADLBracketingPattern): shots = key + 2, so 0 takes two shots and 3 takes
    /// five. For the two-shot pattern the second level comes from 53447 (ADLBracketingStep).
    /// </summary>
    private static readonly Dictionary<object, string> AdlBracketingPatterns = new Dictionary<object, string>
    {
        {0 , "Two shots (Off -> User setting)"},
        {1 , "Three shots (Off -> Low -> Normal)"},
        {2 , "Four shots (Off -> Low -> Normal -> High)"},
        {3 , "Five shots (Off -> Low -> Normal -> High -> Extra high)"}
    };

    /// <summary>
    /// Labels for 53447 (ADLBracketingStep). Key 0 is Auto, and Low to Extra high sit at 1–4, each
    /// one below the key for the same word in ActiveDLightingLevels, where 1 is Off.
    /// </summary>
    private static readonly Dictionary<object, string> AdlBracketingSteps = new Dictionary<object, string>
    {
        {0 , "Auto"},
        {1 , "Low"},
        {2 , "Normal"},
        {3 , "High"},
        {4 , "Extra high"}
    };

    /// <summary>
    /// Labels for 53536 (ExternalSpeedLightExist): 0 not mounted, 1 mounted.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashMountStates = new Dictionary<object, string>
    {
        {0 , "Not mounted"},
        {1 , "Mounted"}
    };

    /// <summary>
    /// Labels for 53538 (ExternalSpeedLightSort). Key 0 means no communication, 1 is labelled
    /// reserved, and 2 and 3 are the new-type link with and without the operating section.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashCommunicationStates = new Dictionary<object, string>
    {
        {0 , "Noncommunication"},
        {1 , "Reserve (unusable)"},
        {2 , "New-type communication (with the operating and setting section)"},
        {3 , "New-type communication (without the operating and setting section)"}
    };

    /// <summary>
    /// Labels for 53537 (ExternalSpeedLightStatus): 0 not charged, 1 ready.
    /// ExternalFlashReadyStates gives the same two keys similar wording for 53741.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashChargeStates = new Dictionary<object, string>
    {
        {0 , "Not charged"},
        {1 , "Ready"}
    };

    /// <summary>
    /// Labels for 53541 (NewExternalSpeedLightMode): 0 off, and 1–7 are seven flash control modes.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashModes = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "i-TTL-BL"},
        {2 , "i-TTL"},
        {3 , "Aperture interlocking automatic flash"},
        {4 , "External automatic flash"},
        {5 , "Manual (distance priority)"},
        {6 , "Manual"},
        {7 , "Multi-flash"}
    };

    /// <summary>
    /// Labels for 53549, whose property name is ExternalSpeedLightMultiFlashMode: 0 stand-alone, 1
    /// commanding other units.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashCommanderModes = new Dictionary<object, string>
    {
        {0 , "Stand-alone flash (Commander mode is invalid or not supported)"},
        {1 , "Other flash units (Commander mode is valid)"}
    };

    /// <summary>
    /// Labels for 53730 (SBWirelessMode): 0 stand-alone, 1 radio, 2 optical, and 3 both, which
    /// equals 1 | 2 if the value is read as two bits.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashWirelessModes = new Dictionary<object, string>
    {
        {0 , "Stand-alone flash"},
        {1 , "Other flash units (Radio)"},
        {2 , "Other flash units (Optical)"},
        {3 , "Other flash units (Optical + Radio)"}
    };

    /// <summary>
    /// Labels for 53731 (SBWirelessMultipleFlashMode): three modes at 0–2.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashMultipleFlashModes = new Dictionary<object, string>
    {
        {0 , "Group flash units"},
        {1 , "Quick wireless lighting"},
        {2 , "Repeating"}
    };

    /// <summary>
    /// Labels for 53732 (SBUsableGroup). Only 0, Cannot be used, is listed, so any other value
    /// finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashUsableGroups = new Dictionary<object, string>
    {
        {0 , "Cannot be used"}
    };

    /// <summary>
    /// Labels for 53733 (WirelessCLSEntryMode): 0 pairing, 1 PIN code. The PIN itself is 53734,
    /// which passes no table.
    /// </summary>
    private static readonly Dictionary<object, string> WirelessLinkModes = new Dictionary<object, string>
    {
        {0 , "Pairing mode"},
        {1 , "PIN code mode"}
    };

    /// <summary>
    /// Labels for 53735 (RadioMultipleFlashChannel). The key is the channel number itself, so only
    /// 5, 10 and 15 have labels and 0 does not. The optical channel, 53736, passes no table.
    /// </summary>
    private static readonly Dictionary<object, string> RadioFlashChannels = new Dictionary<object, string>
    {
        {5 , "5CH"},
        {10 , "10CH"},
        {15 , "15CH"}
    };

    /// <summary>
    /// Labels for 53737 (FlashRangeDisplay): 0 metres, 1 feet.
    /// </summary>
    private static readonly Dictionary<object, string> FlashRangeUnits = new Dictionary<object, string>
    {
        {0 , "Meter"},
        {1 , "Feet"}
    };

    /// <summary>
    /// Labels for 53738 (AllTestFiringDisable). Only 0 is listed, so a value of 1 has no label.
    /// </summary>
    private static readonly Dictionary<object, string> TestFiringStates = new Dictionary<object, string>
    {
        {0 , "Enable firing"}
    };

    /// <summary>
    /// Labels for 53740 (SBSettingMemberLock): 0 unlocked, 1 locked.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashLockStates = new Dictionary<object, string>
    {
        {0 , "Unlock"},
        {1 , "Lock"}
    };

    /// <summary>
    /// Labels for 53741 (SBIntegrationFlashReady): 0 uncharged, 1 ready.
    /// </summary>
    private static readonly Dictionary<object, string> ExternalFlashReadyStates = new Dictionary<object, string>
    {
        {0 , "Uncharged"},
        {1 , "Ready"}
    };

    /// <summary>
    /// Labels for 53473 (LensSort). Key 0 covers both no lens and a non-CPU lens, so this value
    /// alone cannot tell those apart; 1 is a CPU lens.
    /// </summary>
    private static readonly Dictionary<object, string> LensSorts = new Dictionary<object, string>
    {
        {0 , "Not mounted (lens not mounted or non-CPU lens mounted)"},
        {1 , "CPU lens mounted"}
    };

    /// <summary>
    /// Labels for 53404 (RetractableLensWarning). Each label repeats the warning name before Off at
    /// 0 or On at 1.
    /// </summary>
    private static readonly Dictionary<object, string> RetractableLensWarnings = new Dictionary<object, string>
    {
        {0 , "(Retractable lens warning) Off"},
        {1 , "(Retractable lens warning) On"}
    };

    /// <summary>
    /// Off/On labels for 53666 (LiveViewStatus), 0 Off and 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewStates = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53667 (LiveViewImageZoomRatio). Key 0 shows the whole display; the even keys 2, 4
    /// and 6 are 25%, 50% and 100%; the odd keys 1, 3 and 5 are reserved; and 7 is 200%.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewZoomRatios = new Dictionary<object, string>
    {
        {0 , "Entire display"},
        {1 , "(Reserved)"},
        {2 , "25%"},
        {3 , "(Reserved)"},
        {4 , "50%"},
        {5 , "(Reserved)"},
        {6 , "100%"},
        {7 , "200%"}
    };

    /// <summary>
    /// Off/On labels for 53669 (LiveViewExposurePreview), 0 Off and 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> ExposurePreviewOptions = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 53670 (LiveViewSelector): 0 photo live view, 1 movie live view.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewSelectors = new Dictionary<object, string>
    {
        {0 , "Live view photography"},
        {1 , "Movie live view"}
    };

    /// <summary>
    /// Labels for 53671 (LiveViewWhiteBalance): every key of WhiteBalanceModes with the same label,
    /// plus 32788 (0x8014), which reads Off.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewWhiteBalanceModes = new Dictionary<object, string>
    {
        {2, "Auto"},
        {4 , "Sunny"},
        {5 , "Fluorescent"},
        {6 , "Incandescent"},
        {7 , "Flash"},
        {32784 , "Cloudy"},
        {32785 , "Shade"},
        {32786 , "Choose color temp."},
        {32787 , "Preset manual"},
        {32788 , "Off"}
    };

    /// <summary>
    /// Labels for 53679 (MovieExposureMeteringMode): the photo metering keys 2, 3 and 32784 with
    /// the same labels, without spot (4).
    /// </summary>
    private static readonly Dictionary<object, string> MovieMeteringModes = new Dictionary<object, string>
    {
        {2 , "Center-weighted metering"},
        {3 , "Matrix metering"},
        {32784 , "Highlight-weighted metering"}
    };

    /// <summary>
    /// Labels for 53676 (LiveViewImageSize). Keys 1–3 name the largest frame size at each level,
    /// and 0 has no label.
    /// </summary>
    private static readonly Dictionary<object, string> LiveViewImageSizes = new Dictionary<object, string>
    {
        {1 , "Equivalent to QVGA (up to 320x240)"},
        {2 , "Equivalent to VGA (up to 640x480)"},
        {3 , "Equivalent to XGA (up to 1024x768)"}
    };

    /// <summary>
    /// Labels for 53760 (ActivePicCtrlItem). Keys 1–7 are the built-in controls and 201–209 the
    /// nine custom ones, with custom number = key − 200, so 205 is Custom picture control 5. Keys
    /// 8–200 have no label.
    /// </summary>
    private static readonly Dictionary<object, string> PictureControls = new Dictionary<object, string>
    {
        {1 , "Standard"},
        {2 , "Neutral"},
        {3 , "Vivid"},
        {4 , "Monochrome"},
        {5 , "Portrait"},
        {6 , "Landscape"},
        {7 , "Flat"},
        {201 , "Custom picture control 1" },
        {202 , "Custom picture control 2" },
        {203 , "Custom picture control 3" },
        {204 , "Custom picture control 4" },
        {205 , "Custom picture control 5" },
        {206 , "Custom picture control 6" },
        {207 , "Custom picture control 7" },
        {208 , "Custom picture control 8" },
        {209 , "Custom picture control 9" }
    };

    /// <summary>
    /// Labels for 53761 (ChangePicCtrlItem): the PictureControls pairs plus 0 for None. The movie
    /// counterpart, 53816, passes no table.
    /// </summary>
    private static readonly Dictionary<object, string> ChangedPictureControls = new Dictionary<object, string>
    {
        {0 , "None"},
        {1 , "Standard"},
        {2 , "Neutral"},
        {3 , "Vivid"},
        {4 , "Monochrome"},
        {5 , "Portrait"},
        {6 , "Landscape"},
        {7 , "Flat"},
        {201 , "Custom picture control 1" },
        {202 , "Custom picture control 2" },
        {203 , "Custom picture control 3" },
        {204 , "Custom picture control 4" },
        {205 , "Custom picture control 5" },
        {206 , "Custom picture control 6" },
        {207 , "Custom picture control 7" },
        {208 , "Custom picture control 8" },
        {209 , "Custom picture control 9" }
    };

    /// <summary>
    /// Labels for 53815 (MovieActivePicCtrlItem): the PictureControls pairs plus 100, which means
    /// the movie uses the photography setting. Keys 1–7 and 201–209 mean the same as in the photo
    /// table.
    /// </summary>
    private static readonly Dictionary<object, string> MoviePictureControls = new Dictionary<object, string>
    {
        {1 , "Standard"},
        {2 , "Neutral"},
        {3 , "Vivid"},
        {4 , "Monochrome"},
        {5 , "Portrait"},
        {6 , "Landscape"},
        {7 , "Flat"},
        {100 , "Same as photography setting"},
        {201 , "Custom picture control 1" },
        {202 , "Custom picture control 2" },
        {203 , "Custom picture control 3" },
        {204 , "Custom picture control 4" },
        {205 , "Custom picture control 5" },
        {206 , "Custom picture control 6" },
        {207 , "Custom picture control 7" },
        {208 , "Custom picture control 8" },
        {209 , "Custom picture control 9" }
    };

    /// <summary>
    /// Off/On labels for 53744 (ApplicationMode), 0 Off and 1 On.
    /// </summary>
    private static readonly Dictionary<object, string> ApplicationModes = new Dictionary<object, string>
    {
        {0 , "Off"},
        {1 , "On"}
    };

    /// <summary>
    /// Labels for 56321 (StorageID). Each key splits into two 16-bit halves: 65537 is 0x00010001
    /// and 131073 is 0x00020001. The upper half is 1 for the main slot and 2 for the secondary one,
    /// while the lower half is 1 in both, so an ID with any other lower half finds no label.
    /// </summary>
    private static readonly Dictionary<object, string> StorageIds = new Dictionary<object, string>
    {
        {65537 , "Main slot" },
        {131073 , "Secondary slot" }
    };

    /// <summary>
    /// Labels for 56322 (ObjectFormat). In hexadecimal, 12288–12290 are 0x3000–0x3002, 12294 is
    /// 0x3006 and 12301 is 0x300D. The image codes 14336, 14337 and 14349 are 0x3800, 0x3801 and
    /// 0x380D, so the image formats share the high byte 0x38 and the rest share 0x30.
    /// </summary>
    private static readonly Dictionary<object, string> ObjectFormats = new Dictionary<object, string>
    {
        {12288 , "Undefined"},
        {12289 , "Association"},
        {12290 , "Script"},
        {12294 , "DPOF"},
        {12301 , "MOVApple QuickTime Video Format(H.264/AVC)"},
        {14336 , "Unknown Image Object" },
        {14337 , "EXIF/JPEG" },
        {14349 , "TIFF"}
    };

    /// <summary>
    /// Labels for 56323 (ProtectionStatus): 0 unprotected, 1 protected.
    /// </summary>
    private static readonly Dictionary<object, string> ProtectionStates = new Dictionary<object, string>
    {
        {0 , "Protection is not set."},
        {1 , "Protection is set."}
    };

    /// <summary>
    /// Labels for 56333 (Hidden): 0 displayed, 1 hidden.
    /// </summary>
    private static readonly Dictionary<object, string> HiddenStates = new Dictionary<object, string>
    {
        {0 , "Displayed object"},
        {1 , "Hidden object"}
    };

    /// <summary>
    /// Labels for 56531 (ImageBitDepth). The key is the bit count itself, 12, 14 or 24, so values
    /// such as 8 or 16 find no label. Compare RawBitDepths, which uses indexes.
    /// </summary>
    private static readonly Dictionary<object, string> ImageBitDepths = new Dictionary<object, string>
    {
        {12 , "12bit"},
        {14 , "14bit"},
        {24 , "24bit"}
    };

    /// <summary>
    /// Labels for 56979 (SampleRate). The key is the rate in hertz, so 48000 gives the 48 kHz
    /// label, and 0 covers both silence and an unknown rate.
    /// </summary>
    private static readonly Dictionary<object, string> SampleRates = new Dictionary<object, string>
    {
        {0 , "0 Hz (no sound)/Unknown"},
        {12000 , "12.000 Hz"},
        {24000 , "24.000 Hz"},
        {48000 , "48.000 Hz"}
    };

    /// <summary>
    /// Labels for 56980 (NumberOfChannels). The key equals the channel count for 1 and 2, and 0
    /// means no sound or unknown.
    /// </summary>
    private static readonly Dictionary<object, string> ChannelCounts = new Dictionary<object, string>
    {
        {0 , "Unused (no sound)/Unknown"},
        {1 , "Monaural (1ch)"},
        {2 , "Stereo (2ch)"}
    };

    /// <summary>
    /// Labels for 56983 (ScanType). Only 0, Unused, is listed.
    /// </summary>
    private static readonly Dictionary<object, string> ScanTypes = new Dictionary<object, string>
    {
        {0 , "Unused"}
    };

    /// <summary>
    /// Labels for 56987 (VideoFourCCCode). The key packs the four ASCII bytes of its label into one
    /// integer with the first character in the high byte: 0x61 0x76 0x63 0x31 give 0x61766331,
    /// which is 1635148593. Another codec's four characters would need the same packing to match a
    /// key.
    /// </summary>
    private static readonly Dictionary<object, string> VideoFourCcCodes = new Dictionary<object, string>
    {
        {1635148593 , "“avc1”"}
    };

    /// <summary>
    /// Labels for 53430 (RawImageSize), keyed by the same width-x-height strings as ImageSizes and
    /// with the same labels. It is a separate dictionary, so an edit to one does not reach the
    /// other.
    /// </summary>
    private static readonly Dictionary<object, string> RawImageSizes = new Dictionary<object, string>
    {
        {"5568x3712" , "Size L (DX, 5568x3712; 20.7 M)" },
        {"4272x2848" , "Size L (1.3x, 4272x2848; 12.2 M)" },
        {"4176x2784" , "Size M (DX, 4176x2784; 11.6 M)" },
        {"3200x2136" , "Size M (1.3x, 3200x2136; 6.8 M)" },
        {"2784x1856" , "Size S (DX, 2784x1856; 5.2 M)" },
        {"2128x1424" , "Size S (1.3x, 2128x1424; 3.0 M)"}
    };

    /// <summary>
    /// Labels for 53657 (FlashISOAutoHighLimit): the same 42 pairs as IsoAutoHighLimits, with ISO =
    /// 200 × 2^(key/4) at multiples of four up to 32, Hi values at 33–40 and key 41 for no flash
    /// attached.
    /// </summary>
    private static readonly Dictionary<object, string> FlashIsoAutoHighLimits = new Dictionary<object, string>
    {
        {0 , "200" },
        {1 , "250" },
        {2 , "280" },
        {3 , "320" },
        {4 , "400" },
        {5 , "500" },
        {6 , "560" },
        {7 , "640" },
        {8 , "800" },
        {9 , "1000" },
        {10 , "1100" },
        {11 , "1250" },
        {12 , "1600" },
        {13 , "2000" },
        {14 , "2200" },
        {15 , "2500" },
        {16 , "3200" },
        {17 , "4000" },
        {18 , "4500" },
        {19 , "5000" },
        {20 , "6400" },
        {21 , "8000" },
        {22 , "9000" },
        {23 , "10000" },
        {24 , "12800" },
        {25 , "16000" },
        {26 , "18000" },
        {27 , "20000" },
        {28 , "25600" },
        {29 , "32000" },
        {30 , "36000" },
        {31 , "40000" },
        {32 , "51200" },
        {33 , "Hi 0.3" },
        {34 , "Hi 0.5" },
        {35 , "Hi 0.7" },
        {36 , "Hi 1" },
        {37 , "Hi 2" },
        {38 , "Hi 3" },
        {39 , "Hi 4" },
        {40 , "Hi 5" },
        {41 , "No flash attached" }
    };

    /// <summary>
    /// Master table keyed by property code. Each value is a ttrrtt built from that same code, a
    /// property name, a display name, an integer, a settings group, a tltrlt value (members can be
    /// ORed), a tltltl value, a description, and optionally a label dictionary from above or a new
    /// converter object. Nothing checks that the key equals the first argument. The collection
    /// initializer calls Add, so a repeated code throws during type initialization. The table must
    /// stay below the label tables, because static initializers run in textual order and a table
    /// declared after it would still be null here.
    /// </summary>
    private static readonly Dictionary<uint, ttrrtt> Properties = new Dictionary<uint, ttrrtt>{
{20481, new ttrrtt(20481, "BatteryLevel", "Remaining battery level", 10, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl())},
{53518, new ttrrtt(53518, "Orientation", "Orientation", 1910, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", Orientations)},
{53351, new ttrrtt(53351, "AngleLevel", "Angle Level", 2060, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl())},
{53373, new ttrrtt(53373, "AngleLevelPitching", "Angle Level Pitching", 2070, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl())},
{53374, new ttrrtt(53374, "AngleLevelYawing", "Angle Level Yawing", 2080, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl())},
{53746, new ttrrtt(53746, "ActiveSlot", "Active Slot", 1940, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Recording destination slot when the recording destination is a card", ActiveSlots)},
{53745, new ttrrtt(53745, "ExposureRemaining", "Exposure Remaining", 1950, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card")},
{53684, new ttrrtt(53684, "ContinuousShootingCount", "Continuous Shooting Count", 2140, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command")},
{53512, new ttrrtt(53512, "FocusArea", "Focus Area", 2010, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "Focus point")},
{53601, new ttrrtt(53601, "AFModeSelect", "AF mode", 2100, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF mode” that is set in the camera", AfModes)},
{53345, new ttrrtt(53345, "AfModeAtLiveView", "AF mode (Live View)", 2110, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF mode” that is set in the camera", LiveViewAfModes)},
{53341, new ttrrtt(53341, "AfAtLiveView", "AF-area mode", 2120, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "“AF-area mode” that is set in the camera", LiveViewAfAreaModes)},
{53509, new ttrrtt(53509, "AELockStatus", "Auto Exposure (AE) Lock Status", 1960, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", AeLockStates)},
{53508, new ttrrtt(53508, "AFLockStatus", "AutoFocus (AF) Lock Status", 1970, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", AfLockStates)},
{53510, new ttrrtt(53510, "FVLockStatus", "Flash Value (FV) Lock Status", 1980, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", FvLockStates)},
{53513, new ttrrtt(53513, "FlexibleProgram", "Flexible Program", 2000, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.l, "Program shift value in units of 1/6 EV")},
{53429, new ttrrtt(53429, "ISOControlSensitivity", "ISO Control Sensitivity", 2160, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera")},
{53680, new ttrrtt(53680, "ExposureDisplayStatus", "Exposure Display Status", 2020, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera")},
{53681, new ttrrtt(53681, "ExposureIndicateStatus", "Exposure Indicate Status", 2030, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt())},
{53683, new ttrrtt(53683, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2040, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", ExposureIndicatorLightupStates)},
{53750, new ttrrtt(53750, "MirrorUpStatus", "Mirror Up Status", 2170, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Mirror state of the camera", MirrorUpStates)},
{53751, new ttrrtt(53751, "MirrorUpReleaseShootingCount", "Mirror Up Release Shooting Count", 2180, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Release count required to perform the mirror-up shooting by the command")},
{53506, new ttrrtt(53506, "WarningStatus", "Warning Status", 2050, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information")},
{53682, new ttrrtt(53682, "InfoDisplayErrorStatus", "Info Display Error Status", 2090, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the LCD monitor", InfoDisplayErrorStates)},
{53412, new ttrrtt(53412, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2130, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Movie recording prohibition condition")},
{53473, new ttrrtt(53473, "LensSort", "Lens Sort", 2440, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", LensSorts)},
{53474, new ttrrtt(53474, "LensType", "Lens Type", 2450, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the CPU lens")},
{53472, new ttrrtt(53472, "LensID", "Lens ID", 2460, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens")},
{53475, new ttrrtt(53475, "LensFocalMin", "Lens Min Focal Length", 2470, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt())},
{53476, new ttrrtt(53476, "LensFocalMax", "Lens Max Focal Length", 2480, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt())},
{53477, new ttrrtt(53477, "LensApatureMin", "Lens Min (Widest) Aperture", 2490, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl())},
{53478, new ttrrtt(53478, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2500, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU internal lens mounted", new ttttrl())},
{53515, new ttrrtt(53515, "RecordingMedia", "Recording Media", 1930, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images captured by using the shutter-release button of the camera", RecordingMediaOptions)},
{53595, new ttrrtt(53595, "ActiveFolder", "Active Folder", 2150, NORVOLIO.Cameras.Settings.Groups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location")},
{53269, new ttrrtt(53269, "ResetShootingMenu", "Reset photo shooting menu", 250, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.tl, tltltl.l, "“Reset photo shooting menu” in the photo shooting menu", ResetShootingMenuOptions)},
{53264, new ttrrtt(53264, "ShootingMenuBank", "Shooting menu bank", 200, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Shooting menu bank” in the photo shooting menu", ShootingMenuBanks)},
{53265, new ttrrtt(53265, "ShootingBankNameA", "Shooting Bank Name A", 210, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “A” in the photo shooting menu")},
{53266, new ttrrtt(53266, "ShootingBankNameB", "Shooting Bank Name B", 220, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “B” in the photo shooting menu")},
{53267, new ttrrtt(53267, "ShootingBankNameC", "Shooting Bank Name C", 230, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “C” in the shooting menu")},
{53268, new ttrrtt(53268, "ShootingBankNameD", "Shooting Bank Name D", 240, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Name of “D” in the shooting menu")},
{53375, new ttrrtt(53375, "ExtendShootingMenu", "Extended menu banks", 260, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Extended menu banks” in the photo shooting menu", ExtendedMenuBanksOptions)},
{53590, new ttrrtt(53590, "PrimarySlot", "Primary Slot", 270, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Primary slot selection” in the shooting menu", PrimarySlots)},
{53576, new ttrrtt(53576, "Slot2ImageSaveMode", "Secondary slot function", 280, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Secondary slot function” in the photo shooting menu", SecondarySlotFunctions)},
{53296, new ttrrtt(53296, "CaptureAreaCrop", "Image area - Choose image area", 290, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image area - Choose image area” in the photo shooting menu", ImageAreas)},
{20484, new ttrrtt(20484, "CompressionSetting", "Image quality mode", 30, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image quality mode” that is set in the camera", ImageQualityModes)},
{20483, new ttrrtt(20483, "ImageSize", "Image size", 20, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size of Jpeg/Tiff” that is set in the camera", ImageSizes)},
{53270, new ttrrtt(53270, "RawCompressionType", "NEF (RAW) recording: Compression type", 310, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - Type” in the photo shooting menu", RawCompressionTypes)},
{53430, new ttrrtt(53430, "RawImageSize", "Image size (RAW)", 300, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size - RAW” in the photo shooting menu", RawImageSizes)},
{53577, new ttrrtt(53577, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 320, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", RawBitDepths)},
{20495, new ttrrtt(20495, "ExposureIndex", "ISO sensitivity", 120, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera")},
{53428, new ttrrtt(53428, "ExposureIndexEx", "ISO sensitivity (Extended)", 790, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera")},
{53332, new ttrrtt(53332, "ISOAutoControl", "Auto ISO sensitivity control", 800, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", IsoAutoControlOptions)},
{53635, new ttrrtt(53635, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 810, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", IsoAutoHighLimits)},
{53657, new ttrrtt(53657, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 820, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", FlashIsoAutoHighLimits)},
{53604, new ttrrtt(53604, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 830, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", IsoAutoShutterTimes)},
{53748, new ttrrtt(53748, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 840, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new tttrlr())},
{20485, new ttrrtt(20485, "WhiteBalance", "White Balance", 40, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", WhiteBalanceModes)},
{53597, new ttrrtt(53597, "WhiteBalanceReset", "White Balance Reset", 690, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.tl, tltltl.l, "Reset of the WhiteBalance property (subsection 6.5.1.4)", WhiteBalanceResetOptions)},
{53760, new ttrrtt(53760, "ActivePicCtrlItem", "Picture Control", 2640, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", PictureControls)},
{53761, new ttrrtt(53761, "ChangePicCtrlItem", "Picture Control Changes", 2650, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.r, tltltl.r, "Number of picture controls and items whose settings are changed", ChangedPictureControls)},
{53298, new ttrrtt(53298, "ColorSpace", "Color space", 700, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the photo shooting menu", ColorSpaces)},
{53582, new ttrrtt(53582, "Active-D-Lighting", "Active D-Lighting", 710, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the photo shooting menu", ActiveDLightingLevels)},
{53355, new ttrrtt(53355, "NoiseReduction", "Long exposure NR", 770, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the photo shooting menu", LongExposureNrOptions)},
{53360, new ttrrtt(53360, "NoiseReductionHiIso", "High ISO NR", 780, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the photo shooting menu", HighIsoNrLevels)},
{53495, new ttrrtt(53495, "VignetteControl", "Vignette control", 750, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the photo shooting menu", VignetteControlLevels)},
{53496, new ttrrtt(53496, "AutoDistortion", "Auto distortion control", 760, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto distortion control” in the photo shooting menu", AutoDistortionOptions)},
{53431, new ttrrtt(53431, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 860, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flicker reduction” in the photo shooting menu", FlickerReductionOptions)},
{20491, new ttrrtt(20491, "ExposureMeteringMode", "Metering mode", 80, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", MeteringModes)},
{20490, new ttrrtt(20490, "FocusMode", "Focus mode", 70, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", FocusModes)},
{20508, new ttrrtt(20508, "FocusMeteringMode", "AF-area mode", 170, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“AF-area mode” that is set in the camera", AfAreaModes)},
{53368, new ttrrtt(53368, "BracketingType", "Auto bracketing set", 850, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto bracketing set” in the photo shooting menu", BracketingTypes)},
{53552, new ttrrtt(53552, "HDRMode", "HDR: mode", 720, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HdrModes)},
{53554, new ttrrtt(53554, "HDRSmoothing", "HDR: Smoothing", 740, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Smoothing” in the photo shooting menu", HdrSmoothingLevels)},
{53553, new ttrrtt(53553, "HDREv", "HDR: Exposure differential", 730, NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Exposure differential” in the photo shooting menu", HdrExposureDifferentials)},
{20488, new ttrrtt(20488, "FocalLength", "Focal length", 60, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt())},
{20494, new ttrrtt(20494, "ExposureProgramMode", "Shooting mode", 110, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.l, "“Shooting mode” that is set in the camera", ShootingModes)},
{20487, new ttrrtt(20487, "Fnumber", "Aperture value", 50, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl())},
{20493, new ttrrtt(20493, "ExposureTime", "Shutter speed", 100, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl())},
{53504, new ttrrtt(53504, "ShutterSpeed", "Shutter speed", 1990, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr())},
{20496, new ttrrtt(20496, "ExposureBiasCompensation", "Exposure compensation", 130, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", new lllllrr())},
{53673, new ttrrtt(53673, "MovieFnumber", "Movie aperture value", 2600, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.lr, tltltl.t, "Aperture value that is used for movie live view", new ttttrl())},
{53672, new ttrrtt(53672, "MovieShutterSpeed", "Movie Shutter Speed", 2590, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used for movie live view", new tttttr())},
{53675, new ttrrtt(53675, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2620, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used for movie live view")},
{20504, new ttrrtt(20504, "BurstNumber", "The number of continuous shooting frames", 160, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command")},
{20492, new ttrrtt(20492, "FlashMode", "Flash mode", 90, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.l, "“Synchronization mode” that is set in the camera", FlashModes)},
{20499, new ttrrtt(20499, "StillCaptureMode", "Release mode", 150, NORVOLIO.Cameras.Settings.Groups.General, tltrlt.l, tltltl.t, "“Release mode” that is set in the camera", ReleaseModes)},
{20497, new ttrrtt(20497, "DateTime", "Date and time", 140, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl())},
{53395, new ttrrtt(53395, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1860, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu")},
{53294, new ttrrtt(53294, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1870, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Focal length (mm)” in the setup menu", NonCpuFocalLengths)},
{53295, new ttrrtt(53295, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1880, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Maximum aperture” in the setup menu", NonCpuMaxApertures)},
{53391, new ttrrtt(53391, "ImageSensorCleaning", "Image Sensor Cleaning", 1790, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", ImageSensorCleaningOptions)},
{53392, new ttrrtt(53392, "CommentString", "Image comment", 1800, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu")},
{53393, new ttrrtt(53393, "EnableComment", "Image comment: Attach comment", 1810, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", CommentAttachOptions)},
{20510, new ttrrtt(20510, "Artist", "Artist", 180, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera")},
{53362, new ttrrtt(53362, "ArtistV", "Artist Value", 1820, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu")},
{20511, new ttrrtt(20511, "Copyright", "Copyright", 190, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera")},
{53363, new ttrrtt(53363, "CopyrightV", "Copyright Value", 1830, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu")},
{53331, new ttrrtt(53331, "EnableCopyright", "Attach copyright information", 1840, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", CopyrightAttachOptions)},
{53344, new ttrrtt(53344, "IPTCPresetSelect", "IPTC Preset Select", 1850, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.l, tltltl.l, "“IPTC - Attach preset IPTC” in the setup menu", IptcPresetOptions)},
{53386, new ttrrtt(53386, "EnableShutter", "Slot empty release lock", 1890, NORVOLIO.Cameras.Settings.Groups.SetupMenu, tltrlt.l, tltltl.l, "“Slot empty release lock” in the setup menu", SlotEmptyReleaseLockOptions)},
{53569, new ttrrtt(53569, "WbAutoType", "Type of White balance - Auto", 330, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the photo shooting menu", WbAutoTypes)},
{53271, new ttrrtt(53271, "WbTuneAuto", "Auto Fine Tune", 340, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the photo shooting menu", new lllllll())},
{53274, new ttrrtt(53274, "WbTuneSunny", "Direct sunlight Fine Tune", 380, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new lllllll())},
{53276, new ttrrtt(53276, "WbTuneCloudy", " Cloudy Fine Tune", 400, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new lllllll())},
{53277, new ttrrtt(53277, "WbTuneShade", "Shade Fine Tune", 410, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the photo shooting menu", new lllllll())},
{53272, new ttrrtt(53272, "WbTuneIncandescent", "Incandescent Fine Tune", 350, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new lllllll())},
{53583, new ttrrtt(53583, "WbFluorescentType", "Fluorescent light source", 360, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the photo shooting menu", FluorescentTypes)},
{53273, new ttrrtt(53273, "WbTuneFluorescent", "Fluorescent Fine Tune", 370, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new lllllll())},
{53275, new ttrrtt(53275, "WbTuneFlash", "Flash Fine Tune", 390, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Flash” in the photo shooting menu", new lllllll())},
{53278, new ttrrtt(53278, "WbColorTemp", "Color Temp", 420, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new tttttt())},
{53584, new ttrrtt(53584, "WbTuneColorTemp", "Choose color temp. Fine Tune", 430, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new llllllt())},
{53279, new ttrrtt(53279, "WbPresetDataNo", "Preset manual", 440, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the photo shooting menu", WbPresets)},
{53286, new ttrrtt(53286, "WbPresetDataValue1", "Preset d-1 Value", 510, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new llllrll())},
{53586, new ttrrtt(53586, "WbTunePreset1", "Preset d-1 Fine Tune", 570, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new lllllll())},
{53281, new ttrrtt(53281, "WbPresetDataComment1", "Preset d-1 Comment", 450, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu")},
{53592, new ttrrtt(53592, "WbPresetProtect1", "Preset d-1 Protection", 630, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1)},
{53287, new ttrrtt(53287, "WbPresetDataValue2", "Preset d-2 Value", 520, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new llllrll())},
{53587, new ttrrtt(53587, "WbTunePreset2", "Preset d-2 Fine Tune", 580, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new lllllll())},
{53282, new ttrrtt(53282, "WbPresetDataComment2", "Preset d-2 Comment", 460, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu")},
{53593, new ttrrtt(53593, "WbPresetProtect2", "Preset d-2 Protection", 640, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2)},
{53288, new ttrrtt(53288, "WbPresetDataValue3", "Preset d-3 Value", 530, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new llllrll())},
{53588, new ttrrtt(53588, "WbTunePreset3", "Preset d-3 Fine Tune", 590, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new lllllll())},
{53283, new ttrrtt(53283, "WbPresetDataComment3", "Preset d-3 Comment", 470, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu")},
{53594, new ttrrtt(53594, "WbPresetProtect3", "Preset d-3 Protection", 650, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3)},
{53289, new ttrrtt(53289, "WbPresetDataValue4", "Preset d-4 Value", 540, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new llllrll())},
{53589, new ttrrtt(53589, "WbTunePreset4", "Preset d-4 Fine Tune", 600, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new lllllll())},
{53284, new ttrrtt(53284, "WbPresetDataComment4", "Preset d-4 Comment", 480, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu")},
{53596, new ttrrtt(53596, "WbPresetProtect4", "Preset d-4 Protection", 660, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4)},
{53310, new ttrrtt(53310, "WbPresetDataValue5", "Preset d-5 Value", 550, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new llllrll())},
{53306, new ttrrtt(53306, "WbTunePreset5", "Preset d-5 Fine Tune", 610, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new lllllll())},
{53304, new ttrrtt(53304, "WbPresetDataComment5", "Preset d-5 Comment", 490, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu")},
{53308, new ttrrtt(53308, "WbPresetProtect5", "Preset d-5 Protection", 670, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5)},
{53311, new ttrrtt(53311, "WbPresetDataValue6", "Preset d-6 Value", 560, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new llllrll())},
{53307, new ttrrtt(53307, "WbTunePreset6", "Preset d-6 Fine Tune", 620, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new lllllll())},
{53305, new ttrrtt(53305, "WbPresetDataComment6", "Preset d-6 Comment", 500, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu")},
{53309, new ttrrtt(53309, "WbPresetProtect6", "Preset d-6 Protection", 680, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6)},
{53774, new ttrrtt(53774, "MovieResetShootingMenu", "Reset movie shooting menu", 870, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr | tltrlt.tl, tltltl.l, "“Reset shooting menu” in the movie shooting menu", MovieResetShootingMenuOptions)},
{53411, new ttrrtt(53411, "MovieRecordDestination", "Record Destination", 880, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Destination” in the movie shooting menu", MovieRecordDestinations)},
{53775, new ttrrtt(53775, "MovieCaptureAreaCrop", "Image area: Choose image area", 950, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image area - Choose image area” in the movie shooting menu", MovieImageAreas)},
{53408, new ttrrtt(53408, "MovieRecordScreenSize", "Image size/frame rate", 890, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image size/frame rate” in the movie shooting menu", MovieScreenSizes)},
{53415, new ttrrtt(53415, "MovieRecordQuality", "Quality", 900, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie quality” in the movie shooting menu", MovieQualities)},
{53422, new ttrrtt(53422, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 1360, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", MovieIsoAutoHighLimits)},
{53421, new ttrrtt(53421, "MovieISOAutoControl", "Auto ISO control (mode M)", 1350, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", MovieIsoAutoControlOptions)},
{53674, new ttrrtt(53674, "MovieExposureIndex", "ISO sensitivity (mode M)", 1340, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu")},
{53815, new ttrrtt(53815, "MovieActivePicCtrlItem", "Picture Control", 2660, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Picture control item whose setting is currently valid in the movie shooting menu", MoviePictureControls)},
{53816, new ttrrtt(53816, "MovieChangePicCtrlItem", "Picture Control Changes", 2670, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.r | tltrlt.lr, tltltl.r, "Number of picture controls and items whose settings are changed in the movie shooting menu")},
{53818, new ttrrtt(53818, "MovieWhiteBalance", "White Balance", 960, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“White Balance” in the movie shooting menu", MovieWhiteBalanceModes)},
{53813, new ttrrtt(53813, "MovieWhiteBalanceReset", "White Balance Reset", 1320, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr | tltrlt.tl, tltltl.l, "Reset of the MovieWhiteBalance property (subsection 6.5.3.10)", MovieWhiteBalanceResetOptions)},
{53819, new ttrrtt(53819, "MovieActive-D-Lighting", "Active D-Lighting", 1380, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Active D-Lighting” in the movie shooting menu")},
{53814, new ttrrtt(53814, "MovieNoiseReductionHiIso", "High ISO NR", 1330, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“High ISO NR” in the movie shooting menu", MovieHighIsoNrLevels)},
{53300, new ttrrtt(53300, "DecreaseFlicker", "Decrease Flicker", 1370, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Setting of “Flicker reduction” in the movie shooting menu", DecreaseFlickerOptions)},
{54036, new ttrrtt(54036, "ElectronicVR", "Electronic VR", 1390, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Setting of “Electronic VR” in the movie shooting menu", ElectronicVrOptions)},
{53410, new ttrrtt(53410, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 910, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity” in the movie shooting menu", MicrophoneLevels)},
{53416, new ttrrtt(53416, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 920, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity - Manual sensitivity” in the movie shooting menu")},
{53420, new ttrrtt(53420, "MovieRecordingZone", "Frequency response", 930, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Frequency response” in the movie shooting menu", FrequencyResponses)},
{53418, new ttrrtt(53418, "MovieWindNoiseReduction", "Wind noise reduction", 940, NORVOLIO.Cameras.Settings.Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Wind noise reduction” in the movie shooting menu", WindNoiseReductionOptions)},
{53777, new ttrrtt(53777, "MovieWbAutoType", "Type of White balance: Auto", 970, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Type of “White balance - Auto” in the movie shooting menu", MovieWbAutoTypes)},
{53778, new ttrrtt(53778, "MovieWbTuneAuto", "Tune Auto", 980, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the movie shooting menu", new lllllll())},
{53782, new ttrrtt(53782, "MovieWbTuneSunny", "Tune Sunny", 1020, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", new lllllll())},
{53784, new ttrrtt(53784, "MovieWbTuneCloudy", "Tune Cloudy", 1030, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", new lllllll())},
{53785, new ttrrtt(53785, "MovieWbTuneShade", "Tune Shade", 1040, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the movie shooting menu", new lllllll())},
{53779, new ttrrtt(53779, "MovieWbTuneIncandescent", "Tune Incandescent", 990, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", new lllllll())},
{53780, new ttrrtt(53780, "MovieWbFluorescentType", "Fluorescent Type", 1000, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Light source of “White balance - Fluorescent” in the movie shooting menu", MovieFluorescentTypes)},
{53781, new ttrrtt(53781, "MovieWbTuneFluorescent", "Tune Fluorescent", 1010, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", new lllllll())},
{53786, new ttrrtt(53786, "MovieWbColorTemp", "Color Temperature", 1050, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", new tttttt())},
{53787, new ttrrtt(53787, "MovieWbTuneColorTemp", "Tune Color Temperature", 1060, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", new llllllt())},
{53788, new ttrrtt(53788, "MovieWbPresetDataNo", "Preset manual", 1070, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "“White balance - Preset manual” in the movie shooting menu", MovieWbPresets)},
{53795, new ttrrtt(53795, "MovieWbPresetDataValue1", "Preset d-1 Value", 1140, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new llllrll())},
{53801, new ttrrtt(53801, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1200, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", new lllllll())},
{53789, new ttrrtt(53789, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1080, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the movie shooting menu")},
{53807, new ttrrtt(53807, "MovieWbPresetProtect1", "Preset d-1 Protection", 1260, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", MovieWbPresetProtect1)},
{53796, new ttrrtt(53796, "MovieWbPresetDataValue2", "Preset d-2 Value", 1150, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new llllrll())},
{53802, new ttrrtt(53802, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1210, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", new lllllll())},
{53790, new ttrrtt(53790, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1090, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the movie shooting menu")},
{53808, new ttrrtt(53808, "MovieWbPresetProtect2", "Preset d-2 Protection", 1270, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", MovieWbPresetProtect2)},
{53797, new ttrrtt(53797, "MovieWbPresetDataValue3", "Preset d-3 Value", 1160, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new llllrll())},
{53803, new ttrrtt(53803, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1220, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", new lllllll())},
{53791, new ttrrtt(53791, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1100, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the movie shooting menu")},
{53809, new ttrrtt(53809, "MovieWbPresetProtect3", "Preset d-3 Protection", 1280, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", MovieWbPresetProtect3)},
{53798, new ttrrtt(53798, "MovieWbPresetDataValue4", "Preset d-4 Value", 1170, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new llllrll())},
{53804, new ttrrtt(53804, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1230, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", new lllllll())},
{53792, new ttrrtt(53792, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1110, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the movie shooting menu")},
{53810, new ttrrtt(53810, "MovieWbPresetProtect4", "Preset d-4 Protection", 1290, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", MovieWbPresetProtect4)},
{53799, new ttrrtt(53799, "MovieWbPresetDataValue5", "Preset d-5 Value", 1180, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new llllrll())},
{53805, new ttrrtt(53805, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1240, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", new lllllll())},
{53793, new ttrrtt(53793, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1120, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the movie shooting menu")},
{53811, new ttrrtt(53811, "MovieWbPresetProtect5", "Preset d-5 Protection", 1300, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", MovieWbPresetProtect5)},
{53800, new ttrrtt(53800, "MovieWbPresetDataValue6", "Preset d-6 Value", 1190, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new llllrll())},
{53806, new ttrrtt(53806, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1250, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", new lllllll())},
{53794, new ttrrtt(53794, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1130, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the movie shooting menu")},
{53812, new ttrrtt(53812, "MovieWbPresetProtect6", "Preset d-6 Protection", 1310, NORVOLIO.Cameras.Settings.Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", MovieWbPresetProtect6)},
{53317, new ttrrtt(53317, "ResetCustomSetting", "Reset custom settings", 1450, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.tl, tltltl.l, "“Reset custom settings” in the custom setting menu", ResetCustomSettingOptions)},
{53312, new ttrrtt(53312, "CustomSettingBank", "Custom settings bank", 1400, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Custom settings bank” in the custom setting menu", CustomSettingBanks)},
{53313, new ttrrtt(53313, "CustomBankNameA", "Custom Bank Name A", 1410, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “A” in the custom setting menu")},
{53314, new ttrrtt(53314, "CustomBankNameB", "Custom Bank Name B", 1420, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “B” in the custom setting menu")},
{53315, new ttrrtt(53315, "CustomBankNameC", "Custom Bank Name C", 1430, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “C” in the custom setting menu")},
{53316, new ttrrtt(53316, "CustomBankNameD", "Custom Bank Name D", 1440, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “D” in the custom setting menu")},
{53320, new ttrrtt(53320, "DynamicAFonAFC", "Focus: AF-C priority selection", 1460, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-C priority selection” in the custom setting menu", AfcPrioritySelections)},
{53321, new ttrrtt(53321, "DynamicAFonAFS", "Focus: AF-S priority selection", 1470, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-S priority selection” in the custom setting menu", AfsPrioritySelections)},
{53318, new ttrrtt(53318, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1480, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus tracking with lock-on - Across” in the custom setting menu", new tttrlt())},
{53319, new ttrrtt(53319, "AFStillLockOnMove", "Focus: Focus tracking with lock-on – Move", 1490, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus tracking with lock-on - Move” in the custom setting menu")},
{53406, new ttrrtt(53406, "3DTrackingCaptureArea", "Focus: Capture area on 3D tracking", 1510, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Capture area on 3D tracking” in the custom setting menu", TrackingCaptureAreas)},
{53405, new ttrrtt(53405, "FaceDetection", "Focus: Face detection on 3D tracking", 1500, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Face detection on 3D tracking” in the custom setting menu", FaceDetectionOptions)},
{53389, new ttrrtt(53389, "EnableAFAreaPoint", "Focus: Number of focus points", 1520, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Number of focus points” in the custom setting menu", FocusPointCounts)},
{53622, new ttrrtt(53622, "LimitedAFAreaMode", "Focus: Limit AF-area mode selection", 1530, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Limit AF-area mode selection” in the custom setting menu")},
{53623, new ttrrtt(53623, "AFModeRestrictions", "Focus: AF mode restrictions", 1540, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Autofocus mode restrictions” in the custom setting menu", AfModeRestrictionOptions)},
{53327, new ttrrtt(53327, "FocusAreaSelect", "Focus: Focus point wrap-around", 1550, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus point wrap-around” in the custom setting menu", FocusPointWrapOptions)},
{53333, new ttrrtt(53333, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1560, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - ISO sensitivity step value” in the custom setting menu", IsoSteps)},
{53334, new ttrrtt(53334, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1570, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu", ExposureEvSteps)},
{53335, new ttrrtt(53335, "ExposureCompEVStep", "Metering/exposure: Exposure Comp EV Step", 1580, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Exp./flash comp", ExposureCompEvSteps)},
{53407, new ttrrtt(53407, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 1590, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Matrix metering” in the custom setting menu", MatrixMeteringOptions)},
{53337, new ttrrtt(53337, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1600, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom setting menu", CenterWeightedAreas)},
{53339, new ttrrtt(53339, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1620, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new lllllrt())},
{53340, new ttrrtt(53340, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1630, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new lllllrt())},
{53817, new ttrrtt(53817, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1640, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new lllllrt())},
{53338, new ttrrtt(53338, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1610, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new lllllrt())},
{53352, new ttrrtt(53352, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1650, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", ContinuousLowSpeeds)},
{53353, new ttrrtt(53353, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1660, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max")},
{53354, new ttrrtt(53354, "ExposureDelay", "Shooting/display: Exposure delay mode", 1670, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", ExposureDelayModes)},
{53773, new ttrrtt(53773, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1680, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Electronic front curtain shutter” in the custom setting menu", ElectronicFrontCurtainShutterOptions)},
{53356, new ttrrtt(53356, "NumberingMode", "Shooting/display: File number sequence", 1690, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom setting menu", FileNumberSequenceOptions)},
{53364, new ttrrtt(53364, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1700, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash sync speed” in the custom setting menu", FlashSyncSpeeds)},
{53365, new ttrrtt(53365, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1710, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", FlashShutterSpeeds)},
{53528, new ttrrtt(53528, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1720, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Exposure comp", ExposureCompFlashOptions)},
{53369, new ttrrtt(53369, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1730, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu", AutoBracketingModeMOptions)},
{53370, new ttrrtt(53370, "BracketingOrder", "Bracketing/flash: Bracketing order", 1740, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom setting menu", BracketingOrders)},
{53522, new ttrrtt(53522, "TVLockSetting", "Controls: Shutter speed lock", 1760, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Shutter speed lock” in the custom setting menu", ShutterSpeedLockOptions)},
{53523, new ttrrtt(53523, "AVLockSetting", "Controls: Aperture lock", 1770, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Shutter spd & aperture lock - Aperture lock” in the custom setting menu", ApertureLockOptions)},
{53383, new ttrrtt(53383, "CommandDialSetting", "Controls: Controls (Customize command dials) – Aperture setting", 1750, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Customize command dials - Aperture setting” in the custom setting menu", ApertureSettingDials)},
{53655, new ttrrtt(53655, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1780, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Assign custom button - Shutter button” in the custom setting menu", MovieReleaseButtonOptions)},
{53505, new ttrrtt(53505, "ExternalDC-IN", "External DC-IN", 1900, NORVOLIO.Cameras.Settings.Groups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", ExternalDcInStates)},
{53394, new ttrrtt(53394, "OrientationSensorMode", "Auto image rotation", 1920, NORVOLIO.Cameras.Settings.Groups.PlaybackMenu, tltrlt.l, tltltl.l, "“Auto image rotation” in the setup menu", AutoImageRotationOptions)},
{53440, new ttrrtt(53440, "EnableBracketing", "Enable Bracketing", 2190, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.l, "Status of bracketing", BracketingEnabledStates)},
{53441, new ttrrtt(53441, "AEBracketingStep", "Auto Exposure Bracketing Step", 2200, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Step range of AE bracketing", AeBracketingSteps)},
{53442, new ttrrtt(53442, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2210, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", AeBracketingPatterns)},
{53443, new ttrrtt(53443, "AEBracketingCount", "Auto Exposure Bracketing Count", 2220, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing")},
{53444, new ttrrtt(53444, "WBBracketingStep", "White Balance Bracketing Step", 2230, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Step range for WB bracketing", WbBracketingSteps)},
{53445, new ttrrtt(53445, "WBBracketingPattern", "White Balance Bracketing Pattern", 2240, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", WbBracketingPatterns)},
{53446, new ttrrtt(53446, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2250, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", AdlBracketingPatterns)},
{53447, new ttrrtt(53447, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2260, NORVOLIO.Cameras.Settings.Groups.Bracketing, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", AdlBracketingSteps)},
{53536, new ttrrtt(53536, "ExternalSpeedLightExist", "External Flash Mounted", 2270, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", ExternalFlashMountStates)},
{53538, new ttrrtt(53538, "ExternalSpeedLightSort", "External Flash Communications Status", 2280, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", ExternalFlashCommunicationStates)},
{53537, new ttrrtt(53537, "ExternalSpeedLightStatus", "External Flash Charge Status", 2290, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", ExternalFlashChargeStates)},
{53541, new ttrrtt(53541, "NewExternalSpeedLightMode", "External Flash Mode", 2300, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", ExternalFlashModes)},
{53540, new ttrrtt(53540, "FlashCompensation", "Flash Compensation", 2310, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV")},
{53549, new ttrrtt(53549, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2320, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash", ExternalFlashCommanderModes)},
{53730, new ttrrtt(53730, "SBWirelessMode", "External Flash Wireless Mode", 2330, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.t, "Wireless setting of the external flash", ExternalFlashWirelessModes)},
{53731, new ttrrtt(53731, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2340, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.t, "Flash mode of the external multiple flash", ExternalFlashMultipleFlashModes)},
{53732, new ttrrtt(53732, "SBUsableGroup", "External Flash Available Group", 2350, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Available group of the external flash", ExternalFlashUsableGroups)},
{53733, new ttrrtt(53733, "WirelessCLSEntryMode", "Remote (WR) setting - Link mode", 2360, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.t, "Setting of “Remote (WR) setting - Link mode” in the setup menu", WirelessLinkModes)},
{53734, new ttrrtt(53734, "SBPINCode", "Remote (WR) setting: Pin Code", 2370, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.ll, tltltl.t, "PIN code of “Remote (WR) setting - Link mode” in the setup menu")},
{53735, new ttrrtt(53735, "RadioMultipleFlashChannel", "Radio Multiple Flash Channel", 2380, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication channel of the wireless remote controller", RadioFlashChannels)},
{53736, new ttrrtt(53736, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2390, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.t, "Channel of the optical communication to the external flash")},
{53737, new ttrrtt(53737, "FlashRangeDisplay", "Flash Range Display", 2400, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Unit of distance for the setting of the external flash", FlashRangeUnits)},
{53738, new ttrrtt(53738, "AllTestFiringDisable", "All Test Firing Disable", 2410, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Disabled state for the test firing of the external flash", TestFiringStates)},
{53740, new ttrrtt(53740, "SBSettingMemberLock", "External Flash Lock State", 2420, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.l, "Lock state of the dials and the buttons on the external flash", ExternalFlashLockStates)},
{53741, new ttrrtt(53741, "SBIntegrationFlashReady", "External Flash Ready State", 2430, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, tltrlt.l, tltltl.r, "Information about the ready state of the external flash displayed in the flash info of the INFO display", ExternalFlashReadyStates)},
{53404, new ttrrtt(53404, "RetractableLensWarning", "Retractable Lens Warning", 2510, NORVOLIO.Cameras.Settings.Groups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", RetractableLensWarnings)},
{53516, new ttrrtt(53516, "USBSpeed", "USB Speed", 2520, NORVOLIO.Cameras.Settings.Groups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB")},
{53670, new ttrrtt(53670, "LiveViewSelector", "Live view selector", 2570, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.l, tltltl.t, "“Live view selector” in the operating section of the camera", LiveViewSelectors)},
{53666, new ttrrtt(53666, "LiveViewStatus", "Live View Status", 2530, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view", LiveViewStates)},
{53667, new ttrrtt(53667, "LiveViewImageZoomRatio", "Live View Image Zoom Ratio", 2540, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.l, tltltl.l, "Magnification of the live view image", LiveViewZoomRatios)},
{53668, new ttrrtt(53668, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2550, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition")},
{53669, new ttrrtt(53669, "LiveViewExposurePreview", "Exposure preview", 2560, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.l, tltltl.t, "“Exposure preview” that is set in the camera", ExposurePreviewOptions)},
{53671, new ttrrtt(53671, "LiveViewWhiteBalance", "Live View White Balance", 2580, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.l, tltltl.t, "White balance for live view photography", LiveViewWhiteBalanceModes)},
{53679, new ttrrtt(53679, "MovieExposureMeteringMode", "Movie Exposure Metering Mode", 2610, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.lr, tltltl.t, "Exposure metering mode that is used for movie live view", MovieMeteringModes)},
{53676, new ttrrtt(53676, "LiveViewImageSize", "Live View Image Size", 2630, NORVOLIO.Cameras.Settings.Groups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViveImage command", LiveViewImageSizes)},
{53744, new ttrrtt(53744, "ApplicationMode", "Application Mode", 2680, NORVOLIO.Cameras.Settings.Groups.ApplicationMode, tltrlt.r, tltltl.l, "Status of the application mode", ApplicationModes)},
{54278, new ttrrtt(54278, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2690, NORVOLIO.Cameras.Settings.Groups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session")},
{54279, new ttrrtt(54279, "PerceivedDeviceType", "Perceived Device Type", 2700, NORVOLIO.Cameras.Settings.Groups.MTP, tltrlt.r, tltltl.r, "Type of the device")},
{54019, new ttrrtt(54019, "UseDeviceStageFlag", "Use Device Stage Flag", 2710, NORVOLIO.Cameras.Settings.Groups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0")},
{56321, new ttrrtt(56321, "StorageID", "Storage ID", 2720, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", StorageIds)},
{56322, new ttrrtt(56322, "ObjectFormat", "Object Format", 2730, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", ObjectFormats)},
{56323, new ttrrtt(56323, "ProtectionStatus", "Protection Status", 2740, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", ProtectionStates)},
{56324, new ttrrtt(56324, "ObjectSize", "Object Size", 2750, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes")},
{56327, new ttrrtt(56327, "ObjectFilename", "Object Filename", 2760, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object")},
{56328, new ttrrtt(56328, "DateCreated", "Date Created", 2770, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation")},
{56329, new ttrrtt(56329, "DateModified", "Date Modified", 2780, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update")},
{56331, new ttrrtt(56331, "ParentObject", "Parent Object", 2790, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object")},
{56333, new ttrrtt(56333, "Hidden", "Hidden", 2800, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", HiddenStates)},
{56385, new ttrrtt(56385, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2810, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)")},
{56388, new ttrrtt(56388, "Name", "Name", 2820, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object")},
{56449, new ttrrtt(56449, "RepresentativeSampleFormat", "Representative Sample Format", 2830, NORVOLIO.Cameras.Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image")},
{56450, new ttrrtt(56450, "RepresentativeSampleSize", "Representative Sample Size", 2840, NORVOLIO.Cameras.Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes")},
{56451, new ttrrtt(56451, "RepresentativeSampleHeight", "Representative Sample Height", 2850, NORVOLIO.Cameras.Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels")},
{56452, new ttrrtt(56452, "RepresentativeSampleWidth", "Representative Sample Width", 2860, NORVOLIO.Cameras.Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels")},
{56454, new ttrrtt(56454, "RepresentativeSampleData", "Representative Sample Data", 2870, NORVOLIO.Cameras.Settings.Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data")},
{56455, new ttrrtt(56455, "Width", "Width", 2880, NORVOLIO.Cameras.Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels")},
{56456, new ttrrtt(56456, "Height", "Height", 2890, NORVOLIO.Cameras.Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels")},
{56458, new ttrrtt(56458, "Rating", "Rating", 2900, NORVOLIO.Cameras.Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the rating of the object")},
{56531, new ttrrtt(56531, "ImageBitDepth", "Image Bit Depth", 2910, NORVOLIO.Cameras.Settings.Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", ImageBitDepths)},
{56457, new ttrrtt(56457, "Duration", "Duration", 2920, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec")},
{56979, new ttrrtt(56979, "SampleRate", "Sample Rate", 2930, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", SampleRates)},
{56980, new ttrrtt(56980, "NumberOfChannels", "Number Of Channels", 2940, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", ChannelCounts)},
{56983, new ttrrtt(56983, "ScanType", "Scan Type", 2950, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", ScanTypes)},
{56986, new ttrrtt(56986, "AudioBitRate", "Audio Bit Rate", 2960, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object")},
{56987, new ttrrtt(56987, "VideoFourCCCode", "Video FourCC Code", 2970, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", VideoFourCcCodes)},
{56988, new ttrrtt(56988, "VideoBitRate", "Video Bit Rate", 2980, NORVOLIO.Cameras.Settings.Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of bits of the object processed per sec")}
};

    /// <summary>
    /// Passes the static Properties dictionary and a fixed string to the ttrtll constructor; the
    /// body adds nothing. Every instance passes the same dictionary object. Because Properties is
    /// static, its label tables and the converter objects created in its initializer are built
    /// once, before the first instance, and all instances refer to them.
    /// </summary>
    public ttrlrr() : base(Properties, "01/23208")
    {
    }
}
