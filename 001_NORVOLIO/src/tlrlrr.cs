/*
 * Holds a set of per-aperture points (rrtrll) and derives views over them. The first constructor
 * deserializes a byte payload through tlllrr; the second parses a '|'-delimited text record
 * through rrttlt, choosing a Parse method by version number. Parsing fills points,
 * availableApertures and the PS/QM flags, which that constructor then copies into a new tlllrr
 * before building ghb and the presenter. Most public properties read through results, so they
 * yield null or fallback values while results or its lists are null. l() normalises four per-point
 * ratios into an axn keyed by aperture.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal class tlrlrr : rrrltt {
  public override rrrrlt ltrtt() { return new tlrrll(ghd); }
  public override bool lttt => true;
  /// <summary>
  /// True only when results exists and holds at least one point.
  /// </summary>
  public override bool ltrr => this.results?.heu != null && this.results.heu.Count > 0;
  protected override IEnumerable<rrtrll> lttr => this.t;
  public override IEnumerable<rrrrtr> lttl => this.t;
  public override rltrrtl ltrt => this.results;
  public List<rrtrll> t => this.results?.heu;
  public tlllrr.avh ll => this.results?.t ?? tlllrr.avh.l;
  /// <summary>
  /// Falls back to 1 when there are no results.
  /// </summary>
  public byte lr { get { return results?.lr ?? 1; } }
  public IReadOnlyList<rrtrll> lt { get { return results?.lt ?? new List<rrtrll>(); } }
  public bool rl => results?.tl == 2;
  public tlllrr.avi rr => this.results?.ll ?? tlllrr.avi.l;
  /// <summary>
  /// Rounds each stored value to one decimal, e.g. a float 5.5999999 becomes 5.6; null when results
  /// or het is null.
  /// </summary>
  public List<double> rt => this.results?.het?.ConvertAll<double>(x => Math.Round((double)x, 1));
  /// <summary>
  /// Collects gop from each point that has gnv; the array from the first call with non-null heu is
  /// cached and returned on later calls, even if heu has changed since.
  /// </summary>
  public double[] tl {
    get {
      if (this.results?.heu == null) return null;
      List<double> values = new List<double>();
      foreach (var point in this.results.heu) if (point?.gnv != null) values.Add(point.gnv.gop);
      if (this.apertureCache == null) this.apertureCache = values.ToArray();
      return this.apertureCache;
    }
  }
  /// <summary>
  /// Prefers the smallest rounded available aperture; without that list it falls back to huc from
  /// trlttl.rt for ghd.ghz.ltt, or null.
  /// </summary>
  public double? tr
    => this.rt is { } apertures ? apertures.Min() : trlttl.rt(ghd.ghz.ltt) is { huc: { } widest, } ? (double)widest : null;
  public override rrrrlr rlll => this.presenter;

  /// <summary>
  /// Two passes: the first gathers each point's four side values divided by goe.lr.lr, the second
  /// divides each ratio by that series' maximum, so the largest becomes 1 (ratios 0.5 and 2.0 give
  /// 0.25 and 1.0). Points without goe are skipped in both passes.
  /// </summary>
  public axn l() {
    List<double> lRatios = new List<double>();
    List<double> rRatios = new List<double>();
    List<double> tRatios = new List<double>();
    List<double> llRatios = new List<double>();
    foreach (var point in this.t) {
      if (point == null || point.goe == null) continue;
      double reference = point.goe.lr.lr;
      lRatios.Add(point.goe.l.lr / reference);
      rRatios.Add(point.goe.r.lr / reference);
      tRatios.Add(point.goe.t.lr / reference);
      llRatios.Add(point.goe.ll.lr / reference);
    }
    var result = new axn();
    foreach (var point in this.t) {
      if (point == null || point.goe == null) continue;
      double reference = point.goe.lr.lr;
      double lMax = lRatios.Max();
      double rMax = rRatios.Max();
      double tMax = tRatios.Max();
      double llMax = llRatios.Max();
      result.l(point.gnv.gop, point.goe.l.lr / reference / lMax, point.goe.r.lr / reference / rMax, point.goe.t.lr / reference / tMax,
            point.goe.ll.lr / reference / llMax);
    }
    return result;
  }

  /// <summary>
  /// True only with at least five points, ghb set, every aperture distinct and ll not avh.t; a
  /// repeated aperture gives false.
  /// </summary>
  public override bool ltrtr(rrrltt.aos l) {
    if (this.t != null && ghb != null && this.t.Count >= 5) {
      var apertures = new HashSet<double>();
      foreach (var point in this.t) apertures.Add(point.gnv.gop);
      if (apertures.Count != this.t.Count) return false;
      if (this.ll != tlllrr.avh.t) return true;
    }
    return false;
  }
  /// <summary>
  /// Source for most public properties; assigned by both constructors.
  /// </summary>
  tlllrr results;
  double[] apertureCache;
  tlrltt presenter;
  rrttlt reader;
  /// <summary>
  /// Filled by the Parse methods and consumed by the second constructor.
  /// </summary>
  List<rrtrll> points;
  List<double> availableApertures;
  bool psEnabled;
  bool qmEnabled;

  /// <summary>
  /// Results come straight from the bytes via results.r(t, this); no version handling or point
  /// post-processing runs on this path.
  /// </summary>
  public tlrlrr(rrrrll l, tllrrr r, byte[] t, Dictionary<int, object> ll) {
    ghd = l;
    ghb = r;
    this.results = new tlllrr();
    this.results.r(t, this);
    ghh = ll;
    this.presenter = new tlrltt(this);
  }
  /// <summary>
  /// An empty reader or an unhandled version returns early, leaving results and presenter null.
  /// </summary>
  public tlrlrr(rrrrll l, int r, rrttlt t, Dictionary<int, object> ll) {
    ghd = l;
    this.reader = t;
    if (this.reader.RemainingLength == 0) return;
    switch (r) {
      case 2:
        this.ParseV2();
        break;
      case 3:
        this.ParseV3();
        break;
      case 4:
        this.ParseV4();
        break;
      case 10:
      case 11:
        this.ParseV10();
        break;
      case 12:
        this.ParseV12();
        break;
      case 13:
        this.ParseV13();
        break;
      case 14:
      case 20:
        this.ParseV14();
        break;
      case 21:
        this.ParseV21();
        break;
      default:
        logger.Warning($"Not handling Aperture Sharpness version {r})");
        return;
    }
    int major;
    int minor;
    // When ghd reports version 1.x with minor below 5, each point's value is re-set from ltrltr.l
    // applied to rllrl(rlrltt.l).
    if (l.GetVersion(out major, out minor)) {
      if (major == 1 && minor < 5 && this.points != null) foreach (var point in this.points) point.r(ltrltr.l(point.rllrl(rlrltt.l)));
    }
    else logger.WriteText2("FAD_C", "Failed to get FoCal version from DBE");
    ghh = ll;
    if (this.points != null) { var lookup = ll; var items = this.points.ToArray(); this.tlt(lookup, items); }
    // Built only after tlt has run on the points, so the results see the processed list.
    this.results = new tlllrr();
    if (this.availableApertures != null) this.results.het = this.availableApertures.ConvertAll<float>(x => (float)x);
    this.results.heu = this.points;
    // Versions that carry no PS or QM field leave the flags false, mapping to avi.r and avh.r.
    this.results.ll = this.psEnabled ? tlllrr.avi.t : tlllrr.avi.r;
    this.results.t = this.qmEnabled ? tlllrr.avh.t : tlllrr.avh.r;
    this.results.l();
    // Must follow the assignment of heu, since t reads results.heu.
    ghb = rrtltt.CreateRecord(ghc, this.t);
    this.presenter = new tlrltt(this);
  }
  /// <summary>
  /// Skips the leading field, reads ISO, then reads points until the reader is empty, numbering
  /// them from 0: one field, gop and goq comma-separated, rltr up to '=', then the value up to '|'.
  /// </summary>
  void ParseV2() {
    this.reader.rr('|');
    this.ghc = new rrtltt();
    this.ghc.Iso = this.reader.lll("ISO", '|');
    this.points = [];
    var index = 0;
    while (true) {
      if (this.reader.RemainingLength == 0) break;
      var point = new rrtrll(index++);
      point.gnv = new rrtrll.apw();
      this.reader.rr('|');
      point.gnv.l(this.reader.rr(','), null);
      point.gnv.gop = this.reader.lrl(',');
      point.gnv.goq = this.reader.lrl(',');
      point.rltr = this.reader.rll('=');
      point.r(this.reader.lrl('|'));
      this.lltl(point, ref this.points);
    }
  }
  /// <summary>
  /// Same as ParseV2 with an FL field after ISO.
  /// </summary>
  void ParseV3() {
    this.reader.rr('|');
    this.ghc = new rrtltt();
    this.ghc.Iso = this.reader.lll("ISO", '|');
    this.ghc.FocalLength = this.reader.ltr("FL", '|');
    this.points = [];
    var index = 0;
    while (true) {
      if (this.reader.RemainingLength == 0) break;
      var point = new rrtrll(index++);
      point.gnv = new rrtrll.apw();
      this.reader.rr('|');
      point.gnv.l(this.reader.rr(','), null);
      point.gnv.gop = this.reader.lrl(',');
      point.gnv.goq = this.reader.lrl(',');
      point.rltr = this.reader.rll('=');
      point.r(this.reader.lrl('|'));
      this.lltl(point, ref this.points);
    }
  }
  /// <summary>
  /// Same as ParseV3 with a Settings field before ISO.
  /// </summary>
  void ParseV4() {
    this.reader.rr('|');
    this.ghc = new rrtltt();
    this.ghc.SettingsText = this.reader.rl("Settings", '|');
    this.ghc.Iso = this.reader.lll("ISO", '|');
    this.ghc.FocalLength = this.reader.ltr("FL", '|');
    this.points = [];
    var index = 0;
    while (true) {
      if (this.reader.RemainingLength == 0) break;
      var point = new rrtrll(index++);
      point.gnv = new rrtrll.apw();
      this.reader.rr('|');
      point.gnv.l(this.reader.rr(','), null);
      point.gnv.gop = this.reader.lrl(',');
      point.gnv.goq = this.reader.lrl(',');
      point.rltr = this.reader.rll('=');
      point.r(this.reader.lrl('|'));
      this.lltl(point, ref this.points);
    }
  }
  /// <summary>
  /// Header fields come from the rrtltt constructor; APC gives the point count, then each point is
  /// an "A" id followed by fields read by rrtrll itself. A count of 0 gives an empty list.
  /// </summary>
  void ParseV10() {
    this.reader.rr('|');
    this.ghc = new rrtltt(this.reader);
    var count = this.reader.rt("APC", '|');
    this.points = [];
    for (int i = 0; i < count; i++) {
      var id = this.reader.tl("A", '|');
      this.lltl(new rrtrll(id, this.reader, (rrrltt)this), ref this.points);
    }
  }
  /// <summary>
  /// Uses the V13 layout when reader.t reports "QM|", otherwise the V10 layout.
  /// </summary>
  void ParseV12() {
    if (this.reader.t("QM|"))
      this.ParseV13();
    else
      this.ParseV10();
  }
  /// <summary>
  /// V10 layout with a QM field whose nonzero value sets qmEnabled.
  /// </summary>
  void ParseV13() {
    this.reader.rr('|');
    this.ghc = new rrtltt(this.reader);
    var qm = this.reader.rt("QM", '|');
    this.qmEnabled = qm != 0;
    var count = this.reader.rt("APC", '|');
    this.points = new List<rrtrll>();
    for (int i = 0; i < count; i++) {
      var id = this.reader.tl("A", '|');
      this.lltl(new rrtrll(id, this.reader, (rrrltt)this), ref this.points);
    }
  }
  /// <summary>
  /// V13 layout with a PS field read before QM.
  /// </summary>
  void ParseV14() {
    this.reader.rr('|');
    this.ghc = new rrtltt(this.reader);
    var ps = this.reader.rt("PS", '|');
    this.psEnabled = ps != 0;
    var qm = this.reader.rt("QM", '|');
    this.qmEnabled = qm != 0;
    var count = this.reader.rt("APC", '|');
    this.points = new List<rrtrll>();
    for (int i = 0; i < count; i++) {
      var id = this.reader.tl("A", '|');
      this.lltl(new rrtrll(id, this.reader, (rrrltt)this), ref this.points);
    }
  }
  void ParseV21() {
    this.reader.rr('|');
    this.ghc = new rrtltt(this.reader);
    // The AVL field is parsed by its own reader: a count, then that many comma-separated
    // apertures, sorted ascending. A count of 0 leaves availableApertures null, so het is never
    // set.
    var apertureReader = new rrttlt(this.reader.rl("AVL", '|'));
    var apertureCount = apertureReader.rr(',');
    if (apertureCount > 0) this.availableApertures = new List<double>();
    for (int i = 0; i < apertureCount; i++) this.availableApertures.Add(apertureReader.lrl(','));
    if (this.availableApertures != null) this.availableApertures.Sort();
    var ps = this.reader.rt("PS", '|');
    this.psEnabled = ps != 0;
    var qm = this.reader.rt("QM", '|');
    this.qmEnabled = qm != 0;
    var count = this.reader.rt("APC", '|');
    this.points = new List<rrtrll>();
    for (int i = 0; i < count; i++) {
      var id = this.reader.tl("A", '|');
      this.lltl(new rrtrll(id, this.reader, (rrrltt)this), ref this.points);
    }
  }
  static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

  /// <summary>
  /// Four values plus a sorted copy; lt is their mean, rl the median of four (mean of the two
  /// middle values) and rr the range. For 1, 2, 2, 7: mean 3, median 2, range 6.
  /// </summary>
  public class axm {
    public double l;
    public double r;
    public double t;
    public double ll;
    List<double> sorted;
    public double lt => (this.l + this.r + this.t + this.ll) / 4;
    public double rl => (this.sorted[1] + this.sorted[2]) / 2;
    public double rr => this.sorted.Max() - this.sorted.Min();

    public axm(double l, double r, double t, double ll) {
      this.l = l;
      this.r = r;
      this.t = t;
      this.ll = ll;
      this.sorted = new List<double>();
      this.sorted.Add(this.l);
      this.sorted.Add(this.r);
      this.sorted.Add(this.t);
      this.sorted.Add(this.ll);
      this.sorted.Sort();
    }
  }

  /// <summary>
  /// Four series keyed by aperture; l keeps the first value for a key and ignores later duplicates.
  /// r returns the raw values, t their base-2 logs (1.0 gives 0, 0.5 gives -1), and an unknown key
  /// throws KeyNotFoundException.
  /// </summary>
  public class axn {
    public void l(double l, double r, double t, double ll, double lr) {
      if (!this.seriesA.ContainsKey(l)) this.seriesA.Add(l, r);
      if (!this.seriesB.ContainsKey(l)) this.seriesB.Add(l, t);
      if (!this.seriesC.ContainsKey(l)) this.seriesC.Add(l, ll);
      if (!this.seriesD.ContainsKey(l)) this.seriesD.Add(l, lr);
    }

    public axm r(double l) { return new axm(this.seriesA[l], this.seriesB[l], this.seriesC[l], this.seriesD[l]); }
    public axm t(double l) { return new axm(Math.Log(this.seriesA[l], 2), Math.Log(this.seriesB[l], 2), Math.Log(this.seriesC[l], 2), Math.Log(this.seriesD[l], 2)); }
    public double[] ll() { return this.seriesA.Keys.ToArray(); }

    Dictionary<double, double> seriesA = new Dictionary<double, double>();
    Dictionary<double, double> seriesB = new Dictionary<double, double>();
    Dictionary<double, double> seriesC = new Dictionary<double, double>();
    Dictionary<double, double> seriesD = new Dictionary<double, double>();
  }
}
