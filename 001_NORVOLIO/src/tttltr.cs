/*
 * Builds the lookup data for one camera model. The static constructor of tttltr, a partial class
 * deriving from ttrtll, runs once before any static member of the type is used. It fills dozens of
 * dictionaries that turn raw property values into display text, then builds a dictionary of
 * setting definitions keyed by a uint property code. Each definition gets its code, two names, a
 * number, a SettingGroups group, tltrlt and tltltl values, a description and, for most entries,
 * one of the label tables or a new instance of another type. The definitions come last because
 * they read the label fields, which would still be null if referenced earlier.
 */
using NORVOLIO.Cameras.Settings;
using SettingGroups = NORVOLIO.Cameras.Settings.Groups;

internal partial class tttltr : ttrtll
{
    #region Camera Constants
    /// <summary>
    /// Fills the value label tables and the setting definitions of this camera model.
    /// </summary>
    static tttltr()
    {
        // Keys are pixel dimensions written as text, such as "6048x4032". Default string equality
        // is ordinal and case-sensitive, so "6048X4032" or a spaced form finds nothing. Two
        // definitions receive this table: 20483 (ImageSize) and 53529 (Slot2JpegImageSize), so an
        // edit here changes both. Every table in this constructor is filled by a collection
        // initializer, which calls Add. A repeated key therefore throws, and because that happens
        // in a static constructor, the type never initializes and every later access throws
        // TypeInitializationException.
        l = new System.Collections.Generic.Dictionary<object, string>
        {
            { "6048x4032", "Size L (FX, 6048x4032; 24.3 M)" },
            { "3984x2656", "Size L (DX, 3984x2656; 10.3 M)" },
            { "4032x4032", "Size L (1:1, 4032x4032; 16.3 M)" },
            { "6048x3400", "Size L (16:9, 6048x3400; 20.6 M)" },
            { "4528x3024", "Size M (FX, 4528x3024; 13.7 M)" },
            { "2976x1992", "Size M (DX, 2976x1992; 5.8 M)" },
            { "3024x3024", "Size M (1:1, 3024x3024; 9.0 M)" },
            { "4528x2544", "Size M (16:9, 4528x2544; 11.5 M)" },
            { "3024x2016", "Size S (FX, 3024x2016; 6.1 M)" },
            { "1984x1328", "Size S (DX, 1984x1328; 2.6 M)" },
            { "2016x2016", "Size S (1:1, 2016x2016; 4.1 M)" },
            { "3024x1696", "Size S (16:9, 3024x1696; 5.1 M)" },
        };
        // From here on, most numeric keys are int literals and are stored as boxed int.
        // Dictionary<object, string> compares keys with object.Equals, and a boxed int never
        // equals a boxed uint, long or short of the same number. A caller must therefore look up
        // with an int: looking up 7 as a uint misses "RAW" even though 7 is a key. Key 6 is
        // absent, so a raw 6 has no label. Passed to definition 20484 (CompressionSetting).
        r = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 20485 (WhiteBalance). Keys are sparse: 2 and 4 to 7 form a low
        // block, and the rest start at 32784, with 32788 and 32789 absent. The movie table llrrl
        // reuses these codes but drops 7 (Flash) and adds 32789, so the photo and movie tables are
        // not interchangeable.
        t = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 20490 (FocusMode). Manual focus is 1 and the AF modes start at
        // 32784. The live-view focus tables rltrt and rlttl number similar modes quite differently
        // (0, 1, 2, 4, 5), so a raw value must be looked up in the table that belongs to the
        // property it came from.
        ll = new System.Collections.Generic.Dictionary<object, string>
        {
            { 1, "Manual focus (MF)" },
            { 32784, "Single AF(AF-S)" },
            { 32785, "Continuous AF(AF-C)" },
            { 32786, "AF mode auto-switch(AF-A)" },
            { 32787, "Full time AF(AF-F)" },
        };
        // Passed to definition 20491 (ExposureMeteringMode). The movie metering table lrrrt has
        // the same codes minus 4 (spot metering), so a spot value has a label here but not there.
        lr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 2, "Center-weighted metering" },
            { 3, "Matrix metering" },
            { 4, "Spot metering" },
            { 32784, "Highlight-weighted metering" },
        };
        // Passed to definition 20492 (FlashMode). Codes 2 and 4 form the low block and 32784 to
        // 32787 the high block; 3 and everything between 5 and 32783 have no label.
        lt = new System.Collections.Generic.Dictionary<object, string>
        {
            { 2, "Flash off" },
            { 4, "Red-eye reduction" },
            { 32784, "Fill flash" },
            { 32785, "Slow sync" },
            { 32786, "Rear-curtain sync" },
            { 32787, "Slow sync + red-eye" },
        };
        // Passed to definition 20494 (ExposureProgramMode). The four PSAM modes are 1 to 4, AUTO
        // is 32784, and the user modes U1 to U4 are the consecutive codes 32848 to 32851. The
        // UserMode definition (53500) does not reuse these codes; it uses rrrrl, which numbers the
        // same kinds of mode 19 to 23.
        rl = new System.Collections.Generic.Dictionary<object, string>
        {
            { 1, "[M] Manual" },
            { 2, "[P] Program auto" },
            { 3, "[A] Aperture priority auto" },
            { 4, "[S] Shutter priority auto" },
            { 32784, "AUTO" },
            { 32848, "[U1] User mode 1" },
            { 32849, "[U2] User mode 2" },
            { 32850, "[U3] User mode 3" },
            { 32851, "[U4] User mode 4" },
        };
        // Passed to definition 20495 (ExposureIndex). Each key is the ISO number itself, so from
        // 100 to 64000 the label just repeats the key. Only the three values below 100 get a "Lo"
        // label: 50 → "Lo 1.0", 64 → "Lo 0.7", 80 → "Lo 0.3". Unlike ltrll, this table stops at
        // 64000 and has no Hi steps, so a raw 80000 finds nothing here.
        ltltt = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 20496 (ExposureBiasCompensation). Keys are thousandths of an EV,
        // and labels round to one decimal: 1666 → 1.666 EV → "+1.7 EV", and -333 → "-0.3 EV".
        // Thirds are stored as 333 and 666, not 334 or 667, so a raw 667 has no label. The range
        // is ±5 EV; the movie table rrlrt uses the same scale but stops at ±3 EV.
        rrlrr = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 20499 (StillCaptureMode). Single-frame and continuous high-speed
        // use 1 and 2, and the other modes sit from 32784 up. Each of the four high-speed frame
        // capture keys is 33024 plus the frame count in its label: 33024 + 15 = 33039 for C15, and
        // 33024 + 120 = 33144 for C120.
        rr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 1, "Single-frame shooting" },
            { 2, "Continuous high-speed shooting" },
            { 32784, "Continuous low-speed shooting" },
            { 32785, "Self-timer" },
            { 32793, "Continuous high-speed shooting (Extended)" },
            { 33039, "High-speed frame capture (C15)" },
            { 33054, "High-speed frame capture (C30)" },
            { 33084, "High-speed frame capture (C60)" },
            { 33144, "High-speed frame capture (C120)" },
        };
        // Passed to definition 53590 (PrimarySlot). Slot numbers 1 and 2 are the only keys. lrlr,
        // assigned further down with the same two entries, is a separate instance used for the
        // movie destination, so either can change without touching the other.
        lll = new System.Collections.Generic.Dictionary<object, string> { { 1, "Slot 1 (CFexpress)" }, { 2, "Slot 2 (microSD)" } };
        // Passed to definition 53576 (Slot2ImageSaveMode). Key 3 is absent, so the four
        // secondary-slot functions are 0, 1, 2 and 4, and a raw 3 has no label.
        llr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Overflow" },
            { 1, "Backup" },
            { 2, "RAW primary - JPEG secondary" },
            { 4, "JPEG primary - JPEG secondary" },
        };
        // Passed to definition 53296 (CaptureAreaCrop). The image-area codes are 0, 2, 4 and 5,
        // skipping 1 and 3. The four areas match the four groups of labels in l, but l is keyed by
        // resolution text, not by these codes. The movie image-area table llrlt keeps only 0 and
        // 2.
        llt = new System.Collections.Generic.Dictionary<object, string> { { 0, "FX" }, { 2, "DX" }, { 4, "1:1" }, { 5, "16:9" } };
        // Passed to definition 118849 (EnableDXImageSize). It is one of many two-entry Off/On
        // tables in this constructor. Each is a separate instance, so changing one label affects
        // only the definition that receives it.
        tltlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118850 (ImageSizeDX). Unlike the other tables, both sides are
        // strings and the roles are swapped: the key is a size name such as "Size L" and the value
        // is a resolution. Each value is also a key of l whose label names the DX area. For
        // example, "Size L" → "3984x2656", and looking that up in l gives "Size L (DX, 3984x2656;
        // 10.3 M)".
        tltll = new System.Collections.Generic.Dictionary<object, string> { { "Size L", "3984x2656" }, { "Size M", "2976x1992" }, { "Size S", "1984x1328" } };
        // Passed to definition 53270 (RawCompressionType). Keys 1 and 2 are absent; the starred
        // and plain high-efficiency options are 3 and 4, and lossless compressed is 0.
        lrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Lossless compressed" }, { 3, "High efficiency★" }, { 4, "High efficiency" } };
        // Passed to definition 53428 (ExposureIndexEx). From 50 to 64000 the keys and labels match
        // ltltt. Four Hi steps are added above 64000 (80000 → "Hi 0.3" up to 204800 → "Hi 1.7"),
        // so this table covers the extended range that ltltt lacks. There is no entry between
        // 128000 and 204800.
        ltrll = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 53332 (ISOAutoControl). Off is 0 and On is 1, the order most switch
        // tables here follow. rttr and ltlll are the tables that swap it and map 0 to On.
        ttt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53635 (ISOAutoHighLimit). The list starts at 200, so the Lo values
        // and 100 to 160 have no label, and it ends with the same four Hi steps as ltrll. lrrtr,
        // assigned later, repeats this list and adds one uint-keyed entry.
        llll = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 53604 (ISOAutoShutterTime). Each key packs the label's fraction as
        // numerator × 65536 + denominator. For example, 1/8000 → 65536 + 8000 = 73536, and 2 sec.
        // → 2 × 65536 + 1 = 131073. Fractional denominators use a numerator of 10: 1/2.5 is 10/25
        // → 655360 + 25 = 655385, and 1/1.6 is 10/16 → 655376. The last key is uint.MaxValue, a
        // boxed uint, while the others are boxed int, so only a uint lookup reaches "Auto" and
        // only int lookups reach the rest.
        lllr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 73536, "1/8000 sec." },
            { 71936, "1/6400 sec." },
            { 71536, "1/6000 sec." },
            { 70536, "1/5000 sec." },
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
            { 131073, "2 sec." },
            { 262145, "4 sec." },
            { 524289, "8 sec." },
            { 983041, "15 sec." },
            { 1966081, "30 sec." },
            { uint.MaxValue, "Auto" },
        };
        // Passed to definition 53569 (WbAutoType). The three auto white-balance types are 0 to 2.
        // llrrr, assigned later, holds the same entries for the movie setting as its own instance.
        ltr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Keep overall atmosphere" }, { 1, "Keep warm lighting colors" }, { 2, "Keep white" } };
        // Passed to definition 53583 (WbFluorescentType). Lamp codes start at 3, so 0 to 2 have no
        // label here. llrrt repeats these three entries for the movie white balance.
        ltt = new System.Collections.Generic.Dictionary<object, string> { { 3, "White fluorescent lamp" }, { 4, "Day white fluorescent lamp" }, { 5, "Daylight fluorescent lamp" } };
        // Passed to definition 53279 (WbPresetDataNo). Key n maps to preset "d-n" for n from 1 to
        // 6; 0 and anything above 6 have no label. The preset value, fine-tune, comment and
        // protection definitions each refer to one of these six presets by their own codes.
        rll = new System.Collections.Generic.Dictionary<object, string> { { 1, "d-1" }, { 2, "d-2" }, { 3, "d-3" }, { 4, "d-4" }, { 5, "d-5" }, { 6, "d-6" } };
        // Passed to definition 53592 (WbPresetProtect1) for preset d-1. This table and the next
        // five (rlt, rrl, rrr, rrt, norvolio) serve presets d-1 to d-6 in that order. Their
        // definition codes are not consecutive (53592, 53593, 53594, 53596, 53308, 53309), so the
        // pairing has to be read from the definitions, not inferred from the codes.
        rlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53593 (WbPresetProtect2) for preset d-2. Its entries are the same
        // Off/On pair, held in a separate instance.
        rlt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53594 (WbPresetProtect3) for preset d-3.
        rrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53596 (WbPresetProtect4) for preset d-4. The code jumps from 53594
        // to 53596 here.
        rrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53308 (WbPresetProtect5) for preset d-5, whose code lies below the
        // first four protection codes.
        rrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53309 (WbPresetProtect6) for preset d-6, completing the six photo
        // preset protection tables.
        norvolio = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Color space
        rtt = new System.Collections.Generic.Dictionary<object, string> { { 0, "sRGB" }, { 1, "Adobe RGB" }, { 100, "BT.2100 (Only when the ToneMode property is [HLG])" } };
        // Passed to definition 53582 (Active-D-Lighting). The levels are 0 and 2 to 5 (1 is
        // absent), and 65535 means Auto. The movie table ltrtl has the same levels without 65535.
        // The HDR strength table rtrlr and the ADL bracketing table trll have them without 0.
        tll = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra high" },
            { 65535, "Auto" },
        };
        // Passed to definition 53360 (NoiseReductionHiIso). It uses the four-level shape 0, 2, 3,
        // 4 also found in trr, rtrrl and several movie tables. Each is a separate instance, and a
        // raw 1 has no label in any of them.
        ttr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" } };
        // Passed to definition 53495 (VignetteControl). Same four levels as ttr; the movie
        // counterpart is rrttr.
        trr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" } };
        // Passed to definition 53434 (DiffractionCompensation). It is a plain Off/On switch; the
        // movie counterpart is ltrtr.
        ltrlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53496 (AutoDistortion). It is a plain Off/On switch; the movie
        // counterpart is rrttt.
        trt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118833 (HighFrequencyFlickerReduction). The On label names the
        // flicker reduction itself. The movie table rtrtt gives key 1 a different label, so the
        // two cannot share one table without changing displayed text.
        rtltr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On (High-frequency flicker reduction)" } };
        // Passed to definition 53345 (StillFocusMode). The keys are 0, 1, 4 and 5, with 2 and 3
        // absent. This is a different code space from ll, where AF-S is 32784 and manual focus is
        // 1, so the two tables must not be swapped.
        rltrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "AF-S" }, { 1, "AF-C" }, { 4, "MF" }, { 5, "AF-A" } };
        // Passed to definition 53341 (StillFocusMeteringMode). Dynamic AF (S) is the only low code
        // (2). The rest run from 32784, with gaps at 32789, 32790 and 32794 to 32797. The movie
        // AF-area table rlttt shares six of these codes but words two labels differently and adds
        // 32819.
        rlttr = new System.Collections.Generic.Dictionary<object, string>
        {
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
            { 32799, "Wide-area AF (C2)" },
        };
        // Passed to definition 118846 (MFSubjectDetectionArea). 255 means the whole area, and 3 to
        // 254 have no label. rttlr holds identical entries for the movie setting as a separate
        // instance.
        rtltt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "Wide area (S)" }, { 2, "Wide area (L)" }, { 255, "Whole area" } };
        // Passed to definition 118789 (AFSubjectDetection). The codes run consecutively from 0 to
        // 6. rttll is an identical, separate copy for the movie AF setting.
        rtrll = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "Auto" },
            { 2, "People" },
            { 3, "Animal" },
            { 4, "Vehicle" },
            { 5, "Birds" },
            { 6, "Airplanes" },
        };
        // Passed to definition 53560 (VibrationReduction). The keys are 0 to 2. The movie table
        // rtllt adds 100, which defers to the photo setting; this table has no such entry.
        rllrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "Normal" }, { 2, "Sport" } };
        // Passed to definition 118844 (LinkVRToFocusPoint). It is a plain Off/On switch held in
        // its own instance.
        tltlt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53368 (BracketingType). Codes 0 to 4 pick what the bracketing
        // varies. The AE, WB and ADL pattern and step tables below (tlrt, tlrr, tltl, tltr, tltt,
        // trll) each belong to one of these kinds, as their definitions' descriptions state.
        rlrl = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "AE & flash" },
            { 1, "AE only" },
            { 2, "Flash only" },
            { 3, "WB bracketing" },
            { 4, "ADL bracketing" },
        };
        // Passed to definition 53552 (HDRMode). The keys are 0, 1 and 257 rather than 0 to 2, with
        // 257 labelling series mode. The same 0/1/257 shape appears in ttlrl, tltrt and rttrr, so
        // a raw 2 has no label in any of them.
        tlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On (single photo)" }, { 257, "On (series)" } };
        // Passed to definition 53554 (HDRStrength). It has the same codes as tll but without 0, so
        // an Off value from the camera has no label here; 65535 is Auto.
        rtrlr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra high" },
            { 65535, "Auto" },
        };
        // Passed to definition 53555 (HDRSaveIndividualImages). It is a plain Off/On switch.
        ltrlt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118812 (ToneMode). SDR is 0 and HLG is 2; 1 has no label. The color
        // space table rtt labels its key 100 as valid only when this setting is HLG, a link
        // between two settings written into label text.
        rtrlt = new System.Collections.Generic.Dictionary<object, string> { { 0, "SDR" }, { 2, "HLG" } };
        // Passed to definition 118807 (SkinSoftening). The levels are 0, 2, 3 and 4. The movie
        // table rtrtl has these four plus 100, which defers to the photo setting.
        rtrrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" } };
        // Passed to definition 118809 (PortraitImpressionBalance). Off is 0 and the modes are 1 to
        // 3. rtrtr holds the same entries for the movie setting.
        rtrrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "Mode 1" }, { 2, "Mode 2" }, { 3, "Mode 3" } };
        // Movie recording destinations
        lrlr = new System.Collections.Generic.Dictionary<object, string> { { 1, "Slot 1 (CFexpress)" }, { 2, "Slot 2 (microSD)" } };
        // Movie file types
        ltrrr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 2049, "H.264 8-bit(MP4)" },
            { 67584, "H.265 8-bit(MOV)" },
            { 68096, "H.265 10-bit(MOV)" },
            { 134146, "N-RAW 12-bit(NEV)" },
            { 1051136, "ProRes 422 HQ 10-bit(MOV)" },
            { 1117184, "ProRes RAW HQ 12-bit(MOV)" },
            { 3214339, "R3D NE 12-bit(R3D)" },
        };
        // Passed to definition 118785 (MovieH265ToneMode). The tone modes are 0 to 3. The N-RAW,
        // ProRes and ProRes RAW tone tables that follow keep only 0 and 1, so a raw 2 or 3 is
        // labelled only here.
        rtrrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "SDR" }, { 1, "N-Log" }, { 2, "HLG" }, { 3, "Log3G10" } };
        // Passed to definition 118824 (MovieNRaw12bitToneMode). It has two tone modes, 0 and 1.
        tltrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "SDR" }, { 1, "N-Log" } };
        // Passed to definition 118784 (MovieProResToneMode). It has the same two entries as tltrl
        // in its own instance.
        trlrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "SDR" }, { 1, "N-Log" } };
        // Passed to definition 118825 (MovieProResRawHq12bitToneMode). It has the same two tone
        // modes.
        trltl = new System.Collections.Generic.Dictionary<object, string> { { 0, "SDR" }, { 1, "N-Log" } };
        // Passed to definition 118826 (MovieQualityNRaw). 0 is normal and 1 is high quality.
        trltr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Normal Quality" }, { 1, "High Quality" } };
        // Passed to definition 53775 (MovieCaptureAreaCrop). It keeps the FX and DX codes 0 and 2
        // from the photo table llt but not 4 or 5.
        llrlt = new System.Collections.Generic.Dictionary<object, string> { { 0, "FX" }, { 2, "DX" } };
        // Passed to definition 53422 (MovieISOAutoHighLimit). The Hi labels differ from the photo
        // tables: here 64000 is "Hi 0.3" and 204800 is "Hi 2.0", while llll labels 64000 as
        // "64000" and 204800 as "Hi 1.7". The same raw value therefore reads differently depending
        // on the table. There is no 128000 entry.
        lrll = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 53421 (MovieISOAutoControl). It is a plain Off/On switch, separate
        // from the photo table ttt.
        lltt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53674 (MovieExposureIndex). The steps are finer than in the photo
        // ISO tables, with extra values such as 110, 140, 180 and 220 between the listed ones.
        // From 64000 up it uses the same Hi labels as lrll. The key is the ISO number and the
        // label matches it below 64000.
        ltrrt = new System.Collections.Generic.Dictionary<object, string>
        {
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
        // Passed to definition 53818 (MovieWhiteBalance). Compared with t, key 7 (Flash) is absent
        // and 32789 is added to follow the photo setting. The other codes and labels match t.
        llrrl = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 53777 (MovieWbAutoType). It has the same three entries as ltr.
        llrrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Keep overall atmosphere" }, { 1, "Keep warm lighting colors" }, { 2, "Keep white" } };
        // Passed to definition 53780 (MovieWbFluorescentType). It has the same lamp codes 3 to 5
        // as ltt.
        llrrt = new System.Collections.Generic.Dictionary<object, string> { { 3, "White fluorescent lamp" }, { 4, "Day white fluorescent lamp" }, { 5, "Daylight fluorescent lamp" } };
        // Movie white balance preset manual numbers
        llrtl = new System.Collections.Generic.Dictionary<object, string> { { 1, "d-1" }, { 2, "d-2" }, { 3, "d-3" }, { 4, "d-4" }, { 5, "d-5" }, { 6, "d-6" } };
        // Passed to definition 53807 (MovieWbPresetProtect1) for movie preset d-1. This table and
        // the next five serve movie presets d-1 to d-6 in order, with the consecutive codes 53807
        // to 53812.
        llrtr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53808 (MovieWbPresetProtect2) for movie preset d-2.
        llrtt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53809 (MovieWbPresetProtect3) for movie preset d-3.
        lltll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53810 (MovieWbPresetProtect4) for movie preset d-4.
        lltlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53811 (MovieWbPresetProtect5) for movie preset d-5.
        lltlt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53812 (MovieWbPresetProtect6) for movie preset d-6, the last of the
        // run.
        lltrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53819 (MovieActive-D-Lighting). It has the same levels as tll
        // without 65535, so the movie setting has no Auto label.
        ltrtl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" }, { 5, "Extra high" } };
        // Passed to definition 53814 (MovieNoiseReductionHiIso). It has the same four levels as
        // the photo table ttr.
        lltrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" } };
        // Passed to definition 53822 (MovieVignetteControl). It has the same four levels as trr.
        rrttr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" } };
        // Passed to definition 53823 (MovieDiffractionCompensation). It is an Off/On switch paired
        // with the photo table ltrlr.
        ltrtr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53436 (MovieAutoDistortion). It is an Off/On switch paired with the
        // photo table trt.
        rrttt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53300 (DecreaseFlicker). 0 and 1 select a mains frequency and 255
        // means Auto; 2 to 254 have no label.
        rrrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "50 Hz" }, { 1, "60 Hz" }, { 255, "Auto" } };
        // Passed to definition 118852 (DigitalFlickerReduction). It is a plain Off/On switch.
        trltt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118861 (AudioInputSelection). The keys start at 1, so a raw 0 has
        // no label.
        trrll = new System.Collections.Generic.Dictionary<object, string> { { 1, "External mic" }, { 2, "Line" } };
        // Passed to definition 118808 (MovieSkinSoftening). Key 100 defers to the photo setting;
        // the other keys match rtrrl.
        rtrtl = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 100, "Same as photo settings" },
        };
        // Passed to definition 118810 (MoviePortraitImpressionBalance). It has the same entries as
        // rtrrr.
        rtrtr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "Mode 1" }, { 2, "Mode 2" }, { 3, "Mode 3" } };
        // Passed to definition 118834 (MovieHighFrequencyFlickerReduction). Key 1 has its own
        // label, distinct from the one rtltr gives the photo setting.
        rtrtt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "ON (High resolution shutter setting)" } };
        // Passed to definition 53679 (MovieExposureMeteringMode). Its codes match lr, but 4 (spot)
        // is left out.
        lrrrt = new System.Collections.Generic.Dictionary<object, string> { { 2, "Center-weighted metering" }, { 3, "Matrix metering" }, { 32784, "Highlight-weighted metering" } };
        // Passed to definition 53754 (MovieFocusMode). The keys are 0, 1, 2 and 4. Unlike rltrt, 2
        // is AF-F and 5 (AF-A) is absent, so the photo and movie live-view focus tables are not
        // interchangeable.
        rlttl = new System.Collections.Generic.Dictionary<object, string> { { 0, "AF-S" }, { 1, "AF-C" }, { 2, "AF-F" }, { 4, "MF" } };
        // Passed to definition 53752 (MovieFocusMeteringMode). Only 32819 (subject tracking) is
        // unique to this table. The other codes come from rlttr, with "mode" added to two labels
        // and several photo codes such as 2 and 32786 left out.
        rlttt = new System.Collections.Generic.Dictionary<object, string>
        {
            { 32784, "Single-point AF mode" },
            { 32785, "Auto-area AF mode" },
            { 32792, "Wide-area AF (S)" },
            { 32793, "Wide-area AF (L)" },
            { 32798, "Wide-area AF (C1)" },
            { 32799, "Wide-area AF (C2)" },
            { 32819, "Subject tracking AF" },
        };
        // Passed to definition 118790 (MovieAFSubjectDetection). It is identical in content to
        // rtrll but a separate instance.
        rttll = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "Auto" },
            { 2, "People" },
            { 3, "Animal" },
            { 4, "Vehicle" },
            { 5, "Birds" },
            { 6, "Airplanes" },
        };
        // Passed to definition 118847 (MovieMFSubjectDetectionArea). It is identical to rtltt,
        // including 255 for the whole area.
        rttlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "Wide area (S)" }, { 2, "Wide area (L)" }, { 255, "Whole area" } };
        // Passed to definition 118804 (AFWhenSubjectNotDetected). It is a plain Off/On switch.
        rttrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53753 (MovieVibrationReduction). It matches rllrr plus key 100,
        // which defers to the photo setting.
        rtllt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "Normal" }, { 2, "Sport" }, { 100, "Same as photo settings" } };
        // Passed to definition 54036 (ElectronicVR). It is a plain Off/On switch.
        llttl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53821 (MovieAttenuator). It is a plain Off/On switch.
        ltrtt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53420 (MovieRecordingZone). It has two frequency ranges, 0 and 1.
        lltl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Wide range" }, { 1, "Vocal range" } };
        // Passed to definition 53418 (MovieWindNoiseReduction). It is a plain Off/On switch.
        lltr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53755 (RecordTimeCodes). A third state, 2, extends On to HDMI
        // external output.
        lttll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" }, { 2, "On (with HDMI external output)" } };
        // Passed to definition 53756 (CountUpMethod). 0 is Rec Run and 1 is Free Run.
        lttlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Rec Run" }, { 1, "Free Run" } };
        // Passed to definition 53758 (DropFrame). It is a plain Off/On switch.
        lttlt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53726 (ExternalRecordingControl). It is a plain Off/On switch.
        rlrlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118835 (HiResZoom). It is a plain Off/On switch.
        rttrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53320 (DynamicAFonAFC). The keys are 0, 2 and 3, with 1 absent.
        // lrrt, for AF-S, keeps only 0 and 3, so the focus-and-release option has no label there.
        lrrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Release" }, { 2, "Focus/ Release" }, { 3, "Focus" } };
        // Passed to definition 53321 (DynamicAFonAFS). It has two keys, 0 and 3.
        lrrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Release" }, { 3, "Focus" } };
        // Passed to definition 53389 (EnableAFAreaPoint). 0 is all points and 1 is alternating
        // points.
        lrtt = new System.Collections.Generic.Dictionary<object, string> { { 0, "All points" }, { 1, "Alternating points" } };
        // Passed to definition 53327 (FocusAreaSelect). 0 is no wrap and 1 is wrap.
        lrtr = new System.Collections.Generic.Dictionary<object, string> { { 0, "No wrap" }, { 1, "Wrap" } };
        // Passed to definition 53333 (IsoStep). Keys are sixths of a stop: 2 → 2/6 = 1/3 step, and
        // 6 → 6/6 = 1 step. The same sixth-based scale is used by ltlt, tlrr and rrrrt.
        ltlr = new System.Collections.Generic.Dictionary<object, string> { { 2, "1/3 step" }, { 6, "1 step" } };
        // Passed to definition 53334 (ExposureEVStep). On the sixth-based scale, 3 is a half step
        // (3/6). The label in parentheses gives the correction step, which is 1/3 for the one-step
        // option.
        ltlt = new System.Collections.Generic.Dictionary<object, string>
        {
            { 2, "1/3 step (correction 1/3 step)" },
            { 3, "1/2 step (correction 1/2 step)" },
            { 6, "1 step (correction 1/3 step)" },
        };
        // Passed to definition 53407 (MatrixMetering). It is a plain Off/On switch.
        lrlll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53337 (CenterWeightedExRange). 255 stands for the average option,
        // and 2 to 254 have no label.
        ltrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Small" }, { 1, "Standard" }, { 255, "Average" } };
        // Passed to definition 53352 (CspeedLow). Key n is n fps for n from 1 to 7; 0 and values
        // above 7 have no label.
        rtttl = new System.Collections.Generic.Dictionary<object, string>
        {
            { 1, "1 fps" },
            { 2, "2 fps" },
            { 3, "3 fps" },
            { 4, "4 fps" },
            { 5, "5 fps" },
            { 6, "6 fps" },
            { 7, "7 fps" },
        };
        // Passed to definition 118821 (PreCapturePreReleaseBurst). Keys are tenths of a second: 3
        // → 0.3 sec. and 10 → 1.0 sec. 0 is Off.
        rtttr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 3, "0.3 sec." }, { 5, "0.5 sec." }, { 10, "1.0 sec." } };
        // Passed to definition 118822 (PreCapturePostReleaseBurst). It uses the same tenths scale
        // (20 → 2.0 sec.), but 255 is set apart to mean Maximum rather than 25.5 seconds.
        rtttt = new System.Collections.Generic.Dictionary<object, string> { { 10, "1.0 sec." }, { 20, "2.0 sec." }, { 30, "3.0 sec." }, { 255, "Maximum" } };
        // Passed to definition 53614 (ExtendedShutterSpeedsManual). It is a plain Off/On switch.
        rlllt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53356 (NumberingMode). It is a plain Off/On switch.
        lttt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53627 (ViewMode). It has two choices, 0 and 1.
        tlllr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Priority to shooting settings" }, { 1, "Ease of viewing" } };
        // Passed to definition 118838 (ViewModeShowEffectsOfSettings). It has two choices, 0 and
        // 1.
        tlllt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Only when flash is not used" }, { 1, "Always" } };
        // Passed to definition 118791 (ViewModeEaseOfViewing). 0 is Auto and 1 is Custom.
        tllrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Auto" }, { 1, "Custom" } };
        // Passed to definition 118792 (ViewModeWhiteBalance). It has three options, 0 to 2.
        // Definition 118793, which carries the color temperature value itself, has no label table.
        tllrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Use shooting settings" }, { 1, "Auto" }, { 2, "Color temperature setting" } };
        // Passed to definition 118795 (ViewModePictureControl). It has two options, 0 and 1.
        tllrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Use shooting settings" }, { 1, "Ease of viewing" } };
        // Passed to definition 118796 (ViewModeBrightenShadow). Keys 1 to 3 carry a plus sign and
        // 0 is Off.
        tlltl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "+1" }, { 2, "+2" }, { 3, "+3" } };
        // Passed to definition 118798 (StarlightView). It is a plain Off/On switch.
        tlltr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53365 (FlashSlowSpeedLimit). It uses the same packed-fraction keys
        // as lllr (numerator × 65536 + denominator, so 1/60 → 65536 + 60 = 65596). It covers only
        // 1/60 s to 30 s and writes "s" instead of "sec.", so the two tables show different text
        // for the same key.
        rllr = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 53528 (ExposureCompFlashUsed). 0 is the entire frame and 1 is the
        // background only.
        rllt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Entire frame" }, { 1, "Background only" } };
        // Passed to definition 53701 (AutoFlashIsoSensitivityControl). It has two choices, 0 and
        // 1.
        rlltl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Subject and background" }, { 1, "Subject only" } };
        // Passed to definition 53369 (SelectBracketChangeFactor). Codes 0 to 4 name which
        // parameters mode-M bracketing changes.
        rlrr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Flash/speed" },
            { 1, "Flash/speed/aperture" },
            { 2, "Flash/aperture" },
            { 3, "Flash only" },
            { 4, "Flash/ISO sensitivity" },
        };
        // Passed to definition 53370 (BracketingOrder). It has two shot orders, 0 and 1.
        rlrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "MTR > under > over" }, { 1, "Under > MTR > over" } };
        // Passed to definition 53632 (FlushBurstPrioritize). It has two priorities, 0 and 1.
        tlltt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Prioritize frame advance rate" }, { 1, "Prioritize precise flash control" } };
        // Passed to definition 53522 (TVLockSetting). It is a plain Off/On switch; the movie
        // shutter speed lock uses tlrlr.
        rltt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53523 (AVLockSetting). It is a plain Off/On switch; the movie
        // aperture lock uses tlrlt.
        rrll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118805 (FocusPointLock). It is a plain Off/On switch; the movie
        // counterpart is tlrrl.
        tlrll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118799 (MovieTVLockSetting). It is a plain Off/On switch.
        tlrlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118800 (MovieAVLockSetting). It is a plain Off/On switch.
        tlrlt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118806 (MovieFocusPointLock). It is a plain Off/On switch.
        tlrrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53629 (MovieAfSpeedWhenToApply). 0 is always and 1 is only while
        // recording.
        rrrll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Always" }, { 1, "Only while recording" } };
        // Passed to definition 118815 (MovieExtendedIsoStepManual). The On label names a 1/6 step.
        tlrrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On (1/6 step)" } };
        // Passed to definition 118811 (MovieExtendedShutterSpeedsManual). It is a plain Off/On
        // switch.
        tlrrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53453 (SaveFocusPosition). It is a plain Off/On switch.
        rtlrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53393 (EnableComment). 0 is not attached and 1 is attached.
        rrrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Not attached" }, { 1, "Attached" } };
        // Passed to definition 53331 (EnableCopyright). It has the same two entries as rrrt.
        rrtl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Not attached" }, { 1, "Attached" } };
        // Passed to definition 53344 (IPTCPresetSelect). 0 means no preset is attached, and 1 to
        // 13 select that preset, so the key equals the preset number shown; 14 and up have no
        // label.
        lrllt = new System.Collections.Generic.Dictionary<object, string>
        {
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
            { 13, "Preset No. 13" },
        };
        // Passed to definition 118802 (ShutterSoundEffect). It is a plain Off/On switch.
        tlttr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118801 (SilentMode). It is a plain Off/On switch.
        tlrtl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53386 (EnableShutter). 0 is release locked and 1 is release
        // enabled.
        rltr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Release locked" }, { 1, "Enable release" } };
        // Passed to definition 53505 (ExternalDC-IN). 0 is not connected and 1 is connected.
        rtll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Not connected" }, { 1, "Connected" } };
        // Passed to definition 53518 (Orientation). The codes are 0 to 3, where 0 covers both
        // normal landscape and an orientation the camera has not fixed.
        rtlr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Landscape or not fixed" },
            { 1, "Portrait (grip side upward)" },
            { 2, "Portrait (grip side downward)" },
            { 3, "Landscape (upside down)" },
        };
        // Passed to definition 53515 (RecordingMedia). There are three values: 0 for card, 1 for
        // SDRAM and 2 for both. The combined case is 2 here, unlike rtrl, where both slots are 3.
        rtlt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Card" }, { 1, "SDRAM" }, { 2, "Card and SDRAM" } };
        // Passed to definition 53746 (ActiveSlot). The values read as bits: 1 is slot 1, 2 is slot
        // 2, 3 = 1 | 2 is both, and 0 means no card.
        rtrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Card not inserted" }, { 1, "Slot 1" }, { 2, "Slot 2" }, { 3, "Slot 1 & slot 2" } };
        // Passed to definition 118786 (SpecialShootingMode). 0 is Off, and 1 and 2 name the two
        // special shooting kinds.
        tlrtr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On (interval timer shooting)" }, { 2, "On (focus shift shooting)" } };
        // Passed to definition 53509 (AELockStatus). rtrt, rttl and rlrrl hold the same two
        // entries for the AF, FV and AWB lock states (53508, 53510, 53551).
        rtrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Lock released" }, { 1, "Locked" } };
        // Passed to definition 53508 (AFLockStatus).
        rtrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Lock released" }, { 1, "Locked" } };
        // Passed to definition 53510 (FVLockStatus).
        rttl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Lock released" }, { 1, "Locked" } };
        // Passed to definition 53551 (AWBLockStatus).
        rlrrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Lock released" }, { 1, "Locked" } };
        // Passed to definition 53542 (InternalFlashCompensation), whose description gives the unit
        // as 1/6 EV. The labels follow from that: -18 / 6 = -3.0 EV, 4 / 6 ≈ 0.67 → "0.7EV", and 3
        // / 6 → "0.5EV". Keys run from -18 to +6, with -17, -13, -11, -7, -5, -1, 1 and 5 absent.
        rrrrt = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 53680 (ExposureDisplayStatus). The code reads as two bits, as the
        // labels confirm: bit 0 set means the shutter speed blinks and bit 1 means the aperture
        // blinks, so 3 is both blinking.
        rtlrt = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Shutter Speed: Normal, Aperture: Normal" },
            { 1, "Shutter Speed: Blinking, Aperture: Normal" },
            { 2, "Shutter Speed: Normal, Aperture: Blinking" },
            { 3, "Shutter Speed: Blinking, Aperture: Blinking" },
        };
        // Passed to definition 53683 (ExposureIndicateLightup). It is inverted compared with most
        // switch tables: 0 is On and 1 is Off.
        rttr = new System.Collections.Generic.Dictionary<object, string> { { 0, "On" }, { 1, "Off" } };
        // Passed to definition 53690 (MonitorOffStatus). 1 means the monitor is off.
        rlrrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Not monitor-off" }, { 1, "Monitor-off" } };
        // Passed to definition 53682 (InfoDisplayErrorStatus). It is a plain Off/On pair.
        rttt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53435 (MovieLogOutput). 1 means the log or HLG signal is being
        // output.
        rrrrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off (Not outputting)" }, { 1, "On (Outputting)" } };
        // Passed to definition 53440 (EnableBracketing). It is a plain Off/On switch.
        tlrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53441 (AEBracketingStep). Keys are sixths of an EV: 8 → 8/6 = 1 1/3
        // EV, 15 → 2 1/2 EV, and 18 → 3 EV. Multiples of 6 give whole stops, and 5, 7, 11, 13 and
        // 17 have no label.
        tlrr = new System.Collections.Generic.Dictionary<object, string>
        {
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
            { 18, "3EV" },
        };
        // Passed to definition 53442 (AEBracketingPattern). Each key is 1024 plus the image count
        // in its label: 1024 + 3 = 1027 for 3 images and 1024 + 9 = 1033 for 9. Only odd counts
        // from 3 to 9 appear.
        tlrt = new System.Collections.Generic.Dictionary<object, string>
        {
            { 1027, "3 images (normal, under and over)" },
            { 1029, "5 images (normal, 2 unders and 2 overs)" },
            { 1031, "7 images (normal, 3 unders and 3 overs)" },
            { 1033, "9 images (normal, 4 unders and 4 overs)" },
        };
        // Passed to definition 53444 (WBBracketingStep). Here the key equals the step in whole
        // units, not sixths.
        tltl = new System.Collections.Generic.Dictionary<object, string> { { 1, "1 EV" }, { 2, "2 EV" }, { 3, "3 EV" } };
        // Passed to definition 53445 (WBBracketingPattern). It has the same keys and labels as
        // tlrt, kept as its own instance.
        tltr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 1027, "3 images (normal, under and over)" },
            { 1029, "5 images (normal, 2 unders and 2 overs)" },
            { 1031, "7 images (normal, 3 unders and 3 overs)" },
            { 1033, "9 images (normal, 4 unders and 4 overs)" },
        };
        // Passed to definition 53446 (ADLBracketingPattern). The key is the number of shots, from
        // 2 to 5.
        tltt = new System.Collections.Generic.Dictionary<object, string>
        {
            { 2, "2 shots (Off -> User setting)" },
            { 3, "3 shots (Off -> Low -> Normal)" },
            { 4, "4 shots (Off -> Low -> Normal -> High)" },
            { 5, "5 shots (Off -> Low -> Normal -> High -> Extra high)" },
        };
        // Passed to definition 53447 (ADLBracketingStep), which that definition's description ties
        // to two-shot ADL bracketing. It has the same entries as rtrlr, with 65535 for Auto listed
        // first. Key 0 is absent, so Off has no label here.
        trll = new System.Collections.Generic.Dictionary<object, string>
        {
            { 65535, "Auto" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra high" },
        };
        // Passed to definition 53536 (ExternalSpeedLightExist). 0 is not mounted and 1 is mounted.
        trlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Not mounted" }, { 1, "Mounted" } };
        // Passed to definition 53538 (ExternalSpeedLightSort). The keys are 0, 2 and 3, with 1
        // absent.
        trlt = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Noncommunication" },
            { 2, "New-type communication (with the operating and setting section)" },
            { 3, "New-type communication (without the operating and setting section)" },
        };
        // Passed to definition 53537 (ExternalSpeedLightStatus). 0 is not charged and 1 is ready.
        trrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Not charged" }, { 1, "Ready" } };
        // Passed to definition 53541 (NewExternalSpeedLightMode). The codes run consecutively from
        // 0 to 7.
        trrr = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 53549 (ExternalSpeedLightMultiFlashMode). It has two states, 0 and
        // 1.
        lrlrr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
            { 1, "Other flash units (Commander mode is valid)" },
        };
        // Passed to definition 53741 (SBIntegrationFlashReady). It has the same 0/1 meaning as
        // trrl, with its own label text.
        lrrrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Uncharged" }, { 1, "Ready" } };
        // Passed to definition 53473 (LensSort). 1 means a CPU lens is mounted; 0 covers both no
        // lens and a non-CPU lens.
        trrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" }, { 1, "CPU lens mounted" } };
        // Passed to definition 53404 (RetractableLensWarning). It has two states, 0 and 1.
        trtl = new System.Collections.Generic.Dictionary<object, string> { { 0, "(Retractable lens warning) Off" }, { 1, "(Retractable lens warning) On" } };
        // Passed to definition 53516 (USBSpeed). It has only keys 1 and 2, so 0 has no label.
        rlrtr = new System.Collections.Generic.Dictionary<object, string> { { 1, "High-Speed" }, { 2, "Super-Speed" } };
        // Passed to definition 53550 (ConnectionPath). The keys are 0 for USB, 2 for built-in
        // Wi-Fi and 3 for wired LAN; 1 is absent.
        rlrtt = new System.Collections.Generic.Dictionary<object, string> { { 0, "USB" }, { 2, "Built-in Wi-Fi" }, { 3, "Wired LAN" } };
        // Passed to definition 53688 (CameraLiveViewStatus). It is a plain Off/On pair.
        rltll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53666 (RemoteLiveViewStatus). It is a plain Off/On pair.
        rltlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 53691 (LiveViewImageStatus). 1 means a live view image can be
        // fetched.
        rltlt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Live view image is not available." }, { 1, "Live view image is available." } };
        // Passed to definition 53676 (LiveViewImageSize). Codes 1 to 3 name maximum sizes, and 0
        // has no label.
        ttrl = new System.Collections.Generic.Dictionary<object, string>
        {
            { 1, "Equivalent to QVGA (up to 320x240)" },
            { 2, "Equivalent to VGA (up to 640x480)" },
            { 3, "Equivalent to XGA (up to 1024x768)" },
        };
        // Passed to definition 53692 (LiveViewImageCompression). The key encodes two choices: key
        // / 2 picks Basic, Normal or Fine, and key % 2 picks size (0) or quality (1) priority. For
        // example, 3 → Normal with quality priority.
        rltrl = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Basic - Size priority" },
            { 1, "Basic - Quality priority" },
            { 2, "Normal - Size priority" },
            { 3, "Normal - Quality priority" },
            { 4, "Fine - Size priority" },
            { 5, "Fine - Quality priority" },
        };
        // Passed to definition 53693 (LiveViewZoomArea). For every non-zero key, key ×
        // magnification percent = 120000: 300 × 400 = 1200 × 100 = 2400 × 50. 0 means the entire
        // display.
        rltrr = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Entire display" },
            { 300, "Magnification: Ultra-high (400%)" },
            { 600, "Magnification: High (200%)" },
            { 1200, "Magnification: Actual size (100%)" },
            { 2400, "Magnification: Low (50%)" },
        };
        // Passed to definition 53670 (LiveViewSelector). 0 is photo mode and 1 is video mode.
        ttlr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Photo mode" }, { 1, "Video mode" } };
        // Passed to definition 53675 (MovieExposureBiasCompensation). Keys are thousandths of an
        // EV like rrlrr, limited to ±3 EV. A movie value beyond 3000 has no label here, even
        // though rrlrr has one.
        rrlrt = new System.Collections.Generic.Dictionary<object, string>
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
        // Passed to definition 53760 (ActivePicCtrlItem). Keys fall in three ranges: 1 to 11, 101
        // to 120, and 201 to 209, where Custom n is key − 200.
        ttrr = new System.Collections.Generic.Dictionary<object, string>
        {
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
            { 209, "Custom 9" },
        };
        // Passed to definition 53815 (MovieActivePicCtrlItem). It is identical to ttrr except for
        // key 100, which defers to the photo setting.
        lrrtl = new System.Collections.Generic.Dictionary<object, string>
        {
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
        // Passed to definition 118813 (ActivePicCtrlHlgItem). It is a subset of ttrr using the
        // same codes 1, 4 and 7, so a raw value names the same item in both tables.
        tlrtt = new System.Collections.Generic.Dictionary<object, string> { { 1, "Standard" }, { 4, "Monochrome" }, { 7, "Flat" } };
        // Storage IDs
        tttr = new System.Collections.Generic.Dictionary<object, string> { { 65537, "Slot 1" }, { 131073, "Slot 2" } };
        // Object format codes
        tttt = new System.Collections.Generic.Dictionary<object, string>
        {
            { 12288, "Undefined" },
            { 12289, "Association" },
            { 12290, "Script" },
            { 12296, "WAV" },
            { 12301, "MOV Apple QuickTime Video Format(H.264/AVC)" },
            { 14336, "Unknown Image Object" },
            { 14337, "EXIF/JPEG" },
            { 14349, "TIFF" },
            { 45568, "HEIF" },
            { 45569, "NEV" },
            { 45570, "R3D NE" },
            { 47490, "MP4 Container" },
        };
        // Object protection status
        lllll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Protection is not set." }, { 1, "Protection is set." } };
        // Object hidden attribute
        llllr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Displayed object" }, { 1, "Hidden object" } };
        // Passed to definition 56531 (ImageBitDepth). The key is the bit count itself.
        llllt = new System.Collections.Generic.Dictionary<object, string> { { 12, "12bit" }, { 14, "14bit" }, { 24, "24bit" } };
        // Passed to definition 56979 (SampleRate). The key is the rate in hertz, and 0 also covers
        // an unknown rate.
        lllrl = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "0 Hz (no sound)/Unknown" },
            { 12000, "12.000 Hz" },
            { 24000, "24.000 Hz" },
            { 48000, "48.000 Hz" },
        };
        // Passed to definition 56980 (NumberOfChannels). The key is the channel count, and 0 also
        // covers an unknown count.
        lllrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Unused (no sound)/Unknown" }, { 1, "Monaural (1ch)" }, { 2, "Stereo (2ch)" } };
        // Passed to definition 56983 (ScanType). Its one entry is 0, so any other scan type has no
        // label.
        lllrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Unused" } };
        // Passed to definition 56987 (VideoFourCCCode). Each non-zero key is its label's four
        // ASCII characters read as a little-endian 32-bit number. "avc1" gives 0x31637661 =
        // 828601953, and "hvc1" differs only in its first byte ('h' is 7 above 'a'), giving
        // 828601960. 0 covers codecs without a FourCC.
        llltl = new System.Collections.Generic.Dictionary<object, string>
        {
            { 0, "Indefinite (ProRes 422 HQ/ProRes RAW/TICO RAW)" },
            { 828601953, "“avc1”" },
            { 828601960, "“hvc1”" },
        };
        // Passed to definition 53657 (FlashISOAutoHighLimit). Entries 200 to 204800 match llll.
        // The extra last entry is keyed by uint.MaxValue, a boxed uint, so only a uint lookup
        // finds it, while the ISO values need an int.
        lrrtr = new System.Collections.Generic.Dictionary<object, string>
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
            { uint.MaxValue, "No flash attached" },
        };
        // Passed to definition 53610 (ISOAutoSetting). It is inverted like rttr: 0 is On and 1 is
        // Off.
        ltlll = new System.Collections.Generic.Dictionary<object, string> { { 0, "On" }, { 1, "Off" } };
        // Passed to definition 53500 (UserMode). Codes 19 to 23 are unrelated to the codes rl uses
        // for the same shooting modes (1 to 4 and 32784).
        rrrrl = new System.Collections.Generic.Dictionary<object, string> { { 19, "P" }, { 20, "S" }, { 21, "A" }, { 22, "M" }, { 23, "Auto" } };
        // Passed to definition 118882 (DehazeMode). It uses the 0/1/257 shape, with 257 for
        // continuous.
        ttlrl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On (single photo)" }, { 257, "On (continuous)" } };
        // Passed to definition 118853 (PixelShiftShootingMode). It has the same 0/1/257 entries as
        // ttlrl, in a separate instance.
        tltrt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On (single photo)" }, { 257, "On (continuous)" } };
        // Passed to definition 118865 (PixelShiftShootingStatus). 1 means pixel shift shooting is
        // in progress.
        tlttl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On (during pixel shift shooting)" } };
        // Passed to definition 53394 (OrientationSensorMode). It is the photo Off/On switch; ttlrr
        // serves video.
        rrrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118788 (MovieOrientationSensorMode). It is a plain Off/On switch.
        ttlrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118941 (MovieBaseISOSensitivity). It has keys 1 and 2 only.
        ttlrt = new System.Collections.Generic.Dictionary<object, string> { { 1, "Low sensitivity" }, { 2, "High sensitivity" } };
        // Passed to definition 118884 (MovieBreathingCompensation). It is a plain Off/On switch.
        tlttt = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118879. Key 257 adds a custom focus area to On.
        rttrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" }, { 257, "On (customize focus area)" } };
        // Passed to definition 118885 (Movie32bitFloatAudioRecording). It is a plain Off/On
        // switch.
        ttltl = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118887 (MovieOZOAudioControl). It is a plain Off/On switch.
        ttltr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118888 (MovieAudioDirectivity). 257 is listed first and narrows 1
        // (Front); 2 to 4 are the other directions, and 0 has no label.
        ttltt = new System.Collections.Generic.Dictionary<object, string>
        {
            { 257, "Front (narrow)" },
            { 1, "Front" },
            { 2, "Omni-directional" },
            { 3, "Rear" },
            { 4, "Stereo (binaural)" },
        };
        // Passed to definition 118889 (MovieSelfPortraitModeOriented). 0 is Off and 1 is Front.
        ttrll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "Front" } };
        // Unlike the other tables, this one is typed Dictionary<long, string> and does not go
        // straight into a definition. Definition 118896 (MovieAudioInputSensitivity) receives it
        // through new tttrll(ttrlr). Both -1 and 255 map to "Auto", so either raw form gives the
        // same label. The description lists 0 to 20 as the other values, and none of those has an
        // entry here.
        ttrlr = new System.Collections.Generic.Dictionary<long, string> { { -1L, "Auto" }, { 255L, "Auto" } };
        // Passed to definition 118945 (FocusDisplayAFC). It is a plain Off/On switch.
        trllr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 118897 (MoviePowerHiResZoomCollab). The keys are 0, 257 and 513, so
        // 1 and 2 have no label.
        trrrr = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 257, "On (extend)" }, { 513, "On (synch)" } };
        // Passed to definition 118900 (MovieShutterMode). 1 is shutter speed and 2 is shutter
        // angle; the angle values belong to definition 118901, which uses trrtl.
        trrrt = new System.Collections.Generic.Dictionary<object, string> { { 1, "Shutter speed" }, { 2, "Shutter angle" } };
        // Passed to definition 118901 (MovieShutterAngle). Keys are hundredths of a degree: 560 →
        // 5.6°, 17280 → 172.8°, and 36000 → 360°.
        trrtl = new System.Collections.Generic.Dictionary<object, string>
        {
            { 560, "5.6°" },
            { 1120, "11.2°" },
            { 2250, "22.5°" },
            { 4500, "45°" },
            { 7200, "72°" },
            { 8640, "86.4°" },
            { 9000, "90°" },
            { 10800, "108°" },
            { 14400, "144°" },
            { 17280, "172.8°" },
            { 18000, "180°" },
            { 21600, "216°" },
            { 28800, "288°" },
            { 34600, "346°" },
            { 36000, "360°" },
        };
        // Passed to definition 118898 (RECStartEndSound). It is a plain Off/On switch.
        trlll = new System.Collections.Generic.Dictionary<object, string> { { 0, "Off" }, { 1, "On" } };
        // Passed to definition 56981 (AudioBitDepth). The key is the bit count, and 32 is labelled
        // as floating point. This is the last label table assigned, so every table is set before
        // the definitions dictionary reads them.
        ttrlt = new System.Collections.Generic.Dictionary<object, string> { { 16, "16-bit" }, { 24, "24-bit" }, { 32, "32-bit float" } };

        // Camera setting definitions
        llltt = new System.Collections.Generic.Dictionary<uint, ttrrtt>
        {
            { 20481u, new ttrrtt(20481u, "BatteryLevel", "Remaining battery level", 10, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl()) },
            { 53518u, new ttrrtt(53518u, "Orientation", "Orientation", 2430, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", rtlr) },
            { 53351u, new ttrrtt(53351u, "AngleLevel", "Angle Level", 2630, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl()) },
            { 53373u, new ttrrtt(53373u, "AngleLevelPitching", "Angle Level Pitching", 2640, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl()) },
            { 53374u, new ttrrtt(53374u, "AngleLevelYawing", "Angle Level Yawing", 2650, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl()) },
            { 53746u, new ttrrtt(53746u, "ActiveSlot", "Active Slot", 2450, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Recording destination slot when the recording destination is a card", rtrl) },
            { 53745u, new ttrrtt(53745u, "ExposureRemaining", "Exposure Remaining", 2460, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card") },
            { 53684u, new ttrrtt(53684u, "ContinuousShootingCount", "Continuous Shooting Count", 2470, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command") },
            { 118786u, new ttrrtt(118786u, "SpecialShootingMode", "Special Shooting Mode", 2480, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Shooting status of interval timer shooting and focus shift shooting", tlrtr) },
            { 118865u, new ttrrtt(118865u, "PixelShiftShootingStatus", "Pixel shift shooting status", 2485, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Pixel shift shooting status", tlttl) },
            { 53509u, new ttrrtt(53509u, "AELockStatus", "Auto Exposure (AE) Lock Status", 2490, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", rtrr) },
            { 53508u, new ttrrtt(53508u, "AFLockStatus", "AutoFocus (AF) Lock Status", 2500, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", rtrt) },
            { 53510u, new ttrrtt(53510u, "FVLockStatus", "Flash Value (FV) Lock Status", 2510, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", rttl) },
            { 53551u, new ttrrtt(53551u, "AWBLockStatus", "AWB Lock Status", 2520, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "AWB lock status", rlrrl) },
            { 118845u, new ttrrtt(118845u, "FlickerReductionShutterSpeed", "Flicker reduction shutter speed", 2540, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Shutter speed for high frequency flicker reduction set in the camera", new ttttrr()) },
            { 53438u, new ttrrtt(53438u, "RemainingExposureTime", "Remaining Exposure Time", 2550, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Remaining exposure time for photo shooting") },
            { 53513u, new ttrrtt(53513u, "FlexibleProgram", "Flexible Program", 2560, SettingGroups.CameraInformation, tltrlt.l, tltltl.t, "Program shift value in units of 1/6 EV") },
            { 53429u, new ttrrtt(53429u, "ISOControlSensitivity", "ISO Control Sensitivity", 2580, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera") },
            { 53680u, new ttrrtt(53680u, "ExposureDisplayStatus", "Exposure Display Status", 2590, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera", rtlrt) },
            { 53681u, new ttrrtt(53681u, "ExposureIndicateStatus", "Exposure Indicate Status", 2600, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt()) },
            { 53683u, new ttrrtt(53683u, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2610, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", rttr) },
            { 53690u, new ttrrtt(53690u, "MonitorOffStatus", "Monitor Off Status", 2620, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Camera monitor off state", rlrrt) },
            { 53506u, new ttrrtt(53506u, "WarningStatus", "Warning Status", 2660, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information") },
            { 53682u, new ttrrtt(53682u, "InfoDisplayErrorStatus", "Info Display Error Status", 2670, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the monitor", rttt) },
            { 53412u, new ttrrtt(53412u, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2680, SettingGroups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Video recording prohibition condition") },
            { 53435u, new ttrrtt(53435u, "MovieLogOutput", "Movie Log Output", 2700, SettingGroups.CameraInformation, tltrlt.lr, tltltl.r, "State of N-log/HDR(HLG) control in the camera", rrrrr) },
            { 53473u, new ttrrtt(53473u, "LensSort", "Lens Sort", 2960, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", trrt) },
            { 53479u, new ttrrtt(53479u, "LensTypeML", "Lens Type (Mirrorless)", 2970, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Information on the ML lens") },
            { 53474u, new ttrrtt(53474u, "LensTypeF", "Lens Type (F-mount)", 2980, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Information on the F-CPU lens") },
            { 53472u, new ttrrtt(53472u, "LensID", "Lens ID", 2990, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens") },
            { 53475u, new ttrrtt(53475u, "LensFocalMin", "Lens Min Focal Length", 3000, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt()) },
            { 53476u, new ttrrtt(53476u, "LensFocalMax", "Lens Max Focal Length", 3010, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt()) },
            { 53477u, new ttrrtt(53477u, "LensApatureMin", "Lens Min (Widest) Aperture", 3020, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl()) },
            { 53478u, new ttrrtt(53478u, "LensApatureMax", "Lens Max (Narrowest) Aperture", 3030, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU lens mounted", new ttttrl()) },
            { 53515u, new ttrrtt(53515u, "RecordingMedia", "Recording Media", 2440, SettingGroups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images", rtlt) },
            { 53394u, new ttrrtt(53394u, "OrientationSensorMode", "Record camera orientation (photo)", 2425, SettingGroups.PlaybackMenu, tltrlt.l, tltltl.t, "“Record camera orientation - Photo” in the playback menu", rrrr) },
            { 118788u, new ttrrtt(118788u, "MovieOrientationSensorMode", "Record camera orientation (video)", 2426, SettingGroups.PlaybackMenu, tltrlt.lr, tltltl.t, "“Record camera orientation - Video” in the playback menu", ttlrr) },
            { 53595u, new ttrrtt(53595u, "ActiveFolder", "Active Folder", 2690, SettingGroups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location") },
            { 53590u, new ttrrtt(53590u, "PrimarySlot", "Primary Slot", 250, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Primary slot” in the photo shooting menu", lll) },
            { 53576u, new ttrrtt(53576u, "Slot2ImageSaveMode", "Secondary slot function", 260, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Slot2 function” in the photo shooting menu", llr) },
            { 53529u, new ttrrtt(53529u, "Slot2JpegImageSize", "Slot2 Jpeg Image Size", 270, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Secondary slot function - JPEG+JPEG division recording” in the photo shooting menu", l) },
            { 53296u, new ttrrtt(53296u, "CaptureAreaCrop", "Image area - Choose image area", 280, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area - Image area setting” in the photo shooting menu", llt) },
            { 118812u, new ttrrtt(118812u, "ToneMode", "Tone Mode", 920, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Tone Mode” in the photo shooting menu", rtrlt) },
            { 20484u, new ttrrtt(20484u, "CompressionSetting", "Image quality mode", 30, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image quality mode” that is set in the camera", r) },
            { 20483u, new ttrrtt(20483u, "ImageSize", "Image size", 20, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image size” in the photo shooting menu", l) },
            { 118849u, new ttrrtt(118849u, "EnableDXImageSize", "Enable DX Image Size", 290, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image size - Enable image size (DX)” in the photo shooting menu", tltlr) },
            { 118850u, new ttrrtt(118850u, "ImageSizeDX", "Image Size (DX)", 300, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image size - Image size (DX)” in the photo shooting menu", tltll) },
            { 53270u, new ttrrtt(53270u, "RawCompressionType", "NEF (RAW) recording: Compression type", 310, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording” in the photo shooting menu", lrt) },
            { 20495u, new ttrrtt(20495u, "ExposureIndex", "ISO sensitivity", 120, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“ISO sensitivity” that is set in the camera", ltltt) },
            { 53428u, new ttrrtt(53428u, "ExposureIndexEx", "ISO sensitivity (Extended)", 320, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“ISO sensitivity” that is set in the camera", ltrll) },
            { 53332u, new ttrrtt(53332u, "ISOAutoControl", "Auto ISO sensitivity control", 330, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", ttt) },
            { 53610u, new ttrrtt(53610u, "ISOAutoSetting", "Auto ISO sensitivity", 325, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Auto setting of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu (when the shooting mode is not PSAM)", ltlll) },
            { 53635u, new ttrrtt(53635u, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 340, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", llll) },
            { 53657u, new ttrrtt(53657u, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 350, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", lrrtr) },
            { 53604u, new ttrrtt(53604u, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 360, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", lllr) },
            { 53748u, new ttrrtt(53748u, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 370, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new tttrlr()) },
            { 20485u, new ttrrtt(20485u, "WhiteBalance", "White Balance", 40, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“White Balance” that is set in the camera", t) },
            { 53760u, new ttrrtt(53760u, "ActivePicCtrlItem", "Picture Control", 3180, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", ttrr) },
            { 118813u, new ttrrtt(118813u, "ActivePicCtrlHlgItem", "Picture Control (HLG)", 3200, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Setting of “Picture Control (HLG)” in the photo shooting menu", tlrtt) },
            { 53298u, new ttrrtt(53298u, "ColorSpace", "Color space", 750, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the photo shooting menu", rtt) },
            { 53582u, new ttrrtt(53582u, "Active-D-Lighting", "Active D-Lighting", 760, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the photo shooting menu", tll) },
            { 53360u, new ttrrtt(53360u, "NoiseReductionHiIso", "High ISO NR", 780, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the photo shooting menu", ttr) },
            { 53495u, new ttrrtt(53495u, "VignetteControl", "Vignette control", 790, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the photo shooting menu", trr) },
            { 53434u, new ttrrtt(53434u, "DiffractionCompensation", "Diffraction compensation", 800, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Diffraction compensation” in the photo shooting menu", ltrlr) },
            { 53496u, new ttrrtt(53496u, "AutoDistortion", "Auto distortion control", 810, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Auto distortion control” in the photo shooting menu", trt) },
            { 118807u, new ttrrtt(118807u, "SkinSoftening", "Skin Softening", 930, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Skin Softening” in the photo shooting menu", rtrrl) },
            { 118809u, new ttrrtt(118809u, "PortraitImpressionBalance", "Portrait Impression Balance", 940, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Portrait Impression Adjustment” in the photo shooting menu", rtrrr) },
            { 118833u, new ttrrtt(118833u, "HighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 830, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“High-frequency flicker reduction shooting” in the photo shooting menu", rtltr) },
            { 20491u, new ttrrtt(20491u, "ExposureMeteringMode", "Metering mode", 80, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", lr) },
            { 20492u, new ttrrtt(20492u, "FlashMode", "Flash mode", 90, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flash mode” that is set in the camera", lt) },
            { 53542u, new ttrrtt(53542u, "InternalFlashCompensation", "Internal Flash Compensation", 2570, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Flash compensation value” of the camera in units of 1/6 EV", rrrrt) },
            { 20499u, new ttrrtt(20499u, "StillCaptureMode", "Release mode", 150, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Release mode” that is set in the camera", rr) },
            { 20490u, new ttrrtt(20490u, "FocusMode", "Focus mode", 70, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", ll) },
            { 53345u, new ttrrtt(53345u, "StillFocusMode", "Live view focus mode", 840, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Focus mode” in photo shooting", rltrt) },
            { 53341u, new ttrrtt(53341u, "StillFocusMeteringMode", "Live view AF-area mode", 850, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“AF-area mode” in photo shooting", rlttr) },
            { 118854u, new ttrrtt(118854u, "WideAreaAFC1", "Wide-area AF (C1) size", 851, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C1)” in the photo shooting menu", new llllrlr()) },
            { 118855u, new ttrrtt(118855u, "WideAreaAFC2", "Wide-area AF (C2) size", 852, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C2)” in the photo shooting menu", new llllrlr()) },
            { 118789u, new ttrrtt(118789u, "AFSubjectDetection", "AF Subject Detection", 860, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Subject detection setting in AF” in the photo shooting menu", rtrll) },
            { 118846u, new ttrrtt(118846u, "MFSubjectDetectionArea", "MF Subject Detection Area", 860, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“MF subject detection area” in the photo shooting menu", rtltt) },
            { 53560u, new ttrrtt(53560u, "VibrationReduction", "Vibration Reduction", 870, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Vibration reduction” in the photo setting menu", rllrr) },
            { 118844u, new ttrrtt(118844u, "LinkVRToFocusPoint", "Link VR to focus point", 871, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Link VR to focus point” in the photo setting menu", tltlt) },
            { 53440u, new ttrrtt(53440u, "EnableBracketing", "Enable Bracketing", 2710, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Status of bracketing", tlrl) },
            { 53368u, new ttrrtt(53368u, "BracketingType", "Auto bracketing set", 880, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", rlrl) },
            { 53442u, new ttrrtt(53442u, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2730, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", tlrt) },
            { 53441u, new ttrrtt(53441u, "AEBracketingStep", "Auto Exposure Bracketing Step", 2720, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Step range of AE bracketing", tlrr) },
            { 53443u, new ttrrtt(53443u, "AEBracketingCount", "Auto Exposure Bracketing Count", 2740, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
            { 53444u, new ttrrtt(53444u, "WBBracketingStep", "White Balance Bracketing Step", 2750, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Step range for WB bracketing", tltl) },
            { 53445u, new ttrrtt(53445u, "WBBracketingPattern", "White Balance Bracketing Pattern", 2760, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", tltr) },
            { 53446u, new ttrrtt(53446u, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2770, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", tltt) },
            { 53447u, new ttrrtt(53447u, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2780, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", trll) },
            { 53552u, new ttrrtt(53552u, "HDRMode", "HDR: mode", 890, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", tlr) },
            { 53554u, new ttrrtt(53554u, "HDRStrength", "HDR Strength", 900, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“HDR (high dynamic range) - HDR strength” in the photo shooting menu", rtrlr) },
            { 53555u, new ttrrtt(53555u, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 910, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“HDR (high dynamic range) - Save individual images (RAW)” in the photo shooting menu", ltrlt) },
            { 118882u, new ttrrtt(118882u, "DehazeMode", "Dehaze", 915, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Dehaze - Dehaze mode” in the photo shooting menu", ttlrl) },
            { 118883u, new ttrrtt(118883u, "DehazeStrength", "Dehaze strength", 916, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Dehaze - Dehaze strength” in the photo shooting menu (1 to 9)", new tttrtr()) },
            { 118853u, new ttrrtt(118853u, "PixelShiftShootingMode", "Shooting Mode", 10, SettingGroups.PixelShift, tltrlt.l, tltltl.t, "“Pixel shift shooting - Pixel shift shooting mode” in the photo shooting menu", tltrt) },
            { 118862u, new ttrrtt(118862u, "PixelShiftNumberOfShots", "Number of shots", 20, SettingGroups.PixelShift, tltrlt.l, tltltl.t, "“Pixel shift shooting - Number of shots” in the photo shooting menu", new tttrtr()) },
            { 118863u, new ttrrtt(118863u, "PixelShiftDelay", "Delay", 30, SettingGroups.PixelShift, tltrlt.l, tltltl.t, "“Pixel shift shooting - Delay” in the photo shooting menu", new tttrtt(true)) },
            { 118864u, new ttrrtt(118864u, "PixelShiftInterval", "Interval until next shot", 40, SettingGroups.PixelShift, tltrlt.l, tltltl.t, "“Pixel shift shooting - Interval time” in the photo shooting menu", new tttrtt(false)) },
            { 20488u, new ttrrtt(20488u, "FocalLength", "Focal length", 60, SettingGroups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt()) },
            { 20494u, new ttrrtt(20494u, "ExposureProgramMode", "Shooting mode", 110, SettingGroups.General, tltrlt.l, tltltl.t, "“Shooting mode” that is set in the camera", rl) },
            { 53500u, new ttrrtt(53500u, "UserMode", "User mode shooting mode", 115, SettingGroups.General, tltrlt.l, tltltl.t, "Shooting mode used by the selected [User mode] (U1 to U4)", rrrrl) },
            { 20487u, new ttrrtt(20487u, "Fnumber", "Aperture value", 50, SettingGroups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl()) },
            { 20493u, new ttrrtt(20493u, "ExposureTime", "Shutter speed", 100, SettingGroups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl()) },
            { 53504u, new ttrrtt(53504u, "ShutterSpeed", "Shutter speed", 2530, SettingGroups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr()) },
            { 20496u, new ttrrtt(20496u, "ExposureBiasCompensation", "Exposure compensation", 130, SettingGroups.General, tltrlt.l, tltltl.t, "Compensation value of “Exposure compensation” that is set in the camera", rrlrr) },
            { 53673u, new ttrrtt(53673u, "MovieFnumber", "Movie aperture value", 3150, SettingGroups.General, tltrlt.lr, tltltl.t, "Aperture value that is used in video mode", new ttttrl()) },
            { 53672u, new ttrrtt(53672u, "MovieShutterSpeed", "Movie Shutter Speed", 3160, SettingGroups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used in video mode", new tttttr()) },
            { 118901u, new ttrrtt(118901u, "MovieShutterAngle", "Shutter angle", 3165, SettingGroups.General, tltrlt.lr, tltltl.t, "Shutter angle used in video mode", trrtl) },
            { 53675u, new ttrrtt(53675u, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 3170, SettingGroups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used in video mode", rrlrt) },
            { 20504u, new ttrrtt(20504u, "BurstNumber", "The number of continuous shooting frames", 160, SettingGroups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command") },
            { 20497u, new ttrrtt(20497u, "DateTime", "Date and time", 140, SettingGroups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl()) },
            { 53395u, new ttrrtt(53395u, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 2280, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu") },
            { 118858u, new ttrrtt(118858u, "FmmManualSetting2", "Non-CPU lens data: Focal length", 2290, SettingGroups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Focal length (mm)” in the setup menu", new ttttrt()) },
            { 118859u, new ttrrtt(118859u, "F0ManualSetting2", "Non-CPU lens data: Maximum aperture", 2300, SettingGroups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Maximum aperture” in the setup menu", new ttttrl()) },
            { 118860u, new ttrrtt(118860u, "ManualSettingLensName", "Non-CPU lens data: Lens name", 2305, SettingGroups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Lens name” in the setup menu") },
            { 53453u, new ttrrtt(53453u, "SaveFocusPosition", "Save Focus Position", 2310, SettingGroups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Save focus position” in the setup menu", rtlrr) },
            { 53392u, new ttrrtt(53392u, "CommentString", "Image comment", 2330, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu") },
            { 53393u, new ttrrtt(53393u, "EnableComment", "Image comment: Attach comment", 2340, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", rrrt) },
            { 20510u, new ttrrtt(20510u, "Artist", "Artist", 170, SettingGroups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera") },
            { 53362u, new ttrrtt(53362u, "ArtistV", "Artist Value", 2350, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu") },
            { 20511u, new ttrrtt(20511u, "Copyright", "Copyright", 180, SettingGroups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera") },
            { 53363u, new ttrrtt(53363u, "CopyrightV", "Copyright Value", 2360, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu") },
            { 53331u, new ttrrtt(53331u, "EnableCopyright", "Attach copyright information", 2370, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", rrtl) },
            { 53344u, new ttrrtt(53344u, "IPTCPresetSelect", "IPTC Preset Select", 2380, SettingGroups.SetupMenu, tltrlt.l, tltltl.l, "“IPTC - Attach IPTC when shooting” in the setup menu", lrllt) },
            { 118802u, new ttrrtt(118802u, "ShutterSoundEffect", "Shutter Sound Effect", 2390, SettingGroups.SetupMenu, tltrlt.l, tltltl.t, "“Shutter sound effect” in the setup menu", tlttr) },
            { 118898u, new ttrrtt(118898u, "RECStartEndSound", "REC start/end sound", 2395, SettingGroups.SetupMenu, tltrlt.l, tltltl.t, "“Sound effect - REC start/end sound” in the setup menu", trlll) },
            { 118801u, new ttrrtt(118801u, "SilentMode", "Silent Mode", 2400, SettingGroups.SetupMenu, tltrlt.l, tltltl.l, "“Silent mode” in the setup menu", tlrtl) },
            { 53386u, new ttrrtt(53386u, "EnableShutter", "Slot empty release lock", 2410, SettingGroups.SetupMenu, tltrlt.l, tltltl.l, "“Slot empty release lock” in the setup menu", rltr) },
            { 53569u, new ttrrtt(53569u, "WbAutoType", "Type of White balance - Auto", 380, SettingGroups.WhiteBalance, tltrlt.l, tltltl.t, "Type of “White balance - Auto” in the photo shooting menu", ltr) },
            { 53271u, new ttrrtt(53271u, "WbTuneAuto", "Auto Fine Tune", 390, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Auto” in the photo shooting menu", new lllllll()) },
            { 53598u, new ttrrtt(53598u, "WbTuneNatural", "Natural light auto Fine Tune", 400, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Natural light auto” in the photo shooting menu", new lllllll()) },
            { 53274u, new ttrrtt(53274u, "WbTuneSunny", "Direct sunlight Fine Tune", 410, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new lllllll()) },
            { 53276u, new ttrrtt(53276u, "WbTuneCloudy", " Cloudy Fine Tune", 420, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Cloudy” in the photo shooting menu", new lllllll()) },
            { 53277u, new ttrrtt(53277u, "WbTuneShade", "Shade Fine Tune", 430, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Shade” in the photo shooting menu", new lllllll()) },
            { 53272u, new ttrrtt(53272u, "WbTuneIncandescent", "Incandescent Fine Tune", 440, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Incandescent” in the photo shooting menu", new lllllll()) },
            { 53583u, new ttrrtt(53583u, "WbFluorescentType", "Fluorescent light source", 450, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the photo shooting menu", ltt) },
            { 53273u, new ttrrtt(53273u, "WbTuneFluorescent", "Fluorescent Fine Tune", 460, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Fluorescent” in the photo shooting menu", new lllllll()) },
            { 53275u, new ttrrtt(53275u, "WbTuneFlash", "Flash Fine Tune", 470, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Flash” in the photo shooting menu", new lllllll()) },
            { 53278u, new ttrrtt(53278u, "WbColorTemp", "Color Temp", 480, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new tttttt()) },
            { 53584u, new ttrrtt(53584u, "WbTuneColorTemp", "Choose color temp. Fine Tune", 490, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new lllllll()) },
            { 53279u, new ttrrtt(53279u, "WbPresetDataNo", "Preset manual", 500, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the photo shooting menu", rll) },
            { 53286u, new ttrrtt(53286u, "WbPresetDataValue1", "Preset d-1 Value", 570, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new llllrll()) },
            { 53586u, new ttrrtt(53586u, "WbTunePreset1", "Preset d-1 Fine Tune", 630, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new lllllll()) },
            { 53281u, new ttrrtt(53281u, "WbPresetDataComment1", "Preset d-1 Comment", 510, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
            { 53592u, new ttrrtt(53592u, "WbPresetProtect1", "Preset d-1 Protection", 690, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", rlr) },
            { 53287u, new ttrrtt(53287u, "WbPresetDataValue2", "Preset d-2 Value", 580, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new llllrll()) },
            { 53587u, new ttrrtt(53587u, "WbTunePreset2", "Preset d-2 Fine Tune", 640, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new lllllll()) },
            { 53282u, new ttrrtt(53282u, "WbPresetDataComment2", "Preset d-2 Comment", 520, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
            { 53593u, new ttrrtt(53593u, "WbPresetProtect2", "Preset d-2 Protection", 700, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", rlt) },
            { 53288u, new ttrrtt(53288u, "WbPresetDataValue3", "Preset d-3 Value", 590, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new llllrll()) },
            { 53588u, new ttrrtt(53588u, "WbTunePreset3", "Preset d-3 Fine Tune", 650, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new lllllll()) },
            { 53283u, new ttrrtt(53283u, "WbPresetDataComment3", "Preset d-3 Comment", 530, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
            { 53594u, new ttrrtt(53594u, "WbPresetProtect3", "Preset d-3 Protection", 710, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", rrl) },
            { 53289u, new ttrrtt(53289u, "WbPresetDataValue4", "Preset d-4 Value", 600, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new llllrll()) },
            { 53589u, new ttrrtt(53589u, "WbTunePreset4", "Preset d-4 Fine Tune", 660, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new lllllll()) },
            { 53284u, new ttrrtt(53284u, "WbPresetDataComment4", "Preset d-4 Comment", 540, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
            { 53596u, new ttrrtt(53596u, "WbPresetProtect4", "Preset d-4 Protection", 720, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", rrr) },
            { 53310u, new ttrrtt(53310u, "WbPresetDataValue5", "Preset d-5 Value", 610, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new llllrll()) },
            { 53306u, new ttrrtt(53306u, "WbTunePreset5", "Preset d-5 Fine Tune", 670, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new lllllll()) },
            { 53304u, new ttrrtt(53304u, "WbPresetDataComment5", "Preset d-5 Comment", 550, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
            { 53308u, new ttrrtt(53308u, "WbPresetProtect5", "Preset d-5 Protection", 730, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", rrt) },
            { 53311u, new ttrrtt(53311u, "WbPresetDataValue6", "Preset d-6 Value", 620, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new llllrll()) },
            { 53307u, new ttrrtt(53307u, "WbTunePreset6", "Preset d-6 Fine Tune", 680, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new lllllll()) },
            { 53305u, new ttrrtt(53305u, "WbPresetDataComment6", "Preset d-6 Comment", 560, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
            { 53309u, new ttrrtt(53309u, "WbPresetProtect6", "Preset d-6 Protection", 740, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", norvolio) },
            { 53411u, new ttrrtt(53411u, "MovieRecordDestination", "Record Destination", 950, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Destination” in the video recording menu", lrlr) },
            { 53423u, new ttrrtt(53423u, "MovieFileType", "File type", 960, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video file type” in the video recording menu", ltrrr) },
            { 118785u, new ttrrtt(118785u, "MovieH265ToneMode", "H.265 tone mode", 970, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video file type - H.265 10-bit (MOV) tone mode” in the video recording menu", rtrrt) },
            { 118824u, new ttrrtt(118824u, "MovieNRaw12bitToneMode", "N-RAW 12-bit tone mode", 980, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video file type - N-RAW 12-bit (NEV) tone mode” in the video recording menu", tltrl) },
            { 118784u, new ttrrtt(118784u, "MovieProResToneMode", "ProRes Tone Mode", 990, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video file type - ProRes 422 HQ 10-bit(MOV) tone mode” in the video recording menu", trlrt) },
            { 118825u, new ttrrtt(118825u, "MovieProResRawHq12bitToneMode", "ProRes Raw HQ 12-bit tone mode", 1000, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video file type - ProRes RAW HQ 12-bit(MOV) tone mode” in the video recording menu", trltl) },
            { 53408u, new ttrrtt(53408u, "MovieRecordScreenSize", "Image size/frame rate", 1010, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Image size/frame rate” in the video recording menu", new llllltr()) },
            { 118826u, new ttrrtt(118826u, "MovieQualityNRaw", "Quality N-RAW", 1020, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video Quality” in the video recording menu", trltr) },
            { 53775u, new ttrrtt(53775u, "MovieCaptureAreaCrop", "Image area: Choose image area", 1030, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Image area - Choose image area” in the video recording menu", llrlt) },
            { 53422u, new ttrrtt(53422u, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 1050, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video ISO sensitivity settings - Maximum sensitivity” in the video recording menu", lrll) },
            { 53421u, new ttrrtt(53421u, "MovieISOAutoControl", "Auto ISO control (mode M)", 1060, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video ISO sensitivity settings - Auto ISO control (mode M)” in the video recording menu", lltt) },
            { 118941u, new ttrrtt(118941u, "MovieBaseISOSensitivity", "Base ISO sensitivity", 1071, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“ISO sensitivity settings - Base ISO sensitivity” in the video recording menu (R3D NE only)", ttlrt) },
            { 118942u, new ttrrtt(118942u, "MovieISOSensitivity", "ISO sensitivity (R3D)", 1072, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“ISO sensitivity settings - ISO sensitivity” in the video recording menu (R3D NE only)", new tttrtr()) },
            { 53674u, new ttrrtt(53674u, "MovieExposureIndex", "ISO sensitivity (mode M)", 1070, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video ISO sensitivity settings - ISO sensitivity (mode M)” in the video recording menu", ltrrt) },
            { 53818u, new ttrrtt(53818u, "MovieWhiteBalance", "White Balance", 1080, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“White Balance” in the video recording menu", llrrl) },
            { 53815u, new ttrrtt(53815u, "MovieActivePicCtrlItem", "Picture Control", 3190, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Picture control item whose setting is currently valid in the video recording menu", lrrtl) },
            { 53819u, new ttrrtt(53819u, "MovieActive-D-Lighting", "Active D-Lighting", 1450, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Active D-Lighting” in the video recording menu", ltrtl) },
            { 53814u, new ttrrtt(53814u, "MovieNoiseReductionHiIso", "High ISO NR", 1460, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“High ISO NR” in the video recording menu", lltrt) },
            { 53822u, new ttrrtt(53822u, "MovieVignetteControl", "Vignette Control", 1470, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Vignette control” in the video recording menu", rrttr) },
            { 53823u, new ttrrtt(53823u, "MovieDiffractionCompensation", "Diffraction Compensation", 1480, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Diffraction compensation” in the video recording menu", ltrtr) },
            { 53436u, new ttrrtt(53436u, "MovieAutoDistortion", "Auto Distortion", 1490, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Auto distortion control” in the video recording menu", rrttt) },
            { 118884u, new ttrrtt(118884u, "MovieBreathingCompensation", "Breathing compensation", 1495, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Breathing compensation” in the video recording menu", tlttt) },
            { 118808u, new ttrrtt(118808u, "MovieSkinSoftening", "Skin Softening", 1510, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Skin Softening” in the video recording menu", rtrtl) },
            { 118810u, new ttrrtt(118810u, "MoviePortraitImpressionBalance", "Portrait Impression Balance", 1520, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Portrait Impression Adjustment” in the video recording menu", rtrtr) },
            { 53300u, new ttrrtt(53300u, "DecreaseFlicker", "Decrease Flicker", 1500, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Setting of “Flicker reduction” in the video recording menu", rrrl) },
            { 118852u, new ttrrtt(118852u, "DigitalFlickerReduction", "Digital Flicker Reduction", 1505, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Digital flicker reduction” in the video recording menu", trltt) },
            { 118834u, new ttrrtt(118834u, "MovieHighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 1530, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “High frequency flicker reduction shooting” in the video recording menu", rtrtt) },
            { 53679u, new ttrrtt(53679u, "MovieExposureMeteringMode", "Exposure Metering Mode", 1540, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Exposure metering mode” in the video Lv", lrrrt) },
            { 53754u, new ttrrtt(53754u, "MovieFocusMode", "Focus mode", 1550, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Focus mode” in video recording", rlttl) },
            { 53752u, new ttrrtt(53752u, "MovieFocusMeteringMode", "AF-area mode", 1560, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“AF-area mode” in video recording", rlttt) },
            { 118856u, new ttrrtt(118856u, "MovieWideAreaAFC1", "Wide-area AF (C1) size", 1565, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C1)” in the video recording menu", new llllrlr()) },
            { 118857u, new ttrrtt(118857u, "MovieWideAreaAFC2", "Wide-area AF (C2) size", 1566, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C2)” in the video recording menu", new llllrlr()) },
            { 118879u, new ttrrtt(118879u, "ProductReviewMode", "Product Review Mode", 1581, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Product review mode” in the video recording menu", rttrr) },
            { 118880u, new ttrrtt(118880u, "VideoSelfTimer", "Video Self-timer", 1583, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video self-timer” in the video recording menu", new tttrtt(true)) },
            { 118790u, new ttrrtt(118790u, "MovieAFSubjectDetection", "AF subject detection", 1570, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Subject detection setting in AF” in the video recording menu", rttll) },
            { 118804u, new ttrrtt(118804u, "AFWhenSubjectNotDetected", "AF When Subject not detected", 1580, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“AF drive when subject is not detected” in the video recording menu", rttrl) },
            { 118847u, new ttrrtt(118847u, "MovieMFSubjectDetectionArea", "MF Subject Detection Area", 860, SettingGroups.VideoRecordingMenu, tltrlt.l, tltltl.t, "“MF subject detection area” in the video shooting menu", rttlr) },
            { 53753u, new ttrrtt(53753u, "MovieVibrationReduction", "Optical Vibration Reduction", 1590, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Vibration reduction” in the video recording menu", rtllt) },
            { 54036u, new ttrrtt(54036u, "ElectronicVR", "Electronic VR", 1600, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Electronic VR” in the video recording menu", llttl) },
            { 118861u, new ttrrtt(118861u, "AudioInputSelection", "Audio Input Selection", 1605, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Audio input selection” in the video recording menu", trrll) },
            { 118885u, new ttrrtt(118885u, "Movie32bitFloatAudioRecording", "32-bit float recording", 1606, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“32-bit float recording” in the video recording menu", ttltl) },
            { 118887u, new ttrrtt(118887u, "MovieOZOAudioControl", "Audio control (OZO audio)", 1607, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Built-in microphone settings - Audio control (OZO audio)” in the video recording menu", ttltr) },
            { 118888u, new ttrrtt(118888u, "MovieAudioDirectivity", "Microphone directivity", 1608, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Built-in microphone settings - Directivity settings” in the video recording menu", ttltt) },
            { 118889u, new ttrrtt(118889u, "MovieSelfPortraitModeOriented", "Self-recording priority", 1609, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Built-in microphone settings - Self-recording priority setting” in the video recording menu", ttrll) },
            { 118896u, new ttrrtt(118896u, "MovieAudioInputSensitivity", "Audio input sensitivity", 1610, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Audio input sensitivity” in the video recording menu (Auto, or 0 to 20)", new tttrll(ttrlr)) },
            { 53821u, new ttrrtt(53821u, "MovieAttenuator", "Attenuator", 1630, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Attenuator” in the video recording menu", ltrtt) },
            { 53420u, new ttrrtt(53420u, "MovieRecordingZone", "Frequency response", 1640, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Frequency response” in the video recording menu", lltl) },
            { 53418u, new ttrrtt(53418u, "MovieWindNoiseReduction", "Wind noise reduction", 1650, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Wind noise reduction” in the video recording menu", lltr) },
            { 53755u, new ttrrtt(53755u, "RecordTimeCodes", "Recording time-codes", 1660, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Recording time codes” in the video recording menu", lttll) },
            { 53756u, new ttrrtt(53756u, "CountUpMethod", "Count up method", 1670, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Count up method” in the video recording menu", lttlr) },
            { 53757u, new ttrrtt(53757u, "TimeCodeOrigin", "Time Code Origin", 1680, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Time code origin” in the video recording menu", new llllltt()) },
            { 53758u, new ttrrtt(53758u, "DropFrame", "Drop Frame", 1690, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Drop frame” in the video recording menu", lttlt) },
            { 53726u, new ttrrtt(53726u, "ExternalRecordingControl", "HDMI: Control external recording", 1700, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“External recording control (HDMI)” in the video recording menu", rlrlr) },
            { 118835u, new ttrrtt(118835u, "HiResZoom", "Hi Res Zoom", 1710, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Hi-Res Zoom” in the video recording menu", rttrt) },
            { 53777u, new ttrrtt(53777u, "MovieWbAutoType", "Type of White balance: Auto", 1090, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.t, "Type of “White balance - Auto” in the video recording menu", llrrr) },
            { 53778u, new ttrrtt(53778u, "MovieWbTuneAuto", "Tune Auto", 1100, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Auto” in the video recording menu", new lllllll()) },
            { 53820u, new ttrrtt(53820u, "MovieWbTuneNatural", "Tune Natural", 1110, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Natural light auto” in the video recording menu", new lllllll()) },
            { 53782u, new ttrrtt(53782u, "MovieWbTuneSunny", "Tune Sunny", 1120, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Direct sunlight” in the video recording menu", new lllllll()) },
            { 53784u, new ttrrtt(53784u, "MovieWbTuneCloudy", "Tune Cloudy", 1130, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Cloudy” in the video recording menu", new lllllll()) },
            { 53785u, new ttrrtt(53785u, "MovieWbTuneShade", "Tune Shade", 1140, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Shade” in the video recording menu", new lllllll()) },
            { 53779u, new ttrrtt(53779u, "MovieWbTuneIncandescent", "Tune Incandescent", 1150, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Incandescent” in the video recording menu", new lllllll()) },
            { 53780u, new ttrrtt(53780u, "MovieWbFluorescentType", "Fluorescent Type", 1160, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Light source of “White balance - Fluorescent” in the video recording menu", llrrt) },
            { 53781u, new ttrrtt(53781u, "MovieWbTuneFluorescent", "Tune Fluorescent", 1170, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Fluorescent” in the video recording menu", new lllllll()) },
            { 53786u, new ttrrtt(53786u, "MovieWbColorTemp", "Color Temperature", 1180, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the video recording menu", new tttttt()) },
            { 53787u, new ttrrtt(53787u, "MovieWbTuneColorTemp", "Tune Color Temperature", 1190, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Choose color temp.” in the video recording menu", new lllllll()) },
            { 53788u, new ttrrtt(53788u, "MovieWbPresetDataNo", "Preset manual", 1200, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "“White balance - Preset manual” in the video recording menu", llrtl) },
            { 53795u, new ttrrtt(53795u, "MovieWbPresetDataValue1", "Preset d-1 Value", 1270, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the video recording menu", new llllrll()) },
            { 53801u, new ttrrtt(53801u, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1330, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the video recording menu", new lllllll()) },
            { 53789u, new ttrrtt(53789u, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1210, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the video recording menu") },
            { 53807u, new ttrrtt(53807u, "MovieWbPresetProtect1", "Preset d-1 Protection", 1390, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the video recording menu", llrtr) },
            { 53796u, new ttrrtt(53796u, "MovieWbPresetDataValue2", "Preset d-2 Value", 1280, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the video recording menu", new llllrll()) },
            { 53802u, new ttrrtt(53802u, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1340, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the video recording menu", new lllllll()) },
            { 53790u, new ttrrtt(53790u, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1220, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the video recording menu") },
            { 53808u, new ttrrtt(53808u, "MovieWbPresetProtect2", "Preset d-2 Protection", 1400, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the video recording menu", llrtt) },
            { 53797u, new ttrrtt(53797u, "MovieWbPresetDataValue3", "Preset d-3 Value", 1290, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the video recording menu", new llllrll()) },
            { 53803u, new ttrrtt(53803u, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1350, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the video recording menu", new lllllll()) },
            { 53791u, new ttrrtt(53791u, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1230, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the video recording menu") },
            { 53809u, new ttrrtt(53809u, "MovieWbPresetProtect3", "Preset d-3 Protection", 1410, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the video recording menu", lltll) },
            { 53798u, new ttrrtt(53798u, "MovieWbPresetDataValue4", "Preset d-4 Value", 1300, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the video recording menu", new llllrll()) },
            { 53804u, new ttrrtt(53804u, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1360, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the video recording menu", new lllllll()) },
            { 53792u, new ttrrtt(53792u, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1240, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the video recording menu") },
            { 53810u, new ttrrtt(53810u, "MovieWbPresetProtect4", "Preset d-4 Protection", 1420, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the video recording menu", lltlr) },
            { 53799u, new ttrrtt(53799u, "MovieWbPresetDataValue5", "Preset d-5 Value", 1310, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the video recording menu", new llllrll()) },
            { 53805u, new ttrrtt(53805u, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1370, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the video recording menu", new lllllll()) },
            { 53793u, new ttrrtt(53793u, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1250, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the video recording menu") },
            { 53811u, new ttrrtt(53811u, "MovieWbPresetProtect5", "Preset d-5 Protection", 1430, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the video recording menu", lltlt) },
            { 53800u, new ttrrtt(53800u, "MovieWbPresetDataValue6", "Preset d-6 Value", 1320, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the video recording menu", new llllrll()) },
            { 53806u, new ttrrtt(53806u, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1380, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the video recording menu", new lllllll()) },
            { 53794u, new ttrrtt(53794u, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1260, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the video recording menu") },
            { 53812u, new ttrrtt(53812u, "MovieWbPresetProtect6", "Preset d-6 Protection", 1440, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the video recording menu", lltrl) },
            { 53320u, new ttrrtt(53320u, "DynamicAFonAFC", "Focus: AF-C priority selection", 1770, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - AF-C priority selection” in the custom settings menu", lrrr) },
            { 53321u, new ttrrtt(53321u, "DynamicAFonAFS", "Focus: AF-S priority selection", 1780, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - AF-S priority selection” in the custom settings menu", lrrt) },
            { 53318u, new ttrrtt(53318u, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1790, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus tracking with lock-on - Across” in the custom settings menu", new tttrrr()) },
            { 53389u, new ttrrtt(53389u, "EnableAFAreaPoint", "Focus: Number of focus points", 1810, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Number of focus points” in the custom settings menu", lrtt) },
            { 53327u, new ttrrtt(53327u, "FocusAreaSelect", "Focus: Focus point wrap-around", 1830, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus point wrap-around” in the custom settings menu", lrtr) },
            { 118945u, new ttrrtt(118945u, "FocusDisplayAFC", "AF-C in-focus display", 1835, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus point display - AF-C in-focus display” in the custom settings menu", trllr) },
            { 53333u, new ttrrtt(53333u, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1840, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - ISO sensitivity step value” in the custom settings menu", ltlr) },
            { 53334u, new ttrrtt(53334u, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1850, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - EV steps for exposure cntrl” in the custom settings menu", ltlt) },
            { 53407u, new ttrrtt(53407u, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 1860, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Face detection on matrix metering” in the custom settings menu", lrlll) },
            { 53337u, new ttrrtt(53337u, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1870, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom settings menu", ltrr) },
            { 53339u, new ttrrtt(53339u, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1890, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom settings menu", new lllllrt()) },
            { 53340u, new ttrrtt(53340u, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1900, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom settings menu", new lllllrt()) },
            { 53817u, new ttrrtt(53817u, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1910, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom settings menu", new lllllrt()) },
            { 53338u, new ttrrtt(53338u, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1880, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom settings menu", new lllllrt()) },
            { 53352u, new ttrrtt(53352u, "CspeedLow", "Shooting/display: Continuous Speed Low", 1940, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom settings menu", rtttl) },
            { 53353u, new ttrrtt(53353u, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1950, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max", new ttttlt()) },
            { 118821u, new ttrrtt(118821u, "PreCapturePreReleaseBurst", "Shooting/display: Pre-capture pre-release Burst", 1960, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Shooting/display - PreCapture setting - Pre-capture time” in the custom settings menu", rtttr) },
            { 118822u, new ttrrtt(118822u, "PreCapturePostReleaseBurst", "Shooting/display: Pre-capture post-release Burst", 1970, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Shooting/display - PreCapture setting - Post-release time” in the custom settings menu", rtttt) },
            { 53354u, new ttrrtt(53354u, "ExposureDelay", "Shooting/display: Exposure delay mode", 1975, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", new ttttlr()) },
            { 53614u, new ttrrtt(53614u, "ExtendedShutterSpeedsManual", "Shooting/display: Extended Shutter Speeds (M)", 1980, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Extended Shutter Speed (M)” in the custom settings menu", rlllt) },
            { 53356u, new ttrrtt(53356u, "NumberingMode", "Shooting/display: File number sequence", 1990, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom settings menu", lttt) },
            { 53627u, new ttrrtt(53627u, "ViewMode", "Shooting/display: View Mode", 2000, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode settings (photo Lv)” in the custom settings menu", tlllr) },
            { 118838u, new ttrrtt(118838u, "ViewModeShowEffectsOfSettings", "Shooting/display: View Mode: Show Effects Of Settings", 2010, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode (photo Lv) - Show effects of settings” in the custom settings menu", tlllt) },
            { 118791u, new ttrrtt(118791u, "ViewModeEaseOfViewing", "Shooting/display: View Mode: Ease Of Viewing", 2020, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode settings (photo Lv) - Ease of viewing” in the custom settings menu", tllrl) },
            { 118798u, new ttrrtt(118798u, "StarlightView", "Shooting/display: Starlight View", 2080, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - Starlight view (photo Lv)” in the custom settings menu", tlltr) },
            { 118792u, new ttrrtt(118792u, "ViewModeWhiteBalance", "Shooting/display: View Mode: White Balance", 2030, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance” in the custom settings menu", tllrr) },
            { 118793u, new ttrrtt(118793u, "ViewModeWbColorTemp", "Shooting/display: View Mode: White Balance Color Temp", 2040, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Color temperature value (K) of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu") },
            { 118794u, new ttrrtt(118794u, "ViewModeWbTuneColorTemp", "Shooting/display: View Mode: White Balance Tune Color Temp", 2050, SettingGroups.CustomSettingMenu, tltrlt.lt, tltltl.l, "Fine adjustment value of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu", new lllllll()) },
            { 118795u, new ttrrtt(118795u, "ViewModePictureControl", "Shooting/display: View Mode: Picture Control", 2060, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Picture control” in the custom settings menu", tllrt) },
            { 118796u, new ttrrtt(118796u, "ViewModeBrightenShadow", "Shooting/display: View Mode: Brighten Shadow", 2070, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Shadow correction” in the custom settings menu", tlltl) },
            { 53365u, new ttrrtt(53365u, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 2100, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom settings menu", rllr) },
            { 53528u, new ttrrtt(53528u, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 2110, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Exposure comp", rllt) },
            { 53701u, new ttrrtt(53701u, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 2120, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom settings menu", rlltl) },
            { 53369u, new ttrrtt(53369u, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 2130, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom settings menu", rlrr) },
            { 53370u, new ttrrtt(53370u, "BracketingOrder", "Bracketing/flash: Bracketing order", 2140, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom settings menu", rlrt) },
            { 53632u, new ttrrtt(53632u, "FlushBurstPrioritize", "Bracketing/flash: Bracketing/flash Continuous shooting when using flash", 2150, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Continuous shooting when using flash” in the custom settings menu", tlltt) },
            { 53522u, new ttrrtt(53522u, "TVLockSetting", "Controls: Shutter speed lock", 2160, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Control lock - Shutter speed lock” in the custom settings menu", rltt) },
            { 53523u, new ttrrtt(53523u, "AVLockSetting", "Controls: Aperture lock", 2170, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Control lock - Aperture lock” in the custom settings menu", rrll) },
            { 118805u, new ttrrtt(118805u, "FocusPointLock", "Controls: Focus Point Lock", 2180, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Control lock - Focus point lock” in the custom settings menu", tlrll) },
            { 118799u, new ttrrtt(118799u, "MovieTVLockSetting", "Video: Movie Shutter Speed Lock Setting", 2190, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Control lock - Shutter speed lock” in the custom settings menu", tlrlr) },
            { 118800u, new ttrrtt(118800u, "MovieAVLockSetting", "Video: Movie Aperture Lock Setting", 2200, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Control lock - Aperture lock” in the custom settings menu", tlrlt) },
            { 118806u, new ttrrtt(118806u, "MovieFocusPointLock", "Video: Movie Focus Point Lock", 2210, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - Control lock - Focus point lock” in the custom settings menu", tlrrl) },
            { 53628u, new ttrrtt(53628u, "MovieAfSpeed", "Video: Movie AF Speed", 2220, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - AF speed” in the custom settings menu", new tttrrt()) },
            { 53629u, new ttrrtt(53629u, "MovieAfSpeedWhenToApply", "Video: Movie AF Speed: When To Apply", 2230, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - AF speed - When to apply” in the custom settings menu", rrrll) },
            { 53630u, new ttrrtt(53630u, "MovieAfTrackingSensitivity", "Video: Movie AF Tracking Sensitivity", 2240, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - AF tracking sensitivity” in the custom settings menu", new tttrrl()) },
            { 118815u, new ttrrtt(118815u, "MovieExtendedIsoStepManual", "Video: Movie Extended ISO Step Manual", 2260, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Extended ISO Step (M mode)” in the custom settings menu", tlrrr) },
            { 118811u, new ttrrtt(118811u, "MovieExtendedShutterSpeedsManual", "Video: Movie Extended Shutter Speeds Manual", 2270, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Extended Shutter Speed (M mode)” in the custom settings menu", tlrrt) },
            { 118900u, new ttrrtt(118900u, "MovieShutterMode", "Shutter mode", 2275, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Shutter mode” in the custom settings menu", trrrt) },
            { 118897u, new ttrrtt(118897u, "MoviePowerHiResZoomCollab", "Power/Hi-Res Zoom collab", 2276, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Power/Hi-Res Zoom collab” in the custom settings menu", trrrr) },
            { 53727u, new ttrrtt(53727u, "HighlightBrightness", "Video: Video Zebra Pattern Brightness detection range", 2250, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - Zebra Pattern - Brightness detection range” in the custom settings menu") },
            { 53505u, new ttrrtt(53505u, "ExternalDC-IN", "External DC-IN", 2420, SettingGroups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", rtll) },
            { 53536u, new ttrrtt(53536u, "ExternalSpeedLightExist", "External Flash Mounted", 2790, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", trlr) },
            { 53538u, new ttrrtt(53538u, "ExternalSpeedLightSort", "External Flash Communications Status", 2800, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", trlt) },
            { 53537u, new ttrrtt(53537u, "ExternalSpeedLightStatus", "External Flash Charge Status", 2810, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", trrl) },
            { 53541u, new ttrrtt(53541u, "NewExternalSpeedLightMode", "External Flash Mode", 2820, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", trrr) },
            { 53540u, new ttrrtt(53540u, "FlashCompensation", "Flash Compensation", 2830, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV") },
            { 53549u, new ttrrtt(53549u, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2840, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash", lrlrr) },
            { 53741u, new ttrrtt(53741u, "SBIntegrationFlashReady", "External Flash Ready State", 2950, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Information about the ready state of the external flash displayed in the flash info of the INFO display", lrrrr) },
            { 53404u, new ttrrtt(53404u, "RetractableLensWarning", "Retractable Lens Warning", 3040, SettingGroups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", trtl) },
            { 118899u, new ttrrtt(118899u, "PowerZoomPosition", "Power zoom position", 3045, SettingGroups.Lens, tltrlt.r, tltltl.r, "Drive position of a power zoom lens (PZ2 command support)") },
            { 53516u, new ttrrtt(53516u, "USBSpeed", "USB Speed", 3050, SettingGroups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB", rlrtr) },
            { 53550u, new ttrrtt(53550u, "ConnectionPath", "Connection Path", 3060, SettingGroups.USB, tltrlt.r, tltltl.r, "Connection path for PTP communication", rlrtt) },
            { 53693u, new ttrrtt(53693u, "LiveViewZoomArea", "Live view zoom area", 3120, SettingGroups.LiveView, tltrlt.l, tltltl.t, "Zoom-area of the live view image", rltrr) },
            { 53670u, new ttrrtt(53670u, "LiveViewSelector", "Live view selector", 3140, SettingGroups.LiveView, tltrlt.l, tltltl.t, "State of live view mode", ttlr) },
            { 53688u, new ttrrtt(53688u, "CameraLiveViewStatus", "Camera Live View Status", 3070, SettingGroups.LiveView, tltrlt.r, tltltl.r, "Status of the live view in the camera", rltll) },
            { 53666u, new ttrrtt(53666u, "RemoteLiveViewStatus", "Remote Live View Status", 3080, SettingGroups.LiveView, tltrlt.r, tltltl.r, "Status of the remote live view", rltlr) },
            { 53691u, new ttrrtt(53691u, "LiveViewImageStatus", "Live View Image Status", 3090, SettingGroups.LiveView, tltrlt.r, tltltl.r, "Status of the live view image acquired by the GetLiveViewImage command", rltlt) },
            { 53676u, new ttrrtt(53676u, "LiveViewImageSize", "Live View Image Size", 3100, SettingGroups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViewImage command", ttrl) },
            { 53692u, new ttrrtt(53692u, "LiveViewImageCompression", "Live View Image Compression", 3110, SettingGroups.LiveView, tltrlt.r, tltltl.l, "Quality of the live view image acquired by the GetLiveViewImage command", rltrl) },
            { 53668u, new ttrrtt(53668u, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 3130, SettingGroups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition") },
            { 54278u, new ttrrtt(54278u, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 3210, SettingGroups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session") },
            { 54279u, new ttrrtt(54279u, "PerceivedDeviceType", "Perceived Device Type", 3220, SettingGroups.MTP, tltrlt.r, tltltl.r, "Type of the device") },
            { 54019u, new ttrrtt(54019u, "UseDeviceStageFlag", "Use Device Stage Flag", 3230, SettingGroups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
            { 56321u, new ttrrtt(56321u, "StorageID", "Storage ID", 3240, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", tttr) },
            { 56322u, new ttrrtt(56322u, "ObjectFormat", "Object Format", 3250, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", tttt) },
            { 56323u, new ttrrtt(56323u, "ProtectionStatus", "Protection Status", 3260, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", lllll) },
            { 56324u, new ttrrtt(56324u, "ObjectSize", "Object Size", 3270, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes") },
            { 56327u, new ttrrtt(56327u, "ObjectFilename", "Object Filename", 3280, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
            { 56328u, new ttrrtt(56328u, "DateCreated", "Date Created", 3290, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation") },
            { 56329u, new ttrrtt(56329u, "DateModified", "Date Modified", 3300, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update") },
            { 56331u, new ttrrtt(56331u, "ParentObject", "Parent Object", 3310, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object") },
            { 56333u, new ttrrtt(56333u, "Hidden", "Hidden", 3320, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", llllr) },
            { 56385u, new ttrrtt(56385u, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 3330, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)") },
            { 56388u, new ttrrtt(56388u, "Name", "Name", 3340, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
            { 56449u, new ttrrtt(56449u, "RepresentativeSampleFormat", "Representative Sample Format", 3350, SettingGroups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image") },
            { 56450u, new ttrrtt(56450u, "RepresentativeSampleSize", "Representative Sample Size", 3360, SettingGroups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes") },
            { 56451u, new ttrrtt(56451u, "RepresentativeSampleHeight", "Representative Sample Height", 3370, SettingGroups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels") },
            { 56452u, new ttrrtt(56452u, "RepresentativeSampleWidth", "Representative Sample Width", 3380, SettingGroups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels") },
            { 56454u, new ttrrtt(56454u, "RepresentativeSampleData", "Representative Sample Data", 3390, SettingGroups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data") },
            { 56455u, new ttrrtt(56455u, "Width", "Width", 3400, SettingGroups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels") },
            { 56456u, new ttrrtt(56456u, "Height", "Height", 3410, SettingGroups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels") },
            { 56458u, new ttrrtt(56458u, "Rating", "Rating", 3420, SettingGroups.ImageInformation, tltrlt.rt, tltltl.l, "This indicates the rating of the object") },
            { 56531u, new ttrrtt(56531u, "ImageBitDepth", "Image Bit Depth", 3430, SettingGroups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", llllt) },
            { 56457u, new ttrrtt(56457u, "Duration", "Duration", 3440, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec") },
            { 56979u, new ttrrtt(56979u, "SampleRate", "Sample Rate", 3450, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", lllrl) },
            { 56980u, new ttrrtt(56980u, "NumberOfChannels", "Number Of Channels", 3460, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", lllrr) },
            { 56981u, new ttrrtt(56981u, "AudioBitDepth", "Audio Bit Depth", 3465, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit depth of the object", ttrlt) },
            { 56983u, new ttrrtt(56983u, "ScanType", "Scan Type", 3470, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", lllrt) },
            { 56986u, new ttrrtt(56986u, "AudioBitRate", "Audio Bit Rate", 3480, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object") },
            { 56987u, new ttrrtt(56987u, "VideoFourCCCode", "Video FourCC Code", 3490, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", llltl) },
            { 56988u, new ttrrtt(56988u, "VideoBitRate", "Video Bit Rate", 3500, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of bits of the object processed per sec") },
            { 56989u, new ttrrtt(56989u, "FramesPerThousandSeconds", "Frames per thousand seconds", 3510, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the frame rate of the object") },
        };
    }
    #endregion
}
