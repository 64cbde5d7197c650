/*
 * Supplies a base class with one fixed catalogue of camera properties, each keyed by a 32-bit
 * property code and paired with display text and a way to present its value. Most of the file is
 * static lookup tables that turn a raw number, or in two cases a size string, into a readable
 * label. The Properties table at the end binds each code to a ttrrtt entry carrying one of those
 * tables, a new instance of another type, or nothing. Static field initializers run in source
 * order, so every table exists before Properties reads it. The constructor gives Properties and a
 * fixed string literal to ttrtll, so all instances share the same static data.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO
{
	/// <summary>
	/// Declares no members beyond the constructor; all the data it supplies lives in private static
	/// tables. Within this class those tables are referenced only from Properties, so a table that
	/// no Properties entry names has no effect on what ttrtll receives.
	/// </summary>
	class tttllt : ttrtll
	{
		#region[mdos.r]
		/// <summary>
		/// Keys here are strings of the form width x height rather than numbers, so a lookup
		/// matches only when the caller builds exactly the same text, with a lowercase x and no
		/// spaces; a boxed integer never matches. The figure after the semicolon is width times
		/// height in millions, rounded to one place: 8256 × 5504 = 45,441,024, shown as 45.4 M, and
		/// 5408 × 3600 = 19,468,800, shown as 19.5 M. Being readonly only stops the field being
		/// reassigned; the dictionary's contents can still be changed.
		/// </summary>
		static readonly Dictionary<object, string> ImageSizes = new Dictionary<object, string>() {
			{"8256x5504","Size L (FX, 8256x5504; 45.4 M)"},
			{"5408x3600","Size L (DX, 5408x3600; 19.5 M)"},
			{"6880x5504","Size L (5:4, 6880x5504; 37.9 M)"},
			{"5504x5504","Size L (1:1, 5504x5504; 30.3 M)"},
			{"8256x4640","Size L (16:9, 8256x4640; 38.3 M)"},
			{"6192x4128","Size M (FX, 6192x4128; 25.6 M)"},
			{"4048x2696","Size M (DX, 4048x2696; 10.9 M)"},
			{"5152x4120","Size M (5:4, 5152x4120; 21.2 M)"},
			{"4128x4128","Size M (1:1, 4128x4128; 17.0 M)"},
			{"6192x3480","Size M (16:9, 6192x3480; 21.5 M)"},
			{"4128x2752","Size S (FX, 4128x2752; 11.4 M)"},
			{"2704x1800","Size S (DX, 2704x1800; 4.9 M)"},
			{"3440x2752","Size S (5:4, 3440x2752; 9.5 M)"},
			{"2752x2752","Size S (1:1, 2752x2752; 7.6 M)"},
			{"4128x2320","Size S (16:9, 4128x2320; 9.6 M)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Each RAW+JPEG key is the matching JPEG-only key plus 8: BASIC at 0 becomes 8 and FINE★
		/// at 5 becomes 13. Key 6 has no entry, and 7 stands for RAW alone. Keys are boxed int, and
		/// Dictionary&lt;object, string&gt; uses default equality, so a lookup with a boxed byte,
		/// ushort or uint of the same number does not find the entry.
		/// </summary>
		static readonly Dictionary<object, string> CompressionSettings = new Dictionary<object, string>() {
			{0,"JPEG (BASIC)"},
			{1,"JPEG (BASIC★)"},
			{2,"JPEG (NORMAL)"},
			{3,"JPEG (NORMAL★)"},
			{4,"JPEG (FINE)"},
			{5,"JPEG (FINE★)"},
			{7,"RAW"},
			{8,"RAW+JPEG (BASIC)"},
			{9,"RAW+JPEG (BASIC★)"},
			{10,"RAW+JPEG (NORMAL)"},
			{11,"RAW+JPEG (NORMAL★)"},
			{12,"RAW+JPEG (FINE)"},
			{13,"RAW+JPEG (FINE★)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Keys split into small values 2 to 7 and a run from 32784 to 32790 that leaves out 32788
		/// and 32789. An unlisted value simply has no entry. MovieWhiteBalances reuses most of
		/// these keys but drops Flash at 7 and fills 32789, so the two tables cannot be swapped
		/// without changing labels.
		/// </summary>
		static readonly Dictionary<object, string> WhiteBalances = new Dictionary<object, string>() {
			{2,"Auto"},
			{4,"Sunny"},
			{5,"Fluorescent"},
			{6,"Incandescent"},
			{7,"Flash"},
			{32784,"Cloudy"},
			{32785,"Shade"},
			{32786,"Choose color temp."},
			{32787,"Preset manual"},
			{32790,"Natural light auto"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Only four focus values have labels, and three of them sit in the 32784 range.
		/// StillFocusModes and MovieFocusModes number their modes 0, 1, 2 and 4 instead, so one
		/// focus mode carries a different key depending on which property reported it.
		/// </summary>
		static readonly Dictionary<object, string> FocusModes = new Dictionary<object, string>() {
			{1,"Manual focus (MF)"},
			{32784,"Single AF(AF-S)"},
			{32785,"Continuous AF(AF-C)"},
			{32787,"Full time AF(AF-F)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Spot metering at key 4 appears here but not in MovieMeteringModes, which otherwise has
		/// the same keys and labels. A spot value looked up in the movie table therefore finds no
		/// entry.
		/// </summary>
		static readonly Dictionary<object, string> MeteringModes = new Dictionary<object, string>() {
			{2,"Center-weighted metering"},
			{3,"Matrix metering"},
			{4,"Spot metering"},
			{32784,"Highlight-weighted metering"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Flash off and red-eye reduction use the low keys 2 and 4, and the remaining modes fill
		/// 32784 to 32787. Each slow-shutter or rear-curtain combination is its own key, so no
		/// arithmetic on a normal-flash key produces its slow-shutter variant.
		/// </summary>
		static readonly Dictionary<object, string> FlashModes = new Dictionary<object, string>() {
			{2,"Flash off"},
			{4,"Red-eye reduction flash"},
			{32784,"Normal flash"},
			{32785,"Normal flash + slow shutter"},
			{32786,"Rear curtain flash"},
			{32787,"Red-eye reduction + slow shutter"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The letter in brackets at the start of each label is part of the text, not something
		/// added at lookup. U1 to U3 sit on the consecutive keys 32848 to 32850. UserModes uses an
		/// unrelated numbering, 19 to 23, for P, S, A, M and AUTO, so a value from one property
		/// cannot be labelled with the other table.
		/// </summary>
		static readonly Dictionary<object, string> ExposureProgramModes = new Dictionary<object, string>() {
			{1,"[M] Manual"},
			{2,"[P] Program auto"},
			{3,"[A] Aperture priority auto"},
			{4,"[S] Shutter priority auto"},
			{32784,"[Auto mode] AUTO"},
			{32848,"[User mode] U1"},
			{32849,"[User mode] U2"},
			{32850,"[User mode] U3"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// In the normal range the key is the ISO number itself, from 64 up to 25600, so key and
		/// label show the same digits. Below 64 the keys 32 to 50 read Lo 1.0 down to Lo 0.3. Above
		/// 25600 the keys 32000 to 51200 read Hi 0.3 up to Hi 1.0; for example 36000 gives Hi 0.5.
		/// ExtendedIsoSensitivities is the same list with one more entry for 102400.
		/// </summary>
		static readonly Dictionary<object, string> IsoSensitivities = new Dictionary<object, string>() {
			{32,"Lo 1.0"},
			{40,"Lo 0.7"},
			{45,"Lo 0.5"},
			{50,"Lo 0.3"},
			{64,"64"},
			{72,"72"},
			{80,"80"},
			{100,"100"},
			{125,"125"},
			{140,"140"},
			{160,"160"},
			{200,"200"},
			{250,"250"},
			{280,"280"},
			{320,"320"},
			{400,"400"},
			{500,"500"},
			{560,"560"},
			{640,"640"},
			{800,"800"},
			{1000,"1000"},
			{1100,"1100"},
			{1250,"1250"},
			{1600,"1600"},
			{2000,"2000"},
			{2200,"2200"},
			{2500,"2500"},
			{3200,"3200"},
			{4000,"4000"},
			{4500,"4500"},
			{5000,"5000"},
			{6400,"6400"},
			{8000,"8000"},
			{9000,"9000"},
			{10000,"10000"},
			{12800,"12800"},
			{16000,"16000"},
			{18000,"18000"},
			{20000,"20000"},
			{25600,"25600"},
			{32000,"Hi 0.3"},
			{36000,"Hi 0.5"},
			{40000,"Hi 0.7"},
			{51200,"Hi 1.0"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Keys are thousandths of an EV. Thirds are written 333 and 666, and the label rounds to
		/// one decimal: 1666 shows as +1.7 EV and -333 as -0.3 EV. The entries run from +5000 to
		/// -5000 in third and half steps, so an off-grid value such as 1667 or 250 has no entry.
		/// MovieExposureBiasCompensations uses the same scale but stops at ±3000.
		/// </summary>
		static readonly Dictionary<object, string> ExposureBiasCompensations = new Dictionary<object, string>() {
			{5000,"+5.0 EV"},
			{4666,"+4.7 EV"},
			{4500,"+4.5 EV"},
			{4333,"+4.3 EV"},
			{4000,"+4.0 EV"},
			{3666,"+3.7 EV"},
			{3500,"+3.5 EV"},
			{3333,"+3.3 EV"},
			{3000,"+3.0 EV"},
			{2666,"+2.7 EV"},
			{2500,"+2.5 EV"},
			{2333,"+2.3 EV"},
			{2000,"+2.0 EV"},
			{1666,"+1.7 EV"},
			{1500,"+1.5 EV"},
			{1333,"+1.3 EV"},
			{1000,"+1.0 EV"},
			{666,"+0.7 EV"},
			{500,"+0.5 EV"},
			{333,"+0.3 EV"},
			{0,"0.0 EV"},
			{-333,"-0.3 EV"},
			{-500,"-0.5 EV"},
			{-666,"-0.7 EV"},
			{-1000,"-1.0 EV"},
			{-1333,"-1.3 EV"},
			{-1500,"-1.5 EV"},
			{-1666,"-1.7 EV"},
			{-2000,"-2.0 EV"},
			{-2333,"-2.3 EV"},
			{-2500,"-2.5 EV"},
			{-2666,"-2.7 EV"},
			{-3000,"-3.0 EV"},
			{-3333,"-3.3 EV"},
			{-3500,"-3.5 EV"},
			{-3666,"-3.7 EV"},
			{-4000,"-4.0 EV"},
			{-4333,"-4.3 EV"},
			{-4500,"-4.5 EV"},
			{-4666,"-4.7 EV"},
			{-5000,"-5.0 EV"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Keys 1 and 2 are also the only two entries of StillCaptureModesSaveFrame. Continuous
		/// low-speed, self-timer and the extension mode use 32784, 32785 and 32793, leaving the
		/// keys in between without labels.
		/// </summary>
		static readonly Dictionary<object, string> StillCaptureModes = new Dictionary<object, string>() {
			{1,"Single-frame shooting"},
			{2,"Continuous high-speed shooting"},
			{32784,"Continuous low-speed shooting"},
			{32785,"Self-timer"},
			{32793,"Continuous high-speed shooting (Extension)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key is the slot number and maps straight to its label; 0 has no entry.
		/// MovieRecordDestinations holds the same two pairs as a separate instance for the movie
		/// destination property.
		/// </summary>
		static readonly Dictionary<object, string> PrimarySlots = new Dictionary<object, string>() {
			{1,"Slot 1"},
			{2,"Slot 2"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Numbering starts at 1, so a zero value finds nothing here. Key 3 is a choice of its own,
		/// RAW to the primary slot and JPEG to the secondary, not Overflow and Backup combined.
		/// </summary>
		static readonly Dictionary<object, string> SecondarySlotFunctions = new Dictionary<object, string>() {
			{1,"Overflow"},
			{2,"Backup"},
			{3,"RAW primary - JPEG secondary"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Key 1 is unused, so FX is 0 and DX is 2. MovieImageAreas uses the same 0 and 2 and
		/// nothing else. The ratio names 5:4, 1:1 and 16:9 are the same text that appears inside
		/// the ImageSizes labels.
		/// </summary>
		static readonly Dictionary<object, string> ImageAreas = new Dictionary<object, string>() {
			{0,"FX"},
			{2,"DX"},
			{3,"5:4"},
			{4,"1:1"},
			{5,"16:9"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Lossless compressed is 0, so a zero value is a real setting here and not a sign that
		/// nothing was set. Keys 1 and 2 cover compressed and uncompressed RAW.
		/// </summary>
		static readonly Dictionary<object, string> RawCompressionTypes = new Dictionary<object, string>() {
			{0,"Lossless compressed"},
			{1,"Compressed"},
			{2,"Uncompressed RAW"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key is the bit count itself. ImageBitDepths uses the same 12 and 14, adds 24, and
		/// writes the labels without a hyphen, so the same depth reads slightly differently
		/// depending on which table is used.
		/// </summary>
		static readonly Dictionary<object, string> RawBitDepths = new Dictionary<object, string>() {
			{12,"12-bit"},
			{14,"14-bit"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Keys and labels match IsoSensitivities entry for entry, with 102400 added as Hi 2.0.
		/// ExposureIndexEx uses this table while ExposureIndex uses the shorter one, so only the
		/// extended property can label Hi 2.0.
		/// </summary>
		static readonly Dictionary<object, string> ExtendedIsoSensitivities = new Dictionary<object, string>() {
			{32,"Lo 1.0"},
			{40,"Lo 0.7"},
			{45,"Lo 0.5"},
			{50,"Lo 0.3"},
			{64,"64"},
			{72,"72"},
			{80,"80"},
			{100,"100"},
			{125,"125"},
			{140,"140"},
			{160,"160"},
			{200,"200"},
			{250,"250"},
			{280,"280"},
			{320,"320"},
			{400,"400"},
			{500,"500"},
			{560,"560"},
			{640,"640"},
			{800,"800"},
			{1000,"1000"},
			{1100,"1100"},
			{1250,"1250"},
			{1600,"1600"},
			{2000,"2000"},
			{2200,"2200"},
			{2500,"2500"},
			{3200,"3200"},
			{4000,"4000"},
			{4500,"4500"},
			{5000,"5000"},
			{6400,"6400"},
			{8000,"8000"},
			{9000,"9000"},
			{10000,"10000"},
			{12800,"12800"},
			{16000,"16000"},
			{18000,"18000"},
			{20000,"20000"},
			{25600,"25600"},
			{32000,"Hi 0.3"},
			{36000,"Hi 0.5"},
			{40000,"Hi 0.7"},
			{51200,"Hi 1.0"},
			{102400,"Hi 2.0"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Polarity here is 0 for On and 1 for Off, the reverse of IsoAutoControlStates just below.
		/// Pairing this table with the other property, or the other way round, would invert every
		/// label.
		/// </summary>
		static readonly Dictionary<object, string> IsoAutoSettings = new Dictionary<object, string>() {
			{0,"On"},
			{1,"Off"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Uses 0 for Off and 1 for On, the usual polarity in this file's two-state tables.
		/// Properties pairs it with ISOAutoControl, while ISOAutoSetting uses the inverted table
		/// above.
		/// </summary>
		static readonly Dictionary<object, string> IsoAutoControlStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Starts at 100 rather than 64, so the low values and the Lo range are not offered as
		/// upper limits here. The list ends with 102400 as Hi 2.0. FlashIsoAutoHighLimits repeats
		/// these entries and adds one extra key. MovieIsoAutoHighLimits starts higher, at 200.
		/// </summary>
		static readonly Dictionary<object, string> IsoAutoHighLimits = new Dictionary<object, string>() {
			{100,"100"},
			{125,"125"},
			{140,"140"},
			{160,"160"},
			{200,"200"},
			{250,"250"},
			{280,"280"},
			{320,"320"},
			{400,"400"},
			{500,"500"},
			{560,"560"},
			{640,"640"},
			{800,"800"},
			{1000,"1000"},
			{1100,"1100"},
			{1250,"1250"},
			{1600,"1600"},
			{2000,"2000"},
			{2200,"2200"},
			{2500,"2500"},
			{3200,"3200"},
			{4000,"4000"},
			{4500,"4500"},
			{5000,"5000"},
			{6400,"6400"},
			{8000,"8000"},
			{9000,"9000"},
			{10000,"10000"},
			{12800,"12800"},
			{16000,"16000"},
			{18000,"18000"},
			{20000,"20000"},
			{25600,"25600"},
			{32000,"Hi 0.3"},
			{36000,"Hi 0.5"},
			{40000,"Hi 0.7"},
			{51200,"Hi 1.0"},
			{102400,"Hi 2.0"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Each key packs a fraction: the high 16 bits hold the numerator and the low 16 bits the
		/// denominator. 1/4000 is 1 × 65536 + 4000 = 69536, 30 sec. is 30 × 65536 + 1 = 1966081,
		/// and 1/2.5 is stored as 10/25, giving 10 × 65536 + 25 = 655385. The final literal
		/// 0xFFFFFFFF does not fit in int, so it is a boxed uint while every other key is a boxed
		/// int; Auto is found only by a uint lookup.
		/// </summary>
		static readonly Dictionary<object, string> IsoAutoShutterTimes = new Dictionary<object, string>() {
			{69536,"1/4000 sec."},
			{68736,"1/3200 sec."},
			{68036,"1/2500 sec."},
			{67536,"1/2000 sec."},
			{67136,"1/1600 sec."},
			{66786,"1/1250 sec."},
			{66536,"1/1000 sec."},
			{66336,"1/800 sec."},
			{66176,"1/640 sec."},
			{66036,"1/500 sec."},
			{65936,"1/400 sec."},
			{65856,"1/320 sec."},
			{65786,"1/250 sec."},
			{65736,"1/200 sec."},
			{65696,"1/160 sec."},
			{65661,"1/125 sec."},
			{65636,"1/100 sec."},
			{65616,"1/80 sec."},
			{65596,"1/60 sec."},
			{65586,"1/50 sec."},
			{65576,"1/40 sec."},
			{65566,"1/30 sec."},
			{65561,"1/25 sec."},
			{65556,"1/20 sec."},
			{65551,"1/15 sec."},
			{65549,"1/13 sec."},
			{65546,"1/10 sec."},
			{65544,"1/8 sec."},
			{65542,"1/6 sec."},
			{65541,"1/5 sec."},
			{65540,"1/4 sec."},
			{65539,"1/3 sec."},
			{655385,"1/2.5 sec."},
			{65538,"1/2 sec."},
			{655376,"1/1.6 sec."},
			{655373,"1/1.3 sec."},
			{65537,"1 sec."},
			{851978,"1.3 sec."},
			{1048586,"1.6 sec."},
			{131073,"2 sec."},
			{1638410,"2.5 sec."},
			{196609,"3 sec."},
			{262145,"4 sec."},
			{327681,"5 sec."},
			{393217,"6 sec."},
			{524289,"8 sec."},
			{655361,"10 sec."},
			{851969,"13 sec."},
			{983041,"15 sec."},
			{1310721,"20 sec."},
			{1638401,"25 sec."},
			{1966081,"30 sec."},
			{0xFFFFFFFF,"Auto"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Three auto white balance variants numbered from 0. MovieWbAutoTypes holds identical
		/// pairs but is a separate dictionary, so an edit to one does not reach the other.
		/// </summary>
		static readonly Dictionary<object, string> WbAutoTypes = new Dictionary<object, string>() {
			{0,"Keep overall atmosphere"},
			{1,"Keep warm lighting colors"},
			{2,"Keep white"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Seven light sources numbered 0 to 6 in the order listed. MovieWbFluorescentTypes
		/// duplicates this list for the movie menu, and both must be edited if a source is added.
		/// </summary>
		static readonly Dictionary<object, string> WbFluorescentTypes = new Dictionary<object, string>() {
			{0,"Sodium lamp mixed light"},
			{1,"Cool white fluorescent lamp"},
			{2,"Warm white fluorescent lamp"},
			{3,"White fluorescent lamp"},
			{4,"Day white fluorescent lamp"},
			{5,"Daylight fluorescent lamp"},
			{6,"High color-temperature mercury lamp"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Key n maps to preset d-n for n from 1 to 6, and 0 has no entry. The six numbers line up
		/// with the six WbPresetProtect tables and the six groups of preset value, fine-tune,
		/// comment and protection entries in Properties.
		/// </summary>
		static readonly Dictionary<object, string> WbPresetNumbers = new Dictionary<object, string>() {
			{1,"d-1"},
			{2,"d-2"},
			{3,"d-3"},
			{4,"d-4"},
			{5,"d-5"},
			{6,"d-6"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Off/On table used only by the d-1 protection entry in Properties. The five tables after
		/// it hold the same pairs, one per preset, each a separate Dictionary instance.
		/// </summary>
		static readonly Dictionary<object, string> WbPresetProtect1States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Copy of the protection states for preset d-2, with the same 0 Off and 1 On mapping,
		/// referenced only by WbPresetProtect2.
		/// </summary>
		static readonly Dictionary<object, string> WbPresetProtect2States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Copy of the protection states for preset d-3, referenced only by WbPresetProtect3;
		/// editing it changes no other preset.
		/// </summary>
		static readonly Dictionary<object, string> WbPresetProtect3States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Copy of the protection states for preset d-4, referenced only by WbPresetProtect4, with
		/// the usual 0 Off and 1 On polarity.
		/// </summary>
		static readonly Dictionary<object, string> WbPresetProtect4States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Copy of the protection states for preset d-5, referenced only by WbPresetProtect5 in
		/// Properties.
		/// </summary>
		static readonly Dictionary<object, string> WbPresetProtect5States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Copy of the protection states for preset d-6, the last of the six, referenced only by
		/// WbPresetProtect6.
		/// </summary>
		static readonly Dictionary<object, string> WbPresetProtect6States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Only two colour spaces have keys, 0 for sRGB and 1 for Adobe RGB; any other value finds
		/// no entry.
		/// </summary>
		static readonly Dictionary<object, string> ColorSpaces = new Dictionary<object, string>() {
			{0,"sRGB"},
			{1,"Adobe RGB"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Key 1 is unused, so the levels are 0 and then 2 to 5. Auto is 65535, stored as an
		/// ordinary int key, so it is found by a boxed int 65535 and not by -1 or a boxed ushort.
		/// MovieActiveDLightingLevels has no 65535 and adds 100 to follow the photo setting.
		/// </summary>
		static readonly Dictionary<object, string> ActiveDLightingLevels = new Dictionary<object, string>() {
			{0,"Off"},
			{2,"Low"},
			{3,"Normal"},
			{4,"High"},
			{5,"Extra high"},
			{65535,"Auto"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the Long exposure NR entry, with 0 as Off and 1 as On.
		/// </summary>
		static readonly Dictionary<object, string> LongExposureNrStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Uses the 0, 2, 3, 4 scale shared with VignetteControlLevels and MovieHighIsoNrLevels,
		/// with 1 left without a label.
		/// </summary>
		static readonly Dictionary<object, string> HighIsoNrLevels = new Dictionary<object, string>() {
			{0,"Off"},
			{2,"Low"},
			{3,"Normal"},
			{4,"High"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Key 1 has no entry, as in the noise-reduction scale. MovieVignetteControlLevels repeats
		/// these pairs and adds 100 for following the photo settings.
		/// </summary>
		static readonly Dictionary<object, string> VignetteControlLevels = new Dictionary<object, string>() {
			{0,"Off"},
			{2,"Low"},
			{3,"Normal"},
			{4,"High"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the photo Diffraction compensation entry; the movie entry uses its
		/// own copy, MovieDiffractionCompensationStates.
		/// </summary>
		static readonly Dictionary<object, string> DiffractionCompensationStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the photo Auto distortion control entry; MovieAutoDistortionStates
		/// is a separate copy for the movie entry.
		/// </summary>
		static readonly Dictionary<object, string> AutoDistortionStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Off/On for photo flicker reduction. The movie flicker entry, DecreaseFlicker, uses
		/// FlickerFrequencies instead, where 0 means 50 Hz rather than Off.
		/// </summary>
		static readonly Dictionary<object, string> FlickerReductionStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Keys count sixths of an EV, as the matching Properties description says, and may be
		/// negative: -16 / 6 ≈ -2.67 shows as -2.7EV and 3 / 6 = 0.5 as 0.5EV. Only steps from -18
		/// (-3.0EV) up to +6 (+1.0EV) are listed, so values off the third and half grid, such as 1
		/// or 5, find no entry.
		/// </summary>
		static readonly Dictionary<object, string> InternalFlashCompensations = new Dictionary<object, string>() {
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
			{6,"1.0EV"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Uses 0, 1 and 4, leaving 2 and 3 without labels. MovieFocusModes puts AF-F at 2, so a 2
		/// looked up here finds nothing.
		/// </summary>
		static readonly Dictionary<object, string> StillFocusModes = new Dictionary<object, string>() {
			{0,"AF-S"},
			{1,"AF-C"},
			{4,"MF"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Dynamic AF at 2 is the only low key; the rest sit between 32784 and 32801 with gaps.
		/// Dynamic AF and Pinpoint at 32791 exist only in this table, while MovieAfAreaModes keeps
		/// the other keys and adds "mode" to the first two labels.
		/// </summary>
		static readonly Dictionary<object, string> StillAfAreaModes = new Dictionary<object, string>() {
			{2,"Dynamic AF"},
			{32784,"Single-point AF"},
			{32785,"Auto-area AF"},
			{32791,"Pinpoint AF"},
			{32792,"Wide-area AF (S)"},
			{32793,"Wide-area AF (L)"},
			{32794,"Wide-area AF (L - Person)"},
			{32795,"Wide-area AF (L - Animal)"},
			{32800,"Auto-area AF (Person)"},
			{32801,"Auto-area AF (Animal)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Three stabilisation settings numbered 0 to 2. MovieVibrationReductionModes keeps these
		/// and adds 100 for following the photo setting.
		/// </summary>
		static readonly Dictionary<object, string> VibrationReductionModes = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"Normal"},
			{2,"Sports"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Five exclusive bracketing sets numbered 0 to 4, used by the BracketingType entry in the
		/// photo shooting menu group.
		/// </summary>
		static readonly Dictionary<object, string> BracketingTypes = new Dictionary<object, string>() {
			{0,"AE & flash"},
			{1,"AE only"},
			{2,"Flash only"},
			{3,"WB bracketing"},
			{4,"ADL bracketing"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 257 is 256 + 1, the single-photo key with 256 added, and is labelled as the series
		/// variant. Neither 256 alone nor any other combination has an entry.
		/// </summary>
		static readonly Dictionary<object, string> HdrModes = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On (single photo)"},
			{257,"On (series)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The stepped values count sixths of an EV: 6 → 1EV, 12 → 2EV, 18 → 3EV. 255 lies outside
		/// that scale and is labelled Auto.
		/// </summary>
		static readonly Dictionary<object, string> HdrExposureDifferentials = new Dictionary<object, string>() {
			{6,"1EV"},
			{12,"2EV"},
			{18,"3EV"},
			{255,"Auto"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Low, Normal and High use 2, 3 and 4, the same numbers as the noise-reduction and
		/// vignette levels. There is no Off, so 0 has no entry here.
		/// </summary>
		static readonly Dictionary<object, string> HdrSmoothingLevels = new Dictionary<object, string>() {
			{2,"Low"},
			{3,"Normal"},
			{4,"High"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for saving individual HDR frames, 0 Off and 1 On.
		/// </summary>
		static readonly Dictionary<object, string> HdrSaveIndividualImagesStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the Silent photography entry, 0 Off and 1 On.
		/// </summary>
		static readonly Dictionary<object, string> SilentPhotographyStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same two slot pairs as PrimarySlots, kept as a separate instance for the
		/// MovieRecordDestination entry.
		/// </summary>
		static readonly Dictionary<object, string> MovieRecordDestinations = new Dictionary<object, string>() {
			{1,"Slot 1"},
			{2,"Slot 2"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Holds only FX and DX, with the same keys 0 and 2 as ImageAreas; the crop ratios have no
		/// movie entry.
		/// </summary>
		static readonly Dictionary<object, string> MovieImageAreas = new Dictionary<object, string>() {
			{0,"FX"},
			{2,"DX"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// High quality is 0 and Normal is 1, so a larger key here is not a higher quality.
		/// </summary>
		static readonly Dictionary<object, string> MovieRecordQualities = new Dictionary<object, string>() {
			{0,"High quality"},
			{1,"Normal"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Container choice for recorded movies: 0 is MOV and 1 is MP4.
		/// </summary>
		static readonly Dictionary<object, string> MovieFileTypes = new Dictionary<object, string>() {
			{0,"MOV"},
			{1,"MP4"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Begins at 200, above IsoAutoHighLimits at 100 and MovieIsoSensitivities at 64, and
		/// otherwise has the same upper entries through 102400 as Hi 2.0.
		/// </summary>
		static readonly Dictionary<object, string> MovieIsoAutoHighLimits = new Dictionary<object, string>() {
			{200,"200"},
			{250,"250"},
			{280,"280"},
			{320,"320"},
			{400,"400"},
			{500,"500"},
			{560,"560"},
			{640,"640"},
			{800,"800"},
			{1000,"1000"},
			{1100,"1100"},
			{1250,"1250"},
			{1600,"1600"},
			{2000,"2000"},
			{2200,"2200"},
			{2500,"2500"},
			{3200,"3200"},
			{4000,"4000"},
			{4500,"4500"},
			{5000,"5000"},
			{6400,"6400"},
			{8000,"8000"},
			{9000,"9000"},
			{10000,"10000"},
			{12800,"12800"},
			{16000,"16000"},
			{18000,"18000"},
			{20000,"20000"},
			{25600,"25600"},
			{32000,"Hi 0.3"},
			{36000,"Hi 0.5"},
			{40000,"Hi 0.7"},
			{51200,"Hi 1.0"},
			{102400,"Hi 2.0"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for auto ISO control in movie mode M, with the usual 0 Off and 1 On.
		/// </summary>
		static readonly Dictionary<object, string> MovieIsoAutoControlStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Starts at 64 with no Lo values, unlike the photo ISO tables, and includes 102400 as Hi
		/// 2.0. In the normal range the key is the ISO number shown.
		/// </summary>
		static readonly Dictionary<object, string> MovieIsoSensitivities = new Dictionary<object, string>() {
			{64,"64"},
			{72,"72"},
			{80,"80"},
			{100,"100"},
			{125,"125"},
			{140,"140"},
			{160,"160"},
			{200,"200"},
			{250,"250"},
			{280,"280"},
			{320,"320"},
			{400,"400"},
			{500,"500"},
			{560,"560"},
			{640,"640"},
			{800,"800"},
			{1000,"1000"},
			{1100,"1100"},
			{1250,"1250"},
			{1600,"1600"},
			{2000,"2000"},
			{2200,"2200"},
			{2500,"2500"},
			{3200,"3200"},
			{4000,"4000"},
			{4500,"4500"},
			{5000,"5000"},
			{6400,"6400"},
			{8000,"8000"},
			{9000,"9000"},
			{10000,"10000"},
			{12800,"12800"},
			{16000,"16000"},
			{18000,"18000"},
			{20000,"20000"},
			{25600,"25600"},
			{32000,"Hi 0.3"},
			{36000,"Hi 0.5"},
			{40000,"Hi 0.7"},
			{51200,"Hi 1.0"},
			{102400,"Hi 2.0"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Drops Flash at 7 from the photo list and puts "Same as photo settings" at 32789, a key
		/// WhiteBalances leaves empty.
		/// </summary>
		static readonly Dictionary<object, string> MovieWhiteBalances = new Dictionary<object, string>() {
			{2,"Auto"},
			{4,"Sunny"},
			{5,"Fluorescent"},
			{6,"Incandescent"},
			{32784,"Cloudy"},
			{32785,"Shade"},
			{32786,"Choose color temp."},
			{32787,"Preset manual"},
			{32789,"Same as photo settings"},
			{32790,"Natural light auto"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same three auto variants as WbAutoTypes, kept separately for the movie white balance
		/// group.
		/// </summary>
		static readonly Dictionary<object, string> MovieWbAutoTypes = new Dictionary<object, string>() {
			{0,"Keep overall atmosphere"},
			{1,"Keep warm lighting colors"},
			{2,"Keep white"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same seven light sources as WbFluorescentTypes, numbered 0 to 6, for the
		/// MovieWbFluorescentType entry.
		/// </summary>
		static readonly Dictionary<object, string> MovieWbFluorescentTypes = new Dictionary<object, string>() {
			{0,"Sodium lamp mixed light"},
			{1,"Cool white fluorescent lamp"},
			{2,"Warm white fluorescent lamp"},
			{3,"White fluorescent lamp"},
			{4,"Day white fluorescent lamp"},
			{5,"Daylight fluorescent lamp"},
			{6,"High color-temperature mercury lamp"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Key n maps to preset d-n for n from 1 to 6, matching the six movie preset groups in
		/// Properties.
		/// </summary>
		static readonly Dictionary<object, string> MovieWbPresetNumbers = new Dictionary<object, string>() {
			{1,"d-1"},
			{2,"d-2"},
			{3,"d-3"},
			{4,"d-4"},
			{5,"d-5"},
			{6,"d-6"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Off/On for movie preset d-1's protection, used only by MovieWbPresetProtect1; the
		/// following five are per-preset copies.
		/// </summary>
		static readonly Dictionary<object, string> MovieWbPresetProtect1States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Protection states for movie preset d-2, used only by MovieWbPresetProtect2.
		/// </summary>
		static readonly Dictionary<object, string> MovieWbPresetProtect2States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Protection states for movie preset d-3, used only by MovieWbPresetProtect3.
		/// </summary>
		static readonly Dictionary<object, string> MovieWbPresetProtect3States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Protection states for movie preset d-4, used only by MovieWbPresetProtect4.
		/// </summary>
		static readonly Dictionary<object, string> MovieWbPresetProtect4States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Protection states for movie preset d-5, used only by MovieWbPresetProtect5.
		/// </summary>
		static readonly Dictionary<object, string> MovieWbPresetProtect5States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Protection states for movie preset d-6, used only by MovieWbPresetProtect6.
		/// </summary>
		static readonly Dictionary<object, string> MovieWbPresetProtect6States = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 100 takes the place of the photo table's 65535 Auto, so a movie value of 65535 finds no
		/// entry here, and a photo value of 100 finds none in ActiveDLightingLevels.
		/// </summary>
		static readonly Dictionary<object, string> MovieActiveDLightingLevels = new Dictionary<object, string>() {
			{0,"Off"},
			{2,"Low"},
			{3,"Normal"},
			{4,"High"},
			{5,"Extra high"},
			{100,"Same as photo settings"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same 0, 2, 3, 4 scale as HighIsoNrLevels, without the 100 entry that the movie vignette,
		/// VR and Active D-Lighting tables carry.
		/// </summary>
		static readonly Dictionary<object, string> MovieHighIsoNrLevels = new Dictionary<object, string>() {
			{0,"Off"},
			{2,"Low"},
			{3,"Normal"},
			{4,"High"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Adds 100 for following the photo settings to the 0, 2, 3, 4 scale used by
		/// VignetteControlLevels.
		/// </summary>
		static readonly Dictionary<object, string> MovieVignetteControlLevels = new Dictionary<object, string>() {
			{0,"Off"},
			{2,"Low"},
			{3,"Normal"},
			{4,"High"},
			{100,"Same as photo settings"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for movie diffraction compensation, separate from the photo one.
		/// </summary>
		static readonly Dictionary<object, string> MovieDiffractionCompensationStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for movie auto distortion control, separate from the photo one.
		/// </summary>
		static readonly Dictionary<object, string> MovieAutoDistortionStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 and 1 name mains frequencies rather than Off and On, and 255 is Auto. DecreaseFlicker
		/// uses this table.
		/// </summary>
		static readonly Dictionary<object, string> FlickerFrequencies = new Dictionary<object, string>() {
			{0,"50 Hz"},
			{1,"60 Hz"},
			{255,"Auto"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same keys as MeteringModes without 4, so spot metering has no movie label.
		/// </summary>
		static readonly Dictionary<object, string> MovieMeteringModes = new Dictionary<object, string>() {
			{2,"Center-weighted metering"},
			{3,"Matrix metering"},
			{32784,"Highlight-weighted metering"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Adds AF-F at 2 between AF-C and MF. FocusModes uses 32787 for full-time AF, so the two
		/// properties report that mode with different numbers.
		/// </summary>
		static readonly Dictionary<object, string> MovieFocusModes = new Dictionary<object, string>() {
			{0,"AF-S"},
			{1,"AF-C"},
			{2,"AF-F"},
			{4,"MF"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Has the same keys as StillAfAreaModes except 2 and 32791. The first two labels end in
		/// "mode", so identical keys can show different text in photo and movie.
		/// </summary>
		static readonly Dictionary<object, string> MovieAfAreaModes = new Dictionary<object, string>() {
			{32784,"Single-point AF mode"},
			{32785,"Auto-area AF mode"},
			{32792,"Wide-area AF (S)"},
			{32793,"Wide-area AF (L)"},
			{32794,"Wide-area AF (L - Person)"},
			{32795,"Wide-area AF (L - Animal)"},
			{32800,"Auto-area AF (Person)"},
			{32801,"Auto-area AF (Animal)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Adds 100, following the photo setting, to the 0 to 2 scale of VibrationReductionModes.
		/// </summary>
		static readonly Dictionary<object, string> MovieVibrationReductionModes = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"Normal"},
			{2,"Sports"},
			{100,"Same as photo settings"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the ElectronicVR entry in the movie shooting menu group.
		/// </summary>
		static readonly Dictionary<object, string> ElectronicVrStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Three exclusive choices; 2 turns the microphone off rather than selecting a sensitivity.
		/// The manual level itself is a separate entry with no table.
		/// </summary>
		static readonly Dictionary<object, string> MicrophoneSensitivityModes = new Dictionary<object, string>() {
			{0,"Auto sensitivity"},
			{1,"Manual sensitivity"},
			{2,"Microphone off"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the MovieAttenuator entry.
		/// </summary>
		static readonly Dictionary<object, string> AttenuatorStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 is wide range and 1 vocal range, used by the MovieRecordingZone entry.
		/// </summary>
		static readonly Dictionary<object, string> FrequencyResponses = new Dictionary<object, string>() {
			{0,"Wide range"},
			{1,"Vocal range"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for movie wind noise reduction.
		/// </summary>
		static readonly Dictionary<object, string> WindNoiseReductionStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Three values; 2 is On together with HDMI external output, a choice of its own rather
		/// than a flag added to 1.
		/// </summary>
		static readonly Dictionary<object, string> RecordTimeCodesStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
			{2,"On (with HDMI external output)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 counts only while recording and 1 counts continuously, for the CountUpMethod entry.
		/// </summary>
		static readonly Dictionary<object, string> CountUpMethods = new Dictionary<object, string>() {
			{0,"Rec Run"},
			{1,"Free Run"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the DropFrame entry in the time-code settings.
		/// </summary>
		static readonly Dictionary<object, string> DropFrameStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Uses 0 and 3, so 1 and 2 have no entry. AfsPrioritySelections has the same two pairs.
		/// </summary>
		static readonly Dictionary<object, string> AfcPrioritySelections = new Dictionary<object, string>() {
			{0,"Release"},
			{3,"Focus"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same 0 Release and 3 Focus pairs as the AF-C table, kept separately for the AF-S entry.
		/// </summary>
		static readonly Dictionary<object, string> AfsPrioritySelections = new Dictionary<object, string>() {
			{0,"Release"},
			{3,"Focus"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 uses all points and 1 skips some, for the EnableAFAreaPoint entry.
		/// </summary>
		static readonly Dictionary<object, string> FocusPointCounts = new Dictionary<object, string>() {
			{0,"All points"},
			{1,"Skip"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the LowLightAF entry in the custom setting menu.
		/// </summary>
		static readonly Dictionary<object, string> LowLightAfStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key is the step size in sixths of an EV: 2/6 gives 1/3 step, 3/6 gives 1/2 step, 6/6
		/// gives 1 step.
		/// </summary>
		static readonly Dictionary<object, string> ExposureEvSteps = new Dictionary<object, string>() {
			{2,"1/3 step"},
			{3,"1/2 step"},
			{6,"1 step"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 12 carries the circle diameter in millimetres, as its label shows. 255 is Average, a
		/// separate case and not a larger diameter.
		/// </summary>
		static readonly Dictionary<object, string> CenterWeightedAreas = new Dictionary<object, string>() {
			{12,"Φ12 mm"},
			{255,"Average"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key equals frames per second, from 1 to 5; other rates have no entry.
		/// </summary>
		static readonly Dictionary<object, string> ContinuousLowSpeeds = new Dictionary<object, string>() {
			{1,"1 fps"},
			{2,"2 fps"},
			{3,"3 fps"},
			{4,"4 fps"},
			{5,"5 fps"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Keys count tenths of a second: 2 → 0.2 s, 10 → 1 s, 30 → 3 s. 0 is Off.
		/// </summary>
		static readonly Dictionary<object, string> ExposureDelays = new Dictionary<object, string>() {
			{0,"Off"},
			{2,"0.2 s"},
			{5,"0.5 s"},
			{10,"1 s"},
			{20,"2 s"},
			{30,"3 s"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 mechanical, 1 electronic front curtain and 2 Auto, for the
		/// ElectronicFrontCurtainShutter entry.
		/// </summary>
		static readonly Dictionary<object, string> ShutterTypes = new Dictionary<object, string>() {
			{0,"Mechanical shutter"},
			{1,"Electronic front curtain shutter"},
			{2,"Auto"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for extended shutter speeds in mode M.
		/// </summary>
		static readonly Dictionary<object, string> ExtendedShutterSpeedStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the file number sequence entry, with 0 Off and 1 On.
		/// </summary>
		static readonly Dictionary<object, string> NumberingModes = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for applying settings to live view.
		/// </summary>
		static readonly Dictionary<object, string> ApplyLiveViewSettingStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Low starts at 1 here, unlike the noise-reduction and vignette scales where Low is 2, so
		/// 2 means Normal in this table.
		/// </summary>
		static readonly Dictionary<object, string> PeakingLevels = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"Low"},
			{2,"Normal"},
			{3,"High"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Keys use the same packed fraction as IsoAutoShutterTimes: 65736 = 65536 + 200, read as
		/// 1/200. The auto FP key 2147549384 equals 65736 + 2147483648, the same fraction with bit
		/// 31 set. It is above int.MaxValue, so it is a boxed uint and only a uint lookup finds it,
		/// while the other six keys are boxed int.
		/// </summary>
		static readonly Dictionary<object, string> FlashSyncSpeeds = new Dictionary<object, string>() {
			{2147549384,"1/200 s (auto FP)"},
			{65736,"1/200 s"},
			{65696,"1/160 s"},
			{65661,"1/125 s"},
			{65636,"1/100 s"},
			{65616,"1/80 s"},
			{65596,"1/60 s"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Packed fractions again: 1/60 is 65536 + 60 = 65596 and 2 s is 2 × 65536 + 1 = 131073.
		/// The keys also appear in IsoAutoShutterTimes, but labels here end in "s" rather than
		/// "sec.", so swapping tables changes the text.
		/// </summary>
		static readonly Dictionary<object, string> FlashSlowSpeedLimits = new Dictionary<object, string>() {
			{65596,"1/60 s"},
			{65566,"1/30 s"},
			{65551,"1/15 s"},
			{65544,"1/8 s"},
			{65540,"1/4 s"},
			{65538,"1/2 s"},
			{65537,"1 s"},
			{131073,"2 s"},
			{262145,"4 s"},
			{524289,"8 s"},
			{983041,"15 s"},
			{1966081,"30 s"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 applies compensation to the entire frame and 1 to the background only, when flash is
		/// used.
		/// </summary>
		static readonly Dictionary<object, string> ExposureCompFlashUsedModes = new Dictionary<object, string>() {
			{0,"Entire frame"},
			{1,"Background only"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 controls both subject and background and 1 only the subject.
		/// </summary>
		static readonly Dictionary<object, string> AutoFlashIsoControlModes = new Dictionary<object, string>() {
			{0,"Subject and background"},
			{1,"Subject only"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Four exclusive choices for what auto bracketing varies in mode M; 3 varies flash only.
		/// </summary>
		static readonly Dictionary<object, string> BracketChangeFactors = new Dictionary<object, string>() {
			{0,"Flash/speed"},
			{1,"Flash/speed/aperture"},
			{2,"Flash/aperture"},
			{3,"Flash only"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two shot orders, written with arrows inside the label text.
		/// </summary>
		static readonly Dictionary<object, string> BracketingOrders = new Dictionary<object, string>() {
			{0,"[0] -> [-] -> [+]"},
			{1,"[-] -> [0] -> [+]"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the shutter speed lock entry, TVLockSetting.
		/// </summary>
		static readonly Dictionary<object, string> ShutterSpeedLockStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the aperture lock entry, AVLockSetting.
		/// </summary>
		static readonly Dictionary<object, string> ApertureLockStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 takes photos and 1 records movies when the shutter button is pressed in movie mode.
		/// </summary>
		static readonly Dictionary<object, string> MovieReleaseButtonModes = new Dictionary<object, string>() {
			{0,"Take photos"},
			{1,"Record movies"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 applies the AF speed always, 1 only while recording.
		/// </summary>
		static readonly Dictionary<object, string> MovieAfSpeedApplyModes = new Dictionary<object, string>() {
			{0,"Always"},
			{1,"Only while recording"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Key and label are the same number; only the eight listed levels from 180 to 255 have
		/// entries.
		/// </summary>
		static readonly Dictionary<object, string> HighlightBrightnesses = new Dictionary<object, string>() {
			{180,"180"},
			{191,"191"},
			{202,"202"},
			{213,"213"},
			{224,"224"},
			{235,"235"},
			{248,"248"},
			{255,"255"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key is the focal length in millimetres and 0 means Not set. Only the listed lengths
		/// match, so a value such as 30 finds no entry.
		/// </summary>
		static readonly Dictionary<object, string> ManualFocalLengths = new Dictionary<object, string>() {
			{0,"Not set"},
			{6,"6mm"},
			{8,"8mm"},
			{13,"13mm"},
			{15,"15mm"},
			{16,"16mm"},
			{18,"18mm"},
			{20,"20mm"},
			{24,"24mm"},
			{25,"25mm"},
			{28,"28mm"},
			{35,"35mm"},
			{43,"43mm"},
			{45,"45mm"},
			{50,"50mm"},
			{55,"55mm"},
			{58,"58mm"},
			{70,"70mm"},
			{80,"80mm"},
			{85,"85mm"},
			{86,"86mm"},
			{100,"100mm"},
			{105,"105mm"},
			{135,"135mm"},
			{180,"180mm"},
			{200,"200mm"},
			{300,"300mm"},
			{360,"360mm"},
			{400,"400mm"},
			{500,"500mm"},
			{600,"600mm"},
			{800,"800mm"},
			{1000,"1000mm"},
			{1200,"1200mm"},
			{1400,"1400mm"},
			{1600,"1600mm"},
			{2000,"2000mm"},
			{2400,"2400mm"},
			{2800,"2800mm"},
			{3200,"3200mm"},
			{4000,"4000mm"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key is the f-number times 100: 120 → F1.2, 560 → F5.6, 1100 → F11. 0 means Not set.
		/// </summary>
		static readonly Dictionary<object, string> ManualMaxApertures = new Dictionary<object, string>() {
			{0,"Not set"},
			{120,"F1.2"},
			{140,"F1.4"},
			{180,"F1.8"},
			{200,"F2.0"},
			{250,"F2.5"},
			{280,"F2.8"},
			{330,"F3.3"},
			{350,"F3.5"},
			{400,"F4.0"},
			{450,"F4.5"},
			{500,"F5.0"},
			{560,"F5.6"},
			{630,"F6.3"},
			{710,"F7.1"},
			{800,"F8.0"},
			{950,"F9.5"},
			{1100,"F11"},
			{1300,"F13"},
			{1500,"F15"},
			{1600,"F16"},
			{1900,"F19"},
			{2200,"F22"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the SaveFocusPosition entry.
		/// </summary>
		static readonly Dictionary<object, string> SaveFocusPositionStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Uses 0 and 2, leaving 1 without a label.
		/// </summary>
		static readonly Dictionary<object, string> SensorCleaningModes = new Dictionary<object, string>() {
			{0,"Cleaning off"},
			{2,"Clean at shutdown"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for attaching the image comment.
		/// </summary>
		static readonly Dictionary<object, string> CommentAttachStates = new Dictionary<object, string>() {
			{0,"Not attached"},
			{1,"Attached"},
		};
		#endregion

		#region[mdos.r]
		static readonly Dictionary<object, string> CopyrightAttachStates = new Dictionary<object, string>() {
			{0,"Not attached"},
			{1,"Attached"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for HDMI external recording control.
		/// </summary>
		static readonly Dictionary<object, string> ExternalRecordingControlStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 is 8 bits and 1 is 10 bits, so here the key is not the bit count, unlike RawBitDepths
		/// and ImageBitDepths.
		/// </summary>
		static readonly Dictionary<object, string> HdmiOutputDataDepths = new Dictionary<object, string>() {
			{0,"8 bits"},
			{1,"10 bits"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Three exclusive settings numbered 0 to 2.
		/// </summary>
		static readonly Dictionary<object, string> MovieLogSettings = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"N-Log"},
			{2,"HDR (HLG)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 locks the release with an empty slot, 1 allows it.
		/// </summary>
		static readonly Dictionary<object, string> EmptySlotReleaseStates = new Dictionary<object, string>() {
			{0,"Release locked"},
			{1,"Enable release"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two states for the ExternalDC-IN entry, 0 not connected and 1 connected.
		/// </summary>
		static readonly Dictionary<object, string> DcInStates = new Dictionary<object, string>() {
			{0,"Not connected"},
			{1,"Connected"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Keys 19 to 23, in the order P, S, A, M, AUTO. This numbering has nothing in common with
		/// ExposureProgramModes.
		/// </summary>
		static readonly Dictionary<object, string> UserModes = new Dictionary<object, string>() {
			{19,"P"},
			{20,"S"},
			{21,"A"},
			{22,"M"},
			{23,"AUTO"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Four orientations numbered 0 to 3; 0 covers both landscape and not fixed.
		/// </summary>
		static readonly Dictionary<object, string> Orientations = new Dictionary<object, string>() {
			{0,"Landscape or not fixed"},
			{1,"Portrait (grip side upward)"},
			{2,"Portrait (grip side downward)"},
			{3,"Landscape (upside down)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 2 means both card and SDRAM while 0 means card alone, so these values are choices and
		/// not bits.
		/// </summary>
		static readonly Dictionary<object, string> RecordingMedias = new Dictionary<object, string>() {
			{0,"Card"},
			{1,"SDRAM"},
			{2,"Card and SDRAM"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 3 = 1 + 2 and names both slots, matching one bit per slot. 0 means no card. StorageIds
		/// names the same slots with different keys.
		/// </summary>
		static readonly Dictionary<object, string> ActiveSlots = new Dictionary<object, string>() {
			{0,"Card not inserted"},
			{1,"Slot 1"},
			{2,"Slot 2"},
			{3,"Slot 1 & slot 2"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 is released and 1 locked, for the AELockStatus entry.
		/// </summary>
		static readonly Dictionary<object, string> AeLockStates = new Dictionary<object, string>() {
			{0,"Lock released"},
			{1,"Locked"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same pairs as the AE lock table, for the AFLockStatus entry.
		/// </summary>
		static readonly Dictionary<object, string> AfLockStates = new Dictionary<object, string>() {
			{0,"Lock released"},
			{1,"Locked"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same pairs again, for the FVLockStatus entry.
		/// </summary>
		static readonly Dictionary<object, string> FvLockStates = new Dictionary<object, string>() {
			{0,"Lock released"},
			{1,"Locked"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Holds only the first two StillCaptureModes entries, with the same keys and labels.
		/// </summary>
		static readonly Dictionary<object, string> StillCaptureModesSaveFrame = new Dictionary<object, string>() {
			{1,"Single-frame shooting"},
			{2,"Continuous high-speed shooting"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Bit 0 of the key marks shutter speed blinking and bit 1 the aperture: 1 blinks the
		/// shutter speed only, 2 the aperture only, 3 both.
		/// </summary>
		static readonly Dictionary<object, string> ExposureDisplayStates = new Dictionary<object, string>() {
			{0,"Shutter Speed: Normal, Aperture: Normal"},
			{1,"Shutter Speed: Blinking, Aperture: Normal"},
			{2,"Shutter Speed: Normal, Aperture: Blinking"},
			{3,"Shutter Speed: Blinking, Aperture: Blinking"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 is On and 1 is Off, the reverse of most two-state tables here.
		/// </summary>
		static readonly Dictionary<object, string> ExposureIndicateLightupStates = new Dictionary<object, string>() {
			{0,"On"},
			{1,"Off"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 means the monitor is not off, 1 that it is.
		/// </summary>
		static readonly Dictionary<object, string> MonitorOffStates = new Dictionary<object, string>() {
			{0,"Not monitor-off"},
			{1,"Monitor-off"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the INFO display error status.
		/// </summary>
		static readonly Dictionary<object, string> InfoDisplayErrorStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 not outputting, 1 outputting.
		/// </summary>
		static readonly Dictionary<object, string> MovieLogOutputStates = new Dictionary<object, string>() {
			{0,"Off (Not outputting)"},
			{1,"On (Outputting)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for the EnableBracketing entry.
		/// </summary>
		static readonly Dictionary<object, string> BracketingEnabledStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Sixths of an EV: 2 → 1/3EV, 4 → 2/3EV, 18 → 3EV.
		/// </summary>
		static readonly Dictionary<object, string> AeBracketingSteps = new Dictionary<object, string>() {
			{2,"1/3EV"},
			{3,"1/2EV"},
			{4,"2/3EV"},
			{6,"1EV"},
			{12,"2EV"},
			{18,"3EV"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The low byte of each key is the number of images and the high byte gives the direction:
		/// 258 = 1 × 256 + 2 is 2 images normal and under, 514 = 2 × 256 + 2 normal and over, and
		/// 1029 = 4 × 256 + 5 five images both ways. 0 is no images. WbBracketingPatterns has the
		/// same keys and labels.
		/// </summary>
		static readonly Dictionary<object, string> AeBracketingPatterns = new Dictionary<object, string>() {
			{0,"0 image"},
			{258,"2 images (normal and under)"},
			{514,"2 images (normal and over)"},
			{259,"3 images (normal and 2 unders)"},
			{515,"3 images (normal and 2 overs)"},
			{1027,"3 images (normal, under and over)"},
			{1029,"5 images (normal, 2 unders and 2 overs)"},
			{1031,"7 images (normal, 3 unders and 3 overs)"},
			{1033,"9 images (normal, 4 unders and 4 overs)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key is the step itself, 1 to 3, unlike AeBracketingSteps which counts sixths of an
		/// EV.
		/// </summary>
		static readonly Dictionary<object, string> WbBracketingSteps = new Dictionary<object, string>() {
			{1,"1 EV"},
			{2,"2 EV"},
			{3,"3 EV"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same keys and labels as AeBracketingPatterns, with the same byte layout, as a separate
		/// instance.
		/// </summary>
		static readonly Dictionary<object, string> WbBracketingPatterns = new Dictionary<object, string>() {
			{0,"0 image"},
			{258,"2 images (normal and under)"},
			{514,"2 images (normal and over)"},
			{259,"3 images (normal and 2 unders)"},
			{515,"3 images (normal and 2 overs)"},
			{1027,"3 images (normal, under and over)"},
			{1029,"5 images (normal, 2 unders and 2 overs)"},
			{1031,"7 images (normal, 3 unders and 3 overs)"},
			{1033,"9 images (normal, 4 unders and 4 overs)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key is the shot count; 1 has no entry. 2 pairs Off with the user setting.
		/// </summary>
		static readonly Dictionary<object, string> AdlBracketingPatterns = new Dictionary<object, string>() {
			{0,"0 shot"},
			{2,"2 shots (Off -> User setting)"},
			{3,"3 shots (Off -> Low -> Normal)"},
			{4,"4 shots (Off -> Low -> Normal -> High)"},
			{5,"5 shots (Off -> Low -> Normal -> High -> Extra high)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Reuses the ActiveDLightingLevels numbers 2 to 5 and 65535 for Auto, but has no Off at 0.
		/// </summary>
		static readonly Dictionary<object, string> AdlBracketingSteps = new Dictionary<object, string>() {
			{65535,"Auto"},
			{2,"Low"},
			{3,"Normal"},
			{4,"High"},
			{5,"Extra high"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 not mounted and 1 mounted, for ExternalSpeedLightExist.
		/// </summary>
		static readonly Dictionary<object, string> ExternalFlashMountedStates = new Dictionary<object, string>() {
			{0,"Not mounted"},
			{1,"Mounted"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 1 has no entry; 2 and 3 differ only by whether the flash has the operating and setting
		/// section.
		/// </summary>
		static readonly Dictionary<object, string> ExternalFlashCommunicationStates = new Dictionary<object, string>() {
			{0,"Noncommunication"},
			{2,"New-type communication (with the operating and setting section)"},
			{3,"New-type communication (without the operating and setting section)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 not charged and 1 ready.
		/// </summary>
		static readonly Dictionary<object, string> ExternalFlashChargeStates = new Dictionary<object, string>() {
			{0,"Not charged"},
			{1,"Ready"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Eight flash modes numbered 0 to 7; 0 is Off.
		/// </summary>
		static readonly Dictionary<object, string> ExternalFlashModes = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"i-TTL balanced fill flash"},
			{2,"i-TTL fill flash"},
			{3,"Auto aperture"},
			{4,"Non-TTL auto"},
			{5,"Distance-priority manual"},
			{6,"Manual"},
			{7,"Multi-flash"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 is stand-alone and 1 commander.
		/// </summary>
		static readonly Dictionary<object, string> ExternalFlashCommanderModes = new Dictionary<object, string>() {
			{0,"Stand-alone flash (Commander mode is invalid or not supported)"},
			{1,"Other flash units (Commander mode is valid)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 stand-alone, 1 radio, 2 optical, 3 both optical and radio; 3 is the sum of 1 and 2.
		/// </summary>
		static readonly Dictionary<object, string> ExternalFlashWirelessModes = new Dictionary<object, string>() {
			{0,"Stand-alone flash"},
			{1,"Other flash units (Radio)"},
			{2,"Other flash units (Optical)"},
			{3,"Other flash units (Optical + Radio)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Three exclusive modes numbered 0 to 2.
		/// </summary>
		static readonly Dictionary<object, string> ExternalFlashMultipleFlashModes = new Dictionary<object, string>() {
			{0,"Group flash units"},
			{1,"Quick wireless lighting"},
			{2,"Repeating"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Only 0 has a label; any other value finds no entry here.
		/// </summary>
		static readonly Dictionary<object, string> ExternalFlashUsableGroups = new Dictionary<object, string>() {
			{0,"Cannot be used"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 is pairing mode and 1 PIN code mode.
		/// </summary>
		static readonly Dictionary<object, string> WirelessLinkModes = new Dictionary<object, string>() {
			{0,"Pairing mode"},
			{1,"PIN code mode"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key is the channel number; only 5, 10 and 15 are listed.
		/// </summary>
		static readonly Dictionary<object, string> RadioFlashChannels = new Dictionary<object, string>() {
			{5,"5CH"},
			{10,"10CH"},
			{15,"15CH"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 meters and 1 feet.
		/// </summary>
		static readonly Dictionary<object, string> FlashRangeUnits = new Dictionary<object, string>() {
			{0,"Meter"},
			{1,"Feet"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Only 0 has a label; any other value finds no entry here.
		/// </summary>
		static readonly Dictionary<object, string> TestFiringStates = new Dictionary<object, string>() {
			{0,"Enable firing"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 unlocked and 1 locked.
		/// </summary>
		static readonly Dictionary<object, string> ExternalFlashLockStates = new Dictionary<object, string>() {
			{0,"Unlock"},
			{1,"Lock"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 uncharged and 1 ready.
		/// </summary>
		static readonly Dictionary<object, string> ExternalFlashReadyStates = new Dictionary<object, string>() {
			{0,"Uncharged"},
			{1,"Ready"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 covers both no lens and a non-CPU lens; 1 a CPU lens.
		/// </summary>
		static readonly Dictionary<object, string> LensSortStates = new Dictionary<object, string>() {
			{0,"Not mounted (lens not mounted or non-CPU lens mounted)"},
			{1,"CPU lens mounted"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two states; the label repeats the warning name.
		/// </summary>
		static readonly Dictionary<object, string> RetractableLensWarningStates = new Dictionary<object, string>() {
			{0,"(Retractable lens warning) Off"},
			{1,"(Retractable lens warning) On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 1 is High-Speed and 2 Super-Speed; 0 has no entry.
		/// </summary>
		static readonly Dictionary<object, string> UsbSpeeds = new Dictionary<object, string>() {
			{1,"High-Speed"},
			{2,"Super-Speed"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 USB, 1 wireless transmitter, 2 built-in Wi-Fi.
		/// </summary>
		static readonly Dictionary<object, string> ConnectionPaths = new Dictionary<object, string>() {
			{0,"USB"},
			{1,"Wireless Transmitter"},
			{2,"Built-in Wi-Fi"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for camera live view status.
		/// </summary>
		static readonly Dictionary<object, string> CameraLiveViewStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Two-state table for remote live view status.
		/// </summary>
		static readonly Dictionary<object, string> RemoteLiveViewStates = new Dictionary<object, string>() {
			{0,"Off"},
			{1,"On"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 unavailable and 1 available.
		/// </summary>
		static readonly Dictionary<object, string> LiveViewImageStates = new Dictionary<object, string>() {
			{0,"Live view image is not available."},
			{1,"Live view image is available."},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Sizes 1 to 3 in ascending order; 0 has no entry.
		/// </summary>
		static readonly Dictionary<object, string> LiveViewImageSizes = new Dictionary<object, string>() {
			{1,"Equivalent to QVGA (up to 320x240)"},
			{2,"Equivalent to VGA (up to 640x480)"},
			{3,"Equivalent to XGA (up to 1024x768)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Even keys are size priority and odd keys quality priority, and the key divided by 2 with
		/// integer division picks Basic, Normal or Fine: 3 gives Normal with quality priority.
		/// </summary>
		static readonly Dictionary<object, string> LiveViewImageCompressions = new Dictionary<object, string>() {
			{0,"Basic - Size priority"},
			{1,"Basic - Quality priority"},
			{2,"Normal - Size priority"},
			{3,"Normal - Quality priority"},
			{4,"Fine - Size priority"},
			{5,"Fine - Quality priority"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Each non-zero key equals the zoom area width in its label: 1280 is 1280 x 854 at 100%. 0
		/// is the entire display.
		/// </summary>
		static readonly Dictionary<object, string> LiveViewZoomAreas = new Dictionary<object, string>() {
			{0,"Entire display"},
			{512,"Magnification: Zoom-in (200%) Zoom area: 512 x 342"},
			{640,"Magnification: Zoom-in (200%) Zoom area: 640 x 426"},
			{1024,"Magnification: Equal (100%) Zoom area: 1024 x 682"},
			{1280,"Magnification: Equal (100%) Zoom area: 1280 x 854"},
			{2048,"Magnification: Zoom-out (50%) Zoom area: 2048 x 1364"},
			{2560,"Magnification: Zoom-out (50%) Zoom area: 2560 x 1706"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 photo live view and 1 movie live view.
		/// </summary>
		static readonly Dictionary<object, string> LiveViewSelectors = new Dictionary<object, string>() {
			{0,"Live view photography"},
			{1,"Movie live view"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same thousandths-of-EV scale as ExposureBiasCompensations, limited to ±3000: 2666 shows
		/// as +2.7 EV.
		/// </summary>
		static readonly Dictionary<object, string> MovieExposureBiasCompensations = new Dictionary<object, string>() {
			{3000,"+3.0 EV"},
			{2666,"+2.7 EV"},
			{2500,"+2.5 EV"},
			{2333,"+2.3 EV"},
			{2000,"+2.0 EV"},
			{1666,"+1.7 EV"},
			{1500,"+1.5 EV"},
			{1333,"+1.3 EV"},
			{1000,"+1.0 EV"},
			{666,"+0.7 EV"},
			{500,"+0.5 EV"},
			{333,"+0.3 EV"},
			{0,"0.0 EV"},
			{-333,"-0.3 EV"},
			{-500,"-0.5 EV"},
			{-666,"-0.7 EV"},
			{-1000,"-1.0 EV"},
			{-1333,"-1.3 EV"},
			{-1500,"-1.5 EV"},
			{-1666,"-1.7 EV"},
			{-2000,"-2.0 EV"},
			{-2333,"-2.3 EV"},
			{-2500,"-2.5 EV"},
			{-2666,"-2.7 EV"},
			{-3000,"-3.0 EV"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Three bands: 1 to 8 standard looks, 101 to 120 named looks, and 201 to 209 Custom n with
		/// n = key − 200.
		/// </summary>
		static readonly Dictionary<object, string> PictureControls = new Dictionary<object, string>() {
			{1,"Standard"},
			{2,"Neutral"},
			{3,"Vivid"},
			{4,"Monochrome"},
			{5,"Portrait"},
			{6,"Landscape"},
			{7,"Flat"},
			{8,"Auto"},
			{101,"Dream"},
			{102,"Morning"},
			{103,"Pop"},
			{104,"Sunday"},
			{105,"Somber"},
			{106,"Drama"},
			{107,"Silence"},
			{108,"Bleach"},
			{109,"Melancholic"},
			{110,"Pure"},
			{111,"Denim"},
			{112,"Toy"},
			{113,"Sepia"},
			{114,"Blue"},
			{115,"Red"},
			{116,"Pink"},
			{117,"Charcoal"},
			{118,"Graphite"},
			{119,"Binary"},
			{120,"Carbon"},
			{201,"Custom 1"},
			{202,"Custom 2"},
			{203,"Custom 3"},
			{204,"Custom 4"},
			{205,"Custom 5"},
			{206,"Custom 6"},
			{207,"Custom 7"},
			{208,"Custom 8"},
			{209,"Custom 9"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// PictureControls plus 100 for the photography setting.
		/// </summary>
		static readonly Dictionary<object, string> MoviePictureControls = new Dictionary<object, string>() {
			{1,"Standard"},
			{2,"Neutral"},
			{3,"Vivid"},
			{4,"Monochrome"},
			{5,"Portrait"},
			{6,"Landscape"},
			{7,"Flat"},
			{8,"Auto"},
			{100,"Same as photography setting"},
			{101,"Dream"},
			{102,"Morning"},
			{103,"Pop"},
			{104,"Sunday"},
			{105,"Somber"},
			{106,"Drama"},
			{107,"Silence"},
			{108,"Bleach"},
			{109,"Melancholic"},
			{110,"Pure"},
			{111,"Denim"},
			{112,"Toy"},
			{113,"Sepia"},
			{114,"Blue"},
			{115,"Red"},
			{116,"Pink"},
			{117,"Charcoal"},
			{118,"Graphite"},
			{119,"Binary"},
			{120,"Carbon"},
			{201,"Custom 1"},
			{202,"Custom 2"},
			{203,"Custom 3"},
			{204,"Custom 4"},
			{205,"Custom 5"},
			{206,"Custom 6"},
			{207,"Custom 7"},
			{208,"Custom 8"},
			{209,"Custom 9"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The slot number sits in the high 16 bits with 1 in the low 16: 65537 = 1 × 65536 + 1 for
		/// Slot 1, 131073 = 2 × 65536 + 1 for Slot 2.
		/// </summary>
		static readonly Dictionary<object, string> StorageIds = new Dictionary<object, string>() {
			{65537,"Slot 1"},
			{131073,"Slot 2"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Keys are the object format codes the ObjectFormat entry's description refers to; only
		/// these eight have labels.
		/// </summary>
		static readonly Dictionary<object, string> ObjectFormats = new Dictionary<object, string>() {
			{12288,"Undefined"},
			{12289,"Association"},
			{12290,"Script"},
			{12301,"MOV Apple QuickTime Video Format(H.264/AVC)"},
			{14336,"Unknown Image Object"},
			{14337,"EXIF/JPEG"},
			{14349,"TIFF"},
			{47490,"MP4 Container"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 not protected and 1 protected.
		/// </summary>
		static readonly Dictionary<object, string> ProtectionStates = new Dictionary<object, string>() {
			{0,"Protection is not set."},
			{1,"Protection is set."},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// 0 displayed and 1 hidden.
		/// </summary>
		static readonly Dictionary<object, string> HiddenStates = new Dictionary<object, string>() {
			{0,"Displayed object"},
			{1,"Hidden object"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key is the bit count: 12, 14 or 24.
		/// </summary>
		static readonly Dictionary<object, string> ImageBitDepths = new Dictionary<object, string>() {
			{12,"12bit"},
			{14,"14bit"},
			{24,"24bit"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key is the rate in hertz; labels write thousands with a period, so 48000 shows as
		/// 48.000 Hz. 0 covers both no sound and unknown.
		/// </summary>
		static readonly Dictionary<object, string> SampleRates = new Dictionary<object, string>() {
			{0,"0 Hz (no sound)/Unknown"},
			{12000,"12.000 Hz"},
			{24000,"24.000 Hz"},
			{48000,"48.000 Hz"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// The key equals the channel count; 0 is none or unknown.
		/// </summary>
		static readonly Dictionary<object, string> ChannelCounts = new Dictionary<object, string>() {
			{0,"Unused (no sound)/Unknown"},
			{1,"Monaural (1ch)"},
			{2,"Stereo (2ch)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Only 0 has a label; other values find no entry here.
		/// </summary>
		static readonly Dictionary<object, string> ScanTypes = new Dictionary<object, string>() {
			{0,"Unused"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Single entry, compared as a boxed int; the label includes the typographic quotes.
		/// </summary>
		static readonly Dictionary<object, string> VideoFourCcCodes = new Dictionary<object, string>() {
			{828601953,"“avc1”"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Same fifteen string keys and labels as ImageSizes, used by RawImageSize; both must be
		/// edited together.
		/// </summary>
		static readonly Dictionary<object, string> RawImageSizes = new Dictionary<object, string>() {
			{"8256x5504","Size L (FX, 8256x5504; 45.4 M)"},
			{"5408x3600","Size L (DX, 5408x3600; 19.5 M)"},
			{"6880x5504","Size L (5:4, 6880x5504; 37.9 M)"},
			{"5504x5504","Size L (1:1, 5504x5504; 30.3 M)"},
			{"8256x4640","Size L (16:9, 8256x4640; 38.3 M)"},
			{"6192x4128","Size M (FX, 6192x4128; 25.6 M)"},
			{"4048x2696","Size M (DX, 4048x2696; 10.9 M)"},
			{"5152x4120","Size M (5:4, 5152x4120; 21.2 M)"},
			{"4128x4128","Size M (1:1, 4128x4128; 17.0 M)"},
			{"6192x3480","Size M (16:9, 6192x3480; 21.5 M)"},
			{"4128x2752","Size S (FX, 4128x2752; 11.4 M)"},
			{"2704x1800","Size S (DX, 2704x1800; 4.9 M)"},
			{"3440x2752","Size S (5:4, 3440x2752; 9.5 M)"},
			{"2752x2752","Size S (1:1, 2752x2752; 7.6 M)"},
			{"4128x2320","Size S (16:9, 4128x2320; 9.6 M)"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// IsoAutoHighLimits plus 0xFFFFFFFF for "No flash attached". That literal is a uint, so
		/// only a boxed uint lookup finds it, while the ISO keys are boxed int.
		/// </summary>
		static readonly Dictionary<object, string> FlashIsoAutoHighLimits = new Dictionary<object, string>() {
			{100,"100"},
			{125,"125"},
			{140,"140"},
			{160,"160"},
			{200,"200"},
			{250,"250"},
			{280,"280"},
			{320,"320"},
			{400,"400"},
			{500,"500"},
			{560,"560"},
			{640,"640"},
			{800,"800"},
			{1000,"1000"},
			{1100,"1100"},
			{1250,"1250"},
			{1600,"1600"},
			{2000,"2000"},
			{2200,"2200"},
			{2500,"2500"},
			{3200,"3200"},
			{4000,"4000"},
			{4500,"4500"},
			{5000,"5000"},
			{6400,"6400"},
			{8000,"8000"},
			{9000,"9000"},
			{10000,"10000"},
			{12800,"12800"},
			{16000,"16000"},
			{18000,"18000"},
			{20000,"20000"},
			{25600,"25600"},
			{32000,"Hi 0.3"},
			{36000,"Hi 0.5"},
			{40000,"Hi 0.7"},
			{51200,"Hi 1.0"},
			{102400,"Hi 2.0"},
			{0xFFFFFFFF,"No flash attached"},
		};
		#endregion

		#region[mdos.r]
		/// <summary>
		/// Keyed by uint property code; each key must equal the first ttrrtt argument, and nothing
		/// here checks they agree. Static field initializers run in source order, so this table
		/// must stay below every dictionary it references; above them it would capture null. A
		/// duplicate key throws during type initialization, surfacing as
		/// TypeInitializationException on first use of the class. Each entry's last argument is one
		/// of the tables above, a new object created for that entry alone, or absent. Some entries
		/// combine tltrlt values with |.
		/// </summary>
		static readonly Dictionary<uint, ttrrtt> Properties = new Dictionary<uint, ttrrtt>() {
			{0x00005001,new ttrrtt(0x00005001,"BatteryLevel","Remaining battery level",10,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"“Remaining battery level” of the camera",new tttrtl())},
			{0x0000D10E,new ttrrtt(0x0000D10E,"Orientation","Orientation",2000,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Orientation information",Orientations)},
			{0x0000D067,new ttrrtt(0x0000D067,"AngleLevel","Angle Level",2180,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Level angle information of the camera",new lllllrl())},
			{0x0000D07D,new ttrrtt(0x0000D07D,"AngleLevelPitching","Angle Level Pitching",2190,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Level angle information (pitching) of the camera",new lllllrl())},
			{0x0000D07E,new ttrrtt(0x0000D07E,"AngleLevelYawing","Angle Level Yawing",2200,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Level angle information (yawing) of the camera",new lllllrl())},
			{0x0000D1F2,new ttrrtt(0x0000D1F2,"ActiveSlot","Active Slot",2020,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Recording destination slot when the recording destination is a card",ActiveSlots)},
			{0x0000D1F1,new ttrrtt(0x0000D1F1,"ExposureRemaining","Exposure Remaining",2030,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Number of frames that can be recorded on the card")},
			{0x0000D1B4,new ttrrtt(0x0000D1B4,"ContinuousShootingCount","Continuous Shooting Count",2040,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Number of frames that can be recorded in continuous shooting by the command")},
			{0x0000D105,new ttrrtt(0x0000D105,"AELockStatus","Auto Exposure (AE) Lock Status",2060,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"AE lock status",AeLockStates)},
			{0x0000D104,new ttrrtt(0x0000D104,"AFLockStatus","AutoFocus (AF) Lock Status",2070,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"AF lock status",AfLockStates)},
			{0x0000D106,new ttrrtt(0x0000D106,"FVLockStatus","Flash Value (FV) Lock Status",2080,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"FV lock status",FvLockStates)},
			{0x0000D1FF,new ttrrtt(0x0000D1FF,"StillCaptureModeSaveFrame","Release mode (saving frame)",2130,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.l,"“Release mode (saving frame)” setting on the camera",StillCaptureModesSaveFrame)},
			{0x0000D0BE,new ttrrtt(0x0000D0BE,"RemainingExposureTime","Remaining Exposure Time",2100,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Remaining exposure time for photo shooting")},
			{0x0000D109,new ttrrtt(0x0000D109,"FlexibleProgram","Flexible Program",2110,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.t,"Program shift value in units of 1/6 EV")},
			{0x0000D0B5,new ttrrtt(0x0000D0B5,"ISOControlSensitivity","ISO Control Sensitivity",2120,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"ISO sensitivity that is controlled by the camera")},
			{0x0000D1B0,new ttrrtt(0x0000D1B0,"ExposureDisplayStatus","Exposure Display Status",2140,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Display status of the shutter speed and the aperture value in the camera",ExposureDisplayStates)},
			{0x0000D1B1,new ttrrtt(0x0000D1B1,"ExposureIndicateStatus","Exposure Indicate Status",2150,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Display value of the indicator in units of 1/6 EV",new lllllrt())},
			{0x0000D1B3,new ttrrtt(0x0000D1B3,"ExposureIndicateLightup","Exposure Indicate Lightup",2160,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Indicator display On/Off",ExposureIndicateLightupStates)},
			{0x0000D1BA,new ttrrtt(0x0000D1BA,"MonitorOffStatus","Monitor Off Status",2170,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Camera monitor off state",MonitorOffStates)},
			{0x0000D102,new ttrrtt(0x0000D102,"WarningStatus","Warning Status",2210,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Camera warning information")},
			{0x0000D1B2,new ttrrtt(0x0000D1B2,"InfoDisplayErrorStatus","Info Display Error Status",2220,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Error display status of the INFO display on the monitor",InfoDisplayErrorStates)},
			{0x0000D0A4,new ttrrtt(0x0000D0A4,"MovieRecProhibitionCondition","Movie Record Prohibition Condition",2230,Cameras.Settings.Groups.CameraInformation,tltrlt.r | tltrlt.lr,tltltl.r,"Movie recording prohibition condition")},
			{0x0000D0BB,new ttrrtt(0x0000D0BB,"MovieLogOutput","Movie Log Output",2250,Cameras.Settings.Groups.CameraInformation,tltrlt.lr,tltltl.r,"State of N-log/HDR(HLG) control in the camera",MovieLogOutputStates)},
			{0x0000D0E1,new ttrrtt(0x0000D0E1,"LensSort","Lens Sort",2510,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Mounting status of the CPU lens",LensSortStates)},
			{0x0000D0E7,new ttrrtt(0x0000D0E7,"LensTypeML","Lens Type (Mirrorless)",2520,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Information on the ML lens")},
			{0x0000D0E2,new ttrrtt(0x0000D0E2,"LensTypeF","Lens Type (F-mount)",2530,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Information on the F-CPU lens")},
			{0x0000D0E0,new ttrrtt(0x0000D0E0,"LensID","Lens ID",2540,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"ID of the CPU lens")},
			{0x0000D0E3,new ttrrtt(0x0000D0E3,"LensFocalMin","Lens Min Focal Length",2550,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Focal length at the Wide-end with the CPU lens mounted",new ttttrt())},
			{0x0000D0E4,new ttrrtt(0x0000D0E4,"LensFocalMax","Lens Max Focal Length",2560,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Focal length at the Tele-end with the CPU lens mounted",new ttttrt())},
			{0x0000D0E5,new ttrrtt(0x0000D0E5,"LensApatureMin","Lens Min (Widest) Aperture",2570,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Maximum aperture value at the Wide-end with the CPU lens mounted",new ttttrl())},
			{0x0000D0E6,new ttrrtt(0x0000D0E6,"LensApatureMax","Lens Max (Narrowest) Aperture",2580,Cameras.Settings.Groups.CameraInformation,tltrlt.l,tltltl.r,"Maximum aperture value at the Tele-end with the CPU lens mounted",new ttttrl())},
			{0x0000D10B,new ttrrtt(0x0000D10B,"RecordingMedia","Recording Media",2010,Cameras.Settings.Groups.CameraInformation,tltrlt.r,tltltl.l,"Recording destination of the images captured by using the shutter-release button of the camera",RecordingMedias)},
			{0x0000D15B,new ttrrtt(0x0000D15B,"ActiveFolder","Active Folder",2240,Cameras.Settings.Groups.CameraInformation,tltrlt.r,tltltl.r,"Folder number of the recording location")},
			{0x0000D156,new ttrrtt(0x0000D156,"PrimarySlot","Primary Slot",190,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Primary slot” in the photo shooting menu",PrimarySlots)},
			{0x0000D148,new ttrrtt(0x0000D148,"Slot2ImageSaveMode","Secondary slot function",200,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Secondary slot function” in the photo shooting menu",SecondarySlotFunctions)},
			{0x0000D030,new ttrrtt(0x0000D030,"CaptureAreaCrop","Image area - Choose image area",210,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.t,"“Image area” in the photo shooting menu",ImageAreas)},
			{0x00005004,new ttrrtt(0x00005004,"CompressionSetting","Image quality mode",30,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Image quality mode” that is set in the camera",CompressionSettings)},
			{0x00005003,new ttrrtt(0x00005003,"ImageSize","Image size",20,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Image size” that is set in the camera",ImageSizes)},
			{0x0000D016,new ttrrtt(0x0000D016,"RawCompressionType","NEF (RAW) recording: Compression type",230,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“NEF (RAW) recording - Compression type” in the photo shooting menu",RawCompressionTypes)},
			{0x0000D0B6,new ttrrtt(0x0000D0B6,"RawImageSize","Image size (RAW)",220,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Image size - RAW” set on the camera",RawImageSizes)},
			{0x0000D149,new ttrrtt(0x0000D149,"RawCompressionBitMode","NEF (RAW) recording - NEF (RAW) bit depth",240,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu",RawBitDepths)},
			{0x0000500F,new ttrrtt(0x0000500F,"ExposureIndex","ISO sensitivity",120,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity” that is set in the camera",IsoSensitivities)},
			{0x0000D0B4,new ttrrtt(0x0000D0B4,"ExposureIndexEx","ISO sensitivity (Extended)",250,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity” that is set in the camera",ExtendedIsoSensitivities)},
			{0x0000D054,new ttrrtt(0x0000D054,"ISOAutoControl","Auto ISO sensitivity control",270,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu",IsoAutoControlStates)},
			{0x0000D16A,new ttrrtt(0x0000D16A,"ISOAutoSetting","Auto ISO sensitivity",260,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"Auto value of “ISO sensitivity settings - ISO sensitivity” in the photo shooting menu",IsoAutoSettings)},
			{0x0000D183,new ttrrtt(0x0000D183,"ISOAutoHighLimit","Auto ISO Maximum sensitivity",280,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu",IsoAutoHighLimits)},
			{0x0000D199,new ttrrtt(0x0000D199,"FlashISOAutoHighLimit","Flash Auto ISO Maximum Sensitivity",290,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu",FlashIsoAutoHighLimits)},
			{0x0000D164,new ttrrtt(0x0000D164,"ISOAutoShutterTime","Auto ISO Minimum shutter speed",300,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu",IsoAutoShutterTimes)},
			{0x0000D1F4,new ttrrtt(0x0000D1F4,"ISOAutoShutterTimeCorrectionValue","ISO Auto Shutter Time Correction Value",310,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]",new tttrlr())},
			{0x00005005,new ttrrtt(0x00005005,"WhiteBalance","White Balance",40,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“White Balance” that is set in the camera",WhiteBalances)},
			{0x0000D200,new ttrrtt(0x0000D200,"ActivePicCtrlItem","Picture Control",2730,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"Picture control item whose setting is currently valid",PictureControls)},
			{0x0000D032,new ttrrtt(0x0000D032,"ColorSpace","Color space",690,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Color space” in the photo shooting menu",ColorSpaces)},
			{0x0000D14E,new ttrrtt(0x0000D14E,"Active-D-Lighting","Active D-Lighting",700,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Active D-Lighting” in the photo shooting menu",ActiveDLightingLevels)},
			{0x0000D06B,new ttrrtt(0x0000D06B,"NoiseReduction","Long exposure NR",710,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Long exposure NR” in the photo shooting menu",LongExposureNrStates)},
			{0x0000D070,new ttrrtt(0x0000D070,"NoiseReductionHiIso","High ISO NR",720,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“High ISO NR” in the photo shooting menu",HighIsoNrLevels)},
			{0x0000D0F7,new ttrrtt(0x0000D0F7,"VignetteControl","Vignette control",730,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Vignette control” in the photo shooting menu",VignetteControlLevels)},
			{0x0000D0BA,new ttrrtt(0x0000D0BA,"DiffractionCompensation","Diffraction compensation",740,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Diffraction compensation” in the photo shooting menu",DiffractionCompensationStates)},
			{0x0000D0F8,new ttrrtt(0x0000D0F8,"AutoDistortion","Auto distortion control",750,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.t,"“Auto distortion control” in the photo shooting menu",AutoDistortionStates)},
			{0x0000D0B7,new ttrrtt(0x0000D0B7,"FlickerReductionSetting","Flicker reduction - Flicker reduction setting",760,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Flicker reduction shooting” in the photo shooting menu",FlickerReductionStates)},
			{0x0000500B,new ttrrtt(0x0000500B,"ExposureMeteringMode","Metering mode",80,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Metering mode” that is set in the camera",MeteringModes)},
			{0x0000D126,new ttrrtt(0x0000D126,"InternalFlashCompensation","Internal Flash Compensation",770,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.t,"“Flash compensation value” of the camera in units of 1/6 EV",InternalFlashCompensations)},
			{0x0000500A,new ttrrtt(0x0000500A,"FocusMode","Focus mode",70,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.r,"“Focus mode” that is set in the camera",FocusModes)},
			{0x0000D061,new ttrrtt(0x0000D061,"StillFocusMode","Live view focus mode",780,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Focus mode” in photo shooting",StillFocusModes)},
			{0x0000D05D,new ttrrtt(0x0000D05D,"StillFocusMeteringMode","Live view AF-area mode",790,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.t,"“AF-area mode” in photo shooting",StillAfAreaModes)},
			{0x0000D138,new ttrrtt(0x0000D138,"VibrationReduction","Vibration Reduction",800,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.t,"“Vibration reduction” in the photo setting menu",VibrationReductionModes)},
			{0x0000D078,new ttrrtt(0x0000D078,"BracketingType","Auto bracketing set",810,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Auto bracketing - Auto bracketing set” in the photo shooting menu",BracketingTypes)},
			{0x0000D130,new ttrrtt(0x0000D130,"HDRMode","HDR: mode",820,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“HDR (high dynamic range) - HDR mode” in the photo shooting menu",HdrModes)},
			{0x0000D132,new ttrrtt(0x0000D132,"HDRSmoothing","HDR: Smoothing",840,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“HDR (high dynamic range) - Smoothing” in the photo shooting menu",HdrSmoothingLevels)},
			{0x0000D131,new ttrrtt(0x0000D131,"HDREv","HDR: Exposure differential",830,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“HDR (high dynamic range) - Exposure differential” in the photo shooting menu",HdrExposureDifferentials)},
			{0x0000D133,new ttrrtt(0x0000D133,"HDRSaveIndividualImages","HDR: Save individual images (NEF)",850,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“HDR (high dynamic range) - Save individual images (RAW)” in the photo shooting menu",HdrSaveIndividualImagesStates)},
			{0x0000D1AD,new ttrrtt(0x0000D1AD,"SilentPhotography","Silent photography",860,Cameras.Settings.Groups.PhotoShootingMenu,tltrlt.l,tltltl.l,"“Silent shooting” in the photo shooting menu",SilentPhotographyStates)},
			{0x00005008,new ttrrtt(0x00005008,"FocalLength","Focal length",60,Cameras.Settings.Groups.General,tltrlt.l,tltltl.r,"“Focal length” with the CPU internal lens mounted",new ttttrt())},
			{0x0000500E,new ttrrtt(0x0000500E,"ExposureProgramMode","Shooting mode",110,Cameras.Settings.Groups.General,tltrlt.l,tltltl.t,"“Shooting mode” that is set in the camera",ExposureProgramModes)},
			{0x00005007,new ttrrtt(0x00005007,"Fnumber","Aperture value",50,Cameras.Settings.Groups.General,tltrlt.l,tltltl.t,"“Aperture value” with the CPU internal lens mounted",new ttttrl())},
			{0x0000500D,new ttrrtt(0x0000500D,"ExposureTime","Shutter speed",100,Cameras.Settings.Groups.General,tltrlt.l,tltltl.t,"“Shutter speed” that is set in the camera",new tttttl())},
			{0x0000D100,new ttrrtt(0x0000D100,"ShutterSpeed","Shutter speed",2090,Cameras.Settings.Groups.General,tltrlt.l,tltltl.t,"“Shutter speed” that is set in the camera",new tttttr())},
			{0x00005010,new ttrrtt(0x00005010,"ExposureBiasCompensation","Exposure compensation",130,Cameras.Settings.Groups.General,tltrlt.l,tltltl.l,"Compensation value of “Exposure compensation” that is set in the camera",ExposureBiasCompensations)},
			{0x0000D1A9,new ttrrtt(0x0000D1A9,"MovieFnumber","Movie aperture value",2700,Cameras.Settings.Groups.General,tltrlt.lr,tltltl.t,"Aperture value that is used for movie live view",new ttttrl())},
			{0x0000D1A8,new ttrrtt(0x0000D1A8,"MovieShutterSpeed","Movie Shutter Speed",2710,Cameras.Settings.Groups.General,tltrlt.lr,tltltl.t,"Shutter speed that is used for movie live view",new tttttr())},
			{0x0000D1AB,new ttrrtt(0x0000D1AB,"MovieExposureBiasCompensation","Movie Exposure Bias Compensation",2720,Cameras.Settings.Groups.General,tltrlt.lr,tltltl.t,"Compensation value of the exposure compensation that is used for movie live view",MovieExposureBiasCompensations)},
			{0x0000D1B7,new ttrrtt(0x0000D1B7,"MovieRecFrameCount","Movie Rec Frame Count",2050,Cameras.Settings.Groups.General,tltrlt.lr,tltltl.r,"Number of frames that can be recorded in photo shooting during recording movie")},
			{0x00005018,new ttrrtt(0x00005018,"BurstNumber","The number of continuous shooting frames",160,Cameras.Settings.Groups.General,tltrlt.r,tltltl.l,"“The number of continuous shooting frames” captured by the command")},
			{0x0000500C,new ttrrtt(0x0000500C,"FlashMode","Flash mode",90,Cameras.Settings.Groups.General,tltrlt.l,tltltl.l,"“Flash mode” that is set in the camera",FlashModes)},
			{0x0000D0FC,new ttrrtt(0x0000D0FC,"UserMode","User Mode",1990,Cameras.Settings.Groups.General,tltrlt.l,tltltl.r,"[User mode] set in the camera",UserModes)},
			{0x00005013,new ttrrtt(0x00005013,"StillCaptureMode","Release mode",150,Cameras.Settings.Groups.General,tltrlt.l,tltltl.t,"“Release mode” that is set in the camera",StillCaptureModes)},
			{0x00005011,new ttrrtt(0x00005011,"DateTime","Date and time",140,Cameras.Settings.Groups.SetupMenu,tltrlt.t,tltltl.l,"“Date and time” that is set in the camera",new llllltl())},
			{0x0000D093,new ttrrtt(0x0000D093,"ManualSettingLensNo","Non-CPU lens data: Lens number",1840,Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Non-CPU lens data - Lens number” in the setup menu")},
			{0x0000D02E,new ttrrtt(0x0000D02E,"FmmManualSetting","Non-CPU lens data: Focal length (mm)",1850,Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Non-CPU lens data - Focal length (mm)” in the setup menu",ManualFocalLengths)},
			{0x0000D02F,new ttrrtt(0x0000D02F,"F0ManualSetting","Non-CPU lens data: Maximum aperture",1860,Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Non-CPU lens data - Maximum aperture” in the setup menu",ManualMaxApertures)},
			{0x0000D0CD,new ttrrtt(0x0000D0CD,"SaveFocusPosition","Save Focus Position",1870,Cameras.Settings.Groups.SetupMenu,tltrlt.l,tltltl.l,"Setting of “Save focus position” in the setup menu",SaveFocusPositionStates)},
			{0x0000D08F,new ttrrtt(0x0000D08F,"ImageSensorCleaning","Image Sensor Cleaning",1880,Cameras.Settings.Groups.SetupMenu,tltrlt.l,tltltl.l,"Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu",SensorCleaningModes)},
			{0x0000D090,new ttrrtt(0x0000D090,"CommentString","Image comment",1890,Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Image comment” in the setup menu")},
			{0x0000D091,new ttrrtt(0x0000D091,"EnableComment","Image comment: Attach comment",1900,Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Image comment - Attach comment” in the setup menu",CommentAttachStates)},
			{0x0000501E,new ttrrtt(0x0000501E,"Artist","Artist",170,Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.r,"“Artist” that is set in the camera")},
			{0x0000D072,new ttrrtt(0x0000D072,"ArtistV","Artist Value",1910,Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Artist” in the setup menu")},
			{0x0000501F,new ttrrtt(0x0000501F,"Copyright","Copyright",180,Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.r,"“Copyright” that is set in the camera")},
			{0x0000D073,new ttrrtt(0x0000D073,"CopyrightV","Copyright Value",1920,Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Copyright” in the setup menu")},
			{0x0000D053,new ttrrtt(0x0000D053,"EnableCopyright","Attach copyright information",1930,Cameras.Settings.Groups.SetupMenu,tltrlt.ll,tltltl.l,"“Copyright information- Attach copyright information” in the setup menu",CopyrightAttachStates)},
			{0x0000D1DE,new ttrrtt(0x0000D1DE,"ExternalRecordingControl","HDMI: Control external recording",1940,Cameras.Settings.Groups.SetupMenu,tltrlt.lr,tltltl.t,"“HDMI - Advanced - External recording control” in the setup menu",ExternalRecordingControlStates)},
			{0x0000D0CC,new ttrrtt(0x0000D0CC,"HDMIOutputDataDepth","HDMI Output Data Depth",1950,Cameras.Settings.Groups.SetupMenu,tltrlt.lr,tltltl.l,"“HDMI - Advanced - Output data depth” in the setup menu",HdmiOutputDataDepths)},
			{0x0000D0BF,new ttrrtt(0x0000D0BF,"MovieLogSetting","HDMI N-log Setting",1960,Cameras.Settings.Groups.SetupMenu,tltrlt.lr,tltltl.t,"“HDMI - Advanced - N-log/HDR output options” in the setup menu",MovieLogSettings)},
			{0x0000D08A,new ttrrtt(0x0000D08A,"EnableShutter","Slot empty release lock",1970,Cameras.Settings.Groups.SetupMenu,tltrlt.l,tltltl.l,"“Slot empty release lock” in the setup menu",EmptySlotReleaseStates)},
			{0x0000D141,new ttrrtt(0x0000D141,"WbAutoType","Type of White balance - Auto",320,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Type of “White balance - Auto” in the photo shooting menu",WbAutoTypes)},
			{0x0000D017,new ttrrtt(0x0000D017,"WbTuneAuto","Auto Fine Tune",330,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Auto” in the photo shooting menu",new lllllll())},
			{0x0000D15E,new ttrrtt(0x0000D15E,"WbTuneNatural","Natural light auto Fine Tune",340,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Natural light auto” in the photo shooting menu",new lllllll())},
			{0x0000D01A,new ttrrtt(0x0000D01A,"WbTuneSunny","Direct sunlight Fine Tune",350,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu",new lllllll())},
			{0x0000D01C,new ttrrtt(0x0000D01C,"WbTuneCloudy"," Cloudy Fine Tune",360,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Cloudy” in the photo shooting menu",new lllllll())},
			{0x0000D01D,new ttrrtt(0x0000D01D,"WbTuneShade","Shade Fine Tune",370,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Shade” in the photo shooting menu",new lllllll())},
			{0x0000D018,new ttrrtt(0x0000D018,"WbTuneIncandescent","Incandescent Fine Tune",380,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Incandescent” in the photo shooting menu",new lllllll())},
			{0x0000D14F,new ttrrtt(0x0000D14F,"WbFluorescentType","Fluorescent light source",390,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Light source of “White balance - Fluorescent” in the photo shooting menu",WbFluorescentTypes)},
			{0x0000D019,new ttrrtt(0x0000D019,"WbTuneFluorescent","Fluorescent Fine Tune",400,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu",new lllllll())},
			{0x0000D01B,new ttrrtt(0x0000D01B,"WbTuneFlash","Flash Fine Tune",410,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Flash” in the photo shooting menu",new lllllll())},
			{0x0000D01E,new ttrrtt(0x0000D01E,"WbColorTemp","Color Temp",420,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu",new tttttt())},
			{0x0000D150,new ttrrtt(0x0000D150,"WbTuneColorTemp","Choose color temp. Fine Tune",430,Cameras.Settings.Groups.WhiteBalance,tltrlt.rr,tltltl.l,"Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu",new llllllt())},
			{0x0000D01F,new ttrrtt(0x0000D01F,"WbPresetDataNo","Preset manual",440,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"“White balance - Preset manual” in the photo shooting menu",WbPresetNumbers)},
			{0x0000D026,new ttrrtt(0x0000D026,"WbPresetDataValue1","Preset d-1 Value",510,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-1” in the photo shooting menu",new llllrll())},
			{0x0000D152,new ttrrtt(0x0000D152,"WbTunePreset1","Preset d-1 Fine Tune",570,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu",new lllllll())},
			{0x0000D021,new ttrrtt(0x0000D021,"WbPresetDataComment1","Preset d-1 Comment",450,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-1” in the photo shooting menu")},
			{0x0000D158,new ttrrtt(0x0000D158,"WbPresetProtect1","Preset d-1 Protection",630,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-1” in the photo shooting menu",WbPresetProtect1States)},
			{0x0000D027,new ttrrtt(0x0000D027,"WbPresetDataValue2","Preset d-2 Value",520,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-2” in the photo shooting menu",new llllrll())},
			{0x0000D153,new ttrrtt(0x0000D153,"WbTunePreset2","Preset d-2 Fine Tune",580,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu",new lllllll())},
			{0x0000D022,new ttrrtt(0x0000D022,"WbPresetDataComment2","Preset d-2 Comment",460,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-2” in the photo shooting menu")},
			{0x0000D159,new ttrrtt(0x0000D159,"WbPresetProtect2","Preset d-2 Protection",640,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-2” in the photo shooting menu",WbPresetProtect2States)},
			{0x0000D028,new ttrrtt(0x0000D028,"WbPresetDataValue3","Preset d-3 Value",530,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-3” in the photo shooting menu",new llllrll())},
			{0x0000D154,new ttrrtt(0x0000D154,"WbTunePreset3","Preset d-3 Fine Tune",590,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu",new lllllll())},
			{0x0000D023,new ttrrtt(0x0000D023,"WbPresetDataComment3","Preset d-3 Comment",470,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-3” in the photo shooting menu")},
			{0x0000D15A,new ttrrtt(0x0000D15A,"WbPresetProtect3","Preset d-3 Protection",650,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-3” in the photo shooting menu",WbPresetProtect3States)},
			{0x0000D029,new ttrrtt(0x0000D029,"WbPresetDataValue4","Preset d-4 Value",540,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-4” in the photo shooting menu",new llllrll())},
			{0x0000D155,new ttrrtt(0x0000D155,"WbTunePreset4","Preset d-4 Fine Tune",600,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu",new lllllll())},
			{0x0000D024,new ttrrtt(0x0000D024,"WbPresetDataComment4","Preset d-4 Comment",480,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-4” in the photo shooting menu")},
			{0x0000D15C,new ttrrtt(0x0000D15C,"WbPresetProtect4","Preset d-4 Protection",660,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-4” in the photo shooting menu",WbPresetProtect4States)},
			{0x0000D03E,new ttrrtt(0x0000D03E,"WbPresetDataValue5","Preset d-5 Value",550,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-5” in the photo shooting menu",new llllrll())},
			{0x0000D03A,new ttrrtt(0x0000D03A,"WbTunePreset5","Preset d-5 Fine Tune",610,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu",new lllllll())},
			{0x0000D038,new ttrrtt(0x0000D038,"WbPresetDataComment5","Preset d-5 Comment",490,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-5” in the photo shooting menu")},
			{0x0000D03C,new ttrrtt(0x0000D03C,"WbPresetProtect5","Preset d-5 Protection",670,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-5” in the photo shooting menu",WbPresetProtect5States)},
			{0x0000D03F,new ttrrtt(0x0000D03F,"WbPresetDataValue6","Preset d-6 Value",560,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.r,"White balance data of “White balance - Preset manual - d-6” in the photo shooting menu",new llllrll())},
			{0x0000D03B,new ttrrtt(0x0000D03B,"WbTunePreset6","Preset d-6 Fine Tune",620,Cameras.Settings.Groups.WhiteBalance,tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu",new lllllll())},
			{0x0000D039,new ttrrtt(0x0000D039,"WbPresetDataComment6","Preset d-6 Comment",500,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Comment of “White balance - Preset manual - d-6” in the photo shooting menu")},
			{0x0000D03D,new ttrrtt(0x0000D03D,"WbPresetProtect6","Preset d-6 Protection",680,Cameras.Settings.Groups.WhiteBalance,tltrlt.l,tltltl.l,"Protection of “White balance - Preset manual - d-6” in the photo shooting menu",WbPresetProtect6States)},
			{0x0000D0A3,new ttrrtt(0x0000D0A3,"MovieRecordDestination","Record Destination",870,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Destination” in the movie shooting menu",MovieRecordDestinations)},
			{0x0000D20F,new ttrrtt(0x0000D20F,"MovieCaptureAreaCrop","Image area: Choose image area",880,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Choose image area” in the movie shooting menu",MovieImageAreas)},
			{0x0000D0A0,new ttrrtt(0x0000D0A0,"MovieRecordScreenSize","Image size/frame rate",890,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Image size/frame rate” in the movie shooting menu",new llllltr())},
			{0x0000D0A7,new ttrrtt(0x0000D0A7,"MovieRecordQuality","Quality",900,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Movie quality” in the movie shooting menu",MovieRecordQualities)},
			{0x0000D0AF,new ttrrtt(0x0000D0AF,"MovieFileType","File type",910,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Movie file type” in the movie shooting menu",MovieFileTypes)},
			{0x0000D0AE,new ttrrtt(0x0000D0AE,"MovieISOAutoHighLimit","Maximum ISO sensitivity",920,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu",MovieIsoAutoHighLimits)},
			{0x0000D0AD,new ttrrtt(0x0000D0AD,"MovieISOAutoControl","Auto ISO control (mode M)",930,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu",MovieIsoAutoControlStates)},
			{0x0000D1AA,new ttrrtt(0x0000D1AA,"MovieExposureIndex","ISO sensitivity (mode M)",940,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu",MovieIsoSensitivities)},
			{0x0000D237,new ttrrtt(0x0000D237,"MovieActivePicCtrlItem","Picture Control",2740,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"Picture control item whose setting is currently valid in the movie shooting menu",MoviePictureControls)},
			{0x0000D23A,new ttrrtt(0x0000D23A,"MovieWhiteBalance","White Balance",950,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“White Balance” in the movie shooting menu",MovieWhiteBalances)},
			{0x0000D23B,new ttrrtt(0x0000D23B,"MovieActive-D-Lighting","Active D-Lighting",1320,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Active D-Lighting” in the movie shooting menu",MovieActiveDLightingLevels)},
			{0x0000D236,new ttrrtt(0x0000D236,"MovieNoiseReductionHiIso","High ISO NR",1330,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“High ISO NR” in the movie shooting menu",MovieHighIsoNrLevels)},
			{0x0000D23E,new ttrrtt(0x0000D23E,"MovieVignetteControl","Vignette Control",1340,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Vignette control” in the movie shooting menu",MovieVignetteControlLevels)},
			{0x0000D23F,new ttrrtt(0x0000D23F,"MovieDiffractionCompensation","Diffraction Compensation",1350,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Diffraction compensation” in the movie shooting menu",MovieDiffractionCompensationStates)},
			{0x0000D0BC,new ttrrtt(0x0000D0BC,"MovieAutoDistortion","Auto Distortion",1360,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Auto distortion control” in the movie shooting menu",MovieAutoDistortionStates)},
			{0x0000D034,new ttrrtt(0x0000D034,"DecreaseFlicker","Decrease Flicker",1370,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"Setting of “Flicker reduction” in the movie shooting menu",FlickerFrequencies)},
			{0x0000D1AF,new ttrrtt(0x0000D1AF,"MovieExposureMeteringMode","Exposure Metering Mode",1380,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"Setting of “Exposure metering mode” in the movie live view",MovieMeteringModes)},
			{0x0000D1FA,new ttrrtt(0x0000D1FA,"MovieFocusMode","Focus mode",1390,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Focus mode” in movie shooting",MovieFocusModes)},
			{0x0000D1F8,new ttrrtt(0x0000D1F8,"MovieFocusMeteringMode","AF-area mode",1400,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“AF-area mode” in movie shooting",MovieAfAreaModes)},
			{0x0000D1F9,new ttrrtt(0x0000D1F9,"MovieVibrationReduction","Optical Vibration Reduction",1410,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"Setting of “Vibration reduction” in the movie shooting menu",MovieVibrationReductionModes)},
			{0x0000D314,new ttrrtt(0x0000D314,"ElectronicVR","Electronic VR",1420,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"Setting of “Electronic VR” in the movie shooting menu",ElectronicVrStates)},
			{0x0000D0A2,new ttrrtt(0x0000D0A2,"MovieRecordMicrophoneLevel","Microphone sensitivity",1430,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Microphone sensitivity” in the movie shooting menu",MicrophoneSensitivityModes)},
			{0x0000D0A8,new ttrrtt(0x0000D0A8,"MovieRecordMicrophoneLevelValue","Microphone sensitivity: Manual sensitivity",1440,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the movie shooting menu")},
			{0x0000D23D,new ttrrtt(0x0000D23D,"MovieAttenuator","Attenuator",1450,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Attenuator” in the movie shooting menu",AttenuatorStates)},
			{0x0000D0AC,new ttrrtt(0x0000D0AC,"MovieRecordingZone","Frequency response",1460,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.l,"“Frequency response” in the movie shooting menu",FrequencyResponses)},
			{0x0000D0AA,new ttrrtt(0x0000D0AA,"MovieWindNoiseReduction","Wind noise reduction",1470,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Wind noise reduction” in the movie shooting menu",WindNoiseReductionStates)},
			{0x0000D1FB,new ttrrtt(0x0000D1FB,"RecordTimeCodes","Recording time-codes",1480,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Time codes - Recording time codes” in the movie shooting menu",RecordTimeCodesStates)},
			{0x0000D1FC,new ttrrtt(0x0000D1FC,"CountUpMethod","Count up method",1490,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Time codes - Count up method” in the movie shooting menu",CountUpMethods)},
			{0x0000D1FD,new ttrrtt(0x0000D1FD,"TimeCodeOrigin","Time Code Origin",1500,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Time codes - Time code origin” in the movie shooting menu",new llllltt())},
			{0x0000D1FE,new ttrrtt(0x0000D1FE,"DropFrame","Drop Frame",1510,Cameras.Settings.Groups.MovieShootingMenu,tltrlt.lr,tltltl.t,"“Time codes - Drop frame” in the movie shooting menu",DropFrameStates)},
			{0x0000D211,new ttrrtt(0x0000D211,"MovieWbAutoType","Type of White balance: Auto",960,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Type of “White balance - Auto” in the movie shooting menu",MovieWbAutoTypes)},
			{0x0000D212,new ttrrtt(0x0000D212,"MovieWbTuneAuto","Tune Auto",970,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Auto” in the movie shooting menu",new lllllll())},
			{0x0000D23C,new ttrrtt(0x0000D23C,"MovieWbTuneNatural","Tune Natural",980,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Natural light auto” in the movie shooting menu",new lllllll())},
			{0x0000D216,new ttrrtt(0x0000D216,"MovieWbTuneSunny","Tune Sunny",990,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu",new lllllll())},
			{0x0000D218,new ttrrtt(0x0000D218,"MovieWbTuneCloudy","Tune Cloudy",1000,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Cloudy” in the movie shooting menu",new lllllll())},
			{0x0000D219,new ttrrtt(0x0000D219,"MovieWbTuneShade","Tune Shade",1010,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Shade” in the movie shooting menu",new lllllll())},
			{0x0000D213,new ttrrtt(0x0000D213,"MovieWbTuneIncandescent","Tune Incandescent",1020,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Incandescent” in the movie shooting menu",new lllllll())},
			{0x0000D214,new ttrrtt(0x0000D214,"MovieWbFluorescentType","Fluorescent Type",1030,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Light source of “White balance - Fluorescent” in the movie shooting menu",MovieWbFluorescentTypes)},
			{0x0000D215,new ttrrtt(0x0000D215,"MovieWbTuneFluorescent","Tune Fluorescent",1040,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu",new lllllll())},
			{0x0000D21A,new ttrrtt(0x0000D21A,"MovieWbColorTemp","Color Temperature",1050,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu",new tttttt())},
			{0x0000D21B,new ttrrtt(0x0000D21B,"MovieWbTuneColorTemp","Tune Color Temperature",1060,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.rr,tltltl.l,"Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu",new llllllt())},
			{0x0000D21C,new ttrrtt(0x0000D21C,"MovieWbPresetDataNo","Preset manual",1070,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"“White balance - Preset manual” in the movie shooting menu",MovieWbPresetNumbers)},
			{0x0000D223,new ttrrtt(0x0000D223,"MovieWbPresetDataValue1","Preset d-1 Value",1140,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-1” in the movie shooting menu",new llllrll())},
			{0x0000D229,new ttrrtt(0x0000D229,"MovieWbTunePreset1","Preset d-1 Fine Tune",1200,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu",new lllllll())},
			{0x0000D21D,new ttrrtt(0x0000D21D,"MovieWbPresetDataComment1","Preset d-1 Comment",1080,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-1” in the movie shooting menu")},
			{0x0000D22F,new ttrrtt(0x0000D22F,"MovieWbPresetProtect1","Preset d-1 Protection",1260,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-1” in the movie shooting menu",MovieWbPresetProtect1States)},
			{0x0000D224,new ttrrtt(0x0000D224,"MovieWbPresetDataValue2","Preset d-2 Value",1150,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-2” in the movie shooting menu",new llllrll())},
			{0x0000D22A,new ttrrtt(0x0000D22A,"MovieWbTunePreset2","Preset d-2 Fine Tune",1210,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu",new lllllll())},
			{0x0000D21E,new ttrrtt(0x0000D21E,"MovieWbPresetDataComment2","Preset d-2 Comment",1090,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-2” in the movie shooting menu")},
			{0x0000D230,new ttrrtt(0x0000D230,"MovieWbPresetProtect2","Preset d-2 Protection",1270,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-2” in the movie shooting menu",MovieWbPresetProtect2States)},
			{0x0000D225,new ttrrtt(0x0000D225,"MovieWbPresetDataValue3","Preset d-3 Value",1160,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-3” in the movie shooting menu",new llllrll())},
			{0x0000D22B,new ttrrtt(0x0000D22B,"MovieWbTunePreset3","Preset d-3 Fine Tune",1220,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu",new lllllll())},
			{0x0000D21F,new ttrrtt(0x0000D21F,"MovieWbPresetDataComment3","Preset d-3 Comment",1100,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-3” in the movie shooting menu")},
			{0x0000D231,new ttrrtt(0x0000D231,"MovieWbPresetProtect3","Preset d-3 Protection",1280,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-3” in the movie shooting menu",MovieWbPresetProtect3States)},
			{0x0000D226,new ttrrtt(0x0000D226,"MovieWbPresetDataValue4","Preset d-4 Value",1170,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-4” in the movie shooting menu",new llllrll())},
			{0x0000D22C,new ttrrtt(0x0000D22C,"MovieWbTunePreset4","Preset d-4 Fine Tune",1230,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu",new lllllll())},
			{0x0000D220,new ttrrtt(0x0000D220,"MovieWbPresetDataComment4","Preset d-4 Comment",1110,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-4” in the movie shooting menu")},
			{0x0000D232,new ttrrtt(0x0000D232,"MovieWbPresetProtect4","Preset d-4 Protection",1290,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-4” in the movie shooting menu",MovieWbPresetProtect4States)},
			{0x0000D227,new ttrrtt(0x0000D227,"MovieWbPresetDataValue5","Preset d-5 Value",1180,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-5” in the movie shooting menu",new llllrll())},
			{0x0000D22D,new ttrrtt(0x0000D22D,"MovieWbTunePreset5","Preset d-5 Fine Tune",1240,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu",new lllllll())},
			{0x0000D221,new ttrrtt(0x0000D221,"MovieWbPresetDataComment5","Preset d-5 Comment",1120,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-5” in the movie shooting menu")},
			{0x0000D233,new ttrrtt(0x0000D233,"MovieWbPresetProtect5","Preset d-5 Protection",1300,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-5” in the movie shooting menu",MovieWbPresetProtect5States)},
			{0x0000D228,new ttrrtt(0x0000D228,"MovieWbPresetDataValue6","Preset d-6 Value",1190,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.r,"White balance data of “White balance - Preset manual - d-6” in the movie shooting menu",new llllrll())},
			{0x0000D22E,new ttrrtt(0x0000D22E,"MovieWbTunePreset6","Preset d-6 Fine Tune",1250,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr | tltrlt.lt,tltltl.l,"White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu",new lllllll())},
			{0x0000D222,new ttrrtt(0x0000D222,"MovieWbPresetDataComment6","Preset d-6 Comment",1130,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Comment of “White balance - Preset manual - d-6” in the movie shooting menu")},
			{0x0000D234,new ttrrtt(0x0000D234,"MovieWbPresetProtect6","Preset d-6 Protection",1310,Cameras.Settings.Groups.MovieWhiteBalance,tltrlt.lr,tltltl.l,"Protection of “White balance - Preset manual - d-6” in the movie shooting menu",MovieWbPresetProtect6States)},
			{0x0000D048,new ttrrtt(0x0000D048,"DynamicAFonAFC","Focus: AF-C priority selection",1520,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Autofocus - AF-C priority selection” in the custom setting menu",AfcPrioritySelections)},
			{0x0000D049,new ttrrtt(0x0000D049,"DynamicAFonAFS","Focus: AF-S priority selection",1530,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Autofocus - AF-S priority selection” in the custom setting menu",AfsPrioritySelections)},
			{0x0000D046,new ttrrtt(0x0000D046,"AFStillLockOnAcross","Focus: Focus tracking with lock-on – Across",1540,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Autofocus - Focus tracking with lock-on - Across” in the custom setting menu",new tttrlt())},
			{0x0000D08D,new ttrrtt(0x0000D08D,"EnableAFAreaPoint","Focus: Number of focus points",1550,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Autofocus - Number of focus points” in the custom setting menu",FocusPointCounts)},
			{0x0000D17A,new ttrrtt(0x0000D17A,"LowLightAF","Focus: Low Light AF",1560,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.t,"“Autofocus - Low light AF” in the custom setting menu",LowLightAfStates)},
			{0x0000D056,new ttrrtt(0x0000D056,"ExposureEVStep","Metering/exposure:  EV steps for exposure control",1570,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu",ExposureEvSteps)},
			{0x0000D059,new ttrrtt(0x0000D059,"CenterWeightedExRange","Metering/exposure: Center-weighted area",1580,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - Center-weighted area” in the custom setting menu",CenterWeightedAreas)},
			{0x0000D05B,new ttrrtt(0x0000D05B,"ExposureBaseCompCenter","Metering/exposure: Fine-tune optimal exposure - Center-weighted metering",1600,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu",new lllllrt())},
			{0x0000D05C,new ttrrtt(0x0000D05C,"ExposureBaseCompSpot","Metering/exposure: Fine-tune optimal exposure - Spot metering",1610,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu",new lllllrt())},
			{0x0000D239,new ttrrtt(0x0000D239,"ExposureBaseCompHighlight","Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering",1620,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu",new lllllrt())},
			{0x0000D05A,new ttrrtt(0x0000D05A,"ExposureBaseCompMatrix","Metering/exposure: Fine-tune optimal exposure - Matrix metering",1590,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu",new lllllrt())},
			{0x0000D068,new ttrrtt(0x0000D068,"CSpeedLow","Shooting/display: Continuous shooting speed – Continuous low-speed",1630,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu",ContinuousLowSpeeds)},
			{0x0000D069,new ttrrtt(0x0000D069,"BurstMaxNumber","Shooting/display: Burst Max Number",1640,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - Max")},
			{0x0000D06A,new ttrrtt(0x0000D06A,"ExposureDelay","Shooting/display: Exposure delay mode",1650,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - Exposure delay mode” in the custom setting menu",ExposureDelays)},
			{0x0000D20D,new ttrrtt(0x0000D20D,"ElectronicFrontCurtainShutter","Shooting/display: Electronic front curtain shutter",1660,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - Electronic Front-Curtain Shutter” in the custom setting menu",ShutterTypes)},
			{0x0000D16E,new ttrrtt(0x0000D16E,"ExtendedShutterSpeedsManual","Shooting/display: Extended Shutter Speeds (M)",1670,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - Extended Shutter Speed (M)” in the custom setting menu",ExtendedShutterSpeedStates)},
			{0x0000D06C,new ttrrtt(0x0000D06C,"NumberingMode","Shooting/display: File number sequence",1680,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - File number sequence” in the custom setting menu",NumberingModes)},
			{0x0000D17B,new ttrrtt(0x0000D17B,"ApplyLiveViewSetting","Shooting/display: Apply Live View setting",1690,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Shooting/display - Apply settings to live view” in the custom setting menu",ApplyLiveViewSettingStates)},
			{0x0000D1B9,new ttrrtt(0x0000D1B9,"DetectionPeaking","Focus: Detection Peaking",1700,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.t,"“Focus peaking - Peaking detection” in the custom setting menu",PeakingLevels)},
			{0x0000D074,new ttrrtt(0x0000D074,"FlashSyncSpeed","Bracketing/flash: Flash sync speed",1710,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Flash sync speed” in the custom setting menu",FlashSyncSpeeds)},
			{0x0000D075,new ttrrtt(0x0000D075,"FlashSlowSpeedLimit","Bracketing/flash: Flash shutter speed",1720,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Flash shutter speed” in the custom setting menu",FlashSlowSpeedLimits)},
			{0x0000D118,new ttrrtt(0x0000D118,"ExposureCompFlashUsed","Bracketing/flash: Exposure Comp Flash Used",1730,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Exposure comp",ExposureCompFlashUsedModes)},
			{0x0000D1C5,new ttrrtt(0x0000D1C5,"AutoFlashIsoSensitivityControl","Bracketing/flash: Auto Flash ISO Sensitivity Control",1740,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom setting menu",AutoFlashIsoControlModes)},
			{0x0000D079,new ttrrtt(0x0000D079,"SelectBracketChangeFactor","Bracketing/flash: Auto bracketing (mode M)",1750,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Auto bracketing (mode M)” in the custom setting menu",BracketChangeFactors)},
			{0x0000D07A,new ttrrtt(0x0000D07A,"BracketingOrder","Bracketing/flash: Bracketing order",1760,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.l,"“Bracketing/flash - Bracketing order” in the custom setting menu",BracketingOrders)},
			{0x0000D112,new ttrrtt(0x0000D112,"TVLockSetting","Controls: Shutter speed lock",1770,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.t,"“Controls - Shutter spd & aperture lock - Shutter speed lock” in the custom setting menu",ShutterSpeedLockStates)},
			{0x0000D113,new ttrrtt(0x0000D113,"AVLockSetting","Controls: Aperture lock",1780,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.l,tltltl.t,"“Controls - Shutter spd & aperture lock - Aperture lock” in the custom setting menu",ApertureLockStates)},
			{0x0000D197,new ttrrtt(0x0000D197,"MovieReleaseButton","Movie: Movie Assign custom button – Shutter button",1790,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.lr,tltltl.l,"“Movie - Assign custom button - Shutter button” in the custom setting menu",MovieReleaseButtonModes)},
			{0x0000D17C,new ttrrtt(0x0000D17C,"MovieAfSpeed","Movie: Movie AF Speed",1800,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.lr,tltltl.l,"“Movie - AF speed” in the custom setting menu",new tttrrt())},
			{0x0000D17D,new ttrrtt(0x0000D17D,"MovieAfSpeedWhenToApply","Movie: Movie AF Speed: When To Apply",1810,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.lr,tltltl.l,"“Movie - AF speed - When to apply” in the custom setting menu",MovieAfSpeedApplyModes)},
			{0x0000D17E,new ttrrtt(0x0000D17E,"MovieAfTrackingSensitivity","Movie: Movie AF Tracking Sensitivity",1820,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.lr,tltltl.l,"“Movie - AF tracking sensitivity” in the custom setting menu",new tttrrl())},
			{0x0000D1DF,new ttrrtt(0x0000D1DF,"HighlightBrightness","Movie: Video Zebra Pattern Brightness detection range",1830,Cameras.Settings.Groups.CustomSettingMenu,tltrlt.lr,tltltl.l,"“Movie - Highlight - Brightness setting on the highlight” in the custom setting menu",HighlightBrightnesses)},
			{0x0000D101,new ttrrtt(0x0000D101,"ExternalDC-IN","External DC-IN",1980,Cameras.Settings.Groups.PowerSupply,tltrlt.r,tltltl.r,"AC adapter connection status",DcInStates)},
			{0x0000D0C0,new ttrrtt(0x0000D0C0,"EnableBracketing","Enable Bracketing",2260,Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.l,"Status of bracketing",BracketingEnabledStates)},
			{0x0000D0C1,new ttrrtt(0x0000D0C1,"AEBracketingStep","Auto Exposure Bracketing Step",2270,Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Step range of AE bracketing",AeBracketingSteps)},
			{0x0000D0C2,new ttrrtt(0x0000D0C2,"AEBracketingPattern","Auto Exposure Bracketing Pattern",2280,Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Compensation direction and the number of images to be captured for AE bracketing",AeBracketingPatterns)},
			{0x0000D0C3,new ttrrtt(0x0000D0C3,"AEBracketingCount","Auto Exposure Bracketing Count",2290,Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.r,"Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing")},
			{0x0000D0C4,new ttrrtt(0x0000D0C4,"WBBracketingStep","White Balance Bracketing Step",2300,Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Step range for WB bracketing",WbBracketingSteps)},
			{0x0000D0C5,new ttrrtt(0x0000D0C5,"WBBracketingPattern","White Balance Bracketing Pattern",2310,Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Compensation direction and the number of images to be captured for WB bracketing",WbBracketingPatterns)},
			{0x0000D0C6,new ttrrtt(0x0000D0C6,"ADLBracketingPattern","Active D-Lighting Bracketing Pattern",2320,Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Number of images to be captured for ADL bracketing",AdlBracketingPatterns)},
			{0x0000D0C7,new ttrrtt(0x0000D0C7,"ADLBracketingStep","Active D-Lighting Bracketing Step",2330,Cameras.Settings.Groups.Bracketing,tltrlt.l,tltltl.t,"Selected ADL with ADL bracketing set to two shots",AdlBracketingSteps)},
			{0x0000D120,new ttrrtt(0x0000D120,"ExternalSpeedLightExist","External Flash Mounted",2340,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Mounting status of the external flash",ExternalFlashMountedStates)},
			{0x0000D122,new ttrrtt(0x0000D122,"ExternalSpeedLightSort","External Flash Communications Status",2350,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Communication status of the external flash",ExternalFlashCommunicationStates)},
			{0x0000D121,new ttrrtt(0x0000D121,"ExternalSpeedLightStatus","External Flash Charge Status",2360,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Charge status of the external flash",ExternalFlashChargeStates)},
			{0x0000D125,new ttrrtt(0x0000D125,"NewExternalSpeedLightMode","External Flash Mode",2370,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Flash mode of the external flash (new-type communication)",ExternalFlashModes)},
			{0x0000D124,new ttrrtt(0x0000D124,"FlashCompensation","Flash Compensation",2380,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Flash compensation value in units of 1/6 EV")},
			{0x0000D12D,new ttrrtt(0x0000D12D,"ExternalSpeedLightMultiFlashMode","External Flash Commander Mode",2390,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Commander mode of the external flash",ExternalFlashCommanderModes)},
			{0x0000D1E2,new ttrrtt(0x0000D1E2,"SBWirelessMode","External Flash Wireless Mode",2400,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.t,"Wireless setting of the external flash",ExternalFlashWirelessModes)},
			{0x0000D1E3,new ttrrtt(0x0000D1E3,"SBWirelessMultipleFlashMode","External Flash Wireless Multiple Flash Mode",2410,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.t,"Flash mode of the external multiple flash",ExternalFlashMultipleFlashModes)},
			{0x0000D1E4,new ttrrtt(0x0000D1E4,"SBUsableGroup","External Flash Available Group",2420,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Available group of the external flash",ExternalFlashUsableGroups)},
			{0x0000D1E5,new ttrrtt(0x0000D1E5,"WirelessCLSEntryMode","Remote (WR) setting - Link mode",2430,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.t,"Setting of “Remote (WR) setting - Link mode” in the setup menu",WirelessLinkModes)},
			{0x0000D1E6,new ttrrtt(0x0000D1E6,"SBPINCode","Remote (WR) setting: Pin Code",2440,Cameras.Settings.Groups.ExternalFlash,tltrlt.ll,tltltl.t,"PIN code of “Remote (WR) setting - Link mode” in the setup menu")},
			{0x0000D1E7,new ttrrtt(0x0000D1E7,"RadioMultipleFlashChannel","Radio Multiple Flash Channel",2450,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Communication channel of the wireless remote controller",RadioFlashChannels)},
			{0x0000D1E8,new ttrrtt(0x0000D1E8,"OpticalMultipleFlashChannel","Optical Multiple Flash Channel",2460,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.t,"Channel of the optical communication to the external flash")},
			{0x0000D1E9,new ttrrtt(0x0000D1E9,"FlashRangeDisplay","Flash Range Display",2470,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Unit of distance for the setting of the external flash",FlashRangeUnits)},
			{0x0000D1EA,new ttrrtt(0x0000D1EA,"AllTestFiringDisable","All Test Firing Disable",2480,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Disabled state for the all test firing of the external flash",TestFiringStates)},
			{0x0000D1EC,new ttrrtt(0x0000D1EC,"SBSettingMemberLock","External Flash Lock State",2490,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.l,"Lock state of the dials and the buttons on the external flash",ExternalFlashLockStates)},
			{0x0000D1ED,new ttrrtt(0x0000D1ED,"SBIntegrationFlashReady","External Flash Ready State",2500,Cameras.Settings.Groups.ExternalFlash,tltrlt.l,tltltl.r,"Information about the ready state of the external flash displayed in the flash info of the INFO display",ExternalFlashReadyStates)},
			{0x0000D09C,new ttrrtt(0x0000D09C,"RetractableLensWarning","Retractable Lens Warning",2590,Cameras.Settings.Groups.Lens,tltrlt.r,tltltl.r,"Retractable lens warning condition",RetractableLensWarningStates)},
			{0x0000D10C,new ttrrtt(0x0000D10C,"USBSpeed","USB Speed",2600,Cameras.Settings.Groups.USB,tltrlt.r,tltltl.r,"Maximum data transfer speed of USB",UsbSpeeds)},
			{0x0000D12E,new ttrrtt(0x0000D12E,"ConnectionPath","Connection Path",2610,Cameras.Settings.Groups.USB,tltrlt.r,tltltl.r,"Connection path for PTP communication",ConnectionPaths)},
			{0x0000D1BD,new ttrrtt(0x0000D1BD,"LiveViewZoomArea","Live view zoom area",2670,Cameras.Settings.Groups.LiveView,tltrlt.l,tltltl.l,"Zoom-area of the live view image",LiveViewZoomAreas)},
			{0x0000D1A6,new ttrrtt(0x0000D1A6,"LiveViewSelector","Live view selector",2690,Cameras.Settings.Groups.LiveView,tltrlt.l,tltltl.t,"State of live view mode",LiveViewSelectors)},
			{0x0000D1B8,new ttrrtt(0x0000D1B8,"CameraLiveViewStatus","Camera Live View Status",2620,Cameras.Settings.Groups.LiveView,tltrlt.r,tltltl.r,"Status of the live view in the camera",CameraLiveViewStates)},
			{0x0000D1A2,new ttrrtt(0x0000D1A2,"RemoteLiveViewStatus","Remote Live View Status",2630,Cameras.Settings.Groups.LiveView,tltrlt.r,tltltl.r,"Status of the remote live view",RemoteLiveViewStates)},
			{0x0000D1BB,new ttrrtt(0x0000D1BB,"LiveViewImageStatus","Live View Image Status",2640,Cameras.Settings.Groups.LiveView,tltrlt.r,tltltl.r,"Status of the live view image acquired by the GetLiveViewImageEx command",LiveViewImageStates)},
			{0x0000D1AC,new ttrrtt(0x0000D1AC,"LiveViewImageSize","Live View Image Size",2650,Cameras.Settings.Groups.LiveView,tltrlt.r,tltltl.l,"Size of the live view image acquired by the GetLiveViewImageEx command",LiveViewImageSizes)},
			{0x0000D1BC,new ttrrtt(0x0000D1BC,"LiveViewImageCompression","Live View Image Compression",2660,Cameras.Settings.Groups.LiveView,tltrlt.r,tltltl.l,"Quality of the live view image acquired by the GetLiveViewImageEx command",LiveViewImageCompressions)},
			{0x0000D1A4,new ttrrtt(0x0000D1A4,"LiveViewProhibitionCondition","Live View Prohibition Condition",2680,Cameras.Settings.Groups.LiveView,tltrlt.r,tltltl.r,"Live view prohibition condition")},
			{0x0000D406,new ttrrtt(0x0000D406,"SessionInitiatorVersionInfo","Session Initiator Version Info",2750,Cameras.Settings.Groups.MTP,tltrlt.r,tltltl.l,"Version information of the host in open session")},
			{0x0000D407,new ttrrtt(0x0000D407,"PerceivedDeviceType","Perceived Device Type",2760,Cameras.Settings.Groups.MTP,tltrlt.r,tltltl.r,"Type of the device")},
			{0x0000D303,new ttrrtt(0x0000D303,"UseDeviceStageFlag","Use Device Stage Flag",2770,Cameras.Settings.Groups.MTP,tltrlt.r,tltltl.r,"That the device can use Device Stage when the PropertyValue is a value other than 0")},
			{0x0000DC01,new ttrrtt(0x0000DC01,"StorageID","Storage ID",2780,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates the StorageID of the object",StorageIds)},
			{0x0000DC02,new ttrrtt(0x0000DC02,"ObjectFormat","Object Format",2790,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates the ObjectFormatCode of the object",ObjectFormats)},
			{0x0000DC03,new ttrrtt(0x0000DC03,"ProtectionStatus","Protection Status",2800,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates the protection status of the object",ProtectionStates)},
			{0x0000DC04,new ttrrtt(0x0000DC04,"ObjectSize","Object Size",2810,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates the size of the object in units of bytes")},
			{0x0000DC07,new ttrrtt(0x0000DC07,"ObjectFilename","Object Filename",2820,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates an optional string that shows a file name of an object")},
			{0x0000DC08,new ttrrtt(0x0000DC08,"DateCreated","Date Created",2830,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates a string that shows the date and time of object creation")},
			{0x0000DC09,new ttrrtt(0x0000DC09,"DateModified","Date Modified",2840,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates a string that shows the date and time of object update")},
			{0x0000DC0B,new ttrrtt(0x0000DC0B,"ParentObject","Parent Object",2850,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates the ObjectHandle of the parent object of the object")},
			{0x0000DC0D,new ttrrtt(0x0000DC0D,"Hidden","Hidden",2860,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates a hidden attribute of the object",HiddenStates)},
			{0x0000DC41,new ttrrtt(0x0000DC41,"PersistentUniqueObjectIdentifier","Persistent Unique Object Identifier",2870,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates an object-specific identifier (PUOID)")},
			{0x0000DC44,new ttrrtt(0x0000DC44,"Name","Name",2880,Cameras.Settings.Groups.ObjectInformation,tltrlt.rt,tltltl.r,"This indicates an optional string that shows a file name of an object")},
			{0x0000DC81,new ttrrtt(0x0000DC81,"RepresentativeSampleFormat","Representative Sample Format",2890,Cameras.Settings.Groups.Thumbnail,tltrlt.rt,tltltl.r,"This indicates the ObjectFormatCode of the thumbnail image")},
			{0x0000DC82,new ttrrtt(0x0000DC82,"RepresentativeSampleSize","Representative Sample Size",2900,Cameras.Settings.Groups.Thumbnail,tltrlt.rt,tltltl.r,"This indicates the size of the thumbnail in bytes")},
			{0x0000DC83,new ttrrtt(0x0000DC83,"RepresentativeSampleHeight","Representative Sample Height",2910,Cameras.Settings.Groups.Thumbnail,tltrlt.rt,tltltl.r,"This indicates the height of the thumbnail in pixels")},
			{0x0000DC84,new ttrrtt(0x0000DC84,"RepresentativeSampleWidth","Representative Sample Width",2920,Cameras.Settings.Groups.Thumbnail,tltrlt.rt,tltltl.r,"This indicates the width of the thumbnail in pixels")},
			{0x0000DC86,new ttrrtt(0x0000DC86,"RepresentativeSampleData","Representative Sample Data",2930,Cameras.Settings.Groups.Thumbnail,tltrlt.rt,tltltl.r,"This indicates the thumbnail data")},
			{0x0000DC87,new ttrrtt(0x0000DC87,"Width","Width",2940,Cameras.Settings.Groups.ImageInformation,tltrlt.rt,tltltl.r,"This indicates the width of the object in pixels")},
			{0x0000DC88,new ttrrtt(0x0000DC88,"Height","Height",2950,Cameras.Settings.Groups.ImageInformation,tltrlt.rt,tltltl.r,"This indicates the height of the object in pixels")},
			{0x0000DC8A,new ttrrtt(0x0000DC8A,"Rating","Rating",2960,Cameras.Settings.Groups.ImageInformation,tltrlt.rt,tltltl.r,"This indicates the rating of the object")},
			{0x0000DCD3,new ttrrtt(0x0000DCD3,"ImageBitDepth","Image Bit Depth",2970,Cameras.Settings.Groups.ImageInformation,tltrlt.rt,tltltl.r,"This indicates the bit depth of the object",ImageBitDepths)},
			{0x0000DC89,new ttrrtt(0x0000DC89,"Duration","Duration",2980,Cameras.Settings.Groups.MovieInformation,tltrlt.lr | tltrlt.rt,tltltl.r,"This indicates the length of the object in msec")},
			{0x0000DE93,new ttrrtt(0x0000DE93,"SampleRate","Sample Rate",2990,Cameras.Settings.Groups.MovieInformation,tltrlt.lr | tltrlt.rt,tltltl.r,"This indicates the sample rate of the object",SampleRates)},
			{0x0000DE94,new ttrrtt(0x0000DE94,"NumberOfChannels","Number Of Channels",3000,Cameras.Settings.Groups.MovieInformation,tltrlt.lr | tltrlt.rt,tltltl.r,"This indicates the number of channels of the object",ChannelCounts)},
			{0x0000DE97,new ttrrtt(0x0000DE97,"ScanType","Scan Type",3010,Cameras.Settings.Groups.MovieInformation,tltrlt.lr | tltrlt.rt,tltltl.r,"This indicates the scan type of the object",ScanTypes)},
			{0x0000DE9A,new ttrrtt(0x0000DE9A,"AudioBitRate","Audio Bit Rate",3020,Cameras.Settings.Groups.MovieInformation,tltrlt.lr | tltrlt.rt,tltltl.r,"This indicates the audio bit rate of the object")},
			{0x0000DE9B,new ttrrtt(0x0000DE9B,"VideoFourCCCode","Video FourCC Code",3030,Cameras.Settings.Groups.MovieInformation,tltrlt.lr | tltrlt.rt,tltltl.r,"This indicates the FourCC code for the video codec",VideoFourCcCodes)},
			{0x0000DE9C,new ttrrtt(0x0000DE9C,"VideoBitRate","Video Bit Rate",3040,Cameras.Settings.Groups.MovieInformation,tltrlt.lr | tltrlt.rt,tltltl.r,"This indicates the number of bits of the object processed per sec")},
		};
		#endregion

		/// <summary>
		/// Every instance passes the same static Properties table and the same string literal to
		/// ttrtll, so instances cannot differ in their property set, and a change to the shared
		/// table is seen by all of them.
		/// </summary>
		public tttllt()
			: base(Properties, "02/24222")
		{
		}
	}
}
