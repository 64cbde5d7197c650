/*
 * Fits the shared llrrllt camera base to another body, passing its model string to the base
 * constructor and reading or writing device properties by code through rtr and rt. Tables turn raw
 * mode codes into metering and focus values, and live-view frames are parsed from offset 8 with
 * zoom set before the parse and focus after it. rlrrt wraps a ttr capture so that trr is 0x0001
 * only for the duration of the call. Enabling through rrlll writes three device properties after
 * the base runs. Static fields give a 35.9 mm wide sensor and a 6016x4016 image.
 */
global using llrltlt = NORVOLIO.FoCal.Core.X.llrltlt;
using System.Collections.Generic;
using System.Text;
using LiveViewFrame = NORVOLIO.CameraTypes.EvfData;

namespace NORVOLIO.FoCal.Core.X;

internal class llrltlt : llrrllt, tltlrl
{
    /// <summary>
    /// Codes cast to uint for rtr and rt; each private property below wraps exactly one of them.
    /// </summary>
    private enum DeviceProperty
    {
        D030 = 53296,
        D01E = 53278,
        D161 = 53601,
        D1A5 = 53669,
        D1AC = 53676,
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
    /// Keys for the focus tables. This enum has no 0x8012 member, so ttlrl uses that code as a
    /// literal.
    /// </summary>
    internal enum FocusMode
    {
        Mode0001 = 1,
        Mode8010 = /*0x08010*/ 32784,
        Mode8011 = /*0x08011*/ 32785,
        Mode8013 = /*0x08013*/ 32787,
    }

    protected override bool lrrrr
    {
        get
        {
            return false;
        }
    }

    public llrltlt(lllrtrt device) :
        base(device, 384, true, "D750")
    {
    }

    /// <summary>
    /// Zoom comes from base state before parsing. rrll may move the offset or swap the frame, since
    /// both are passed by ref, so focus is set only after it returns.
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
    /// Saves trr, forces it to 0x0001 around the ttr call, then writes the saved value back. For
    /// example, a trr of 0x8011 is restored as 0x8011. When trr already holds 0x0001, trr is left
    /// alone.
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
    /// rltrr and rltrt both put 2 into lrr; they differ in the llt string and in tl, which is 1
    /// here and 0 there. Each also writes 0 to D030.
    /// </summary>
    public void rltrr(bool option)
    {
        lrr = 2;
        llt = "6016x4016";
        PropertyD030 = 0;
        base.tl = 1;
    }

    public void rltrt()
    {
        lrr = 2;
        llt = "3008x2008";
        PropertyD030 = 0;
        base.tl = 0;
    }

    /// <summary>
    /// Sets lrr to 4, which is the value rlttr tests for, and leaves tl as it was.
    /// </summary>
    public void rlttl(bool option)
    {
        lrr = 4;
        PropertyD030 = 0;
        llt = "6016x4016";
    }

    public bool rlttr()
    {
        return lrr == 4;
    }

    // Body Metering Modes
    protected override void ttltr()
    {
        // Rebuilt on each call; Add throws if a key repeats, so each raw code must stay unique.
        ifh = new Dictionary<ushort, tltllr.MeteringModes>();
        ifh.Add(2, tltllr.MeteringModes.CenterWeightedAverage);
        ifh.Add(3, tltllr.MeteringModes.Evaluative);
        ifh.Add(4, tltllr.MeteringModes.Spot);
    }

    // Body AF Modes
    protected override void ttltt()
    {
        // Maps six raw codes, including the literals 0x8016 and 0x8018; unlisted codes find no
        // entry.
        ifi = new Dictionary<ushort, tltllr.PropertyIndex>();
        ifi.Add(1, tltllr.PropertyIndex.Index0);
        ifi.Add(2, tltllr.PropertyIndex.Index3);
        ifi.Add((ushort)FocusMode.Mode8010, tltllr.PropertyIndex.Index4);
        ifi.Add((ushort)FocusMode.Mode8011, tltllr.PropertyIndex.Index8);
        ifi.Add(0x8016, tltllr.PropertyIndex.Index5);
        ifi.Add(0x8018, tltllr.PropertyIndex.Index6);
    }

    /// <summary>
    /// Returns a new dictionary per call, so changes made by a caller do not carry over to the next
    /// call.
    /// </summary>
    protected override Dictionary<ushort, tltllr.rll> ttlrl()
    {
        return new Dictionary<ushort, tltllr.rll>()
        {
            { 0x0001, (tltllr.rll)0x03 },
            { (ushort)FocusMode.Mode8010, (tltllr.rll)0x00 },
            { (ushort)FocusMode.Mode8011, (tltllr.rll)0x01 },
            { 0x8012, (tltllr.rll)0x02 },
        };
    }

    /// <summary>
    /// Body or Lens AF Modes
    /// </summary>
    protected override Dictionary<ushort, tltllr.rll> ttlrr()
    {
        // Shares the 0x0001 and Mode8010 entries with ttlrl, but maps Mode8013 to 1 where ttlrl
        // maps Mode8011.
        return new Dictionary<ushort, tltllr.rll>
        {
            { 0x0001, (tltllr.rll)0x03 },
            { (ushort)FocusMode.Mode8010, (tltllr.rll)0x00 },
            { (ushort)FocusMode.Mode8013, (tltllr.rll)0x01 },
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

    /// <summary>
    /// Each get reads D030 from the device through rtr, and each set sends the byte through rt
    /// after rllllrl.FromByte.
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

    public string t => "D750";

    public bool rrrrl()
    {
        return false;
    }

    public bool rrrrr()
    {
        return true;
    }

    /// <summary>
    /// Two thirds of the width on each read: 35.9 * 2 / 3 is about 23.93.
    /// </summary>
    public static float ll => SensorWidthMm * 2 / 3.0f;

    public tltllr.SensorInfo r() => SensorSpec;

    /// <summary>
    /// Keeps the last seven characters of the serial in lt, and returns null when lt is null.
    /// StringBuilder.Append throws ArgumentOutOfRangeException for a serial under seven characters,
    /// because the start index goes negative.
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

        // Writes llrll first, then rounds down to a multiple of 10 and clamps to 2500..10000
        // before sending the result to D01E. Examples: 4321 becomes 4320; 2004 becomes 2000 and
        // then 2500; 65535 becomes 65530 and then 10000.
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
    /// 4 for Zoom5x and 6 for Zoom10x; ttrrl reads those same bytes back as the same zoom. Any
    /// other zoom gives 0.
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
    /// Disabling only calls the base. Enabling calls the base and then writes D161, D1AC and D1A5
    /// and the two fields, in that order.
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
        PropertyD1AC = 2;
        PropertyD1A5 = 0;
        hg_ = 2;
        hf_ = 0;
    }

    /// <summary>
    /// Walks bits 0 through 30; bit 31 is never tested, so it produces no line. Unnamed bits, such
    /// as 11, produce an Unknown error line. Example: flags 0x220 sets bits 5 and 9 and yields the
    /// aperture-ring line, then TTL Error.
    /// </summary>
    protected override string ttrll(uint flags)
    {
        StringBuilder builder = new StringBuilder();

        for (int bit = 0; bit < 31; bit++)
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
                    default:
                        builder.AppendLine("- Unknown error (Code=" + bit + ")");
                        break;
                }
            }
        }

        return builder.ToString();
    }

    /// <summary>
    /// Bands: exactly 0 gives 3, up to 1500 gives 2, up to 2500 gives 1, and above gives 0. For
    /// example, 1500 gives 2 and 1501 gives 1. Negative values give 2.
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
    /// base.t_ values 2 to 4 give Zoom5x and 5 to 7 give Zoom10x. 0, 1 and every other value give
    /// Fit.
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
    /// SensorWidthMm must be declared before SensorSize, because static initializers run top to
    /// bottom and SensorSize reads the width through ll. SensorSize is fixed at type
    /// initialization, while Width and ll follow later writes to SensorWidthMm.
    /// </summary>
    public static float SensorWidthMm = 35.9f;
    public static rlrrtt SensorSize = new rlrrtt(SensorWidthMm, ll);
    public static tltllr.SensorInfo SensorSpec = new tltllr.SensorInfo(0.032, new rlrrtr(6016, 4016));
    /// <summary>
    /// Explicit interface member that forwards to tt.
    /// </summary>
    bool tltlrl.llrlt => tt;
}
