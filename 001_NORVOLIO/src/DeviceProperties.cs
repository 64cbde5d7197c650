/*
 * Builds, once for the type, the static lookup tables that turn raw camera property values into
 * display labels, and then the DataStates registry that describes each camera property by its
 * numeric code. The first part assigns one Dictionary<object, string> per setting, mapping a raw
 * value to its label. The second part creates a DeviceProperty for each code, passing a name, a
 * caption, a number, a Groups section, a CaptureType, an Access level, a description, and then one
 * of the tables above, a formatter object or nothing. DataStates reads the tables while its
 * entries are being created, so every table it passes must be assigned earlier in the static
 * constructor.
 */
using System.Collections.Generic;
using NORVOLIO.Cameras.Settings;
using static NORVOLIO.Cameras.Settings.Setting;

internal partial class DeviceProperties : DevicePropertiesBase
{
    /// <summary>
    /// Runs once, before the class's static members are first used or the first instance is
    /// created. Any exception thrown here leaves the type unusable for the rest of the process,
    /// because later accesses throw TypeInitializationException. One example is a duplicate key in
    /// a collection initializer, which Dictionary.Add rejects with ArgumentException.
    /// </summary>
    static DeviceProperties()
    {
        // Keys here are strings of the form width x height, unlike every other table in this
        // constructor except ImageSizeDXValues, so a lookup only matches when it passes a string.
        // The megapixel figure in each label is width times height: 6048 × 4032 = 24,385,536
        // pixels, shown as 24.4 M. Each size letter appears four times, once for each image area
        // FX, DX, 1:1 and 16:9. The table is bound to ImageSize (0x5003).
        ImageSizeValues = new Dictionary<object, string>()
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
        // Holds only the three DX rows of ImageSizeValues, under the same string keys, so a DX
        // value has a label in either table. Example: 2976 × 1992 = 5,928,192 pixels, labelled 5.9
        // M. The table is bound to ImageSizeDX (0x1D042), and its switch is EnableDXImageSize
        // (0x1D041).
        ImageSizeDXValues = new Dictionary<object, string>()
        {
            { "3984x2656", "Size L (3984x2656; 10.6 M)" },
            { "2976x1992", "Size M (2976x1992; 5.9 M)" },
            { "1984x1328", "Size S (1984x1328; 2.6 M)" },
        };
        // Keys 0–5 are the JPEG-only qualities. Keys 8–13 repeat them with RAW, each RAW+JPEG key
        // being its JPEG key plus 8: FINE is 4 on its own and 12 with RAW. Within each pair the
        // odd key is the ★ variant. Key 7 is RAW alone, and key 6 has no row, so a raw value of 6
        // has no label. The table is bound to CompressionSetting (0x5004).
        CompressionSettingValues = new Dictionary<object, string>()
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
        // Codes fall into two bands: the small values 2 and 4–7, and a block starting at 32784.
        // Values such as 3, or any value between 7 and 32784, have no label. The modes shared with
        // video use these same codes in MovieWhiteBalanceValues. The table is bound to
        // WhiteBalance (0x5005).
        WhiteBalanceValues = new Dictionary<object, string>()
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
        // Uses a scheme with 1 for MF and codes from 32784 upward for the AF modes, and is bound
        // to the read-only FocusMode (0x500A). StillFocusModeValues and MovieFocusModeValues label
        // the same modes with different codes (AF-S is 0 there). A raw value therefore only has
        // the meaning shown here when it comes from this property.
        FocusModeValues = new Dictionary<object, string>()
        {
            { 1, "Manual focus (MF)" },
            { 32784, "Single AF (AF-S)" },
            { 32785, "Continuous AF (AF-C)" },
            { 32786, "AF mode auto-switch (AF-A)" },
            { 32787, "Full time AF (AF-F)" },
        };
        // The modes are keyed 2–4 plus 32784 for highlight-weighted metering.
        // MovieExposureMeteringModeValues uses the same codes but has no row for 4 (spot). The
        // table is bound to ExposureMeteringMode (0x500B).
        ExposureMeteringModeValues = new Dictionary<object, string>()
        {
            { 2, "Center-weighted metering" },
            { 3, "Matrix metering" },
            { 4, "Spot metering" },
            { 32784, "Highlight-weighted metering" },
        };
        // Keys are 2 and 4 plus the block 32784–32787; 1 and 3 have no label. The table is bound
        // to FlashMode (0x500C).
        FlashModeValues = new Dictionary<object, string>()
        {
            { 2, "Flash off" },
            { 4, "Red-eye reduction" },
            { 32784, "Fill flash" },
            { 32785, "Slow sync" },
            { 32786, "Rear-curtain sync" },
            { 32787, "Slow sync + red-eye" },
        };
        // Keys 1–4 are the M, P, A and S modes. The codes 32784, 32792, 32848 and 32849 are the
        // auto, scene and two user positions. The chosen scene has its own property, SceneMode
        // (0xD0F9), which uses SceneModeValues. The table is bound to ExposureProgramMode
        // (0x500E).
        ExposureProgramModeValues = new Dictionary<object, string>()
        {
            { 1, "[M] Manual" },
            { 2, "[P] Program auto" },
            { 3, "[A] Aperture priority auto" },
            { 4, "[S] Shutter priority auto" },
            { 32784, "[AUTO] Auto" },
            { 32792, "[SCENE] Scene mode" },
            { 32848, "[U1] User mode 1" },
            { 32849, "[U2] User mode 2" },
        };
        // From 100 upward each key is the ISO number itself, so the label is just the key as text;
        // only 50, 64 and 80 carry Lo labels. The series follows the usual third-stop ISO steps
        // (100, 125, 160, 200 …) up to 64000. ExposureIndexExValues repeats every row here and
        // adds Hi rows above 64000.
        ExposureIndexValues = new Dictionary<object, string>()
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
        // Matches ExposureIndexValues row for row from 50 to 64000, then adds four Hi rows: 80000
        // (Hi 0.3), 102400 (Hi 0.7), 128000 (Hi 1.0) and 204800 (Hi 1.7). The two tables are
        // separate dictionary instances, so an edit to a shared row has to be made in both. This
        // table is bound to ExposureIndexEx (0xD0B4).
        ExposureIndexExValues = new Dictionary<object, string>()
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
        // Has the same rows as ExposureIndexExValues from 200 upward. The Lo values and 100–160
        // are absent, so a maximum below 200 has no label. The table is bound to ISOAutoHighLimit
        // (0xD183).
        ISOAutoHighLimitValues = new Dictionary<object, string>()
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
        // Copies ISOAutoHighLimitValues and adds uint.MaxValue for "Same as without flash". Every
        // other key is a boxed int, while this one is a boxed uint. Dictionary<object, string>
        // with the default comparer calls Equals on the boxed value, and a boxed int never equals
        // a boxed uint. A lookup therefore finds a row only when the key it passes has the same
        // runtime type as the stored key. The table is bound to FlashISOAutoHighLimit (0xD199).
        FlashISOAutoHighLimitValues = new Dictionary<object, string>()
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
        // Keys are thousandths of an EV, with thirds truncated: +1/3 EV is 333, +2/3 EV is 666,
        // and +4 2/3 EV is 4666, which the label rounds to +4.7. Rows run from +5.0 down to -5.0,
        // mixing 1/3 and 1/2 EV steps. A value between two listed steps, such as 100, has no
        // label. The table is bound to ExposureBiasCompensation (0x5010).
        ExposureBiasCompensationValues = new Dictionary<object, string>()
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
        // Codes are 1 and 2 plus a block from 32784 upward. The two highest keys, 33039 and 33054,
        // carry C15 and C30. Unlisted codes in between, such as 32786, have no label. The table is
        // bound to the release mode property StillCaptureMode (0x5013).
        StillCaptureModeValues = new Dictionary<object, string>()
        {
            { 1, "Single-frame" },
            { 2, "Continuous H" },
            { 32784, "Continuous L" },
            { 32785, "Self-timer" },
            { 32793, "Continuous H (extended)" },
            { 33039, "C15" },
            { 33054, "C30" },
        };
        // Image areas are keyed 0, 2, 4 and 5; 1 and 3 have no label. These are the four areas
        // that ImageSizeValues lists for each size letter. The table is bound to CaptureAreaCrop
        // (0xD030). MovieCaptureAreaCropValues keeps 0 and 2 for its two video areas.
        CaptureAreaCropValues = new Dictionary<object, string>() { { 0, "FX" }, { 2, "DX" }, { 4, "1:1" }, { 5, "16:9" } };
        // Switch for EnableDXImageSize (0x1D041), which decides whether the separate ImageSizeDX
        // property and its three-row table come into play.
        EnableDXImageSizeValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Only 0, 3 and 4 have rows. Here the ★ variant has the lower code (3), whereas in
        // CompressionSettingValues the ★ variant is the odd, higher key of each pair. The table is
        // bound to RawCompressionType (0xD016).
        RawCompressionTypeValues = new Dictionary<object, string>() { { 0, "Lossless compressed" }, { 3, "High efficiency★" }, { 4, "High efficiency" } };
        // Off is 0 and On is 1 for ISOAutoControl (0xD054). ISOAutoSettingValues uses the opposite
        // codes for the same two labels.
        ISOAutoControlValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Each key packs a shutter time as numerator × 65536 + denominator. 1/4000 sec. is 65536 +
        // 4000 = 69536; 1 sec. is 65536 + 1 = 65537; 30 sec. is 30 × 65536 + 1 = 1966081. 1/2.5
        // sec. is written as 10/25, giving 10 × 65536 + 25 = 655385, and 1/1.6 sec. is 10 × 65536
        // + 16 = 655376. uint.MaxValue stands for Auto and is the only boxed uint among boxed
        // ints, so the type rule noted at FlashISOAutoHighLimitValues applies. The table is bound
        // to ISOAutoShutterTime (0xD164).
        ISOAutoShutterTimeValues = new Dictionary<object, string>()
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
            { 131073, "2 sec." },
            { 262145, "4 sec." },
            { 524289, "8 sec." },
            { 983041, "15 sec." },
            { 1966081, "30 sec." },
            { uint.MaxValue, "Auto" },
        };
        // Three auto white-balance variants keyed 0–2, for WbAutoType (0xD141).
        // MovieWbAutoTypeValues holds the same rows for the video menu.
        WbAutoTypeValues = new Dictionary<object, string>() { { 0, "Keep overall atmosphere" }, { 1, "Keep warm lighting colors" }, { 2, "Keep white" } };
        // Keys start at 3, so 0–2 have no label. The table is bound to WbFluorescentType (0xD14F),
        // and MovieWbFluorescentTypeValues repeats the rows for video.
        WbFluorescentTypeValues = new Dictionary<object, string>() { { 3, "White fluorescent lamp" }, { 4, "Day white fluorescent lamp" }, { 5, "Daylight fluorescent lamp" } };
        // Key N selects preset slot d-N, from 1 to 6; there is no 0. Each photo slot has its own
        // value, fine-tune, comment and protection property in the registry. Those codes are not
        // contiguous: the values for d-1 to d-4 are 0xD026–0xD029, but those for d-5 and d-6 are
        // 0xD03E and 0xD03F.
        WbPresetDataNoValues = new Dictionary<object, string>()
        {
            { 1, "d-1" },
            { 2, "d-2" },
            { 3, "d-3" },
            { 4, "d-4" },
            { 5, "d-5" },
            { 6, "d-6" },
        };
        // The first of six separate Off/On tables, one per photo preset slot, each bound to that
        // slot's protection property: d-1 at 0xD158, d-2 0xD159, d-3 0xD15A, d-4 0xD15C, d-5
        // 0xD03C, d-6 0xD03D. They have equal contents but are distinct dictionary instances, so
        // changing one does not change the others.
        WbPresetProtect1Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        WbPresetProtect2Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        WbPresetProtect3Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        WbPresetProtect4Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        WbPresetProtect5Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        WbPresetProtect6Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Keys 0 and 1 are sRGB and Adobe RGB. 100 is BT.2100, which the label limits to ToneMode
        // being HLG, key 2 in ToneModeValues (property 0x1D01C). The table is bound to ColorSpace
        // (0xD032).
        ColorSpaceValues = new Dictionary<object, string>() { { 0, "sRGB" }, { 1, "Adobe RGB" }, { 100, "BT.2100 (Only when the ToneMode property is [HLG])" } };
        // Levels are 2–5, with 0 for Off and 65535 for Auto; 1 has no label. The same 2–5 codes
        // name the target level in ADLBracketingStepValues. MovieActiveDLightingValues has the
        // levels but no Auto row. This table is bound to Active-D-Lighting (0xD14E).
        ActiveDLightingValues = new Dictionary<object, string>()
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra High" },
            { 65535, "Auto" },
        };
        // Plain switch for long exposure NR (0xD06B). The high-ISO table that follows uses levels
        // 2–4 rather than a single On.
        NoiseReductionValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Uses 0 for Off, then 2, 3 and 4 for Low, Normal and High; 1 has no label.
        // VignetteControlValues, SkinSofteningValues and their movie copies share these level
        // codes.
        NoiseReductionHiIsoValues = new Dictionary<object, string>() { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" } };
        // Same 0/2/3/4 level scheme, bound to VignetteControl (0xD0F7). MovieVignetteControlValues
        // is identical.
        VignetteControlValues = new Dictionary<object, string>() { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" } };
        DiffractionCompensationValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        AutoDistortionValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Switch for FlickerReductionSetting (0xD0B7). It is separate from the high-frequency
        // option in the next table and from the video-side DecreaseFlickerValues.
        FlickerReductionSettingValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // The On label refers to shutter speed fine-tuning. The speed the camera actually uses is
        // reported by the read-only FlickerReductionShutterSpeed (0x1D03D), through a formatter
        // rather than a table.
        HighFrequencyFlickerReductionValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On (shutter speed fine-tuning)" } };
        // The live-view focus mode for StillFocusMode (0xD061) uses the codes 0, 1, 4 and 5. In
        // FocusModeValues the same modes use 1 for MF and 32784 for AF-S. MovieFocusModeValues
        // shares 0, 1 and 4 with this table.
        StillFocusModeValues = new Dictionary<object, string>()
        {
            { 0, "Single AF (AF-S)" },
            { 1, "Continuous AF (AF-C)" },
            { 4, "Manual focus (MF)" },
            { 5, "AF mode auto-switch (AF-A)" },
        };
        // AF-area modes for StillFocusMeteringMode (0xD05D) are keyed 2 plus a block from 32784.
        // Gaps such as 32789, 32790 and 32794–32797 have no label. The C1 and C2 wide areas
        // (32798, 32799) have their sizes in WideAreaAFC1 and WideAreaAFC2 (0x1D046, 0x1D047).
        // MovieFocusMeteringModeValues reuses the single-point, auto-area and wide-area codes.
        StillFocusMeteringModeValues = new Dictionary<object, string>()
        {
            { 2, "Dynamic-area AF (S)" },
            { 32784, "Single-point AF" },
            { 32785, "Auto-area AF" },
            { 32786, "3D-Tracking" },
            { 32787, "Dynamic-area AF(M)" },
            { 32788, "Dynamic-area AF(L)" },
            { 32791, "Pinpoint AF" },
            { 32792, "Wide-area AF (S)" },
            { 32793, "Wide-area AF (L)" },
            { 32798, "Wide-area AF (C1)" },
            { 32799, "Wide-area AF (C2)" },
        };
        // Subjects are keyed 0–8 with no row for 7. MovieAFSubjectDetectionValues carries the same
        // rows in its own instance. This table is bound to AFSubjectDetection (0x1D005).
        AFSubjectDetectionValues = new Dictionary<object, string>()
        {
            { 0, "Off" },
            { 1, "Auto" },
            { 2, "People" },
            { 3, "Animal" },
            { 4, "Vehicle" },
            { 5, "Birds" },
            { 6, "Airplanes" },
            { 8, "Fish" },
        };
        // Codes 0–2 for photo vibration reduction (0xD138). MovieVibrationReductionValues adds 100
        // for deferring to this photo setting.
        VibrationReductionValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "Normal" }, { 2, "Sports" } };
        // Switch for LinkVRToFocusPoint (0x1D03C), which sits beside VibrationReduction in the
        // registry.
        LinkVRToFocusPointValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Five bracketing kinds keyed 0–4 for BracketingType (0xD078). Each kind's settings live
        // in the Bracketing group: AE uses AEBracketingStep and AEBracketingPattern, WB uses
        // WBBracketingStep and WBBracketingPattern, and ADL uses ADLBracketingPattern and
        // ADLBracketingStep.
        BracketingTypeValues = new Dictionary<object, string>()
        {
            { 0, "AE & flash" },
            { 1, "AE only" },
            { 2, "Flash only" },
            { 3, "WB bracketing" },
            { 4, "ADL bracketing" },
        };
        // On (series) is 257, which is the single-photo On code 1 plus 256.
        // PixelShiftShootingModeValues and ProductReviewModeValues use 257 the same way for their
        // second On variant. This table is bound to HDRMode (0xD130).
        HDRModeValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On (single photo)" }, { 257, "On (series)" } };
        // Levels 2–5 use the same codes as ActiveDLightingValues, including 65535 for Auto. There
        // is no Off row, because switching HDR off is done through HDRModeValues.
        HDRStrengthValues = new Dictionary<object, string>()
        {
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra high" },
            { 65535, "Auto" },
        };
        // Switch for HDRSaveIndividualImages (0xD133). Its label in the registry mentions NEF, and
        // its description mentions RAW.
        HDRSaveIndividualImagesValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // SDR is 0 and HLG is 2; 1 has no label in this photo table. MovieH265ToneModeValues uses
        // 1 for N-Log and keeps 0 and 2 with these meanings. The ColorSpace value 100 is labelled
        // as valid only when this is HLG.
        ToneModeValues = new Dictionary<object, string>() { { 0, "SDR" }, { 2, "HLG" } };
        // The 0/2/3/4 level scheme for photo skin softening (0x1D017). The movie copy adds 100 for
        // "Same as photo settings".
        SkinSofteningValues = new Dictionary<object, string>() { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" } };
        // Off plus modes 1–3, for PortraitImpressionBalance (0x1D019).
        // MoviePortraitImpressionBalanceValues is identical.
        PortraitImpressionBalanceValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "Mode 1" }, { 2, "Mode 2" }, { 3, "Mode 3" } };
        // Four codec and container choices for MovieFileType (0xD0AF). By their descriptions, the
        // H.265 10-bit type has its tone mode in MovieH265ToneMode (0x1D001), and N-RAW 12-bit has
        // its tone mode in MovieNRaw12bitToneMode (0x1D028).
        MovieFileTypeValues = new Dictionary<object, string>()
        {
            { 2049, "H.264 8-bit(MP4)" },
            { 67584, "H.265 8-bit(MOV)" },
            { 68096, "H.265 10-bit(MOV)" },
            { 134146, "N-RAW 12-bit(NEV)" },
        };
        // Adds N-Log as 1 between SDR (0) and HLG (2), so 0 and 2 mean the same as in the photo
        // ToneModeValues.
        MovieH265ToneModeValues = new Dictionary<object, string>() { { 0, "SDR" }, { 1, "N-Log" }, { 2, "HLG" } };
        // Lists SDR and N-Log only; the HLG code 2 has no label for N-RAW.
        MovieNRaw12bitToneModeValues = new Dictionary<object, string>() { { 0, "SDR" }, { 1, "N-Log" } };
        // FX and DX keep the photo codes 0 and 2. The 1:1 and 16:9 codes from
        // CaptureAreaCropValues have no row here. The table is bound to MovieCaptureAreaCrop
        // (0xD20F).
        MovieCaptureAreaCropValues = new Dictionary<object, string>() { { 0, "FX" }, { 2, "DX" } };
        // Keys 200–51200 match the photo ISO tables, but the labels shift from 64000 upward. Here
        // 64000 is Hi 0.3, 80000 Hi 0.7, 102400 Hi 1.0 and 204800 Hi 2.0. In
        // ISOAutoHighLimitValues, 64000 is plain 64000 and 80000 is Hi 0.3. The same key can
        // therefore name different settings, and its label has to come from the table of the
        // property that produced it (0xD0AE here).
        MovieISOAutoHighLimitValues = new Dictionary<object, string>()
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
        // Switch for automatic ISO in mode M during video (0xD0AD). The fixed value used in that
        // mode comes from MovieExposureIndexValues.
        MovieISOAutoControlValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Video ISO for mode M (0xD1AA) uses a finer series than the photo tables, with keys such
        // as 110, 140 and 11400 that no photo table has. Keys 200–640 carry a Lo label as well.
        // 64000–204800 are Hi settings with the same labels as MovieISOAutoHighLimitValues.
        MovieExposureIndexValues = new Dictionary<object, string>()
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
        // Reuses the photo white-balance codes but drops Flash (7) and adds 32789 for "Same as
        // photo settings"; 32788 still has no label. The table is bound to MovieWhiteBalance
        // (0xD23A).
        MovieWhiteBalanceValues = new Dictionary<object, string>()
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
        // Same rows as WbAutoTypeValues, kept as a separate instance for MovieWbAutoType (0xD211).
        MovieWbAutoTypeValues = new Dictionary<object, string>() { { 0, "Keep overall atmosphere" }, { 1, "Keep warm lighting colors" }, { 2, "Keep white" } };
        // Same rows as WbFluorescentTypeValues, in a separate instance for MovieWbFluorescentType
        // (0xD214).
        MovieWbFluorescentTypeValues = new Dictionary<object, string>() { { 3, "White fluorescent lamp" }, { 4, "Day white fluorescent lamp" }, { 5, "Daylight fluorescent lamp" } };
        // Video preset slots d-1 to d-6 for MovieWbPresetDataNo (0xD21C). Unlike the photo side,
        // each kind of slot property is contiguous in slot order: values 0xD223–0xD228, fine-tunes
        // 0xD229–0xD22E, comments 0xD21D–0xD222 and protections 0xD22F–0xD234.
        MovieWbPresetDataNoValues = new Dictionary<object, string>()
        {
            { 1, "d-1" },
            { 2, "d-2" },
            { 3, "d-3" },
            { 4, "d-4" },
            { 5, "d-5" },
            { 6, "d-6" },
        };
        // As on the photo side, these are six identical Off/On instances, one per video slot
        // protection property, from 0xD22F (d-1) to 0xD234 (d-6).
        MovieWbPresetProtect1Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        MovieWbPresetProtect2Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        MovieWbPresetProtect3Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        MovieWbPresetProtect4Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        MovieWbPresetProtect5Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        MovieWbPresetProtect6Values = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // The levels match ActiveDLightingValues, but there is no 65535 Auto row, so an Auto value
        // read from MovieActive-D-Lighting (0xD23B) has no label. The top level is spelled "Extra
        // high" here and "Extra High" in the photo table.
        MovieActiveDLightingValues = new Dictionary<object, string>()
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra high" },
        };
        // The 0/2/3/4 level scheme for video high ISO NR (0xD236), matching
        // NoiseReductionHiIsoValues.
        MovieNoiseReductionHiIsoValues = new Dictionary<object, string>() { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" } };
        MovieVignetteControlValues = new Dictionary<object, string>() { { 0, "Off" }, { 2, "Low" }, { 3, "Normal" }, { 4, "High" } };
        MovieDiffractionCompensationValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        MovieAutoDistortionValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Mains frequency for video flicker reduction (0xD034): 0 is 50 Hz and 1 is 60 Hz. 255
        // stands for Auto rather than a frequency.
        DecreaseFlickerValues = new Dictionary<object, string>() { { 0, "50 Hz" }, { 1, "60 Hz" }, { 255, "Auto" } };
        // The photo skin-softening levels plus 100 for "Same as photo settings". The 100 code has
        // this defer-to-photo meaning in this table, in MovieVibrationReductionValues and in
        // MovieActivePicCtrlItemValues. MovieWhiteBalanceValues uses 32789 for the same idea.
        MovieSkinSofteningValues = new Dictionary<object, string>()
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 100, "Same as photo settings" },
        };
        MoviePortraitImpressionBalanceValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "Mode 1" }, { 2, "Mode 2" }, { 3, "Mode 3" } };
        // The video counterpart of HighFrequencyFlickerReductionValues for 0x1D032, with the same
        // codes.
        MovieHighFrequencyFlickerReductionValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On (Shutter speed fine-tuning)" } };
        // The photo metering codes without spot (4), for MovieExposureMeteringMode (0xD1AF).
        MovieExposureMeteringModeValues = new Dictionary<object, string>() { { 2, "Center-weighted metering" }, { 3, "Matrix metering" }, { 32784, "Highlight-weighted metering" } };
        // Adds 2 for full-time AF (AF-F) to the 0, 1 and 4 codes shared with StillFocusModeValues;
        // 5 (AF-A) has no video row. FocusModeValues labels AF-F as 32787 instead.
        MovieFocusModeValues = new Dictionary<object, string>()
        {
            { 0, "Single AF (AF-S)" },
            { 1, "Continuous AF (AF-C)" },
            { 2, "Full-time AF (AF-F)" },
            { 4, "Manual focus (MF)" },
        };
        // The single-point, auto-area and four wide-area codes match StillFocusMeteringModeValues.
        // 32819 (subject-tracking AF) appears only in this table. 2, 32786–32788 and 32791 appear
        // only in the photo table.
        MovieFocusMeteringModeValues = new Dictionary<object, string>()
        {
            { 32784, "Single-point AF mode" },
            { 32785, "Auto-area AF mode" },
            { 32792, "Wide-area AF (S)" },
            { 32793, "Wide-area AF (L)" },
            { 32798, "Wide-area AF (C1)" },
            { 32799, "Wide-area AF (C2)" },
            { 32819, "Subject-tracking AF" },
        };
        // Same rows as AFSubjectDetectionValues, kept as a separate instance for
        // MovieAFSubjectDetection (0x1D006).
        MovieAFSubjectDetectionValues = new Dictionary<object, string>()
        {
            { 0, "Off" },
            { 1, "Auto" },
            { 2, "People" },
            { 3, "Animal" },
            { 4, "Vehicle" },
            { 5, "Birds" },
            { 6, "Airplanes" },
            { 8, "Fish" },
        };
        // Video-only switch for AF drive when no subject is detected (0x1D014).
        AFWhenSubjectNotDetectedValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // 1 and 257 are two On variants, with 257 = 256 + 1 as in HDRModeValues. The table is
        // bound to ProductReviewMode (0x1D05F).
        ProductReviewModeValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" }, { 257, "On (customize focus area)" } };
        // Shared by the photo (0x1D03E) and video (0x1D03F) MF subject detection properties. 0
        // turns detection off, and 255 stands for All rather than a size step.
        MFSubjectDetectionAreaValues = new Dictionary<object, string>()
        {
            { 0, "MF subject detection off" },
            { 1, "Wide (S)" },
            { 2, "Wide (L) " },
            { 255, "All" },
        };
        // The photo VR codes 0–2 plus 100 for deferring to the photo value, bound to optical VR
        // for video (0xD1F9). ElectronicVRValues is the separate switch for electronic VR
        // (0xD314).
        MovieVibrationReductionValues = new Dictionary<object, string>()
        {
            { 0, "Off" },
            { 1, "Normal" },
            { 2, "Sports" },
            { 100, "Same as photo settings" },
        };
        ElectronicVRValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Three modes for MovieRecordMicrophoneLevel (0xD0A2). The level used under Manual
        // sensitivity is MovieRecordMicrophoneLevelValue (0xD0A8), which has neither a table nor a
        // formatter here.
        MovieRecordMicrophoneLevelValues = new Dictionary<object, string>() { { 0, "Auto sensitivity" }, { 1, "Manual sensitivity" }, { 2, "Microphone off" } };
        MovieAttenuatorValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Two frequency response ranges for MovieRecordingZone (0xD0AC).
        MovieRecordingZoneValues = new Dictionary<object, string>() { { 0, "Wide range" }, { 1, "Vocal range" } };
        MovieWindNoiseReductionValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // 0 is Off, 1 is On, and 2 is On with HDMI external output. The related CountUpMethod,
        // TimeCodeOrigin and DropFrame properties are 0xD1FC–0xD1FE, right after RecordTimeCodes
        // (0xD1FB).
        RecordTimeCodesValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" }, { 2, "On (with HDMI external output)" } };
        // Count method for time codes (0xD1FC): Rec Run advances only while recording, and Free
        // Run advances continuously.
        CountUpMethodValues = new Dictionary<object, string>() { { 0, "Rec Run" }, { 1, "Free Run" } };
        DropFrameValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        ExternalRecordingControlValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        HiResZoomValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Priority choices for AF-C (0xD048): 0 is Release, 2 is Focus/Release and 3 is Focus. The
        // AF-S table below keeps 0 and 3 with the same meanings and has no 2.
        DynamicAFonAFCValues = new Dictionary<object, string>() { { 0, "Release" }, { 2, "Focus/ Release" }, { 3, "Focus" } };
        DynamicAFonAFSValues = new Dictionary<object, string>() { { 0, "Release" }, { 3, "Focus" } };
        // Number of focus points for EnableAFAreaPoint (0xD08D): 0 uses all points and 1 uses
        // alternating points.
        EnableAFAreaPointValues = new Dictionary<object, string>() { { 0, "All points" }, { 1, "Alternating points" } };
        FocusAreaSelectValues = new Dictionary<object, string>() { { 0, "No wrap" }, { 1, "Wrap" } };
        // Read as sixths of a stop, the keys match their labels: 2/6 is a 1/3 step and 6/6 is a 1
        // step. This is the same 1/6 unit that the registry descriptions give for FlexibleProgram
        // and InternalFlashCompensation.
        IsoStepValues = new Dictionary<object, string>() { { 2, "1/3 step" }, { 6, "1 step" } };
        // The same sixths reading applies: 2 is 1/3, 3 is 1/2 and 6 is a 1 step. The compensation
        // step in brackets stays at 1/3 EV for the 1 step choice.
        ExposureEVStepValues = new Dictionary<object, string>() { { 2, "1/3 step (comp. 1/3 EV)" }, { 3, "1/2 step (comp. 1/2 EV)" }, { 6, "1 step (comp. 1/3 EV)" } };
        // Switch for face detection in matrix metering (0xD09F).
        MatrixMeteringValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // 0 is Small and 1 is Standard. 255 is Average rather than a size, for
        // CenterWeightedExRange (0xD059).
        CenterWeightedExRangeValues = new Dictionary<object, string>() { { 0, "Small" }, { 1, "Standard" }, { 255, "Average" } };
        // Each key equals its frames per second, from 1 to 7, for continuous low speed (0xD068).
        CspeedLowValues = new Dictionary<object, string>()
        {
            { 1, "1 fps" },
            { 2, "2 fps" },
            { 3, "3 fps" },
            { 4, "4 fps" },
            { 5, "5 fps" },
            { 6, "6 fps" },
            { 7, "7 fps" },
        };
        // Keys are tenths of a second: 3 is 0.3 sec. and 10 is 1.0 sec. 0 turns pre-release
        // capture off. The table is bound to 0x1D025.
        PreCapturePreReleaseBurstValues = new Dictionary<object, string>() { { 0, "Off" }, { 3, "0.3 sec." }, { 5, "0.5 sec." }, { 10, "1.0 sec." } };
        // Uses the same tenths: 20 is 2.0 sec. and 30 is 3.0 sec. 255 stands for Maximum, not 25.5
        // sec. The table is bound to 0x1D026.
        PreCapturePostReleaseBurstValues = new Dictionary<object, string>() { { 10, "1.0 sec." }, { 20, "2.0 sec." }, { 30, "3.0 sec." }, { 255, "Maximum" } };
        // 0 is the mechanical shutter, 1 the electronic front-curtain shutter and 2 Auto, for
        // ShutterType (0xD20D).
        ShutterTypeValues = new Dictionary<object, string>() { { 0, "Mechanical shutter" }, { 1, "Electronic front-curtain shutter" }, { 2, "Auto" } };
        ExtendedShutterSpeedsManualValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        NumberingModeValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Top-level choice for ViewMode (0xD17B). By their descriptions, the ease-of-viewing
        // options (0x1D007) and their custom white balance, color temperature, fine-tune, picture
        // control and shadow settings (0x1D008–0x1D00C) sit under key 1.
        ViewModeValues = new Dictionary<object, string>() { { 0, "Priority to shooting settings" }, { 1, "Ease of viewing" } };
        ViewModeShowEffectsOfSettingsValues = new Dictionary<object, string>() { { 0, "Only when flash is not used" }, { 1, "Always" } };
        // Auto or Custom for 0x1D007. The Custom sub-settings are 0x1D008 to 0x1D00C.
        ViewModeEaseOfViewingValues = new Dictionary<object, string>() { { 0, "Auto" }, { 1, "Custom" } };
        // 2 selects the color-temperature path. Its kelvin value is ViewModeWbColorTemp (0x1D009),
        // which has no table, and its fine-tune is ViewModeWbTuneColorTemp (0x1D00A), which uses
        // WbFineTuneFormatter.
        ViewModeWhiteBalanceValues = new Dictionary<object, string>() { { 0, "Use shooting settings" }, { 1, "Auto" }, { 2, "Color temperature setting" } };
        ViewModePictureControlValues = new Dictionary<object, string>() { { 0, "Use shooting settings" }, { 1, "Ease of viewing" } };
        // Each key equals the + step it shows, from 0 (Off) to +3.
        ViewModeBrightenShadowValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "+1" }, { 2, "+2" }, { 3, "+3" } };
        StarlightViewValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Keys use the numerator × 65536 + denominator packing of ISOAutoShutterTimeValues, so
        // 1/200 s is 65536 + 200 = 65736. The Auto FP row is 2147549384u, which is 2^31 + 65736:
        // the same 1/200 value with the top bit of a 32-bit word set. It needs the u suffix
        // because it exceeds int.MaxValue, so it is a boxed uint among boxed ints and the
        // lookup-type rule of FlashISOAutoHighLimitValues applies.
        FlashSyncSpeedValues = new Dictionary<object, string>()
        {
            { 2147549384u, "1/200 s (Auto FP)" },
            { 65736, "1/200 s" },
            { 65696, "1/160 s" },
            { 65661, "1/125 s" },
            { 65636, "1/100 s" },
            { 65616, "1/80 s" },
            { 65596, "1/60 s" },
        };
        // Uses the same packing: 1/60 s is 65536 + 60 = 65596, and 8 s is 8 × 65536 + 1 = 524289.
        // The table is bound to FlashSlowSpeedLimit (0xD075).
        FlashSlowSpeedLimitValues = new Dictionary<object, string>()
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
        // Decides whether exposure compensation acts on the whole frame (0) or only the background
        // (1) when flash is used, for 0xD118.
        ExposureCompFlashUsedValues = new Dictionary<object, string>() { { 0, "Entire frame" }, { 1, "Background only" } };
        AutoFlashIsoSensitivityControlValues = new Dictionary<object, string>() { { 0, "Subject and background" }, { 1, "Subject only" } };
        // What varies in auto bracketing in mode M (0xD079). Every choice includes flash, and keys
        // 0–4 add speed, aperture or ISO to it.
        SelectBracketChangeFactorValues = new Dictionary<object, string>()
        {
            { 0, "Flash/speed" },
            { 1, "Flash/speed/aperture" },
            { 2, "Flash/aperture" },
            { 3, "Flash only" },
            { 4, "Flash/ISO sensitivity" },
        };
        // Two shot orders. 0 starts at the unchanged exposure, and 1 starts on the minus side.
        BracketingOrderValues = new Dictionary<object, string>() { { 0, "[0] -> [-] -> [+]" }, { 1, "[-] -> [0] -> [+]" } };
        FlushBurstPrioritizeValues = new Dictionary<object, string>() { { 0, "Prioritize frame advance rate" }, { 1, "Prioritize precise flash control" } };
        // Photo control locks for shutter speed (0xD112), aperture (0xD113) and focus point
        // (0x1D015, next tables). The three Movie… lock tables repeat them for the video
        // properties 0x1D00F, 0x1D010 and 0x1D016.
        TVLockSettingValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        AVLockSettingValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        FocusPointLockValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        MovieTVLockSettingValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        MovieAVLockSettingValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        MovieFocusPointLockValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Pairs with MovieAfSpeed (0xD17C), whose speed value goes through AFSpeedFormatter rather
        // than a table. 1 limits the speed to recording.
        MovieAfSpeedWhenToApplyValues = new Dictionary<object, string>() { { 0, "Always" }, { 1, "Only while recording" } };
        // 1 lets the mode M video ISO move in 1/6 steps, as the label states, for 0x1D01F.
        MovieExtendedIsoStepManualValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On (1/6 step)" } };
        MovieExtendedShutterSpeedsManualValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        SaveFocusPositionValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Only 0 and 2 have rows; 1 has no label. The table is bound to ImageSensorCleaning
        // (0xD08F).
        ImageSensorCleaningValues = new Dictionary<object, string>() { { 0, "Cleaning off" }, { 2, "Clean at shutdown" } };
        // Controls whether the text in CommentString (0xD090) is attached to images; 0 means not
        // attached.
        EnableCommentValues = new Dictionary<object, string>() { { 0, "Not attached" }, { 1, "Attached" } };
        EnableCopyrightValues = new Dictionary<object, string>() { { 0, "Not attached" }, { 1, "Attached" } };
        // Key N, from 1 to 13, attaches IPTC preset number N; 0 attaches none. The table is bound
        // to IPTCPresetSelect (0xD060).
        IPTCPresetSelectValues = new Dictionary<object, string>()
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
        ShutterSoundEffectValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        SilentModeValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Bound to the slot-empty release lock (0xD08A): 0 reports the release as locked and 1 as
        // enabled.
        EnableShutterValues = new Dictionary<object, string>() { { 0, "Release locked" }, { 1, "Enable release" } };
        ExternalDCInValues = new Dictionary<object, string>() { { 0, "Not connected" }, { 1, "Connected" } };
        // Values 0–3 for the read-only Orientation (0xD10E). 0 also covers a camera that is not
        // held in a fixed orientation.
        OrientationValues = new Dictionary<object, string>()
        {
            { 0, "Landscape or not fixed" },
            { 1, "Portrait (grip side upward)" },
            { 2, "Portrait (grip side downward)" },
            { 3, "Landscape (upside down)" },
        };
        // 0 is card, 1 is SDRAM and 2 is both, for RecordingMedia (0xD10B), which the registry
        // marks writable.
        RecordingMediaValues = new Dictionary<object, string>() { { 0, "Card" }, { 1, "SDRAM" }, { 2, "Card and SDRAM" } };
        // Read-only status (0x1D002) naming the special sequence in progress: 1 is interval timer
        // shooting and 2 is focus shift shooting.
        SpecialShootingModeValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On (interval timer shooting)" }, { 2, "On (focus shift shooting)" } };
        // The first of four read-only lock status tables (AE, AF, FV and AWB), which share 0 for
        // released and 1 for locked. Each one is bound to its own status property: 0xD105, 0xD104,
        // 0xD106 and 0xD12F.
        AELockStatusValues = new Dictionary<object, string>() { { 0, "Lock released" }, { 1, "Locked" } };
        AFLockStatusValues = new Dictionary<object, string>() { { 0, "Lock released" }, { 1, "Locked" } };
        FVLockStatusValues = new Dictionary<object, string>() { { 0, "Lock released" }, { 1, "Locked" } };
        AWBLockStatusValues = new Dictionary<object, string>() { { 0, "Lock released" }, { 1, "Locked" } };
        // Keys are sixths of an EV, as the property description states: -18/6 = -3.0, -9/6 = -1.5,
        // and 4/6 ≈ 0.67, shown as 0.7EV. The range runs from -3.0 to +1.0 EV, and sixths not
        // listed, such as 1 or -1, have no label. The table is bound to InternalFlashCompensation
        // (0xD126).
        InternalFlashCompensationValues = new Dictionary<object, string>()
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
        // Reads as two flags: bit 0 set means the shutter speed blinks and bit 1 set means the
        // aperture blinks, so 3 means both blink. The table is bound to the read-only 0xD1B0.
        ExposureDisplayStatusValues = new Dictionary<object, string>()
        {
            { 0, "Shutter Speed: Normal, Aperture: Normal" },
            { 1, "Shutter Speed: Blinking, Aperture: Normal" },
            { 2, "Shutter Speed: Normal, Aperture: Blinking" },
            { 3, "Shutter Speed: Blinking, Aperture: Blinking" },
        };
        // The codes are inverted compared with most switches here: 0 is On and 1 is Off.
        ExposureIndicateLightupValues = new Dictionary<object, string>() { { 0, "On" }, { 1, "Off" } };
        MonitorOffStatusValues = new Dictionary<object, string>() { { 0, "Not monitor-off" }, { 1, "Monitor-off" } };
        InfoDisplayErrorStatusValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Read-only state of N-Log/HLG output (0xD0BB); 1 means the camera is outputting it.
        MovieLogOutputValues = new Dictionary<object, string>() { { 0, "Off (Not outputting)" }, { 1, "On (Outputting)" } };
        // Switch for EnableBracketing (0xD0C0). It is separate from the choice of bracketing kind
        // made through BracketingTypeValues.
        EnableBracketingValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Keys are sixths of an EV, as in InternalFlashCompensationValues: 9/6 = 1.5 EV, 16/6 ≈
        // 2.67 shown as 2.7 EV, and 18/6 = 3.0 EV.
        AEBracketingStepValues = new Dictionary<object, string>()
        {
            { 2, "0.3 EV" },
            { 3, "0.5 EV" },
            { 4, "0.7 EV" },
            { 6, "1.0 EV" },
            { 8, "1.3 EV" },
            { 9, "1.5 EV" },
            { 10, "1.7 EV" },
            { 12, "2.0 EV" },
            { 14, "2.3 EV" },
            { 15, "2.5 EV" },
            { 16, "2.7 EV" },
            { 18, "3.0 EV" },
        };
        // Each key is 1024 plus its image count: 1027 = 1024 + 3 images and 1033 = 1024 + 9.
        // WBBracketingPatternValues uses the same keys.
        AEBracketingPatternValues = new Dictionary<object, string>()
        {
            { 1027, "3 images (normal, under and over)" },
            { 1029, "5 images (normal, 2 unders and 2 overs)" },
            { 1031, "7 images (normal, 3 unders and 3 overs)" },
            { 1033, "9 images (normal, 4 unders and 4 overs)" },
        };
        // Each key equals its step, from 1 to 3, unlike the sixth-based AE step table.
        WBBracketingStepValues = new Dictionary<object, string>() { { 1, "1 EV" }, { 2, "2 EV" }, { 3, "3 EV" } };
        // Same 1024-plus-count keys and labels as AEBracketingPatternValues, in its own instance,
        // for WBBracketingPattern (0xD0C5).
        WBBracketingPatternValues = new Dictionary<object, string>()
        {
            { 1027, "3 images (normal, under and over)" },
            { 1029, "5 images (normal, 2 unders and 2 overs)" },
            { 1031, "7 images (normal, 3 unders and 3 overs)" },
            { 1033, "9 images (normal, 4 unders and 4 overs)" },
        };
        // Each key equals its number of shots, from 2 to 5. With 2 shots, the level of the second
        // shot comes from ADLBracketingStep (0xD0C7), according to that property's description.
        ADLBracketingPatternValues = new Dictionary<object, string>()
        {
            { 2, "2 shots (Off -> User setting)" },
            { 3, "3 shots (Off -> Low -> Normal)" },
            { 4, "4 shots (Off -> Low -> Normal -> High)" },
            { 5, "5 shots (Off -> Low -> Normal -> High -> Extra High)" },
        };
        // The level reached after Off uses the ActiveDLightingValues codes: 2 (Low) to 5 (Extra
        // High), and 65535 for Auto. The property description limits it to the 2-shot pattern.
        ADLBracketingStepValues = new Dictionary<object, string>()
        {
            { 65535, "Off -> Auto" },
            { 2, "Off -> Low" },
            { 3, "Off -> Normal" },
            { 4, "Off -> High" },
            { 5, "Off -> Extra High" },
        };
        // 257 = 256 + 1 is the series variant, as in HDRModeValues. The table is bound to
        // PixelShiftShootingMode (0x1D045), whose shot count, delay and interval are
        // 0x1D04E–0x1D050.
        PixelShiftShootingModeValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On (single photo)" }, { 257, "On (series)" } };
        ExternalSpeedLightExistValues = new Dictionary<object, string>() { { 0, "Not mounted" }, { 1, "Mounted" } };
        // Keys are 0, 2 and 3; 1 has no label. The table is bound to the read-only
        // ExternalSpeedLightSort (0xD122).
        ExternalSpeedLightSortValues = new Dictionary<object, string>()
        {
            { 0, "Noncommunication" },
            { 2, "New-type communication (with the operating and setting section)" },
            { 3, "New-type communication (without the operating and setting section)" },
        };
        ExternalSpeedLightStatusValues = new Dictionary<object, string>() { { 0, "Not charged" }, { 1, "Ready" } };
        // Flash modes 0–7 of an external flash, reported read-only by 0xD125. Its description ties
        // it to new-type communication, which the sort table reports as 2 or 3.
        NewExternalSpeedLightModeValues = new Dictionary<object, string>()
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
        // Commander mode of the external flash (0xD12D): 0 means stand-alone and 1 means
        // commanding other units.
        ExternalSpeedLightMultiFlashModeValues = new Dictionary<object, string>()
        {
            { 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
            { 1, "Other flash units (Commander mode is valid)" },
        };
        SBIntegrationFlashReadyValues = new Dictionary<object, string>() { { 0, "Uncharged" }, { 1, "Ready" } };
        // 0 covers both no lens and a non-CPU lens, so this value alone cannot tell them apart.
        // The lens data properties in the camera information group describe a mounted CPU lens.
        LensSortValues = new Dictionary<object, string>() { { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" }, { 1, "CPU lens mounted" } };
        RetractableLensWarningValues = new Dictionary<object, string>() { { 0, "(Retractable lens warning) Off" }, { 1, "(Retractable lens warning) On" } };
        // 1 is High-Speed and 2 is Super-Speed; there is no 0.
        USBSpeedValues = new Dictionary<object, string>() { { 1, "High-Speed" }, { 2, "Super-Speed" } };
        // Keys are 0, 2 and 3; 1 has no label. The table is bound to ConnectionPath (0xD12E).
        ConnectionPathValues = new Dictionary<object, string>() { { 0, "USB" }, { 2, "Built-in Wi-Fi" }, { 3, "Wired LAN" } };
        CameraLiveViewStatusValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        RemoteLiveViewStatusValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Tells whether a frame is available from the GetLiveViewImage command. The size and
        // quality of that frame are set through the LiveViewImageSize and LiveViewImageCompression
        // properties.
        LiveViewImageStatusValues = new Dictionary<object, string>() { { 0, "Live view image is not available." }, { 1, "Live view image is available." } };
        // Size classes 1–3, each labelled with its upper pixel bound.
        LiveViewImageSizeValues = new Dictionary<object, string>()
        {
            { 1, "Equivalent to QVGA (up to 320x240)" },
            { 2, "Equivalent to VGA (up to 640x480)" },
            { 3, "Equivalent to XGA (up to 1024x768)" },
        };
        // The key divided by 2 picks the quality tier (0 Basic, 1 Normal, 2 Fine), and an odd key
        // picks quality priority over size. For example, 5 is Fine with quality priority.
        LiveViewImageCompressionValues = new Dictionary<object, string>()
        {
            { 0, "Basic - Size priority" },
            { 1, "Basic - Quality priority" },
            { 2, "Normal - Size priority" },
            { 3, "Normal - Quality priority" },
            { 4, "Fine - Size priority" },
            { 5, "Fine - Quality priority" },
        };
        // Each key equals the zoom-area width in its label, and halving the width doubles the
        // magnification: 720 is 100%, 360 is 200%, 180 is 400% and 1440 is 50%. 0 shows the entire
        // display.
        LiveViewZoomAreaValues = new Dictionary<object, string>()
        {
            { 0, "Entire display" },
            { 180, "Magnification: Ultra-high magnification (400%) Zoom area: 180x120" },
            { 360, "Magnification: High magnification (200%) Zoom area: 360x240" },
            { 720, "Magnification: Actual size (100%) Zoom area: 720x480" },
            { 1440, "Magnification: Low magnification (50%) Zoom area: 1440x960" },
        };
        // 0 is photo mode and 1 is video mode, for LiveViewSelector (0xD1A6).
        LiveViewSelectorValues = new Dictionary<object, string>() { { 0, "Photo mode" }, { 1, "Video mode" } };
        // Uses the same thousandths-of-EV keys as ExposureBiasCompensationValues, but covers only
        // ±3.0 EV. Values from ±3.3 to ±5.0 have no row here.
        MovieExposureBiasCompensationValues = new Dictionary<object, string>()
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
        // Keys fall into bands: 1–11 are the built-in controls and 101–120 are named looks. Custom
        // N is 200 + N for N from 1 to 9, and Cloud N is 300 + N, so 205 is Custom 5. The table is
        // bound to ActivePicCtrlItem (0xD200).
        ActivePicCtrlItemValues = new Dictionary<object, string>()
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
            { 301, "Cloud 1" },
            { 302, "Cloud 2" },
            { 303, "Cloud 3" },
            { 304, "Cloud 4" },
            { 305, "Cloud 5" },
            { 306, "Cloud 6" },
            { 307, "Cloud 7" },
            { 308, "Cloud 8" },
            { 309, "Cloud 9" },
        };
        // Same bands as ActivePicCtrlItemValues, plus 100 for "Same as photography setting", the
        // defer-to-photo code used in the video tables. The table is bound to
        // MovieActivePicCtrlItem (0xD237).
        MovieActivePicCtrlItemValues = new Dictionary<object, string>()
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
            { 301, "Cloud 1" },
            { 302, "Cloud 2" },
            { 303, "Cloud 3" },
            { 304, "Cloud 4" },
            { 305, "Cloud 5" },
            { 306, "Cloud 6" },
            { 307, "Cloud 7" },
            { 308, "Cloud 8" },
            { 309, "Cloud 9" },
        };
        // Only three controls, keyed with the codes they have in ActivePicCtrlItemValues: 1
        // Standard, 4 Monochrome and 7 Flat.
        ActivePicCtrlHlgItemValues = new Dictionary<object, string>() { { 1, "Standard" }, { 4, "Monochrome" }, { 7, "Flat" } };
        // The labels match the arithmetic slot × 65536 + 1: 65537 = 1 × 65536 + 1 is Slot 1, and
        // 131073 = 2 × 65536 + 1 is Slot 2.
        StorageIDValues = new Dictionary<object, string>() { { 65537, "Slot 1" }, { 131073, "Slot 2" } };
        // Object format codes for ObjectFormat (0xDC02), written in decimal. Only these eleven
        // have a label, and any other format code has none.
        ObjectFormatValues = new Dictionary<object, string>()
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
            { 47490, "MP4 Container" },
        };
        ProtectionStatusValues = new Dictionary<object, string>() { { 0, "Protection is not set." }, { 1, "Protection is set." } };
        HiddenValues = new Dictionary<object, string>() { { 0, "Displayed object" }, { 1, "Hidden object" } };
        // Each key equals its bit count.
        ImageBitDepthValues = new Dictionary<object, string>() { { 12, "12bit" }, { 14, "14bit" }, { 24, "24bit" } };
        // Each key is the rate in hertz; 0 means no sound or unknown.
        SampleRateValues = new Dictionary<object, string>()
        {
            { 0, "0 Hz (no sound)/Unknown" },
            { 12000, "12.000 Hz" },
            { 24000, "24.000 Hz" },
            { 48000, "48.000 Hz" },
        };
        // Each key equals its channel count; 0 means no sound or unknown.
        NumberOfChannelsValues = new Dictionary<object, string>() { { 0, "Unused (no sound)/Unknown" }, { 1, "Monaural (1ch)" }, { 2, "Stereo (2ch)" } };
        // Only 0 has a label; any other scan type value has none.
        ScanTypeValues = new Dictionary<object, string>() { { 0, "Unused" } };
        // 0 is labelled as indefinite for the codecs named in its label. The other two keys are
        // the FourCC codes shown in their labels.
        VideoFourCCCodeValues = new Dictionary<object, string>()
        {
            { 0, "Indefinite (ProRes 422 HQ/ProRes RAW/TICO RAW)" },
            { 828601953, "“avc1”" },
            { 828601960, "“hvc1”" },
        };
        // Scenes are keyed 0–9 and 13–17; 10–12 have no label. The table is bound to SceneMode
        // (0xD0F9).
        SceneModeValues = new Dictionary<object, string>()
        {
            { 0, "Night Landscape" },
            { 1, "Party/Indoor" },
            { 2, "Beach/Snow" },
            { 3, "Sunset" },
            { 4, "Dusk/Dawn" },
            { 5, "Pet Portrait" },
            { 6, "Candlelight" },
            { 7, "Blossom" },
            { 8, "Autumn Colors" },
            { 9, "Food" },
            { 13, "Portrait" },
            { 14, "Landscape" },
            { 15, "Child" },
            { 16, "Sports" },
            { 17, "Close Up" },
        };
        // Repeats SceneModeValues and adds 19–23 for P, S, A, M and Auto; 18 has no label. The
        // table is bound to the read-only UserMode (0xD0FC).
        UserModeValues = new Dictionary<object, string>()
        {
            { 0, "Night Landscape" },
            { 1, "Party/Indoor" },
            { 2, "Beach/Snow" },
            { 3, "Sunset" },
            { 4, "Dusk/Dawn" },
            { 5, "Pet Portrait" },
            { 6, "Candlelight" },
            { 7, "Blossom" },
            { 8, "Autumn Colors" },
            { 9, "Food" },
            { 13, "Portrait" },
            { 14, "Landscape" },
            { 15, "Child" },
            { 16, "Sports" },
            { 17, "Close Up" },
            { 19, "P" },
            { 20, "S" },
            { 21, "A" },
            { 22, "M" },
            { 23, "Auto" },
        };
        // The codes are inverted: 0 is On and 1 is Off, the opposite of ISOAutoControlValues. The
        // table is bound to ISOAutoSetting (0xD16A).
        ISOAutoSettingValues = new Dictionary<object, string>() { { 0, "On" }, { 1, "Off" } };
        // Shared by the photo (0xD092) and video (0x1D004) record-orientation properties.
        OrientationSensorModeValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Read-only status (0x1D051); 1 means a pixel-shift sequence is running.
        PixelShiftShootingStatusValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On (during pixel shift shooting)" } };
        MovieBreathingCompensationValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        RECStartEndSoundValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        FocusDisplayAFCValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Switch for FilmGrain (0x1D0A2). Its intensity (0x1D0A3) goes through IntegerFormatter,
        // and its size uses FilmGrainSizeValues.
        FilmGrainValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };
        // Keys run from 1 (Small) to 3 (Large); there is no 0.
        FilmGrainSizeValues = new Dictionary<object, string>() { { 1, "Small" }, { 2, "Medium" }, { 3, "Large" } };
        // Video film grain switch (0x1D0A5). The registry has a video intensity property (0x1D0A6)
        // but no video size property.
        MovieFilmGrainValues = new Dictionary<object, string>() { { 0, "Off" }, { 1, "On" } };

        // Registry keyed by uint property code, where each entry's first constructor argument
        // repeats its key. Codes go above 0xFFFF (for example 0x1D002). CaptureType values are
        // combined with |, as in Video | FineTune. Each formatter is a new instance per entry,
        // while the tables are shared. A duplicate key would make Add throw during type
        // initialization. The fourth argument repeats across entries: 1980 appears three times and
        // 0 is used for every pixel-shift row.
        DataStates = new Dictionary<uint, DeviceProperty>()
            {
                { 0x5001u, new DeviceProperty(0x5001, "BatteryLevel", "Remaining battery level", 10, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "“Remaining battery level” of the camera", new BatteryLevelFormatter()) },
                { 0xD10Eu, new DeviceProperty(0xD10E, "Orientation", "Orientation", 2430, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Orientation information", OrientationValues) },
                { 0xD067u, new DeviceProperty(0xD067, "AngleLevel", "Angle Level", 2630, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Level angle information of the camera", new AngleLevelFormatter()) },
                { 0xD07Du, new DeviceProperty(0xD07D, "AngleLevelPitching", "Angle Level Pitching", 2640, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Level angle information (pitching) of the camera", new AngleLevelFormatter()) },
                { 0xD07Eu, new DeviceProperty(0xD07E, "AngleLevelYawing", "Angle Level Yawing", 2650, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Level angle information (yawing) of the camera", new AngleLevelFormatter()) },
                { 0xD1F1u, new DeviceProperty(0xD1F1, "ExposureRemaining", "Exposure Remaining", 2460, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Number of frames that can be recorded on the card") },
                { 0xD1B4u, new DeviceProperty(0xD1B4, "ContinuousShootingCount", "Continuous Shooting Count", 2470, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Number of frames that can be recorded in continuous shooting by the command") },
                { 0x1D002u, new DeviceProperty(0x1D002, "SpecialShootingMode", "Special Shooting Mode", 2480, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Shooting status of interval timer shooting and focus shift shooting", SpecialShootingModeValues) },
                { 0x1D051u, new DeviceProperty(0x1D051, "PixelShiftShootingStatus", "Pixel Shift Shooting Status", 2481, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Pixel shift shooting status", PixelShiftShootingStatusValues) },
                { 0xD105u, new DeviceProperty(0xD105, "AELockStatus", "Auto Exposure (AE) Lock Status", 2490, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "AE lock status", AELockStatusValues) },
                { 0xD104u, new DeviceProperty(0xD104, "AFLockStatus", "AutoFocus (AF) Lock Status", 2500, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "AF lock status", AFLockStatusValues) },
                { 0xD106u, new DeviceProperty(0xD106, "FVLockStatus", "Flash Value (FV) Lock Status", 2510, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "FV lock status", FVLockStatusValues) },
                { 0xD12Fu, new DeviceProperty(0xD12F, "AWBLockStatus", "AWB Lock Status", 2520, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "AWB lock status", AWBLockStatusValues) },
                { 0x1D03Du, new DeviceProperty(0x1D03D, "FlickerReductionShutterSpeed", "Flicker reduction shutter speed", 2540, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Shutter speed for high frequency flicker reduction set in the camera", new FlickerReductionShutterSpeedFormatter()) },
                { 0xD0BEu, new DeviceProperty(0xD0BE, "RemainingExposureTime", "Remaining Exposure Time", 2550, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Remaining exposure time for photo shooting") },
                { 0xD109u, new DeviceProperty(0xD109, "FlexibleProgram", "Flexible Program", 2560, Groups.CameraInformation, CaptureType.Default, Access.ReadAndWriteStated, "Program shift value in units of 1/6 EV") },
                { 0xD0B5u, new DeviceProperty(0xD0B5, "ISOControlSensitivity", "ISO Control Sensitivity", 2580, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "ISO sensitivity that is controlled by the camera") },
                { 0xD1B0u, new DeviceProperty(0xD1B0, "ExposureDisplayStatus", "Exposure Display Status", 2590, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Display status of the shutter speed and the aperture value in the camera", ExposureDisplayStatusValues) },
                { 0xD1B1u, new DeviceProperty(0xD1B1, "ExposureIndicateStatus", "Exposure Indicate Status", 2600, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Display value of the indicator in units of 1/6 EV", new SixthEvFormatter()) },
                { 0xD1B3u, new DeviceProperty(0xD1B3, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2610, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Indicator display On/Off", ExposureIndicateLightupValues) },
                { 0xD1BAu, new DeviceProperty(0xD1BA, "MonitorOffStatus", "Monitor Off Status", 2620, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Camera monitor off state", MonitorOffStatusValues) },
                { 0xD102u, new DeviceProperty(0xD102, "WarningStatus", "Warning Status", 2660, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Camera warning information") },
                { 0xD1B2u, new DeviceProperty(0xD1B2, "InfoDisplayErrorStatus", "Info Display Error Status", 2670, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Error display status of the INFO display on the monitor", InfoDisplayErrorStatusValues) },
                { 0xD0A4u, new DeviceProperty(0xD0A4, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2680, Groups.CameraInformation, CaptureType.Both_Photo_Video | CaptureType.Video, Access.ReadOnly, "Video recording prohibition condition") },
                { 0xD0BBu, new DeviceProperty(0xD0BB, "MovieLogOutput", "Movie Log Output", 2700, Groups.CameraInformation, CaptureType.Video, Access.ReadOnly, "State of N-log/HDR(HLG) control in the camera", MovieLogOutputValues) },
                { 0xD0E1u, new DeviceProperty(0xD0E1, "LensSort", "Lens Sort", 2960, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Mounting status of the CPU lens", LensSortValues) },
                { 0xD0E7u, new DeviceProperty(0xD0E7, "LensTypeML", "Lens Type (Mirrorless)", 2970, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Information on the ML lens") },
                { 0xD0E2u, new DeviceProperty(0xD0E2, "LensTypeF", "Lens Type (F-mount)", 2980, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Information on the F-CPU lens") },
                { 0xD0E0u, new DeviceProperty(0xD0E0, "LensID", "Lens ID", 2990, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "ID of the CPU lens") },
                { 0xD0E3u, new DeviceProperty(0xD0E3, "LensFocalMin", "Lens Min Focal Length", 3000, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Focal length at the Wide-end with the CPU lens mounted", new FocalLengthFormatter()) },
                { 0xD0E4u, new DeviceProperty(0xD0E4, "LensFocalMax", "Lens Max Focal Length", 3010, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Focal length at the Tele-end with the CPU lens mounted", new FocalLengthFormatter()) },
                { 0xD0E5u, new DeviceProperty(0xD0E5, "LensApatureMin", "Lens Min (Widest) Aperture", 3020, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ApertureFormatter()) },
                { 0xD0E6u, new DeviceProperty(0xD0E6, "LensApatureMax", "Lens Max (Narrowest) Aperture", 3030, Groups.CameraInformation, CaptureType.Default, Access.ReadOnly, "Maximum aperture value at the Tele-end with the CPU lens mounted", new ApertureFormatter()) },
                { 0xD10Bu, new DeviceProperty(0xD10B, "RecordingMedia", "Recording Media", 2440, Groups.CameraInformation, CaptureType.Both_Photo_Video, Access.ReadAndWritable, "Recording destination of the images", RecordingMediaValues) },
                { 0xD15Bu, new DeviceProperty(0xD15B, "ActiveFolder", "Active Folder", 2690, Groups.CameraInformation, CaptureType.Both_Photo_Video, Access.ReadOnly, "Folder number of the recording location") },

                { 0xD030u, new DeviceProperty(0xD030, "CaptureAreaCrop", "Image area - Choose image area", 280, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Image area - Image area setting” in the photo shooting menu", CaptureAreaCropValues) },
                { 0x1D01Cu, new DeviceProperty(0x1D01C, "ToneMode", "Tone Mode", 920, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Tone Mode” in the photo shooting menu", ToneModeValues) },
                { 0x5004u, new DeviceProperty(0x5004, "CompressionSetting", "Image quality mode", 30, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Image quality mode” that is set in the camera", CompressionSettingValues) },
                { 0xD16Au, new DeviceProperty(0xD16A, "ISOAutoSetting", "Auto ISO sensitivity", 325, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "Auto setting for “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu when not in P, S, A or M", ISOAutoSettingValues) },
                { 0x5003u, new DeviceProperty(0x5003, "ImageSize", "Image size", 20, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Image size” in the photo shooting menu", ImageSizeValues) },
                { 0x1D041u, new DeviceProperty(0x1D041, "EnableDXImageSize", "Enable DX Image Size", 290, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Image size - Enable image size (DX)” in the photo shooting menu", EnableDXImageSizeValues) },
                { 0x1D042u, new DeviceProperty(0x1D042, "ImageSizeDX", "Image Size (DX)", 300, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Image size - Image size (DX)” in the photo shooting menu", ImageSizeDXValues) },
                { 0xD016u, new DeviceProperty(0xD016, "RawCompressionType", "NEF (RAW) recording: Compression type", 310, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“NEF (RAW) recording” in the photo shooting menu", RawCompressionTypeValues) },
                { 0xD0B4u, new DeviceProperty(0xD0B4, "ExposureIndexEx", "ISO sensitivity (Extended)", 320, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“ISO sensitivity” that is set in the camera", ExposureIndexExValues) },
                { 0xD054u, new DeviceProperty(0xD054, "ISOAutoControl", "Auto ISO sensitivity control", 330, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", ISOAutoControlValues) },
                { 0xD183u, new DeviceProperty(0xD183, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 340, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", ISOAutoHighLimitValues) },
                { 0xD199u, new DeviceProperty(0xD199, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 350, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", FlashISOAutoHighLimitValues) },
                { 0xD164u, new DeviceProperty(0xD164, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 360, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", ISOAutoShutterTimeValues) },
                { 0xD1F4u, new DeviceProperty(0xD1F4, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 370, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new ShutterTimeCorrectionFormatter()) },
                { 0x5005u, new DeviceProperty(0x5005, "WhiteBalance", "White Balance", 40, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“White Balance” that is set in the camera", WhiteBalanceValues) },
                { 0xD200u, new DeviceProperty(0xD200, "ActivePicCtrlItem", "Picture Control", 3180, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "Picture control item whose setting is currently valid", ActivePicCtrlItemValues) },
                { 0x1D01Du, new DeviceProperty(0x1D01D, "ActivePicCtrlHlgItem", "Picture Control (HLG)", 3200, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "Setting of “Picture Control (HLG)” in the photo shooting menu", ActivePicCtrlHlgItemValues) },
                { 0xD032u, new DeviceProperty(0xD032, "ColorSpace", "Color space", 750, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“Color space” in the photo shooting menu", ColorSpaceValues) },
                { 0xD14Eu, new DeviceProperty(0xD14E, "Active-D-Lighting", "Active D-Lighting", 760, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“Active D-Lighting” in the photo shooting menu", ActiveDLightingValues) },
                { 0xD06Bu, new DeviceProperty(0xD06B, "NoiseReduction", "Long exposure NR", 770, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“Long exposure NR” in the photo shooting menu", NoiseReductionValues) },
                { 0xD070u, new DeviceProperty(0xD070, "NoiseReductionHiIso", "High ISO NR", 780, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“High ISO NR” in the photo shooting menu", NoiseReductionHiIsoValues) },
                { 0xD0F7u, new DeviceProperty(0xD0F7, "VignetteControl", "Vignette control", 790, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“Vignette control” in the photo shooting menu", VignetteControlValues) },
                { 0xD0BAu, new DeviceProperty(0xD0BA, "DiffractionCompensation", "Diffraction compensation", 800, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“Diffraction compensation” in the photo shooting menu", DiffractionCompensationValues) },
                { 0xD0F8u, new DeviceProperty(0xD0F8, "AutoDistortion", "Auto distortion control", 810, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Auto distortion control” in the photo shooting menu", AutoDistortionValues) },
                { 0x1D0A2u, new DeviceProperty(0x1D0A2, "FilmGrain", "Film grain", 811, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Film grain settings - Film grain” in the photo shooting menu", FilmGrainValues) },
                { 0x1D0A3u, new DeviceProperty(0x1D0A3, "FilmGrainIntensity", "Film grain: Intensity", 812, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Film grain settings - Intensity” in the photo shooting menu", new IntegerFormatter()) },
                { 0x1D0A4u, new DeviceProperty(0x1D0A4, "FilmGrainSize", "Film grain: Size", 813, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Film grain settings - Size” in the photo shooting menu", FilmGrainSizeValues) },
                { 0x1D017u, new DeviceProperty(0x1D017, "SkinSoftening", "Skin Softening", 930, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Skin Softening” in the photo shooting menu", SkinSofteningValues) },
                { 0x1D019u, new DeviceProperty(0x1D019, "PortraitImpressionBalance", "Portrait Impression Balance", 940, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Portrait Impression Adjustment” in the photo shooting menu", PortraitImpressionBalanceValues) },
                { 0xD0B7u, new DeviceProperty(0xD0B7, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 820, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“Flicker reduction shooting” in the photo shooting menu", FlickerReductionSettingValues) },
                { 0x1D031u, new DeviceProperty(0x1D031, "HighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 830, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“High-frequency flicker reduction shooting” in the photo shooting menu", HighFrequencyFlickerReductionValues) },
                { 0x500Bu, new DeviceProperty(0x500B, "ExposureMeteringMode", "Metering mode", 80, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“Metering mode” that is set in the camera", ExposureMeteringModeValues) },
                { 0x500Cu, new DeviceProperty(0x500C, "FlashMode", "Flash mode", 81, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“Flash mode” that is set in the camera", FlashModeValues) },
                { 0xD126u, new DeviceProperty(0xD126, "InternalFlashCompensation", "Flash Compensation", 2570, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Flash compensation value” of the camera in units of 1/6 EV", InternalFlashCompensationValues) },
                { 0x5013u, new DeviceProperty(0x5013, "StillCaptureMode", "Release mode", 82, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Release mode” that is set in the camera", StillCaptureModeValues) },
                { 0x500Au, new DeviceProperty(0x500A, "FocusMode", "Focus mode", 70, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadOnly, "“Focus mode” that is set in the camera", FocusModeValues) },
                { 0xD061u, new DeviceProperty(0xD061, "StillFocusMode", "Live view focus mode", 840, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWritable, "“Focus mode” in photo shooting", StillFocusModeValues) },
                { 0xD05Du, new DeviceProperty(0xD05D, "StillFocusMeteringMode", "Live view AF-area mode", 850, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“AF-area mode” in photo shooting", StillFocusMeteringModeValues) },
                { 0x1D046u, new DeviceProperty(0x1D046, "WideAreaAFC1", "Wide-area AF (C1) size", 851, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "Focus area size of “AF-area mode - Wide-area AF (C1)” in the photo shooting menu", new AFAreaSizeFormatter()) },
                { 0x1D047u, new DeviceProperty(0x1D047, "WideAreaAFC2", "Wide-area AF (C2) size", 852, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "Focus area size of “AF-area mode - Wide-area AF (C2)” in the photo shooting menu", new AFAreaSizeFormatter()) },
                { 0x1D005u, new DeviceProperty(0x1D005, "AFSubjectDetection", "AF Subject Detection", 860, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Subject detection setting in AF” in the photo shooting menu", AFSubjectDetectionValues) },
                { 0x1D03Eu, new DeviceProperty(0x1D03E, "MFSubjectDetectionArea", "MF Subject Detection Area", 861, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“MF subject detection area” in the photo shooting menu", MFSubjectDetectionAreaValues) },
                { 0xD138u, new DeviceProperty(0xD138, "VibrationReduction", "Vibration Reduction", 870, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Vibration reduction” in the photo setting menu", VibrationReductionValues) },
                { 0x1D03Cu, new DeviceProperty(0x1D03C, "LinkVRToFocusPoint", "Link VR to focus point", 871, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Link VR to focus point” in the photo setting menu", LinkVRToFocusPointValues) },
                { 0xD130u, new DeviceProperty(0xD130, "HDRMode", "HDR: mode", 890, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HDRModeValues) },
                { 0xD132u, new DeviceProperty(0xD132, "HDRStrength", "HDR Strength", 900, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“HDR (high dynamic range) - HDR strength” in the photo shooting menu", HDRStrengthValues) },
                { 0xD133u, new DeviceProperty(0xD133, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 910, Groups.PhotoShootingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“HDR (high dynamic range) - Save individual images (RAW)” in the photo shooting menu", HDRSaveIndividualImagesValues) },

                { 0x5008u, new DeviceProperty(0x5008, "FocalLength", "Focal length", 60, Groups.General, CaptureType.Default, Access.ReadOnly, "“Focal length” with the CPU internal lens mounted", new FocalLengthFormatter()) },
                { 0x500Eu, new DeviceProperty(0x500E, "ExposureProgramMode", "Shooting mode", 110, Groups.General, CaptureType.Default, Access.ReadAndWriteStated, "“Shooting mode” that is set in the camera", ExposureProgramModeValues) },
                { 0xD0F9u, new DeviceProperty(0xD0F9, "SceneMode", "Scene Mode", 111, Groups.General, CaptureType.Default, Access.ReadAndWriteStated, "[Scene mode] set in the camera", SceneModeValues) },
                { 0xD0FCu, new DeviceProperty(0xD0FC, "UserMode", "User Mode", 112, Groups.General, CaptureType.Default, Access.ReadOnly, "[User mode] set in the camera", UserModeValues) },
                { 0x5007u, new DeviceProperty(0x5007, "Fnumber", "Aperture value", 50, Groups.General, CaptureType.Default, Access.ReadAndWriteStated, "“Aperture value” with the CPU internal lens mounted", new ApertureFormatter()) },
                { 0x500Du, new DeviceProperty(0x500D, "ExposureTime", "Shutter speed", 100, Groups.General, CaptureType.Default, Access.ReadAndWriteStated, "“Shutter speed” that is set in the camera", new ExposureTimeFormatter()) },
                { 0xD100u, new DeviceProperty(0xD100, "ShutterSpeed", "Shutter speed", 2530, Groups.General, CaptureType.Default, Access.ReadAndWriteStated, "“Shutter speed” that is set in the camera", new ShutterSpeedFormatter()) },
                { 0x5010u, new DeviceProperty(0x5010, "ExposureBiasCompensation", "Exposure compensation", 130, Groups.General, CaptureType.Default, Access.ReadAndWritable, "Compensation value of “Exposure compensation” that is set in the camera", ExposureBiasCompensationValues) },
                { 0xD1A9u, new DeviceProperty(0xD1A9, "MovieFnumber", "Movie aperture value", 3150, Groups.General, CaptureType.Video, Access.ReadAndWriteStated, "Aperture value that is used in video mode", new ApertureFormatter()) },
                { 0xD1A8u, new DeviceProperty(0xD1A8, "MovieShutterSpeed", "Movie Shutter Speed", 3160, Groups.General, CaptureType.Video, Access.ReadAndWriteStated, "Shutter speed that is used in video mode", new ShutterSpeedFormatter()) },
                { 0xD1ABu, new DeviceProperty(0xD1AB, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 3170, Groups.General, CaptureType.Video, Access.ReadAndWriteStated, "Compensation value of the exposure compensation that is used in video mode", MovieExposureBiasCompensationValues) },
                { 0x5018u, new DeviceProperty(0x5018, "BurstNumber", "The number of continuous shooting frames", 160, Groups.General, CaptureType.Both_Photo_Video, Access.ReadAndWritable, "“The number of continuous shooting frames” captured by the command") },

                // Setup Menu
                { 0x5011u, new DeviceProperty(0x5011, "DateTime", "Date and time", 140, Groups.SetupMenu, CaptureType.Setup, Access.ReadAndWritable, "“Date and time” that is set in the camera", new DateTimeFormatter()) },
                { 0xD093u, new DeviceProperty(0xD093, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 2280, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadAndWritable, "“Non-CPU lens data - Lens number” in the setup menu") },
                { 0x1D04Au, new DeviceProperty(0x1D04A, "FmmManualSetting2", "Non-CPU lens data: Focal length (mm)", 2290, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadAndWriteStated, "“Non-CPU lens data - Focal length (mm)” in the setup menu", new FocalLengthFormatter()) },
                { 0x1D04Bu, new DeviceProperty(0x1D04B, "F0ManualSetting2", "Non-CPU lens data: Maximum aperture", 2300, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadAndWriteStated, "“Non-CPU lens data - Maximum aperture” in the setup menu", new ApertureFormatter()) },
                { 0x1D04Cu, new DeviceProperty(0x1D04C, "ManualSettingLensName", "Non-CPU lens data: Lens name", 2305, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadAndWriteStated, "“Non-CPU lens data - Lens name” in the setup menu") },
                { 0xD0CDu, new DeviceProperty(0xD0CD, "SaveFocusPosition", "Save Focus Position", 2310, Groups.SetupMenu, CaptureType.Default, Access.ReadAndWritable, "Setting of “Save focus position” in the setup menu", SaveFocusPositionValues) },
                { 0xD08Fu, new DeviceProperty(0xD08F, "ImageSensorCleaning", "Image Sensor Cleaning", 2320, Groups.SetupMenu, CaptureType.Default, Access.ReadAndWritable, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", ImageSensorCleaningValues) },
                { 0xD090u, new DeviceProperty(0xD090, "CommentString", "Image comment", 2330, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadAndWritable, "“Image comment” in the setup menu") },
                { 0xD091u, new DeviceProperty(0xD091, "EnableComment", "Image comment: Attach comment", 2340, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadAndWritable, "“Image comment - Attach comment” in the setup menu", EnableCommentValues) },
                { 0x501Eu, new DeviceProperty(0x501E, "Artist", "Artist", 170, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadOnly, "“Artist” that is set in the camera") },
                { 0xD072u, new DeviceProperty(0xD072, "ArtistV", "Artist Value", 2350, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadAndWritable, "“Artist” in the setup menu") },
                { 0x501Fu, new DeviceProperty(0x501F, "Copyright", "Copyright", 180, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadOnly, "“Copyright” that is set in the camera") },
                { 0xD073u, new DeviceProperty(0xD073, "CopyrightV", "Copyright Value", 2360, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadAndWritable, "“Copyright” in the setup menu") },
                { 0xD053u, new DeviceProperty(0xD053, "EnableCopyright", "Attach copyright information", 2370, Groups.SetupMenu, CaptureType.NotInLiveView, Access.ReadAndWritable, "“Copyright information- Attach copyright information” in the setup menu", EnableCopyrightValues) },
                { 0xD092u, new DeviceProperty(0xD092, "OrientationSensorMode", "Record camera orientation: Photo", 1350, Groups.PlaybackMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Record camera orientation - Photo” in the playback menu", OrientationSensorModeValues) },
                { 0x1D004u, new DeviceProperty(0x1D004, "MovieOrientationSensorMode", "Record camera orientation: Video", 1351, Groups.PlaybackMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Record camera orientation - Video” in the playback menu", OrientationSensorModeValues) },
                { 0xD060u, new DeviceProperty(0xD060, "IPTCPresetSelect", "IPTC Preset Select", 2380, Groups.SetupMenu, CaptureType.Default, Access.ReadAndWritable, "“IPTC - Attach IPTC when shooting” in the setup menu", IPTCPresetSelectValues) },
                { 0x1D012u, new DeviceProperty(0x1D012, "ShutterSoundEffect", "Shutter Sound Effect", 2390, Groups.SetupMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Shutter sound effect” in the setup menu", ShutterSoundEffectValues) },
                { 0x1D011u, new DeviceProperty(0x1D011, "SilentMode", "Silent Mode", 2400, Groups.SetupMenu, CaptureType.Default, Access.ReadAndWritable, "“Silent mode” in the setup menu", SilentModeValues) },
                { 0xD08Au, new DeviceProperty(0xD08A, "EnableShutter", "Slot empty release lock", 2410, Groups.SetupMenu, CaptureType.Default, Access.ReadAndWritable, "“Slot empty release lock” in the setup menu", EnableShutterValues) },
                { 0x1D072u, new DeviceProperty(0x1D072, "RECStartEndSound", "REC start/end sound", 2411, Groups.SetupMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Sound effect - REC start/end sound setting - REC start/end sound” in the setup menu", RECStartEndSoundValues) },
                { 0xD19Du, new DeviceProperty(0xD19D, "RecLampBrightnessMovie", "REC lamp brightness: Video recording", 2412, Groups.SetupMenu, CaptureType.Default, Access.ReadAndWriteStated, "“REC lamp brightness - Video recording” in the setup menu", new IntegerFormatter()) },
                { 0xD19Eu, new DeviceProperty(0xD19E, "RecLampBrightnessTimelapse", "REC lamp brightness: Time-lapse video recording", 2413, Groups.SetupMenu, CaptureType.Default, Access.ReadAndWriteStated, "“REC lamp brightness - Time-lapse video recording” in the setup menu", new IntegerFormatter()) },

                // White Balance sub menu
                { 0xD141u, new DeviceProperty(0xD141, "WbAutoType", "Type of White balance - Auto", 380, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Type of “White balance - Auto” in the photo shooting menu", WbAutoTypeValues) },
                { 0xD017u, new DeviceProperty(0xD017, "WbTuneAuto", "Auto Fine Tune", 390, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Auto” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD15Eu, new DeviceProperty(0xD15E, "WbTuneNatural", "Natural light auto Fine Tune", 400, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Natural light auto” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD01Au, new DeviceProperty(0xD01A, "WbTuneSunny", "Direct sunlight Fine Tune", 410, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD01Cu, new DeviceProperty(0xD01C, "WbTuneCloudy", " Cloudy Fine Tune", 420, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Cloudy” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD01Du, new DeviceProperty(0xD01D, "WbTuneShade", "Shade Fine Tune", 430, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Shade” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD018u, new DeviceProperty(0xD018, "WbTuneIncandescent", "Incandescent Fine Tune", 440, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Incandescent” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD14Fu, new DeviceProperty(0xD14F, "WbFluorescentType", "Fluorescent light source", 450, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentTypeValues) },
                { 0xD019u, new DeviceProperty(0xD019, "WbTuneFluorescent", "Fluorescent Fine Tune", 460, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Fluorescent” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD01Bu, new DeviceProperty(0xD01B, "WbTuneFlash", "Flash Fine Tune", 470, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Flash” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD01Eu, new DeviceProperty(0xD01E, "WbColorTemp", "Color Temp", 480, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new ColorTemperatureFormatter()) },
                { 0xD150u, new DeviceProperty(0xD150, "WbTuneColorTemp", "Choose color temp. Fine Tune", 490, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD01Fu, new DeviceProperty(0xD01F, "WbPresetDataNo", "Preset manual", 500, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "“White balance - Preset manual” in the photo shooting menu", WbPresetDataNoValues) },
                { 0xD026u, new DeviceProperty(0xD026, "WbPresetDataValue1", "Preset d-1 Value", 570, Groups.WhiteBalance, CaptureType.Default, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new WbPresetDataFormatter()) },
                { 0xD152u, new DeviceProperty(0xD152, "WbTunePreset1", "Preset d-1 Fine Tune", 630, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD021u, new DeviceProperty(0xD021, "WbPresetDataComment1", "Preset d-1 Comment", 510, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
                { 0xD158u, new DeviceProperty(0xD158, "WbPresetProtect1", "Preset d-1 Protection", 690, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1Values) },
                { 0xD027u, new DeviceProperty(0xD027, "WbPresetDataValue2", "Preset d-2 Value", 580, Groups.WhiteBalance, CaptureType.Default, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new WbPresetDataFormatter()) },
                { 0xD153u, new DeviceProperty(0xD153, "WbTunePreset2", "Preset d-2 Fine Tune", 640, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD022u, new DeviceProperty(0xD022, "WbPresetDataComment2", "Preset d-2 Comment", 520, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
                { 0xD159u, new DeviceProperty(0xD159, "WbPresetProtect2", "Preset d-2 Protection", 700, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2Values) },
                { 0xD028u, new DeviceProperty(0xD028, "WbPresetDataValue3", "Preset d-3 Value", 590, Groups.WhiteBalance, CaptureType.Default, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new WbPresetDataFormatter()) },
                { 0xD154u, new DeviceProperty(0xD154, "WbTunePreset3", "Preset d-3 Fine Tune", 650, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD023u, new DeviceProperty(0xD023, "WbPresetDataComment3", "Preset d-3 Comment", 530, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
                { 0xD15Au, new DeviceProperty(0xD15A, "WbPresetProtect3", "Preset d-3 Protection", 710, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3Values) },
                { 0xD029u, new DeviceProperty(0xD029, "WbPresetDataValue4", "Preset d-4 Value", 600, Groups.WhiteBalance, CaptureType.Default, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new WbPresetDataFormatter()) },
                { 0xD155u, new DeviceProperty(0xD155, "WbTunePreset4", "Preset d-4 Fine Tune", 660, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD024u, new DeviceProperty(0xD024, "WbPresetDataComment4", "Preset d-4 Comment", 540, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
                { 0xD15Cu, new DeviceProperty(0xD15C, "WbPresetProtect4", "Preset d-4 Protection", 720, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4Values) },
                { 0xD03Eu, new DeviceProperty(0xD03E, "WbPresetDataValue5", "Preset d-5 Value", 610, Groups.WhiteBalance, CaptureType.Default, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new WbPresetDataFormatter()) },
                { 0xD03Au, new DeviceProperty(0xD03A, "WbTunePreset5", "Preset d-5 Fine Tune", 670, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD038u, new DeviceProperty(0xD038, "WbPresetDataComment5", "Preset d-5 Comment", 550, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
                { 0xD03Cu, new DeviceProperty(0xD03C, "WbPresetProtect5", "Preset d-5 Protection", 730, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5Values) },
                { 0xD03Fu, new DeviceProperty(0xD03F, "WbPresetDataValue6", "Preset d-6 Value", 620, Groups.WhiteBalance, CaptureType.Default, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new WbPresetDataFormatter()) },
                { 0xD03Bu, new DeviceProperty(0xD03B, "WbTunePreset6", "Preset d-6 Fine Tune", 680, Groups.WhiteBalance, CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new WbFineTuneFormatter()) },
                { 0xD039u, new DeviceProperty(0xD039, "WbPresetDataComment6", "Preset d-6 Comment", 560, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
                { 0xD03Du, new DeviceProperty(0xD03D, "WbPresetProtect6", "Preset d-6 Protection", 740, Groups.WhiteBalance, CaptureType.Default, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6Values) },

                // Video Menu only
                { 0xD0AFu, new DeviceProperty(0xD0AF, "MovieFileType", "File type", 960, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "“Video file type” in the video recording menu", MovieFileTypeValues) },
                { 0x1D001u, new DeviceProperty(0x1D001, "MovieH265ToneMode", "H.265 tone mode", 970, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Video file type - H.265 10-bit (MOV) tone mode” in the video recording menu", MovieH265ToneModeValues) },
                { 0x1D028u, new DeviceProperty(0x1D028, "MovieNRaw12bitToneMode", "N-RAW 12-bit tone mode", 980, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Video file type - N-RAW 12-bit (NEV) tone mode” in the video recording menu", MovieNRaw12bitToneModeValues) },
                { 0xD0A0u, new DeviceProperty(0xD0A0, "MovieRecordScreenSize", "Image size/frame rate", 1010, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Image size/frame rate” in the video recording menu", new MovieRecordScreenSizeFormatter()) },
                { 0xD20Fu, new DeviceProperty(0xD20F, "MovieCaptureAreaCrop", "Image area: Choose image area", 1030, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Image area - Choose image area” in the video recording menu", MovieCaptureAreaCropValues) },
                { 0xD0AEu, new DeviceProperty(0xD0AE, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 1050, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "“Video ISO sensitivity settings - Maximum sensitivity” in the video recording menu", MovieISOAutoHighLimitValues) },
                { 0xD0ADu, new DeviceProperty(0xD0AD, "MovieISOAutoControl", "Auto ISO control (mode M)", 1060, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "“Video ISO sensitivity settings - Auto ISO control (mode M)” in the video recording menu", MovieISOAutoControlValues) },
                { 0xD1AAu, new DeviceProperty(0xD1AA, "MovieExposureIndex", "ISO sensitivity (mode M)", 1070, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Video ISO sensitivity settings - ISO sensitivity (mode M)” in the video recording menu", MovieExposureIndexValues) },
                { 0xD237u, new DeviceProperty(0xD237, "MovieActivePicCtrlItem", "Picture Control", 3190, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "Picture control item whose setting is currently valid in the video recording menu", MovieActivePicCtrlItemValues) },
                { 0xD23Au, new DeviceProperty(0xD23A, "MovieWhiteBalance", "White Balance", 1080, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "“White Balance” in the video recording menu", MovieWhiteBalanceValues) },
                { 0xD23Bu, new DeviceProperty(0xD23B, "MovieActive-D-Lighting", "Active D-Lighting", 1450, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "“Active D-Lighting” in the video recording menu", MovieActiveDLightingValues) },
                { 0xD236u, new DeviceProperty(0xD236, "MovieNoiseReductionHiIso", "High ISO NR", 1460, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "“High ISO NR” in the video recording menu", MovieNoiseReductionHiIsoValues) },
                { 0xD23Eu, new DeviceProperty(0xD23E, "MovieVignetteControl", "Vignette Control", 1470, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "“Vignette control” in the video recording menu", MovieVignetteControlValues) },
                { 0xD23Fu, new DeviceProperty(0xD23F, "MovieDiffractionCompensation", "Diffraction Compensation", 1480, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "“Diffraction compensation” in the video recording menu", MovieDiffractionCompensationValues) },
                { 0xD0BCu, new DeviceProperty(0xD0BC, "MovieAutoDistortion", "Auto Distortion", 1490, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Auto distortion control” in the video recording menu", MovieAutoDistortionValues) },
                { 0x1D0A5u, new DeviceProperty(0x1D0A5, "MovieFilmGrain", "Film grain", 1491, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Film grain settings - Film grain” in the video recording menu", MovieFilmGrainValues) },
                { 0x1D0A6u, new DeviceProperty(0x1D0A6, "MovieFilmGrainIntensity", "Film grain: Intensity", 1492, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Film grain settings - Intensity” in the video recording menu", new IntegerFormatter()) },
                { 0x1D018u, new DeviceProperty(0x1D018, "MovieSkinSoftening", "Skin Softening", 1510, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "Setting of “Skin Softening” in the video recording menu", MovieSkinSofteningValues) },
                { 0x1D01Au, new DeviceProperty(0x1D01A, "MoviePortraitImpressionBalance", "Portrait Impression Balance", 1520, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "Setting of “Portrait Impression Adjustment” in the video recording menu", MoviePortraitImpressionBalanceValues) },
                { 0xD034u, new DeviceProperty(0xD034, "DecreaseFlicker", "Decrease Flicker", 1500, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "Setting of “Flicker reduction” in the video recording menu", DecreaseFlickerValues) },
                { 0x1D032u, new DeviceProperty(0x1D032, "MovieHighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 1530, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "Setting of “High frequency flicker reduction shooting” in the video recording menu", MovieHighFrequencyFlickerReductionValues) },
                { 0xD1AFu, new DeviceProperty(0xD1AF, "MovieExposureMeteringMode", "Exposure Metering Mode", 1540, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "Setting of “Exposure metering mode” in the video Lv", MovieExposureMeteringModeValues) },
                { 0xD1FAu, new DeviceProperty(0xD1FA, "MovieFocusMode", "Focus mode", 1550, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Focus mode” in video recording", MovieFocusModeValues) },
                { 0xD1F8u, new DeviceProperty(0xD1F8, "MovieFocusMeteringMode", "AF-area mode", 1560, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“AF-area mode” in video recording", MovieFocusMeteringModeValues) },
                { 0x1D048u, new DeviceProperty(0x1D048, "MovieWideAreaAFC1", "Wide-area AF (C1) size", 1561, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "Focus area size of “AF-area mode - Wide-area AF (C1)” in the video recording menu", new AFAreaSizeFormatter()) },
                { 0x1D049u, new DeviceProperty(0x1D049, "MovieWideAreaAFC2", "Wide-area AF (C2) size", 1562, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "Focus area size of “AF-area mode - Wide-area AF (C2)” in the video recording menu", new AFAreaSizeFormatter()) },
                { 0x1D006u, new DeviceProperty(0x1D006, "MovieAFSubjectDetection", "AF subject detection", 1570, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Subject detection setting in AF” in the video recording menu", MovieAFSubjectDetectionValues) },
                { 0x1D014u, new DeviceProperty(0x1D014, "AFWhenSubjectNotDetected", "AF When Subject not detected", 1580, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“AF drive when subject is not detected” in the video recording menu", AFWhenSubjectNotDetectedValues) },
                { 0x1D05Fu, new DeviceProperty(0x1D05F, "ProductReviewMode", "Product Review Mode", 1581, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Product Review Mode” in the video recording menu", ProductReviewModeValues) },
                { 0x1D03Fu, new DeviceProperty(0x1D03F, "MovieMFSubjectDetectionArea", "MF Subject Detection Area", 1582, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“MF subject detection area” in the video recording menu", MFSubjectDetectionAreaValues) },
                { 0x1D060u, new DeviceProperty(0x1D060, "VideoSelfTimer", "Video Self-timer", 1583, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "“Video self-timer” in the video recording menu", new DurationFormatter(true)) },
                { 0xD1F9u, new DeviceProperty(0xD1F9, "MovieVibrationReduction", "Optical Vibration Reduction", 1590, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "Setting of “Vibration reduction” in the video recording menu", MovieVibrationReductionValues) },
                { 0xD314u, new DeviceProperty(0xD314, "ElectronicVR", "Electronic VR", 1600, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "Setting of “Electronic VR” in the video recording menu", ElectronicVRValues) },
                { 0x1D064u, new DeviceProperty(0x1D064, "MovieBreathingCompensation", "Breathing compensation", 1601, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Breathing compensation” in the video recording menu", MovieBreathingCompensationValues) },
                { 0xD0A2u, new DeviceProperty(0xD0A2, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1610, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "“Microphone sensitivity” in the video recording menu", MovieRecordMicrophoneLevelValues) },
                { 0xD0A8u, new DeviceProperty(0xD0A8, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1620, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWritable, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the video recording menu") },
                { 0xD23Du, new DeviceProperty(0xD23D, "MovieAttenuator", "Attenuator", 1630, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Attenuator” in the video recording menu", MovieAttenuatorValues) },
                { 0xD0ACu, new DeviceProperty(0xD0AC, "MovieRecordingZone", "Frequency response", 1640, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Frequency response” in the video recording menu", MovieRecordingZoneValues) },
                { 0xD0AAu, new DeviceProperty(0xD0AA, "MovieWindNoiseReduction", "Wind noise reduction", 1650, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Wind noise reduction” in the video recording menu", MovieWindNoiseReductionValues) },
                { 0xD1FBu, new DeviceProperty(0xD1FB, "RecordTimeCodes", "Recording time-codes", 1660, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Time codes - Recording time codes” in the video recording menu", RecordTimeCodesValues) },
                { 0xD1FCu, new DeviceProperty(0xD1FC, "CountUpMethod", "Count up method", 1670, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Time codes - Count up method” in the video recording menu", CountUpMethodValues) },
                { 0xD1FDu, new DeviceProperty(0xD1FD, "TimeCodeOrigin", "Time Code Origin", 1680, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Time codes - Time code origin” in the video recording menu", new TimeCodeOriginFormatter()) },
                { 0xD1FEu, new DeviceProperty(0xD1FE, "DropFrame", "Drop Frame", 1690, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Time codes - Drop frame” in the video recording menu", DropFrameValues) },
                { 0xD1DEu, new DeviceProperty(0xD1DE, "ExternalRecordingControl", "HDMI: Control external recording", 1700, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“External recording control (HDMI)” in the video recording menu", ExternalRecordingControlValues) },
                { 0x1D033u, new DeviceProperty(0x1D033, "HiResZoom", "Hi Res Zoom", 1710, Groups.VideoRecordingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Hi-Res Zoom” in the video recording menu", HiResZoomValues) },

                // Video White Balance
                { 0xD211u, new DeviceProperty(0xD211, "MovieWbAutoType", "Type of White balance: Auto", 1090, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Type of “White balance - Auto” in the video recording menu", MovieWbAutoTypeValues) },
                { 0xD212u, new DeviceProperty(0xD212, "MovieWbTuneAuto", "Tune Auto", 1100, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Auto” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD23Cu, new DeviceProperty(0xD23C, "MovieWbTuneNatural", "Tune Natural", 1110, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Natural light auto” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD216u, new DeviceProperty(0xD216, "MovieWbTuneSunny", "Tune Sunny", 1120, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Direct sunlight” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD218u, new DeviceProperty(0xD218, "MovieWbTuneCloudy", "Tune Cloudy", 1130, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Cloudy” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD219u, new DeviceProperty(0xD219, "MovieWbTuneShade", "Tune Shade", 1140, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Shade” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD213u, new DeviceProperty(0xD213, "MovieWbTuneIncandescent", "Tune Incandescent", 1150, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Incandescent” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD214u, new DeviceProperty(0xD214, "MovieWbFluorescentType", "Fluorescent Type", 1160, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Light source of “White balance - Fluorescent” in the video recording menu", MovieWbFluorescentTypeValues) },
                { 0xD215u, new DeviceProperty(0xD215, "MovieWbTuneFluorescent", "Tune Fluorescent", 1170, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Fluorescent” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD21Au, new DeviceProperty(0xD21A, "MovieWbColorTemp", "Color Temperature", 1180, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Color temperature (K) of “White balance - Choose color temp.” in the video recording menu", new ColorTemperatureFormatter()) },
                { 0xD21Bu, new DeviceProperty(0xD21B, "MovieWbTuneColorTemp", "Tune Color Temperature", 1190, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "Fine-tuning volume of “White balance - Choose color temp.” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD21Cu, new DeviceProperty(0xD21C, "MovieWbPresetDataNo", "Preset manual", 1200, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "“White balance - Preset manual” in the video recording menu", MovieWbPresetDataNoValues) },
                { 0xD223u, new DeviceProperty(0xD223, "MovieWbPresetDataValue1", "Preset d-1 Value", 1270, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-1” in the video recording menu", new WbPresetDataFormatter()) },
                { 0xD229u, new DeviceProperty(0xD229, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1330, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD21Du, new DeviceProperty(0xD21D, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1210, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-1” in the video recording menu") },
                { 0xD22Fu, new DeviceProperty(0xD22F, "MovieWbPresetProtect1", "Preset d-1 Protection", 1390, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-1” in the video recording menu", MovieWbPresetProtect1Values) },
                { 0xD224u, new DeviceProperty(0xD224, "MovieWbPresetDataValue2", "Preset d-2 Value", 1280, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-2” in the video recording menu", new WbPresetDataFormatter()) },
                { 0xD22Au, new DeviceProperty(0xD22A, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1340, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD21Eu, new DeviceProperty(0xD21E, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1220, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-2” in the video recording menu") },
                { 0xD230u, new DeviceProperty(0xD230, "MovieWbPresetProtect2", "Preset d-2 Protection", 1400, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-2” in the video recording menu", MovieWbPresetProtect2Values) },
                { 0xD225u, new DeviceProperty(0xD225, "MovieWbPresetDataValue3", "Preset d-3 Value", 1290, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-3” in the video recording menu", new WbPresetDataFormatter()) },
                { 0xD22Bu, new DeviceProperty(0xD22B, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1350, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD21Fu, new DeviceProperty(0xD21F, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1230, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-3” in the video recording menu") },
                { 0xD231u, new DeviceProperty(0xD231, "MovieWbPresetProtect3", "Preset d-3 Protection", 1410, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-3” in the video recording menu", MovieWbPresetProtect3Values) },
                { 0xD226u, new DeviceProperty(0xD226, "MovieWbPresetDataValue4", "Preset d-4 Value", 1300, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-4” in the video recording menu", new WbPresetDataFormatter()) },
                { 0xD22Cu, new DeviceProperty(0xD22C, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1360, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD220u, new DeviceProperty(0xD220, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1240, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-4” in the video recording menu") },
                { 0xD232u, new DeviceProperty(0xD232, "MovieWbPresetProtect4", "Preset d-4 Protection", 1420, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-4” in the video recording menu", MovieWbPresetProtect4Values) },
                { 0xD227u, new DeviceProperty(0xD227, "MovieWbPresetDataValue5", "Preset d-5 Value", 1310, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-5” in the video recording menu", new WbPresetDataFormatter()) },
                { 0xD22Du, new DeviceProperty(0xD22D, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1370, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD221u, new DeviceProperty(0xD221, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1250, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-5” in the video recording menu") },
                { 0xD233u, new DeviceProperty(0xD233, "MovieWbPresetProtect5", "Preset d-5 Protection", 1430, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-5” in the video recording menu", MovieWbPresetProtect5Values) },
                { 0xD228u, new DeviceProperty(0xD228, "MovieWbPresetDataValue6", "Preset d-6 Value", 1320, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadOnly, "White balance data of “White balance - Preset manual - d-6” in the video recording menu", new WbPresetDataFormatter()) },
                { 0xD22Eu, new DeviceProperty(0xD22E, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1380, Groups.MovieWhiteBalance, CaptureType.Video | CaptureType.FineTune, Access.ReadAndWritable, "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the video recording menu", new WbFineTuneFormatter()) },
                { 0xD222u, new DeviceProperty(0xD222, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1260, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Comment of “White balance - Preset manual - d-6” in the video recording menu") },
                { 0xD234u, new DeviceProperty(0xD234, "MovieWbPresetProtect6", "Preset d-6 Protection", 1440, Groups.MovieWhiteBalance, CaptureType.Video, Access.ReadAndWritable, "Protection of “White balance - Preset manual - d-6” in the video recording menu", MovieWbPresetProtect6Values) },

                // Custom Settings
                { 0xD048u, new DeviceProperty(0xD048, "DynamicAFonAFC", "Focus: AF-C priority selection", 1770, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Focus - AF-C priority selection” in the custom settings menu", DynamicAFonAFCValues) },
                { 0xD049u, new DeviceProperty(0xD049, "DynamicAFonAFS", "Focus: AF-S priority selection", 1780, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Focus - AF-S priority selection” in the custom settings menu", DynamicAFonAFSValues) },
                { 0xD046u, new DeviceProperty(0xD046, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1790, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Focus - Focus tracking with lock-on - Across” in the custom settings menu", new LockOnFormatter()) },
                { 0xD08Du, new DeviceProperty(0xD08D, "EnableAFAreaPoint", "Focus: Number of focus points", 1810, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Focus - Number of focus points” in the custom settings menu", EnableAFAreaPointValues) },
                { 0x1D0A1u, new DeviceProperty(0x1D0A1, "FocusDisplayAFC", "Focus: AF-C in-focus display", 1811, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Focus - Focus point display - AF-C in-focus display” in the custom settings menu", FocusDisplayAFCValues) },
                { 0xD04Fu, new DeviceProperty(0xD04F, "FocusAreaSelect", "Focus: Focus point wrap-around", 1830, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Focus - Focus point wrap-around” in the custom settings menu", FocusAreaSelectValues) },
                { 0xD055u, new DeviceProperty(0xD055, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1840, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Metering/exposure - ISO sensitivity step value” in the custom settings menu", IsoStepValues) },
                { 0xD056u, new DeviceProperty(0xD056, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1850, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Metering/exposure - EV steps for exposure cntrl” in the custom settings menu", ExposureEVStepValues) },
                { 0xD09Fu, new DeviceProperty(0xD09F, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 1860, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Metering/exposure - Face detection on matrix metering” in the custom settings menu", MatrixMeteringValues) },
                { 0xD059u, new DeviceProperty(0xD059, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1870, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Metering/exposure - Center-weighted area” in the custom settings menu", CenterWeightedExRangeValues) },
                { 0xD05Bu, new DeviceProperty(0xD05B, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1890, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom settings menu", new SixthEvFormatter()) },
                { 0xD05Cu, new DeviceProperty(0xD05C, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1900, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom settings menu", new SixthEvFormatter()) },
                { 0xD239u, new DeviceProperty(0xD239, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1910, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom settings menu", new SixthEvFormatter()) },
                { 0xD05Au, new DeviceProperty(0xD05A, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1880, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom settings menu", new SixthEvFormatter()) },
                { 0xD068u, new DeviceProperty(0xD068, "CspeedLow", "Shooting/display: Continuous Speed Low", 1940, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom settings menu", CspeedLowValues) },
                { 0xD069u, new DeviceProperty(0xD069, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1950, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Shooting/display - Max") },
                { 0x1D025u, new DeviceProperty(0x1D025, "PreCapturePreReleaseBurst", "Shooting/display: Pre-capture pre-release Burst", 1960, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Shooting/display - PreCapture setting - Pre-capture time” in the custom settings menu", PreCapturePreReleaseBurstValues) },
                { 0x1D026u, new DeviceProperty(0x1D026, "PreCapturePostReleaseBurst", "Shooting/display: Pre-capture post-release Burst", 1970, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Shooting/display - PreCapture setting - Post-release time” in the custom settings menu", PreCapturePostReleaseBurstValues) },
                { 0xD06Au, new DeviceProperty(0xD06A, "ExposureDelay", "Shooting/display: Exposure Delay Mode", 1980, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Shooting/display - Exposure delay mode” in the custom settings menu", new ExposureDelayFormatter(true)) },
                { 0xD20Du, new DeviceProperty(0xD20D, "ShutterType", "Shooting/display: Shutter Type", 1980, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Shooting/display - Shutter type” in the custom settings menu", ShutterTypeValues) },
                { 0xD16Eu, new DeviceProperty(0xD16E, "ExtendedShutterSpeedsManual", "Shooting/display: Extended Shutter Speeds (M)", 1980, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Shooting/display - Extended Shutter Speed (M)” in the custom settings menu", ExtendedShutterSpeedsManualValues) },
                { 0xD06Cu, new DeviceProperty(0xD06C, "NumberingMode", "Shooting/display: File number sequence", 1990, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Shooting/display - File number sequence” in the custom settings menu", NumberingModeValues) },
                { 0xD17Bu, new DeviceProperty(0xD17B, "ViewMode", "Shooting/display: View Mode", 2000, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Shooting/display - View mode settings (photo Lv)” in the custom settings menu", ViewModeValues) },
                { 0x1D036u, new DeviceProperty(0x1D036, "ViewModeShowEffectsOfSettings", "Shooting/display: View Mode: Show Effects Of Settings", 2010, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Shooting/display - View mode (photo Lv) - Show effects of settings” in the custom settings menu", ViewModeShowEffectsOfSettingsValues) },
                { 0x1D007u, new DeviceProperty(0x1D007, "ViewModeEaseOfViewing", "Shooting/display: View Mode: Ease Of Viewing", 2020, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Shooting/display - View mode settings (photo Lv) - Ease of viewing” in the custom settings menu", ViewModeEaseOfViewingValues) },
                { 0x1D008u, new DeviceProperty(0x1D008, "ViewModeWhiteBalance", "Shooting/display: View Mode: White Balance", 2030, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance” in the custom settings menu", ViewModeWhiteBalanceValues) },
                { 0x1D009u, new DeviceProperty(0x1D009, "ViewModeWbColorTemp", "Shooting/display: View Mode: White Balance Color Temp", 2040, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "Color temperature value (K) of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu") },
                { 0x1D00Au, new DeviceProperty(0x1D00A, "ViewModeWbTuneColorTemp", "Shooting/display: View Mode: White Balance Tune Color Temp", 2050, Groups.CustomSettingMenu, CaptureType.FineTune, Access.ReadAndWritable, "Fine adjustment value of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu", new WbFineTuneFormatter()) },
                { 0x1D00Bu, new DeviceProperty(0x1D00B, "ViewModePictureControl", "Shooting/display: View Mode: Picture Control", 2060, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Picture control” in the custom settings menu", ViewModePictureControlValues) },
                { 0x1D00Cu, new DeviceProperty(0x1D00C, "ViewModeBrightenShadow", "Shooting/display: View Mode: Brighten Shadow", 2070, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Shadow correction” in the custom settings menu", ViewModeBrightenShadowValues) },
                { 0x1D00Eu, new DeviceProperty(0x1D00E, "StarlightView", "Shooting/display: Starlight View", 2080, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "Settings of “Shooting/display - Starlight view (photo Lv)” in the custom settings menu", StarlightViewValues) },
                { 0xD074u, new DeviceProperty(0xD074, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 2090, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Bracketing/flash - Flash sync speed” in the custom settings menu", FlashSyncSpeedValues) },
                { 0xD075u, new DeviceProperty(0xD075, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 2100, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Bracketing/flash - Flash shutter speed” in the custom settings menu", FlashSlowSpeedLimitValues) },
                { 0xD118u, new DeviceProperty(0xD118, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 2110, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Bracketing/flash - Exposure comp", ExposureCompFlashUsedValues) },
                { 0xD1C5u, new DeviceProperty(0xD1C5, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 2120, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom settings menu", AutoFlashIsoSensitivityControlValues) },
                { 0xD079u, new DeviceProperty(0xD079, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 2130, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Bracketing/flash - Auto bracketing (mode M)” in the custom settings menu", SelectBracketChangeFactorValues) },
                { 0xD07Au, new DeviceProperty(0xD07A, "BracketingOrder", "Bracketing/flash: Bracketing order", 2140, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Bracketing/flash - Bracketing order” in the custom settings menu", BracketingOrderValues) },
                { 0xD180u, new DeviceProperty(0xD180, "FlushBurstPrioritize", "Bracketing/flash: Bracketing/flash Continuous shooting when using flash", 2150, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Bracketing/flash - Continuous shooting when using flash” in the custom settings menu", FlushBurstPrioritizeValues) },
                { 0xD112u, new DeviceProperty(0xD112, "TVLockSetting", "Controls: Shutter speed lock", 2160, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Controls - Control lock - Shutter speed lock” in the custom settings menu", TVLockSettingValues) },
                { 0xD113u, new DeviceProperty(0xD113, "AVLockSetting", "Controls: Aperture lock", 2170, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWriteStated, "“Controls - Control lock - Aperture lock” in the custom settings menu", AVLockSettingValues) },
                { 0x1D015u, new DeviceProperty(0x1D015, "FocusPointLock", "Controls: Focus Point Lock", 2180, Groups.CustomSettingMenu, CaptureType.Default, Access.ReadAndWritable, "“Controls - Control lock - Focus point lock” in the custom settings menu", FocusPointLockValues) },
                { 0x1D00Fu, new DeviceProperty(0x1D00F, "MovieTVLockSetting", "Video: Movie Shutter Speed Lock Setting", 2190, Groups.CustomSettingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Video - Control lock - Shutter speed lock” in the custom settings menu", MovieTVLockSettingValues) },
                { 0x1D010u, new DeviceProperty(0x1D010, "MovieAVLockSetting", "Video: Movie Aperture Lock Setting", 2200, Groups.CustomSettingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Video - Control lock - Aperture lock” in the custom settings menu", MovieAVLockSettingValues) },
                { 0x1D016u, new DeviceProperty(0x1D016, "MovieFocusPointLock", "Video: Movie Focus Point Lock", 2210, Groups.CustomSettingMenu, CaptureType.Video, Access.ReadAndWritable, "“Video - Control lock - Focus point lock” in the custom settings menu", MovieFocusPointLockValues) },
                { 0xD17Cu, new DeviceProperty(0xD17C, "MovieAfSpeed", "Video: Movie AF Speed", 2220, Groups.CustomSettingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Video - AF speed” in the custom settings menu", new AFSpeedFormatter()) },
                { 0xD17Du, new DeviceProperty(0xD17D, "MovieAfSpeedWhenToApply", "Video: Movie AF Speed: When To Apply", 2230, Groups.CustomSettingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Video - AF speed - When to apply” in the custom settings menu", MovieAfSpeedWhenToApplyValues) },
                { 0xD17Eu, new DeviceProperty(0xD17E, "MovieAfTrackingSensitivity", "Video: Movie AF Tracking Sensitivity", 2240, Groups.CustomSettingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Video - AF tracking sensitivity” in the custom settings menu", new AFTrackingSensitivityFormatter()) },
                { 0x1D01Fu, new DeviceProperty(0x1D01F, "MovieExtendedIsoStepManual", "Video: Movie Extended ISO Step Manual", 2260, Groups.CustomSettingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Video - Extended ISO Step (M mode)” in the custom settings menu", MovieExtendedIsoStepManualValues) },
                { 0x1D01Bu, new DeviceProperty(0x1D01B, "MovieExtendedShutterSpeedsManual", "Video: Movie Extended Shutter Speeds Manual", 2270, Groups.CustomSettingMenu, CaptureType.Video, Access.ReadAndWriteStated, "“Video - Extended Shutter Speed (M mode)” in the custom settings menu", MovieExtendedShutterSpeedsManualValues) },
                { 0xD1DFu, new DeviceProperty(0xD1DF, "HighlightBrightness", "Video: Video Zebra Pattern Brightness detection range", 2250, Groups.CustomSettingMenu, CaptureType.Video, Access.ReadAndWritable, "“Video - Zebra Pattern - Brightness detection range” in the custom settings menu") },

                // Power supply
                { 0xD101u, new DeviceProperty(0xD101, "ExternalDC-IN", "External DC-IN", 2420, Groups.PowerSupply, CaptureType.Both_Photo_Video, Access.ReadOnly, "AC adapter connection status", ExternalDCInValues) },

                // Bracketing
                { 0xD0C0u, new DeviceProperty(0xD0C0, "EnableBracketing", "Enable Bracketing", 2710, Groups.Bracketing, CaptureType.Default, Access.ReadAndWriteStated, "Status of bracketing", EnableBracketingValues) },
                { 0xD078u, new DeviceProperty(0xD078, "BracketingType", "Auto bracketing set", 2711, Groups.Bracketing, CaptureType.Default, Access.ReadAndWritable, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", BracketingTypeValues) },
                { 0xD0C1u, new DeviceProperty(0xD0C1, "AEBracketingStep", "Auto Exposure Bracketing Step", 2720, Groups.Bracketing, CaptureType.Default, Access.ReadAndWriteStated, "Step range of AE bracketing", AEBracketingStepValues) },
                { 0xD0C2u, new DeviceProperty(0xD0C2, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2730, Groups.Bracketing, CaptureType.Default, Access.ReadAndWriteStated, "Compensation direction and the number of images to be captured for AE bracketing", AEBracketingPatternValues) },
                { 0xD0C3u, new DeviceProperty(0xD0C3, "AEBracketingCount", "Auto Exposure Bracketing Count", 2740, Groups.Bracketing, CaptureType.Default, Access.ReadOnly, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
                { 0xD0C4u, new DeviceProperty(0xD0C4, "WBBracketingStep", "White Balance Bracketing Step", 2750, Groups.Bracketing, CaptureType.Default, Access.ReadAndWriteStated, "Step range for WB bracketing", WBBracketingStepValues) },
                { 0xD0C5u, new DeviceProperty(0xD0C5, "WBBracketingPattern", "White Balance Bracketing Pattern", 2760, Groups.Bracketing, CaptureType.Default, Access.ReadAndWriteStated, "Compensation direction and the number of images to be captured for WB bracketing", WBBracketingPatternValues) },
                { 0xD0C6u, new DeviceProperty(0xD0C6, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2770, Groups.Bracketing, CaptureType.Default, Access.ReadAndWriteStated, "Number of images to be captured for ADL bracketing", ADLBracketingPatternValues) },
                { 0xD0C7u, new DeviceProperty(0xD0C7, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2780, Groups.Bracketing, CaptureType.Default, Access.ReadAndWriteStated, "Selected ADL steps - only applicable when pattern is set to 2 shots, otherwise ignored.", ADLBracketingStepValues) },

                // Pixel shift
                { 0x1D045u, new DeviceProperty(0x1D045, "PixelShiftShootingMode", "Shooting Mode", 0, Groups.PixelShift, CaptureType.Default, Access.ReadAndWriteStated, "Pixel shift shooting mode.", PixelShiftShootingModeValues) },
                { 0x1D04Eu, new DeviceProperty(0x1D04E, "PixelShiftShootingNumberOfShots", "Number of shots", 0, Groups.PixelShift, CaptureType.Default, Access.ReadAndWriteStated, "Pixel shift - number of shots.", new IntegerFormatter()) },
                { 0x1D04Fu, new DeviceProperty(0x1D04F, "PixelShiftShootingDelay", "Delay", 0, Groups.PixelShift, CaptureType.Default, Access.ReadAndWriteStated, "Pixel shift - delay.", new DurationFormatter(true)) },
                { 0x1D050u, new DeviceProperty(0x1D050, "PixelShiftShootingInterval", "Interval until next shot", 0, Groups.PixelShift, CaptureType.Default, Access.ReadAndWriteStated, "Pixel shift - interval until next shot.", new DurationFormatter(false)) },

                // External flash
                { 0xD120u, new DeviceProperty(0xD120, "ExternalSpeedLightExist", "External Flash Mounted", 2790, Groups.ExternalFlash, CaptureType.Default, Access.ReadOnly, "Mounting status of the external flash", ExternalSpeedLightExistValues) },
                { 0xD122u, new DeviceProperty(0xD122, "ExternalSpeedLightSort", "External Flash Communications Status", 2800, Groups.ExternalFlash, CaptureType.Default, Access.ReadOnly, "Communication status of the external flash", ExternalSpeedLightSortValues) },
                { 0xD121u, new DeviceProperty(0xD121, "ExternalSpeedLightStatus", "External Flash Charge Status", 2810, Groups.ExternalFlash, CaptureType.Default, Access.ReadOnly, "Charge status of the external flash", ExternalSpeedLightStatusValues) },
                { 0xD125u, new DeviceProperty(0xD125, "NewExternalSpeedLightMode", "External Flash Mode", 2820, Groups.ExternalFlash, CaptureType.Default, Access.ReadOnly, "Flash mode of the external flash (new-type communication)", NewExternalSpeedLightModeValues) },
                { 0xD124u, new DeviceProperty(0xD124, "FlashCompensation", "Flash Compensation", 2830, Groups.ExternalFlash, CaptureType.Default, Access.ReadOnly, "Flash compensation value in units of 1/6 EV") },
                { 0xD12Du, new DeviceProperty(0xD12D, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2840, Groups.ExternalFlash, CaptureType.Default, Access.ReadOnly, "Commander mode of the external flash", ExternalSpeedLightMultiFlashModeValues) },
                { 0xD1EDu, new DeviceProperty(0xD1ED, "SBIntegrationFlashReady", "External Flash Ready State", 2950, Groups.ExternalFlash, CaptureType.Default, Access.ReadOnly, "Information about the ready state of the external flash displayed in the flash info of the INFO display", SBIntegrationFlashReadyValues) },

                // Lens
                { 0xD09Cu, new DeviceProperty(0xD09C, "RetractableLensWarning", "Retractable Lens Warning", 3040, Groups.Lens, CaptureType.Both_Photo_Video, Access.ReadOnly, "Retractable lens warning condition", RetractableLensWarningValues) },

                // USB
                { 0xD10Cu, new DeviceProperty(0xD10C, "USBSpeed", "USB Speed", 3050, Groups.USB, CaptureType.Both_Photo_Video, Access.ReadOnly, "Maximum data transfer speed of USB", USBSpeedValues) },
                { 0xD12Eu, new DeviceProperty(0xD12E, "ConnectionPath", "Connection Path", 3060, Groups.USB, CaptureType.Both_Photo_Video, Access.ReadOnly, "Connection path for PTP communication", ConnectionPathValues) },

                // Live View
                { 0xD1BDu, new DeviceProperty(0xD1BD, "LiveViewZoomArea", "Live view zoom area", 3120, Groups.LiveView, CaptureType.Default, Access.ReadAndWriteStated, "Zoom-area of the live view image", LiveViewZoomAreaValues) },
                { 0xD1A6u, new DeviceProperty(0xD1A6, "LiveViewSelector", "Live view selector", 3140, Groups.LiveView, CaptureType.Default, Access.ReadAndWriteStated, "State of live view mode", LiveViewSelectorValues) },
                { 0xD1B8u, new DeviceProperty(0xD1B8, "CameraLiveViewStatus", "Camera Live View Status", 3070, Groups.LiveView, CaptureType.Both_Photo_Video, Access.ReadOnly, "Status of the live view in the camera", CameraLiveViewStatusValues) },
                { 0xD1A2u, new DeviceProperty(0xD1A2, "RemoteLiveViewStatus", "Remote Live View Status", 3080, Groups.LiveView, CaptureType.Both_Photo_Video, Access.ReadOnly, "Status of the remote live view", RemoteLiveViewStatusValues) },
                { 0xD1BBu, new DeviceProperty(0xD1BB, "LiveViewImageStatus", "Live View Image Status", 3090, Groups.LiveView, CaptureType.Both_Photo_Video, Access.ReadOnly, "Status of the live view image acquired by the GetLiveViewImage command", LiveViewImageStatusValues) },
                { 0xD1ACu, new DeviceProperty(0xD1AC, "LiveViewImageSize", "Live View Image Size", 3100, Groups.LiveView, CaptureType.Both_Photo_Video, Access.ReadAndWritable, "Size of the live view image acquired by the GetLiveViewImage command", LiveViewImageSizeValues) },
                { 0xD1BCu, new DeviceProperty(0xD1BC, "LiveViewImageCompression", "Live View Image Compression", 3110, Groups.LiveView, CaptureType.Both_Photo_Video, Access.ReadAndWritable, "Quality of the live view image acquired by the GetLiveViewImage command", LiveViewImageCompressionValues) },
                { 0xD1A4u, new DeviceProperty(0xD1A4, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 3130, Groups.LiveView, CaptureType.Both_Photo_Video, Access.ReadOnly, "Live view prohibition condition") },

                // MTP
                { 0xD406u, new DeviceProperty(0xD406, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 3210, Groups.MTP, CaptureType.Both_Photo_Video, Access.ReadAndWritable, "Version information of the host in open session") },
                { 0xD407u, new DeviceProperty(0xD407, "PerceivedDeviceType", "Perceived Device Type", 3220, Groups.MTP, CaptureType.Both_Photo_Video, Access.ReadOnly, "Type of the device") },
                { 0xD303u, new DeviceProperty(0xD303, "UseDeviceStageFlag", "Use Device Stage Flag", 3230, Groups.MTP, CaptureType.Both_Photo_Video, Access.ReadOnly, "That the device can use Device Stage when the PropertyValue is a value other than 0") },

                // Object Information
                { 0xDC01u, new DeviceProperty(0xDC01, "StorageID", "Storage ID", 3240, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates the StorageID of the object", StorageIDValues) },
                { 0xDC02u, new DeviceProperty(0xDC02, "ObjectFormat", "Object Format", 3250, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates the ObjectFormatCode of the object", ObjectFormatValues) },
                { 0xDC03u, new DeviceProperty(0xDC03, "ProtectionStatus", "Protection Status", 3260, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates the protection status of the object", ProtectionStatusValues) },
                { 0xDC04u, new DeviceProperty(0xDC04, "ObjectSize", "Object Size", 3270, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates the size of the object in units of bytes") },
                { 0xDC07u, new DeviceProperty(0xDC07, "ObjectFilename", "Object Filename", 3280, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates an optional string that shows a file name of an object") },
                { 0xDC08u, new DeviceProperty(0xDC08, "DateCreated", "Date Created", 3290, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates a string that shows the date and time of object creation") },
                { 0xDC09u, new DeviceProperty(0xDC09, "DateModified", "Date Modified", 3300, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates a string that shows the date and time of object update") },
                { 0xDC0Bu, new DeviceProperty(0xDC0B, "ParentObject", "Parent Object", 3310, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates the ObjectHandle of the parent object of the object") },
                { 0xDC0Du, new DeviceProperty(0xDC0D, "Hidden", "Hidden", 3320, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates a hidden attribute of the object", HiddenValues) },
                { 0xDC41u, new DeviceProperty(0xDC41, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 3330, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates an object-specific identifier (PUOID)") },
                { 0xDC44u, new DeviceProperty(0xDC44, "Name", "Name", 3340, Groups.ObjectInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates an optional string that shows a file name of an object") },

                // Thumbnail
                { 0xDC81u, new DeviceProperty(0xDC81, "RepresentativeSampleFormat", "Representative Sample Format", 3350, Groups.Thumbnail, CaptureType.Both_Play, Access.ReadOnly, "This indicates the ObjectFormatCode of the thumbnail image") },
                { 0xDC82u, new DeviceProperty(0xDC82, "RepresentativeSampleSize", "Representative Sample Size", 3360, Groups.Thumbnail, CaptureType.Both_Play, Access.ReadOnly, "This indicates the size of the thumbnail in bytes") },
                { 0xDC83u, new DeviceProperty(0xDC83, "RepresentativeSampleHeight", "Representative Sample Height", 3370, Groups.Thumbnail, CaptureType.Both_Play, Access.ReadOnly, "This indicates the height of the thumbnail in pixels") },
                { 0xDC84u, new DeviceProperty(0xDC84, "RepresentativeSampleWidth", "Representative Sample Width", 3380, Groups.Thumbnail, CaptureType.Both_Play, Access.ReadOnly, "This indicates the width of the thumbnail in pixels") },
                { 0xDC86u, new DeviceProperty(0xDC86, "RepresentativeSampleData", "Representative Sample Data", 3390, Groups.Thumbnail, CaptureType.Both_Play, Access.ReadOnly, "This indicates the thumbnail data") },

                // Image Information
                { 0xDC87u, new DeviceProperty(0xDC87, "Width", "Width", 3400, Groups.ImageInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates the width of the object in pixels") },
                { 0xDC88u, new DeviceProperty(0xDC88, "Height", "Height", 3410, Groups.ImageInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates the height of the object in pixels") },
                { 0xDC8Au, new DeviceProperty(0xDC8A, "Rating", "Rating", 3420, Groups.ImageInformation, CaptureType.Both_Play, Access.ReadAndWritable, "This indicates the rating of the object") },
                { 0xDCD3u, new DeviceProperty(0xDCD3, "ImageBitDepth", "Image Bit Depth", 3430, Groups.ImageInformation, CaptureType.Both_Play, Access.ReadOnly, "This indicates the bit depth of the object", ImageBitDepthValues) },

                // Video Information
                { 0xDC89u, new DeviceProperty(0xDC89, "Duration", "Duration", 3440, Groups.VideoInformation, CaptureType.Video | CaptureType.Both_Play, Access.ReadOnly, "This indicates the length of the object in msec") },
                { 0xDE93u, new DeviceProperty(0xDE93, "SampleRate", "Sample Rate", 3450, Groups.VideoInformation, CaptureType.Video | CaptureType.Both_Play, Access.ReadOnly, "This indicates the sample rate of the object", SampleRateValues) },
                { 0xDE94u, new DeviceProperty(0xDE94, "NumberOfChannels", "Number Of Channels", 3460, Groups.VideoInformation, CaptureType.Video | CaptureType.Both_Play, Access.ReadOnly, "This indicates the number of channels of the object", NumberOfChannelsValues) },
                { 0xDE97u, new DeviceProperty(0xDE97, "ScanType", "Scan Type", 3470, Groups.VideoInformation, CaptureType.Video | CaptureType.Both_Play, Access.ReadOnly, "This indicates the scan type of the object", ScanTypeValues) },
                { 0xDE9Au, new DeviceProperty(0xDE9A, "AudioBitRate", "Audio Bit Rate", 3480, Groups.VideoInformation, CaptureType.Video | CaptureType.Both_Play, Access.ReadOnly, "This indicates the audio bit rate of the object") },
                { 0xDE9Bu, new DeviceProperty(0xDE9B, "VideoFourCCCode", "Video FourCC Code", 3490, Groups.VideoInformation, CaptureType.Video | CaptureType.Both_Play, Access.ReadOnly, "This indicates the FourCC code for the video codec", VideoFourCCCodeValues) },
                { 0xDE9Cu, new DeviceProperty(0xDE9C, "VideoBitRate", "Video Bit Rate", 3500, Groups.VideoInformation, CaptureType.Video | CaptureType.Both_Play, Access.ReadOnly, "This indicates the number of bits of the object processed per sec") },
                { 0xDE9Du, new DeviceProperty(0xDE9D, "FramesPerThousandSeconds", "Frames per thousand seconds", 3510, Groups.VideoInformation, CaptureType.Video | CaptureType.Both_Play, Access.ReadOnly, "This indicates the frame rate of the object") },
        };
    }
}
