/// <summary>
/// Specialises llrrllt for another model with the same overall shape as llrlrtl. ttltl parses from
/// byte 0, the presets rltrr, rltrt and rlttl assign lrr, llt and the private CompressionMode, and
/// white balance snaps to a 31-entry temperature table. Unlike its sibling classes, rrlll surrounds
/// the base start and stop with writes to the code that the DeviceProperty enum names
/// LiveViewState. The lrrrt override is backed by the LiveViewMode code. ttlrr reuses ttlrl, and
/// rlrrt restores trr in a finally block.
/// </summary>
internal class llrlrtr : llrrllt, tltlrl {
    protected override bool lrrrr {
        get {
            return false;
        }
    }
	
	/// <summary>
	/// The base receives 64 here, where the other model classes pass 384.
	/// </summary>
	public llrlrtr(lllrtrt device) : base(device, 64, true, "D700") {
	}

    protected override tltllr.EvfData ttltl(byte[] data) {
        tltllr.EvfData result = new tltllr.EvfData();
        result.Zoom = new System.Nullable<tltllr.EVFZoomValue>(this.ttrrl());
        // Parsing starts at byte 0 of data, whereas llrlrtl and llrltll begin at byte 8.
        int offset = 0;
        this.rrll(data, ref offset, ref result);
        result.Focus = this.rrttl();
        return result;
    }

    public tltllr.ImageWithInfo rlrrt(tltllr.tll request, tltllr.FocusOperations operation) {
        ushort previousMode = 1;
        if (((rllllrl)this).trr != 1) {
            previousMode = ((rllllrl)this).trr;
            ((rllllrl)this).trr = 1;
        }
        // The finally block puts the earlier trr back even when ttr throws. When trr was already
        // 1, previousMode stays 1 and nothing is written.
        try {
            return this.ttr(request, operation);
        } finally {
            if (previousMode != 1) {
                ((rllllrl)this).trr = previousMode;
            }
        }
    }

    /// <summary>
    /// rltrr and rltrt assign the same values: lrr 2, the 4256x2832 size string, CompressionMode 0
    /// and tl 1.
    /// </summary>
    public void rltrr(bool option) {
        this.lrr = 2;
        this.llt = "4256x2832";
        CompressionMode = 0;
        this.tl = 1;
    }

    public void rltrt() {
        this.lrr = 2;
        this.llt = "4256x2832";
        CompressionMode = 0;
        this.tl = 1;
    }

    /// <summary>
    /// Sets lrr to 4, the value rlttr checks for, and leaves tl unchanged.
    /// </summary>
    public void rlttl(bool option) {
        this.lrr = 4;
        this.llt = "4256x2832";
        CompressionMode = 0;
    }

    public bool rlttr() {
        return this.lrr == 4;
    }

    protected override void ttltr() {
        ifh = new System.Collections.Generic.Dictionary<ushort, tltllr.MeteringModes>();
        ifh.Add(2, tltllr.MeteringModes.CenterWeightedAverage);
        ifh.Add(3, tltllr.MeteringModes.Evaluative);
        ifh.Add(4, tltllr.MeteringModes.Spot);
    }

    /// <summary>
    /// Unlike the other model classes, this table gets no entry for 32790.
    /// </summary>
    protected override void ttltt() {
        ifi = new System.Collections.Generic.Dictionary<ushort, tltllr.PropertyIndex>();
        ifi.Add(1, tltllr.PropertyIndex.Index0);
        ifi.Add(2, tltllr.PropertyIndex.Index3);
        ifi.Add(32784, tltllr.PropertyIndex.Index4);
        ifi.Add(32785, tltllr.PropertyIndex.Index8);
    }

    protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrl() {
        return new System.Collections.Generic.Dictionary<ushort, tltllr.rll> {
                        {1, (tltllr.rll)3}, {32784, (tltllr.rll)0}, {32785, (tltllr.rll)1}};
    }

    /// <summary>
    /// Returns the ttlrl mapping as a fresh dictionary on each call, so both lookups accept the
    /// same three codes.
    /// </summary>
    protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrr() {
        return this.ttlrl();
    }
    
    private byte CompressionMode {
        get {
            return this.rtr<byte>(53296U);
        }
        set {
            this.rt(53296U, rllllrl.FromByte(value));
        }
    }
    
    /// <summary>
    /// On start, lrrrt is first set to 1 through SelectLiveViewMode, then LiveViewState is written
    /// as 1, and only then does the base start. Stop runs in reverse: the base stops first, and
    /// LiveViewState is written as 0 afterwards. The literals 1 and 0 match LiveViewSwitch.On and
    /// Off.
    /// </summary>
    public override void rrlll(bool start) {
        if (start) {
            this.SelectLiveViewMode();
            this.rt(53515U, rllllrl.FromByte(1));
            base.rrlll(start);
            return;
        }
        base.rrlll(start);
        this.rt(53515U, rllllrl.FromByte(0));
    }
    
    public string r {
        get {
            return "D700";
        }
    }
    
    public bool rrrrl() {
        return false;
    }

    public bool rrrrr() {
        return true;
    }

    public ushort llltt {
        // Assigns 32786 to llrll, then writes the index of the nearest table entry. A tie keeps
        // the lower index, so 2530 stores 0 (2500), and 12000 stores 30 (10000).
        set {
            ((rllllrl)this).llrll = 32786;
            ushort smallestDifference = 65535;
            ushort bestIndex = 0;
            for (ushort index = 0; index < (ushort)WhiteBalanceTemperatures.Length; index += 1) {
                ushort difference = (ushort)System.Math.Abs((int)WhiteBalanceTemperatures[(int)index] - (int)value);
                if (difference < smallestDifference) {
                    smallestDifference = difference;
                    bestIndex = index;
                }
            }
            this.rt(53278U, rllllrl.llr(bestIndex));
        }
        get {
            // Indexes of 31 and above lie outside the table and raise System.Exception.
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

    /// <summary>
    /// Returns true here, whereas llrlrtl, llrlrtt and llrltll return false.
    /// </summary>
    public bool rtllt() {
        return true;
    }
    
    /// <summary>
    /// Backed by the code that the DeviceProperty enum names LiveViewMode; it is read with
    /// rtr&lt;byte&gt; and written through rt after rllllrl.FromByte.
    /// </summary>
    public override byte lrrrt {
        get {
            return this.rtr<byte>(53664U);
        }
        set {
            this.rt(53664U, rllllrl.FromByte(value));
        }
    }
    
    /// <summary>
    /// Sets lrrrt, and so the LiveViewMode code, to 1; rrlll calls this before the base start.
    /// </summary>
    private void SelectLiveViewMode() {
        this.lrrrt = 1;
    }

    /// <summary>
    /// Adds one line for each set bit among bits 0 to 30, in ascending order. This model names bits
    /// 2 and 4 to 10, so 0x800 (bit 11) yields "Unknown error (Code=11)". A zero mask yields an
    /// empty string.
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
                    case 6:
                        stringBuilder.AppendLine("- Bulb Error");
                        break;
                    case 7:
                        stringBuilder.AppendLine("- Cleaning mirror-up operation");
                        break;
                    case 8:
                        stringBuilder.AppendLine("- Battery Exhausted");
                        break;
                    case 9:
                        stringBuilder.AppendLine("- TTL Error");
                        break;
                    case 10:
                        stringBuilder.AppendLine("- While the aperture value operation by the lens aperture ring is valid");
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
    /// Two states: 0 stays 0, and any other value, negatives included, becomes 1.
    /// </summary>
    protected override byte ttrlr(int value) {
        if (value == 0) {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// Zoom5x becomes 3 and Zoom10x becomes 5, both inside ranges that ttrrl maps back to the same
    /// zoom; anything else becomes 0, which ttrrl reads as Fit.
    /// </summary>
    protected override byte ttrlt(tltllr.EVFZoomValue zoom) {
        switch (zoom) {
            case tltllr.EVFZoomValue.Zoom5x:
                return 3;
            case tltllr.EVFZoomValue.Zoom10x:
                return 5;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Groups t_ as follows: 0 gives Fit, 1–3 give Zoom5x, 4–6 give Zoom10x, and anything else
    /// gives Fit.
    /// </summary>
    protected override tltllr.EVFZoomValue ttrrl() {
        switch (this.t_) {
            case 0:
                return tltllr.EVFZoomValue.Fit;
            case 1:
                return tltllr.EVFZoomValue.Zoom5x;
            case 2:
                return tltllr.EVFZoomValue.Zoom5x;
            case 3:
                return tltllr.EVFZoomValue.Zoom5x;
            case 4:
                return tltllr.EVFZoomValue.Zoom10x;
            case 5:
                return tltllr.EVFZoomValue.Zoom10x;
            case 6:
                return tltllr.EVFZoomValue.Zoom10x;
            default:
                return tltllr.EVFZoomValue.Fit;
        }
    }
    
    /// <summary>
    /// Holds the same 31 ascending temperatures as the sibling classes; stored white-balance values
    /// are indexes into this array.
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
    /// Names the four raw codes this class uses; the members themselves pass the numeric literals.
    /// </summary>
    private enum DeviceProperty {        CompressionMode = 53296,        WhiteBalanceTemperature = 53278,        LiveViewState = 53515,        LiveViewMode = 53664,    }

    private enum LiveViewSwitch : byte {        Off,        On,    }
    internal enum AreaMode {        Mode0,        Mode1,        Mode2,        Mode4 = 4,        Mode5 = 5,        Mode6 = 6,        Mode7 = 7,    }
    internal enum FocusMode {        Manual = 1,        Auto = 32768,        AutoContinuous = 32785,        AutoSelect = 32786,        AutoFullTime = 32787,    }
    bool tltlrl.llrlt {
        get {
            return this.tt;
        }
    }
}
