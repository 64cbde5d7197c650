/// <summary>
/// Specialises llrrllt for a model that, besides presets, error text and a white-balance table,
/// publishes fixed sensor data. SensorWidthMm is derived into SensorHeightMm at a 3:2 ratio,
/// SensorDimensions is built from both, and SensorSpecification is built from 0.02107 and a
/// 6000x4000 size that matches the full-size preset string. ttltl parses from byte 8. rltrr and
/// rlttl use the full size, while rltrt switches to 2992x2000 with lrr 0 and tl 0. rrlll sets hg_
/// and hf_ after the base start.
/// </summary>
internal class llrltll : llrrllt, tltlrl {
    protected override bool lrrrr {
        get {
            return false;
        }
    }

	/// <summary>
	/// Passes 384 and true to the base, as llrlrtl and llrlrtt do, with the same model string that
	/// r returns.
	/// </summary>
	public llrltll(lllrtrt device) : base(device, 384, true, "D7100") {
        
	}
	
    protected override tltllr.EvfData ttltl(byte[] data) {
        tltllr.EvfData result = new tltllr.EvfData();
        result.Zoom = new System.Nullable<tltllr.EVFZoomValue>(this.ttrrl());
        // Parsing starts 8 bytes into data, as in llrlrtl.
        int offset = 8;
        this.rrll(data, ref offset, ref result);
        result.Focus = this.rrttl();
        return result;
    }

    public tltllr.ImageWithInfo rlrrt(tltllr.tll request, tltllr.FocusOperations operation) {
        // trr is forced to 1 only when it differs; previousMode left at 1 means nothing needs
        // restoring after ttr.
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
        this.llt = "6000x4000";
        this.tl = 1;
    }

    /// <summary>
    /// Switches to the smaller 2992x2000 string with lrr 0 and tl 0, while rltrr and rlttl keep
    /// 6000x4000.
    /// </summary>
    public void rltrt() {
        this.lrr = 0;
        this.llt = "2992x2000";
        this.tl = 0;
    }

    public void rlttl(bool option) {
        this.lrr = 4;
        this.llt = "6000x4000";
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
    /// Holds the same five codes as llrlrtl and llrlrtt.
    /// </summary>
    protected override void ttltt() {
        ifi = new System.Collections.Generic.Dictionary<ushort, tltllr.PropertyIndex>();
        ifi.Add(1, tltllr.PropertyIndex.Index0);
        ifi.Add(2, tltllr.PropertyIndex.Index3);
        ifi.Add(32784, tltllr.PropertyIndex.Index4);
        ifi.Add(32785, tltllr.PropertyIndex.Index8);
        ifi.Add(32790, tltllr.PropertyIndex.Index5);
    }

    protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrl() {
        return new System.Collections.Generic.Dictionary<ushort, tltllr.rll> {
                        {1, (tltllr.rll)3}, {32784, (tltllr.rll)0}, {32785, (tltllr.rll)1}, {32786, (tltllr.rll)2}};
    }

    protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrr() {
        return new System.Collections.Generic.Dictionary<ushort, tltllr.rll> {
                        {1, (tltllr.rll)3}, {32784, (tltllr.rll)0}, {32787, (tltllr.rll)1}};
    }
    
    /// <summary>
    /// Widens the static float SensorWidthMm to double on each read, so any change to that public
    /// field shows up here.
    /// </summary>
    public double SensorWidth {
        get {
            return SensorWidthMm;
        }
    }

    public double GetScaleFactor() {
        return 5.0;
    }
    
    public string r {
        get {
            return "D7100";
        }
    }
    
    public bool rrrrl() {
        return false;
    }

    public bool rrrrr() {
        return true;
    }
    
    /// <summary>
    /// Computed on every read from SensorWidthMm at a 3:2 ratio: 23.5 * 2 / 3 gives about 15.67.
    /// </summary>
    public static float SensorHeightMm {
        get {
            return SensorWidthMm * 2f / 3f;
        }
    }
    
    /// <summary>
    /// Returns the static SensorSpecification field, which is shared by all instances.
    /// </summary>
    public tltllr.SensorInfo GetSensorSpecification() {
        return SensorSpecification;
    }
    
    /// <summary>
    /// Returns null when lt is null and otherwise its first seven characters; a shorter lt makes
    /// Substring(0, 7) throw ArgumentOutOfRangeException.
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
        // Sets llrll to 32786, then stores the index of the nearest temperature. Because the test
        // is strict, a tie goes to the lower index: 3030 and 3130 are both 50 from 3080, so index
        // 7 is stored.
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
            // Indexes of 31 and above have no table entry and raise System.Exception.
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
    /// On start the base runs first, and hg_ = 2 and hf_ = 0 are applied afterwards; stopping only
    /// calls the base.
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
    /// Adds one line for each set bit in 0–30, in ascending order; the named bits are 2, 4, 5, 8,
    /// 9, 11, 12, 14, 15, 17, 21 and 22. Example: 0x200004 (bits 2 and 21) yields the Sequence
    /// Error line, then the Bulb warning line.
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
    /// Three thresholds: 0 gives 3, up to 1500 gives 2 (negatives included), up to 2500 gives 1,
    /// and anything above gives 0. 1500 itself returns 2, and 1501 returns 1.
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
    /// Zoom5x gives 4 and Zoom10x gives 6, inside ranges that ttrrl maps back to the same zooms;
    /// other zooms give 0.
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
    /// t_ values 0 and 1 both come out as Fit, with 1 reaching it through the default. 2–4 give
    /// Zoom5x, 5–7 give Zoom10x, and anything else gives Fit.
    /// </summary>
    protected override tltllr.EVFZoomValue ttrrl() {
        switch (base.t_) {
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
    /// Public and not readonly, so assigning it later changes SensorWidth and SensorHeightMm but
    /// not SensorDimensions, which is built only once.
    /// </summary>
    public static float SensorWidthMm = 23.5f;
    
    /// <summary>
    /// Static initializers run in text order, so SensorWidthMm is already 23.5 when this reads
    /// SensorHeightMm; moving this field above SensorWidthMm would compute the dimensions from 0.
    /// </summary>
    public static rlrrtt SensorDimensions = new rlrrtt(SensorWidthMm, SensorHeightMm);
    
    /// <summary>
    /// The 6000x4000 size matches the full-size string used by rltrr and rlttl.
    /// </summary>
    public static tltllr.SensorInfo SensorSpecification = new tltllr.SensorInfo(0.02107, new rlrrtr(6000, 4000));
    
    /// <summary>
    /// Holds 31 ascending temperatures; the stored white-balance value is an index into this array,
    /// so its order and length must stay fixed.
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

    private enum DeviceProperty {        WhiteBalanceTemperature = 53278,    }
    internal enum AreaMode {        Mode0 = 0,        Mode1 = 1,        Mode2 = 2,        Mode4 = 4,        Mode5 = 5,        Mode6 = 6,        Mode7 = 7,    }
    internal enum FocusMode {        Manual = 1,        Auto = 32768,        AutoContinuous = 32785,        AutoSelect = 32786,        AutoFullTime = 32787,    }
    bool tltlrl.llrlt {
        get {
            return this.tt;
        }
    }
}
