/// <summary>The AF spread mode (tllllr.r) of the AF Consistency run.</summary>
internal partial class ltlrt : ltrrl {
  /// <summary>
  /// AF spread mode: lll rounds of shots, one per defocus type, at the aperture the curve width
  /// (ll.ltr, from the kit's latest Fully Auto, hj.LoadCurveWidth) was measured at (ll.ltt), else
  /// at the run's own aperture; the spread is then read against that width.
  /// </summary>
  private tllrrr.avl tl() {
    this.trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rlllt);
    using var status = new ltttlrl();
    var prepareResult = this.tttl(this.ll.ltt ?? this.ll.llt);
    if (prepareResult != tllrrr.avl.l) {
      return prepareResult;
    }

    var defocusTypes = System.Linq.Enumerable.ToList(ltrrl.ttrr(this.ll.lrr, this.ll.dtv));
    var progress = new ShotProgress { Test = this, Total = defocusTypes.Count * this.ll.lll };
    this.llltl(status);
    for (var round = 0; round < this.ll.lll && !this.tllt(); round++) {
      foreach (var defocusType in defocusTypes) {
        this.lllrr();
        this.trr(string.Format(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.lttlr, round + 1));
        progress.DefocusType = defocusType;
        var shotResult = this.TakeShotWithProgress(null, ref progress);
        if (shotResult != tllrrr.avl.l) {
          return shotResult;
        }
      }
    }

    logger.Info($"AF spread mode: {progress.Completed} shot(s), curve width {this.ll.ltr:0.0} at f/{this.ll.ltt:0.0}");
    this.trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rltrl);
    this.lttr();
    this.trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rltlr);
    return this.tllt() ? tllrrr.avl.rt : tllrrr.avl.l;
  }
}
