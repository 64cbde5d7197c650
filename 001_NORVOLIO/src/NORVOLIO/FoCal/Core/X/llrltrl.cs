/*
 * Binds the shared llrrllt camera base to a third body. The model string and fixed arguments go to
 * the base constructor, and device properties are read and written by numeric code through rtr and
 * rt. Raw mode codes are translated by lookup tables, live-view frames are parsed from offset 8,
 * and rlrrt wraps a ttr capture with trr held at 0x0001. The quality setters share the constant
 * FullQualitySetting with rlttr, which tests for it. ttrrt is overridden to return false, and
 * static fields describe a 23.5 mm wide sensor with a 5568x3712 image.
 */
global using llrltrl = NORVOLIO.FoCal.Core.X.llrltrl;
using System.Collections.Generic;
using System.Text;
using LiveViewFrame = NORVOLIO.CameraTypes.EvfData;

namespace NORVOLIO.FoCal.Core.X;

internal class llrltrl : llrrllt, tltlrl
{
    /// <summary>
    /// Written by rlttl and compared by rlttr, so changing it here keeps the two in step.
    /// </summary>
    private const byte FullQualitySetting = 7;

    /// <summary>
    /// Codes cast to uint and passed to rtr or rt by the wrapper properties below.
    /// </summary>
    private enum DeviceProperty
    {
        D01E = 53278,
        D061 = 53345,
        D05D = 53341,
        D161 = 53601,
        D1A5 = 53669,
        D1AC = 53676,
        D030 = 53296,
    }

    protected override bool lrrrr
    {
        get
        {
            return false;
        }
    }

    public llrltrl(lllrtrt device) :
        base(device, 384, true, "D7500")
    {
    }

    /// <summary>
    /// Zoom is captured from base state first. rrll then parses from the offset and may update both
    /// the offset and the frame by ref, and focus is assigned afterwards so that it lands on the
    /// final frame.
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
    /// Every get is a fresh device read through rtr, and every set is a write through rt after
    /// rllllrl.FromByte.
    /// </summary>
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

    /// <summary>
    /// Saves trr, forces it to 0x0001 during the ttr call, and then restores it. Example: a trr of
    /// 0x8010 goes to 0x0001 and comes back as 0x8010. When trr is already 0x0001, neither write
    /// happens.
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
    /// Sets lrr to 5, zeroes D030 and sets the resolution string. tl is not touched by any of the
    /// three setters in this class.
    /// </summary>
    public void rltrr(bool option)
    {
        lrr = 5;
        PropertyD030 = 0;
        llt = "5568x3712";
    }

    public void rltrt()
    {
        lrr = 0;
        PropertyD030 = 0;
        llt = "2784x1856";
    }

    /// <summary>
    /// Uses FullQualitySetting, so rlttr becomes true after this call.
    /// </summary>
    public void rlttl(bool option)
    {
        lrr = FullQualitySetting;
        PropertyD030 = 0;
        llt = "5568x3712";
    }

    public bool rlttr()
    {
        return lrr == FullQualitySetting;
    }

    // Body Metering Modes
    protected override void ttltr()
    {
        // Fresh map per call; Dictionary.Add throws on a repeated key, so keep codes unique.
        ifh = new Dictionary<ushort, tltllr.MeteringModes>();
        ifh.Add(2, tltllr.MeteringModes.CenterWeightedAverage);
        ifh.Add(3, tltllr.MeteringModes.Evaluative);
        ifh.Add(4, tltllr.MeteringModes.Spot);
    }

    // Body AF Modes
    protected override void ttltt()
    {
        // Raw focus codes are written as literals here. A code missing from this map finds no
        // entry.
        ifi = new Dictionary<ushort, tltllr.PropertyIndex>();
        ifi.Add(1, tltllr.PropertyIndex.Index0);
        ifi.Add(2, tltllr.PropertyIndex.Index3);
        ifi.Add(0x8010, tltllr.PropertyIndex.Index4);
        ifi.Add(0x8011, tltllr.PropertyIndex.Index8);
        ifi.Add(0x8016, tltllr.PropertyIndex.Index5);
        ifi.Add(0x8018, tltllr.PropertyIndex.Index6);
    }

    /// <summary>
    /// A new dictionary on every call, so callers cannot change what the next call returns.
    /// </summary>
    protected override Dictionary<ushort, tltllr.rll> ttlrl()
    {
        return new Dictionary<ushort, tltllr.rll>()
        {
            { 0x0001, (tltllr.rll)0x03 },
            { 0x8010, (tltllr.rll)0x00 },
            { 0x8011, (tltllr.rll)0x01 },
            { 0x8012, (tltllr.rll)0x02 },
        };
    }

    /// <summary>
    /// Body or Lens AF Modes
    /// </summary>
    protected override Dictionary<ushort, tltllr.rll> ttlrr()
    {
        // Like ttlrl, except that 0x8013 maps to 1 and there are no entries for 0x8011 and 0x8012.
        return new Dictionary<ushort, tltllr.rll>
        {
            { 0x0001, (tltllr.rll)0x03 },
            { 0x8010, (tltllr.rll)0x00 },
            { 0x8013, (tltllr.rll)0x01 },
        };
    }

    public double Width
    {
        get => SensorWidthMm;
    }

    public double l()
    {
        return 3;
    }

    public string t => "D7500";

    public bool rrrrl()
    {
        return false;
    }

    public bool rrrrr()
    {
        return true;
    }

    /// <summary>
    /// Two thirds of SensorWidthMm, recomputed on each read: 23.5 * 2 / 3 is about 15.67.
    /// </summary>
    public static float ll => SensorWidthMm * 2 / 3.0f;

    /// <summary>
    /// Overrides the base result with a constant false for this body.
    /// </summary>
    public override bool ttrrt()
    {
        return false;
    }

    public tltllr.SensorInfo r() => SensorSpec;

    /// <summary>
    /// Last seven characters of the serial in lt, or null when lt is null. Shorter serials make
    /// Append throw ArgumentOutOfRangeException because the start index is negative.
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

        // Sets llrll before writing. Integer division rounds down to a multiple of 10, and the
        // result is clamped to 2500..10000. Examples: 6789 becomes 6780; 2499 becomes 2490 and
        // then 2500; 10009 becomes 10000 and stays there.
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
    /// Zoom5x gives 4 and Zoom10x gives 6, and ttrrl reads both bytes back as the same zoom; every
    /// other value gives 0.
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

    private byte PropertyD1A5
    {
        get
        {
            return rtr<byte>((uint)DeviceProperty.D1A5);
        }

        set
        {
            rt((uint)DeviceProperty.D1A5, rllllrl.FromByte(value));
        }
    }

    private byte PropertyD061
    {
        get
        {
            return rtr<byte>((uint)DeviceProperty.D061);
        }
        set
        {
            rt((uint)DeviceProperty.D061, rllllrl.FromByte(value));
        }
    }

    private byte PropertyD061Alternate
    {
        get
        {
            return rtr<byte>((uint)DeviceProperty.D061);
        }
        set
        {
            rt((uint)DeviceProperty.D061, rllllrl.FromByte(value));
        }
    }

    private byte PropertyD161
    {
        get
        {
            return rtr<byte>((uint)DeviceProperty.D161);
        }

        set
        {
            rt((uint)DeviceProperty.D161, rllllrl.FromByte(value));
        }
    }

    /// <summary>
    /// Disabling just calls the base. Enabling calls the base, then writes D161, D1AC and D1A5, and
    /// then the two D061 wrappers, in that order. Unlike the other classes, it sets no fields
    /// directly.
    /// </summary>
    public override void rrlll(bool enabled)
    {
        if (!enabled)
        {
            base.rrlll(enabled);
            return;
        }
        base.rrlll(enabled);
        PropertyD161 = 0;
        PropertyD1AC = 3;
        PropertyD1A5 = 0;
        PropertyD061Alternate = 2;
        PropertyD061 = 0;
    }

    /// <summary>
    /// One line per set bit, lowest bit first. Bits 5, 11 and 31 have their own texts here, and
    /// unnamed bits report their number. Example: flags 0x80000004 sets bits 2 and 31 and yields
    /// Sequence Error, then the exposure-program line. Flags 0 gives an empty string.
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
                        builder.AppendLine("- Minimum Aperture Warning");
                        break;
                    case 8:
                        builder.AppendLine("- Battery Exhausted");
                        break;
                    case 9:
                        builder.AppendLine("- TTL Error");
                        break;
                    case 11:
                        builder.AppendLine("- CPU lens not mounted warning");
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
                        builder.AppendLine("- Exposure Program Mode is set to something other than P, S, A or M.");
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
    /// 0 gives 3, 1 to 1500 gives 2, 1501 to 2500 gives 1, and higher values give 0. For example,
    /// 2600 gives 0. Negative values fall in the 1500 band and give 2.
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
    /// base.t_ values 2 to 4 give Zoom5x and 5 to 7 give Zoom10x. 0, 1 and anything else give Fit.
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
    /// Keep SensorWidthMm above SensorSize, because static initializers run top to bottom and
    /// SensorSize reads the width through ll. SensorSize is computed once, so later width changes
    /// reach Width and ll but not SensorSize.
    /// </summary>
    public static float SensorWidthMm = 23.5f;
    public static rlrrtt SensorSize = new rlrrtt(SensorWidthMm, ll);
    public static tltllr.SensorInfo SensorSpec = new tltllr.SensorInfo(0.02107, new rlrrtr(5568, 3712));
    /// <summary>
    /// Explicit interface member that returns base.tt.
    /// </summary>
    bool tltlrl.llrlt => base.tt;
}
