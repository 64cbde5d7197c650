/*
 * Adapts the shared llrrllt camera base to one body. It passes a model string and fixed arguments
 * to the base constructor, supplies tables that turn raw mode codes into metering and focus
 * values, and reads or writes device properties by numeric code through rtr and rt. Live-view
 * frames are parsed from offset 8 of the incoming buffer, with zoom set before that parse and
 * focus after it. rlrrt runs a capture with trr forced to 0x0001 and then puts back the earlier
 * value. Static fields describe a 23.5 mm wide sensor with a 6000x4000 image, and the instance
 * members expose them through tltlrl.
 */
global using llrltlr = NORVOLIO.FoCal.Core.X.llrltlr;
using System.Collections.Generic;
using System.Text;
using LiveViewFrame = NORVOLIO.CameraTypes.EvfData;

namespace NORVOLIO.FoCal.Core.X;

internal class llrltlr : llrrllt, tltlrl
{
    /// <summary>
    /// Numeric codes that are cast to uint and handed to rtr for reads and to rt for writes.
    /// </summary>
    private enum DeviceProperty
    {
        D01E = 53278,
        D161 = 53601,
        D1AC = 53676,
        D030 = 53296,
    }

    internal enum CustomSetting
    {
        Setting0 = 0,
        Setting1 = 1,
        Setting2 = 2,
        Setting4 = 4,
        Setting5 = 5,
        Setting6 = 6,
        Setting7 = 7,
    }

    /// <summary>
    /// Raw focus-mode codes used as keys in ttltt, ttlrl and ttlrr; each hex value in the comments
    /// equals the decimal value beside it.
    /// </summary>
    internal enum FocusMode
    {
        Mode0001 = 1,
        Mode8010 = /*0x08010*/ 32784,
        Mode8011 = /*0x08011*/ 32785,
        Mode8012 = /*0x08012*/ 32786,
        Mode8013 = /*0x08013*/ 32787,
    }

    protected override bool lrrrr
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Reads go to the device through rtr on every access, and writes are packed with
    /// rllllrl.FromByte and sent through rt, so this class holds no copy of the value.
    /// </summary>
    private byte PropertyD1AC
    {
        get
        {
            return rtr<byte>((uint)DeviceProperty.D1AC);
        }

        set
        {
            rt((uint)DeviceProperty.D1AC, rllllrl.FromByte(value));
        }
    }

    private byte PropertyD030
    {
        get
        {
            return rtr<byte>((uint)DeviceProperty.D030);
        }

        set
        {
            rt((uint)DeviceProperty.D030, rllllrl.FromByte(value));
        }
    }

    public llrltlr(lllrtrt device) :
        base(device, 384, true, "D7200")
    {
    }

    /// <summary>
    /// The zoom is taken from base state before parsing. rrll receives both the offset and the
    /// frame by ref, so it may advance the one and replace the other. Focus is assigned last so
    /// that it lands on whichever frame rrll leaves behind.
    /// </summary>
    protected override LiveViewFrame ttltl(byte[] data)
    {
        LiveViewFrame frame = new tltllr.EvfData()
        {
            Zoom = ttrrl()
        };

        int offset = 8; // start after signature
        rrll(data, ref offset, ref frame);

        frame.Focus = rrttl();

        return frame;
    }

    /// <summary>
    /// Runs ttr with trr forced to 0x0001 and then restores it. Example: a trr of 0x8010 is saved,
    /// set to 0x0001 for the call, and written back as 0x8010 afterwards. When trr is already
    /// 0x0001, trr is not written at all.
    /// </summary>
    public tltllr.ImageWithInfo rlrrt(tltllr.tll target, tltllr.FocusOperations operation)
    {
        ushort previous = 1;
        if (((rllllrl)this).trr != 0x0001)
        {
            previous = ((rllllrl)this).trr;
            ((rllllrl)this).trr = 0x0001;
        }

        tltllr.ImageWithInfo result = ttr(target, operation);

        if (previous != 0x0001)
        {
            ((rllllrl)this).trr = previous;
        }

        return result;
    }

    /// <summary>
    /// Sets lrr, the resolution string llt and tl as one group, then writes 0 to device property
    /// D030.
    /// </summary>
    public void rltrr(bool option)
    {
        lrr = 2;
        llt = "6000x4000";
        tl = 1;
        PropertyD030 = 0;
    }

    public void rltrt()
    {
        lrr = 0;
        llt = "2992x2000";
        tl = 0;
        PropertyD030 = 0;
    }

    /// <summary>
    /// Unlike rltrr and rltrt, this leaves tl unchanged.
    /// </summary>
    public void rlttl(bool option)
    {
        lrr = 4;
        llt = "6000x4000";
        PropertyD030 = 0;
    }

    /// <summary>
    /// Of the three setters above, only rlttl puts 4 into lrr, so this is true after rlttl until
    /// one of the others runs.
    /// </summary>
    public bool rlttr()
    {
        return lrr == 4;
    }

    // Body Metering Modes
    protected override void ttltr()
    {
        // Replaces ifh with a fresh map on each call. Dictionary.Add throws on a duplicate key, so
        // each raw code may appear only once.
        ifh = new Dictionary<ushort, tltllr.MeteringModes>();
        ifh.Add(2, tltllr.MeteringModes.CenterWeightedAverage);
        ifh.Add(3, tltllr.MeteringModes.Evaluative);
        ifh.Add(4, tltllr.MeteringModes.Spot);
    }

    // Body AF Modes
    protected override void ttltt()
    {
        // Keys mix small raw codes, FocusMode values and the literal 0x8016. A code that is not
        // listed finds no entry.
        ifi = new Dictionary<ushort, tltllr.PropertyIndex>();
        ifi.Add(1, tltllr.PropertyIndex.Index0);
        ifi.Add(2, tltllr.PropertyIndex.Index3);
        ifi.Add((ushort)FocusMode.Mode8010, tltllr.PropertyIndex.Index4);
        ifi.Add((ushort)FocusMode.Mode8011, tltllr.PropertyIndex.Index8);
        ifi.Add(0x8016, tltllr.PropertyIndex.Index5);
    }

    /// <summary>
    /// Builds a new dictionary on every call, so a caller that changes the result does not affect
    /// later calls.
    /// </summary>
    protected override Dictionary<ushort, tltllr.rll> ttlrl()
    {
        return new Dictionary<ushort, tltllr.rll>()
        {
            { 0x0001, (tltllr.rll)0x03 },
            { (ushort)FocusMode.Mode8010, (tltllr.rll)0x00 },
            { (ushort)FocusMode.Mode8011, (tltllr.rll)0x01 },
            { (ushort)FocusMode.Mode8012, (tltllr.rll)0x02 },
        };
    }

    /// <summary>
    /// Body or Lens AF Modes
    /// </summary>
    protected override Dictionary<ushort, tltllr.rll> ttlrr()
    {
        // Differs from ttlrl in its middle entries: Mode8013 maps to 1 here, while Mode8011 and
        // Mode8012 appear there.
        return new Dictionary<ushort, tltllr.rll>
        {
            { 0x0001, (tltllr.rll)0x03 },
            { (ushort)FocusMode.Mode8010, (tltllr.rll)0x00 },
            { (ushort)FocusMode.Mode8013, (tltllr.rll)0x01 },
        };
    }

    public double t
    {
        get => SensorWidthMm;
    }

    public double l()
    {
        return 4;
    }

    public string ll => "D7200";

    public bool rrrrl()
    {
        return false;
    }

    public bool rrrrr()
    {
        return true;
    }

    /// <summary>
    /// Two thirds of the width, recomputed on each read: 23.5 * 2 / 3 gives about 15.67.
    /// </summary>
    public static float lr => SensorWidthMm * 2 / 3.0f;

    public tltllr.SensorInfo r() => SensorSpec;

    /// <summary>
    /// Returns the last seven characters of the serial in lt, or null when lt is null. A serial
    /// shorter than seven characters makes StringBuilder.Append throw ArgumentOutOfRangeException.
    /// </summary>
    public override string tltt
    {
        get
        {
            string serial = ((rllllrl)this).lt;
            if (serial == null)
            {
                return null;
            }

            return new StringBuilder().Append(serial, serial.Length - 7, 7).ToString();
        }
    }

    public ushort llltt
    {
        get
        {
            return rtr<ushort>((uint)DeviceProperty.D01E);
        }

        // Sets llrll before the write. The value is then rounded down to a multiple of 10 by
        // integer division and clamped to 2500 through 10000. Examples: 5437 becomes 5430; 1999
        // becomes 1990 and then 2500; 12345 becomes 12340 and then 10000.
        set
        {
            ((rllllrl)this).llrll = 32786;
            ushort rounded = (ushort)(value / 10 * 10);
            if (rounded < 2500)
            {
                rounded = 2500;
            }
            else if (rounded > 10000)
            {
                rounded = 10000;
            }

            rt((uint)DeviceProperty.D01E, rllllrl.llr(rounded));
        }
    }

    public bool rrrlt() => true;

    public bool rtllt() => false;

    /// <summary>
    /// Zoom5x gives 4 and Zoom10x gives 6, and ttrrl maps both bytes back to the same zoom. Fit and
    /// any other value give 0.
    /// </summary>
    protected override byte ttrlt(tltllr.EVFZoomValue zoom)
    {
        switch (zoom)
        {
            case tltllr.EVFZoomValue.Zoom5x:
                return 0x04;

            case tltllr.EVFZoomValue.Zoom10x:
                return 0x06;

            default:
                return 0x0;
        }
    }

    /// <summary>
    /// Both branches call the base first. When enabling, the field writes and the D1AC write
    /// follow, so they take effect after the base work.
    /// </summary>
    public override void rrlll(bool enabled)
    {
        if (!enabled)
        {
            base.rrlll(enabled);
            return;
        }

        base.rrlll(enabled);
        gw_ = 0;
        PropertyD1AC = 2;
        hg_ = 2;
        hf_ = 0;
    }

    /// <summary>
    /// Emits one line per set bit in ascending bit order: known bits get text and the rest get
    /// their number. Example: flags 0x104 has bits 2 and 8 set and yields Sequence Error, then
    /// Battery Exhausted. Flags 0 yields an empty string.
    /// </summary>
    protected override string ttrll(uint flags)
    {
        StringBuilder builder = new StringBuilder();

        for (int bit = 0; bit < 32; bit++)
        {
            if (((flags >> bit) & 1) == 1)
            {
                switch (bit)
                {
                    case 2:
                        builder.AppendLine("- Sequence Error");
                        break;
                    case 5:
                        builder.AppendLine("- The aperture value is being set by the lens aperture ring");
                        break;
                    case 8:
                        builder.AppendLine("- Battery Exhausted");
                        break;
                    case 9:
                        builder.AppendLine("- TTL Error");
                        break;
                    case 11:
                        builder.AppendLine("- The CPU lens is not mounted and the exposure mode is not M or A.");
                        break;
                    case 14:
                        builder.AppendLine("- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card.");
                        break;
                    case 15:
                        builder.AppendLine("- Capture Timeout (Code=15)");
                        break;
                    case 17:
                        builder.AppendLine("- The live view cannot be started when the temperature rises.");
                        break;
                    case 21:
                        builder.AppendLine("- Bulb warning - The shutter speed is set for time shooting.");
                        break;
                    case 22:
                        builder.AppendLine("- The release mode is set to Mirror-up and the mirror-up operation is being performed.");
                        break;
                    case 24:
                        builder.AppendLine("- When a retractable lens is mounted, the lens is retracting.");
                        break;
                    case 31:
                        builder.AppendLine("- The mode dial is set to anything other than P/S/A/M.");
                        break;
                    default:
                        builder.AppendLine("- Unknown error (Code=" + bit + ")");
                        break;
                }
            }
        }

        return builder.ToString();
    }

    /// <summary>
    /// Four bands: 0 gives 3, 1 to 1500 gives 2, 1501 to 2500 gives 1, and anything higher gives 0.
    /// For example, 2000 gives 1. Negative input passes the &lt;= 1500 test and gives 2.
    /// </summary>
    protected override byte ttrlr(int value)
    {
        if (value == 0)
        {
            return 0x03;
        }
        else if (value <= 1500)
        {
            return 0x02;
        }
        else if (value <= 2500)
        {
            return 0x01;
        }
        else
        {
            return 0x00;
        }
    }

    /// <summary>
    /// Reads base.t_: 2 to 4 mean Zoom5x and 5 to 7 mean Zoom10x. 0, 1 and any other value fall
    /// back to Fit.
    /// </summary>
    protected override tltllr.EVFZoomValue ttrrl()
    {
        switch (base.t_)
        {
            case 0:
                return tltllr.EVFZoomValue.Fit;

            case 2:
                return tltllr.EVFZoomValue.Zoom5x;

            case 3:
                return tltllr.EVFZoomValue.Zoom5x;

            case 4:
                return tltllr.EVFZoomValue.Zoom5x;

            case 5:
                return tltllr.EVFZoomValue.Zoom10x;

            case 6:
                return tltllr.EVFZoomValue.Zoom10x;

            case 7:
                return tltllr.EVFZoomValue.Zoom10x;

            default:
                return tltllr.EVFZoomValue.Fit;
        }
    }

    /// <summary>
    /// Static initializers run in textual order, so SensorWidthMm must stay above SensorSize, which
    /// reads it through lr. SensorSize is computed once, so later writes to SensorWidthMm change t
    /// and lr but not SensorSize.
    /// </summary>
    public static float SensorWidthMm = 23.5f;
    public static rlrrtt SensorSize = new rlrrtt(SensorWidthMm, lr);
    public static tltllr.SensorInfo SensorSpec = new tltllr.SensorInfo(0.02107, new rlrrtr(6000, 4000));
    /// <summary>
    /// Explicit interface member that returns the base tt.
    /// </summary>
    bool tltlrl.llrlt => tt;
}
