/*
 * Builds a fixed catalog of camera device properties and hands it to the base class ttrtll
 * whenever an instance is constructed. Most static dictionaries translate a raw property value
 * into the label a user reads. Their keys are boxed int values, except for a few uint keys, the
 * long keys of llrl and the string keys of l. The last dictionary, llltt, binds each numeric
 * property code to a ttrrtt descriptor that carries names, a number, a Groups value, tltrlt and
 * tltltl arguments, a description and, for many codes, either one of those tables or a new
 * instance of another type. Static field initializers run in textual order, so every table must
 * stay declared above llltt, which reads them while it is being built.
 */
using System.Collections.Generic;
using NORVOLIO.Cameras.Settings;

/// <summary>
/// Holds no instance state of its own: every field is static, so the tables are built once, when
/// the type is initialized, and creating further instances never rebuilds them. Every instance
/// passes the same dictionary objects on to the base.
/// </summary>
class ttrtlr : ttrtll
{
    /// <summary>
    /// Labels for the ImageSize descriptor (code 20483). Unlike the other value tables, the keys
    /// here are strings of the form width x height. A raw value must therefore be presented as that
    /// exact string, for example "4176x2784", to reach "Size M (DX, 4176x2784; 11.6 M)". Boxed
    /// string keys compare by content, so a separately built string with the same characters still
    /// matches. The last two rows carry video live view sizes in the same table as the still sizes.
    /// </summary>
    static readonly Dictionary<object, string> l = new Dictionary<object, string>
        {
            { "5568x3712", "Size L (DX, 5568x3712; 20.7 M)" },
            { "3712x3712", "Size L (1:1, 3712x3712; 13.8 M)" },
            { "5568x3128", "Size L (16:9, 5568x3128; 17.4 M)" },
            { "4176x2784", "Size M (DX, 4176x2784; 11.6 M)" },
            { "2784x2784", "Size M (1:1, 2784x2784; 7.8 M)" },
            { "4176x2344", "Size M (16:9, 4176x2344; 9.8 M)" },
            { "2784x1856", "Size S (DX, 2784x1856; 5.2 M)" },
            { "1856x1856", "Size S (1:1, 1856x1856; 3.4 M)" },
            { "2784x1560", "Size S (16:9, 2784x1560; 4.3 M)" },
            { "3840x2160", "Video live view (4K, 3840x2160; 8.3 M)" },
            { "1920x1080", "Video live view (Full HD, 1920x1080; 2.1 M)" },
        };

    /// <summary>
    /// Labels for CompressionSetting (20484). The keys are boxed int. With the default comparer of
    /// a Dictionary&lt;object, string&gt;, a boxed int 4 matches the key 4 and yields "JPEG
    /// (FINE)". A boxed uint, short or long 4 does not match, because Int32.Equals(object) returns
    /// false for any other type. The codes skip 1, 3, 5, 6, 9 and 11, so those raw values have no
    /// label.
    /// </summary>
    static readonly Dictionary<object, string> r = new Dictionary<object, string>
        {
            { 0, "JPEG (BASIC)" },
            { 2, "JPEG (NORMAL)" },
            { 4, "JPEG (FINE)" },
            { 7, "RAW" },
            { 8, "RAW+JPEG (BASIC)" },
            { 10, "RAW+JPEG (NORMAL)" },
            { 12, "RAW+JPEG (FINE)" },
        };

    /// <summary>
    /// Labels for the photo WhiteBalance property (20485). The codes fall into two ranges: small
    /// ones from 2 to 7 and a run from 32784 upward. The movie counterpart llrrl lacks 7 (Flash)
    /// and adds 32789, so the two tables cannot be swapped without losing or gaining entries.
    /// </summary>
    static readonly Dictionary<object, string> t = new Dictionary<object, string>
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

    /// <summary>
    /// Labels for FocusMode (20490). Manual focus is 1, and every AF variant takes a code from
    /// 32784 to 32787. tllr and rlttl describe focus modes of other properties with a different
    /// numbering that starts at 0 for AF-S, so a value read from one of those properties must not
    /// be looked up here.
    /// </summary>
    static readonly Dictionary<object, string> ll = new Dictionary<object, string>
        {
            { 1, "Manual focus" },
            { 32784, "Single AF" },
            { 32785, "Continuous AF" },
            { 32786, "Auto AF mode" },
            { 32787, "Constant AF" },
        };

    /// <summary>
    /// Labels for ExposureMeteringMode (20491). Spot metering (4) appears here but not in lrrrt,
    /// the table of MovieExposureMeteringMode. A movie value of 4 would therefore find no label
    /// there even though it resolves here.
    /// </summary>
    static readonly Dictionary<object, string> lr = new Dictionary<object, string>
        {
            { 2, "Center-weighted metering" },
            { 3, "Matrix metering" },
            { 4, "Spot metering" },
            { 32784, "Highlight-weighted metering" },
        };

    /// <summary>
    /// Labels for FlashMode (20492). Codes 2 and 4 sit in the low range, and the four remaining
    /// flash variants run consecutively from 32784 to 32787, so 32788 or 3 resolve to nothing.
    /// </summary>
    static readonly Dictionary<object, string> lt = new Dictionary<object, string>
        {
            { 2, "Flash off" },
            { 4, "Red-eye reduction flash" },
            { 32784, "Normal flash" },
            { 32785, "Normal flash + slow shutter" },
            { 32786, "Rear curtain flash" },
            { 32787, "Red-eye reduction + slow shutter" },
        };

    /// <summary>
    /// Labels for ExposureProgramMode (20494). The bracketed mode letter is part of the label text,
    /// and user modes U1 to U3 take 32848 to 32850. UserMode (53500) uses its own table, rrrrl,
    /// with unrelated codes 19 to 23 for similar names.
    /// </summary>
    static readonly Dictionary<object, string> rl = new Dictionary<object, string>
        {
            { 1, "[M] Manual" },
            { 2, "[P] Program auto" },
            { 3, "[A] Aperture priority auto" },
            { 4, "[S] Shutter priority auto" },
            { 32784, "[Auto mode] AUTO" },
            { 32848, "[User mode] U1" },
            { 32849, "[User mode] U2" },
            { 32850, "[User mode] U3" },
        };

    /// <summary>
    /// ISO labels for ExposureIndex (20495). Each of the 28 keys from 100 to 51200 maps to its own
    /// decimal text, so the table mainly limits which values have a label: 1100 or 60000, for
    /// example, have none. It stops at 51200, and the Hi steps 102400 and 204800 appear only in
    /// ltrll, llll and lrrtr.
    /// </summary>
    static readonly Dictionary<object, string> ltltt = new Dictionary<object, string>
        {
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
        };

    /// <summary>
    /// Labels for ExposureBiasCompensation (20496), from +5.0 to -5.0 EV in thirds. The keys count
    /// thousandths of an EV with the fraction of a third dropped. One and two thirds is stored as
    /// 1666 and shown as +1.7 EV, and minus one third is -333, shown as -0.3 EV. A raw 1667 or 1700
    /// therefore finds no label. rrlrt uses the same scale, limited to ±3.0 EV.
    /// </summary>
    static readonly Dictionary<object, string> rrlrr = new Dictionary<object, string>
        {
            { 5000, "+5.0 EV" },
            { 4666, "+4.7 EV" },
            { 4333, "+4.3 EV" },
            { 4000, "+4.0 EV" },
            { 3666, "+3.7 EV" },
            { 3333, "+3.3 EV" },
            { 3000, "+3.0 EV" },
            { 2666, "+2.7 EV" },
            { 2333, "+2.3 EV" },
            { 2000, "+2.0 EV" },
            { 1666, "+1.7 EV" },
            { 1333, "+1.3 EV" },
            { 1000, "+1.0 EV" },
            { 666, "+0.7 EV" },
            { 333, "+0.3 EV" },
            { 0, "0.0 EV" },
            { -333, "-0.3 EV" },
            { -666, "-0.7 EV" },
            { -1000, "-1.0 EV" },
            { -1333, "-1.3 EV" },
            { -1666, "-1.7 EV" },
            { -2000, "-2.0 EV" },
            { -2333, "-2.3 EV" },
            { -2666, "-2.7 EV" },
            { -3000, "-3.0 EV" },
            { -3333, "-3.3 EV" },
            { -3666, "-3.7 EV" },
            { -4000, "-4.0 EV" },
            { -4333, "-4.3 EV" },
            { -4666, "-4.7 EV" },
            { -5000, "-5.0 EV" },
        };

    /// <summary>
    /// Labels for StillCaptureMode (20499). 32793 is an extended high-speed mode kept apart from
    /// code 2. rtlll, used for the movie saving-frame release mode, keeps only codes 1 and 2 of
    /// this set.
    /// </summary>
    static readonly Dictionary<object, string> rr = new Dictionary<object, string>
        {
            { 1, "Single-frame shooting" },
            { 2, "Continuous high-speed shooting" },
            { 32784, "Continuous low-speed shooting" },
            { 32785, "Self-timer" },
            { 32793, "Continuous high-speed shooting (extension)" },
        };

    /// <summary>
    /// Labels for CaptureAreaCrop (53296). The DX, 1:1 and 16:9 names match the aspect part of the
    /// ImageSize labels in l, but the codes 2, 4 and 5 have no numeric link to those string keys.
    /// </summary>
    static readonly Dictionary<object, string> llt = new Dictionary<object, string>
        {
            { 2, "DX" },
            { 4, "1:1" },
            { 5, "16:9" },
        };

    /// <summary>
    /// Labels for RawCompressionBitMode (53577). The key equals the bit depth, so only 12 and 14
    /// resolve. llllt, used for the ImageBitDepth of stored objects, adds 24 and writes its labels
    /// without a hyphen.
    /// </summary>
    static readonly Dictionary<object, string> ltl = new Dictionary<object, string>
        {
            { 12, "12-bit" },
            { 14, "14-bit" },
        };

    /// <summary>
    /// Labels for ExposureIndexEx (53428). It holds the ltltt steps from 100 to 51200 plus 102400
    /// and 204800, which show as Hi 1.0 and Hi 2.0 instead of numbers. Both ISO descriptors carry
    /// the same description text, but values above 51200 have labels only through this table.
    /// </summary>
    static readonly Dictionary<object, string> ltrll = new Dictionary<object, string>
        {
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
            { 102400, "Hi 1.0" },
            { 204800, "Hi 2.0" },
        };

    /// <summary>
    /// Labels for ISOAutoSetting (53610). The mapping is inverted compared with most two-row tables
    /// here: 0 is On and 1 is Off, so a raw 0 must not be read as disabled. rttr follows the same
    /// inverted order.
    /// </summary>
    static readonly Dictionary<object, string> ltlll = new Dictionary<object, string>
        {
            { 0, "On" },
            { 1, "Off" },
        };

    /// <summary>
    /// Labels for ISOAutoControl (53332). It uses the usual order of 0 for Off and 1 for On, the
    /// opposite of ltlll, which serves the neighbouring ISOAutoSetting property.
    /// </summary>
    static readonly Dictionary<object, string> ttt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for ISOAutoHighLimit (53635). The range starts at 200 rather than 100 as in ltltt and
    /// reaches Hi 2.0, giving 27 rows. lrrtr, used for the flash variant, has the same 27 rows plus
    /// one extra uint key.
    /// </summary>
    static readonly Dictionary<object, string> llll = new Dictionary<object, string>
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
            { 102400, "Hi 1.0" },
            { 204800, "Hi 2.0" },
        };

    /// <summary>
    /// Labels for ISOAutoShutterTime (53604), from 1/4000 s to 30 s. Every key is an int literal
    /// except Auto, which is the uint 0xFFFFFFFF. With object keys a lookup succeeds only when the
    /// boxed value has the same type as the key, so a value meant for Auto must arrive as uint and
    /// one for any other row as int. The rows run from fastest to slowest, but lookup ignores that
    /// order.
    /// </summary>
    static readonly Dictionary<object, string> lllr = new Dictionary<object, string>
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
            { 851978, "1.3 sec." },
            { 1048586, "1.6 sec." },
            { 131073, "2 sec." },
            { 1638410, "2.5 sec." },
            { 196609, "3 sec." },
            { 262145, "4 sec." },
            { 327681, "5 sec." },
            { 393217, "6 sec." },
            { 524289, "8 sec." },
            { 655361, "10 sec." },
            { 851969, "13 sec." },
            { 983041, "15 sec." },
            { 1310721, "20 sec." },
            { 1638401, "25 sec." },
            { 1966081, "30 sec." },
            { 0xFFFFFFFFu, "Auto" },
        };

    /// <summary>
    /// Labels for WbAutoType (53569). llrrr holds the same three rows for MovieWbAutoType. The two
    /// are separate dictionary objects, so editing one leaves the other property's labels
    /// unchanged.
    /// </summary>
    static readonly Dictionary<object, string> ltr = new Dictionary<object, string>
        {
            { 0, "Keep overall atmosphere" },
            { 1, "Keep warm lighting colors" },
            { 2, "Keep white" },
        };

    /// <summary>
    /// Light-source labels for WbFluorescentType (53583), numbered from 0 to 6 without gaps. llrrt
    /// repeats the seven rows for MovieWbFluorescentType.
    /// </summary>
    static readonly Dictionary<object, string> ltt = new Dictionary<object, string>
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
    /// Labels for WbPresetDataNo (53279), naming the presets d-1 to d-6. The key equals the digit
    /// in the label and starts at 1, so a raw 0 has no label. llrtl is the movie twin.
    /// </summary>
    static readonly Dictionary<object, string> rll = new Dictionary<object, string>
        {
            { 1, "d-1" },
            { 2, "d-2" },
            { 3, "d-3" },
            { 4, "d-4" },
            { 5, "d-5" },
            { 6, "d-6" },
        };

    /// <summary>
    /// The six off/on tables from here to norvolio each belong to one photo preset protection
    /// property, d-1 to d-6, in that order.
    /// </summary>
    static readonly Dictionary<object, string> rlr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Passed to the descriptor keyed 53593. Its contents match the other protection tables, but
    /// the descriptor holds a reference to this dictionary object alone.
    /// </summary>
    static readonly Dictionary<object, string> rlt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Passed to the descriptor keyed 53594, the third in the run of photo protection codes 53592
    /// to 53594.
    /// </summary>
    static readonly Dictionary<object, string> rrl = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Passed to WbPresetProtect4, whose code 53596 breaks the run 53592 to 53594 used for d-1 to
    /// d-3, because 53595 belongs to ActiveFolder.
    /// </summary>
    static readonly Dictionary<object, string> rrr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Passed to WbPresetProtect5, whose code 53308 lies in a different range. The value,
    /// fine-tune, comment and protection codes for d-5 and d-6 all sit between 53304 and 53311.
    /// </summary>
    static readonly Dictionary<object, string> rrt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Passed to WbPresetProtect6 (53309), the last of the six photo protection descriptors.
    /// </summary>
    static readonly Dictionary<object, string> norvolio = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for ColorSpace (53298). Any raw value other than the two listed has no entry.
    /// </summary>
    static readonly Dictionary<object, string> rtt = new Dictionary<object, string>
        {
            { 0, "sRGB" },
            { 1, "Adobe RGB" },
        };

    /// <summary>
    /// Labels for Active-D-Lighting (53582). Code 1 is absent between Off (0) and Low (2), and Auto
    /// is 65535, the largest 16-bit unsigned value. trll, used by ADLBracketingStep, shares the
    /// codes 2 to 5 and 65535 but has no Off row. ltrtl, the movie table, replaces Auto with 100.
    /// </summary>
    static readonly Dictionary<object, string> tll = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra high" },
            { 65535, "Auto" },
        };

    /// <summary>
    /// Labels for NoiseReduction (53355), the long-exposure noise reduction switch in the photo
    /// shooting menu.
    /// </summary>
    static readonly Dictionary<object, string> ttl = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for NoiseReductionHiIso (53360). As in tll, code 1 is skipped, so the strength levels
    /// run from 2 to 4. lltrt for the movie property and trr for VignetteControl hold exactly these
    /// rows.
    /// </summary>
    static readonly Dictionary<object, string> ttr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
        };

    /// <summary>
    /// Labels for VignetteControl (53495). rrttr, its movie version, adds 100 for Same as photo
    /// settings.
    /// </summary>
    static readonly Dictionary<object, string> trr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
        };

    /// <summary>
    /// Labels for DiffractionCompensation (53434). The movie counterpart uses its own copy, ltrtr.
    /// </summary>
    static readonly Dictionary<object, string> ltrlr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for AutoDistortion (53496). The movie counterpart uses its own copy, rrttt.
    /// </summary>
    static readonly Dictionary<object, string> trt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for InternalFlashCompensation (53542), whose description gives the unit as 1/6 EV.
    /// For example, -6 sixths shows as -1.0EV and 3 shows as 0.5EV. Only 17 steps from -18 (-3.0EV)
    /// to 6 (1.0EV) are listed, so the range is asymmetric, and values such as 1, 5 or -1 have no
    /// label. Positive labels carry no plus sign, unlike those in rrlrr.
    /// </summary>
    static readonly Dictionary<object, string> rrrrt = new Dictionary<object, string>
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

    /// <summary>
    /// Labels for AfModeAtLiveView (53345). Numbering starts at 0 for AF-S and jumps to 4 for MF.
    /// rlttl, used by MovieFocusMode, reuses 0, 1 and 4 but puts AF-F at 2, and AF-A at 5 appears
    /// only here.
    /// </summary>
    static readonly Dictionary<object, string> tllr = new Dictionary<object, string>
        {
            { 0, "AF-S" },
            { 1, "AF-C" },
            { 4, "MF" },
            { 5, "AF-A" },
        };

    /// <summary>
    /// Labels for VibrationReduction (53560). rtllt, used by MovieVibrationReduction, adds 100 for
    /// Same as photo settings.
    /// </summary>
    static readonly Dictionary<object, string> rllrr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "Normal" },
            { 2, "Sports" },
        };

    /// <summary>
    /// Labels for BracketingType (53368). The per-type steps and patterns are separate properties
    /// in the Bracketing group, with their own tables from tlrr to trll.
    /// </summary>
    static readonly Dictionary<object, string> rlrl = new Dictionary<object, string>
        {
            { 0, "AE & flash" },
            { 1, "AE only" },
            { 2, "Flash only" },
            { 3, "WB bracketing" },
            { 4, "ADL bracketing" },
        };

    /// <summary>
    /// Labels for HDRMode (53552). The continuous mode uses 257 rather than 2, so both 1 and 257
    /// are on states. A check that treats only 1 as on would miss the continuous case.
    /// </summary>
    static readonly Dictionary<object, string> tlr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On (single photo)" },
            { 257, "On (continuous)" },
        };

    /// <summary>
    /// Labels for HDREv (53553). 6, 12 and 18 label 1, 2 and 3 EV, the same six-per-EV spacing as
    /// rrrrt, and 255 is Auto. Any other value is unlabelled.
    /// </summary>
    static readonly Dictionary<object, string> tlt = new Dictionary<object, string>
        {
            { 6, "1EV" },
            { 12, "2EV" },
            { 18, "3EV" },
            { 255, "Auto" },
        };

    /// <summary>
    /// Labels for HDRSmoothing (53554). It uses the Low, Normal and High codes 2 to 4 as in ttr,
    /// with no Off row, so a raw 0 has no label.
    /// </summary>
    static readonly Dictionary<object, string> trl = new Dictionary<object, string>
        {
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
        };

    /// <summary>
    /// Labels for HDRSaveIndividualImages (53555), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> ltrlt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for LiveViewPhotography (53677), the silent shooting switch of the photo shooting
    /// menu.
    /// </summary>
    static readonly Dictionary<object, string> lllt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for FlickerReductionSetting (53431) in photo shooting. The movie flicker property
    /// DecreaseFlicker uses rrrl, which lists mains frequency choices instead of an on/off pair.
    /// </summary>
    static readonly Dictionary<object, string> llrll = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for MovieRecordScreenSize (53408). The keys exceed the uint range, so the literals
    /// are long and are boxed as long. A lookup must box the raw value as long, because a boxed
    /// ulong or double of the same magnitude is not equal to it. The slow-motion rows differ from
    /// the normal row of the same frame rate only in their low-order digits: compare
    /// 540436593851105280 with 540436593851105576 for 30p.
    /// </summary>
    static readonly Dictionary<object, string> llrl = new Dictionary<object, string>
        {
            { 1080873187700244480, "3840×2160 30p" },
            { 1080873187699916800, "3840×2160 25p" },
            { 1080873187699851264, "3840×2160 24p" },
            { 540436593857003520, "1920×1080 120p" },
            { 540436593855692800, "1920×1080 100p" },
            { 540436593853071360, "1920×1080 60p" },
            { 540436593852416000, "1920×1080 50p" },
            { 540436593851105280, "1920×1080 30p" },
            { 540436593850777600, "1920×1080 25p" },
            { 540436593850712064, "1920×1080 24p" },
            { 540436593851105576, "1920×1080 30p 4-times slow" },
            { 540436593850777896, "1920×1080 25p 4-times slow" },
            { 540436593850712370, "1920×1080 24p 5-times slow" },
        };

    /// <summary>
    /// Labels for MovieRecordQuality (53415). Note that 0 is the higher quality, not the lower.
    /// </summary>
    static readonly Dictionary<object, string> llrr = new Dictionary<object, string>
        {
            { 0, "High quality" },
            { 1, "Normal" },
        };

    /// <summary>
    /// Labels for MovieFileType (53423). The ObjectFormat labels in tttt name similar containers
    /// under their own, unrelated codes, so values from one property cannot be looked up in the
    /// other's table.
    /// </summary>
    static readonly Dictionary<object, string> ltrrr = new Dictionary<object, string>
        {
            { 0, "MOV" },
            { 1, "MP4" },
        };

    /// <summary>
    /// Labels for MovieISOAutoHighLimit (53422), from 200 to 25600 with no Hi steps. This is a
    /// narrower range than llll uses for the photo limit.
    /// </summary>
    static readonly Dictionary<object, string> lrll = new Dictionary<object, string>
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
        };

    /// <summary>
    /// Labels for MovieISOAutoControl (53421), which switches auto ISO in mode M for movies.
    /// </summary>
    static readonly Dictionary<object, string> lltt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for MovieExposureIndex (53674). It holds the photo ISO list of ltltt cut off at
    /// 25600, so 32000 and above have no label for movies.
    /// </summary>
    static readonly Dictionary<object, string> ltrrt = new Dictionary<object, string>
        {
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
        };

    /// <summary>
    /// Labels for MovieWhiteBalance (53818). Code 32789 lets the movie setting follow the photo
    /// white balance. There is no Flash row, so a raw 7 has no label here even though t has one.
    /// </summary>
    static readonly Dictionary<object, string> llrrl = new Dictionary<object, string>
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

    /// <summary>
    /// Labels for MovieWbAutoType (53777), with the same rows as ltr in a separate dictionary
    /// object.
    /// </summary>
    static readonly Dictionary<object, string> llrrr = new Dictionary<object, string>
        {
            { 0, "Keep overall atmosphere" },
            { 1, "Keep warm lighting colors" },
            { 2, "Keep white" },
        };

    /// <summary>
    /// Light-source labels for MovieWbFluorescentType (53780), matching ltt row for row.
    /// </summary>
    static readonly Dictionary<object, string> llrrt = new Dictionary<object, string>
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
    /// Labels for MovieWbPresetDataNo (53788). The keys run from 1 to 6, as in rll.
    /// </summary>
    static readonly Dictionary<object, string> llrtl = new Dictionary<object, string>
        {
            { 1, "d-1" },
            { 2, "d-2" },
            { 3, "d-3" },
            { 4, "d-4" },
            { 5, "d-5" },
            { 6, "d-6" },
        };

    /// <summary>
    /// The first of six off/on tables used in turn by MovieWbPresetProtect1 to 6: llrtr, llrtt,
    /// lltll, lltlr, lltlt and lltrl. Their contents are identical, but each movie protection
    /// descriptor receives its own dictionary object.
    /// </summary>
    static readonly Dictionary<object, string> llrtr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Passed to MovieWbPresetProtect2 (53808).
    /// </summary>
    static readonly Dictionary<object, string> llrtt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Passed to MovieWbPresetProtect3 (53809).
    /// </summary>
    static readonly Dictionary<object, string> lltll = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Passed to MovieWbPresetProtect4 (53810).
    /// </summary>
    static readonly Dictionary<object, string> lltlr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Passed to MovieWbPresetProtect5 (53811).
    /// </summary>
    static readonly Dictionary<object, string> lltlt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Passed to MovieWbPresetProtect6 (53812). The movie protection codes run without gaps from
    /// 53807 to 53812, unlike the photo ones.
    /// </summary>
    static readonly Dictionary<object, string> lltrl = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for MovieActive-D-Lighting (53819). Compared with tll, it replaces Auto (65535) with
    /// 100, Same as photo settings. The code 100 carries that meaning in rrttr, rtllt and lrrtl
    /// too.
    /// </summary>
    static readonly Dictionary<object, string> ltrtl = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra high" },
            { 100, "Same as photo settings" },
        };

    /// <summary>
    /// Labels for MovieNoiseReductionHiIso (53814). It has the same rows as ttr and, unlike the
    /// movie vignette and ADL tables, no Same as photo settings choice.
    /// </summary>
    static readonly Dictionary<object, string> lltrt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
        };

    /// <summary>
    /// Labels for MovieVignetteControl (53822): the trr rows plus 100, which makes the movie
    /// setting follow the photo one.
    /// </summary>
    static readonly Dictionary<object, string> rrttr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 100, "Same as photo settings" },
        };

    /// <summary>
    /// Labels for MovieDiffractionCompensation (53823), a separate copy of the ltrlr rows.
    /// </summary>
    static readonly Dictionary<object, string> ltrtr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for MovieAutoDistortion (53436), a separate copy of the trt rows.
    /// </summary>
    static readonly Dictionary<object, string> rrttt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for DecreaseFlicker (53300). The codes 0 and 1 name the mains frequency, and 255
    /// selects Auto, the same Auto code that tlt uses.
    /// </summary>
    static readonly Dictionary<object, string> rrrl = new Dictionary<object, string>
        {
            { 0, "50 Hz" },
            { 1, "60 Hz" },
            { 255, "Auto" },
        };

    /// <summary>
    /// Labels for MovieExposureMeteringMode (53679). It uses the same codes as lr but has no Spot
    /// metering row.
    /// </summary>
    static readonly Dictionary<object, string> lrrrt = new Dictionary<object, string>
        {
            { 2, "Center-weighted metering" },
            { 3, "Matrix metering" },
            { 32784, "Highlight-weighted metering" },
        };

    /// <summary>
    /// Labels for StillCaptureModeSaveFrame (53759), limited to codes 1 and 2 of the rr set.
    /// </summary>
    static readonly Dictionary<object, string> rtlll = new Dictionary<object, string>
        {
            { 1, "Single-frame shooting" },
            { 2, "Continuous high-speed shooting" },
        };

    /// <summary>
    /// Labels for MovieFocusMode (53754). Code 3 is unused, so the keys jump from AF-F at 2 to MF
    /// at 4.
    /// </summary>
    static readonly Dictionary<object, string> rlttl = new Dictionary<object, string>
        {
            { 0, "AF-S" },
            { 1, "AF-C" },
            { 2, "AF-F" },
            { 4, "MF" },
        };

    /// <summary>
    /// Labels for MovieAfAreaMode (53752). rlttr, the photo AF-area table, holds the same codes
    /// plus Dynamic AF (2) and Pinpoint AF (32791). The codes jump from 32795 to 32800, so 32796 to
    /// 32799 have no label in either table.
    /// </summary>
    static readonly Dictionary<object, string> rtllr = new Dictionary<object, string>
        {
            { 32784, "Single-point AF" },
            { 32785, "Auto-area AF" },
            { 32792, "Wide-area AF (S)" },
            { 32793, "Wide-area AF (L)" },
            { 32794, "Wide-area AF (L - People)" },
            { 32795, "Wide-area AF (L - Animals)" },
            { 32800, "Auto-area AF (People)" },
            { 32801, "Auto-area AF (Animals)" },
        };

    /// <summary>
    /// Labels for MovieVibrationReduction (53753): the rllrr rows plus 100 for Same as photo
    /// settings.
    /// </summary>
    static readonly Dictionary<object, string> rtllt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "Normal" },
            { 2, "Sports" },
            { 100, "Same as photo settings" },
        };

    /// <summary>
    /// Labels for ElectronicVR (54036), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> llttl = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for MovieRecordMicrophoneLevel (53410). When it reads Manual sensitivity (1), the
    /// level itself is a separate property, MovieRecordMicrophoneLevelValue (53416), which gets no
    /// label table.
    /// </summary>
    static readonly Dictionary<object, string> llrt = new Dictionary<object, string>
        {
            { 0, "Auto sensitivity" },
            { 1, "Manual sensitivity" },
            { 2, "Recording off" },
        };

    /// <summary>
    /// Labels for MovieAttenuator (53821), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> ltrtt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for MovieRecordingZone (53420), the frequency response choice of the movie shooting
    /// menu.
    /// </summary>
    static readonly Dictionary<object, string> lltl = new Dictionary<object, string>
        {
            { 0, "Wide range" },
            { 1, "Vocal range" },
        };

    /// <summary>
    /// Labels for MovieWindNoiseReduction (53418), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> lltr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for DynamicAFonAFC (53320). Codes 1 and 2 are skipped, with Focus at 3. lrrt, used by
    /// the AF-S counterpart, has identical rows in a separate object.
    /// </summary>
    static readonly Dictionary<object, string> lrrr = new Dictionary<object, string>
        {
            { 0, "Release" },
            { 3, "Focus" },
        };

    /// <summary>
    /// Labels for EnableAFAreaPoint (53389), where 0 uses every focus point and 1 skips some.
    /// </summary>
    static readonly Dictionary<object, string> lrtt = new Dictionary<object, string>
        {
            { 0, "All points" },
            { 1, "Skip" },
        };

    /// <summary>
    /// Labels for FocusAreaSelect (53327), the focus point wrap-around setting.
    /// </summary>
    static readonly Dictionary<object, string> lrtr = new Dictionary<object, string>
        {
            { 0, "No wrap" },
            { 1, "Wrap" },
        };

    /// <summary>
    /// Labels for LowLightAF (53626), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> rrltr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for CenterWeightedExRange (53337). The key 8 names the circle diameter in
    /// millimetres, and 255 reads as Average. Any other diameter has no label.
    /// </summary>
    static readonly Dictionary<object, string> ltrr = new Dictionary<object, string>
        {
            { 8, "Φ8 mm" },
            { 255, "Average" },
        };

    /// <summary>
    /// Labels for CSpeedLow (53352). The key equals frames per second, from 1 to 4, so 0 or 5 has
    /// no label.
    /// </summary>
    static readonly Dictionary<object, string> lttl = new Dictionary<object, string>
        {
            { 1, "1 fps" },
            { 2, "2 fps" },
            { 3, "3 fps" },
            { 4, "4 fps" },
        };

    /// <summary>
    /// Labels for ExposureDelay (53354). The keys count tenths of a second: 2 is 0.2 s, 5 is 0.5 s,
    /// 10 is 1 s and 30 is 3 s, while 0 turns the delay off. A raw 15 has no label.
    /// </summary>
    static readonly Dictionary<object, string> lttr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 2, "0.2 s" },
            { 5, "0.5 s" },
            { 10, "1 s" },
            { 20, "2 s" },
            { 30, "3 s" },
        };

    /// <summary>
    /// Labels for ElectronicFrontCurtainShutter (53773). Despite the property name, it covers three
    /// choices, including mechanical and Auto.
    /// </summary>
    static readonly Dictionary<object, string> lrllr = new Dictionary<object, string>
        {
            { 0, "Mechanical shutter" },
            { 1, "Electronic front curtain shutter" },
            { 2, "Auto" },
        };

    /// <summary>
    /// Labels for NumberingMode (53356), the file number sequence switch.
    /// </summary>
    static readonly Dictionary<object, string> lttt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for ApplyLiveViewSetting (53627), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> rtlrl = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for FlashSyncSpeed (53364). The auto FP key is a uint literal, because 2147549384
    /// exceeds int.MaxValue, while the other six keys are int. It is a distinct key from 65736 even
    /// though both labels read 1/200 s. The int rows reuse the lllr shutter codes; for example,
    /// 65661 is 1/125 in both tables.
    /// </summary>
    static readonly Dictionary<object, string> rlll = new Dictionary<object, string>
        {
            { 2147549384u, "1/200 s (auto FP)" },
            { 65736, "1/200 s" },
            { 65696, "1/160 s" },
            { 65661, "1/125 s" },
            { 65636, "1/100 s" },
            { 65616, "1/80 s" },
            { 65596, "1/60 s" },
        };

    /// <summary>
    /// Labels for FlashSlowSpeedLimit (53365). They are a subset of the lllr shutter codes from
    /// 1/60 s to 30 s, with the unit written as "s" instead of "sec.". A raw value such as 65561,
    /// which is 1/25 sec. in lllr, has no entry here.
    /// </summary>
    static readonly Dictionary<object, string> rllr = new Dictionary<object, string>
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

    /// <summary>
    /// Labels for ExposureCompFlashUsed (53528), choosing whether exposure compensation applies to
    /// the whole frame or to the background only.
    /// </summary>
    static readonly Dictionary<object, string> rllt = new Dictionary<object, string>
        {
            { 0, "Entire frame" },
            { 1, "Background only" },
        };

    /// <summary>
    /// Labels for BracketingOrder (53370). The label text spells out the shot sequence for each
    /// code.
    /// </summary>
    static readonly Dictionary<object, string> rlrt = new Dictionary<object, string>
        {
            { 0, "[0] -> [-] -> [+]" },
            { 1, "[-] -> [0] -> [+]" },
        };

    /// <summary>
    /// Labels for MovieAfSpeedWhenToApply (53629). The AF speed value itself uses a new tttrrt
    /// instance rather than a table.
    /// </summary>
    static readonly Dictionary<object, string> rrrll = new Dictionary<object, string>
        {
            { 0, "Always" },
            { 1, "Only while recording" },
        };

    /// <summary>
    /// Labels for HighlightBrightness (53727). Each key is its own label, with uneven steps from
    /// 180 to 255, so only these eight values resolve; 200, for example, does not.
    /// </summary>
    static readonly Dictionary<object, string> rlrll = new Dictionary<object, string>
        {
            { 180, "180" },
            { 191, "191" },
            { 202, "202" },
            { 213, "213" },
            { 224, "224" },
            { 235, "235" },
            { 248, "248" },
            { 255, "255" },
        };

    /// <summary>
    /// Labels for EnableComment (53393). rrtl holds the same rows for EnableCopyright.
    /// </summary>
    static readonly Dictionary<object, string> rrrt = new Dictionary<object, string>
        {
            { 0, "Not attached" },
            { 1, "Attached" },
        };

    /// <summary>
    /// Labels for EnableCopyright (53331), a separate copy of the rrrt rows.
    /// </summary>
    static readonly Dictionary<object, string> rrtl = new Dictionary<object, string>
        {
            { 0, "Not attached" },
            { 1, "Attached" },
        };

    /// <summary>
    /// Labels for EnableShutter (53386). Here 0 means release is locked, so a raw 0 blocks release
    /// rather than leaving it at a default.
    /// </summary>
    static readonly Dictionary<object, string> rltr = new Dictionary<object, string>
        {
            { 0, "Release locked" },
            { 1, "Enable release" },
        };

    /// <summary>
    /// Labels for SaveFocusPosition (53453), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> rtlrr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for ExternalDC-IN (53505), the AC adapter connection status.
    /// </summary>
    static readonly Dictionary<object, string> rtll = new Dictionary<object, string>
        {
            { 0, "Not connected" },
            { 1, "Connected" },
        };

    /// <summary>
    /// Labels for UserMode (53500). The codes 19 to 23 are unrelated to the ExposureProgramMode
    /// codes in rl, even though both tables name P, S, A, M and AUTO.
    /// </summary>
    static readonly Dictionary<object, string> rrrrl = new Dictionary<object, string>
        {
            { 19, "P" },
            { 20, "S" },
            { 21, "A" },
            { 22, "M" },
            { 23, "AUTO" },
        };

    /// <summary>
    /// Labels for Orientation (53518). Code 0 covers both landscape and an undetermined
    /// orientation, so the value alone cannot tell those two apart.
    /// </summary>
    static readonly Dictionary<object, string> rtlr = new Dictionary<object, string>
        {
            { 0, "Landscape or not fixed" },
            { 1, "Portrait (grip side upward)" },
            { 2, "Portrait (grip side downward)" },
            { 3, "Landscape (upside down)" },
        };

    /// <summary>
    /// Labels for RecordingMedia (53515). Code 2 means both destinations at once, not a third
    /// medium.
    /// </summary>
    static readonly Dictionary<object, string> rtlt = new Dictionary<object, string>
        {
            { 0, "Card" },
            { 1, "SDRAM" },
            { 2, "Card and SDRAM" },
        };

    /// <summary>
    /// Labels for AELockStatus (53509). rtrt and rttl hold identical rows for the AF and FV locks.
    /// </summary>
    static readonly Dictionary<object, string> rtrr = new Dictionary<object, string>
        {
            { 0, "Lock released" },
            { 1, "Locked" },
        };

    /// <summary>
    /// Labels for AFLockStatus (53508), a separate copy of the rtrr rows.
    /// </summary>
    static readonly Dictionary<object, string> rtrt = new Dictionary<object, string>
        {
            { 0, "Lock released" },
            { 1, "Locked" },
        };

    /// <summary>
    /// Labels for FVLockStatus (53510), a separate copy of the rtrr rows.
    /// </summary>
    static readonly Dictionary<object, string> rttl = new Dictionary<object, string>
        {
            { 0, "Lock released" },
            { 1, "Locked" },
        };

    /// <summary>
    /// Labels for ExposureDisplayStatus (53680). The four codes read as two flags: shutter speed
    /// blinks at 1, aperture blinks at 2, and 3 combines both. Any value above 3 has no label.
    /// </summary>
    static readonly Dictionary<object, string> rtlrt = new Dictionary<object, string>
        {
            { 0, "Shutter Speed: Normal, Aperture: Normal" },
            { 1, "Shutter Speed: Blinking, Aperture: Normal" },
            { 2, "Shutter Speed: Normal, Aperture: Blinking" },
            { 3, "Shutter Speed: Blinking, Aperture: Blinking" },
        };

    /// <summary>
    /// Labels for ExposureIndicateLightup (53683). As in ltlll, 0 means On, the reverse of rttt,
    /// which is declared next to it.
    /// </summary>
    static readonly Dictionary<object, string> rttr = new Dictionary<object, string>
        {
            { 0, "On" },
            { 1, "Off" },
        };

    /// <summary>
    /// Labels for InfoDisplayErrorStatus (53682), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> rttt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for EnableBracketing (53440), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> tlrl = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for AEBracketingStep (53441), on the same six-per-EV scale as tlt: 2 is 1/3EV, 4 is
    /// 2/3EV and 18 is 3EV. Odd values have no label.
    /// </summary>
    static readonly Dictionary<object, string> tlrr = new Dictionary<object, string>
        {
            { 2, "1/3EV" },
            { 4, "2/3EV" },
            { 6, "1EV" },
            { 12, "2EV" },
            { 18, "3EV" },
        };

    /// <summary>
    /// Labels for AEBracketingPattern (53442). Keys such as 258 and 514 both mean two images and
    /// differ only in direction. tltr, used for the white-balance pattern, carries exactly the same
    /// rows.
    /// </summary>
    static readonly Dictionary<object, string> tlrt = new Dictionary<object, string>
        {
            { 0, "0 images" },
            { 258, "2 images (- direction)" },
            { 514, "2 images (+ direction)" },
            { 259, "3 images (- direction)" },
            { 515, "3 images (+ direction)" },
            { 1027, "3 images (normal, under and over)" },
            { 1029, "5 images (normal, 2 unders and 2 overs)" },
            { 1031, "7 images (normal, 3 unders and 3 overs)" },
            { 1033, "9 images (normal, 4 unders and 4 overs)" },
        };

    /// <summary>
    /// Labels for WBBracketingStep (53444). The key equals the step count, from 1 to 3.
    /// </summary>
    static readonly Dictionary<object, string> tltl = new Dictionary<object, string>
        {
            { 1, "1 step" },
            { 2, "2 step" },
            { 3, "3 step" },
        };

    /// <summary>
    /// Labels for WBBracketingPattern (53445), a separate dictionary object with the same rows as
    /// tlrt.
    /// </summary>
    static readonly Dictionary<object, string> tltr = new Dictionary<object, string>
        {
            { 0, "0 images" },
            { 258, "2 images (- direction)" },
            { 514, "2 images (+ direction)" },
            { 259, "3 images (- direction)" },
            { 515, "3 images (+ direction)" },
            { 1027, "3 images (normal, under and over)" },
            { 1029, "5 images (normal, 2 unders and 2 overs)" },
            { 1031, "7 images (normal, 3 unders and 3 overs)" },
            { 1033, "9 images (normal, 4 unders and 4 overs)" },
        };

    /// <summary>
    /// Labels for ADLBracketingPattern (53446). The key equals the number of shots, 0 means none,
    /// and there is no row for 1.
    /// </summary>
    static readonly Dictionary<object, string> tltt = new Dictionary<object, string>
        {
            { 0, "0 images" },
            { 2, "2 shots (Off -> User setting)" },
            { 3, "3 shots (Off -> Low -> Normal)" },
            { 4, "4 shots (Off -> Low -> Normal -> High)" },
            { 5, "5 shots (Off -> Low -> Normal -> High -> Extra high)" },
        };

    /// <summary>
    /// Labels for ADLBracketingStep (53447). Auto is listed first, but insertion order has no
    /// effect on lookup.
    /// </summary>
    static readonly Dictionary<object, string> trll = new Dictionary<object, string>
        {
            { 65535, "Auto" },
            { 2, "Low" },
            { 3, "Normal" },
            { 4, "High" },
            { 5, "Extra high" },
        };

    /// <summary>
    /// Labels for ExternalSpeedLightExist (53536), the mounting status of an external flash.
    /// </summary>
    static readonly Dictionary<object, string> trlr = new Dictionary<object, string>
        {
            { 0, "Not mounted" },
            { 1, "Mounted" },
        };

    /// <summary>
    /// Labels for ExternalSpeedLightSort (53538). Code 1 is absent, so it has no label.
    /// </summary>
    static readonly Dictionary<object, string> trlt = new Dictionary<object, string>
        {
            { 0, "Noncommunication" },
            { 2, "New-type communication (with the operating and setting section)" },
            { 3, "New-type communication (without the operating and setting section)" },
        };

    /// <summary>
    /// Labels for ExternalSpeedLightStatus (53537). lrrrr, used by SBIntegrationFlashReady, has the
    /// same codes with a different wording for 0.
    /// </summary>
    static readonly Dictionary<object, string> trrl = new Dictionary<object, string>
        {
            { 0, "Not charged" },
            { 1, "Ready" },
        };

    /// <summary>
    /// Labels for NewExternalSpeedLightMode (53541). The codes run from 0 to 7 without gaps.
    /// </summary>
    static readonly Dictionary<object, string> trrr = new Dictionary<object, string>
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

    /// <summary>
    /// Labels for ExternalSpeedLightMultiFlashMode (53549), which tells a stand-alone flash from a
    /// commander setup.
    /// </summary>
    static readonly Dictionary<object, string> lrlrr = new Dictionary<object, string>
        {
            { 0, "Stand-alone flash (Commander mode is invalid or not supported)" },
            { 1, "Other flash units (Commander mode is valid)" },
        };

    /// <summary>
    /// Labels for SBIntegrationFlashReady (53741). It mirrors trrl but is a separate object.
    /// </summary>
    static readonly Dictionary<object, string> lrrrr = new Dictionary<object, string>
        {
            { 0, "Uncharged" },
            { 1, "Ready" },
        };

    /// <summary>
    /// Labels for LensSort (53473). Code 0 covers both no lens and a non-CPU lens. The lens
    /// descriptors 53474 to 53478 have descriptions that refer to a mounted CPU lens, which this
    /// property reports as 1.
    /// </summary>
    static readonly Dictionary<object, string> trrt = new Dictionary<object, string>
        {
            { 0, "Not mounted (lens not mounted or non-CPU lens mounted)" },
            { 1, "CPU lens mounted" },
        };

    /// <summary>
    /// Labels for RetractableLensWarning (53404). The label text carries the property name as a
    /// prefix in parentheses.
    /// </summary>
    static readonly Dictionary<object, string> trtl = new Dictionary<object, string>
        {
            { 0, "(Retractable lens warning) Off" },
            { 1, "(Retractable lens warning) On" },
        };

    /// <summary>
    /// Labels for USBSpeed (53516). The codes start at 1, so a raw 0 has no label.
    /// </summary>
    static readonly Dictionary<object, string> rlrtr = new Dictionary<object, string>
        {
            { 1, "High-Speed" },
            { 2, "Super-Speed" },
        };

    /// <summary>
    /// Labels for ConnectionPath (53550), with three connection kinds numbered from 0.
    /// </summary>
    static readonly Dictionary<object, string> rlrtt = new Dictionary<object, string>
        {
            { 0, "USB" },
            { 1, "Wireless Transmitter" },
            { 2, "Built-in Wi-Fi" },
        };

    /// <summary>
    /// Labels for CameraLiveViewStatus (53688), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> rltll = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for RemoteLiveViewStatus (53666), a separate copy of the rltll rows.
    /// </summary>
    static readonly Dictionary<object, string> rltlr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for LiveViewImageStatus (53691), which reports whether the GetLiveViewImage command
    /// named in the descriptor has an image to return.
    /// </summary>
    static readonly Dictionary<object, string> rltlt = new Dictionary<object, string>
        {
            { 0, "Live view image is not available." },
            { 1, "Live view image is available." },
        };

    /// <summary>
    /// Labels for LiveViewImageSize (53676). Each code from 1 to 3 gives an upper bound, not an
    /// exact size.
    /// </summary>
    static readonly Dictionary<object, string> ttrl = new Dictionary<object, string>
        {
            { 1, "Equivalent to QVGA (up to 320x240)" },
            { 2, "Equivalent to VGA (up to 640x480)" },
            { 3, "Equivalent to XGA (up to 1024x768)" },
        };

    /// <summary>
    /// Labels for LiveViewImageCompression (53692). The six codes pair three quality levels with
    /// two priorities: even codes mean size priority and odd codes mean quality priority.
    /// </summary>
    static readonly Dictionary<object, string> rltrl = new Dictionary<object, string>
        {
            { 0, "Basic – Size priority" },
            { 1, "Basic – Quality priority" },
            { 2, "Normal – Size priority" },
            { 3, "Normal – Quality priority" },
            { 4, "Fine – Size priority" },
            { 5, "Fine – Quality priority" },
        };

    /// <summary>
    /// Labels for LiveViewZoomArea (53693). Each key equals the zoom-area width in its label; for
    /// example, 1024 is the 1024 x 682 viewfinder area. Code 0 means the entire display.
    /// </summary>
    static readonly Dictionary<object, string> rltrr = new Dictionary<object, string>
        {
            { 0, "Entire display" },
            { 360, "Magnification: High (200%) Zoom area: 360 x 240 (monitor)" },
            { 512, "Magnification: High (200%) Zoom area: 512 x 342 (viewfinder)" },
            { 720, "Magnification: Actual size (100%) Zoom area: 720 x 480 (monitor)" },
            { 1024, "Magnification: Actual size (100%) Zoom area: 1024 x 682 (viewfinder)" },
            { 1440, "Magnification: Low (50%) Zoom area: 1440 x 960 (monitor)" },
            { 1456, "Magnification: Low (70%) Zoom area: 1456 x 964 (viewfinder)" },
        };

    /// <summary>
    /// Labels for LiveViewSelector (53670), where 0 is photo live view and 1 is movie live view.
    /// </summary>
    static readonly Dictionary<object, string> ttlr = new Dictionary<object, string>
        {
            { 0, "Live view photography" },
            { 1, "Movie live view" },
        };

    /// <summary>
    /// Labels for MovieExposureBiasCompensation (53675). It uses the rrlrr thousandths scale
    /// limited to ±3.0 EV, so 3333 and beyond have no label here.
    /// </summary>
    static readonly Dictionary<object, string> rrlrt = new Dictionary<object, string>
        {
            { 3000, "+3.0 EV" },
            { 2666, "+2.7 EV" },
            { 2333, "+2.3 EV" },
            { 2000, "+2.0 EV" },
            { 1666, "+1.7 EV" },
            { 1333, "+1.3 EV" },
            { 1000, "+1.0 EV" },
            { 666, "+0.7 EV" },
            { 333, "+0.3 EV" },
            { 0, "0.0 EV" },
            { -333, "-0.3 EV" },
            { -666, "-0.7 EV" },
            { -1000, "-1.0 EV" },
            { -1333, "-1.3 EV" },
            { -1666, "-1.7 EV" },
            { -2000, "-2.0 EV" },
            { -2333, "-2.3 EV" },
            { -2666, "-2.7 EV" },
            { -3000, "-3.0 EV" },
        };

    /// <summary>
    /// Labels for ActivePicCtrlItem (53760). The codes fall into three bands: 1 to 8 for the
    /// standard controls, 101 to 120 for the named creative ones, and 201 to 209 for the custom
    /// slots. In the custom band, the key minus 200 gives the custom number, so 205 is Custom 5.
    /// </summary>
    static readonly Dictionary<object, string> ttrr = new Dictionary<object, string>
        {
            { 1, "Standard" },
            { 2, "Neutral" },
            { 3, "Vivid" },
            { 4, "Monochrome" },
            { 5, "Portrait" },
            { 6, "Landscape" },
            { 7, "Flat" },
            { 8, "Auto" },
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

    /// <summary>
    /// Labels for MovieActivePicCtrlItem (53815). It holds the ttrr rows plus 100, Same as
    /// photography setting, which falls in the gap between the standard and creative bands.
    /// </summary>
    static readonly Dictionary<object, string> lrrtl = new Dictionary<object, string>
        {
            { 1, "Standard" },
            { 2, "Neutral" },
            { 3, "Vivid" },
            { 4, "Monochrome" },
            { 5, "Portrait" },
            { 6, "Landscape" },
            { 7, "Flat" },
            { 8, "Auto" },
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

    /// <summary>
    /// Labels for StorageID (56321) of stored objects. Only the two listed storage IDs resolve, and
    /// any other ID lacks a label.
    /// </summary>
    static readonly Dictionary<object, string> tttr = new Dictionary<object, string>
        {
            { 65537, "Slot 1" },
            { 131073, "Slot 2" },
        };

    /// <summary>
    /// Labels for ObjectFormat (56322). The keys are boxed int like most tables here, so a format
    /// code supplied as ushort or uint would not match even when numerically equal.
    /// </summary>
    static readonly Dictionary<object, string> tttt = new Dictionary<object, string>
        {
            { 12288, "Undefined" },
            { 12289, "Association" },
            { 12290, "Script" },
            { 12301, "MOV Apple QuickTime Video Format(H.264/AVC)" },
            { 14336, "Unknown Image Object" },
            { 14337, "EXIF/JPEG" },
            { 14349, "TIFF" },
            { 47490, "MP4 Container" },
        };

    /// <summary>
    /// Labels for ProtectionStatus (56323) of a stored object, where 0 means unprotected.
    /// </summary>
    static readonly Dictionary<object, string> lllll = new Dictionary<object, string>
        {
            { 0, "Protection is not set." },
            { 1, "Protection is set." },
        };

    /// <summary>
    /// Labels for Hidden (56333), where 0 is a displayed object and 1 a hidden one.
    /// </summary>
    static readonly Dictionary<object, string> llllr = new Dictionary<object, string>
        {
            { 0, "Displayed object" },
            { 1, "Hidden object" },
        };

    /// <summary>
    /// Labels for ImageBitDepth (56531). The key equals the bit count; 24 appears only here, not in
    /// ltl.
    /// </summary>
    static readonly Dictionary<object, string> llllt = new Dictionary<object, string>
        {
            { 12, "12bit" },
            { 14, "14bit" },
            { 24, "24bit" },
        };

    /// <summary>
    /// Labels for SampleRate (56979). The keys are in hertz, and each label writes the kilohertz
    /// figure with three decimals, so 48000 becomes "48.000 Hz". Code 0 covers both no sound and
    /// unknown.
    /// </summary>
    static readonly Dictionary<object, string> lllrl = new Dictionary<object, string>
        {
            { 0, "0 Hz (no sound)/Unknown" },
            { 12000, "12.000 Hz" },
            { 24000, "24.000 Hz" },
            { 48000, "48.000 Hz" },
        };

    /// <summary>
    /// Labels for NumberOfChannels (56980). The key equals the channel count, and 0 means unused or
    /// unknown.
    /// </summary>
    static readonly Dictionary<object, string> lllrr = new Dictionary<object, string>
        {
            { 0, "Unused (no sound)/Unknown" },
            { 1, "Monaural (1ch)" },
            { 2, "Stereo (2ch)" },
        };

    /// <summary>
    /// Labels for ScanType (56983). It holds a single row, so every nonzero value is unlabelled.
    /// </summary>
    static readonly Dictionary<object, string> lllrt = new Dictionary<object, string>
        {
            { 0, "Unused" },
        };

    /// <summary>
    /// Labels for VideoFourCCCode (56987). It has a single int key whose label wraps the code in
    /// typographic quotes, so the label is not a bare four-character string.
    /// </summary>
    static readonly Dictionary<object, string> llltl = new Dictionary<object, string>
        {
            { 828601953, "“avc1”" },
        };

    /// <summary>
    /// Labels for FlashISOAutoHighLimit (53657): the llll rows plus 0xFFFFFFFF for No flash
    /// attached. That key is a uint while the others are int, so matching it needs a uint value and
    /// matching any ISO step needs an int.
    /// </summary>
    static readonly Dictionary<object, string> lrrtr = new Dictionary<object, string>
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
            { 102400, "Hi 1.0" },
            { 204800, "Hi 2.0" },
            { 0xFFFFFFFFu, "No flash attached" },
        };

    /// <summary>
    /// Labels for StillFocusMeteringMode (53341), the photo AF-area mode. Dynamic AF sits at 2, far
    /// below the 32784-based codes, and Pinpoint AF at 32791 appears only here.
    /// </summary>
    static readonly Dictionary<object, string> rlttr = new Dictionary<object, string>
        {
            { 2, "Dynamic AF" },
            { 32784, "Single-point AF" },
            { 32785, "Auto-area AF" },
            { 32791, "Pinpoint AF" },
            { 32792, "Wide-area AF (S)" },
            { 32793, "Wide-area AF (L)" },
            { 32794, "Wide-area AF (L - People)" },
            { 32795, "Wide-area AF (L - Animals)" },
            { 32800, "Auto-area AF (People)" },
            { 32801, "Auto-area AF (Animals)" },
        };

    /// <summary>
    /// Labels for DynamicAFonAFS (53321), a separate copy of the lrrr rows.
    /// </summary>
    static readonly Dictionary<object, string> lrrt = new Dictionary<object, string>
        {
            { 0, "Release" },
            { 3, "Focus" },
        };

    /// <summary>
    /// Labels for SelectBracketChangeFactor (53369), which names what auto bracketing varies in
    /// mode M. The codes run from 0 to 3.
    /// </summary>
    static readonly Dictionary<object, string> rlrr = new Dictionary<object, string>
        {
            { 0, "Flash/speed" },
            { 1, "Flash/speed/aperture" },
            { 2, "Flash/aperture" },
            { 3, "Flash only" },
        };

    /// <summary>
    /// Labels for ExtendedShutterSpeedsManual (53614), in the usual order of 0 for Off and 1 for
    /// On.
    /// </summary>
    static readonly Dictionary<object, string> rlllt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for MovieReleaseButton (53655), where 0 takes photos and 1 records movies.
    /// </summary>
    static readonly Dictionary<object, string> rrlr = new Dictionary<object, string>
        {
            { 0, "Take photos" },
            { 1, "Record movies" },
        };

    /// <summary>
    /// Labels for MonitorOffStatus (53690), where 1 means the monitor is off.
    /// </summary>
    static readonly Dictionary<object, string> rlrrt = new Dictionary<object, string>
        {
            { 0, "Not monitor-off" },
            { 1, "Monitor-off" },
        };

    /// <summary>
    /// Labels for AutoFlashIsoSensitivityControl (53701), where 0 covers subject and background and
    /// 1 the subject only.
    /// </summary>
    static readonly Dictionary<object, string> rlltl = new Dictionary<object, string>
        {
            { 0, "Subject and background" },
            { 1, "Subject only" },
        };

    /// <summary>
    /// Labels for ExternalRecordingControl (53726), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> rlrlr = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for SBWirelessMode (53730). Code 1 is absent, so only 0 and 2 resolve.
    /// </summary>
    static readonly Dictionary<object, string> lrlrt = new Dictionary<object, string>
        {
            { 0, "Stand-alone flash" },
            { 2, "Other flash units (Optical)" },
        };

    /// <summary>
    /// Labels for SBWirelessMultipleFlashMode (53731), with three modes numbered from 0.
    /// </summary>
    static readonly Dictionary<object, string> lrltl = new Dictionary<object, string>
        {
            { 0, "Group flash units" },
            { 1, "Quick wireless lighting" },
            { 2, "Repeating" },
        };

    /// <summary>
    /// Labels for SBUsableGroup (53732). Only 0 has a label, so any nonzero group value shows
    /// unlabelled.
    /// </summary>
    static readonly Dictionary<object, string> lrltr = new Dictionary<object, string>
        {
            { 0, "Cannot be used" },
        };

    /// <summary>
    /// Labels for FlashRangeDisplay (53737), where 0 means metres and 1 means feet.
    /// </summary>
    static readonly Dictionary<object, string> lrrlr = new Dictionary<object, string>
        {
            { 0, "Meter" },
            { 1, "Feet" },
        };

    /// <summary>
    /// Labels for SBSettingMemberLock (53740), where 1 locks the flash controls.
    /// </summary>
    static readonly Dictionary<object, string> lrrrl = new Dictionary<object, string>
        {
            { 0, "Unlock" },
            { 1, "Lock" },
        };

    /// <summary>
    /// Labels for RecordTimeCodes (53755). Code 2 is an on state that also includes HDMI external
    /// output, so both 1 and 2 mean on.
    /// </summary>
    static readonly Dictionary<object, string> lttll = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
            { 2, "On (with HDMI external output)" },
        };

    /// <summary>
    /// Labels for CountUpMethod (53756). The related TimeCodeOrigin property uses a new llllltt
    /// instance instead of a table.
    /// </summary>
    static readonly Dictionary<object, string> lttlr = new Dictionary<object, string>
        {
            { 0, "Rec Run" },
            { 1, "Free Run" },
        };

    /// <summary>
    /// Labels for DropFrame (53758), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> lttlt = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Labels for FmmManualSetting (53294), the non-CPU lens focal length. The key equals the
    /// length in millimetres, and 0 means not set. Only the 40 listed lengths resolve, so 30 or 60
    /// would have no label.
    /// </summary>
    static readonly Dictionary<object, string> rrtr = new Dictionary<object, string>
        {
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
            { 4000, "4000mm" },
        };

    /// <summary>
    /// Labels for F0ManualSetting (53295). The keys are the f-number times 100, so 560 is F5.6 and
    /// 1100 is F11, while 0 means not set. Values between the listed stops have no label.
    /// </summary>
    static readonly Dictionary<object, string> rrtt = new Dictionary<object, string>
        {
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
            { 2200, "F22" },
        };

    /// <summary>
    /// Labels for AutoModeExposureComp (53658), in the usual order of 0 for Off and 1 for On.
    /// </summary>
    static readonly Dictionary<object, string> rtltl = new Dictionary<object, string>
        {
            { 0, "Off" },
            { 1, "On" },
        };

    /// <summary>
    /// Catalog keyed by property code. Each ttrrtt receives the code again as its first argument,
    /// followed by an identifier, a display name, a number, a Groups value, a tltrlt value (some
    /// entries combine two with |), a tltltl value and a description. Many entries add a label
    /// table from above or a new instance of another type, and some pass nothing more. The
    /// initializer calls Add per entry, so a repeated key throws during type initialization and the
    /// class becomes unusable. The keys are typed uint, so the boxing rules of the value tables do
    /// not apply here.
    /// </summary>
    static readonly Dictionary<uint, ttrrtt> llltt = new Dictionary<uint, ttrrtt>
        {
            { 20481u, new ttrrtt(20481, "BatteryLevel", "Remaining battery level", 10, Groups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl()) },
            { 53518u, new ttrrtt(53518, "Orientation", "Orientation", 1860, Groups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", rtlr) },
            { 53351u, new ttrrtt(53351, "AngleLevel", "Angle Level", 2000, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl()) },
            { 53373u, new ttrrtt(53373, "AngleLevelPitching", "Angle Level Pitching", 2010, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl()) },
            { 53374u, new ttrrtt(53374, "AngleLevelYawing", "Angle Level Yawing", 2020, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl()) },
            { 53745u, new ttrrtt(53745, "ExposureRemaining", "Exposure Remaining", 1880, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card") },
            { 53684u, new ttrrtt(53684, "ContinuousShootingCount", "Continuous Shooting Count", 1890, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command") },
            { 53509u, new ttrrtt(53509, "AELockStatus", "Auto Exposure (AE) Lock Status", 1910, Groups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", rtrr) },
            { 53508u, new ttrrtt(53508, "AFLockStatus", "AutoFocus (AF) Lock Status", 1920, Groups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", rtrt) },
            { 53510u, new ttrrtt(53510, "FVLockStatus", "Flash Value (FV) Lock Status", 1930, Groups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", rttl) },
            { 53513u, new ttrrtt(53513, "FlexibleProgram", "Flexible Program", 1950, Groups.CameraInformation, tltrlt.l, tltltl.t, "Program shift value in units of 1/6 EV") },
            { 53429u, new ttrrtt(53429, "ISOControlSensitivity", "ISO Control Sensitivity", 1960, Groups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera") },
            { 53680u, new ttrrtt(53680, "ExposureDisplayStatus", "Exposure Display Status", 1970, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera", rtlrt) },
            { 53681u, new ttrrtt(53681, "ExposureIndicateStatus", "Exposure Indicate Status", 1980, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt()) },
            { 53683u, new ttrrtt(53683, "ExposureIndicateLightup", "Exposure Indicate Lightup", 1990, Groups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", rttr) },
            { 53506u, new ttrrtt(53506, "WarningStatus", "Warning Status", 2030, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information") },
            { 53682u, new ttrrtt(53682, "InfoDisplayErrorStatus", "Info Display Error Status", 2040, Groups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the monitor", rttt) },
            { 53412u, new ttrrtt(53412, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2050, Groups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Movie recording prohibition condition") },
            { 53473u, new ttrrtt(53473, "LensSort", "Lens Sort", 2240, Groups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", trrt) },
            { 53479u, new ttrrtt(53479, "LensTypeML", "Lens Type (Mirrorless)", 2250, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the ML lens") },
            { 53474u, new ttrrtt(53474, "LensTypeF", "Lens Type (F-mount)", 2260, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the F-CPU lens") },
            { 53472u, new ttrrtt(53472, "LensID", "Lens ID", 2270, Groups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens") },
            { 53475u, new ttrrtt(53475, "LensFocalMin", "Lens Min Focal Length", 2280, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt()) },
            { 53476u, new ttrrtt(53476, "LensFocalMax", "Lens Max Focal Length", 2290, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt()) },
            { 53477u, new ttrrtt(53477, "LensApatureMin", "Lens Min (Widest) Aperture", 2300, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl()) },
            { 53478u, new ttrrtt(53478, "LensApatureMax", "Lens Max (Narrowest) Aperture", 2310, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU built-in lens mounted", new ttttrl()) },
            { 53515u, new ttrrtt(53515, "RecordingMedia", "Recording Media", 1870, Groups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images captured by using the shutter-release button of the camera", rtlt) },
            { 53595u, new ttrrtt(53595, "ActiveFolder", "Active Folder", 2060, Groups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location") },
            { 53438u, new ttrrtt(53438, "RemainingExposureTime", "Remaining Exposure Time", 2062, Groups.CameraInformation, tltrlt.l, tltltl.r, "Remaining exposure time for photo shooting") },
            { 53690u, new ttrrtt(53690, "MonitorOffStatus", "Monitor Off Status", 2064, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera monitor off state", rlrrt) },
            { 53296u, new ttrrtt(53296, "CaptureAreaCrop", "Image area - Choose image area", 210, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area” in the photo shooting menu", llt) },
            { 20484u, new ttrrtt(20484, "CompressionSetting", "Image quality mode", 30, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image quality mode” that is set in the camera", r) },
            { 20483u, new ttrrtt(20483, "ImageSize", "Image size", 20, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Image size” that is set in the camera", l) },
            { 53577u, new ttrrtt(53577, "RawCompressionBitMode", "NEF (RAW) recording - NEF (RAW) bit depth", 220, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", ltl) },
            { 20495u, new ttrrtt(20495, "ExposureIndex", "ISO sensitivity", 120, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", ltltt) },
            { 53428u, new ttrrtt(53428, "ExposureIndexEx", "ISO sensitivity (Extended)", 230, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", ltrll) },
            { 53332u, new ttrrtt(53332, "ISOAutoControl", "Auto ISO sensitivity control", 250, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", ttt) },
            { 53610u, new ttrrtt(53610, "ISOAutoSetting", "Auto ISO sensitivity", 240, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Auto value of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu", ltlll) },
            { 53635u, new ttrrtt(53635, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 260, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", llll) },
            { 53657u, new ttrrtt(53657, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 270, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", lrrtr) },
            { 53604u, new ttrrtt(53604, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 280, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", lllr) },
            { 53748u, new ttrrtt(53748, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 290, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new tttrlr()) },
            { 20485u, new ttrrtt(20485, "WhiteBalance", "White Balance", 40, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", t) },
            { 53760u, new ttrrtt(53760, "ActivePicCtrlItem", "Picture Control", 2460, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", ttrr) },
            { 53298u, new ttrrtt(53298, "ColorSpace", "Color space", 680, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the photo shooting menu", rtt) },
            { 53582u, new ttrrtt(53582, "Active-D-Lighting", "Active D-Lighting", 690, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the photo shooting menu", tll) },
            { 53355u, new ttrrtt(53355, "NoiseReduction", "Long exposure NR", 700, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the photo shooting menu", ttl) },
            { 53360u, new ttrrtt(53360, "NoiseReductionHiIso", "High ISO NR", 710, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the photo shooting menu", ttr) },
            { 53495u, new ttrrtt(53495, "VignetteControl", "Vignette control", 720, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the photo shooting menu", trr) },
            { 53434u, new ttrrtt(53434, "DiffractionCompensation", "Diffraction compensation", 730, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Diffraction compensation” in the photo shooting menu", ltrlr) },
            { 53496u, new ttrrtt(53496, "AutoDistortion", "Auto distortion control", 740, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Auto distortion control” in the photo shooting menu", trt) },
            { 53431u, new ttrrtt(53431, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 850, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flicker reduction shooting” in the photo shooting menu", llrll) },
            { 20491u, new ttrrtt(20491, "ExposureMeteringMode", "Metering mode", 80, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", lr) },
            { 53542u, new ttrrtt(53542, "InternalFlashCompensation", "Internal Flash Compensation", 760, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Flash compensation value” in the photo shooting menu in units of 1/6 EV", rrrrt) },
            { 20490u, new ttrrtt(20490, "FocusMode", "Focus mode", 70, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", ll) },
            { 53345u, new ttrrtt(53345, "AfModeAtLiveView", "AF mode (Live View)", 770, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Focus mode” in photo shooting", tllr) },
            { 53341u, new ttrrtt(53341, "StillFocusMeteringMode", "AF-area mode", 170, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“AF-area mode” in photo shooting", rlttr) },
            { 53560u, new ttrrtt(53560, "VibrationReduction", "Vibration Reduction", 780, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Optical vibration reduction” in the photo shooting menu", rllrr) },
            { 53368u, new ttrrtt(53368, "BracketingType", "Auto bracketing set", 790, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", rlrl) },
            { 53552u, new ttrrtt(53552, "HDRMode", "HDR: mode", 800, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", tlr) },
            { 53554u, new ttrrtt(53554, "HDRSmoothing", "HDR: Smoothing", 820, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Smoothing” in the photo shooting menu", trl) },
            { 53553u, new ttrrtt(53553, "HDREv", "HDR: Exposure differential", 810, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Exposure differential” in the photo shooting menu", tlt) },
            { 53555u, new ttrrtt(53555, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 830, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - Save individual images (NEF)” in the photo shooting menu", ltrlt) },
            { 53677u, new ttrrtt(53677, "LiveViewPhotography", "Silent shooting (Live view photography)", 840, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Silent shooting” in the photo shooting menu", lllt) },
            { 20488u, new ttrrtt(20488, "FocalLength", "Focal length", 60, Groups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt()) },
            { 20494u, new ttrrtt(20494, "ExposureProgramMode", "Shooting mode", 110, Groups.General, tltrlt.l, tltltl.t, "“Shooting mode” that is set in the camera", rl) },
            { 20487u, new ttrrtt(20487, "Fnumber", "Aperture value", 50, Groups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl()) },
            { 20493u, new ttrrtt(20493, "ExposureTime", "Shutter speed", 100, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl()) },
            { 53504u, new ttrrtt(53504, "ShutterSpeed", "Shutter speed", 1940, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr()) },
            { 20496u, new ttrrtt(20496, "ExposureBiasCompensation", "Exposure compensation", 130, Groups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", rrlrr) },
            { 53673u, new ttrrtt(53673, "MovieFnumber", "Movie aperture value", 2430, Groups.General, tltrlt.lr, tltltl.t, "Aperture value that is used for movie live view", new ttttrl()) },
            { 53672u, new ttrrtt(53672, "MovieShutterSpeed", "Movie Shutter Speed", 2440, Groups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used for movie live view", new tttttr()) },
            { 53675u, new ttrrtt(53675, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 2450, Groups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used for movie live view", rrlrt) },
            { 53687u, new ttrrtt(53687, "MovieRecFrameCount", "Movie Rec Frame Count", 1900, Groups.General, tltrlt.lr, tltltl.r, "Number of frames that can be recorded in photo shooting during recording movie") },
            { 20504u, new ttrrtt(20504, "BurstNumber", "The number of continuous shooting frames", 160, Groups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command") },
            { 20492u, new ttrrtt(20492, "FlashMode", "Flash mode", 90, Groups.General, tltrlt.l, tltltl.l, "“Flash mode” that is set in the camera", lt) },
            { 53500u, new ttrrtt(53500, "UserMode", "User Mode", 1850, Groups.General, tltrlt.l, tltltl.r, "[User mode] set in the camera", rrrrl) },
            { 20499u, new ttrrtt(20499, "StillCaptureMode", "Release mode", 150, Groups.General, tltrlt.l, tltltl.t, "“Release mode” in the photo shooting menu", rr) },
            { 20497u, new ttrrtt(20497, "DateTime", "Date and time", 140, Groups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl()) },
            { 53453u, new ttrrtt(53453, "SaveFocusPosition", "Save Focus Position", 1810, Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Save focus position” in the setup menu", rtlrr) },
            { 53392u, new ttrrtt(53392, "CommentString", "Image comment", 1750, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu") },
            { 53393u, new ttrrtt(53393, "EnableComment", "Image comment: Attach comment", 1760, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", rrrt) },
            { 20510u, new ttrrtt(20510, "Artist", "Artist", 180, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera") },
            { 53362u, new ttrrtt(53362, "ArtistV", "Artist Value", 1770, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu") },
            { 20511u, new ttrrtt(20511, "Copyright", "Copyright", 190, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera") },
            { 53363u, new ttrrtt(53363, "CopyrightV", "Copyright Value", 1780, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu") },
            { 53331u, new ttrrtt(53331, "EnableCopyright", "Attach copyright information", 1790, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", rrtl) },
            { 53386u, new ttrrtt(53386, "EnableShutter", "Slot empty release lock", 1800, Groups.SetupMenu, tltrlt.l, tltltl.l, "“Slot empty release lock” in the setup menu", rltr) },
            { 53395u, new ttrrtt(53395, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 1802, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu") },
            { 53294u, new ttrrtt(53294, "FmmManualSetting", "Non-CPU lens data: Focal length (mm)", 1804, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Focal length (mm)” in the setup menu", rrtr) },
            { 53295u, new ttrrtt(53295, "F0ManualSetting", "Non-CPU lens data: Maximum aperture", 1806, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Maximum aperture” in the setup menu", rrtt) },
            { 53726u, new ttrrtt(53726, "ExternalRecordingControl", "HDMI: Control external recording", 1807, Groups.SetupMenu, tltrlt.lr, tltltl.t, "“HDMI - External recording control” in the setup menu", rlrlr) },
            { 53661u, new ttrrtt(53661, "RecLampBrightnessMovie", "REC lamp brightness: Video recording", 1808, Groups.SetupMenu, tltrlt.l, tltltl.l, "“REC lamp brightness - Video recording” in the setup menu", new tttrtr()) },
            { 53662u, new ttrrtt(53662, "RecLampBrightnessTimelapse", "REC lamp brightness: Time-lapse video recording", 1809, Groups.SetupMenu, tltrlt.l, tltltl.l, "“REC lamp brightness - Time-lapse video recording” in the setup menu", new tttrtr()) },
            { 53569u, new ttrrtt(53569, "WbAutoType", "Type of White balance - Auto", 300, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the photo shooting menu", ltr) },
            { 53271u, new ttrrtt(53271, "WbTuneAuto", "Auto Fine Tune", 310, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the photo shooting menu", new lllllll()) },
            { 53598u, new ttrrtt(53598, "WbTuneNatural", "Natural light auto Fine Tune", 320, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Natural light auto” in the photo shooting menu", new lllllll()) },
            { 53274u, new ttrrtt(53274, "WbTuneSunny", "Direct sunlight Fine Tune", 330, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new lllllll()) },
            { 53276u, new ttrrtt(53276, "WbTuneCloudy", " Cloudy Fine Tune", 340, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new lllllll()) },
            { 53277u, new ttrrtt(53277, "WbTuneShade", "Shade Fine Tune", 350, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the photo shooting menu", new lllllll()) },
            { 53272u, new ttrrtt(53272, "WbTuneIncandescent", "Incandescent Fine Tune", 360, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new lllllll()) },
            { 53583u, new ttrrtt(53583, "WbFluorescentType", "Fluorescent light source", 370, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the photo shooting menu", ltt) },
            { 53273u, new ttrrtt(53273, "WbTuneFluorescent", "Fluorescent Fine Tune", 380, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new lllllll()) },
            { 53275u, new ttrrtt(53275, "WbTuneFlash", "Flash Fine Tune", 390, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Flash” in the photo shooting menu", new lllllll()) },
            { 53278u, new ttrrtt(53278, "WbColorTemp", "Color Temp", 400, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new tttttt()) },
            { 53584u, new ttrrtt(53584, "WbTuneColorTemp", "Choose color temp. Fine Tune", 410, Groups.WhiteBalance, tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new llllllt()) },
            { 53279u, new ttrrtt(53279, "WbPresetDataNo", "Preset manual", 420, Groups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the photo shooting menu", rll) },
            { 53286u, new ttrrtt(53286, "WbPresetDataValue1", "Preset d-1 Value", 490, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new llllrll()) },
            { 53586u, new ttrrtt(53586, "WbTunePreset1", "Preset d-1 Fine Tune", 550, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new lllllll()) },
            { 53281u, new ttrrtt(53281, "WbPresetDataComment1", "Preset d-1 Comment", 430, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu") },
            { 53592u, new ttrrtt(53592, "WbPresetProtect1", "Preset d-1 Protection", 610, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", rlr) },
            { 53287u, new ttrrtt(53287, "WbPresetDataValue2", "Preset d-2 Value", 500, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new llllrll()) },
            { 53587u, new ttrrtt(53587, "WbTunePreset2", "Preset d-2 Fine Tune", 560, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new lllllll()) },
            { 53282u, new ttrrtt(53282, "WbPresetDataComment2", "Preset d-2 Comment", 440, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu") },
            { 53593u, new ttrrtt(53593, "WbPresetProtect2", "Preset d-2 Protection", 620, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", rlt) },
            { 53288u, new ttrrtt(53288, "WbPresetDataValue3", "Preset d-3 Value", 510, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new llllrll()) },
            { 53588u, new ttrrtt(53588, "WbTunePreset3", "Preset d-3 Fine Tune", 570, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new lllllll()) },
            { 53283u, new ttrrtt(53283, "WbPresetDataComment3", "Preset d-3 Comment", 450, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu") },
            { 53594u, new ttrrtt(53594, "WbPresetProtect3", "Preset d-3 Protection", 630, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", rrl) },
            { 53289u, new ttrrtt(53289, "WbPresetDataValue4", "Preset d-4 Value", 520, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new llllrll()) },
            { 53589u, new ttrrtt(53589, "WbTunePreset4", "Preset d-4 Fine Tune", 580, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new lllllll()) },
            { 53284u, new ttrrtt(53284, "WbPresetDataComment4", "Preset d-4 Comment", 460, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu") },
            { 53596u, new ttrrtt(53596, "WbPresetProtect4", "Preset d-4 Protection", 640, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", rrr) },
            { 53310u, new ttrrtt(53310, "WbPresetDataValue5", "Preset d-5 Value", 530, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new llllrll()) },
            { 53306u, new ttrrtt(53306, "WbTunePreset5", "Preset d-5 Fine Tune", 590, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new lllllll()) },
            { 53304u, new ttrrtt(53304, "WbPresetDataComment5", "Preset d-5 Comment", 470, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu") },
            { 53308u, new ttrrtt(53308, "WbPresetProtect5", "Preset d-5 Protection", 650, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", rrt) },
            { 53311u, new ttrrtt(53311, "WbPresetDataValue6", "Preset d-6 Value", 540, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new llllrll()) },
            { 53307u, new ttrrtt(53307, "WbTunePreset6", "Preset d-6 Fine Tune", 600, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new lllllll()) },
            { 53305u, new ttrrtt(53305, "WbPresetDataComment6", "Preset d-6 Comment", 480, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu") },
            { 53309u, new ttrrtt(53309, "WbPresetProtect6", "Preset d-6 Protection", 660, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", norvolio) },
            { 53408u, new ttrrtt(53408, "MovieRecordScreenSize", "Image size/frame rate", 870, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Image size/frame rate” in the movie shooting menu", llrl) },
            { 53415u, new ttrrtt(53415, "MovieRecordQuality", "Quality", 880, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie quality” in the movie shooting menu", llrr) },
            { 53423u, new ttrrtt(53423, "MovieFileType", "File type", 890, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie file type” in the movie shooting menu", ltrrr) },
            { 53422u, new ttrrtt(53422, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 900, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", lrll) },
            { 53421u, new ttrrtt(53421, "MovieISOAutoControl", "Auto ISO control (mode M)", 910, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", lltt) },
            { 53674u, new ttrrtt(53674, "MovieExposureIndex", "ISO sensitivity (mode M)", 920, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu", ltrrt) },
            { 53815u, new ttrrtt(53815, "MovieActivePicCtrlItem", "Picture Control", 2470, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Picture control item whose setting is currently valid in the movie shooting menu", lrrtl) },
            { 53818u, new ttrrtt(53818, "MovieWhiteBalance", "White Balance", 930, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“White Balance” in the movie shooting menu", llrrl) },
            { 53819u, new ttrrtt(53819, "MovieActive-D-Lighting", "Active D-Lighting", 1310, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Active D-Lighting” in the movie shooting menu", ltrtl) },
            { 53814u, new ttrrtt(53814, "MovieNoiseReductionHiIso", "High ISO NR", 1320, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“High ISO NR” in the movie shooting menu", lltrt) },
            { 53822u, new ttrrtt(53822, "MovieVignetteControl", "Vignette Control", 1330, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Vignette control” in the movie shooting menu", rrttr) },
            { 53823u, new ttrrtt(53823, "MovieDiffractionCompensation", "Diffraction Compensation", 1340, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Diffraction compensation” in the movie shooting menu", ltrtr) },
            { 53436u, new ttrrtt(53436, "MovieAutoDistortion", "Auto Distortion", 1350, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Auto distortion control” in the movie shooting menu", rrttt) },
            { 53300u, new ttrrtt(53300, "DecreaseFlicker", "Decrease Flicker", 1360, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Setting of “Flicker reduction” in the movie shooting menu", rrrl) },
            { 53679u, new ttrrtt(53679, "MovieExposureMeteringMode", "Exposure Metering Mode", 1370, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Setting of “Exposure metering mode” in the movie shooting menu", lrrrt) },
            { 53754u, new ttrrtt(53754, "MovieFocusMode", "Focus mode", 1390, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Focus mode” in movie shooting", rlttl) },
            { 53752u, new ttrrtt(53752, "MovieAfAreaMode", "AF Area-mode", 1400, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“AF-area mode” in movie shooting", rtllr) },
            { 53753u, new ttrrtt(53753, "MovieVibrationReduction", "Optical Vibration Reduction", 1410, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Setting of “Optical vibration reduction” in the movie shooting menu", rtllt) },
            { 54036u, new ttrrtt(54036, "ElectronicVR", "Electronic VR", 1420, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "Setting of “Electronic VR” in the movie shooting menu", llttl) },
            { 53410u, new ttrrtt(53410, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1430, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity” in the movie shooting menu", llrt) },
            { 53416u, new ttrrtt(53416, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1440, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the movie shooting menu") },
            { 53821u, new ttrrtt(53821, "MovieAttenuator", "Attenuator", 1450, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Attenuator” in the movie shooting menu", ltrtt) },
            { 53420u, new ttrrtt(53420, "MovieRecordingZone", "Frequency response", 1460, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Frequency response” in the movie shooting menu", lltl) },
            { 53418u, new ttrrtt(53418, "MovieWindNoiseReduction", "Wind noise reduction", 1470, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Wind noise reduction” in the movie shooting menu", lltr) },
            { 53755u, new ttrrtt(53755, "RecordTimeCodes", "Recording time-codes", 1472, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Recording time codes” in the video recording menu", lttll) },
            { 53756u, new ttrrtt(53756, "CountUpMethod", "Count up method", 1474, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Count up method” in the video recording menu", lttlr) },
            { 53757u, new ttrrtt(53757, "TimeCodeOrigin", "Time Code Origin", 1476, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Time code origin” in the video recording menu", new llllltt()) },
            { 53758u, new ttrrtt(53758, "DropFrame", "Drop Frame", 1478, Groups.MovieShootingMenu, tltrlt.lr, tltltl.t, "“Time codes - Drop frame” in the video recording menu", lttlt) },
            { 53759u, new ttrrtt(53759, "StillCaptureModeSaveFrame", "Release mode (saving frame)", 1380, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "“Release mode (saving frame)” in movie shooting", rtlll) },
            { 53777u, new ttrrtt(53777, "MovieWbAutoType", "Type of White balance: Auto", 940, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Type of “White balance - Auto” in the movie shooting menu", llrrr) },
            { 53778u, new ttrrtt(53778, "MovieWbTuneAuto", "Tune Auto", 950, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the movie shooting menu", new lllllll()) },
            { 53820u, new ttrrtt(53820, "MovieWbTuneNatural", "Tune Natural", 960, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Natural light auto” in the movie shooting menu", new lllllll()) },
            { 53782u, new ttrrtt(53782, "MovieWbTuneSunny", "Tune Sunny", 970, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu", new lllllll()) },
            { 53784u, new ttrrtt(53784, "MovieWbTuneCloudy", "Tune Cloudy", 980, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu", new lllllll()) },
            { 53785u, new ttrrtt(53785, "MovieWbTuneShade", "Tune Shade", 990, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the movie shooting menu", new lllllll()) },
            { 53779u, new ttrrtt(53779, "MovieWbTuneIncandescent", "Tune Incandescent", 1000, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu", new lllllll()) },
            { 53780u, new ttrrtt(53780, "MovieWbFluorescentType", "Fluorescent Type", 1010, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Light source of “White balance - Fluorescent” in the movie shooting menu", llrrt) },
            { 53781u, new ttrrtt(53781, "MovieWbTuneFluorescent", "Tune Fluorescent", 1020, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu", new lllllll()) },
            { 53786u, new ttrrtt(53786, "MovieWbColorTemp", "Color Temperature", 1030, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu", new tttttt()) },
            { 53787u, new ttrrtt(53787, "MovieWbTuneColorTemp", "Tune Color Temperature", 1040, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.rr, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu", new llllllt()) },
            { 53788u, new ttrrtt(53788, "MovieWbPresetDataNo", "Preset manual", 1050, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "“White balance - Preset manual” in the movie shooting menu", llrtl) },
            { 53795u, new ttrrtt(53795, "MovieWbPresetDataValue1", "Preset d-1 Value", 1120, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new llllrll()) },
            { 53801u, new ttrrtt(53801, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1180, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu", new lllllll()) },
            { 53789u, new ttrrtt(53789, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1060, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the movie shooting menu") },
            { 53807u, new ttrrtt(53807, "MovieWbPresetProtect1", "Preset d-1 Protection", 1240, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", llrtr) },
            { 53796u, new ttrrtt(53796, "MovieWbPresetDataValue2", "Preset d-2 Value", 1130, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new llllrll()) },
            { 53802u, new ttrrtt(53802, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1190, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu", new lllllll()) },
            { 53790u, new ttrrtt(53790, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1070, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the movie shooting menu") },
            { 53808u, new ttrrtt(53808, "MovieWbPresetProtect2", "Preset d-2 Protection", 1250, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", llrtt) },
            { 53797u, new ttrrtt(53797, "MovieWbPresetDataValue3", "Preset d-3 Value", 1140, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new llllrll()) },
            { 53803u, new ttrrtt(53803, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1200, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu", new lllllll()) },
            { 53791u, new ttrrtt(53791, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1080, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the movie shooting menu") },
            { 53809u, new ttrrtt(53809, "MovieWbPresetProtect3", "Preset d-3 Protection", 1260, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", lltll) },
            { 53798u, new ttrrtt(53798, "MovieWbPresetDataValue4", "Preset d-4 Value", 1150, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new llllrll()) },
            { 53804u, new ttrrtt(53804, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1210, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu", new lllllll()) },
            { 53792u, new ttrrtt(53792, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1090, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the movie shooting menu") },
            { 53810u, new ttrrtt(53810, "MovieWbPresetProtect4", "Preset d-4 Protection", 1270, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", lltlr) },
            { 53799u, new ttrrtt(53799, "MovieWbPresetDataValue5", "Preset d-5 Value", 1160, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new llllrll()) },
            { 53805u, new ttrrtt(53805, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1220, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu", new lllllll()) },
            { 53793u, new ttrrtt(53793, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1100, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the movie shooting menu") },
            { 53811u, new ttrrtt(53811, "MovieWbPresetProtect5", "Preset d-5 Protection", 1280, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", lltlt) },
            { 53800u, new ttrrtt(53800, "MovieWbPresetDataValue6", "Preset d-6 Value", 1170, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new llllrll()) },
            { 53806u, new ttrrtt(53806, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1230, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu", new lllllll()) },
            { 53794u, new ttrrtt(53794, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1110, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the movie shooting menu") },
            { 53812u, new ttrrtt(53812, "MovieWbPresetProtect6", "Preset d-6 Protection", 1290, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", lltrl) },
            { 53320u, new ttrrtt(53320, "DynamicAFonAFC", "Focus: AF-C priority selection", 1490, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-C priority selection” in the custom setting menu", lrrr) },
            { 53321u, new ttrrtt(53321, "DynamicAFonAFS", "Focus: AF-S priority selection", 1492, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - AF-S priority selection” in the custom setting menu", lrrt) },
            { 53318u, new ttrrtt(53318, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1494, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus tracking with lock-on - Across” in the custom setting menu", new tttrlt()) },
            { 53389u, new ttrrtt(53389, "EnableAFAreaPoint", "Focus: Number of focus points", 1510, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Number of focus points” in the custom setting menu", lrtt) },
            { 53626u, new ttrrtt(53626, "LowLightAF", "Focus: Low Light AF", 1530, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Autofocus - Low light AF” in the custom setting menu", rrltr) },
            { 53327u, new ttrrtt(53327, "FocusAreaSelect", "Focus: Focus point wrap-around", 1520, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Autofocus - Focus point wrap-around” in the custom setting menu", lrtr) },
            { 53337u, new ttrrtt(53337, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1550, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom setting menu", ltrr) },
            { 53339u, new ttrrtt(53339, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1570, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu", new lllllrt()) },
            { 53340u, new ttrrtt(53340, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1580, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu", new lllllrt()) },
            { 53817u, new ttrrtt(53817, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1590, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu", new lllllrt()) },
            { 53338u, new ttrrtt(53338, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1560, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu", new lllllrt()) },
            { 53658u, new ttrrtt(53658, "AutoModeExposureComp", "Metering/exposure: Exposure compensation in auto mode", 1565, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Exposure compensation in auto mode” in the custom setting menu", rtltl) },
            { 53352u, new ttrrtt(53352, "CSpeedLow", "Shooting/display: Continuous shooting speed – Continuous low-speed", 1600, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", lttl) },
            { 53353u, new ttrrtt(53353, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1610, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max. continuous release” in the custom setting menu") },
            { 53354u, new ttrrtt(53354, "ExposureDelay", "Shooting/display: Exposure delay mode", 1620, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", lttr) },
            { 53773u, new ttrrtt(53773, "ElectronicFrontCurtainShutter", "Shooting/display: Electronic front curtain shutter", 1630, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Shutter” in the custom setting menu", lrllr) },
            { 53614u, new ttrrtt(53614, "ExtendedShutterSpeedsManual", "Shooting/display: Extended Shutter Speeds (M)", 1635, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Extended Shutter Speed (M)” in the custom setting menu", rlllt) },
            { 53356u, new ttrrtt(53356, "NumberingMode", "Shooting/display: File number sequence", 1640, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom setting menu", lttt) },
            { 53627u, new ttrrtt(53627, "ApplyLiveViewSetting", "Shooting/display: Apply Live View setting", 1650, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Apply settings to live view” in the custom setting menu", rtlrl) },
            { 53364u, new ttrrtt(53364, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 1670, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash sync speed” in the custom setting menu", rlll) },
            { 53365u, new ttrrtt(53365, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 1680, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom setting menu", rllr) },
            { 53528u, new ttrrtt(53528, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 1690, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Exposure comp. for flash” in the custom setting menu", rllt) },
            { 53701u, new ttrrtt(53701, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 1692, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom setting menu", rlltl) },
            { 53369u, new ttrrtt(53369, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 1694, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu", rlrr) },
            { 53370u, new ttrrtt(53370, "BracketingOrder", "Bracketing/flash: Bracketing order", 1700, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom setting menu", rlrt) },
            { 53628u, new ttrrtt(53628, "MovieAfSpeed", "Movie: Movie AF Speed", 1710, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - AF speed” in the custom setting menu", new tttrrt()) },
            { 53629u, new ttrrtt(53629, "MovieAfSpeedWhenToApply", "Movie: Movie AF Speed: When To Apply", 1720, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - AF speed - When to apply” in the custom setting menu", rrrll) },
            { 53630u, new ttrrtt(53630, "MovieAfTrackingSensitivity", "Movie: Movie AF Tracking Sensitivity", 1730, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - AF tracking sensitivity” in the custom setting menu", new tttrrl()) },
            { 53727u, new ttrrtt(53727, "HighlightBrightness", "Movie: Video Zebra Pattern Brightness detection range", 1740, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Movie - Highlight - Brightness setting on the highlight” in the custom setting menu", rlrll) },
            { 53655u, new ttrrtt(53655, "MovieReleaseButton", "Movie: Movie Assign custom button – Shutter button", 1745, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - Custom button functions - Shutter-release button” in the custom setting menu", rrlr) },
            { 53505u, new ttrrtt(53505, "ExternalDC-IN", "External DC-IN", 1820, Groups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", rtll) },
            { 53440u, new ttrrtt(53440, "EnableBracketing", "Enable Bracketing", 2070, Groups.Bracketing, tltrlt.l, tltltl.l, "Status of bracketing", tlrl) },
            { 53441u, new ttrrtt(53441, "AEBracketingStep", "Auto Exposure Bracketing Step", 2080, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range of AE bracketing", tlrr) },
            { 53442u, new ttrrtt(53442, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2090, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", tlrt) },
            { 53443u, new ttrrtt(53443, "AEBracketingCount", "Auto Exposure Bracketing Count", 2100, Groups.Bracketing, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing") },
            { 53444u, new ttrrtt(53444, "WBBracketingStep", "White Balance Bracketing Step", 2110, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range for WB bracketing", tltl) },
            { 53445u, new ttrrtt(53445, "WBBracketingPattern", "White Balance Bracketing Pattern", 2120, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", tltr) },
            { 53446u, new ttrrtt(53446, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2130, Groups.Bracketing, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", tltt) },
            { 53447u, new ttrrtt(53447, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2140, Groups.Bracketing, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", trll) },
            { 53536u, new ttrrtt(53536, "ExternalSpeedLightExist", "External Flash Mounted", 2170, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", trlr) },
            { 53538u, new ttrrtt(53538, "ExternalSpeedLightSort", "External Flash Communications Status", 2180, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", trlt) },
            { 53537u, new ttrrtt(53537, "ExternalSpeedLightStatus", "External Flash Charge Status", 2190, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", trrl) },
            { 53541u, new ttrrtt(53541, "NewExternalSpeedLightMode", "External Flash Mode", 2200, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", trrr) },
            { 53540u, new ttrrtt(53540, "FlashCompensation", "Flash Compensation", 2210, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV") },
            { 53549u, new ttrrtt(53549, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2220, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash", lrlrr) },
            { 53741u, new ttrrtt(53741, "SBIntegrationFlashReady", "External Flash Ready State", 2230, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Information about the ready state of the external flash displayed in the flash info of the INFO display", lrrrr) },
            { 53730u, new ttrrtt(53730, "SBWirelessMode", "External Flash Wireless Mode", 2232, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Wireless setting of the external flash", lrlrt) },
            { 53731u, new ttrrtt(53731, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2233, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Flash mode of the external multiple flash", lrltl) },
            { 53732u, new ttrrtt(53732, "SBUsableGroup", "External Flash Available Group", 2234, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Available group of the external flash", lrltr) },
            { 53736u, new ttrrtt(53736, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2235, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Channel of the optical communication to the external flash") },
            { 53737u, new ttrrtt(53737, "FlashRangeDisplay", "Flash Range Display", 2236, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Unit of distance for the setting of the external flash", lrrlr) },
            { 53740u, new ttrrtt(53740, "SBSettingMemberLock", "External Flash Lock State", 2237, Groups.ExternalFlash, tltrlt.l, tltltl.l, "Lock state of the dials and the buttons on the external flash", lrrrl) },
            { 53404u, new ttrrtt(53404, "RetractableLensWarning", "Retractable Lens Warning", 2320, Groups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", trtl) },
            { 53516u, new ttrrtt(53516, "USBSpeed", "USB Speed", 2330, Groups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB", rlrtr) },
            { 53550u, new ttrrtt(53550, "ConnectionPath", "Connection Path", 2340, Groups.USB, tltrlt.r, tltltl.r, "Connection path for PTP communication", rlrtt) },
            { 53693u, new ttrrtt(53693, "LiveViewZoomArea", "Live view zoom area", 2400, Groups.LiveView, tltrlt.l, tltltl.l, "Zoom-area of the live view image", rltrr) },
            { 53670u, new ttrrtt(53670, "LiveViewSelector", "Live view selector", 2420, Groups.LiveView, tltrlt.l, tltltl.t, "State of live view mode", ttlr) },
            { 53688u, new ttrrtt(53688, "CameraLiveViewStatus", "Camera Live View Status", 2350, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view in the camera", rltll) },
            { 53666u, new ttrrtt(53666, "RemoteLiveViewStatus", "Remote Live View Status", 2360, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the remote live view", rltlr) },
            { 53691u, new ttrrtt(53691, "LiveViewImageStatus", "Live View Image Status", 2370, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view image acquired by the GetLiveViewImage command", rltlt) },
            { 53676u, new ttrrtt(53676, "LiveViewImageSize", "Live View Image Size", 2380, Groups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViewImage command", ttrl) },
            { 53692u, new ttrrtt(53692, "LiveViewImageCompression", "Live View Image Compression", 2390, Groups.LiveView, tltrlt.r, tltltl.l, "Quality of the live view image acquired by the GetLiveViewImage command", rltrl) },
            { 53668u, new ttrrtt(53668, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 2410, Groups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition") },
            { 54278u, new ttrrtt(54278, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 2490, Groups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session") },
            { 54279u, new ttrrtt(54279, "PerceivedDeviceType", "Perceived Device Type", 2500, Groups.MTP, tltrlt.r, tltltl.r, "Type of the device") },
            { 54019u, new ttrrtt(54019, "UseDeviceStageFlag", "Use Device Stage Flag", 2510, Groups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0") },
            { 56321u, new ttrrtt(56321, "StorageID", "Storage ID", 2520, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", tttr) },
            { 56322u, new ttrrtt(56322, "ObjectFormat", "Object Format", 2530, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", tttt) },
            { 56323u, new ttrrtt(56323, "ProtectionStatus", "Protection Status", 2540, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", lllll) },
            { 56324u, new ttrrtt(56324, "ObjectSize", "Object Size", 2550, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes") },
            { 56327u, new ttrrtt(56327, "ObjectFilename", "Object Filename", 2560, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
            { 56328u, new ttrrtt(56328, "DateCreated", "Date Created", 2570, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation") },
            { 56329u, new ttrrtt(56329, "DateModified", "Date Modified", 2580, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update") },
            { 56331u, new ttrrtt(56331, "ParentObject", "Parent Object", 2590, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object") },
            { 56333u, new ttrrtt(56333, "Hidden", "Hidden", 2600, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", llllr) },
            { 56385u, new ttrrtt(56385, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 2610, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)") },
            { 56388u, new ttrrtt(56388, "Name", "Name", 2620, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object") },
            { 56449u, new ttrrtt(56449, "RepresentativeSampleFormat", "Representative Sample Format", 2630, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image") },
            { 56450u, new ttrrtt(56450, "RepresentativeSampleSize", "Representative Sample Size", 2640, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes") },
            { 56451u, new ttrrtt(56451, "RepresentativeSampleHeight", "Representative Sample Height", 2650, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels") },
            { 56452u, new ttrrtt(56452, "RepresentativeSampleWidth", "Representative Sample Width", 2660, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels") },
            { 56454u, new ttrrtt(56454, "RepresentativeSampleData", "Representative Sample Data", 2670, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data") },
            { 56455u, new ttrrtt(56455, "Width", "Width", 2680, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels") },
            { 56456u, new ttrrtt(56456, "Height", "Height", 2690, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels") },
            { 56458u, new ttrrtt(56458, "Rating", "Rating", 2700, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the rating of the object") },
            { 56531u, new ttrrtt(56531, "ImageBitDepth", "Image Bit Depth", 2710, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", llllt) },
            { 56457u, new ttrrtt(56457, "Duration", "Duration", 2720, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec") },
            { 56979u, new ttrrtt(56979, "SampleRate", "Sample Rate", 2730, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", lllrl) },
            { 56980u, new ttrrtt(56980, "NumberOfChannels", "Number Of Channels", 2740, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", lllrr) },
            { 56983u, new ttrrtt(56983, "ScanType", "Scan Type", 2750, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", lllrt) },
            { 56986u, new ttrrtt(56986, "AudioBitRate", "Audio Bit Rate", 2760, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object") },
            { 56987u, new ttrrtt(56987, "VideoFourCCCode", "Video FourCC Code", 2770, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", llltl) },
            { 56988u, new ttrrtt(56988, "VideoBitRate", "Video Bit Rate", 2780, Groups.MovieInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of bits of the object processed per sec") },
        };

    /// <summary>
    /// Every instance passes the same static llltt object and the same fixed string to the ttrtll
    /// constructor. Type initialization is complete before llltt is read, so the catalog is fully
    /// built by this point. The class defines no other members, so everything beyond supplying this
    /// data comes from the base.
    /// </summary>
    public ttrtlr() : base(llltt, "01/26314")
    {
    }
}
