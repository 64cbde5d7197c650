global using ttltlr = NORVOLIO.CameraFeatureFlags;
using System;


#nullable disable
namespace NORVOLIO;

#nullable enable
/// <summary>
/// A Canon body's definition (ttltlr, the camera class's iko, from trllrl.ll): the facts common to every
/// maker (ttllrt) plus the Canon ones its camera class reads. r, ll and lr are reported as they
/// are (rtltt, rrttt, rttlr); t lets mirror lockup be shot from the computer; llt asks for live
/// view AF to be started explicitly; lll reads a non-zero HDR value as PQ on; tl says the shutter
/// button half-press can be controlled and lt that it uses the other custom-function mapping; tr
/// expects no such control; rt forces focus info off; llr says whether spot metering exists
/// (unknown when null); tt means RAW files are CR3 rather than CR2; rr and rl offer peripheral
/// illumination and diffraction correction.
/// </summary>
internal class CameraFeatureFlags : ttllrt, rltrrtl
{
  /// <summary>
  /// rtt writes this as the first byte and tll rejects every other value, so change it whenever a
  /// field is added, removed or reordered.
  /// </summary>
  private const int SerializationVersion = 9;

  private uint number;
  private bool flag1;
  private bool flag2;
  private bool flag3;
  private bool flag4;
  private bool flag5;
  private bool flag6;
  private bool flag7;
  private bool flag8;
  private bool? optionalFlag1;
  private bool flag9;
  private bool flag10;
  private bool flag11;
  private bool? optionalFlag2;
  private bool flag12;

  public uint l
  {
    get => this.number;
    set => this.number = value;
  }

  public bool r
  {
    get => this.flag1;
    set => this.flag1 = value;
  }

  public bool t
  {
    get => this.flag2;
    set => this.flag2 = value;
  }

  public bool ll
  {
    get => this.flag3;
    set => this.flag3 = value;
  }

  public bool lr
  {
    get => this.flag4;
    set => this.flag4 = value;
  }

  public bool lt
  {
    get => this.flag5;
    set => this.flag5 = value;
  }

  public bool rl
  {
    get => this.flag6;
    set => this.flag6 = value;
  }

  public bool rr
  {
    get => this.flag7;
    set => this.flag7 = value;
  }

  public bool rt
  {
    get => this.flag8;
    set => this.flag8 = value;
  }

  public bool? tl
  {
    get => this.optionalFlag1;
    set => this.optionalFlag1 = value;
  }

  public bool tr
  {
    get => this.flag9;
    set => this.flag9 = value;
  }

  public bool tt
  {
    get => this.flag10;
    set => this.flag10 = value;
  }

  public bool lll
  {
    get => this.flag11;
    set => this.flag11 = value;
  }

  public bool? llr
  {
    get => this.optionalFlag2;
    set => this.optionalFlag2 = value;
  }

  public bool llt
  {
    get => this.flag12;
    set => this.flag12 = value;
  }

  /// <summary>
  /// Writes the version byte, then the base class's data, then each flag in a fixed order that tll
  /// must read back identically.
  /// </summary>
  public override byte[] rtt()
  {
    rltrrrt writer = new rltrrrl((byte) SerializationVersion);
    // The base class's serialized bytes go in as one block, which tll reads back whole and hands
    // to base.tll.
    writer.lrrltl(base.rtt());
    writer.lrrltl(this.l);
    writer.lrrltl(this.r);
    writer.lrrltl(this.t);
    writer.lrrltl(this.ll);
    writer.lrrltl(this.lr);
    writer.lrrltl(this.lt);
    writer.lrrltl(this.rl);
    writer.lrrltl(this.rr);
    writer.lrrltl(this.rt);
    // tl and llr are nullable, so they use the nullable write, which tll pairs with lrtrtr.
    writer.lrrltl(this.tl);
    writer.lrrltl(this.tr);
    writer.lrrltl(this.tt);
    writer.lrrltl(this.lll);
    writer.lrrltl(this.llr);
    writer.lrrltl(this.llt);
    return writer.lrrlrt(true);
  }

  public override void tll(byte[] data)
  {
    rltrrrr reader = new rltrrrl(data, out byte version);
    // Data of an older or newer version is refused outright, not migrated.
    if (version != SerializationVersion)
      throw new Exception("Invalid version");
    base.tll(reader.lrtltl());
    this.l = reader.lrtltr();
    this.r = reader.lrrtrt();
    this.t = reader.lrrtrt();
    this.ll = reader.lrrtrt();
    this.lr = reader.lrrtrt();
    this.lt = reader.lrrtrt();
    this.rl = reader.lrrtrt();
    this.rr = reader.lrrtrt();
    this.rt = reader.lrrtrt();
    this.tl = reader.lrtrtr();
    this.tr = reader.lrrtrt();
    this.tt = reader.lrrtrt();
    this.lll = reader.lrrtrt();
    this.llr = reader.lrtrtr();
    this.llt = reader.lrrtrt();
    reader.Dispose();
  }
}
