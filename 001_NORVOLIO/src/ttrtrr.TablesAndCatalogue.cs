/*
 * Builds, inside one static constructor, the lookup tables that turn raw camera property values
 * into display text, and then llltt, a catalogue keyed by uint property code. Each ttrrtt entry in
 * llltt carries a name, a display name, a number, a Groups value, two enum arguments, a
 * description and, for many codes, one of those tables or a fresh converter object. The tables are
 * assigned first because llltt reads each member's current reference while it is built, and a
 * table assigned after it would be passed as null. All of them are static members, so one set
 * serves every instance of the partial class.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.Cameras.Settings;

internal partial class ttrtrr : ttrtll
{
    /// <summary>
    /// Runs once, before the first instance of ttrtrr is created or any of its static members is
    /// used, and assigns every table and then llltt in source order. Each collection initializer
    /// calls Add, so a key written twice in any table throws ArgumentException here. Thrown from a
    /// static constructor, that surfaces as TypeInitializationException, and every later use of the
    /// type fails the same way, so each new key needs a duplicate check before it is added.
    /// </summary>
    static ttrtrr()
    {
        // Keys are strings written as width, a lowercase x, then height, with no spaces, so a
        // lookup must build exactly that text. Boxed strings compare by content, so a freshly
        // built string still matches. Each label's megapixel figure is width times height: 6048 ×
        // 4032 = 24,385,536, shown as 24.4 M, and 4032 × 4032 = 16,257,024, shown as 16.3 M. In
        // llltt this one instance is passed for both ImageSize (0x5003) and Slot2JpegImageSize
        // (0xD119).
        l = new Dictionary<object, string>
        {
            { "6048x4032", "Size L (FX, 6048x4032; 24.4 M)" },
            { "3984x2656", "Size L (DX, 3984x2656; 10.6 M)" },
            { "4032x4032", "Size L (1:1, 4032x4032; 16.3 M)" },
            { "6048x3400", "Size L (16:9, 6048x3400; 20.6 M)" },
            { "4528x3024", "Size M (FX, 4528x3024; 13.7 M)" },
            { "2976x1992", "Size M (DX, 2976x1992; 5.9 M)" },
            { "3024x3024", "Size M (1:1, 3024x3024; 9.1 M)" },
            { "4528x2544", "Size M (16:9, 4528x2544; 11.5 M)" },
            { "3024x2016", "Size S (FX, 3024x2016; 6.1 M)" },
            { "1984x1328", "Size S (DX, 1984x1328; 2.6 M)" },
            { "2016x2016", "Size S (1:1, 2016x2016; 4.1 M)" },
            { "3024x1696", "Size S (16:9, 3024x1696; 5.1 M)" },
        };
        // Holds only the three DX sizes from l, under the same key strings, with the DX tag
        // dropped from the labels. It is passed for ImageSizeDX (0x1D042), whose switch
        // EnableDXImageSize (0x1D041) uses tltlr. A key such as "6048x4032" is valid in l but has
        // no label here.
        tltll = new Dictionary<object, string>
        {
            { "3984x2656", "Size L (3984x2656; 10.6 M)" },
            { "2976x1992", "Size M (2976x1992; 5.9 M)" },
            { "1984x1328", "Size S (1984x1328; 2.6 M)" },
        };
        // Image quality for CompressionSetting (0x5004). Keys here, and in every numeric table
        // below unless noted, are int literals boxed as object. A boxed uint, long or short
        // holding the same number is not equal to a boxed int, so a value read as another integer
        // type must be cast to int before lookup. Odd keys are the ★ variants of the even key
        // below them. Keys 8 to 13 repeat 0 to 5 with RAW added: 12 − 8 = 4, FINE. Key 6 has no
        // entry.
        r = new Dictionary<object, string>
        {
            { 0,    "JPEG (BASIC)" },
            { 1,    "JPEG (BASIC★)" },
            { 2,    "JPEG (NORMAL)" },
            { 3,    "JPEG (NORMAL★)" },
            { 4,    "JPEG (FINE)" },
            { 5,    "JPEG (FINE★)" },
            { 7,    "RAW" },
            { 8,    "RAW+JPEG (BASIC)" },
            { 9,    "RAW+JPEG (BASIC★)" },
            { 10,   "RAW+JPEG (NORMAL)" },
            { 11,   "RAW+JPEG (NORMAL★)" },
            { 12,   "RAW+JPEG (FINE)" },
            { 13,   "RAW+JPEG (FINE★)" },
        };
        // White balance for WhiteBalance (0x5005). Keys fall in two bands: small values from 2 to
        // 7, and values from 32784 (0x8010) upward. The table is therefore sparse, and a value
        // such as 3 or 32788 has no label. llrrl is the video-menu version; it drops 7 (Flash) and
        // adds 32789 for Same as photo settings.
        t = new Dictionary<object, string>
        {
            { 2,    "Auto" },
            { 4,    "Sunny" },
            { 5,    "Fluorescent" },
            { 6,    "Incandescent" },
            { 7,    "Flash" },
            { 32784,    "Cloudy" },
            { 32785,    "Shade" },
            { 32786,    "Choose color temp." },
            { 32787,    "Preset manual" },
            { 32790,    "Natural light auto" },
        };
        // Focus mode for FocusMode (0x500A). The same label can sit under a different key in
        // another table: Single AF (AF-S) is 32784 here, but 0 in rltrt (StillFocusMode, 0xD061)
        // and in rlttl (MovieFocusMode, 0xD1FA). A raw value must therefore be looked up only in
        // the table passed for the code it was read from.
        ll = new Dictionary<object, string>
        {
            { 1,    "Manual focus (MF)" },
            { 32784,    "Single AF (AF-S)" },
            { 32785,    "Continuous AF (AF-C)" },
            { 32786,    "AF mode auto-switch (AF-A)" },
            { 32787,    "Full time AF (AF-F)" },
        };
        // Metering mode for ExposureMeteringMode (0x500B). lrrrt, the video-side table for 0xD1AF,
        // carries the same keys except 4, so a spot-metering value of 4 has a label here but not
        // there.
        lr = new Dictionary<object, string>
        {
            { 2,    "Center-weighted metering" },
            { 3,    "Matrix metering" },
            { 4,    "Spot metering" },
            { 32784,    "Highlight-weighted metering" },
        };
        // Flash mode for FlashMode (0x500C). Keys are 2 and 4, then 32784 to 32787 in sequence. 3,
        // 5 and anything between 5 and 32783 have no label.
        lt = new Dictionary<object, string>
        {
            { 2,    "Flash off" },
            { 4,    "Red-eye reduction" },
            { 32784,    "Fill flash" },
            { 32785,    "Slow sync" },
            { 32786,    "Rear-curtain sync" },
            { 32787,    "Slow sync + red-eye" },
        };
        // Shooting mode for ExposureProgramMode (0x500E). User modes U1 to U3 take the consecutive
        // keys 32848 to 32850, that is 0x8050 to 0x8052. The separate UserMode code (0xD0FC) uses
        // rrrrl, whose numbering starts at 0 and does not share these keys.
        rl = new Dictionary<object, string>
        {
            { 1,    "[M] Manual" },
            { 2,    "[P] Program auto" },
            { 3,    "[A] Aperture priority auto" },
            { 4,    "[S] Shutter priority auto" },
            { 32784,    "[AUTO] Auto" },
            { 32848,    "[U1] User mode 1" },
            { 32849,    "[U2] User mode 2" },
            { 32850,    "[U3] User mode 3" },
        };
        // ISO values from 50 to 64000, 32 entries in all. Each key is the ISO number itself, and
        // the three keys below 100 carry Lo labels instead, e.g. 64 shows Lo 0.7. ltrll repeats
        // all 32 entries and adds four Hi keys, and llltt passes ltrll, not this table, for
        // ExposureIndexEx (0xD0B4).
        ltltt = new Dictionary<object, string>
        {
            { 50, "Lo 1.0" },
            { 64, "Lo 0.7" },
            { 80, "Lo 0.3" },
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
            { 64000, "64000" },
        };
        // ISO for ExposureIndexEx (0xD0B4): the 32 keys of ltltt plus 80000, 102400, 128000 and
        // 204800 with Hi labels, 36 entries in all. Because keys are the ISO number as int, a raw
        // 12800 reads back as 12800 and 128000 reads as Hi 1.0. A value between listed steps, such
        // as 150, has no label.
        ltrll = new Dictionary<object, string>
        {
            { 50, "Lo 1.0" },
            { 64, "Lo 0.7" },
            { 80, "Lo 0.3" },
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
            { 64000, "64000" },
            { 80000, "Hi 0.3" },
            { 102400, "Hi 0.7" },
            { 128000, "Hi 1.0" },
            { 204800, "Hi 1.7" },
        };
        // Maximum sensitivity for ISOAutoHighLimit (0xD183). It starts at 200, so values 50 to 160
        // that ltrll accepts have no label here. It ends with the same four Hi keys and labels as
        // ltrll.
        llll = new Dictionary<object, string>
        {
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
            { 64000, "64000" },
            { 80000, "Hi 0.3" },
            { 102400, "Hi 0.7" },
            { 128000, "Hi 1.0" },
            { 204800, "Hi 1.7" },
        };
        // Maximum sensitivity with flash for FlashISOAutoHighLimit (0xD199): the keys of llll plus
        // uint.MaxValue. That last key is a boxed uint while all the others are boxed int, so
        // 4294967295 only matches when looked up as uint, and 200 to 204800 only match when looked
        // up as int.
        lrrtr = new Dictionary<object, string>
        {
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
            { 64000, "64000" },
            { 80000, "Hi 0.3" },
            { 102400, "Hi 0.7" },
            { 128000, "Hi 1.0" },
            { 204800, "Hi 1.7" },
            { uint.MaxValue, "Same as without flash" },
        };
        // Exposure compensation for ExposureBiasCompensation (0x5010), keyed in thousandths of an
        // EV from −5000 to +5000, 41 keys. Thirds are truncated to 333 and 666 and the label
        // rounds: 666 / 1000 = 0.666, shown as +0.7 EV; 4333 is shown as +4.3 EV. A value such as
        // 667 or 700 has no entry. rrlrt covers the ±3000 subset for video.
        rrlrr = new Dictionary<object, string>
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
        // Release mode for StillCaptureMode (0x5013). As in t, keys are either small (1, 2) or
        // start at 32784. The largest two, 33039 and 33054, carry the C15 and C30 labels. Gaps
        // such as 32786 to 32792 have no label.
        rr = new Dictionary<object, string>
        {
            { 1,    "Single-frame" },
            { 2,    "Continuous H" },
            { 32784,    "Continuous L" },
            { 32785,    "Self-timer" },
            { 32793,    "Continuous H (extended)" },
            { 33039,    "C15" },
            { 33054,    "C30" },
        };
        // Role of the card in slot 2 for Slot2ImageSaveMode (0xD148). Keys are 0, 1, 2 and 4; 3 is
        // not mapped. The related size code Slot2JpegImageSize (0xD119) reads its sizes from l.
        llr = new Dictionary<object, string>
        {
            { 0,    "Overflow" },
            { 1,    "Backup" },
            { 2,    "RAW primary - JPEG secondary" },
            { 4,    "JPEG primary - JPEG secondary" },
        };
        // Image area for CaptureAreaCrop (0xD030). Keys are 0, 2, 4 and 5, with 1 and 3
        // unlabelled. llrlt, used by MovieCaptureAreaCrop (0xD20F), keeps only 0 and 2, under the
        // same labels.
        llt = new Dictionary<object, string>
        {
            { 0,    "FX" },
            { 2,    "DX" },
            { 4,    "1:1" },
            { 5,    "16:9" },
        };
        // Switch for EnableDXImageSize (0x1D041). With only 0 and 1 mapped, any other value has no
        // label. The DX sizes that go with it are in tltll.
        tltlr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // NEF (RAW) compression for RawCompressionType (0xD016): keys 0, 3 and 4. The ★ option is
        // 3 and plain high efficiency is 4, so the star variant has the lower key here, unlike r,
        // where ★ takes the odd key above its plain one. 1 and 2 have no label.
        lrt = new Dictionary<object, string>
        {
            { 0,    "Lossless compressed" },
            { 3,    "High efficiency★" },
            { 4,    "High efficiency" },
        };
        // Switch for ISOAutoControl (0xD054). Its limits are separate codes: 0xD183 uses llll,
        // 0xD199 uses lrrtr and 0xD164 uses lllr.
        ttt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Minimum shutter speed for ISOAutoShutterTime (0xD164). Every key except uint.MaxValue
        // fits numerator × 65536 + denominator. For example, 69536 = 65536 + 4000 reads 1/4000,
        // 131073 = 2 × 65536 + 1 reads 2 sec., and 655385 = 10 × 65536 + 25 reads 10/25, shown as
        // 1/2.5. uint.MaxValue, for Auto, is the one uint key; the rest are int, so each is
        // reached only with its own type. Values off this list have no label.
        lllr = new Dictionary<object, string>
        {
            { 69536,    "1/4000 sec." },
            { 68736,    "1/3200 sec." },
            { 68036,    "1/2500 sec." },
            { 67536,    "1/2000 sec." },
            { 67136,    "1/1600 sec." },
            { 66786,    "1/1250 sec." },
            { 66536,    "1/1000 sec." },
            { 66336,    "1/800 sec." },
            { 66176,    "1/640 sec." },
            { 66036,    "1/500 sec." },
            { 65936,    "1/400 sec." },
            { 65856,    "1/320 sec." },
            { 65786,    "1/250 sec." },
            { 65736,    "1/200 sec." },
            { 65696,    "1/160 sec." },
            { 65661,   "1/125 sec." },
            { 65636,    "1/100 sec." },
            { 65616,    "1/80 sec." },
            { 65596,    "1/60 sec." },
            { 65586,    "1/50 sec." },
            { 65576,    "1/40 sec." },
            { 65566,    "1/30 sec." },
            { 65561,   "1/25 sec." },
            { 65556,    "1/20 sec." },
            { 65551,   "1/15 sec." },
            { 65549,   "1/13 sec." },
            { 65546,    "1/10 sec." },
            { 65544,    "1/8 sec." },
            { 65542,    "1/6 sec." },
            { 65541,   "1/5 sec." },
            { 65540,    "1/4 sec." },
            { 65539,    "1/3 sec." },
            { 655385,    "1/2.5 sec." },
            { 65538,    "1/2 sec." },
            { 655376,    "1/1.6 sec." },
            { 655373,    "1/1.3 sec." },
            { 65537,    "1 sec." },
            { 131073,   "2 sec." },
            { 262145,   "4 sec." },
            { 524289,   "8 sec." },
            { 983041,    "15 sec." },
            { 1966081,    "30 sec." },
            { uint.MaxValue,    "Auto" },
        };
        // Automatic white balance type for WbAutoType (0xD141). llrrr holds the same three entries
        // for MovieWbAutoType (0xD211) as a separate instance.
        ltr = new Dictionary<object, string>
        {
            { 0,    "Keep overall atmosphere" },
            { 1,    "Keep warm lighting colors" },
            { 2,    "Keep white" },
        };
        // Fluorescent light source for WbFluorescentType (0xD14F). Keys start at 3, so 0 to 2 have
        // no label. llrrt is the identical video-menu table for 0xD214.
        ltt = new Dictionary<object, string>
        {
            { 3,    "White fluorescent lamp" },
            { 4,    "Day white fluorescent lamp" },
            { 5,    "Daylight fluorescent lamp" },
        };
        // Preset slot for WbPresetDataNo (0xD01F). Key n is preset d-n for n from 1 to 6, and 0
        // has no label. Each slot also has its own protection code, each with its own table, rlr
        // through norvolio. llrtl mirrors this table for video (0xD21C).
        rll = new Dictionary<object, string>
        {
            { 1,    "d-1" },
            { 2,    "d-2" },
            { 3,    "d-3" },
            { 4,    "d-4" },
            { 5,    "d-5" },
            { 6,    "d-6" },
        };
        // Protection for preset d-1, WbPresetProtect1 (0xD158). Each of the six photo preset
        // protection codes gets its own table (this one, rlt, rrl, rrr, rrt and norvolio),
        // although all six hold the same two entries.
        rlr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Protection for preset d-2, WbPresetProtect2 (0xD159). Only 0 and 1 have labels.
        rlt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
         // Protection for preset d-3, WbPresetProtect3 (0xD15A). Only 0 and 1 have labels.
         rrl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Protection for preset d-4, WbPresetProtect4 (0xD15C). The code skips 0xD15B, which llltt
        // assigns to ActiveFolder.
        rrr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Protection for preset d-5, WbPresetProtect5 (0xD03C). From d-5 on, the photo preset
        // codes move from the 0xD15x range to the 0xD03x range.
        rrt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Protection for preset d-6, WbPresetProtect6 (0xD03D), the last of the six photo preset
        // tables. The video presets use llrtr through lltrl.
        norvolio = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Color space for ColorSpace (0xD032). Key 100 applies only when ToneMode (0x1D01C) is
        // HLG, which is key 2 in rtrlt. Keys 2 to 99 have no label.
        rtt = new Dictionary<object, string>
        {
            { 0,    "sRGB" },
            { 1,    "Adobe RGB" },
            { 100,    "BT.2100 (Only when the ToneMode property is [HLG])" },
        };
        // Active D-Lighting for Active-D-Lighting (0xD14E). Key 1 is not mapped, and 65535
        // (0xFFFF, all sixteen bits set) reads Auto. ltrtl, for the video code 0xD23B, keeps 0 and
        // 2 to 5 but has no 65535 key. rtrlr and trll reuse 2 to 5 and 65535.
        tll = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 2,    "Low" },
            { 3,    "Normal" },
            { 4,    "High" },
            { 5,    "Extra High" },
            { 65535,    "Auto" },
        };
        // Long exposure NR for NoiseReduction (0xD06B). Values other than 0 and 1 have no label.
        ttl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // High ISO NR for NoiseReductionHiIso (0xD070): keys 0 and 2 to 4, with 1 absent. lltrt
        // holds the same entries for the video code 0xD236.
        ttr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 2,    "Low" },
            { 3,    "Normal" },
            { 4,    "High" },
        };
        // Vignette control for VignetteControl (0xD0F7). It has the same keys and labels as ttr
        // but is a separate instance. rrttr is the video twin for 0xD23E.
        trr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 2,    "Low" },
            { 3,    "Normal" },
            { 4,    "High" },
        };
        // Diffraction compensation for DiffractionCompensation (0xD0BA). ltrtr is the video twin
        // for 0xD23F.
        ltrlr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Auto distortion control for AutoDistortion (0xD0F8). rrttt is the video twin for 0xD0BC.
        trt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Flicker reduction for FlickerReductionSetting (0xD0B7). Only 0 and 1 are labelled. The
        // related shutter speed code 0x1D03D uses a ttttrr object instead of a table.
        llrll = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // High-frequency flicker reduction for HighFrequencyFlickerReduction (0x1D031). rtrtt is
        // the video table for 0x1D032, with the same keys.
        rtltr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On (shutter speed fine-tuning)" },
        };
        // Live view focus mode for StillFocusMode (0xD061). It has its own numbering: 0, 1, 4 and
        // 5, with 2 and 3 unlabelled. AF-A is 5 here, while ll uses 32786 for the same label.
        rltrt = new Dictionary<object, string>
        {
            { 0,    "Single AF (AF-S)" },
            { 1,    "Continuous AF (AF-C)" },
            { 4,    "Manual focus (MF)" },
            { 5,    "AF mode auto-switch (AF-A)" },
        };
        // AF-area mode for StillFocusMeteringMode (0xD05D). Dynamic-area (S) sits alone at 2; the
        // rest start at 32784, and 32789, 32790 and 32794 to 32797 are unlabelled. rlttt, for the
        // video code 0xD1F8, shares six of these keys and adds 32819.
        rlttr = new Dictionary<object, string>
        {
            { 2,    "Dynamic-area AF (S)" },
            { 32784,    "Single-point AF" },
            { 32785,    "Auto-area AF" },
            { 32786,    "3D-Tracking" },
            { 32787,    "Dynamic-area AF(M)" },
            { 32788,    "Dynamic-area AF(L)" },
            { 32791,    "Pinpoint AF" },
            { 32792,    "Wide-area AF (S)" },
            { 32793,    "Wide-area AF (L)" },
            { 32798,    "Wide-area AF (C1)" },
            { 32799,    "Wide-area AF (C2)" },
        };
        // Subject detection for AFSubjectDetection (0x1D005), keys 0 to 6 with no gap. rttll is
        // the identical table for MovieAFSubjectDetection (0x1D006).
        rtrll = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "Auto" },
            { 2,    "People" },
            { 3,    "Animal" },
            { 4,    "Vehicle" },
            { 5,    "Birds" },
            { 6,    "Airplanes" },
        };
        // Vibration reduction for VibrationReduction (0xD138). rtllt, for MovieVibrationReduction
        // (0xD1F9), has the same three keys plus 100 for Same as photo settings.
        rllrr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "Normal" },
            { 2,    "Sports" },
        };
        // Switch for LinkVRToFocusPoint (0x1D03C). Only 0 and 1 are labelled.
        tltlt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Auto bracketing set for BracketingType (0xD078), keys 0 to 4. The step and pattern codes
        // in the Bracketing group use tlrr and tlrt for AE, tltl and tltr for WB, and tltt and
        // trll for ADL.
        rlrl = new Dictionary<object, string>
        {
            { 0,    "AE & flash" },
            { 1,    "AE only" },
            { 2,    "Flash only" },
            { 3,    "WB bracketing" },
            { 4,    "ADL bracketing" },
        };
        // HDR mode for HDRMode (0xD130). The key 0x101 is 257, not 101, and marks the series
        // setting, so a raw 101 has no label. tltrt and rttrr use the same 0x101 key.
        tlr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On (single photo)" },
            { 0x101,    "On (series)" },
        };
        // HDR strength for HDRStrength (0xD132): keys 2 to 5 plus 65535 for Auto. Unlike tll,
        // which shares the other keys, it has no 0 (Off) entry.
        rtrlr = new Dictionary<object, string>
        {
            { 2,    "Low" },
            { 3,    "Normal" },
            { 4,    "High" },
            { 5,    "Extra high" },
            { 65535,    "Auto" },
        };
        // Switch for HDRSaveIndividualImages (0xD133). Only 0 and 1 are labelled.
        ltrlt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Tone mode for ToneMode (0x1D01C): keys 0 and 2, with 1 unlabelled. Key 2 for HLG matches
        // rtrrt, where 1 is N-Log instead. rtt's key 100 and the HLG Picture Control code 0x1D01D
        // (tlrtt) both refer to this setting.
        rtrlt = new Dictionary<object, string>
        {
            { 0,    "SDR" },
            { 2,    "HLG" },
        };
        // Skin softening for SkinSoftening (0x1D017): keys 0 and 2 to 4. rtrtl, for the video code
        // 0x1D018, adds 100 for Same as photo settings.
        rtrrl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 2,    "Low" },
            { 3,    "Normal" },
            { 4,    "High" },
        };
        // Portrait impression balance for PortraitImpressionBalance (0x1D019), keys 0 to 3. rtrtr
        // is the same table for video (0x1D01A).
        rtrrr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "Mode 1" },
            { 2,    "Mode 2" },
            { 3,    "Mode 3" },
        };
        // Video record destination for MovieRecordDestination (0xD0A3). The key is the slot
        // number, and 0 has no label. rtrl, the ActiveSlot table, uses the same 1 and 2 but adds 0
        // and 3.
        lrlr = new Dictionary<object, string>
        {
            { 1,    "Slot 1" },
            { 2,    "Slot 2" },
        };
        // Video file type for MovieFileType (0xD0AF). Keys are four sparse hexadecimal values, so
        // nothing between them has a label. The tone modes for two of these file types are
        // separate codes that use rtrrt and tltrl.
        ltrrr = new Dictionary<object, string>
        {
            { 0x801,    "H.264 8-bit(MP4)" },
            { 0x10800,    "H.265 8-bit(MOV)" },
            { 0x10A00,    "H.265 10-bit(MOV)" },
            { 0x20C02,    "N-RAW 12-bit(NEV)" },
        };
        // Tone mode for MovieH265ToneMode (0x1D001), keys 0 to 2. It shares 0 (SDR) and 2 (HLG)
        // with rtrlt, the photo ToneMode table.
        rtrrt = new Dictionary<object, string>
        {
            { 0,    "SDR" },
            { 1,    "N-Log" },
            { 2,    "HLG" },
        };
        // Tone mode for MovieNRaw12bitToneMode (0x1D028): the first two entries of rtrrt, so 2
        // (HLG) has no label here.
        tltrl = new Dictionary<object, string>
        {
            { 0,    "SDR" },
            { 1,    "N-Log" },
        };
        // Image area for MovieCaptureAreaCrop (0xD20F): the 0 and 2 entries of llt. Keys 4 and 5,
        // which the photo CaptureAreaCrop accepts, have no label here.
        llrlt = new Dictionary<object, string>
        {
            { 0,    "FX" },
            { 2,    "DX" },
        };
        // Maximum ISO for MovieISOAutoHighLimit (0xD0AE). Keys are ISO numbers, but above 51200
        // the labels differ from the photo tables: 64000 reads Hi 0.3 here but 64000 in llll, and
        // 204800 reads Hi 2.0 here but Hi 1.7 in llll. The text shown for a value therefore
        // depends on the table it is looked up in.
        lrll = new Dictionary<object, string>
        {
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
            { 64000, "Hi 0.3" },
            { 80000, "Hi 0.7" },
            { 102400, "Hi 1.0" },
            { 204800, "Hi 2.0" },
        };
        // Switch for MovieISOAutoControl (0xD0AD), auto ISO control in mode M. Only 0 and 1 are
        // labelled.
        lltt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // ISO for MovieExposureIndex (0xD1AA), in finer steps than the photo tables, e.g. 110 and
        // 140 between 100 and 160. From 200 to 640, every second key adds a Lo figure in brackets,
        // so 400 reads 400 (Lo 1.0) while 450 reads 450. Above 51200 the keys end with the same
        // four Hi labels as lrll.
        ltrrt = new Dictionary<object, string>
        {
            { 100, "100" },
            { 110, "110" },
            { 125, "125" },
            { 140, "140" },
            { 160, "160" },
            { 180, "180" },
            { 200, "200 (Lo 2.0)" },
            { 220, "220" },
            { 250, "250 (Lo 1.7)" },
            { 280, "280" },
            { 320, "320 (Lo 1.3)" },
            { 360, "360" },
            { 400, "400 (Lo 1.0)" },
            { 450, "450" },
            { 500, "500 (Lo 0.7)" },
            { 560, "560" },
            { 640, "640 (Lo 0.3)" },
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
            { 25600, "25600" },
            { 28800, "28800" },
            { 32000, "32000" },
            { 36000, "36000" },
            { 40000, "40000" },
            { 45600, "45600" },
            { 51200, "51200" },
            { 64000, "Hi 0.3" },
            { 80000, "Hi 0.7" },
            { 102400, "Hi 1.0" },
            { 204800, "Hi 2.0" },
        };
        // White balance for MovieWhiteBalance (0xD23A): the keys of t without 7, plus 32789 for
        // Same as photo settings. A Flash value of 7 therefore has no label on the video side.
        llrrl = new Dictionary<object, string>
        {
            { 2,    "Auto" },
            { 4,    "Sunny" },
            { 5,    "Fluorescent" },
            { 6,    "Incandescent" },
            { 32784,    "Cloudy" },
            { 32785,    "Shade" },
            { 32786,    "Choose color temp." },
            { 32787,    "Preset manual" },
            { 32789,    "Same as photo settings" },
            { 32790,    "Natural light auto" },
        };
        // Automatic white balance type for MovieWbAutoType (0xD211). It holds the same three
        // entries as ltr, kept as its own instance.
        llrrr = new Dictionary<object, string>
        {
            { 0,    "Keep overall atmosphere" },
            { 1,    "Keep warm lighting colors" },
            { 2,    "Keep white" },
        };
        // Fluorescent light source for MovieWbFluorescentType (0xD214). It matches ltt key for
        // key, starting at 3.
        llrrt = new Dictionary<object, string>
        {
            { 3,    "White fluorescent lamp" },
            { 4,    "Day white fluorescent lamp" },
            { 5,    "Daylight fluorescent lamp" },
        };
        // Preset slot for MovieWbPresetDataNo (0xD21C). As in rll, key n is d-n, and 0 has no
        // label.
        llrtl = new Dictionary<object, string>
        {
            { 1,    "d-1" },
            { 2,    "d-2" },
            { 3,    "d-3" },
            { 4,    "d-4" },
            { 5,    "d-5" },
            { 6,    "d-6" },
        };
        // Protection of video preset d-1, MovieWbPresetProtect1 (0xD22F). The six video protection
        // codes run from 0xD22F to 0xD234 in order and take llrtr, llrtt, lltll, lltlr, lltlt and
        // lltrl respectively.
        llrtr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Protection of video preset d-2, MovieWbPresetProtect2 (0xD230). Only 0 and 1 are
        // labelled.
        llrtt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Protection of video preset d-3, MovieWbPresetProtect3 (0xD231). Only 0 and 1 are
        // labelled.
        lltll = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Protection of video preset d-4, MovieWbPresetProtect4 (0xD232). Only 0 and 1 are
        // labelled.
        lltlr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Protection of video preset d-5, MovieWbPresetProtect5 (0xD233). Only 0 and 1 are
        // labelled.
        lltlt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Protection of video preset d-6, MovieWbPresetProtect6 (0xD234), the last of the six
        // video preset tables.
        lltrl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Active D-Lighting for MovieActive-D-Lighting (0xD23B): the keys of tll except 65535, so
        // the video code has no Auto label.
        ltrtl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 2,    "Low" },
            { 3,    "Normal" },
            { 4,    "High" },
            { 5,    "Extra high" },
        };
        // High ISO NR for MovieNoiseReductionHiIso (0xD236). It has the same entries as ttr, with
        // 1 absent.
        lltrt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 2,    "Low" },
            { 3,    "Normal" },
            { 4,    "High" },
        };
        // Vignette control for MovieVignetteControl (0xD23E). It has the same entries as trr.
        rrttr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 2,    "Low" },
            { 3,    "Normal" },
            { 4,    "High" },
        };
        // Diffraction compensation for MovieDiffractionCompensation (0xD23F). Only 0 and 1 are
        // labelled.
        ltrtr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Auto distortion control for MovieAutoDistortion (0xD0BC). Only 0 and 1 are labelled.
        rrttt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Flicker reduction for DecreaseFlicker (0xD034). Keys 0 and 1 pick a mains frequency, and
        // 255 (0xFF, a full byte) reads Auto. Keys 2 to 254 have no label.
        rrrl = new Dictionary<object, string>
        {
            { 0,     "50 Hz" },
            { 1,     "60 Hz" },
            { 255,   "Auto" },
        };
        // Skin softening for MovieSkinSoftening (0x1D018): rtrrl's keys plus 100 for Same as photo
        // settings, so 1 has no label.
        rtrtl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 2,    "Low" },
            { 3,    "Normal" },
            { 4,    "High" },
            { 100, "Same as photo settings" },
        };
        // Portrait impression balance for MoviePortraitImpressionBalance (0x1D01A), keys 0 to 3,
        // as in rtrrr.
        rtrtr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "Mode 1" },
            { 2,    "Mode 2" },
            { 3,    "Mode 3" },
        };
        // High-frequency flicker reduction for MovieHighFrequencyFlickerReduction (0x1D032). It
        // has the same keys as rtltr.
        rtrtt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On (Shutter speed fine-tuning)" },
        };
        // Metering mode for MovieExposureMeteringMode (0xD1AF): lr without key 4, so spot metering
        // has no label on the video side.
        lrrrt = new Dictionary<object, string>
        {
            { 2,    "Center-weighted metering" },
            { 3,    "Matrix metering" },
            { 32784,    "Highlight-weighted metering" },
        };
        // Focus mode for MovieFocusMode (0xD1FA): keys 0, 1, 2 and 4. Key 2 is Full-time AF here
        // but has no label in rltrt, while rltrt's 5 (AF-A) has none here.
        rlttl = new Dictionary<object, string>
        {
            { 0,    "Single AF (AF-S)" },
            { 1,    "Continuous AF (AF-C)" },
            { 2,    "Full-time AF (AF-F)" },
            { 4,    "Manual focus (MF)" },
        };
        // AF-area mode for MovieFocusMeteringMode (0xD1F8). It has six keys shared with rlttr,
        // plus 32819 for subject tracking, which rlttr does not have. Keys 2 and 32786 to 32788
        // from rlttr have no label here.
        rlttt = new Dictionary<object, string>
        {
            { 32784,    "Single-point AF mode" },   
            { 32785,    "Auto-area AF mode" },            
            { 32792,    "Wide-area AF (S)" },             
            { 32793,    "Wide-area AF (L)" },             
            { 32798,    "Wide-area AF (C1)" },            
            { 32799,    "Wide-area AF (C2)" },            
            { 32819,    "Subject-tracking AF" },
        };
        // Subject detection for MovieAFSubjectDetection (0x1D006). It is identical to rtrll, keys
        // 0 to 6.
        rttll = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "Auto" },
            { 2,    "People" },
            { 3,    "Animal" },
            { 4,    "Vehicle" },
            { 5,    "Birds" },
            { 6,    "Airplanes" },
        };
        // Switch for AFWhenSubjectNotDetected (0x1D014). Only 0 and 1 are labelled.
        rttrl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Product review mode for ProductReviewMode (0x1D05F). As in tlr, 0x101 is 257 and labels
        // the custom focus area variant.
        rttrr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
            { 0x101,    "On (customize focus area)" },
        };
        // MF subject detection area, passed for both MFSubjectDetectionArea (0x1D03E) and
        // MovieMFSubjectDetectionArea (0x1D03F). Keys are 0 to 2, plus 255, a full byte, for All.
        // Keys 3 to 254 have no label.
        tltrr = new Dictionary<object, string>
        {
            { 0,    "MF subject detection off" },
            { 1,    "Wide (S)" },
            { 2,    "Wide (L) " },
            { 255,  "All" },
        };
        // Vibration reduction for MovieVibrationReduction (0xD1F9): rllrr's keys plus 100, the
        // same Same as photo settings key that rtrtl uses.
        rtllt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "Normal" },
            { 2,    "Sports" },
            { 100, "Same as photo settings" },
        };
        // Switch for ElectronicVR (0xD314). Only 0 and 1 are labelled.
        llttl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Microphone sensitivity mode for MovieRecordMicrophoneLevel (0xD0A2), keys 0 to 2. The
        // manual level itself is MovieRecordMicrophoneLevelValue (0xD0A8), which passes no table.
        llrt = new Dictionary<object, string>
        {
            { 0,    "Auto sensitivity" },
            { 1,    "Manual sensitivity" },
            { 2,    "Microphone off" },
        };
        // Switch for MovieAttenuator (0xD23D). Only 0 and 1 are labelled.
        ltrtt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Frequency response for MovieRecordingZone (0xD0AC), key 0 or 1.
        lltl = new Dictionary<object, string>
        {
            { 0,    "Wide range" },
            { 1,    "Vocal range" },
        };
        // Switch for MovieWindNoiseReduction (0xD0AA). Only 0 and 1 are labelled.
        lltr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Time code recording for RecordTimeCodes (0xD1FB). Key 2 adds HDMI output to the plain On
        // of key 1.
        lttll = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
            { 2,    "On (with HDMI external output)" },
        };
        // Count-up method for CountUpMethod (0xD1FC), key 0 or 1. The time code start value,
        // TimeCodeOrigin (0xD1FD), uses a llllltt object instead of a table.
        lttlr = new Dictionary<object, string>
        {
            { 0,    "Rec Run" },
            { 1,    "Free Run" },
        };
        // Switch for DropFrame (0xD1FE). Only 0 and 1 are labelled.
        lttlt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Switch for ExternalRecordingControl (0xD1DE). Only 0 and 1 are labelled.
        rlrlr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Switch for HiResZoom (0x1D033). Only 0 and 1 are labelled.
        rttrt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // AF-C priority for DynamicAFonAFC (0xD048): keys 0, 2 and 3, with 1 unlabelled. lrrt, for
        // AF-S, drops 2.
        lrrr = new Dictionary<object, string>
        {
            { 0,    "Release" },
            { 2,    "Focus/ Release" },
            { 3,    "Focus" },
        };
        // AF-S priority for DynamicAFonAFS (0xD049). Only 0 and 3, the same keys and labels as
        // lrrr minus its key 2.
        lrrt = new Dictionary<object, string>
        {
            { 0,    "Release" },
            { 3,    "Focus" },
        };
        // Number of focus points for EnableAFAreaPoint (0xD08D), key 0 or 1.
        lrtt = new Dictionary<object, string>
        {
            { 0,    "All points" },
            { 1,    "Alternating points" },
        };
        // Focus point wrap-around for FocusAreaSelect (0xD04F), key 0 or 1.
        lrtr = new Dictionary<object, string>
        {
            { 0,    "No wrap" },
            { 1,    "Wrap" },
        };
        // ISO step for IsoStep (0xD055): keys 2 and 6. ltlt, for the EV step code, reuses both
        // keys with longer labels and adds 3 for half steps.
        ltlr = new Dictionary<object, string>
        {
            { 2,    "1/3 step" },
            { 6,    "1 step" },
        };
        // EV step for ExposureEVStep (0xD056): keys 2, 3 and 6. Each key times one sixth gives the
        // step in its label: 2/6 = 1/3, 3/6 = 1/2, 6/6 = 1. This is the same sixth-of-an-EV scale
        // that rrrrt and tlrr show.
        ltlt = new Dictionary<object, string>
        {
            { 2,    "1/3 step (comp. 1/3 EV)" },
            { 3,    "1/2 step (comp. 1/2 EV)" },
            { 6,    "1 step (comp. 1/3 EV)" },
        };
        // Switch for MatrixMetering (0xD09F), face detection in matrix metering. Only 0 and 1 are
        // labelled.
        lrlll = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Center-weighted area for CenterWeightedExRange (0xD059): keys 0 and 1, plus 255 (a full
        // byte) for Average. Keys 2 to 254 have no label.
        ltrr = new Dictionary<object, string>
        {
            { 0,    "Small" },
            { 1,    "Standard" },
            { 255,  "Average" },
        };
        // Low continuous speed for CspeedLow (0xD068). Each key equals its frame rate, from 1 to
        // 7, so 0 or 8 has no label.
        rtttl = new Dictionary<object, string>
        {
            { 1,    "1 fps" },
            { 2,    "2 fps" },
            { 3,    "3 fps" },
            { 4,    "4 fps" },
            { 5,    "5 fps" },
            { 6,    "6 fps" },
            { 7,    "7 fps" },
        };
        // Pre-capture time for PreCapturePreReleaseBurst (0x1D025), keyed in tenths of a second: 3
        // reads 0.3 sec., 10 reads 1.0 sec., and 0 is Off.
        rtttr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 3,    "0.3 sec." },
            { 5,    "0.5 sec." },
            { 10,   "1.0 sec." },
        };
        // Post-release time for PreCapturePostReleaseBurst (0x1D026), in tenths as in rtttr (20
        // reads 2.0 sec.). The exception is 255, which reads Maximum rather than 25.5 sec.
        rtttt = new Dictionary<object, string>
        {
            { 10,   "1.0 sec." },
            { 20,   "2.0 sec." },
            { 30,   "3.0 sec." },
            { 255,  "Maximum" },
        };
        // Shutter type for ShutterType (0xD20D), keys 0 to 2.
        tllll = new Dictionary<object, string>
        {
            { 0,    "Mechanical shutter" },
            { 1,    "Electronic front-curtain shutter" },
            { 2,    "Auto" },
        };
        // Switch for ExtendedShutterSpeedsManual (0xD16E). Only 0 and 1 are labelled.
        rlllt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // File number sequence for NumberingMode (0xD06C), key 0 or 1.
        lttt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // View mode for ViewMode (0xD17B), key 0 or 1. The codes 0x1D036 and 0x1D007 to 0x1D00C
        // that follow it in llltt cover the Ease of viewing sub-settings and use tlllt through
        // tlltl.
        tlllr = new Dictionary<object, string>
        {
            { 0,    "Priority to shooting settings" },
            { 1,    "Ease of viewing" },
        };
        // Show effects of settings for ViewModeShowEffectsOfSettings (0x1D036), key 0 or 1.
        tlllt = new Dictionary<object, string>
        {
            { 0,    "Only when flash is not used" },
            { 1,    "Always" },
        };
        // Ease of viewing for ViewModeEaseOfViewing (0x1D007), key 0 or 1. Its custom sub-settings
        // are the codes 0x1D008 to 0x1D00C.
        tllrl = new Dictionary<object, string>
        {
            { 0,    "Auto" },
            { 1,    "Custom" },
        };
        // View mode white balance for ViewModeWhiteBalance (0x1D008), keys 0 to 2. The temperature
        // value is a separate code, ViewModeWbColorTemp (0x1D009), which passes no table.
        tllrr = new Dictionary<object, string>
        {
            { 0,    "Use shooting settings" },
            { 1,    "Auto" },
            { 2,    "Color temperature setting" },
        };
        // View mode Picture Control for ViewModePictureControl (0x1D00B), key 0 or 1.
        tllrt = new Dictionary<object, string>
        {
            { 0,    "Use shooting settings" },
            { 1,    "Ease of viewing" },
        };
        // Shadow correction for ViewModeBrightenShadow (0x1D00C). The key is the boost level, so 2
        // reads +2, and 0 is Off.
        tlltl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "+1" },
            { 2,    "+2" },
            { 3,    "+3" },
        };
        // Switch for StarlightView (0x1D00E). Only 0 and 1 are labelled.
        tlltr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Flash sync speed for FlashSyncSpeed (0xD074). Keys use lllr's packing, so 0x100C8 =
        // 65736 = 65536 + 200 reads 1/200 s, the same number lllr uses. 0x800100C8u is that value
        // with the highest bit also set, labelled Auto FP. It is a boxed uint while the other six
        // keys are boxed int, so each is reached only with its own type.
        rlll = new Dictionary<object, string>
        {
            { 0x800100C8u,    "1/200 s (Auto FP)" },
            { 0x100C8,    "1/200 s" },
            { 0x100A0,    "1/160 s" },
            { 0x1007D,    "1/125 s" },
            { 0x10064,    "1/100 s" },
            { 0x10050,    "1/80 s" },
            { 0x1003C,    "1/60 s" },
        };
        // Slowest flash shutter speed for FlashSlowSpeedLimit (0xD075), packed as numerator ×
        // 65536 + denominator. 0x1001E = 65536 + 30 reads 1/30 s, and 0x1E0001 = 30 × 65536 + 1 =
        // 1966081 reads 30 s, the same number lllr uses for 30 sec.
        rllr = new Dictionary<object, string>
        {
            { 0x1003C,    "1/60 s" },
            { 0x1001E,    "1/30 s" },
            { 0x1000F,    "1/15 s" },
            { 0x10008,    "1/8 s" },
            { 0x10004,    "1/4 s" },
            { 0x10002,    "1/2 s" },
            { 0x10001,    "1 s" },
            { 0x20001,    "2 s" },
            { 0x40001,    "4 s" },
            { 0x80001,    "8 s" },
            { 0xF0001,    "15 s" },
            { 0x1E0001,   "30 s" },
        };
        // Exposure compensation scope for ExposureCompFlashUsed (0xD118), key 0 or 1.
        rllt = new Dictionary<object, string>
        {
            { 0,    "Entire frame" },
            { 1,    "Background only" },
        };
        // Auto flash ISO control for AutoFlashIsoSensitivityControl (0xD1C5), key 0 or 1.
        rlltl = new Dictionary<object, string>
        {
            { 0,    "Subject and background" },
            { 1,    "Subject only" },
        };
        // Auto bracketing in mode M for SelectBracketChangeFactor (0xD079), keys 0 to 4 with no
        // gap.
        rlrr = new Dictionary<object, string>
        {
            { 0,    "Flash/speed" },
            { 1,    "Flash/speed/aperture" },
            { 2,    "Flash/aperture" },
            { 3,    "Flash only" },
            { 4,    "Flash/ISO sensitivity" },
        };
        // Bracketing order for BracketingOrder (0xD07A), key 0 or 1.
        rlrt = new Dictionary<object, string>
        {
            { 0,    "[0] -> [-] -> [+]" },
            { 1,    "[-] -> [0] -> [+]" },
        };
        // Continuous shooting with flash for FlushBurstPrioritize (0xD180), key 0 or 1.
        tlltt = new Dictionary<object, string>
        {
            { 0,    "Prioritize frame advance rate" },
            { 1,    "Prioritize precise flash control" },
        };
        // Shutter speed lock for TVLockSetting (0xD112). Only 0 and 1 are labelled.
        // MovieTVLockSetting (0x1D00F) has its own table, tlrlr.
        rltt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Aperture lock for AVLockSetting (0xD113). The video counterpart, 0x1D010, uses tlrlt.
        rrll = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Focus point lock for FocusPointLock (0x1D015). The video counterpart, 0x1D016, uses
        // tlrrl.
        tlrll = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Video shutter speed lock for MovieTVLockSetting (0x1D00F). Only 0 and 1 are labelled.
        tlrlr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Video aperture lock for MovieAVLockSetting (0x1D010). Only 0 and 1 are labelled.
        tlrlt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Video focus point lock for MovieFocusPointLock (0x1D016). Only 0 and 1 are labelled.
        tlrrl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // When the video AF speed applies, for MovieAfSpeedWhenToApply (0xD17D), key 0 or 1. The
        // speed itself, 0xD17C, uses a tttrrt object.
        rrrll = new Dictionary<object, string>
        {
            { 0,    "Always" },
            { 1,    "Only while recording" },
        };
        // Extended ISO step in video mode M, for MovieExtendedIsoStepManual (0x1D01F). Key 1 is
        // the sixth-step option.
        tlrrr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On (1/6 step)" },
        };
        // Extended shutter speeds in video mode M, for MovieExtendedShutterSpeedsManual (0x1D01B).
        // Only 0 and 1 are labelled.
        tlrrt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Save focus position for SaveFocusPosition (0xD0CD). Only 0 and 1 are labelled.
        rtlrr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Sensor cleaning for ImageSensorCleaning (0xD08F). Only 0 and 2 are mapped, so 1 has no
        // label.
        rrlt = new Dictionary<object, string>
        {
            { 0,    "Cleaning off" },
            { 2,    "Clean at shutdown" },
        };
        // Attach comment for EnableComment (0xD091), key 0 or 1. The comment text, CommentString
        // (0xD090), passes no table.
        rrrt = new Dictionary<object, string>
        {
            { 0,    "Not attached" },
            { 1,    "Attached" },
        };
        rrtl = new Dictionary<object, string>
        {
            { 0,    "Not attached" },
            { 1,    "Attached" },
        };
        // IPTC preset for IPTCPresetSelect (0xD060). Key n from 1 to 13 is Preset No. n, and 0
        // means none is attached, so 14 and above have no label.
        lrllt = new Dictionary<object, string>
        {
            { 0,    "Not attached" },
            { 1,    "Preset No. 1" },
            { 2,    "Preset No. 2" },
            { 3,    "Preset No. 3" },
            { 4,    "Preset No. 4" },
            { 5,    "Preset No. 5" },
            { 6,    "Preset No. 6" },
            { 7,    "Preset No. 7" },
            { 8,    "Preset No. 8" },
            { 9,    "Preset No. 9" },
            { 10,    "Preset No. 10" },
            { 11,    "Preset No. 11" },
            { 12,    "Preset No. 12" },
            { 13,    "Preset No. 13" },
        };
        // Silent mode for SilentMode (0x1D011), key 0 or 1.
        tlrtl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Slot empty release lock for EnableShutter (0xD08A). Key 0 is locked and 1 enables
        // release.
        rltr = new Dictionary<object, string>
        {
            { 0,    "Release locked" },
            { 1,    "Enable release" },
        };
        // AC adapter status for ExternalDC-IN (0xD101), key 0 or 1.
        rtll = new Dictionary<object, string>
        {
            { 0,    "Not connected" },
            { 1,    "Connected" },
        };
        // Camera orientation for Orientation (0xD10E), keys 0 to 3. Key 0 also covers a camera
        // that is not held in any one position.
        rtlr = new Dictionary<object, string>
        {
            { 0,    "Landscape or not fixed" },
            { 1,    "Portrait (grip side upward)" },
            { 2,    "Portrait (grip side downward)" },
            { 3,    "Landscape (upside down)" },
        };
        // Recording destination for RecordingMedia (0xD10B), keys 0 to 2. Key 2 combines the two
        // single destinations.
        rtlt = new Dictionary<object, string>
        {
            { 0,    "Card" },
            { 1,    "SDRAM" },
            { 2,    "Card and SDRAM" },
        };
        // Active slot for ActiveSlot (0xD1F2). Key 3, which is 1 + 2, labels both slots together,
        // and 0 means no card.
        rtrl = new Dictionary<object, string>
        {
            { 0,    "Card not inserted" },
            { 1,    "Slot 1" },
            { 2,    "Slot 2" },
            { 3,    "Slot 1 & slot 2" },
        };
        // Special shooting status for SpecialShootingMode (0x1D002). Keys 1 and 2 name which of
        // the two special modes is running, and 0 means neither.
        tlrtr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On (interval timer shooting)" },
            { 2,    "On (focus shift shooting)" },
        };
        // AE lock status for AELockStatus (0xD105). This table, rtrt, rttl and rlrrl hold
        // identical entries, one instance for each of the four lock codes.
        rtrr = new Dictionary<object, string>
        {
            { 0,    "Lock released" },
            { 1,    "Locked" },
        };
        // AF lock status for AFLockStatus (0xD104). Only 0 and 1 are labelled.
        rtrt = new Dictionary<object, string>
        {
            { 0,    "Lock released" },
            { 1,    "Locked" },
        };
        // FV lock status for FVLockStatus (0xD106). Only 0 and 1 are labelled.
        rttl = new Dictionary<object, string>
        {
            { 0,    "Lock released" },
            { 1,    "Locked" },
        };
        // AWB lock status for AWBLockStatus (0xD12F). Only 0 and 1 are labelled.
        rlrrl = new Dictionary<object, string>
        {
            { 0,    "Lock released" },
            { 1,    "Locked" },
        };
        // Built-in flash compensation for InternalFlashCompensation (0xD126), whose description
        // gives units of 1/6 EV: −18 / 6 reads −3.0EV, and 4 / 6 = 0.67 reads 0.7EV. Keys run from
        // −18 to +6, and steps without a label, such as −17 or 5, are left out. Decimal and hex
        // literals are mixed, but all are int.
        rrrrt = new Dictionary<object, string>
        {
            { -18,   "-3.0EV" },
            { -16,   "-2.7EV" },
            { -15,   "-2.5EV" },
            { -14,   "-2.3EV" },
            { -12,   "-2.0EV" },
            { -10,   "-1.7EV" },
            { -9,    "-1.5EV" },
            { -8,    "-1.3EV" },
            { -6,    "-1.0EV" },
            { -4,    "-0.7EV" },
            { -3,    "-0.5EV" },
            { -2,    "-0.3EV" },
            { 0x0,    "0.0EV" },
            { 0x2,    "0.3EV" },
            { 0x3,    "0.5EV" },
            { 0x4,    "0.7EV" },
            { 0x6,    "1.0EV" },
        };
        // Exposure display status for ExposureDisplayStatus (0xD1B0), keys 0 to 3. The labels fit
        // a two-bit reading: 1 blinks the shutter speed, 2 the aperture, and 3 = 1 + 2 both.
        rtlrt = new Dictionary<object, string>
        {
            { 0,    "Shutter Speed: Normal, Aperture: Normal" },
            { 1,    "Shutter Speed: Blinking, Aperture: Normal" },
            { 2,    "Shutter Speed: Normal, Aperture: Blinking" },
            { 3,    "Shutter Speed: Blinking, Aperture: Blinking" },
        };
        // Indicator display for ExposureIndicateLightup (0xD1B3). The mapping is inverted compared
        // with the Off/On tables, 0 being On and 1 Off, so the raw value must not be read as a
        // boolean.
        rttr = new Dictionary<object, string>
        {
            { 0,    "On" },
            { 1,    "Off" },
        };
        // Monitor state for MonitorOffStatus (0xD1BA). Key 1 is the monitor-off state.
        rlrrt = new Dictionary<object, string>
        {
            { 0,    "Not monitor-off" },
            { 1,    "Monitor-off" },
        };
        // INFO display error status for InfoDisplayErrorStatus (0xD1B2). Only 0 and 1 are
        // labelled.
        rttt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // N-Log/HLG output state for MovieLogOutput (0xD0BB). The keys are written in hex but
        // equal 0 and 1.
        rrrrr = new Dictionary<object, string>
        {
            { 0x00, "Off (Not outputting)" },
            { 0x01, "On (Outputting)" },
        };
        // Bracketing status for EnableBracketing (0xD0C0), key 0 or 1.
        tlrl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // AE bracketing step for AEBracketingStep (0xD0C1), keyed in sixths of an EV: 0x0F = 15,
        // and 15 / 6 = 2.5 EV; 0x12 = 18 gives 3.0 EV. Only the twelve listed steps have labels,
        // so 0x01, 0x05 and similar values have none.
        tlrr = new Dictionary<object, string>
        {
            { 0x02, "0.3 EV" },
            { 0x03, "0.5 EV" },
            { 0x04, "0.7 EV" },
            { 0x06, "1.0 EV" },
            { 0x08, "1.3 EV" },
            { 0x09, "1.5 EV" },
            { 0x0A, "1.7 EV" },
            { 0x0C, "2.0 EV" },
            { 0x0E, "2.3 EV" },
            { 0x0F, "2.5 EV" },
            { 0x10, "2.7 EV" },
            { 0x12, "3.0 EV" },
        };
        // AE bracketing pattern for AEBracketingPattern (0xD0C2). In each key the low byte equals
        // the image count in the label: 0x405 = 1029, whose low byte 5 means five images. No key
        // has an even low byte. tltr holds the same four entries for WB bracketing.
        tlrt = new Dictionary<object, string>
        {
            { 0x403,    "3 images (normal, under and over)" },
            { 0x405,    "5 images (normal, 2 unders and 2 overs)" },
            { 0x407,    "7 images (normal, 3 unders and 3 overs)" },
            { 0x409,    "9 images (normal, 4 unders and 4 overs)" },
        };
        // WB bracketing step for WBBracketingStep (0xD0C4). The key equals the step size in its
        // label, from 1 to 3.
        tltl = new Dictionary<object, string>
        {
            { 1,    "1 EV" },
            { 2,    "2 EV" },
            { 3,    "3 EV" },
        };
        // WB bracketing pattern for WBBracketingPattern (0xD0C5). It is the same as tlrt key for
        // key, in its own instance.
        tltr = new Dictionary<object, string>
        {
            { 0x403,    "3 images (normal, under and over)" },
            { 0x405,    "5 images (normal, 2 unders and 2 overs)" },
            { 0x407,    "7 images (normal, 3 unders and 3 overs)" },
            { 0x409,    "9 images (normal, 4 unders and 4 overs)" },
        };
        // ADL bracketing shot count for ADLBracketingPattern (0xD0C6). The key equals the number
        // of shots, from 2 to 5. According to its description, ADLBracketingStep (0xD0C7, table
        // trll) applies only with 2 shots.
        tltt = new Dictionary<object, string>
        {
            { 2,    "2 shots (Off -> User setting)" },
            { 3,    "3 shots (Off -> Low -> Normal)" },
            { 4,    "4 shots (Off -> Low -> Normal -> High)" },
            { 5,    "5 shots (Off -> Low -> Normal -> High -> Extra High)" },
        };
        // ADL step for ADLBracketingStep (0xD0C7). The keys reuse the Active D-Lighting levels of
        // tll, 2 to 5 and 65535 for Auto, each paired with Off as the first frame.
        trll = new Dictionary<object, string>
        {
            { 65535,    "Off -> Auto" },
            { 2,    "Off -> Low" },
            { 3,    "Off -> Normal" },
            { 4,    "Off -> High" },
            { 5,    "Off -> Extra High" },
        };
        // Pixel shift mode for PixelShiftShootingMode (0x1D045). It has the same three entries as
        // tlr, including 0x101 = 257 for a series.
        tltrt = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On (single photo)" },
            { 0x101,    "On (series)" },
        };
        // External flash mounted, for ExternalSpeedLightExist (0xD120), key 0 or 1.
        trlr = new Dictionary<object, string>
        {
            { 0,    "Not mounted" },
            { 1,    "Mounted" },
        };
        // External flash communication status for ExternalSpeedLightSort (0xD122): keys 0, 2 and
        // 3, with 1 unlabelled.
        trlt = new Dictionary<object, string>
        {
            { 0,    "Noncommunication" },
            { 2,    "New-type communication (with the operating and setting section)" },
            { 3,    "New-type communication (without the operating and setting section)" },
        };
        // External flash charge for ExternalSpeedLightStatus (0xD121). lrrrr, for
        // SBIntegrationFlashReady (0xD1ED), uses the same keys, with Uncharged for 0.
        trrl = new Dictionary<object, string>
        {
            { 0,    "Not charged" },
            { 1,    "Ready" },
        };
        // External flash mode for NewExternalSpeedLightMode (0xD125), keys 0 to 7 with no gap.
        trrr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "i-TTL balanced fill flash" },
            { 2,    "i-TTL fill flash" },
            { 3,    "Auto aperture" },
            { 4,    "Non-TTL auto" },
            { 5,    "Distance-priority manual" },
            { 6,    "Manual" },
            { 7,    "Multi-flash" },
        };
        // Commander mode for ExternalSpeedLightMultiFlashMode (0xD12D), key 0 or 1.
        lrlrr = new Dictionary<object, string>
        {
            { 0,    "Stand-alone flash (Commander mode is invalid or not supported)" },
            { 1,    "Other flash units (Commander mode is valid)" },
        };
        // Ready state for SBIntegrationFlashReady (0xD1ED), key 0 or 1.
        lrrrr = new Dictionary<object, string>
        {
            { 0,    "Uncharged" },
            { 1,    "Ready" },
        };
        // CPU lens state for LensSort (0xD0E1). Key 0 covers both no lens and a non-CPU lens, so
        // the two cannot be told apart from this value.
        trrt = new Dictionary<object, string>
        {
            { 0,    "Not mounted (lens not mounted or non-CPU lens mounted)" },
            { 1,    "CPU lens mounted" },
        };
        // Retractable lens warning for RetractableLensWarning (0xD09C), key 0 or 1.
        trtl = new Dictionary<object, string>
        {
            { 0,    "(Retractable lens warning) Off" },
            { 1,    "(Retractable lens warning) On" },
        };
        // USB speed for USBSpeed (0xD10C). Only 1 and 2 are mapped, so 0 has no label.
        rlrtr = new Dictionary<object, string>
        {
            { 1,    "High-Speed" },
            { 2,    "Super-Speed" },
        };
        // Connection path for ConnectionPath (0xD12E): keys 0, 2 and 3, with 1 unlabelled.
        rlrtt = new Dictionary<object, string>
        {
            { 0,    "USB" },
            { 2,    "Built-in Wi-Fi" },
            { 3,    "Wired LAN" },
        };
        // Camera live view status for CameraLiveViewStatus (0xD1B8). Only 0 and 1 are labelled.
        rltll = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Remote live view status for RemoteLiveViewStatus (0xD1A2). Only 0 and 1 are labelled.
        rltlr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Live view image availability for LiveViewImageStatus (0xD1BB), key 0 or 1.
        rltlt = new Dictionary<object, string>
        {
            { 0,    "Live view image is not available." },
            { 1,    "Live view image is available." },

        };
        // Live view image size for LiveViewImageSize (0xD1AC), keys 1 to 3 in ascending size. Key
        // 0 has no label.
        ttrl = new Dictionary<object, string>
        {
            { 1,    "Equivalent to QVGA (up to 320x240)" },
            { 2,    "Equivalent to VGA (up to 640x480)" },
            { 3,    "Equivalent to XGA (up to 1024x768)" },
            
        };
        // Live view compression for LiveViewImageCompression (0xD1BC), keys 0 to 5. There are two
        // keys per quality level: even for size priority, odd for quality priority.
        rltrl = new Dictionary<object, string>
        {
            { 0,    "Basic - Size priority" },
            { 1,    "Basic - Quality priority" },
            { 2,    "Normal - Size priority" },
            { 3,    "Normal - Quality priority" },
            { 4,    "Fine - Size priority" },
            { 5,    "Fine - Quality priority" },
        };
        // Live view zoom area for LiveViewZoomArea (0xD1BD). Each nonzero key equals the width of
        // its zoom area: 0x100 = 256 for 256x170, 0x280 = 640 for 640x426, and 0xA00 = 2560 for
        // 2560x1706. Key 0 is the whole display, and any other width has no label.
        rltrr = new Dictionary<object, string>
        {
            { 0,        "Entire display" },
            { 0x100,    "Magnification: Ultra-high (400%) Zoom area: 256x170 (image monitor)" },
            { 0x140,    "Magnification: Ultra-high (400%) Zoom area: 320x214 (viewfinder)" },
            { 0x200,    "Magnification: High (200%) Zoom area: 512x342 (image monitor)" },
            { 0x280,    "Magnification: High (200%) Zoom area: 640x426 (viewfinder)" },
            { 0x400,    "Magnification: Actual size (100%) Zoom area: 1024x682 (image monitor)" },
            { 0x500,    "Magnification: Actual size (100%) Zoom area: 1280x854 (viewfinder)" },
            { 0x800,    "Magnification: Low (50%) Zoom area: 2048x1366 (image monitor)" },
            { 0xA00,    "Magnification: Low (50%) Zoom area: 2560x1706 (viewfinder)" },
        };
        // Live view selector for LiveViewSelector (0xD1A6): 0 for photo, 1 for video.
        ttlr = new Dictionary<object, string>
        {
            { 0,    "Photo mode" },
            { 1,    "Video mode" },
        };
        // Video exposure compensation for MovieExposureBiasCompensation (0xD1AB). It uses rrlrr's
        // thousandths-of-an-EV scale cut to ±3000, 25 keys, so +3.3 EV (3333) has a label for
        // photos but not here.
        rrlrt = new Dictionary<object, string>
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
            { 666,  "+0.7 EV" },
            { 500,  "+0.5 EV" },
            { 333,  "+0.3 EV" },
            { 0,    "0.0 EV" },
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
        // Picture Control for ActivePicCtrlItem (0xD200). Keys form three bands, 1 to 11, 101 to
        // 120 and 201 to 209, so 12 to 100 and 121 to 200 have no label. lrrtl, for video, is the
        // same plus 100.
        ttrr = new Dictionary<object, string>
        {
            { 1,    "Standard" },
            { 2,    "Neutral" },
            { 3,    "Vivid" },
            { 4,    "Monochrome" },
            { 5,    "Portrait" },
            { 6,    "Landscape" },
            { 7,    "Flat" },
            { 8,    "Auto" },
            { 9,    "Flat Monochrome" },
            { 10,    "Deep Tone Monochrome" },
            { 11,    "Rich Tone Portrait" },
            { 101,    "Dream" },
            { 102,    "Morning" },
            { 103,    "Pop" },
            { 104,    "Sunday" },
            { 105,    "Somber" },
            { 106,    "Drama" },
            { 107,    "Silence" },
            { 108,    "Bleach" },
            { 109,    "Melancholic" },
            { 110,    "Pure" },
            { 111,    "Denim" },
            { 112,    "Toy" },
            { 113,    "Sepia" },
            { 114,    "Blue" },
            { 115,    "Red" },
            { 116,    "Pink" },
            { 117,    "Charcoal" },
            { 118,    "Graphite" },
            { 119,    "Binary" },
            { 120,    "Carbon" },

            { 201,    "Custom 1" },
            { 202,    "Custom 2" },
            { 203,    "Custom 3" },
            { 204,    "Custom 4" },
            { 205,    "Custom 5" },
            { 206,    "Custom 6" },
            { 207,    "Custom 7" },
            { 208,    "Custom 8" },
            { 209,    "Custom 9" },
        };
        // Video Picture Control for MovieActivePicCtrlItem (0xD237): ttrr's keys plus 100 for Same
        // as photography setting, which sits between the first two bands.
        lrrtl = new Dictionary<object, string>
        {
            { 1,    "Standard" },
            { 2,    "Neutral" },
            { 3,    "Vivid" },
            { 4,    "Monochrome" },
            { 5,    "Portrait" },
            { 6,    "Landscape" },
            { 7,    "Flat" },
            { 8,    "Auto" },
            { 9,    "Flat Monochrome" },
            { 10,    "Deep Tone Monochrome" },
            { 11,    "Rich Tone Portrait" },
            { 100,    "Same as photography setting" },
            { 101,    "Dream" },
            { 102,    "Morning" },
            { 103,    "Pop" },
            { 104,    "Sunday" },
            { 105,    "Somber" },
            { 106,    "Drama" },
            { 107,    "Silence" },
            { 108,    "Bleach" },
            { 109,    "Melancholic" },
            { 110,    "Pure" },
            { 111,    "Denim" },
            { 112,    "Toy" },
            { 113,    "Sepia" },
            { 114,    "Blue" },
            { 115,    "Red" },
            { 116,    "Pink" },
            { 117,    "Charcoal" },
            { 118,    "Graphite" },
            { 119,    "Binary" },
            { 120,    "Carbon" },

            { 201,    "Custom 1" },
            { 202,    "Custom 2" },
            { 203,    "Custom 3" },
            { 204,    "Custom 4" },
            { 205,    "Custom 5" },
            { 206,    "Custom 6" },
            { 207,    "Custom 7" },
            { 208,    "Custom 8" },
            { 209,    "Custom 9" },
        };
        // Picture Control under HLG for ActivePicCtrlHlgItem (0x1D01D). Only 1, 4 and 7 are
        // mapped, the Standard, Monochrome and Flat keys of ttrr.
        tlrtt = new Dictionary<object, string>
        {
            { 1,    "Standard" },
            { 4,    "Monochrome" },
            { 7,    "Flat" },
        };
        // Storage ID for StorageID (0xDC01). The upper 16 bits of each key match the slot number:
        // 0x0001_0001 = 65537 for slot 1, and 0x0002_0001 = 131073 for slot 2.
        tttr = new Dictionary<object, string>
        {
            { 0x0001_0001,    "Slot 1" },
            { 0x0002_0001,    "Slot 2" },
        };
        // Object format for ObjectFormat (0xDC02), with hex codes from 0x3000 to 0xB982.
        // RepresentativeSampleFormat (0xDC81) is also described as an ObjectFormatCode but passes
        // no table.
        tttt = new Dictionary<object, string>
        {
            { 0x3000,   "Undefined" },
            { 0x3001,   "Association" },
            { 0x3002,   "Script" },
            { 0x3008,   "WAV" },
            { 0x300D,   "MOV Apple QuickTime Video Format(H.264/AVC)" },
            { 0x3800,   "Unknown Image Object" },
            { 0x3801,   "EXIF/JPEG" },
            { 0x380D,   "TIFF" },
            { 0xB200,   "HEIF" },
            { 0xB201,   "NEV" },
            { 0xB982,   "MP4 Container" },
        };
        // Protection status for ProtectionStatus (0xDC03), key 0 or 1.
        lllll = new Dictionary<object, string>
        {
            { 0, "Protection is not set." },
            { 1, "Protection is set." },
        };
        // Hidden attribute for Hidden (0xDC0D), key 0 or 1.
        llllr = new Dictionary<object, string>
        {
            { 0,    "Displayed object" },
            { 1,    "Hidden object" },
        };
        // Bit depth for ImageBitDepth (0xDCD3). Each hex key equals the number in its label: 0x0c
        // = 12, 0x0e = 14 and 0x18 = 24.
        llllt = new Dictionary<object, string>
        {
            { 0x0c,     "12bit" },
            { 0x0e,     "14bit" },
            { 0x18,     "24bit" },
        };
        // Sample rate for SampleRate (0xDE93). Each key is the rate in hertz, and only the four
        // listed rates have labels.
        lllrl = new Dictionary<object, string>
        {
            { 0,        "0 Hz (no sound)/Unknown" },
            { 12000,    "12.000 Hz" },
            { 24000,    "24.000 Hz" },
            { 48000,    "48.000 Hz" },
        };
        // Channel count for NumberOfChannels (0xDE94). The key equals the number of channels, with
        // 0 for none.
        lllrr = new Dictionary<object, string>
        {
            { 0,    "Unused (no sound)/Unknown" },
            { 1,    "Monaural (1ch)" },
            { 2,    "Stereo (2ch)" },
        };
        // Scan type for ScanType (0xDE97). It has a single entry, so any nonzero value has no
        // label.
        lllrt = new Dictionary<object, string>
        {
            { 0,    "Unused" },
        };
        // Video FourCC for VideoFourCCCode (0xDE9B). Only three 32-bit values are mapped, so any
        // other code read here has no label.
        llltl = new Dictionary<object, string>
        {
            { 0x0000_0000,   "Indefinite (ProRes 422 HQ/ProRes RAW/TICO RAW)" },
            { 0x3163_7661,   "“avc1”" },
            { 0x3163_7668,   "“hvc1”" },
        };
        // User mode for UserMode (0xD0FC): keys 0 to 23, with 10 to 12 and 18 unlabelled. These
        // keys are separate from the U1 to U3 keys in rl.
        rrrrl = new Dictionary<object, string>
        {
            { 0,    "Night Landscape" },
            { 1,    "Party/Indoor" },
            { 2,    "Beach/Snow" },
            { 3,    "Sunset" },
            { 4,    "Dusk/Dawn" },
            { 5,    "Pet Portrait" },
            { 6,    "Candlelight" },
            { 7,    "Blossom" },
            { 8,    "Autumn Colors" },
            { 9,    "Food" },
            { 13,    "Portrait" },
            { 14,    "Landscape" },
            { 15,    "Child" },
            { 16,    "Sports" },
            { 17,    "Close Up" },
            { 19,    "P" },
            { 20,    "S" },
            { 21,    "A" },
            { 22,    "M" },
            { 23,    "Auto" },
        };
        // Auto ISO for ISOAutoSetting (0xD16A). It is inverted compared with the usual Off/On
        // tables, as in rttr: 0 is On and 1 is Off.
        ltlll = new Dictionary<object, string>
        {
            { 0, "On" },
            { 1, "Off" },
        };
        // Record camera orientation for OrientationSensorMode (0xD092), key 0 or 1.
        rrrr = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On" },
        };
        // Pixel shift status for PixelShiftShootingStatus (0x1D051). Key 1 is the during-shooting
        // state.
        tlttl = new Dictionary<object, string>
        {
            { 0,    "Off" },
            { 1,    "On (during pixel shift shooting)" },
        };

        // Catalogue from property code to descriptor. Each key is repeated as the ttrrtt's first
        // argument, so the two must change together, and the initializer calls Add, so a code
        // listed twice throws while the type initializes. The ninth argument, when given, is
        // either a table assigned above and read at this point, or a new object built for that
        // entry. Some tables go to two codes, such as l for 0x5003 and 0xD119. The fourth argument
        // is not unique: 0xD06A, 0xD20D and 0xD16E all pass 1980, and the four pixel shift entries
        // pass 0.
        llltt = new Dictionary<uint, ttrrtt> {
            { 0x5001, new ttrrtt(0x5001,    "BatteryLevel",   "Remaining battery level",   10, Groups.CameraInformation, tltrlt.l, tltltl.r,   "“Remaining battery level” of the camera",   new tttrtl()) },
            { 0xD10E, new ttrrtt(0xD10E,    "Orientation",    "Orientation",   2430, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Orientation information",   rtlr) },
            { 0xD067, new ttrrtt(0xD067,    "AngleLevel",     "Angle Level",   2630, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Level angle information of the camera",   new lllllrl()) },
            { 0xD07D, new ttrrtt(0xD07D,    "AngleLevelPitching",     "Angle Level Pitching",   2640, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Level angle information (pitching) of the camera",   new lllllrl()) },
            { 0xD07E, new ttrrtt(0xD07E,    "AngleLevelYawing",     "Angle Level Yawing",   2650, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Level angle information (yawing) of the camera",   new lllllrl()) },
            { 0xD1F2, new ttrrtt(0xD1F2,    "ActiveSlot",    "Active Slot",   2450, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Recording destination slot when the recording destination is a card",   rtrl) },
            { 0xD1F1, new ttrrtt(0xD1F1,    "ExposureRemaining",    "Exposure Remaining",   2460, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Number of frames that can be recorded on the card") },
            { 0xD1B4, new ttrrtt(0xD1B4,    "ContinuousShootingCount",    "Continuous Shooting Count",   2470, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Number of frames that can be recorded in continuous shooting by the command") },
            { 0x1D002, new ttrrtt(0x1D002,    "SpecialShootingMode",    "Special Shooting Mode",   2480, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Shooting status of interval timer shooting and focus shift shooting",   tlrtr) },
            { 0x1D051, new ttrrtt(0x1D051,    "PixelShiftShootingStatus",    "Pixel Shift Shooting Status",   2481, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Pixel shift shooting status",   tlttl) },
            { 0xD105, new ttrrtt(0xD105,    "AELockStatus",    "Auto Exposure (AE) Lock Status",   2490, Groups.CameraInformation, tltrlt.l, tltltl.r,   "AE lock status",   rtrr) },
            { 0xD104, new ttrrtt(0xD104,    "AFLockStatus",    "AutoFocus (AF) Lock Status",   2500, Groups.CameraInformation, tltrlt.l, tltltl.r,   "AF lock status",   rtrt) },
            { 0xD106, new ttrrtt(0xD106,    "FVLockStatus",    "Flash Value (FV) Lock Status",   2510, Groups.CameraInformation, tltrlt.l, tltltl.r,   "FV lock status",   rttl) },
            { 0xD12F, new ttrrtt(0xD12F,    "AWBLockStatus",    "AWB Lock Status",   2520, Groups.CameraInformation, tltrlt.l, tltltl.r,   "AWB lock status",   rlrrl) },
            { 0x1D03D, new ttrrtt(0x1D03D,  "FlickerReductionShutterSpeed",   "Flicker reduction shutter speed",   2540, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Shutter speed for high frequency flicker reduction set in the camera",   new ttttrr()) },
            { 0xD0BE, new ttrrtt(0xD0BE,    "RemainingExposureTime",     "Remaining Exposure Time",   2550, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Remaining exposure time for photo shooting") },
            { 0xD109, new ttrrtt(0xD109,    "FlexibleProgram",    "Flexible Program",   2560, Groups.CameraInformation, tltrlt.l, tltltl.t,   "Program shift value in units of 1/6 EV") },
            { 0xD0B5, new ttrrtt(0xD0B5,    "ISOControlSensitivity",    "ISO Control Sensitivity",   2580, Groups.CameraInformation, tltrlt.l, tltltl.r,   "ISO sensitivity that is controlled by the camera") },
            { 0xD1B0, new ttrrtt(0xD1B0,    "ExposureDisplayStatus",    "Exposure Display Status",   2590, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Display status of the shutter speed and the aperture value in the camera",   rtlrt) },
            { 0xD1B1, new ttrrtt(0xD1B1,    "ExposureIndicateStatus",    "Exposure Indicate Status",   2600, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Display value of the indicator in units of 1/6 EV",   new lllllrt()) },
            { 0xD1B3, new ttrrtt(0xD1B3,    "ExposureIndicateLightup",    "Exposure Indicate Lightup",   2610, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Indicator display On/Off",   rttr) },
            { 0xD1BA, new ttrrtt(0xD1BA,    "MonitorOffStatus",    "Monitor Off Status",   2620, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Camera monitor off state",   rlrrt) },
            { 0xD102, new ttrrtt(0xD102,    "WarningStatus",    "Warning Status",   2660, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Camera warning information") },
            { 0xD1B2, new ttrrtt(0xD1B2,    "InfoDisplayErrorStatus",    "Info Display Error Status",   2670, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Error display status of the INFO display on the monitor",   rttt) },
            { 0xD0A4, new ttrrtt(0xD0A4,    "MovieRecProhibitionCondition",    "Movie Record Prohibition Condition",   2680, Groups.CameraInformation, (tltrlt.r | tltrlt.lr), tltltl.r,   "Video recording prohibition condition") },
            { 0xD0BB, new ttrrtt(0xD0BB,    "MovieLogOutput",    "Movie Log Output",   2700, Groups.CameraInformation, tltrlt.lr, tltltl.r,   "State of N-log/HDR(HLG) control in the camera",   rrrrr) },
            { 0xD0E1, new ttrrtt(0xD0E1,    "LensSort",    "Lens Sort",   2960, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Mounting status of the CPU lens",   trrt) },
            { 0xD0E7, new ttrrtt(0xD0E7,    "LensTypeML",    "Lens Type (Mirrorless)",   2970, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Information on the ML lens") },
            { 0xD0E2, new ttrrtt(0xD0E2,    "LensTypeF",    "Lens Type (F-mount)",   2980, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Information on the F-CPU lens") },
            { 0xD0E0, new ttrrtt(0xD0E0,    "LensID",    "Lens ID",   2990, Groups.CameraInformation, tltrlt.l, tltltl.r,   "ID of the CPU lens") },
            { 0xD0E3, new ttrrtt(0xD0E3,    "LensFocalMin",    "Lens Min Focal Length",   3000, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Focal length at the Wide-end with the CPU lens mounted",   new ttttrt()) },
            { 0xD0E4, new ttrrtt(0xD0E4,    "LensFocalMax",    "Lens Max Focal Length",   3010, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Focal length at the Tele-end with the CPU lens mounted",   new ttttrt()) },
            { 0xD0E5, new ttrrtt(0xD0E5,    "LensApatureMin",    "Lens Min (Widest) Aperture",   3020, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Maximum aperture value at the Wide-end with the CPU lens mounted",   new ttttrl()) },
            { 0xD0E6, new ttrrtt(0xD0E6,    "LensApatureMax",    "Lens Max (Narrowest) Aperture",   3030, Groups.CameraInformation, tltrlt.l, tltltl.r,   "Maximum aperture value at the Tele-end with the CPU lens mounted",   new ttttrl()) },
            { 0xD10B, new ttrrtt(0xD10B,    "RecordingMedia",    "Recording Media",   2440, Groups.CameraInformation, tltrlt.r, tltltl.l,   "Recording destination of the images",   rtlt) },
            { 0xD15B, new ttrrtt(0xD15B,    "ActiveFolder",    "Active Folder",   2690, Groups.CameraInformation, tltrlt.r, tltltl.r,   "Folder number of the recording location") },
            { 0xD148, new ttrrtt(0xD148,    "Slot2ImageSaveMode",    "Role played by card in Slot 2",   260, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Role played by card in Slot 2” in the photo shooting menu",   llr) },
            { 0xD119, new ttrrtt(0xD119,    "Slot2JpegImageSize",    "Slot 2 Jpeg Image Size",   270, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Role played by card in Slot 2 - JPEG Slot 1 - JPEG Slot 2” image size in the photo shooting menu",   l) },
            { 0xD030, new ttrrtt(0xD030,    "CaptureAreaCrop",    "Image area - Choose image area",   280, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Image area - Image area setting” in the photo shooting menu",   llt) },
            { 0x1D01C, new ttrrtt(0x1D01C,    "ToneMode",    "Tone Mode",   920, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Tone Mode” in the photo shooting menu",   rtrlt) },
            { 0x5004, new ttrrtt(0x5004,    "CompressionSetting",    "Image quality mode",   30, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Image quality mode” that is set in the camera",   r) },
            { 0xD16A, new ttrrtt(0xD16A,    "ISOAutoSetting",    "Auto ISO sensitivity",   325, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "Auto setting for “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu when not in P, S, A or M",   ltlll) },
            { 0x5003, new ttrrtt(0x5003,    "ImageSize",    "Image size",   20, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Image size” in the photo shooting menu",   l) },
            { 0x1D041, new ttrrtt(0x1D041,    "EnableDXImageSize",    "Enable DX Image Size",   290, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Image size - Enable image size (DX)” in the photo shooting menu",   tltlr) },
            { 0x1D042, new ttrrtt(0x1D042,    "ImageSizeDX",    "Image Size (DX)",   300, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Image size - Image size (DX)” in the photo shooting menu",   tltll) },
            { 0xD016, new ttrrtt(0xD016,    "RawCompressionType",    "NEF (RAW) recording: Compression type",   310, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“NEF (RAW) recording” in the photo shooting menu",   lrt) },
            { 0xD0B4, new ttrrtt(0xD0B4,    "ExposureIndexEx",    "ISO sensitivity (Extended)",   320, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“ISO sensitivity” that is set in the camera",   ltrll) },
            { 0xD054, new ttrrtt(0xD054,    "ISOAutoControl",    "Auto ISO sensitivity control",   330, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu",   ttt) },
            { 0xD183, new ttrrtt(0xD183,    "ISOAutoHighLimit",    "Auto ISO Maximum sensitivity",   340, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu",   llll) },
            { 0xD199, new ttrrtt(0xD199,    "FlashISOAutoHighLimit",    "Flash Auto ISO Maximum Sensitivity",   350, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu",   lrrtr) },
            { 0xD164, new ttrrtt(0xD164,    "ISOAutoShutterTime",    "Auto ISO Minimum shutter speed",   360, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu",   lllr) },
            { 0xD1F4, new ttrrtt(0xD1F4,    "ISOAutoShutterTimeCorrectionValue",    "ISO Auto Shutter Time Correction Value",   370, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]",   new tttrlr()) },
            { 0x5005, new ttrrtt(0x5005,    "WhiteBalance",    "White Balance",   40, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“White Balance” that is set in the camera",   t) },
            { 0xD200, new ttrrtt(0xD200,    "ActivePicCtrlItem",    "Picture Control",   3180, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "Picture control item whose setting is currently valid",  ttrr ) },
            { 0x1D01D, new ttrrtt(0x1D01D,  "ActivePicCtrlHlgItem",    "Picture Control (HLG)",   3200, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "Setting of “Picture Control (HLG)” in the photo shooting menu",  tlrtt ) },
            { 0xD032, new ttrrtt(0xD032,  "ColorSpace",    "Color space",   750, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Color space” in the photo shooting menu", rtt ) },
            { 0xD14E, new ttrrtt(0xD14E,  "Active-D-Lighting",    "Active D-Lighting",   760, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Active D-Lighting” in the photo shooting menu",  tll) },
            { 0xD06B, new ttrrtt(0xD06B,    "NoiseReduction",    "Long exposure NR",   770, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Long exposure NR” in the photo shooting menu",   ttl) },
            { 0xD070, new ttrrtt(0xD070,    "NoiseReductionHiIso",    "High ISO NR",   780, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“High ISO NR” in the photo shooting menu",   ttr) },
            { 0xD0F7, new ttrrtt(0xD0F7,    "VignetteControl",    "Vignette control",   790, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Vignette control” in the photo shooting menu",   trr) },
            { 0xD0BA, new ttrrtt(0xD0BA,  "DiffractionCompensation",    "Diffraction compensation",   800, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Diffraction compensation” in the photo shooting menu",   ltrlr) },
            { 0xD0F8, new ttrrtt(0xD0F8,    "AutoDistortion",    "Auto distortion control",   810, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Auto distortion control” in the photo shooting menu",   trt) },
            { 0x1D017, new ttrrtt(0x1D017,  "SkinSoftening",    "Skin Softening",   930, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Skin Softening” in the photo shooting menu",   rtrrl) },
            { 0x1D019, new ttrrtt(0x1D019,  "PortraitImpressionBalance",    "Portrait Impression Balance",   940, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Portrait Impression Adjustment” in the photo shooting menu",   rtrrr) },
            { 0xD0B7, new ttrrtt(0xD0B7,  "FlickerReductionSetting",    "Flicker reduction - Flicker reduction setting",   820, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Flicker reduction shooting” in the photo shooting menu",   llrll) },
            { 0x1D031, new ttrrtt(0x1D031,  "HighFrequencyFlickerReduction",    "High Frequency Flicker Reduction",   830, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“High-frequency flicker reduction shooting” in the photo shooting menu",   rtltr) },
            { 0x500B, new ttrrtt(0x500B,    "ExposureMeteringMode",    "Metering mode",   80, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Metering mode” that is set in the camera",   lr) },
            { 0x500C, new ttrrtt(0x500C,    "FlashMode",    "Flash mode",   81, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Flash mode” that is set in the camera",   lt) },
            { 0xD126,  new ttrrtt(0xD126,  "InternalFlashCompensation",    "Flash Compensation",   2570, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Flash compensation value” of the camera in units of 1/6 EV",   rrrrt) },
            { 0x5013,  new ttrrtt(0x5013,  "StillCaptureMode",    "Release mode",   82, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Release mode” that is set in the camera",   rr) },
            { 0x500A,  new ttrrtt(0x500A,  "FocusMode",    "Focus mode",   70, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r,   "“Focus mode” that is set in the camera",   ll) },
            { 0xD061,  new ttrrtt(0xD061,  "StillFocusMode",    "Live view focus mode",   840, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Focus mode” in photo shooting",   rltrt) },
            { 0xD05D,  new ttrrtt(0xD05D,  "StillFocusMeteringMode",    "Live view AF-area mode",   850, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“AF-area mode” in photo shooting",   rlttr) },
            { 0x1D046, new ttrrtt(0x1D046,  "WideAreaAFC1",    "Wide-area AF (C1) size",   851, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "Focus area size of “AF-area mode - Wide-area AF (C1)” in the photo shooting menu",   new llllrlr()) },
            { 0x1D047, new ttrrtt(0x1D047,  "WideAreaAFC2",    "Wide-area AF (C2) size",   852, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "Focus area size of “AF-area mode - Wide-area AF (C2)” in the photo shooting menu",   new llllrlr()) },
            { 0x1D005, new ttrrtt(0x1D005,  "AFSubjectDetection",    "AF Subject Detection",   860, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l,   "“Subject detection setting in AF” in the photo shooting menu",   rtrll) },
            { 0x1D03E, new ttrrtt(0x1D03E,  "MFSubjectDetectionArea",    "MF Subject Detection Area",   861, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“MF subject detection area” in the photo shooting menu",   tltrr) },
            { 0xD138,  new ttrrtt(0xD138,  "VibrationReduction",    "Vibration Reduction",   870, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Vibration reduction” in the photo setting menu",   rllrr) },
            { 0x1D03C, new ttrrtt(0x1D03C,  "LinkVRToFocusPoint",    "Link VR to focus point",   871, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“Link VR to focus point” in the photo setting menu",   tltlt) },
            { 0xD130,  new ttrrtt(0xD130,  "HDRMode",    "HDR: mode",   890, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“HDR (high dynamic range) - HDR mode” in the photo shooting menu",   tlr) },
            { 0xD132, new ttrrtt(0xD132,  "HDRStrength",    "HDR Strength",   900, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“HDR (high dynamic range) - HDR strength” in the photo shooting menu",   rtrlr) },
            { 0xD133, new ttrrtt(0xD133,  "HDRSaveIndividualImages",    "HDR: Save individual images (NEF)",   910, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t,   "“HDR (high dynamic range) - Save individual images (RAW)” in the photo shooting menu",   ltrlt) },
            { 0x5008, new ttrrtt(0x5008,    "FocalLength",    "Focal length",   60, Groups.General, tltrlt.l, tltltl.r,   "“Focal length” with the CPU internal lens mounted",   new ttttrt()) },
            { 0x500E, new ttrrtt(0x500E,    "ExposureProgramMode",    "Shooting mode",   110, Groups.General, tltrlt.l, tltltl.t,   "“Shooting mode” that is set in the camera",   rl) },
            { 0xD0FC, new ttrrtt(0xD0FC,    "UserMode",    "User Mode",   112, Groups.General, tltrlt.l, tltltl.r,   "[User mode] set in the camera",   rrrrl) },
            { 0x5007, new ttrrtt(0x5007,    "Fnumber",    "Aperture value",   50, Groups.General, tltrlt.l, tltltl.t,   "“Aperture value” with the CPU internal lens mounted",   new ttttrl()) },
            { 0x500D, new ttrrtt(0x500D,    "ExposureTime",    "Shutter speed",   100, Groups.General, tltrlt.l, tltltl.t,   "“Shutter speed” that is set in the camera",   new tttttl()) },
            { 0xD100, new ttrrtt(0xD100,    "ShutterSpeed",      "Shutter speed",   2530, Groups.General, tltrlt.l, tltltl.t,   "“Shutter speed” that is set in the camera",   new tttttr()) },
            { 0x5010, new ttrrtt(0x5010,    "ExposureBiasCompensation",    "Exposure compensation",   130, Groups.General, tltrlt.l, tltltl.l,   "Compensation value of “Exposure compensation” that is set in the camera",   rrlrr) },
            { 0xD1A9, new ttrrtt(0xD1A9,    "MovieFnumber",    "Movie aperture value",   3150, Groups.General, tltrlt.lr, tltltl.t,   "Aperture value that is used in video mode",   new ttttrl()) },
            { 0xD1A8, new ttrrtt(0xD1A8,    "MovieShutterSpeed",    "Movie Shutter Speed",   3160, Groups.General, tltrlt.lr, tltltl.t,   "Shutter speed that is used in video mode",   new tttttr()) },
            { 0xD1AB, new ttrrtt(0xD1AB,    "MovieExposureBiasCompensation",    "Movie Exposure Bias Compensation",   3170, Groups.General, tltrlt.lr, tltltl.t,   "Compensation value of the exposure compensation that is used in video mode",   rrlrt) },
            { 0x5018, new ttrrtt(0x5018,    "BurstNumber",    "The number of continuous shooting frames",   160, Groups.General, tltrlt.r, tltltl.l,   "“The number of continuous shooting frames” captured by the command") },
            { 0x5011, new ttrrtt(0x5011,    "DateTime",    "Date and time",   140, Groups.SetupMenu, tltrlt.t, tltltl.l,   "“Date and time” that is set in the camera",   new llllltl()) },
            { 0xD093, new ttrrtt(0xD093,    "ManualSettingLensNo",    "Non-CPU lens data: Lens number",   2280, Groups.SetupMenu, tltrlt.ll, tltltl.l,   "“Non-CPU lens data - Lens number” in the setup menu") },
            { 0x1D04A, new ttrrtt(0x1D04A,  "FmmManualSetting2",    "Non-CPU lens data: Focal length (mm)",   2290, Groups.SetupMenu, tltrlt.ll, tltltl.t,   "“Non-CPU lens data - Focal length (mm)” in the setup menu",   new ttttrt()) },
            { 0x1D04B, new ttrrtt(0x1D04B,    "F0ManualSetting2",    "Non-CPU lens data: Maximum aperture",   2300, Groups.SetupMenu, tltrlt.ll, tltltl.t,   "“Non-CPU lens data - Maximum aperture” in the setup menu",   new ttttrl()) },
            { 0x1D04C, new ttrrtt(0x1D04C,    "ManualSettingLensName",    "Non-CPU lens data: Lens name",   2305, Groups.SetupMenu, tltrlt.ll, tltltl.t,   "“Non-CPU lens data - Lens name” in the setup menu") },
            { 0xD0CD, new ttrrtt(0xD0CD,    "SaveFocusPosition",    "Save Focus Position",   2310, Groups.SetupMenu, tltrlt.l, tltltl.l,   "Setting of “Save focus position” in the setup menu",   rtlrr) },
            { 0xD08F, new ttrrtt(0xD08F,    "ImageSensorCleaning",    "Image Sensor Cleaning",   2320, Groups.SetupMenu, tltrlt.l, tltltl.l,   "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu",   rrlt) },
            { 0xD090, new ttrrtt(0xD090,    "CommentString",    "Image comment",   2330, Groups.SetupMenu, tltrlt.ll, tltltl.l,   "“Image comment” in the setup menu") },
            { 0xD091, new ttrrtt(0xD091,    "EnableComment",    "Image comment: Attach comment",   2340, Groups.SetupMenu, tltrlt.ll, tltltl.l,   "“Image comment - Attach comment” in the setup menu",   rrrt) },
            { 0x501E, new ttrrtt(0x501E,    "Artist",    "Artist",   170, Groups.SetupMenu, tltrlt.ll, tltltl.r,   "“Artist” that is set in the camera") },
            { 0xD072, new ttrrtt(0xD072,    "ArtistV",    "Artist Value",   2350, Groups.SetupMenu, tltrlt.ll, tltltl.l,   "“Artist” in the setup menu") },
            { 0x501F, new ttrrtt(0x501F,    "Copyright",    "Copyright",   180, Groups.SetupMenu, tltrlt.ll, tltltl.r,   "“Copyright” that is set in the camera") },
            { 0xD073, new ttrrtt(0xD073,    "CopyrightV",    "Copyright Value",   2360, Groups.SetupMenu, tltrlt.ll, tltltl.l,   "“Copyright” in the setup menu") },
            { 0xD053, new ttrrtt(0xD053,    "EnableCopyright",    "Attach copyright information",   2370, Groups.SetupMenu, tltrlt.ll, tltltl.l,   "“Copyright information- Attach copyright information” in the setup menu",   rrtl) },
            { 0xD092, new ttrrtt(0xD092,    "OrientationSensorMode",    "Record camera orientation: Photo",   1350, Groups.PlaybackMenu, tltrlt.l, tltltl.t,   "“Record camera orientation - Photo” in the playback menu",   rrrr) },
            { 0xD060, new ttrrtt(0xD060,    "IPTCPresetSelect",    "IPTC Preset Select",   2380, Groups.SetupMenu, tltrlt.l, tltltl.l,   "“IPTC - Attach IPTC when shooting” in the setup menu",   lrllt) },
            { 0x1D011, new ttrrtt(0x1D011,    "SilentMode",    "Silent Mode",   2400, Groups.SetupMenu, tltrlt.l, tltltl.l,   "“Silent mode” in the setup menu",   tlrtl) },
            { 0xD08A, new ttrrtt(0xD08A,    "EnableShutter",    "Slot empty release lock",   2410, Groups.SetupMenu, tltrlt.l, tltltl.l,   "“Slot empty release lock” in the setup menu",   rltr) },
            { 0xD141, new ttrrtt(0xD141,    "WbAutoType",    "Type of White balance - Auto",   380, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Type of “White balance - Auto” in the photo shooting menu",   ltr) },
            { 0xD017, new ttrrtt(0xD017,    "WbTuneAuto",    "Auto Fine Tune",   390, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "Fine-tuning volume of “White balance - Auto” in the photo shooting menu",   new lllllll()) },
            { 0xD15E, new ttrrtt(0xD15E,    "WbTuneNatural",    "Natural light auto Fine Tune",   400, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "Fine-tuning volume of “White balance - Natural light auto” in the photo shooting menu",   new lllllll()) },
            { 0xD01A, new ttrrtt(0xD01A,    "WbTuneSunny",    "Direct sunlight Fine Tune",   410, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "Fine-tuning volume of “White balance - Direct sunlight” in the photo shooting menu",   new lllllll()) },
            { 0xD01C, new ttrrtt(0xD01C,    "WbTuneCloudy",    " Cloudy Fine Tune",   420, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "Fine-tuning volume of “White balance - Cloudy” in the photo shooting menu",   new lllllll()) },
            { 0xD01D, new ttrrtt(0xD01D,    "WbTuneShade",    "Shade Fine Tune",   430, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "Fine-tuning volume of “White balance - Shade” in the photo shooting menu",   new lllllll()) },
            { 0xD018, new ttrrtt(0xD018,    "WbTuneIncandescent",    "Incandescent Fine Tune",   440, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "Fine-tuning volume of “White balance - Incandescent” in the photo shooting menu",   new lllllll()) },
            { 0xD14F, new ttrrtt(0xD14F,    "WbFluorescentType",     "Fluorescent light source",   450, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Light source of “White balance - Fluorescent” in the photo shooting menu",   ltt) },
            { 0xD019, new ttrrtt(0xD019,    "WbTuneFluorescent",    "Fluorescent Fine Tune",   460, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "Fine-tuning volume of “White balance - Fluorescent” in the photo shooting menu",   new lllllll()) },
            { 0xD01B, new ttrrtt(0xD01B,    "WbTuneFlash",    "Flash Fine Tune",   470, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "Fine-tuning volume of “White balance - Flash” in the photo shooting menu",   new lllllll()) },
            { 0xD01E, new ttrrtt(0xD01E,    "WbColorTemp",    "Color Temp",   480, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu",   new tttttt()) },
            { 0xD150, new ttrrtt(0xD150,    "WbTuneColorTemp",    "Choose color temp. Fine Tune",   490, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "Fine-tuning volume of “White balance - Choose color temp.” in the photo shooting menu",   new lllllll()) },
            { 0xD01F, new ttrrtt(0xD01F,    "WbPresetDataNo",    "Preset manual",   500, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "“White balance - Preset manual” in the photo shooting menu",   rll) },
            { 0xD026, new ttrrtt(0xD026,    "WbPresetDataValue1",    "Preset d-1 Value",   570, Groups.WhiteBalance, tltrlt.l, tltltl.r,   "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu",   new llllrll()) },
            { 0xD152, new ttrrtt(0xD152,    "WbTunePreset1",    "Preset d-1 Fine Tune",   630, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu",   new lllllll()) },
            { 0xD021, new ttrrtt(0xD021,    "WbPresetDataComment1",    "Preset d-1 Comment",   510, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
            { 0xD158, new ttrrtt(0xD158,    "WbPresetProtect1",    "Preset d-1 Protection",   690, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Protection of “White balance - Preset manual - d-1” in the photo shooting menu",   rlr) },
            { 0xD027, new ttrrtt(0xD027,    "WbPresetDataValue2",    "Preset d-2 Value",   580, Groups.WhiteBalance, tltrlt.l, tltltl.r,   "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu",   new llllrll()) },
            { 0xD153, new ttrrtt(0xD153,    "WbTunePreset2",    "Preset d-2 Fine Tune",   640, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu",   new lllllll()) },
            { 0xD022, new ttrrtt(0xD022,    "WbPresetDataComment2",    "Preset d-2 Comment",   520, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
            { 0xD159, new ttrrtt(0xD159,    "WbPresetProtect2",    "Preset d-2 Protection",   700, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Protection of “White balance - Preset manual - d-2” in the photo shooting menu",   rlt) },
            { 0xD028, new ttrrtt(0xD028,    "WbPresetDataValue3",    "Preset d-3 Value",   590, Groups.WhiteBalance, tltrlt.l, tltltl.r,   "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu",   new llllrll()) },
            { 0xD154, new ttrrtt(0xD154,    "WbTunePreset3",    "Preset d-3 Fine Tune",   650, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu",   new lllllll()) },
            { 0xD023, new ttrrtt(0xD023,    "WbPresetDataComment3",    "Preset d-3 Comment",   530, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
            { 0xD15A, new ttrrtt(0xD15A,    "WbPresetProtect3",    "Preset d-3 Protection",   710, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Protection of “White balance - Preset manual - d-3” in the photo shooting menu",   rrl) },
            { 0xD029, new ttrrtt(0xD029,    "WbPresetDataValue4",    "Preset d-4 Value",   600, Groups.WhiteBalance, tltrlt.l, tltltl.r,   "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu",   new llllrll()) },
            { 0xD155, new ttrrtt(0xD155,    "WbTunePreset4",    "Preset d-4 Fine Tune",   660, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu",   new lllllll()) },
            { 0xD024, new ttrrtt(0xD024,    "WbPresetDataComment4",    "Preset d-4 Comment",   540, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
            { 0xD15C, new ttrrtt(0xD15C,    "WbPresetProtect4",    "Preset d-4 Protection",   720, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Protection of “White balance - Preset manual - d-4” in the photo shooting menu",   rrr) },
            { 0xD03E, new ttrrtt(0xD03E,    "WbPresetDataValue5",    "Preset d-5 Value",   610, Groups.WhiteBalance, tltrlt.l, tltltl.r,   "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu",   new llllrll()) },
            { 0xD03A, new ttrrtt(0xD03A,    "WbTunePreset5",    "Preset d-5 Fine Tune",   670, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu",   new lllllll()) },
            { 0xD038, new ttrrtt(0xD038,    "WbPresetDataComment5",    "Preset d-5 Comment",   550, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
            { 0xD03C, new ttrrtt(0xD03C,    "WbPresetProtect5",    "Preset d-5 Protection",   730, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Protection of “White balance - Preset manual - d-5” in the photo shooting menu",   rrt) },
            { 0xD03F, new ttrrtt(0xD03F,    "WbPresetDataValue6",    "Preset d-6 Value",   620, Groups.WhiteBalance, tltrlt.l, tltltl.r,   "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu",   new llllrll()) },
            { 0xD03B, new ttrrtt(0xD03B,    "WbTunePreset6",    "Preset d-6 Fine Tune",   680, Groups.WhiteBalance, tltrlt.lt, tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu",   new lllllll()) },
            { 0xD039, new ttrrtt(0xD039,    "WbPresetDataComment6",    "Preset d-6 Comment",   560, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
            { 0xD03D, new ttrrtt(0xD03D,    "WbPresetProtect6",    "Preset d-6 Protection",   740, Groups.WhiteBalance, tltrlt.l, tltltl.l,   "Protection of “White balance - Preset manual - d-6” in the photo shooting menu",   norvolio) },
            { 0xD0A3, new ttrrtt(0xD0A3,    "MovieRecordDestination",    "Record Destination",   950, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“Destination” in the video recording menu",   lrlr) },
            { 0xD0AF, new ttrrtt(0xD0AF,    "MovieFileType",    "File type",   960, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“Video file type” in the video recording menu",   ltrrr) },
            { 0x1D001, new ttrrtt(0x1D001,    "MovieH265ToneMode",    "H.265 tone mode",   970, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Video file type - H.265 10-bit (MOV) tone mode” in the video recording menu",   rtrrt) },
            { 0x1D028, new ttrrtt(0x1D028,    "MovieNRaw12bitToneMode",    "N-RAW 12-bit tone mode",   980, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Video file type - N-RAW 12-bit (NEV) tone mode” in the video recording menu",   tltrl) },
            { 0xD0A0, new ttrrtt(0xD0A0,    "MovieRecordScreenSize",    "Image size/frame rate",   1010, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Image size/frame rate” in the video recording menu",   new llllltr()) },
            { 0xD20F, new ttrrtt(0xD20F,    "MovieCaptureAreaCrop",    "Image area: Choose image area",   1030, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Image area - Choose image area” in the video recording menu",   llrlt) },
            { 0xD0AE, new ttrrtt(0xD0AE,    "MovieISOAutoHighLimit",    "Maximum ISO sensitivity",   1050, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“Video ISO sensitivity settings - Maximum sensitivity” in the video recording menu",   lrll) },
            { 0xD0AD, new ttrrtt(0xD0AD,    "MovieISOAutoControl",    "Auto ISO control (mode M)",   1060, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“Video ISO sensitivity settings - Auto ISO control (mode M)” in the video recording menu",   lltt) },
            { 0xD1AA, new ttrrtt(0xD1AA,    "MovieExposureIndex",    "ISO sensitivity (mode M)",   1070, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Video ISO sensitivity settings - ISO sensitivity (mode M)” in the video recording menu",   ltrrt) },
            { 0xD237, new ttrrtt(0xD237,    "MovieActivePicCtrlItem",    "Picture Control",   3190, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "Picture control item whose setting is currently valid in the video recording menu",  lrrtl ) },
            { 0xD23A, new ttrrtt(0xD23A,    "MovieWhiteBalance",    "White Balance",   1080, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“White Balance” in the video recording menu",   llrrl) },
            { 0xD23B, new ttrrtt(0xD23B,    "MovieActive-D-Lighting",    "Active D-Lighting",   1450, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“Active D-Lighting” in the video recording menu",   ltrtl) },
            { 0xD236, new ttrrtt(0xD236,    "MovieNoiseReductionHiIso",    "High ISO NR",   1460, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“High ISO NR” in the video recording menu",   lltrt) },
            { 0xD23E, new ttrrtt(0xD23E,    "MovieVignetteControl",    "Vignette Control",   1470, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“Vignette control” in the video recording menu",   rrttr) },
            { 0xD23F, new ttrrtt(0xD23F,    "MovieDiffractionCompensation",    "Diffraction Compensation",   1480, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“Diffraction compensation” in the video recording menu",   ltrtr) },
            { 0xD0BC, new ttrrtt(0xD0BC,    "MovieAutoDistortion",    "Auto Distortion",   1490, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Auto distortion control” in the video recording menu",   rrttt) },
            { 0x1D018, new ttrrtt(0x1D018,    "MovieSkinSoftening",    "Skin Softening",   1510, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "Setting of “Skin Softening” in the video recording menu",   rtrtl) },
            { 0x1D01A, new ttrrtt(0x1D01A,    "MoviePortraitImpressionBalance",    "Portrait Impression Balance",   1520, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "Setting of “Portrait Impression Adjustment” in the video recording menu",   rtrtr) },
            { 0xD034, new ttrrtt(0xD034,    "DecreaseFlicker",    "Decrease Flicker",   1500, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "Setting of “Flicker reduction” in the video recording menu",   rrrl) },
            { 0x1D032, new ttrrtt(0x1D032,  "MovieHighFrequencyFlickerReduction",   "High Frequency Flicker Reduction",   1530, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "Setting of “High frequency flicker reduction shooting” in the video recording menu",   rtrtt) },
            { 0xD1AF, new ttrrtt(0xD1AF,    "MovieExposureMeteringMode",    "Exposure Metering Mode",   1540, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "Setting of “Exposure metering mode” in the video Lv",   lrrrt) },
            { 0xD1FA, new ttrrtt(0xD1FA,    "MovieFocusMode",    "Focus mode",   1550, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Focus mode” in video recording",   rlttl) },
            { 0xD1F8, new ttrrtt(0xD1F8,    "MovieFocusMeteringMode",    "AF-area mode",   1560, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“AF-area mode” in video recording",   rlttt) },
            { 0x1D048, new ttrrtt(0x1D048,    "MovieWideAreaAFC1",    "Wide-area AF (C1) size",   1561, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "Focus area size of “AF-area mode - Wide-area AF (C1)” in the video recording menu",   new llllrlr()) },
            { 0x1D049, new ttrrtt(0x1D049,    "MovieWideAreaAFC2",    "Wide-area AF (C2) size",   1562, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "Focus area size of “AF-area mode - Wide-area AF (C2)” in the video recording menu",   new llllrlr()) },
            { 0x1D006, new ttrrtt(0x1D006,    "MovieAFSubjectDetection",    "AF subject detection",   1570, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Subject detection setting in AF” in the video recording menu",   rttll) },
            { 0x1D014, new ttrrtt(0x1D014,    "AFWhenSubjectNotDetected",    "AF When Subject not detected",   1580, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“AF drive when subject is not detected” in the video recording menu",   rttrl) },
            { 0x1D05F, new ttrrtt(0x1D05F,    "ProductReviewMode",    "Product Review Mode",   1581, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Product Review Mode” in the video recording menu",   rttrr) },
            { 0x1D03F, new ttrrtt(0x1D03F,    "MovieMFSubjectDetectionArea",    "MF Subject Detection Area",   1582, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“MF subject detection area” in the video recording menu",   tltrr) },
            { 0x1D060, new ttrrtt(0x1D060,    "VideoSelfTimer",    "Video Self-timer",   1583, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“Video self-timer” in the video recording menu",   new tttrtt( true)) },
            { 0xD1F9, new ttrrtt(0xD1F9,    "MovieVibrationReduction",    "Optical Vibration Reduction",   1590, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "Setting of “Vibration reduction” in the video recording menu",   rtllt) },
            { 0xD314, new ttrrtt(0xD314,    "ElectronicVR",    "Electronic VR",   1600, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "Setting of “Electronic VR” in the video recording menu",   llttl) },
            { 0xD0A2, new ttrrtt(0xD0A2,    "MovieRecordMicrophoneLevel",    "Microphone sensitivity",   1610, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "“Microphone sensitivity” in the video recording menu",   llrt) },
            { 0xD0A8, new ttrrtt(0xD0A8,    "MovieRecordMicrophoneLevelValue",    "Microphone sensitivity: Manual sensitivity",   1620, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l,   "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the video recording menu") },
            { 0xD23D, new ttrrtt(0xD23D,    "MovieAttenuator",    "Attenuator",   1630, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Attenuator” in the video recording menu",   ltrtt) },
            { 0xD0AC, new ttrrtt(0xD0AC,    "MovieRecordingZone",    "Frequency response",   1640, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Frequency response” in the video recording menu",   lltl) },
            { 0xD0AA, new ttrrtt(0xD0AA,    "MovieWindNoiseReduction",    "Wind noise reduction",   1650, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Wind noise reduction” in the video recording menu",   lltr) },
            { 0xD1FB, new ttrrtt(0xD1FB,    "RecordTimeCodes",    "Recording time-codes",   1660, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Time codes - Recording time codes” in the video recording menu",   lttll) },
            { 0xD1FC, new ttrrtt(0xD1FC,    "CountUpMethod",    "Count up method",   1670, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Time codes - Count up method” in the video recording menu",   lttlr) },
            { 0xD1FD, new ttrrtt(0xD1FD,    "TimeCodeOrigin",    "Time Code Origin",   1680, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Time codes - Time code origin” in the video recording menu",   new llllltt()) },
            { 0xD1FE, new ttrrtt(0xD1FE,    "DropFrame",    "Drop Frame",   1690, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Time codes - Drop frame” in the video recording menu",   lttlt) },
            { 0xD1DE, new ttrrtt(0xD1DE,    "ExternalRecordingControl",    "HDMI: Control external recording",   1700, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“External recording control (HDMI)” in the video recording menu",   rlrlr) },
            { 0x1D033, new ttrrtt(0x1D033,    "HiResZoom",    "Hi Res Zoom",   1710, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t,   "“Hi-Res Zoom” in the video recording menu",   rttrt) },
            { 0xD211, new ttrrtt(0xD211,    "MovieWbAutoType",    "Type of White balance: Auto",   1090, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Type of “White balance - Auto” in the video recording menu",   llrrr) },
            { 0xD212, new ttrrtt(0xD212,    "MovieWbTuneAuto",    "Tune Auto",   1100, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "Fine-tuning volume of “White balance - Auto” in the video recording menu",   new lllllll()) },
            { 0xD23C, new ttrrtt(0xD23C,    "MovieWbTuneNatural",    "Tune Natural",   1110, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "Fine-tuning volume of “White balance - Natural light auto” in the video recording menu",   new lllllll()) },
            { 0xD216, new ttrrtt(0xD216,    "MovieWbTuneSunny",    "Tune Sunny",   1120, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "Fine-tuning volume of “White balance - Direct sunlight” in the video recording menu",   new lllllll()) },
            { 0xD218, new ttrrtt(0xD218,    "MovieWbTuneCloudy",    "Tune Cloudy",   1130, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "Fine-tuning volume of “White balance - Cloudy” in the video recording menu",   new lllllll()) },
            { 0xD219, new ttrrtt(0xD219,    "MovieWbTuneShade",    "Tune Shade",   1140, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "Fine-tuning volume of “White balance - Shade” in the video recording menu",   new lllllll()) },
            { 0xD213, new ttrrtt(0xD213,    "MovieWbTuneIncandescent",    "Tune Incandescent",   1150, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "Fine-tuning volume of “White balance - Incandescent” in the video recording menu",   new lllllll()) },
            { 0xD214, new ttrrtt(0xD214,    "MovieWbFluorescentType",    "Fluorescent Type",   1160, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Light source of “White balance - Fluorescent” in the video recording menu",   llrrt) },
            { 0xD215, new ttrrtt(0xD215,    "MovieWbTuneFluorescent",    "Tune Fluorescent",   1170, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "Fine-tuning volume of “White balance - Fluorescent” in the video recording menu",   new lllllll()) },
            { 0xD21A, new ttrrtt(0xD21A,    "MovieWbColorTemp",    "Color Temperature",   1180, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Color temperature (K) of “White balance - Choose color temp.” in the video recording menu",   new tttttt()) },
            { 0xD21B, new ttrrtt(0xD21B,    "MovieWbTuneColorTemp",    "Tune Color Temperature",   1190, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "Fine-tuning volume of “White balance - Choose color temp.” in the video recording menu",   new lllllll()) },
            { 0xD21C, new ttrrtt(0xD21C,    "MovieWbPresetDataNo",    "Preset manual",   1200, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "“White balance - Preset manual” in the video recording menu",   llrtl) },
            { 0xD223, new ttrrtt(0xD223,    "MovieWbPresetDataValue1",    "Preset d-1 Value",   1270, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r,   "White balance data of “White balance - Preset manual - d-1” in the video recording menu",   new llllrll()) },
            { 0xD229, new ttrrtt(0xD229,    "MovieWbTunePreset1",    "Preset d-1 Fine Tune",   1330, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the video recording menu",   new lllllll()) },
            { 0xD21D, new ttrrtt(0xD21D,    "MovieWbPresetDataComment1",    "Preset d-1 Comment",   1210, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Comment of “White balance - Preset manual - d-1” in the video recording menu") },
            { 0xD22F, new ttrrtt(0xD22F,    "MovieWbPresetProtect1",    "Preset d-1 Protection",   1390, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Protection of “White balance - Preset manual - d-1” in the video recording menu",   llrtr) },
            { 0xD224, new ttrrtt(0xD224,    "MovieWbPresetDataValue2",    "Preset d-2 Value",   1280, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r,   "White balance data of “White balance - Preset manual - d-2” in the video recording menu",   new llllrll()) },
            { 0xD22A, new ttrrtt(0xD22A,    "MovieWbTunePreset2",    "Preset d-2 Fine Tune",   1340, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the video recording menu",   new lllllll()) },
            { 0xD21E, new ttrrtt(0xD21E,    "MovieWbPresetDataComment2",    "Preset d-2 Comment",   1220, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Comment of “White balance - Preset manual - d-2” in the video recording menu") },
            { 0xD230, new ttrrtt(0xD230,    "MovieWbPresetProtect2",    "Preset d-2 Protection",   1400, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Protection of “White balance - Preset manual - d-2” in the video recording menu",   llrtt) },
            { 0xD225, new ttrrtt(0xD225,    "MovieWbPresetDataValue3",    "Preset d-3 Value",   1290, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r,   "White balance data of “White balance - Preset manual - d-3” in the video recording menu",   new llllrll()) },
            { 0xD22B, new ttrrtt(0xD22B,    "MovieWbTunePreset3",    "Preset d-3 Fine Tune",   1350, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the video recording menu",   new lllllll()) },
            { 0xD21F, new ttrrtt(0xD21F,    "MovieWbPresetDataComment3",    "Preset d-3 Comment",   1230, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Comment of “White balance - Preset manual - d-3” in the video recording menu") },
            { 0xD231, new ttrrtt(0xD231,    "MovieWbPresetProtect3",    "Preset d-3 Protection",   1410, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Protection of “White balance - Preset manual - d-3” in the video recording menu",   lltll) },
            { 0xD226, new ttrrtt(0xD226,    "MovieWbPresetDataValue4",    "Preset d-4 Value",   1300, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r,   "White balance data of “White balance - Preset manual - d-4” in the video recording menu",   new llllrll()) },
            { 0xD22C, new ttrrtt(0xD22C,    "MovieWbTunePreset4",    "Preset d-4 Fine Tune",   1360, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the video recording menu",   new lllllll()) },
            { 0xD220, new ttrrtt(0xD220,    "MovieWbPresetDataComment4",    "Preset d-4 Comment",   1240, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Comment of “White balance - Preset manual - d-4” in the video recording menu") },
            { 0xD232, new ttrrtt(0xD232,    "MovieWbPresetProtect4",    "Preset d-4 Protection",   1420, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Protection of “White balance - Preset manual - d-4” in the video recording menu",   lltlr) },
            { 0xD227, new ttrrtt(0xD227,    "MovieWbPresetDataValue5",    "Preset d-5 Value",   1310, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r,   "White balance data of “White balance - Preset manual - d-5” in the video recording menu",   new llllrll()) },
            { 0xD22D, new ttrrtt(0xD22D,    "MovieWbTunePreset5",    "Preset d-5 Fine Tune",   1370, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the video recording menu",   new lllllll()) },
            { 0xD221, new ttrrtt(0xD221,    "MovieWbPresetDataComment5",    "Preset d-5 Comment",   1250, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Comment of “White balance - Preset manual - d-5” in the video recording menu") },
            { 0xD233, new ttrrtt(0xD233,    "MovieWbPresetProtect5",    "Preset d-5 Protection",   1430, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Protection of “White balance - Preset manual - d-5” in the video recording menu",   lltlt) },
            { 0xD228, new ttrrtt(0xD228,    "MovieWbPresetDataValue6",    "Preset d-6 Value",   1320, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r,   "White balance data of “White balance - Preset manual - d-6” in the video recording menu",   new llllrll()) },
            { 0xD22E, new ttrrtt(0xD22E,    "MovieWbTunePreset6",    "Preset d-6 Fine Tune",   1380, Groups.MovieWhiteBalance, (tltrlt.lr | tltrlt.lt), tltltl.l,   "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the video recording menu",   new lllllll()) },
            { 0xD222, new ttrrtt(0xD222,    "MovieWbPresetDataComment6",    "Preset d-6 Comment",   1260, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Comment of “White balance - Preset manual - d-6” in the video recording menu") },
            { 0xD234, new ttrrtt(0xD234,    "MovieWbPresetProtect6",    "Preset d-6 Protection",   1440, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l,   "Protection of “White balance - Preset manual - d-6” in the video recording menu",   lltrl) },
            { 0xD048, new ttrrtt(0xD048,    "DynamicAFonAFC",    "Focus: AF-C priority selection",   1770, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Focus - AF-C priority selection” in the custom settings menu",   lrrr) },
            { 0xD049, new ttrrtt(0xD049,    "DynamicAFonAFS",    "Focus: AF-S priority selection",   1780, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Focus - AF-S priority selection” in the custom settings menu",   lrrt) },
            { 0xD046, new ttrrtt(0xD046,    "AFStillLockOnAcross",    "Focus: Focus tracking with lock-on – Across",   1790, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Focus - Focus tracking with lock-on - Across” in the custom settings menu",   new tttrlt()) },
            { 0xD08D, new ttrrtt(0xD08D,    "EnableAFAreaPoint",    "Focus: Number of focus points",   1810, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Focus - Number of focus points” in the custom settings menu",   lrtt) },
            { 0xD04F, new ttrrtt(0xD04F,    "FocusAreaSelect",    "Focus: Focus point wrap-around",   1830, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Focus - Focus point wrap-around” in the custom settings menu",   lrtr) },
            { 0xD055, new ttrrtt(0xD055,    "IsoStep",    "Metering/exposure: Metering/exposure – ISO sensitivity step value",   1840, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Metering/exposure - ISO sensitivity step value” in the custom settings menu",   ltlr) },
            { 0xD056, new ttrrtt(0xD056,    "ExposureEVStep",    "Metering/exposure:  EV steps for exposure control",   1850, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Metering/exposure - EV steps for exposure cntrl” in the custom settings menu",   ltlt) },
            { 0xD09F, new ttrrtt(0xD09F,    "MatrixMetering",    "Metering/exposure: Face detection on matrix metering",   1860, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Metering/exposure - Face detection on matrix metering” in the custom settings menu",   lrlll) },
            { 0xD059, new ttrrtt(0xD059,    "CenterWeightedExRange",    "Metering/exposure: Center-weighted area",   1870, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Metering/exposure - Center-weighted area” in the custom settings menu",   ltrr) },
            { 0xD05B, new ttrrtt(0xD05B,    "ExposureBaseCompCenter",    "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering",   1890, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom settings menu",   new lllllrt()) },
            { 0xD05C, new ttrrtt(0xD05C,    "ExposureBaseCompSpot",    "Metering/exposure: Fine-tune optimal exposure - Spot metering",   1900, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom settings menu",   new lllllrt()) },
            { 0xD239, new ttrrtt(0xD239,    "ExposureBaseCompHighlight",    "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering",   1910, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom settings menu",   new lllllrt()) },
            { 0xD05A, new ttrrtt(0xD05A,    "ExposureBaseCompMatrix",    "Metering/exposure: Fine-tune optimal exposure - Matrix metering",   1880, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom settings menu",   new lllllrt()) },
            { 0xD068, new ttrrtt(0xD068,    "CspeedLow",    "Shooting/display: Continuous Speed Low",   1940, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom settings menu",   rtttl) },
            { 0xD069, new ttrrtt(0xD069,    "BurstMaxNumber",    "Shooting/display: Burst Max Number",   1950, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Shooting/display - Max") },

            { 0x1D025, new ttrrtt(0x1D025,    "PreCapturePreReleaseBurst",    "Shooting/display: Pre-capture pre-release Burst",   1960, Groups.CustomSettingMenu, tltrlt.l, tltltl.t,   "“Shooting/display - PreCapture setting - Pre-capture time” in the custom settings menu",   rtttr) },
            { 0x1D026, new ttrrtt(0x1D026,    "PreCapturePostReleaseBurst",    "Shooting/display: Pre-capture post-release Burst",   1970, Groups.CustomSettingMenu, tltrlt.l, tltltl.t,   "“Shooting/display - PreCapture setting - Post-release time” in the custom settings menu",   rtttt) },
            { 0xD06A, new ttrrtt(0xD06A,    "ExposureDelay",    "Shooting/display: Exposure Delay Mode",   1980, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Shooting/display - Exposure delay mode” in the custom settings menu",   new ttttll(true)) },
            { 0xD20D, new ttrrtt(0xD20D,    "ShutterType",    "Shooting/display: Shutter Type",   1980, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Shooting/display - Shutter type” in the custom settings menu",   tllll) },
            { 0xD16E, new ttrrtt(0xD16E,    "ExtendedShutterSpeedsManual",    "Shooting/display: Extended Shutter Speeds (M)",   1980, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Shooting/display - Extended Shutter Speed (M)” in the custom settings menu",   rlllt) },
            { 0xD06C, new ttrrtt(0xD06C,    "NumberingMode",    "Shooting/display: File number sequence",   1990, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Shooting/display - File number sequence” in the custom settings menu",   lttt) },
            { 0xD17B, new ttrrtt(0xD17B,    "ViewMode",    "Shooting/display: View Mode",   2000, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Shooting/display - View mode settings (photo Lv)” in the custom settings menu",   tlllr) },
            { 0x1D036, new ttrrtt(0x1D036,    "ViewModeShowEffectsOfSettings",    "Shooting/display: View Mode: Show Effects Of Settings",   2010, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Shooting/display - View mode (photo Lv) - Show effects of settings” in the custom settings menu",   tlllt) },
            { 0x1D007, new ttrrtt(0x1D007,    "ViewModeEaseOfViewing",    "Shooting/display: View Mode: Ease Of Viewing",   2020, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Shooting/display - View mode settings (photo Lv) - Ease of viewing” in the custom settings menu",   tllrl) },
            { 0x1D008, new ttrrtt(0x1D008,    "ViewModeWhiteBalance",    "Shooting/display: View Mode: White Balance",   2030, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance” in the custom settings menu",   tllrr) },
            { 0x1D009, new ttrrtt(0x1D009,    "ViewModeWbColorTemp",    "Shooting/display: View Mode: White Balance Color Temp",   2040, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "Color temperature value (K) of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu") },
            { 0x1D00A, new ttrrtt(0x1D00A,    "ViewModeWbTuneColorTemp",    "Shooting/display: View Mode: White Balance Tune Color Temp",   2050, Groups.CustomSettingMenu, tltrlt.lt, tltltl.l,   "Fine adjustment value of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu",   new lllllll()) },
            { 0x1D00B, new ttrrtt(0x1D00B,    "ViewModePictureControl",    "Shooting/display: View Mode: Picture Control",   2060, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Picture control” in the custom settings menu",   tllrt) },
            { 0x1D00C, new ttrrtt(0x1D00C,    "ViewModeBrightenShadow",    "Shooting/display: View Mode: Brighten Shadow",   2070, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Shadow correction” in the custom settings menu",   tlltl) },
            { 0x1D00E, new ttrrtt(0x1D00E,    "StarlightView",    "Shooting/display: Starlight View",   2080, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "Settings of “Shooting/display - Starlight view (photo Lv)” in the custom settings menu",   tlltr) },
            { 0xD074, new ttrrtt(0xD074,    "FlashSyncSpeed",    "Bracketing/flash: Flash sync speed",   2090, Groups.CustomSettingMenu, tltrlt.l, tltltl.t,   "“Bracketing/flash - Flash sync speed” in the custom settings menu",   rlll) },
            { 0xD075, new ttrrtt(0xD075,    "FlashSlowSpeedLimit",    "Bracketing/flash: Flash shutter speed",   2100, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Bracketing/flash - Flash shutter speed” in the custom settings menu",   rllr) },
            { 0xD118, new ttrrtt(0xD118,    "ExposureCompFlashUsed",    "Bracketing/flash: Exposure Comp Flash Used",   2110, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Bracketing/flash - Exposure comp",   rllt) },
            { 0xD1C5, new ttrrtt(0xD1C5,    "AutoFlashIsoSensitivityControl",    "Bracketing/flash: Auto Flash ISO Sensitivity Control",   2120, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom settings menu",   rlltl) },
            { 0xD079, new ttrrtt(0xD079,    "SelectBracketChangeFactor",    "Bracketing/flash: Auto bracketing (mode M)",   2130, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Bracketing/flash - Auto bracketing (mode M)” in the custom settings menu",   rlrr) },
            { 0xD07A, new ttrrtt(0xD07A,    "BracketingOrder",    "Bracketing/flash: Bracketing order",   2140, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Bracketing/flash - Bracketing order” in the custom settings menu",   rlrt) },
            { 0xD180, new ttrrtt(0xD180,    "FlushBurstPrioritize",    "Bracketing/flash: Bracketing/flash Continuous shooting when using flash",   2150, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Bracketing/flash - Continuous shooting when using flash” in the custom settings menu",   tlltt) },
            { 0xD112, new ttrrtt(0xD112,    "TVLockSetting",    "Controls: Shutter speed lock",   2160, Groups.CustomSettingMenu, tltrlt.l, tltltl.t,   "“Controls - Control lock - Shutter speed lock” in the custom settings menu",   rltt) },
            { 0xD113, new ttrrtt(0xD113,    "AVLockSetting",    "Controls: Aperture lock",   2170, Groups.CustomSettingMenu, tltrlt.l, tltltl.t,   "“Controls - Control lock - Aperture lock” in the custom settings menu",   rrll) },
            { 0x1D015, new ttrrtt(0x1D015,    "FocusPointLock",    "Controls: Focus Point Lock",   2180, Groups.CustomSettingMenu, tltrlt.l, tltltl.l,   "“Controls - Control lock - Focus point lock” in the custom settings menu",   tlrll) },
            { 0x1D00F, new ttrrtt(0x1D00F,    "MovieTVLockSetting",    "Video: Movie Shutter Speed Lock Setting",   2190, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t,   "“Video - Control lock - Shutter speed lock” in the custom settings menu",   tlrlr) },
            { 0x1D010, new ttrrtt(0x1D010,    "MovieAVLockSetting",    "Video: Movie Aperture Lock Setting",   2200, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t,   "“Video - Control lock - Aperture lock” in the custom settings menu",   tlrlt) },
            { 0x1D016, new ttrrtt(0x1D016,    "MovieFocusPointLock",    "Video: Movie Focus Point Lock",   2210, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l,   "“Video - Control lock - Focus point lock” in the custom settings menu",   tlrrl) },
            { 0xD17C, new ttrrtt(0xD17C,    "MovieAfSpeed",    "Video: Movie AF Speed",   2220, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t,   "“Video - AF speed” in the custom settings menu",   new tttrrt()) },
            { 0xD17D, new ttrrtt(0xD17D,    "MovieAfSpeedWhenToApply",    "Video: Movie AF Speed: When To Apply",   2230, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t,   "“Video - AF speed - When to apply” in the custom settings menu",   rrrll) },
            { 0xD17E, new ttrrtt(0xD17E,    "MovieAfTrackingSensitivity",    "Video: Movie AF Tracking Sensitivity",   2240, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t,   "“Video - AF tracking sensitivity” in the custom settings menu",   new tttrrl()) },
            { 0x1D01F, new ttrrtt(0x1D01F,    "MovieExtendedIsoStepManual",    "Video: Movie Extended ISO Step Manual",   2260, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t,   "“Video - Extended ISO Step (M mode)” in the custom settings menu",   tlrrr) },
            { 0x1D01B, new ttrrtt(0x1D01B,    "MovieExtendedShutterSpeedsManual",    "Video: Movie Extended Shutter Speeds Manual",   2270, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t,   "“Video - Extended Shutter Speed (M mode)” in the custom settings menu",   tlrrt) },
            { 0xD1DF, new ttrrtt(0xD1DF,    "HighlightBrightness",    "Video: Video Zebra Pattern Brightness detection range",   2250, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l,   "“Video - Zebra Pattern - Brightness detection range” in the custom settings menu") },
            { 0xD101, new ttrrtt(0xD101,    "ExternalDC-IN",    "External DC-IN",   2420, Groups.PowerSupply, tltrlt.r, tltltl.r,   "AC adapter connection status",   rtll) },
            { 0xD0C0, new ttrrtt(0xD0C0,    "EnableBracketing",    "Enable Bracketing",   2710, Groups.Bracketing, tltrlt.l, tltltl.t,   "Status of bracketing",   tlrl) },
            { 0xD078, new ttrrtt(0xD078,    "BracketingType",    "Auto bracketing set",   2711, Groups.Bracketing, tltrlt.l, tltltl.l,   "“Auto bracketing - Auto bracketing set” in the photo shooting menu",   rlrl) },
            { 0xD0C1, new ttrrtt(0xD0C1,    "AEBracketingStep",    "Auto Exposure Bracketing Step",   2720, Groups.Bracketing, tltrlt.l, tltltl.t,   "Step range of AE bracketing",   tlrr) },
            { 0xD0C2, new ttrrtt(0xD0C2,    "AEBracketingPattern",    "Auto Exposure Bracketing Pattern",   2730, Groups.Bracketing, tltrlt.l, tltltl.t,   "Compensation direction and the number of images to be captured for AE bracketing",   tlrt) },
            { 0xD0C3, new ttrrtt(0xD0C3,    "AEBracketingCount",    "Auto Exposure Bracketing Count",   2740, Groups.Bracketing, tltrlt.l, tltltl.r,   "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
            { 0xD0C4, new ttrrtt(0xD0C4,    "WBBracketingStep",    "White Balance Bracketing Step",   2750, Groups.Bracketing, tltrlt.l, tltltl.t,   "Step range for WB bracketing",   tltl) },
            { 0xD0C5, new ttrrtt(0xD0C5,    "WBBracketingPattern",    "White Balance Bracketing Pattern",   2760, Groups.Bracketing, tltrlt.l, tltltl.t,   "Compensation direction and the number of images to be captured for WB bracketing",   tltr) },
            { 0xD0C6, new ttrrtt(0xD0C6,    "ADLBracketingPattern",    "Active D-Lighting Bracketing Pattern",   2770, Groups.Bracketing, tltrlt.l, tltltl.t,   "Number of images to be captured for ADL bracketing",   tltt) },
            { 0xD0C7, new ttrrtt(0xD0C7,    "ADLBracketingStep",    "Active D-Lighting Bracketing Step",   2780, Groups.Bracketing, tltrlt.l, tltltl.t,   "Selected ADL steps - only applicable when pattern is set to 2 shots, otherwise ignored.",   trll) },

            { 0x1D045, new ttrrtt(0x1D045, "PixelShiftShootingMode", "Shooting Mode", 0, Groups.PixelShift, tltrlt.l, tltltl.t, "Pixel shift shooting mode.", tltrt) },
            { 0x1D04E, new ttrrtt(0x1D04E,    "PixelShiftShootingNumberOfShots",    "Number of shots",   0, Groups.PixelShift, tltrlt.l, tltltl.t,   "Pixel shift - number of shots.", new tttrtr()) },
            { 0x1D04F, new ttrrtt(0x1D04F,    "PixelShiftShootingDelay",    "Delay",   0, Groups.PixelShift, tltrlt.l, tltltl.t,   "Pixel shift - delay.", new tttrtt(true)) },
            { 0x1D050, new ttrrtt(0x1D050,    "PixelShiftShootingInterval",    "Interval until next shot",   0, Groups.PixelShift, tltrlt.l, tltltl.t,   "Pixel shift - interval until next shot.", new tttrtt(false)) },

            { 0xD120, new ttrrtt(0xD120,    "ExternalSpeedLightExist",    "External Flash Mounted",   2790, Groups.ExternalFlash, tltrlt.l, tltltl.r,   "Mounting status of the external flash",   trlr) },
            { 0xD122, new ttrrtt(0xD122,    "ExternalSpeedLightSort",    "External Flash Communications Status",   2800, Groups.ExternalFlash, tltrlt.l, tltltl.r,   "Communication status of the external flash",   trlt) },
            { 0xD121, new ttrrtt(0xD121,    "ExternalSpeedLightStatus",    "External Flash Charge Status",   2810, Groups.ExternalFlash, tltrlt.l, tltltl.r,   "Charge status of the external flash",   trrl) },
            { 0xD125, new ttrrtt(0xD125,    "NewExternalSpeedLightMode",    "External Flash Mode",   2820, Groups.ExternalFlash, tltrlt.l, tltltl.r,   "Flash mode of the external flash (new-type communication)",   trrr) },
            { 0xD124, new ttrrtt(0xD124,    "FlashCompensation",    "Flash Compensation",   2830, Groups.ExternalFlash, tltrlt.l, tltltl.r,   "Flash compensation value in units of 1/6 EV") },
            { 0xD12D,new ttrrtt(0xD12D, "ExternalSpeedLightMultiFlashMode",  "External Flash Commander Mode",   2840, Groups.ExternalFlash, tltrlt.l, tltltl.r,   "Commander mode of the external flash",   lrlrr) },
            { 0xD1ED,new ttrrtt(0xD1ED,    "SBIntegrationFlashReady",    "External Flash Ready State",   2950, Groups.ExternalFlash, tltrlt.l, tltltl.r,   "Information about the ready state of the external flash displayed in the flash info of the INFO display",   lrrrr) },

            { 0xD09C,new ttrrtt(0xD09C, "RetractableLensWarning",  "Retractable Lens Warning",   3040, Groups.Lens, tltrlt.r, tltltl.r,   "Retractable lens warning condition",   trtl) },

            { 0xD10C, new ttrrtt(0xD10C,    "USBSpeed",    "USB Speed",   3050, Groups.USB, tltrlt.r, tltltl.r,   "Maximum data transfer speed of USB",   rlrtr) },
            { 0xD12E, new ttrrtt(0xD12E,    "ConnectionPath",    "Connection Path",   3060, Groups.USB, tltrlt.r, tltltl.r,   "Connection path for PTP communication",   rlrtt) },

            { 0xD1BD,  new ttrrtt(0xD1BD,   "LiveViewZoomArea",  "Live view zoom area", 3120, Groups.LiveView, tltrlt.l, tltltl.t,   "Zoom-area of the live view image", rltrr) },
            { 0xD1A6, new ttrrtt(0xD1A6,  "LiveViewSelector",  "Live view selector", 3140, Groups.LiveView, tltrlt.l, tltltl.t,   "State of live view mode", ttlr) },

            { 0xD1B8, new ttrrtt(0xD1B8,    "CameraLiveViewStatus",    "Camera Live View Status",   3070, Groups.LiveView, tltrlt.r, tltltl.r,   "Status of the live view in the camera",   rltll) },
            { 0xD1A2, new ttrrtt(0xD1A2,    "RemoteLiveViewStatus",    "Remote Live View Status",   3080, Groups.LiveView, tltrlt.r, tltltl.r,   "Status of the remote live view",   rltlr) },
            { 0xD1BB, new ttrrtt(0xD1BB,    "LiveViewImageStatus",    "Live View Image Status",   3090, Groups.LiveView, tltrlt.r, tltltl.r,   "Status of the live view image acquired by the GetLiveViewImage command",   rltlt) },
            { 0xD1AC, new ttrrtt(0xD1AC,    "LiveViewImageSize",    "Live View Image Size",   3100, Groups.LiveView, tltrlt.r, tltltl.l,   "Size of the live view image acquired by the GetLiveViewImage command",   ttrl) },
            { 0xD1BC, new ttrrtt(0xD1BC,    "LiveViewImageCompression",    "Live View Image Compression",   3110, Groups.LiveView, tltrlt.r, tltltl.l,   "Quality of the live view image acquired by the GetLiveViewImage command",   rltrl) },
            { 0xD1A4, new ttrrtt(0xD1A4,    "LiveViewProhibitionCondition",    "Live View Prohibition Condition",   3130, Groups.LiveView, tltrlt.r, tltltl.r,   "Live view prohibition condition") },

            { 0xD406, new ttrrtt(0xD406,  "SessionInitiatorVersionInfo",   "Session Initiator Version Info",   3210, Groups.MTP, tltrlt.r, tltltl.l,   "Version information of the host in open session") },
            { 0xD407, new ttrrtt(0xD407,  "PerceivedDeviceType",    "Perceived Device Type",   3220, Groups.MTP, tltrlt.r, tltltl.r,   "Type of the device") },
            { 0xD303, new ttrrtt(0xD303,    "UseDeviceStageFlag",    "Use Device Stage Flag",   3230, Groups.MTP, tltrlt.r, tltltl.r,   "That the device can use Device Stage when the PropertyValue is a value other than 0") },
                // Object Information
            { 0xDC01,  new ttrrtt(0xDC01,  "StorageID",   "Storage ID",   3240, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates the StorageID of the object", tttr) },
            { 0xDC02,  new ttrrtt(0xDC02,  "ObjectFormat",   "Object Format",   3250, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates the ObjectFormatCode of the object", tttt) },
            { 0xDC03,  new ttrrtt(0xDC03,  "ProtectionStatus",   "Protection Status",   3260, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates the protection status of the object", lllll) },
            { 0xDC04,  new ttrrtt(0xDC04,  "ObjectSize",   "Object Size",   3270, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates the size of the object in units of bytes") },
            { 0xDC07,  new ttrrtt(0xDC07,  "ObjectFilename",   "Object Filename",   3280, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates an optional string that shows a file name of an object") },
            { 0xDC08,  new ttrrtt(0xDC08,  "DateCreated",   "Date Created",   3290, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates a string that shows the date and time of object creation") },
            { 0xDC09,  new ttrrtt(0xDC09,  "DateModified",   "Date Modified",   3300, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates a string that shows the date and time of object update") },
            { 0xDC0B,  new ttrrtt(0xDC0B,  "ParentObject",   "Parent Object",   3310, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates the ObjectHandle of the parent object of the object") },
            { 0xDC0D,  new ttrrtt(0xDC0D,  "Hidden",   "Hidden",   3320, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates a hidden attribute of the object", llllr) },
            { 0xDC41,  new ttrrtt(0xDC41,  "PersistentUniqueObjectIdentifier",   "Persistent Unique Object Identifier",   3330, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates an object-specific identifier (PUOID)") },
            { 0xDC44,  new ttrrtt(0xDC44,  "Name",   "Name",   3340, Groups.ObjectInformation, tltrlt.rt, tltltl.r,   "This indicates an optional string that shows a file name of an object") },
            { 0xDC81,  new ttrrtt(0xDC81,  "RepresentativeSampleFormat",   "Representative Sample Format",   3350, Groups.Thumbnail, tltrlt.rt, tltltl.r,   "This indicates the ObjectFormatCode of the thumbnail image") },
            { 0xDC82,  new ttrrtt(0xDC82,  "RepresentativeSampleSize",   "Representative Sample Size",   3360, Groups.Thumbnail, tltrlt.rt, tltltl.r,   "This indicates the size of the thumbnail in bytes") },
            { 0xDC83,  new ttrrtt(0xDC83,  "RepresentativeSampleHeight",   "Representative Sample Height",   3370, Groups.Thumbnail, tltrlt.rt, tltltl.r,   "This indicates the height of the thumbnail in pixels") },
            { 0xDC84,  new ttrrtt(0xDC84,  "RepresentativeSampleWidth",   "Representative Sample Width",   3380, Groups.Thumbnail, tltrlt.rt, tltltl.r,   "This indicates the width of the thumbnail in pixels") },
            { 0xDC86,  new ttrrtt(0xDC86,  "RepresentativeSampleData",   "Representative Sample Data",   3390, Groups.Thumbnail, tltrlt.rt, tltltl.r,   "This indicates the thumbnail data") },
            { 0xDC87,  new ttrrtt(0xDC87,  "Width",   "Width",   3400, Groups.ImageInformation, tltrlt.rt, tltltl.r,   "This indicates the width of the object in pixels") },
            { 0xDC88,  new ttrrtt(0xDC88,  "Height",   "Height",   3410, Groups.ImageInformation, tltrlt.rt, tltltl.r,   "This indicates the height of the object in pixels") },
            { 0xDC8A,  new ttrrtt(0xDC8A,  "Rating",   "Rating",   3420, Groups.ImageInformation, tltrlt.rt, tltltl.l,   "This indicates the rating of the object") },
            { 0xDCD3,  new ttrrtt(0xDCD3,  "ImageBitDepth",   "Image Bit Depth",   3430, Groups.ImageInformation, tltrlt.rt, tltltl.r,   "This indicates the bit depth of the object", llllt) },
            { 0xDC89,  new ttrrtt(0xDC89,  "Duration",   "Duration",   3440, Groups.VideoInformation, (tltrlt.lr | tltrlt.rt), tltltl.r,   "This indicates the length of the object in msec") },
            { 0xDE93,  new ttrrtt(0xDE93,  "SampleRate",   "Sample Rate",   3450, Groups.VideoInformation, (tltrlt.lr | tltrlt.rt), tltltl.r,   "This indicates the sample rate of the object", lllrl) },
            { 0xDE94,  new ttrrtt(0xDE94,  "NumberOfChannels",   "Number Of Channels",   3460, Groups.VideoInformation, (tltrlt.lr | tltrlt.rt), tltltl.r,   "This indicates the number of channels of the object", lllrr) },
            { 0xDE97,  new ttrrtt(0xDE97,  "ScanType",   "Scan Type",   3470, Groups.VideoInformation, (tltrlt.lr | tltrlt.rt), tltltl.r,   "This indicates the scan type of the object", lllrt) },
            { 0xDE9A,  new ttrrtt(0xDE9A,  "AudioBitRate",   "Audio Bit Rate",   3480, Groups.VideoInformation, (tltrlt.lr | tltrlt.rt), tltltl.r,   "This indicates the audio bit rate of the object") },
            { 0xDE9B,  new ttrrtt(0xDE9B,  "VideoFourCCCode",   "Video FourCC Code",   3490, Groups.VideoInformation, (tltrlt.lr | tltrlt.rt), tltltl.r,   "This indicates the FourCC code for the video codec", llltl) },
            { 0xDE9C,  new ttrrtt(0xDE9C,  "VideoBitRate",   "Video Bit Rate",   3500, Groups.VideoInformation, (tltrlt.lr | tltrlt.rt), tltltl.r,   "This indicates the number of bits of the object processed per sec") },
            { 0xDE9D,  new ttrrtt(0xDE9D,  "FramesPerThousandSeconds",   "Frames per thousand seconds",   3510, Groups.VideoInformation, (tltrlt.lr | tltrlt.rt), tltltl.r,   "This indicates the frame rate of the object") },
            };
    }


}
