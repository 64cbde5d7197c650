/// <summary>
/// Specialises llrrllt for a model whose presets switch the image size. rltrr picks the full
/// 4928x3264 string with lrr 2 and tl 1, while rltrt picks the half-size 2464x1632 string with lrr
/// 0 and tl 0. rlttl sets lrr 4 with the full size, which rlttr detects, and none of the three
/// writes a compression setting. ttltl parses from byte 0, ttrll spells out error bits 2 and 4 to
/// 15, and white balance is stored as an index into a 31-entry temperature table. rrlll resets gw_,
/// hf_ and hg_ before the base start runs.
/// </summary>
internal class llrlrtt : llrrllt, tltlrl {
    protected override bool lrrrr {
        get {
            return false;
        }
    }

    /// <summary>
    /// Passes the fixed 384 and true to the base along with the model string.
    /// </summary>
    public llrlrtt(lllrtrt device) : base(device, 384, true, "D7000") {
        
	}
	
    protected override tltllr.EvfData ttltl(byte[] data) {
        tltllr.EvfData result = new tltllr.EvfData();
        result.Zoom = new System.Nullable<tltllr.EVFZoomValue>(this.ttrrl());
        // Parsing starts at byte 0 of data, whereas llrlrtl and llrltll start at byte 8.
        int offset = 0;
        this.rrll(data, ref offset, ref result);
        result.Focus = this.rrttl();
        return result;
    }

    public tltllr.ImageWithInfo rlrrt(tltllr.tll request, tltllr.FocusOperations operation) {
        // When trr is not 1, it is forced to 1 for ttr and restored once ttr returns; when it is
        // already 1, nothing is written before or after.
        ushort previousMode = 1;
        if (((rllllrl)this).trr != 1) {
            previousMode = ((rllllrl)this).trr;
            ((rllllrl)this).trr = 1;
        }
        tltllr.ImageWithInfo result = this.ttr(request, operation);
        if (previousMode != 1) {
            ((rllllrl)this).trr = previousMode;
        }
        return result;
    }
    
    public void rltrr(bool option) {
        this.lrr = 2;
        this.llt = "4928x3264";
        this.tl = 1;
    }

    /// <summary>
    /// Unlike rltrr, this uses lrr 0, tl 0 and the 2464x1632 string, which is exactly half of each
    /// full dimension.
    /// </summary>
    public void rltrt() {
        this.lrr = 0;
        this.llt = "2464x1632";
        this.tl = 0;
    }

    /// <summary>
    /// Keeps the current tl and sets lrr to 4, which makes rlttr return true.
    /// </summary>
    public void rlttl(bool option) {
        this.lrr = 4;
        this.llt = "4928x3264";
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
    /// Holds the same entries as llrlrtl: raw codes 1, 2, 32784, 32785 and 32790.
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
    /// Builds a new dictionary on each call; ttlrr below differs in its third key, using 32787 in
    /// place of 32785 and 32786.
    /// </summary>
    protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrl() {
        return new System.Collections.Generic.Dictionary<ushort, tltllr.rll> {
                        {1, (tltllr.rll)3}, {32784, (tltllr.rll)0}, {32785, (tltllr.rll)1}, {32786, (tltllr.rll)2}};
    }

    protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrr() {
        return new System.Collections.Generic.Dictionary<ushort, tltllr.rll> {
                        {1, (tltllr.rll)3}, {32784, (tltllr.rll)0}, {32787, (tltllr.rll)1}};
    }

    private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    /// <summary>
    /// Only the white-balance code is named here, and this class has no CompressionMode accessor.
    /// </summary>
    private enum DeviceProperty {        WhiteBalanceTemperature = 53278,    }

    /// <summary>
    /// On start, gw_, hf_ and hg_ are set before base.rrlll runs, so the base start can read these
    /// values. llrlrtl and llrltll assign theirs after the base instead. Stop goes straight to the
    /// base.
    /// </summary>
    public override void rrlll(bool start) {
        if (!start) {
            base.rrlll(start);
            return;
        }
        gw_ = 0;
        hf_ = 0;
        hg_ = 2;
        base.rrlll(start);
    }

    /// <summary>
    /// Decodes bits 0 to 30 of errorFlags into one line each, lowest bit first; the named bits here
    /// are 2 and 4 to 15. Example: 0xC000 has bits 14 and 15 set and yields the card-destination
    /// line, then the Capture Timeout line. Bit 17 would give "Unknown error (Code=17)".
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
                    case 11:
                        stringBuilder.AppendLine("- The CPU lens is not mounted and the exposure mode is not M or A.");
                        break;
                    case 12:
                        stringBuilder.AppendLine("- There is an image whose recording destination is SDRAM.");
                        break;
                    case 13:
                        stringBuilder.AppendLine("- The release mode is [Mirror-up].");
                        break;
                    case 14:
                        stringBuilder.AppendLine("- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card.");
                        break;
                    case 15:
                        stringBuilder.AppendLine("- Capture Timeout (Code=15)");
                        break;
                    default:
                        stringBuilder.AppendLine("- Unknown error (Code=" + bit.ToString() + ")");
                        break;
                }
            }
        }
        return stringBuilder.ToString();
    }
    
    public bool rrrrl() {
        return false;
    }

    public bool rrrrr() {
        return true;
    }

    public ushort llltt {
        // Writes 32786 to llrll, then the index of the closest temperature. For example, 4100 is
        // 100 from 4000 and 70 from 4170, so index 16 is stored. On a tie the lower index wins.
        set {
            ((rllllrl)this).llrll = 32786;
            ushort smallestDifference = 65535;
            ushort bestIndex = 0;
            for (ushort index = 0; index < (ushort)WhiteBalanceTemperatures.Length; index += 1) {
                // The difference is computed in int before the cast, so inputs below 2500 give a
                // positive gap rather than wrapping.
                ushort difference = (ushort)System.Math.Abs((int)WhiteBalanceTemperatures[(int)index] - (int)value);
                if (difference < smallestDifference) {
                    smallestDifference = difference;
                    bestIndex = index;
                }
            }
            this.rt(53278U, rllllrl.llr(bestIndex));
        }
        get {
            // A stored index of 31 or more has no table entry and raises System.Exception.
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
    /// 0 maps to 0, and every other value, including negatives, maps to 1.
    /// </summary>
    protected override byte ttrlr(int value) {
        if (value == 0) {
            return 0;
        }
        return 1;
    }
    
    /// <summary>
    /// Zoom5x gives 3 and Zoom10x gives 5, both in ranges that ttrrl maps back to the same zoom;
    /// any other zoom gives 0, which reads back as Fit.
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
    /// Maps t_ 0 to Fit, 1–3 to Zoom5x and only 4–5 to Zoom10x. Values of 6 and above fall to Fit,
    /// unlike llrlrtr, where 6 is Zoom10x.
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
            default:
                return tltllr.EVFZoomValue.Fit;
        }
    }
    
    /// <summary>
    /// Holds 31 ascending temperatures indexed by the value sent through rt; changing their order
    /// or count changes what each stored index means.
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

    internal enum AreaMode {        Mode0,        Mode1,        Mode2,        Mode4 = 4,        Mode5 = 5,        Mode6 = 6,        Mode7 = 7,    }
    internal enum FocusMode {        Manual = 1,        Auto = 32768,        AutoContinuous = 32785,        AutoSelect = 32786,        AutoFullTime = 32787,    }
    bool tltlrl.llrlt {
        get {
            return this.tt;
        }
    }
}
