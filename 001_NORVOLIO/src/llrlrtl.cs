/// <summary>
/// Specialises the llrrllt base for one model by overriding its hooks. ttltl fills an EvfData from
/// a byte buffer read from offset 8 and takes zoom and focus from ttrrl and rrttl. The dictionary
/// builders supply raw-code tables, and ttrll, ttrlr, ttrlt and ttrrl translate between raw numbers
/// and text or enum values. The presets rltrr, rltrt and rlttl assign lrr, llt, tl and the private
/// CompressionMode together, and rlttr later reads lrr back. White balance is kept as an index into
/// a fixed 31-entry temperature table: the llltt setter snaps to the nearest entry and the getter
/// maps the index back.
/// </summary>
internal class llrlrtl : llrrllt, tltlrl {
    protected override bool lrrrr {
        get {
            return false;
        }
    }

	/// <summary>
	/// Passes the device, the fixed 384 and true to the base, together with the same model string
	/// that r returns.
	/// </summary>
	public llrlrtl(lllrtrt device) : base(device, 384, true, "D610") {
        
	}
	
    protected override tltllr.EvfData ttltl(byte[] data) {
        tltllr.EvfData result = new tltllr.EvfData();
        result.Zoom = new System.Nullable<tltllr.EVFZoomValue>(this.ttrrl());
        // Parsing starts at byte 8 of data, whereas the llrlrtr and llrlrtt versions start rrll at
        // byte 0.
        int offset = 8;
        this.rrll(data, ref offset, ref result);
        // Focus is assigned after rrll, so any Focus value rrll put into result is replaced by the
        // value from rrttl.
        result.Focus = this.rrttl();
        return result;
    }

    public tltllr.ImageWithInfo rlrrt(tltllr.tll request, tltllr.FocusOperations operation) {
        // The value 1 doubles as the "nothing to restore" marker: when trr is already 1 it is left
        // alone, and the restore step below is skipped.
        ushort previousMode = 1;
        if (((rllllrl)this).trr != 1) {
            previousMode = ((rllllrl)this).trr;
            ((rllllrl)this).trr = 1;
        }
        // ttr always runs with trr equal to 1, and the earlier value is written back after it
        // returns.
        tltllr.ImageWithInfo result = this.ttr(request, operation);
        if (previousMode != 1) {
            ((rllllrl)this).trr = previousMode;
        }
        return result;
    }
	
    /// <summary>
    /// rltrr and rltrt set identical values here: lrr 2, the full 6016x4016 size string,
    /// CompressionMode 0 and tl 1.
    /// </summary>
    public void rltrr(bool option) {
        this.lrr = 2;
        this.llt = "6016x4016";
        this.CompressionMode = 0;
        this.tl = 1;
    }

    public void rltrt() {
        this.lrr = 2;
        this.llt = "6016x4016";
        this.CompressionMode = 0;
        this.tl = 1;
    }
    
    /// <summary>
    /// Sets lrr to 4, the value rlttr tests for, and leaves tl unchanged, so tl keeps whatever an
    /// earlier preset assigned.
    /// </summary>
    public void rlttl(bool option) {
        this.lrr = 4;
        this.CompressionMode = 0;
        this.llt = "6016x4016";
    }

    /// <summary>
    /// True only while lrr holds 4, as rlttl leaves it; rltrr and rltrt set 2.
    /// </summary>
    public bool rlttr() {
        return this.lrr == 4;
    }

    /// <summary>
    /// Rebuilds ifh on each call with raw codes 2, 3 and 4; any other code has no entry.
    /// </summary>
    protected override void ttltr() {
        ifh = new System.Collections.Generic.Dictionary<ushort, tltllr.MeteringModes>();
        ifh.Add(2, tltllr.MeteringModes.CenterWeightedAverage);
        ifh.Add(3, tltllr.MeteringModes.Evaluative);
        ifh.Add(4, tltllr.MeteringModes.Spot);
    }
    
    /// <summary>
    /// Rebuilds ifi on each call; code 32790 is included here but not in the llrlrtr table.
    /// </summary>
    protected override void ttltt() {
        ifi = new System.Collections.Generic.Dictionary<ushort, tltllr.PropertyIndex>();
        ifi.Add(1, tltllr.PropertyIndex.Index0);
        ifi.Add(2, tltllr.PropertyIndex.Index3);
        ifi.Add(32784, tltllr.PropertyIndex.Index4);
        ifi.Add(32785, tltllr.PropertyIndex.Index8);
        ifi.Add(32790, tltllr.PropertyIndex.Index5);
    }
    
    /// <summary>
    /// Each call returns a new dictionary, so a caller that changes the result does not affect
    /// later calls.
    /// </summary>
    protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrl() {
        return new System.Collections.Generic.Dictionary<ushort, tltllr.rll> {
                        {1, (tltllr.rll)3}, {32784, (tltllr.rll)0}, {32785, (tltllr.rll)1}, {32786, (tltllr.rll)2}};
    }
    
    /// <summary>
    /// Like ttlrl it maps 1 to 3 and 32784 to 0, but its third key is 32787, so the two tables
    /// accept different sets of codes.
    /// </summary>
    protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrr() {
        return new System.Collections.Generic.Dictionary<ushort, tltllr.rll> {
                        {1, (tltllr.rll)3}, {32784, (tltllr.rll)0}, {32787, (tltllr.rll)1}};
    }
    
    /// <summary>
    /// Private accessor for the code that the DeviceProperty enum names CompressionMode: the getter
    /// reads it through rtr&lt;byte&gt;, and the setter wraps the byte with rllllrl.FromByte and
    /// passes it to rt.
    /// </summary>
    private byte CompressionMode {
        get {
            return this.rtr<byte>(53296U);
        }
        set {
            this.rt(53296U, rllllrl.FromByte(value));
        }
    }
    
    public string r {
        get {
            return "D610";
        }
    }
    
    public bool rrrrl() {
        return false;
    }

    public bool rrrrr() {
        return true;
    }
    
    /// <summary>
    /// Returns null when lt is null and otherwise the first seven characters of lt; Substring(0, 7)
    /// throws ArgumentOutOfRangeException when lt is shorter than seven characters.
    /// </summary>
    public override string tltt {
        get {
            if (((rllllrl)this).lt == null) {
                return null;
            }
            string text = ((rllllrl)this).lt;
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append(text.Substring(0, 7));
            return stringBuilder.ToString();
        }
    }
    
    public ushort llltt {
        // First assigns 32786 to llrll, then stores the index of the closest table entry rather
        // than the value itself. Because the test is a strict <, a tie keeps the earlier index:
        // 2530 is 30 from both 2500 and 2560 and gives index 0. 2600 gives index 2 (2630, 30
        // away), and anything above 10000 gives index 30.
        set {
            ((rllllrl)this).llrll = 32786;
            ushort smallestDifference = 65535;
            ushort bestIndex = 0;
            for (ushort index = 0; index < (ushort)WhiteBalanceTemperatures.Length; index += 1) {
                // The subtraction is done in int, so inputs below 2500 do not wrap; the largest
                // possible gap, 65535 - 2500, still fits in a ushort.
                ushort difference = (ushort)System.Math.Abs((int)WhiteBalanceTemperatures[(int)index] - (int)value);
                if (difference < smallestDifference) {
                    smallestDifference = difference;
                    bestIndex = index;
                }
            }
            this.rt(53278U, rllllrl.llr(bestIndex));
        }
        get {
            // Only indexes 0 to 30 map to a temperature; a larger stored index raises
            // System.Exception.
            ushort index = this.rtr<ushort>(53278U);
            if ((int)index < WhiteBalanceTemperatures.Length) {
                return WhiteBalanceTemperatures[(int)index];
            }
            throw new System.Exception("Invalid White Balance value from the camera");
        }
    }
    
    public bool rrrlt() {
        return true;
    }

    public bool rtllt() {
        return false;
    }
    
    /// <summary>
    /// Each result falls in a range that ttrrl maps back to the same zoom: 4 lies in 2–4, 6 lies in
    /// 5–7, and 0 reads back as Fit.
    /// </summary>
    protected override byte ttrlt(tltllr.EVFZoomValue zoom) {
        switch (zoom) {
            case tltllr.EVFZoomValue.Zoom5x:
                return 4;
            case tltllr.EVFZoomValue.Zoom10x:
                return 6;
            default:
                return 0;
        }
    }
    
    /// <summary>
    /// On stop only the base runs. On start, hg_ and hf_ are assigned after base.rrlll returns, so
    /// they replace any values the base start left in them.
    /// </summary>
    public override void rrlll(bool start) {
        if (!start) {
            base.rrlll(start);
            return;
        }
        base.rrlll(start);
        hg_ = 2;
        hf_ = 0;
    }

    /// <summary>
    /// Adds one "- ..." line for each set bit in errorFlags, lowest bit first, and checks bits 0 to
    /// 30 only; a bit without a named case gives an "Unknown error (Code=n)" line. Example: 0x104
    /// has bits 2 and 8 set and yields the Sequence Error line, then the Battery Exhausted line. A
    /// zero mask yields an empty string.
    /// </summary>
    protected override string ttrll(uint errorFlags) {
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        for (int bit = 0; bit < 31; bit += 1) {
            if ((errorFlags >> bit & 1U) == 1U) {
                switch (bit) {
                    case 2:
                        stringBuilder.AppendLine("- Sequence Error");
                        break;
                    case 4:
                        stringBuilder.AppendLine("- Fully pressed button error");
                        break;
                    case 5:
                        stringBuilder.AppendLine("- The aperture value is being set by the lens aperture ring");
                        break;
                    case 8:
                        stringBuilder.AppendLine("- Battery Exhausted");
                        break;
                    case 9:
                        stringBuilder.AppendLine("- TTL Error");
                        break;
                    case 11:
                        stringBuilder.AppendLine("- The CPU lens is not mounted and the exposure mode is not M or A.");
                        break;
                    case 12:
                        stringBuilder.AppendLine("- There is an image whose recording destination is SDRAM.");
                        break;
                    case 14:
                        stringBuilder.AppendLine("- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card.");
                        break;
                    case 15:
                        stringBuilder.AppendLine("- Capture Timeout (Code=15)");
                        break;
                    case 17:
                        stringBuilder.AppendLine("- The live view cannot be started when the temperature rises.");
                        break;
                    case 21:
                        stringBuilder.AppendLine("- Bulb warning - The shutter speed is set for time shooting.");
                        break;
                    case 22:
                        stringBuilder.AppendLine("- The release mode is set to Mirror-up and the mirror-up operation is being performed.");
                        break;
                    default:
                        stringBuilder.AppendLine("- Unknown error (Code=" + bit.ToString() + ")");
                        break;
                }
            }
        }
        return stringBuilder.ToString();
    }
    
    /// <summary>
    /// Three tiers: 0 gives 3, up to 1500 gives 2, up to 2500 gives 1, and anything larger gives 0.
    /// Negative values also pass the second test and give 2. Example: 2000 returns 1.
    /// </summary>
    protected override byte ttrlr(int value) {
        if (value == 0) {
            return 3;
        }
        if (value <= 1500) {
            return 2;
        }
        if (value <= 2500) {
            return 1;
        }
        return 0;
    }
    
    /// <summary>
    /// Groups the raw t_ value 0–1 as Fit, 2–4 as Zoom5x and 5–7 as Zoom10x; any other value falls
    /// back to Fit.
    /// </summary>
    protected override tltllr.EVFZoomValue ttrrl() {
        switch (this.t_) {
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
    /// Holds 31 white-balance temperatures in ascending order. The value sent through rt is an
    /// index into this array, so reordering or resizing it changes which temperature each stored
    /// index means.
    /// </summary>
    private static ushort[] WhiteBalanceTemperatures = new ushort[] {
		2500,
		2560,
		2630,
		2700,
		2780,
		2860,
		2940,
		3030,
		3130,
		3230,
		3330,
		3450,
		3570,
		3700,
		3850,
		4000,
		4170,
		4350,
		4550,
		4760,
		5000,
		5260,
		5560,
		5880,
		6250,
		6670,
		7140,
		7690,
		8330,
		9090,
		10000};
    
    /// <summary>
    /// Names the two raw codes used by CompressionMode and llltt; the members use the numeric
    /// literals directly, so editing this enum alone changes no behaviour.
    /// </summary>
    private enum DeviceProperty {        CompressionMode = 53296,        WhiteBalanceTemperature = 53278,    }

    internal enum AreaMode {        Mode0,        Mode1,        Mode2,        Mode4 = 4,        Mode5 = 5,        Mode6 = 6,        Mode7 = 7,    }
    internal enum FocusMode {        Manual = 1,        AutoSingle = 32784,        AutoContinuous = 32785,        AutoSelect = 32786,        AutoFullTime = 32787,    }
    bool tltlrl.llrlt {
        get {
            return this.tt;
        }
    }
}
