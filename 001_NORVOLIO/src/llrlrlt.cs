/*
 * Four camera-model classes adapt generic camera operations to specific property codes and value
 * encodings. Each class passes a model string and fixed arguments to its base constructor: llrrllt
 * for three of them and llrllrl for the D6-tagged one. They read and write device properties
 * through the base helpers rtr, rt and tr. They translate live-view zoom settings to raw bytes or
 * zoom areas, map numeric amounts to step bytes, turn status bit flags into readable lines, and
 * fit colour temperatures to what each model accepts. Live-view frames pass through ttltl, and
 * captures through rlrrt, which forces the base field trr to 1 for the duration of the call.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Profile for the model string "D5". It keeps its own property codes in PropertyCode, and every
/// read and write goes through the base rtr/rt/tr helpers.
/// </summary>
internal class llrlrlt : llrrllt, tltlrl
{
    
    /// <summary>
    /// Each value is the decimal form of the hex code in its name. For example, D030 is 53296 =
    /// 0xD030.
    /// </summary>
    private enum PropertyCode
    {
        
        D030 = 53296,
        
        ColorTemperature = 53278,
        
        D161 = 53601,
        
        D1A5 = 53669,
        
        D1AC = 53676,
        
        D0B6 = 53430,
    }

    private const byte QualityCode = 7;

    protected override bool lrrrr
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// The model string "D5" handed to the base is the same text the lt property returns.
    /// </summary>
    public llrlrlt(lllrtrt camera) :
        base(camera, 384, true, "D5")
    {
    }

    /// <summary>
    /// Builds one live-view frame result. The zoom is derived from the base field t_ through ttrrl
    /// rather than read from the frame bytes.
    /// </summary>
    protected override tltllr.EvfData ttltl(byte[] data)
    {
        var result = new tltllr.EvfData();
        result.Zoom = new tltllr.EVFZoomValue?(this.ttrrl());
        // The first 8 bytes of the frame are skipped. rrll takes the offset by ref and fills
        // result from that point on.
        var offset = 8;
        this.rrll(data, ref offset, ref result);
        // Focus data is attached only after rrll has parsed the frame.
        result.Focus = this.rrttl();
        return result;
    }

    /// <summary>
    /// Runs ttr with trr forced to 1 and then restores the earlier trr. If trr was already 1,
    /// nothing is saved or restored. If ttr throws, the restore step does not run and trr stays 1.
    /// </summary>
    public tltllr.ImageWithInfo rlrrt(tltllr.tll target, tltllr.FocusOperations operation)
    {
        ushort previous = 1;
        if (trr != 1)
        {
            previous = trr;
            trr = 1;
        }
        // At this point trr is 1 whatever its earlier value was.
        var result = ttr(target, operation);
        if (previous != 1)
        {
            trr = previous;
        }
        return result;
    }

    /// <summary>
    /// Sets lrr to 5, resets D030 to 0 and writes the size "5568x3712" through llt. The flag
    /// argument does not change what is written.
    /// </summary>
    public void rltrr(bool flag)
    {
        this.lrr = 5;
        this.SettingD030 = 0;
        this.llt = "5568x3712";
    }

    /// <summary>
    /// Same shape as rltrr, but it writes lrr 0 and the smaller size "2784x1856".
    /// </summary>
    public void rltrt()
    {
        this.lrr = 0;

        this.SettingD030 = 0;
        this.llt = "2784x1856";
    }

    /// <summary>
    /// String-valued property D0B6, written with tr rather than with rt and a byte wrapper.
    /// </summary>
    public string l
    {
        get
        {
            return this.rtr<string>((uint)PropertyCode.D0B6);
        }
        set
        {
            this.tr((uint)PropertyCode.D0B6, value);
        }
    }

    /// <summary>
    /// Sets lrr to 7, which is the value rlttr tests for. The size goes to D0B6 through l rather
    /// than through llt.
    /// </summary>
    public void rlttl(bool flag)
    {
        this.lrr = 7;
        this.SettingD030 = 0;
        this.l = "5568x3712";
    }

    /// <summary>
    /// True only after lrr holds 7, as written by rlttl.
    /// </summary>
    public bool rlttr()
    {
        return this.lrr == 7;
    }

    /// <summary>
    /// Replaces ifh with a new map from raw codes 2, 3 and 4 to metering modes. Codes outside these
    /// three have no entry.
    /// </summary>
    protected override void ttltr()
    {
        ifh = new Dictionary<ushort, tltllr.MeteringModes>();
        ifh.Add(2, tltllr.MeteringModes.CenterWeightedAverage);
        ifh.Add(3, tltllr.MeteringModes.Evaluative);
        ifh.Add(4, tltllr.MeteringModes.Spot);
    }

    /// <summary>
    /// Rebuilds ifi on each call, so any earlier entries are discarded rather than merged.
    /// </summary>
    protected override void ttltt()
    {
        ifi = new Dictionary<ushort, tltllr.PropertyIndex>();
        ifi.Add(1, tltllr.PropertyIndex.Index0);
        ifi.Add(2, tltllr.PropertyIndex.Index3);
        ifi.Add(32784, tltllr.PropertyIndex.Index4);
        ifi.Add(32785, tltllr.PropertyIndex.Index8);
        ifi.Add(32790, tltllr.PropertyIndex.Index5);
    }

    /// <summary>
    /// Returns a new dictionary on every call, so callers can change it without affecting later
    /// calls.
    /// </summary>
    protected override Dictionary<ushort, tltllr.rll> ttlrl()
    {
        return new Dictionary<ushort, tltllr.rll>
            {
                {1, (tltllr.rll)3},
                {32784, (tltllr.rll)0},
                {32785, (tltllr.rll)1},
            };
    }

    /// <summary>
    /// Differs from ttlrl only in the last key, 32787 instead of 32785, both mapped to rll 1.
    /// </summary>
    protected override Dictionary<ushort, tltllr.rll> ttlrr()
    {
        return new Dictionary<ushort, tltllr.rll>
            {
                {1, (tltllr.rll)3},
                {32784, (tltllr.rll)0},
                {32787, (tltllr.rll)1},
            };
    }

    /// <summary>
    /// Byte wrapper for property D030. Setting it converts the byte with rllllrl.FromByte before rt
    /// sends it.
    /// </summary>
    private byte SettingD030
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D030);
        }
        set
        {
            this.rt((uint)PropertyCode.D030, rllllrl.FromByte(value));
        }
    }

    private byte SettingD1AC
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D1AC);
        }
        set
        {
            this.rt((uint)PropertyCode.D1AC, rllllrl.FromByte(value));
        }
    }

    private byte SettingD1A5
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D1A5);
        }
        set
        {
            this.rt((uint)PropertyCode.D1A5, rllllrl.FromByte(value));
        }
    }

    private byte SettingD161
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D161);
        }
        set
        {
            this.rt((uint)PropertyCode.D161, rllllrl.FromByte(value));
        }
    }

    /// <summary>
    /// Both branches call the base first. When enabling, three property writes and the fields hg_ =
    /// 2 and hf_ = 0 follow, so they land after the base has done its own enabling work.
    /// </summary>
    public override void rrlll(bool enabled)
    {
        if (enabled)
        {
            base.rrlll(enabled);
            this.SettingD161 = 0;
            this.SettingD1AC = 3;
            this.SettingD1A5 = 0;
            hg_ = 2;
            hf_ = 0;
        }
        else
            base.rrlll(enabled);
    }

    /// <summary>
    /// Turns a status bit mask into one text line per set bit, from bit 0 upward. Only bits 0 to 30
    /// are examined, so bit 31 never appears. A mask of 0 gives an empty string.
    /// </summary>
    protected override string ttrll(uint flags)
    {
        var text = new StringBuilder();
        // Example: flags 0x104 sets bits 2 and 8, giving "Sequence Error" followed by "Battery
        // Exhausted".
        for (var bit = 0; bit < 31; ++bit)
        {
            var bitValue = (flags >> bit) & 1;
            if (bitValue == 1)
            {
                // Each known case ends with continue, which skips the unknown-error line below. A
                // set bit with no case falls out of the switch and reaches that line.
                switch (bit)
                {
                    case 2:
                        text.AppendLine("- Sequence Error");
                        continue;
                    case 5:
                        text.AppendLine("- Minimum Aperture Warning");
                        continue;
                    case 8:
                        text.AppendLine("- Battery Exhausted");
                        continue;
                    case 9:
                        text.AppendLine("- TTL Error");
                        continue;
                    case 14:
                        text.AppendLine("- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card.");
                        continue;
                    case 15:
                        text.AppendLine("- Capture Timeout (Code=15)");
                        continue;
                    case 17:
                        text.AppendLine("- The live view cannot be started when the temperature rises.");
                        continue;
                    case 21:
                        text.AppendLine("- Bulb warning - The shutter speed is set for time shooting.");
                        continue;
                    case 22:
                        text.AppendLine("- The release mode is set to Mirror-up and the mirror-up operation is being performed.");
                        continue;
                    case 24:
                        text.AppendLine("- When a retractable lens is mounted, the lens is retracting.");
                        continue;
                }
                // Reached only for set bits that have no case above, for example bit 3 on this
                // model.
                text.AppendLine("- Unknown error (Code=" + bit + ")");
            }
        }

        return text.ToString();
    }

    public string lt {
        get {
            return "D5";
        }
    }
    
    public bool rrrrl()
    {
        return false;
    }

    public bool rrrrr()
    {
        return true;
    }

    /// <summary>
    /// Returns the last seven characters of the base serial, or null when there is none. A serial
    /// shorter than seven characters makes Substring throw ArgumentOutOfRangeException.
    /// </summary>
    public override string tltt {
        get {
            if (base.lt == null) {
                return null;
            }
            var serial = base.lt;
            var builder = new StringBuilder();
            builder.Append(serial.Substring(serial.Length - 7, 7));
            return builder.ToString();
        }
    }

    /// <summary>
    /// The setter writes 32786 into the base property llrll before it sends the kelvin value. The
    /// getter returns the raw stored value with no clamping.
    /// </summary>
    public ushort llltt
    {
        set {
            ((rllllrl)this).llrll = 32786;
            // Round down to a step of 10
            var kelvin = (ushort)((int)(value / 10) * 10);
            // Clamps the rounded value to 2500 to 10000 K. Example: 12345 rounds to 12340, which
            // is capped at 10000. 1999 rounds to 1990, which is raised to 2500.
            if (kelvin < 2500) {
                kelvin = 2500;
            } else if (kelvin > 10000) {
                kelvin = 10000;
            }
            // rllllrl.llr wraps the ushort for rt, in the same way FromByte wraps bytes elsewhere.
            this.rt((uint)PropertyCode.ColorTemperature, rllllrl.llr(kelvin));
        }
        get {
            return this.rtr<ushort>((uint)PropertyCode.ColorTemperature);
        }
    }

    public bool rrrlt()
    {
        return true;
    }

    public bool rtllt()
    {
        return false;
    }

    /// <summary>
    /// Converts a zoom request to the raw byte 4, 6 or 0. ttrrl reads 4 back as Zoom5x and 6 as
    /// Zoom10x, so the values round-trip.
    /// </summary>
    protected override byte ttrlt(tltllr.EVFZoomValue zoom)
    {
        switch (zoom)
        {
            case tltllr.EVFZoomValue.Zoom5x:
                return 4;
            case tltllr.EVFZoomValue.Zoom10x:
                return 6;
            case tltllr.EVFZoomValue.Fit:
            default:
                return 0;
        }
    }

    /// <summary>
    /// Maps an amount to a step byte in which larger amounts give smaller codes. 0 gives 3, up to
    /// 1500 gives 2, up to 2500 gives 1, and above that gives 0. Negative values fall into the 2
    /// branch.
    /// </summary>
    protected override byte ttrlr(int amount)
    {
        if (amount == 0) {
            return 3;
        } else if (amount <= 1500) {
            return 2;
        } else if (amount <= 2500) {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Decodes the raw zoom in base.t_. The pairs 2 and 4 give Zoom5x, 6 and 7 give Zoom10x, and
    /// any other value, including 1, 3 and 5, falls back to Fit.
    /// </summary>
    protected override tltllr.EVFZoomValue ttrrl()
    {
        switch (base.t_)
        {
            case 0:
                return tltllr.EVFZoomValue.Fit;
            case 2:
                return tltllr.EVFZoomValue.Zoom5x;
            case 4:
                return tltllr.EVFZoomValue.Zoom5x;
            case 6:
                return tltllr.EVFZoomValue.Zoom10x;
            case 7:
                return tltllr.EVFZoomValue.Zoom10x;
            default:
                return tltllr.EVFZoomValue.Fit;
        }
    }
    
    /// <summary>
    /// Explicit interface member. It is reachable only through a tltlrl reference and reports the
    /// base field tt.
    /// </summary>
    bool tltlrl.llrlt {
        get {
            return this.tt;
        }
    }
}

/// <summary>
/// Profile for the model string "D500". Its behaviour largely matches llrlrlt, and it adds static
/// sensor data and a few extra overrides.
/// </summary>
internal class llrlrrl : llrrllt, tltlrl
{
    
    private enum PropertyCode
    {
        
        ColorTemperature = 53278,
        
        D161 = 53601,
        
        D1A5 = 53669,
        
        D1AC = 53676,
        
        D0B6 = 53430,
        
        D030 = 53296,
    }

    private const byte QualityCode = 7;

    protected override bool lrrrr
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Uses the same fixed base arguments as llrlrlt. Only the model string differs.
    /// </summary>
    public llrlrrl(lllrtrt camera) :
        base(camera, 384, true, "D500")
    {
    }

    /// <summary>
    /// As in llrlrlt, parsing starts at offset 8, the zoom comes from ttrrl and the focus is added
    /// last.
    /// </summary>
    protected override tltllr.EvfData ttltl(byte[] data)
    {
        var result = new tltllr.EvfData();
        result.Zoom = new tltllr.EVFZoomValue?(this.ttrrl());
        var offset = 8;
        this.rrll(data, ref offset, ref result);
        result.Focus = this.rrttl();
        return result;
    }

    private byte SettingD030
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D030);
        }
        set
        {
            base.rt((uint)PropertyCode.D030, rllllrl.FromByte(value));
        }
    }

    /// <summary>
    /// Forces trr to 1 around ttr and restores a non-1 earlier value afterwards. An exception from
    /// ttr leaves trr at 1.
    /// </summary>
    public tltllr.ImageWithInfo rlrrt(tltllr.tll target, tltllr.FocusOperations operation)
    {
        ushort previous = 1;
        if (trr != 1)
        {
            previous = trr;
            trr = 1;
        }
        var result = ttr(target, operation);
        if (previous != 1)
        {
            trr = previous;
        }
        return result;
    }

    /// <summary>
    /// Sets lrr to 5, resets D030 to 0 and writes the size "5568x3712" through llt.
    /// </summary>
    public void rltrr(bool flag)
    {
        this.lrr = 5;
        SettingD030 = 0;
        this.llt = "5568x3712";
    }

    /// <summary>
    /// Writes lrr 0 and the smaller size "2784x1856".
    /// </summary>
    public void rltrt()
    {
        this.lrr = 0;

        SettingD030 = 0;
        this.llt = "2784x1856";
    }

    /// <summary>
    /// String property D0B6, which rlttl uses for its size instead of llt.
    /// </summary>
    public string AlternateImageSize
    {
        get
        {
            return this.rtr<string>((uint)PropertyCode.D0B6);
        }
        set
        {
            this.tr((uint)PropertyCode.D0B6, value);
        }
    }

    /// <summary>
    /// Public, static and mutable. lr and t read it on every access, but rr captured its value once
    /// when the type was initialised.
    /// </summary>
    public static float rl = 23.5f;

    /// <summary>
    /// Static initialisers run in text order, so rl is already 23.5 here and lr evaluates to 23.5 ×
    /// 2 / 3 ≈ 15.67.
    /// </summary>
    public static rlrrtt rr = new rlrrtt(rl, lr);

    /// <summary>
    /// Shared static SensorInfo, built from the number 0.02107 and a 5568x3712 rlrrtr. r() returns
    /// this same instance.
    /// </summary>
    public static tltllr.SensorInfo rt = new tltllr.SensorInfo(0.02107d, new rlrrtr(5568, 3712));

    /// <summary>
    /// Writes lrr 7, and rlttr checks for that value.
    /// </summary>
    public void rlttl(bool flag)
    {
        this.lrr = 7;
        SettingD030 = 0;
        this.AlternateImageSize = "5568x3712";
    }

    public bool rlttr()
    {
        return this.lrr == 7;
    }

    protected override void ttltr()
    {
        ifh = new Dictionary<ushort, tltllr.MeteringModes>();
        ifh.Add(2, tltllr.MeteringModes.CenterWeightedAverage);
        ifh.Add(3, tltllr.MeteringModes.Evaluative);
        ifh.Add(4, tltllr.MeteringModes.Spot);
    }

    /// <summary>
    /// Same table as llrlrlt, plus the extra key 32792 mapped to Index6.
    /// </summary>
    protected override void ttltt()
    {
        ifi = new Dictionary<ushort, tltllr.PropertyIndex>();
        ifi.Add(1, tltllr.PropertyIndex.Index0);
        ifi.Add(2, tltllr.PropertyIndex.Index3);
        ifi.Add(32784, tltllr.PropertyIndex.Index4);
        ifi.Add(32785, tltllr.PropertyIndex.Index8);
        ifi.Add(32790, tltllr.PropertyIndex.Index5);
        ifi.Add(32792, tltllr.PropertyIndex.Index6);
    }

    protected override Dictionary<ushort, tltllr.rll> ttlrl()
    {
        return new Dictionary<ushort, tltllr.rll>
            {
                {1, (tltllr.rll)3},
                {32784, (tltllr.rll)0},
                {32785, (tltllr.rll)1},
            };
    }

    protected override Dictionary<ushort, tltllr.rll> ttlrr()
    {
        return new Dictionary<ushort, tltllr.rll>
            {
                {1, (tltllr.rll)3},
                {32784, (tltllr.rll)0},
                {32787, (tltllr.rll)1},
            };
    }

    /// <summary>
    /// Widens the static float rl to double.
    /// </summary>
    public double t {
        get {
            return rl;
        }
    }

    /// <summary>
    /// Always returns the constant 3.0.
    /// </summary>
    public double l()
    {
        return 3.0d;
    }

    public string ll {
        get {
            return "D500";
        }
    }

    public bool rrrrl()
    {
        return false;
    }

    public bool rrrrr()
    {
        return true;
    }

    /// <summary>
    /// Derived on every read. If rl changes, lr follows, but the already-built rr does not.
    /// </summary>
    public static float lr {
        get {
            return rl * 2.0f / 3.0f;
        }
    }

    public override bool ttrrt()
    {
        return false;
    }

    public tltllr.SensorInfo r()
    {
        return rt;
    }

    /// <summary>
    /// Last seven characters of the base serial, or null. Serials shorter than seven characters
    /// throw.
    /// </summary>
    public override string tltt {
        get {
            if (base.lt == null) {
                return null;
            }
            var serial = base.lt;
            var builder = new StringBuilder();
            builder.Append(serial.Substring(serial.Length - 7, 7));
            return builder.ToString();
        }
    }

    /// <summary>
    /// Rounds down to a multiple of 10 and clamps the result to 2500 to 10000 K. Example: 4567
    /// becomes 4560. As in llrlrlt, llrll is set to 32786 first.
    /// </summary>
    public ushort llltt
    {
        set {
            ((rllllrl)this).llrll = 32786;
            // Round down to a step of 10
            var kelvin = (ushort)((int)(value / 10) * 10);
            if (kelvin < 2500) {
                kelvin = 2500;
            } else if (kelvin > 10000) {
                kelvin = 10000;
            }
            base.rt((uint)PropertyCode.ColorTemperature, rllllrl.llr(kelvin));
        }
        get {
            return this.rtr<ushort>((uint)PropertyCode.ColorTemperature);
        }
    }

    public bool rrrlt()
    {
        return true;
    }

    public bool rtllt()
    {
        return false;
    }

    protected override byte ttrlt(tltllr.EVFZoomValue zoom)
    {
        switch (zoom)
        {
            case tltllr.EVFZoomValue.Zoom5x:
                return 4;
            case tltllr.EVFZoomValue.Zoom10x:
                return 6;
            case tltllr.EVFZoomValue.Fit:
            default:
                return 0;
        }
    }

    private byte SettingD1AC
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D1AC);
        }
        set
        {
            base.rt((uint)PropertyCode.D1AC, rllllrl.FromByte(value));
        }
    }

    private byte SettingD1A5
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D1A5);
        }
        set
        {
            base.rt((uint)PropertyCode.D1A5, rllllrl.FromByte(value));
        }
    }

    private byte SettingD161
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D161);
        }
        set
        {
            base.rt((uint)PropertyCode.D161, rllllrl.FromByte(value));
        }
    }

    /// <summary>
    /// The enable path runs the base first and then writes D161 = 0, D1AC = 3 and D1A5 = 0 and sets
    /// hg_ = 2 and hf_ = 0. The disable path only calls the base.
    /// </summary>
    public override void rrlll(bool enabled)
    {
        if (!enabled)
            base.rrlll(enabled);
        else
        {
            base.rrlll(enabled);
            this.SettingD161 = 0;
            this.SettingD1AC = 3;
            this.SettingD1A5 = 0;
            hg_ = 2;
            hf_ = 0;
        }
    }

    /// <summary>
    /// Same bit decoding as llrlrlt: bits 0 to 30, one line per set bit, and an unknown-error line
    /// for bits without a case.
    /// </summary>
    protected override string ttrll(uint flags)
    {
        var text = new StringBuilder();
        for (var bit = 0; bit < 31; ++bit)
        {
            var bitValue = (flags >> bit) & 1;
            if (bitValue == 1)
            {
                switch (bit)
                {
                    case 2:
                        text.AppendLine("- Sequence Error");
                        continue;
                    case 5:
                        text.AppendLine("- Minimum Aperture Warning");
                        continue;
                    case 8:
                        text.AppendLine("- Battery Exhausted");
                        continue;
                    case 9:
                        text.AppendLine("- TTL Error");
                        continue;
                    case 14:
                        text.AppendLine("- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card.");
                        continue;
                    case 15:
                        text.AppendLine("- Capture Timeout (Code=15)");
                        continue;
                    case 17:
                        text.AppendLine("- The live view cannot be started when the temperature rises.");
                        continue;
                    case 21:
                        text.AppendLine("- Bulb warning - The shutter speed is set for time shooting.");
                        continue;
                    case 22:
                        text.AppendLine("- The release mode is set to Mirror-up and the mirror-up operation is being performed.");
                        continue;
                    case 24:
                        text.AppendLine("- When a retractable lens is mounted, the lens is retracting.");
                        continue;
                }
                text.AppendLine("- Unknown error (Code=" + bit + ")");
            }
        }

        return text.ToString();
    }

    /// <summary>
    /// 0 gives 3, up to 1500 gives 2, up to 2500 gives 1, and anything larger gives 0.
    /// </summary>
    protected override byte ttrlr(int amount)
    {
        if (amount == 0) {
            return 3;
        } else if (amount <= 1500) {
            return 2;
        } else if (amount <= 2500) {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Raw t_ values 2 and 4 mean Zoom5x, 6 and 7 mean Zoom10x, and any other value is reported as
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
            case 4:
                return tltllr.EVFZoomValue.Zoom5x;
            case 6:
                return tltllr.EVFZoomValue.Zoom10x;
            case 7:
                return tltllr.EVFZoomValue.Zoom10x;
            default:
                return tltllr.EVFZoomValue.Fit;
        }
    }

    protected override bool lrrtl {
        get {
            return true;
        }
    }

    bool tltlrl.llrlt {
        get {
            return base.tt;
        }
    }
}

/// <summary>
/// Profile for the model string "D6" on a different base, llrllrl. Zoom is controlled through the
/// ZoomArea property instead of a zoom byte.
/// </summary>
internal class llrlrrr : llrllrl, tltlrl
{
    
    /// <summary>
    /// Adds the codes D061, D05D and ZoomArea (53693 = 0xD1BD) to the set used by the other
    /// profiles.
    /// </summary>
    private enum PropertyCode
    {
        
        D030 = 53296,
        
        ColorTemperature = 53278,
        
        D061 = 53345,
        
        D05D = 53341,
        
        D161 = 53601,
        
        D1A5 = 53669,
        
        D1AC = 53676,
        
        ZoomArea = 53693,
        
        D0B6 = 53430,
    }

    private const byte QualityCode = 7;

    protected override bool lrrrr
    {
        get
        {
            return false;
        }
    }

    public llrlrrr(lllrtrt camera) :
        base(camera, 384, true, "D6")
    {
    }

    protected override tltllr.EvfData ttltl(byte[] data)
    {
        var result = new tltllr.EvfData();
        result.Zoom = new tltllr.EVFZoomValue?(this.ttrrl());
        var offset = 8;
        this.rrll(data, ref offset, ref result);
        result.Focus = this.rrttl();
        return result;
    }

    public tltllr.ImageWithInfo rlrrt(tltllr.tll target, tltllr.FocusOperations operation)
    {
        ushort previous = 1;
        if (trr != 1)
        {
            previous = trr;
            trr = 1;
        }
        var result = ttr(target, operation);
        if (previous != 1)
        {
            trr = previous;
        }
        return result;
    }

    /// <summary>
    /// In this class llt is written before D030. The values are the same as in the other profiles:
    /// lrr 5, "5568x3712" and D030 = 0.
    /// </summary>
    public void rltrr(bool flag)
    {
        this.lrr = 5;
        this.llt = "5568x3712";
        this.SettingD030 = 0;
    }

    /// <summary>
    /// Unlike the other profiles, this writes the size "1824x1216" and D030 = 2.
    /// </summary>
    public void rltrt()
    {
        this.lrr = 0;

        this.llt = "1824x1216";
        this.SettingD030 = 2;
    }

    public string r
    {
        get
        {
            return this.rtr<string>((uint)PropertyCode.D0B6);
        }
        set
        {
            this.tr((uint)PropertyCode.D0B6, value);
        }
    }

    /// <summary>
    /// Writes lrr 7 and sends "5568x3712" to D0B6 through r.
    /// </summary>
    public void rlttl(bool flag)
    {
        this.lrr = 7;
        this.SettingD030 = 0;
        this.r = "5568x3712";
    }

    public bool rlttr()
    {
        return this.lrr == 7;
    }

    protected override void ttltr()
    {
        ifh = new Dictionary<ushort, tltllr.MeteringModes>();
        ifh.Add(2, tltllr.MeteringModes.CenterWeightedAverage);
        ifh.Add(3, tltllr.MeteringModes.Evaluative);
        ifh.Add(4, tltllr.MeteringModes.Spot);
    }

    protected override void ttltt()
    {
        ifi = new Dictionary<ushort, tltllr.PropertyIndex>();
        ifi.Add(1, tltllr.PropertyIndex.Index0);
        ifi.Add(2, tltllr.PropertyIndex.Index3);
        ifi.Add(32784, tltllr.PropertyIndex.Index4);
        ifi.Add(32785, tltllr.PropertyIndex.Index8);
        ifi.Add(32790, tltllr.PropertyIndex.Index5);
        ifi.Add(32792, tltllr.PropertyIndex.Index6);
    }

    protected override Dictionary<ushort, tltllr.rll> ttlrl()
    {
        return new Dictionary<ushort, tltllr.rll>
            {
                {1, (tltllr.rll)3},
                {32784, (tltllr.rll)0},
                {32785, (tltllr.rll)1},
            };
    }

    protected override Dictionary<ushort, tltllr.rll> ttlrr()
    {
        return new Dictionary<ushort, tltllr.rll>
            {
                {1, (tltllr.rll)3},
                {32784, (tltllr.rll)0},
                {32787, (tltllr.rll)1},
            };
    }

    private byte SettingD030
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D030);
        }
        set
        {
            this.rt((uint)PropertyCode.D030, rllllrl.FromByte(value));
        }
    }

    public bool rrrrl()
    {
        return false;
    }

    public bool rrrrr()
    {
        return true;
    }

    /// <summary>
    /// Overrides ttrrt to always return false.
    /// </summary>
    public override bool ttrrt()
    {
        return false;
    }

    /// <summary>
    /// Last seven characters of the base serial, or null when there is none.
    /// </summary>
    public override string tltt {
        get {
            if (base.lt == null) {
                return null;
            }
            var serial = base.lt;
            var builder = new StringBuilder();
            builder.Append(serial.Substring(serial.Length - 7, 7));
            return builder.ToString();
        }
    }

    /// <summary>
    /// Same rounding and clamping as the other profiles. Example: 9999 becomes 9990 and stays in
    /// range, while 10009 becomes 10000.
    /// </summary>
    public ushort llltt
    {
        set {
            ((rllllrl)this).llrll = 32786;
            // Round down to a step of 10
            var kelvin = (ushort)((int)(value / 10) * 10);
            if (kelvin < 2500) {
                kelvin = 2500;
            } else if (kelvin > 10000) {
                kelvin = 10000;
            }
            this.rt((uint)PropertyCode.ColorTemperature, rllllrl.llr(kelvin));
        }
        get {
            return this.rtr<ushort>((uint)PropertyCode.ColorTemperature);
        }
    }

    public bool rrrlt()
    {
        return true;
    }

    public bool rtllt()
    {
        return false;
    }

    private byte SettingD1AC
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D1AC);
        }
        set
        {
            this.rt((uint)PropertyCode.D1AC, rllllrl.FromByte(value));
        }
    }

    private byte SettingD1A5
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D1A5);
        }
        set
        {
            this.rt((uint)PropertyCode.D1A5, rllllrl.FromByte(value));
        }
    }

    private byte SettingD061
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D061);
        }
        set
        {
            this.rt((uint)PropertyCode.D061, rllllrl.FromByte(value));
        }
    }

    /// <summary>
    /// Set bits 0 to 30 each add one line. Here unknown bits are handled by the default case, which
    /// also ends with continue. Bit 9 has different text here than in the other profiles, and bit 3
    /// has its own case.
    /// </summary>
    protected override string ttrll(uint flags)
    {
        var text = new StringBuilder();
        for (var bit = 0; bit < 31; ++bit)
        {
            var bitValue = (flags >> bit) & 1;
            if (bitValue == 1)
            {
                switch (bit)
                {
                    case 2:
                        text.AppendLine("- Sequence Error");
                        continue;
                    case 3:
                        text.AppendLine("- Image sensor error (while executing cleaning)");
                        continue;
                    case 5:
                        text.AppendLine("- Minimum Aperture Warning");
                        continue;
                    case 8:
                        text.AppendLine("- Battery Exhausted");
                        continue;
                    case 9:
                        text.AppendLine("- SB setting Error");
                        continue;
                    case 15:
                        text.AppendLine("- Capture Timeout (Code=15)");
                        continue;
                    case 17:
                        text.AppendLine("- The live view cannot be started when the temperature rises.");
                        continue;
                    case 22:
                        text.AppendLine("- The release mode is set to Mirror-up and the mirror-up operation is being performed.");
                        continue;
                    case 24:
                        text.AppendLine("- When a retractable lens is mounted, the lens is retracting.");
                        continue;
                    default:
                        text.AppendLine("- Unknown error (Code=" + bit + ")");
                        continue;
                }
            }
        }

        return text.ToString();
    }

    /// <summary>
    /// Unlike the other profiles, larger amounts give larger codes. 0 gives 0, up to 200 gives 2,
    /// up to 500 gives 5, up to 1000 gives 10, up to 2000 gives 20, and above that gives 30.
    /// Negative values give 2. Example: 750 gives 10.
    /// </summary>
    protected override byte ttrlr(int amount)
    {
        if (amount == 0) {
            return 0;
        } else if (amount <= 200) {
            return 2;
        } else if (amount <= 500) {
            return 5;
        } else if (amount <= 1000) {
            return 10;
        } else if (amount <= 2000) {
            return 20;
        }
        return 30;
    }

    /// <summary>
    /// Sets the zoom by writing a ZoomArea value: 2048 for Zoom5x, 1024 for Zoom10x and 0
    /// otherwise. ttrrl turns these back into the same enum values.
    /// </summary>
    public override void rrlrl(tltllr.EVFZoomValue zoom)
    {
        ushort zoomArea;
        switch (zoom)
        {
            case tltllr.EVFZoomValue.Zoom5x:
                zoomArea = 2048;
                break;
            case tltllr.EVFZoomValue.Zoom10x:
                zoomArea = 1024;
                break;
            case tltllr.EVFZoomValue.Fit:
            default:
                zoomArea = 0;
                break;
        }

        log.Trace($"Request to zoom to {zoom}, setting ZoomArea to {zoomArea}");
        // The write happens before the check, and lltt(zoom) is asked afterwards whether the new
        // zoom is in effect.
        this.rt((uint)PropertyCode.ZoomArea, rllllrl.llr(zoomArea));
        // A failed check is only logged, so callers get no exception or return value when the zoom
        // did not change.
        if (!this.lltt(zoom))
        {
            log.Error("Zoom ratio changed but checking shows it hasn't been actioned.");
        }
    }

    /// <summary>
    /// Reads ZoomArea back from the camera on each call instead of using a cached t_.
    /// </summary>
    protected override tltllr.EVFZoomValue ttrrl()
    {
        var zoomArea = this.rtr<ushort>((uint)PropertyCode.ZoomArea);
        tltllr.EVFZoomValue zoomValue;
        // 0 means Fit, values below 2000 (such as 1024) mean Zoom10x, and everything else (such as
        // 2048) means Zoom5x.
        if (zoomArea == 0)
        {
            zoomValue = tltllr.EVFZoomValue.Fit;
        }
        else if (zoomArea < 2000)
        {
            zoomValue = tltllr.EVFZoomValue.Zoom10x;
        }
        else
        {
            zoomValue = tltllr.EVFZoomValue.Zoom5x;
        }

        log.Trace($"ZoomArea={zoomArea} translates to zoomValue {zoomValue}");
        return zoomValue;
    }

    /// <summary>
    /// Overrides lrrlt with the constant 2.
    /// </summary>
    protected override ushort lrrlt {
        get {
            return 0x00000002;
        }
    }

    /// <summary>
    /// Allocates a new one-element array each time it is read.
    /// </summary>
    protected override ushort[] lrrrl {
        get {
            return new ushort[] { 0x00000002 };
        }
    }

    /// <summary>
    /// Static logger shared by every instance of this class, used by rrlrl and ttrrl.
    /// </summary>
    private static NORVOLIO.Debugging.Logger log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    bool tltlrl.llrlt {
        get {
            return this.tt;
        }
    }
}

/// <summary>
/// Profile for the model string "D600". Colour temperature is sent as an index into a fixed step
/// table, and the serial is cut from the front instead of the end.
/// </summary>
internal class llrlrrt : llrrllt, tltlrl
{
    
    /// <summary>
    /// Named raw zoom indices. The gap at 3 means no member exists for that value.
    /// </summary>
    internal enum ZoomIndex
    {
        
        Index0 = 0,
        
        Index1 = 1,
        
        Index2 = 2,
        
        Index4 = 4,
        
        Index5 = 5,
        
        Index6 = 6,
        
        Index7 = 7,
    }

    /// <summary>
    /// Each member name gives the hex form of its value. For example, 32784 = 0x8010 and 32786 =
    /// 0x8012.
    /// </summary>
    internal enum ModeCode
    {
        
        Mode0001 = 1,
        
        Mode8010 = 32784,
        
        Mode8011 = 32785,
        
        Mode8012 = 32786,
        
        Mode8013 = 32787,
    }

    
    private enum PropertyCode
    {
        
        D030 = 53296,
        
        ColorTemperature = 53278,
    }

    protected override bool lrrrr
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Same fixed base arguments as the other llrrllt profiles, with the model string "D600".
    /// </summary>
    public llrlrrt(lllrtrt camera) :
        base(camera, 384, true, "D600")
    {
    }

    protected override tltllr.EvfData ttltl(byte[] data)
    {
        var result = new tltllr.EvfData();
        result.Zoom = new tltllr.EVFZoomValue?(this.ttrrl());
        var offset = 8;
        this.rrll(data, ref offset, ref result);
        result.Focus = this.rrttl();
        return result;
    }

    public tltllr.ImageWithInfo rlrrt(tltllr.tll target, tltllr.FocusOperations operation)
    {
        ushort previous = 1;
        if (trr != 1)
        {
            previous = trr;
            trr = 1;
        }
        var result = ttr(target, operation);
        if (previous != 1)
        {
            trr = previous;
        }
        return result;
    }

    /// <summary>
    /// Writes lrr 2, the size "6016x4016", D030 = 0 and tl = 1. rltrt writes exactly the same
    /// values.
    /// </summary>
    public void rltrr(bool flag)
    {
        this.lrr = 2;
        this.llt = "6016x4016";
        this.SettingD030 = 0;
        this.tl = 1;
    }

    public void rltrt()
    {
        this.lrr = 2;

        this.llt = "6016x4016";
        this.SettingD030 = 0;
        this.tl = 1;
    }

    /// <summary>
    /// Writes lrr 4, which is the value rlttr checks for in this class, rather than 7.
    /// </summary>
    public void rlttl(bool flag)
    {
        this.lrr = 4;
        this.SettingD030 = 0;
        this.llt = "6016x4016";
    }

    public bool rlttr()
    {
        return this.lrr == 4;
    }

    protected override void ttltr()
    {
        ifh = new Dictionary<ushort, tltllr.MeteringModes>();
        ifh.Add(2, tltllr.MeteringModes.CenterWeightedAverage);
        ifh.Add(3, tltllr.MeteringModes.Evaluative);
        ifh.Add(4, tltllr.MeteringModes.Spot);
    }

    /// <summary>
    /// Same table as llrlrlt, without the 32792 entry that llrlrrl and llrlrrr add.
    /// </summary>
    protected override void ttltt()
    {
        ifi = new Dictionary<ushort, tltllr.PropertyIndex>();
        ifi.Add(1, tltllr.PropertyIndex.Index0);
        ifi.Add(2, tltllr.PropertyIndex.Index3);
        ifi.Add(32784, tltllr.PropertyIndex.Index4);
        ifi.Add(32785, tltllr.PropertyIndex.Index8);
        ifi.Add(32790, tltllr.PropertyIndex.Index5);
    }

    /// <summary>
    /// Unlike the other profiles, it has a fourth entry: 32786 maps to rll 2.
    /// </summary>
    protected override Dictionary<ushort, tltllr.rll> ttlrl()
    {
        return new Dictionary<ushort, tltllr.rll>
            {
                {1, (tltllr.rll)3},
                {32784, (tltllr.rll)0},
                {32785, (tltllr.rll)1},
                {32786, (tltllr.rll)2},
            };
    }

    protected override Dictionary<ushort, tltllr.rll> ttlrr()
    {
        return new Dictionary<ushort, tltllr.rll>
            {
                {1, (tltllr.rll)3},
                {32784, (tltllr.rll)0},
                {32787, (tltllr.rll)1},
            };
    }

    private byte SettingD030
    {
        get
        {
            return this.rtr<byte>((uint)PropertyCode.D030);
        }
        set
        {
            this.rt((uint)PropertyCode.D030, rllllrl.FromByte(value));
        }
    }

    public string r {
        get {
            return "D600";
        }
    }

    public bool rrrrl()
    {
        return false;
    }

    public bool rrrrr()
    {
        return true;
    }

    /// <summary>
    /// Takes the first seven characters of the base serial, not the last seven. It returns null
    /// when there is no serial and throws if the serial is shorter than seven characters.
    /// </summary>
    public override string tltt {
        get {
            if (base.lt == null) {
                return null;
            }
            var serial = base.lt;
            var builder = new StringBuilder();
            builder.Append(serial.Substring(0, 7));
            return builder.ToString();
        }
    }

    /// <summary>
    /// 31 ascending kelvin steps. The camera stores an index into this array rather than a kelvin
    /// value.
    /// </summary>
    private static ushort[] ColorTemperatureSteps = new ushort[] { 2500, 2560, 2630, 2700, 2780, 2860, 2940, 3030, 3130, 3230, 3330, 3450, 3570, 3700, 3850, 4000, 4170, 4350, 4550, 4760, 5000, 5260, 5560, 5880, 6250, 6670, 7140, 7690, 8330, 9090, 10000 };

    /// <summary>
    /// The setter finds the nearest step and sends its index. The getter turns the stored index
    /// back into kelvin.
    /// </summary>
    public ushort llltt
    {
        set {
            ((rllllrl)this).llrll = 32786;
            // Starts at the ushort maximum, so the first comparison always replaces it.
            ushort bestDifference = 65535;
            ushort bestIndex = 0;
            for (ushort index = 0; index < ColorTemperatureSteps.Length; ++index)
            {
                // The subtraction is done in int before Abs, so a value below a step gives a
                // positive distance instead of wrapping.
                var difference = (ushort)System.Math.Abs(ColorTemperatureSteps[index] - value);
                // A strict less-than keeps the earlier index on a tie. Example: 5100 is 100 from
                // 5000 (index 20) and 160 from 5260, so index 20 is sent.
                if (difference < bestDifference)
                {
                    bestDifference = difference;
                    bestIndex = index;
                }
            }
            this.rt((uint)PropertyCode.ColorTemperature, rllllrl.llr(bestIndex));
        }
        get {
            var index = this.rtr<ushort>((uint)PropertyCode.ColorTemperature);
            // An index of 31 or more from the camera cannot be mapped and throws instead.
            if (index < ColorTemperatureSteps.Length)
                return ColorTemperatureSteps[index];
            throw new Exception("Invalid White Balance value from the camera");
        }
    }

    public bool rrrlt()
    {
        return true;
    }

    public bool rtllt()
    {
        return false;
    }

    protected override byte ttrlt(tltllr.EVFZoomValue zoom)
    {
        switch (zoom)
        {
            case tltllr.EVFZoomValue.Zoom5x:
                return 4;
            case tltllr.EVFZoomValue.Zoom10x:
                return 6;
            case tltllr.EVFZoomValue.Fit:
            default:
                return 0;
        }
    }

    /// <summary>
    /// The enable path calls the base and then sets hg_ = 2 and hf_ = 0. Unlike the other profiles,
    /// it writes no D161, D1AC or D1A5 properties.
    /// </summary>
    public override void rrlll(bool enabled)
    {
        if (!enabled)
            base.rrlll(enabled);
        else
        {
            base.rrlll(enabled);
            hg_ = 2;
            hf_ = 0;
        }
    }

    /// <summary>
    /// Set bits 0 to 30 each add a line. This model has its own cases for bits 4, 11 and 12 and
    /// different text for bit 5, and unknown bits go through the default case.
    /// </summary>
    protected override string ttrll(uint flags)
    {
        var text = new StringBuilder();
        for (var bit = 0; bit < 31; ++bit)
        {
            var bitValue = (flags >> bit) & 1;
            if (bitValue == 1)
            {
                switch (bit)
                {
                    case 2:
                        text.AppendLine("- Sequence Error");
                        continue;
                    case 4:
                        text.AppendLine("- Fully pressed button error");
                        continue;
                    case 5:
                        text.AppendLine("- The aperture value is being set by the lens aperture ring");
                        continue;
                    case 8:
                        text.AppendLine("- Battery Exhausted");
                        continue;
                    case 9:
                        text.AppendLine("- TTL Error");
                        continue;
                    case 11:
                        text.AppendLine("- The CPU lens is not mounted and the exposure mode is not M or A.");
                        continue;
                    case 12:
                        text.AppendLine("- There is an image whose recording destination is SDRAM.");
                        continue;
                    case 14:
                        text.AppendLine("- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card.");
                        continue;
                    case 15:
                        text.AppendLine("- Capture Timeout (Code=15)");
                        continue;
                    case 17:
                        text.AppendLine("- The live view cannot be started when the temperature rises.");
                        continue;
                    case 21:
                        text.AppendLine("- Bulb warning - The shutter speed is set for time shooting.");
                        continue;
                    case 22:
                        text.AppendLine("- The release mode is set to Mirror-up and the mirror-up operation is being performed.");
                        continue;
                    default:
                        text.AppendLine("- Unknown error (Code=" + bit + ")");
                        continue;
                }
            }
        }

        return text.ToString();
    }

    /// <summary>
    /// Same thresholds as llrlrlt: 0 gives 3, up to 1500 gives 2, up to 2500 gives 1, and above
    /// that gives 0.
    /// </summary>
    protected override byte ttrlr(int amount)
    {
        if (amount == 0) {
            return 3;
        } else if (amount <= 1500) {
            return 2;
        } else if (amount <= 2500) {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Maps every raw t_ value from 0 to 7. 0 and 1 give Fit, 2 to 4 give Zoom5x, 5 to 7 give
    /// Zoom10x, and anything else gives Fit.
    /// </summary>
    protected override tltllr.EVFZoomValue ttrrl()
    {
        switch (this.t_)
        {
            case 0:
                return tltllr.EVFZoomValue.Fit;
            case 1:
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
    /// Reached only through a tltlrl reference, and returns the base field tt.
    /// </summary>
    bool tltlrl.llrlt {
        get {
            return this.tt;
        }
    }
}
