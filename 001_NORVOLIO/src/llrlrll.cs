/*
 * Supplies a third model's settings to the llrrllt base. Unlike the table-based classes, it writes
 * white balance as clamped kelvin rather than a table index. It also holds static data set once in
 * the static constructor: rl at 36, its two-thirds (24), and a SensorInfo for 4928x3280. Enabling
 * live view lets the base start run first, then writes hg_, hf_ and property 53669. The tltt
 * override trims the string in lt to its first seven characters.
 */
using System.Collections.Generic;
using System.Text;

internal class llrlrll :
  llrrllt,
  tltlrl
{
  /// <summary>
  /// Zoom comes from t_ via ttrrl, then rrll parses from byte 0, then Focus comes from rrttl.
  /// </summary>
  protected override tltllr.EvfData ttltl(byte[] l)
  {
    var frame = new tltllr.EvfData()
    {
      Zoom = (tltllr.EVFZoomValue ?) this.ttrrl()
    };
    var offset = 0;
    this.rrll(l, ref offset, ref frame);
    frame.Focus = this.rrttl();
    return frame;
  }

  public llrlrll(lllrtrt l)
    : base(l, 384, true, "D4")
  {
  }

  private enum DeviceProperty : int
  {
    CaptureOption = 53296,
    WhiteBalanceTemperature = 53278,
    LiveViewOptionD1A5 = 53669,
    LiveViewOptionD1AC = 53676,
  }

  internal enum bel : int
  {
    l,
    r,
    t,
    ll = 4,
    lr,
    lt,
    rl,
  }

  internal enum bem : int
  {
    l = 1,
    r = 32768,
    t = 32785,
    ll = 32786,
    lr = 32787,
  }

  protected override bool lrrrr
  {
    get
    {
      return false;
    }
  }

  /// <summary>
  /// trr is switched to 1 for the ttr call. A different prior value is saved and written back
  /// afterwards; a prior value of 1 is left alone.
  /// </summary>
  public tltllr.ImageWithInfo rlrrt(
    tltllr.tll l,
    tltllr.FocusOperations r)
  {
    ushort savedMode = 1;
    if (((rllllrl) this).trr != (ushort) 1)
    {
      savedMode = ((rllllrl) this).trr;
      ((rllllrl) this).trr = (ushort) 1;
    }
    var result = this.ttr(l, r);
    if (savedMode != (ushort) 1)
      ((rllllrl) this).trr = savedMode;
    return result;
  }

  private byte CaptureOption
  {
    get
    {
      return this.rtr<byte>(53296U);
    }
    set
    {
      base.rt(53296U, rllllrl.FromByte((byte)value));
    }
  }

  public void rltrr(bool l)
  {
    this.lrr = 2;
    this.llt = "4928x3280";
    CaptureOption = (byte) 0;
    this.tl = 1;
  }

  public void rltrt()
  {
    this.lrr = 2;
    this.llt = "4928x3280";
    CaptureOption = (byte) 0;
    this.tl = 1;
  }

  public void rlttl(bool l)
  {
    this.lrr = 4;
    this.llt = "4928x3280";
    CaptureOption = (byte) 0;
  }

  public bool rlttr()
  {
    return lrr == (byte) 4;
  }

  protected override void ttltr()
  {
    ifh = new Dictionary<ushort, tltllr.MeteringModes>();
    ifh.Add((ushort) 2, tltllr.MeteringModes.CenterWeightedAverage);
    ifh.Add((ushort) 3, tltllr.MeteringModes.Evaluative);
    ifh.Add((ushort) 4, tltllr.MeteringModes.Spot);
  }

  protected override void ttltt()
  {
    ifi = new Dictionary<ushort, tltllr.PropertyIndex>();
    ifi.Add((ushort) 1, tltllr.PropertyIndex.Index0);
    ifi.Add((ushort) 2, tltllr.PropertyIndex.Index3);
    ifi.Add((ushort) 32784, tltllr.PropertyIndex.Index4);
    ifi.Add((ushort) 32785, tltllr.PropertyIndex.Index8);
    ifi.Add((ushort) 32790, tltllr.PropertyIndex.Index5);
  }

  protected override Dictionary<ushort, tltllr.rll> ttlrl()
  {
    return new Dictionary<ushort, tltllr.rll>()
    {
       { (ushort) 1, (tltllr.rll) (byte) 3 },
       { (ushort) 32784, (tltllr.rll) (byte) 0 },
       { (ushort) 32785, (tltllr.rll) (byte) 1 }
    };
  }

  /// <summary>
  /// Same as ttlrl, except the third key is 32787 instead of 32785.
  /// </summary>
  protected override Dictionary<ushort, tltllr.rll> ttlrr()
  {
    return new Dictionary<ushort, tltllr.rll>()
    {
       { (ushort) 1, (tltllr.rll) (byte) 3 },
       { (ushort) 32784, (tltllr.rll) (byte) 0 },
       { (ushort) 32787, (tltllr.rll) (byte) 1 }
    };
  }

  public double l
  {
    get
    {
      return rl;
    }
  }

  public double GetFactor()
  {
    return 6.0;
  }

  private byte LiveViewOptionD1A5
  {
    get
    {
      return this.rtr<byte>(53669U);
    }
    set
    {
      base.rt(53669U, rllllrl.FromByte((byte)value));
    }
  }

  /// <summary>
  /// The base start runs first here, then hg_ 2, hf_ 0 and property 53669 at 0 are written.
  /// Disabling only calls the base.
  /// </summary>
  public override void rrlll(bool l)
  {
    if (l)
    {
      base.rrlll(l);
      hg_ = (byte) 2;
      hf_ = (byte) 0;
      this.LiveViewOptionD1A5 = (byte) 0;
    }
    else
      base.rrlll(l);
  }

  /// <summary>
  /// Bits 0 to 30 are tested. Bits 6, 7, 10 and 13 have no message here and read as Unknown error.
  /// Example: 0x20010 (bits 4 and 17) gives the fully pressed line, then the temperature line.
  /// </summary>
  protected override string ttrll(uint l)
  {
    var message = new StringBuilder();
    for (var index = 0; index < 31; ++index)
    {
      if (((int) l >> index & 1) == 1)
      {
        switch (index)
        {
          case 2:
            message.AppendLine("- Sequence Error");
            continue;
          case 4:
            message.AppendLine("- Fully pressed button error");
            continue;
          case 5:
            message.AppendLine("- The aperture value is being set by the lens aperture ring");
            continue;
          case 8:
            message.AppendLine("- Battery Exhausted");
            continue;
          case 9:
            message.AppendLine("- TTL Error");
            continue;
          case 11:
            message.AppendLine("- The CPU lens is not mounted and the exposure mode is not M or A.");
            continue;
          case 12:
            message.AppendLine("- There is an image whose recording destination is SDRAM.");
            continue;
          case 14:
            message.AppendLine("- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card.");
            continue;
          case 15:
            message.AppendLine("- Capture Timeout (Code=15)");
            continue;
          case 17:
            message.AppendLine("- The live view cannot be started when the temperature rises.");
            continue;
          case 21:
            message.AppendLine("- Bulb warning - The shutter speed is set for time shooting.");
            continue;
          case 22:
            message.AppendLine("- The release mode is set to Mirror-up and the mirror-up operation is being performed.");
            continue;
          default:
            message.AppendLine("- Unknown error (Code=" + index.ToString() + ")");
            continue;
        }
      }
    }
    return message.ToString();
  }

  public string t
  {
    get
    {
      return "D4";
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
  /// Two thirds of rl: 36 * 2 / 3 = 24 once the static constructor has run.
  /// </summary>
  public static float ll
  {
    get
    {
      return rl * 2f / 3f;
    }
  }

  public tltllr.SensorInfo r()
  {
    return rt;
  }

  /// <summary>
  /// A null lt gives null; otherwise the first seven characters are returned, e.g. 1234567890 gives
  /// 1234567. A string shorter than seven characters makes Substring throw
  /// ArgumentOutOfRangeException.
  /// </summary>
  public override string tltt
  {
    get
    {
      if (((rllllrl) this).lt == null)
        return (string) null;
      var serial = ((rllllrl) this).lt;
      var stringBuilder = new StringBuilder();
      stringBuilder.Append(serial.Substring(0, 7));
      return stringBuilder.ToString();
    }
  }

  /// <summary>
  /// The setter writes 32786 to llrll, truncates to a multiple of 10 and clamps to 2500..10000
  /// before sending the kelvin value to 53278. Examples: 5437 becomes 5430, 1200 becomes 2500, and
  /// 12000 becomes 10000. The getter returns the stored number as read.
  /// </summary>
  public ushort llltt
  {
    set
    {
      ((rllllrl) this).llrll = 32786;
      var kelvin = (ushort) ((int) value / 10 * 10);
      if ((int) kelvin < 2500)
        kelvin = (ushort) 2500;
      else if ((int) kelvin > 10000)
        kelvin = (ushort) 10000;
      base.rt(53278U, rllllrl.llr(kelvin));
    }
    get
    {
      return this.rtr<ushort>(53278U);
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
  /// 5x gives 3 and 10x gives 4; ttrrl reads 3 back as 5x and 4 as 10x.
  /// </summary>
  protected override byte ttrlt(tltllr.EVFZoomValue l)
  {
    switch (l)
    {
      case tltllr.EVFZoomValue.Zoom5x:
        return 3;
      case tltllr.EVFZoomValue.Zoom10x:
        return 4;
      default:
        return 0;
    }
  }

  /// <summary>
  /// Steps by threshold: 0 gives 3, 1 to 1500 gives 2, 1501 to 2500 gives 1, and above 2500 gives
  /// 0. Examples: 2000 gives 1, and a negative input gives 2.
  /// </summary>
  protected override byte ttrlr(int l)
  {
    if (l == 0)
      return 3;
    if (l <= 1500)
      return 2;
    return l <= 2500 ? (byte) 1 : (byte) 0;
  }

  /// <summary>
  /// Only 0, 2, 3, 4 and 5 have cases; 1 and values above 5 give Fit.
  /// </summary>
  protected override tltllr.EVFZoomValue ttrrl()
  {
    switch ((int) base.t_)
    {
      case 0:
        return tltllr.EVFZoomValue.Fit;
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
  /// Static state shared by all instances, set in the static constructor.
  /// </summary>
  public static float rl;
  public static rlrrtt rr;
  public static tltllr.SensorInfo rt;
    bool tltlrl.llrlt
    {
        get
        {
            return tt;
        }
    }
    /// <summary>
    /// rl must be set before rr is built, because ll reads rl; with rl at 36, the second argument
    /// is 24.
    /// </summary>
    static llrlrll()
  {
    rl = 36f;
    rr = new rlrrtt((float) rl, (float) ll);
    rt = new tltllr.SensorInfo(0.032, new rlrrtr(4928, 3280));
  }
}
