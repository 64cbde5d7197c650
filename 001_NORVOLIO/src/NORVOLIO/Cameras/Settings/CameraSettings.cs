/*
 * Declares the value-label tables that catalogue entries point to. Each table is a static readonly
 * Dictionary<object, string> that maps a raw property value to the text shown for it. Keys are
 * boxed int literals, except in Set20483, whose keys are size strings. A boxed int equals only
 * another boxed int, so a lookup must box an int (or pass a string for Set20483); a uint or ushort
 * holding the same number finds nothing. All tables are initialized before the static constructor
 * in the other part reads them. Several tables hold identical pairs but remain separate objects,
 * so changing one never changes another.
 */
using System.Collections.Generic;

namespace NORVOLIO.Cameras.Settings
{
    partial class CameraSettings
    {
        /// <summary>
        /// Used by ImageSize (0x5003). Unlike the other tables it is keyed by a "WxH" string, so a
        /// lookup for "5008x3336" returns the 1.2x size L label, while an int key always misses. It
        /// lists three sizes (L, M, S) for each of three image areas, nine keys in all.
        /// </summary>
        private static readonly Dictionary<object, string> Set20483 =
            new Dictionary<object, string>
        {
            { "6016x4016", "Size L (FX(36x24), 6016x4016; 24.2 M)" },
            { "3936x2624", "Size L (DX (24x16), 3936x2624; 10.3 M)" },
            { "5008x3336",  "Size L (1.2x (30x20), 5008x3336; 16.7 M)" },
            { "4512x3008", "Size M (FX(36x24), 4512x3008; 13.6 M)" },
            { "2944x1968", "Size M (DX (24x16), 2944x1968; 5.8 M)" },
            { "3752x2504",  "Size M (1.2x (30x20), 3752x2504; 9.4 M)" },
            { "3008x2008", "Size S (FX(36x24), 3008x2008; 6.0 M)" },
            { "1968x1312", "Size S (DX (24x16), 1968x1312; 2.6 M)" },
            { "2504x1664",  "Size S (1.2x (30x20), 2504x1664; 4.2 M)" },
        };
        /// <summary>
        /// Used by CompressionSetting (0x5004). The keys run 0–2 for JPEG only and 4–7 for RAW and
        /// RAW+JPEG, with no key 3, so a raw value of 3 finds no label here.
        /// </summary>
        private static readonly Dictionary<object, string> Set20484 =
            new Dictionary<object, string>
        {
            {0, "JPEG (BASIC)"},
            {1, "JPEG (NORMAL)"},
            {2, "JPEG (FINE)"},
            {4, "RAW"},
            {5,"RAW + JPEG (BASIC)"},
            {6,"RAW + JPEG (NORMAL)"},
            {7,"RAW + JPEG (FINE)"},
            };
        /// <summary>
        /// Used by WhiteBalance (0x5005). Small keys 2 and 4–7 sit alongside a second run from
        /// 32784 to 32787. A raw 32785, for example, reads "Shade". Values outside both runs have
        /// no label.
        /// </summary>
        private static readonly Dictionary<object, string> Set20485 =
            new Dictionary<object, string>
        {
            {2,"Auto"},
            {4,"Sunny"},
            {5,"Fluorescent"},
            {6,"Incandescent"},
            {7,"Flash"},
            {32784,"Cloudy"},
            {32785,"Shade"},
            {32786,"Choose color temp."},
            {32787,"Preset manual"},
            };
        /// <summary>
        /// Used by FocusMode (0x500A), whose catalogue entry is read-only, so this table only
        /// labels values read back. Key 1 is manual focus, and the AF servo variants occupy
        /// 32784–32787.
        /// </summary>
        private static readonly Dictionary<object, string> Set20490 =
            new Dictionary<object, string>
        {
            {1,"Manual focus"},
            {32784,"Single AF servo"},
            {32785,"Continuous AF servo"},
            {32786,"AF servo mode automatic switching"},
            {32787,"Constant AF servo"},
            };
        /// <summary>
        /// Used by ExposureMeteringMode (0x500B). Keys 2–4 plus 32784 give four metering choices.
        /// Set53679 repeats three of them for movie live view but leaves out key 4.
        /// </summary>
        private static readonly Dictionary<object, string> Set20491 =
            new Dictionary<object, string>
        {
            {2,"Center-weighted metering"},
            {3,"Matrix metering"},
            {4,"Spot metering"},
            {32784,"Highlight-weighted metering"},
            };
        /// <summary>
        /// Used by FlashMode (0x500C). Keys 2 and 4 cover flash off and red-eye reduction; the four
        /// sync modes run from 32784 to 32787.
        /// </summary>
        private static readonly Dictionary<object, string> Set20492 =
            new Dictionary<object, string>
        {
            {2,"Flash off"},
            {4,"Red-eye reduction"},
            {32784,"Front curtain sync"},
            {32785,"Slow sync"},
            {32786,"Rear curtain sync"},
            {32787,"Red-eye reduction slow sync"},
            };
        /// <summary>
        /// Used by ExposureProgramMode (0x500E). The keys are not contiguous: 1–4 for M/P/A/S, then
        /// 32784, 32790, 32792, 32793, 32848 and 32849. A value such as 32791 therefore finds no
        /// label.
        /// </summary>
        private static readonly Dictionary<object, string> Set20494 =
            new Dictionary<object, string>
        {
            {1,"[M] Manual"},
            {2,"[P] Program auto"},
            {3,"[A] Aperture priority auto"},
            {4,"[S] Shutter priority auto"},
            {32784,"[Scene mode] AUTO"},
            {32790,"[Scene mode] Flash-off AUTO"},
            {32792,"[Scene mode] SCENE"},
            {32793,"[Special effect mode] EFFECTS"},
            {32848,"[User mode] U1"},
            {32849,"[User mode] U2"},
            };
        /// <summary>
        /// Used by StillCaptureMode (0x5013). Keys 1 and 2 plus 32784–32786, 32790 and 32792 give
        /// seven release modes. The gaps between the keys have no label.
        /// </summary>
        private static readonly Dictionary<object, string> Set20499 =
            new Dictionary<object, string>
        {
            {1,"Single-frame shooting (S)"},
            {2,"Continuous high-speed shooting (CH)"},
            {32784,"Continuous low-speed shooting (CL)"},
            {32785,"Self-timer"},
            {32786,"Mirror-up shooting"},
            {32790,"Quiet shooting"},
            {32792,"Quiet continuous shooting"},
            };
        /// <summary>
        /// Used by FocusMeteringMode (0x501C). Key 2 is the 9-point dynamic mode, and 32784–32789
        /// hold the other six AF-area modes.
        /// </summary>
        private static readonly Dictionary<object, string> Set20508 =
            new Dictionary<object, string>
        {
            {2,"Dynamic AF mode (9 points)"},
            {32784,"Single-point AF mode"},
            {32785,"Auto-area AF mode"},
            {32786,"3D-tracking"},
            {32787,"Dynamic AF mode (21 points)"},
            {32788,"Dynamic AF mode (51 points)"},
            {32789,"Group-area AF"},
            };
        /// <summary>
        /// Used by ResetShootingMenu (0xD015), whose access kind is Reset. Writing 1 requests the
        /// reset, and the label marks that value as meaningful only when setting.
        /// </summary>
        private static readonly Dictionary<object, string> Set53269 =
            new Dictionary<object, string>
        {
            {0,"No"},
            {1,"Yes (for setting only)"},
            };
        /// <summary>
        /// Used by Slot2ImageSaveMode (0xD148): keys 0–2 choose how the second card slot is used.
        /// </summary>
        private static readonly Dictionary<object, string> Set53576 =
            new Dictionary<object, string>
        {
            {0,"Overflow"},
            {1,"Backup"},
            {2,"RAW primary - JPEG secondary"},
            };
        /// <summary>
        /// Used by CaptureAreaCrop (0xD030). Key 2 is kept with a "Reserved (Unavailable)" label,
        /// so a read of 2 still shows text, and 1.2x sits at key 3.
        /// </summary>
        private static readonly Dictionary<object, string> Set53296 =
            new Dictionary<object, string>
        {
            {0,"FX"},
            {1,"DX"},
            {2,"Reserved (Unavailable)"},
            {3,"1.2x"},
            };
        /// <summary>
        /// Used by AutoDxCrop (0xD033): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53299 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by JpegCompressionPolicy (0xD031): 0 favours file size and 1 favours quality.
        /// </summary>
        private static readonly Dictionary<object, string> Set53297 =
            new Dictionary<object, string>
        {
            {0,"Size priority"},
            {1,"Optimal quality"},
            };
        /// <summary>
        /// Used by RawCompressionType (0xD016): 0 is lossless compressed and 1 is compressed.
        /// </summary>
        private static readonly Dictionary<object, string> Set53270 =
            new Dictionary<object, string>
        {
            {0,"Lossless compressed"},
            {1,"Compressed"},
            };
        /// <summary>
        /// Used by RawCompressionBitMode (0xD149). The key is an index, not the depth itself: raw 1
        /// means 14-bit. Set56531, by contrast, keys on the bit count.
        /// </summary>
        private static readonly Dictionary<object, string> Set53577 =
            new Dictionary<object, string>
        {
            {0,"12-bit"},
            {1,"14-bit"},
            };
        /// <summary>
        /// Used by WbAutoType (0xD141). Set53777 holds the same two pairs for the movie
        /// counterpart.
        /// </summary>
        private static readonly Dictionary<object, string> Set53485 =
            new Dictionary<object, string>
        {
            {0,"Normal"},
            {1,"Keep warm lighting colors"},
            };
        /// <summary>
        /// Used by WbFluorescentType (0xD14F): keys 0–6 select the light source. Set53780 repeats
        /// these seven pairs for movies.
        /// </summary>
        private static readonly Dictionary<object, string> Set53386 =
            new Dictionary<object, string>
        {
            {0,"Sodium lamp mixed light"},
            {1,"Cool white fluorescent lamp"},
            {2,"Warm white fluorescent lamp"},
            {3,"White fluorescent lamp"},
            {4,"Day white fluorescent lamp"},
            {5,"Daylight fluorescent lamp"},
            {6,"High color-temperature mercury lamp"},
            };
        /// <summary>
        /// Used by WbPresetDataNo (0xD01F). Keys start at 1, so preset d-n is key n, and a raw 0
        /// has no label.
        /// </summary>
        private static readonly Dictionary<object, string> Set53279 =
            new Dictionary<object, string>
        {
            {1,"d-1"},
            {2,"d-2"},
            {3,"d-3"},
            {4,"d-4"},
            {5,"d-5"},
            {6,"d-6"},
            };
        /// <summary>
        /// Used by WbPresetProtect1 (0xD158): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53280 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by WbPresetProtect2 (0xD159), with the same Off/On pairs as the other preset
        /// protection tables.
        /// </summary>
        private static readonly Dictionary<object, string> Set53282 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by WbPresetProtect3 (0xD15A): 0 is Off and 1 is On. This is a different table from
        /// Set53493st1, which labels ISOAutoSetting.
        /// </summary>
        private static readonly Dictionary<object, string> Set53493 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by WbPresetProtect4 (0xD15C): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53494 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by WbPresetProtect5 (0xD03C): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53512 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by WbPresetProtect6 (0xD03D): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53309 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by WhiteBalanceReset (0xD15D), a Reset-access entry: writing 1 triggers the reset.
        /// </summary>
        private static readonly Dictionary<object, string> Set53513 =
            new Dictionary<object, string>
        {
            {0,"No"},
            {1,"Yes (for setting only)"},
            };
        /// <summary>
        /// Used by ColorSpace (0xD032): 0 and 1 select the two colour spaces.
        /// </summary>
        private static readonly Dictionary<object, string> Set53294 =
            new Dictionary<object, string>
        {
            {0,"sRGB"},
            {1,"Adobe RGB"},
            };
        /// <summary>
        /// Used by Active-D-Lighting (0xD14E). Keys 0–3 go from strongest to weakest, then 4 is Off
        /// and 5 is Auto. Set53447 orders similar words differently, so copy values by key, not by
        /// position.
        /// </summary>
        private static readonly Dictionary<object, string> Set53423 =
            new Dictionary<object, string>
        {
            {0,"Extra high"},
            {1,"High"},
            {2,"Normal"},
            {3,"Low"},
            {4,"Off"},
            {5,"Auto"},
            };
        /// <summary>
        /// Used by HDRMode (0xD130): 0 is Off, 1 is a single photo and 2 is a series.
        /// </summary>
        private static readonly Dictionary<object, string> Set53552 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On (single photo)"},
            {2,"On (series)"},
            };
        /// <summary>
        /// Used by HDRSmoothing (0xD132). "Extra high" is at key 4, after Auto at 3, so the keys do
        /// not follow strength. For example, raw 0 is High.
        /// </summary>
        private static readonly Dictionary<object, string> Set53561 =
            new Dictionary<object, string>
        {
            {0,"High"},
            {1,"Normal"},
            {2,"Low"},
            {3,"Auto"},
            {4,"Extra high"},
            };
        /// <summary>
        /// Used by VignetteControl (0xD0F7). Keys 0–2 go from High to Low, and Off is at 3.
        /// </summary>
        private static readonly Dictionary<object, string> Set53555 =
            new Dictionary<object, string>
        {
            {0,"High"},
            {1,"Normal"},
            {2,"Low"},
            {3,"Off"},
            };
        /// <summary>
        /// Used by AutoDistortion (0xD0F8): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53359 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by NoiseReduction (0xD06B), the long-exposure setting: 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53355 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by NoiseReductionHiIso (0xD070). Strength rises with the key, from Off at 0 to High
        /// at 3, the reverse of Set53555. Set53814 repeats it for movies.
        /// </summary>
        private static readonly Dictionary<object, string> Set53360 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"Low"},
            {2,"Normal"},
            {3,"High"},
            };
        /// <summary>
        /// Used by ISOAutoSetting (0xD16A). Here 0 means Valid and 1 means Invalid, so 0 does not
        /// mean off as it does in most two-value tables.
        /// </summary>
        private static readonly Dictionary<object, string> Set53493st1 =
            new Dictionary<object, string>
        {
            {0,"Valid"},
            {1,"Invalid"},
            };
        /// <summary>
        /// Used by ISOAutoControl (0xD054): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53332 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by ISOAutoHighLimit (0xD183). The key is a position, not the ISO number: raw 4
        /// reads "400" and raw 24 reads "12800". Keys 25–29 label the Hi settings. Set53422 has the
        /// same 30 pairs.
        /// </summary>
        private static readonly Dictionary<object, string> Set53443 =
            new Dictionary<object, string>
        {
            {0,"200"},
            {1,"250"},
            {2,"280"},
            {3,"320"},
            {4,"400"},
            {5,"500"},
            {6,"560"},
            {7,"640"},
            {8,"800"},
            {9,"1000"},
            {10,"1100"},
            {11,"1250"},
            {12,"1600"},
            {13,"2000"},
            {14,"2200"},
            {15,"2500"},
            {16,"3200"},
            {17,"4000"},
            {18,"4500"},
            {19,"5000"},
            {20,"6400"},
            {21,"8000"},
            {22,"9000"},
            {23,"10000"},
            {24,"12800"},
            {25,"Hi 0.3"},
            {26,"Hi 0.5"},
            {27,"Hi 0.7"},
            {28,"Hi 1"},
            {29,"Hi 2"},
            };
        /// <summary>
        /// Used by ISOAutoShutterTime (0xD164). Keys 0–28 run from the fastest speed to the
        /// slowest, for example raw 12 reads "1/125 sec.", and key 29 is Auto. Auto is the case in
        /// which ISOAutoShutterTimeCorrectionValue applies.
        /// </summary>
        private static readonly Dictionary<object, string> Set53328 =
            new Dictionary<object, string>
        {
            {0,"1/2000 sec."},
            {1,"1/1600 sec."},
            {2,"1/1250 sec."},
            {3,"1/1000 sec."},
            {4,"1/800 sec."},
            {5,"1/640 sec."},
            {6,"1/500 sec."},
            {7,"1/400 sec."},
            {8,"1/320 sec."},
            {9,"1/250 sec."},
            {10,"1/200 sec."},
            {11,"1/160 sec."},
            {12,"1/125 sec."},
            {13,"1/100 sec."},
            {14,"1/80 sec."},
            {15,"1/60 sec."},
            {16,"1/50 sec."},
            {17,"1/40 sec."},
            {18,"1/30 sec."},
            {19,"1/15 sec."},
            {20,"1/8 sec."},
            {21,"1/4 sec."},
            {22,"1/2 sec."},
            {23,"1 sec."},
            {24,"2 sec."},
            {25,"4 sec."},
            {26,"8 sec."},
            {27,"15 sec."},
            {28,"30 sec."},
            {29,"Auto"},
            };
        /// <summary>
        /// Used by MovieResetShootingMenu (0xD20E), a Reset-access entry: writing 1 triggers the
        /// reset.
        /// </summary>
        private static readonly Dictionary<object, string> Set53400 =
            new Dictionary<object, string>
        {
            {0,"No"},
            {1,"Yes (for setting only)"},
            };
        /// <summary>
        /// Used by MovieRecordScreenSize (0xD0A0). Keys 0–4 are 1920x1080 at falling frame rates,
        /// and keys 5–6 are 1280x720.
        /// </summary>
        private static readonly Dictionary<object, string> Set53410 =
            new Dictionary<object, string>
        {
            {0,"1920x1080 60p"},
            {1,"1920x1080 50p"},
            {2,"1920x1080 30p"},
            {3,"1920x1080 25p"},
            {4,"1920x1080 24p"},
            {5,"1280x 720 60p"},
            {6,"1280x 720 50p"},
            };
        /// <summary>
        /// Used by MovieRecordQuality (0xD0A7): 0 is Normal and 1 is High quality.
        /// </summary>
        private static readonly Dictionary<object, string> Set53415 =
            new Dictionary<object, string>
        {
            {0,"Normal"},
            {1,"High quality"},
            };
        /// <summary>
        /// Used by MovieRecordMicrophoneLevel (0xD0A2). Keys 1–3 are labelled Reserved, so reads of
        /// those values still show text. Key 5 selects manual sensitivity, whose level is held by
        /// the separate MovieRecordMicrophoneLevelValue entry, which has no table.
        /// </summary>
        private static readonly Dictionary<object, string> Set53414 =
            new Dictionary<object, string>
        {
            {0,"Auto sensitivity"},
            {1,"Reserved"},
            {2,"Reserved"},
            {3,"Reserved"},
            {4,"Microphone off"},
            {5,"Manual sensitivity"},
            };
        /// <summary>
        /// Used by MovieRecordingZone (0xD0AC): 0 is wide range and 1 is vocal range.
        /// </summary>
        private static readonly Dictionary<object, string> Set53416 =
            new Dictionary<object, string>
        {
            {0,"Wide range"},
            {1,"Vocal range"},
            };
        /// <summary>
        /// Used by MovieWindNoiseReduction (0xD0AA): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53418 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by MovieRecordDestination (0xD0A3). Key 0 is slot 1, so the slot number is key + 1.
        /// </summary>
        private static readonly Dictionary<object, string> Set53411 =
            new Dictionary<object, string>
        {
            {0,"Slot 1"},
            {1,"Slot 2"},
            };
        /// <summary>
        /// Used by MovieCaptureAreaCrop (0xD20F). Only FX and DX are offered, unlike the four keys
        /// of the still-photo table Set53296.
        /// </summary>
        private static readonly Dictionary<object, string> Set53775 =
            new Dictionary<object, string>
        {
            {0,"FX"},
            {1,"DX"},
            };
        /// <summary>
        /// Used by MovieAutoDxCrop (0xD210): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53776 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by MovieWhiteBalance (0xD23A). It matches Set20485 except that key 7 (Flash) is
        /// absent and 32789 adds "Same as photo settings".
        /// </summary>
        private static readonly Dictionary<object, string> Set53818 =
            new Dictionary<object, string>
        {
            {2,"Auto"},
            {4,"Sunny"},
            {5,"Fluorescent"},
            {6,"Incandescent"},
            {32784,"Cloudy"},
            {32785,"Shade"},
            {32786,"Choose color temp."},
            {32787,"Preset manual"},
            {32789,"Same as photo settings"},
            };
        /// <summary>
        /// Used by MovieWbAutoType (0xD211), with the same two pairs as Set53485.
        /// </summary>
        private static readonly Dictionary<object, string> Set53777 =
            new Dictionary<object, string>
        {
            {0,"Normal"},
            {1,"Keep warm lighting colors"},
            };
        /// <summary>
        /// Used by MovieWbFluorescentType (0xD214), with the same seven light sources as Set53386.
        /// </summary>
        private static readonly Dictionary<object, string> Set53780 =
            new Dictionary<object, string>
        {
            {0,"Sodium lamp mixed light"},
            {1,"Cool white fluorescent lamp"},
            {2,"Warm white fluorescent lamp"},
            {3,"White fluorescent lamp"},
            {4,"Day white fluorescent lamp"},
            {5,"Daylight fluorescent lamp"},
            {6,"High color-temperature mercury lamp"},
            };
        /// <summary>
        /// Used by MovieWbPresetDataNo (0xD21C). As with Set53279, key n is preset d-n, and 0 has
        /// no label.
        /// </summary>
        private static readonly Dictionary<object, string> Set53788 =
            new Dictionary<object, string>
        {
            {1,"d-1"},
            {2,"d-2"},
            {3,"d-3"},
            {4,"d-4"},
            {5,"d-5"},
            {6,"d-6"},
            };
        /// <summary>
        /// Used by MovieWbPresetProtect1 (0xD22F): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53807 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by MovieWbPresetProtect2 (0xD230): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53808 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by MovieWbPresetProtect3 (0xD231): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53809 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by MovieWbPresetProtect4 (0xD232): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53810 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by MovieWbPresetProtect5 (0xD233): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53811 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by MovieWbPresetProtect6 (0xD234): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53812 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by MovieWhiteBalanceReset (0xD235), whose access combines MovieLiveView and Reset:
        /// writing 1 triggers the reset.
        /// </summary>
        private static readonly Dictionary<object, string> Set53813 =
            new Dictionary<object, string>
        {
            {0,"No"},
            {1,"Yes (for setting only)"},
            };
        /// <summary>
        /// Used by MovieNoiseReductionHiIso (0xD236), with the same rising order as Set53360.
        /// </summary>
        private static readonly Dictionary<object, string> Set53814 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"Low"},
            {2,"Normal"},
            {3,"High"},
            };
        /// <summary>
        /// Used by MovieISOAutoControl (0xD0AD): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53421 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by MovieISOAutoHighLimit (0xD0AE). It holds the same index-to-ISO pairs as
        /// Set53443, for example raw 20 reads "6400".
        /// </summary>
        private static readonly Dictionary<object, string> Set53422 =
            new Dictionary<object, string>
        {
            {0,"200"},
            {1,"250"},
            {2,"280"},
            {3,"320"},
            {4,"400"},
            {5,"500"},
            {6,"560"},
            {7,"640"},
            {8,"800"},
            {9,"1000"},
            {10,"1100"},
            {11,"1250"},
            {12,"1600"},
            {13,"2000"},
            {14,"2200"},
            {15,"2500"},
            {16,"3200"},
            {17,"4000"},
            {18,"4500"},
            {19,"5000"},
            {20,"6400"},
            {21,"8000"},
            {22,"9000"},
            {23,"10000"},
            {24,"12800"},
            {25,"Hi 0.3"},
            {26,"Hi 0.5"},
            {27,"Hi 0.7"},
            {28,"Hi 1"},
            {29,"Hi 2"},
            };
        /// <summary>
        /// Used by ResetCustomSetting (0xD045), a Reset-access entry: writing 1 triggers the reset.
        /// </summary>
        private static readonly Dictionary<object, string> Set53317 =
            new Dictionary<object, string>
        {
            {0,"No"},
            {1,"Yes (for setting only)"},
            };
        /// <summary>
        /// Used by DynamicAFonAFC (0xD048). Here 0 is Release and 1 is Focus, the reverse of the
        /// AF-S table that follows.
        /// </summary>
        private static readonly Dictionary<object, string> Set53320 =
            new Dictionary<object, string>
        {
            {0,"Release"},
            {1,"Focus"},
            };
        /// <summary>
        /// Used by DynamicAFonAFS (0xD049). Here 0 is Focus and 1 is Release, the opposite of
        /// Set53320, so the same raw value means different things in the two settings.
        /// </summary>
        private static readonly Dictionary<object, string> Set53321 =
            new Dictionary<object, string>
        {
            {0,"Focus"},
            {1,"Release"},
            };
        /// <summary>
        /// Used by AFStillLockOn (0xD051). Keys 0–4 go from High down to Low, and 5 is Off.
        /// </summary>
        private static readonly Dictionary<object, string> Set53329 =
            new Dictionary<object, string>
        {
            {0,"High"},
            {1,"Medium high"},
            {2,"Normal"},
            {3,"Medium low"},
            {4,"Low"},
            {5,"Off"},
            };
        /// <summary>
        /// Used by FocusAreaSelect (0xD04F): 0 means no wrap and 1 means wrap.
        /// </summary>
        private static readonly Dictionary<object, string> Set53327 =
            new Dictionary<object, string>
        {
            {0,"No wrap"},
            {1,"Wrap"},
            };
        /// <summary>
        /// Used by EnableAFAreaPoint (0xD08D). The key is a choice, not a count: raw 1 means 11
        /// points.
        /// </summary>
        private static readonly Dictionary<object, string> Set53389 =
            new Dictionary<object, string>
        {
            {0,"51 points"},
            {1,"11 points"},
            };
        /// <summary>
        /// Used by AFSubLight (0xD163). Here 0 is On and 1 is Off, the reverse of most two-value
        /// tables.
        /// </summary>
        private static readonly Dictionary<object, string> Set53603 =
            new Dictionary<object, string>
        {
            {0,"On"},
            {1,"Off"},
            };
        /// <summary>
        /// Used by IsoStep (0xD055): 0 is 1/3 step and 1 is 1/2 step.
        /// </summary>
        private static readonly Dictionary<object, string> Set53333 =
            new Dictionary<object, string>
        {
            {0,"1/3 step"},
            {1,"1/2 step"},
            };
        /// <summary>
        /// Used by ExposureEVStep (0xD056), with the same pairs as Set53333.
        /// </summary>
        private static readonly Dictionary<object, string> Set53334 =
            new Dictionary<object, string>
        {
            {0,"1/3 step"},
            {1,"1/2 step"},
            };
        /// <summary>
        /// Used by CenterWeightedExRange (0xD059). Keys 0–3 are circle diameters, and 4 is Average.
        /// </summary>
        private static readonly Dictionary<object, string> Set53337 =
            new Dictionary<object, string>
        {
            {0,"Φ8 mm"},
            {1,"Φ12 mm"},
            {2,"Φ15 mm"},
            {3,"Φ20 mm"},
            {4,"Average"},
            };
        /// <summary>
        /// Used by CSpeedLow (0xD068). The frame rate falls as the key rises, so raw 0 is 6 fps and
        /// raw 5 is 1 fps.
        /// </summary>
        private static readonly Dictionary<object, string> Set53352 =
            new Dictionary<object, string>
        {
            {0,"6 fps"},
            {1,"5 fps"},
            {2,"4 fps"},
            {3,"3 fps"},
            {4,"2 fps"},
            {5,"1 fps"},
            };
        /// <summary>
        /// Used by NumberingMode (0xD06C). Key 2 is a reset that is meaningful only when written.
        /// </summary>
        private static readonly Dictionary<object, string> Set53356 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            {2,"Reset (for setting only)"},
            };
        /// <summary>
        /// Used by ExposureDelay (0xD06A). The delay falls from 3 s at key 0 to Off at key 3.
        /// </summary>
        private static readonly Dictionary<object, string> Set53354 =
            new Dictionary<object, string>
        {
            {0,"3 s"},
            {1,"2 s"},
            {2,"1 s"},
            {3,"Off"},
            };
        /// <summary>
        /// Used by FlashSyncSpeed (0xD074). Keys 0 and 1 are auto FP variants, and key 2 repeats
        /// 1/200 s without auto FP.
        /// </summary>
        private static readonly Dictionary<object, string> Set53364 =
            new Dictionary<object, string>
        {
            {0,"1/250 s (auto FP)"},
            {1,"1/200 s (auto FP)"},
            {2,"1/200 s"},
            {3,"1/160 s"},
            {4,"1/125 s"},
            {5,"1/100 s"},
            {6,"1/80 s"},
            {7,"1/60 s"},
            };
        /// <summary>
        /// Used by FlashSlowSpeedLimit (0xD075). Speeds get longer as the key rises, from 1/60 s at
        /// 0 to 30 s at 11.
        /// </summary>
        private static readonly Dictionary<object, string> Set53365 =
            new Dictionary<object, string>
        {
            {0,"1/60 s"},
            {1,"1/30 s"},
            {2,"1/15 s"},
            {3,"1/8 s"},
            {4,"1/4 s"},
            {5,"1/2 s"},
            {6,"1 s"},
            {7,"2 s"},
            {8,"4 s"},
            {9,"8 s"},
            {10,"15 s"},
            {11,"30 s"},
            };
        /// <summary>
        /// Used by InternalFlashMode (0xD167): keys 0–3 select the built-in flash control mode.
        /// </summary>
        private static readonly Dictionary<object, string> Set53607 =
            new Dictionary<object, string>
        {
            {0,"TTL mode"},
            {1,"Manual flash mode"},
            {2,"Repeating flash mode"},
            {3,"Commander mode"},
            };
        /// <summary>
        /// Used by BracketingType (0xD078): keys 0–4 select the kind of auto bracketing.
        /// </summary>
        private static readonly Dictionary<object, string> Set53368 =
            new Dictionary<object, string>
        {
            {0,"AE & flash"},
            {1,"AE only"},
            {2,"Flash only"},
            {3,"WB bracketing"},
            {4,"ADL bracketing"},
            };
        /// <summary>
        /// Used by BracketingOrder (0xD07A): two shot orders, keyed 0 and 1.
        /// </summary>
        private static readonly Dictionary<object, string> Set53370 =
            new Dictionary<object, string>
        {
            {0,"[0] -> [-] -> [+]"},
            {1,"[-] -> [0] -> [+]"},
            };
        /// <summary>
        /// Used by CommandDialSetting (0xD087): 0 is the sub-command dial and 1 is the aperture
        /// ring.
        /// </summary>
        private static readonly Dictionary<object, string> Set53383 =
            new Dictionary<object, string>
        {
            {0,"Sub-command dial"},
            {1,"Aperture ring"},
            };
        /// <summary>
        /// Used by EnableShutter (0xD08A): 0 allows release and 1 locks it.
        /// </summary>
        private static readonly Dictionary<object, string> Set53386st1 =
            new Dictionary<object, string>
        {
            {0,"Enable release"},
            {1,"Release locked"},
            };
        /// <summary>
        /// Used by MovieReleaseButton (0xD197): 0 takes photos and 1 records movies.
        /// </summary>
        private static readonly Dictionary<object, string> Set53655 =
            new Dictionary<object, string>
        {
            {0,"Take photos"},
            {1,"Record movies"},
            };
        /// <summary>
        /// Used by ImageSensorCleaning (0xD08F). Key 3 combines the startup (1) and shutdown (2)
        /// choices.
        /// </summary>
        private static readonly Dictionary<object, string> Set53391 =
            new Dictionary<object, string>
        {
            {0,"Cleaning off"},
            {1,"Clean at startup"},
            {2,"Clean at shutdown"},
            {3,"Clean at startup & shutdown"},
            };
        /// <summary>
        /// Used by DecreaseFlicker (0xD034): 0 is 50 Hz, 1 is 60 Hz and 2 is Auto.
        /// </summary>
        private static readonly Dictionary<object, string> Set53300 =
            new Dictionary<object, string>
        {
            {0,"50 Hz"},
            {1,"60 Hz"},
            {2,"Auto"},
            };
        /// <summary>
        /// Used by OrientationSensorMode (0xD092). Here 0 is On and 1 is Off.
        /// </summary>
        private static readonly Dictionary<object, string> Set53394 =
            new Dictionary<object, string>
        {
            {0,"On"},
            {1,"Off"},
            };
        /// <summary>
        /// Used by EnableComment (0xD091): 0 is not attached and 1 is attached.
        /// </summary>
        private static readonly Dictionary<object, string> Set53393 =
            new Dictionary<object, string>
        {
            {0,"Not attached"},
            {1,"Attached"},
            };
        /// <summary>
        /// Used by EnableCopyright (0xD053), with the same pairs as Set53393.
        /// </summary>
        private static readonly Dictionary<object, string> Set53331 =
            new Dictionary<object, string>
        {
            {0,"Not attached"},
            {1,"Attached"},
            };
        /// <summary>
        /// Used by FmmManualSetting (0xD02E). Key 0 is "Not set" and keys 1–40 index focal lengths,
        /// for example raw 14 reads "50mm". The key is therefore never the length itself.
        /// </summary>
        private static readonly Dictionary<object, string> Set53294st1 =
            new Dictionary<object, string>
        {
            {0,"Not set"},
            {1,"6mm"},
            {2,"8mm"},
            {3,"13mm"},
            {4,"15mm"},
            {5,"16mm"},
            {6,"18mm"},
            {7,"20mm"},
            {8,"24mm"},
            {9,"25mm"},
            {10,"28mm"},
            {11,"35mm"},
            {12,"43mm"},
            {13,"45mm"},
            {14,"50mm"},
            {15,"55mm"},
            {16,"58mm"},
            {17,"70mm"},
            {18,"80mm"},
            {19,"85mm"},
            {20,"86mm"},
            {21,"100mm"},
            {22,"105mm"},
            {23,"135mm"},
            {24,"180mm"},
            {25,"200mm"},
            {26,"300mm"},
            {27,"360mm"},
            {28,"400mm"},
            {29,"500mm"},
            {30,"600mm"},
            {31,"800mm"},
            {32,"1000mm"},
            {33,"1200mm"},
            {34,"1400mm"},
            {35,"1600mm"},
            {36,"2000mm"},
            {37,"2400mm"},
            {38,"2800mm"},
            {39,"3200mm"},
            {40,"4000mm"},
            };
        /// <summary>
        /// Used by F0ManualSetting (0xD02F). Key 0 is "Not set" and keys 1–22 index f-numbers from
        /// F1.2 to F22, for example raw 12 reads "F5.6".
        /// </summary>
        private static readonly Dictionary<object, string> Set53295 =
            new Dictionary<object, string>
        {
            {0,"Not set"},
            {1,"F1.2"},
            {2,"F1.4"},
            {3,"F1.8"},
            {4,"F2.0"},
            {5,"F2.5"},
            {6,"F2.8"},
            {7,"F3.3"},
            {8,"F3.5"},
            {9,"F4.0"},
            {10,"F4.5"},
            {11,"F5.0"},
            {12,"F5.6"},
            {13,"F6.3"},
            {14,"F7.1"},
            {15,"F8.0"},
            {16,"F9.5"},
            {17,"F11"},
            {18,"F13"},
            {19,"F15"},
            {20,"F16"},
            {21,"F19"},
            {22,"F22"},
            };
        /// <summary>
        /// Used by ExternalDC-IN (0xD101): 0 is not connected and 1 is connected.
        /// </summary>
        private static readonly Dictionary<object, string> Set53505 =
            new Dictionary<object, string>
        {
            {0,"Not connected"},
            {1,"Connected"},
            };
        /// <summary>
        /// Used by SceneMode (0xD0F9). Keys 10–12 are labelled Reserved between the two runs of
        /// scenes, so raw 14 reads "Landscape".
        /// </summary>
        private static readonly Dictionary<object, string> Set53497 =
            new Dictionary<object, string>
        {
            {0,"Night landscape"},
            {1,"Party/indoor"},
            {2,"Beach/snow"},
            {3,"Sunset"},
            {4,"Dusk/dawn"},
            {5,"Pet portrait"},
            {6,"Candlelight"},
            {7,"Blossom"},
            {8,"Autumn colors"},
            {9,"Food"},
            {10,"Reserved"},
            {11,"Reserved"},
            {12,"Reserved"},
            {13,"Portrait"},
            {14,"Landscape"},
            {15,"Child"},
            {16,"Sports"},
            {17,"Close up"},
            {18,"Night portrait"},
            };
        /// <summary>
        /// Used by EffectMode (0xD037): keys 0–6 select the special effect.
        /// </summary>
        private static readonly Dictionary<object, string> Set53303st1 =
            new Dictionary<object, string>
        {
            {0,"Night vision"},
            {1,"Color sketch"},
            {2,"Miniature effect"},
            {3,"Selective color"},
            {4,"Silhouette"},
            {5,"High key"},
            {6,"Low key"},
            };
        /// <summary>
        /// Used by Orientation (0xD10E). Key 0 covers both landscape and an unfixed position, and
        /// 1–3 are the other orientations.
        /// </summary>
        private static readonly Dictionary<object, string> Set53518 =
            new Dictionary<object, string>
        {
            {0,"Landscape or not fixed"},
            {1,"Portrait (grip side upward)"},
            {2,"Portrait (grip side downward)"},
            {3,"Landscape (upside down)"},
            };
        /// <summary>
        /// Used by RecordingMedia (0xD10B). Key 2 combines card (0) and SDRAM (1).
        /// </summary>
        private static readonly Dictionary<object, string> Set53515 =
            new Dictionary<object, string>
        {
            {0,"Card"},
            {1,"SDRAM"},
            {2,"Card and SDRAM"},
            };
        /// <summary>
        /// Used by ActiveSlot (0xD1F2). Key 0 means no card, and key 3 combines slots 1 and 2.
        /// </summary>
        private static readonly Dictionary<object, string> Set53746 =
            new Dictionary<object, string>
        {
            {0,"Card not inserted"},
            {1,"Slot 1"},
            {2,"Slot 2"},
            {3,"Slot 1 & slot 2"},
            };
        /// <summary>
        /// Used by AELockStatus (0xD105): 0 is released and 1 is locked.
        /// </summary>
        private static readonly Dictionary<object, string> Set53509 =
            new Dictionary<object, string>
        {
            {0,"Lock released"},
            {1,"Locked"},
            };
        /// <summary>
        /// Used by AFLockStatus (0xD104), with the same pairs as the AE and FV lock tables.
        /// </summary>
        private static readonly Dictionary<object, string> Set53508 =
            new Dictionary<object, string>
        {
            {0,"Lock released"},
            {1,"Locked"},
            };
        /// <summary>
        /// Used by FVLockStatus (0xD106): 0 is released and 1 is locked.
        /// </summary>
        private static readonly Dictionary<object, string> Set53510 =
            new Dictionary<object, string>
        {
            {0,"Lock released"},
            {1,"Locked"},
            };
        /// <summary>
        /// Used by ExposureIndicateLightup (0xD1B3). Here 0 is On and 1 is Off, the reverse of the
        /// adjacent Set53682.
        /// </summary>
        private static readonly Dictionary<object, string> Set53683 =
            new Dictionary<object, string>
        {
            {0,"On"},
            {1,"Off"},
            };
        /// <summary>
        /// Used by InfoDisplayErrorStatus (0xD1B2): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53682 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by AFModeSelect (0xD161): keys 0–4 select the AF mode, including two MF variants.
        /// </summary>
        private static readonly Dictionary<object, string> Set53601 =
            new Dictionary<object, string>
        {
            {0,"AF-S"},
            {1,"AF-C"},
            {2,"AF-A"},
            {3,"MF (fixed)"},
            {4,"MF (selection)"},
            };
        /// <summary>
        /// Used by AfModeAtLiveView (0xD061). Key 1 is labelled reserved, so AF-F sits at key 2,
        /// unlike AF-A at key 2 in Set53601.
        /// </summary>
        private static readonly Dictionary<object, string> Set53345 =
            new Dictionary<object, string>
        {
            {0,"AF-S"},
            {1,"Reserved (unusable)"},
            {2,"AF-F"},
            {3,"MF (fixed)"},
            {4,"MF (selection)"},
            };
        /// <summary>
        /// Used by AfAtLiveView (0xD05D): keys 0–3 select the live-view AF-area mode.
        /// </summary>
        private static readonly Dictionary<object, string> Set53341 =
            new Dictionary<object, string>
        {
            {0,"Face-priority AF"},
            {1,"Wide-area AF"},
            {2,"Normal-area AF"},
            {3,"Subject-tracking AF"},
            };
        /// <summary>
        /// Used by EnableBracketing (0xD0C0): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53440 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by AEBracketingStep (0xD0C1). The key indexes the step, so raw 3 is 1EV and raw 5
        /// is 3EV.
        /// </summary>
        private static readonly Dictionary<object, string> Set53441 =
            new Dictionary<object, string>
        {
            {0,"1/3EV"},
            {1,"1/2EV"},
            {2,"2/3EV"},
            {3,"1EV"},
            {4,"2EV"},
            {5,"3EV"},
            };
        /// <summary>
        /// Used by AEBracketingPattern (0xD0C2). Each key names both a shot count and a direction,
        /// for example raw 4 is three images: normal, under and over.
        /// </summary>
        private static readonly Dictionary<object, string> Set53442 =
            new Dictionary<object, string>
        {
            {0,"2 images (normal and under)"},
            {1,"2 images (normal and over)"},
            {2,"3 images (normal and 2 unders)"},
            {3,"3 images (normal and 2 overs)"},
            {4,"3 images (normal, under and over)"},
            {5,"5 images (normal, 2 unders and 2 overs)"},
            {6,"7 images (normal, 3 unders and 3 overs)"},
            {7,"9 images (normal, 4 unders and 4 overs)"},
            };
        /// <summary>
        /// Used by WBBracketingStep (0xD0C4): keys 0–2 are 1 to 3 EV, so the step is key + 1.
        /// </summary>
        private static readonly Dictionary<object, string> Set53444 =
            new Dictionary<object, string>
        {
            {0,"1 EV"},
            {1,"2 EV"},
            {2,"3 EV"},
            };
        /// <summary>
        /// Used by WBBracketingPattern (0xD0C5): three patterns of two or three images.
        /// </summary>
        private static readonly Dictionary<object, string> Set53445 =
            new Dictionary<object, string>
        {
            {0,"2 images (normal and under)"},
            {1,"2 images (normal and over)"},
            {2,"3 images (normal, under and over)"},
            };
        /// <summary>
        /// Used by ADLBracketingPattern (0xD0C6). The shot count is key + 2, so raw 3 means five
        /// shots.
        /// </summary>
        private static readonly Dictionary<object, string> Set53446 =
            new Dictionary<object, string>
        {
            {0,"Two shots (Off -> User setting)"},
            {1,"Three shots (Off -> Low -> Normal)"},
            {2,"Four shots (Off -> Low -> Normal -> High)"},
            {3,"Five shots (Off -> Low -> Normal -> High -> Extra high)"},
            };
        /// <summary>
        /// Used by ADLBracketingStep (0xD0C7). Key 0 is Auto, then strength rises from Low to Extra
        /// high; this ordering differs from Set53423.
        /// </summary>
        private static readonly Dictionary<object, string> Set53447 =
            new Dictionary<object, string>
        {
            {0,"Auto"},
            {1,"Low"},
            {2,"Normal"},
            {3,"High"},
            {4,"Extra high"},
            };
        /// <summary>
        /// Used by InternalFlashPopup (0xD1C0): 0 is down and 1 is up.
        /// </summary>
        private static readonly Dictionary<object, string> Set53696 =
            new Dictionary<object, string>
        {
            {0,"Pop-down"},
            {1,"Pop-up"},
            };
        /// <summary>
        /// Used by InternalFlashStatus (0xD1C1): 0 is charging and 1 is ready.
        /// </summary>
        private static readonly Dictionary<object, string> Set53697 =
            new Dictionary<object, string>
        {
            {0,"Charging"},
            {1,"Ready status"},
            };
        /// <summary>
        /// Used by ExternalSpeedLightExist (0xD120): 0 is not mounted and 1 is mounted.
        /// </summary>
        private static readonly Dictionary<object, string> Set53536 =
            new Dictionary<object, string>
        {
            {0,"Not mounted"},
            {1,"Mounted"},
            };
        /// <summary>
        /// Used by ExternalSpeedLightSort (0xD122). Key 1 is labelled reserved, and keys 2–3 are
        /// the two new-type communication states.
        /// </summary>
        private static readonly Dictionary<object, string> Set53538 =
            new Dictionary<object, string>
        {
            {0,"Noncommunication"},
            {1,"Reserve (unusable)"},
            {2,"New-type communication (with the operating and setting section)"},
            {3,"New-type communication (without the operating and setting section)"},
            };
        /// <summary>
        /// Used by ExternalSpeedLightStatus (0xD121): 0 is not charged and 1 is ready.
        /// </summary>
        private static readonly Dictionary<object, string> Set53537 =
            new Dictionary<object, string>
        {
            {0,"Not charged"},
            {1,"Ready"},
            };
        /// <summary>
        /// Used by NewExternalSpeedLightMode (0xD125): keys 0–7 select the external flash mode,
        /// with 0 as Off.
        /// </summary>
        private static readonly Dictionary<object, string> Set53541 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"i-TTL-BL"},
            {2,"i-TTL"},
            {3,"Aperture interlocking automatic flash"},
            {4,"External automatic flash"},
            {5,"Manual (distance priority)"},
            {6,"Manual"},
            {7,"Multi-flash"},
            };
        /// <summary>
        /// Used by LensSort (0xD0E1). Key 0 covers both no lens and a non-CPU lens.
        /// </summary>
        private static readonly Dictionary<object, string> Set53473 =
            new Dictionary<object, string>
        {
            {0,"Not mounted (lens not mounted or non-CPU lens mounted)"},
            {1,"CPU lens mounted"},
            };
        /// <summary>
        /// Used by RetractableLensWarning (0xD09C): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53404 =
            new Dictionary<object, string>
        {
            {0,"(Retractable lens warning) Off"},
            {1,"(Retractable lens warning) On"},
            };
        /// <summary>
        /// Used by LiveViewStatus (0xD1A2): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53666 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by LiveViewImageZoomRatio (0xD1A3). Key 1 is reserved, and the percentages rise
        /// from key 2 ("25%") to key 7 ("200%").
        /// </summary>
        private static readonly Dictionary<object, string> Set53667st1 =
            new Dictionary<object, string>
        {
            {0,"Entire display"},
            {1,"(Reserved)"},
            {2,"25%"},
            {3,"33%"},
            {4,"50%"},
            {5,"66.7%"},
            {6,"100%"},
            {7,"200%"},
            };
        /// <summary>
        /// Used by LiveViewExposurePreview (0xD1A5): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53669 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by LiveViewSelector (0xD1A6): 0 is photography and 1 is movie live view.
        /// </summary>
        private static readonly Dictionary<object, string> Set53670 =
            new Dictionary<object, string>
        {
            {0,"Live view photography"},
            {1,"Movie live view"},
            };
        /// <summary>
        /// Used by MovieExposureMeteringMode (0xD1AF). It reuses keys 2, 3 and 32784 from Set20491
        /// without spot metering, so a raw 4 finds no label here.
        /// </summary>
        private static readonly Dictionary<object, string> Set53679 =
            new Dictionary<object, string>
        {
            {2,"Center-weighted metering"},
            {3,"Matrix metering"},
            {32784,"Highlight-weighted metering"},
            };
        /// <summary>
        /// Used by LiveViewImageSize (0xD1AC). The keys start at 1, so a raw 0 has no label.
        /// </summary>
        private static readonly Dictionary<object, string> Set53676 =
            new Dictionary<object, string>
        {
            {1,"Equivalent to QVGA (up to 320x240)"},
            {2,"Equivalent to VGA (up to 640x480)"},
            };
        /// <summary>
        /// Used by ActivePicCtrlItem (0xD200). Keys 1–7 are the built-in controls and 201–209 are
        /// custom controls n, at key 200 + n.
        /// </summary>
        private static readonly Dictionary<object, string> Set53269st000 =
            new Dictionary<object, string>
        {
            {1,"Standard"},
            {2,"Neutral"},
            {3,"Vivid"},
            {4,"Monochrome"},
            {5,"Portrait"},
            {6,"Landscape"},
            {7,"Flat"},
            {201,"Custom picture control 1"},
            {202,"Custom picture control 2"},
            {203,"Custom picture control 3"},
            {204,"Custom picture control 4"},
            {205,"Custom picture control 5"},
            {206,"Custom picture control 6"},
            {207,"Custom picture control 7"},
            {208,"Custom picture control 8"},
            {209,"Custom picture control 9"},
            };
        /// <summary>
        /// Used by ChangePicCtrlItem (0xD201). It has the same keys as Set53269st000 plus 0 for
        /// "None".
        /// </summary>
        private static readonly Dictionary<object, string> Set53667 =
            new Dictionary<object, string>
        {
            {0,"None"},
            {1,"Standard"},
            {2,"Neutral"},
            {3,"Vivid"},
            {4,"Monochrome"},
            {5,"Portrait"},
            {6,"Landscape"},
            {7,"Flat"},
            {201,"Custom picture control 1"},
            {202,"Custom picture control 2"},
            {203,"Custom picture control 3"},
            {204,"Custom picture control 4"},
            {205,"Custom picture control 5"},
            {206,"Custom picture control 6"},
            {207,"Custom picture control 7"},
            {208,"Custom picture control 8"},
            {209,"Custom picture control 9"},
            };
        /// <summary>
        /// Used by MovieActivePicCtrlItem (0xD237). It has the same keys as Set53269st000 plus 100,
        /// which defers to the photo setting.
        /// </summary>
        private static readonly Dictionary<object, string> Set53279st004 =
            new Dictionary<object, string>
        {
            {1,"Standard"},
            {2,"Neutral"},
            {3,"Vivid"},
            {4,"Monochrome"},
            {5,"Portrait"},
            {6,"Landscape"},
            {7,"Flat"},
            {100,"Same as photography setting"},
            {201,"Custom picture control 1"},
            {202,"Custom picture control 2"},
            {203,"Custom picture control 3"},
            {204,"Custom picture control 4"},
            {205,"Custom picture control 5"},
            {206,"Custom picture control 6"},
            {207,"Custom picture control 7"},
            {208,"Custom picture control 8"},
            {209,"Custom picture control 9"},
            };
        /// <summary>
        /// Used by ApplicationMode (0xD1F0): 0 is Off and 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> Set53303 =
            new Dictionary<object, string>
        {
            {0,"Off"},
            {1,"On"},
            };
        /// <summary>
        /// Used by StorageID (0xDC01). Only two key values are listed, so any other storage ID has
        /// no label.
        /// </summary>
        private static readonly Dictionary<object, string> Set53371 =
            new Dictionary<object, string>
        {
            {65537,"Main slot"},
            {131073,"Subslot"},
            };
        /// <summary>
        /// Used by ObjectFormat (0xDC02): eight format codes in two runs, from 12288 and from
        /// 14336.
        /// </summary>
        private static readonly Dictionary<object, string> Set53281 =
            new Dictionary<object, string>
        {
            {12288,"Undefined"},
            {12289,"Association"},
            {12294,"DPOF"},
            {12296,"WAV"},
            {12301,"MOVApple QuickTime Video Format (H.264/AVC)"},
            {14336,"Unknown Image Object"},
            {14337,"EXIF/JPEG"},
            {14349,"TIFF(RGB)"},
            };
        /// <summary>
        /// Used by ProtectionStatus (0xDC03): 0 is not protected and 1 is protected.
        /// </summary>
        private static readonly Dictionary<object, string> Set56333 =
            new Dictionary<object, string>
        {
            {0,"Protection is not set."},
            {1,"Protection is set."},
            };
        /// <summary>
        /// Used by Hidden (0xDC0D): 0 is displayed and 1 is hidden.
        /// </summary>
        private static readonly Dictionary<object, string> Set56333st01 =
            new Dictionary<object, string>
        {
            {0,"Displayed object"},
            {1,"Hidden object"},
            };
        /// <summary>
        /// Used by ImageBitDepth (0xDCD3). Here the key equals the bit count, so a raw 14 reads
        /// "14bit", unlike the index keys of Set53577.
        /// </summary>
        private static readonly Dictionary<object, string> Set56531 =
            new Dictionary<object, string>
        {
            {12,"12bit"},
            {14,"14bit"},
            {24,"24bit"},
            };
        /// <summary>
        /// Used by SampleRate (0xDE93). The key is the rate in Hz, and 0 covers both no sound and
        /// unknown, so a rate not listed, such as 44100, has no label.
        /// </summary>
        private static readonly Dictionary<object, string> Set56979 =
            new Dictionary<object, string>
        {
            {0,"0 Hz (no sound)/Unknown"},
            {12000,"12.000 Hz"},
            {24000,"24.000 Hz"},
            {48000,"48.000 Hz"},
            };
        /// <summary>
        /// Used by NumberOfChannels (0xDE94). The key is the channel count, and 0 means no sound or
        /// unknown.
        /// </summary>
        private static readonly Dictionary<object, string> Set56980 =
            new Dictionary<object, string>
        {
            {0,"Unused (no sound)/Unknown"},
            {1,"Monaural (1ch)"},
            {2,"Stereo (2ch)"},
            };
        /// <summary>
        /// Used by ScanType (0xDE97). It holds only key 0, so every other raw value has no label.
        /// </summary>
        private static readonly Dictionary<object, string> Set56983 =
            new Dictionary<object, string>
        {
            {0,"Unused"},
            };
        /// <summary>
        /// Used by VideoFourCCCode (0xDE9B). It holds one integer key labelled "avc1", so any other
        /// code finds no label.
        /// </summary>
        private static readonly Dictionary<object, string> Set56987 =
            new Dictionary<object, string>
        {
            {1635148593,"“avc1”"},
            };
    }
}
