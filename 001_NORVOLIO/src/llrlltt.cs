/*
 * Supplies another model's settings to the llrrllt base: device property codes, metering and index
 * tables, zoom byte conversions, status text and still-capture setup. All three setup calls use
 * 6048x4032 as the size string. Properties go through rtr<T> and rt by numeric code. Enabling live
 * view writes 53664 and the 53515 switch ahead of the base start, and disabling clears the switch
 * only after the base stop. White balance round-trips by index through a 31-entry kelvin table.
 */
using System;
using System.Collections.Generic;
using System.Text;

internal class llrlltt :
  llrrllt,
  tltlrl
{
  /// <summary>
  /// The frame is built in order: zoom from t_ first, then rrll parses l from offset 0, then Focus
  /// from rrttl.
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

  /// <summary>
  /// Hands 64, true and the label that r also returns to the base.
  /// </summary>
  public llrlltt(lllrtrt l)
    : base(l, 64, true, "D3X")
  {
  }

  /// <summary>
  /// Names for the numeric codes written inline below, e.g. 53296 in CaptureOption and 53664 in
  /// lrrrt.
  /// </summary>
  private enum DeviceProperty : int
  {
    CaptureOption = 53296,
    WhiteBalanceTemperature = 53278,
    LiveViewSwitch = 53515,
    LiveViewSetting = 53664,
  }

  private enum SwitchState : byte
  {
    Off,
    On,
  }

  internal enum beh : int
  {
    l,
    r,
    t,
    ll = 4,
    lr,
    lt,
    rl,
  }

  internal enum bei : int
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
  /// Temporarily sets trr to 1 around ttr. Only a value other than 1 is saved and restored, so a
  /// trr of 2 is back to 2 when ttr returns.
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
      this.rt(53296U, rllllrl.FromByte((byte)value));
    }
  }

  /// <summary>
  /// Mode 2 setup: lrr 2, the full size string, CaptureOption 0 and tl 1, identical to rltrt.
  /// </summary>
  public void rltrr(bool l)
  {
    this.lrr = 2;
    this.llt = "6048x4032";
    CaptureOption = (byte) 0;
    this.tl = 1;
  }

  public void rltrt()
  {
    this.lrr = 2;
    this.llt = "6048x4032";
    CaptureOption = (byte) 0;
    this.tl = 1;
  }

  /// <summary>
  /// Unlike the two methods above, this leaves tl alone and sets lrr to 4, the value rlttr checks.
  /// </summary>
  public void rlttl(bool l)
  {
    this.lrr = 4;
    this.llt = "6048x4032";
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

  /// <summary>
  /// Returns a fresh dictionary on each call; ttlrr returns the same entries.
  /// </summary>
  protected override Dictionary<ushort, tltllr.rll> ttlrl()
  {
    return new Dictionary<ushort, tltllr.rll>()
    {
       { (ushort) 1, (tltllr.rll) (byte) 3 },
       { (ushort) 32784, (tltllr.rll) (byte) 0 },
       { (ushort) 32785, (tltllr.rll) (byte) 1 }
    };
  }

  protected override Dictionary<ushort, tltllr.rll> ttlrr()
  {
    return ttlrl();
  }

  /// <summary>
  /// PrepareLiveView writes 1 to 53664 first. The 53515 switch is set on before the base start and
  /// set off after the base stop, so the base work runs while the switch is on.
  /// </summary>
  public override void rrlll(bool l)
  {
    if (l)
    {
      PrepareLiveView();
      rt(53515U, rllllrl.FromByte((byte) 1));
      base.rrlll(l);
    }
    else
    {
      base.rrlll(l);
      rt(53515U, rllllrl.FromByte((byte) 0));
    }
  }

  public string r
  {
    get
    {
      return "D3X";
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
  /// After writing 32786 to llrll, rounds to the nearest table step and sends that step's index to
  /// 53278. Example: 6000 is 120 from 5880 and 250 from 6250, so index 23 goes out. Inputs below
  /// 2500 map to index 0, and inputs above 10000 map to index 30.
  /// </summary>
  public ushort llltt
  {
    set
    {
      ((rllllrl) this).llrll = 32786;
      ushort bestDistance = ushort.MaxValue;
      ushort bestIndex = 0;
      for (ushort i = 0; i < (ushort) WhiteBalanceSteps.Length; ++i)
      {
        ushort distance = (ushort) Math.Abs((int) WhiteBalanceSteps[i] - (int) value);
        if ((int) distance < (int) bestDistance)
        {
          bestDistance = distance;
          bestIndex = i;
        }
      }
      rt(53278U, rllllrl.llr(bestIndex));
    }
    // An index past the 31 entries throws instead of returning a value.
    get
    {
      var index = this.rtr<ushort>(53278U);
      if ((int) index < WhiteBalanceSteps.Length)
        return WhiteBalanceSteps[(int) index];
      throw new Exception("Invalid White Balance value from the camera");
    }
  }

  public bool rrrlt()
  {
    return true;
  }

  public bool rtllt()
  {
    return true;
  }

  public override byte lrrrt
  {
    get
    {
      return this.rtr<byte>(53664U);
    }
    set
    {
      this.rt(53664U, rllllrl.FromByte((byte)value));
    }
  }

  private void PrepareLiveView()
  {
    lrrrt = (byte) 1;
  }

  /// <summary>
  /// Tests bits 0 to 30. Only bits 2, 4 to 10 and 12 have messages here, so a set bit 15 reads
  /// Unknown error (Code=15). No set bits gives an empty string.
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
          case 6:
            message.AppendLine("- Bulb Error");
            continue;
          case 7:
            message.AppendLine("- Cleaning mirror-up operation");
            continue;
          case 8:
            message.AppendLine("- Battery Exhausted");
            continue;
          case 9:
            message.AppendLine("- TTL Error");
            continue;
          case 10:
            message.AppendLine("- While the aperture value operation by the lens aperture ring is valid");
            continue;
          case 12:
            message.AppendLine("- There is an image whose recording destination is SDRAM.");
            continue;
          default:
            message.AppendLine("- Unknown error (Code=" + index.ToString() + ")");
            continue;
        }
      }
    }
    return message.ToString();
  }

  /// <summary>
  /// Zero gives 0; every other value gives 1.
  /// </summary>
  protected override byte ttrlr(int l)
  {
    return l == 0 ? (byte) 0 : (byte)1;
  }

  /// <summary>
  /// Byte 3 for 5x and 5 for 10x, both inside ranges that ttrrl maps back to the same zoom;
  /// anything else gives 0.
  /// </summary>
  protected override byte ttrlt(tltllr.EVFZoomValue l)
  {
    switch (l)
    {
      case tltllr.EVFZoomValue.Zoom5x:
        return 3;
      case tltllr.EVFZoomValue.Zoom10x:
        return 5;
      default:
        return 0;
    }
  }

  /// <summary>
  /// Ranges: 0 is Fit, 1 to 3 are 5x, 4 to 6 are 10x, and other values are Fit.
  /// </summary>
  protected override tltllr.EVFZoomValue ttrrl()
  {
    switch ((int) t_)
    {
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
  /// Ascending kelvin steps. The device property carries a position in this array, so the order
  /// must stay fixed.
  /// </summary>
  private static ushort[] WhiteBalanceSteps = new ushort[31]
  {
     (ushort) 2500,
     (ushort) 2560,
     (ushort) 2630,
     (ushort) 2700,
     (ushort) 2780,
     (ushort) 2860,
     (ushort) 2940,
     (ushort) 3030,
     (ushort) 3130,
     (ushort) 3230,
     (ushort) 3330,
     (ushort) 3450,
     (ushort) 3570,
     (ushort) 3700,
     (ushort) 3850,
     (ushort) 4000,
     (ushort) 4170,
     (ushort) 4350,
     (ushort) 4550,
     (ushort) 4760,
     (ushort) 5000,
     (ushort) 5260,
     (ushort) 5560,
     (ushort) 5880,
     (ushort) 6250,
     (ushort) 6670,
     (ushort) 7140,
     (ushort) 7690,
     (ushort) 8330,
     (ushort) 9090,
     (ushort) 10000
  };
    bool tltlrl.llrlt
    {
        get
        {
            return tt;
        }
    }
}
