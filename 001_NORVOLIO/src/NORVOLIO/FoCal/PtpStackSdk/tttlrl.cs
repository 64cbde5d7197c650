/*
 * Builds a catalogue of camera properties keyed by numeric property code, together with the tables
 * that turn raw property values into display text. The static constructor first fills many small
 * Dictionary<object, string> tables, each mapping a raw value (a boxed int, a boxed uint or a
 * "WxH" string) to a label, and stores each one in a static field. It then creates one ttrrtt per
 * property code. Each definition gets a code, a name, a display name, an integer, a SettingGroups
 * group, two further arguments and a description, and most also get one of those tables or a newly
 * constructed object of another type. The finished map is stored last in llltt, so every table
 * field must be assigned before the definitions block reads it.
 */
using System.Collections.Generic;
using SettingGroups = NORVOLIO.Cameras.Settings.Groups;

namespace NORVOLIO.FoCal.PtpStackSdk
{
    internal partial class tttlrl : ttrtll
    {
        /// <summary>
        /// Runs once, before the first use of any static member of tttlrl or the first instance is
        /// created, and the runtime makes that single run thread-safe. The fields it assigns must
        /// be static, because a static constructor has no instance to write to. The order inside it
        /// matters: the definitions at the end read the table fields, which hold null until their
        /// assignments above have run. If any statement throws, the type cannot be initialised, and
        /// every later use throws TypeInitializationException.
        /// </summary>
        static tttlrl()
        {
            // Keys in this table are strings of the form width "x" height, not numbers. A lookup
            // therefore has to pass the identical string: "8256x5504" matches, while a boxed
            // number, or "8256X5504" with a capital X, does not, because string keys compare
            // ordinally. Each label repeats the pixel size and adds the megapixel count, for
            // example 8256 × 5504 = 45,441,024, shown as 45.4 M. This table goes into l and is
            // passed to the ImageSize (20483) definition.
            var storageID20Values = new Dictionary<object, string>();
            // Dictionary.Add throws ArgumentException when a key is repeated. Inside this static
            // constructor that exception fails the whole type, so every key within one table must
            // stay distinct; the same key may appear freely in different tables.
            storageID20Values.Add("8256x5504", "Size L (FX, 8256x5504; 45.4 M)");
            storageID20Values.Add("5392x3592", "Size L (DX, 5392x3592; 19.4 M)");
            storageID20Values.Add("5504x5504", "Size L (1:1, 5504x5504; 30.3 M)");
            storageID20Values.Add("8256x4640", "Size L (16:9, 8256x4640; 38.3 M)");
            storageID20Values.Add("6192x4128", "Size M (FX, 6192x4128; 25.6 M)");
            storageID20Values.Add("4032x2688", "Size M (DX, 4032x2688; 10.8 M)");
            storageID20Values.Add("4128x4128", "Size M (1:1, 4128x4128; 17.0 M)");
            storageID20Values.Add("6192x3480", "Size M (16:9, 6192x3480; 21.5 M)");
            storageID20Values.Add("4128x2752", "Size S (FX, 4128x2752; 11.4 M)");
            storageID20Values.Add("2688x1792", "Size S (DX, 2688x1792; 4.8 M)");
            storageID20Values.Add("2752x2752", "Size S (1:1, 2752x2752; 7.6 M)");
            storageID20Values.Add("4128x2320", "Size S (16:9, 4128x2320; 9.6 M)");
            // The field is assigned only after every Add for the table has succeeded, so other
            // code never sees this table half-filled.
            l = storageID20Values;

            // Image-quality codes for CompressionSetting (20484). Keys 0 to 5 are JPEG-only
            // levels, and keys 8 to 13 repeat the same six levels with RAW added. Each RAW+JPEG
            // key is exactly 8 above its JPEG-only partner: 0 BASIC becomes 8 RAW+BASIC, and 5
            // FINE★ becomes 13 RAW+FINE★. Key 7 is RAW alone and key 6 has no entry, so a camera
            // value of 6 finds no label.
            var propertyCode20060Values = new Dictionary<object, string>();
            propertyCode20060Values.Add(0, "JPEG (BASIC)");
            propertyCode20060Values.Add(1, "JPEG (BASIC★)");
            propertyCode20060Values.Add(2, "JPEG (NORMAL)");
            propertyCode20060Values.Add(3, "JPEG (NORMAL★)");
            propertyCode20060Values.Add(4, "JPEG (FINE)");
            propertyCode20060Values.Add(5, "JPEG (FINE★)");
            propertyCode20060Values.Add(7, "RAW");
            propertyCode20060Values.Add(8, "RAW+JPEG (BASIC)");
            propertyCode20060Values.Add(9, "RAW+JPEG (BASIC★)");
            propertyCode20060Values.Add(10, "RAW+JPEG (NORMAL)");
            propertyCode20060Values.Add(11, "RAW+JPEG (NORMAL★)");
            propertyCode20060Values.Add(12, "RAW+JPEG (FINE)");
            propertyCode20060Values.Add(13, "RAW+JPEG (FINE★)");
            r = propertyCode20060Values;

            // White-balance labels for WhiteBalance (20485). Low keys and keys from 32784 upward
            // sit in one table, and only exact matches count, so an absent value such as 3 or
            // 32788 gets no label. The same keys come back with other meanings in other tables:
            // 32784 is "Cloudy" here, "Single AF(AF-S)" for focus mode and "Normal flash" for
            // flash mode. A raw value therefore means something only together with the table of
            // its own property.
            var objectHandle20070Values = new Dictionary<object, string>();
            objectHandle20070Values.Add(2, "Auto");
            objectHandle20070Values.Add(4, "Sunny");
            objectHandle20070Values.Add(5, "Fluorescent");
            objectHandle20070Values.Add(6, "Incandescent");
            objectHandle20070Values.Add(7, "Flash");
            // Keys from here down are at least 32784. They still box as int, because each is an
            // int literal well below int.MaxValue.
            objectHandle20070Values.Add(32784, "Cloudy");
            objectHandle20070Values.Add(32785, "Shade");
            objectHandle20070Values.Add(32786, "Choose color temp.");
            objectHandle20070Values.Add(32787, "Preset manual");
            objectHandle20070Values.Add(32790, "Natural light auto");
            t = objectHandle20070Values;

            // Focus-mode labels for FocusMode (20490). Key 1 is manual focus, and the AF modes use
            // 32784, 32785 and 32787, leaving 32786 without a label. The live-view and movie
            // focus-mode tables further down use a different numbering (0 AF-S, 1 AF-C, 4 MF), so
            // a raw 1 means manual focus here but AF-C there.
            var propertyCode20490Values = new Dictionary<object, string>();
            propertyCode20490Values.Add(1, "Manual focus (MF)");
            propertyCode20490Values.Add(32784, "Single AF(AF-S)");
            propertyCode20490Values.Add(32785, "Continuous AF(AF-C)");
            propertyCode20490Values.Add(32787, "Full time AF(AF-F)");
            ll = propertyCode20490Values;

            // Metering-mode labels for ExposureMeteringMode (20491), with keys 2, 3, 4 and 32784.
            // The movie metering table built later has the same keys except 4 (spot), so a movie
            // value of 4 yields no label there.
            var storageInfo20520Values = new Dictionary<object, string>();
            storageInfo20520Values.Add(2, "Center-weighted metering");
            storageInfo20520Values.Add(3, "Matrix metering");
            storageInfo20520Values.Add(4, "Spot metering");
            storageInfo20520Values.Add(32784, "Highlight-weighted metering");
            lr = storageInfo20520Values;

            // Flash-mode labels for FlashMode (20492). Key 2 is the only "off" entry and 4 is
            // red-eye reduction. The normal, slow-sync and rear-curtain variants take 32784 to
            // 32787, one step apart, so 32786 reads "Rear curtain flash".
            var vendorCode20490Values = new Dictionary<object, string>();
            vendorCode20490Values.Add(2, "Flash off");
            vendorCode20490Values.Add(4, "Red-eye reduction flash");
            vendorCode20490Values.Add(32784, "Normal flash");
            vendorCode20490Values.Add(32785, "Normal flash + slow shutter");
            vendorCode20490Values.Add(32786, "Rear curtain flash");
            vendorCode20490Values.Add(32787, "Red-eye reduction + slow shutter");
            lt = vendorCode20490Values;

            // Shooting-mode labels for ExposureProgramMode (20494), keys 1 to 4, with the
            // mode-dial letter in brackets at the start of each label. A raw 0 or 5 resolves to
            // nothing.
            var objectID20900Values = new Dictionary<object, string>();
            objectID20900Values.Add(1, "[M] Manual");
            objectID20900Values.Add(2, "[P] Program auto");
            objectID20900Values.Add(3, "[A] Aperture priority auto");
            objectID20900Values.Add(4, "[S] Shutter priority auto");
            rl = objectID20900Values;

            // ISO labels for ExposureIndex (20495). From 64 to 25600 the key is the ISO number
            // itself and the label is that number as text. Below and above that span the label
            // instead gives stops beyond the end: 32 is half of 64 and reads "Lo 1.0", and 51200
            // is twice 25600 and reads "Hi 1.0". This table stops at Hi 1.0; the ExposureIndexEx
            // table built later adds 102400 ("Hi 2.0").
            var exposureIndex20900Values = new Dictionary<object, string>();
            // 64 ÷ 32 = 2 is one full stop, so "Lo 1.0". 64 ÷ 40 = 1.6 is close to 2^(2/3) ≈ 1.59,
            // so "Lo 0.7". 64 ÷ 50 = 1.28 is close to 2^(1/3) ≈ 1.26, so "Lo 0.3".
            exposureIndex20900Values.Add(32, "Lo 1.0");
            exposureIndex20900Values.Add(40, "Lo 0.7");
            exposureIndex20900Values.Add(50, "Lo 0.3");
            exposureIndex20900Values.Add(64, "64");
            exposureIndex20900Values.Add(80, "80");
            exposureIndex20900Values.Add(100, "100");
            exposureIndex20900Values.Add(125, "125");
            exposureIndex20900Values.Add(160, "160");
            exposureIndex20900Values.Add(200, "200");
            exposureIndex20900Values.Add(250, "250");
            exposureIndex20900Values.Add(320, "320");
            exposureIndex20900Values.Add(400, "400");
            exposureIndex20900Values.Add(500, "500");
            exposureIndex20900Values.Add(640, "640");
            exposureIndex20900Values.Add(800, "800");
            exposureIndex20900Values.Add(1000, "1000");
            exposureIndex20900Values.Add(1250, "1250");
            exposureIndex20900Values.Add(1600, "1600");
            exposureIndex20900Values.Add(2000, "2000");
            exposureIndex20900Values.Add(2500, "2500");
            exposureIndex20900Values.Add(3200, "3200");
            exposureIndex20900Values.Add(4000, "4000");
            exposureIndex20900Values.Add(5000, "5000");
            exposureIndex20900Values.Add(6400, "6400");
            exposureIndex20900Values.Add(8000, "8000");
            exposureIndex20900Values.Add(10000, "10000");
            exposureIndex20900Values.Add(12800, "12800");
            exposureIndex20900Values.Add(16000, "16000");
            exposureIndex20900Values.Add(20000, "20000");
            exposureIndex20900Values.Add(25600, "25600");
            // The Hi steps work the same way upward from 25600. 32000 ÷ 25600 = 1.25 is close to
            // 2^(1/3) ≈ 1.26 and reads "Hi 0.3"; 40000 ÷ 25600 ≈ 1.56 is close to 2^(2/3) ≈ 1.59
            // and reads "Hi 0.7".
            exposureIndex20900Values.Add(32000, "Hi 0.3");
            exposureIndex20900Values.Add(40000, "Hi 0.7");
            exposureIndex20900Values.Add(51200, "Hi 1.0");
            ltltt = exposureIndex20900Values;

            // Exposure-compensation labels for ExposureBiasCompensation (20496), keyed in
            // thousandths of an EV. Third-stop keys are truncated thousandths: 333 reads "+0.3 EV"
            // and 666 is rounded to "+0.7 EV". Half stops are exact (500, 1500). Keys run from
            // +5000 down to −5000, and a value between two keys, such as 334 or 667, has no label.
            // The movie table built later uses the same scale but stops at ±3000.
            var exposureBiasCompensation20900Values = new Dictionary<object, string>();
            exposureBiasCompensation20900Values.Add(5000, "+5.0 EV");
            exposureBiasCompensation20900Values.Add(4666, "+4.7 EV");
            exposureBiasCompensation20900Values.Add(4500, "+4.5 EV");
            exposureBiasCompensation20900Values.Add(4333, "+4.3 EV");
            exposureBiasCompensation20900Values.Add(4000, "+4.0 EV");
            exposureBiasCompensation20900Values.Add(3666, "+3.7 EV");
            exposureBiasCompensation20900Values.Add(3500, "+3.5 EV");
            exposureBiasCompensation20900Values.Add(3333, "+3.3 EV");
            exposureBiasCompensation20900Values.Add(3000, "+3.0 EV");
            exposureBiasCompensation20900Values.Add(2666, "+2.7 EV");
            exposureBiasCompensation20900Values.Add(2500, "+2.5 EV");
            exposureBiasCompensation20900Values.Add(2333, "+2.3 EV");
            exposureBiasCompensation20900Values.Add(2000, "+2.0 EV");
            exposureBiasCompensation20900Values.Add(1666, "+1.7 EV");
            exposureBiasCompensation20900Values.Add(1500, "+1.5 EV");
            exposureBiasCompensation20900Values.Add(1333, "+1.3 EV");
            exposureBiasCompensation20900Values.Add(1000, "+1.0 EV");
            exposureBiasCompensation20900Values.Add(666, "+0.7 EV");
            exposureBiasCompensation20900Values.Add(500, "+0.5 EV");
            exposureBiasCompensation20900Values.Add(333, "+0.3 EV");
            // Zero is the only key in this table whose label has no sign.
            exposureBiasCompensation20900Values.Add(0, "0.0 EV");
            exposureBiasCompensation20900Values.Add(-333, "-0.3 EV");
            exposureBiasCompensation20900Values.Add(-500, "-0.5 EV");
            exposureBiasCompensation20900Values.Add(-666, "-0.7 EV");
            exposureBiasCompensation20900Values.Add(-1000, "-1.0 EV");
            exposureBiasCompensation20900Values.Add(-1333, "-1.3 EV");
            exposureBiasCompensation20900Values.Add(-1500, "-1.5 EV");
            exposureBiasCompensation20900Values.Add(-1666, "-1.7 EV");
            exposureBiasCompensation20900Values.Add(-2000, "-2.0 EV");
            exposureBiasCompensation20900Values.Add(-2333, "-2.3 EV");
            exposureBiasCompensation20900Values.Add(-2500, "-2.5 EV");
            exposureBiasCompensation20900Values.Add(-2666, "-2.7 EV");
            exposureBiasCompensation20900Values.Add(-3000, "-3.0 EV");
            exposureBiasCompensation20900Values.Add(-3333, "-3.3 EV");
            exposureBiasCompensation20900Values.Add(-3500, "-3.5 EV");
            exposureBiasCompensation20900Values.Add(-3666, "-3.7 EV");
            exposureBiasCompensation20900Values.Add(-4000, "-4.0 EV");
            exposureBiasCompensation20900Values.Add(-4333, "-4.3 EV");
            exposureBiasCompensation20900Values.Add(-4500, "-4.5 EV");
            exposureBiasCompensation20900Values.Add(-4666, "-4.7 EV");
            exposureBiasCompensation20900Values.Add(-5000, "-5.0 EV");
            rrlrr = exposureBiasCompensation20900Values;

            // Release-mode labels for StillCaptureMode (20499). The three high-speed frame capture
            // keys differ from one another exactly as the rates in their labels do: 33084 − 33054
            // = 30 = 60 − 30, and 33144 − 33084 = 60 = 120 − 60. Keys 1, 2, 32784 and 32785 cover
            // single frame, continuous high and low, and self-timer.
            var stillCaptureMode20490Values = new Dictionary<object, string>();
            stillCaptureMode20490Values.Add(1, "Single-frame shooting");
            stillCaptureMode20490Values.Add(2, "Continuous high-speed shooting");
            stillCaptureMode20490Values.Add(32784, "Continuous low-speed shooting");
            stillCaptureMode20490Values.Add(32785, "Self-timer");
            stillCaptureMode20490Values.Add(33054, "High-speed frame capture (C30)");
            stillCaptureMode20490Values.Add(33084, "High-speed frame capture (C60)");
            stillCaptureMode20490Values.Add(33144, "High-speed frame capture (C120)");
            rr = stillCaptureMode20490Values;

            // Bank letters A to D for ShootingMenuBank (53264), keyed 1 to 4. The names of the
            // banks come from the four ShootingBankName entries, which take no table. The
            // CustomSettingBank table later holds the same four pairs as a separate dictionary, so
            // changing one leaves the other as it is.
            var shootingBank20900Values = new Dictionary<object, string>();
            shootingBank20900Values.Add(1, "A");
            shootingBank20900Values.Add(2, "B");
            shootingBank20900Values.Add(3, "C");
            shootingBank20900Values.Add(4, "D");
            tl = shootingBank20900Values;

            // Off/On pair for ExtendShootingMenu (53375), stored in tt. Many tables below hold
            // exactly this 0 → "Off", 1 → "On" pair, each as its own dictionary instance. Any
            // other raw value, such as 2, finds no label.
            var rawCompressionType21530Values = new Dictionary<object, string>();
            rawCompressionType21530Values.Add(0, "Off");
            rawCompressionType21530Values.Add(1, "On");
            tt = rawCompressionType21530Values;

            // Card-slot labels for PrimarySlot (53590), keyed 1 and 2. There is no 0 entry here,
            // unlike the ActiveSlot table further down, which uses 0 for "Card not inserted".
            var movieAFRecActionSetting21530Values = new Dictionary<object, string>();
            movieAFRecActionSetting21530Values.Add(1, "Slot 1");
            movieAFRecActionSetting21530Values.Add(2, "Slot 2");
            lll = movieAFRecActionSetting21530Values;

            // Secondary-slot labels for Slot2ImageSaveMode (53576), keys 0 to 3. The image size
            // for the JPEG-plus-JPEG split that key 3 names is a separate definition,
            // Slot2JpegImageSize, which has its own copy of the image-size table.
            var slot2ImageSaveMode21530Values = new Dictionary<object, string>();
            slot2ImageSaveMode21530Values.Add(0, "Overflow");
            slot2ImageSaveMode21530Values.Add(1, "Backup");
            slot2ImageSaveMode21530Values.Add(2, "RAW primary - JPEG secondary");
            slot2ImageSaveMode21530Values.Add(3, "JPEG primary - JPEG secondary");
            llr = slot2ImageSaveMode21530Values;

            // Image-area labels for CaptureAreaCrop (53296). Keys 1 and 3 are skipped, so only 0,
            // 2, 4 and 5 resolve. The movie image-area table later keeps just 0 (FX) and 2 (DX)
            // with the same numbers.
            var captureAreaCrop21530Values = new Dictionary<object, string>();
            captureAreaCrop21530Values.Add(0, "FX");
            captureAreaCrop21530Values.Add(2, "DX");
            captureAreaCrop21530Values.Add(4, "1:1");
            captureAreaCrop21530Values.Add(5, "16:9");
            llt = captureAreaCrop21530Values;

            // Off/On pair stored in tltlr. The definition that receives it is EnableDXImageSize
            // (118849), whose description refers to enabling the DX image size.
            var movieProResToneMode21530Values = new Dictionary<object, string>();
            movieProResToneMode21530Values.Add(0, "Off");
            movieProResToneMode21530Values.Add(1, "On");
            tltlr = movieProResToneMode21530Values;

            // DX image-size labels for ImageSizeDX (118850). The three keys are the DX rows of the
            // ImageSize table (5392x3592, 4032x2688 and 2688x1792), with "DX, " dropped from each
            // label. Any FX, 1:1 or 16:9 size string finds nothing here.
            var storageInfo20900Values = new Dictionary<object, string>();
            storageInfo20900Values.Add("5392x3592", "Size L (5392x3592; 19.4 M)");
            storageInfo20900Values.Add("4032x2688", "Size M (4032x2688; 10.8 M)");
            storageInfo20900Values.Add("2688x1792", "Size S (2688x1792; 4.8 M)");
            tltll = storageInfo20900Values;

            // NEF (RAW) compression labels for RawCompressionType (53270). Key 0 is lossless, and
            // 3 and 4 are the two high-efficiency levels, with the starred one on 3. Keys 1 and 2
            // are absent, so they return no label.
            var rawCompressionType21570Values = new Dictionary<object, string>();
            rawCompressionType21570Values.Add(0, "Lossless compressed");
            rawCompressionType21570Values.Add(3, "High efficiency★");
            rawCompressionType21570Values.Add(4, "High efficiency");
            lrt = rawCompressionType21570Values;

            // ISO labels for ExposureIndexEx (53428). This is the ExposureIndex list with one
            // extra top entry, 102400 → "Hi 2.0"; 102400 is four times 25600, two stops above it.
            // Each ISO table is a separate dictionary, so adding a value to one of them does not
            // add it to the others.
            var exposureIndex20900PrereleaseValues = new Dictionary<object, string>();
            exposureIndex20900PrereleaseValues.Add(32, "Lo 1.0");
            exposureIndex20900PrereleaseValues.Add(40, "Lo 0.7");
            exposureIndex20900PrereleaseValues.Add(50, "Lo 0.3");
            exposureIndex20900PrereleaseValues.Add(64, "64");
            exposureIndex20900PrereleaseValues.Add(80, "80");
            exposureIndex20900PrereleaseValues.Add(100, "100");
            exposureIndex20900PrereleaseValues.Add(125, "125");
            exposureIndex20900PrereleaseValues.Add(160, "160");
            exposureIndex20900PrereleaseValues.Add(200, "200");
            exposureIndex20900PrereleaseValues.Add(250, "250");
            exposureIndex20900PrereleaseValues.Add(320, "320");
            exposureIndex20900PrereleaseValues.Add(400, "400");
            exposureIndex20900PrereleaseValues.Add(500, "500");
            exposureIndex20900PrereleaseValues.Add(640, "640");
            exposureIndex20900PrereleaseValues.Add(800, "800");
            exposureIndex20900PrereleaseValues.Add(1000, "1000");
            exposureIndex20900PrereleaseValues.Add(1250, "1250");
            exposureIndex20900PrereleaseValues.Add(1600, "1600");
            exposureIndex20900PrereleaseValues.Add(2000, "2000");
            exposureIndex20900PrereleaseValues.Add(2500, "2500");
            exposureIndex20900PrereleaseValues.Add(3200, "3200");
            exposureIndex20900PrereleaseValues.Add(4000, "4000");
            exposureIndex20900PrereleaseValues.Add(5000, "5000");
            exposureIndex20900PrereleaseValues.Add(6400, "6400");
            exposureIndex20900PrereleaseValues.Add(8000, "8000");
            exposureIndex20900PrereleaseValues.Add(10000, "10000");
            exposureIndex20900PrereleaseValues.Add(12800, "12800");
            exposureIndex20900PrereleaseValues.Add(16000, "16000");
            exposureIndex20900PrereleaseValues.Add(20000, "20000");
            exposureIndex20900PrereleaseValues.Add(25600, "25600");
            exposureIndex20900PrereleaseValues.Add(32000, "Hi 0.3");
            exposureIndex20900PrereleaseValues.Add(40000, "Hi 0.7");
            exposureIndex20900PrereleaseValues.Add(51200, "Hi 1.0");
            // The only key beyond the ExposureIndex table: 102400 ÷ 25600 = 4 = 2², hence "Hi
            // 2.0".
            exposureIndex20900PrereleaseValues.Add(102400, "Hi 2.0");
            ltrll = exposureIndex20900PrereleaseValues;

            // Off/On pair for ISOAutoControl (53332). The maximum-sensitivity and minimum-shutter
            // tables that follow belong to the same auto-ISO settings, according to their
            // definitions' descriptions.
            var movieIsAutoHighLimit21530Values = new Dictionary<object, string>();
            movieIsAutoHighLimit21530Values.Add(0, "Off");
            movieIsAutoHighLimit21530Values.Add(1, "On");
            ttt = movieIsAutoHighLimit21530Values;

            // Maximum auto-ISO labels for ISOAutoHighLimit (53635), from 100 up to 102400 ("Hi
            // 2.0"). The final key is uint.MaxValue, which boxes as uint while every other key
            // boxes as int. Boxed keys compare by type as well as value, so a lookup with a boxed
            // uint 100 misses the int key 100, and a lookup with int −1 misses uint.MaxValue even
            // though the bits are the same. FlashISOAutoHighLimit gets its own table with the same
            // thirty pairs near the end.
            var exposureIndex20900Bis1Values = new Dictionary<object, string>();
            exposureIndex20900Bis1Values.Add(100, "100");
            exposureIndex20900Bis1Values.Add(125, "125");
            exposureIndex20900Bis1Values.Add(160, "160");
            exposureIndex20900Bis1Values.Add(200, "200");
            exposureIndex20900Bis1Values.Add(250, "250");
            exposureIndex20900Bis1Values.Add(320, "320");
            exposureIndex20900Bis1Values.Add(400, "400");
            exposureIndex20900Bis1Values.Add(500, "500");
            exposureIndex20900Bis1Values.Add(640, "640");
            exposureIndex20900Bis1Values.Add(800, "800");
            exposureIndex20900Bis1Values.Add(1000, "1000");
            exposureIndex20900Bis1Values.Add(1250, "1250");
            exposureIndex20900Bis1Values.Add(1600, "1600");
            exposureIndex20900Bis1Values.Add(2000, "2000");
            exposureIndex20900Bis1Values.Add(2500, "2500");
            exposureIndex20900Bis1Values.Add(3200, "3200");
            exposureIndex20900Bis1Values.Add(4000, "4000");
            exposureIndex20900Bis1Values.Add(5000, "5000");
            exposureIndex20900Bis1Values.Add(6400, "6400");
            exposureIndex20900Bis1Values.Add(8000, "8000");
            exposureIndex20900Bis1Values.Add(10000, "10000");
            exposureIndex20900Bis1Values.Add(12800, "12800");
            exposureIndex20900Bis1Values.Add(16000, "16000");
            exposureIndex20900Bis1Values.Add(20000, "20000");
            exposureIndex20900Bis1Values.Add(25600, "25600");
            exposureIndex20900Bis1Values.Add(32000, "Hi 0.3");
            exposureIndex20900Bis1Values.Add(40000, "Hi 0.7");
            exposureIndex20900Bis1Values.Add(51200, "Hi 1.0");
            exposureIndex20900Bis1Values.Add(102400, "Hi 2.0");
            // This key is found only by a boxed uint 4294967295. An int −1, which has the same 32
            // bits, finds nothing.
            exposureIndex20900Bis1Values.Add(uint.MaxValue, "No flash attached");
            llll = exposureIndex20900Bis1Values;

            // Shutter-speed labels for ISOAutoShutterTime (53604). Each key is numerator × 65536 +
            // denominator: 1/16000 s is 65536 + 16000 = 81536, 30 s is 30 × 65536 + 1 = 1966081,
            // and 1 s is 65536 + 1 = 65537. The entries follow the order of the labels rather than
            // the order of the keys, so the fractional speeds below sit out of numeric order.
            // uint.MaxValue ("Auto") is the only uint key here.
            var shutterSpeed20490Values = new Dictionary<object, string>();
            shutterSpeed20490Values.Add(81536, "1/16000 sec.");
            shutterSpeed20490Values.Add(78536, "1/13000 sec.");
            shutterSpeed20490Values.Add(77536, "1/12000 sec.");
            shutterSpeed20490Values.Add(75536, "1/10000 sec.");
            shutterSpeed20490Values.Add(73536, "1/8000 sec.");
            shutterSpeed20490Values.Add(71936, "1/6400 sec.");
            shutterSpeed20490Values.Add(71536, "1/6000 sec.");
            shutterSpeed20490Values.Add(70536, "1/5000 sec.");
            shutterSpeed20490Values.Add(69536, "1/4000 sec.");
            shutterSpeed20490Values.Add(68736, "1/3200 sec.");
            shutterSpeed20490Values.Add(68036, "1/2500 sec.");
            shutterSpeed20490Values.Add(67536, "1/2000 sec.");
            shutterSpeed20490Values.Add(67136, "1/1600 sec.");
            shutterSpeed20490Values.Add(66786, "1/1250 sec.");
            shutterSpeed20490Values.Add(66536, "1/1000 sec.");
            shutterSpeed20490Values.Add(66336, "1/800 sec.");
            shutterSpeed20490Values.Add(66176, "1/640 sec.");
            shutterSpeed20490Values.Add(66036, "1/500 sec.");
            shutterSpeed20490Values.Add(65936, "1/400 sec.");
            shutterSpeed20490Values.Add(65856, "1/320 sec.");
            shutterSpeed20490Values.Add(65786, "1/250 sec.");
            shutterSpeed20490Values.Add(65736, "1/200 sec.");
            shutterSpeed20490Values.Add(65696, "1/160 sec.");
            shutterSpeed20490Values.Add(65661, "1/125 sec.");
            shutterSpeed20490Values.Add(65636, "1/100 sec.");
            shutterSpeed20490Values.Add(65616, "1/80 sec.");
            shutterSpeed20490Values.Add(65596, "1/60 sec.");
            shutterSpeed20490Values.Add(65586, "1/50 sec.");
            shutterSpeed20490Values.Add(65576, "1/40 sec.");
            shutterSpeed20490Values.Add(65566, "1/30 sec.");
            shutterSpeed20490Values.Add(65561, "1/25 sec.");
            shutterSpeed20490Values.Add(65556, "1/20 sec.");
            shutterSpeed20490Values.Add(65551, "1/15 sec.");
            shutterSpeed20490Values.Add(65549, "1/13 sec.");
            shutterSpeed20490Values.Add(65546, "1/10 sec.");
            shutterSpeed20490Values.Add(65544, "1/8 sec.");
            shutterSpeed20490Values.Add(65542, "1/6 sec.");
            shutterSpeed20490Values.Add(65541, "1/5 sec.");
            shutterSpeed20490Values.Add(65540, "1/4 sec.");
            shutterSpeed20490Values.Add(65539, "1/3 sec.");
            // The label's 1/2.5 s is written as the fraction 10/25, giving 10 × 65536 + 25 =
            // 655385. In the same way 1/1.6 s is 10/16 = 655376 and 1/1.3 s is 10/13 = 655373.
            shutterSpeed20490Values.Add(655385, "1/2.5 sec.");
            shutterSpeed20490Values.Add(65538, "1/2 sec.");
            shutterSpeed20490Values.Add(655376, "1/1.6 sec.");
            shutterSpeed20490Values.Add(655373, "1/1.3 sec.");
            shutterSpeed20490Values.Add(65537, "1 sec.");
            shutterSpeed20490Values.Add(131073, "2 sec.");
            shutterSpeed20490Values.Add(262145, "4 sec.");
            shutterSpeed20490Values.Add(524289, "8 sec.");
            shutterSpeed20490Values.Add(983041, "15 sec.");
            shutterSpeed20490Values.Add(1966081, "30 sec.");
            // "Auto" is found only with a boxed uint value. Every other key here is an int, so a
            // caller that boxes all raw values as uint would match this entry and nothing else.
            shutterSpeed20490Values.Add(uint.MaxValue, "Auto");
            lllr = shutterSpeed20490Values;

            // Auto white-balance type labels for WbAutoType (53569), keys 0 to 2. The movie
            // version built later (MovieWbAutoType) has the same three pairs in a separate
            // dictionary.
            var whiteBalanceModeDomL2Setting22600Values = new Dictionary<object, string>();
            whiteBalanceModeDomL2Setting22600Values.Add(0, "Keep overall atmosphere");
            whiteBalanceModeDomL2Setting22600Values.Add(1, "Keep warm lighting colors");
            whiteBalanceModeDomL2Setting22600Values.Add(2, "Keep white");
            ltr = whiteBalanceModeDomL2Setting22600Values;

            // Fluorescent light-source labels for WbFluorescentType (53583). Keys start at 3, so a
            // raw 0, 1 or 2 has no label.
            var whiteBalanceFluorescentModel11 = new Dictionary<object, string>();
            whiteBalanceFluorescentModel11.Add(3, "White fluorescent lamp");
            whiteBalanceFluorescentModel11.Add(4, "Day white fluorescent lamp");
            whiteBalanceFluorescentModel11.Add(5, "Daylight fluorescent lamp");
            ltt = whiteBalanceFluorescentModel11;

            // Preset numbers for WbPresetDataNo (53279): key n labels preset d-n for n = 1 to 6,
            // and 0 is absent. Each preset has its own value, fine-tune, comment and protection
            // definitions further down, each with its own property code.
            var whiteBalancePresetModel11 = new Dictionary<object, string>();
            whiteBalancePresetModel11.Add(1, "d-1");
            whiteBalancePresetModel11.Add(2, "d-2");
            whiteBalancePresetModel11.Add(3, "d-3");
            whiteBalancePresetModel11.Add(4, "d-4");
            whiteBalancePresetModel11.Add(5, "d-5");
            whiteBalancePresetModel11.Add(6, "d-6");
            rll = whiteBalancePresetModel11;

            // Protection Off/On for WbPresetProtect1 (53592). This table and the next five are
            // identical pairs, one per preset d-1 to d-6. They are stored in rlr, rlt, rrl, rrr,
            // rrt and norvolio, which the six protection definitions use in that same order.
            var whiteBalancePresetModel12 = new Dictionary<object, string>();
            whiteBalancePresetModel12.Add(0, "Off");
            whiteBalancePresetModel12.Add(1, "On");
            rlr = whiteBalancePresetModel12;

            // Protection Off/On for WbPresetProtect2 (53593), stored in rlt.
            var whiteBalancePresetModel13 = new Dictionary<object, string>();
            whiteBalancePresetModel13.Add(0, "Off");
            whiteBalancePresetModel13.Add(1, "On");
            rlt = whiteBalancePresetModel13;

            // Protection Off/On for WbPresetProtect3 (53594), stored in rrl.
            var whiteBalancePresetModel21 = new Dictionary<object, string>();
            whiteBalancePresetModel21.Add(0, "Off");
            whiteBalancePresetModel21.Add(1, "On");
            rrl = whiteBalancePresetModel21;

            // Protection Off/On for WbPresetProtect4 (53596), stored in rrr.
            var whiteBalancePresetModel22 = new Dictionary<object, string>();
            whiteBalancePresetModel22.Add(0, "Off");
            whiteBalancePresetModel22.Add(1, "On");
            rrr = whiteBalancePresetModel22;

            // Protection Off/On for WbPresetProtect5 (53308), stored in rrt. This preset's code
            // lies apart from d-1 to d-4.
            var whiteBalancePresetModel23 = new Dictionary<object, string>();
            whiteBalancePresetModel23.Add(0, "Off");
            whiteBalancePresetModel23.Add(1, "On");
            rrt = whiteBalancePresetModel23;

            // Protection Off/On for WbPresetProtect6 (53309), stored in the field norvolio.
            var whiteBalancePresetModel31 = new Dictionary<object, string>();
            whiteBalancePresetModel31.Add(0, "Off");
            whiteBalancePresetModel31.Add(1, "On");
            norvolio = whiteBalancePresetModel31;

            // Color-space labels for ColorSpace (53298): 0 is sRGB, 1 is Adobe RGB, and 100 is
            // BT.2100. The BT.2100 label limits it to ToneMode set to HLG, which is key 2 of the
            // ToneMode table; the label is the only link between the two.
            var colorSpace20490Values = new Dictionary<object, string>();
            colorSpace20490Values.Add(0, "sRGB");
            colorSpace20490Values.Add(1, "Adobe RGB");
            colorSpace20490Values.Add(100, "BT.2100 (Only when the ToneMode property is [HLG])");
            rtt = colorSpace20490Values;

            // Active D-Lighting labels for Active-D-Lighting (53582). Besides 0 and 2 to 4, the
            // table holds 261 = 256 + 5 and 517 = 2 × 256 + 5, labelled "Extra high 1" and "Extra
            // high 2", and 65535 for "Auto". Neither key 1 nor a plain 5 has an entry here,
            // although the HDR strength table uses plain 5 for "Extra high".
            var exposureControl20498001Values = new Dictionary<object, string>();
            exposureControl20498001Values.Add(0, "Off");
            exposureControl20498001Values.Add(2, "Low");
            exposureControl20498001Values.Add(3, "Normal");
            exposureControl20498001Values.Add(4, "High");
            exposureControl20498001Values.Add(261, "Extra high 1");
            exposureControl20498001Values.Add(517, "Extra high 2");
            exposureControl20498001Values.Add(65535, "Auto");
            tll = exposureControl20498001Values;

            // Off/On pair for NoiseReduction (53355), the long-exposure NR setting.
            var exposureControl20498002Values = new Dictionary<object, string>();
            exposureControl20498002Values.Add(0, "Off");
            exposureControl20498002Values.Add(1, "On");
            ttl = exposureControl20498002Values;

            // High ISO NR levels for NoiseReductionHiIso (53360): 0 is Off, and 2 to 4 are Low,
            // Normal and High, with 1 unused. The same four pairs recur in the vignette table next
            // and in the movie High ISO NR and vignette tables, each as its own dictionary.
            var exposureControl20498003Values = new Dictionary<object, string>();
            exposureControl20498003Values.Add(0, "Off");
            exposureControl20498003Values.Add(2, "Low");
            exposureControl20498003Values.Add(3, "Normal");
            exposureControl20498003Values.Add(4, "High");
            ttr = exposureControl20498003Values;

            // Vignette-control levels for VignetteControl (53495). The content is identical to the
            // High ISO NR table above, but it is a separate dictionary.
            var exposureControl20498004Values = new Dictionary<object, string>();
            exposureControl20498004Values.Add(0, "Off");
            exposureControl20498004Values.Add(2, "Low");
            exposureControl20498004Values.Add(3, "Normal");
            exposureControl20498004Values.Add(4, "High");
            trr = exposureControl20498004Values;

            // Off/On pair for DiffractionCompensation (53434), stored in ltrlr.
            var exposureControl20498005Values = new Dictionary<object, string>();
            exposureControl20498005Values.Add(0, "Off");
            exposureControl20498005Values.Add(1, "On");
            ltrlr = exposureControl20498005Values;

            // Off/On pair for AutoDistortion (53496), stored in trt.
            var movieIsHighFrequencyFlickerReduction21530Values = new Dictionary<object, string>();
            movieIsHighFrequencyFlickerReduction21530Values.Add(0, "Off");
            movieIsHighFrequencyFlickerReduction21530Values.Add(1, "On");
            trt = movieIsHighFrequencyFlickerReduction21530Values;

            // Off/On pair for FlickerReductionSetting (53431), stored in llrll.
            var exposureControl20498005Bis1Values = new Dictionary<object, string>();
            exposureControl20498005Bis1Values.Add(0, "Off");
            exposureControl20498005Bis1Values.Add(1, "On");
            llrll = exposureControl20498005Bis1Values;

            // Labels for HighFrequencyFlickerReduction (118833). The "On" label also names the
            // high-resolution shutter setting; the movie table later has the same two keys.
            var highResolutionShutterValues = new Dictionary<object, string>();
            highResolutionShutterValues.Add(0, "Off");
            highResolutionShutterValues.Add(1, "On (High resolution shutter setting)");
            rtltr = highResolutionShutterValues;

            // Focus-mode labels for StillFocusMode (53345). They use 0 AF-S, 1 AF-C and 4 MF
            // rather than the 32784-range numbering of FocusMode. Keys 2 and 3 are absent; the
            // movie focus-mode table later adds 2 for AF-F.
            var afMode20490Values = new Dictionary<object, string>();
            afMode20490Values.Add(0, "AF-S");
            afMode20490Values.Add(1, "AF-C");
            afMode20490Values.Add(4, "MF");
            rltrt = afMode20490Values;

            // AF-area labels for StillFocusMeteringMode (53341). Only key 2 lies outside the 32784
            // to 32799 block. Within that block 32789, 32790 and 32794 to 32797 are gaps and
            // return no label.
            var storageInfo20524Values = new Dictionary<object, string>();
            storageInfo20524Values.Add(2, "Dynamic AF (S)");
            storageInfo20524Values.Add(32784, "Single-point AF");
            storageInfo20524Values.Add(32785, "Auto-area AF");
            storageInfo20524Values.Add(32786, "3D-Tracking");
            storageInfo20524Values.Add(32787, "Dynamic AF(M)");
            storageInfo20524Values.Add(32788, "Dynamic AF(L)");
            storageInfo20524Values.Add(32791, "Pinpoint AF");
            storageInfo20524Values.Add(32792, "Wide-area AF (S)");
            storageInfo20524Values.Add(32793, "Wide-area AF (L)");
            storageInfo20524Values.Add(32798, "Wide-area AF (C1)");
            storageInfo20524Values.Add(32799, "Wide-area AF (C2)");
            rlttr = storageInfo20524Values;

            // Subject-detection targets for AFSubjectDetection (118789), keys 0 to 6. The movie
            // copy used by MovieAFSubjectDetection has the same seven pairs.
            var exposureControl20498534Values = new Dictionary<object, string>();
            exposureControl20498534Values.Add(0, "Off");
            exposureControl20498534Values.Add(1, "Auto");
            exposureControl20498534Values.Add(2, "Person");
            exposureControl20498534Values.Add(3, "Animal");
            exposureControl20498534Values.Add(4, "Vehicle");
            exposureControl20498534Values.Add(5, "Birds");
            exposureControl20498534Values.Add(6, "Airplane");
            rtrll = exposureControl20498534Values;

            // Vibration-reduction labels for VibrationReduction (53560): 0 Off, 1 Normal, 2
            // Sports. The movie version adds 100 for "Same as photo settings", which a photo value
            // of 100 would not find here.
            var exposureControl20498535Values = new Dictionary<object, string>();
            exposureControl20498535Values.Add(0, "Off");
            exposureControl20498535Values.Add(1, "Normal");
            exposureControl20498535Values.Add(2, "Sports");
            rllrr = exposureControl20498535Values;

            // Bracketing-set labels for BracketingType (53368), keys 0 to 4. A raw 3 reads "WB
            // bracketing" and a raw 4 reads "ADL bracketing".
            var autoBracketType21530Values = new Dictionary<object, string>();
            autoBracketType21530Values.Add(0, "AE & flash");
            autoBracketType21530Values.Add(1, "AE only");
            autoBracketType21530Values.Add(2, "Flash only");
            autoBracketType21530Values.Add(3, "WB bracketing");
            autoBracketType21530Values.Add(4, "ADL bracketing");
            rlrl = autoBracketType21530Values;

            // HDR-mode labels for HDRMode (53552). Key 257 is 256 + 1 and marks the series form of
            // the "On" that key 1 marks for a single photo. The pixel-shift table later uses 1 and
            // 257 the same way.
            var auto20498MovieSetting21530Values = new Dictionary<object, string>();
            auto20498MovieSetting21530Values.Add(0, "Off");
            auto20498MovieSetting21530Values.Add(1, "On (single photo)");
            auto20498MovieSetting21530Values.Add(257, "On (series)");
            tlr = auto20498MovieSetting21530Values;

            // HDR strength labels for HDRStrength (53554). Unlike the photo D-Lighting table,
            // "Extra high" is plain 5 here and there is no 0 (Off) entry; 65535 again means
            // "Auto". A raw 261 finds nothing in this table.
            var exposureControl20498003Bis1Values = new Dictionary<object, string>();
            exposureControl20498003Bis1Values.Add(2, "Low");
            exposureControl20498003Bis1Values.Add(3, "Normal");
            exposureControl20498003Bis1Values.Add(4, "High");
            exposureControl20498003Bis1Values.Add(5, "Extra high");
            exposureControl20498003Bis1Values.Add(65535, "Auto");
            rtrlr = exposureControl20498003Bis1Values;

            // Off/On pair for HDRSaveIndividualImages (53555), stored in ltrlt.
            var movieExposureControl20498005Bis2Values = new Dictionary<object, string>();
            movieExposureControl20498005Bis2Values.Add(0, "Off");
            movieExposureControl20498005Bis2Values.Add(1, "On");
            ltrlt = movieExposureControl20498005Bis2Values;

            // Tone-mode labels for ToneMode (118812): 0 is SDR and 2 is HLG, and 1 is absent. The
            // H.265 movie tone table later fills key 1 with N-Log.
            var movieSetting20499Values = new Dictionary<object, string>();
            movieSetting20499Values.Add(0, "SDR");
            movieSetting20499Values.Add(2, "HLG");
            rtrlt = movieSetting20499Values;

            // Skin-softening levels for SkinSoftening (118807): Off, Low, Normal and High on keys
            // 0, 2, 3 and 4, with 1 absent.
            var exposureControl20498003Bis2Values = new Dictionary<object, string>();
            exposureControl20498003Bis2Values.Add(0, "Off");
            exposureControl20498003Bis2Values.Add(2, "Low");
            exposureControl20498003Bis2Values.Add(3, "Normal");
            exposureControl20498003Bis2Values.Add(4, "High");
            rtrrl = exposureControl20498003Bis2Values;

            // Portrait impression balance labels for PortraitImpressionBalance (118809), keys 0 to
            // 3.
            var movieExposureControl20498005Values = new Dictionary<object, string>();
            movieExposureControl20498005Values.Add(0, "Off");
            movieExposureControl20498005Values.Add(1, "Mode 1");
            movieExposureControl20498005Values.Add(2, "Mode 2");
            movieExposureControl20498005Values.Add(3, "Mode 3");
            rtrrr = movieExposureControl20498005Values;

            // Card-slot labels for MovieRecordDestination (53411), keys 1 and 2, with no 0 entry.
            var movieRecordDestination21530Values = new Dictionary<object, string>();
            movieRecordDestination21530Values.Add(1, "Slot 1");
            movieRecordDestination21530Values.Add(2, "Slot 2");
            lrlr = movieRecordDestination21530Values;

            // Video file-type labels for MovieFileType (53423). The keys are large integers that
            // are not consecutive, one per codec and bit depth, so only these exact six values
            // resolve; a nearby value such as 2048 or 68095 has no label.
            var storageInfo20529Values = new Dictionary<object, string>();
            storageInfo20529Values.Add(2049, "H.264 8-bit(MP4)");
            storageInfo20529Values.Add(67584, "H.265 8-bit(MOV)");
            storageInfo20529Values.Add(68096, "H.265 10-bit(MOV)");
            storageInfo20529Values.Add(134146, "N-RAW 12-bit(NEV)");
            storageInfo20529Values.Add(1051136, "ProRes 422 HQ 10-bit(MOV)");
            storageInfo20529Values.Add(1117184, "ProRes RAW HQ 12-bit(MOV)");
            ltrrr = storageInfo20529Values;

            // Tone-mode labels for MovieH265ToneMode (118785): 0 SDR, 1 N-Log, 2 HLG.
            var movieSetting20499Bis1Values = new Dictionary<object, string>();
            movieSetting20499Bis1Values.Add(0, "SDR");
            movieSetting20499Bis1Values.Add(1, "N-Log");
            movieSetting20499Bis1Values.Add(2, "HLG");
            rtrrt = movieSetting20499Bis1Values;

            // Tone-mode labels for MovieNRaw12bitToneMode (118824): SDR and N-Log only, so 2 (HLG
            // elsewhere) has no label.
            var customPictureControlBaseForHdr21530Values = new Dictionary<object, string>();
            customPictureControlBaseForHdr21530Values.Add(0, "SDR");
            customPictureControlBaseForHdr21530Values.Add(1, "N-Log");
            tltrl = customPictureControlBaseForHdr21530Values;

            // Tone-mode labels for MovieProResToneMode (118784). These are the same two pairs as
            // the N-RAW table, kept as a separate dictionary.
            var customPictureControlBaseForHdrProRes21530Values = new Dictionary<object, string>();
            customPictureControlBaseForHdrProRes21530Values.Add(0, "SDR");
            customPictureControlBaseForHdrProRes21530Values.Add(1, "N-Log");
            trlrt = customPictureControlBaseForHdrProRes21530Values;

            // Tone-mode labels for MovieProResRawHq12bitToneMode (118825): SDR and N-Log.
            var customPictureControlBaseForHdrRAW21530Values = new Dictionary<object, string>();
            customPictureControlBaseForHdrRAW21530Values.Add(0, "SDR");
            customPictureControlBaseForHdrRAW21530Values.Add(1, "N-Log");
            trltl = customPictureControlBaseForHdrRAW21530Values;

            // Quality labels for MovieQualityNRaw (118826): 0 is normal and 1 is high.
            var recordingQuality21530Values = new Dictionary<object, string>();
            recordingQuality21530Values.Add(0, "Normal Quality");
            recordingQuality21530Values.Add(1, "High Quality");
            trltr = recordingQuality21530Values;

            // Movie image-area labels for MovieCaptureAreaCrop (53775): FX on 0 and DX on 2, the
            // same two keys the photo image-area table uses for them.
            var autoCropping21530Values = new Dictionary<object, string>();
            autoCropping21530Values.Add(0, "FX");
            autoCropping21530Values.Add(2, "DX");
            llrlt = autoCropping21530Values;

            // Off/On pair for ExtendedOverSampling (118814), stored in trrtr.
            var movieAutomaticPortraitImpressionBalanceModeSetting21530Values = new Dictionary<object, string>();
            movieAutomaticPortraitImpressionBalanceModeSetting21530Values.Add(0, "Off");
            movieAutomaticPortraitImpressionBalanceModeSetting21530Values.Add(1, "On");
            trrtr = movieAutomaticPortraitImpressionBalanceModeSetting21530Values;

            // Maximum-ISO labels for MovieISOAutoHighLimit (53422). The list starts at 200 rather
            // than 100 and runs to 102400 ("Hi 2.0"). It has no uint key, so every key boxes as
            // int.
            var exposureIndexForMovieRecordingInBulbMode21530Values = new Dictionary<object, string>();
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(200, "200");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(250, "250");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(320, "320");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(400, "400");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(500, "500");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(640, "640");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(800, "800");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(1000, "1000");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(1250, "1250");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(1600, "1600");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(2000, "2000");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(2500, "2500");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(3200, "3200");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(4000, "4000");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(5000, "5000");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(6400, "6400");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(8000, "8000");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(10000, "10000");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(12800, "12800");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(16000, "16000");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(20000, "20000");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(25600, "25600");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(32000, "Hi 0.3");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(40000, "Hi 0.7");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(51200, "Hi 1.0");
            exposureIndexForMovieRecordingInBulbMode21530Values.Add(102400, "Hi 2.0");
            lrll = exposureIndexForMovieRecordingInBulbMode21530Values;

            // Off/On pair for MovieISOAutoControl (53421), the auto ISO switch for mode M.
            var movieExternalRecordingControl21530Values = new Dictionary<object, string>();
            movieExternalRecordingControl21530Values.Add(0, "Off");
            movieExternalRecordingControl21530Values.Add(1, "On");
            lltt = movieExternalRecordingControl21530Values;

            // ISO labels for MovieExposureIndex (53674). Between 64 and 25600 this list is finer
            // than the photo ISO lists, adding values such as 72, 90 and 110. Above 25600 it ends
            // with the same Hi 0.3 to Hi 2.0 keys, so a raw 72 resolves here but not in any photo
            // ISO table.
            var shutterSpeedForMovieMode22700Values = new Dictionary<object, string>();
            shutterSpeedForMovieMode22700Values.Add(64, "64");
            shutterSpeedForMovieMode22700Values.Add(72, "72");
            shutterSpeedForMovieMode22700Values.Add(80, "80");
            shutterSpeedForMovieMode22700Values.Add(90, "90");
            shutterSpeedForMovieMode22700Values.Add(100, "100");
            shutterSpeedForMovieMode22700Values.Add(110, "110");
            shutterSpeedForMovieMode22700Values.Add(125, "125");
            shutterSpeedForMovieMode22700Values.Add(140, "140");
            shutterSpeedForMovieMode22700Values.Add(160, "160");
            shutterSpeedForMovieMode22700Values.Add(180, "180");
            shutterSpeedForMovieMode22700Values.Add(200, "200");
            shutterSpeedForMovieMode22700Values.Add(220, "220");
            shutterSpeedForMovieMode22700Values.Add(250, "250");
            shutterSpeedForMovieMode22700Values.Add(280, "280");
            shutterSpeedForMovieMode22700Values.Add(320, "320");
            shutterSpeedForMovieMode22700Values.Add(360, "360");
            shutterSpeedForMovieMode22700Values.Add(400, "400");
            shutterSpeedForMovieMode22700Values.Add(450, "450");
            shutterSpeedForMovieMode22700Values.Add(500, "500");
            shutterSpeedForMovieMode22700Values.Add(560, "560");
            shutterSpeedForMovieMode22700Values.Add(640, "640");
            shutterSpeedForMovieMode22700Values.Add(720, "720");
            shutterSpeedForMovieMode22700Values.Add(800, "800");
            shutterSpeedForMovieMode22700Values.Add(900, "900");
            shutterSpeedForMovieMode22700Values.Add(1000, "1000");
            shutterSpeedForMovieMode22700Values.Add(1100, "1100");
            shutterSpeedForMovieMode22700Values.Add(1250, "1250");
            shutterSpeedForMovieMode22700Values.Add(1400, "1400");
            shutterSpeedForMovieMode22700Values.Add(1600, "1600");
            shutterSpeedForMovieMode22700Values.Add(1800, "1800");
            shutterSpeedForMovieMode22700Values.Add(2000, "2000");
            shutterSpeedForMovieMode22700Values.Add(2200, "2200");
            shutterSpeedForMovieMode22700Values.Add(2500, "2500");
            shutterSpeedForMovieMode22700Values.Add(2800, "2800");
            shutterSpeedForMovieMode22700Values.Add(3200, "3200");
            shutterSpeedForMovieMode22700Values.Add(3600, "3600");
            shutterSpeedForMovieMode22700Values.Add(4000, "4000");
            shutterSpeedForMovieMode22700Values.Add(4500, "4500");
            shutterSpeedForMovieMode22700Values.Add(5000, "5000");
            shutterSpeedForMovieMode22700Values.Add(5600, "5600");
            shutterSpeedForMovieMode22700Values.Add(6400, "6400");
            shutterSpeedForMovieMode22700Values.Add(7200, "7200");
            shutterSpeedForMovieMode22700Values.Add(8000, "8000");
            shutterSpeedForMovieMode22700Values.Add(9000, "9000");
            shutterSpeedForMovieMode22700Values.Add(10000, "10000");
            shutterSpeedForMovieMode22700Values.Add(11400, "11400");
            shutterSpeedForMovieMode22700Values.Add(12800, "12800");
            shutterSpeedForMovieMode22700Values.Add(14400, "14400");
            shutterSpeedForMovieMode22700Values.Add(16000, "16000");
            shutterSpeedForMovieMode22700Values.Add(18000, "18000");
            shutterSpeedForMovieMode22700Values.Add(20000, "20000");
            shutterSpeedForMovieMode22700Values.Add(22800, "22800");
            shutterSpeedForMovieMode22700Values.Add(25600, "25600");
            shutterSpeedForMovieMode22700Values.Add(32000, "Hi 0.3");
            shutterSpeedForMovieMode22700Values.Add(40000, "Hi 0.7");
            shutterSpeedForMovieMode22700Values.Add(51200, "Hi 1.0");
            shutterSpeedForMovieMode22700Values.Add(102400, "Hi 2.0");
            ltrrt = shutterSpeedForMovieMode22700Values;

            // Movie white-balance labels for MovieWhiteBalance (53818). This is the photo
            // WhiteBalance set without 7 (Flash), plus 32789, "Same as photo settings", which sits
            // between Preset manual and Natural light auto.
            var storageInfo23030Values = new Dictionary<object, string>();
            storageInfo23030Values.Add(2, "Auto");
            storageInfo23030Values.Add(4, "Sunny");
            storageInfo23030Values.Add(5, "Fluorescent");
            storageInfo23030Values.Add(6, "Incandescent");
            storageInfo23030Values.Add(32784, "Cloudy");
            storageInfo23030Values.Add(32785, "Shade");
            storageInfo23030Values.Add(32786, "Choose color temp.");
            storageInfo23030Values.Add(32787, "Preset manual");
            storageInfo23030Values.Add(32789, "Same as photo settings");
            storageInfo23030Values.Add(32790, "Natural light auto");
            llrrl = storageInfo23030Values;

            // Auto-type labels for MovieWbAutoType (53777), keys 0 to 2.
            var whiteBalanceModeDomL2Setting23040Values = new Dictionary<object, string>();
            whiteBalanceModeDomL2Setting23040Values.Add(0, "Keep overall atmosphere");
            whiteBalanceModeDomL2Setting23040Values.Add(1, "Keep warm lighting colors");
            whiteBalanceModeDomL2Setting23040Values.Add(2, "Keep white");
            llrrr = whiteBalanceModeDomL2Setting23040Values;

            // Fluorescent light-source labels for MovieWbFluorescentType (53780), keys 3 to 5 as
            // in the photo table.
            var whiteBalanceFluorescentModel12 = new Dictionary<object, string>();
            whiteBalanceFluorescentModel12.Add(3, "White fluorescent lamp");
            whiteBalanceFluorescentModel12.Add(4, "Day white fluorescent lamp");
            whiteBalanceFluorescentModel12.Add(5, "Daylight fluorescent lamp");
            llrrt = whiteBalanceFluorescentModel12;

            // Preset numbers d-1 to d-6 for MovieWbPresetDataNo (53788), key n for d-n.
            var movieWhiteBalancePresetModel21 = new Dictionary<object, string>();
            movieWhiteBalancePresetModel21.Add(1, "d-1");
            movieWhiteBalancePresetModel21.Add(2, "d-2");
            movieWhiteBalancePresetModel21.Add(3, "d-3");
            movieWhiteBalancePresetModel21.Add(4, "d-4");
            movieWhiteBalancePresetModel21.Add(5, "d-5");
            movieWhiteBalancePresetModel21.Add(6, "d-6");
            llrtl = movieWhiteBalancePresetModel21;

            // Protection Off/On for MovieWbPresetProtect1 (53807). This table and the five after
            // it feed MovieWbPresetProtect1 to 6 in order.
            var movieWhiteBalancePresetModel22 = new Dictionary<object, string>();
            movieWhiteBalancePresetModel22.Add(0, "Off");
            movieWhiteBalancePresetModel22.Add(1, "On");
            llrtr = movieWhiteBalancePresetModel22;

            // Protection Off/On for MovieWbPresetProtect2 (53808).
            var movieWhiteBalancePresetModel23 = new Dictionary<object, string>();
            movieWhiteBalancePresetModel23.Add(0, "Off");
            movieWhiteBalancePresetModel23.Add(1, "On");
            llrtt = movieWhiteBalancePresetModel23;

            // Protection Off/On for MovieWbPresetProtect3 (53809).
            var whiteBalancePresetModel24 = new Dictionary<object, string>();
            whiteBalancePresetModel24.Add(0, "Off");
            whiteBalancePresetModel24.Add(1, "On");
            lltll = whiteBalancePresetModel24;

            // Protection Off/On for MovieWbPresetProtect4 (53810).
            var whiteBalancePresetModel25 = new Dictionary<object, string>();
            whiteBalancePresetModel25.Add(0, "Off");
            whiteBalancePresetModel25.Add(1, "On");
            lltlr = whiteBalancePresetModel25;

            // Protection Off/On for MovieWbPresetProtect5 (53811).
            var whiteBalancePresetModel26 = new Dictionary<object, string>();
            whiteBalancePresetModel26.Add(0, "Off");
            whiteBalancePresetModel26.Add(1, "On");
            lltlt = whiteBalancePresetModel26;

            // Protection Off/On for MovieWbPresetProtect6 (53812).
            var whiteBalancePresetModel27 = new Dictionary<object, string>();
            whiteBalancePresetModel27.Add(0, "Off");
            whiteBalancePresetModel27.Add(1, "On");
            lltrl = whiteBalancePresetModel27;

            // Active D-Lighting labels for MovieActive-D-Lighting (53819): keys 0 and 2 to 5, with
            // plain 5 for "Extra high". Unlike the photo table there is no Auto (65535) and no 261
            // or 517, so a photo value of 261 finds nothing here.
            var exposureControl20498003Bis3Values = new Dictionary<object, string>();
            exposureControl20498003Bis3Values.Add(0, "Off");
            exposureControl20498003Bis3Values.Add(2, "Low");
            exposureControl20498003Bis3Values.Add(3, "Normal");
            exposureControl20498003Bis3Values.Add(4, "High");
            exposureControl20498003Bis3Values.Add(5, "Extra high");
            ltrtl = exposureControl20498003Bis3Values;

            // High ISO NR levels for MovieNoiseReductionHiIso (53814), keys 0 and 2 to 4.
            var exposureControl20498003Bis4Values = new Dictionary<object, string>();
            exposureControl20498003Bis4Values.Add(0, "Off");
            exposureControl20498003Bis4Values.Add(2, "Low");
            exposureControl20498003Bis4Values.Add(3, "Normal");
            exposureControl20498003Bis4Values.Add(4, "High");
            lltrt = exposureControl20498003Bis4Values;

            // Vignette control levels for MovieVignetteControl (53822), keys 0 and 2 to 4.
            var exposureControl20498003Bis5Values = new Dictionary<object, string>();
            exposureControl20498003Bis5Values.Add(0, "Off");
            exposureControl20498003Bis5Values.Add(2, "Low");
            exposureControl20498003Bis5Values.Add(3, "Normal");
            exposureControl20498003Bis5Values.Add(4, "High");
            rrttr = exposureControl20498003Bis5Values;

            // Off/On pair for MovieDiffractionCompensation (53823).
            var exposureControl20498005Bis3Values = new Dictionary<object, string>();
            exposureControl20498005Bis3Values.Add(0, "Off");
            exposureControl20498005Bis3Values.Add(1, "On");
            ltrtr = exposureControl20498005Bis3Values;

            // Off/On pair for MovieAutoDistortion (53436).
            var exposureControl20498005Bis4Values = new Dictionary<object, string>();
            exposureControl20498005Bis4Values.Add(0, "Off");
            exposureControl20498005Bis4Values.Add(1, "On");
            rrttt = exposureControl20498005Bis4Values;

            // Flicker-reduction labels for DecreaseFlicker (53300): 0 is 50 Hz, 1 is 60 Hz and 255
            // is Auto. A raw 2 has no label.
            var flickerReductionFrequency23040Values = new Dictionary<object, string>();
            flickerReductionFrequency23040Values.Add(0, "50 Hz");
            flickerReductionFrequency23040Values.Add(1, "60 Hz");
            flickerReductionFrequency23040Values.Add(255, "Auto");
            rrrl = flickerReductionFrequency23040Values;

            // Skin-softening labels for MovieSkinSoftening (118808). These are the photo levels
            // plus 100 for "Same as photo settings".
            var highFrequencyFlickerReductionDomL1Setting23040Values = new Dictionary<object, string>();
            highFrequencyFlickerReductionDomL1Setting23040Values.Add(0, "Off");
            highFrequencyFlickerReductionDomL1Setting23040Values.Add(2, "Low");
            highFrequencyFlickerReductionDomL1Setting23040Values.Add(3, "Normal");
            highFrequencyFlickerReductionDomL1Setting23040Values.Add(4, "High");
            highFrequencyFlickerReductionDomL1Setting23040Values.Add(100, "Same as photo settings");
            rtrtl = highFrequencyFlickerReductionDomL1Setting23040Values;

            // Portrait balance labels for MoviePortraitImpressionBalance (118810), keys 0 to 3.
            var highFrequencyFlickerReductionDomL1Setting23040Bis1Values = new Dictionary<object, string>();
            highFrequencyFlickerReductionDomL1Setting23040Bis1Values.Add(0, "Off");
            highFrequencyFlickerReductionDomL1Setting23040Bis1Values.Add(1, "Mode 1");
            highFrequencyFlickerReductionDomL1Setting23040Bis1Values.Add(2, "Mode 2");
            highFrequencyFlickerReductionDomL1Setting23040Bis1Values.Add(3, "Mode 3");
            rtrtr = highFrequencyFlickerReductionDomL1Setting23040Bis1Values;

            // Labels for MovieHighFrequencyFlickerReduction (118834), keys 0 and 1.
            var highFrequencyFlickerReductionDomL1Setting23040Bis2Values = new Dictionary<object, string>();
            highFrequencyFlickerReductionDomL1Setting23040Bis2Values.Add(0, "Off");
            highFrequencyFlickerReductionDomL1Setting23040Bis2Values.Add(1, "ON (High resolution shutter setting)");
            rtrtt = highFrequencyFlickerReductionDomL1Setting23040Bis2Values;

            // Metering labels for MovieExposureMeteringMode (53679). These are the photo metering
            // keys without 4 (spot).
            var exposureCompensation20900Values = new Dictionary<object, string>();
            exposureCompensation20900Values.Add(2, "Center-weighted metering");
            exposureCompensation20900Values.Add(3, "Matrix metering");
            exposureCompensation20900Values.Add(32784, "Highlight-weighted metering");
            lrrrt = exposureCompensation20900Values;

            // Focus-mode labels for MovieFocusMode (53754): 0 AF-S, 1 AF-C, 2 AF-F and 4 MF, with
            // 3 absent.
            var afMode20490MLsubLv3Values = new Dictionary<object, string>();
            afMode20490MLsubLv3Values.Add(0, "AF-S");
            afMode20490MLsubLv3Values.Add(1, "AF-C");
            afMode20490MLsubLv3Values.Add(2, "AF-F");
            afMode20490MLsubLv3Values.Add(4, "MF");
            rlttl = afMode20490MLsubLv3Values;

            // AF-area labels for MovieFocusMeteringMode (53752). The table shares 32784, 32785,
            // 32792, 32793, 32798 and 32799 with the photo table. It leaves out the photo table's
            // 2, 32786 to 32788 and 32791, and adds 32819 for target tracking.
            var storageInfo20526MLsubLv3Values = new Dictionary<object, string>();
            storageInfo20526MLsubLv3Values.Add(32784, "Single-point AF mode");
            storageInfo20526MLsubLv3Values.Add(32785, "Auto-area AF mode");
            storageInfo20526MLsubLv3Values.Add(32792, "Wide-area AF (S)");
            storageInfo20526MLsubLv3Values.Add(32793, "Wide-area AF (L)");
            storageInfo20526MLsubLv3Values.Add(32798, "Wide-area AF (C1)");
            storageInfo20526MLsubLv3Values.Add(32799, "Wide-area AF (C2)");
            storageInfo20526MLsubLv3Values.Add(32819, "Target tracking AF");
            rlttt = storageInfo20526MLsubLv3Values;

            // Subject-detection targets for MovieAFSubjectDetection (118790), the same seven pairs
            // as the photo table.
            var exposureControl20498534MLsubLv3Values = new Dictionary<object, string>();
            exposureControl20498534MLsubLv3Values.Add(0, "Off");
            exposureControl20498534MLsubLv3Values.Add(1, "Auto");
            exposureControl20498534MLsubLv3Values.Add(2, "Person");
            exposureControl20498534MLsubLv3Values.Add(3, "Animal");
            exposureControl20498534MLsubLv3Values.Add(4, "Vehicle");
            exposureControl20498534MLsubLv3Values.Add(5, "Birds");
            exposureControl20498534MLsubLv3Values.Add(6, "Airplane");
            rttll = exposureControl20498534MLsubLv3Values;

            // Off/On pair for AFWhenSubjectNotDetected (118804).
            var highFrequencyFlickerReductionDomL3Setting23040Values = new Dictionary<object, string>();
            highFrequencyFlickerReductionDomL3Setting23040Values.Add(0, "Off");
            highFrequencyFlickerReductionDomL3Setting23040Values.Add(1, "On");
            rttrl = highFrequencyFlickerReductionDomL3Setting23040Values;

            // Vibration-reduction labels for MovieVibrationReduction (53753): the three photo
            // labels plus 100 for "Same as photo settings".
            var exposureControl20498535MLsubLv3Values = new Dictionary<object, string>();
            exposureControl20498535MLsubLv3Values.Add(0, "Off");
            exposureControl20498535MLsubLv3Values.Add(1, "Normal");
            exposureControl20498535MLsubLv3Values.Add(2, "Sports");
            exposureControl20498535MLsubLv3Values.Add(100, "Same as photo settings");
            rtllt = exposureControl20498535MLsubLv3Values;

            // Off/On pair for ElectronicVR (54036).
            var electronicVRValues = new Dictionary<object, string>();
            electronicVRValues.Add(0, "Off");
            electronicVRValues.Add(1, "On");
            llttl = electronicVRValues;

            // Microphone labels for MovieRecordMicrophoneLevel (53410): 0 auto, 1 manual, 2 off.
            // The manual level itself is a separate definition, MovieRecordMicrophoneLevelValue,
            // which takes no table.
            var exposureControl20498539Values = new Dictionary<object, string>();
            exposureControl20498539Values.Add(0, "Auto sensitivity");
            exposureControl20498539Values.Add(1, "Manual sensitivity");
            exposureControl20498539Values.Add(2, "Microphone off");
            llrt = exposureControl20498539Values;

            // Off/On pair for MovieAttenuator (53821).
            var exposureControl20498002Bis1Values = new Dictionary<object, string>();
            exposureControl20498002Bis1Values.Add(0, "Off");
            exposureControl20498002Bis1Values.Add(1, "On");
            ltrtt = exposureControl20498002Bis1Values;

            // Frequency-response labels for MovieRecordingZone (53420): 0 is wide range and 1 is
            // vocal range.
            var exposureControl20498540Values = new Dictionary<object, string>();
            exposureControl20498540Values.Add(0, "Wide range");
            exposureControl20498540Values.Add(1, "Vocal range");
            lltl = exposureControl20498540Values;

            // Off/On pair for MovieWindNoiseReduction (53418).
            var exposureControl20498002Bis2Values = new Dictionary<object, string>();
            exposureControl20498002Bis2Values.Add(0, "Off");
            exposureControl20498002Bis2Values.Add(1, "On");
            lltr = exposureControl20498002Bis2Values;

            // Time-code labels for RecordTimeCodes (53755): 0 off, 1 on, and 2 on with HDMI
            // external output added.
            var exposureControl21538Values = new Dictionary<object, string>();
            exposureControl21538Values.Add(0, "Off");
            exposureControl21538Values.Add(1, "On");
            exposureControl21538Values.Add(2, "On (with HDMI external output)");
            lttll = exposureControl21538Values;

            // Count-up labels for CountUpMethod (53756): 0 is Rec Run and 1 is Free Run.
            var movieJuddering21538Values = new Dictionary<object, string>();
            movieJuddering21538Values.Add(0, "Rec Run");
            movieJuddering21538Values.Add(1, "Free Run");
            lttlr = movieJuddering21538Values;

            // Off/On pair for DropFrame (53758).
            var exposureControl22596Values = new Dictionary<object, string>();
            exposureControl22596Values.Add(0, "Off");
            exposureControl22596Values.Add(1, "On");
            lttlt = exposureControl22596Values;

            // Off/On pair for ExternalRecordingControl (53726).
            var whiteBalanceModeDomL1Setting22596Values = new Dictionary<object, string>();
            whiteBalanceModeDomL1Setting22596Values.Add(0, "Off");
            whiteBalanceModeDomL1Setting22596Values.Add(1, "On");
            rlrlr = whiteBalanceModeDomL1Setting22596Values;

            // Off/On pair for HiResZoom (118835).
            var exposureControl23030Bis1Values = new Dictionary<object, string>();
            exposureControl23030Bis1Values.Add(0, "Off");
            exposureControl23030Bis1Values.Add(1, "On");
            rttrt = exposureControl23030Bis1Values;

            // Bank letters A to D for CustomSettingBank (53312), keyed 1 to 4. The bank names come
            // from the CustomBankNameA to D entries.
            var fixedWhiteBalancePreset23030Values = new Dictionary<object, string>();
            fixedWhiteBalancePreset23030Values.Add(1, "A");
            fixedWhiteBalancePreset23030Values.Add(2, "B");
            fixedWhiteBalancePreset23030Values.Add(3, "C");
            fixedWhiteBalancePreset23030Values.Add(4, "D");
            lrlt = fixedWhiteBalancePreset23030Values;

            // Priority labels for DynamicAFonAFC (53320): 0 release, 2 focus/release, 3 focus,
            // with 1 absent.
            var focusOptimizationAF23030Values = new Dictionary<object, string>();
            focusOptimizationAF23030Values.Add(0, "Release");
            focusOptimizationAF23030Values.Add(2, "Focus/ Release");
            focusOptimizationAF23030Values.Add(3, "Focus");
            lrrr = focusOptimizationAF23030Values;

            // Priority labels for DynamicAFonAFS (53321). The table has release (0) and focus (3)
            // but not the focus/release value 2 from the AF-C table.
            var movieFocusOptimizationAF23030Values = new Dictionary<object, string>();
            movieFocusOptimizationAF23030Values.Add(0, "Release");
            movieFocusOptimizationAF23030Values.Add(3, "Focus");
            lrrt = movieFocusOptimizationAF23030Values;

            // Labels for EnableAFAreaPoint (53389): 0 is all points and 1 is skip.
            var focusPointWrapAround23030Values = new Dictionary<object, string>();
            focusPointWrapAround23030Values.Add(0, "All points");
            focusPointWrapAround23030Values.Add(1, "Skip");
            lrtt = focusPointWrapAround23030Values;

            // Labels for FocusModeRestrictions (53623). They use the live-view focus numbering (0
            // AF-S, 1 AF-C, 4 manual) plus 255 for no restrictions.
            var focusModeRestrictions23030Values = new Dictionary<object, string>();
            focusModeRestrictions23030Values.Add(0, "AF-S");
            focusModeRestrictions23030Values.Add(1, "AF-C");
            focusModeRestrictions23030Values.Add(4, "Manual focus");
            focusModeRestrictions23030Values.Add(255, "No restrictions");
            trrtt = focusModeRestrictions23030Values;

            // Wrap labels for FocusAreaSelect (53327): 0 is no wrap and 1 is wrap.
            var afPointWrapAround23030Values = new Dictionary<object, string>();
            afPointWrapAround23030Values.Add(0, "No wrap");
            afPointWrapAround23030Values.Add(1, "Wrap");
            lrtr = afPointWrapAround23030Values;

            // Step labels for IsoStep (53333), keyed in sixths of a stop: 2 is 2/6 = 1/3 step and
            // 6 is 6/6 = 1 step. A raw 3 (a half step) has no label here.
            var exposureControl23030Bis2Step21530Values = new Dictionary<object, string>();
            exposureControl23030Bis2Step21530Values.Add(2, "1/3 step");
            exposureControl23030Bis2Step21530Values.Add(6, "1 step");
            ltlr = exposureControl23030Bis2Step21530Values;

            // Step labels for ExposureEVStep (53334), in the same sixths: 2 → 1/3, 3 → 1/2 and 6 →
            // 1 step. Each label also names the correction step that goes with it.
            var movieExposureControl23030Bis2Step21530Values = new Dictionary<object, string>();
            movieExposureControl23030Bis2Step21530Values.Add(2, "1/3 step (correction 1/3 step)");
            movieExposureControl23030Bis2Step21530Values.Add(3, "1/2 step (correction 1/2 step)");
            movieExposureControl23030Bis2Step21530Values.Add(6, "1 step (correction 1/3 step)");
            ltlt = movieExposureControl23030Bis2Step21530Values;

            // Off/On pair for MatrixMetering (53407), face detection in matrix metering.
            var exposureControl21530Values = new Dictionary<object, string>();
            exposureControl21530Values.Add(0, "Off");
            exposureControl21530Values.Add(1, "On");
            lrlll = exposureControl21530Values;

            // Area labels for CenterWeightedExRange (53337): 0 small, 1 normal and 255 average.
            var exposureControl23030Values = new Dictionary<object, string>();
            exposureControl23030Values.Add(0, "Small");
            exposureControl23030Values.Add(1, "Normal");
            exposureControl23030Values.Add(255, "Average");
            ltrr = exposureControl23030Values;

            // Labels for KeepExposureWhenFNumberChanges (53702): 0 off, 1 shutter speed, 2 ISO
            // sensitivity.
            var exposureControl21528Values = new Dictionary<object, string>();
            exposureControl21528Values.Add(0, "Off");
            exposureControl21528Values.Add(1, "Shutter speed");
            exposureControl21528Values.Add(2, "ISO sensitivity");
            trrlr = exposureControl21528Values;

            // Frame rates for CSpeedHigh (53638). The key equals the frames per second, and only
            // 10, 12, 15 and 20 are listed.
            var exposureControl20498521Values = new Dictionary<object, string>();
            exposureControl20498521Values.Add(10, "10 fps");
            exposureControl20498521Values.Add(12, "12 fps");
            exposureControl20498521Values.Add(15, "15 fps");
            exposureControl20498521Values.Add(20, "20 fps");
            ltrt = exposureControl20498521Values;

            // Frame rates for CspeedLow (53352). The key equals the frames per second: 1 to 6, 8
            // and 10, with 7 and 9 absent.
            var exposureControl23030Bis3Values = new Dictionary<object, string>();
            exposureControl23030Bis3Values.Add(1, "1 fps");
            exposureControl23030Bis3Values.Add(2, "2 fps");
            exposureControl23030Bis3Values.Add(3, "3 fps");
            exposureControl23030Bis3Values.Add(4, "4 fps");
            exposureControl23030Bis3Values.Add(5, "5 fps");
            exposureControl23030Bis3Values.Add(6, "6 fps");
            exposureControl23030Bis3Values.Add(8, "8 fps");
            exposureControl23030Bis3Values.Add(10, "10 fps");
            rtttl = exposureControl23030Bis3Values;

            // Pre-release capture times for PreCapturePreReleaseBurst (118821), keyed in tenths of
            // a second: 3 → 0.3 s and 10 → 1.0 s, with 0 for Off.
            var exposureControl23030Bis4Values = new Dictionary<object, string>();
            exposureControl23030Bis4Values.Add(0, "Off");
            exposureControl23030Bis4Values.Add(3, "0.3 sec.");
            exposureControl23030Bis4Values.Add(5, "0.5 sec.");
            exposureControl23030Bis4Values.Add(10, "1.0 sec.");
            rtttr = exposureControl23030Bis4Values;

            // Post-release capture times for PreCapturePostReleaseBurst (118822), also in tenths:
            // 10, 20 and 30 give 1, 2 and 3 s, and 255 means Maximum.
            var exposureControl23030Bis5Values = new Dictionary<object, string>();
            exposureControl23030Bis5Values.Add(10, "1.0 sec.");
            exposureControl23030Bis5Values.Add(20, "2.0 sec.");
            exposureControl23030Bis5Values.Add(30, "3.0 sec.");
            exposureControl23030Bis5Values.Add(255, "Maximum");
            rtttt = exposureControl23030Bis5Values;

            // Off/On pair for ExtendedShutterSpeedsManual (53614).
            var exposureControl21528Bis1Values = new Dictionary<object, string>();
            exposureControl21528Bis1Values.Add(0, "Off");
            exposureControl21528Bis1Values.Add(1, "On");
            rlllt = exposureControl21528Bis1Values;

            // Off/On pair for NumberingMode (53356), the file number sequence.
            var exposureControl24538Values = new Dictionary<object, string>();
            exposureControl24538Values.Add(0, "Off");
            exposureControl24538Values.Add(1, "On");
            lttt = exposureControl24538Values;

            // View-mode labels for ViewMode (53627): 0 gives priority to shooting settings and 1
            // to ease of viewing.
            var fiveDetailLevel24538Values = new Dictionary<object, string>();
            fiveDetailLevel24538Values.Add(0, "Priority to shooting settings");
            fiveDetailLevel24538Values.Add(1, "Ease of viewing");
            tlllr = fiveDetailLevel24538Values;

            // Labels for ViewModeShowEffectsOfSettings (118838): 0 only when flash is not used, 1
            // always.
            var fiveFlashSetting24538Values = new Dictionary<object, string>();
            fiveFlashSetting24538Values.Add(0, "Only when flash is not used");
            fiveFlashSetting24538Values.Add(1, "Always");
            tlllt = fiveFlashSetting24538Values;

            // Labels for ViewModeEaseOfViewing (118791): 0 auto, 1 custom.
            var fiveWbSetting24538Values = new Dictionary<object, string>();
            fiveWbSetting24538Values.Add(0, "Auto");
            fiveWbSetting24538Values.Add(1, "Custom");
            tllrl = fiveWbSetting24538Values;

            // White-balance source labels for ViewModeWhiteBalance (118792): 0 shooting settings,
            // 1 auto, 2 color temperature. For 2, the temperature is held by ViewModeWbColorTemp,
            // which has no table.
            var viewByZoomOutInDetailLevel24538Values = new Dictionary<object, string>();
            viewByZoomOutInDetailLevel24538Values.Add(0, "Use shooting settings");
            viewByZoomOutInDetailLevel24538Values.Add(1, "Auto");
            viewByZoomOutInDetailLevel24538Values.Add(2, "Color temperature setting");
            tllrr = viewByZoomOutInDetailLevel24538Values;

            // Labels for ViewModePictureControl (118795): 0 use shooting settings, 1 ease of
            // viewing.
            var viewByZoomOutInDisplayMode24538Values = new Dictionary<object, string>();
            viewByZoomOutInDisplayMode24538Values.Add(0, "Use shooting settings");
            viewByZoomOutInDisplayMode24538Values.Add(1, "Ease of viewing");
            tllrt = viewByZoomOutInDisplayMode24538Values;

            // Shadow-brightening steps for ViewModeBrightenShadow (118796): 0 is Off, then +1 to
            // +3 on keys 1 to 3.
            var movieFocusBracketingInterval23030AOValue = new Dictionary<object, string>();
            movieFocusBracketingInterval23030AOValue.Add(0, "Off");
            movieFocusBracketingInterval23030AOValue.Add(1, "+1");
            movieFocusBracketingInterval23030AOValue.Add(2, "+2");
            movieFocusBracketingInterval23030AOValue.Add(3, "+3");
            tlltl = movieFocusBracketingInterval23030AOValue;

            // Off/On pair for StarlightView (118798).
            var timeLapse25510NDCapAOValue = new Dictionary<object, string>();
            timeLapse25510NDCapAOValue.Add(0, "Off");
            timeLapse25510NDCapAOValue.Add(1, "On");
            tlltr = timeLapse25510NDCapAOValue;

            // Flash sync labels for FlashSyncSpeed (53364). The plain keys reuse the shutter-speed
            // numbers of the ISOAutoShutterTime table, where 65736 is 1/200 as well. The two auto
            // FP keys are those speed keys plus 2^31: 2147483648 + 65786 (1/250 there) =
            // 2147549434, and 2147483648 + 65736 = 2147549384. Both exceed int.MaxValue, so they
            // need the u suffix and box as uint, while the other six keys box as int.
            var shutterSpeedForSilentPhoto23030AOValueENBis1 = new Dictionary<object, string>();
            shutterSpeedForSilentPhoto23030AOValueENBis1.Add(2147549434u, "1/250 s (auto FP)");
            shutterSpeedForSilentPhoto23030AOValueENBis1.Add(2147549384u, "1/200 s (auto FP)");
            shutterSpeedForSilentPhoto23030AOValueENBis1.Add(65736, "1/200 s");
            shutterSpeedForSilentPhoto23030AOValueENBis1.Add(65696, "1/160 s");
            shutterSpeedForSilentPhoto23030AOValueENBis1.Add(65661, "1/125 s");
            shutterSpeedForSilentPhoto23030AOValueENBis1.Add(65636, "1/100 s");
            shutterSpeedForSilentPhoto23030AOValueENBis1.Add(65616, "1/80 s");
            shutterSpeedForSilentPhoto23030AOValueENBis1.Add(65596, "1/60 s");
            rlll = shutterSpeedForSilentPhoto23030AOValueENBis1;

            // Slow-shutter limit labels for FlashSlowSpeedLimit (53365), from 1/60 s to 30 s. The
            // keys use the same numerator × 65536 + denominator form as ISOAutoShutterTime (1/15 s
            // is 65536 + 15 = 65551), and all of them box as int.
            var shutterSpeedForSilentLV23030AOValueBis3 = new Dictionary<object, string>();
            shutterSpeedForSilentLV23030AOValueBis3.Add(65596, "1/60 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(65566, "1/30 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(65551, "1/15 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(65544, "1/8 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(65540, "1/4 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(65538, "1/2 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(65537, "1 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(131073, "2 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(262145, "4 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(524289, "8 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(983041, "15 s");
            shutterSpeedForSilentLV23030AOValueBis3.Add(1966081, "30 s");
            rllr = shutterSpeedForSilentLV23030AOValueBis3;

            // Labels for ExposureCompFlashUsed (53528): 0 entire frame, 1 background only.
            var exposureControl23030Bis4MLsubLv3AOValueMovieBis2 = new Dictionary<object, string>();
            exposureControl23030Bis4MLsubLv3AOValueMovieBis2.Add(0, "Entire frame");
            exposureControl23030Bis4MLsubLv3AOValueMovieBis2.Add(1, "Background only");
            rllt = exposureControl23030Bis4MLsubLv3AOValueMovieBis2;

            // Labels for AutoFlashIsoSensitivityControl (53701): 0 subject and background, 1
            // subject only.
            var exposureControl23030Bis4MLsubLv3AOValueMovieBis3 = new Dictionary<object, string>();
            exposureControl23030Bis4MLsubLv3AOValueMovieBis3.Add(0, "Subject and background");
            exposureControl23030Bis4MLsubLv3AOValueMovieBis3.Add(1, "Subject only");
            rlltl = exposureControl23030Bis4MLsubLv3AOValueMovieBis3;

            // Bracket-factor labels for SelectBracketChangeFactor (53369), keys 0 to 4. Each label
            // names what varies together with the flash, and 3 is flash alone.
            var exposureControl23030Bis4MLsubLv3AOValueMovieBis4 = new Dictionary<object, string>();
            exposureControl23030Bis4MLsubLv3AOValueMovieBis4.Add(0, "Flash/speed");
            exposureControl23030Bis4MLsubLv3AOValueMovieBis4.Add(1, "Flash/speed/aperture");
            exposureControl23030Bis4MLsubLv3AOValueMovieBis4.Add(2, "Flash/aperture");
            exposureControl23030Bis4MLsubLv3AOValueMovieBis4.Add(3, "Flash only");
            exposureControl23030Bis4MLsubLv3AOValueMovieBis4.Add(4, "Flash/ISO sensitivity");
            rlrr = exposureControl23030Bis4MLsubLv3AOValueMovieBis4;

            // Order labels for BracketingOrder (53370): 0 starts at the metered value, and 1
            // starts under it, then metered, then over.
            var shutterAndApertureOrder23030AOValue = new Dictionary<object, string>();
            shutterAndApertureOrder23030AOValue.Add(0, "[0] -> [-] -> [+]");
            shutterAndApertureOrder23030AOValue.Add(1, "[-] -> [0] -> [+]");
            rlrt = shutterAndApertureOrder23030AOValue;

            // Labels for FlushBurstPrioritize (53632): 0 speed priority, 1 flash-level accuracy
            // priority.
            var fiveShutterSpeedPriority24538Values = new Dictionary<object, string>();
            fiveShutterSpeedPriority24538Values.Add(0, "Speed priority");
            fiveShutterSpeedPriority24538Values.Add(1, "Dimming accuracy priority");
            tlltt = fiveShutterSpeedPriority24538Values;

            // Off/On pair for TVLockSetting (53522), the shutter speed lock.
            var milkyWayPriorityCapAOValue = new Dictionary<object, string>();
            milkyWayPriorityCapAOValue.Add(0, "Off");
            milkyWayPriorityCapAOValue.Add(1, "On");
            rltt = milkyWayPriorityCapAOValue;

            // Off/On pair for AVLockSetting (53523), the aperture lock.
            var milkyWayPriorityMovieAOValue = new Dictionary<object, string>();
            milkyWayPriorityMovieAOValue.Add(0, "Off");
            milkyWayPriorityMovieAOValue.Add(1, "On");
            rrll = milkyWayPriorityMovieAOValue;

            // Off/On pair for FocusPointLock (118805).
            var fiveAutoHighLightControl24538Values = new Dictionary<object, string>();
            fiveAutoHighLightControl24538Values.Add(0, "Off");
            fiveAutoHighLightControl24538Values.Add(1, "On");
            tlrll = fiveAutoHighLightControl24538Values;

            // Off/On pair for MovieTVLockSetting (118799).
            var fiveAutoLowLightControl24538Values = new Dictionary<object, string>();
            fiveAutoLowLightControl24538Values.Add(0, "Off");
            fiveAutoLowLightControl24538Values.Add(1, "On");
            tlrlr = fiveAutoLowLightControl24538Values;

            // Off/On pair for MovieAVLockSetting (118800).
            var fiveFaceDetectionAutoZoomOut24538Values = new Dictionary<object, string>();
            fiveFaceDetectionAutoZoomOut24538Values.Add(0, "Off");
            fiveFaceDetectionAutoZoomOut24538Values.Add(1, "On");
            tlrlt = fiveFaceDetectionAutoZoomOut24538Values;

            // Off/On pair for MovieFocusPointLock (118806).
            var fiveNearFarCompensation24538Values = new Dictionary<object, string>();
            fiveNearFarCompensation24538Values.Add(0, "Off");
            fiveNearFarCompensation24538Values.Add(1, "On");
            tlrrl = fiveNearFarCompensation24538Values;

            // Labels for MovieAfSpeedWhenToApply (53629): 0 always, 1 only while recording.
            var movieShutterSpeedSilent23040Values = new Dictionary<object, string>();
            movieShutterSpeedSilent23040Values.Add(0, "Always");
            movieShutterSpeedSilent23040Values.Add(1, "Only while recording");
            rrrll = movieShutterSpeedSilent23040Values;

            // Labels for MovieExtendedIsoStepManual (118815): 1 turns on ISO steps of 1/6.
            var timeLapse25510NDCapAOValue2 = new Dictionary<object, string>();
            timeLapse25510NDCapAOValue2.Add(0, "Off");
            timeLapse25510NDCapAOValue2.Add(1, "On (1/6 step)");
            tlrrr = timeLapse25510NDCapAOValue2;

            // Off/On pair for MovieExtendedShutterSpeedsManual (118811).
            var exposureControl24538Bis1Values = new Dictionary<object, string>();
            exposureControl24538Bis1Values.Add(0, "Off");
            exposureControl24538Bis1Values.Add(1, "On");
            tlrrt = exposureControl24538Bis1Values;

            // Off/On pair for SaveFocusPosition (53453).
            var exposureControl24538Bis2Values = new Dictionary<object, string>();
            exposureControl24538Bis2Values.Add(0, "Off");
            exposureControl24538Bis2Values.Add(1, "On");
            rtlrr = exposureControl24538Bis2Values;

            // Cleaning labels for ImageSensorCleaning (53391): 0 off, 2 clean at shutdown, with 1
            // absent.
            var exposureControl23030Bis6Values = new Dictionary<object, string>();
            exposureControl23030Bis6Values.Add(0, "Cleaning off");
            exposureControl23030Bis6Values.Add(2, "Clean at shutdown");
            rrlt = exposureControl23030Bis6Values;

            // Labels for EnableComment (53393), where 0 reads "Not attached" and 1 reads
            // "Attached".
            var exposureControl24523Values = new Dictionary<object, string>();
            exposureControl24523Values.Add(0, "Not attached");
            exposureControl24523Values.Add(1, "Attached");
            rrrt = exposureControl24523Values;

            // The same two labels, in a separate dictionary, for EnableCopyright (53331).
            var fixedWhiteBalanceStatus24523Values = new Dictionary<object, string>();
            fixedWhiteBalanceStatus24523Values.Add(0, "Not attached");
            fixedWhiteBalanceStatus24523Values.Add(1, "Attached");
            rrtl = fixedWhiteBalanceStatus24523Values;

            // Preset labels for IPTCPresetSelect (53344): 0 not attached, then preset n on key n
            // for n = 1 to 13.
            var fixedWhiteBalanceDialPosition24523Values = new Dictionary<object, string>();
            fixedWhiteBalanceDialPosition24523Values.Add(0, "Not attached");
            fixedWhiteBalanceDialPosition24523Values.Add(1, "Preset No. 1");
            fixedWhiteBalanceDialPosition24523Values.Add(2, "Preset No. 2");
            fixedWhiteBalanceDialPosition24523Values.Add(3, "Preset No. 3");
            fixedWhiteBalanceDialPosition24523Values.Add(4, "Preset No. 4");
            fixedWhiteBalanceDialPosition24523Values.Add(5, "Preset No. 5");
            fixedWhiteBalanceDialPosition24523Values.Add(6, "Preset No. 6");
            fixedWhiteBalanceDialPosition24523Values.Add(7, "Preset No. 7");
            fixedWhiteBalanceDialPosition24523Values.Add(8, "Preset No. 8");
            fixedWhiteBalanceDialPosition24523Values.Add(9, "Preset No. 9");
            fixedWhiteBalanceDialPosition24523Values.Add(10, "Preset No. 10");
            fixedWhiteBalanceDialPosition24523Values.Add(11, "Preset No. 11");
            fixedWhiteBalanceDialPosition24523Values.Add(12, "Preset No. 12");
            fixedWhiteBalanceDialPosition24523Values.Add(13, "Preset No. 13");
            lrllt = fixedWhiteBalanceDialPosition24523Values;

            // Off/On pair for ShutterSoundEffect (118802).
            var exposureControl24538Bis3Values = new Dictionary<object, string>();
            exposureControl24538Bis3Values.Add(0, "Off");
            exposureControl24538Bis3Values.Add(1, "On");
            tlttr = exposureControl24538Bis3Values;

            // Off/On pair for SilentMode (118801).
            var exposureControl24538Bis4Values = new Dictionary<object, string>();
            exposureControl24538Bis4Values.Add(0, "Off");
            exposureControl24538Bis4Values.Add(1, "On");
            tlrtl = exposureControl24538Bis4Values;

            // Two states for EnableShutter (53386), the slot-empty release lock: 0 "Release
            // locked", 1 "Enable release".
            var exposureControl24524Values = new Dictionary<object, string>();
            exposureControl24524Values.Add(0, "Release locked");
            exposureControl24524Values.Add(1, "Enable release");
            rltr = exposureControl24524Values;

            // Connection labels for ExternalDC-IN (53505): 0 not connected, 1 connected.
            var exposureControl24528Values = new Dictionary<object, string>();
            exposureControl24528Values.Add(0, "Not connected");
            exposureControl24528Values.Add(1, "Connected");
            rtll = exposureControl24528Values;

            // Orientation labels for Orientation (53518), keys 0 to 3. Key 0 covers both landscape
            // and not fixed, so those two cases cannot be told apart from this label.
            var cameraOrientation24527Values = new Dictionary<object, string>();
            cameraOrientation24527Values.Add(0, "Landscape or not fixed");
            cameraOrientation24527Values.Add(1, "Portrait (grip side upward)");
            cameraOrientation24527Values.Add(2, "Portrait (grip side downward)");
            cameraOrientation24527Values.Add(3, "Landscape (upside down)");
            rtlr = cameraOrientation24527Values;

            // Destination labels for RecordingMedia (53515): 0 card, 1 SDRAM, 2 both.
            var polaroidMovieSetting24523Values = new Dictionary<object, string>();
            polaroidMovieSetting24523Values.Add(0, "Card");
            polaroidMovieSetting24523Values.Add(1, "SDRAM");
            polaroidMovieSetting24523Values.Add(2, "Card and SDRAM");
            rtlt = polaroidMovieSetting24523Values;

            // Slot labels for ActiveSlot (53746): 0 when no card is inserted, 1 and 2 for one slot
            // each, 3 for both.
            var exposureControl24523Bis1Values = new Dictionary<object, string>();
            exposureControl24523Bis1Values.Add(0, "Card not inserted");
            exposureControl24523Bis1Values.Add(1, "Slot 1");
            exposureControl24523Bis1Values.Add(2, "Slot 2");
            exposureControl24523Bis1Values.Add(3, "Slot 1 & slot 2");
            rtrl = exposureControl24523Bis1Values;

            // Labels for SpecialShootingMode (118786): 0 off, 1 interval timer shooting, 2 focus
            // shift shooting.
            var fiveIsAutoSetting24538Values = new Dictionary<object, string>();
            fiveIsAutoSetting24538Values.Add(0, "Off");
            fiveIsAutoSetting24538Values.Add(1, "On (interval timer shooting)");
            fiveIsAutoSetting24538Values.Add(2, "On (focus shift shooting)");
            tlrtr = fiveIsAutoSetting24538Values;

            // Lock labels for AELockStatus (53509). This table and the next three are identical
            // pairs for the AE, AF, FV and AWB lock statuses, in that order.
            var exposureControl24536Values = new Dictionary<object, string>();
            exposureControl24536Values.Add(0, "Lock released");
            exposureControl24536Values.Add(1, "Locked");
            rtrr = exposureControl24536Values;

            // Lock labels for AFLockStatus (53508).
            var exposureControl24536Bis1Values = new Dictionary<object, string>();
            exposureControl24536Bis1Values.Add(0, "Lock released");
            exposureControl24536Bis1Values.Add(1, "Locked");
            rtrt = exposureControl24536Bis1Values;

            // Lock labels for FVLockStatus (53510).
            var exposureControl24536Bis2Values = new Dictionary<object, string>();
            exposureControl24536Bis2Values.Add(0, "Lock released");
            exposureControl24536Bis2Values.Add(1, "Locked");
            rttl = exposureControl24536Bis2Values;

            // Lock labels for AWBLockStatus (53551).
            var exposureControl24536Bis3Values = new Dictionary<object, string>();
            exposureControl24536Bis3Values.Add(0, "Lock released");
            exposureControl24536Bis3Values.Add(1, "Locked");
            rlrrl = exposureControl24536Bis3Values;

            // Flash compensation labels for InternalFlashCompensation (53542), keyed in sixths of
            // an EV, as that definition's description says. For example −18 / 6 = −3.0, −16 / 6 ≈
            // −2.67 → "-2.7EV", and −9 / 6 = −1.5. Odd sixths such as −1, 1 and 5 have no label,
            // and nothing above 6 (+1.0EV) is listed.
            var apertureValueForMovie24539Values = new Dictionary<object, string>();
            apertureValueForMovie24539Values.Add(-18, "-3.0EV");
            apertureValueForMovie24539Values.Add(-16, "-2.7EV");
            apertureValueForMovie24539Values.Add(-15, "-2.5EV");
            apertureValueForMovie24539Values.Add(-14, "-2.3EV");
            apertureValueForMovie24539Values.Add(-12, "-2.0EV");
            apertureValueForMovie24539Values.Add(-10, "-1.7EV");
            apertureValueForMovie24539Values.Add(-9, "-1.5EV");
            apertureValueForMovie24539Values.Add(-8, "-1.3EV");
            apertureValueForMovie24539Values.Add(-6, "-1.0EV");
            apertureValueForMovie24539Values.Add(-4, "-0.7EV");
            apertureValueForMovie24539Values.Add(-3, "-0.5EV");
            apertureValueForMovie24539Values.Add(-2, "-0.3EV");
            apertureValueForMovie24539Values.Add(0, "0.0EV");
            apertureValueForMovie24539Values.Add(2, "0.3EV");
            apertureValueForMovie24539Values.Add(3, "0.5EV");
            apertureValueForMovie24539Values.Add(4, "0.7EV");
            apertureValueForMovie24539Values.Add(6, "1.0EV");
            rrrrt = apertureValueForMovie24539Values;

            // Blink-state labels for ExposureDisplayStatus (53680). The four keys act as two bit
            // flags: 1 means shutter speed blinking, 2 means aperture blinking, and 3 = 1 + 2
            // means both.
            var exposureControl24539Values = new Dictionary<object, string>();
            exposureControl24539Values.Add(0, "Shutter Speed: Normal, Aperture: Normal");
            exposureControl24539Values.Add(1, "Shutter Speed: Blinking, Aperture: Normal");
            exposureControl24539Values.Add(2, "Shutter Speed: Normal, Aperture: Blinking");
            exposureControl24539Values.Add(3, "Shutter Speed: Blinking, Aperture: Blinking");
            rtlrt = exposureControl24539Values;

            // Labels for ExposureIndicateLightup (53683). Here 0 reads "On" and 1 reads "Off", the
            // reverse of the Off/On tables elsewhere, so a 0/1 pair copied from another table
            // would invert what is shown.
            var fiveViewModeSetting24538Values = new Dictionary<object, string>();
            fiveViewModeSetting24538Values.Add(0, "On");
            fiveViewModeSetting24538Values.Add(1, "Off");
            rttr = fiveViewModeSetting24538Values;

            // Labels for MonitorOffStatus (53690): 1 means the monitor is off.
            var exposureControl24510Values = new Dictionary<object, string>();
            exposureControl24510Values.Add(0, "Not monitor-off");
            exposureControl24510Values.Add(1, "Monitor-off");
            rlrrt = exposureControl24510Values;

            // Off/On pair for InfoDisplayErrorStatus (53682).
            var exposureControl24538Bis5Values = new Dictionary<object, string>();
            exposureControl24538Bis5Values.Add(0, "Off");
            exposureControl24538Bis5Values.Add(1, "On");
            rttt = exposureControl24538Bis5Values;

            // Output labels for MovieLogOutput (53435): 0 not outputting, 1 outputting.
            var monitorOffStatus24538Values = new Dictionary<object, string>();
            monitorOffStatus24538Values.Add(0, "Off (Not outputting)");
            monitorOffStatus24538Values.Add(1, "On (Outputting)");
            rrrrr = monitorOffStatus24538Values;

            // Off/On pair for EnableBracketing (53440).
            var exposureControl24538Bis6Values = new Dictionary<object, string>();
            exposureControl24538Bis6Values.Add(0, "Off");
            exposureControl24538Bis6Values.Add(1, "On");
            tlrl = exposureControl24538Bis6Values;

            // Pixel-shift labels for PixelShiftShootingMode (118853): 1 is single and 257 (256 +
            // 1) is continuous, the same 1/257 split as the HDR-mode table.
            var focusBracketingCSHB24538Values = new Dictionary<object, string>();
            focusBracketingCSHB24538Values.Add(0, "Off");
            focusBracketingCSHB24538Values.Add(1, "On (single)");
            focusBracketingCSHB24538Values.Add(257, "On (continuous)");
            tltrt = focusBracketingCSHB24538Values;

            // Off/On pair for OrientationSensorMode (53394).
            var capTimeLapsePhotoAOExposure18_0_1_24538Values = new Dictionary<object, string>();
            capTimeLapsePhotoAOExposure18_0_1_24538Values.Add(0, "Off");
            capTimeLapsePhotoAOExposure18_0_1_24538Values.Add(1, "On");
            rrrr = capTimeLapsePhotoAOExposure18_0_1_24538Values;

            // AE bracketing step labels for AEBracketingStep (53441), in sixths of an EV, so key ÷
            // 6 gives the label: 9 ÷ 6 = 1 1/2 and 16 ÷ 6 = 2 2/3. Steps that are neither whole
            // thirds nor halves, such as 5 or 7, are absent.
            var exposureControl24538Bis7Values = new Dictionary<object, string>();
            exposureControl24538Bis7Values.Add(2, "1/3EV");
            exposureControl24538Bis7Values.Add(3, "1/2EV");
            exposureControl24538Bis7Values.Add(4, "2/3EV");
            exposureControl24538Bis7Values.Add(6, "1EV");
            exposureControl24538Bis7Values.Add(8, "1 1/3EV");
            exposureControl24538Bis7Values.Add(9, "1 1/2EV");
            exposureControl24538Bis7Values.Add(10, "1 2/3EV");
            exposureControl24538Bis7Values.Add(12, "2EV");
            exposureControl24538Bis7Values.Add(14, "2 1/3EV");
            exposureControl24538Bis7Values.Add(15, "2 1/2EV");
            exposureControl24538Bis7Values.Add(16, "2 2/3EV");
            exposureControl24538Bis7Values.Add(18, "3EV");
            tlrr = exposureControl24538Bis7Values;

            // Pattern labels for AEBracketingPattern (53442). Apart from 0, each key is 1024 plus
            // the shot count in its label, for example 1027 = 1024 + 3 and 1033 = 1024 + 9. Each
            // count is odd: one normal shot plus equal numbers of unders and overs.
            var exposureControl24538Bis8Values = new Dictionary<object, string>();
            exposureControl24538Bis8Values.Add(0, "0 image");
            exposureControl24538Bis8Values.Add(1027, "3 images (normal, under and over)");
            exposureControl24538Bis8Values.Add(1029, "5 images (normal, 2 unders and 2 overs)");
            exposureControl24538Bis8Values.Add(1031, "7 images (normal, 3 unders and 3 overs)");
            exposureControl24538Bis8Values.Add(1033, "9 images (normal, 4 unders and 4 overs)");
            tlrt = exposureControl24538Bis8Values;

            // WB bracketing step labels for WBBracketingStep (53444). Here the key is the step
            // itself, 1 to 3, not sixths.
            var exposureControl24538Bis9Values = new Dictionary<object, string>();
            exposureControl24538Bis9Values.Add(1, "1 EV");
            exposureControl24538Bis9Values.Add(2, "2 EV");
            exposureControl24538Bis9Values.Add(3, "3 EV");
            tltl = exposureControl24538Bis9Values;

            // Pattern labels for WBBracketingPattern (53445). These are the same five pairs as the
            // AE pattern table, in a separate dictionary.
            var exposureControl24538Bis10Values = new Dictionary<object, string>();
            exposureControl24538Bis10Values.Add(0, "0 image");
            exposureControl24538Bis10Values.Add(1027, "3 images (normal, under and over)");
            exposureControl24538Bis10Values.Add(1029, "5 images (normal, 2 unders and 2 overs)");
            exposureControl24538Bis10Values.Add(1031, "7 images (normal, 3 unders and 3 overs)");
            exposureControl24538Bis10Values.Add(1033, "9 images (normal, 4 unders and 4 overs)");
            tltr = exposureControl24538Bis10Values;

            // Shot-count labels for ADLBracketingPattern (53446). Keys 0, 2, 3 and 4 are the shot
            // counts themselves. The two five-shot patterns use 261 and 517 (256 + 5 and 512 + 5),
            // the same numbers that mean Extra high 1 and 2 in the D-Lighting tables.
            var exposureControl24538Bis11Values = new Dictionary<object, string>();
            exposureControl24538Bis11Values.Add(0, "0 shot");
            exposureControl24538Bis11Values.Add(2, "2 shots (Off -> User setting)");
            exposureControl24538Bis11Values.Add(3, "3 shots (Off -> Low -> Normal)");
            exposureControl24538Bis11Values.Add(4, "4 shots (Off -> Low -> Normal -> High)");
            // Both five-shot keys end in the same low value, 5; 517 − 261 = 256 separates the two
            // five-shot sequences.
            exposureControl24538Bis11Values.Add(261, "5 shots (Off -> Low -> Normal -> High -> Extra high1)");
            exposureControl24538Bis11Values.Add(517, "5 shots (Low -> Normal -> High -> Extra high1 -> Extra high2)");
            tltt = exposureControl24538Bis11Values;

            // ADL choice labels for ADLBracketingStep (53447). They are the D-Lighting levels with
            // 65535 for Auto and 261/517 for the two extra-high levels, but there is no 0 (Off).
            // Auto is added first, and the point in the list where an entry is added has no effect
            // on lookups.
            var controlMode24538Values = new Dictionary<object, string>();
            controlMode24538Values.Add(65535, "Auto");
            controlMode24538Values.Add(2, "Low");
            controlMode24538Values.Add(3, "Normal");
            controlMode24538Values.Add(4, "High");
            controlMode24538Values.Add(261, "Extra high 1");
            controlMode24538Values.Add(517, "Extra high 2");
            trll = controlMode24538Values;

            // Mount labels for ExternalSpeedLightExist (53536): 0 not mounted, 1 mounted.
            var exposureControl24538Bis12Values = new Dictionary<object, string>();
            exposureControl24538Bis12Values.Add(0, "Not mounted");
            exposureControl24538Bis12Values.Add(1, "Mounted");
            trlr = exposureControl24538Bis12Values;

            // Communication labels for ExternalSpeedLightSort (53538): 0 none, 2 and 3 the two
            // new-type variants, with 1 absent.
            var exposureControl24538Bis13Values = new Dictionary<object, string>();
            exposureControl24538Bis13Values.Add(0, "Noncommunication");
            exposureControl24538Bis13Values.Add(2, "New-type communication (with the operating and setting section)");
            exposureControl24538Bis13Values.Add(3, "New-type communication (without the operating and setting section)");
            trlt = exposureControl24538Bis13Values;

            // Charge labels for ExternalSpeedLightStatus (53537): 0 not charged, 1 ready.
            var exposureControl24538Bis14Values = new Dictionary<object, string>();
            exposureControl24538Bis14Values.Add(0, "Not charged");
            exposureControl24538Bis14Values.Add(1, "Ready");
            trrl = exposureControl24538Bis14Values;

            // Flash-mode labels for NewExternalSpeedLightMode (53541), keys 0 to 7.
            var exposureControl24538Bis15Values = new Dictionary<object, string>();
            exposureControl24538Bis15Values.Add(0, "Off");
            exposureControl24538Bis15Values.Add(1, "i-TTL balanced fill flash");
            exposureControl24538Bis15Values.Add(2, "i-TTL fill flash");
            exposureControl24538Bis15Values.Add(3, "Auto aperture");
            exposureControl24538Bis15Values.Add(4, "Non-TTL auto");
            exposureControl24538Bis15Values.Add(5, "Distance-priority manual");
            exposureControl24538Bis15Values.Add(6, "Manual");
            exposureControl24538Bis15Values.Add(7, "Multi-flash");
            trrr = exposureControl24538Bis15Values;

            // Commander labels for ExternalSpeedLightMultiFlashMode (53549), keys 0 and 1.
            var exposureControl24538Bis16Values = new Dictionary<object, string>();
            exposureControl24538Bis16Values.Add(0, "Stand-alone flash (Commander mode is invalid or not supported)");
            exposureControl24538Bis16Values.Add(1, "Other flash units (Commander mode is valid)");
            lrlrr = exposureControl24538Bis16Values;

            // Wireless labels for SBWirelessMode (53730), keys 0 to 3.
            var exposureControl24538Bis17Values = new Dictionary<object, string>();
            exposureControl24538Bis17Values.Add(0, "Stand-alone flash");
            exposureControl24538Bis17Values.Add(1, "Other flash units (Radio)");
            exposureControl24538Bis17Values.Add(2, "Other flash units (Optical)");
            exposureControl24538Bis17Values.Add(3, "Other flash units (Optical + Radio)");
            lrlrt = exposureControl24538Bis17Values;

            // Multiple-flash labels for SBWirelessMultipleFlashMode (53731), keys 0 to 2.
            var exposureControl24538Bis18Values = new Dictionary<object, string>();
            exposureControl24538Bis18Values.Add(0, "Group flash units");
            exposureControl24538Bis18Values.Add(1, "Quick wireless lighting");
            exposureControl24538Bis18Values.Add(2, "Repeating");
            lrltl = exposureControl24538Bis18Values;

            // Single-entry table for SBUsableGroup (53732). Only 0 resolves, to "Cannot be used";
            // any other value returns no label.
            var exposureControl24538Bis19Values = new Dictionary<object, string>();
            exposureControl24538Bis19Values.Add(0, "Cannot be used");
            lrltr = exposureControl24538Bis19Values;

            // Link-mode labels for WirelessCLSEntryMode (53733): 0 pairing, 1 PIN code. The PIN
            // itself is SBPINCode, which has no table.
            var exposureControl24538Bis20Values = new Dictionary<object, string>();
            exposureControl24538Bis20Values.Add(0, "Pairing mode");
            exposureControl24538Bis20Values.Add(1, "PIN code mode");
            lrltt = exposureControl24538Bis20Values;

            // Channel labels for RadioMultipleFlashChannel (53735). The key equals the channel
            // number, and only 5, 10 and 15 are listed.
            var exposureControl24538Bis21Values = new Dictionary<object, string>();
            exposureControl24538Bis21Values.Add(5, "5CH");
            exposureControl24538Bis21Values.Add(10, "10CH");
            exposureControl24538Bis21Values.Add(15, "15CH");
            lrrll = exposureControl24538Bis21Values;

            // Distance-unit labels for FlashRangeDisplay (53737): 0 meter, 1 feet.
            var exposureControl24538Bis22Values = new Dictionary<object, string>();
            exposureControl24538Bis22Values.Add(0, "Meter");
            exposureControl24538Bis22Values.Add(1, "Feet");
            lrrlr = exposureControl24538Bis22Values;

            // Single-entry table for AllTestFiringDisable (53738); only 0 resolves.
            var exposureControl24538Bis23Values = new Dictionary<object, string>();
            exposureControl24538Bis23Values.Add(0, "Enable firing");
            lrrlt = exposureControl24538Bis23Values;

            // Lock labels for SBSettingMemberLock (53740): 0 unlock, 1 lock.
            var exposureControl24538Bis24Values = new Dictionary<object, string>();
            exposureControl24538Bis24Values.Add(0, "Unlock");
            exposureControl24538Bis24Values.Add(1, "Lock");
            lrrrl = exposureControl24538Bis24Values;

            // Charge labels for SBIntegrationFlashReady (53741): 0 uncharged, 1 ready.
            var exposureControl24538Bis25Values = new Dictionary<object, string>();
            exposureControl24538Bis25Values.Add(0, "Uncharged");
            exposureControl24538Bis25Values.Add(1, "Ready");
            lrrrr = exposureControl24538Bis25Values;

            // Lens labels for LensSort (53473). Key 0 covers both no lens and a non-CPU lens, and
            // 1 is a CPU lens.
            var exposureControl24538Bis26Values = new Dictionary<object, string>();
            exposureControl24538Bis26Values.Add(0, "Not mounted (lens not mounted or non-CPU lens mounted)");
            exposureControl24538Bis26Values.Add(1, "CPU lens mounted");
            trrt = exposureControl24538Bis26Values;

            // Warning labels for RetractableLensWarning (53404), with the condition in brackets in
            // each label.
            var exposureControl24538Bis27Values = new Dictionary<object, string>();
            exposureControl24538Bis27Values.Add(0, "(Retractable lens warning) Off");
            exposureControl24538Bis27Values.Add(1, "(Retractable lens warning) On");
            trtl = exposureControl24538Bis27Values;

            // USB speed labels for USBSpeed (53516), keys 1 and 2; 0 is absent.
            var exposureControl24538Bis28Values = new Dictionary<object, string>();
            exposureControl24538Bis28Values.Add(1, "High-Speed");
            exposureControl24538Bis28Values.Add(2, "Super-Speed");
            rlrtr = exposureControl24538Bis28Values;

            // Connection-path labels for ConnectionPath (53550): 0 USB, 2 built-in Wi-Fi, 3 wired
            // LAN, with 1 absent.
            var exposureControl24538Bis29Values = new Dictionary<object, string>();
            exposureControl24538Bis29Values.Add(0, "USB");
            exposureControl24538Bis29Values.Add(2, "Built-in Wi-Fi");
            exposureControl24538Bis29Values.Add(3, "Wired LAN");
            rlrtt = exposureControl24538Bis29Values;

            // Off/On pair for CameraLiveViewStatus (53688).
            var exposureControl24538Bis30Values = new Dictionary<object, string>();
            exposureControl24538Bis30Values.Add(0, "Off");
            exposureControl24538Bis30Values.Add(1, "On");
            rltll = exposureControl24538Bis30Values;

            // Off/On pair for RemoteLiveViewStatus (53666).
            var exposureControl24538Bis31Values = new Dictionary<object, string>();
            exposureControl24538Bis31Values.Add(0, "Off");
            exposureControl24538Bis31Values.Add(1, "On");
            rltlr = exposureControl24538Bis31Values;

            // Availability labels for LiveViewImageStatus (53691): 0 not available, 1 available.
            var exposureControl24538Bis32Values = new Dictionary<object, string>();
            exposureControl24538Bis32Values.Add(0, "Live view image is not available.");
            exposureControl24538Bis32Values.Add(1, "Live view image is available.");
            rltlt = exposureControl24538Bis32Values;

            // Size labels for LiveViewImageSize (53676), keys 1 to 3 from QVGA up to XGA.
            var exposureControl24538Bis33Values = new Dictionary<object, string>();
            exposureControl24538Bis33Values.Add(1, "Equivalent to QVGA (up to 320x240)");
            exposureControl24538Bis33Values.Add(2, "Equivalent to VGA (up to 640x480)");
            exposureControl24538Bis33Values.Add(3, "Equivalent to XGA (up to 1024x768)");
            ttrl = exposureControl24538Bis33Values;

            // Compression labels for LiveViewImageCompression (53692). There are three quality
            // levels, each with a size-priority variant on the even key and a quality-priority
            // variant on the odd key.
            var exposureControl24538Bis34Values = new Dictionary<object, string>();
            exposureControl24538Bis34Values.Add(0, "Basic - Size priority");
            exposureControl24538Bis34Values.Add(1, "Basic - Quality priority");
            exposureControl24538Bis34Values.Add(2, "Normal - Size priority");
            exposureControl24538Bis34Values.Add(3, "Normal - Quality priority");
            exposureControl24538Bis34Values.Add(4, "Fine - Size priority");
            exposureControl24538Bis34Values.Add(5, "Fine - Quality priority");
            rltrl = exposureControl24538Bis34Values;

            // Zoom labels for LiveViewZoomArea (53693). Each key equals the zoom-area width in its
            // label, so each magnification has two keys, one per display: at 400% the monitor area
            // is 256 wide and the viewfinder area 320. Halving the magnification doubles the
            // width, from 256 to 512, 1024 and then 2048.
            var exposureControl24538Bis35Values = new Dictionary<object, string>();
            exposureControl24538Bis35Values.Add(0, "Entire display");
            exposureControl24538Bis35Values.Add(256, "Magnification: High (400%) Zoom area: 256x170 (image monitor)");
            exposureControl24538Bis35Values.Add(320, "Magnification: High (400%) Zoom area: 320x214 (viewfinder)");
            exposureControl24538Bis35Values.Add(512, "Magnification: Zoom-in (200%) Zoom area: 512x342 (image monitor)");
            exposureControl24538Bis35Values.Add(640, "Magnification: Zoom-in (200%) Zoom area: 640x426 (viewfinder)");
            exposureControl24538Bis35Values.Add(1024, "Magnification: Same size (100%) Zoom area: 1024x682 (image monitor)");
            exposureControl24538Bis35Values.Add(1280, "Magnification: Same size (100%) Zoom area: 1280x854 (viewfinder)");
            exposureControl24538Bis35Values.Add(2048, "Magnification: Zoom-out (50%) Zoom area: 2048x1366 (image monitor)");
            exposureControl24538Bis35Values.Add(2560, "Magnification: Zoom-out (50%) Zoom area: 2560x1706 (viewfinder)");
            rltrr = exposureControl24538Bis35Values;

            // Mode labels for LiveViewSelector (53670): 0 photo, 1 video.
            var exposureControl24538Bis36Values = new Dictionary<object, string>();
            exposureControl24538Bis36Values.Add(0, "Photo mode");
            exposureControl24538Bis36Values.Add(1, "Video mode");
            ttlr = exposureControl24538Bis36Values;

            // Exposure compensation labels for MovieExposureBiasCompensation (53675). They are in
            // thousandths of an EV like the photo table but limited to ±3000, that is ±3.0 EV.
            var apertureValueForMovie24539PrereleaseValues = new Dictionary<object, string>();
            apertureValueForMovie24539PrereleaseValues.Add(3000, "+3.0 EV");
            apertureValueForMovie24539PrereleaseValues.Add(2666, "+2.7 EV");
            apertureValueForMovie24539PrereleaseValues.Add(2500, "+2.5 EV");
            apertureValueForMovie24539PrereleaseValues.Add(2333, "+2.3 EV");
            apertureValueForMovie24539PrereleaseValues.Add(2000, "+2.0 EV");
            apertureValueForMovie24539PrereleaseValues.Add(1666, "+1.7 EV");
            apertureValueForMovie24539PrereleaseValues.Add(1500, "+1.5 EV");
            apertureValueForMovie24539PrereleaseValues.Add(1333, "+1.3 EV");
            apertureValueForMovie24539PrereleaseValues.Add(1000, "+1.0 EV");
            apertureValueForMovie24539PrereleaseValues.Add(666, "+0.7 EV");
            apertureValueForMovie24539PrereleaseValues.Add(500, "+0.5 EV");
            apertureValueForMovie24539PrereleaseValues.Add(333, "+0.3 EV");
            apertureValueForMovie24539PrereleaseValues.Add(0, "0.0 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-333, "-0.3 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-500, "-0.5 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-666, "-0.7 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-1000, "-1.0 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-1333, "-1.3 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-1500, "-1.5 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-1666, "-1.7 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-2000, "-2.0 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-2333, "-2.3 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-2500, "-2.5 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-2666, "-2.7 EV");
            apertureValueForMovie24539PrereleaseValues.Add(-3000, "-3.0 EV");
            rrlrt = apertureValueForMovie24539PrereleaseValues;

            // Picture Control labels for ActivePicCtrlItem (53760): 1 to 11 are the built-in
            // controls, 101 to 120 the creative ones and 201 to 209 the custom slots. The gaps 12
            // to 100 and 121 to 200 have no labels.
            var pictureControl24055Values = new Dictionary<object, string>();
            pictureControl24055Values.Add(1, "Standard");
            pictureControl24055Values.Add(2, "Neutral");
            pictureControl24055Values.Add(3, "Vivid");
            pictureControl24055Values.Add(4, "Monochrome");
            pictureControl24055Values.Add(5, "Portrait");
            pictureControl24055Values.Add(6, "Landscape");
            pictureControl24055Values.Add(7, "Flat");
            // Auto is key 8 here, inside the built-in range, not 65535 as in the D-Lighting
            // tables.
            pictureControl24055Values.Add(8, "Auto");
            pictureControl24055Values.Add(9, "Flat Monochrome");
            pictureControl24055Values.Add(10, "Deep Tone Monochrome");
            pictureControl24055Values.Add(11, "Rich Tone Portrait");
            pictureControl24055Values.Add(101, "Dream");
            pictureControl24055Values.Add(102, "Morning");
            pictureControl24055Values.Add(103, "Pop");
            pictureControl24055Values.Add(104, "Sunday");
            pictureControl24055Values.Add(105, "Somber");
            pictureControl24055Values.Add(106, "Drama");
            pictureControl24055Values.Add(107, "Silence");
            pictureControl24055Values.Add(108, "Bleach");
            pictureControl24055Values.Add(109, "Melancholic");
            pictureControl24055Values.Add(110, "Pure");
            pictureControl24055Values.Add(111, "Denim");
            pictureControl24055Values.Add(112, "Toy");
            pictureControl24055Values.Add(113, "Sepia");
            pictureControl24055Values.Add(114, "Blue");
            pictureControl24055Values.Add(115, "Red");
            pictureControl24055Values.Add(116, "Pink");
            pictureControl24055Values.Add(117, "Charcoal");
            pictureControl24055Values.Add(118, "Graphite");
            pictureControl24055Values.Add(119, "Binary");
            pictureControl24055Values.Add(120, "Carbon");
            pictureControl24055Values.Add(201, "Custom 1");
            pictureControl24055Values.Add(202, "Custom 2");
            pictureControl24055Values.Add(203, "Custom 3");
            pictureControl24055Values.Add(204, "Custom 4");
            pictureControl24055Values.Add(205, "Custom 5");
            pictureControl24055Values.Add(206, "Custom 6");
            pictureControl24055Values.Add(207, "Custom 7");
            pictureControl24055Values.Add(208, "Custom 8");
            pictureControl24055Values.Add(209, "Custom 9");
            ttrr = pictureControl24055Values;

            // Picture Control labels for MovieActivePicCtrlItem (53815). This is the photo list
            // plus 100, "Same as photography setting", which the photo list does not have.
            var customPictureControl24055Values = new Dictionary<object, string>();
            customPictureControl24055Values.Add(1, "Standard");
            customPictureControl24055Values.Add(2, "Neutral");
            customPictureControl24055Values.Add(3, "Vivid");
            customPictureControl24055Values.Add(4, "Monochrome");
            customPictureControl24055Values.Add(5, "Portrait");
            customPictureControl24055Values.Add(6, "Landscape");
            customPictureControl24055Values.Add(7, "Flat");
            customPictureControl24055Values.Add(8, "Auto");
            customPictureControl24055Values.Add(9, "Flat Monochrome");
            customPictureControl24055Values.Add(10, "Deep Tone Monochrome");
            customPictureControl24055Values.Add(11, "Rich Tone Portrait");
            // The only key this list has beyond the photo Picture Control list.
            customPictureControl24055Values.Add(100, "Same as photography setting");
            customPictureControl24055Values.Add(101, "Dream");
            customPictureControl24055Values.Add(102, "Morning");
            customPictureControl24055Values.Add(103, "Pop");
            customPictureControl24055Values.Add(104, "Sunday");
            customPictureControl24055Values.Add(105, "Somber");
            customPictureControl24055Values.Add(106, "Drama");
            customPictureControl24055Values.Add(107, "Silence");
            customPictureControl24055Values.Add(108, "Bleach");
            customPictureControl24055Values.Add(109, "Melancholic");
            customPictureControl24055Values.Add(110, "Pure");
            customPictureControl24055Values.Add(111, "Denim");
            customPictureControl24055Values.Add(112, "Toy");
            customPictureControl24055Values.Add(113, "Sepia");
            customPictureControl24055Values.Add(114, "Blue");
            customPictureControl24055Values.Add(115, "Red");
            customPictureControl24055Values.Add(116, "Pink");
            customPictureControl24055Values.Add(117, "Charcoal");
            customPictureControl24055Values.Add(118, "Graphite");
            customPictureControl24055Values.Add(119, "Binary");
            customPictureControl24055Values.Add(120, "Carbon");
            customPictureControl24055Values.Add(201, "Custom 1");
            customPictureControl24055Values.Add(202, "Custom 2");
            customPictureControl24055Values.Add(203, "Custom 3");
            customPictureControl24055Values.Add(204, "Custom 4");
            customPictureControl24055Values.Add(205, "Custom 5");
            customPictureControl24055Values.Add(206, "Custom 6");
            customPictureControl24055Values.Add(207, "Custom 7");
            customPictureControl24055Values.Add(208, "Custom 8");
            customPictureControl24055Values.Add(209, "Custom 9");
            lrrtl = customPictureControl24055Values;

            // Picture Control labels for ActivePicCtrlHlgItem (118813). Only Standard, Monochrome
            // and Flat are listed, with the same keys as in the full list (1, 4 and 7).
            var customPictureControl24055Bis1Values = new Dictionary<object, string>();
            customPictureControl24055Bis1Values.Add(1, "Standard");
            customPictureControl24055Bis1Values.Add(4, "Monochrome");
            customPictureControl24055Bis1Values.Add(7, "Flat");
            tlrtt = customPictureControl24055Bis1Values;

            // Storage labels for StorageID (56321): 65537 is slot 1 and 131073 is slot 2. The same
            // integers appear in the shutter-speed tables as 1 s and 2 s; each property carries
            // its own table, so the two meanings never meet.
            var storageID23540Values = new Dictionary<object, string>();
            storageID23540Values.Add(65537, "Slot 1");
            storageID23540Values.Add(131073, "Slot 2");
            tttr = storageID23540Values;

            // Object-format labels for ObjectFormat (56322). The keys follow the PTP object format
            // codes: 12288 is 0x3000 and 14336 is 0x3800, the first codes of the non-image and
            // image blocks, and 14337 = 0x3801 is EXIF/JPEG. 45568, 45569 and 47490 lie above both
            // blocks.
            var objectFormat2024spFlashResult23540Values = new Dictionary<object, string>();
            objectFormat2024spFlashResult23540Values.Add(12288, "Undefined");
            objectFormat2024spFlashResult23540Values.Add(12289, "Association");
            objectFormat2024spFlashResult23540Values.Add(12290, "Script");
            objectFormat2024spFlashResult23540Values.Add(12296, "WAV");
            objectFormat2024spFlashResult23540Values.Add(12301, "MOV Apple QuickTime Video Format(H.264/AVC)");
            objectFormat2024spFlashResult23540Values.Add(14336, "Unknown Image Object");
            objectFormat2024spFlashResult23540Values.Add(14337, "EXIF/JPEG");
            objectFormat2024spFlashResult23540Values.Add(14349, "TIFF");
            objectFormat2024spFlashResult23540Values.Add(45568, "HEIF");
            objectFormat2024spFlashResult23540Values.Add(45569, "NEV");
            objectFormat2024spFlashResult23540Values.Add(47490, "MP4 Container");
            tttt = objectFormat2024spFlashResult23540Values;

            // Protection labels for ProtectionStatus (56323): 0 not set, 1 set.
            var exposureControl24538Bis37Values = new Dictionary<object, string>();
            exposureControl24538Bis37Values.Add(0, "Protection is not set.");
            exposureControl24538Bis37Values.Add(1, "Protection is set.");
            lllll = exposureControl24538Bis37Values;

            // Hidden-attribute labels for Hidden (56333): 0 displayed, 1 hidden.
            var hiddenModel2 = new Dictionary<object, string>();
            hiddenModel2.Add(0, "Displayed object");
            hiddenModel2.Add(1, "Hidden object");
            llllr = hiddenModel2;

            // Bit-depth labels for ImageBitDepth (56531). The key equals the bit count, and only
            // 12, 14 and 24 are listed.
            var movieInformation23538002BitsPerSampleValue = new Dictionary<object, string>();
            movieInformation23538002BitsPerSampleValue.Add(12, "12bit");
            movieInformation23538002BitsPerSampleValue.Add(14, "14bit");
            movieInformation23538002BitsPerSampleValue.Add(24, "24bit");
            llllt = movieInformation23538002BitsPerSampleValue;

            // Sample-rate labels for SampleRate (56979). The key is the rate in hertz, and 0 means
            // no sound or unknown.
            var movieInformation23538002SampleRateValue = new Dictionary<object, string>();
            movieInformation23538002SampleRateValue.Add(0, "0 Hz (no sound)/Unknown");
            movieInformation23538002SampleRateValue.Add(12000, "12.000 Hz");
            movieInformation23538002SampleRateValue.Add(24000, "24.000 Hz");
            movieInformation23538002SampleRateValue.Add(48000, "48.000 Hz");
            lllrl = movieInformation23538002SampleRateValue;

            // Channel labels for NumberOfChannels (56980). The key equals the channel count, and 0
            // means none or unknown.
            var movieInformation23538002NumberOfChannelsValue = new Dictionary<object, string>();
            movieInformation23538002NumberOfChannelsValue.Add(0, "Unused (no sound)/Unknown");
            movieInformation23538002NumberOfChannelsValue.Add(1, "Monaural (1ch)");
            movieInformation23538002NumberOfChannelsValue.Add(2, "Stereo (2ch)");
            lllrr = movieInformation23538002NumberOfChannelsValue;

            // Single-entry table for ScanType (56983); only 0 resolves.
            var movieInformation23538002ScanTypeValue = new Dictionary<object, string>();
            movieInformation23538002ScanTypeValue.Add(0, "Unused");
            lllrt = movieInformation23538002ScanTypeValue;

            // FourCC labels for VideoFourCCCode (56987). Key 0 covers the codecs listed in its
            // label. The other two keys are labelled with codes in typographic quote marks, and
            // only those exact integers match.
            var movieInformation23538005VideoFourCCCodeValue = new Dictionary<object, string>();
            movieInformation23538005VideoFourCCCodeValue.Add(0, "Indefinite (ProRes 422 HQ/ProRes RAW/TICO RAW)");
            movieInformation23538005VideoFourCCCodeValue.Add(828601953, "“avc1”");
            movieInformation23538005VideoFourCCCodeValue.Add(828601960, "“hvc1”");
            llltl = movieInformation23538005VideoFourCCCodeValue;

            // Image-size labels for Slot2JpegImageSize (53529). It has the same twelve "WxH"
            // string keys and labels as the ImageSize table, built as a second dictionary, so the
            // two can change independently.
            var Value30_1 = new Dictionary<object, string>();
            Value30_1.Add("8256x5504", "Size L (FX, 8256x5504; 45.4 M)");
            Value30_1.Add("5392x3592", "Size L (DX, 5392x3592; 19.4 M)");
            Value30_1.Add("5504x5504", "Size L (1:1, 5504x5504; 30.3 M)");
            Value30_1.Add("8256x4640", "Size L (16:9, 8256x4640; 38.3 M)");
            Value30_1.Add("6192x4128", "Size M (FX, 6192x4128; 25.6 M)");
            Value30_1.Add("4032x2688", "Size M (DX, 4032x2688; 10.8 M)");
            Value30_1.Add("4128x4128", "Size M (1:1, 4128x4128; 17.0 M)");
            Value30_1.Add("6192x3480", "Size M (16:9, 6192x3480; 21.5 M)");
            Value30_1.Add("4128x2752", "Size S (FX, 4128x2752; 11.4 M)");
            Value30_1.Add("2688x1792", "Size S (DX, 2688x1792; 4.8 M)");
            Value30_1.Add("2752x2752", "Size S (1:1, 2752x2752; 7.6 M)");
            Value30_1.Add("4128x2320", "Size S (16:9, 4128x2320; 9.6 M)");
            rrlll = Value30_1;

            // Maximum-ISO-with-flash labels for FlashISOAutoHighLimit (53657). These are the same
            // thirty pairs as the ISOAutoHighLimit table, including the uint.MaxValue key for "No
            // flash attached", which again matches only a boxed uint.
            var Value108_1 = new Dictionary<object, string>();
            Value108_1.Add(100, "100");
            Value108_1.Add(125, "125");
            Value108_1.Add(160, "160");
            Value108_1.Add(200, "200");
            Value108_1.Add(250, "250");
            Value108_1.Add(320, "320");
            Value108_1.Add(400, "400");
            Value108_1.Add(500, "500");
            Value108_1.Add(640, "640");
            Value108_1.Add(800, "800");
            Value108_1.Add(1000, "1000");
            Value108_1.Add(1250, "1250");
            Value108_1.Add(1600, "1600");
            Value108_1.Add(2000, "2000");
            Value108_1.Add(2500, "2500");
            Value108_1.Add(3200, "3200");
            Value108_1.Add(4000, "4000");
            Value108_1.Add(5000, "5000");
            Value108_1.Add(6400, "6400");
            Value108_1.Add(8000, "8000");
            Value108_1.Add(10000, "10000");
            Value108_1.Add(12800, "12800");
            Value108_1.Add(16000, "16000");
            Value108_1.Add(20000, "20000");
            Value108_1.Add(25600, "25600");
            Value108_1.Add(32000, "Hi 0.3");
            Value108_1.Add(40000, "Hi 0.7");
            Value108_1.Add(51200, "Hi 1.0");
            Value108_1.Add(102400, "Hi 2.0");
            Value108_1.Add(uint.MaxValue, "No flash attached");
            lrrtr = Value108_1;

            // Property definitions keyed by uint code. Every key is repeated as the first
            // constructor argument of its ttrrtt, and nothing here checks that the two agree, so
            // an edit must change both. Keys above 65535 occur (118786 and up), so they do not fit
            // in 16 bits. Each table field is read when its Add line runs; a field that had not
            // been assigned yet would pass null.
            var propertyDefinitions = new Dictionary<uint, ttrrtt>();
            // BatteryLevel uses 20481 (0x5001). The codes 20481 to 20511 used below for image
            // size, white balance, f-number and the rest are the PTP standard device property
            // codes for the same-named properties. This entry gets a new tttrtl instance instead
            // of a label table.
            propertyDefinitions.Add(20481u, new ttrrtt(20481u, "BatteryLevel", "Remaining battery level", 10, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "“Remaining battery level” of the camera", new tttrtl()));
            // Orientation takes the orientation table, so a raw 2 reads "Portrait (grip side
            // downward)".
            propertyDefinitions.Add(53518u, new ttrrtt(53518u, "Orientation", "Orientation", 2430, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Orientation information", rtlr));
            // The three angle-level entries each construct their own lllllrl, so they share a type
            // but not an instance.
            propertyDefinitions.Add(53351u, new ttrrtt(53351u, "AngleLevel", "Angle Level", 2630, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information of the camera", new lllllrl()));
            propertyDefinitions.Add(53373u, new ttrrtt(53373u, "AngleLevelPitching", "Angle Level Pitching", 2640, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (pitching) of the camera", new lllllrl()));
            propertyDefinitions.Add(53374u, new ttrrtt(53374u, "AngleLevelYawing", "Angle Level Yawing", 2650, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Level angle information (yawing) of the camera", new lllllrl()));
            // ActiveSlot: a raw 3 reads "Slot 1 & slot 2" and a raw 0 reads "Card not inserted".
            propertyDefinitions.Add(53746u, new ttrrtt(53746u, "ActiveSlot", "Active Slot", 2450, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Recording destination slot when the recording destination is a card", rtrl));
            // Entries without a final argument use the eight-argument ttrrtt constructor. No label
            // table or other object is supplied for them here.
            propertyDefinitions.Add(53745u, new ttrrtt(53745u, "ExposureRemaining", "Exposure Remaining", 2460, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded on the card"));
            propertyDefinitions.Add(53684u, new ttrrtt(53684u, "ContinuousShootingCount", "Continuous Shooting Count", 2470, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Number of frames that can be recorded in continuous shooting by the command"));
            // SpecialShootingMode's code, 118786, is above 65535, like every code starting 1187 or
            // 1188 in this map.
            propertyDefinitions.Add(118786u, new ttrrtt(118786u, "SpecialShootingMode", "Special Shooting Mode", 2480, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Shooting status of interval timer shooting and focus shift shooting", tlrtr));
            // The four lock-status entries each get their own identical table, and a raw 1 reads
            // "Locked" in each.
            propertyDefinitions.Add(53509u, new ttrrtt(53509u, "AELockStatus", "Auto Exposure (AE) Lock Status", 2490, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "AE lock status", rtrr));
            propertyDefinitions.Add(53508u, new ttrrtt(53508u, "AFLockStatus", "AutoFocus (AF) Lock Status", 2500, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "AF lock status", rtrt));
            propertyDefinitions.Add(53510u, new ttrrtt(53510u, "FVLockStatus", "Flash Value (FV) Lock Status", 2510, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "FV lock status", rttl));
            propertyDefinitions.Add(53551u, new ttrrtt(53551u, "AWBLockStatus", "AWB Lock Status", 2520, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "AWB lock status", rlrrl));
            // FlickerReductionShutterSpeed gets a new ttttrr rather than a table.
            propertyDefinitions.Add(118845u, new ttrrtt(118845u, "FlickerReductionShutterSpeed", "Flicker reduction shutter speed", 2540, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Shutter speed for high frequency flicker reduction set in the camera", new ttttrr()));
            propertyDefinitions.Add(53438u, new ttrrtt(53438u, "RemainingExposureTime", "Remaining Exposure Time", 2550, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Remaining exposure time for photo shooting"));
            // FlexibleProgram is in sixths of an EV per its description but has no label table; on
            // that scale a raw 3 would be half a stop.
            propertyDefinitions.Add(53513u, new ttrrtt(53513u, "FlexibleProgram", "Flexible Program", 2560, SettingGroups.CameraInformation, tltrlt.l, tltltl.t, "Program shift value in units of 1/6 EV"));
            // Uses the same 1/6 EV scale as the table it receives, so a raw −6 resolves to
            // "-1.0EV".
            propertyDefinitions.Add(53542u, new ttrrtt(53542u, "InternalFlashCompensation", "Internal Flash Compensation", 2570, SettingGroups.CameraInformation, tltrlt.l, tltltl.t, "“Flash compensation value” of the camera in units of 1/6 EV", rrrrt));
            propertyDefinitions.Add(53429u, new ttrrtt(53429u, "ISOControlSensitivity", "ISO Control Sensitivity", 2580, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "ISO sensitivity that is controlled by the camera"));
            // A raw 3 resolves to "Shutter Speed: Blinking, Aperture: Blinking".
            propertyDefinitions.Add(53680u, new ttrrtt(53680u, "ExposureDisplayStatus", "Exposure Display Status", 2590, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Display status of the shutter speed and the aperture value in the camera", rtlrt));
            // Also in sixths of an EV per its description. It gets a new lllllrt, the type the
            // four fine-tune optimal exposure entries also construct.
            propertyDefinitions.Add(53681u, new ttrrtt(53681u, "ExposureIndicateStatus", "Exposure Indicate Status", 2600, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Display value of the indicator in units of 1/6 EV", new lllllrt()));
            // Uses the table where 0 means "On" and 1 means "Off".
            propertyDefinitions.Add(53683u, new ttrrtt(53683u, "ExposureIndicateLightup", "Exposure Indicate Lightup", 2610, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Indicator display On/Off", rttr));
            propertyDefinitions.Add(53690u, new ttrrtt(53690u, "MonitorOffStatus", "Monitor Off Status", 2620, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Camera monitor off state", rlrrt));
            propertyDefinitions.Add(53506u, new ttrrtt(53506u, "WarningStatus", "Warning Status", 2660, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Camera warning information"));
            propertyDefinitions.Add(53682u, new ttrrtt(53682u, "InfoDisplayErrorStatus", "Info Display Error Status", 2670, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Error display status of the INFO display on the monitor", rttt));
            // The sixth argument here combines two tltrlt values with |. Entries in the video
            // groups carry tltrlt.lr, alone or combined in the same way.
            propertyDefinitions.Add(53412u, new ttrrtt(53412u, "MovieRecProhibitionCondition", "Movie Record Prohibition Condition", 2680, SettingGroups.CameraInformation, tltrlt.r | tltrlt.lr, tltltl.r, "Video recording prohibition condition"));
            // MovieLogOutput carries tltrlt.lr alone, while the entry above combines it with
            // tltrlt.r.
            propertyDefinitions.Add(53435u, new ttrrtt(53435u, "MovieLogOutput", "Movie Log Output", 2700, SettingGroups.CameraInformation, tltrlt.lr, tltltl.r, "State of N-log/HDR(HLG) control in the camera", rrrrr));
            // A raw 0 here covers both a missing lens and a non-CPU lens.
            propertyDefinitions.Add(53473u, new ttrrtt(53473u, "LensSort", "Lens Sort", 2960, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Mounting status of the CPU lens", trrt));
            propertyDefinitions.Add(53479u, new ttrrtt(53479u, "LensTypeML", "Lens Type (Mirrorless)", 2970, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Information on the ML lens"));
            propertyDefinitions.Add(53474u, new ttrrtt(53474u, "LensTypeF", "Lens Type (F-mount)", 2980, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Information on the F-CPU lens"));
            propertyDefinitions.Add(53472u, new ttrrtt(53472u, "LensID", "Lens ID", 2990, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "ID of the CPU lens"));
            // LensFocalMin and LensFocalMax each build a new ttttrt, as do FocalLength and the
            // non-CPU focal length entry further down.
            propertyDefinitions.Add(53475u, new ttrrtt(53475u, "LensFocalMin", "Lens Min Focal Length", 3000, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Wide-end with the CPU lens mounted", new ttttrt()));
            propertyDefinitions.Add(53476u, new ttrrtt(53476u, "LensFocalMax", "Lens Max Focal Length", 3010, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Focal length at the Tele-end with the CPU lens mounted", new ttttrt()));
            propertyDefinitions.Add(53477u, new ttrrtt(53477u, "LensApatureMin", "Lens Min (Widest) Aperture", 3020, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Wide-end with the CPU lens mounted", new ttttrl()));
            propertyDefinitions.Add(53478u, new ttrrtt(53478u, "LensApatureMax", "Lens Max (Narrowest) Aperture", 3030, SettingGroups.CameraInformation, tltrlt.l, tltltl.r, "Maximum aperture value at the Tele-end with the CPU lens mounted", new ttttrl()));
            // RecordingMedia: a raw 2 reads "Card and SDRAM".
            propertyDefinitions.Add(53515u, new ttrrtt(53515u, "RecordingMedia", "Recording Media", 2440, SettingGroups.CameraInformation, tltrlt.r, tltltl.l, "Recording destination of the images", rtlt));
            propertyDefinitions.Add(53595u, new ttrrtt(53595u, "ActiveFolder", "Active Folder", 2690, SettingGroups.CameraInformation, tltrlt.r, tltltl.r, "Folder number of the recording location"));
            // The bank table maps 1 to 4 to A to D. The four name entries after it have no table,
            // since their descriptions say they hold names.
            propertyDefinitions.Add(53264u, new ttrrtt(53264u, "ShootingMenuBank", "Shooting menu bank", 190, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Shooting menu bank” in the photo shooting menu", tl));
            propertyDefinitions.Add(53265u, new ttrrtt(53265u, "ShootingBankNameA", "Shooting Bank Name A", 200, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Name of “A” in the photo shooting menu"));
            propertyDefinitions.Add(53266u, new ttrrtt(53266u, "ShootingBankNameB", "Shooting Bank Name B", 210, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Name of “B” in the photo shooting menu"));
            propertyDefinitions.Add(53267u, new ttrrtt(53267u, "ShootingBankNameC", "Shooting Bank Name C", 220, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Name of “C” in the shooting menu"));
            propertyDefinitions.Add(53268u, new ttrrtt(53268u, "ShootingBankNameD", "Shooting Bank Name D", 230, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Name of “D” in the shooting menu"));
            // tt is the Off/On table built near the top for this entry.
            propertyDefinitions.Add(53375u, new ttrrtt(53375u, "ExtendShootingMenu", "Extended menu banks", 240, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Extended menu banks” in the photo shooting menu", tt));
            // PrimarySlot: a raw 2 reads "Slot 2", and 0 has no label.
            propertyDefinitions.Add(53590u, new ttrrtt(53590u, "PrimarySlot", "Primary Slot", 250, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Primary slot” in the photo shooting menu", lll));
            propertyDefinitions.Add(53576u, new ttrrtt(53576u, "Slot2ImageSaveMode", "Secondary slot function", 260, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Slot2 function” in the photo shooting menu", llr));
            // Uses the second copy of the image-size table, so it resolves the same "WxH" strings
            // as ImageSize.
            propertyDefinitions.Add(53529u, new ttrrtt(53529u, "Slot2JpegImageSize", "Slot2 Jpeg Image Size", 270, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Secondary slot function - JPEG+JPEG division recording” in the photo shooting menu", rrlll));
            // CaptureAreaCrop: a raw 4 reads "1:1", and a raw 1 finds nothing.
            propertyDefinitions.Add(53296u, new ttrrtt(53296u, "CaptureAreaCrop", "Image area - Choose image area", 280, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image area - Image area setting” in the photo shooting menu", llt));
            // ToneMode: a raw 2 reads "HLG", and a raw 1 has no label here.
            propertyDefinitions.Add(118812u, new ttrrtt(118812u, "ToneMode", "Tone Mode", 920, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Tone Mode” in the photo shooting menu", rtrlt));
            // The fourth argument here, 30, is lower than those of the entries added above.
            // Definitions are not added in order of that number, so nothing should rely on the
            // order of these Add calls matching it.
            propertyDefinitions.Add(20484u, new ttrrtt(20484u, "CompressionSetting", "Image quality mode", 30, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image quality mode” that is set in the camera", r));
            // Image-size values are looked up as strings such as "6192x4128", not as numbers.
            propertyDefinitions.Add(20483u, new ttrrtt(20483u, "ImageSize", "Image size", 20, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image size” in the photo shooting menu", l));
            propertyDefinitions.Add(118849u, new ttrrtt(118849u, "EnableDXImageSize", "Enable DX Image Size", 290, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image size - Enable image size (DX)” in the photo shooting menu", tltlr));
            propertyDefinitions.Add(118850u, new ttrrtt(118850u, "ImageSizeDX", "Image Size (DX)", 300, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Image size - Image size (DX)” in the photo shooting menu", tltll));
            // A raw 3 reads "High efficiency★".
            propertyDefinitions.Add(53270u, new ttrrtt(53270u, "RawCompressionType", "NEF (RAW) recording: Compression type", 310, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“NEF (RAW) recording” in the photo shooting menu", lrt));
            // ISO: a raw 32 resolves to "Lo 1.0" here. A raw 102400 does not, though the table on
            // the next entry has it.
            propertyDefinitions.Add(20495u, new ttrrtt(20495u, "ExposureIndex", "ISO sensitivity", 120, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", ltltt));
            propertyDefinitions.Add(53428u, new ttrrtt(53428u, "ExposureIndexEx", "ISO sensitivity (Extended)", 320, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity” that is set in the camera", ltrll));
            propertyDefinitions.Add(53332u, new ttrrtt(53332u, "ISOAutoControl", "Auto ISO sensitivity control", 330, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", ttt));
            // Maximum sensitivity: the table's uint.MaxValue key, "No flash attached", is found
            // only with a boxed uint value.
            propertyDefinitions.Add(53635u, new ttrrtt(53635u, "ISOAutoHighLimit", "Auto ISO Maximum sensitivity", 340, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", llll));
            // Same thirty pairs as the entry above, held in a separate dictionary.
            propertyDefinitions.Add(53657u, new ttrrtt(53657u, "FlashISOAutoHighLimit", "Flash Auto ISO Maximum Sensitivity", 350, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity with flash” in the photo shooting menu", lrrtr));
            // Minimum shutter speed: a raw 65661 (65536 + 125) reads "1/125 sec.", and a uint
            // 4294967295 reads "Auto".
            propertyDefinitions.Add(53604u, new ttrrtt(53604u, "ISOAutoShutterTime", "Auto ISO Minimum shutter speed", 360, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", lllr));
            // The correction used when the minimum shutter speed is Auto, per the description. It
            // gets a new tttrlr instead of a table.
            propertyDefinitions.Add(53748u, new ttrrtt(53748u, "ISOAutoShutterTimeCorrectionValue", "ISO Auto Shutter Time Correction Value", 370, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]", new tttrlr()));
            // White balance: a raw 32786 reads "Choose color temp.", whose temperature is the
            // WbColorTemp entry further down.
            propertyDefinitions.Add(20485u, new ttrrtt(20485u, "WhiteBalance", "White Balance", 40, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“White Balance” that is set in the camera", t));
            // A raw 201 reads "Custom 1". A raw 100 has no label here, unlike the movie Picture
            // Control entry.
            propertyDefinitions.Add(53760u, new ttrrtt(53760u, "ActivePicCtrlItem", "Picture Control", 3180, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "Picture control item whose setting is currently valid", ttrr));
            // HLG Picture Control: a raw 4 reads "Monochrome", while a raw 2 ("Neutral" in the
            // full list) has no label.
            propertyDefinitions.Add(118813u, new ttrrtt(118813u, "ActivePicCtrlHlgItem", "Picture Control (HLG)", 3200, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Setting of “Picture Control (HLG)” in the photo shooting menu", tlrtt));
            // A raw 100 resolves to the BT.2100 label, whose text ties it to ToneMode HLG, key 2
            // of the ToneMode table.
            propertyDefinitions.Add(53298u, new ttrrtt(53298u, "ColorSpace", "Color space", 750, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Color space” in the photo shooting menu", rtt));
            // A raw 65535 resolves to "Auto" and 261 to "Extra high 1".
            propertyDefinitions.Add(53582u, new ttrrtt(53582u, "Active-D-Lighting", "Active D-Lighting", 760, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Active D-Lighting” in the photo shooting menu", tll));
            propertyDefinitions.Add(53355u, new ttrrtt(53355u, "NoiseReduction", "Long exposure NR", 770, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Long exposure NR” in the photo shooting menu", ttl));
            // A raw 1 has no label here, since that key is not in the table.
            propertyDefinitions.Add(53360u, new ttrrtt(53360u, "NoiseReductionHiIso", "High ISO NR", 780, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“High ISO NR” in the photo shooting menu", ttr));
            propertyDefinitions.Add(53495u, new ttrrtt(53495u, "VignetteControl", "Vignette control", 790, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Vignette control” in the photo shooting menu", trr));
            propertyDefinitions.Add(53434u, new ttrrtt(53434u, "DiffractionCompensation", "Diffraction compensation", 800, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Diffraction compensation” in the photo shooting menu", ltrlr));
            propertyDefinitions.Add(53496u, new ttrrtt(53496u, "AutoDistortion", "Auto distortion control", 810, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Auto distortion control” in the photo shooting menu", trt));
            propertyDefinitions.Add(118807u, new ttrrtt(118807u, "SkinSoftening", "Skin Softening", 930, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Skin Softening” in the photo shooting menu", rtrrl));
            propertyDefinitions.Add(118809u, new ttrrtt(118809u, "PortraitImpressionBalance", "Portrait Impression Balance", 940, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Portrait Impression Adjustment” in the photo shooting menu", rtrrr));
            // Uses SettingGroups.PixelShift. Its fourth argument, 941, and the next entry's 944
            // sit between the 940 and 950 used by neighbouring entries.
            propertyDefinitions.Add(118853u, new ttrrtt(118853u, "PixelShiftShootingMode", "Pixel shift shooting mode", 941, SettingGroups.PixelShift, tltrlt.l, tltltl.t, "“Pixel shift shooting - Pixel shift shooting mode” in the photo shooting menu", tltrt));
            // Gets a new tttrtt constructed with false.
            propertyDefinitions.Add(118864u, new ttrrtt(118864u, "PixelShiftShootingInterval", "Interval time", 944, SettingGroups.PixelShift, tltrlt.l, tltltl.t, "“Pixel shift shooting - Interval time” in the photo shooting menu", new tttrtt(false)));
            propertyDefinitions.Add(53431u, new ttrrtt(53431u, "FlickerReductionSetting", "Flicker reduction - Flicker reduction setting", 820, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Flicker reduction shooting” in the photo shooting menu", llrll));
            propertyDefinitions.Add(118833u, new ttrrtt(118833u, "HighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 830, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“High-frequency flicker reduction shooting” in the photo shooting menu", rtltr));
            // A raw 4 reads "Spot metering" here; the movie metering entry has no label for it.
            propertyDefinitions.Add(20491u, new ttrrtt(20491u, "ExposureMeteringMode", "Metering mode", 80, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Metering mode” that is set in the camera", lr));
            // FocusMode uses the 32784-range numbering, so a raw 32785 reads "Continuous
            // AF(AF-C)".
            propertyDefinitions.Add(20490u, new ttrrtt(20490u, "FocusMode", "Focus mode", 70, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.r, "“Focus mode” that is set in the camera", ll));
            // StillFocusMode: a raw 1 reads "AF-C" here, while in FocusMode 1 is manual focus.
            propertyDefinitions.Add(53345u, new ttrrtt(53345u, "StillFocusMode", "Live view focus mode", 840, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Focus mode” in photo shooting", rltrt));
            // A raw 32791 reads "Pinpoint AF".
            propertyDefinitions.Add(53341u, new ttrrtt(53341u, "StillFocusMeteringMode", "Live view AF-area mode", 850, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“AF-area mode” in photo shooting", rlttr));
            // The two wide-area size entries each get their own llllrlr, and the movie pair below
            // constructs the same type.
            propertyDefinitions.Add(118854u, new ttrrtt(118854u, "WideAreaAFC1", "Wide-area AF (C1) size", 851, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Focus area size of “AF-area mode - Wide area AF(C1)” in the photo shooting menu", new llllrlr()));
            propertyDefinitions.Add(118855u, new ttrrtt(118855u, "WideAreaAFC2", "Wide-area AF (C2) size", 852, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "Focus area size of “AF-area mode - Wide area AF(C2)” in the photo shooting menu", new llllrlr()));
            propertyDefinitions.Add(118789u, new ttrrtt(118789u, "AFSubjectDetection", "AF Subject Detection", 860, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Subject detection setting in AF” in the photo shooting menu", rtrll));
            // A raw 2 reads "Sports".
            propertyDefinitions.Add(53560u, new ttrrtt(53560u, "VibrationReduction", "Vibration Reduction", 870, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“Vibration reduction” in the photo setting menu", rllrr));
            propertyDefinitions.Add(53368u, new ttrrtt(53368u, "BracketingType", "Auto bracketing set", 880, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“Auto bracketing - Auto bracketing set” in the photo shooting menu", rlrl));
            // A raw 257 reads "On (series)".
            propertyDefinitions.Add(53552u, new ttrrtt(53552u, "HDRMode", "HDR: mode", 890, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", tlr));
            // A raw 0 has no label here, since this table starts at Low.
            propertyDefinitions.Add(53554u, new ttrrtt(53554u, "HDRStrength", "HDR Strength", 900, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.l, "“HDR (high dynamic range) - HDR strength” in the photo shooting menu", rtrlr));
            propertyDefinitions.Add(53555u, new ttrrtt(53555u, "HDRSaveIndividualImages", "HDR: Save individual images (NEF)", 910, SettingGroups.PhotoShootingMenu, tltrlt.l, tltltl.t, "“HDR (high dynamic range) - Save individual images (RAW)” in the photo shooting menu", ltrlt));
            // FocalLength builds a new ttttrt, as the lens focal entries do.
            propertyDefinitions.Add(20488u, new ttrrtt(20488u, "FocalLength", "Focal length", 60, SettingGroups.General, tltrlt.l, tltltl.r, "“Focal length” with the CPU internal lens mounted", new ttttrt()));
            propertyDefinitions.Add(20494u, new ttrrtt(20494u, "ExposureProgramMode", "Shooting mode", 110, SettingGroups.General, tltrlt.l, tltltl.t, "“Shooting mode” that is set in the camera", rl));
            // Fnumber, the lens aperture entries, MovieFnumber and the non-CPU maximum aperture
            // each construct a new ttttrl.
            propertyDefinitions.Add(20487u, new ttrrtt(20487u, "Fnumber", "Aperture value", 50, SettingGroups.General, tltrlt.l, tltltl.t, "“Aperture value” with the CPU internal lens mounted", new ttttrl()));
            // ExposureTime (20493) and ShutterSpeed (53504) share the display name "Shutter speed"
            // but differ in code and in the object they receive (tttttl versus tttttr), so a
            // lookup by display name cannot tell them apart.
            propertyDefinitions.Add(20493u, new ttrrtt(20493u, "ExposureTime", "Shutter speed", 100, SettingGroups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttl()));
            propertyDefinitions.Add(53504u, new ttrrtt(53504u, "ShutterSpeed", "Shutter speed", 2530, SettingGroups.General, tltrlt.l, tltltl.t, "“Shutter speed” that is set in the camera", new tttttr()));
            // A raw −1666 resolves to "-1.7 EV".
            propertyDefinitions.Add(20496u, new ttrrtt(20496u, "ExposureBiasCompensation", "Exposure compensation", 130, SettingGroups.General, tltrlt.l, tltltl.l, "Compensation value of “Exposure compensation” that is set in the camera", rrlrr));
            propertyDefinitions.Add(53673u, new ttrrtt(53673u, "MovieFnumber", "Movie aperture value", 3150, SettingGroups.General, tltrlt.lr, tltltl.t, "Aperture value that is used in video mode", new ttttrl()));
            propertyDefinitions.Add(53672u, new ttrrtt(53672u, "MovieShutterSpeed", "Movie Shutter Speed", 3160, SettingGroups.General, tltrlt.lr, tltltl.t, "Shutter speed that is used in video mode", new tttttr()));
            // Uses the ±3 EV thousandths table, so a raw 4000 has no label here though the photo
            // table has one.
            propertyDefinitions.Add(53675u, new ttrrtt(53675u, "MovieExposureBiasCompensation", "Movie Exposure Bias Compensation", 3170, SettingGroups.General, tltrlt.lr, tltltl.t, "Compensation value of the exposure compensation that is used in video mode", rrlrt));
            // BurstNumber has no table.
            propertyDefinitions.Add(20504u, new ttrrtt(20504u, "BurstNumber", "The number of continuous shooting frames", 160, SettingGroups.General, tltrlt.r, tltltl.l, "“The number of continuous shooting frames” captured by the command"));
            // A raw 32786 reads "Rear curtain flash".
            propertyDefinitions.Add(20492u, new ttrrtt(20492u, "FlashMode", "Flash mode", 90, SettingGroups.General, tltrlt.l, tltltl.l, "“Flash mode” that is set in the camera", lt));
            // A raw 33084 reads "High-speed frame capture (C60)".
            propertyDefinitions.Add(20499u, new ttrrtt(20499u, "StillCaptureMode", "Release mode", 150, SettingGroups.General, tltrlt.l, tltltl.t, "“Release mode” that is set in the camera", rr));
            // DateTime is the only entry whose sixth argument is tltrlt.t. It gets a new llllltl.
            propertyDefinitions.Add(20497u, new ttrrtt(20497u, "DateTime", "Date and time", 140, SettingGroups.SetupMenu, tltrlt.t, tltltl.l, "“Date and time” that is set in the camera", new llllltl()));
            propertyDefinitions.Add(53395u, new ttrrtt(53395u, "ManualSettingLensNo", "Non-CPU lens data: Lens number", 2280, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Non-CPU lens data - Lens number” in the setup menu"));
            propertyDefinitions.Add(118858u, new ttrrtt(118858u, "FmmManualSetting2", "Non-CPU lens data: Focal length", 2290, SettingGroups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Focal length (mm)” in the setup menu", new ttttrt()));
            propertyDefinitions.Add(118859u, new ttrrtt(118859u, "F0ManualSetting2", "Non-CPU lens data: Maximum aperture", 2300, SettingGroups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Maximum aperture” in the setup menu", new ttttrl()));
            propertyDefinitions.Add(118860u, new ttrrtt(118860u, "ManualSettingLensName", "Non-CPU lens data: Lens name", 2305, SettingGroups.SetupMenu, tltrlt.ll, tltltl.t, "“Non-CPU lens data - Lens name” in the setup menu"));
            propertyDefinitions.Add(53453u, new ttrrtt(53453u, "SaveFocusPosition", "Save Focus Position", 2310, SettingGroups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Save focus position” in the setup menu", rtlrr));
            // A raw 1 has no label here.
            propertyDefinitions.Add(53391u, new ttrrtt(53391u, "ImageSensorCleaning", "Image Sensor Cleaning", 2320, SettingGroups.SetupMenu, tltrlt.l, tltltl.l, "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", rrlt));
            propertyDefinitions.Add(53392u, new ttrrtt(53392u, "CommentString", "Image comment", 2330, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment” in the setup menu"));
            propertyDefinitions.Add(53393u, new ttrrtt(53393u, "EnableComment", "Image comment: Attach comment", 2340, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Image comment - Attach comment” in the setup menu", rrrt));
            propertyDefinitions.Add(20510u, new ttrrtt(20510u, "Artist", "Artist", 170, SettingGroups.SetupMenu, tltrlt.ll, tltltl.r, "“Artist” that is set in the camera"));
            propertyDefinitions.Add(53362u, new ttrrtt(53362u, "ArtistV", "Artist Value", 2350, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Artist” in the setup menu"));
            propertyDefinitions.Add(20511u, new ttrrtt(20511u, "Copyright", "Copyright", 180, SettingGroups.SetupMenu, tltrlt.ll, tltltl.r, "“Copyright” that is set in the camera"));
            propertyDefinitions.Add(53363u, new ttrrtt(53363u, "CopyrightV", "Copyright Value", 2360, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright” in the setup menu"));
            propertyDefinitions.Add(53331u, new ttrrtt(53331u, "EnableCopyright", "Attach copyright information", 2370, SettingGroups.SetupMenu, tltrlt.ll, tltltl.l, "“Copyright information- Attach copyright information” in the setup menu", rrtl));
            // A raw 13 reads "Preset No. 13" and 0 reads "Not attached".
            propertyDefinitions.Add(53344u, new ttrrtt(53344u, "IPTCPresetSelect", "IPTC Preset Select", 2380, SettingGroups.SetupMenu, tltrlt.l, tltltl.l, "“IPTC - Attach IPTC when shooting” in the setup menu", lrllt));
            propertyDefinitions.Add(118802u, new ttrrtt(118802u, "ShutterSoundEffect", "Shutter Sound Effect", 2390, SettingGroups.SetupMenu, tltrlt.l, tltltl.t, "“Shutter sound effect” in the setup menu", tlttr));
            propertyDefinitions.Add(118801u, new ttrrtt(118801u, "SilentMode", "Silent Mode", 2400, SettingGroups.SetupMenu, tltrlt.l, tltltl.l, "“Silent mode” in the setup menu", tlrtl));
            propertyDefinitions.Add(53386u, new ttrrtt(53386u, "EnableShutter", "Slot empty release lock", 2410, SettingGroups.SetupMenu, tltrlt.l, tltltl.l, "“Slot empty release lock” in the setup menu", rltr));
            // Grouped under PlaybackMenu; it is the only entry in that group.
            propertyDefinitions.Add(53394u, new ttrrtt(53394u, "OrientationSensorMode", "Recording rotation information", 2415, SettingGroups.PlaybackMenu, tltrlt.l, tltltl.t, "“Recording rotation information” in the playback menu", rrrr));
            propertyDefinitions.Add(53569u, new ttrrtt(53569u, "WbAutoType", "Type of White balance - Auto", 380, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Type of “White balance - Auto” in the photo shooting menu", ltr));
            // Fine-tune entries carry tltrlt.lt and each build a new lllllll. The same holds for
            // every photo fine-tune entry below and for ViewModeWbTuneColorTemp.
            propertyDefinitions.Add(53271u, new ttrrtt(53271u, "WbTuneAuto", "Auto Fine Tune", 390, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Auto” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53598u, new ttrrtt(53598u, "WbTuneNatural", "Natural light auto Fine Tune", 400, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Natural light auto” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53274u, new ttrrtt(53274u, "WbTuneSunny", "Direct sunlight Fine Tune", 410, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Direct sunlight” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53276u, new ttrrtt(53276u, "WbTuneCloudy", " Cloudy Fine Tune", 420, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Cloudy” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53277u, new ttrrtt(53277u, "WbTuneShade", "Shade Fine Tune", 430, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Shade” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53272u, new ttrrtt(53272u, "WbTuneIncandescent", "Incandescent Fine Tune", 440, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Incandescent” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53583u, new ttrrtt(53583u, "WbFluorescentType", "Fluorescent light source", 450, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Light source of “White balance - Fluorescent” in the photo shooting menu", ltt));
            propertyDefinitions.Add(53273u, new ttrrtt(53273u, "WbTuneFluorescent", "Fluorescent Fine Tune", 460, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Fluorescent” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53275u, new ttrrtt(53275u, "WbTuneFlash", "Flash Fine Tune", 470, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Flash” in the photo shooting menu", new lllllll()));
            // WbColorTemp gets a new tttttt, and so does MovieWbColorTemp.
            propertyDefinitions.Add(53278u, new ttrrtt(53278u, "WbColorTemp", "Color Temp", 480, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu", new tttttt()));
            propertyDefinitions.Add(53584u, new ttrrtt(53584u, "WbTuneColorTemp", "Choose color temp. Fine Tune", 490, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Choose color temp.” in the photo shooting menu", new lllllll()));
            // A raw n from 1 to 6 reads "d-n". Each preset d-n then has four entries: a data value
            // (llllrll), a fine tune, a comment with no table and a protection.
            propertyDefinitions.Add(53279u, new ttrrtt(53279u, "WbPresetDataNo", "Preset manual", 500, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "“White balance - Preset manual” in the photo shooting menu", rll));
            // Preset data values carry tltltl.r as the seventh argument, unlike the comment and
            // protection entries beside them.
            propertyDefinitions.Add(53286u, new ttrrtt(53286u, "WbPresetDataValue1", "Preset d-1 Value", 570, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new llllrll()));
            propertyDefinitions.Add(53586u, new ttrrtt(53586u, "WbTunePreset1", "Preset d-1 Fine Tune", 630, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53281u, new ttrrtt(53281u, "WbPresetDataComment1", "Preset d-1 Comment", 510, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the photo shooting menu"));
            propertyDefinitions.Add(53592u, new ttrrtt(53592u, "WbPresetProtect1", "Preset d-1 Protection", 690, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", rlr));
            propertyDefinitions.Add(53287u, new ttrrtt(53287u, "WbPresetDataValue2", "Preset d-2 Value", 580, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new llllrll()));
            propertyDefinitions.Add(53587u, new ttrrtt(53587u, "WbTunePreset2", "Preset d-2 Fine Tune", 640, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53282u, new ttrrtt(53282u, "WbPresetDataComment2", "Preset d-2 Comment", 520, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the photo shooting menu"));
            propertyDefinitions.Add(53593u, new ttrrtt(53593u, "WbPresetProtect2", "Preset d-2 Protection", 700, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", rlt));
            propertyDefinitions.Add(53288u, new ttrrtt(53288u, "WbPresetDataValue3", "Preset d-3 Value", 590, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new llllrll()));
            propertyDefinitions.Add(53588u, new ttrrtt(53588u, "WbTunePreset3", "Preset d-3 Fine Tune", 650, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53283u, new ttrrtt(53283u, "WbPresetDataComment3", "Preset d-3 Comment", 530, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the photo shooting menu"));
            propertyDefinitions.Add(53594u, new ttrrtt(53594u, "WbPresetProtect3", "Preset d-3 Protection", 710, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", rrl));
            propertyDefinitions.Add(53289u, new ttrrtt(53289u, "WbPresetDataValue4", "Preset d-4 Value", 600, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new llllrll()));
            propertyDefinitions.Add(53589u, new ttrrtt(53589u, "WbTunePreset4", "Preset d-4 Fine Tune", 660, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53284u, new ttrrtt(53284u, "WbPresetDataComment4", "Preset d-4 Comment", 540, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the photo shooting menu"));
            propertyDefinitions.Add(53596u, new ttrrtt(53596u, "WbPresetProtect4", "Preset d-4 Protection", 720, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", rrr));
            // The d-5 and d-6 codes (53304 to 53311) lie apart from the d-1 to d-4 codes, but the
            // fourth arguments still run in preset order.
            propertyDefinitions.Add(53310u, new ttrrtt(53310u, "WbPresetDataValue5", "Preset d-5 Value", 610, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new llllrll()));
            propertyDefinitions.Add(53306u, new ttrrtt(53306u, "WbTunePreset5", "Preset d-5 Fine Tune", 670, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53304u, new ttrrtt(53304u, "WbPresetDataComment5", "Preset d-5 Comment", 550, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the photo shooting menu"));
            propertyDefinitions.Add(53308u, new ttrrtt(53308u, "WbPresetProtect5", "Preset d-5 Protection", 730, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", rrt));
            propertyDefinitions.Add(53311u, new ttrrtt(53311u, "WbPresetDataValue6", "Preset d-6 Value", 620, SettingGroups.WhiteBalance, tltrlt.l, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new llllrll()));
            propertyDefinitions.Add(53307u, new ttrrtt(53307u, "WbTunePreset6", "Preset d-6 Fine Tune", 680, SettingGroups.WhiteBalance, tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu", new lllllll()));
            propertyDefinitions.Add(53305u, new ttrrtt(53305u, "WbPresetDataComment6", "Preset d-6 Comment", 560, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the photo shooting menu"));
            // Protection for d-6 uses the table stored in norvolio, the last of the six photo
            // protection tables.
            propertyDefinitions.Add(53309u, new ttrrtt(53309u, "WbPresetProtect6", "Preset d-6 Protection", 740, SettingGroups.WhiteBalance, tltrlt.l, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", norvolio));
            // From here on the entries belong to the video recording menu groups and carry
            // tltrlt.lr.
            propertyDefinitions.Add(53411u, new ttrrtt(53411u, "MovieRecordDestination", "Record Destination", 950, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Destination” in the video recording menu", lrlr));
            // A raw 68096 reads "H.265 10-bit(MOV)". Each of the four tone-mode entries that
            // follow belongs to one file type.
            propertyDefinitions.Add(53423u, new ttrrtt(53423u, "MovieFileType", "File type", 960, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video file type” in the video recording menu", ltrrr));
            propertyDefinitions.Add(118785u, new ttrrtt(118785u, "MovieH265ToneMode", "H.265 tone mode", 970, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video file type - H.265 10-bit (MOV) tone mode” in the video recording menu", rtrrt));
            propertyDefinitions.Add(118824u, new ttrrtt(118824u, "MovieNRaw12bitToneMode", "N-RAW 12-bit tone mode", 980, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video file type - N-RAW 12-bit (NEV) tone mode” in the video recording menu", tltrl));
            propertyDefinitions.Add(118784u, new ttrrtt(118784u, "MovieProResToneMode", "ProRes Tone Mode", 990, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video file type - ProRes 422 HQ 10-bit(MOV) tone mode” in the video recording menu", trlrt));
            propertyDefinitions.Add(118825u, new ttrrtt(118825u, "MovieProResRawHq12bitToneMode", "ProRes Raw HQ 12-bit tone mode", 1000, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Video file type - ProRes RAW HQ 12-bit(MOV) tone mode” in the video recording menu", trltl));
            // MovieRecordScreenSize gets a new llllltr rather than a table.
            propertyDefinitions.Add(53408u, new ttrrtt(53408u, "MovieRecordScreenSize", "Image size/frame rate", 1010, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Image size/frame rate” in the video recording menu", new llllltr()));
            propertyDefinitions.Add(118826u, new ttrrtt(118826u, "MovieQualityNRaw", "Quality N-RAW", 1020, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video Quality” in the video recording menu", trltr));
            propertyDefinitions.Add(53775u, new ttrrtt(53775u, "MovieCaptureAreaCrop", "Image area: Choose image area", 1030, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Image area - Choose image area” in the video recording menu", llrlt));
            propertyDefinitions.Add(118814u, new ttrrtt(118814u, "ExtendedOverSampling", "Extended Over Sampling", 1040, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Extended Over Sampling” in the video recording menu", trrtr));
            propertyDefinitions.Add(53422u, new ttrrtt(53422u, "MovieISOAutoHighLimit", "Maximum ISO sensitivity", 1050, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video ISO sensitivity settings - Maximum sensitivity” in the video recording menu", lrll));
            propertyDefinitions.Add(53421u, new ttrrtt(53421u, "MovieISOAutoControl", "Auto ISO control (mode M)", 1060, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video ISO sensitivity settings - Auto ISO control (mode M)” in the video recording menu", lltt));
            // Movie ISO uses the finer 64 to 25600 list, so a raw 72 resolves here but not in the
            // photo ISO entries.
            propertyDefinitions.Add(53674u, new ttrrtt(53674u, "MovieExposureIndex", "ISO sensitivity (mode M)", 1070, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Video ISO sensitivity settings - ISO sensitivity (mode M)” in the video recording menu", ltrrt));
            // A raw 32789 reads "Same as photo settings", a key the photo white-balance table
            // lacks.
            propertyDefinitions.Add(53818u, new ttrrtt(53818u, "MovieWhiteBalance", "White Balance", 1080, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“White Balance” in the video recording menu", llrrl));
            propertyDefinitions.Add(53819u, new ttrrtt(53819u, "MovieActive-D-Lighting", "Active D-Lighting", 1450, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Active D-Lighting” in the video recording menu", ltrtl));
            propertyDefinitions.Add(53814u, new ttrrtt(53814u, "MovieNoiseReductionHiIso", "High ISO NR", 1460, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“High ISO NR” in the video recording menu", lltrt));
            propertyDefinitions.Add(53822u, new ttrrtt(53822u, "MovieVignetteControl", "Vignette Control", 1470, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Vignette control” in the video recording menu", rrttr));
            propertyDefinitions.Add(53823u, new ttrrtt(53823u, "MovieDiffractionCompensation", "Diffraction Compensation", 1480, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Diffraction compensation” in the video recording menu", ltrtr));
            propertyDefinitions.Add(53436u, new ttrrtt(53436u, "MovieAutoDistortion", "Auto Distortion", 1490, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Auto distortion control” in the video recording menu", rrttt));
            propertyDefinitions.Add(118808u, new ttrrtt(118808u, "MovieSkinSoftening", "Skin Softening", 1510, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Skin Softening” in the video recording menu", rtrtl));
            propertyDefinitions.Add(118810u, new ttrrtt(118810u, "MoviePortraitImpressionBalance", "Portrait Impression Balance", 1520, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Portrait Impression Adjustment” in the video recording menu", rtrtr));
            propertyDefinitions.Add(53300u, new ttrrtt(53300u, "DecreaseFlicker", "Decrease Flicker", 1500, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Setting of “Flicker reduction” in the video recording menu", rrrl));
            propertyDefinitions.Add(118834u, new ttrrtt(118834u, "MovieHighFrequencyFlickerReduction", "High Frequency Flicker Reduction", 1530, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Setting of “High frequency flicker reduction shooting” in the video recording menu", rtrtt));
            propertyDefinitions.Add(53679u, new ttrrtt(53679u, "MovieExposureMeteringMode", "Exposure Metering Mode", 1540, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Exposure metering mode” in the video Lv", lrrrt));
            propertyDefinitions.Add(53754u, new ttrrtt(53754u, "MovieFocusMode", "Focus mode", 1550, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Focus mode” in video recording", rlttl));
            propertyDefinitions.Add(53752u, new ttrrtt(53752u, "MovieFocusMeteringMode", "AF-area mode", 1560, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“AF-area mode” in video recording", rlttt));
            propertyDefinitions.Add(118856u, new ttrrtt(118856u, "MovieWideAreaAFC1", "Wide-area AF (C1) size", 1561, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Focus area size of “AF-area mode - Wide area AF(C1)” in the video recording menu", new llllrlr()));
            propertyDefinitions.Add(118857u, new ttrrtt(118857u, "MovieWideAreaAFC2", "Wide-area AF (C2) size", 1562, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Focus area size of “AF-area mode - Wide area AF(C2)” in the video recording menu", new llllrlr()));
            propertyDefinitions.Add(118790u, new ttrrtt(118790u, "MovieAFSubjectDetection", "AF subject detection", 1570, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Subject detection setting in AF” in the video recording menu", rttll));
            propertyDefinitions.Add(118804u, new ttrrtt(118804u, "AFWhenSubjectNotDetected", "AF When Subject not detected", 1580, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“AF drive when subject is not detected” in the video recording menu", rttrl));
            propertyDefinitions.Add(53753u, new ttrrtt(53753u, "MovieVibrationReduction", "Optical Vibration Reduction", 1590, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Vibration reduction” in the video recording menu", rtllt));
            propertyDefinitions.Add(54036u, new ttrrtt(54036u, "ElectronicVR", "Electronic VR", 1600, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "Setting of “Electronic VR” in the video recording menu", llttl));
            propertyDefinitions.Add(53410u, new ttrrtt(53410u, "MovieRecordMicrophoneLevel", "Microphone sensitivity", 1610, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Microphone sensitivity” in the video recording menu", llrt));
            propertyDefinitions.Add(53416u, new ttrrtt(53416u, "MovieRecordMicrophoneLevelValue", "Microphone sensitivity: Manual sensitivity", 1620, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "Microphone sensitivity of “Microphone sensitivity - Manual sensitivity” in the video recording menu"));
            propertyDefinitions.Add(53821u, new ttrrtt(53821u, "MovieAttenuator", "Attenuator", 1630, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Attenuator” in the video recording menu", ltrtt));
            propertyDefinitions.Add(53420u, new ttrrtt(53420u, "MovieRecordingZone", "Frequency response", 1640, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.l, "“Frequency response” in the video recording menu", lltl));
            propertyDefinitions.Add(53418u, new ttrrtt(53418u, "MovieWindNoiseReduction", "Wind noise reduction", 1650, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Wind noise reduction” in the video recording menu", lltr));
            propertyDefinitions.Add(53755u, new ttrrtt(53755u, "RecordTimeCodes", "Recording time-codes", 1660, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Recording time codes” in the video recording menu", lttll));
            propertyDefinitions.Add(53756u, new ttrrtt(53756u, "CountUpMethod", "Count up method", 1670, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Count up method” in the video recording menu", lttlr));
            // TimeCodeOrigin gets a new llllltt.
            propertyDefinitions.Add(53757u, new ttrrtt(53757u, "TimeCodeOrigin", "Time Code Origin", 1680, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Time code origin” in the video recording menu", new llllltt()));
            propertyDefinitions.Add(53758u, new ttrrtt(53758u, "DropFrame", "Drop Frame", 1690, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Time codes - Drop frame” in the video recording menu", lttlt));
            propertyDefinitions.Add(53726u, new ttrrtt(53726u, "ExternalRecordingControl", "HDMI: Control external recording", 1700, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“External recording control (HDMI)” in the video recording menu", rlrlr));
            propertyDefinitions.Add(118835u, new ttrrtt(118835u, "HiResZoom", "Hi Res Zoom", 1710, SettingGroups.VideoRecordingMenu, tltrlt.lr, tltltl.t, "“Hi-Res Zoom” in the video recording menu", rttrt));
            // These entries use SettingGroups.MovieWhiteBalance. Their fine-tune entries combine
            // tltrlt.lr with tltrlt.lt, the value the photo fine-tune entries carry.
            propertyDefinitions.Add(53777u, new ttrrtt(53777u, "MovieWbAutoType", "Type of White balance: Auto", 1090, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Type of “White balance - Auto” in the video recording menu", llrrr));
            propertyDefinitions.Add(53778u, new ttrrtt(53778u, "MovieWbTuneAuto", "Tune Auto", 1100, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Auto” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53820u, new ttrrtt(53820u, "MovieWbTuneNatural", "Tune Natural", 1110, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Natural light auto” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53782u, new ttrrtt(53782u, "MovieWbTuneSunny", "Tune Sunny", 1120, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Direct sunlight” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53784u, new ttrrtt(53784u, "MovieWbTuneCloudy", "Tune Cloudy", 1130, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Cloudy” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53785u, new ttrrtt(53785u, "MovieWbTuneShade", "Tune Shade", 1140, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Shade” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53779u, new ttrrtt(53779u, "MovieWbTuneIncandescent", "Tune Incandescent", 1150, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Incandescent” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53780u, new ttrrtt(53780u, "MovieWbFluorescentType", "Fluorescent Type", 1160, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Light source of “White balance - Fluorescent” in the video recording menu", llrrt));
            propertyDefinitions.Add(53781u, new ttrrtt(53781u, "MovieWbTuneFluorescent", "Tune Fluorescent", 1170, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Fluorescent” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53786u, new ttrrtt(53786u, "MovieWbColorTemp", "Color Temperature", 1180, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Color temperature (K) of “White balance - Choose color temp.” in the video recording menu", new tttttt()));
            propertyDefinitions.Add(53787u, new ttrrtt(53787u, "MovieWbTuneColorTemp", "Tune Color Temperature", 1190, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "Fine-tuning volume of “White balance - Choose color temp.” in the video recording menu", new lllllll()));
            // A raw n from 1 to 6 reads "d-n". The movie presets repeat the photo layout of value,
            // fine tune, comment and protection.
            propertyDefinitions.Add(53788u, new ttrrtt(53788u, "MovieWbPresetDataNo", "Preset manual", 1200, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "“White balance - Preset manual” in the video recording menu", llrtl));
            propertyDefinitions.Add(53795u, new ttrrtt(53795u, "MovieWbPresetDataValue1", "Preset d-1 Value", 1270, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-1” in the video recording menu", new llllrll()));
            propertyDefinitions.Add(53801u, new ttrrtt(53801u, "MovieWbTunePreset1", "Preset d-1 Fine Tune", 1330, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-1” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53789u, new ttrrtt(53789u, "MovieWbPresetDataComment1", "Preset d-1 Comment", 1210, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-1” in the video recording menu"));
            propertyDefinitions.Add(53807u, new ttrrtt(53807u, "MovieWbPresetProtect1", "Preset d-1 Protection", 1390, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-1” in the video recording menu", llrtr));
            propertyDefinitions.Add(53796u, new ttrrtt(53796u, "MovieWbPresetDataValue2", "Preset d-2 Value", 1280, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-2” in the video recording menu", new llllrll()));
            propertyDefinitions.Add(53802u, new ttrrtt(53802u, "MovieWbTunePreset2", "Preset d-2 Fine Tune", 1340, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-2” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53790u, new ttrrtt(53790u, "MovieWbPresetDataComment2", "Preset d-2 Comment", 1220, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-2” in the video recording menu"));
            propertyDefinitions.Add(53808u, new ttrrtt(53808u, "MovieWbPresetProtect2", "Preset d-2 Protection", 1400, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-2” in the video recording menu", llrtt));
            propertyDefinitions.Add(53797u, new ttrrtt(53797u, "MovieWbPresetDataValue3", "Preset d-3 Value", 1290, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-3” in the video recording menu", new llllrll()));
            propertyDefinitions.Add(53803u, new ttrrtt(53803u, "MovieWbTunePreset3", "Preset d-3 Fine Tune", 1350, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-3” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53791u, new ttrrtt(53791u, "MovieWbPresetDataComment3", "Preset d-3 Comment", 1230, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-3” in the video recording menu"));
            propertyDefinitions.Add(53809u, new ttrrtt(53809u, "MovieWbPresetProtect3", "Preset d-3 Protection", 1410, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-3” in the video recording menu", lltll));
            propertyDefinitions.Add(53798u, new ttrrtt(53798u, "MovieWbPresetDataValue4", "Preset d-4 Value", 1300, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-4” in the video recording menu", new llllrll()));
            propertyDefinitions.Add(53804u, new ttrrtt(53804u, "MovieWbTunePreset4", "Preset d-4 Fine Tune", 1360, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-4” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53792u, new ttrrtt(53792u, "MovieWbPresetDataComment4", "Preset d-4 Comment", 1240, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-4” in the video recording menu"));
            propertyDefinitions.Add(53810u, new ttrrtt(53810u, "MovieWbPresetProtect4", "Preset d-4 Protection", 1420, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-4” in the video recording menu", lltlr));
            propertyDefinitions.Add(53799u, new ttrrtt(53799u, "MovieWbPresetDataValue5", "Preset d-5 Value", 1310, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-5” in the video recording menu", new llllrll()));
            propertyDefinitions.Add(53805u, new ttrrtt(53805u, "MovieWbTunePreset5", "Preset d-5 Fine Tune", 1370, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-5” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53793u, new ttrrtt(53793u, "MovieWbPresetDataComment5", "Preset d-5 Comment", 1250, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-5” in the video recording menu"));
            propertyDefinitions.Add(53811u, new ttrrtt(53811u, "MovieWbPresetProtect5", "Preset d-5 Protection", 1430, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-5” in the video recording menu", lltlt));
            propertyDefinitions.Add(53800u, new ttrrtt(53800u, "MovieWbPresetDataValue6", "Preset d-6 Value", 1320, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.r, "White balance data of “White balance - Preset manual - d-6” in the video recording menu", new llllrll()));
            propertyDefinitions.Add(53806u, new ttrrtt(53806u, "MovieWbTunePreset6", "Preset d-6 Fine Tune", 1380, SettingGroups.MovieWhiteBalance, tltrlt.lr | tltrlt.lt, tltltl.l, "White balance fine-tuning volume of “White balance - Preset manual - d-6” in the video recording menu", new lllllll()));
            propertyDefinitions.Add(53794u, new ttrrtt(53794u, "MovieWbPresetDataComment6", "Preset d-6 Comment", 1260, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Comment of “White balance - Preset manual - d-6” in the video recording menu"));
            propertyDefinitions.Add(53812u, new ttrrtt(53812u, "MovieWbPresetProtect6", "Preset d-6 Protection", 1440, SettingGroups.MovieWhiteBalance, tltrlt.lr, tltltl.l, "Protection of “White balance - Preset manual - d-6” in the video recording menu", lltrl));
            // Custom settings menu entries start here. A raw 3 reads bank "C".
            propertyDefinitions.Add(53312u, new ttrrtt(53312u, "CustomSettingBank", "Custom settings bank", 1720, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Custom settings bank” in the custom settings menu", lrlt));
            propertyDefinitions.Add(53313u, new ttrrtt(53313u, "CustomBankNameA", "Custom Bank Name A", 1730, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “A” in the custom settings menu"));
            propertyDefinitions.Add(53314u, new ttrrtt(53314u, "CustomBankNameB", "Custom Bank Name B", 1740, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “B” in the custom settings menu"));
            propertyDefinitions.Add(53315u, new ttrrtt(53315u, "CustomBankNameC", "Custom Bank Name C", 1750, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “C” in the custom settings menu"));
            propertyDefinitions.Add(53316u, new ttrrtt(53316u, "CustomBankNameD", "Custom Bank Name D", 1760, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Name of “D” in the custom settings menu"));
            propertyDefinitions.Add(53320u, new ttrrtt(53320u, "DynamicAFonAFC", "Focus: AF-C priority selection", 1770, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - AF-C priority selection” in the custom settings menu", lrrr));
            propertyDefinitions.Add(53321u, new ttrrtt(53321u, "DynamicAFonAFS", "Focus: AF-S priority selection", 1780, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - AF-S priority selection” in the custom settings menu", lrrt));
            // AFStillLockOnAcross gets a new tttrlt, while AFStillLockOnMove on the next line gets
            // no final argument.
            propertyDefinitions.Add(53318u, new ttrrtt(53318u, "AFStillLockOnAcross", "Focus: Focus tracking with lock-on – Across", 1790, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus tracking with lock-on - Across” in the custom settings menu", new tttrlt()));
            propertyDefinitions.Add(53319u, new ttrrtt(53319u, "AFStillLockOnMove", "Focus: Focus tracking with lock-on – Move", 1800, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus tracking with lock-on - Move” in the custom settings menu"));
            propertyDefinitions.Add(53389u, new ttrrtt(53389u, "EnableAFAreaPoint", "Focus: Number of focus points", 1810, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Number of focus points” in the custom settings menu", lrtt));
            propertyDefinitions.Add(53623u, new ttrrtt(53623u, "FocusModeRestrictions", "Focus: Focus Mode Restrictions", 1820, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus mode restrictions” in the custom settings menu", trrtt));
            propertyDefinitions.Add(53327u, new ttrrtt(53327u, "FocusAreaSelect", "Focus: Focus point wrap-around", 1830, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Focus - Focus point wrap-around” in the custom settings menu", lrtr));
            propertyDefinitions.Add(53333u, new ttrrtt(53333u, "IsoStep", "Metering/exposure: Metering/exposure – ISO sensitivity step value", 1840, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - ISO sensitivity step value” in the custom settings menu", ltlr));
            // A raw 3 reads "1/2 step (correction 1/2 step)" here; the ISO step table has no key
            // 3.
            propertyDefinitions.Add(53334u, new ttrrtt(53334u, "ExposureEVStep", "Metering/exposure:  EV steps for exposure control", 1850, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - EV steps for exposure cntrl” in the custom settings menu", ltlt));
            propertyDefinitions.Add(53407u, new ttrrtt(53407u, "MatrixMetering", "Metering/exposure: Face detection on matrix metering", 1860, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Face detection on matrix metering” in the custom settings menu", lrlll));
            propertyDefinitions.Add(53337u, new ttrrtt(53337u, "CenterWeightedExRange", "Metering/exposure: Center-weighted area", 1870, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Center-weighted area” in the custom settings menu", ltrr));
            // The four fine-tune optimal exposure entries each construct a new lllllrt. Matrix
            // (53338) is added last, though its fourth argument, 1880, is the lowest of the four.
            propertyDefinitions.Add(53339u, new ttrrtt(53339u, "ExposureBaseCompCenter", "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering", 1890, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom settings menu", new lllllrt()));
            propertyDefinitions.Add(53340u, new ttrrtt(53340u, "ExposureBaseCompSpot", "Metering/exposure: Fine-tune optimal exposure - Spot metering", 1900, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom settings menu", new lllllrt()));
            propertyDefinitions.Add(53817u, new ttrrtt(53817u, "ExposureBaseCompHighlight", "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering", 1910, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom settings menu", new lllllrt()));
            propertyDefinitions.Add(53702u, new ttrrtt(53702u, "KeepExposureWhenFNumberChanges", "Metering/exposure: Keep exposure when aperture changes", 1920, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Maintaining exposure when the aperture value changes” in the custom settings menu", trrlr));
            propertyDefinitions.Add(53338u, new ttrrtt(53338u, "ExposureBaseCompMatrix", "Metering/exposure: Fine-tune optimal exposure - Matrix metering", 1880, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom settings menu", new lllllrt()));
            // A raw 15 reads "15 fps", since the key is the rate itself.
            propertyDefinitions.Add(53638u, new ttrrtt(53638u, "CSpeedHigh", "Shooting/display: Continuous Speed High", 1930, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous high-speed” in the custom settings menu", ltrt));
            propertyDefinitions.Add(53352u, new ttrrtt(53352u, "CspeedLow", "Shooting/display: Continuous Speed Low", 1940, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom settings menu", rtttl));
            propertyDefinitions.Add(53353u, new ttrrtt(53353u, "BurstMaxNumber", "Shooting/display: Burst Max Number", 1950, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Max. continuous release” in the custom settings menu"));
            propertyDefinitions.Add(118821u, new ttrrtt(118821u, "PreCapturePreReleaseBurst", "Shooting/display: Pre-capture pre-release Burst", 1960, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Shooting/display - PreCapture setting - Pre-capture time” in the custom settings menu", rtttr));
            propertyDefinitions.Add(118822u, new ttrrtt(118822u, "PreCapturePostReleaseBurst", "Shooting/display: Pre-capture post-release Burst", 1970, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Shooting/display - PreCapture setting - Post-release time” in the custom settings menu", rtttt));
            // ExposureDelay gets a new ttttll constructed with true.
            propertyDefinitions.Add(53354u, new ttrrtt(53354u, "ExposureDelay", "Shooting/display: Exposure Delay Mode", 1975, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Exposure delay mode” in the custom settings menu", new ttttll(true)));
            propertyDefinitions.Add(53614u, new ttrrtt(53614u, "ExtendedShutterSpeedsManual", "Shooting/display: Extended Shutter Speeds (M)", 1980, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - Extended Shutter Speed (M)” in the custom settings menu", rlllt));
            propertyDefinitions.Add(53356u, new ttrrtt(53356u, "NumberingMode", "Shooting/display: File number sequence", 1990, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - File number sequence” in the custom settings menu", lttt));
            propertyDefinitions.Add(53627u, new ttrrtt(53627u, "ViewMode", "Shooting/display: View Mode", 2000, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode settings (photo Lv)” in the custom settings menu", tlllr));
            propertyDefinitions.Add(118838u, new ttrrtt(118838u, "ViewModeShowEffectsOfSettings", "Shooting/display: View Mode: Show Effects Of Settings", 2010, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode (photo Lv) - Show effects of settings” in the custom settings menu", tlllt));
            propertyDefinitions.Add(118791u, new ttrrtt(118791u, "ViewModeEaseOfViewing", "Shooting/display: View Mode: Ease Of Viewing", 2020, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode settings (photo Lv) - Ease of viewing” in the custom settings menu", tllrl));
            propertyDefinitions.Add(118792u, new ttrrtt(118792u, "ViewModeWhiteBalance", "Shooting/display: View Mode: White Balance", 2030, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance” in the custom settings menu", tllrr));
            propertyDefinitions.Add(118793u, new ttrrtt(118793u, "ViewModeWbColorTemp", "Shooting/display: View Mode: White Balance Color Temp", 2040, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Color temperature value (K) of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu"));
            propertyDefinitions.Add(118794u, new ttrrtt(118794u, "ViewModeWbTuneColorTemp", "Shooting/display: View Mode: White Balance Tune Color Temp", 2050, SettingGroups.CustomSettingMenu, tltrlt.lt, tltltl.l, "Fine adjustment value of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - White balance - Color temperature settings” in the custom settings menu", new lllllll()));
            propertyDefinitions.Add(118795u, new ttrrtt(118795u, "ViewModePictureControl", "Shooting/display: View Mode: Picture Control", 2060, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Picture control” in the custom settings menu", tllrt));
            propertyDefinitions.Add(118796u, new ttrrtt(118796u, "ViewModeBrightenShadow", "Shooting/display: View Mode: Brighten Shadow", 2070, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.t, "Settings of “Shooting/display - View mode settings (photo Lv) - Ease of viewing - Custom - Shadow correction” in the custom settings menu", tlltl));
            propertyDefinitions.Add(118798u, new ttrrtt(118798u, "StarlightView", "Shooting/display: Starlight View", 2080, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "Settings of “Shooting/display - Starlight view (photo Lv)” in the custom settings menu", tlltr));
            // Flash sync: a boxed uint 2147549434 reads "1/250 s (auto FP)" and an int 65736 reads
            // "1/200 s". A uint 65736 finds nothing, because that key is boxed as int.
            propertyDefinitions.Add(53364u, new ttrrtt(53364u, "FlashSyncSpeed", "Bracketing/flash: Flash sync speed", 2090, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash sync speed” in the custom settings menu", rlll));
            propertyDefinitions.Add(53365u, new ttrrtt(53365u, "FlashSlowSpeedLimit", "Bracketing/flash: Flash shutter speed", 2100, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Flash shutter speed” in the custom settings menu", rllr));
            propertyDefinitions.Add(53528u, new ttrrtt(53528u, "ExposureCompFlashUsed", "Bracketing/flash: Exposure Comp Flash Used", 2110, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Exposure comp", rllt));
            propertyDefinitions.Add(53701u, new ttrrtt(53701u, "AutoFlashIsoSensitivityControl", "Bracketing/flash: Auto Flash ISO Sensitivity Control", 2120, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto Flash ISO Sensitivity Control” in the custom settings menu", rlltl));
            propertyDefinitions.Add(53369u, new ttrrtt(53369u, "SelectBracketChangeFactor", "Bracketing/flash: Auto bracketing (mode M)", 2130, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Auto bracketing (mode M)” in the custom settings menu", rlrr));
            propertyDefinitions.Add(53370u, new ttrrtt(53370u, "BracketingOrder", "Bracketing/flash: Bracketing order", 2140, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Bracketing order” in the custom settings menu", rlrt));
            propertyDefinitions.Add(53632u, new ttrrtt(53632u, "FlushBurstPrioritize", "Bracketing/flash: Bracketing/flash Continuous shooting when using flash", 2150, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Bracketing/flash - Continuous shooting when using flash” in the custom settings menu", tlltt));
            propertyDefinitions.Add(53522u, new ttrrtt(53522u, "TVLockSetting", "Controls: Shutter speed lock", 2160, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Control lock - Shutter speed lock” in the custom settings menu", rltt));
            propertyDefinitions.Add(53523u, new ttrrtt(53523u, "AVLockSetting", "Controls: Aperture lock", 2170, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.t, "“Controls - Control lock - Aperture lock” in the custom settings menu", rrll));
            propertyDefinitions.Add(118805u, new ttrrtt(118805u, "FocusPointLock", "Controls: Focus Point Lock", 2180, SettingGroups.CustomSettingMenu, tltrlt.l, tltltl.l, "“Controls - Control lock - Focus point lock” in the custom settings menu", tlrll));
            propertyDefinitions.Add(118799u, new ttrrtt(118799u, "MovieTVLockSetting", "Video: Movie Shutter Speed Lock Setting", 2190, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Control lock - Shutter speed lock” in the custom settings menu", tlrlr));
            propertyDefinitions.Add(118800u, new ttrrtt(118800u, "MovieAVLockSetting", "Video: Movie Aperture Lock Setting", 2200, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Control lock - Aperture lock” in the custom settings menu", tlrlt));
            propertyDefinitions.Add(118806u, new ttrrtt(118806u, "MovieFocusPointLock", "Video: Movie Focus Point Lock", 2210, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - Control lock - Focus point lock” in the custom settings menu", tlrrl));
            // MovieAfSpeed gets a new tttrrt, and MovieAfTrackingSensitivity gets a new tttrrl.
            propertyDefinitions.Add(53628u, new ttrrtt(53628u, "MovieAfSpeed", "Video: Movie AF Speed", 2220, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - AF speed” in the custom settings menu", new tttrrt()));
            propertyDefinitions.Add(53629u, new ttrrtt(53629u, "MovieAfSpeedWhenToApply", "Video: Movie AF Speed: When To Apply", 2230, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - AF speed - When to apply” in the custom settings menu", rrrll));
            propertyDefinitions.Add(53630u, new ttrrtt(53630u, "MovieAfTrackingSensitivity", "Video: Movie AF Tracking Sensitivity", 2240, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - AF tracking sensitivity” in the custom settings menu", new tttrrl()));
            propertyDefinitions.Add(118815u, new ttrrtt(118815u, "MovieExtendedIsoStepManual", "Video: Movie Extended ISO Step Manual", 2260, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Extended ISO Step (M mode)” in the custom settings menu", tlrrr));
            propertyDefinitions.Add(118811u, new ttrrtt(118811u, "MovieExtendedShutterSpeedsManual", "Video: Movie Extended Shutter Speeds Manual", 2270, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.t, "“Video - Extended Shutter Speed (M mode)” in the custom settings menu", tlrrt));
            // Added after the two extended-manual entries, though its fourth argument, 2250, is
            // lower than theirs.
            propertyDefinitions.Add(53727u, new ttrrtt(53727u, "HighlightBrightness", "Video: Video Zebra Pattern Brightness detection range", 2250, SettingGroups.CustomSettingMenu, tltrlt.lr, tltltl.l, "“Video - Zebra Pattern - Brightness detection range” in the custom settings menu"));
            // ExternalDC-IN is the only PowerSupply entry.
            propertyDefinitions.Add(53505u, new ttrrtt(53505u, "ExternalDC-IN", "External DC-IN", 2420, SettingGroups.PowerSupply, tltrlt.r, tltltl.r, "AC adapter connection status", rtll));
            // Bracketing status entries. Their step and pattern tables use the sixths scheme and
            // the 1024 + count scheme built above.
            propertyDefinitions.Add(53440u, new ttrrtt(53440u, "EnableBracketing", "Enable Bracketing", 2710, SettingGroups.Bracketing, tltrlt.l, tltltl.t, "Status of bracketing", tlrl));
            propertyDefinitions.Add(53441u, new ttrrtt(53441u, "AEBracketingStep", "Auto Exposure Bracketing Step", 2720, SettingGroups.Bracketing, tltrlt.l, tltltl.t, "Step range of AE bracketing", tlrr));
            propertyDefinitions.Add(53442u, new ttrrtt(53442u, "AEBracketingPattern", "Auto Exposure Bracketing Pattern", 2730, SettingGroups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for AE bracketing", tlrt));
            // AEBracketingCount has no table; its description counts the next image for both AE
            // and ADL bracketing.
            propertyDefinitions.Add(53443u, new ttrrtt(53443u, "AEBracketingCount", "Auto Exposure Bracketing Count", 2740, SettingGroups.Bracketing, tltrlt.l, tltltl.r, "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing"));
            propertyDefinitions.Add(53444u, new ttrrtt(53444u, "WBBracketingStep", "White Balance Bracketing Step", 2750, SettingGroups.Bracketing, tltrlt.l, tltltl.t, "Step range for WB bracketing", tltl));
            propertyDefinitions.Add(53445u, new ttrrtt(53445u, "WBBracketingPattern", "White Balance Bracketing Pattern", 2760, SettingGroups.Bracketing, tltrlt.l, tltltl.t, "Compensation direction and the number of images to be captured for WB bracketing", tltr));
            propertyDefinitions.Add(53446u, new ttrrtt(53446u, "ADLBracketingPattern", "Active D-Lighting Bracketing Pattern", 2770, SettingGroups.Bracketing, tltrlt.l, tltltl.t, "Number of images to be captured for ADL bracketing", tltt));
            propertyDefinitions.Add(53447u, new ttrrtt(53447u, "ADLBracketingStep", "Active D-Lighting Bracketing Step", 2780, SettingGroups.Bracketing, tltrlt.l, tltltl.t, "Selected ADL with ADL bracketing set to two shots", trll));
            // External flash entries. Every one uses SettingGroups.ExternalFlash, including the
            // two WR settings whose descriptions mention the setup menu.
            propertyDefinitions.Add(53536u, new ttrrtt(53536u, "ExternalSpeedLightExist", "External Flash Mounted", 2790, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Mounting status of the external flash", trlr));
            propertyDefinitions.Add(53538u, new ttrrtt(53538u, "ExternalSpeedLightSort", "External Flash Communications Status", 2800, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Communication status of the external flash", trlt));
            propertyDefinitions.Add(53537u, new ttrrtt(53537u, "ExternalSpeedLightStatus", "External Flash Charge Status", 2810, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Charge status of the external flash", trrl));
            propertyDefinitions.Add(53541u, new ttrrtt(53541u, "NewExternalSpeedLightMode", "External Flash Mode", 2820, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Flash mode of the external flash (new-type communication)", trrr));
            // FlashCompensation is in sixths of an EV per its description but, unlike
            // InternalFlashCompensation, has no label table.
            propertyDefinitions.Add(53540u, new ttrrtt(53540u, "FlashCompensation", "Flash Compensation", 2830, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Flash compensation value in units of 1/6 EV"));
            propertyDefinitions.Add(53549u, new ttrrtt(53549u, "ExternalSpeedLightMultiFlashMode", "External Flash Commander Mode", 2840, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Commander mode of the external flash", lrlrr));
            propertyDefinitions.Add(53730u, new ttrrtt(53730u, "SBWirelessMode", "External Flash Wireless Mode", 2850, SettingGroups.ExternalFlash, tltrlt.l, tltltl.t, "Wireless setting of the external flash", lrlrt));
            propertyDefinitions.Add(53731u, new ttrrtt(53731u, "SBWirelessMultipleFlashMode", "External Flash Wireless Multiple Flash Mode", 2860, SettingGroups.ExternalFlash, tltrlt.l, tltltl.t, "Flash mode of the external multiple flash", lrltl));
            // Only a raw 0 resolves for this entry.
            propertyDefinitions.Add(53732u, new ttrrtt(53732u, "SBUsableGroup", "External Flash Available Group", 2870, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Available group of the external flash", lrltr));
            propertyDefinitions.Add(53733u, new ttrrtt(53733u, "WirelessCLSEntryMode", "Remote (WR) setting - Link mode", 2880, SettingGroups.ExternalFlash, tltrlt.l, tltltl.t, "Setting of “Remote (WR) setting - Link mode” in the setup menu", lrltt));
            propertyDefinitions.Add(53734u, new ttrrtt(53734u, "SBPINCode", "Remote (WR) setting: Pin Code", 2890, SettingGroups.ExternalFlash, tltrlt.ll, tltltl.t, "PIN code of “Remote (WR) setting - Link mode” in the setup menu"));
            propertyDefinitions.Add(53735u, new ttrrtt(53735u, "RadioMultipleFlashChannel", "Radio Multiple Flash Channel", 2900, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Communication channel of the wireless remote controller", lrrll));
            propertyDefinitions.Add(53736u, new ttrrtt(53736u, "OpticalMultipleFlashChannel", "Optical Multiple Flash Channel", 2910, SettingGroups.ExternalFlash, tltrlt.l, tltltl.t, "Channel of the optical communication to the external flash"));
            propertyDefinitions.Add(53737u, new ttrrtt(53737u, "FlashRangeDisplay", "Flash Range Display", 2920, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Unit of distance for the setting of the external flash", lrrlr));
            propertyDefinitions.Add(53738u, new ttrrtt(53738u, "AllTestFiringDisable", "All Test Firing Disable", 2930, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Disabled state for the all test firing of the external flash", lrrlt));
            propertyDefinitions.Add(53740u, new ttrrtt(53740u, "SBSettingMemberLock", "External Flash Lock State", 2940, SettingGroups.ExternalFlash, tltrlt.l, tltltl.l, "Lock state of the dials and the buttons on the external flash", lrrrl));
            propertyDefinitions.Add(53741u, new ttrrtt(53741u, "SBIntegrationFlashReady", "External Flash Ready State", 2950, SettingGroups.ExternalFlash, tltrlt.l, tltltl.r, "Information about the ready state of the external flash displayed in the flash info of the INFO display", lrrrr));
            // RetractableLensWarning is the only Lens group entry; the lens information entries
            // above use CameraInformation.
            propertyDefinitions.Add(53404u, new ttrrtt(53404u, "RetractableLensWarning", "Retractable Lens Warning", 3040, SettingGroups.Lens, tltrlt.r, tltltl.r, "Retractable lens warning condition", trtl));
            // The USB speed and connection path entries use SettingGroups.USB.
            propertyDefinitions.Add(53516u, new ttrrtt(53516u, "USBSpeed", "USB Speed", 3050, SettingGroups.USB, tltrlt.r, tltltl.r, "Maximum data transfer speed of USB", rlrtr));
            propertyDefinitions.Add(53550u, new ttrrtt(53550u, "ConnectionPath", "Connection Path", 3060, SettingGroups.USB, tltrlt.r, tltltl.r, "Connection path for PTP communication", rlrtt));
            // Zoom area: a raw 1280 reads the 100% viewfinder label, and a raw 1024 the 100%
            // monitor label.
            propertyDefinitions.Add(53693u, new ttrrtt(53693u, "LiveViewZoomArea", "Live view zoom area", 3120, SettingGroups.LiveView, tltrlt.l, tltltl.l, "Zoom-area of the live view image", rltrr));
            propertyDefinitions.Add(53670u, new ttrrtt(53670u, "LiveViewSelector", "Live view selector", 3140, SettingGroups.LiveView, tltrlt.l, tltltl.t, "State of live view mode", ttlr));
            propertyDefinitions.Add(53688u, new ttrrtt(53688u, "CameraLiveViewStatus", "Camera Live View Status", 3070, SettingGroups.LiveView, tltrlt.r, tltltl.r, "Status of the live view in the camera", rltll));
            propertyDefinitions.Add(53666u, new ttrrtt(53666u, "RemoteLiveViewStatus", "Remote Live View Status", 3080, SettingGroups.LiveView, tltrlt.r, tltltl.r, "Status of the remote live view", rltlr));
            // The three GetLiveViewImage entries each take their own table for status, size and
            // compression.
            propertyDefinitions.Add(53691u, new ttrrtt(53691u, "LiveViewImageStatus", "Live View Image Status", 3090, SettingGroups.LiveView, tltrlt.r, tltltl.r, "Status of the live view image acquired by the GetLiveViewImage command", rltlt));
            propertyDefinitions.Add(53676u, new ttrrtt(53676u, "LiveViewImageSize", "Live View Image Size", 3100, SettingGroups.LiveView, tltrlt.r, tltltl.l, "Size of the live view image acquired by the GetLiveViewImage command", ttrl));
            propertyDefinitions.Add(53692u, new ttrrtt(53692u, "LiveViewImageCompression", "Live View Image Compression", 3110, SettingGroups.LiveView, tltrlt.r, tltltl.l, "Quality of the live view image acquired by the GetLiveViewImage command", rltrl));
            propertyDefinitions.Add(53668u, new ttrrtt(53668u, "LiveViewProhibitionCondition", "Live View Prohibition Condition", 3130, SettingGroups.LiveView, tltrlt.r, tltltl.r, "Live view prohibition condition"));
            propertyDefinitions.Add(53815u, new ttrrtt(53815u, "MovieActivePicCtrlItem", "Picture Control", 3190, SettingGroups.MovieShootingMenu, tltrlt.lr, tltltl.l, "Picture control item whose setting is currently valid in the video recording menu", lrrtl));
            // These three use SettingGroups.MTP and take no tables.
            propertyDefinitions.Add(54278u, new ttrrtt(54278u, "SessionInitiatorVersionInfo", "Session Initiator Version Info", 3210, SettingGroups.MTP, tltrlt.r, tltltl.l, "Version information of the host in open session"));
            propertyDefinitions.Add(54279u, new ttrrtt(54279u, "PerceivedDeviceType", "Perceived Device Type", 3220, SettingGroups.MTP, tltrlt.r, tltltl.r, "Type of the device"));
            propertyDefinitions.Add(54019u, new ttrrtt(54019u, "UseDeviceStageFlag", "Use Device Stage Flag", 3230, SettingGroups.MTP, tltrlt.r, tltltl.r, "That the device can use Device Stage when the PropertyValue is a value other than 0"));
            // Object, thumbnail, image and video information entries carry tltrlt.rt. 56321 is
            // 0xDC01, the MTP object property code for StorageID.
            propertyDefinitions.Add(56321u, new ttrrtt(56321u, "StorageID", "Storage ID", 3240, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the StorageID of the object", tttr));
            // A raw 14337 resolves to "EXIF/JPEG".
            propertyDefinitions.Add(56322u, new ttrrtt(56322u, "ObjectFormat", "Object Format", 3250, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the object", tttt));
            propertyDefinitions.Add(56323u, new ttrrtt(56323u, "ProtectionStatus", "Protection Status", 3260, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the protection status of the object", lllll));
            propertyDefinitions.Add(56324u, new ttrrtt(56324u, "ObjectSize", "Object Size", 3270, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the size of the object in units of bytes"));
            propertyDefinitions.Add(56327u, new ttrrtt(56327u, "ObjectFilename", "Object Filename", 3280, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object"));
            propertyDefinitions.Add(56328u, new ttrrtt(56328u, "DateCreated", "Date Created", 3290, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object creation"));
            propertyDefinitions.Add(56329u, new ttrrtt(56329u, "DateModified", "Date Modified", 3300, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a string that shows the date and time of object update"));
            propertyDefinitions.Add(56331u, new ttrrtt(56331u, "ParentObject", "Parent Object", 3310, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates the ObjectHandle of the parent object of the object"));
            propertyDefinitions.Add(56333u, new ttrrtt(56333u, "Hidden", "Hidden", 3320, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates a hidden attribute of the object", llllr));
            propertyDefinitions.Add(56385u, new ttrrtt(56385u, "PersistentUniqueObjectIdentifier", "Persistent Unique Object Identifier", 3330, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an object-specific identifier (PUOID)"));
            propertyDefinitions.Add(56388u, new ttrrtt(56388u, "Name", "Name", 3340, SettingGroups.ObjectInformation, tltrlt.rt, tltltl.r, "This indicates an optional string that shows a file name of an object"));
            // Thumbnail entries take no tables. RepresentativeSampleFormat is not given the object
            // format table, so its format codes get no label here.
            propertyDefinitions.Add(56449u, new ttrrtt(56449u, "RepresentativeSampleFormat", "Representative Sample Format", 3350, SettingGroups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the ObjectFormatCode of the thumbnail image"));
            propertyDefinitions.Add(56450u, new ttrrtt(56450u, "RepresentativeSampleSize", "Representative Sample Size", 3360, SettingGroups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the size of the thumbnail in bytes"));
            propertyDefinitions.Add(56451u, new ttrrtt(56451u, "RepresentativeSampleHeight", "Representative Sample Height", 3370, SettingGroups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the height of the thumbnail in pixels"));
            propertyDefinitions.Add(56452u, new ttrrtt(56452u, "RepresentativeSampleWidth", "Representative Sample Width", 3380, SettingGroups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the width of the thumbnail in pixels"));
            propertyDefinitions.Add(56454u, new ttrrtt(56454u, "RepresentativeSampleData", "Representative Sample Data", 3390, SettingGroups.Thumbnail, tltrlt.rt, tltltl.r, "This indicates the thumbnail data"));
            propertyDefinitions.Add(56455u, new ttrrtt(56455u, "Width", "Width", 3400, SettingGroups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the width of the object in pixels"));
            propertyDefinitions.Add(56456u, new ttrrtt(56456u, "Height", "Height", 3410, SettingGroups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the height of the object in pixels"));
            propertyDefinitions.Add(56458u, new ttrrtt(56458u, "Rating", "Rating", 3420, SettingGroups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the rating of the object"));
            propertyDefinitions.Add(56531u, new ttrrtt(56531u, "ImageBitDepth", "Image Bit Depth", 3430, SettingGroups.ImageInformation, tltrlt.rt, tltltl.r, "This indicates the bit depth of the object", llllt));
            // Video information entries combine tltrlt.lr with tltrlt.rt.
            propertyDefinitions.Add(56457u, new ttrrtt(56457u, "Duration", "Duration", 3440, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the length of the object in msec"));
            // A raw 48000 reads "48.000 Hz".
            propertyDefinitions.Add(56979u, new ttrrtt(56979u, "SampleRate", "Sample Rate", 3450, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the sample rate of the object", lllrl));
            propertyDefinitions.Add(56980u, new ttrrtt(56980u, "NumberOfChannels", "Number Of Channels", 3460, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of channels of the object", lllrr));
            propertyDefinitions.Add(56983u, new ttrrtt(56983u, "ScanType", "Scan Type", 3470, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the scan type of the object", lllrt));
            propertyDefinitions.Add(56986u, new ttrrtt(56986u, "AudioBitRate", "Audio Bit Rate", 3480, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the audio bit rate of the object"));
            // Only 0 and the two listed integers resolve.
            propertyDefinitions.Add(56987u, new ttrrtt(56987u, "VideoFourCCCode", "Video FourCC Code", 3490, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the FourCC code for the video codec", llltl));
            propertyDefinitions.Add(56988u, new ttrrtt(56988u, "VideoBitRate", "Video Bit Rate", 3500, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the number of bits of the object processed per sec"));
            propertyDefinitions.Add(56989u, new ttrrtt(56989u, "FramesPerThousandSeconds", "Frames per thousand seconds", 3510, SettingGroups.VideoInformation, tltrlt.lr | tltrlt.rt, tltltl.r, "This indicates the frame rate of the object"));
            // Stored last, after every Add has succeeded. If any earlier statement throws, llltt
            // is never assigned and the type fails to initialise.
            llltt = propertyDefinitions;
        }
    }
}
