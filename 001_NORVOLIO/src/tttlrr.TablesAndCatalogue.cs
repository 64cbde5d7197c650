/*
 * Builds, once per type, a set of static lookup tables and a catalogue that links camera property
 * codes to text. The tables map raw setting values to display labels; most are keyed by boxed
 * ints, three by "WxH" strings, and a few hold uint keys. After all tables are filled, the
 * catalogue llltt is built. Each llltt entry is keyed by a property code and carries a name, a
 * display label, a group, two enum-like values, a description, and optionally one of the tables or
 * a fresh formatter object. The tables must be assigned before llltt, because each entry stores
 * whatever reference a table field holds at that moment.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.Cameras.Settings;

partial class tttlrr : ttrtll
{
    /// <summary>
    /// The C# runtime runs this static constructor once, before the first access to a static member
    /// or the first instance of tttlrr. A duplicate key in any initializer below makes
    /// Dictionary.Add throw here, and every later access to the type then fails with
    /// TypeInitializationException.
    /// </summary>
    static tttlrr()
    {
        // Image-size labels for the 0x5003 (ImageSize) catalogue entry. Keys are strings such as
        // "8256x5504", so a lookup must pass the exact string with a lowercase x; an int or a
        // differently formatted string finds nothing. There are twelve entries: L, M and S sizes
        // for each of FX, DX, 1:1 and 16:9. rrlll holds identical content as a separate
        // dictionary.
        l = new Dictionary<object, string>(){
           {"8256x5504","Size L (FX, 8256x5504; 45.4 M)"},
           {"5392x3592","Size L (DX, 5392x3592; 19.4 M)"},
           {"5504x5504","Size L (1:1, 5504x5504; 30.3 M)"},
           {"8256x4640","Size L (16:9, 8256x4640; 38.3 M)"},
           {"6192x4128","Size M (FX, 6192x4128; 25.6 M)"},
           {"4032x2688","Size M (DX, 4032x2688; 10.8 M)"},
           {"4128x4128","Size M (1:1, 4128x4128; 17.0 M)"},
           {"6192x3480","Size M (16:9, 6192x3480; 21.5 M)"},
           {"4128x2752","Size S (FX, 4128x2752; 11.4 M)"},
           {"2688x1792","Size S (DX, 2688x1792; 4.8 M)"},
           {"2752x2752","Size S (1:1, 2752x2752; 7.6 M)"},
           {"4128x2320","Size S (16:9, 4128x2320; 9.6 M)"}};
        // Image quality labels for 0x5004 (CompressionSetting). Each odd key is the ★ variant of
        // the even key just below it, for example 0x0000 BASIC and 0x0001 BASIC★. Key 0x0006 has
        // no entry, so that raw value gets no label. Keys 0x0008 to 0x000D repeat the JPEG pattern
        // with RAW+ in front.
        r = new Dictionary<object, string>(){
           {0x0000,"JPEG (BASIC)"},
           {0x0001,"JPEG (BASIC★)"},
           {0x0002,"JPEG (NORMAL)"},
           {0x0003,"JPEG (NORMAL★)"},
           {0x0004,"JPEG (FINE)"},
           {0x0005,"JPEG (FINE★)"},
           {0x0007,"RAW"},
           {0x0008,"RAW+JPEG (BASIC)"},
           {0x0009,"RAW+JPEG (BASIC★)"},
           {0x000A,"RAW+JPEG (NORMAL)"},
           {0x000B,"RAW+JPEG (NORMAL★)"},
           {0x000C,"RAW+JPEG (FINE)"},
           {0x000D,"RAW+JPEG (FINE★)"}};
        // Two-value quality table used by 0x1D05C (ImageQualityHSFC). Here 0 means Fine and 1
        // means Normal, so higher does not mean better.
        trtll = new Dictionary<object, string>(){
           {0x0000,"Fine"},
           {0x0001,"Normal"}};
        // Photo white-balance labels for 0x5005 (WhiteBalance). Basic sources use small codes and
        // the rest start at 0x8010. The video table llrrl drops 0x0007 Flash and adds 0x8015 "Same
        // as photo settings", so the two tables cannot be swapped.
        t = new Dictionary<object, string>(){
           {0x0002,"Auto"},
           {0x0004,"Sunny"},
           {0x0005,"Fluorescent"},
           {0x0006,"Incandescent"},
           {0x0007,"Flash"},
           {0x8010,"Cloudy"},
           {0x8011,"Shade"},
           {0x8012,"Choose color temp."},
           {0x8013,"Preset manual"},
           {0x8016,"Natural light auto"}};
        // Focus-mode labels for 0x500A (FocusMode). Manual focus is 0x0001 and the AF modes start
        // at 0x8010; 0x8012 is not present. rltrt and rlttl encode focus mode with a different set
        // of small codes.
        ll = new Dictionary<object, string>(){
           {0x0001,"Manual focus (MF)"},
           {0x8010,"Single AF(AF-S)"},
           {0x8011,"Continuous AF(AF-C)"},
           {0x8013,"Full time AF(AF-F)"}};
        // Metering labels for 0x500B (ExposureMeteringMode). The video table lrrrt has the same
        // codes without 0x0004 Spot metering.
        lr = new Dictionary<object, string>(){
           {0x0002,"Center-weighted metering"},
           {0x0003,"Matrix metering"},
           {0x0004,"Spot metering"},
           {0x8010,"Highlight-weighted metering"}};
        // Flash-mode labels for 0x500C (FlashMode). The keys mix the small codes 0x0002 and 0x0004
        // with a run from 0x8010 to 0x8013.
        lt = new Dictionary<object, string>(){
           {0x0002,"Flash off"},
           {0x0004,"Red-eye reduction flash"},
           {0x8010,"Normal flash"},
           {0x8011,"Normal flash + slow shutter"},
           {0x8012,"Rear curtain flash"},
           {0x8013,"Red-eye reduction + slow shutter"}};
        // Shooting-mode labels for 0x500E (ExposureProgramMode). Keys 1 to 4 map to the M, P, A
        // and S letters shown in brackets.
        rl = new Dictionary<object, string>(){
           {0x0001,"[M] Manual"},
           {0x0002,"[P] Program auto"},
           {0x0003,"[A] Aperture priority auto"},
           {0x0004,"[S] Shutter priority auto"}};
        // ISO labels for 0x500F (ExposureIndex). Each numeric key equals the ISO number in
        // decimal; for example 0x0190 = 400 gives "400". Lo entries sit below 64 (0x0020 = 32) and
        // Hi entries above 25600 (0x7D00 = 32000, 0x9C40 = 40000, 0xC800 = 51200). The table stops
        // at Hi 1.0, while ltrll adds Hi 2.0.
        ltltt = new Dictionary<object, string>(){
           {0x0020,"Lo 1.0"},
           {0x0028,"Lo 0.7"},
           {0x0032,"Lo 0.3"},
           {0x0040,"64"},
           {0x0050,"80"},
           {0x0064,"100"},
           {0x007D,"125"},
           {0x00A0,"160"},
           {0x00C8,"200"},
           {0x00FA,"250"},
           {0x0140,"320"},
           {0x0190,"400"},
           {0x01F4,"500"},
           {0x0280,"640"},
           {0x0320,"800"},
           {0x03E8,"1000"},
           {0x04E2,"1250"},
           {0x0640,"1600"},
           {0x07D0,"2000"},
           {0x09C4,"2500"},
           {0x0C80,"3200"},
           {0x0FA0,"4000"},
           {0x1388,"5000"},
           {0x1900,"6400"},
           {0x1F40,"8000"},
           {0x2710,"10000"},
           {0x3200,"12800"},
           {0x3E80,"16000"},
           {0x4E20,"20000"},
           {0x6400,"25600"},
           {0x7D00,"Hi 0.3"},
           {0x9C40,"Hi 0.7"},
           {0xC800,"Hi 1.0"}};
        // Exposure-compensation labels for 0x5010, keyed in thousandths of an EV. For example 1666
        // gives "+1.7 EV" and -500 gives "-0.5 EV". Third steps are stored truncated (333, 666,
        // 1333 …), so a probe of 1667 matches nothing. The range is ±5000. The "-  1000" spellings
        // are unary minus with extra spaces and still produce plain negative ints.
        rrlrr = new Dictionary<object, string>(){
           {  5000,"+5.0 EV"},
           {  4666,"+4.7 EV"},
           {  4500,"+4.5 EV"},
           {  4333,"+4.3 EV"},
           {  4000,"+4.0 EV"},
           {  3666,"+3.7 EV"},
           {  3500,"+3.5 EV"},
           {  3333,"+3.3 EV"},
           {  3000,"+3.0 EV"},
           {  2666,"+2.7 EV"},
           {  2500,"+2.5 EV"},
           {  2333,"+2.3 EV"},
           {  2000,"+2.0 EV"},
           {  1666,"+1.7 EV"},
           {  1500,"+1.5 EV"},
           {  1333,"+1.3 EV"},
           {  1000,"+1.0 EV"},
           {   666,"+0.7 EV"},
           {   500,"+0.5 EV"},
           {   333,"+0.3 EV"},
           {     0,"0.0 EV"},
           {  -333,"-0.3 EV"},
           {  -500,"-0.5 EV"},
           {  -666,"-0.7 EV"},
           {-  1000,"-1.0 EV"},
           {-  1333,"-1.3 EV"},
           {-  1500,"-1.5 EV"},
           {-  1666,"-1.7 EV"},
           {-  2000,"-2.0 EV"},
           {-  2333,"-2.3 EV"},
           {-  2500,"-2.5 EV"},
           {-  2666,"-2.7 EV"},
           {-  3000,"-3.0 EV"},
           {-  3333,"-3.3 EV"},
           {-  3500,"-3.5 EV"},
           {-  3666,"-3.7 EV"},
           {-  4000,"-4.0 EV"},
           {-  4333,"-4.3 EV"},
           {-  4500,"-4.5 EV"},
           {-  4666,"-4.7 EV"},
           {-  5000,"-5.0 EV"}};
        // Release-mode labels for 0x5013 (StillCaptureMode). rlrlt, used for the quick-setting
        // position, shares the first four codes, omits 0x8100 and adds the high-speed capture
        // codes.
        rr = new Dictionary<object, string>(){
           {0x0001,"Single-frame shooting"},
           {0x0002,"Continuous high-speed shooting"},
           {0x8010,"Continuous low-speed shooting"},
           {0x8011,"Self-timer"},
           {0x8100,"Quick setting position"}};
        // Bank letters A to D for 0xD010 (ShootingMenuBank). Key n maps to the nth letter. lrlt
        // holds the same four entries for the custom settings bank.
        tl = new Dictionary<object, string>(){
           {0x0001,"A"},
           {0x0002,"B"},
           {0x0003,"C"},
           {0x0004,"D"}};
        // Off/On labels for 0xD07F (ExtendShootingMenu), with 0 as Off and 1 as On.
        tt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Secondary-slot function labels for 0xD148 (Slot2ImageSaveMode). Values 0 to 3 are
        // contiguous.
        llr = new Dictionary<object, string>(){
           {0x0000,"Overflow"},
           {0x0001,"Backup"},
           {0x0002,"RAW primary - JPEG secondary"},
           {0x0003,"JPEG primary - JPEG secondary"}};
        // Photo image-area labels for 0xD030 (CaptureAreaCrop). The keys are 0, 2, 4 and a decimal
        // 5, so raw values 1 and 3 have no label. The video table llrlt keeps only FX and DX.
        llt = new Dictionary<object, string>(){
           {0x0000,"FX"},
           {0x0002,"DX"},
           {0x0004,"1:1"},
           {5,"16:9"}};
        // Off/On labels for 0x1D041 (EnableDXImageSize).
        tltlr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // DX-only image-size labels for 0x1D042 (ImageSizeDX). The string keys match the DX keys
        // in l, but the labels leave out the "DX," prefix.
        tltll = new Dictionary<object, string>(){
           {"5392x3592","Size L (5392x3592; 19.4 M)"},
           {"4032x2688","Size M (4032x2688; 10.8 M)"},
           {"2688x1792","Size S (2688x1792; 4.8 M)"}};
        // RAW compression labels for 0xD016 (RawCompressionType). Only keys 0, 3 and 4 exist, and
        // values 1 and 2 get no label.
        lrt = new Dictionary<object, string>(){
           {0x0000,"Lossless compressed"},
           {3,"High efficiency★"},
           {4,"High efficiency"}};
        // Extended ISO labels for 0xD0B4 (ExposureIndexEx). The content is the same as ltltt plus
        // 0x19000, which is 102400 decimal and still fits an int key, labelled "Hi 2.0".
        ltrll = new Dictionary<object, string>(){
           {0x0020,"Lo 1.0"},
           {0x0028,"Lo 0.7"},
           {0x0032,"Lo 0.3"},
           {0x0040,"64"},
           {0x0050,"80"},
           {0x0064,"100"},
           {0x007D,"125"},
           {0x00A0,"160"},
           {0x00C8,"200"},
           {0x00FA,"250"},
           {0x0140,"320"},
           {0x0190,"400"},
           {0x01F4,"500"},
           {0x0280,"640"},
           {0x0320,"800"},
           {0x03E8,"1000"},
           {0x04E2,"1250"},
           {0x0640,"1600"},
           {0x07D0,"2000"},
           {0x09C4,"2500"},
           {0x0C80,"3200"},
           {0x0FA0,"4000"},
           {0x1388,"5000"},
           {0x1900,"6400"},
           {0x1F40,"8000"},
           {0x2710,"10000"},
           {0x3200,"12800"},
           {0x3E80,"16000"},
           {0x4E20,"20000"},
           {0x6400,"25600"},
           {0x7D00,"Hi 0.3"},
           {0x9C40,"Hi 0.7"},
           {0xC800,"Hi 1.0"},
           {0x19000,"Hi 2.0"}};
        // Off/On labels for 0xD054 (ISOAutoControl).
        ttt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Auto ISO maximum-sensitivity labels for 0xD183 (ISOAutoHighLimit). The range starts at
        // 0x0064 = 100 with no Lo entries and runs to 0x19000 = 102400, labelled "Hi 2.0".
        llll = new Dictionary<object, string>(){
           {0x0064,"100"},
           {0x007D,"125"},
           {0x00A0,"160"},
           {0x00C8,"200"},
           {0x00FA,"250"},
           {0x0140,"320"},
           {0x0190,"400"},
           {0x01F4,"500"},
           {0x0280,"640"},
           {0x0320,"800"},
           {0x03E8,"1000"},
           {0x04E2,"1250"},
           {0x0640,"1600"},
           {0x07D0,"2000"},
           {0x09C4,"2500"},
           {0x0C80,"3200"},
           {0x0FA0,"4000"},
           {0x1388,"5000"},
           {0x1900,"6400"},
           {0x1F40,"8000"},
           {0x2710,"10000"},
           {0x3200,"12800"},
           {0x3E80,"16000"},
           {0x4E20,"20000"},
           {0x6400,"25600"},
           {0x7D00,"Hi 0.3"},
           {0x9C40,"Hi 0.7"},
           {0xC800,"Hi 1.0"},
           {0x19000,"Hi 2.0"}};
        // Shutter-speed labels for 0xD164 (ISOAutoShutterTime). Each key packs a numerator in the
        // high 16 bits and a denominator in the low 16 bits. So 73536 = 65536 + 8000 is 1/8000,
        // 131073 = 2·65536 + 1 is 2 sec., and 655385 = 10·65536 + 25 is 10/25, shown as 1/2.5.
        // Every key except the last is an int. 0xFFFFFFFF exceeds int.MaxValue, so C# types it
        // uint, and only a boxed uint probe matches "Auto".
        lllr = new Dictionary<object, string>(){
           {   81536,"1/16000 sec."},
           {   78536,"1/13000 sec."},
           {   77536,"1/12000 sec."},
           {   75536,"1/10000 sec."},
           {   73536,"1/8000 sec."},
           {   71936,"1/6400 sec."},
           {   71536,"1/6000 sec."},
           {   70536,"1/5000 sec."},
           {   69536,"1/4000 sec."},
           {   68736,"1/3200 sec."},
           {   68036,"1/2500 sec."},
           {   67536,"1/2000 sec."},
           {   67136,"1/1600 sec."},
           {   66786,"1/1250 sec."},
           {   66536,"1/1000 sec."},
           {   66336,"1/800 sec."},
           {   66176,"1/640 sec."},
           {   66036,"1/500 sec."},
           {   65936,"1/400 sec."},
           {   65856,"1/320 sec."},
           {   65786,"1/250 sec."},
           {   65736,"1/200 sec."},
           {   65696,"1/160 sec."},
           {   65661,"1/125 sec."},
           {   65636,"1/100 sec."},
           {   65616,"1/80 sec."},
           {   65596,"1/60 sec."},
           {   65586,"1/50 sec."},
           {   65576,"1/40 sec."},
           {   65566,"1/30 sec."},
           {   65561,"1/25 sec."},
           {   65556,"1/20 sec."},
           {   65551,"1/15 sec."},
           {   65549,"1/13 sec."},
           {   65546,"1/10 sec."},
           {   65544,"1/8 sec."},
           {   65542,"1/6 sec."},
           {   65541,"1/5 sec."},
           {  65540,"1/4 sec."},
           {   65539,"1/3 sec."},
           {   655385,"1/2.5 sec."},
           {  65538,"1/2 sec."},
           {   655376,"1/1.6 sec."},
           {   655373,"1/1.3 sec."},
           {  65537,"1 sec."},
           {131073,"2 sec."},
           {262145,"4 sec."},
           {524289,"8 sec."},
           { 983041,"15 sec."},
           {1966081,"30 sec."},
           { 0xFFFFFFFF,"Auto"}};//UInt32
        // Auto white-balance type labels for 0xD141 (WbAutoType). llrrr repeats these three
        // entries for the video menu.
        ltr = new Dictionary<object, string>(){
           {0x0000,"Keep overall atmosphere"},
           {0x0001,"Keep warm lighting colors"},
           {0x0002,"Keep white"}};
        // Fluorescent light-source labels for 0xD14F. Keys start at 3, so values 0 to 2 have no
        // label. llrrt is the video copy.
        ltt = new Dictionary<object, string>(){
           {0x0003,"White fluorescent lamp"},
           {0x0004,"Day white fluorescent lamp"},
           {0x0005,"Daylight fluorescent lamp"}};
        // Preset-manual slot labels for 0xD01F (WbPresetDataNo). Key n gives "d-n" for n from 1 to
        // 6. llrtl is the video copy.
        rll = new Dictionary<object, string>(){
           {0x0001,"d-1"},
           {0x0002,"d-2"},
           {0x0003,"d-3"},
           {0x0004,"d-4"},
           {0x0005,"d-5"},
           {0x0006,"d-6"}};
        // Off/On labels for 0xD158, the protection flag of photo preset d-1.
        rlr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD159, the protection flag of photo preset d-2. It is a separate
        // dictionary from rlr, so editing one does not change the other.
        rlt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD15A, the protection flag of photo preset d-3.
        rrl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD15C, the protection flag of photo preset d-4.
        rrr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD03C, the protection flag of photo preset d-5.
        rrt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD03D, the protection flag of photo preset d-6.
        norvolio = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Color-space labels for 0xD032 (ColorSpace), with 0 as sRGB and 1 as Adobe RGB.
        rtt = new Dictionary<object, string>(){
           {0x0000,"sRGB"},
           {0x0001,"Adobe RGB"}};
        // Photo Active D-Lighting labels for 0xD14E. 0x0001 is absent. The two extra-high levels
        // share low byte 5 and differ only in the high byte (0x0105, 0x0205). 0xFFFF means Auto
        // and still fits an int key.
        tll = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0002,"Low"},
           {0x0003,"Normal"},
           {0x0004,"High"},
           {0x0105,"Extra high 1"},
           {0x0205,"Extra high 2"},
           {0xFFFF,"Auto"}};
        // Off/On labels for 0xD06B (long exposure NR).
        ttl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // High ISO NR mode labels for 0x1D05E. The keys are 1 and 2, and there is no zero entry.
        trtlr = new Dictionary<object, string>(){
           {0x0001,"Type A"},
           {0x0002,"Type B"}};
        // Photo high ISO NR labels for 0xD070. There is no 0x0001, so levels jump from 0 Off to 2
        // Low.
        ttr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0002,"Low"},
           {0x0003,"Normal"},
           {0x0004,"High"}};
        // Photo vignette-control labels for 0xD0F7. It uses the same Off/Low/Normal/High codes as
        // ttr, with 1 unused.
        trr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0002,"Low"},
           {0x0003,"Normal"},
           {0x0004,"High"}};
        // Off/On labels for 0xD0BA (photo diffraction compensation).
        ltrlr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD0F8 (photo auto distortion control).
        trt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD0B7 (photo flicker reduction setting).
        llrll = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Labels for 0x1D031 (photo high-frequency flicker reduction). The video table rtrtt
        // spells the On label with a capital "ON", so the two produce different strings for value
        // 1.
        rtltr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On (High resolution shutter setting)"}};
        // Photo live-view focus-mode labels for 0xD061 (StillFocusMode). The keys are 0, 1 and 4.
        // The video table rlttl also has 2 for AF-F.
        rltrt = new Dictionary<object, string>(){
           {0x0000,"AF-S"},
           {0x0001,"AF-C"},
           {0x0004,"MF"}};
        // Photo AF-area labels for 0xD05D. 0x0002 stands apart from the 0x8010-based run, which
        // skips 0x8015, 0x8016 and 0x801A to 0x801D. The video table rlttt keeps fewer modes and
        // adds 0x8033.
        rlttr = new Dictionary<object, string>(){
           {0x0002,"Dynamic AF (S)"},
           {0x8010,"Single-point AF"},
           {0x8011,"Auto-area AF"},
           {0x8012,"3D-Tracking"},
           {0x8013,"Dynamic AF(M)"},
           {0x8014,"Dynamic AF(L)"},
           {0x8017,"Pinpoint AF"},
           {0x8018,"Wide-area AF (S)"},
           {0x8019,"Wide-area AF (L)"},
           {0x801E,"Wide-area AF (C1)"},
           {0x801F,"Wide-area AF (C2)"}};
        // Photo skin-softening labels for 0x1D017. The codes match the other Off/Low/Normal/High
        // tables, with 1 unused.
        rtrrl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0002,"Low"},
           {0x0003,"Normal"},
           {0x0004,"High"}};
        // Photo portrait impression balance labels for 0x1D019. Key n from 1 to 3 gives "Mode n".
        rtrrr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"Mode 1"},
           {0x0002,"Mode 2"},
           {0x0003,"Mode 3"}};
        // Photo AF subject-detection labels for 0x1D005. The keys run 0 to 6 without gaps. The
        // video copy is rttll, while the auto-capture table trtrr drops 0 and 5.
        rtrll = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"Auto"},
           {0x0002,"People"},
           {0x0003,"Animal"},
           {0x0004,"Vehicle"},
           {0x0005,"Birds"},
           {0x0006,"Airplanes"}};
        // Photo vibration-reduction labels for 0xD138. The video table rtllt adds 0x0064 "Same as
        // photo settings".
        rllrr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"Normal"},
           {0x0002,"Sports"}};
        // Auto bracketing set labels for 0xD078 (BracketingType). The keys run 0 to 4.
        rlrl = new Dictionary<object, string>(){
           {0x0000,"AE & flash"},
           {0x0001,"AE only"},
           {0x0002,"Flash only"},
           {0x0003,"WB bracketing"},
           {0x0004,"ADL bracketing"}};
        // HDR mode labels for 0xD130. Single photo is 0x0001 and series is 0x0101, so the two On
        // states share the low byte and differ in the high byte.
        tlr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On (single photo)"},
           {0x0101,"On (series)"}};
        // HDR strength labels for 0xD132. There is no Off entry, and 0xFFFF means Auto.
        rtrlr = new Dictionary<object, string>(){
           {0x0002,"Low"},
           {0x0003,"Normal"},
           {0x0004,"High"},
           {0x0005,"Extra high"},
           {0xFFFF,"Auto"}};
        // Off/On labels for 0xD133 (HDR save individual images).
        ltrlt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Video record-destination labels for 0xD0A3. Key n gives "Slot n".
        lrlr = new Dictionary<object, string>(){
           {0x0001,"Slot 1"},
           {0x0002,"Slot 2"}};
        // Video file-type labels for 0xD0AF. Several keys need more than 16 bits, for example
        // 0x110C00 = 1117184, but all still fit an int, so a probe must be a boxed int.
        ltrrr = new Dictionary<object, string>(){
           {0x0801,"H.264 8-bit(MP4)"},
           {0x10800,"H.265 8-bit(MOV)"},
           {0x10A00,"H.265 10-bit(MOV)"},
           {0x20C02,"N-RAW 12-bit(NEV)"},
           {0x100A00,"ProRes 422 HQ 10-bit(MOV)"},
           {0x110C00,"ProRes RAW HQ 12-bit(MOV)"}};
        // H.265 tone-mode labels for 0x1D001. This is the only tone table with 0x0002 HLG; the
        // N-RAW and ProRes tables below stop at N-Log.
        rtrrt = new Dictionary<object, string>(){
           {0x0000,"SDR"},
           {0x0001,"N-Log"},
           {0x0002,"HLG"}};
        // N-RAW 12-bit tone-mode labels for 0x1D028, with 0 as SDR and 1 as N-Log.
        tltrl = new Dictionary<object, string>(){
           {0x0000,"SDR"},
           {0x0001,"N-Log"}};
        // ProRes 422 HQ tone-mode labels for 0x1D000.
        trlrt = new Dictionary<object, string>(){
           {0x0000,"SDR"},
           {0x0001,"N-Log"}};
        // ProRes RAW HQ 12-bit tone-mode labels for 0x1D029.
        trltl = new Dictionary<object, string>(){
           {0x0000,"SDR"},
           {0x0001,"N-Log"}};
        // N-RAW quality labels for 0x1D02A (MovieQualityNRaw), with 0 as normal and 1 as high.
        trltr = new Dictionary<object, string>(){
           {0x0000,"Normal Quality"},
           {0x0001,"High Quality"}};
        // Video image-area labels for 0xD20F. It holds only keys 0 and 2 from the photo table llt.
        llrlt = new Dictionary<object, string>(){
           {0x0000,"FX"},
           {0x0002,"DX"}};
        // Off/On labels for 0x1D01E (ExtendedOverSampling).
        trrtr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Video maximum ISO labels for 0xD0AE. It starts at 0x00C8 = 200, and a lower stored value
        // finds no label. It ends at 0x19000 = 102400, labelled "Hi 2.0".
        lrll = new Dictionary<object, string>(){
           {0x00C8,"200"},
           {0x00FA,"250"},
           {0x0140,"320"},
           {0x0190,"400"},
           {0x01F4,"500"},
           {0x0280,"640"},
           {0x0320,"800"},
           {0x03E8,"1000"},
           {0x04E2,"1250"},
           {0x0640,"1600"},
           {0x07D0,"2000"},
           {0x09C4,"2500"},
           {0x0C80,"3200"},
           {0x0FA0,"4000"},
           {0x1388,"5000"},
           {0x1900,"6400"},
           {0x1F40,"8000"},
           {0x2710,"10000"},
           {0x3200,"12800"},
           {0x3E80,"16000"},
           {0x4E20,"20000"},
           {0x6400,"25600"},
           {0x7D00,"Hi 0.3"},
           {0x9C40,"Hi 0.7"},
           {0xC800,"Hi 1.0"},
           {0x19000,"Hi 2.0"}};
        // Off/On labels for 0xD0AD (video auto ISO control in mode M).
        lltt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Video ISO labels for 0xD1AA (MovieExposureIndex). The steps are finer than in the photo
        // tables, for example 0x0048 = 72 and 0x005A = 90. Keys still equal the decimal ISO. The
        // entries from 200 to 640 carry a second Lo name that applies with N-Log in their label
        // text.
        ltrrt = new Dictionary<object, string>(){
           {0x0040,"64"},
           {0x0048,"72"},
           {0x0050,"80"},
           {0x005A,"90"},
           {0x0064,"100"},
           {0x006E,"110"},
           {0x007D,"125"},
           {0x008C,"140"},
           {0x00A0,"160"},
           {0x00B4,"180"},
           {0x00C8,"200 (Lo 2.0 with N-Log)"},
           {0x00DC,"220"},
           {0x00FA,"250 (Lo 1.7 with N-Log)"},
           {0x0118,"280"},
           {0x0140,"320 (Lo 1.3 with N-Log)"},
           {0x0168,"360"},
           {0x0190,"400 (Lo 1.0 with N-Log)"},
           {0x01C2,"450"},
           {0x01F4,"500 (Lo 0.7 with N-Log)"},
           {0x0230,"560"},
           {0x0280,"640 (Lo 0.3 with N-Log)"},
           {0x02D0,"720"},
           {0x0320,"800"},
           {0x0384,"900"},
           {0x03E8,"1000"},
           {0x044C,"1100"},
           {0x04E2,"1250"},
           {0x0578,"1400"},
           {0x0640,"1600"},
           {0x0708,"1800"},
           {0x07D0,"2000"},
           {0x0898,"2200"},
           {0x09C4,"2500"},
           {0x0AF0,"2800"},
           {0x0C80,"3200"},
           {0x0E10,"3600"},
           {0x0FA0,"4000"},
           {0x1194,"4500"},
           {0x1388,"5000"},
           {0x15E0,"5600"},
           {0x1900,"6400"},
           {0x1C20,"7200"},
           {0x1F40,"8000"},
           {0x2328,"9000"},
           {0x2710,"10000"},
           {0x2C88,"11400"},
           {0x3200,"12800"},
           {0x3840,"14400"},
           {0x3E80,"16000"},
           {0x4650,"18000"},
           {0x4E20,"20000"},
           {0x5910,"22800"},
           {0x6400,"25600"},
           {0x7D00,"Hi 0.3"},
           {0x9C40,"Hi 0.7"},
           {0xC800,"Hi 1.0"},
           {0x19000,"Hi 2.0"}};
        // Video white-balance labels for 0xD23A. Compared with the photo table t, it has no 0x0007
        // Flash and adds 0x8015 "Same as photo settings".
        llrrl = new Dictionary<object, string>(){
           {0x0002,"Auto"},
           {0x0004,"Sunny"},
           {0x0005,"Fluorescent"},
           {0x0006,"Incandescent"},
           {0x8010,"Cloudy"},
           {0x8011,"Shade"},
           {0x8012,"Choose color temp."},
           {0x8013,"Preset manual"},
           {0x8015,"Same as photo settings"},
           {0x8016,"Natural light auto"}};
        // Video auto white-balance type labels for 0xD211. The content is the same as ltr.
        llrrr = new Dictionary<object, string>(){
           {0x0000,"Keep overall atmosphere"},
           {0x0001,"Keep warm lighting colors"},
           {0x0002,"Keep white"}};
        // Video fluorescent light-source labels for 0xD214. The content is the same as ltt, with
        // keys starting at 3.
        llrrt = new Dictionary<object, string>(){
           {0x0003,"White fluorescent lamp"},
           {0x0004,"Day white fluorescent lamp"},
           {0x0005,"Daylight fluorescent lamp"}};
        // Video preset-manual slot labels for 0xD21C. Key n gives "d-n".
        llrtl = new Dictionary<object, string>(){
           {0x0001,"d-1"},
           {0x0002,"d-2"},
           {0x0003,"d-3"},
           {0x0004,"d-4"},
           {0x0005,"d-5"},
           {0x0006,"d-6"}};
        // Off/On labels for 0xD22F, the protection flag of video preset d-1.
        llrtr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD230, the protection flag of video preset d-2.
        llrtt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD231, the protection flag of video preset d-3.
        lltll = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD232, the protection flag of video preset d-4.
        lltlr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD233, the protection flag of video preset d-5.
        lltlt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD234, the protection flag of video preset d-6.
        lltrl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Video Active D-Lighting labels for 0xD23B. Unlike the photo table tll, it has a single
        // "Extra high" at 0x0005 and no Auto, so the 0x0105 and 0x0205 codes find nothing here.
        ltrtl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0002,"Low"},
           {0x0003,"Normal"},
           {0x0004,"High"},
           {0x0005,"Extra high"}};
        // Video high ISO NR labels for 0xD236, with 1 unused.
        lltrt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0002,"Low"},
           {0x0003,"Normal"},
           {0x0004,"High"}};
        // Video vignette-control labels for 0xD23E.
        rrttr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0002,"Low"},
           {0x0003,"Normal"},
           {0x0004,"High"}};
        // Off/On labels for 0xD23F (video diffraction compensation).
        ltrtr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD0BC (video auto distortion control).
        rrttt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Video flicker-reduction labels for 0xD034. 0 and 1 select the mains frequency, and
        // 0x00FF means Auto.
        rrrl = new Dictionary<object, string>(){
           {0x0000,"50 Hz"},
           {0x0001,"60 Hz"},
           {0x00FF,"Auto"}};
        // Labels for 0x1D032 (video high-frequency flicker reduction). Value 1 reads "ON (…)" with
        // capitals, unlike the photo table rtltr.
        rtrtt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"ON (High resolution shutter setting)"}};
        // Video metering labels for 0xD1AF. These are the codes of lr without 0x0004 Spot
        // metering.
        lrrrt = new Dictionary<object, string>(){
           {0x0002,"Center-weighted metering"},
           {0x0003,"Matrix metering"},
           {0x8010,"Highlight-weighted metering"}};
        // Video focus-mode labels for 0xD1FA. Key 2 AF-F exists here but not in the photo table
        // rltrt.
        rlttl = new Dictionary<object, string>(){
           {0x0000,"AF-S"},
           {0x0001,"AF-C"},
           {0x0002,"AF-F"},
           {0x0004,"MF"}};
        // Video AF-area labels for 0xD1F8. It keeps single-point, auto-area and the wide-area
        // codes of rlttr, drops the dynamic and tracking codes, and adds 0x8033.
        rlttt = new Dictionary<object, string>(){
           {0x8010,"Single-point AF mode"},
           {0x8011,"Auto-area AF mode"},
           {0x8018,"Wide-area AF (S)"},
           {0x8019,"Wide-area AF (L)"},
           {0x801E,"Wide-area AF (C1)"},
           {0x801F,"Wide-area AF (C2)"},
           {0x8033,"Target tracking AF"}};
        // Video skin-softening labels for 0x1D018. On top of the Off/Low/Normal/High codes, 0x0064
        // = 100 means "Same as photo settings".
        rtrtl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0002,"Low"},
           {0x0003,"Normal"},
           {0x0004,"High"},
           {0x0064,"Same as photo settings"}};
        // Video portrait impression balance labels for 0x1D01A. It has the same content as rtrrr
        // and no "same as photo" entry, unlike rtrtl.
        rtrtr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"Mode 1"},
           {0x0002,"Mode 2"},
           {0x0003,"Mode 3"}};
        // Video AF subject-detection labels for 0x1D006. The content is the same as rtrll.
        rttll = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"Auto"},
           {0x0002,"People"},
           {0x0003,"Animal"},
           {0x0004,"Vehicle"},
           {0x0005,"Birds"},
           {0x0006,"Airplanes"}};
        // Off/On labels for 0x1D014 (AF when subject not detected).
        rttrl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Video vibration-reduction labels for 0xD1F9. These are the codes of rllrr plus 0x0064
        // "Same as photo settings".
        rtllt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"Normal"},
           {0x0002,"Sports"},
           {0x0064,"Same as photo settings"}};
        // Off/On labels for 0xD314 (ElectronicVR).
        llttl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Microphone sensitivity mode labels for 0xD0A2. When the mode is manual, the level itself
        // comes from 0xD0A8, which has no table and is not labelled through here.
        llrt = new Dictionary<object, string>(){
           {0x0000,"Auto sensitivity"},
           {0x0001,"Manual sensitivity"},
           {0x0002,"Microphone off"}};
        // Off/On labels for 0xD23D (MovieAttenuator).
        ltrtt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Frequency-response labels for 0xD0AC (MovieRecordingZone).
        lltl = new Dictionary<object, string>(){
           {0x0000,"Wide range"},
           {0x0001,"Vocal range"}};
        // Off/On labels for 0xD0AA (wind noise reduction).
        lltr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Time-code recording labels for 0xD1FB. Value 2 is a third state, On with HDMI output.
        lttll = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"},
           {0x0002,"On (with HDMI external output)"}};
        // Time-code count-up method labels for 0xD1FC.
        lttlr = new Dictionary<object, string>(){
           {0x0000,"Rec Run"},
           {0x0001,"Free Run"}};
        // Off/On labels for 0xD1FE (DropFrame).
        lttlt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD1DE (HDMI external recording control).
        rlrlr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0x1D033 (HiResZoom).
        rttrt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Custom settings bank letters for 0xD040. Key n from 1 to 4 maps to A to D, the same as
        // tl.
        lrlt = new Dictionary<object, string>(){
           {0x0001,"A"},
           {0x0002,"B"},
           {0x0003,"C"},
           {0x0004,"D"}};
        // AF-C priority labels for 0xD048. The keys are 0, 2 and 3; 1 has no label.
        lrrr = new Dictionary<object, string>(){
           {0x0000,"Release"},
           {0x0002,"Focus/ Release"},
           {0x0003,"Focus"}};
        // AF-S priority labels for 0xD049. It has only 0 and 3, without the combined 0x0002 entry
        // found in lrrr.
        lrrt = new Dictionary<object, string>(){
           {0x0000,"Release"},
           {0x0003,"Focus"}};
        // Focus-point count labels for 0xD08D (EnableAFAreaPoint).
        lrtt = new Dictionary<object, string>(){
           {0x0000,"All points"},
           {0x0001,"Skip"}};
        // Focus mode restriction labels for 0xD177. It reuses the 0/1/4 focus codes of rltrt and
        // adds 0x00FF for "No restrictions".
        trrtt = new Dictionary<object, string>(){
           {0x0000,"AF-S"},
           {0x0001,"AF-C"},
           {0x0004,"Manual focus"},
           {0x00FF,"No restrictions"}};
        // Focus-point wrap-around labels for 0xD04F.
        lrtr = new Dictionary<object, string>(){
           {0x0000,"No wrap"},
           {0x0001,"Wrap"}};
        // ISO step labels for 0xD055. There are only keys 2 and 6; 1/2 step (3) is absent here but
        // present in ltlt.
        ltlr = new Dictionary<object, string>(){
           {0x0002,"1/3 step"},
           {0x0006,"1 step"}};
        // EV step labels for 0xD056. Keys 2, 3 and 6 give 1/3, 1/2 and 1 step.
        ltlt = new Dictionary<object, string>(){
           {0x0002,"1/3 step (correction 1/3 step)"},
           {0x0003,"1/2 step (correction 1/2 step)"},
           {0x0006,"1 step (correction 1/3 step)"}};
        // Off/On labels for 0xD09F (face detection on matrix metering).
        lrlll = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Center-weighted area labels for 0xD059. 0x00FF means Average.
        ltrr = new Dictionary<object, string>(){
           {0x0000,"Small"},
           {0x0001,"Normal"},
           {0x00FF,"Average"}};
        // Keep-exposure-on-aperture-change labels for 0xD1C6. 1 and 2 choose which value is
        // adjusted.
        trrlr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"Shutter speed"},
           {0x0002,"ISO sensitivity"}};
        // Continuous high-speed labels for 0xD186. Each key equals the frame rate, for example
        // 0x000F = 15 gives "15 fps".
        ltrt = new Dictionary<object, string>(){
           {0x000A,"10 fps"},
           {0x000C,"12 fps"},
           {0x000F,"15 fps"},
           {0x0014,"20 fps"}};
        // Continuous low-speed labels for 0xD068. Each key equals the frame rate from 1 to 10,
        // with 7 and 9 absent.
        rtttl = new Dictionary<object, string>(){
           {0x0001,"1 fps"},
           {0x0002,"2 fps"},
           {0x0003,"3 fps"},
           {0x0004,"4 fps"},
           {0x0005,"5 fps"},
           {0x0006,"6 fps"},
           {0x0008,"8 fps"},
           {0x000A,"10 fps"}};
        // Pre-release burst labels for 0x1D025, keyed in tenths of a second. For example 0x0005
        // gives 0.5 second and 0x000A = 10 gives 1.0 second.
        rtttr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0003,"0.3 second"},
           {0x0005,"0.5 second"},
           {0x000A,"1.0 second"}};
        // Post-release burst labels for 0x1D026, also in tenths. 0x0014 = 20 gives 2.0 second and
        // 0x001E = 30 gives 3.0 second; 0x00FF means Maximum.
        rtttt = new Dictionary<object, string>(){
           {0x000A,"1.0 second"},
           {0x0014,"2.0 second"},
           {0x001E,"3.0 second"},
           {0x00FF,"Maximum"}};
        // Off/On labels for 0xD16E (extended shutter speeds in mode M).
        rlllt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD06C (file number sequence).
        lttt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Photo live-view view-mode labels for 0xD17B.
        tlllr = new Dictionary<object, string>(){
           {0x0000,"Priority to shooting settings"},
           {0x0001,"Ease of viewing"}};
        // Labels for 0x1D036, which sets when setting effects are shown.
        tlllt = new Dictionary<object, string>(){
           {0x0000,"Only when flash is not used"},
           {0x0001,"Always"}};
        // Ease-of-viewing labels for 0x1D007, with 0 as Auto and 1 as Custom.
        tllrl = new Dictionary<object, string>(){
           {0x0000,"Auto"},
           {0x0001,"Custom"}};
        // View-mode white-balance labels for 0x1D008. When value 2 is chosen, the kelvin value is
        // kept under 0x1D009, which has no table.
        tllrr = new Dictionary<object, string>(){
           {0x0000,"Use shooting settings"},
           {0x0001,"Auto"},
           {0x0002,"Color temperature setting"}};
        // View-mode picture-control labels for 0x1D00B.
        tllrt = new Dictionary<object, string>(){
           {0x0000,"Use shooting settings"},
           {0x0001,"Ease of viewing"}};
        // Shadow-brightening labels for 0x1D00C. Key n from 1 to 3 gives "+n".
        tlltl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"+1"},
           {0x0002,"+2"},
           {0x0003,"+3"}};
        // Off/On labels for 0x1D00E (StarlightView).
        tlltr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Flash sync speed labels for 0xD074. It uses the same packing as lllr, so 65736 is 1/200.
        // The two auto FP keys are that packed speed plus 0x80000000: 2147549434 = 2147483648 +
        // 65786 (1/250) and 2147549384 = 2147483648 + 65736 (1/200). Both exceed int.MaxValue and
        // are uint keys, while the other six are ints.
        rlll = new Dictionary<object, string>(){
           {2147549434,"1/250 s (auto FP)"},
           {2147549384,"1/200 s (auto FP)"},
           {  65736,"1/200 s"},
           {  65696,"1/160 s"},
           {  65661,"1/125 s"},
           {  65636,"1/100 s"},
           {  65616,"1/80 s"},
           {  65596,"1/60 s"}};
        // Flash slowest shutter-speed labels for 0xD075. The packing is the same as lllr, from
        // 65596 (1/60) to 1966081 = 30·65536 + 1 (30 s). All keys are ints.
        rllr = new Dictionary<object, string>(){
           {  65596,"1/60 s"},
           {  65566,"1/30 s"},
           { 65551,"1/15 s"},
           {  65544,"1/8 s"},
           { 65540,"1/4 s"},
           {  65538,"1/2 s"},
           {  65537,"1 s"},
           { 131073,"2 s"},
           { 262145,"4 s"},
           { 524289,"8 s"},
           { 983041,"15 s"},
           {1966081,"30 s"}};
        // Exposure compensation with flash labels for 0xD118 (ExposureCompFlashUsed).
        rllt = new Dictionary<object, string>(){
           {0x0000,"Entire frame"},
           {0x0001,"Background only"}};
        // Auto flash ISO sensitivity control labels for 0xD1C5.
        rlltl = new Dictionary<object, string>(){
           {0x0000,"Subject and background"},
           {0x0001,"Subject only"}};
        // Auto bracketing in mode M labels for 0xD079. The keys run 0 to 4.
        rlrr = new Dictionary<object, string>(){
           {0x0000,"Flash/speed"},
           {0x0001,"Flash/speed/aperture"},
           {0x0002,"Flash/aperture"},
           {0x0003,"Flash only"},
           {0x0004,"Flash/ISO sensitivity"}};
        // Bracketing order labels for 0xD07A. Each label shows the shot sequence for that code.
        rlrt = new Dictionary<object, string>(){
           {0x0000,"[0] -> [-] -> [+]"},
           {0x0001,"[-] -> [0] -> [+]"}};
        // Continuous shooting with flash labels for 0xD180.
        tlltt = new Dictionary<object, string>(){
           {0x0000,"Speed priority"},
           {0x0001,"Dimming accuracy priority"}};
        // Off/On labels for 0xD112 (photo shutter speed lock).
        rltt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD113 (photo aperture lock).
        rrll = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0x1D015 (photo focus point lock).
        tlrll = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0x1D00F (video shutter speed lock).
        tlrlr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0x1D010 (video aperture lock).
        tlrlt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0x1D016 (video focus point lock).
        tlrrl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Video AF speed "when to apply" labels for 0xD17D. The speed value itself, 0xD17C, uses a
        // tttrrt object instead of a table.
        rrrll = new Dictionary<object, string>(){
           {0x0000,"Always"},
           {0x0001,"Only while recording"}};
        // Labels for 0x1D01F (video extended ISO step in mode M). On means 1/6 step.
        tlrrr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On (1/6 step)"}};
        // Off/On labels for 0x1D01B (video extended shutter speeds in mode M).
        tlrrt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0xD0CD (SaveFocusPosition).
        rtlrr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Sensor-cleaning labels for 0xD08F. The keys are 0 and 2 only.
        rrlt = new Dictionary<object, string>(){
           {0x0000,"Cleaning off"},
           {0x0002,"Clean at shutdown"}};
        // Image-comment attach labels for 0xD091 (EnableComment).
        rrrt = new Dictionary<object, string>(){
           {0x0000,"Not attached"},
           {0x0001,"Attached"}};
        rrtl = new Dictionary<object, string>(){
           {0x0000,"Not attached"},
           {0x0001,"Attached"}};
        // IPTC preset labels for 0xD060. 0 means not attached, and key n from 1 to 13 (0x000D)
        // gives "Preset No. n".
        lrllt = new Dictionary<object, string>(){
           {0x0000,"Not attached"},
           {0x0001,"Preset No. 1"},
           {0x0002,"Preset No. 2"},
           {0x0003,"Preset No. 3"},
           {0x0004,"Preset No. 4"},
           {0x0005,"Preset No. 5"},
           {0x0006,"Preset No. 6"},
           {0x0007,"Preset No. 7"},
           {0x0008,"Preset No. 8"},
           {0x0009,"Preset No. 9"},
           {0x000A,"Preset No. 10"},
           {0x000B,"Preset No. 11"},
           {0x000C,"Preset No. 12"},
           {0x000D,"Preset No. 13"}};
        // Off/On labels for 0x1D012 (ShutterSoundEffect).
        tlttr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Off/On labels for 0x1D011 (SilentMode).
        tlrtl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Slot-empty release lock labels for 0xD08A. 0 locks the release and 1 enables it.
        rltr = new Dictionary<object, string>(){
           {0x0000,"Release locked"},
           {0x0001,"Enable release"}};
        // AC adapter connection labels for 0xD101 (ExternalDC-IN).
        rtll = new Dictionary<object, string>(){
           {0x0000,"Not connected"},
           {0x0001,"Connected"}};
        // Quick-position release-mode labels for 0xD0F6. The low byte of each high-speed capture
        // code equals the number after C: 0x0F = 15, 0x1E = 30, 0x3C = 60 and 0x78 = 120. 0x8100
        // from rr is not present.
        rlrlt = new Dictionary<object, string>(){
           {0x0001,"Single-frame shooting"},
           {0x0002,"Continuous high-speed shooting"},
           {0x8010,"Continuous low-speed shooting"},
           {0x8011,"Self-timer"},
           {0x810F,"High-speed frame capture (C15)"},
           {0x811E,"High-speed frame capture (C30)"},
           {0x813C,"High-speed frame capture (C60)"},
           {0x8178,"High-speed frame capture (C120)"}};
        // Camera orientation labels for 0xD10E. The keys run 0 to 3.
        rtlr = new Dictionary<object, string>(){
           {0x0000,"Landscape or not fixed"},
           {0x0001,"Portrait (grip side upward)"},
           {0x0002,"Portrait (grip side downward)"},
           {0x0003,"Landscape (upside down)"}};
        // Recording-media labels for 0xD10B. 2 stands for both destinations together.
        rtlt = new Dictionary<object, string>(){
           {0x0000,"Card"},
           {0x0001,"SDRAM"},
           {0x0002,"Card and SDRAM"}};
        // Active-slot labels for 0xD1F2. 0x0003 is 1 | 2 and means both slots, while 0 means no
        // card.
        rtrl = new Dictionary<object, string>(){
           {0x0000,"Card not inserted"},
           {0x0001,"Slot 1"},
           {0x0002,"Slot 2"},
           {0x0003,"Slot 1 & slot 2"}};
        // Special shooting-mode labels for 0x1D002, which distinguish interval timer (1) from
        // focus shift (2).
        tlrtr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On (interval timer shooting)"},
           {0x0002,"On (focus shift shooting)"}};
        // Pre-release capture state labels for 0x1D05D.
        trtlt = new Dictionary<object, string>(){
           {0x0000,"Pre-release capture is not running"},
           {0x0001,"Pre-release capture is running"}};
        // Off/On labels for 0xD092 (OrientationSensorMode).
        rrrr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // AE lock status labels for 0xD105.
        rtrr = new Dictionary<object, string>(){
           {0x0000,"Lock released"},
           {0x0001,"Locked"}};
        // AF lock status labels for 0xD104.
        rtrt = new Dictionary<object, string>(){
           {0x0000,"Lock released"},
           {0x0001,"Locked"}};
        // FV lock status labels for 0xD106.
        rttl = new Dictionary<object, string>(){
           {0x0000,"Lock released"},
           {0x0001,"Locked"}};
        // AWB lock status labels for 0xD12F.
        rlrrl = new Dictionary<object, string>(){
           {0x0000,"Lock released"},
           {0x0001,"Locked"}};
        // Internal flash compensation labels for 0xD126, whose catalogue description gives units
        // of 1/6 EV. So -18 / 6 is -3.0 EV, 9 / 6 is 1.5 EV and 6 / 6 is +1.0 EV. The range runs
        // from -18 to +6, so positive values above 6 have no label. Intermediate sixths such as -1
        // or 1 are absent.
        rrrrt = new Dictionary<object, string>(){
           {-18,"-3.0EV"},
           {-16,"-2.7EV"},
           {-15,"-2.5EV"},
           {-14,"-2.3EV"},
           {-12,"-2.0EV"},
           {-10,"-1.7EV"},
           {-9,"-1.5EV"},
           {-8,"-1.3EV"},
           {-6,"-1.0EV"},
           {-4,"-0.7EV"},
           {-3,"-0.5EV"},
           {-2,"-0.3EV"},
           {0,"0.0EV"},
           {2,"0.3EV"},
           {3,"0.5EV"},
           {4,"0.7EV"},
           {6,"1.0EV"}};
        // Exposure display status labels for 0xD1B0. Bit 0 marks shutter speed blinking and bit 1
        // marks aperture blinking. So 1 means shutter only, 2 means aperture only and 3 means
        // both.
        rtlrt = new Dictionary<object, string>(){
           {0x0000,"Shutter Speed: Normal, Aperture: Normal"},
           {0x0001,"Shutter Speed: Blinking, Aperture: Normal"},
           {0x0002,"Shutter Speed: Normal, Aperture: Blinking"},
           {0x0003,"Shutter Speed: Blinking, Aperture: Blinking"}};
        // Indicator lightup labels for 0xD1B3. The mapping is inverted compared with the other
        // Off/On tables: 0 is On and 1 is Off, so a shared Off/On table would show the wrong state
        // here.
        rttr = new Dictionary<object, string>(){
           {0x0000,"On"},
           {0x0001,"Off"}};
        // Monitor-off state labels for 0xD1BA.
        rlrrt = new Dictionary<object, string>(){
           {0x0000,"Not monitor-off"},
           {0x0001,"Monitor-off"}};
        // Off/On labels for 0xD1B2 (INFO display error status).
        rttt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Log output state labels for 0xD0BB (MovieLogOutput).
        rrrrr = new Dictionary<object, string>(){
           {0x0000,"Off (Not outputting)"},
           {0x0001,"On (Outputting)"}};
        // Off/On labels for 0xD0C0 (EnableBracketing).
        tlrl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // AE bracketing step labels for 0xD0C1. Keys count sixths of an EV, consistent with the
        // 1/6 EV units used elsewhere. For example 0x0009 = 9 gives 9 / 6 = 1.5 EV and 0x000C = 12
        // gives 2.0 EV.
        tlrr = new Dictionary<object, string>(){
           {0x0002,"0.3 EV"},
           {0x0003,"0.5 EV"},
           {0x0004,"0.7 EV"},
           {0x0006,"1.0 EV"},
           {0x0008,"1.3 EV"},
           {0x0009,"1.5 EV"},
           {0x000A,"1.7 EV"},
           {0x000C,"2.0 EV"},
           {0x000E,"2.3 EV"},
           {0x000F,"2.5 EV"},
           {0x0010,"2.7 EV"},
           {0x0012,"3.0 EV"}};
        // AE bracketing pattern labels for 0xD0C2. In each non-zero key the low byte equals the
        // image count in its label (3, 5, 7, 9), and all share high byte 0x04. 0 means no images.
        tlrt = new Dictionary<object, string>(){
           {0x0000,"0 image"},
           {0x0403,"3 images (normal, under and over)"},
           {0x0405,"5 images (normal, 2 unders and 2 overs)"},
           {0x0407,"7 images (normal, 3 unders and 3 overs)"},
           {0x0409,"9 images (normal, 4 unders and 4 overs)"}};
        // WB bracketing step labels for 0xD0C4. Key n from 1 to 3 is n steps.
        tltl = new Dictionary<object, string>(){
           {0x0001,"1 step"},
           {0x0002,"2 steps"},
           {0x0003,"3 steps"}};
        // WB bracketing pattern labels for 0xD0C5. The content is identical to tlrt but in a
        // separate dictionary.
        tltr = new Dictionary<object, string>(){
           {0x0000,"0 image"},
           {0x0403,"3 images (normal, under and over)"},
           {0x0405,"5 images (normal, 2 unders and 2 overs)"},
           {0x0407,"7 images (normal, 3 unders and 3 overs)"},
           {0x0409,"9 images (normal, 4 unders and 4 overs)"}};
        // ADL bracketing pattern labels for 0xD0C6. The low byte is the shot count. The two
        // five-shot sequences share low byte 5 and are told apart by the high byte (0x0105,
        // 0x0205).
        tltt = new Dictionary<object, string>(){
           {0x0000,"0 shot"},
           {0x0002,"2 shots (Off -> User setting)"},
           {0x0003,"3 shots (Off -> Low -> Normal)"},
           {0x0004,"4 shots (Off -> Low -> Normal -> High)"},
           {0x0105,"5 shots (Off -> Low -> Normal -> High -> Extra high1)"},
           {0x0205,"5 shots (Low -> Normal -> High -> Extra high1 -> Extra high2)"}};
        // ADL step labels for 0xD0C7. These are the same codes as tll without Off. Auto is listed
        // first, which does not affect lookups.
        trll = new Dictionary<object, string>(){
           {0xFFFF,"Auto"},
           {0x0002,"Low"},
           {0x0003,"Normal"},
           {0x0004,"High"},
           {0x0105,"Extra high 1"},
           {0x0205,"Extra high 2"}};
        // External flash mounting labels for 0xD120.
        trlr = new Dictionary<object, string>(){
           {0x0000,"Not mounted"},
           {0x0001,"Mounted"}};
        // External flash communication labels for 0xD122. The keys are 0, 2 and 3; 1 has no label.
        trlt = new Dictionary<object, string>(){
           {0x0000,"Noncommunication"},
           {0x0002,"CLS (New-type communication) with the operating and setting section"},
           {0x0003,"CLS (New-type communication) without the operating and setting section"}};
        // External flash charge labels for 0xD121.
        trrl = new Dictionary<object, string>(){
           {0x0000,"Not charged"},
           {0x0001,"Ready"}};
        // External flash mode labels for 0xD125. The keys run 0 to 7 without gaps.
        trrr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"i-TTL balanced fill flash"},
           {0x0002,"i-TTL fill flash"},
           {0x0003,"Auto aperture"},
           {0x0004,"Non-TTL auto"},
           {0x0005,"Distance-priority manual"},
           {0x0006,"Manual flash"},
           {0x0007,"Repeating flash"}};
        // Commander-mode labels for 0xD12D.
        lrlrr = new Dictionary<object, string>(){
           {0x0000,"Stand-alone flash (Commander mode is invalid or not supported)"},
           {0x0001,"Other flash units (Commander mode is valid)"}};
        // Flash wireless labels for 0xD1E2. 3, labelled optical plus radio, equals 1 | 2 (radio
        // and optical).
        lrlrt = new Dictionary<object, string>(){
           {0x0000,"Stand-alone flash"},
           {0x0001,"Other flash units (Radio)"},
           {0x0002,"Other flash units (Optical)"},
           {0x0003,"Other flash units (Optical + Radio)"}};
        // Wireless multiple-flash mode labels for 0xD1E3.
        lrltl = new Dictionary<object, string>(){
           {0x0000,"Group flash units"},
           {0x0001,"Quick wireless lighting"},
           {0x0002,"Repeating"}};
        // Available-group labels for 0xD1E4. The table holds a single entry, so every non-zero
        // value is unlabelled.
        lrltr = new Dictionary<object, string>(){
           {0x0000,"Cannot be used"}};
        // Link-mode labels for 0xD1E5. The PIN itself is 0xD1E6, which has no table.
        lrltt = new Dictionary<object, string>(){
           {0x0000,"Pairing mode"},
           {0x0001,"PIN code mode"}};
        // Radio channel labels for 0xD1E7. Each key equals the channel number: 5, 10 and 15.
        lrrll = new Dictionary<object, string>(){
           {0x0005,"5CH"},
           {0x000A,"10CH"},
           {0x000F,"15CH"}};
        // Distance-unit labels for 0xD1E9.
        lrrlr = new Dictionary<object, string>(){
           {0x0000,"Meter"},
           {0x0001,"Feet"}};
        // Test-firing labels for 0xD1EA. The table holds only key 0.
        lrrlt = new Dictionary<object, string>(){
           {0x0000,"Enable firing"}};
        // External flash lock labels for 0xD1EC.
        lrrrl = new Dictionary<object, string>(){
           {0x0000,"Unlock"},
           {0x0001,"Lock"}};
        // External flash ready labels for 0xD1ED.
        lrrrr = new Dictionary<object, string>(){
           {0x0000,"Uncharged"},
           {0x0001,"Ready"}};
        // CPU lens mounting labels for 0xD0E1 (LensSort).
        trrt = new Dictionary<object, string>(){
           {0x0000,"Not mounted (lens not mounted or non-CPU lens mounted)"},
           {0x0001,"CPU lens mounted"}};
        // Retractable lens warning labels for 0xD09C.
        trtl = new Dictionary<object, string>(){
           {0x0000,"(Retractable lens warning) Off"},
           {0x0001,"(Retractable lens warning) On"}};
        // USB speed labels for 0xD10C. The keys are 1 and 2, with no 0.
        rlrtr = new Dictionary<object, string>(){
           {0x0001,"High-Speed"},
           {0x0002,"Super-Speed"}};
        // Connection path labels for 0xD12E. The keys are 0, 2 and 3; 1 has no label.
        rlrtt = new Dictionary<object, string>(){
           {0x0000,"USB"},
           {0x0002,"Built-in Wi-Fi"},
           {0x0003,"Wired LAN"}};
        // Camera live-view status labels for 0xD1B8.
        rltll = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Remote live-view status labels for 0xD1A2.
        rltlr = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"On"}};
        // Live-view image availability labels for 0xD1BB.
        rltlt = new Dictionary<object, string>(){
           {0x0000,"Live view image is not available."},
           {0x0001,"Live view image is available."}};
        // Live-view image size labels for 0xD1AC. Keys 1 to 3 step up from QVGA to XGA.
        ttrl = new Dictionary<object, string>(){
           {0x0001,"Equivalent to QVGA (up to 320x240)"},
           {0x0002,"Equivalent to VGA (up to 640x480)"},
           {0x0003,"Equivalent to XGA (up to 1024x768)"}};
        // Live-view compression labels for 0xD1BC. Even keys are size priority and odd keys are
        // quality priority. Pairs (0,1), (2,3) and (4,5) give Basic, Normal and Fine.
        rltrl = new Dictionary<object, string>(){
           {0x0000,"Basic - Size priority"},
           {0x0001,"Basic - Quality priority"},
           {0x0002,"Normal - Size priority"},
           {0x0003,"Normal - Quality priority"},
           {0x0004,"Fine - Size priority"},
           {0x0005,"Fine - Quality priority"}};
        // Live-view zoom-area labels for 0xD1BD. Each non-zero key equals the width of the zoom
        // area in its label; for example 640 gives a 640x426 area. 0 means the entire display.
        rltrr = new Dictionary<object, string>(){
           {0x0000,"Entire display"},
           { 256,"Magnification: High (400%) Zoom area: 256x170 (image monitor)"},
           { 320,"Magnification: High (400%) Zoom area: 320x214 (viewfinder)"},
           { 512,"Magnification: Zoom-in (200%) Zoom area: 512x342 (image monitor)"},
           { 640,"Magnification: Zoom-in (200%) Zoom area: 640x426 (viewfinder)"},
           {1024,"Magnification: Same size (100%) Zoom area: 1024x682 (image monitor)"},
           {1280,"Magnification: Same size (100%) Zoom area: 1280x854 (viewfinder)"},
           {2048,"Magnification: Zoom-out (50%) Zoom area: 2048x1366 (image monitor)"},
           {2560,"Magnification: Zoom-out (50%) Zoom area: 2560x1706 (viewfinder)"}};
        // Live-view selector labels for 0xD1A6.
        ttlr = new Dictionary<object, string>(){
           {0x0000,"Live view photography"},
           {0x0001,"Video live view"}};
        // Video exposure compensation labels for 0xD1AB. It uses the same thousandth-EV keys as
        // rrlrr but only up to ±3000, so ±3333 and beyond have no label here.
        rrlrt = new Dictionary<object, string>(){
           {  3000,"+3.0 EV"},
           {  2666,"+2.7 EV"},
           {  2500,"+2.5 EV"},
           {  2333,"+2.3 EV"},
           {  2000,"+2.0 EV"},
           {  1666,"+1.7 EV"},
           {  1500,"+1.5 EV"},
           {  1333,"+1.3 EV"},
           {  1000,"+1.0 EV"},
           {   666,"+0.7 EV"},
           {   500,"+0.5 EV"},
           {   333,"+0.3 EV"},
           {     0,"0.0 EV"},
           {  -333,"-0.3 EV"},
           {  -500,"-0.5 EV"},
           {  -666,"-0.7 EV"},
           {-  1000,"-1.0 EV"},
           {-  1333,"-1.3 EV"},
           {-  1500,"-1.5 EV"},
           {-  1666,"-1.7 EV"},
           {-  2000,"-2.0 EV"},
           {-  2333,"-2.3 EV"},
           {-  2500,"-2.5 EV"},
           {-  2666,"-2.7 EV"},
           {-  3000,"-3.0 EV"}};
        // Photo Picture Control labels for 0xD200. Keys fall in three runs: 0x0001–0x000B (with 9
        // and 10 missing), 0x0065–0x0078, and 0x00C9–0x00D1 for Custom 1 to 9 (0xC9 = 201 is
        // Custom 1).
        ttrr = new Dictionary<object, string>(){
           {0x0001,"Standard"},
           {0x0002,"Neutral"},
           {0x0003,"Vivid"},
           {0x0004,"Monochrome"},
           {0x0005,"Portrait"},
           {0x0006,"Landscape"},
           {0x0007,"Flat"},
           {0x0008,"Auto"},
           {0x000B,"Rich Tone Portrait"},
           {0x0065,"Dream"},
           {0x0066,"Morning"},
           {0x0067,"Pop"},
           {0x0068,"Sunday"},
           {0x0069,"Somber"},
           {0x006A,"Drama"},
           {0x006B,"Silence"},
           {0x006C,"Bleach"},
           {0x006D,"Melancholic"},
           {0x006E,"Pure"},
           {0x006F,"Denim"},
           {0x0070,"Toy"},
           {0x0071,"Sepia"},
           {0x0072,"Blue"},
           {0x0073,"Red"},
           {0x0074,"Pink"},
           {0x0075,"Charcoal"},
           {0x0076,"Graphite"},
           {0x0077,"Binary"},
           {0x0078,"Carbon"},
           {0x00C9,"Custom 1"},
           {0x00CA,"Custom 2"},
           {0x00CB,"Custom 3"},
           {0x00CC,"Custom 4"},
           {0x00CD,"Custom 5"},
           {0x00CE,"Custom 6"},
           {0x00CF,"Custom 7"},
           {0x00D0,"Custom 8"},
           {0x00D1,"Custom 9"}};
        // Video Picture Control labels for 0xD237. The content is the same as ttrr plus 0x0064 =
        // 100 "Same as photography setting".
        lrrtl = new Dictionary<object, string>(){
           {0x0001,"Standard"},
           {0x0002,"Neutral"},
           {0x0003,"Vivid"},
           {0x0004,"Monochrome"},
           {0x0005,"Portrait"},
           {0x0006,"Landscape"},
           {0x0007,"Flat"},
           {0x0008,"Auto"},
           {0x000B,"Rich Tone Portrait"},
           {0x0064,"Same as photography setting"},
           {0x0065,"Dream"},
           {0x0066,"Morning"},
           {0x0067,"Pop"},
           {0x0068,"Sunday"},
           {0x0069,"Somber"},
           {0x006A,"Drama"},
           {0x006B,"Silence"},
           {0x006C,"Bleach"},
           {0x006D,"Melancholic"},
           {0x006E,"Pure"},
           {0x006F,"Denim"},
           {0x0070,"Toy"},
           {0x0071,"Sepia"},
           {0x0072,"Blue"},
           {0x0073,"Red"},
           {0x0074,"Pink"},
           {0x0075,"Charcoal"},
           {0x0076,"Graphite"},
           {0x0077,"Binary"},
           {0x0078,"Carbon"},
           {0x00C9,"Custom 1"},
           {0x00CA,"Custom 2"},
           {0x00CB,"Custom 3"},
           {0x00CC,"Custom 4"},
           {0x00CD,"Custom 5"},
           {0x00CE,"Custom 6"},
           {0x00CF,"Custom 7"},
           {0x00D0,"Custom 8"},
           {0x00D1,"Custom 9"}};
        // Storage-ID labels for 0xDC01. The high 16 bits equal the slot number and the low 16 bits
        // are 1 in both keys.
        tttr = new Dictionary<object, string>(){
           {0x00010001,"Slot 1"},
           {0x00020001,"Slot 2"}};
        // Object-format labels for 0xDC02. The keys are format codes copied as given, from 0x3000
        // to 0xB982.
        tttt = new Dictionary<object, string>(){
           {0x3000,"Undefined"},
           {0x3001,"Association"},
           {0x3002,"Script"},
           {0x3008,"WAV"},
           {0x300D,"MOV Apple QuickTime Video Format(H.264/AVC)"},
           {0x3800,"Unknown Image Object"},
           {0x3801,"EXIF/JPEG"},
           {0x380D,"TIFF"},
           {0xB201,"NEV"},
           {0xB982,"MP4 Container"}};
        // Protection labels for 0xDC03.
        lllll = new Dictionary<object, string>(){
           {0x0000,"Protection is not set."},
           {0x0001,"Protection is set."}};
        // Hidden-attribute labels for 0xDC0D.
        llllr = new Dictionary<object, string>(){
           {0x0000,"Displayed object"},
           {0x0001,"Hidden object"}};
        // Bit-depth labels for 0xDCD3. Each key equals the bit count: 0x0C = 12, 0x0E = 14 and
        // 0x18 = 24.
        llllt = new Dictionary<object, string>(){
           {0x000C,"12bit"},
           {0x000E,"14bit"},
           {0x0018,"24bit"}};
        // Audio sample-rate labels for 0xDE93. Each key is the rate in Hz, and 0 means no sound or
        // unknown.
        lllrl = new Dictionary<object, string>(){
           {    0,"0 Hz (no sound)/Unknown"},
           {12000,"12.000 Hz"},
           {24000,"24.000 Hz"},
           {48000,"48.000 Hz"}};
        // Audio channel labels for 0xDE94. Each key equals the channel count.
        lllrr = new Dictionary<object, string>(){
           {0x0000,"Unused (no sound)/Unknown"},
           {0x0001,"Monaural (1ch)"},
           {0x0002,"Stereo (2ch)"}};
        // Scan-type labels for 0xDE97. The table holds only key 0.
        lllrt = new Dictionary<object, string>(){
           {0x0000,"Unused"}};
        // FourCC labels for 0xDE9B. Reading a key's bytes from the lowest up gives the characters,
        // so 0x31637661 is 0x61 0x76 0x63 0x31, or "avc1". 0 means a codec without a FourCC.
        llltl = new Dictionary<object, string>(){
           {0x0000,"Indefinite (ProRes 422 HQ/ProRes RAW/TICO RAW)"},
           {0x31637661,"“avc1”"},
           {0x31637668,"“hvc1”"}};
        // Image-size labels for 0xD119 (Slot2JpegImageSize). The entries are identical to l but in
        // a separate dictionary, so a change to one is not seen through the other.
        rrlll = new Dictionary<object, string>(){
           {"8256x5504","Size L (FX, 8256x5504; 45.4 M)"},
           {"5392x3592","Size L (DX, 5392x3592; 19.4 M)"},
           {"5504x5504","Size L (1:1, 5504x5504; 30.3 M)"},
           {"8256x4640","Size L (16:9, 8256x4640; 38.3 M)"},
           {"6192x4128","Size M (FX, 6192x4128; 25.6 M)"},
           {"4032x2688","Size M (DX, 4032x2688; 10.8 M)"},
           {"4128x4128","Size M (1:1, 4128x4128; 17.0 M)"},
           {"6192x3480","Size M (16:9, 6192x3480; 21.5 M)"},
           {"4128x2752","Size S (FX, 4128x2752; 11.4 M)"},
           {"2688x1792","Size S (DX, 2688x1792; 4.8 M)"},
           {"2752x2752","Size S (1:1, 2752x2752; 7.6 M)"},
           {"4128x2320","Size S (16:9, 4128x2320; 9.6 M)"}};
        // Maximum ISO with flash labels for 0xD199. The ISO keys run from 100 to 0x19000 = 102400.
        // The final key 0xFFFFFFFF is a uint, so "No flash attached" is only found with a uint
        // probe.
        lrrtr = new Dictionary<object, string>(){
           {0x0064,"100"},
           {0x007D,"125"},
           {0x00A0,"160"},
           {0x00C8,"200"},
           {0x00FA,"250"},
           {0x0140,"320"},
           {0x0190,"400"},
           {0x01F4,"500"},
           {0x0280,"640"},
           {0x0320,"800"},
           {0x03E8,"1000"},
           {0x04E2,"1250"},
           {0x0640,"1600"},
           {0x07D0,"2000"},
           {0x09C4,"2500"},
           {0x0C80,"3200"},
           {0x0FA0,"4000"},
           {0x1388,"5000"},
           {0x1900,"6400"},
           {0x1F40,"8000"},
           {0x2710,"10000"},
           {0x3200,"12800"},
           {0x3E80,"16000"},
           {0x4E20,"20000"},
           {0x6400,"25600"},
           {0x7D00,"Hi 0.3"},
           {0x9C40,"Hi 0.7"},
           {0xC800,"Hi 1.0"},
           {0x19000,"Hi 2.0"},
           { 0xFFFFFFFF,"No flash attached"}};
        // Auto-capture mode labels for 0x1D02B. The keys run 0 to 7.
        trtrl = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"Shooting mode"},
           {0x0002,"Check mode"},
           {0x0003,"Setting mode"},
           {0x0004,"Advanced mode: Motion"},
           {0x0005,"Advanced mode: Subject detection"},
           {0x0006,"Advanced mode: Distance"},
           {0x0007,"Capture area setting mode"}};
        // Auto-capture subject type labels for 0x1D057. It uses the codes of rtrll without 0 Off
        // and 5 Birds.
        trtrr = new Dictionary<object, string>(){
           {0x0001,"Auto"},
           {0x0002,"People"},
           {0x0003,"Animal"},
           {0x0004,"Vehicle"},
           {0x0006,"Airplanes"}};
        // Auto-capture recording time labels for 0x1D058, keyed in seconds. For example 0x003C =
        // 60 gives 1 min. and 0x0708 = 1800 gives 30 min. 0 means Off.
        trtrt = new Dictionary<object, string>(){
           {0x0000,"Off"},
           {0x0001,"1 sec."},
           {0x0002,"2 sec."},
           {0x0003,"3 sec."},
           {0x0005,"5 sec."},
           {0x000A,"10 sec."},
           {0x0014,"20 sec."},
           {0x001E,"30 sec."},
           {0x003C,"1 min."},
           {0x00B4,"3 min."},
           {0x012C,"5 min."},
           {0x0258,"10 min."},
           {0x0708,"30 min."}};
        // Auto-capture wait-after-shooting labels for 0x1D059. It uses the same second-based keys
        // as trtrt, but 0 reads "0 sec." instead of Off.
        trttl = new Dictionary<object, string>(){
           {0x0000,"0 sec."},
           {0x0001,"1 sec."},
           {0x0002,"2 sec."},
           {0x0003,"3 sec."},
           {0x0005,"5 sec."},
           {0x000A,"10 sec."},
           {0x0014,"20 sec."},
           {0x001E,"30 sec."},
           {0x003C,"1 min."},
           {0x00B4,"3 min."},
           {0x012C,"5 min."},
           {0x0258,"10 min."},
           {0x0708,"30 min."}};
        // Auto-capture photo user preset labels for 0x1D05A. Key n from 1 to 5 gives "User preset
        // n".
        trttr = new Dictionary<object, string>(){
           {0x0001,"User preset 1"},
           {0x0002,"User preset 2"},
           {0x0003,"User preset 3"},
           {0x0004,"User preset 4"},
           {0x0005,"User preset 5"}};
        // Auto-capture video user preset labels for 0x1D05B. The content is identical to trttr in
        // a separate dictionary.
        trttt = new Dictionary<object, string>(){
           {0x0001,"User preset 1"},
           {0x0002,"User preset 2"},
           {0x0003,"User preset 3"},
           {0x0004,"User preset 4"},
           {0x0005,"User preset 5"}};
        // Auto-capture executability labels for 0x1D030.
        ttlll = new Dictionary<object, string>(){
           {0x0000,"Auto capture is executable"},
           {0x0001,"Execution of auto capture is prohibited"}};
        // The property catalogue, keyed by uint code. Each entry repeats its own code as the first
        // constructor argument, so the two must match. Some codes need 17 bits (0x1D0xx).
        // Arguments are name, display label, a hex number, a Groups value, a tltrlt value
        // (combinable with |, as in tltrlt.lr | tltrlt.rt), a tltltl value, a description, and an
        // optional last item. That item is either a table above, shared by reference, or a new
        // object built for that one entry. Entries without it pass eight arguments. A repeated
        // code makes Add throw.
        llltt = new Dictionary<uint, ttrrtt>(){
           {0x5001, new ttrrtt(0x5001, "BatteryLevel", "Remaining battery level", 0x000a, Groups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl())},
           {0xD10E, new ttrrtt(0xD10E, "Orientation", "Orientation", 0x094C, Groups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", rtlr)},
           {0xD067, new ttrrtt(0xD067, "AngleLevel", "Angle Level", 0x0A14, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl())},
           {0xD07D, new ttrrtt(0xD07D, "AngleLevelPitching", "Angle Level Pitching", 0x0A1E, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl())},
           {0xD07E, new ttrrtt(0xD07E, "AngleLevelYawing", "Angle Level Yawing", 0x0A28, Groups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl())},
           {0xD1F2, new ttrrtt(0xD1F2, "ActiveSlot", "Active Slot", 0x0960, Groups.CameraInformation, tltrlt.l, tltltl.r, "Recording destination slot when the recording destination is a card", rtrl)},
           {0xD1F1, new ttrrtt(0xD1F1, "ExposureRemaining", "Exposure Remaining", 0x096A, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card")},
           {0xD1B4, new ttrrtt(0xD1B4, "ContinuousShootingCount", "Continuous Shooting Count", 0x0974, Groups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command")},
           {0x1D05D, new ttrrtt(0x1D05D, "PreCaptureState", "Pre-release capture state", 0x0975, Groups.CameraInformation, tltrlt.r, tltltl.r, "Pre-release capture execution status of the camera", trtlt)},
           {0x1D002, new ttrrtt(0x1D002, "SpecialShootingMode", "Special Shooting Mode", 0x097e, Groups.CameraInformation, tltrlt.l, tltltl.r, "Shooting status of interval timer shooting and focus shift shooting", tlrtr)},
           {0xD105, new ttrrtt(0xD105, "AELockStatus", "Auto Exposure (AE) Lock Status", 0x0988, Groups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", rtrr)},
           {0xD104, new ttrrtt(0xD104, "AFLockStatus", "AutoFocus (AF) Lock Status", 0x0992, Groups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", rtrt)},
           {0xD106, new ttrrtt(0xD106, "FVLockStatus", "Flash Value (FV) Lock Status", 0x099C, Groups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", rttl)},
           {0xD12F, new ttrrtt(0xD12F, "AWBLockStatus", "AWB Lock Status", 0x09A6, Groups.CameraInformation, tltrlt.l, tltltl.r, "AWB lock status", rlrrl)},
           {0x1D03D, new ttrrtt(0x1D03D, "FlickerReductionShutterSpeed", "Flicker reduction shutter speed", 0x09BA, Groups.CameraInformation, tltrlt.l, tltltl.r, "Shutter speed for high frequency flicker reduction set in the camera", new ttttrr())},
           {0xD0BE, new ttrrtt(0xD0BE, "RemainingExposureTime", "Remaining Exposure Time", 0x09C4, Groups.CameraInformation, tltrlt.l, tltltl.r, "Remaining exposure time for photo shooting")},
           {0xD109, new ttrrtt(0xD109, "FlexibleProgram", "Flexible Program", 0x09ce, Groups.CameraInformation, tltrlt.l, tltltl.t, "Program shift value in units of 1/6 EV")},
           {0xD126, new ttrrtt(0xD126, "InternalFlashCompensation", "Internal Flash Compensation", 0x09d8, Groups.CameraInformation, tltrlt.l, tltltl.t, "“Flash compensation value” of the camera in units of 1/6 EV", rrrrt)},
           {0xD0B5, new ttrrtt(0xD0B5, "ISOControlSensitivity", "ISO Control Sensitivity", 0x09e2, Groups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera")},
           {0xD1B0, new ttrrtt(0xD1B0, "ExposureDisplayStatus", "Exposure Display Status", 0x09ec, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera", rtlrt)},
           {0xD1B1, new ttrrtt(0xD1B1, "ExposureIndicateStatus", "Exposure Indicate Status", 0x09F6, Groups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt())},
           {0xD1B3, new ttrrtt(0xD1B3, "ExposureIndicateLightup", "Exposure Indicate Lightup", 0x0a00, Groups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", rttr)},
           {0xD1BA, new ttrrtt(0xD1BA, "MonitorOffStatus", "Monitor Off Status", 0x0A0A, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera monitor off state", rlrrt)},
           {0xD102, new ttrrtt(0xD102, "WarningStatus", "Warning Status", 0x0A32, Groups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information")},
           {0xD1B2, new ttrrtt(0xD1B2, "InfoDisplayErrorStatus", "Info Display Error Status", 0x0A3C, Groups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the monitor", rttt)},
           {0xD0A4, new ttrrtt(0xD0A4, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 0x0A46, Groups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Video recording prohibition condition")},
           {0xD0BB, new ttrrtt(0xD0BB, "MovieLogOutput", "Movie Log Output", 0x0A5A, Groups.CameraInformation, tltrlt.lr, tltltl.r, "State of N-log/HDR(HLG) control in the camera", rrrrr)},
           {0xD0E1, new ttrrtt(0xD0E1, "LensSort", "Lens Sort", 0x0b5e, Groups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", trrt)},
           {0xD0E7, new ttrrtt(0xD0E7, "LensTypeML", "Lens Type (Mirrorless)", 0x0b68, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the ML lens")},
           {0xD0E2, new ttrrtt(0xD0E2, "LensTypeF", "Lens Type (F-mount)", 0x0b72, Groups.CameraInformation, tltrlt.l, tltltl.r, "Information on the F-CPU lens")},
           {0xD0E0, new ttrrtt(0xD0E0, "LensID", "Lens ID", 0x0b7c, Groups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens")},
           {0xD0E3, new ttrrtt(0xD0E3, "LensFocalMin", "Lens Min Focal Length", 0x0b86, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt())},
           {0xD0E4, new ttrrtt(0xD0E4, "LensFocalMax", "Lens Max Focal Length", 0x0b90, Groups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt())},
           {0xD0E5, new ttrrtt(0xD0E5, "LensApatureMin", "Lens Min (Widest) Aperture", 0x0b9a, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl())},
           {0xD0E6, new ttrrtt(0xD0E6, "LensApatureMax", "Lens Max (Narrowest) Aperture", 0x0ba4, Groups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU lens mounted", new ttttrl())},
           {0xD10B, new ttrrtt(0xD10B, "RecordingMedia", "Recording Media", 0x0956, Groups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images", rtlt)},
           {0xD15B, new ttrrtt(0xD15B, "ActiveFolder", "Active Folder", 0x0A50, Groups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location")},
           {0xD010, new ttrrtt(0xD010, "ShootingMenuBank", "Shooting menu bank", 0x00be, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Shooting menu bank” in the photo shooting menu", tl)},
           {0xD011, new ttrrtt(0xD011, "ShootingBankNameA", "Shooting Bank Name A", 0x00c8, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Name of “A” in the photo shooting menu")},
           {0xD012, new ttrrtt(0xD012, "ShootingBankNameB", "Shooting Bank Name B", 0x00d2, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Name of “B” in the photo shooting menu")},
           {0xD013, new ttrrtt(0xD013, "ShootingBankNameC", "Shooting Bank Name C", 0x00dc, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Name of “C” in the shooting menu")},
           {0xD014, new ttrrtt(0xD014, "ShootingBankNameD", "Shooting Bank Name D", 0x00e6, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Name of “D” in the shooting menu")},
           {0xD07F, new ttrrtt(0xD07F, "ExtendShootingMenu", "Extended menu banks", 0x00f0, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Extended menu banks” in the photo shooting menu", tt)},
           {0xD148, new ttrrtt(0xD148, "Slot2ImageSaveMode", "Secondary slot function", 0x00fa, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Slot2 function” in the photo shooting menu", llr)},
           {0xD119, new ttrrtt(0xD119, "Slot2JpegImageSize", "Slot2 Jpeg Image Size", 0x0104, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Secondary slot function - JPEG+JPEG division recording” in the photo shooting menu", rrlll)},
           {0xD030, new ttrrtt(0xD030, "CaptureAreaCrop", "Image area - Choose image area", 0x010e, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area - Image area setting” in the photo shooting menu", llt)},
           {0x5004, new ttrrtt(0x5004, "CompressionSetting", "Image quality mode", 0x001e, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image quality mode” that is set in the camera", r)},
           {0x1D05C, new ttrrtt(0x1D05C, "ImageQualityHSFC", "Image quality (HSFC)", 0x0023, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image quality - Image quality (HSFC)” in the photo shooting menu", trtll)},
           {0x5003, new ttrrtt(0x5003, "ImageSize", "Image size", 0x0014, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image size” in the photo shooting menu", l)},
           {0x1D041, new ttrrtt(0x1D041, "EnableDXImageSize", "Enable DX Image Size", 0x0118, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image size - Enable image size (DX)” in the photo shooting menu", tltlr)},
           {0x1D042, new ttrrtt(0x1D042, "ImageSizeDX", "Image Size (DX)", 0x0122, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image size - Image size (DX)” in the photo shooting menu", tltll)},
           {0xD016, new ttrrtt(0xD016, "RawCompressionType", "NEF (RAW) recording: Compression type", 0x012c, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording” in the photo shooting menu", lrt)},
           {0x500F, new ttrrtt(0x500F, "ExposureIndex", "ISO sensitivity", 0x0078, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", ltltt)},
           {0xD0B4, new ttrrtt(0xD0B4, "ExposureIndexEx", "ISO sensitivity (Extended)", 0x0136, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", ltrll)},
           {0xD054, new ttrrtt(0xD054, "ISOAutoControl", "Auto ISO sensitivity control", 0x0140, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", ttt)},
           {0xD183, new ttrrtt(0xD183, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 0x014a, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", llll)},
           {0xD199, new ttrrtt(0xD199, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 0x0154, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", lrrtr)},
           {0xD164, new ttrrtt(0xD164, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 0x015e, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", lllr)},
           {0xD1F4, new ttrrtt(0xD1F4, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 0x0168, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new tttrlr())},
           {0x5005, new ttrrtt(0x5005, "WhiteBalance", "White Balance", 0x0028, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", t)},
           {0xD200, new ttrrtt(0xD200, "ActivePicCtrlItem", "Picture Control", 0x0C3A, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", ttrr)},
           {0xD032, new ttrrtt(0xD032, "ColorSpace", "Color space", 0x02E4, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the photo shooting menu", rtt)},
           {0xD14E, new ttrrtt(0xD14E, "Active-D-Lighting", "Active D-Lighting", 0x02EE, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the photo shooting menu", tll)},
           {0xD06B, new ttrrtt(0xD06B, "NoiseReduction", "Long exposure NR", 0x02F8, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the photo shooting menu", ttl)},
           {0x1D05E, new ttrrtt(0x1D05E, "HighISONRMode", "High ISO NR mode", 0x02FD, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“High ISO NR mode” in the photo shooting menu", trtlr)},
           {0xD070, new ttrrtt(0xD070, "NoiseReductionHiIso", "High ISO NR", 0x0302, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the photo shooting menu", ttr)},
           {0xD0F7, new ttrrtt(0xD0F7, "VignetteControl", "Vignette control", 0x030c, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the photo shooting menu", trr)},
           {0xD0BA, new ttrrtt(0xD0BA, "DiffractionCompensation", "Diffraction compensation", 0x0316, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Diffraction compensation” in the photo shooting menu", ltrlr)},
           {0xD0F8, new ttrrtt(0xD0F8, "AutoDistortion", "Auto distortion control", 0x0320, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Auto distortion control” in the photo shooting menu", trt)},
           {0xD0B7, new ttrrtt(0xD0B7, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 0x032A, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flicker reduction shooting” in the photo shooting menu", llrll)},
           {0x1D031, new ttrrtt(0x1D031, "HighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 0x0334, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“High-frequency flicker reduction shooting” in the photo shooting menu", rtltr)},
           {0x500B, new ttrrtt(0x500B, "ExposureMeteringMode", "Metering mode", 0x0050, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", lr)},
           {0x500A, new ttrrtt(0x500A, "FocusMode", "Focus mode", 0x0046, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", ll)},
           {0xD061, new ttrrtt(0xD061, "StillFocusMode", "Live view focus mode", 0x033e, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Focus mode” in photo shooting", rltrt)},
           {0xD05D, new ttrrtt(0xD05D, "StillFocusMeteringMode", "Live view AF-area mode", 0x0348, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“AF-area mode” in photo shooting", rlttr)},
           {0x1D046, new ttrrtt(0x1D046, "WideAreaAFC1", "Wide-area AF (C1) size", 0x0349, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C1)” in the photo shooting menu", new llllrlr())},
           {0x1D047, new ttrrtt(0x1D047, "WideAreaAFC2", "Wide-area AF (C2) size", 0x034a, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C2)” in the photo shooting menu", new llllrlr())},
           {0x1D005, new ttrrtt(0x1D005, "AFSubjectDetection", "AF Subject Detection", 0x0352, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Subject detection setting in AF” in the photo shooting menu", rtrll)},
           {0xD138, new ttrrtt(0xD138, "VibrationReduction", "Vibration Reduction", 0x035c, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Vibration reduction” in the photo setting menu", rllrr)},
           {0xD078, new ttrrtt(0xD078, "BracketingType", "Auto bracketing set", 0x0366, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", rlrl)},
           {0xD130, new ttrrtt(0xD130, "HDRMode", "HDR: mode", 0x0370, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", tlr)},
           {0xD132, new ttrrtt(0xD132, "HDRStrength", "HDR Strength", 0x037a, Groups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - HDR strength” in the photo shooting menu", rtrlr)},
           {0xD133, new ttrrtt(0xD133, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 0x0384, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“HDR (high dynamic range) - Save individual images (RAW)” in the photo shooting menu", ltrlt)},
           {0x1D017, new ttrrtt(0x1D017, "SkinSoftening", "Skin Softening", 0x0389, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Skin Softening” in the photo shooting menu", rtrrl)},
           {0x1D019, new ttrrtt(0x1D019, "PortraitImpressionBalance", "Portrait Impression Balance", 0x038a, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Portrait Impression Balance” in the photo shooting menu", rtrrr)},
           {0x1D02B, new ttrrtt(0x1D02B, "AutoCaptureMode", "Auto capture: Mode", 0x03b6, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "Current auto capture mode", trtrl)},
           {0x1D052, new ttrrtt(0x1D052, "AutoCaptureCaptureCriteria", "Auto capture: Capture criteria", 0x03b7, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Capture criteria for auto capture (bit 0: Distance, bit 1: Motion, bit 2: Subject detection)")},
           {0x1D053, new ttrrtt(0x1D053, "AutoCaptureMotionSpeed", "Auto capture: Motion speed", 0x03b8, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Advanced: Motion - Speed” for auto capture")},
           {0x1D054, new ttrrtt(0x1D054, "AutoCaptureMotionSubjectSize", "Auto capture: Motion subject size", 0x03b9, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Advanced: Motion - Subject size” for auto capture")},
           {0x1D055, new ttrrtt(0x1D055, "AutoCaptureMotionDirection", "Auto capture: Motion direction", 0x03ba, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Advanced: Motion - Direction of motion” for auto capture (bit flags)")},
           {0x1D056, new ttrrtt(0x1D056, "AutoCaptureSubjectDetectionSize", "Auto capture: Subject detection size", 0x03bb, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Advanced: Subject detection - Subject size” for auto capture")},
           {0x1D057, new ttrrtt(0x1D057, "AutoCaptureSubjectDetectionType", "Auto capture: Subject detection type", 0x03bc, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Advanced: Subject detection - Subject type” for auto capture", trtrr)},
           {0x1D02E, new ttrrtt(0x1D02E, "AutoCaptureFocusNear", "Auto capture: Distance near", 0x03bd, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Advanced: Distance - Near” for auto capture (x10 m)")},
           {0x1D02F, new ttrrtt(0x1D02F, "AutoCaptureFocusFar", "Auto capture: Distance far", 0x03be, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Advanced: Distance - Far” for auto capture (x10 m)")},
           {0x1D061, new ttrrtt(0x1D061, "AutoCaptureFocusRange", "Auto capture: Distance range", 0x03bf, Groups.PhotoShootingMenu, tltrlt.r, tltltl.r, "Minimum and maximum “Advanced: Distance” values for auto capture with the attached lens")},
           {0x1D058, new ttrrtt(0x1D058, "AutoCaptureRecordingTime", "Auto capture: Recording time", 0x03c0, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Timing options - Recording time selection” for auto capture", trtrt)},
           {0x1D059, new ttrrtt(0x1D059, "AutoCaptureWaitAfterShootingTime", "Auto capture: Wait after shooting", 0x03c1, Groups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Timing options - Wait after shooting” for auto capture", trttl)},
           {0x1D05A, new ttrrtt(0x1D05A, "AutoCaptureSelectUserPreset", "Auto capture: User preset", 0x03c2, Groups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Select user preset” for auto capture photo", trttr)},
           {0x1D030, new ttrrtt(0x1D030, "AutoCaptureProhibitCondition", "Auto capture: Prohibit condition", 0x03c3, Groups.PhotoShootingMenu, tltrlt.r, tltltl.r, "Whether auto capture is executable", ttlll)},
           {0x5008, new ttrrtt(0x5008, "FocalLength", "Focal length", 0x003c, Groups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt())},
           {0x500E, new ttrrtt(0x500E, "ExposureProgramMode", "Shooting mode", 0x006e, Groups.General, tltrlt.l, tltltl.t, "“Shooting mode” that is set in the camera", rl)},
           {0x5007, new ttrrtt(0x5007, "Fnumber", "Aperture value", 0x0032, Groups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl())},
           {0x500D, new ttrrtt(0x500D, "ExposureTime", "Shutter speed", 0x0064, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl())},
           {0xD100, new ttrrtt(0xD100, "ShutterSpeed", "Shutter speed", 0x09b0, Groups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr())},
           {0x5010, new ttrrtt(0x5010, "ExposureBiasCompensation", "Exposure compensation", 0x0082, Groups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", rrlrr)},
           {0xD1A9, new ttrrtt(0xD1A9, "MovieFnumber", "Movie aperture value", 0x0c1c, Groups.General, tltrlt.lr, tltltl.t, "Aperture value that is used in video mode", new ttttrl())},
           {0xD1A8, new ttrrtt(0xD1A8, "MovieShutterSpeed", "Movie Shutter Speed", 0x0C26, Groups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used in video mode", new tttttr())},
           {0xD1AB, new ttrrtt(0xD1AB, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 0x0C30, Groups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used in video mode", rrlrt)},
           {0x5018, new ttrrtt(0x5018, "BurstNumber", "The number of continuous shooting frames", 0x00a0, Groups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command")},
           {0x500C, new ttrrtt(0x500C, "FlashMode", "Flash mode", 0x005a, Groups.General, tltrlt.l, tltltl.l, "“Flash mode” that is set in the camera", lt)},
           {0x5013, new ttrrtt(0x5013, "StillCaptureMode", "Release mode", 0x0096, Groups.General, tltrlt.l, tltltl.t, "“Release mode” that is set in the camera", rr)},
           {0xD0F6, new ttrrtt(0xD0F6, "StillCaptureModeQuick", "Still Capture Mode Quick", 0x0942, Groups.General, tltrlt.l, tltltl.t, "[Release mode] when the release mode dial is in the quick setting position", rlrlt)},
           {0x5011, new ttrrtt(0x5011, "DateTime", "Date and time", 0x008c, Groups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl())},
           {0xD093, new ttrrtt(0xD093, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 0x08ac, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu")},
           {0x1D04A, new ttrrtt(0x1D04A, "FmmManualSetting2", "Non-CPU lens data: Focal length", 0x08b6, Groups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Focal length (mm)” in the setup menu", new ttttrt())},
           {0x1D04B, new ttrrtt(0x1D04B, "F0ManualSetting2", "Non-CPU lens data: Maximum aperture", 0x08c0, Groups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Maximum aperture” in the setup menu", new ttttrl())},
           {0x1D04C, new ttrrtt(0x1D04C, "ManualSettingLensName", "Non-CPU lens data: Lens name", 0x08C5, Groups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Lens name” in the setup menu")},
           {0xD0CD, new ttrrtt(0xD0CD, "SaveFocusPosition", "Save Focus Position", 0x08ca, Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Save focus position” in the setup menu", rtlrr)},
           {0xD08F, new ttrrtt(0xD08F, "ImageSensorCleaning", "Image Sensor Cleaning", 0x08d4, Groups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", rrlt)},
           {0xD090, new ttrrtt(0xD090, "CommentString", "Image comment", 0x08de, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu")},
           {0xD091, new ttrrtt(0xD091, "EnableComment", "Image comment: Attach comment", 0x08e8, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", rrrt)},
           {0x501E, new ttrrtt(0x501E, "Artist", "Artist", 0x00aa, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera")},
           {0xD072, new ttrrtt(0xD072, "ArtistV", "Artist Value", 0x08f2, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu")},
           {0x501F, new ttrrtt(0x501F, "Copyright", "Copyright", 0x00b4, Groups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera")},
           {0xD073, new ttrrtt(0xD073, "CopyrightV", "Copyright Value", 0x08fc, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu")},
           {0xD053, new ttrrtt(0xD053, "EnableCopyright", "Attach copyright information", 0x0906, Groups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", rrtl)},
           {0xD060, new ttrrtt(0xD060, "IPTCPresetSelect", "IPTC Preset Select", 0x0910, Groups.SetupMenu, tltrlt.l, tltltl.l, "“IPTC - Attach IPTC when shooting” in the setup menu", lrllt)},
           {0x1D012, new ttrrtt(0x1D012, "ShutterSoundEffect", "Shutter Sound Effect", 0x091a, Groups.SetupMenu, tltrlt.l, tltltl.t, "“Shutter sound effect” in the setup menu", tlttr)},
           {0x1D011, new ttrrtt(0x1D011, "SilentMode", "Silent Mode", 0x0924, Groups.SetupMenu, tltrlt.l, tltltl.l, "“Silent mode” in the setup menu", tlrtl)},
           {0xD08A, new ttrrtt(0xD08A, "EnableShutter", "Slot empty release lock", 0x092e, Groups.SetupMenu, tltrlt.l, tltltl.l, "“Slot empty release lock” in the setup menu", rltr)},
           {0xD092, new ttrrtt(0xD092, "OrientationSensorMode", "Record camera orientation", 0x0979, Groups.PlaybackMenu, tltrlt.l, tltltl.t, "“Recording rotation information” in the playback menu", rrrr)},
           {0xD141, new ttrrtt(0xD141, "WbAutoType", "Type of White balance - Auto", 0x0172, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the photo shooting menu", ltr)},
           {0xD017, new ttrrtt(0xD017, "WbTuneAuto", "Auto Fine Tune", 0x017c, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the photo shooting menu", new lllllll())},
           {0xD15E, new ttrrtt(0xD15E, "WbTuneNatural", "Natural light auto Fine Tune", 0x0186, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Natural light auto” in the photo shooting menu", new lllllll())},
           {0xD01A, new ttrrtt(0xD01A, "WbTuneSunny", "Direct sunlight Fine Tune", 0x0190, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new lllllll())},
           {0xD01C, new ttrrtt(0xD01C, "WbTuneCloudy", " Cloudy Fine Tune", 0x019a, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu", new lllllll())},
           {0xD01D, new ttrrtt(0xD01D, "WbTuneShade", "Shade Fine Tune", 0x01a4, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the photo shooting menu", new lllllll())},
           {0xD018, new ttrrtt(0xD018, "WbTuneIncandescent", "Incandescent Fine Tune", 0x01ae, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu", new lllllll())},
           {0xD14F, new ttrrtt(0xD14F, "WbFluorescentType", "Fluorescent light source", 0x01b8, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the photo shooting menu", ltt)},
           {0xD019, new ttrrtt(0xD019, "WbTuneFluorescent", "Fluorescent Fine Tune", 0x01c2, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu", new lllllll())},
           {0xD01B, new ttrrtt(0xD01B, "WbTuneFlash", "Flash Fine Tune", 0x01cc, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Flash” in the photo shooting menu", new lllllll())},
           {0xD01E, new ttrrtt(0xD01E, "WbColorTemp", "Color Temp", 0x01d6, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new tttttt())},
           {0xD150, new ttrrtt(0xD150, "WbTuneColorTemp", "Choose color temp. Fine Tune", 0x01e0, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new lllllll())},
           {0xD01F, new ttrrtt(0xD01F, "WbPresetDataNo", "Preset manual", 0x01ea, Groups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the photo shooting menu", rll)},
           {0xD026, new ttrrtt(0xD026, "WbPresetDataValue1", "Preset d-1 Value", 0x0230, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new llllrll())},
           {0xD152, new ttrrtt(0xD152, "WbTunePreset1", "Preset d-1 Fine Tune", 0x026c, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new lllllll())},
           {0xD021, new ttrrtt(0xD021, "WbPresetDataComment1", "Preset d-1 Comment", 0x01f4, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu")},
           {0xD158, new ttrrtt(0xD158, "WbPresetProtect1", "Preset d-1 Protection", 0x02A8, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", rlr)},
           {0xD027, new ttrrtt(0xD027, "WbPresetDataValue2", "Preset d-2 Value", 0x023A, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new llllrll())},
           {0xD153, new ttrrtt(0xD153, "WbTunePreset2", "Preset d-2 Fine Tune", 0x0276, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new lllllll())},
           {0xD022, new ttrrtt(0xD022, "WbPresetDataComment2", "Preset d-2 Comment", 0x01fe, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu")},
           {0xD159, new ttrrtt(0xD159, "WbPresetProtect2", "Preset d-2 Protection", 0x02B2, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", rlt)},
           {0xD028, new ttrrtt(0xD028, "WbPresetDataValue3", "Preset d-3 Value", 0x0244, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new llllrll())},
           {0xD154, new ttrrtt(0xD154, "WbTunePreset3", "Preset d-3 Fine Tune", 0x0280, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new lllllll())},
           {0xD023, new ttrrtt(0xD023, "WbPresetDataComment3", "Preset d-3 Comment", 0x0208, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu")},
           {0xD15A, new ttrrtt(0xD15A, "WbPresetProtect3", "Preset d-3 Protection", 0x02BC, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", rrl)},
           {0xD029, new ttrrtt(0xD029, "WbPresetDataValue4", "Preset d-4 Value", 0x024E, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new llllrll())},
           {0xD155, new ttrrtt(0xD155, "WbTunePreset4", "Preset d-4 Fine Tune", 0x028A, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new lllllll())},
           {0xD024, new ttrrtt(0xD024, "WbPresetDataComment4", "Preset d-4 Comment", 0x0212, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu")},
           {0xD15C, new ttrrtt(0xD15C, "WbPresetProtect4", "Preset d-4 Protection", 0x02C6, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", rrr)},
           {0xD03E, new ttrrtt(0xD03E, "WbPresetDataValue5", "Preset d-5 Value", 0x0258, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new llllrll())},
           {0xD03A, new ttrrtt(0xD03A, "WbTunePreset5", "Preset d-5 Fine Tune", 0x0294, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new lllllll())},
           {0xD038, new ttrrtt(0xD038, "WbPresetDataComment5", "Preset d-5 Comment", 0x021C, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu")},
           {0xD03C, new ttrrtt(0xD03C, "WbPresetProtect5", "Preset d-5 Protection", 0x02D0, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", rrt)},
           {0xD03F, new ttrrtt(0xD03F, "WbPresetDataValue6", "Preset d-6 Value", 0x0262, Groups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new llllrll())},
           {0xD03B, new ttrrtt(0xD03B, "WbTunePreset6", "Preset d-6 Fine Tune", 0x029E, Groups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new lllllll())},
           {0xD039, new ttrrtt(0xD039, "WbPresetDataComment6", "Preset d-6 Comment", 0x0226, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu")},
           {0xD03D, new ttrrtt(0xD03D, "WbPresetProtect6", "Preset d-6 Protection", 0x02DA, Groups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", norvolio)},
           {0xD0A3, new ttrrtt(0xD0A3, "MovieRecordDestination", "Record Destination", 0x038e, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Destination” in the video recording menu", lrlr)},
           {0xD0AF, new ttrrtt(0xD0AF, "MovieFileType", "File type", 0x0398, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video file type” in the video recording menu", ltrrr)},
           {0x1D001, new ttrrtt(0x1D001, "MovieH265ToneMode", "H.265 tone mode", 0x03a2, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video file type - H.265 10-bit (MOV) tone mode” in the video recording menu", rtrrt)},
           {0x1D028, new ttrrtt(0x1D028, "MovieNRaw12bitToneMode", "N-RAW 12-bit tone mode", 0x03ac, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video file type - N-RAW 12-bit (NEV) tone mode” in the video recording menu", tltrl)},
           {0x1D000, new ttrrtt(0x1D000, "MovieProResToneMode", "ProRes Tone Mode", 0x03b6, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video file type - ProRes 422 HQ 10-bit(MOV) tone mode” in the video recording menu", trlrt)},
           {0x1D029, new ttrrtt(0x1D029, "MovieProResRawHq12bitToneMode", "ProRes Raw HQ 12-bit tone mode", 0x03c0, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video file type - ProRes RAW HQ 12-bit(MOV) tone mode” in the video recording menu", trltl)},
           {0xD0A0, new ttrrtt(0xD0A0, "MovieRecordScreenSize", "Image size/frame rate", 0x03ca, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Image size/frame rate” in the video recording menu", new llllltr())},
           {0x1D02A, new ttrrtt(0x1D02A, "MovieQualityNRaw", "Quality N-RAW", 0x03d4, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video Quality” in the video recording menu", trltr)},
           {0xD20F, new ttrrtt(0xD20F, "MovieCaptureAreaCrop", "Image area: Choose image area", 0x03de, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Image area - Choose image area” in the video recording menu", llrlt)},
           {0x1D01E, new ttrrtt(0x1D01E, "ExtendedOverSampling", "Extended Over Sampling", 0x03e8, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Extended Over Sampling” in the video recording menu", trrtr)},
           {0xD0AE, new ttrrtt(0xD0AE, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 0x03f2, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video ISO sensitivity settings - Maximum sensitivity” in the video recording menu", lrll)},
           {0xD0AD, new ttrrtt(0xD0AD, "MovieISOAutoControl", "Auto ISO control (mode M)", 0x03fc, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video ISO sensitivity settings - Auto ISO control (mode M)” in the video recording menu", lltt)},
           {0xD1AA, new ttrrtt(0xD1AA, "MovieExposureIndex", "ISO sensitivity (mode M)", 0x0406, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video ISO sensitivity settings - ISO sensitivity (mode M)” in the video recording menu", ltrrt)},
           {0xD23A, new ttrrtt(0xD23A, "MovieWhiteBalance", "White Balance", 0x0410, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“White Balance” in the video recording menu", llrrl)},
           {0xD23B, new ttrrtt(0xD23B, "MovieActive-D-Lighting", "Active D-Lighting", 0x0582, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Active D-Lighting” in the video recording menu", ltrtl)},
           {0xD236, new ttrrtt(0xD236, "MovieNoiseReductionHiIso", "High ISO NR", 0x058c, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“High ISO NR” in the video recording menu", lltrt)},
           {0x1D018, new ttrrtt(0x1D018, "MovieSkinSoftening", "Skin Softening", 0x0591, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Skin Softening” in the video recording menu", rtrtl)},
           {0x1D01A, new ttrrtt(0x1D01A, "MoviePortraitImpressionBalance", "Portrait Impression Balance", 0x0592, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Portrait Impression Balance” in the video recording menu", rtrtr)},
           {0xD23E, new ttrrtt(0xD23E, "MovieVignetteControl", "Vignette Control", 0x0596, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Vignette control” in the video recording menu", rrttr)},
           {0xD23F, new ttrrtt(0xD23F, "MovieDiffractionCompensation", "Diffraction Compensation", 0x05a0, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Diffraction compensation” in the video recording menu", ltrtr)},
           {0xD0BC, new ttrrtt(0xD0BC, "MovieAutoDistortion", "Auto Distortion", 0x05aa, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Auto distortion control” in the video recording menu", rrttt)},
           {0xD034, new ttrrtt(0xD034, "DecreaseFlicker", "Decrease Flicker", 0x05b4, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Setting of “Flicker reduction” in the video recording menu", rrrl)},
           {0x1D032, new ttrrtt(0x1D032, "MovieHighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 0x05be, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Setting of “High frequency flicker reduction shooting” in the video recording menu", rtrtt)},
           {0xD1AF, new ttrrtt(0xD1AF, "MovieExposureMeteringMode", "Exposure Metering Mode", 0x05c8, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Exposure metering mode” in the video live view", lrrrt)},
           {0xD1FA, new ttrrtt(0xD1FA, "MovieFocusMode", "Focus mode", 0x05d2, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Focus mode” in video recording", rlttl)},
           {0xD1F8, new ttrrtt(0xD1F8, "MovieFocusMeteringMode", "AF-area mode", 0x05dc, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“AF-area mode” in video recording", rlttt)},
           {0x1D048, new ttrrtt(0x1D048, "MovieWideAreaAFC1", "Wide-area AF (C1) size", 0x05dd, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C1)” in the video recording menu", new llllrlr())},
           {0x1D049, new ttrrtt(0x1D049, "MovieWideAreaAFC2", "Wide-area AF (C2) size", 0x05de, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Focus area size of “AF-area mode - Wide-area AF (C2)” in the video recording menu", new llllrlr())},
           {0x1D006, new ttrrtt(0x1D006, "MovieAFSubjectDetection", "AF subject detection", 0x05e6, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Subject detection setting in AF” in the video recording menu", rttll)},
           {0x1D014, new ttrrtt(0x1D014, "AFWhenSubjectNotDetected", "AF When Subject not detected", 0x05f0, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“AF drive when subject is not detected” in the video recording menu", rttrl)},
           {0xD1F9, new ttrrtt(0xD1F9, "MovieVibrationReduction", "Optical Vibration Reduction", 0x05fa, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Vibration reduction” in the video recording menu", rtllt)},
           {0xD314, new ttrrtt(0xD314, "ElectronicVR", "Electronic VR", 0x0604, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Electronic VR” in the video recording menu", llttl)},
           {0xD0A2, new ttrrtt(0xD0A2, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 0x060e, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity” in the video recording menu", llrt)},
           {0xD0A8, new ttrrtt(0xD0A8, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 0x0618, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the video recording menu")},
           {0xD23D, new ttrrtt(0xD23D, "MovieAttenuator", "Attenuator", 0x0622, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Attenuator” in the video recording menu", ltrtt)},
           {0xD0AC, new ttrrtt(0xD0AC, "MovieRecordingZone", "Frequency response", 0x062c, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Frequency response” in the video recording menu", lltl)},
           {0xD0AA, new ttrrtt(0xD0AA, "MovieWindNoiseReduction", "Wind noise reduction", 0x0636, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Wind noise reduction” in the video recording menu", lltr)},
           {0xD1FB, new ttrrtt(0xD1FB, "RecordTimeCodes", "Recording time-codes", 0x0640, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Recording time codes” in the video recording menu", lttll)},
           {0xD1FC, new ttrrtt(0xD1FC, "CountUpMethod", "Count up method", 0x064a, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Count up method” in the video recording menu", lttlr)},
           {0xD1FD, new ttrrtt(0xD1FD, "TimeCodeOrigin", "Time Code Origin", 0x0654, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Time code origin” in the video recording menu", new llllltt())},
           {0xD1FE, new ttrrtt(0xD1FE, "DropFrame", "Drop Frame", 0x065e, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Drop frame” in the video recording menu", lttlt)},
           {0xD1DE, new ttrrtt(0xD1DE, "ExternalRecordingControl", "HDMI: Control external recording", 0x0668, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“External recording control (HDMI)” in the video recording menu", rlrlr)},
           {0x1D033, new ttrrtt(0x1D033, "HiResZoom", "Hi Res Zoom", 0x0672, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Hi-Res Zoom” in the video recording menu", rttrt)},
           {0x1D05B, new ttrrtt(0x1D05B, "AutoCaptureMovieSelectUserPreset", "Auto capture: User preset", 0x0677, Groups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Select user preset” for auto capture video", trttt)},
           {0xD211, new ttrrtt(0xD211, "MovieWbAutoType", "Type of White balance: Auto", 0x041a, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Type of “White balance - Auto” in the video recording menu", llrrr)},
           {0xD212, new ttrrtt(0xD212, "MovieWbTuneAuto", "Tune Auto", 0x0424, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Auto” in the video recording menu", new lllllll())},
           {0xD23C, new ttrrtt(0xD23C, "MovieWbTuneNatural", "Tune Natural", 0x042e, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Natural light auto” in the video recording menu", new lllllll())},
           {0xD216, new ttrrtt(0xD216, "MovieWbTuneSunny", "Tune Sunny", 0x0438, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Direct sunlight” in the video recording menu", new lllllll())},
           {0xD218, new ttrrtt(0xD218, "MovieWbTuneCloudy", "Tune Cloudy", 0x0442, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Cloudy” in the video recording menu", new lllllll())},
           {0xD219, new ttrrtt(0xD219, "MovieWbTuneShade", "Tune Shade", 0x044c, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Shade” in the video recording menu", new lllllll())},
           {0xD213, new ttrrtt(0xD213, "MovieWbTuneIncandescent", "Tune Incandescent", 0x0456, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Incandescent” in the video recording menu", new lllllll())},
           {0xD214, new ttrrtt(0xD214, "MovieWbFluorescentType", "Fluorescent Type", 0x0460, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Light source of “White balance - Fluorescent” in the video recording menu", llrrt)},
           {0xD215, new ttrrtt(0xD215, "MovieWbTuneFluorescent", "Tune Fluorescent", 0x046a, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Fluorescent” in the video recording menu", new lllllll())},
           {0xD21A, new ttrrtt(0xD21A, "MovieWbColorTemp", "Color Temperature", 0x0474, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the video recording menu", new tttttt())},
           {0xD21B, new ttrrtt(0xD21B, "MovieWbTuneColorTemp", "Tune Color Temperature", 0x047e, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine tuning volume of “White balance - Choose color temp.” in the video recording menu", new lllllll())},
           {0xD21C, new ttrrtt(0xD21C, "MovieWbPresetDataNo", "Preset manual", 0x0488, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "“White balance - Preset manual” in the video recording menu", llrtl)},
           {0xD223, new ttrrtt(0xD223, "MovieWbPresetDataValue1", "Preset d-1 Value", 0x04ce, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the video recording menu", new llllrll())},
           {0xD229, new ttrrtt(0xD229, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 0x050a, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-1” in the video recording menu", new lllllll())},
           {0xD21D, new ttrrtt(0xD21D, "MovieWbPresetDataComment1", "Preset d-1 Comment", 0x0492, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the video recording menu")},
           {0xD22F, new ttrrtt(0xD22F, "MovieWbPresetProtect1", "Preset d-1 Protection", 0x0546, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the video recording menu", llrtr)},
           {0xD224, new ttrrtt(0xD224, "MovieWbPresetDataValue2", "Preset d-2 Value", 0x04d8, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the video recording menu", new llllrll())},
           {0xD22A, new ttrrtt(0xD22A, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 0x0514, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-2” in the video recording menu", new lllllll())},
           {0xD21E, new ttrrtt(0xD21E, "MovieWbPresetDataComment2", "Preset d-2 Comment", 0x049c, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the video recording menu")},
           {0xD230, new ttrrtt(0xD230, "MovieWbPresetProtect2", "Preset d-2 Protection", 0x0550, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the video recording menu", llrtt)},
           {0xD225, new ttrrtt(0xD225, "MovieWbPresetDataValue3", "Preset d-3 Value", 0x04e2, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the video recording menu", new llllrll())},
           {0xD22B, new ttrrtt(0xD22B, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 0x051e, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-3” in the video recording menu", new lllllll())},
           {0xD21F, new ttrrtt(0xD21F, "MovieWbPresetDataComment3", "Preset d-3 Comment", 0x04a6, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the video recording menu")},
           {0xD231, new ttrrtt(0xD231, "MovieWbPresetProtect3", "Preset d-3 Protection", 0x055a, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the video recording menu", lltll)},
           {0xD226, new ttrrtt(0xD226, "MovieWbPresetDataValue4", "Preset d-4 Value", 0x04ec, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the video recording menu", new llllrll())},
           {0xD22C, new ttrrtt(0xD22C, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 0x0528, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-4” in the video recording menu", new lllllll())},
           {0xD220, new ttrrtt(0xD220, "MovieWbPresetDataComment4", "Preset d-4 Comment", 0x04b0, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the video recording menu")},
           {0xD232, new ttrrtt(0xD232, "MovieWbPresetProtect4", "Preset d-4 Protection", 0x0564, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the video recording menu", lltlr)},
           {0xD227, new ttrrtt(0xD227, "MovieWbPresetDataValue5", "Preset d-5 Value", 0x04f6, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the video recording menu", new llllrll())},
           {0xD22D, new ttrrtt(0xD22D, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 0x0532, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-5” in the video recording menu", new lllllll())},
           {0xD221, new ttrrtt(0xD221, "MovieWbPresetDataComment5", "Preset d-5 Comment", 0x04ba, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the video recording menu")},
           {0xD233, new ttrrtt(0xD233, "MovieWbPresetProtect5", "Preset d-5 Protection", 0x056e, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the video recording menu", lltlt)},
           {0xD228, new ttrrtt(0xD228, "MovieWbPresetDataValue6", "Preset d-6 Value", 0x0500, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the video recording menu", new llllrll())},
           {0xD22E, new ttrrtt(0xD22E, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 0x053c, Groups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine tuning volume of “White balance - Preset manual - d-6” in the video recording menu", new lllllll())},
           {0xD222, new ttrrtt(0xD222, "MovieWbPresetDataComment6", "Preset d-6 Comment", 0x04c4, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the video recording menu")},
           {0xD234, new ttrrtt(0xD234, "MovieWbPresetProtect6", "Preset d-6 Protection", 0x0578, Groups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the video recording menu", lltrl)},
           {0xD040, new ttrrtt(0xD040, "CustomSettingBank", "Custom settings bank", 0x067c, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Custom settings bank” in the custom settings menu", lrlt)},
           {0xD041, new ttrrtt(0xD041, "CustomBankNameA", "Custom Bank Name A", 0x0686, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “A” in the custom settings menu")},
           {0xD042, new ttrrtt(0xD042, "CustomBankNameB", "Custom Bank Name B", 0x0690, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “B” in the custom settings menu")},
           {0xD043, new ttrrtt(0xD043, "CustomBankNameC", "Custom Bank Name C", 0x069a, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “C” in the custom settings menu")},
           {0xD044, new ttrrtt(0xD044, "CustomBankNameD", "Custom Bank Name D", 0x06a4, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “D” in the custom settings menu")},
           {0xD048, new ttrrtt(0xD048, "DynamicAFonAFC", "Focus: AF-C priority selection", 0x06ae, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - AF-C priority selection” in the custom settings menu", lrrr)},
           {0xD049, new ttrrtt(0xD049, "DynamicAFonAFS", "Focus: AF-S priority selection", 0x06b8, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - AF-S priority selection” in the custom settings menu", lrrt)},
           {0xD046, new ttrrtt(0xD046, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 0x06c2, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus tracking with lock-on - Across” in the custom settings menu", new tttrlt())},
           {0xD047, new ttrrtt(0xD047, "AFStillLockOnMove", "Focus: Focus tracking with lock-on – Move", 0x06cc, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus tracking with lock-on - Move” in the custom settings menu")},
           {0xD08D, new ttrrtt(0xD08D, "EnableAFAreaPoint", "Focus: Number of focus points", 0x06d6, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Number of focus points” in the custom settings menu", lrtt)},
           {0xD177, new ttrrtt(0xD177, "FocusModeRestrictions", "Focus: Focus Mode Restrictions", 0x06e0, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus mode restrictions” in the custom settings menu", trrtt)},
           {0xD04F, new ttrrtt(0xD04F, "FocusAreaSelect", "Focus: Focus point wrap-around", 0x06ea, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus point wrap-around” in the custom settings menu", lrtr)},
           {0xD055, new ttrrtt(0xD055, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 0x06f4, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - ISO sensitivity step value” in the custom settings menu", ltlr)},
           {0xD056, new ttrrtt(0xD056, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 0x06fe, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - EV steps for exposure cntrl” in the custom settings menu", ltlt)},
           {0xD09F, new ttrrtt(0xD09F, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 0x0708, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Face detection on matrix metering” in the custom settings menu", lrlll)},
           {0xD059, new ttrrtt(0xD059, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 0x0712, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom settings menu", ltrr)},
           {0xD05B, new ttrrtt(0xD05B, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 0x0726, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom settings menu", new lllllrt())},
           {0xD05C, new ttrrtt(0xD05C, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 0x0730, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom settings menu", new lllllrt())},
           {0xD239, new ttrrtt(0xD239, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 0x073a, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom settings menu", new lllllrt())},
           {0xD1C6, new ttrrtt(0xD1C6, "KeepExposureWhenFNumberChanges", "Metering/exposure: Keep exposure when aperture changes", 0x0744, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Maintaining exposure when the aperture value changes” in the custom settings menu", trrlr)},
           {0xD05A, new ttrrtt(0xD05A, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 0x071c, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom settings menu", new lllllrt())},
           {0xD186, new ttrrtt(0xD186, "CSpeedHigh", "Shooting/display: Continuous Speed High", 0x074e, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous high-speed” in the custom settings menu", ltrt)},
           {0xD068, new ttrrtt(0xD068, "CspeedLow", "Shooting/display: Continuous Speed Low", 0x0758, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom settings menu", rtttl)},
           {0xD069, new ttrrtt(0xD069, "BurstMaxNumber", "Shooting/display: Burst Max Number", 0x0762, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max")},
           {0x1D025, new ttrrtt(0x1D025, "PreCapturePreReleaseBurst", "Shooting/display: Pre-capture pre-release Burst", 0x076c, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Shooting/display - C30/C120 Setting - Pre-release burst” in the custom settings menu", rtttr)},
           {0x1D026, new ttrrtt(0x1D026, "PreCapturePostReleaseBurst", "Shooting/display: Pre-capture post-release Burst", 0x0776, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Shooting/display - C30/C120 Setting - Post-release burst” in the custom settings menu", rtttt)},
           {0xD16E, new ttrrtt(0xD16E, "ExtendedShutterSpeedsManual", "Shooting/display: Extended Shutter Speeds (M)", 0x0780, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Extended Shutter Speed (M)” in the custom settings menu", rlllt)},
           {0xD06A, new ttrrtt(0xD06A, "ExposureDelay", "Shooting/display: Exposure delay mode", 0x0785, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom setting menu", new ttttlr())},
           {0xD06C, new ttrrtt(0xD06C, "NumberingMode", "Shooting/display: File number sequence", 0x078a, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom settings menu", lttt)},
           {0xD17B, new ttrrtt(0xD17B, "ViewMode", "Shooting/display: View Mode", 0x0794, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode (photo Lv)” in the custom settings menu", tlllr)},
           {0x1D036, new ttrrtt(0x1D036, "ViewModeShowEffectsOfSettings", "Shooting/display: View Mode: Show Effects Of Settings", 0x079e, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode (photo Lv) - Show effects of settings” in the custom settings menu", tlllt)},
           {0x1D007, new ttrrtt(0x1D007, "ViewModeEaseOfViewing", "Shooting/display: View Mode: Ease Of Viewing", 0x07a8, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode (photo Lv) - Ease of viewing” in the custom settings menu", tllrl)},
           {0x1D008, new ttrrtt(0x1D008, "ViewModeWhiteBalance", "Shooting/display: View Mode: White Balance", 0x07b2, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode (photo Lv) - Ease of viewing - Custom - White balance” in the custom settings menu", tllrr)},
           {0x1D009, new ttrrtt(0x1D009, "ViewModeWbColorTemp", "Shooting/display: View Mode: White Balance Color Temp", 0x07bc, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Color temperature value (K) of “Shooting/display - View mode (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu")},
           {0x1D00A, new ttrrtt(0x1D00A, "ViewModeWbTuneColorTemp", "Shooting/display: View Mode: White Balance Tune Color Temp", 0x07c6, Groups.CustomSettingMenu, tltrlt.lt, tltltl.l, "Fine adjustment value of “Shooting/display - View mode (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu", new lllllll())},
           {0x1D00B, new ttrrtt(0x1D00B, "ViewModePictureControl", "Shooting/display: View Mode: Picture Control", 0x07d0, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - View mode (photo Lv) - Ease of viewing - Custom - Picture control” in the custom settings menu", tllrt)},
           {0x1D00C, new ttrrtt(0x1D00C, "ViewModeBrightenShadow", "Shooting/display: View Mode: Brighten Shadow", 0x07da, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - View mode (photo Lv) - Ease of viewing - Custom - Shadow correction” in the custom settings menu", tlltl)},
           {0x1D00E, new ttrrtt(0x1D00E, "StarlightView", "Shooting/display: Starlight View", 0x07e4, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - Starlight view (live view photo)” in the custom settings menu", tlltr)},
           {0xD074, new ttrrtt(0xD074, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 0x07ee, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash sync speed” in the custom settings menu", rlll)},
           {0xD075, new ttrrtt(0xD075, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 0x07f8, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom settings menu", rllr)},
           {0xD118, new ttrrtt(0xD118, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 0x0802, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Exposure comp", rllt)},
           {0xD1C5, new ttrrtt(0xD1C5, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 0x080c, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom settings menu", rlltl)},
           {0xD079, new ttrrtt(0xD079, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 0x0816, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom settings menu", rlrr)},
           {0xD07A, new ttrrtt(0xD07A, "BracketingOrder", "Bracketing/flash: Bracketing order", 0x0820, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom settings menu", rlrt)},
           {0xD180, new ttrrtt(0xD180, "FlushBurstPrioritize", "Bracketing/flash: Bracketing/flash Continuous shooting when using flash", 0x082a, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Continuous shooting when using flash” in the custom settings menu", tlltt)},
           {0xD112, new ttrrtt(0xD112, "TVLockSetting", "Controls: Shutter speed lock", 0x0834, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Control lock - Shutter speed lock” in the custom settings menu", rltt)},
           {0xD113, new ttrrtt(0xD113, "AVLockSetting", "Controls: Aperture lock", 0x083e, Groups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Control lock - Aperture lock” in the custom settings menu", rrll)},
           {0x1D015, new ttrrtt(0x1D015, "FocusPointLock", "Controls: Focus Point Lock", 0x0848, Groups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Control lock - Focus point lock” in the custom settings menu", tlrll)},
           {0x1D00F, new ttrrtt(0x1D00F, "MovieTVLockSetting", "Video: Movie Shutter Speed Lock Setting", 0x0852, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Control lock - Shutter speed lock” in the custom settings menu", tlrlr)},
           {0x1D010, new ttrrtt(0x1D010, "MovieAVLockSetting", "Video: Movie Aperture Lock Setting", 0x085c, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Control lock - Aperture lock” in the custom settings menu", tlrlt)},
           {0x1D016, new ttrrtt(0x1D016, "MovieFocusPointLock", "Video: Movie Focus Point Lock", 0x0866, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - Control lock - Focus point lock” in the custom settings menu", tlrrl)},
           {0xD17C, new ttrrtt(0xD17C, "MovieAfSpeed", "Video: Movie AF Speed", 0x0870, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - AF speed” in the custom settings menu", new tttrrt())},
           {0xD17D, new ttrrtt(0xD17D, "MovieAfSpeedWhenToApply", "Video: Movie AF Speed: When To Apply", 0x087a, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - AF speed - When to apply” in the custom settings menu", rrrll)},
           {0xD17E, new ttrrtt(0xD17E, "MovieAfTrackingSensitivity", "Video: Movie AF Tracking Sensitivity", 0x0884, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - AF tracking sensitivity” in the custom settings menu", new tttrrl())},
           {0x1D01F, new ttrrtt(0x1D01F, "MovieExtendedIsoStepManual", "Video: Movie Extended ISO Step Manual", 0x0898, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Extended ISO Step (M mode)” in the custom settings menu", tlrrr)},
           {0x1D01B, new ttrrtt(0x1D01B, "MovieExtendedShutterSpeedsManual", "Video: Movie Extended Shutter Speeds Manual", 0x08a2, Groups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Extended Shutter Speed (M mode)” in the custom settings menu", tlrrt)},
           {0xD1DF, new ttrrtt(0xD1DF, "HighlightBrightness", "Video: Video Zebra Pattern Brightness detection range", 0x088e, Groups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - Zebra Pattern - Brightness detection range” in the custom settings menu")},
           {0xD101, new ttrrtt(0xD101, "ExternalDC-IN", "External DC-IN", 0x0938, Groups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", rtll)},
           {0xD0C0, new ttrrtt(0xD0C0, "EnableBracketing", "Enable Bracketing", 0x0a64, Groups.Bracketing, tltrlt.l, tltltl.t, "Status of bracketing", tlrl)},
           {0xD0C1, new ttrrtt(0xD0C1, "AEBracketingStep", "Auto Exposure Bracketing Step", 0x0a6e, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range of AE bracketing", tlrr)},
           {0xD0C2, new ttrrtt(0xD0C2, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 0x0A78, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", tlrt)},
           {0xD0C3, new ttrrtt(0xD0C3, "AEBracketingCount", "Auto Exposure Bracketing Count", 0x0A82, Groups.Bracketing, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing")},
           {0xD0C4, new ttrrtt(0xD0C4, "WBBracketingStep", "White Balance Bracketing Step", 0x0a8c, Groups.Bracketing, tltrlt.l, tltltl.t, "Step range for WB bracketing", tltl)},
           {0xD0C5, new ttrrtt(0xD0C5, "WBBracketingPattern", "White Balance Bracketing Pattern", 0x0A96, Groups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", tltr)},
           {0xD0C6, new ttrrtt(0xD0C6, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 0x0AA0, Groups.Bracketing, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", tltt)},
           {0xD0C7, new ttrrtt(0xD0C7, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 0x0AAA, Groups.Bracketing, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", trll)},
           {0xD120, new ttrrtt(0xD120, "ExternalSpeedLightExist", "External Flash Mounted", 0x0ab4, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", trlr)},
           {0xD122, new ttrrtt(0xD122, "ExternalSpeedLightSort", "External Flash Communications Status", 0x0ABE, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", trlt)},
           {0xD121, new ttrrtt(0xD121, "ExternalSpeedLightStatus", "External Flash Charge Status", 0x0AC8, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", trrl)},
           {0xD125, new ttrrtt(0xD125, "NewExternalSpeedLightMode", "External Flash Mode", 0x0AD2, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", trrr)},
           {0xD124, new ttrrtt(0xD124, "FlashCompensation", "Flash Compensation", 0x0adc, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV")},
           {0xD12D, new ttrrtt(0xD12D, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 0x0Ae6, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash", lrlrr)},
           {0xD1E2, new ttrrtt(0xD1E2, "SBWirelessMode", "External Flash Wireless Mode", 0x0Af0, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Wireless setting of the external flash", lrlrt)},
           {0xD1E3, new ttrrtt(0xD1E3, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 0x0Afa, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Flash mode of the external multiple flash", lrltl)},
           {0xD1E4, new ttrrtt(0xD1E4, "SBUsableGroup", "External Flash Available Group", 0x0B04, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Available group of the external flash", lrltr)},
           {0xD1E5, new ttrrtt(0xD1E5, "WirelessCLSEntryMode", "Remote (WR) setting - Link mode", 0x0b0e, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Setting of “Remote (WR) setting - Link mode” in the setup menu", lrltt)},
           {0xD1E6, new ttrrtt(0xD1E6, "SBPINCode", "Remote (WR) setting: Pin Code", 0x0B18, Groups.ExternalFlash, tltrlt.ll, tltltl.t, "PIN code of “Remote (WR) setting - Link mode” in the setup menu")},
           {0xD1E7, new ttrrtt(0xD1E7, "RadioMultipleFlashChannel", "Radio Multiple Flash Channel", 0x0b22, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Communication channel of the wireless remote controller", lrrll)},
           {0xD1E8, new ttrrtt(0xD1E8, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 0x0b2c, Groups.ExternalFlash, tltrlt.l, tltltl.t, "Channel of the optical communication to the external flash")},
           {0xD1E9, new ttrrtt(0xD1E9, "FlashRangeDisplay", "Flash Range Display", 0x0B36, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Unit of distance for the setting of the external flash", lrrlr)},
           {0xD1EA, new ttrrtt(0xD1EA, "AllTestFiringDisable", "All Test Firing Disable", 0x0B40, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Disabled state for the all test firing of the external flash", lrrlt)},
           {0xD1EC, new ttrrtt(0xD1EC, "SBSettingMemberLock", "External Flash Lock State", 0x0B4A, Groups.ExternalFlash, tltrlt.l, tltltl.l, "Lock state of the dials and the buttons on the external flash", lrrrl)},
           {0xD1ED, new ttrrtt(0xD1ED, "SBIntegrationFlashReady", "External Flash Ready State", 0x0B54, Groups.ExternalFlash, tltrlt.l, tltltl.r, "Information about the ready state of the external flash displayed in the flash info of the INFO display", lrrrr)},
           {0xD09C, new ttrrtt(0xD09C, "RetractableLensWarning", "Retractable Lens Warning", 0x0bae, Groups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", trtl)},
           {0xD10C, new ttrrtt(0xD10C, "USBSpeed", "USB Speed", 0x0bb8, Groups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB", rlrtr)},
           {0xD12E, new ttrrtt(0xD12E, "ConnectionPath", "Connection Path", 0x0bc2, Groups.USB, tltrlt.r, tltltl.r, "Connection path for PTP communication", rlrtt)},
           {0xD1BD, new ttrrtt(0xD1BD, "LiveViewZoomArea", "Live view zoom area", 0x0BFE, Groups.LiveView, tltrlt.l, tltltl.t, "Zoom-area of the live view image", rltrr)},
           {0xD1A6, new ttrrtt(0xD1A6, "LiveViewSelector", "Live view selector", 0x0C12, Groups.LiveView, tltrlt.l, tltltl.t, "State of live view mode", ttlr)},
           {0xD1B8, new ttrrtt(0xD1B8, "CameraLiveViewStatus", "Camera Live View Status", 0x0Bcc, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view in the camera", rltll)},
           {0xD1A2, new ttrrtt(0xD1A2, "RemoteLiveViewStatus", "Remote Live View Status", 0x0Bd6, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the remote live view", rltlr)},
           {0xD1BB, new ttrrtt(0xD1BB, "LiveViewImageStatus", "Live View Image Status", 0x0Be0, Groups.LiveView, tltrlt.r, tltltl.r, "Status of the live view image acquired by the GetLiveViewImage command", rltlt)},
           {0xD1AC, new ttrrtt(0xD1AC, "LiveViewImageSize", "Live View Image Size", 0x0Bea, Groups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViewImage command", ttrl)},
           {0xD1BC, new ttrrtt(0xD1BC, "LiveViewImageCompression", "Live View Image Compression", 0x0Bf4, Groups.LiveView, tltrlt.r, tltltl.l, "Quality of the live view image acquired by the GetLiveViewImage command", rltrl)},
           {0xD1A4, new ttrrtt(0xD1A4, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 0x0C08, Groups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition")},
           {0xD237, new ttrrtt(0xD237, "MovieActivePicCtrlItem", "Picture Control", 0x0c44, Groups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Picture control item whose setting is currently valid in the video recording menu", lrrtl)},
           {0xD406, new ttrrtt(0xD406, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 0x0c4e, Groups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session")},
           {0xD407, new ttrrtt(0xD407, "PerceivedDeviceType", "Perceived Device Type", 0x0C58, Groups.MTP, tltrlt.r, tltltl.r, "Type of the device")},
           {0xD303, new ttrrtt(0xD303, "UseDeviceStageFlag", "Use Device Stage Flag", 0x0C62, Groups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0")},
           {0xDC01, new ttrrtt(0xDC01, "StorageID", "Storage ID", 0x0C6c, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", tttr)},
           {0xDC02, new ttrrtt(0xDC02, "ObjectFormat", "Object Format", 0x0C76, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", tttt)},
           {0xDC03, new ttrrtt(0xDC03, "ProtectionStatus", "Protection Status", 0x0C80, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", lllll)},
           {0xDC04, new ttrrtt(0xDC04, "ObjectSize", "Object Size", 0x0C8a, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes")},
           {0xDC07, new ttrrtt(0xDC07, "ObjectFilename", "Object Filename", 0x0C94, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object")},
           {0xDC08, new ttrrtt(0xDC08, "DateCreated", "Date Created", 0x0C9e, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation")},
           {0xDC09, new ttrrtt(0xDC09, "DateModified", "Date Modified", 0x0CA8, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update")},
           {0xDC0B, new ttrrtt(0xDC0B, "ParentObject", "Parent Object", 0x0CB2, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object")},
           {0xDC0D, new ttrrtt(0xDC0D, "Hidden", "Hidden", 0x0CBC, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", llllr)},
           {0xDC41, new ttrrtt(0xDC41, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 0x0CC6, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)")},
           {0xDC44, new ttrrtt(0xDC44, "Name", "Name", 0x0CD0, Groups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object")},
           {0xDC81, new ttrrtt(0xDC81, "RepresentativeSampleFormat", "Representative Sample Format", 0x0CDA, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image")},
           {0xDC82, new ttrrtt(0xDC82, "RepresentativeSampleSize", "Representative Sample Size", 0x0CE4, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes")},
           {0xDC83, new ttrrtt(0xDC83, "RepresentativeSampleHeight", "Representative Sample Height", 0x0CEE, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels")},
           {0xDC84, new ttrrtt(0xDC84, "RepresentativeSampleWidth", "Representative Sample Width", 0x0CF8, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels")},
           {0xDC86, new ttrrtt(0xDC86, "RepresentativeSampleData", "Representative Sample Data", 0x0D02, Groups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data")},
           {0xDC87, new ttrrtt(0xDC87, "Width", "Width", 0x0D0C, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels")},
           {0xDC88, new ttrrtt(0xDC88, "Height", "Height", 0x0d16, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels")},
           {0xDC8A, new ttrrtt(0xDC8A, "Rating", "Rating", 0X0D20, Groups.ImageInformation, tltrlt.rt, tltltl.l, "This indicates the rating of the object")},
           {0xDCD3, new ttrrtt(0xDCD3, "ImageBitDepth", "Image Bit Depth", 0x0D2A, Groups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", llllt)},
           {0xDC89, new ttrrtt(0xDC89, "Duration", "Duration", 0x0D34, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec")},
           {0xDE93, new ttrrtt(0xDE93, "SampleRate", "Sample Rate", 0x0D3E, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", lllrl)},
           {0xDE94, new ttrrtt(0xDE94, "NumberOfChannels", "Number Of Channels", 0x0D48, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", lllrr)},
           {0xDE97, new ttrrtt(0xDE97, "ScanType", "Scan Type", 0x0D52, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", lllrt)},
           {0xDE9A, new ttrrtt(0xDE9A, "AudioBitRate", "Audio Bit Rate", 0x0D5C, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object")},
           {0xDE9B, new ttrrtt(0xDE9B, "VideoFourCCCode", "Video FourCC Code", 0x0D66, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", llltl)},
           {0xDE9C, new ttrrtt(0xDE9C, "VideoBitRate", "Video Bit Rate", 0x0D70, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of bits of the object processed per sec")},
           {0xDE9D, new ttrrtt(0xDE9D, "FramesPerThousandSeconds", "Frames per thousand seconds", 0x0d7a, Groups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the frame rate of the object")}};
    }
}
