/*
 * Builds the lookup data that turns raw camera property codes and values into readable text and
 * setting metadata for this settings table. A static constructor first fills many value-to-label
 * dictionaries, one per property or property family. It then builds SettingDescriptors, keyed by
 * property code, whose NikonSetting entries bundle the code, an internal name, a display name, a
 * number, a menu group, mode flags, an access level, a description and usually a value table.
 * Because the descriptors receive the tables as arguments, the tables must be assigned first. The
 * constructor runs once, and any duplicate key in any initializer throws and leaves the type
 * unusable.
 */
using System.Collections.Generic;
using NORVOLIO.Cameras.Settings;

namespace NORVOLIO.Cameras.Nikon.X
{
    internal partial class NikonZ24MpSettings : NikonSettingsTable
    {
        /// <summary>
        /// Runs once, before the class is first used, so every table below is in place before any
        /// instance or static member is touched. A collection initializer adds entries through Add,
        /// so a repeated key in any table throws ArgumentException here. That surfaces as
        /// TypeInitializationException on this and every later use of the type, so check new keys
        /// against the rest of their table before adding them.
        /// </summary>
        static NikonZ24MpSettings()
        {
            // Keys here are strings of the form "WIDTHxHEIGHT", not integers, so a lookup must
            // pass the same string form. The megapixel figure in each label is width times height:
            // 6048 x 4032 = 24,385,536 pixels, shown as 24.4 M. The table covers the FX, DX, 1:1
            // and 16:9 areas in L, M and S sizes, and it is passed to the ImageSize descriptor
            // (code 20483, Conditional).
            ImageSizeOptions = new Dictionary<object, string>() {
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
                { "3024x1696", "Size S (16:9, 3024x1696; 5.1 M)" }
            };
            // Passed to the CompressionSetting descriptor (20484). Key 6 is absent, so the codes
            // are not contiguous, and callers must look entries up by key rather than by position.
            // Keys 0-5 are JPEG/HEIF-only qualities, 7 is RAW alone, and 8-13 pair RAW with the
            // same six qualities in the same order, so key k for k from 8 to 13 has the quality of
            // key k - 8.
            CompressionOptions = new Dictionary<object, string>() {
                { 0, "JPEG/HEIF (BASIC)" },
                { 1, "JPEG/HEIF (BASIC★)" },
                { 2, "JPEG/HEIF (NORMAL)" },
                { 3, "JPEG/HEIF (NORMAL★)" },
                { 4, "JPEG/HEIF (FINE)" },
                { 5, "JPEG/HEIF (FINE★)" },
                { 7, "RAW" },
                { 8, "RAW+JPEG/HEIF (BASIC)" },
                { 9, "RAW+JPEG/HEIF (BASIC★)" },
                { 10, "RAW+JPEG/HEIF (NORMAL)" },
                { 11, "RAW+JPEG/HEIF (NORMAL★)" },
                { 12, "RAW+JPEG/HEIF (FINE)" },
                { 13, "RAW+JPEG/HEIF (FINE★)" }
            };
            // Keys are boxed int values, and Dictionary<object, string> compares keys with the
            // boxed type's Equals. A lookup with a uint or ushort holding the same number
            // therefore finds nothing, so the value read from the camera has to be boxed as int
            // before it is used here. The high entries are 0x8010 to 0x8016, above the small
            // values 2 to 7. Passed to the WhiteBalance descriptor (20485, ReadWrite).
            WhiteBalanceOptions = new Dictionary<object, string>() {
                { 2, "Auto" },
                { 4, "Sunny" },
                { 5, "Fluorescent" },
                { 6, "Incandescent" },
                { 7, "Flash" },
                { 32784, "Cloudy" },
                { 32785, "Shade" },
                { 32786, "Choose color temp." },
                { 32787, "Preset manual" },
                { 32790, "Natural light auto" }
            };
            // Passed to the FocusMode descriptor (20490), which is ReadOnly, so these labels only
            // decode what the camera reports. The AF modes sit at 0x8010, 0x8011 and 0x8013;
            // 0x8012 is not listed, so it comes back as an unknown value.
            FocusModeOptions = new Dictionary<object, string>() {
                { 1, "Manual focus (MF)" },
                { 32784, "Single AF(AF-S)" },
                { 32785, "Continuous AF(AF-C)" },
                { 32787, "Full time AF(AF-F)" }
            };
            // Passed to the ExposureMeteringMode descriptor (20491, ReadWrite). Key 32784 is
            // 0x8010, labelled highlight-weighted. The video metering table further down reuses
            // the same codes but leaves out spot metering (4).
            ExposureMeteringModeOptions = new Dictionary<object, string>() {
                { 2, "Center-weighted metering" },
                { 3, "Matrix metering" },
                { 4, "Spot metering" },
                { 32784, "Highlight-weighted metering" }
            };
            // Passed to the FlashMode descriptor (20492, ReadWrite). The keys run 2, 4, then
            // 0x8010 to 0x8013; there is no key 3.
            FlashModeOptions = new Dictionary<object, string>() {
                { 2, "Flash off" },
                { 4, "Red-eye reduction" },
                { 32784, "Fill flash" },
                { 32785, "Slow sync" },
                { 32786, "Rear-curtain sync" },
                { 32787, "Slow sync + red-eye" }
            };
            // Passed to the ExposureProgramMode descriptor (20494, Conditional, General group).
            // The user modes U1 to U3 are 0x8050, 0x8051 and 0x8052, and AUTO is 0x8010. The
            // UserMode descriptor uses its own table (19 to 23) to report which of P, S, A, M or
            // AUTO a user mode is based on.
            ExposureProgramModeOptions = new Dictionary<object, string>() {
                { 1, "[M] Manual" },
                { 2, "[P] Program auto" },
                { 3, "[A] Aperture priority auto" },
                { 4, "[S] Shutter priority auto" },
                { 32784, "[Auto mode] AUTO" },
                { 32848, "[User mode] U1" },
                { 32849, "[User mode] U2" },
                { 32850, "[User mode] U3" }
            };
            // Keys are the ISO sensitivity numbers themselves, from 50 ("Lo 1.0") to 64000, so a
            // raw value of 3200 shows as "3200". Passed to the ExposureIndex descriptor (20495).
            // Hi settings are not in this table; ExposureIndexExOptions below adds them from 80000
            // upward.
            ExposureIndexOptions = new Dictionary<object, string>() {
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
                { 64000, "64000" }
            };
            // Keys are exposure compensation in thousandths of an EV, with thirds rounded down to
            // 333 and 666: key 1666 is 1.666 EV, shown as "+1.7 EV", and -500 is "-0.5 EV". The
            // keys are signed ints, so a camera value has to reach this table as a negative boxed
            // int, not as a large unsigned number. The range is +5 to -5 EV, wider than the ±3 EV
            // video table further down. Passed to the ExposureBiasCompensation descriptor (20496,
            // ReadWrite).
            ExposureBiasCompensationOptions = new Dictionary<object, string>() {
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
            // Passed to the StillCaptureMode descriptor (20499, Conditional). The high-speed frame
            // capture keys are 0x8100 plus the frame rate in their label: 33054 = 0x8100 + 30 is
            // C30, 33084 = 0x8100 + 60 is C60 and 33144 = 0x8100 + 120 is C120. The other
            // continuous and self-timer modes sit at 0x8010, 0x8011 and 0x8019.
            StillCaptureModeOptions = new Dictionary<object, string>() {
                { 1, "Single-frame shooting" },
                { 2, "Continuous high-speed shooting" },
                { 32784, "Continuous low-speed shooting" },
                { 32785, "Self-timer" },
                { 32793, "Continuous high-speed shooting (Extended)" },
                { 33054, "High-speed frame capture (C30)" },
                { 33084, "High-speed frame capture (C60)" },
                { 33144, "High-speed frame capture (C120)" }
            };
            // Passed to the PrimarySlot descriptor (ReadWrite). The keys are the slot numbers 1
            // and 2, with no zero entry.
            PrimarySlotOptions = new Dictionary<object, string>() {
                { 1, "Slot 1" },
                { 2, "Slot 2" }
            };
            // Passed to the Slot2ImageSaveMode descriptor (ReadWrite). When key 3 (JPEG primary
            // and secondary) applies, the size used on the second card is the separate
            // Slot2JpegImageSize setting, which has its own table further down.
            Slot2ImageSaveModeOptions = new Dictionary<object, string>() {
                { 0, "Overflow" },
                { 1, "Backup" },
                { 2, "RAW primary - JPEG secondary" },
                { 3, "JPEG primary - JPEG secondary" }
            };
            // Passed to the CaptureAreaCrop descriptor (Conditional). The keys 0, 2, 4 and 5 are
            // sparse, so a control that lists these choices has to write back the key, not the
            // list index; index 1 would map to key 2 (DX), not to a real value 1.
            CaptureAreaCropOptions = new Dictionary<object, string>() {
                { 0, "FX" },
                { 2, "DX" },
                { 4, "1:1" },
                { 5, "16:9" }
            };
            // Passed to the EnableDXImageSize descriptor (Conditional), which goes with the
            // ImageSizeDX setting that uses the next table.
            EnableDXImageSizeOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Holds only the three DX sizes, keyed by the same "WIDTHxHEIGHT" strings used for the
            // DX rows of ImageSizeOptions. Their labels leave out the "DX" tag because the table
            // is DX-only. 3984 x 2656 = 10,581,504 pixels, shown as 10.6 M. Passed to the
            // ImageSizeDX descriptor (Conditional).
            ImageSizeDXOptions = new Dictionary<object, string>() {
                { "3984x2656", "Size L (3984x2656; 10.6 M)" },
                { "2976x1992", "Size M (2976x1992; 5.9 M)" },
                { "1984x1328", "Size S (1984x1328; 2.6 M)" }
            };
            // Passed to the RawCompressionType descriptor (ReadWrite). Only 0, 3 and 4 are listed,
            // so any other raw value has no label here.
            RawCompressionTypeOptions = new Dictionary<object, string>() {
                { 0, "Lossless compressed" },
                { 3, "High efficiency★" },
                { 4, "High efficiency" }
            };
            // Extends the plain ISO table with four Hi steps, keyed by their ISO numbers: 80000 is
            // "Hi 0.3" and 204800 is "Hi 1.7". Keys up to 64000 match ExposureIndexOptions one for
            // one. Passed to the ExposureIndexEx descriptor (53428, ReadWrite), which sits beside
            // ExposureIndex (20495) and gives the wider range.
            ExposureIndexExOptions = new Dictionary<object, string>() {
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
                { 204800, "Hi 1.7" }
            };
            // Passed to the ISOAutoControl descriptor (ReadWrite). Here 1 means On;
            // ISOAutoSettingOptions further down uses the reverse mapping, so the two must not be
            // swapped.
            ISOAutoControlOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Maximum sensitivity choices for auto ISO, keyed by ISO number and starting at 200,
            // not at the Lo values of the manual tables. Passed to the ISOAutoHighLimit descriptor
            // (ReadWrite). From 64000 up the labels match ExposureIndexExOptions, so 80000 is "Hi
            // 0.3".
            ISOAutoHighLimitOptions = new Dictionary<object, string>() {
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
                { 204800, "Hi 1.7" }
            };
            // Keys pack a fraction of a second as numerator × 65536 + denominator: 65536 + 8000 =
            // 73536 is 1/8000 s, 2 × 65536 + 1 = 131073 is 2 s, and 10 × 65536 + 25 = 655385 is
            // 10/25 = 1/2.5 s. Key order therefore does not follow exposure length, and 655385 is
            // larger than the 1 s key 65537. The last key is uint.MaxValue, a boxed uint, so an
            // Auto value has to be looked up as a uint to match. Passed to the ISOAutoShutterTime
            // descriptor.
            ISOAutoShutterTimeOptions = new Dictionary<object, string>() {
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
                { uint.MaxValue, "Auto" }
            };
            // Passed to the WbAutoType descriptor (ReadWrite) in the photo white balance group.
            // The video recording menu has its own copy with the same keys in
            // MovieWbAutoTypeOptions.
            WbAutoTypeOptions = new Dictionary<object, string>() {
                { 0, "Keep overall atmosphere" },
                { 1, "Keep warm lighting colors" },
                { 2, "Keep white" }
            };
            // Fluorescent light source choices keyed 3 to 5, with no keys 0 to 2. Passed to the
            // WbFluorescentType descriptor (ReadWrite). The fine-tune value for the fluorescent
            // setting is the separate WbTuneFluorescent descriptor.
            WbFluorescentTypeOptions = new Dictionary<object, string>() {
                { 3, "White fluorescent lamp" },
                { 4, "Day white fluorescent lamp" },
                { 5, "Daylight fluorescent lamp" }
            };
            // Keys 1 to 6 pick preset d-1 to d-6, and each preset has its own Value, Fine Tune,
            // Comment and Protection descriptors with the same number. Passed to the
            // WbPresetDataNo descriptor (ReadWrite).
            WbPresetDataNoOptions = new Dictionary<object, string>() {
                { 1, "d-1" },
                { 2, "d-2" },
                { 3, "d-3" },
                { 4, "d-4" },
                { 5, "d-5" },
                { 6, "d-6" }
            };
            // Passed to the WbPresetProtect1 descriptor, which covers preset d-1 only. The six
            // protect tables are separate dictionary instances with the same contents, so changing
            // one does not change the others.
            WbPresetProtect1Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the WbPresetProtect2 descriptor for preset d-2, with the same two keys as
            // the other protect tables.
            WbPresetProtect2Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the WbPresetProtect3 descriptor for preset d-3.
            WbPresetProtect3Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the WbPresetProtect4 descriptor for preset d-4.
            WbPresetProtect4Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the WbPresetProtect5 descriptor for preset d-5. Its preset descriptors use
            // codes in a different range (53304 to 53310) from d-1 to d-4, but the table itself is
            // the same.
            WbPresetProtect5Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the WbPresetProtect6 descriptor for preset d-6.
            WbPresetProtect6Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the ColorSpace descriptor (ReadWrite). Key 100 is labelled as valid only
            // when ToneMode is HLG, which is key 2 in ToneModeOptions. The table does not enforce
            // that rule; it only supplies the text.
            ColorSpaceOptions = new Dictionary<object, string>() {
                { 0, "sRGB" },
                { 1, "Adobe RGB" },
                { 100, "BT.2100 (Only when the ToneMode property is [HLG])" }
            };
            // Passed to the Active-D-Lighting descriptor (ReadWrite). Auto is 65535, a boxed int
            // and not a ushort, so a 16-bit camera value has to be widened to int before lookup.
            // The video table MovieActiveDLightingOptions has no Auto entry.
            ActiveDLightingOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 2, "Low" },
                { 3, "Normal" },
                { 4, "High" },
                { 5, "Extra high" },
                { 65535, "Auto" }
            };
            // Passed to the NoiseReduction descriptor, shown as "Long exposure NR" (ReadWrite).
            NoiseReductionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the NoiseReductionHiIso descriptor (High ISO NR). The levels are 2 to 4,
            // with no key 1; VignetteControlOptions uses the same numbering.
            NoiseReductionHiIsoOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 2, "Low" },
                { 3, "Normal" },
                { 4, "High" }
            };
            // Passed to the VignetteControl descriptor (ReadWrite). The keys match the High ISO NR
            // table: 0 is Off and 2 to 4 are Low to High.
            VignetteControlOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 2, "Low" },
                { 3, "Normal" },
                { 4, "High" }
            };
            // Passed to the DiffractionCompensation descriptor (ReadWrite) in the photo shooting
            // menu.
            DiffractionCompensationOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the AutoDistortion descriptor, whose access is Conditional, unlike most
            // photo menu on/off settings.
            AutoDistortionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the FlickerReductionSetting descriptor (ReadWrite).
            FlickerReductionSettingOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the HighFrequencyFlickerReduction descriptor (Conditional). When it is on,
            // the shutter speed in use is reported by the ReadOnly FlickerReductionShutterSpeed
            // descriptor, which has its own options object.
            HighFrequencyFlickerReductionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On (High-frequency flicker reduction)" }
            };
            // Passed to the StillFocusMode descriptor (ReadWrite), labelled as the live view focus
            // mode. Its codes 0, 1 and 4 are not the same as those in FocusModeOptions, so a
            // FocusMode value must not be looked up here.
            StillFocusModeOptions = new Dictionary<object, string>() {
                { 0, "AF-S" },
                { 1, "AF-C" },
                { 4, "MF" }
            };
            // Passed to the StillFocusMeteringMode descriptor (Conditional). Most keys run from
            // 0x8010 up; C1 and C2 are 0x801E and 0x801F, and their area sizes come from the
            // WideAreaAFC1 and WideAreaAFC2 descriptors. Dynamic AF (S) is the odd one at 2.
            StillFocusMeteringModeOptions = new Dictionary<object, string>() {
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
            SettingOnlyOptions = new Dictionary<object, string>() {
                { 0, "No" },
                { 1, "Yes (for setting only)" }
            };
            // Passed to the MFSubjectDetectionArea descriptor (Conditional). 255 means All, so the
            // keys are not a simple 0-3 index.
            MFSubjectDetectionAreaOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "Wide (S)" },
                { 2, "Wide (L)" },
                { 255, "All" }
            };
            // Passed to the AFSubjectDetection descriptor (ReadWrite). Key 5 is absent and
            // Airplane is 6; the video copy MovieAFSubjectDetectionOptions uses the same keys.
            AFSubjectDetectionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "Auto" },
                { 2, "People" },
                { 3, "Animal" },
                { 4, "Vehicle" },
                { 6, "Airplane" }
            };
            // Passed to the VibrationReduction descriptor (Conditional). The video table adds 100
            // for "Same as photo settings".
            VibrationReductionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "Normal" },
                { 2, "Sport" }
            };
            // Passed to the LinkVRToFocusPoint descriptor (Conditional).
            LinkVRToFocusPointOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the BracketingType descriptor (ReadWrite). The step and pattern values for
            // each kind are separate descriptors: AE, WB and ADL bracketing each have their own
            // tables further down.
            BracketingTypeOptions = new Dictionary<object, string>() {
                { 0, "AE & flash" },
                { 1, "AE only" },
                { 2, "Flash only" },
                { 3, "WB bracketing" },
                { 4, "ADL bracketing" }
            };
            // Passed to the HDRMode descriptor (Conditional). The series setting is 257, which is
            // 256 + 1, not 2, so a control cycling through the keys must use the listed values.
            // PixelShiftShootingModeOptions uses the same 0/1/257 pattern.
            HDRModeOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On (single photo)" },
                { 257, "On (series)" }
            };
            // Passed to the HDRStrength descriptor (ReadWrite). Auto is 65535 as a boxed int, as
            // in the Active D-Lighting table.
            HDRStrengthOptions = new Dictionary<object, string>() {
                { 2, "Low" },
                { 3, "Normal" },
                { 4, "High" },
                { 5, "Extra high" },
                { 65535, "Auto" }
            };
            // Passed to the HDRSaveIndividualImages descriptor (Conditional).
            HDRSaveIndividualImagesOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the ToneMode descriptor (Conditional). Key 2 (HLG) is the condition named
            // in ColorSpaceOptions key 100 and the one that brings ActivePicCtrlHlgItemOptions
            // into use; there is no key 1.
            ToneModeOptions = new Dictionary<object, string>() {
                { 0, "SDR" },
                { 2, "HLG" }
            };
            // Passed to the SkinSoftening descriptor (Conditional). The video copy adds 100 for
            // "Same as photo settings".
            SkinSofteningOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 2, "Low" },
                { 3, "Normal" },
                { 4, "High" }
            };
            // Passed to the PortraitImpressionBalance descriptor (Conditional).
            PortraitImpressionBalanceOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "Mode 1" },
                { 2, "Mode 2" },
                { 3, "Mode 3" }
            };
            // Passed to the MovieRecordDestination descriptor (ReadWrite, Movie mode), with the
            // same slot numbers as PrimarySlotOptions.
            MovieRecordDestinationOptions = new Dictionary<object, string>() {
                { 1, "Slot 1" },
                { 2, "Slot 2" }
            };
            // Passed to the MovieFileType descriptor (ReadWrite). The keys are large distinct
            // codes, one per container, codec and bit depth; no arithmetic on them appears here,
            // so compare them only as whole values. The tone mode that applies depends on the file
            // type and is held in the four tone mode tables that follow.
            MovieFileTypeOptions = new Dictionary<object, string>() {
                { 2049, "H.264 8-bit(MP4)" },
                { 67584, "H.265 8-bit(MOV)" },
                { 68096, "H.265 10-bit(MOV)" },
                { 134146, "N-RAW 12-bit(NEV)" },
                { 1051136, "ProRes 422 HQ 10-bit(MOV)" },
                { 1117184, "ProRes RAW HQ 12-bit(MOV)" }
            };
            // Passed to the MovieH265ToneMode descriptor (ReadWrite). It is the only video tone
            // mode table with HLG (2); the N-RAW and ProRes tables stop at N-Log (1).
            MovieH265ToneModeOptions = new Dictionary<object, string>() {
                { 0, "SDR" },
                { 1, "N-Log" },
                { 2, "HLG" }
            };
            // Passed to the MovieNRaw12bitToneMode descriptor (Conditional).
            MovieNRaw12bitToneModeOptions = new Dictionary<object, string>() {
                { 0, "SDR" },
                { 1, "N-Log" }
            };
            // Passed to the MovieProResToneMode descriptor (ReadWrite), unlike the N-RAW and
            // ProRes RAW tone modes, which are Conditional.
            MovieProResToneModeOptions = new Dictionary<object, string>() {
                { 0, "SDR" },
                { 1, "N-Log" }
            };
            // Passed to the MovieProResRawHq12bitToneMode descriptor (Conditional).
            MovieProResRawHq12bitToneModeOptions = new Dictionary<object, string>() {
                { 0, "SDR" },
                { 1, "N-Log" }
            };
            // Passed to the MovieQualityNRaw descriptor (ReadWrite).
            MovieQualityNRawOptions = new Dictionary<object, string>() {
                { 0, "Normal Quality" },
                { 1, "High Quality" }
            };
            // Passed to the MovieCaptureAreaCrop descriptor (Conditional). It offers only FX and
            // DX, with the same keys as the photo table, which also has 1:1 and 16:9.
            MovieCaptureAreaCropOptions = new Dictionary<object, string>() {
                { 0, "FX" },
                { 2, "DX" }
            };
            // Passed to the MovieISOAutoHighLimit descriptor (ReadWrite). From 64000 the labels
            // differ from the photo tables: 64000 is "Hi 0.3" here but "64000" in
            // ISOAutoHighLimitOptions, and 204800 is "Hi 2.0" here but "Hi 1.7" there. So the
            // photo and video tables are not interchangeable even where their keys match.
            MovieISOAutoHighLimitOptions = new Dictionary<object, string>() {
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
                { 204800, "Hi 2.0" }
            };
            // Passed to the MovieISOAutoControl descriptor, labelled as auto ISO control in mode M
            // (ReadWrite).
            MovieISOAutoControlOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieExposureIndex descriptor (ReadWrite). The keys are ISO numbers in
            // finer steps than the photo tables, from 64 up, and some labels also give the N-Log
            // reading: 400 shows "400 (Lo 1.0 in N-Log)". The Hi keys from 64000 to 204800 use the
            // same labels as MovieISOAutoHighLimitOptions.
            MovieExposureIndexOptions = new Dictionary<object, string>() {
                { 64, "64" },
                { 72, "72" },
                { 80, "80" },
                { 90, "90" },
                { 100, "100" },
                { 110, "110" },
                { 125, "125" },
                { 140, "140" },
                { 160, "160" },
                { 180, "180" },
                { 200, "200 (Lo 2.0 in N-Log)" },
                { 220, "220" },
                { 250, "250 (Lo 1.7 in N-Log)" },
                { 280, "280" },
                { 320, "320 (Lo 1.3 in N-Log)" },
                { 360, "360" },
                { 400, "400 (Lo 1.0 in N-Log)" },
                { 450, "450" },
                { 500, "500 (Lo 0.7 in N-Log)" },
                { 560, "560" },
                { 640, "640 (Lo 0.3 in N-Log)" },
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
                { 204800, "Hi 2.0" }
            };
            // Passed to the MovieWhiteBalance descriptor (ReadWrite). It adds 0x8015 (32789) for
            // "Same as photo settings", has no Flash entry (7), and labels key 4 "Direct Sunlight"
            // where the photo table says "Sunny".
            MovieWhiteBalanceOptions = new Dictionary<object, string>() {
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
            // Passed to the MovieWbAutoType descriptor in the video white balance group, with the
            // same keys as the photo WbAutoTypeOptions.
            MovieWbAutoTypeOptions = new Dictionary<object, string>() {
                { 0, "Keep overall atmosphere" },
                { 1, "Keep warm lighting colors" },
                { 2, "Keep white" }
            };
            // Passed to the MovieWbFluorescentType descriptor, keyed 3 to 5 like the photo table.
            MovieWbFluorescentTypeOptions = new Dictionary<object, string>() {
                { 3, "White fluorescent lamp" },
                { 4, "Day white fluorescent lamp" },
                { 5, "Daylight fluorescent lamp" }
            };
            // Passed to the MovieWbPresetDataNo descriptor. The video presets d-1 to d-6 have
            // their own Value, Fine Tune, Comment and Protection descriptors, separate from the
            // photo ones.
            MovieWbPresetDataNoOptions = new Dictionary<object, string>() {
                { 1, "d-1" },
                { 2, "d-2" },
                { 3, "d-3" },
                { 4, "d-4" },
                { 5, "d-5" },
                { 6, "d-6" }
            };
            // Passed to the MovieWbPresetProtect1 descriptor for video preset d-1.
            MovieWbPresetProtect1Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieWbPresetProtect2 descriptor for video preset d-2.
            MovieWbPresetProtect2Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieWbPresetProtect3 descriptor for video preset d-3.
            MovieWbPresetProtect3Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieWbPresetProtect4 descriptor for video preset d-4.
            MovieWbPresetProtect4Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieWbPresetProtect5 descriptor for video preset d-5.
            MovieWbPresetProtect5Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieWbPresetProtect6 descriptor for video preset d-6.
            MovieWbPresetProtect6Options = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieActive-D-Lighting descriptor (ReadWrite). It has the photo levels
            // but no 65535 Auto entry, so an Auto value read in video mode has no label.
            MovieActiveDLightingOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 2, "Low" },
                { 3, "Normal" },
                { 4, "High" },
                { 5, "Extra high" }
            };
            // Passed to the MovieNoiseReductionHiIso descriptor, with the same 0 and 2-4 keys as
            // the photo High ISO NR table.
            MovieNoiseReductionHiIsoOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 2, "Low" },
                { 3, "Normal" },
                { 4, "High" }
            };
            // Passed to the MovieVignetteControl descriptor, with the same keys as the photo
            // table.
            MovieVignetteControlOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 2, "Low" },
                { 3, "Normal" },
                { 4, "High" }
            };
            // Passed to the MovieDiffractionCompensation descriptor (ReadWrite).
            MovieDiffractionCompensationOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieAutoDistortion descriptor (Conditional).
            MovieAutoDistortionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the DecreaseFlicker descriptor (ReadWrite). 0 and 1 pick the mains
            // frequency and 255 is Auto, so the keys are not a 0-2 index.
            DecreaseFlickerOptions = new Dictionary<object, string>() {
                { 0, "50 Hz" },
                { 1, "60 Hz" },
                { 255, "Auto" }
            };
            // Passed to the DigitalFlickerReduction descriptor (Conditional).
            DigitalFlickerReductionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the AudioInputSelection descriptor (Conditional). There is no key 0.
            AudioInputSelectionOptions = new Dictionary<object, string>() {
                { 1, "External mic" },
                { 2, "Line" }
            };
            // Passed to the MovieSkinSoftening descriptor (Conditional). Key 100 defers to the
            // photo SkinSoftening value instead of setting a level.
            MovieSkinSofteningOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 2, "Low" },
                { 3, "Normal" },
                { 4, "High" },
                { 100, "Same as photo settings" }
            };
            // Passed to the MoviePortraitImpressionBalance descriptor (Conditional). Unlike skin
            // softening, it has no "Same as photo settings" entry.
            MoviePortraitImpressionBalanceOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "Mode 1" },
                { 2, "Mode 2" },
                { 3, "Mode 3" }
            };
            // Passed to the MovieHighFrequencyFlickerReduction descriptor (Conditional). The label
            // for key 1 differs in wording from the photo HighFrequencyFlickerReductionOptions.
            MovieHighFrequencyFlickerReductionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "ON (High resolution shutter setting)" }
            };
            // Passed to the MovieExposureMeteringMode descriptor (Conditional). It has the photo
            // codes except spot metering (4).
            MovieExposureMeteringModeOptions = new Dictionary<object, string>() {
                { 2, "Center-weighted metering" },
                { 3, "Matrix metering" },
                { 32784, "Highlight-weighted metering" }
            };
            // Passed to the MovieFocusMode descriptor (ReadWrite). It uses the
            // StillFocusModeOptions numbering plus 2 for AF-F, not the 0x8010-based codes of
            // FocusModeOptions.
            MovieFocusModeOptions = new Dictionary<object, string>() {
                { 0, "AF-S" },
                { 1, "AF-C" },
                { 2, "AF-F" },
                { 4, "MF" }
            };
            // Passed to the MovieFocusMeteringMode descriptor (Conditional). It reuses photo codes
            // such as 0x8010 and 0x801E and adds 0x8033 (32819) for subject tracking. Dynamic and
            // pinpoint modes are absent.
            MovieFocusMeteringModeOptions = new Dictionary<object, string>() {
                { 32784, "Single-point AF mode" },
                { 32785, "Auto-area AF mode" },
                { 32792, "Wide-area AF (S)" },
                { 32793, "Wide-area AF (L)" },
                { 32798, "Wide-area AF (C1)" },
                { 32799, "Wide-area AF (C2)" },
                { 32819, "Subject tracking AF" }
            };
            // Passed to the MovieAFSubjectDetection descriptor (ReadWrite), with keys identical to
            // the photo AFSubjectDetectionOptions.
            MovieAFSubjectDetectionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "Auto" },
                { 2, "People" },
                { 3, "Animal" },
                { 4, "Vehicle" },
                { 6, "Airplane" }
            };
            // Passed to the MovieMFSubjectDetectionArea descriptor (Conditional). 255 means All,
            // as in the photo table.
            MovieMFSubjectDetectionAreaOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "Wide (S)" },
                { 2, "Wide (L)" },
                { 255, "All" }
            };
            // Passed to the AFWhenSubjectNotDetected descriptor (ReadWrite) in the video recording
            // menu.
            AFWhenSubjectNotDetectedOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieVibrationReduction descriptor (Conditional). Key 100 means the
            // photo VibrationReduction value applies.
            MovieVibrationReductionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "Normal" },
                { 2, "Sport" },
                { 100, "Same as photo settings" }
            };
            // Passed to the ElectronicVR descriptor (Conditional).
            ElectronicVROptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieRecordMicrophoneLevel descriptor (ReadWrite). The manual level
            // itself is the MovieRecordMicrophoneLevelValue descriptor, which has no value table
            // and so shows its raw number.
            MovieRecordMicrophoneLevelOptions = new Dictionary<object, string>() {
                { 0, "Auto sensitivity" },
                { 1, "Manual sensitivity" },
                { 2, "Microphone off" }
            };
            // Passed to the MovieAttenuator descriptor (Conditional).
            MovieAttenuatorOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieRecordingZone descriptor, shown as frequency response
            // (Conditional).
            MovieRecordingZoneOptions = new Dictionary<object, string>() {
                { 0, "Wide range" },
                { 1, "Vocal range" }
            };
            // Passed to the MovieWindNoiseReduction descriptor (Conditional).
            MovieWindNoiseReductionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the RecordTimeCodes descriptor (Conditional). Key 2 also turns on time
            // codes, so code testing for "on" should not compare against 1 alone.
            RecordTimeCodesOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" },
                { 2, "On (with HDMI external output)" }
            };
            // Passed to the CountUpMethod descriptor (Conditional). The time code origin it counts
            // from is the TimeCodeOrigin descriptor, which uses its own options object.
            CountUpMethodOptions = new Dictionary<object, string>() {
                { 0, "Rec Run" },
                { 1, "Free Run" }
            };
            // Passed to the DropFrame descriptor (Conditional).
            DropFrameOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the ExternalRecordingControl descriptor, for HDMI recording control
            // (Conditional).
            ExternalRecordingControlOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the HiResZoom descriptor (Conditional).
            HiResZoomOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the DynamicAFonAFC descriptor (ReadWrite). The keys 0, 2 and 3 leave out
            // 1; the AF-S table below shares 0 and 3 but not 2.
            DynamicAFonAFCOptions = new Dictionary<object, string>() {
                { 0, "Release" },
                { 2, "Focus/ Release" },
                { 3, "Focus" }
            };
            // Passed to the DynamicAFonAFS descriptor (ReadWrite). Only Release (0) and Focus (3)
            // are listed, so writing 2 from the AF-C table here would have no label.
            DynamicAFonAFSOptions = new Dictionary<object, string>() {
                { 0, "Release" },
                { 3, "Focus" }
            };
            // Passed to the EnableAFAreaPoint descriptor (ReadWrite).
            EnableAFAreaPointOptions = new Dictionary<object, string>() {
                { 0, "All points" },
                { 1, "Alternating points" }
            };
            // Passed to the FocusAreaSelect descriptor, for focus point wrap-around (ReadWrite).
            FocusAreaSelectOptions = new Dictionary<object, string>() {
                { 0, "No wrap" },
                { 1, "Wrap" }
            };
            // Passed to the IsoStep descriptor (ReadWrite). The keys count sixths of a stop: 2/6
            // is the 1/3 step and 6/6 the full step.
            IsoStepOptions = new Dictionary<object, string>() {
                { 2, "1/3 step" },
                { 6, "1 step" }
            };
            // Passed to the ExposureEVStep descriptor (ReadWrite). The keys are sixths of an EV,
            // as in IsoStepOptions: 2 is 1/3 step, 3 is 1/2 step and 6 is 1 step. The bracketed
            // text gives the compensation step that goes with each.
            ExposureEVStepOptions = new Dictionary<object, string>() {
                { 2, "1/3 step (correction 1/3 step)" },
                { 3, "1/2 step (correction 1/2 step)" },
                { 6, "1 step (correction 1/3 step)" }
            };
            // Passed to the MatrixMetering descriptor, which controls face detection in matrix
            // metering (ReadWrite).
            MatrixMeteringOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the CenterWeightedExRange descriptor (ReadWrite). 255 is Average, so the
            // keys are 0, 1 and 255, not a 0-2 range.
            CenterWeightedExRangeOptions = new Dictionary<object, string>() {
                { 0, "Small" },
                { 1, "Standard" },
                { 255, "Average" }
            };
            // Passed to the KeepExposureWhenFNumberChanges descriptor (ReadWrite).
            KeepExposureWhenFNumberChangesOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "Shutter speed" },
                { 2, "ISO sensitivity" }
            };
            // Passed to the CspeedLow descriptor (ReadWrite). Keys are frames per second, 1 to 7.
            CspeedLowOptions = new Dictionary<object, string>() {
                { 1, "1 fps" },
                { 2, "2 fps" },
                { 3, "3 fps" },
                { 4, "4 fps" },
                { 5, "5 fps" },
                { 6, "6 fps" },
                { 7, "7 fps" }
            };
            // Passed to the PreCapturePreReleaseBurst descriptor (Conditional). Keys are tenths of
            // a second: 3 is 0.3 s and 10 is 1.0 s.
            PreCapturePreReleaseBurstOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 3, "0.3 sec." },
                { 5, "0.5 sec." },
                { 10, "1.0 sec." }
            };
            // Passed to the PreCapturePostReleaseBurst descriptor (Conditional). Keys are tenths
            // of a second (20 is 2.0 s), and 255 stands for Maximum, not 25.5 s.
            PreCapturePostReleaseBurstOptions = new Dictionary<object, string>() {
                { 10, "1.0 sec." },
                { 20, "2.0 sec." },
                { 30, "3.0 sec." },
                { 255, "Maximum" }
            };
            // Keys 1 to 5 run from the longest delay (3 s) to the shortest (0.2 s), so a larger
            // key means a shorter delay.
            ExposureDelayTimeOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "3 s" },
                { 2, "2 s" },
                { 3, "1 s" },
                { 4, "0.5 s" },
                { 5, "0.2 s" }
            };
            // Passed to the ShutterType descriptor (ReadWrite). Auto is 2, between the mechanical
            // and electronic entries, so key order does not follow how electronic the shutter is.
            ShutterTypeOptions = new Dictionary<object, string>() {
                { 0, "Mechanical shutter" },
                { 1, "Electronic front-curtain shutter" },
                { 2, "Auto" },
                { 3, "Electronic shutter" }
            };
            // Passed to the ExtendedShutterSpeedsManual descriptor (ReadWrite).
            ExtendedShutterSpeedsManualOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the NumberingMode descriptor, for file number sequence (ReadWrite).
            NumberingModeOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the ViewMode descriptor (ReadWrite). When key 1 (ease of viewing) applies,
            // the ViewModeEaseOfViewing, ViewModeWhiteBalance, ViewModePictureControl and
            // ViewModeBrightenShadow settings refine it.
            ViewModeOptions = new Dictionary<object, string>() {
                { 0, "Priority to shooting settings" },
                { 1, "Ease of viewing" }
            };
            // Passed to the ViewModeShowEffectsOfSettings descriptor (ReadWrite).
            ViewModeShowEffectsOfSettingsOptions = new Dictionary<object, string>() {
                { 0, "Only when flash is not used" },
                { 1, "Always" }
            };
            // Passed to the ViewModeEaseOfViewing descriptor (ReadWrite). Custom (1) is the case
            // the following view mode tables describe.
            ViewModeEaseOfViewingOptions = new Dictionary<object, string>() {
                { 0, "Auto" },
                { 1, "Custom" }
            };
            // Passed to the ViewModeWhiteBalance descriptor (ReadWrite). Key 2 uses the color
            // temperature in the ViewModeWbColorTemp descriptor, which has no value table, and its
            // fine tune in ViewModeWbTuneColorTemp.
            ViewModeWhiteBalanceOptions = new Dictionary<object, string>() {
                { 0, "Use shooting settings" },
                { 1, "Auto" },
                { 2, "Color temperature setting" }
            };
            // Passed to the ViewModePictureControl descriptor (ReadWrite).
            ViewModePictureControlOptions = new Dictionary<object, string>() {
                { 0, "Use shooting settings" },
                { 1, "Ease of viewing" }
            };
            // Passed to the ViewModeBrightenShadow descriptor (ReadWrite). The keys equal the
            // correction level shown, 0 to +3.
            ViewModeBrightenShadowOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "+1" },
                { 2, "+2" },
                { 3, "+3" }
            };
            // Passed to the StarlightView descriptor (ReadWrite).
            StarlightViewOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Shutter speeds use the same packing as ISOAutoShutterTimeOptions: 65536 + 200 =
            // 65736 is 1/200 s. The first key adds bit 31 to that value, 0x80000000 + 65736 =
            // 2147549384, to mark the auto FP variant. That key exceeds int.MaxValue and so is a
            // boxed uint, while the others are boxed ints, so lookups must use the matching type
            // for each. Passed to the FlashSyncSpeed descriptor.
            FlashSyncSpeedOptions = new Dictionary<object, string>() {
                { 2147549384u, "1/200 s (auto FP)" },
                { 65736, "1/200 s" },
                { 65696, "1/160 s" },
                { 65661, "1/125 s" },
                { 65636, "1/100 s" },
                { 65616, "1/80 s" },
                { 65596, "1/60 s" }
            };
            // Passed to the FlashSlowSpeedLimit descriptor (ReadWrite), with the same numerator ×
            // 65536 + denominator packing: 65551 is 1/15 s and 983041 = 15 × 65536 + 1 is 15 s.
            // All keys are boxed ints.
            FlashSlowSpeedLimitOptions = new Dictionary<object, string>() {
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
            // Passed to the ExposureCompFlashUsed descriptor (ReadWrite).
            ExposureCompFlashUsedOptions = new Dictionary<object, string>() {
                { 0, "Entire frame" },
                { 1, "Background only" }
            };
            // Passed to the AutoFlashIsoSensitivityControl descriptor (ReadWrite).
            AutoFlashIsoSensitivityControlOptions = new Dictionary<object, string>() {
                { 0, "Subject and background" },
                { 1, "Subject only" }
            };
            // Passed to the SelectBracketChangeFactor descriptor, for auto bracketing in mode M
            // (ReadWrite).
            SelectBracketChangeFactorOptions = new Dictionary<object, string>() {
                { 0, "Flash/speed" },
                { 1, "Flash/speed/aperture" },
                { 2, "Flash/aperture" },
                { 3, "Flash only" },
                { 4, "Flash/ISO sensitivity" }
            };
            // Passed to the BracketingOrder descriptor (ReadWrite). The order of the AE, WB and
            // ADL bracketing patterns follows this setting.
            BracketingOrderOptions = new Dictionary<object, string>() {
                { 0, "MTR > under > over" },
                { 1, "Under > MTR > over" }
            };
            // Passed to the FlushBurstPrioritize descriptor (ReadWrite), which chooses between
            // frame rate and flash control during continuous shooting.
            FlushBurstPrioritizeOptions = new Dictionary<object, string>() {
                { 0, "Prioritize frame advance rate" },
                { 1, "Prioritize precise flash control" }
            };
            // Passed to the TVLockSetting descriptor, the photo shutter speed lock (Conditional).
            TVLockSettingOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the AVLockSetting descriptor, the photo aperture lock (Conditional).
            AVLockSettingOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the FocusPointLock descriptor (ReadWrite), unlike the shutter and aperture
            // locks, which are Conditional.
            FocusPointLockOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieTVLockSetting descriptor (Conditional, Movie mode).
            MovieTVLockSettingOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieAVLockSetting descriptor (Conditional, Movie mode).
            MovieAVLockSettingOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieFocusPointLock descriptor (ReadWrite, Movie mode).
            MovieFocusPointLockOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieAfSpeedWhenToApply descriptor. The AF speed value it qualifies
            // uses the separate MovieAfSpeed descriptor and its own options object.
            MovieAfSpeedWhenToApplyOptions = new Dictionary<object, string>() {
                { 0, "Always" },
                { 1, "Only while recording" }
            };
            // Passed to the MovieExtendedIsoStepManual descriptor (Conditional).
            MovieExtendedIsoStepManualOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On (1/6 step)" }
            };
            // Passed to the MovieExtendedShutterSpeedsManual descriptor (Conditional).
            MovieExtendedShutterSpeedsManualOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Keys are the focal length in millimetres, and 0 means no value is set. Passed to the
            // FmmManualSetting descriptor, which is in SettingMode.Text and not Photo, although
            // its values are numeric.
            FmmManualSettingOptions = new Dictionary<object, string>() {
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
                { 4000, "4000mm" }
            };
            // Keys are the f-number times 100: 560 is F5.6 and 2200 is F22. 0 means not set.
            // Passed to the F0ManualSetting descriptor (Text mode, ReadWrite), which goes with
            // FmmManualSetting for a lens that reports no data itself.
            F0ManualSettingOptions = new Dictionary<object, string>() {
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
                { 2200, "F22" }
            };
            // Passed to the SaveFocusPosition descriptor (ReadWrite, Setup menu).
            SaveFocusPositionOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the ImageSensorCleaning descriptor (ReadWrite). Only 0 and 2 are listed.
            ImageSensorCleaningOptions = new Dictionary<object, string>() {
                { 0, "Cleaning off" },
                { 2, "Clean at shutdown" }
            };
            // Passed to the EnableComment descriptor. The comment text itself is the CommentString
            // descriptor, which has no value table.
            EnableCommentOptions = new Dictionary<object, string>() {
                { 0, "Not attached" },
                { 1, "Attached" }
            };
            EnableCopyrightOptions = new Dictionary<object, string>() {
                { 0, "Not attached" },
                { 1, "Attached" }
            };
            // Passed to the IPTCPresetSelect descriptor (ReadWrite). 0 attaches nothing; keys 1 to
            // 13 equal the preset number shown.
            IPTCPresetSelectOptions = new Dictionary<object, string>() {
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
            // Passed to the ShutterSoundEffect descriptor (Conditional).
            ShutterSoundEffectOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the SilentMode descriptor (ReadWrite).
            SilentModeOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the EnableShutter descriptor (slot empty release lock, ReadWrite). 0 is
            // the locked state, so "0 = Off" cannot be assumed here.
            EnableShutterOptions = new Dictionary<object, string>() {
                { 0, "Release locked" },
                { 1, "Enable release" }
            };
            // Passed to the ExternalDC-IN descriptor, a ReadOnly status in the PowerSupply group.
            ExternalDCInOptions = new Dictionary<object, string>() {
                { 0, "Not connected" },
                { 1, "Connected" }
            };
            // Passed to the Orientation descriptor (ReadOnly, CameraInformation). 0 also covers
            // "not fixed", so it does not prove the camera is level.
            OrientationOptions = new Dictionary<object, string>() {
                { 0, "Landscape or not fixed" },
                { 1, "Portrait (grip side upward)" },
                { 2, "Portrait (grip side downward)" },
                { 3, "Landscape (upside down)" }
            };
            // Passed to the RecordingMedia descriptor, which is ReadWrite in Status mode. Key 2
            // combines the card and SDRAM choices.
            RecordingMediaOptions = new Dictionary<object, string>() {
                { 0, "Card" },
                { 1, "SDRAM" },
                { 2, "Card and SDRAM" }
            };
            // Passed to the ActiveSlot descriptor (ReadOnly). Key 3 equals 1 + 2, the two
            // single-slot values together; 0 means no card.
            ActiveSlotOptions = new Dictionary<object, string>() {
                { 0, "Card not inserted" },
                { 1, "Slot 1" },
                { 2, "Slot 2" },
                { 3, "Slot 1 & slot 2" }
            };
            // Passed to the SpecialShootingMode descriptor (ReadOnly), which reports interval
            // timer or focus shift shooting in progress.
            SpecialShootingModeOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On (interval timer shooting)" },
                { 2, "On (focus shift shooting)" }
            };
            // Passed to the AELockStatus descriptor (ReadOnly). The AF, FV and AWB lock tables
            // that follow have the same two entries.
            AELockStatusOptions = new Dictionary<object, string>() {
                { 0, "Lock released" },
                { 1, "Locked" }
            };
            // Passed to the AFLockStatus descriptor (ReadOnly).
            AFLockStatusOptions = new Dictionary<object, string>() {
                { 0, "Lock released" },
                { 1, "Locked" }
            };
            // Passed to the FVLockStatus descriptor (ReadOnly).
            FVLockStatusOptions = new Dictionary<object, string>() {
                { 0, "Lock released" },
                { 1, "Locked" }
            };
            // Passed to the AWBLockStatus descriptor (ReadOnly).
            AWBLockStatusOptions = new Dictionary<object, string>() {
                { 0, "Lock released" },
                { 1, "Locked" }
            };
            // Keys are sixths of an EV, as the InternalFlashCompensation descriptor's description
            // says: -18/6 is -3.0 EV, -16/6 ≈ -2.67 is shown as -2.7EV, and 6/6 is 1.0EV. The
            // range stops at +1.0 EV, and the keys are signed boxed ints, so negative camera
            // values must arrive as negative ints to match.
            InternalFlashCompensationOptions = new Dictionary<object, string>() {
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
            // Passed to the ExposureDisplayStatus descriptor (ReadOnly). The keys act as two bits:
            // 1 marks shutter speed blinking and 2 marks aperture blinking, so 3 = 1 + 2 has both
            // blinking.
            ExposureDisplayStatusOptions = new Dictionary<object, string>() {
                { 0, "Shutter Speed: Normal, Aperture: Normal" },
                { 1, "Shutter Speed: Blinking, Aperture: Normal" },
                { 2, "Shutter Speed: Normal, Aperture: Blinking" },
                { 3, "Shutter Speed: Blinking, Aperture: Blinking" }
            };
            // Passed to the ExposureIndicateLightup descriptor (ReadOnly). Here 0 is On and 1 is
            // Off, the reverse of most on/off tables in this constructor.
            ExposureIndicateLightupOptions = new Dictionary<object, string>() {
                { 0, "On" },
                { 1, "Off" }
            };
            // Passed to the MonitorOffStatus descriptor (ReadOnly).
            MonitorOffStatusOptions = new Dictionary<object, string>() {
                { 0, "Not monitor-off" },
                { 1, "Monitor-off" }
            };
            // Passed to the InfoDisplayErrorStatus descriptor (ReadOnly).
            InfoDisplayErrorStatusOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the MovieLogOutput descriptor (ReadOnly, Movie mode), which reports
            // whether N-Log or HLG output is active.
            MovieLogOutputOptions = new Dictionary<object, string>() {
                { 0, "Off (Not outputting)" },
                { 1, "On (Outputting)" }
            };
            // Passed to the EnableBracketing descriptor (Conditional). Which kind of bracketing
            // runs comes from BracketingType, and the AE, WB and ADL tables below give their step
            // and pattern values.
            EnableBracketingOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Keys are sixths of an EV: 2 is 1/3 EV, 9/6 is 1 1/2 EV and 18/6 is 3 EV. Passed to
            // the AEBracketingStep descriptor (Conditional). The number of frames comes from the
            // pattern table below, not from here.
            AEBracketingStepOptions = new Dictionary<object, string>() {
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
            // Each key is 1024 plus the number of images in the label: 1024 + 3 = 1027 is three
            // images and 1024 + 9 = 1033 is nine. Passed to the AEBracketingPattern descriptor
            // (Conditional). The next frame number during a run is reported by the
            // AEBracketingCount descriptor, which has no table.
            AEBracketingPatternOptions = new Dictionary<object, string>() {
                { 1027, "3 images (normal, under and over)" },
                { 1029, "5 images (normal, 2 unders and 2 overs)" },
                { 1031, "7 images (normal, 3 unders and 3 overs)" },
                { 1033, "9 images (normal, 4 unders and 4 overs)" }
            };
            // Passed to the WBBracketingStep descriptor (Conditional). Unlike the AE step, keys
            // here are plain step counts from 1 to 3.
            WBBracketingStepOptions = new Dictionary<object, string>() {
                { 1, "1 step" },
                { 2, "2 steps" },
                { 3, "3 steps" }
            };
            // Uses the same 1024 + shot count keys as AEBracketingPatternOptions, with "shots" in
            // place of "images". Passed to the WBBracketingPattern descriptor (Conditional).
            WBBracketingPatternOptions = new Dictionary<object, string>() {
                { 1027, "3 shots (normal, under and over)" },
                { 1029, "5 shots (normal, 2 unders and 2 overs)" },
                { 1031, "7 shots (normal, 3 unders and 3 overs)" },
                { 1033, "9 shots (normal, 4 unders and 4 overs)" }
            };
            // Passed to the ADLBracketingPattern descriptor (Conditional). Keys are the shot
            // count, from 2 to 5, not the 1024-based pattern codes of the AE and WB tables.
            ADLBracketingPatternOptions = new Dictionary<object, string>() {
                { 2, "2 shots (Off -> User setting)" },
                { 3, "3 shots (Off -> Low -> Normal)" },
                { 4, "4 shots (Off -> Low -> Normal -> High)" },
                { 5, "5 shots (Off -> Low -> Normal -> High -> Extra high)" }
            };
            // Passed to the ADLBracketingStep descriptor. Its description ties it to the two-shot
            // pattern (key 2 above). The levels use the Active D-Lighting numbering, with Auto as
            // 65535 listed first.
            ADLBracketingStepOptions = new Dictionary<object, string>() {
                { 65535, "Auto" },
                { 2, "Low" },
                { 3, "Normal" },
                { 4, "High" },
                { 5, "Extra high" }
            };
            // Passed to the ExternalSpeedLightExist descriptor (ReadOnly). The other external
            // flash descriptors describe a unit that this value reports as mounted.
            ExternalSpeedLightExistOptions = new Dictionary<object, string>() {
                { 0, "Not mounted" },
                { 1, "Mounted" }
            };
            // Passed to the ExternalSpeedLightSort descriptor (ReadOnly). Key 1 is absent, so the
            // values are 0, 2 and 3.
            ExternalSpeedLightSortOptions = new Dictionary<object, string>() {
                { 0, "Noncommunication" },
                { 2, "New-type communication (with the operating and setting section)" },
                { 3, "New-type communication (without the operating and setting section)" }
            };
            // Passed to the ExternalSpeedLightStatus descriptor (ReadOnly), which reports flash
            // charge state.
            ExternalSpeedLightStatusOptions = new Dictionary<object, string>() {
                { 0, "Not charged" },
                { 1, "Ready" }
            };
            // Passed to the NewExternalSpeedLightMode descriptor (ReadOnly). Its description
            // limits it to new-type communication, which is keys 2 and 3 in
            // ExternalSpeedLightSortOptions.
            NewExternalSpeedLightModeOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "i-TTL balanced fill flash" },
                { 2, "i-TTL fill flash" },
                { 3, "Auto aperture" },
                { 4, "Non-TTL auto" },
                { 5, "Distance-priority manual" },
                { 6, "Manual" },
                { 7, "Multi-flash" }
            };
            // Passed to the ExternalSpeedLightMultiFlashMode descriptor (ReadOnly), which reports
            // commander mode.
            ExternalSpeedLightMultiFlashModeOptions = new Dictionary<object, string>() {
                { 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
                { 1, "Other flash units (Commander mode is valid)" }
            };
            // Passed to the SBWirelessMode descriptor (Conditional). Key 3 is the optical and
            // radio combination, after 1 (radio) and 2 (optical).
            SBWirelessModeOptions = new Dictionary<object, string>() {
                { 0, "Stand-alone flash" },
                { 1, "Other flash units (Radio)" },
                { 2, "Other flash units (Optical)" },
                { 3, "Other flash units (Optical + Radio)" }
            };
            // Passed to the SBWirelessMultipleFlashMode descriptor (Conditional).
            SBWirelessMultipleFlashModeOptions = new Dictionary<object, string>() {
                { 0, "Group flash units" },
                { 1, "Quick wireless lighting" },
                { 2, "Repeating" }
            };
            // Passed to the SBUsableGroup descriptor (ReadOnly). Only 0 has a label; any non-zero
            // group value is shown without one.
            SBUsableGroupOptions = new Dictionary<object, string>() {
                { 0, "Cannot be used" }
            };
            // Passed to the WirelessCLSEntryMode descriptor (Conditional). In PIN code mode the
            // code itself is the SBPINCode descriptor, a Text setting with no table.
            WirelessCLSEntryModeOptions = new Dictionary<object, string>() {
                { 0, "Pairing mode" },
                { 1, "PIN code mode" }
            };
            // Passed to the RadioMultipleFlashChannel descriptor (ReadOnly). Keys are the channel
            // numbers 5, 10 and 15. The optical channel is a separate descriptor with no table.
            RadioMultipleFlashChannelOptions = new Dictionary<object, string>() {
                { 5, "5CH" },
                { 10, "10CH" },
                { 15, "15CH" }
            };
            // Passed to the FlashRangeDisplay descriptor (ReadOnly), which gives the distance
            // unit.
            FlashRangeDisplayOptions = new Dictionary<object, string>() {
                { 0, "Meter" },
                { 1, "Feet" }
            };
            // Passed to the AllTestFiringDisable descriptor (ReadOnly). Only 0 is labelled.
            AllTestFiringDisableOptions = new Dictionary<object, string>() {
                { 0, "Enable firing" }
            };
            // Passed to the SBSettingMemberLock descriptor, the one ReadWrite setting in the
            // external flash group.
            SBSettingMemberLockOptions = new Dictionary<object, string>() {
                { 0, "Unlock" },
                { 1, "Lock" }
            };
            // Passed to the SBIntegrationFlashReady descriptor (ReadOnly).
            SBIntegrationFlashReadyOptions = new Dictionary<object, string>() {
                { 0, "Uncharged" },
                { 1, "Ready" }
            };
            // Passed to the LensSort descriptor (ReadOnly). Key 0 covers both no lens and a lens
            // that reports no data, so the two cannot be told apart from this value. The lens
            // detail descriptors that follow LensSort in the initializer describe the case for key
            // 1.
            LensSortOptions = new Dictionary<object, string>() {
                { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" },
                { 1, "CPU lens mounted" }
            };
            // Passed to the RetractableLensWarning descriptor (ReadOnly, Lens group, Status mode).
            RetractableLensWarningOptions = new Dictionary<object, string>() {
                { 0, "(Retractable lens warning) Off" },
                { 1, "(Retractable lens warning) On" }
            };
            // Passed to the USBSpeed descriptor (ReadOnly, USB group). Keys start at 1.
            USBSpeedOptions = new Dictionary<object, string>() {
                { 1, "High-Speed" },
                { 2, "Super-Speed" }
            };
            // Passed to the ConnectionPath descriptor (ReadOnly). Key 1 is absent, so the values
            // are 0, 2 and 3.
            ConnectionPathOptions = new Dictionary<object, string>() {
                { 0, "USB" },
                { 2, "Built-in Wi-Fi" },
                { 3, "Wired LAN" }
            };
            // Passed to the CameraLiveViewStatus descriptor (ReadOnly, Status mode).
            CameraLiveViewStatusOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the RemoteLiveViewStatus descriptor (ReadOnly, Status mode).
            RemoteLiveViewStatusOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On" }
            };
            // Passed to the LiveViewImageStatus descriptor (ReadOnly). It reports whether an image
            // from the GetLiveViewImage command is available.
            LiveViewImageStatusOptions = new Dictionary<object, string>() {
                { 0, "Live view image is not available." },
                { 1, "Live view image is available." }
            };
            // Passed to the LiveViewImageSize descriptor, which is ReadWrite and sets the size of
            // GetLiveViewImage frames. Each label gives the largest frame: key 2 is up to 640x480.
            LiveViewImageSizeOptions = new Dictionary<object, string>() {
                { 1, "Equivalent to QVGA (up to 320x240)" },
                { 2, "Equivalent to VGA (up to 640x480)" },
                { 3, "Equivalent to XGA (up to 1024x768)" }
            };
            // Passed to the LiveViewImageCompression descriptor (ReadWrite). Even keys give size
            // priority and odd keys give quality priority: key / 2 picks Basic (0), Normal (1) or
            // Fine (2), so key 3 is Normal with quality priority.
            LiveViewImageCompressionOptions = new Dictionary<object, string>() {
                { 0, "Basic - Size priority" },
                { 1, "Basic - Quality priority" },
                { 2, "Normal - Size priority" },
                { 3, "Normal - Quality priority" },
                { 4, "Fine - Size priority" },
                { 5, "Fine - Quality priority" }
            };
            // Each non-zero key equals the zoom-area width in its label: 1024 is a 1024x682 area
            // at 100%. Keys 512, 1024 and 2048 describe the image monitor, and 800, 1600 and 3200
            // the viewfinder. 0 shows the entire display. Passed to the LiveViewZoomArea
            // descriptor (Conditional).
            LiveViewZoomAreaOptions = new Dictionary<object, string>() {
                { 0, "Entire display" },
                { 512, "Magnification: High (200%) Zoom area: 512x342 (image monitor)" },
                { 800, "Magnification: High (200%) Zoom area: 800x534 (viewfinder)" },
                { 1024, "Magnification: Same size (100%) Zoom area: 1024x682 (image monitor)" },
                { 1600, "Magnification: Same size (100%) Zoom area: 1600x1066 (viewfinder)" },
                { 2048, "Magnification: Low (50%) Zoom area: 2048x1366 (image monitor)" },
                { 3200, "Magnification: Low (50%) Zoom area: 3200x2134 (viewfinder)" }
            };
            // Passed to the LiveViewSelector descriptor (Conditional), which switches live view
            // between photo and video.
            LiveViewSelectorOptions = new Dictionary<object, string>() {
                { 0, "Photo mode" },
                { 1, "Video mode" }
            };
            // Uses the same thousandths-of-an-EV keys as the photo table (2333 is +2.3 EV),
            // limited to ±3 EV. Passed to the MovieExposureBiasCompensation descriptor
            // (Conditional, General group). Photo values beyond ±3 EV, such as 4000, have no label
            // here.
            MovieExposureBiasCompensationOptions = new Dictionary<object, string>() {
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
            // Passed to the ActivePicCtrlItem descriptor (ReadWrite). The keys fall into three
            // blocks: 1 to 11 for built-in controls, 101 to 120 for the named looks, and 201 to
            // 209 for Custom 1 to 9. Values between the blocks have no label.
            ActivePicCtrlItemOptions = new Dictionary<object, string>() {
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
            // Passed to the MovieActivePicCtrlItem descriptor. It has the photo keys plus 100,
            // which defers to the photo Picture Control, the same 100 convention as the other
            // video tables.
            MovieActivePicCtrlItemOptions = new Dictionary<object, string>() {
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
                { 209, "Custom 9" }
            };
            // Passed to the ActivePicCtrlHlgItem descriptor (Conditional). The HLG choices are the
            // photo keys 1, 4 and 7, so their labels match ActivePicCtrlItemOptions.
            ActivePicCtrlHlgItemOptions = new Dictionary<object, string>() {
                { 1, "Standard" },
                { 4, "Monochrome" },
                { 7, "Flat" }
            };
            // Each key is the slot number times 65536, plus 1: 65537 is 0x00010001 (slot 1) and
            // 131073 is 0x00020001 (slot 2). Passed to the StorageID descriptor, which is object
            // information (ObjectInfo mode, ReadOnly).
            StorageIDOptions = new Dictionary<object, string>() {
                { 65537, "Slot 1" },
                { 131073, "Slot 2" }
            };
            // Keys are object format codes, listed here in decimal: 12288 is 0x3000, 14337 is
            // 0x3801 and 47490 is 0xB982. Passed to the ObjectFormat descriptor (ReadOnly).
            // Formats not listed, including thumbnail formats reported through
            // RepresentativeSampleFormat, show without a label.
            ObjectFormatOptions = new Dictionary<object, string>() {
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
                { 47490, "MP4 Container" }
            };
            // Passed to the ProtectionStatus descriptor (ObjectInfo, ReadOnly).
            ProtectionStatusOptions = new Dictionary<object, string>() {
                { 0, "Protection is not set." },
                { 1, "Protection is set." }
            };
            // Passed to the Hidden descriptor (ObjectInfo, ReadOnly).
            HiddenOptions = new Dictionary<object, string>() {
                { 0, "Displayed object" },
                { 1, "Hidden object" }
            };
            // Passed to the ImageBitDepth descriptor (ReadOnly). Keys are the bit depth, 12, 14 or
            // 24.
            ImageBitDepthOptions = new Dictionary<object, string>() {
                { 12, "12bit" },
                { 14, "14bit" },
                { 24, "24bit" }
            };
            // Keys are the audio sample rate in Hz; 0 covers both no sound and an unknown rate.
            // Passed to the SampleRate descriptor (Movie and ObjectInfo modes, ReadOnly).
            SampleRateOptions = new Dictionary<object, string>() {
                { 0, "0 Hz (no sound)/Unknown" },
                { 12000, "12.000 Hz" },
                { 24000, "24.000 Hz" },
                { 48000, "48.000 Hz" }
            };
            // Keys are the channel count; 0 means no sound or unknown. Passed to the
            // NumberOfChannels descriptor.
            NumberOfChannelsOptions = new Dictionary<object, string>() {
                { 0, "Unused (no sound)/Unknown" },
                { 1, "Monaural (1ch)" },
                { 2, "Stereo (2ch)" }
            };
            // Passed to the ScanType descriptor (ReadOnly). Only 0 is listed.
            ScanTypeOptions = new Dictionary<object, string>() {
                { 0, "Unused" }
            };
            // Non-zero keys are the four-character codec code read as a little-endian 32-bit
            // integer: 'a','v','c','1' = 0x61 + 0x76·256 + 0x63·65536 + 0x31·16777216 = 828601953.
            // 'hvc1' differs only in its first byte (0x68), hence 828601960. 0 covers formats that
            // report no code.
            VideoFourCCCodeOptions = new Dictionary<object, string>() {
                { 0, "Indefinite (ProRes 422 HQ/ProRes RAW/TICO RAW)" },
                { 828601953, "“avc1”" },
                { 828601960, "“hvc1”" }
            };
            // Holds the same keys and labels as ImageSizeOptions but is a separate dictionary
            // instance. Passed to the Slot2JpegImageSize descriptor, which applies when
            // Slot2ImageSaveMode is 3 (JPEG primary and secondary). Editing one size table does
            // not change the other.
            Slot2JpegImageSizeOptions = new Dictionary<object, string>() {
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
                { "3024x1696", "Size S (16:9, 3024x1696; 5.1 M)" }
            };
            // Passed to the FlashISOAutoHighLimit descriptor (ReadWrite). Its ISO keys and labels
            // match ISOAutoHighLimitOptions, and it adds uint.MaxValue for "No flash attached".
            // That key is a boxed uint, so it matches only a uint lookup value, while the ISO keys
            // need boxed ints.
            FlashISOAutoHighLimitOptions = new Dictionary<object, string>() {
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
                { uint.MaxValue, "No flash attached" }
            };
            // Passed to the UserMode descriptor (ReadOnly). It reports which base mode a U1 to U3
            // setting from ExposureProgramModeOptions runs in. The keys 19 to 23 are unrelated to
            // the mode codes 1 to 4 in that table.
            UserModeOptions = new Dictionary<object, string>() {
                { 19, "P" },
                { 20, "S" },
                { 21, "A" },
                { 22, "M" },
                { 23, "AUTO" }
            };
            // Passed to the ISOAutoSetting descriptor (ReadWrite). Here 0 means On and 1 means
            // Off, the reverse of ISOAutoControlOptions, so a value copied from one to the other
            // flips its meaning.
            ISOAutoSettingOptions = new Dictionary<object, string>() {
                { 0, "On" },
                { 1, "Off" }
            };
            // Passed to the PixelShiftShootingMode descriptor (Conditional, PixelShift group).
            // Continuous is 257, not 2. The live status is the ReadOnly PixelShiftShootingStatus
            // descriptor.
            PixelShiftShootingModeOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On (single)" },
                { 257, "On (continuous)" }
            };
            // Passed to the PixelShiftShootingNumberOfShots descriptor (Conditional). Keys are the
            // shot counts, each a power of two from 4 to 32.
            PixelShiftShootingNumberOfShotsOptions = new Dictionary<object, string>() {
                { 4, "4 shots" },
                { 8, "8 shots" },
                { 16, "16 shots" },
                { 32, "32 shots" }
            };
            // Passed to the PixelShiftShootingDelay descriptor (Conditional). Keys are seconds,
            // with 0 for Off; 4 and 6 to 9 are not listed. The interval between shots is a
            // separate descriptor built with an IntervalTimeOptions object.
            PixelShiftShootingDelayOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "1 sec." },
                { 2, "2 sec." },
                { 3, "3 sec." },
                { 5, "5 sec." },
                { 10, "10 sec." }
            };
            // Passed to the PixelShiftShootingStatus descriptor (ReadOnly, CameraInformation
            // group).
            PixelShiftShootingStatusOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 1, "On (during pixel shift shooting)" }
            };
            // Passed to the MoviePowerHiResZoomCollab descriptor (Conditional). The On keys are
            // 256 + 1 = 257 and 512 + 1 = 513, so a plain non-zero test separates On from Off but
            // not extend from synch.
            MoviePowerHiResZoomCollabOptions = new Dictionary<object, string>() {
                { 0, "Off" },
                { 257, "On (extend)" },
                { 513, "On (synch)" }
            };
            // Passed to the MovieShutterMode descriptor (Conditional). It decides whether video
            // exposure is read from MovieShutterSpeed or from MovieShutterAngle.
            MovieShutterModeOptions = new Dictionary<object, string>() {
                { 1, "Shutter speed" },
                { 2, "Shutter angle" }
            };
            // Keys are hundredths of a degree: 18000 is 180° and 8640 is 86.4°. Passed to the
            // MovieShutterAngle descriptor (Conditional, General group), which goes with
            // MovieShutterMode key 2.
            MovieShutterAngleOptions = new Dictionary<object, string>() {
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
                { 36000, "360°" }
            };

            // Built last, since each NikonSetting receives the value tables assigned above; any
            // table assigned after this line would not be the one the descriptor holds. Keys are
            // uint property codes, and each entry repeats its key as the first NikonSetting
            // argument, so the two must stay equal. Codes range from 0x5001 (20481) and 0xDC01
            // (56321) to values above 16 bits such as 0x1D002 (118786). Mode flags combine with |,
            // e.g. Movie | FineTune. Entries without a table carry raw values.
            SettingDescriptors = new Dictionary<uint, NikonSetting>() {
                { 20481, new NikonSetting(20481, "BatteryLevel", "Remaining battery level", 10, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "“Remaining battery level” of the camera", new BatteryLevelOptions()) },
                { 53518, new NikonSetting(53518, "Orientation", "Orientation", 2430, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Orientation information", OrientationOptions) },
                { 53351, new NikonSetting(53351, "AngleLevel", "Angle Level", 2630, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Level angle information of the camera", new AngleLevelOptions()) },
                { 53373, new NikonSetting(53373, "AngleLevelPitching", "Angle Level Pitching", 2640, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Level angle information (pitching) of the camera", new AngleLevelOptions()) },
                { 53374, new NikonSetting(53374, "AngleLevelYawing", "Angle Level Yawing", 2650, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Level angle information (yawing) of the camera", new AngleLevelOptions()) },
                { 53746, new NikonSetting(53746, "ActiveSlot", "Active Slot", 2450, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Recording destination slot when the recording destination is a card", ActiveSlotOptions) },
                { 53745, new NikonSetting(53745, "ExposureRemaining", "Exposure Remaining", 2460, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Number of frames that can be recorded on the card") },
                { 53684, new NikonSetting(53684, "ContinuousShootingCount", "Continuous Shooting Count", 2470, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Number of frames that can be recorded in continuous shooting by the command") },
                { 118786, new NikonSetting(118786, "SpecialShootingMode", "Special Shooting Mode", 2480, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Shooting status of interval timer shooting and focus shift shooting", SpecialShootingModeOptions) },
                { 118865, new NikonSetting(118865, "PixelShiftShootingStatus", "Pixel Shift Shooting Status", 2485, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Pixel shift shooting status", PixelShiftShootingStatusOptions) },
                { 53509, new NikonSetting(53509, "AELockStatus", "Auto Exposure (AE) Lock Status", 2490, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "AE lock status", AELockStatusOptions) },
                { 53508, new NikonSetting(53508, "AFLockStatus", "AutoFocus (AF) Lock Status", 2500, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "AF lock status", AFLockStatusOptions) },
                { 53510, new NikonSetting(53510, "FVLockStatus", "Flash Value (FV) Lock Status", 2510, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "FV lock status", FVLockStatusOptions) },
                { 53551, new NikonSetting(53551, "AWBLockStatus", "AWB Lock Status", 2520, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "AWB lock status", AWBLockStatusOptions) },
                { 118845, new NikonSetting(118845, "FlickerReductionShutterSpeed", "Flicker reduction shutter speed", 2540, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Shutter speed for high frequency flicker reduction set in the camera", new FlickerReductionShutterSpeedOptions()) },
                { 53438, new NikonSetting(53438, "RemainingExposureTime", "Remaining Exposure Time", 2550, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Remaining exposure time for photo shooting") },
                { 53513, new NikonSetting(53513, "FlexibleProgram", "Flexible Program", 2560, Groups.CameraInformation, SettingMode.Photo, SettingAccess.Conditional, "Program shift value in units of 1/6 EV") },
                { 53429, new NikonSetting(53429, "ISOControlSensitivity", "ISO Control Sensitivity", 2580, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "ISO sensitivity that is controlled by the camera") },
                { 53680, new NikonSetting(53680, "ExposureDisplayStatus", "Exposure Display Status", 2590, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Display status of the shutter speed and the aperture value in the camera", ExposureDisplayStatusOptions) },
                { 53681, new NikonSetting(53681, "ExposureIndicateStatus", "Exposure Indicate Status", 2600, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Display value of the indicator in units of 1/6 EV", new SixthEvStepOptions()) },
                { 53683, new NikonSetting(53683, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2610, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Indicator display On/Off", ExposureIndicateLightupOptions) },
                { 53690, new NikonSetting(53690, "MonitorOffStatus", "Monitor Off Status", 2620, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Camera monitor off state", MonitorOffStatusOptions) },
                { 53506, new NikonSetting(53506, "WarningStatus", "Warning Status", 2660, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Camera warning information") },
                { 53682, new NikonSetting(53682, "InfoDisplayErrorStatus", "Info Display Error Status", 2670, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Error display status of the INFO display on the monitor", InfoDisplayErrorStatusOptions) },
                { 53412, new NikonSetting(53412, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2680, Groups.CameraInformation, SettingMode.Status | SettingMode.Movie, SettingAccess.ReadOnly, "Video recording prohibition condition") },
                { 53435, new NikonSetting(53435, "MovieLogOutput", "Movie Log Output", 2700, Groups.CameraInformation, SettingMode.Movie, SettingAccess.ReadOnly, "State of N-log/HDR(HLG) control in the camera", MovieLogOutputOptions) },
                { 53473, new NikonSetting(53473, "LensSort", "Lens Sort", 2960, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Mounting status of the CPU lens", LensSortOptions) },
                { 53479, new NikonSetting(53479, "LensTypeML", "Lens Type (Mirrorless)", 2970, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Information on the ML lens") },
                { 53474, new NikonSetting(53474, "LensTypeF", "Lens Type (F-mount)", 2980, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Information on the F-CPU lens") },
                { 53472, new NikonSetting(53472, "LensID", "Lens ID", 2990, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "ID of the CPU lens") },
                { 53475, new NikonSetting(53475, "LensFocalMin", "Lens Min Focal Length", 3000, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Focal length at the Wide-end with the CPU lens mounted", new FocalLengthOptions()) },
                { 53476, new NikonSetting(53476, "LensFocalMax", "Lens Max Focal Length", 3010, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Focal length at the Tele-end with the CPU lens mounted", new FocalLengthOptions()) },
                { 53477, new NikonSetting(53477, "LensApatureMin", "Lens Min (Widest) Aperture", 3020, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ApertureOptions()) },
                { 53478, new NikonSetting(53478, "LensApatureMax", "Lens Max (Narrowest) Aperture", 3030, Groups.CameraInformation, SettingMode.Photo, SettingAccess.ReadOnly, "Maximum aperture value at the Tele-end with the CPU lens mounted", new ApertureOptions()) },
                { 53515, new NikonSetting(53515, "RecordingMedia", "Recording Media", 2440, Groups.CameraInformation, SettingMode.Status, SettingAccess.ReadWrite, "Recording destination of the images", RecordingMediaOptions) },
                { 53595, new NikonSetting(53595, "ActiveFolder", "Active Folder", 2690, Groups.CameraInformation, SettingMode.Status, SettingAccess.ReadOnly, "Folder number of the recording location") },
                { 53590, new NikonSetting(53590, "PrimarySlot", "Primary Slot", 250, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Primary slot” in the photo shooting menu", PrimarySlotOptions) },
                { 53576, new NikonSetting(53576, "Slot2ImageSaveMode", "Secondary slot function", 260, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Slot2 function” in the photo shooting menu", Slot2ImageSaveModeOptions) },
                { 53529, new NikonSetting(53529, "Slot2JpegImageSize", "Slot2 Jpeg Image Size", 270, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Secondary slot function - JPEG+JPEG division recording” in the photo shooting menu", Slot2JpegImageSizeOptions) },
                { 53296, new NikonSetting(53296, "CaptureAreaCrop", "Image area - Choose image area", 280, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Image area - Image area setting” in the photo shooting menu", CaptureAreaCropOptions) },
                { 118812, new NikonSetting(118812, "ToneMode", "Tone Mode", 920, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Tone Mode” in the photo shooting menu", ToneModeOptions) },
                { 20484, new NikonSetting(20484, "CompressionSetting", "Image quality mode", 30, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Image quality mode” that is set in the camera", CompressionOptions) },
                { 20483, new NikonSetting(20483, "ImageSize", "Image size", 20, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Image size” in the photo shooting menu", ImageSizeOptions) },
                { 118849, new NikonSetting(118849, "EnableDXImageSize", "Enable DX Image Size", 290, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Image size - Enable image size (DX)” in the photo shooting menu", EnableDXImageSizeOptions) },
                { 118850, new NikonSetting(118850, "ImageSizeDX", "Image Size (DX)", 300, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Image size - Image size (DX)” in the photo shooting menu", ImageSizeDXOptions) },
                { 53270, new NikonSetting(53270, "RawCompressionType", "NEF (RAW) recording: Compression type", 310, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“NEF (RAW) recording” in the photo shooting menu", RawCompressionTypeOptions) },
                { 20495, new NikonSetting(20495, "ExposureIndex", "ISO sensitivity", 120, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“ISO sensitivity” that is set in the camera", ExposureIndexOptions) },
                { 53428, new NikonSetting(53428, "ExposureIndexEx", "ISO sensitivity (Extended)", 320, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“ISO sensitivity” that is set in the camera", ExposureIndexExOptions) },
                { 53332, new NikonSetting(53332, "ISOAutoControl", "Auto ISO sensitivity control", 330, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", ISOAutoControlOptions) },
                { 53610, new NikonSetting(53610, "ISOAutoSetting", "Auto ISO sensitivity", 325, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "Auto setting of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu", ISOAutoSettingOptions) },
                { 53635, new NikonSetting(53635, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 340, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", ISOAutoHighLimitOptions) },
                { 53657, new NikonSetting(53657, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 350, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", FlashISOAutoHighLimitOptions) },
                { 53604, new NikonSetting(53604, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 360, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", ISOAutoShutterTimeOptions) },
                { 53748, new NikonSetting(53748, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 370, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new IsoAutoShutterTimeCorrectionOptions()) },
                { 20485, new NikonSetting(20485, "WhiteBalance", "White Balance", 40, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“White Balance” that is set in the camera", WhiteBalanceOptions) },
                { 53760, new NikonSetting(53760, "ActivePicCtrlItem", "Picture Control", 3180, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "Picture control item whose setting is currently valid", ActivePicCtrlItemOptions) },
                { 118813, new NikonSetting(118813, "ActivePicCtrlHlgItem", "Picture Control (HLG)", 3200, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "Setting of “Picture Control (HLG)” in the photo shooting menu", ActivePicCtrlHlgItemOptions) },
                { 53298, new NikonSetting(53298, "ColorSpace", "Color space", 750, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Color space” in the photo shooting menu", ColorSpaceOptions) },
                { 53582, new NikonSetting(53582, "Active-D-Lighting", "Active D-Lighting", 760, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Active D-Lighting” in the photo shooting menu", ActiveDLightingOptions) },
                { 53355, new NikonSetting(53355, "NoiseReduction", "Long exposure NR", 770, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Long exposure NR” in the photo shooting menu", NoiseReductionOptions) },
                { 53360, new NikonSetting(53360, "NoiseReductionHiIso", "High ISO NR", 780, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“High ISO NR” in the photo shooting menu", NoiseReductionHiIsoOptions) },
                { 53495, new NikonSetting(53495, "VignetteControl", "Vignette control", 790, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Vignette control” in the photo shooting menu", VignetteControlOptions) },
                { 53434, new NikonSetting(53434, "DiffractionCompensation", "Diffraction compensation", 800, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Diffraction compensation” in the photo shooting menu", DiffractionCompensationOptions) },
                { 53496, new NikonSetting(53496, "AutoDistortion", "Auto distortion control", 810, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Auto distortion control” in the photo shooting menu", AutoDistortionOptions) },
                { 118807, new NikonSetting(118807, "SkinSoftening", "Skin Softening", 930, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Skin Softening” in the photo shooting menu", SkinSofteningOptions) },
                { 118809, new NikonSetting(118809, "PortraitImpressionBalance", "Portrait Impression Balance", 940, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Portrait Impression Adjustment” in the photo shooting menu", PortraitImpressionBalanceOptions) },
                { 53431, new NikonSetting(53431, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 820, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Flicker reduction shooting” in the photo shooting menu", FlickerReductionSettingOptions) },
                { 118833, new NikonSetting(118833, "HighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 830, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“High-frequency flicker reduction shooting” in the photo shooting menu", HighFrequencyFlickerReductionOptions) },
                { 20491, new NikonSetting(20491, "ExposureMeteringMode", "Metering mode", 80, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Metering mode” that is set in the camera", ExposureMeteringModeOptions) },
                { 20492, new NikonSetting(20492, "FlashMode", "Flash mode", 90, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Flash mode” that is set in the camera", FlashModeOptions) },
                { 53542, new NikonSetting(53542, "InternalFlashCompensation", "Internal Flash Compensation", 2570, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Flash compensation value” of the camera in units of 1/6 EV", InternalFlashCompensationOptions) },
                { 20499, new NikonSetting(20499, "StillCaptureMode", "Release mode", 150, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Release mode” that is set in the camera", StillCaptureModeOptions) },
                { 20490, new NikonSetting(20490, "FocusMode", "Focus mode", 70, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadOnly, "“Focus mode” that is set in the camera", FocusModeOptions) },
                { 53345, new NikonSetting(53345, "StillFocusMode", "Live view focus mode", 840, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Focus mode” in photo shooting", StillFocusModeOptions) },
                { 53341, new NikonSetting(53341, "StillFocusMeteringMode", "Live view AF-area mode", 850, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“AF-area mode” in photo shooting", StillFocusMeteringModeOptions) },
                { 118854, new NikonSetting(118854, "WideAreaAFC1", "Wide-area AF (C1) size", 851, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "Focus area size of “AF-area mode - Wide area AF(C1)” in the photo shooting menu", new WideAreaAFSizeOptions()) },
                { 118855, new NikonSetting(118855, "WideAreaAFC2", "Wide-area AF (C2) size", 852, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "Focus area size of “AF-area mode - Wide area AF(C2)” in the photo shooting menu", new WideAreaAFSizeOptions()) },
                { 118789, new NikonSetting(118789, "AFSubjectDetection", "AF Subject Detection", 860, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Subject detection setting in AF” in the photo shooting menu", AFSubjectDetectionOptions) },
                { 118846, new NikonSetting(118846, "MFSubjectDetectionArea", "MF Subject Detection Area", 860, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“MF subject detection area” in the photo shooting menu", MFSubjectDetectionAreaOptions) },
                { 53560, new NikonSetting(53560, "VibrationReduction", "Vibration Reduction", 870, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Vibration reduction” in the photo setting menu", VibrationReductionOptions) },
                { 118844, new NikonSetting(118844, "LinkVRToFocusPoint", "Link VR to focus point", 871, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Link VR to focus point” in the photo setting menu", LinkVRToFocusPointOptions) },
                { 53440, new NikonSetting(53440, "EnableBracketing", "Enable Bracketing", 2710, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "Status of bracketing", EnableBracketingOptions) },
                { 53368, new NikonSetting(53368, "BracketingType", "Auto bracketing set", 880, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", BracketingTypeOptions) },
                { 53442, new NikonSetting(53442, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2730, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "Compensation direction and the number of images to be captured for AE bracketing", AEBracketingPatternOptions) },
                { 53441, new NikonSetting(53441, "AEBracketingStep", "Auto Exposure Bracketing Step", 2720, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "Step range of AE bracketing", AEBracketingStepOptions) },
                { 53443, new NikonSetting(53443, "AEBracketingCount", "Auto Exposure Bracketing Count", 2740, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadOnly, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
                { 53444, new NikonSetting(53444, "WBBracketingStep", "White Balance Bracketing Step", 2750, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "Step range for WB bracketing", WBBracketingStepOptions) },
                { 53445, new NikonSetting(53445, "WBBracketingPattern", "White Balance Bracketing Pattern", 2760, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "Compensation direction and the number of images to be captured for WB bracketing", WBBracketingPatternOptions) },
                { 53446, new NikonSetting(53446, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2770, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "Number of images to be captured for ADL bracketing", ADLBracketingPatternOptions) },
                { 53447, new NikonSetting(53447, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2780, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "Selected ADL with ADL bracketing set to two shots", ADLBracketingStepOptions) },
                { 53552, new NikonSetting(53552, "HDRMode", "HDR: mode", 890, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", HDRModeOptions) },
                { 53554, new NikonSetting(53554, "HDRStrength", "HDR Strength", 900, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“HDR (high dynamic range) - HDR strength” in the photo shooting menu", HDRStrengthOptions) },
                { 53555, new NikonSetting(53555, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 910, Groups.PhotoShootingMenu, SettingMode.Photo, SettingAccess.Conditional, "“HDR (high dynamic range) - Save individual images (RAW)” in the photo shooting menu", HDRSaveIndividualImagesOptions) },
                { 118853, new NikonSetting(118853, "PixelShiftShootingMode", "Pixel shift shooting mode", 941, Groups.PixelShift, SettingMode.Photo, SettingAccess.Conditional, "“Pixel shift shooting - Pixel shift shooting mode” in the photo shooting menu", PixelShiftShootingModeOptions) },
                { 118862, new NikonSetting(118862, "PixelShiftShootingNumberOfShots", "Number of shots", 942, Groups.PixelShift, SettingMode.Photo, SettingAccess.Conditional, "“Pixel shift shooting - Number of shots” in the photo shooting menu", PixelShiftShootingNumberOfShotsOptions) },
                { 118863, new NikonSetting(118863, "PixelShiftShootingDelay", "Delay", 943, Groups.PixelShift, SettingMode.Photo, SettingAccess.Conditional, "“Pixel shift shooting - Delay” in the photo shooting menu", PixelShiftShootingDelayOptions) },
                { 118864, new NikonSetting(118864, "PixelShiftShootingInterval", "Interval time", 944, Groups.PixelShift, SettingMode.Photo, SettingAccess.Conditional, "“Pixel shift shooting - Interval time” in the photo shooting menu", new IntervalTimeOptions(false)) },
                { 20488, new NikonSetting(20488, "FocalLength", "Focal length", 60, Groups.General, SettingMode.Photo, SettingAccess.ReadOnly, "“Focal length” with the CPU internal lens mounted", new FocalLengthOptions()) },
                { 20494, new NikonSetting(20494, "ExposureProgramMode", "Shooting mode", 110, Groups.General, SettingMode.Photo, SettingAccess.Conditional, "“Shooting mode” that is set in the camera", ExposureProgramModeOptions) },
                { 53500, new NikonSetting(53500, "UserMode", "User Mode", 111, Groups.General, SettingMode.Photo, SettingAccess.ReadOnly, "Shooting mode used when [User mode] (U1-U3) is set", UserModeOptions) },
                { 20487, new NikonSetting(20487, "Fnumber", "Aperture value", 50, Groups.General, SettingMode.Photo, SettingAccess.Conditional, "“Aperture value” with the CPU internal lens mounted", new ApertureOptions()) },
                { 20493, new NikonSetting(20493, "ExposureTime", "Shutter speed", 100, Groups.General, SettingMode.Photo, SettingAccess.Conditional, "“Shutter speed” that is set in the camera", new ExposureTimeOptions()) },
                { 53504, new NikonSetting(53504, "ShutterSpeed", "Shutter speed", 2530, Groups.General, SettingMode.Photo, SettingAccess.Conditional, "“Shutter speed” that is set in the camera", new ShutterSpeedOptions()) },
                { 20496, new NikonSetting(20496, "ExposureBiasCompensation", "Exposure compensation", 130, Groups.General, SettingMode.Photo, SettingAccess.ReadWrite, "Compensation value of “Exposure compensation” that is set in the camera", ExposureBiasCompensationOptions) },
                { 53673, new NikonSetting(53673, "MovieFnumber", "Movie aperture value", 3150, Groups.General, SettingMode.Movie, SettingAccess.Conditional, "Aperture value that is used in video mode", new ApertureOptions()) },
                { 53672, new NikonSetting(53672, "MovieShutterSpeed", "Movie Shutter Speed", 3160, Groups.General, SettingMode.Movie, SettingAccess.Conditional, "Shutter speed that is used in video mode", new ShutterSpeedOptions()) },
                { 118901, new NikonSetting(118901, "MovieShutterAngle", "Movie Shutter Angle", 3165, Groups.General, SettingMode.Movie, SettingAccess.Conditional, "Shutter angle that is used in video mode", MovieShutterAngleOptions) },
                { 53675, new NikonSetting(53675, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 3170, Groups.General, SettingMode.Movie, SettingAccess.Conditional, "Compensation value of the exposure compensation that is used in video mode", MovieExposureBiasCompensationOptions) },
                { 20504, new NikonSetting(20504, "BurstNumber", "The number of continuous shooting frames", 160, Groups.General, SettingMode.Status, SettingAccess.ReadWrite, "“The number of continuous shooting frames” captured by the command") },
                { 20497, new NikonSetting(20497, "DateTime", "Date and time", 140, Groups.SetupMenu, SettingMode.Time, SettingAccess.ReadWrite, "“Date and time” that is set in the camera", new DateTimeOptions()) },
                { 53395, new NikonSetting(53395, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 2280, Groups.SetupMenu, SettingMode.Text, SettingAccess.ReadWrite, "“Non-CPU lens data - Lens number” in the setup menu") },
                { 53294, new NikonSetting(53294, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 2290, Groups.SetupMenu, SettingMode.Text, SettingAccess.ReadWrite, "“Non-CPU lens data - Focal length (mm)” in the setup menu", FmmManualSettingOptions) },
                { 53295, new NikonSetting(53295, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 2300, Groups.SetupMenu, SettingMode.Text, SettingAccess.ReadWrite, "“Non-CPU lens data - Maximum aperture” in the setup menu", F0ManualSettingOptions) },
                { 53453, new NikonSetting(53453, "SaveFocusPosition", "Save Focus Position", 2310, Groups.SetupMenu, SettingMode.Photo, SettingAccess.ReadWrite, "Setting of “Save focus position” in the setup menu", SaveFocusPositionOptions) },
                { 53391, new NikonSetting(53391, "ImageSensorCleaning", "Image Sensor Cleaning", 2320, Groups.SetupMenu, SettingMode.Photo, SettingAccess.ReadWrite, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", ImageSensorCleaningOptions) },
                { 53392, new NikonSetting(53392, "CommentString", "Image comment", 2330, Groups.SetupMenu, SettingMode.Text, SettingAccess.ReadWrite, "“Image comment” in the setup menu") },
                { 53393, new NikonSetting(53393, "EnableComment", "Image comment: Attach comment", 2340, Groups.SetupMenu, SettingMode.Text, SettingAccess.ReadWrite, "“Image comment - Attach comment” in the setup menu", EnableCommentOptions) },
                { 20510, new NikonSetting(20510, "Artist", "Artist", 170, Groups.SetupMenu, SettingMode.Text, SettingAccess.ReadOnly, "“Artist” that is set in the camera") },
                { 53362, new NikonSetting(53362, "ArtistV", "Artist Value", 2350, Groups.SetupMenu, SettingMode.Text, SettingAccess.ReadWrite, "“Artist” in the setup menu") },
                { 20511, new NikonSetting(20511, "Copyright", "Copyright", 180, Groups.SetupMenu, SettingMode.Text, SettingAccess.ReadOnly, "“Copyright” that is set in the camera") },
                { 53363, new NikonSetting(53363, "CopyrightV", "Copyright Value", 2360, Groups.SetupMenu, SettingMode.Text, SettingAccess.ReadWrite, "“Copyright” in the setup menu") },
                { 53331, new NikonSetting(53331, "EnableCopyright", "Attach copyright information", 2370, Groups.SetupMenu, SettingMode.Text, SettingAccess.ReadWrite, "“Copyright information- Attach copyright information” in the setup menu", EnableCopyrightOptions) },
                { 53344, new NikonSetting(53344, "IPTCPresetSelect", "IPTC Preset Select", 2380, Groups.SetupMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“IPTC - Attach IPTC when shooting” in the setup menu", IPTCPresetSelectOptions) },
                { 118802, new NikonSetting(118802, "ShutterSoundEffect", "Shutter Sound Effect", 2390, Groups.SetupMenu, SettingMode.Photo, SettingAccess.Conditional, "“Shutter sound effect” in the setup menu", ShutterSoundEffectOptions) },
                { 118801, new NikonSetting(118801, "SilentMode", "Silent Mode", 2400, Groups.SetupMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Silent mode” in the setup menu", SilentModeOptions) },
                { 53386, new NikonSetting(53386, "EnableShutter", "Slot empty release lock", 2410, Groups.SetupMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Slot empty release lock” in the setup menu", EnableShutterOptions) },
                { 53569, new NikonSetting(53569, "WbAutoType", "Type of White balance - Auto", 380, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Type of “White balance - Auto” in the photo shooting menu", WbAutoTypeOptions) },
                { 53271, new NikonSetting(53271, "WbTuneAuto", "Auto Fine Tune", 390, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Auto” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53598, new NikonSetting(53598, "WbTuneNatural", "Natural light auto Fine Tune", 400, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Natural light auto” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53274, new NikonSetting(53274, "WbTuneSunny", "Direct sunlight Fine Tune", 410, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53276, new NikonSetting(53276, "WbTuneCloudy", " Cloudy Fine Tune", 420, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Cloudy” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53277, new NikonSetting(53277, "WbTuneShade", "Shade Fine Tune", 430, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Shade” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53272, new NikonSetting(53272, "WbTuneIncandescent", "Incandescent Fine Tune", 440, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Incandescent” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53583, new NikonSetting(53583, "WbFluorescentType", "Fluorescent light source", 450, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Light source of “White balance - Fluorescent” in the photo shooting menu", WbFluorescentTypeOptions) },
                { 53273, new NikonSetting(53273, "WbTuneFluorescent", "Fluorescent Fine Tune", 460, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Fluorescent” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53275, new NikonSetting(53275, "WbTuneFlash", "Flash Fine Tune", 470, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Flash” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53278, new NikonSetting(53278, "WbColorTemp", "Color Temp", 480, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new ColorTemperatureOptions()) },
                { 53584, new NikonSetting(53584, "WbTuneColorTemp", "Choose color temp. Fine Tune", 490, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53279, new NikonSetting(53279, "WbPresetDataNo", "Preset manual", 500, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "“White balance - Preset manual” in the photo shooting menu", WbPresetDataNoOptions) },
                { 53286, new NikonSetting(53286, "WbPresetDataValue1", "Preset d-1 Value", 570, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new WhiteBalancePresetValueOptions()) },
                { 53586, new NikonSetting(53586, "WbTunePreset1", "Preset d-1 Fine Tune", 630, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53281, new NikonSetting(53281, "WbPresetDataComment1", "Preset d-1 Comment", 510, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
                { 53592, new NikonSetting(53592, "WbPresetProtect1", "Preset d-1 Protection", 690, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", WbPresetProtect1Options) },
                { 53287, new NikonSetting(53287, "WbPresetDataValue2", "Preset d-2 Value", 580, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new WhiteBalancePresetValueOptions()) },
                { 53587, new NikonSetting(53587, "WbTunePreset2", "Preset d-2 Fine Tune", 640, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53282, new NikonSetting(53282, "WbPresetDataComment2", "Preset d-2 Comment", 520, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
                { 53593, new NikonSetting(53593, "WbPresetProtect2", "Preset d-2 Protection", 700, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", WbPresetProtect2Options) },
                { 53288, new NikonSetting(53288, "WbPresetDataValue3", "Preset d-3 Value", 590, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new WhiteBalancePresetValueOptions()) },
                { 53588, new NikonSetting(53588, "WbTunePreset3", "Preset d-3 Fine Tune", 650, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53283, new NikonSetting(53283, "WbPresetDataComment3", "Preset d-3 Comment", 530, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
                { 53594, new NikonSetting(53594, "WbPresetProtect3", "Preset d-3 Protection", 710, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", WbPresetProtect3Options) },
                { 53289, new NikonSetting(53289, "WbPresetDataValue4", "Preset d-4 Value", 600, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new WhiteBalancePresetValueOptions()) },
                { 53589, new NikonSetting(53589, "WbTunePreset4", "Preset d-4 Fine Tune", 660, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53284, new NikonSetting(53284, "WbPresetDataComment4", "Preset d-4 Comment", 540, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
                { 53596, new NikonSetting(53596, "WbPresetProtect4", "Preset d-4 Protection", 720, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", WbPresetProtect4Options) },
                { 53310, new NikonSetting(53310, "WbPresetDataValue5", "Preset d-5 Value", 610, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new WhiteBalancePresetValueOptions()) },
                { 53306, new NikonSetting(53306, "WbTunePreset5", "Preset d-5 Fine Tune", 670, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53304, new NikonSetting(53304, "WbPresetDataComment5", "Preset d-5 Comment", 550, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
                { 53308, new NikonSetting(53308, "WbPresetProtect5", "Preset d-5 Protection", 730, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", WbPresetProtect5Options) },
                { 53311, new NikonSetting(53311, "WbPresetDataValue6", "Preset d-6 Value", 620, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new WhiteBalancePresetValueOptions()) },
                { 53307, new NikonSetting(53307, "WbTunePreset6", "Preset d-6 Fine Tune", 680, Groups.WhiteBalance, SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new WhiteBalanceTuneOptions()) },
                { 53305, new NikonSetting(53305, "WbPresetDataComment6", "Preset d-6 Comment", 560, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
                { 53309, new NikonSetting(53309, "WbPresetProtect6", "Preset d-6 Protection", 740, Groups.WhiteBalance, SettingMode.Photo, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", WbPresetProtect6Options) },
                { 53411, new NikonSetting(53411, "MovieRecordDestination", "Record Destination", 950, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Destination” in the video recording menu", MovieRecordDestinationOptions) },
                { 53423, new NikonSetting(53423, "MovieFileType", "File type", 960, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video file type” in the video recording menu", MovieFileTypeOptions) },
                { 118785, new NikonSetting(118785, "MovieH265ToneMode", "H.265 tone mode", 970, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video file type - H.265 10-bit (MOV) tone mode” in the video recording menu", MovieH265ToneModeOptions) },
                { 118824, new NikonSetting(118824, "MovieNRaw12bitToneMode", "N-RAW 12-bit tone mode", 980, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Video file type - N-RAW 12-bit (NEV) tone mode” in the video recording menu", MovieNRaw12bitToneModeOptions) },
                { 118784, new NikonSetting(118784, "MovieProResToneMode", "ProRes Tone Mode", 990, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video file type - ProRes 422 HQ 10-bit(MOV) tone mode” in the video recording menu", MovieProResToneModeOptions) },
                { 118825, new NikonSetting(118825, "MovieProResRawHq12bitToneMode", "ProRes Raw HQ 12-bit tone mode", 1000, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Video file type - ProRes RAW HQ 12-bit(MOV) tone mode” in the video recording menu", MovieProResRawHq12bitToneModeOptions) },
                { 53408, new NikonSetting(53408, "MovieRecordScreenSize", "Image size/frame rate", 1010, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Image size/frame rate” in the video recording menu", new MovieScreenSizeOptions()) },
                { 118826, new NikonSetting(118826, "MovieQualityNRaw", "Quality N-RAW", 1020, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video Quality” in the video recording menu", MovieQualityNRawOptions) },
                { 53775, new NikonSetting(53775, "MovieCaptureAreaCrop", "Image area: Choose image area", 1030, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Image area - Choose image area” in the video recording menu", MovieCaptureAreaCropOptions) },
                { 53422, new NikonSetting(53422, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 1050, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video ISO sensitivity settings - Maximum sensitivity” in the video recording menu", MovieISOAutoHighLimitOptions) },
                { 53421, new NikonSetting(53421, "MovieISOAutoControl", "Auto ISO control (mode M)", 1060, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video ISO sensitivity settings - Auto ISO control (mode M)” in the video recording menu", MovieISOAutoControlOptions) },
                { 53674, new NikonSetting(53674, "MovieExposureIndex", "ISO sensitivity (mode M)", 1070, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video ISO sensitivity settings - ISO sensitivity (mode M)” in the video recording menu", MovieExposureIndexOptions) },
                { 53818, new NikonSetting(53818, "MovieWhiteBalance", "White Balance", 1080, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“White Balance” in the video recording menu", MovieWhiteBalanceOptions) },
                { 53815, new NikonSetting(53815, "MovieActivePicCtrlItem", "Picture Control", 3190, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "Picture control item whose setting is currently valid in the video recording menu", MovieActivePicCtrlItemOptions) },
                { 53819, new NikonSetting(53819, "MovieActive-D-Lighting", "Active D-Lighting", 1450, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Active D-Lighting” in the video recording menu", MovieActiveDLightingOptions) },
                { 53814, new NikonSetting(53814, "MovieNoiseReductionHiIso", "High ISO NR", 1460, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“High ISO NR” in the video recording menu", MovieNoiseReductionHiIsoOptions) },
                { 53822, new NikonSetting(53822, "MovieVignetteControl", "Vignette Control", 1470, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Vignette control” in the video recording menu", MovieVignetteControlOptions) },
                { 53823, new NikonSetting(53823, "MovieDiffractionCompensation", "Diffraction Compensation", 1480, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Diffraction compensation” in the video recording menu", MovieDiffractionCompensationOptions) },
                { 53436, new NikonSetting(53436, "MovieAutoDistortion", "Auto Distortion", 1490, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Auto distortion control” in the video recording menu", MovieAutoDistortionOptions) },
                { 118808, new NikonSetting(118808, "MovieSkinSoftening", "Skin Softening", 1510, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "Setting of “Skin Softening” in the video recording menu", MovieSkinSofteningOptions) },
                { 118810, new NikonSetting(118810, "MoviePortraitImpressionBalance", "Portrait Impression Balance", 1520, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "Setting of “Portrait Impression Adjustment” in the video recording menu", MoviePortraitImpressionBalanceOptions) },
                { 53300, new NikonSetting(53300, "DecreaseFlicker", "Decrease Flicker", 1500, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "Setting of “Flicker reduction” in the video recording menu", DecreaseFlickerOptions) },
                { 118852, new NikonSetting(118852, "DigitalFlickerReduction", "Digital Flicker Reduction", 1505, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "Setting of “Digital flicker reduction” in the video recording menu", DigitalFlickerReductionOptions) },
                { 118834, new NikonSetting(118834, "MovieHighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 1530, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "Setting of “High frequency flicker reduction shooting” in the video recording menu", MovieHighFrequencyFlickerReductionOptions) },
                { 53679, new NikonSetting(53679, "MovieExposureMeteringMode", "Exposure Metering Mode", 1540, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "Setting of “Exposure metering mode” in the video Lv", MovieExposureMeteringModeOptions) },
                { 53754, new NikonSetting(53754, "MovieFocusMode", "Focus mode", 1550, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Focus mode” in video recording", MovieFocusModeOptions) },
                { 53752, new NikonSetting(53752, "MovieFocusMeteringMode", "AF-area mode", 1560, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“AF-area mode” in video recording", MovieFocusMeteringModeOptions) },
                { 118856, new NikonSetting(118856, "MovieWideAreaAFC1", "Wide-area AF (C1) size", 1561, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "Focus area size of “AF-area mode - Wide area AF(C1)” in the video recording menu", new WideAreaAFSizeOptions()) },
                { 118857, new NikonSetting(118857, "MovieWideAreaAFC2", "Wide-area AF (C2) size", 1562, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "Focus area size of “AF-area mode - Wide area AF(C2)” in the video recording menu", new WideAreaAFSizeOptions()) },
                { 118790, new NikonSetting(118790, "MovieAFSubjectDetection", "AF subject detection", 1570, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Subject detection setting in AF” in the video recording menu", MovieAFSubjectDetectionOptions) },
                { 118804, new NikonSetting(118804, "AFWhenSubjectNotDetected", "AF When Subject not detected", 1580, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“AF drive when subject is not detected” in the video recording menu", AFWhenSubjectNotDetectedOptions) },
                { 118847, new NikonSetting(118847, "MovieMFSubjectDetectionArea", "MF Subject Detection Area", 860, Groups.VideoRecordingMenu, SettingMode.Photo, SettingAccess.Conditional, "“MF subject detection area” in the video shooting menu", MovieMFSubjectDetectionAreaOptions) },
                { 53753, new NikonSetting(53753, "MovieVibrationReduction", "Optical Vibration Reduction", 1590, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "Setting of “Vibration reduction” in the video recording menu", MovieVibrationReductionOptions) },
                { 54036, new NikonSetting(54036, "ElectronicVR", "Electronic VR", 1600, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "Setting of “Electronic VR” in the video recording menu", ElectronicVROptions) },
                { 118861, new NikonSetting(118861, "AudioInputSelection", "Audio Input Selection", 1605, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "Setting of “Audio input selection” in the video recording menu", AudioInputSelectionOptions) },
                { 53410, new NikonSetting(53410, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1610, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Microphone sensitivity” in the video recording menu", MovieRecordMicrophoneLevelOptions) },
                { 53416, new NikonSetting(53416, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1620, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the video recording menu") },
                { 53821, new NikonSetting(53821, "MovieAttenuator", "Attenuator", 1630, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Attenuator” in the video recording menu", MovieAttenuatorOptions) },
                { 53420, new NikonSetting(53420, "MovieRecordingZone", "Frequency response", 1640, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Frequency response” in the video recording menu", MovieRecordingZoneOptions) },
                { 53418, new NikonSetting(53418, "MovieWindNoiseReduction", "Wind noise reduction", 1650, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Wind noise reduction” in the video recording menu", MovieWindNoiseReductionOptions) },
                { 53755, new NikonSetting(53755, "RecordTimeCodes", "Recording time-codes", 1660, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Time codes - Recording time codes” in the video recording menu", RecordTimeCodesOptions) },
                { 53756, new NikonSetting(53756, "CountUpMethod", "Count up method", 1670, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Time codes - Count up method” in the video recording menu", CountUpMethodOptions) },
                { 53757, new NikonSetting(53757, "TimeCodeOrigin", "Time Code Origin", 1680, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Time codes - Time code origin” in the video recording menu", new TimeCodeOriginOptions()) },
                { 53758, new NikonSetting(53758, "DropFrame", "Drop Frame", 1690, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Time codes - Drop frame” in the video recording menu", DropFrameOptions) },
                { 53726, new NikonSetting(53726, "ExternalRecordingControl", "HDMI: Control external recording", 1700, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“External recording control (HDMI)” in the video recording menu", ExternalRecordingControlOptions) },
                { 118835, new NikonSetting(118835, "HiResZoom", "Hi Res Zoom", 1710, Groups.VideoRecordingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Hi-Res Zoom” in the video recording menu", HiResZoomOptions) },
                { 53777, new NikonSetting(53777, "MovieWbAutoType", "Type of White balance: Auto", 1090, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Type of “White balance - Auto” in the video recording menu", MovieWbAutoTypeOptions) },
                { 53778, new NikonSetting(53778, "MovieWbTuneAuto", "Tune Auto", 1100, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Auto” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53820, new NikonSetting(53820, "MovieWbTuneNatural", "Tune Natural", 1110, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Natural light auto” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53782, new NikonSetting(53782, "MovieWbTuneSunny", "Tune Sunny", 1120, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Direct sunlight” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53784, new NikonSetting(53784, "MovieWbTuneCloudy", "Tune Cloudy", 1130, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Cloudy” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53785, new NikonSetting(53785, "MovieWbTuneShade", "Tune Shade", 1140, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Shade” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53779, new NikonSetting(53779, "MovieWbTuneIncandescent", "Tune Incandescent", 1150, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Incandescent” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53780, new NikonSetting(53780, "MovieWbFluorescentType", "Fluorescent Type", 1160, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Light source of “White balance - Fluorescent” in the video recording menu", MovieWbFluorescentTypeOptions) },
                { 53781, new NikonSetting(53781, "MovieWbTuneFluorescent", "Tune Fluorescent", 1170, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Fluorescent” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53786, new NikonSetting(53786, "MovieWbColorTemp", "Color Temperature", 1180, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Color temperature (K) of “White balance - Choose color temp.” in the video recording menu", new ColorTemperatureOptions()) },
                { 53787, new NikonSetting(53787, "MovieWbTuneColorTemp", "Tune Color Temperature", 1190, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "Fine-tuning volume of “White balance - Choose color temp.” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53788, new NikonSetting(53788, "MovieWbPresetDataNo", "Preset manual", 1200, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "“White balance - Preset manual” in the video recording menu", MovieWbPresetDataNoOptions) },
                { 53795, new NikonSetting(53795, "MovieWbPresetDataValue1", "Preset d-1 Value", 1270, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-1” in the video recording menu", new WhiteBalancePresetValueOptions()) },
                { 53801, new NikonSetting(53801, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1330, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53789, new NikonSetting(53789, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1210, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-1” in the video recording menu") },
                { 53807, new NikonSetting(53807, "MovieWbPresetProtect1", "Preset d-1 Protection", 1390, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-1” in the video recording menu", MovieWbPresetProtect1Options) },
                { 53796, new NikonSetting(53796, "MovieWbPresetDataValue2", "Preset d-2 Value", 1280, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-2” in the video recording menu", new WhiteBalancePresetValueOptions()) },
                { 53802, new NikonSetting(53802, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1340, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53790, new NikonSetting(53790, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1220, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-2” in the video recording menu") },
                { 53808, new NikonSetting(53808, "MovieWbPresetProtect2", "Preset d-2 Protection", 1400, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-2” in the video recording menu", MovieWbPresetProtect2Options) },
                { 53797, new NikonSetting(53797, "MovieWbPresetDataValue3", "Preset d-3 Value", 1290, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-3” in the video recording menu", new WhiteBalancePresetValueOptions()) },
                { 53803, new NikonSetting(53803, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1350, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53791, new NikonSetting(53791, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1230, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-3” in the video recording menu") },
                { 53809, new NikonSetting(53809, "MovieWbPresetProtect3", "Preset d-3 Protection", 1410, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-3” in the video recording menu", MovieWbPresetProtect3Options) },
                { 53798, new NikonSetting(53798, "MovieWbPresetDataValue4", "Preset d-4 Value", 1300, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-4” in the video recording menu", new WhiteBalancePresetValueOptions()) },
                { 53804, new NikonSetting(53804, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1360, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53792, new NikonSetting(53792, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1240, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-4” in the video recording menu") },
                { 53810, new NikonSetting(53810, "MovieWbPresetProtect4", "Preset d-4 Protection", 1420, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-4” in the video recording menu", MovieWbPresetProtect4Options) },
                { 53799, new NikonSetting(53799, "MovieWbPresetDataValue5", "Preset d-5 Value", 1310, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-5” in the video recording menu", new WhiteBalancePresetValueOptions()) },
                { 53805, new NikonSetting(53805, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1370, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53793, new NikonSetting(53793, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1250, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-5” in the video recording menu") },
                { 53811, new NikonSetting(53811, "MovieWbPresetProtect5", "Preset d-5 Protection", 1430, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-5” in the video recording menu", MovieWbPresetProtect5Options) },
                { 53800, new NikonSetting(53800, "MovieWbPresetDataValue6", "Preset d-6 Value", 1320, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadOnly, "White balance data of “White balance - Preset manual - d-6” in the video recording menu", new WhiteBalancePresetValueOptions()) },
                { 53806, new NikonSetting(53806, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1380, Groups.MovieWhiteBalance, SettingMode.Movie | SettingMode.FineTune, SettingAccess.ReadWrite, "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the video recording menu", new WhiteBalanceTuneOptions()) },
                { 53794, new NikonSetting(53794, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1260, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Comment of “White balance - Preset manual - d-6” in the video recording menu") },
                { 53812, new NikonSetting(53812, "MovieWbPresetProtect6", "Preset d-6 Protection", 1440, Groups.MovieWhiteBalance, SettingMode.Movie, SettingAccess.ReadWrite, "Protection of “White balance - Preset manual - d-6” in the video recording menu", MovieWbPresetProtect6Options) },
                { 53320, new NikonSetting(53320, "DynamicAFonAFC", "Focus: AF-C priority selection", 1770, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Focus - AF-C priority selection” in the custom settings menu", DynamicAFonAFCOptions) },
                { 53321, new NikonSetting(53321, "DynamicAFonAFS", "Focus: AF-S priority selection", 1780, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Focus - AF-S priority selection” in the custom settings menu", DynamicAFonAFSOptions) },
                { 53318, new NikonSetting(53318, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1790, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Focus - Focus tracking with lock-on - Across” in the custom settings menu", new LockOnAcrossOptions()) },
                { 53389, new NikonSetting(53389, "EnableAFAreaPoint", "Focus: Number of focus points", 1810, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Focus - Number of focus points” in the custom settings menu", EnableAFAreaPointOptions) },
                { 53327, new NikonSetting(53327, "FocusAreaSelect", "Focus: Focus point wrap-around", 1830, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Focus - Focus point wrap-around” in the custom settings menu", FocusAreaSelectOptions) },
                { 53333, new NikonSetting(53333, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1840, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Metering/exposure - ISO sensitivity step value” in the custom settings menu", IsoStepOptions) },
                { 53334, new NikonSetting(53334, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1850, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Metering/exposure - EV steps for exposure cntrl” in the custom settings menu", ExposureEVStepOptions) },
                { 53407, new NikonSetting(53407, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 1860, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Metering/exposure - Face detection on matrix metering” in the custom settings menu", MatrixMeteringOptions) },
                { 53337, new NikonSetting(53337, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1870, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Metering/exposure - Center-weighted area” in the custom settings menu", CenterWeightedExRangeOptions) },
                { 53339, new NikonSetting(53339, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1890, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom settings menu", new SixthEvStepOptions()) },
                { 53340, new NikonSetting(53340, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1900, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom settings menu", new SixthEvStepOptions()) },
                { 53817, new NikonSetting(53817, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1910, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom settings menu", new SixthEvStepOptions()) },
                { 53702, new NikonSetting(53702, "KeepExposureWhenFNumberChanges", "Metering/exposure: Keep exposure when aperture changes", 1920, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Metering/exposure - Maintaining exposure when the aperture value changes” in the custom settings menu", KeepExposureWhenFNumberChangesOptions) },
                { 53338, new NikonSetting(53338, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1880, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom settings menu", new SixthEvStepOptions()) },
                { 53352, new NikonSetting(53352, "CspeedLow", "Shooting/display: Continuous Speed Low", 1940, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom settings menu", CspeedLowOptions) },
                { 53353, new NikonSetting(53353, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1950, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Shooting/display - Max", new BurstMaxNumberOptions()) },
                { 118821, new NikonSetting(118821, "PreCapturePreReleaseBurst", "Shooting/display: Pre-capture pre-release Burst", 1960, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Shooting/display - PreCapture setting - Pre-capture time” in the custom settings menu", PreCapturePreReleaseBurstOptions) },
                { 118822, new NikonSetting(118822, "PreCapturePostReleaseBurst", "Shooting/display: Pre-capture post-release Burst", 1970, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Shooting/display - PreCapture setting - Post-release time” in the custom settings menu", PreCapturePostReleaseBurstOptions) },
                { 53354, new NikonSetting(53354, "ExposureDelay", "Shooting/display: Exposure delay mode", 1975, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Shooting/display - Exposure delay mode” in the custom setting menu", new ExposureDelayOptions()) },
                { 53773, new NikonSetting(53773, "ShutterType", "Shooting/display: Shutter Type", 1970, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Shooting/display - Shutter Type” in the custom settings menu", ShutterTypeOptions) },
                { 53614, new NikonSetting(53614, "ExtendedShutterSpeedsManual", "Shooting/display: Extended Shutter Speeds (M)", 1980, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Shooting/display - Extended Shutter Speed (M)” in the custom settings menu", ExtendedShutterSpeedsManualOptions) },
                { 53356, new NikonSetting(53356, "NumberingMode", "Shooting/display: File number sequence", 1990, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Shooting/display - File number sequence” in the custom settings menu", NumberingModeOptions) },
                { 53627, new NikonSetting(53627, "ViewMode", "Shooting/display: View Mode", 2000, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Shooting/display - View mode settings (photo Lv)” in the custom settings menu", ViewModeOptions) },
                { 118838, new NikonSetting(118838, "ViewModeShowEffectsOfSettings", "Shooting/display: View Mode: Show Effects Of Settings", 2010, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Shooting/display - View mode (photo Lv) - Show effects of settings” in the custom settings menu", ViewModeShowEffectsOfSettingsOptions) },
                { 118791, new NikonSetting(118791, "ViewModeEaseOfViewing", "Shooting/display: View Mode: Ease Of Viewing", 2020, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Shooting/display - View mode settings (photo Lv) - Ease of viewing” in the custom settings menu", ViewModeEaseOfViewingOptions) },
                { 118798, new NikonSetting(118798, "StarlightView", "Shooting/display: Starlight View", 2080, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "Settings of “Shooting/display - Starlight view (photo Lv)” in the custom settings menu", StarlightViewOptions) },
                { 118792, new NikonSetting(118792, "ViewModeWhiteBalance", "Shooting/display: View Mode: White Balance", 2030, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance” in the custom settings menu", ViewModeWhiteBalanceOptions) },
                { 118793, new NikonSetting(118793, "ViewModeWbColorTemp", "Shooting/display: View Mode: White Balance Color Temp", 2040, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "Color temperature value (K) of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu") },
                { 118794, new NikonSetting(118794, "ViewModeWbTuneColorTemp", "Shooting/display: View Mode: White Balance Tune Color Temp", 2050, Groups.CustomSettingMenu, SettingMode.FineTune, SettingAccess.ReadWrite, "Fine adjustment value of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu", new WhiteBalanceTuneOptions()) },
                { 118795, new NikonSetting(118795, "ViewModePictureControl", "Shooting/display: View Mode: Picture Control", 2060, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Picture control” in the custom settings menu", ViewModePictureControlOptions) },
                { 118796, new NikonSetting(118796, "ViewModeBrightenShadow", "Shooting/display: View Mode: Brighten Shadow", 2070, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Shadow correction” in the custom settings menu", ViewModeBrightenShadowOptions) },
                { 53364, new NikonSetting(53364, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 2090, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Bracketing/flash - Flash sync speed” in the custom settings menu", FlashSyncSpeedOptions) },
                { 53365, new NikonSetting(53365, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 2100, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Bracketing/flash - Flash shutter speed” in the custom settings menu", FlashSlowSpeedLimitOptions) },
                { 53528, new NikonSetting(53528, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 2110, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Bracketing/flash - Exposure comp", ExposureCompFlashUsedOptions) },
                { 53701, new NikonSetting(53701, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 2120, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom settings menu", AutoFlashIsoSensitivityControlOptions) },
                { 53369, new NikonSetting(53369, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 2130, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Bracketing/flash - Auto bracketing (mode M)” in the custom settings menu", SelectBracketChangeFactorOptions) },
                { 53370, new NikonSetting(53370, "BracketingOrder", "Bracketing/flash: Bracketing order", 2140, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Bracketing/flash - Bracketing order” in the custom settings menu", BracketingOrderOptions) },
                { 53632, new NikonSetting(53632, "FlushBurstPrioritize", "Bracketing/flash: Bracketing/flash Continuous shooting when using flash", 2150, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Bracketing/flash - Continuous shooting when using flash” in the custom settings menu", FlushBurstPrioritizeOptions) },
                { 53522, new NikonSetting(53522, "TVLockSetting", "Controls: Shutter speed lock", 2160, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Controls - Control lock - Shutter speed lock” in the custom settings menu", TVLockSettingOptions) },
                { 53523, new NikonSetting(53523, "AVLockSetting", "Controls: Aperture lock", 2170, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.Conditional, "“Controls - Control lock - Aperture lock” in the custom settings menu", AVLockSettingOptions) },
                { 118805, new NikonSetting(118805, "FocusPointLock", "Controls: Focus Point Lock", 2180, Groups.CustomSettingMenu, SettingMode.Photo, SettingAccess.ReadWrite, "“Controls - Control lock - Focus point lock” in the custom settings menu", FocusPointLockOptions) },
                { 118799, new NikonSetting(118799, "MovieTVLockSetting", "Video: Movie Shutter Speed Lock Setting", 2190, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Video - Control lock - Shutter speed lock” in the custom settings menu", MovieTVLockSettingOptions) },
                { 118800, new NikonSetting(118800, "MovieAVLockSetting", "Video: Movie Aperture Lock Setting", 2200, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Video - Control lock - Aperture lock” in the custom settings menu", MovieAVLockSettingOptions) },
                { 118806, new NikonSetting(118806, "MovieFocusPointLock", "Video: Movie Focus Point Lock", 2210, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video - Control lock - Focus point lock” in the custom settings menu", MovieFocusPointLockOptions) },
                { 53628, new NikonSetting(53628, "MovieAfSpeed", "Video: Movie AF Speed", 2220, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video - AF speed” in the custom settings menu", new MovieAfSpeedOptions()) },
                { 53629, new NikonSetting(53629, "MovieAfSpeedWhenToApply", "Video: Movie AF Speed: When To Apply", 2230, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video - AF speed - When to apply” in the custom settings menu", MovieAfSpeedWhenToApplyOptions) },
                { 53630, new NikonSetting(53630, "MovieAfTrackingSensitivity", "Video: Movie AF Tracking Sensitivity", 2240, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video - AF tracking sensitivity” in the custom settings menu", new MovieAfTrackingSensitivityOptions()) },
                { 118815, new NikonSetting(118815, "MovieExtendedIsoStepManual", "Video: Movie Extended ISO Step Manual", 2260, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Video - Extended ISO Step (M mode)” in the custom settings menu", MovieExtendedIsoStepManualOptions) },
                { 118811, new NikonSetting(118811, "MovieExtendedShutterSpeedsManual", "Video: Movie Extended Shutter Speeds Manual", 2270, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Video - Extended Shutter Speed (M mode)” in the custom settings menu", MovieExtendedShutterSpeedsManualOptions) },
                { 118897, new NikonSetting(118897, "MoviePowerHiResZoomCollab", "Video: Power/Hi-Res Zoom collab", 2275, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Video - Power/Hi-Res Zoom collab” in the custom settings menu", MoviePowerHiResZoomCollabOptions) },
                { 118900, new NikonSetting(118900, "MovieShutterMode", "Video: Shutter Mode", 2276, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.Conditional, "“Video - Shutter Mode” in the custom settings menu", MovieShutterModeOptions) },
                { 53727, new NikonSetting(53727, "HighlightBrightness", "Video: Video Zebra Pattern Brightness detection range", 2250, Groups.CustomSettingMenu, SettingMode.Movie, SettingAccess.ReadWrite, "“Video - Zebra Pattern - Brightness detection range” in the custom settings menu") },
                { 53505, new NikonSetting(53505, "ExternalDC-IN", "External DC-IN", 2420, Groups.PowerSupply, SettingMode.Status, SettingAccess.ReadOnly, "AC adapter connection status", ExternalDCInOptions) },
                { 53536, new NikonSetting(53536, "ExternalSpeedLightExist", "External Flash Mounted", 2790, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Mounting status of the external flash", ExternalSpeedLightExistOptions) },
                { 53538, new NikonSetting(53538, "ExternalSpeedLightSort", "External Flash Communications Status", 2800, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Communication status of the external flash", ExternalSpeedLightSortOptions) },
                { 53537, new NikonSetting(53537, "ExternalSpeedLightStatus", "External Flash Charge Status", 2810, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Charge status of the external flash", ExternalSpeedLightStatusOptions) },
                { 53541, new NikonSetting(53541, "NewExternalSpeedLightMode", "External Flash Mode", 2820, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Flash mode of the external flash (new-type communication)", NewExternalSpeedLightModeOptions) },
                { 53540, new NikonSetting(53540, "FlashCompensation", "Flash Compensation", 2830, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Flash compensation value in units of 1/6 EV") },
                { 53549, new NikonSetting(53549, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2840, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Commander mode of the external flash", ExternalSpeedLightMultiFlashModeOptions) },
                { 53730, new NikonSetting(53730, "SBWirelessMode", "External Flash Wireless Mode", 2850, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.Conditional, "Wireless setting of the external flash", SBWirelessModeOptions) },
                { 53731, new NikonSetting(53731, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2860, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.Conditional, "Flash mode of the external multiple flash", SBWirelessMultipleFlashModeOptions) },
                { 53732, new NikonSetting(53732, "SBUsableGroup", "External Flash Available Group", 2870, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Available group of the external flash", SBUsableGroupOptions) },
                { 53733, new NikonSetting(53733, "WirelessCLSEntryMode", "Remote (WR) setting - Link mode", 2880, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.Conditional, "Setting of “Remote (WR) setting - Link mode” in the setup menu", WirelessCLSEntryModeOptions) },
                { 53734, new NikonSetting(53734, "SBPINCode", "Remote (WR) setting: Pin Code", 2890, Groups.ExternalFlash, SettingMode.Text, SettingAccess.Conditional, "PIN code of “Remote (WR) setting - Link mode” in the setup menu") },
                { 53735, new NikonSetting(53735, "RadioMultipleFlashChannel", "Radio Multiple Flash Channel", 2900, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Communication channel of the wireless remote controller", RadioMultipleFlashChannelOptions) },
                { 53736, new NikonSetting(53736, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2910, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.Conditional, "Channel of the optical communication to the external flash") },
                { 53737, new NikonSetting(53737, "FlashRangeDisplay", "Flash Range Display", 2920, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Unit of distance for the setting of the external flash", FlashRangeDisplayOptions) },
                { 53738, new NikonSetting(53738, "AllTestFiringDisable", "All Test Firing Disable", 2930, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Disabled state for the all test firing of the external flash", AllTestFiringDisableOptions) },
                { 53740, new NikonSetting(53740, "SBSettingMemberLock", "External Flash Lock State", 2940, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadWrite, "Lock state of the dials and the buttons on the external flash", SBSettingMemberLockOptions) },
                { 53741, new NikonSetting(53741, "SBIntegrationFlashReady", "External Flash Ready State", 2950, Groups.ExternalFlash, SettingMode.Photo, SettingAccess.ReadOnly, "Information about the ready state of the external flash displayed in the flash info of the INFO display", SBIntegrationFlashReadyOptions) },
                { 53404, new NikonSetting(53404, "RetractableLensWarning", "Retractable Lens Warning", 3040, Groups.Lens, SettingMode.Status, SettingAccess.ReadOnly, "Retractable lens warning condition", RetractableLensWarningOptions) },
                { 118899, new NikonSetting(118899, "PowerZoomPosition", "Power Zoom Position", 3045, Groups.Lens, SettingMode.Status, SettingAccess.ReadOnly, "Drive position data of the power zoom lens") },
                { 53516, new NikonSetting(53516, "USBSpeed", "USB Speed", 3050, Groups.USB, SettingMode.Status, SettingAccess.ReadOnly, "Maximum data transfer speed of USB", USBSpeedOptions) },
                { 53550, new NikonSetting(53550, "ConnectionPath", "Connection Path", 3060, Groups.USB, SettingMode.Status, SettingAccess.ReadOnly, "Connection path for PTP communication", ConnectionPathOptions) },
                { 53693, new NikonSetting(53693, "LiveViewZoomArea", "Live view zoom area", 3120, Groups.LiveView, SettingMode.Photo, SettingAccess.Conditional, "Zoom-area of the live view image", LiveViewZoomAreaOptions) },
                { 53670, new NikonSetting(53670, "LiveViewSelector", "Live view selector", 3140, Groups.LiveView, SettingMode.Photo, SettingAccess.Conditional, "State of live view mode", LiveViewSelectorOptions) },
                { 53688, new NikonSetting(53688, "CameraLiveViewStatus", "Camera Live View Status", 3070, Groups.LiveView, SettingMode.Status, SettingAccess.ReadOnly, "Status of the live view in the camera", CameraLiveViewStatusOptions) },
                { 53666, new NikonSetting(53666, "RemoteLiveViewStatus", "Remote Live View Status", 3080, Groups.LiveView, SettingMode.Status, SettingAccess.ReadOnly, "Status of the remote live view", RemoteLiveViewStatusOptions) },
                { 53691, new NikonSetting(53691, "LiveViewImageStatus", "Live View Image Status", 3090, Groups.LiveView, SettingMode.Status, SettingAccess.ReadOnly, "Status of the live view image acquired by the GetLiveViewImage command", LiveViewImageStatusOptions) },
                { 53676, new NikonSetting(53676, "LiveViewImageSize", "Live View Image Size", 3100, Groups.LiveView, SettingMode.Status, SettingAccess.ReadWrite, "Size of the live view image acquired by the GetLiveViewImage command", LiveViewImageSizeOptions) },
                { 53692, new NikonSetting(53692, "LiveViewImageCompression", "Live View Image Compression", 3110, Groups.LiveView, SettingMode.Status, SettingAccess.ReadWrite, "Quality of the live view image acquired by the GetLiveViewImage command", LiveViewImageCompressionOptions) },
                { 53668, new NikonSetting(53668, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 3130, Groups.LiveView, SettingMode.Status, SettingAccess.ReadOnly, "Live view prohibition condition") },
                { 54278, new NikonSetting(54278, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 3210, Groups.MTP, SettingMode.Status, SettingAccess.ReadWrite, "Version information of the host in open session") },
                { 54279, new NikonSetting(54279, "PerceivedDeviceType", "Perceived Device Type", 3220, Groups.MTP, SettingMode.Status, SettingAccess.ReadOnly, "Type of the device") },
                { 54019, new NikonSetting(54019, "UseDeviceStageFlag", "Use Device Stage Flag", 3230, Groups.MTP, SettingMode.Status, SettingAccess.ReadOnly, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
                { 56321, new NikonSetting(56321, "StorageID", "Storage ID", 3240, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the StorageID of the object", StorageIDOptions) },
                { 56322, new NikonSetting(56322, "ObjectFormat", "Object Format", 3250, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the ObjectFormatCode of the object", ObjectFormatOptions) },
                { 56323, new NikonSetting(56323, "ProtectionStatus", "Protection Status", 3260, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the protection status of the object", ProtectionStatusOptions) },
                { 56324, new NikonSetting(56324, "ObjectSize", "Object Size", 3270, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the size of the object in units of bytes") },
                { 56327, new NikonSetting(56327, "ObjectFilename", "Object Filename", 3280, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates an optional string that shows a file name of an object") },
                { 56328, new NikonSetting(56328, "DateCreated", "Date Created", 3290, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates a string that shows the date and time of object creation") },
                { 56329, new NikonSetting(56329, "DateModified", "Date Modified", 3300, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates a string that shows the date and time of object update") },
                { 56331, new NikonSetting(56331, "ParentObject", "Parent Object", 3310, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the ObjectHandle of the parent object of the object") },
                { 56333, new NikonSetting(56333, "Hidden", "Hidden", 3320, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates a hidden attribute of the object", HiddenOptions) },
                { 56385, new NikonSetting(56385, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 3330, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates an object-specific identifier (PUOID)") },
                { 56388, new NikonSetting(56388, "Name", "Name", 3340, Groups.ObjectInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates an optional string that shows a file name of an object") },
                { 56449, new NikonSetting(56449, "RepresentativeSampleFormat", "Representative Sample Format", 3350, Groups.Thumbnail, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the ObjectFormatCode of the thumbnail image") },
                { 56450, new NikonSetting(56450, "RepresentativeSampleSize", "Representative Sample Size", 3360, Groups.Thumbnail, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the size of the thumbnail in bytes") },
                { 56451, new NikonSetting(56451, "RepresentativeSampleHeight", "Representative Sample Height", 3370, Groups.Thumbnail, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the height of the thumbnail in pixels") },
                { 56452, new NikonSetting(56452, "RepresentativeSampleWidth", "Representative Sample Width", 3380, Groups.Thumbnail, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the width of the thumbnail in pixels") },
                { 56454, new NikonSetting(56454, "RepresentativeSampleData", "Representative Sample Data", 3390, Groups.Thumbnail, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the thumbnail data") },
                { 56455, new NikonSetting(56455, "Width", "Width", 3400, Groups.ImageInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the width of the object in pixels") },
                { 56456, new NikonSetting(56456, "Height", "Height", 3410, Groups.ImageInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the height of the object in pixels") },
                { 56458, new NikonSetting(56458, "Rating", "Rating", 3420, Groups.ImageInformation, SettingMode.ObjectInfo, SettingAccess.ReadWrite, "This indicates the rating of the object") },
                { 56531, new NikonSetting(56531, "ImageBitDepth", "Image Bit Depth", 3430, Groups.ImageInformation, SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the bit depth of the object", ImageBitDepthOptions) },
                { 56457, new NikonSetting(56457, "Duration", "Duration", 3440, Groups.VideoInformation, SettingMode.Movie | SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the length of the object in msec") },
                { 56979, new NikonSetting(56979, "SampleRate", "Sample Rate", 3450, Groups.VideoInformation, SettingMode.Movie | SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the sample rate of the object", SampleRateOptions) },
                { 56980, new NikonSetting(56980, "NumberOfChannels", "Number Of Channels", 3460, Groups.VideoInformation, SettingMode.Movie | SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the number of channels of the object", NumberOfChannelsOptions) },
                { 56983, new NikonSetting(56983, "ScanType", "Scan Type", 3470, Groups.VideoInformation, SettingMode.Movie | SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the scan type of the object", ScanTypeOptions) },
                { 56986, new NikonSetting(56986, "AudioBitRate", "Audio Bit Rate", 3480, Groups.VideoInformation, SettingMode.Movie | SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the audio bit rate of the object") },
                { 56987, new NikonSetting(56987, "VideoFourCCCode", "Video FourCC Code", 3490, Groups.VideoInformation, SettingMode.Movie | SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the FourCC code for the video codec", VideoFourCCCodeOptions) },
                { 56988, new NikonSetting(56988, "VideoBitRate", "Video Bit Rate", 3500, Groups.VideoInformation, SettingMode.Movie | SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the number of bits of the object processed per sec") },
                { 56989, new NikonSetting(56989, "FramesPerThousandSeconds", "Frames per thousand seconds", 3510, Groups.VideoInformation, SettingMode.Movie | SettingMode.ObjectInfo, SettingAccess.ReadOnly, "This indicates the frame rate of the object") }
            };
        }
    }
}
