/*
 * Builds a fixed catalogue that turns numeric camera property codes into named, grouped property
 * definitions, and turns raw property values into readable labels. Dozens of small static
 * value-to-label tables come first. The large sr_properties table then wraps each property code in
 * a DevicePropertyDefinition that carries names, a number, a group, a range kind, an access kind,
 * a description and, for many codes, one of those label tables or an instance of another
 * dictionary class. The constructor passes that catalogue to the NameValue base together with a
 * fixed string. All of it is static data, built once in declaration order before the class is
 * first used.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.Cameras.Settings.Properties
{
    /// <summary>
    /// NikonDictionary declares no instance fields or methods of its own, so everything it adds
    /// lives in static fields shared by every instance. Static field initializers run in the order
    /// they are written, so each prescribe_ table must stay above sr_properties. If a table were
    /// moved below it, the table would still be null when sr_properties is built, and its
    /// definition would receive null. The fields are readonly, which fixes the references but not
    /// the contents: a Dictionary can still be changed after construction by code that holds it.
    /// Being internal, the class can be reached only inside its own assembly.
    /// </summary>
    internal class NikonDictionary : NameValue
    {
        #region well-defined 

        /// <summary>
        /// Label table for property 0x5004 (CompressionSetting, "Image quality mode"). Keys are int
        /// literals stored as boxed objects, so a lookup matches only when the key passed in is a
        /// boxed int of the same value; a boxed ushort or uint holding the same number is a
        /// different key. There is no entry for 3. Each RAW + JPEG key is the matching JPEG-only
        /// key plus 5 (BASIC 0 → 5, FINE 2 → 7), but each pair is written out by hand and nothing
        /// computes one from the other.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_CompressionSetting = new Dictionary<object, string>()
        { { 0x0000, "JPEG (BASIC)" }, { 0x0001, "JPEG (NORMAL)" }, { 0x0002, "JPEG (FINE)" }, { 0x0004, "RAW" }, { 0x0005, "RAW + JPEG (BASIC)" }, { 0x0006, "RAW + JPEG (NORMAL)" }, { 0x0007, "RAW + JPEG (FINE)" } };
        /// <summary>
        /// Labels for 0x5005 (WhiteBalance). Keys run 2 and 4–7, then jump to 0x8010–0x8013, so a
        /// label's position in the table says nothing about its value and no arithmetic maps one to
        /// the other. A camera value of 0x8011 resolves to "Shade", while 0, 1, 3 or 0x8014 find no
        /// label. Adding a mode means adding its exact key, not extending a sequence.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WhiteBalance = new Dictionary<object, string>()
        { { 0x0002, "Auto" }, { 0x0004, "Sunny" }, { 0x0005, "Fluorescent" }, { 0x0006, "Incandescent" }, { 0x0007, "Flash" }, { 0x8010, "Cloudy" }, { 0x8011, "Shade" }, { 0x8012, "Choose color temp." }, { 0x8013, "Preset manual" } };
        /// <summary>
        /// Labels for 0x500A (FocusMode), whose definition is get-only. Only 0x0001, manual focus,
        /// sits in the low range; the four servo modes use the consecutive keys 0x8010–0x8013. A
        /// value of 0x8012 therefore labels the automatic-switching servo mode.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_FocusMode = new Dictionary<object, string>()
        { { 0x0001, "Manual focus" }, { 0x8010, "Single AF servo" }, { 0x8011, "Continuous AF servo" }, { 0x8012, "AF servo mode automatic switching" }, { 0x8013, "Constant AF servo" } };
        /// <summary>
        /// Labels for 0x500B (ExposureMeteringMode). Keys start at 2, so 0 and 1 have no label. Key
        /// 3, "Multi-pattern metering", sits between center-weighted at 2 and spot at 4.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ExposureMeteringMode = new Dictionary<object, string>()
        { { 0x0002, "Center-weighted metering" }, { 0x0003, "Multi-pattern metering" }, { 0x0004, "Spot metering" } };
        /// <summary>
        /// Labels for 0x500C (FlashMode). There are two keys below 0x8000 (2 and 4) and four
        /// consecutive keys from 0x8010, the same split seen in the white balance table. Key 3 has
        /// no entry, so a value of 3 gets no label.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_FlashMode = new Dictionary<object, string>()
        { { 0x0002, "Flash off" }, { 0x0004, "Red-eye reduction" }, { 0x8010, "Front curtain sync" }, { 0x8011, "Slow sync" }, { 0x8012, "Rear curtain sync" }, { 0x8013, "Red-eye reduction slow sync" } };
        /// <summary>
        /// Labels for 0x500E (ExposureProgramMode), which is marked Conditional. Each label starts
        /// with a bracketed prefix ([M], [P], [Scene mode], [User mode]) that is part of the stored
        /// text, so any code that splits or matches labels will see it. Keys 0x8010, 0x8016 and
        /// 0x8018 are not consecutive, and U1/U2 sit further on at 0x8050 and 0x8051.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ExposureProgramMode = new Dictionary<object, string>()
        { { 0x0001, "[M] Manual" }, { 0x0002, "[P] Program auto" }, { 0x0003, "[A] Aperture priority auto" }, { 0x0004, "[S] Shutter priority auto" }, { 0x8010, "[Scene mode] AUTO" }, { 0x8016, "[Scene mode] Flash off AUTO" }, { 0x8018, "[Scene mode] SCENE" }, { 0x8050, "[User mode] U1" }, { 0x8051, "[User mode] U2" } };
        /// <summary>
        /// Attached to property 0x5013, whose name string is StillCaptureMode, so the table name
        /// and the property name differ. Keys 1 and 2 are low values. The rest run 0x8010–0x8012
        /// and 0x8016–0x8018, which leaves 0x8013–0x8015 without labels; for example, 0x8017 reads
        /// "Remote control".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ReleaseMode = new Dictionary<object, string>()
        { { 0x0001, "Single-frame shooting (S)" }, { 0x0002, "Continuous high-speed shooting (CH)" }, { 0x8010, "Continuous low-speed shooting (CL)" }, { 0x8011, "Self-timer" }, { 0x8012, "Mirror-up" }, { 0x8016, "Quiet shooting" }, { 0x8017, "Remote control" }, { 0x8018, "Quiet continuous shooting" } };
        /// <summary>
        /// Labels for 0x501C (FocusMeteringMode, shown as "AF-area mode"). Five consecutive keys
        /// run from 0x8010 to 0x8014. The dynamic-area point counts (21, 39) exist only inside the
        /// label text; no separate number carries them.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_FocusMeteringMode = new Dictionary<object, string>()
        { { 0x8010, "Single point AF mode" }, { 0x8011, "Auto area AF mode" }, { 0x8012, "3D-tracking" }, { 0x8013, "Dynamic AF mode (21 points)" }, { 0x8014, "Dynamic AF mode (39 points)" } };
        /// <summary>
        /// Labels for 0xD015, one of the definitions built with RangeSteroid.Reset. 0 reads "Not
        /// reset" and 1 "Reset (for setting only)". The same two labels appear again in
        /// prescribe_WhiteBalanceReset as a separate dictionary, so editing one does not change the
        /// other.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ResetShootingMenu = new Dictionary<object, string>()
        { { 0x0, "Not reset" }, { 0x1, "Reset (for setting only)" } };
        /// <summary>
        /// Labels for 0xD148 ("Secondary slot function"). There are three consecutive keys, 0–2;
        /// key 2 names the division of RAW and JPEG between cards.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_Slot2ImageSaveMode = new Dictionary<object, string>()
        { { 0x0, "Sequential recording" }, { 0x1, "Back-up recording" }, { 0x2, "RAW+JPEG division recording" } };
        /// <summary>
        /// Labels for 0xD030 (CaptureAreaCrop, Conditional). 0x0 and 0x01 are both plain int
        /// literals, so the extra digit changes neither the value nor the boxed key type.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_CaptureAreaCrop = new Dictionary<object, string>()
        { { 0x0, "FX format (36x24)" }, { 0x01, "DX format (24x16)" } };
        /// <summary>
        /// Labels for 0xD033 (AutoDxCrop, Conditional). This is a plain 0 = Off, 1 = On table. The
        /// same pattern recurs in several other tables, each kept as its own dictionary.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_AutoDxCrop = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Labels for 0xD031 (JpegCompressionPolicy). Key 0 favours file size and key 1 favours
        /// image quality.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_JpegCompressionPolicy = new Dictionary<object, string>()
        { { 0x0, "Size priority" }, { 0x1, "Image quality priority" } };
        /// <summary>
        /// Labels for 0xD016 (RawCompressionType). Key 0 is lossless compressed RAW and key 1 is
        /// compressed RAW.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_RawCompressionType = new Dictionary<object, string>()
        { { 0x0, "Lossless compressed RAW" }, { 0x1, "Compressed RAW" } };
        /// <summary>
        /// Labels for 0xD149 (RawCompressionBitMode). The key is an index, not the bit depth: 0
        /// labels 12-bit and 1 labels 14-bit. This differs from prescribe_ImageBitDepth further
        /// down, whose keys are the depths themselves.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_RawCompressionBitMode = new Dictionary<object, string>()
        { { 0x0, "12-bit recording" }, { 0x1, "14-bit recording" } };
        /// <summary>
        /// Labels for 0xD141 (WbTuneAutoType). There are two auto white balance variants, keyed 0
        /// and 1.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WbTuneAutoType = new Dictionary<object, string>()
        { { 0x0, "Standard" }, { 0x1, "Leave incandescent color" } };
        /// <summary>
        /// Labels for 0xD14F (WbTuneFluorescentType). Seven consecutive keys, 0–6, each name a lamp
        /// type; for example, 3 reads "White fluorescent lamp".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WbTuneFluorescentType = new Dictionary<object, string>()
        { { 0x0, "Sodium lamp mixed light" }, { 0x1, "Cool white fluorescent lamp" }, { 0x2, "Warm white fluorescent lamp" }, { 0x3, "White fluorescent lamp" }, { 0x4, "Day white fluorescent lamp" }, { 0x5, "Daylight fluorescent lamp" }, { 0x6, "High color-temperature mercury lamp" } };
        /// <summary>
        /// Labels for 0xD01E (WbColorTemp). Thirty-one consecutive keys, 0x0–0x1E, index a rising
        /// Kelvin scale from 2500 K to 10000 K. For example, 0x14 is 20 and labels "5000 K". The
        /// key is an index and not the temperature, so a raw value of 5000 finds nothing here.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WbColorTemp = new Dictionary<object, string>()
        { { 0x0, "2500 K" }, { 0x1, "2560 K" }, { 0x2, "2630 K" }, { 0x3, "2700 K" }, { 0x4, "2780 K" }, { 0x5, "2860 K" }, { 0x6, "2940 K" }, { 0x7, "3030 K" }, { 0x8, "3130 K" }, { 0x9, "3230 K" }, { 0xA, "3330 K" }, { 0xB, "3450 K" }, { 0xC, "3570 K" }, { 0xD, "3700 K" }, { 0xE, "3850 K" }, { 0xF, "4000 K" }, { 0x10, "4170 K" }, { 0x11, "4350 K" }, { 0x12, "4550 K" }, { 0x13, "4760 K" }, { 0x14, "5000 K" }, { 0x15, "5260 K" }, { 0x16, "5560 K" }, { 0x17, "5880 K" }, { 0x18, "6250 K" }, { 0x19, "6670 K" }, { 0x1A, "7140 K" }, { 0x1B, "7690 K" }, { 0x1C, "8330 K" }, { 0x1D, "9090 K" }, { 0x1E, "10000 K" } };
        /// <summary>
        /// Labels for 0xD01F (WbPresetDataNo). Keys 1–4 name presets d-1 to d-4, and 0 has no
        /// entry. Each number matches the WbPresetDataValueN, WbTunePresetN, WbPresetDataCommentN
        /// and WbTunePresetProtectN definitions with the same N.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WbPresetDataNo = new Dictionary<object, string>()
        { { 0x01, "d-1" }, { 0x02, "d-2" }, { 0x3, "d-3" }, { 0x4, "d-4" } };
        /// <summary>
        /// Protection labels for preset d-1, used by 0xD158. The table is Off/On with keys 0 and 1.
        /// The three tables that follow have the same content but are separate dictionaries, so
        /// editing one leaves the others unchanged.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WbPresetProtect1 = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Protection labels for preset d-2, used by 0xD159; the content is the same as the d-1
        /// table.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WbPresetProtect2 = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Protection labels for preset d-3, used by 0xD15A.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WbPresetProtect3 = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Protection labels for preset d-4, used by 0xD15C. The property codes go from 0xD15A
        /// straight to 0xD15C: the d-1 code plus 3 is 0xD15B, not 0xD15C. A preset's code therefore
        /// cannot be derived by adding its number to a base code.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WbPresetProtect4 = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Labels for 0xD15D (WhiteBalanceReset), a Reset-kind definition. It carries the same two
        /// labels as the shooting menu reset table.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WhiteBalanceReset = new Dictionary<object, string>()
        { { 0x0, "Not reset" }, { 0x1, "Reset (for setting only)" } };
        /// <summary>
        /// Labels for 0xD032 (ColorSpace). Key 0 is sRGB and key 1 is Adobe RGB.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ColorSpace = new Dictionary<object, string>()
        { { 0x0, "sRGB" }, { 0x1, "Adobe RGB" } };
        /// <summary>
        /// Labels for 0xD14E, whose name string is "Active-D-Lighting" with hyphens, while this
        /// field uses underscores. Keys 0–3 descend from "Extra high" to "Low", 4 is "Not
        /// performed", and 5 is "Auto", so a larger key does not mean a stronger effect.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_Active_D_Lighting = new Dictionary<object, string>()
        { { 0x0, "Extra high" }, { 0x1, "High" }, { 0x2, "Normal" }, { 0x3, "Low" }, { 0x4, "Not performed" }, { 0x5, "Auto" } };
        /// <summary>
        /// Labels for 0xD130 (HDRMode). Key 0 is Off; 1 and 2 select single or sequence HDR.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_HDRMode = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "ON (single)" }, { 0x2, "ON (sequence)" } };
        /// <summary>
        /// Labels for 0xD131 (HDREv). Key 0 is "Auto", and keys 1–3 equal the EV difference shown
        /// in their labels; for example, 2 reads "2EV".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_HDREv = new Dictionary<object, string>()
        { { 0x0, "Auto" }, { 0x1, "1EV" }, { 0x2, "2EV" }, { 0x3, "3EV" } };
        /// <summary>
        /// Labels for 0xD132 (HDRSmoothing). The order runs from strong to weak: 0 is "High" and 2
        /// is "Low", the reverse of prescribe_NoiseReductionHiIso.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_HDRSmoothing = new Dictionary<object, string>()
        { { 0x0, "High" }, { 0x1, "Normal" }, { 0x2, "Low" } };
        /// <summary>
        /// Labels for 0xD0F7 (VignetteControl). It uses the same High → Low order as HDR smoothing,
        /// plus a fourth key, 3, for "Not performed".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_VignetteControl = new Dictionary<object, string>()
        { { 0x0, "High" }, { 0x1, "Normal" }, { 0x2, "Low" }, { 0x3, "Not performed" } };
        /// <summary>
        /// Labels for 0xD0F8 (AutoDistortion). Key 0 is Off and key 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_AutoDistortion = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Labels for 0xD06B, the long exposure noise reduction setting. Key 0 is Off and key 1 is
        /// On.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_NoiseReduction = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Labels for 0xD070 (NoiseReductionHiIso). Strength rises with the key, from 0 "Not
        /// performed" to 3 "High". This is the opposite direction from the HDR smoothing and
        /// vignette tables, so code that compares keys across these settings cannot assume a shared
        /// scale.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_NoiseReductionHiIso = new Dictionary<object, string>()
        { { 0x0, "Not performed" }, { 0x1, "Low" }, { 0x2, "Normal" }, { 0x3, "High" } };
        /// <summary>
        /// Labels for 0xD16A (ISOAutoSetting). 0 reads "Valid" and 1 reads "Invalid", so the common
        /// reading of 0 as off does not apply here.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ISOAutoSetting = new Dictionary<object, string>()
        { { 0x0, "Valid" }, { 0x1, "Invalid" } };
        /// <summary>
        /// Labels for 0xD054 (ISOAutoControl). Key 0 is Off and key 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ISOAutoControl = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Labels for property 0xD164, whose name string is ISOAutoShutterTime; this field adds
        /// "Value". Keys 0x00–0x17 index shutter times from 1/2000 sec. to 1 sec.; for example,
        /// 0x0C is 12 and labels "1/125 sec.". The steps are not uniform: past 0x12 ("1/30 sec.")
        /// each further key roughly doubles the time. Key 0x18 is "Auto", the case that the
        /// description of 0xD1F4's correction value refers to.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ISOAutoShutterTimeValue = new Dictionary<object, string>()
        { { 0x00, "1/2000 sec." }, { 0x01, "1/1600 sec." }, { 0x02, "1/1250 sec." }, { 0x03, "1/1000 sec." }, { 0x04, "1/800 sec." }, { 0x05, "1/640 sec." }, { 0x06, "1/500 sec." }, { 0x07, "1/400 sec." }, { 0x08, "1/320 sec." }, { 0x09, "1/250 sec." }, { 0x0A, "1/200 sec." }, { 0x0B, "1/160 sec." }, { 0x0C, "1/125 sec." }, { 0x0D, "1/100 sec." }, { 0x0E, "1/80 sec." }, { 0x0F, "1/60 sec." }, { 0x10, "1/50 sec." }, { 0x11, "1/40 sec." }, { 0x12, "1/30 sec." }, { 0x13, "1/15 sec." }, { 0x14, "1/8 sec." }, { 0x15, "1/4 sec." }, { 0x16, "1/2 sec." }, { 0x17, "1 sec." }, { 0x18, "Auto" } };
        /// <summary>
        /// Labels for 0xD0A0 (MovieRecordScreenSize, RangeSteroid.Movie). The labels use the
        /// multiplication sign "×", not the letter x. The 1280 entries carry a space before 720, so
        /// every label has the same length as "1920×1080 30fps". Code that parses the size or frame
        /// rate out of the text must allow for both points.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_MovieRecordScreenSize = new Dictionary<object, string>()
        { { 0x0, "1920×1080 30fps" }, {  0x1, "1920×1080 25fps" }, { 0x2, "1920×1080 24fps" }, { 0x3, "1280× 720 60fps" }, { 0x4, "1280× 720 50fps" }, { 0x5, "1280× 720 30fps" }, { 0x6, "1280× 720 25fps" } };
        /// <summary>
        /// Labels for 0xD0A7 (MovieRecordQuality). Key 0 is Normal and key 1 is high image quality.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_MovieRecordQuality = new Dictionary<object, string>()
        { { 0x0, "Normal" }, { 0x1, "High image quality" } };
        /// <summary>
        /// Labels for 0xD0A2 (MovieRecordMicrophoneLevel). Keys 1–3 all carry the same label,
        /// "Reserved", so labels are not unique, and a reverse lookup from text to key would find
        /// three matches. Key 5, "Manual", goes with 0xD0A8, which holds the manual sensitivity and
        /// has no label table.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_MovieRecordMicrophoneLevel = new Dictionary<object, string>()
        { { 0x0, "Microphone sensitivity Auto" }, { 0x1, "Reserved" }, { 0x2, "Reserved" }, { 0x3, "Reserved" }, { 0x4, "Not recorded" }, { 0x5, "Manual" } };
        /// <summary>
        /// Labels for 0xD0A3 (MovieRecordDestination). Keys 0 and 1 name slots 1 and 2, so the slot
        /// number is the key plus one.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_MovieRecordDestination = new Dictionary<object, string>()
        { { 0x0, "Slot 1" }, { 0x01, "Slot 2" } };
        /// <summary>
        /// Labels for 0xD035 (RemoteControlMode). Three consecutive keys, 0–2, name the delayed,
        /// quick-response and mirror-up remote modes.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_RemoteControlMode = new Dictionary<object, string>()
        { { 0x0, "2s delayed remote" }, { 0x1, "Quick-response remote" }, { 0x02, "Mirror-up remote" } };
        /// <summary>
        /// Labels for 0xD045 (ResetCustomSetting, Reset kind). Its key-1 label reads "ON (for
        /// setting only)", which is worded differently from the two "Reset (for setting only)"
        /// tables.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ResetCustomSetting = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "ON (for setting only)" } };
        /// <summary>
        /// Labels for 0xD048 (DynamicAFonAFC). 0 is "Release" and 1 is "Focus", the reverse of
        /// prescribe_DynamicAFonAFS. Copying one table over the other would swap the meaning of
        /// every value.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_DynamicAFonAFC = new Dictionary<object, string>()
        { { 0x0, "Release" }, { 0x1, "Focus" } };
        /// <summary>
        /// Labels for 0xD049 (DynamicAFonAFS). Key 0 is "Focus" and key 1 is "Release".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_DynamicAFonAFS = new Dictionary<object, string>()
        { { 0x0, "Focus" }, { 0x1, "Release" } };
        /// <summary>
        /// Labels for 0xD051 (AFStillLockOn). Keys 0–4 run from "High" down to "Low", and 5 means
        /// "Off", so the off state has the largest key.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_AFStillLockOn = new Dictionary<object, string>()
        { { 0x0, "High" }, { 0x1, "Medium high" }, { 0x2, "Normal" }, { 0x3, "Medium low" }, { 0x4, "Low" }, { 0x5, "Off" } };
        /// <summary>
        /// Labels for 0xD166 (FocusAreaLED). 0 is "Auto", 1 is "Off" and 2 is "On", so 0 does not
        /// mean off here.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_FocusAreaLED = new Dictionary<object, string>()
        { { 0x00, "Auto" }, { 0x1, "Off" }, { 0x2, "On" } };
        /// <summary>
        /// Labels for 0xD04F, focus point wrap-around. Key 0 is Off and key 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_FocusAreaSelect = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Labels for 0xD08D (EnableAFAreaPoint). The key selects an option and is not a count: 0
        /// gives "39 points" and 1 gives "11 points".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_EnableAFAreaPoint = new Dictionary<object, string>()
        { { 0x0, "39 points" }, { 0x1, "11 points" } };
        /// <summary>
        /// Labels for 0xD163 (AFSubLight). The meaning is inverted: 0 is "On" and 1 is "Off", as
        /// also in the OrientationSensorMode and ExposureIndicateLightup tables. Treating 0 as off
        /// for these three would invert every reading.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_AFSubLight = new Dictionary<object, string>()
        { { 0x0, "On" }, { 0x1, "Off" } };
        /// <summary>
        /// Labels for 0xD055 (IsoStep). Key 0 is 1/3 EV and key 1 is 1/2 EV. The content matches
        /// prescribe_ExposureEVStep, but it is a separate dictionary.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_IsoStep = new Dictionary<object, string>()
        { { 0x0, "1/3 EV" }, { 0x01, "1/2 EV" } };
        /// <summary>
        /// Labels for 0xD056 (ExposureEVStep), with the same two step sizes keyed 0 and 1.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ExposureEVStep = new Dictionary<object, string>()
        { { 0x0, "1/3 EV" }, { 0x1, "1/2 EV" } };
        /// <summary>
        /// Labels for 0xD059 (CenterWeightedExRange). Keys 0–3 give growing circle diameters from 8
        /// to 20 mm, and 4 switches to averaging over the whole screen. The labels use the Greek
        /// letter Φ, and the spacing before "mm" differs between the first entry and the later
        /// ones.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_CenterWeightedExRange = new Dictionary<object, string>()
        { { 0x0, "Φ8mm" }, { 0x1, "Φ12 mm" }, { 0x2, "Φ15 mm" }, { 0x3, "Φ20 mm" }, { 0x4, "Average on the entire screen" } };
        /// <summary>
        /// Labels for 0xD068 (CSpeedLow). The rate descends: key 0 is 5 frames/sec., and each next
        /// key is one frame fewer, so frames = 5 − key; for example, 3 gives 2 frames/sec.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_CSpeedLow = new Dictionary<object, string>()
        { { 0x0, "5 frames/sec." }, { 0x1, "4 frames/sec." }, { 0x2, "3 frames/sec." }, { 0x3, "2 frames/sec." }, { 0x4, "1 frame/sec." } };
        /// <summary>
        /// Labels for 0xD06A (ExposureDelay). Keys 0–2 are 3, 2 and 1 seconds, that is, 3 − key
        /// seconds. Key 3 is "Off" rather than zero seconds.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ExposureDelay = new Dictionary<object, string>()
        { { 0x0, "3 sec." }, { 0x1, "2 sec." }, { 0x2, "1 sec." }, { 0x3, "Off" } };
        /// <summary>
        /// Labels for 0xD06C (NumberingMode). 0 is Off and 1 is On; key 2 names a reset rather than
        /// a lasting state.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_NumberingMode = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" }, { 0x2, "Reset (for setting only)" } };
        /// <summary>
        /// Labels for 0xD074 (FlashSyncSpeed). Keys 1 and 2 both read 1/200 sec. and differ only by
        /// the "(auto FP)" suffix on 1, so the speed text alone does not identify the key. From 2
        /// upward the time lengthens, reaching 1/60 sec. at 7.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_FlashSyncSpeed = new Dictionary<object, string>()
        { { 0x0, "1/250 sec. (auto FP)" }, { 0x1, "1/200 sec. (auto FP)" }, { 0x02, "1/200 sec." }, { 0x3, "1/160 sec." }, { 0x4, "1/125 sec." }, { 0x5, "1/100 sec." }, { 0x6, "1/80 sec." }, { 0x7, "1/60 sec." } };
        /// <summary>
        /// Labels for 0xD075 (FlashSlowSpeedLimit). Twelve keys, 0x0–0xB, run from 1/60 sec. up to
        /// 30 sec., each roughly doubling the time; for example, 0xA is 10 and labels "15 sec.".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_FlashSlowSpeedLimit = new Dictionary<object, string>()
        { { 0x00, "1/60 sec." }, { 0x01, "1/30 sec." }, { 0x02, "1/15 sec." }, { 0x3, "1/8 sec." }, { 0x4, "1/4 sec." }, { 0x5, "1/2 sec." }, { 0x6, "1 sec." }, { 0x7, "2 sec." }, { 0x8, "4 sec." }, { 0x9, "8 sec." }, { 0xA, "15 sec." }, { 0xB, "30 sec." } };
        /// <summary>
        /// Labels for 0xD167 (InternalFlashMode). Four consecutive keys, 0–3, run from TTL to
        /// commander mode.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_InternalFlashMode = new Dictionary<object, string>()
        { { 0x0, "TTL mode" }, { 0x1, "Manual flash mode" }, { 0x2, "Repeating flash mode" }, { 0x3, "Commander mode" } };
        /// <summary>
        /// Labels for 0xD078 (BracketingType). There are five keys: 0 combines AE and flash, and 4
        /// is the ADL type.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_BracketingType = new Dictionary<object, string>()
        { { 0x0, "AE/flash bracketing" }, { 0x1, "AE bracketing" }, { 0x2, "Flash bracketing" }, { 0x3, "WB bracketing" }, { 0x4, "ADL bracketing" } };
        /// <summary>
        /// Labels for 0xD07A (BracketingOrder). Each label is an arrow-shaped sequence such as "[0]
        /// -&gt; [-] -&gt; [+]", stored as plain text.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_BracketingOrder = new Dictionary<object, string>()
        { { 0x00, "[0] -> [-] -> [+]" }, { 0x1, "[-] -> [0] -> [+]" } };
        /// <summary>
        /// Labels for 0xD087 (CommandDialSetting). Key 0 is the sub-command dial and key 1 is the
        /// aperture ring.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_CommandDialSetting = new Dictionary<object, string>()
        { { 0x0, "Subcommand dial" }, { 0x1, "Aperture ring" } };
        /// <summary>
        /// Labels for 0xD08A (EnableShutter). 0 reads "Release permitted" and 1 reads "Release
        /// prohibited", so 0 is the permissive state.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_EnableShutter = new Dictionary<object, string>()
        { { 0x0, "Release permitted" }, { 0x1, "Release prohibited" } };
        /// <summary>
        /// Labels for 0xD197 (MovieReleaseButton, Movie kind). Key 0 means still shooting and key 1
        /// means movie shooting.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_MovieReleaseButton = new Dictionary<object, string>()
        { { 0x0, "Still image shooting" }, { 0x1, "Movie shooting" } };
        /// <summary>
        /// Labels for 0xD08F (ImageSensorCleaning). Key 3 ("power ON/OFF") equals 1 | 2, but lookup
        /// is by exact key, so the combined case needs its own entry, and it has one.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ImageSensorCleaning = new Dictionary<object, string>()
        { { 0x00, "Not executed" }, { 0x1, "Execute with power ON" }, { 0x2, "Execute with power OFF" }, { 0x3, "Execute with power ON/OFF" } };
        /// <summary>
        /// Labels for 0xD092 (OrientationSensorMode). 0 is On and 1 is Off; the definition is
        /// grouped under PlaybackMenu.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_OrientationSensorMode = new Dictionary<object, string>()
        { { 0x0, "On" }, { 0x1, "Off" } };
        /// <summary>
        /// Labels for 0xD091 (EnableComment), a RangeSteroid.Text definition. 0 is not attached and
        /// 1 is attached.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_EnableComment = new Dictionary<object, string>()
        { { 0x0, "Not attached" }, { 0x1, "Attached" } };
        /// <summary>
        /// Labels for 0xD053 (EnableCopyright). The content is the same as the comment table, but
        /// it is a separate dictionary.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_EnableCopyright = new Dictionary<object, string>()
        { { 0x0, "Not attached" }, { 0x1, "Attached" } };
        /// <summary>
        /// Labels for 0xD02E (FmmManualSetting). 0 is "Not set", and 0x1–0x28 index forty focal
        /// lengths from 6 mm to 4000 mm. The key is an index, not the length: 0xE is 14 and labels
        /// "50mm", while a raw 50 (0x32) is beyond 0x28 and has no entry.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_FmmManualSetting = new Dictionary<object, string>()
        { { 0x0, "Not set" }, { 0x1, "6mm" }, { 0x2, "8mm" }, { 0x3, "13mm" }, { 0x4, "15mm" }, { 0x5, "16mm" }, { 0x6, "18mm" }, { 0x7, "20mm" }, { 0x8, "24mm" }, { 0x9, "25mm" }, { 0xA, "28mm" }, { 0xB, "35mm" }, { 0xC, "43mm" }, { 0xD, "45mm" }, { 0xE, "50mm" }, { 0xF, "55mm" }, { 0x10, "58mm" }, { 0x11, "70mm" }, { 0x12, "80mm" }, { 0x13, "85mm" }, { 0x14, "86mm" }, { 0x15, "100mm" }, { 0x16, "105mm" }, { 0x17, "135mm" }, { 0x18, "180mm" }, { 0x19, "200mm" }, { 0x1A, "300mm" }, { 0x1B, "360mm" }, { 0x1C, "400mm" }, { 0x1D, "500mm" }, { 0x1E, "600mm" }, { 0x1F, "800mm" }, { 0x20, "1000mm" }, { 0x21, "1200mm" }, { 0x22, "1400mm" }, { 0x23, "1600mm" }, { 0x24, "2000mm" }, { 0x25, "2400mm" }, { 0x26, "2800mm" }, { 0x27, "3200mm" }, { 0x28, "4000mm" } };
        /// <summary>
        /// Labels for 0xD02F (F0ManualSetting). 0 is "Not set", and 0x1–0x16 index twenty-two
        /// apertures from F1.2 to F22; for example, 0xC is 12 and labels "F5.6".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_F0ManualSetting = new Dictionary<object, string>()
        { { 0x0, "Not set" }, { 0x1, "F1.2" }, { 0x2, "F1.4" }, { 0x3, "F1.8" }, { 0x4, "F2.0" }, { 0x5, "F2.5" }, { 0x6, "F2.8" }, { 0x7, "F3.3" }, { 0x8, "F3.5" }, { 0x9, "F4.0" }, { 0xA, "F4.5" }, { 0xB, "F5.0" }, { 0xC, "F5.6" }, { 0xD, "F6.3" }, { 0xE, "F7.1" }, { 0xF, "F8.0" }, { 0x10, "F9.5" }, { 0x11, "F11" }, { 0x12, "F13" }, { 0x13, "F15" }, { 0x14, "F16" }, { 0x15, "F19" }, { 0x16, "F22" } };
        /// <summary>
        /// Labels for 0xD101 ("ExternalDC-IN", get-only). 0 is not connected and 1 is connected.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ExternalDcIn = new Dictionary<object, string>()
        { { 0x0, "Not connected" }, { 0x1, "Connected" } };
        /// <summary>
        /// Labels for 0xD0F9 (SceneMode). Nineteen consecutive keys run from 0x0 to 0x12, and their
        /// numbers carry no grouping; for example, 0x10, which is 16, is "Sports".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_SceneMode = new Dictionary<object, string>()
        { { 0x0, "Night landscape" }, { 0x1, "Party/indoor" }, { 0x2, "Beach/snow" }, { 0x3, "Sunset" }, { 0x4, "Dusk/dawn" }, { 0x5, "Pet portrait" }, { 0x6, "Candlelight" }, { 0x7, "Blossom" }, { 0x8, "Autumn colors" }, { 0x9, "Food" }, { 0xA, "Silhouette" }, { 0xB, "High key" }, { 0xC, "Low key" }, { 0xD, "Portrait" }, { 0xE, "Landscape" }, { 0xF, "Child" }, { 0x10, "Sports" }, { 0x11, "Close up" }, { 0x12, "Night portrait" } };
        /// <summary>
        /// Labels for 0xD10E (Orientation, get-only). There are four keys. Key 0 also covers "not
        /// fixed", so this property cannot tell landscape apart from an orientation that has not
        /// been determined.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_Orientation = new Dictionary<object, string>()
        { { 0x0, "Landscape or not fixed" }, { 0x1, "Portrait (grip side upward)" }, { 0x2, "Portrait (grip side downward)" }, { 0x3, "Landscape (upside down)" } };
        /// <summary>
        /// Labels for 0xD10B (RecordingMedia). Unlike ActiveSlot, the combined case is 2, not 1 | 2
        /// = 3, so these keys are not bit flags.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_RecordingMedia = new Dictionary<object, string>()
        { { 0x0, "Card" }, { 0x1, "SDRAM" }, { 0x2, "Card and SDRAM" } };
        /// <summary>
        /// Labels for 0xD1F2 (ActiveSlot). 0 means no card is inserted, and 3, "Slot 1 &amp; Slot
        /// 2", equals 1 | 2.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ActiveSlot = new Dictionary<object, string>()
        { { 0x0, "Card not inserted" }, { 0x1, "Slot 1" }, { 0x2, "Slot 2" }, { 0x3, "Slot 1 & Slot 2" } };
        /// <summary>
        /// Labels for 0xD105 (AELockStatus). Key 0 is released and key 1 is locked.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_AELockStatus = new Dictionary<object, string>()
        { { 0x0, "Lock released" }, { 0x1, "Locked" } };
        /// <summary>
        /// Labels for 0xD104 (AFLockStatus), with the same two labels kept in their own dictionary.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_AFLockStatus = new Dictionary<object, string>()
        { { 0x0, "Lock released" }, { 0x1, "Locked" } };
        /// <summary>
        /// Labels for 0xD106 (FVLockStatus), with the same released/locked pair.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_FVLockStatus = new Dictionary<object, string>()
        { { 0x0, "Lock released" }, { 0x1, "Locked" } };
        /// <summary>
        /// Labels for 0xD1B3 (ExposureIndicateLightup). The meaning is inverted, as in AFSubLight:
        /// 0 is "On".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ExposureIndicateLightup = new Dictionary<object, string>()
        { { 0x0, "On" }, { 0x1, "Off" } };
        /// <summary>
        /// Labels for 0xD1B2 (InfoDisplayErrorStatus). Key 0 is Off and key 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_InfoDisplayErrorStatus = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Labels for 0xD161 (AFModeSelect). Keys 0–2 are autofocus modes, and 3 and 4 are two
        /// manual variants.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_AFModeSelect = new Dictionary<object, string>()
        { { 0x0, "AF-S" }, { 0x1, "AF-C" }, { 0x2, "AF-A" }, { 0x3, "MF (fixed)" }, { 0x4, "MF (selection)" } };
        /// <summary>
        /// Labels for 0xD061 (AfModeAtLiveView). The layout matches AFModeSelect except that key 1
        /// is a reserved entry and key 2 is "AF-F". A value copied from one property to the other
        /// can therefore change its meaning.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_AfModeAtLiveView = new Dictionary<object, string>()
        { { 0x0, "AF-S" }, { 0x1, "Reserved (cannot be used)" }, { 0x2, "AF-F" }, { 0x3, "MF (fixed)" }, { 0x4, "MF (selection)" } };
        /// <summary>
        /// Labels for 0xD05D (AfAtLiveView, shown as "AF-area mode"). Four keys, 0–3, run from face
        /// detection to target tracking.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_AfAtLiveView = new Dictionary<object, string>()
        { { 0x0, "Face detection system AF" }, { 0x1, "Wide area AF" }, { 0x2, "Normal area AF" }, { 0x3, "Target tracking AF" } };
        /// <summary>
        /// Labels for 0xD0C0 (EnableBracketing). Key 0 is not performed and key 1 is performed.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_EnableBracketing = new Dictionary<object, string>()
        { { 0x0, "Not performed" }, { 0x1, "Performed" } };
        /// <summary>
        /// Labels for 0xD0C1 (AEBracketingStep, Conditional). There are six keys, and the EV rises
        /// from 1/3 to 3 but not linearly: 3 is "1EV" and 4 is "2EV".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_BracketingStep = new Dictionary<object, string>()
        { { 0x0, "1/3EV" }, { 0x1, "1/2EV" }, { 0x2, "2/3EV" }, { 0x3, "1EV" }, { 0x4, "2EV" }, { 0x5, "3EV" } };
        /// <summary>
        /// Labels for 0xD0C2 (AEBracketingPattern). Keys 0 and 1 shoot two frames to one side, and
        /// key 2 shoots three frames in both directions. The content matches
        /// prescribe_WBBracketingPattern.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_BracketingPattern = new Dictionary<object, string>()
        { { 0x0, "2 images in the negative direction" }, { 0x1, "2 images in the positive direction" }, { 0x2, "3 images in both directions" } };
        /// <summary>
        /// Labels for 0xD0C4 (WBBracketingStep). The step is the key plus one, so 0 gives "1 EV"
        /// and 2 gives "3 EV". These are whole steps only, unlike the AE step table.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WBBracketingStep = new Dictionary<object, string>()
        { { 0x0, "1 EV" }, { 0x1, "2 EV" }, { 0x2, "3 EV" } };
        /// <summary>
        /// Labels for 0xD0C5 (WBBracketingPattern). The three patterns are the same as the AE
        /// pattern table, kept in a separate dictionary.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_WBBracketingPattern = new Dictionary<object, string>()
        { { 0x0, "2 images in the negative direction" }, { 0x1, "2 images in the positive direction" }, { 0x2, "3 images in both directions" } };
        /// <summary>
        /// Labels for 0xD0C6 (ADLBracketingPattern). Key 0 gives two images and key 1 gives three;
        /// the label text spells out the sequence.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ADLBracketingPattern = new Dictionary<object, string>()
        { { 0x0, "2 images (Not performed -> User setting)" }, { 0x1, "3 images (Not performed -> Normal -> High)" } };
        /// <summary>
        /// Labels for 0xD120 (ExternalSpeedLightExist). Key 0 is not mounted and key 1 is mounted.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ExternalSpeedLightExist = new Dictionary<object, string>()
        { { 0x0, "Not mounted" }, { 0x1, "Mounted" } };
        /// <summary>
        /// Labels for 0xD122 (ExternalSpeedLightSort). Key 1 is a reserved entry; 2 and 3 differ in
        /// whether the flash has its own operating and setting section.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ExternalSpeedLightSort = new Dictionary<object, string>()
        { { 0x0, "Noncommunication" }, { 0x1, "Reserve (unusable)" }, { 0x2, "New-type communication (with the operating and setting section)" }, { 0x3, "New-type communication (without the operating and setting section)" } };
        /// <summary>
        /// Labels for 0xD121 (ExternalSpeedLightStatus). Key 0 is not charged and key 1 is ready.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ExternalSpeedLightStatus = new Dictionary<object, string>()
        { { 0x0, "Not charged" }, { 0x1, "Ready" } };
        /// <summary>
        /// Labels for 0xD125 (NewExternalSpeedLightMode). There are eight consecutive keys, 0–7,
        /// with 0 meaning "Off".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_NewExternalSpeedLightMode = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "i-TTL-BL" }, { 0x2, "i-TTL" }, { 0x3, "Aperture interlocking automatic flash" }, { 0x4, "External automatic flash" }, { 0x5, "Manual (distance priority)" }, { 0x6, "Manual" }, { 0x7, "Multi-flash" } };
        /// <summary>
        /// Labels for 0xD1C0 (InternalFlashPopup). Key 0 is down and key 1 is up.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_InternalFlashPopup = new Dictionary<object, string>()
        { { 0x0, "Pop-down" }, { 0x1, "Pop-up" } };
        /// <summary>
        /// Labels for 0xD1C1 (InternalFlashStatus). Key 0 is charging and key 1 is ready.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_InternalFlashStatus = new Dictionary<object, string>()
        { { 0x0, "Charging" }, { 0x1, "Ready status" } };
        /// <summary>
        /// Labels for 0xD0E1 (LensSort). Key 0 covers both no lens and a non-CPU lens, so this
        /// property alone cannot separate those two cases.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_LensSort = new Dictionary<object, string>()
        { { 0x0, "Not mounted (lens not mounted or non-CPU lens mounted)" }, { 0x1, "CPU lens mounted" } };
        /// <summary>
        /// Labels for 0xD1A2 (LiveViewStatus). Key 0 is Off and key 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_LiveViewStatus = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Labels for 0xD1A3 (LiveViewImageZoomRatio). Key 0 is the whole display, and keys 1–7
        /// climb from 17 % to 200 %. 0x04 is the int 4, like the other keys.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_LiveViewImageZoomRatio = new Dictionary<object, string>()
        { { 0x0, "Entire display" }, { 0x1, "17 %" }, { 0x2, "25 %" }, { 0x3, "33 %" }, { 0x04, "50 %" }, { 0x5, "66 %" }, { 0x6, "100 %" }, { 0x7, "200 %" } };
        /// <summary>
        /// Labels for 0xD1A6 (LiveViewSelector, Conditional). Key 0 is photo live view and key 1 is
        /// movie live view.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_LiveViewSelector = new Dictionary<object, string>()
        { { 0x0, "Live view photography" }, { 0x1, "Movie live view" } };
        /// <summary>
        /// Labels for 0xD1AC (LiveViewImageSize). Keys start at 1, so 0 has no label; each label
        /// gives an upper bound on the image size.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_LiveViewImageSize = new Dictionary<object, string>()
        { { 0x1, "Equivalent to QVGA (up to 320x240)" }, { 0x2, "Equivalent to VGA (up to 640x480)" } };
        /// <summary>
        /// Labels for 0xD200 (ActivePicCtrlItem). Only keys 1–6 exist, so 0 has no label here,
        /// unlike prescribe_ChangePicCtrlItem.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ActivePicCtrlItem = new Dictionary<object, string>()
        { { 0x1, "Standard" }, { 0x2, "Neutral" },  { 0x3, "Vivid" }, { 0x4, "Monochrome" }, { 0x5, "Portrait" }, { 0x6, "Landscape" } };
        /// <summary>
        /// Labels for 0xD201 (ChangePicCtrlItem). It has the same 1–6 labels as the active table
        /// plus 0, "None". The two are separate dictionaries, so an edit to one does not reach the
        /// other.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ChangePicCtrlItem = new Dictionary<object, string>()
        { { 0x0, "None" }, { 0x1, "Standard" }, { 0x2, "Neutral" }, { 0x3, "Vivid" }, { 0x4, "Monochrome" }, { 0x5, "Portrait" }, { 0x6, "Landscape" } };
        /// <summary>
        /// Labels for 0xD1F0 (ApplicationMode). Key 0 is Off and key 1 is On.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ApplicationMode = new Dictionary<object, string>()
        { { 0x0, "Off" }, { 0x1, "On" } };
        /// <summary>
        /// Labels for 0xDC01 (StorageID). These are full 32-bit keys, but both fit in int, so they
        /// box as int like the small keys. A hex literal above 0x7FFFFFFF would be typed uint by
        /// C#, and lookups would then need a boxed uint to match.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_StorageID = new Dictionary<object, string>()
        { { 0x00010001, "Main slot" }, { 0x00020001, "Subslot" } };
        /// <summary>
        /// Labels for 0xDC02 (ObjectFormat). The keys fall in two bands, 0x3000–0x300D and
        /// 0x3800–0x3808, with gaps inside each. Only these eight codes get a label; for example,
        /// 0x3801 reads "EXIF/JPEG".
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ObjectFormat = new Dictionary<object, string>()
        { { 0x3000, "Undefined" }, { 0x3001, "Association" }, { 0x3002, "Script" }, { 0x3006, "DPOF" }, { 0x300D, "MOVApple QuickTime Video Format (H.264/AVC)" }, { 0x3800, "Unknown Image Object" }, { 0x3801, "EXIF/JPEG" }, { 0x3808, "JFIF" } };
        /// <summary>
        /// Labels for 0xDC03 (ProtectionStatus). The labels are full sentences, including the final
        /// period.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ProtectionStatus = new Dictionary<object, string>()
        { { 0x0, "Protection is not set." }, { 0x1, "Protection is set." } };
        /// <summary>
        /// Labels for 0xDC0D (Hidden). Key 0 is a displayed object and key 1 is a hidden object.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_Hidden = new Dictionary<object, string>()
        { { 0x0, "Displayed object" }, { 0x1, "Hidden object" } };
        /// <summary>
        /// Labels for 0xDCD3 (ImageBitDepth). Here the key is the depth itself: 0x0c is 12, 0x0e is
        /// 14 and 0x18 is 24. Any other depth has no label.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ImageBitDepth = new Dictionary<object, string>()
        { { 0x0c, "12bit" }, { 0x0e, "14bit" }, { 0x18, "24bit" } };
        /// <summary>
        /// Labels for 0xDE93 (SampleRate). The keys are the rates in hertz: 0x2EE0 is 12000, 0x5DC0
        /// is 24000 and 0xBB80 is 48000. The labels group the thousands with a dot, and key 0
        /// covers both no sound and unknown.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_SampleRate = new Dictionary<object, string>()
        { { 0x000, "0 Hz (no sound)/Unknown" }, { 0x2EE0, "12.000 Hz" }, { 0x5DC0, "24.000 Hz" }, { 0xBB80, "48.000 Hz" } };
        /// <summary>
        /// Labels for 0xDE94 (NumberOfChannels). The key equals the channel count, with 0 meaning
        /// none or unknown.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_NumberOfChannels = new Dictionary<object, string>()
        { { 0x0, "Unused (no sound)/Unknown" }, { 0x1, "Monaural (1ch)" }, { 0x2, "Stereo (2ch)" } };
        /// <summary>
        /// Labels for 0xDE97 (ScanType). There is a single entry, for 0, so every other value has
        /// no label.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_ScanType = new Dictionary<object, string>() { { 0x0, "Unused" } };
        /// <summary>
        /// Labels for 0xDE9B (VideoFourCCCode). There is one key, and the curly quotes around avc1
        /// are part of the stored label. The key is within int range, so it boxes as int like the
        /// rest.
        /// </summary>
        private static readonly Dictionary<object, string> prescribe_VideoFourCCCode = new Dictionary<object, string>() { { 0x61766331, "“avc1”" } };

        #endregion

        #region interface

        /// <summary>
        /// Supporting properties table.
        /// </summary>
        private static readonly Dictionary<uint, DevicePropertyDefinition> sr_properties = new Dictionary<uint, DevicePropertyDefinition>()
        {
            { 0x5001, new DevicePropertyDefinition(0x5001, "BatteryLevel", "Remaining battery level", 
                10, NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "“Remaining battery level” of the camera",
                new BatteryLevelDictionary()) },
            { 0xD10E, new DevicePropertyDefinition(0xD10E, "Orientation", "Orientation", 1160, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Orientation information", prescribe_Orientation) },
            { 0xD067, new DevicePropertyDefinition(0xD067, "AngleLevel", "Angle Level", 1310, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Level angle information of the camera", 
                new AngleLevelDictionary()) },
            { 0xD07D, new DevicePropertyDefinition(0xD07D, "AngleLevelPitching", "Angle Level Pitching", 1320, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Level angle information (pitching) of the camera", 
                new AngleLevelDictionary()) },
            { 0xD07E, new DevicePropertyDefinition(0xD07E, "AngleLevelYawing", "Angle Level Yawing", 1330, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Level angle information (yawing) of the camera",
                new AngleLevelDictionary()) },
            { 0xD1F2, new DevicePropertyDefinition(0xD1F2, "ActiveSlot", "Active Slot", 1180, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Recording destination slot when the recording destination is the card", prescribe_ActiveSlot) },
            { 0xD1F1, new DevicePropertyDefinition(0xD1F1, "ExposureRemaining", "Exposure Remaining", 1190, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Number of frames that can be recorded on the card") },
            { 0xD1B4, new DevicePropertyDefinition(0xD1B4, "ContinuousShootingCount", "Continuous Shooting Count", 1390, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Number of frames that can be recorded in continuous shooting by the command") },
            { 0xD108, new DevicePropertyDefinition(0xD108, "FocusArea", "Focus Area", 1260, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Focus point") },
            { 0xD161, new DevicePropertyDefinition(0xD161, "AFModeSelect", "AF mode", 1350, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“AF mode” that is set in the camera", prescribe_AFModeSelect) },
            { 0xD061, new DevicePropertyDefinition(0xD061, "AfModeAtLiveView", "AF mode (Live View)", 1360, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“AF mode” that is set in the camera", prescribe_AfModeAtLiveView) },
            { 0xD05D, new DevicePropertyDefinition(0xD05D, "AfAtLiveView", "AF-area mode", 1370, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“AF area mode” that is set in the camera", prescribe_AfAtLiveView) },
            { 0xD105, new DevicePropertyDefinition(0xD105, "AELockStatus", "Auto Exposure (AE) Lock Status", 1210, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "AE lock status", prescribe_AELockStatus) },
            { 0xD104, new DevicePropertyDefinition(0xD104, "AFLockStatus", "AutoFocus (AF) Lock Status", 1220, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "AF lock status", prescribe_AFLockStatus) },
            { 0xD106, new DevicePropertyDefinition(0xD106, "FVLockStatus", "Flash Value (FV) Lock Status", 1230, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "FV lock status", prescribe_FVLockStatus) },
            { 0xD109, new DevicePropertyDefinition(0xD109, "FlexibleProgram", "Flexible Program", 1250, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Program shift value in units of 1/6 EV") },
            { 0xD1B0, new DevicePropertyDefinition(0xD1B0, "ExposureDisplayStatus", "Exposure Display Status", 1270, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Display status of the shutter speed and the aperture value in the camera") },
            { 0xD1B1, new DevicePropertyDefinition(0xD1B1, "ExposureIndicateStatus", "Exposure Indicate Status", 1280, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Display value of the indicator in units of 1/6 EV", 
                new ExposureIndicateDictionary()) },
            { 0xD1B3, new DevicePropertyDefinition(0xD1B3, "ExposureIndicateLightup", "Exposure Indicate Lightup", 1290, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Indicator display ON/OFF", prescribe_ExposureIndicateLightup) },
            { 0xD102, new DevicePropertyDefinition(0xD102, "WarningStatus", "Warning Status", 1300, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Camera warning information") },
            { 0xD1B2, new DevicePropertyDefinition(0xD1B2, "InfoDisplayErrorStatus", "Info Display Error Status", 1340, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Error display status of the INFO display on the LCD monitor", prescribe_InfoDisplayErrorStatus) },
            { 0xD0A4, new DevicePropertyDefinition(0xD0A4, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 1380, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, RangeSteroid.List | RangeSteroid.Movie, GetSetSteroid.GetOnly, 
                "Movie recording prohibition condition") },
            { 0xD0E1, new DevicePropertyDefinition(0xD0E1, "LensSort", "Lens Sort", 1550, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Mounting status of the CPU lens", prescribe_LensSort) },
            { 0xD0E2, new DevicePropertyDefinition(0xD0E2, "LensType", "Lens Type", 1560, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Information on the CPU lens") },
            { 0xD0E0, new DevicePropertyDefinition(0xD0E0, "LensID", "Lens ID", 1570, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "ID of the CPU lens") },
            { 0xD0E3, new DevicePropertyDefinition(0xD0E3, "LensFocalMin", "Lens Min Focal Length", 1580, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Focal length at the Wide-end with the CPU lens mounted", new FocalLengthDictionary()) },
            { 0xD0E4, new DevicePropertyDefinition(0xD0E4, "LensFocalMax", "Lens Max Focal Length", 1590, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Focal length at the Tele-end with the CPU lens mounted", new FocalLengthDictionary()) },
            { 0xD0E5, new DevicePropertyDefinition(0xD0E5, "LensApatureMin", "Lens Min (Widest) Aperture", 1600, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Maximum aperture value at the Wide-end with the CPU lens mounted", new FNumberDictionary()) },
            { 0xD0E6, new DevicePropertyDefinition(0xD0E6, "LensApatureMax", "Lens Max (Narrowest) Aperture", 1610, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Maximum aperture value at the Tele-end with the CPU internal lens mounted", new FNumberDictionary()) },
            { 0xD0FD, new DevicePropertyDefinition(0xD0FD, "UserMode2", "User Mode 2", 1150, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "“U2 (user mode 2)” that is set in the camera") },
            { 0xD10B, new DevicePropertyDefinition(0xD10B, "RecordingMedia", "Recording Media", 1170, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.List, GetSetSteroid.GetSet, 
                "Recording destination of the images captured by using the shutter-release button of the camera", prescribe_RecordingMedia) },
            { 0xD103, new DevicePropertyDefinition(0xD103, "RemainingExposure", "Remaining Exposure", 1200, 
                NORVOLIO.Cameras.Settings.Groups.CameraInformation, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Number of frames that can be recorded in the SDRAM when sending to the PC for continuous shooting by the command") },
            { 0x5004, new DevicePropertyDefinition(0x5004,   "CompressionSetting", "Image quality mode", 30, 
                NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Image quality mode” that is set in the camera", prescribe_CompressionSetting) },
            { 0x5003, new DevicePropertyDefinition(0x5003, "ImageSize", "Image size", 20, 
                NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "“Image size” that is set in the camera") },
            { 0x500F, new DevicePropertyDefinition(0x500F, "ExposureIndex", "ISO sensitivity", 120, 
                NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "“ISO sensitivity” that is set in the camera") },
            { 0x5005, new DevicePropertyDefinition(0x5005,"WhiteBalance", "White Balance", 40, 
                NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“White Balance” that is set in the camera", prescribe_WhiteBalance) },
            { 0xD200, new DevicePropertyDefinition(0xD200, "ActivePicCtrlItem", "Picture Control", 1710, 
                NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Picture control item whose setting is currently valid", prescribe_ActivePicCtrlItem) },
            { 0xD201, new DevicePropertyDefinition(0xD201, "ChangePicCtrlItem", "Picture Control Changes", 1720, 
                NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, 
                RangeSteroid.List, GetSetSteroid.GetOnly, 
                "Number of picture controls and items whose settings are changed", prescribe_ChangePicCtrlItem) },
            { 0x500B, new DevicePropertyDefinition(0x500B, "ExposureMeteringMode", "Metering mode", 80, 
                NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Metering mode” that is set in the camera", prescribe_ExposureMeteringMode) },
            { 0x500A, new DevicePropertyDefinition(0x500A, "FocusMode", "Focus mode", 70, 
                NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "“Focus mode” that is set in the camera", prescribe_FocusMode) },
            { 0x501C, new DevicePropertyDefinition(0x501C, "FocusMeteringMode", "AF-area mode", 170, 
                NORVOLIO.Cameras.Settings.Groups.PhotoShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“AF area mode” that is set in the camera", prescribe_FocusMeteringMode) },
            { 0x5008, new DevicePropertyDefinition(0x5008, "FocalLength", "Focal length", 60, 
                NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "“Focal length” with the CPU internal lens mounted", new FocalLengthDictionary()) },
            { 0x500E, new DevicePropertyDefinition(0x500E, "ExposureProgramMode", "Shooting mode", 110, 
                NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional, 
                "“Shooting mode” that is set in the camera", prescribe_ExposureProgramMode) },
            { 0x5007, new DevicePropertyDefinition(0x5007, "Fnumber", "Aperture value", 50,  
                NORVOLIO.Cameras.Settings.Groups.General, RangeSteroid.Chunk, GetSetSteroid.Conditional, 
                "“Aperture value” with the CPU internal lens mounted", new FNumberDictionary()) },
            { 0x500D, new DevicePropertyDefinition(0x500D, "ExposureTime", "Shutter speed", 100, 
                NORVOLIO.Cameras.Settings.Groups.General, RangeSteroid.Chunk, GetSetSteroid.Conditional, "“Shutter speed” that is set in the camera", new ShutterSpeedDictionary()) },
            { 0xD100, new DevicePropertyDefinition(0xD100, "ShutterSpeed", "Shutter speed", 1240, 
                NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional, "“Shutter speed” that is set in the camera", new ShutterSpace()) },
            { 0x5010, new DevicePropertyDefinition(0x5010, "ExposureBiasCompensation", "Exposure compensation", 130, NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "Compensation value of “Exposure compensation” that is set in the camera",
                new ExposureCompensationDictionary()) },
            { 0xD1A9, new DevicePropertyDefinition(0xD1A9, "MovieFnumber", "Movie aperture value", 1670, 
                NORVOLIO.Cameras.Settings.Groups.General, RangeSteroid.Movie, GetSetSteroid.GetOnly, 
                "Aperture value that is used for movie live view", new FNumberDictionary()) },
            { 0xD1A8, new DevicePropertyDefinition(0xD1A8, "MovieShutterSpeed", "Movie Shutter Speed", 1660, NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.Movie, GetSetSteroid.Conditional, "Shutter speed that is used for movie live view", new ShutterSpace()) },
            { 0xD1AB, new DevicePropertyDefinition(0xD1AB, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 1690, NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.Movie, GetSetSteroid.Conditional, "Compensation value of the exposure compensation that is used for movie live view") },
            { 0x5018, new DevicePropertyDefinition(0x5018, "BurstNumber", "The number of continuous shooting frames", 160, 
                NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.List, GetSetSteroid.GetSet, 
                "“The number of continuous shooting frames” captured by the command") },
            { 0x500C, new DevicePropertyDefinition(0x500C, "FlashMode", "Flash mode", 90, 
                NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Synchronization mode” that is set in the camera", prescribe_FlashMode) },
            { 0xD0F9, new DevicePropertyDefinition(0xD0F9, "SceneMode", "Scene Mode", 1130, NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "“Scene mode” that is set in the camera", prescribe_SceneMode) },
            { 0xD0FC, new DevicePropertyDefinition(0xD0FC, "UserMode1", "User Mode 1", 1140, NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, "“U1 (user mode 1)” that is set in the camera") },
            { 0x5013, new DevicePropertyDefinition(0x5013, "StillCaptureMode", "Release mode", 150, 
                NORVOLIO.Cameras.Settings.Groups.General, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional, 
                "“Operation mode” that is set in the camera", prescribe_ReleaseMode) },
            // --- setup_menu section ---
            { 0x5011, new DevicePropertyDefinition(0x5011, "DateTime", "Date and time", 140, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.DateTime, GetSetSteroid.GetSet, 
                "“Date and time” that is set in the camera", new DateDictionary()) },
            { 0xD093, new DevicePropertyDefinition(0xD093, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1090, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Text, GetSetSteroid.GetSet, 
                "“Non-CPU lens data - Lens No.” in the setup menu") },
            { 0xD02E, new DevicePropertyDefinition(0xD02E, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1100, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Text, GetSetSteroid.GetSet, 
                "“Non-CPU lens data - Focal length (mm)” in the setup menu", prescribe_FmmManualSetting) },
            { 0xD02F, new DevicePropertyDefinition(0xD02F, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1110, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Text, GetSetSteroid.GetSet, 
                "“Non-CPU lens data - Maximum aperture” in the setup menu", prescribe_F0ManualSetting) },
            { 0xD08F, new DevicePropertyDefinition(0xD08F, "ImageSensorCleaning", "Image Sensor Cleaning", 1020, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Setting of “Clean image sensor - Interlocking with power switch” in the setup menu", prescribe_ImageSensorCleaning) },
            { 0xD090, new DevicePropertyDefinition(0xD090, "CommentString", "Image comment", 1040, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Text, GetSetSteroid.GetSet, 
                "“Image comment” in the setup menu") },
            { 0xD091, new DevicePropertyDefinition(0xD091, "EnableComment", "Image comment: Attach comment", 1050, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Text, GetSetSteroid.GetSet,
                "“Image comment - Attach comment” in the setup menu", prescribe_EnableComment) },
            { 0x501E, new DevicePropertyDefinition(0x501E, "Artist", "Artist", 180, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Text, GetSetSteroid.GetOnly,
                "“Artist” that is set in the camera") },
            { 0xD072, new DevicePropertyDefinition(0xD072, "ArtistV", "Artist Value", 1070, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Text, GetSetSteroid.GetSet, 
                "“Artist” in the setup menu") },
            { 0x501F, new DevicePropertyDefinition(0x501F, "Copyright", "Copyright", 190, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Text, GetSetSteroid.GetOnly,
                "“Copyright” that is set in the camera") },
            { 0xD073, new DevicePropertyDefinition(0xD073, "CopyrightV", "Copyright Value", 1080, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Text, GetSetSteroid.GetSet, 
                "“Copyright” in the setup menu") },
            { 0xD053, new DevicePropertyDefinition(0xD053, "EnableCopyright", "Attach copyright information", 1060, 
                NORVOLIO.Cameras.Settings.Groups.SetupMenu, 
                RangeSteroid.Text, GetSetSteroid.GetSet, 
                "“Copyright information - Attach copyright information” in the setup menu", prescribe_EnableCopyright) },
            // --- shooting_menu section ---
            { 0xD015, new DevicePropertyDefinition(0xD015, "ResetShootingMenu", "Reset photo shooting menu", 200, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Reset, GetSetSteroid.GetSet, 
                "“Reset shooting menu” in the shooting menu", 
                prescribe_ResetShootingMenu) },
            { 0xD148, new DevicePropertyDefinition(0xD148, "Slot2ImageSaveMode", "Secondary slot function", 210, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Function of slot 2” in the shooting menu", 
                prescribe_Slot2ImageSaveMode) },
            { 0xD030, new DevicePropertyDefinition(0xD030, "CaptureAreaCrop", "Image area - Choose image area", 220, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional, 
                "“Capture area - Capture area crop” in the shooting menu", prescribe_CaptureAreaCrop) },
            { 0xD033, new DevicePropertyDefinition(0xD033, "AutoDxCrop", "Image area: Auto DX crop", 230, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional, 
                "“Capture area - Auto DX crop” in the shooting menu", prescribe_AutoDxCrop) },
            { 0xD031, new DevicePropertyDefinition(0xD031, "JpegCompressionPolicy", "Jpeg Compression Policy", 240, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“JPEG compression” in the shooting menu", prescribe_JpegCompressionPolicy) },
            { 0xD016, new DevicePropertyDefinition(0xD016, "RawCompressionType", "NEF (RAW) recording: Compression type", 250, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“NEF (RAW) recording - Recording method” in the shooting menu", 
                prescribe_RawCompressionType) },
            { 0xD149, new DevicePropertyDefinition(0xD149, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 260, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“NEF (RAW) recording - Recording bit mode” in the shooting menu", 
                prescribe_RawCompressionBitMode) },
            { 0xD15D, new DevicePropertyDefinition(0xD15D, "WhiteBalanceReset", "White Balance Reset", 550, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Reset, GetSetSteroid.GetSet, "Reset of the WhiteBalance property (subsection 6.5.1.4)", 
                prescribe_WhiteBalanceReset) },
            { 0xD032, new DevicePropertyDefinition(0xD032, "ColorSpace", "Color space", 560, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Color space” in the shooting menu", prescribe_ColorSpace) },
            { 0xD14E, new DevicePropertyDefinition(0xD14E, "Active-D-Lighting", "Active D-Lighting", 570, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Active D-Lighting” in the shooting menu", prescribe_Active_D_Lighting) },
            { 0xD130, new DevicePropertyDefinition(0xD130, "HDRMode", "HDR: mode", 580, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet,
                "“HDR (high dynamic range) - HDR mode” in the shooting menu", prescribe_HDRMode) },
            { 0xD131, new DevicePropertyDefinition(0xD131, "HDREv", "HDR: Exposure differential", 590, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“HDR (high dynamic range) - Exposure deviation” in the shooting menu", prescribe_HDREv) },
            { 0xD132, new DevicePropertyDefinition(0xD132, "HDRSmoothing", "HDR: Smoothing", 600, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“HDR (high dynamic range) - Smoothing” in the shooting menu", prescribe_HDRSmoothing) },
            { 0xD0F7, new DevicePropertyDefinition(0xD0F7, "VignetteControl", "Vignette control", 610, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, RangeSteroid.Chunk, 
                GetSetSteroid.GetSet, 
                "“Vignette control” in the shooting menu", prescribe_VignetteControl) },
            { 0xD0F8, new DevicePropertyDefinition(0xD0F8, "AutoDistortion", "Auto distortion control", 620, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Automatic distortion correction” in the shooting menu", prescribe_AutoDistortion) },
            { 0xD06B, new DevicePropertyDefinition(0xD06B, "NoiseReduction", "Long exposure NR", 630, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Long exp", prescribe_NoiseReduction) },
            { 0xD070, new DevicePropertyDefinition(0xD070, "NoiseReductionHiIso", "High ISO NR", 640, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“High ISO NR” in the shooting menu", prescribe_NoiseReductionHiIso) },
            { 0xD16A, new DevicePropertyDefinition(0xD16A, "ISOAutoSetting", "Auto ISO sensitivity", 650, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Automatic control state of the ISO sensitivity setting with the shooting mode set to Scene mode", 
                prescribe_ISOAutoSetting) },
            { 0xD054, new DevicePropertyDefinition(0xD054, "ISOAutoControl", "Auto ISO sensitivity control", 660, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“ISO sensitivity settings - ISO sensitivity auto control” in the shooting menu", prescribe_ISOAutoControl) },
            { 0xD183, new DevicePropertyDefinition(0xD183, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 670, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“ISO sensitivity settings - ISO sensitivity auto control - Maximum sensitivity” in the shooting menu") },
            { 0xD164, new DevicePropertyDefinition(0xD164, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 680, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“ISO sensitivity settings - ISO sensitivity auto control - Minimum shutter speed” in the shooting menu", 
                prescribe_ISOAutoShutterTimeValue) },
            { 0xD1F4, new DevicePropertyDefinition(0xD1F4, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 690, 
                NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "Correction value when “ISO sensitivity settings - ISO sensitivity auto control - " +
                    "Minimum shutter speed” in the shooting menu is [Auto]", new IsoAutoShutterCorrectionDictionary()) },
            { 0xD0A0, new DevicePropertyDefinition(0xD0A0, "MovieRecordScreenSize", "Movie Image size/frame rate", 700, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Movie, GetSetSteroid.GetSet, 
                "“Movie setting - Image size/frame rate” in the shooting menu", prescribe_MovieRecordScreenSize) },
            { 0xD0A7, new DevicePropertyDefinition(0xD0A7, "MovieRecordQuality", "Movie Quality", 710, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Movie, GetSetSteroid.GetSet, 
                "“Movie setting - Movie image quality” in the shooting menu", prescribe_MovieRecordQuality) },
            { 0xD0A2, new DevicePropertyDefinition(0xD0A2, "MovieRecordMicrophoneLevel", "Movie Microphone sensitivity", 720, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Movie, GetSetSteroid.GetSet, 
                "“Movie setting - Recording setting” in the shooting menu", prescribe_MovieRecordMicrophoneLevel) },
            { 0xD0A8, new DevicePropertyDefinition(0xD0A8, "MovieRecordMicrophoneLevelValue", "Movie Microphone sensitivity: Manual sensitivity", 730, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Movie, GetSetSteroid.GetSet, "“Movie setting - Recording setting - Microphone sensitivity Manual - Microphone sensitivity” in the shooting menu") },
            { 0xD0A3, new DevicePropertyDefinition(0xD0A3, "MovieRecordDestination", "Movie Record Destination", 740, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Movie, GetSetSteroid.GetSet, 
                "“Movie setting - Movie recording destination” in the shooting menu", prescribe_MovieRecordDestination) },
            { 0xD035, new DevicePropertyDefinition(0xD035, "RemoteControlMode", "Remote Control Mode", 750, NORVOLIO.Cameras.Settings.Groups.ShootingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Remote control mode” in the shooting menu", prescribe_RemoteControlMode) },
            // --- white_balance section ---
            { 0xD141, new DevicePropertyDefinition(0xD141, "WbTuneAutoType", "Tune Auto Type", 270, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Type of “White balance - Auto” in the shooting menu", prescribe_WbTuneAutoType) },
            { 0xD017, new DevicePropertyDefinition(0xD017, "WbTuneAuto", "Auto Fine Tune", 280, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "Fine tuning volume of “White balance - Auto” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD01A, new DevicePropertyDefinition(0xD01A, "WbTuneSunny", "Direct sunlight Fine Tune", 320, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "Fine tuning volume of “White balance - Direct sunlight” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD01C, new DevicePropertyDefinition(0xD01C, "WbTuneCloudy", " Cloudy Fine Tune", 340, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "Fine tuning volume of “White balance - Cloudy” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD01D, new DevicePropertyDefinition(0xD01D, "WbTuneShade", "Shade Fine Tune", 350, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "Fine tuning volume of “White balance - Shade” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD018, new DevicePropertyDefinition(0xD018, "WbTuneIncandescent", "Incandescent Fine Tune", 290, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "Fine tuning volume of “White balance - Incandescent” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD14F, new DevicePropertyDefinition(0xD14F, "WbTuneFluorescentType", "Tune Fluorescent Type", 300, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Light source of “White balance - Fluorescent” in the shooting menu", prescribe_WbTuneFluorescentType) },
            { 0xD019, new DevicePropertyDefinition(0xD019, "WbTuneFluorescent", "Fluorescent Fine Tune", 310, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "Fine tuning volume of “White balance - Fluorescent” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD01B, new DevicePropertyDefinition(0xD01B, "WbTuneFlash", "Flash Fine Tune", 330, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "Fine tuning volume of “White balance - Flash” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD01E, new DevicePropertyDefinition(0xD01E, "WbColorTemp", "Color Temp", 360, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Color temperature (K) of “White balance - Choose color temp.” in the shooting menu", prescribe_WbColorTemp) },
            { 0xD150, new DevicePropertyDefinition(0xD150, "WbTuneColorTemp", "Choose color temp. Fine Tune", 370, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "Fine tuning volume of “White balance - Choose color temp.” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD01F, new DevicePropertyDefinition(0xD01F, "WbPresetDataNo", "Preset manual", 380, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“White balance - Preset manual” in the shooting menu", prescribe_WbPresetDataNo) },
            { 0xD026, new DevicePropertyDefinition(0xD026, "WbPresetDataValue1", "Preset d-1 Value", 430, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "White balance data of “White balance - Preset manual - d-1” in the shooting menu", new SerieWBDictionary()) },
            { 0xD152, new DevicePropertyDefinition(0xD152, "WbTunePreset1", "Preset d-1 Fine Tune", 470, 
                NORVOLIO.Cameras.Settings.Groups.WhiteBalance, RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "White balance fine tuning volume of “White balance - Preset manual - d-1” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD021, new DevicePropertyDefinition(0xD021, "WbPresetDataComment1", "Preset d-1 Comment", 390, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Comment of “White balance - Preset manual - d-1” in the shooting menu") },
            { 0xD158, new DevicePropertyDefinition(0xD158, "WbTunePresetProtect1", "Preset d-1 Protection", 510, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Protection of “White balance - Preset manual - d-1” in the shooting menu", prescribe_WbPresetProtect1) },
            { 0xD027, new DevicePropertyDefinition(0xD027, "WbPresetDataValue2", "Preset d-2 Value", 440, 
                NORVOLIO.Cameras.Settings.Groups.WhiteBalance, RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "White balance data of “White balance - Preset manual - d-2” in the shooting menu", new SerieWBDictionary()) },
            { 0xD153, new DevicePropertyDefinition(0xD153, "WbTunePreset2", "Preset d-2 Fine Tune", 480, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "White balance fine tuning volume of “White balance - Preset manual - d-2” in the shooting menu", 
                new SepRangeOffsettedDictionary()) },
            { 0xD022, new DevicePropertyDefinition(0xD022, "WbPresetDataComment2", "Preset d-2 Comment", 400, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Comment of “White balance - Preset manual - d-2” in the shooting menu") },
            { 0xD159, new DevicePropertyDefinition(0xD159, "WbTunePresetProtect2", "Preset d-2 Protection", 520, 
                NORVOLIO.Cameras.Settings.Groups.WhiteBalance, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Protection of “White balance - Preset manual - d-2” in the shooting menu", prescribe_WbPresetProtect2) },
            { 0xD028, new DevicePropertyDefinition(0xD028, "WbPresetDataValue3", "Preset d-3 Value", 450, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "White balance data of “White balance - Preset manual - d-3” in the shooting menu", new SerieWBDictionary()) },
            { 0xD154, new DevicePropertyDefinition(0xD154, "WbTunePreset3", "Preset d-3 Fine Tune", 490, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "White balance fine tuning volume of “White balance - Preset manual - d-3” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD023, new DevicePropertyDefinition(0xD023, "WbPresetDataComment3", "Preset d-3 Comment", 410, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Comment of “White balance - Preset manual - d-3” in the shooting menu") },
            { 0xD15A, new DevicePropertyDefinition(0xD15A, "WbTunePresetProtect3", "Preset d-3 Protection", 530, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Protection of “White balance - Preset manual - d-3” in the shooting menu", prescribe_WbPresetProtect3) },
            { 0xD029, new DevicePropertyDefinition(0xD029, "WbPresetDataValue4", "Preset d-4 Value", 460, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "White balance data of “White balance - Preset manual - d-4” in the shooting menu", new SerieWBDictionary()) },
            { 0xD155, new DevicePropertyDefinition(0xD155, "WbTunePreset4", "Preset d-4 Fine Tune", 500, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.FineTune, GetSetSteroid.GetSet, 
                "White balance fine tuning volume of “White balance - Preset manual - d-4” in the shooting menu", new SepRangeOffsettedDictionary()) },
            { 0xD024, new DevicePropertyDefinition(0xD024, "WbPresetDataComment4", "Preset d-4 Comment", 420, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet,
                "Comment of “White balance - Preset manual - d-4” in the shooting menu") },
            { 0xD15C, new DevicePropertyDefinition(0xD15C, "WbTunePresetProtect4", "Preset d-4 Protection", 540, NORVOLIO.Cameras.Settings.Groups.WhiteBalance, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Protection of “White balance - Preset manual - d-4” in the shooting menu", prescribe_WbPresetProtect4) },
            // --- custom_setting_menu section ---
            { 0xD045, new DevicePropertyDefinition(0xD045, "ResetCustomSetting", "Reset custom settings", 760, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Reset, GetSetSteroid.GetSet,
                "“Reset custom settings” in the custom setting menu", prescribe_ResetCustomSetting) },
            { 0xD048, new DevicePropertyDefinition(0xD048, "DynamicAFonAFC", "Focus: AF-C priority selection", 770, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "“Autofocus - AF-C priority selection” in the custom setting menu", prescribe_DynamicAFonAFC) },
            { 0xD049, new DevicePropertyDefinition(0xD049, "DynamicAFonAFS", "Focus: AF-S priority selection", 780, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "“Autofocus - AF-S priority selection” in the custom setting menu", prescribe_DynamicAFonAFS) },
            { 0xD08D, new DevicePropertyDefinition(0xD08D, "EnableAFAreaPoint", "Focus: Number of focus points", 820, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "“Autofocus - AF point selection” in the custom setting menu", prescribe_EnableAFAreaPoint) },
            { 0xD04F, new DevicePropertyDefinition(0xD04F, "FocusAreaSelect", "Focus: Focus point wrap-around", 810, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "“Autofocus - Focus point wrap-around” in the custom setting menu", prescribe_FocusAreaSelect) },
            { 0xD055, new DevicePropertyDefinition(0xD055, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 840, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Metering/exposure - ISO sensitivity step value” in the custom setting menu", prescribe_IsoStep) },
            { 0xD056, new DevicePropertyDefinition(0xD056, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 850, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet,
                "“Metering/exposure - EV steps for exposure cntrl.” in the custom setting menu", prescribe_ExposureEVStep) },
            { 0xD059, new DevicePropertyDefinition(0xD059, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 860, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Metering/exposure - Center-weighted area” in the custom setting menu", prescribe_CenterWeightedExRange) },
            { 0xD05B, new DevicePropertyDefinition(0xD05B, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - " +
                    "Center-weighted metering", 880, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Metering/exposure - Fine tune optimal exposure - Center-weighted metering” in the custom setting menu", 
                new ExposureIndicateDictionary()) },
            { 0xD05C, new DevicePropertyDefinition(0xD05C, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - " +
                    "Spot metering", 890, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Metering/exposure - Fine tune optimal exposure - Spot metering” in the custom setting menu", new ExposureIndicateDictionary()) },
            { 0xD05A, new DevicePropertyDefinition(0xD05A, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 870, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Metering/exposure - Fine tune optimal exposure - Multi-pattern metering” in the custom setting menu",
                new ExposureIndicateDictionary()) },
            { 0xD068, new DevicePropertyDefinition(0xD068, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 900, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Shooting/display - CL mode shooting speed” in the custom setting menu", prescribe_CSpeedLow) },
            { 0xD069, new DevicePropertyDefinition(0xD069, "BurstMaxNumber", "Shooting/display: Burst Max Number", 910, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Shooting/display - Max") },
            { 0xD06A, new DevicePropertyDefinition(0xD06A, "ExposureDelay", "Shooting/display: Exposure delay mode", 920, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Shooting/display - Exposure delay mode” in the custom setting menu", prescribe_ExposureDelay) },
            { 0xD06C, new DevicePropertyDefinition(0xD06C, "NumberingMode", "Shooting/display: File number sequence", 930, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Shooting/display - File number sequence” in the custom setting menu", prescribe_NumberingMode) },
            { 0xD074, new DevicePropertyDefinition(0xD074, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 940, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Bracketing/flash - Flash sync speed” in the custom setting menu", prescribe_FlashSyncSpeed) },
            { 0xD075, new DevicePropertyDefinition(0xD075, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 950, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Bracketing/flash - Flash shutter speed” in the custom setting menu", prescribe_FlashSlowSpeedLimit) },
            { 0xD07A, new DevicePropertyDefinition(0xD07A, "BracketingOrder", "Bracketing/flash: Bracketing order", 980, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                 "“Bracketing/flash - Bracketing order” in the custom setting menu", prescribe_BracketingOrder) },
            { 0xD087, new DevicePropertyDefinition(0xD087, "CommandDialSetting", "Controls: Controls (Customize command dials) – " +
                    "Aperture setting", 990, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                 "“Controls - Customize command dials - " +
                    "Aperture setting” in the custom setting menu", prescribe_CommandDialSetting) },
            { 0xD197, new DevicePropertyDefinition(0xD197, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1010, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Movie, GetSetSteroid.GetSet, "“Movie - Assign shutter-release button” in the custom setting menu", 
                prescribe_MovieReleaseButton) },
            { 0xD051, new DevicePropertyDefinition(0xD051, "AFStillLockOn", "Focus: AF Still Lock On", 790, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "“Autofocus - Focus tracking with lock-on” in the custom setting menu", prescribe_AFStillLockOn) },
            { 0xD166, new DevicePropertyDefinition(0xD166, "FocusAreaLED", "Focus: Focus Area LED", 800, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "“Autofocus - AF point illumination” in the custom setting menu", prescribe_FocusAreaLED) },
            { 0xD163, new DevicePropertyDefinition(0xD163, "AFSubLight", "Focus: AF Sub Light", 830, NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, "“Autofocus - Built-in AF-assist illuminator” in the custom setting menu", prescribe_AFSubLight) },
            { 0xD167, new DevicePropertyDefinition(0xD167, "InternalFlashMode", "Bracketing/flash: Internal Flash Mode", 960, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Bracketing/flash - Flash cntrl for built-in/external flash” in the custom setting menu", prescribe_InternalFlashMode) },
            { 0xD078, new DevicePropertyDefinition(0xD078, "BracketingType", "Bracketing/flash: Auto bracketing set", 970, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Bracketing/flash - Auto bracketing set” in the custom setting menu", prescribe_BracketingType) },
            { 0xD08A, new DevicePropertyDefinition(0xD08A, "EnableShutter", "Controls: Slot empty release lock", 1000, 
                NORVOLIO.Cameras.Settings.Groups.CustomSettingMenu, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Controls - No memory card?” in the custom setting menu", prescribe_EnableShutter) },
            // --- playback_menu section ---
            { 0xD092, new DevicePropertyDefinition(0xD092, "OrientationSensorMode", "Auto image rotation", 1030, 
                NORVOLIO.Cameras.Settings.Groups.PlaybackMenu, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "“Auto image rotation” in the setup menu", prescribe_OrientationSensorMode) },
            { 0xD101, new DevicePropertyDefinition(0xD101, "ExternalDC-IN", "External DC-IN", 1120, 
                NORVOLIO.Cameras.Settings.Groups.PowerSupply, 
                RangeSteroid.List, GetSetSteroid.GetOnly, 
                "AC adapter connection status", prescribe_ExternalDcIn) },
            { 0xD0C0, new DevicePropertyDefinition(0xD0C0, "EnableBracketing", "Enable Bracketing", 1400, NORVOLIO.Cameras.Settings.Groups.Bracketing, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Status of bracketing", prescribe_EnableBracketing) },
            { 0xD0C1, new DevicePropertyDefinition(0xD0C1, "AEBracketingStep", "Auto Exposure Bracketing Step", 1410, NORVOLIO.Cameras.Settings.Groups.Bracketing, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional, 
                "Step range of AE bracketing", prescribe_BracketingStep) },
            { 0xD0C2, new DevicePropertyDefinition(0xD0C2, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 1420, 
                NORVOLIO.Cameras.Settings.Groups.Bracketing, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional,
                "Compensation direction and the number of images " +
                    "to be captured for AE bracketing", prescribe_BracketingPattern) },
            { 0xD0C3, new DevicePropertyDefinition(0xD0C3, "AEBracketingCount", "Auto Exposure Bracketing Count", 1430, 
                NORVOLIO.Cameras.Settings.Groups.Bracketing, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Number of the image (nth image) to be captured next for " +
                    "AE bracketing and ADL bracketing") },
            { 0xD0C4, new DevicePropertyDefinition(0xD0C4, "WBBracketingStep", "White Balance Bracketing Step", 1440, NORVOLIO.Cameras.Settings.Groups.Bracketing, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional, 
                "Step range for WB bracketing", prescribe_WBBracketingStep) },
            { 0xD0C5, new DevicePropertyDefinition(0xD0C5, "WBBracketingPattern", "White Balance Bracketing Pattern", 1450, NORVOLIO.Cameras.Settings.Groups.Bracketing, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional, 
                "Compensation direction and the number of images to be captured for WB bracketing", prescribe_WBBracketingPattern) },
            { 0xD0C6, new DevicePropertyDefinition(0xD0C6, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 1460, 
                NORVOLIO.Cameras.Settings.Groups.Bracketing, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional, 
                "Number of images to be captured for ADL bracketing", prescribe_ADLBracketingPattern) },
            { 0xD120, new DevicePropertyDefinition(0xD120, "ExternalSpeedLightExist", "External Flash Mounted", 1470, 
                NORVOLIO.Cameras.Settings.Groups.ExternalFlash, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Mounting status of the external flash", prescribe_ExternalSpeedLightExist) },
            { 0xD122, new DevicePropertyDefinition(0xD122, "ExternalSpeedLightSort", "External Flash Communications Status", 1480, 
                NORVOLIO.Cameras.Settings.Groups.ExternalFlash, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Communication status of the external flash", prescribe_ExternalSpeedLightSort) },
            { 0xD121, new DevicePropertyDefinition(0xD121, "ExternalSpeedLightStatus", "External Flash Charge Status", 1490, 
                NORVOLIO.Cameras.Settings.Groups.ExternalFlash, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Charge status of the external flash", prescribe_ExternalSpeedLightStatus) },
            { 0xD125, new DevicePropertyDefinition(0xD125, "NewExternalSpeedLightMode", "External Flash Mode", 1500, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Flash mode of the external flash (new-type communication)", prescribe_NewExternalSpeedLightMode) },
            { 0xD124, new DevicePropertyDefinition(0xD124, "FlashCompensation", "Flash Compensation", 1510, NORVOLIO.Cameras.Settings.Groups.ExternalFlash, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, "Flash compensation value in units of 1/6 EV") },
            { 0xD1C0, new DevicePropertyDefinition(0xD1C0, "InternalFlashPopup", "Internal Flash Popup Status", 1520, NORVOLIO.Cameras.Settings.Groups.InternalFlash, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, "Pop-up status of the internal flash", prescribe_InternalFlashPopup) },
            { 0xD1C1, new DevicePropertyDefinition(0xD1C1, "InternalFlashStatus", "Internal Flash Charge Status", 1530, NORVOLIO.Cameras.Settings.Groups.InternalFlash, 
                RangeSteroid.Chunk, GetSetSteroid.GetOnly, 
                "Charging status of the internal flash", prescribe_InternalFlashStatus) },
            { 0xD126, new DevicePropertyDefinition(0xD126, "InternalFlashCompensation", "Internal Flash Compensation", 1540, 
                NORVOLIO.Cameras.Settings.Groups.InternalFlash, 
                RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Flash compensation value of the internal flash in units of 1/6 EV") },
            { 0xD1A6, new DevicePropertyDefinition(0xD1A6, "LiveViewSelector", "Live view selector", 1650, 
                NORVOLIO.Cameras.Settings.Groups.LiveView, 
                RangeSteroid.Chunk, GetSetSteroid.Conditional,
                "“Live view selector” in the operating section of the camera", prescribe_LiveViewSelector) },
            { 0xD1A2, new DevicePropertyDefinition(0xD1A2, "LiveViewStatus", "Live View Status", 1620, 
                NORVOLIO.Cameras.Settings.Groups.LiveView, RangeSteroid.List, GetSetSteroid.GetOnly,
                "Status of the live view", prescribe_LiveViewStatus) },
            { 0xD1A3, new DevicePropertyDefinition(0xD1A3, "LiveViewImageZoomRatio", "Live View Image Zoom Ratio", 1630, 
                NORVOLIO.Cameras.Settings.Groups.LiveView, RangeSteroid.Chunk, GetSetSteroid.GetSet, 
                "Magnification of the live view image", prescribe_LiveViewImageZoomRatio) },
            { 0xD1A4, new DevicePropertyDefinition(0xD1A4, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 1640, 
                NORVOLIO.Cameras.Settings.Groups.LiveView, RangeSteroid.List, GetSetSteroid.GetOnly, 
                "Live view prohibition condition") },
            { 0xD1AA, new DevicePropertyDefinition(0xD1AA, "MovieExposureIndex", "Movie ISO sensitivity (mode M)", 1680, 
                NORVOLIO.Cameras.Settings.Groups.LiveView, RangeSteroid.Movie, GetSetSteroid.Conditional, 
                "ISO sensitivity that is used for movie live view") },
            { 0xD1AC, new DevicePropertyDefinition(0xD1AC, "LiveViewImageSize", "Live View Image Size", 1700, 
                NORVOLIO.Cameras.Settings.Groups.LiveView, RangeSteroid.List, GetSetSteroid.GetSet, 
                "Size of the live view image acquired by the GetLiveViveImage command", prescribe_LiveViewImageSize) },
            { 0xD1F0, new DevicePropertyDefinition(0xD1F0, "ApplicationMode", "Application Mode", 1730, NORVOLIO.Cameras.Settings.Groups.ApplicationMode, 
                RangeSteroid.List, GetSetSteroid.GetSet, 
                "Status of the application mode", prescribe_ApplicationMode) },
            { 0xD406, new DevicePropertyDefinition(0xD406, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 1740, 
                NORVOLIO.Cameras.Settings.Groups.MTP, RangeSteroid.List, GetSetSteroid.GetSet, 
                "Version information of the host in open session") },
            { 0xD407, new DevicePropertyDefinition(0xD407, "PerceivedDeviceType", "Perceived Device Type", 1750, 
                NORVOLIO.Cameras.Settings.Groups.MTP, RangeSteroid.List, GetSetSteroid.GetOnly, "Type of the device") },
            { 0xD303, new DevicePropertyDefinition(0xD303, "UseDeviceStage Flag", "Use Device Stage Flag", 1760, NORVOLIO.Cameras.Settings.Groups.MTP, 
                RangeSteroid.List, GetSetSteroid.GetOnly, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
            { 0xDC01, new DevicePropertyDefinition(0xDC01, "StorageID", "Storage ID", 1770, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the StorageID of the object", prescribe_StorageID) },
            { 0xDC02, new DevicePropertyDefinition(0xDC02, "ObjectFormat", "Object Format", 1780, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, 
                "This indicates the ObjectFormatCode of the object", prescribe_ObjectFormat) },
            { 0xDC03, new DevicePropertyDefinition(0xDC03, "ProtectionStatus", "Protection Status", 1790, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, 
                "This indicates the protection status of the object", prescribe_ProtectionStatus) },
            { 0xDC04, new DevicePropertyDefinition(0xDC04, "ObjectSize", "Object Size", 1800, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the size of the object in units of bytes") },
            { 0xDC07, new DevicePropertyDefinition(0xDC07, "ObjectFilename", "Object Filename", 1810, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates an optional string that shows a file name of an object") },
            { 0xDC08, new DevicePropertyDefinition(0xDC08, "DateCreated", "Date Created", 1820, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates a string that shows the date and time of object creation") },
            { 0xDC09, new DevicePropertyDefinition(0xDC09, "DateModified", "Date Modified", 1830, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates a string that shows the date and time of object update") },
            { 0xDC0B, new DevicePropertyDefinition(0xDC0B, "ParentObject", "Parent Object", 1840, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the ObjectHandle of the parent object of the object") },
            { 0xDC0D, new DevicePropertyDefinition(0xDC0D, "Hidden", "Hidden", 1850, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates a hidden attribute of the object", prescribe_Hidden) },
            { 0xDC41, new DevicePropertyDefinition(0xDC41, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 1860, 
                NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates an object-specific identifier (PUOID)") },
            { 0xDC44, new DevicePropertyDefinition(0xDC44, "Name", "Name", 1870, NORVOLIO.Cameras.Settings.Groups.ObjectInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates an optional string that shows a file name of an object") },
            { 0xDC81, new DevicePropertyDefinition(0xDC81, "RepresentativeSampleFormat", "Representative Sample Format", 1880, NORVOLIO.Cameras.Settings.Groups.Thumbnail, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the ObjectFormatCode of the thumbnail image") },
            { 0xDC82, new DevicePropertyDefinition(0xDC82, "RepresentativeSampleSize", "Representative Sample Size", 1890, NORVOLIO.Cameras.Settings.Groups.Thumbnail, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the size of the thumbnail in bytes") },
            { 0xDC83, new DevicePropertyDefinition(0xDC83, "RepresentativeSampleHeight", "Representative Sample Height", 1900, NORVOLIO.Cameras.Settings.Groups.Thumbnail, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the height of the thumbnail in pixels") },
            { 0xDC84, new DevicePropertyDefinition(0xDC84, "RepresentativeSampleWidth", "Representative Sample Width", 1910, NORVOLIO.Cameras.Settings.Groups.Thumbnail, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the width of the thumbnail in pixels") },
            { 0xDC86, new DevicePropertyDefinition(0xDC86, "RepresentativeSampleData", "Representative Sample Data", 1920, NORVOLIO.Cameras.Settings.Groups.Thumbnail, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the thumbnail data") },
            { 0xDC87, new DevicePropertyDefinition(0xDC87, "Width", "Width", 1930, NORVOLIO.Cameras.Settings.Groups.ImageInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the width of the object in pixels") },
            { 0xDC88, new DevicePropertyDefinition(0xDC88, "Height", "Height", 1940, NORVOLIO.Cameras.Settings.Groups.ImageInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the height of the object in pixels") },
            { 0xDCD3, new DevicePropertyDefinition(0xDCD3, "ImageBitDepth", "Image Bit Depth", 1950, NORVOLIO.Cameras.Settings.Groups.ImageInformation, 
                RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the bit depth of the object", prescribe_ImageBitDepth) },
            { 0xDC89, new DevicePropertyDefinition(0xDC89, "Duration", "Duration", 1960, NORVOLIO.Cameras.Settings.Groups.MovieInformation, 
                RangeSteroid.Movie | RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the length of the object in msec") },
            { 0xDE93, new DevicePropertyDefinition(0xDE93, "SampleRate", "Sample Rate", 1970, NORVOLIO.Cameras.Settings.Groups.MovieInformation, 
                RangeSteroid.Movie | RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the sample rate of the object", prescribe_SampleRate) },
            { 0xDE94, new DevicePropertyDefinition(0xDE94, "NumberOfChannels", "Number Of Channels", 1980, NORVOLIO.Cameras.Settings.Groups.MovieInformation, 
                RangeSteroid.Movie | RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the number of channels of the object", prescribe_NumberOfChannels) },
            { 0xDE97, new DevicePropertyDefinition(0xDE97, "ScanType", "Scan Type", 1990, NORVOLIO.Cameras.Settings.Groups.MovieInformation, 
                RangeSteroid.Movie | RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the scan type of the object", prescribe_ScanType) },
            { 0xDE9A, new DevicePropertyDefinition(0xDE9A, "AudioBitRate", "Audio Bit Rate", 2000, NORVOLIO.Cameras.Settings.Groups.MovieInformation, 
                RangeSteroid.Movie | RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the audio bit rate of the object") },
            { 0xDE9B, new DevicePropertyDefinition(0xDE9B, "VideoFourCCCode", "Video FourCC Code", 2010, NORVOLIO.Cameras.Settings.Groups.MovieInformation, 
                RangeSteroid.Movie | RangeSteroid.Object, GetSetSteroid.GetOnly, "This indicates the FourCC code for the video codec", prescribe_VideoFourCCCode) },
            { 0xDE9C, new DevicePropertyDefinition(0xDE9C, "VideoBitRate", "Video Bit Rate", 2020, NORVOLIO.Cameras.Settings.Groups.MovieInformation, 
                RangeSteroid.Movie | RangeSteroid.Object, GetSetSteroid.GetOnly, "") }
        };

        /// <summary>
        /// Passes the static sr_properties catalogue and a fixed string to the NameValue base.
        /// Because sr_properties is static, every instance hands over the same dictionary object.
        /// In the catalogue, each entry repeats its code as both the key and the first constructor
        /// argument, so a changed code must be changed in both places. A duplicate key would make
        /// the collection initializer throw during type initialization, which surfaces as a
        /// TypeInitializationException on first use of the class. Display labels repeat ("Shutter
        /// speed" for 0x500D and 0xD100, "AF-area mode" for 0x501C and 0xD05D), so only the code
        /// identifies a property.
        /// </summary>
        public NikonDictionary() : base(sr_properties, "01/23208")
        {
        }

        #endregion
    }
}
