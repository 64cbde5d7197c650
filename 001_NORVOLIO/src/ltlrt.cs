/*
 * Runs an autofocus consistency test, either by replaying stored shots or by capturing live shots,
 * and gathers each shot's result into the OtherPoints list of the test info reached through r.
 * llrlt resets the per-run state and picks the path. RunLive loops rounds over every defocus type
 * and calls TakeShot, whose callback OnShotResult appends results as they arrive.
 * expectedShotCount counts shots that were confirmed or injected from stored results, so
 * WaitForResults can poll until that many results have landed before it analyses their spread. In
 * fixed-shot mode the last planned round may raise the shot count when that analysis asks for
 * more.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.FoCalDB;

internal partial class ltlrt : ltrrl {
  private bool isFirstResult;

  private int expectedShotCount;

  public override rrrrll.TestTypes llll {
    get {
      return rrrrll.TestTypes.AFConsistency;
    }
  }

  public override bool lllr {
    get {
      return true;
    }
  }

  protected override bool lllt {
    get {
      return true;
    }
  }

  public tlllrl r {
    get {
      return this.ead as tlllrl;
    }
  }

  public rttrrt l() {
    return this.trlr<rttrrt>();
  }

  /// <summary>
  /// Picks the first defocus type whose byte value rttrtt.IsNearCode rejects, and falls back to the
  /// list's first entry when every type is a near code. The fallback argument is evaluated eagerly,
  /// so an empty list throws InvalidOperationException.
  /// </summary>
  public static DefocusTypes GetDefocusType(lrtlt l) {
    var defocusTypes = System.Linq.Enumerable.ToList(ltrrl.ttrr(l.lrr, l.dtv));
    return System.Linq.Enumerable.First(System.Linq.Enumerable.DefaultIfEmpty(System.Linq.Enumerable.Where(defocusTypes, type => !rttrtt.IsNearCode((byte)type)), System.Linq.Enumerable.First(defocusTypes)));
  }

  /// <summary>
  /// ttll&lt;tlllrl&gt;() runs first because every later write goes through r, which casts ead to
  /// tlllrl. ShowCount is always set to 2 here.
  /// </summary>
  private void SetTestInfo(AFTypes afType, int shotCount) {
    this.ttll<tlllrl>();
    this.r.Kind = afType;
    this.r.Position = (ushort)shotCount;
    this.r.ShowCount = 2;
  }

  /// <summary>
  /// Runs in this mode start at 6 shots, and the final round may extend that count.
  /// </summary>
  private bool UsesFixedShotCount {
    get {
      return this.ll.lrt && this.ll.ltl == tllllr.l;
    }
  }

  public lrtlt ll {
    get {
      return (lrtlt)dxj;
    }
  }

  public ltlrt(tltlrl l) : base(l, rrlrrlt.l(10058), 0d, new lrtlt(), true) {
  }

  /// <summary>
  /// The stored-shot mode skips this check entirely. The zu.llt requirement is added only when llr
  /// is set or the AF type is LiveViewAF. A NotImplementedException is logged and rethrown. Any
  /// other exception is reported through rtt and yields false.
  /// </summary>
  protected override bool llrll() {
    if (this.ll.lrrt == rrtrlt.aqk.r) {
      return true;
    }

    try {
      var required = new HashSet<ltrrl.zu>() { ltrrl.zu.ll, ltrrl.zu.l, ltrrl.zu.rl, ltrrl.zu.rr };
      if (this.ll.llr || this.ll.tt == AFTypes.LiveViewAF) {
        required.Add(ltrrl.zu.llt);
      }

      return this.lrl(required, false);
    } catch (System.NotImplementedException ex) {
      logger.Error(ex.StackTrace.ToString());
      throw;
    } catch (System.Exception ex) {
      logger.WriteText2(rrlrrlt.l(10234), rrlrrlt.l(10158) + ex.Message.ToString());
      this.rtt(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rlr, ex);
    }

    return false;
  }

  protected override bool llrlr() {
    if (this.ll.lrrt == rrtrlt.aqk.r) {
      // In stored mode the shot count is the number of stored shots.
      this.SetTestInfo(AFTypes.PhaseDetect, System.Linq.Enumerable.Count(this.ll.ll));
      return true;
    }

    try {
      var required = new HashSet<ltrrl.zv>() { ltrrl.zv.l, ltrrl.zv.ll, ltrrl.zv.lt, ltrrl.zv.rt, ltrrl.zv.tl, ltrrl.zv.tr, ltrrl.zv.lll, ltrrl.zv.llr, ltrrl.zv.llt };
      if (this.rt(required)) {
        // Position receives 6 in fixed-shot mode, otherwise lll.
        this.SetTestInfo(this.ll.tt, this.UsesFixedShotCount ? 6 : this.ll.lll);
        this.r.StayedLow = this.UsesFixedShotCount;
        this.r.Pass = this.ll.ltl;
        this.r.ModeChanged = dxm.lltll;
        return true;
      }
    } catch (System.Exception ex) {
      logger.WriteText2(rrlrrlt.l(9274), rrlrrlt.l(9217) + ex.Message.ToString());
      this.rtt(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rlr, ex);
    }

    return false;
  }

  protected override tllrrr.avl llrlt() {
    // Both fields are reset so that counts and first-result handling from a previous run do not
    // leak into this one.
    this.isFirstResult = true;
    this.expectedShotCount = 0;
    if (this.ll.lrrt == rrtrlt.aqk.r) {
      return this.RunFromStoredShots();
    }

    // When ltl equals tllllr.r, tl() handles the run instead of RunLive.
    return this.ll.ltl == tllllr.r ? this.tl() : this.RunLive();
  }

  /// <summary>
  /// Replays each stored shot through rrlr and reports progress as (index, total) before each one.
  /// dyf is checked before, during and after each shot and returns rt. A null result is skipped
  /// when dyg is set and otherwise ends the run with tl. If every shot is skipped, for example
  /// three null results with dyg set, processed stays 0 and the run returns tl.
  /// </summary>
  private tllrrr.avl RunFromStoredShots() {
    if (global::llt.l().rlt() != global::llt.ba.ll) {
      this.tll(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.lltl);
      return tllrrr.avl.tt;
    }

    if (!this.trlt(this.ll.ll)) {
      return tllrrr.avl.lll;
    }

    var shotIndex = 0;
    this.ltt(new ltrrl.zz(0, System.Linq.Enumerable.Count(this.ll.ll)));
    var processed = 0;
    foreach (var shot in this.ll.ll) {
      shotIndex++;
      this.ltt(new ltrrl.zz(shotIndex, System.Linq.Enumerable.Count(this.ll.ll)));
      if (dyf) {
        return tllrrr.avl.rt;
      }

      this.trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rlrlt);
      var storedImage = this.ll.lr?.lr(shot);
      var shotInfo = new ltrrl.aah();
      shotInfo.l = storedImage;
      shotInfo.r = this.ll.rt;
      shotInfo.ll = this.ll.tl;
      var result = this.rrlr(shot, out _, shotInfo);
      if (result == null) {
        if (dyg) {
          continue;
        }

        return tllrrr.avl.tl;
      }

      if (dyf) {
        return tllrrr.avl.rt;
      }

      this.trrt(result, this.r.OtherPoints);
      processed++;
      if (dyf) {
        return tllrrr.avl.rt;
      }
    }

    return processed == 0 ? tllrrr.avl.tl : tllrrr.avl.l;
  }

  /// <summary>
  /// Only the first non-null result is passed to llllt. Every non-null result is appended to
  /// OtherPoints.
  /// </summary>
  private void OnShotResult(rrtrll l) {
    if (l == null) {
      logger.Error(rrlrrlt.l(15370));
      return;
    }

    if (this.isFirstResult) {
      this.llllt(l);
      this.isFirstResult = false;
    }

    this.trrt(l, this.r.OtherPoints);
  }

  /// <summary>
  /// The skip flag can be set only for shots after the first, and only when trt.rl.tttr is set.
  /// expectedShotCount grows only after lttl and llllr both succeed, so WaitForResults waits only
  /// for confirmed shots.
  /// </summary>
  private tllrrr.avl TakeShot(DefocusTypes defocusType, AFTypes afType, bool firstShot, int? index = null) {
    if (dyf) {
      return tllrrr.avl.rt;
    }

    var request = new ltrrl.aag(index, global::trt.rl.rtlt, defocusType, afType);
    var skip = !firstShot && global::trt.rl.tttr;
    var results = this.lttt(request, new Action<rrtrll>(this.OnShotResult), skip);
    if (!this.lttl(results, out var outcome)) {
      return outcome;
    }

    if (!this.llllr()) {
      return tllrrr.avl.t;
    }

    expectedShotCount += 1;
    this.tltl();
    if (this.tllt()) {
      return tllrrr.avl.rt;
    }

    return tllrrr.avl.l;
  }

  /// <summary>
  /// When llr is set and the main type is not LiveViewAF, each main shot is preceded by a
  /// LiveViewAF shot tracked on its own progress bar. Each bar holds types × shotCount steps, for
  /// example 2 types and 6 shots give 12.
  /// </summary>
  private tllrrr.avl RunLive() {
    this.trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rlllt);
    using var status = new ltttlrl();
    if (!this.tllt()) {
      if (dxm.rrrlt()) {
        dxm.ttrt = global::trt.rl.rtlt > 0;
      }

      var prepareResult = this.tttl(this.ll.llt);
      if (prepareResult != tllrrr.avl.l) {
        return prepareResult;
      }

      var defocusTypes = ltrrl.ttrr(this.ll.lrr, this.ll.dtv);
      var fixedShotCount = this.UsesFixedShotCount;
      var shotCount = fixedShotCount ? 6 : this.ll.lll;
      logger.Info(rrlrrlt.l(15494) + 2 + rrlrrlt.l(15190) + (fixedShotCount ? rrlrrlt.l(14570) : shotCount + rrlrrlt.l(15331)));
      eaf = new ttr();
      var mainProgress = eaf.t(new ttr.cq(eaf, System.Linq.Enumerable.Count(defocusTypes) * shotCount));
      ttr.cq liveViewProgress = null;
      if (this.ll.llr && this.ll.tt != AFTypes.LiveViewAF) {
        liveViewProgress = eaf.t(new ttr.cq(eaf, System.Linq.Enumerable.Count(defocusTypes) * shotCount));
      }

      this.llltl(status);
      var firstShot = true;
      var round = 0;
      // The inner break only leaves the foreach. The outer condition rechecks tllt and ends the
      // loop.
      while (round < shotCount && !this.tllt()) {
        foreach (var defocusType in defocusTypes) {
          this.lllrr();
          if (this.ll.llr && this.ll.tt != AFTypes.LiveViewAF) {
            this.trr(string.Format(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.ltrrt, round + 1));
            liveViewProgress.l();
            var liveViewResult = this.TakeShot(defocusType, AFTypes.LiveViewAF, firstShot);
            firstShot = false;
            liveViewProgress.r();
            if (liveViewResult != tllrrr.avl.l) {
              return liveViewResult;
            }
          }

          if (this.tllt()) {
            break;
          }

          this.lllrr();
          this.trr(string.Format(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.lttlr, round + 1));
          mainProgress.l();
          var shotResult = this.TakeShot(defocusType, this.ll.tt, firstShot);
          firstShot = false;
          mainProgress.r();
          if (shotResult != tllrrr.avl.l) {
            return shotResult;
          }
        }

        // After the first round, with one defocus type and no extra live-view shots, matching
        // stored results can stand in for up to shotCount−2 rounds. With shotCount 6 and 4 results
        // added, round becomes 4 and then 5, so one more live round runs.
        if (round == 0) {
          var storedResults = this.ll.rll;
          if (storedResults != null && storedResults.Count > 0) {
            if (System.Linq.Enumerable.Count(defocusTypes) == 1 && (!this.ll.llr || this.ll.tt == AFTypes.LiveViewAF)) {
              round += this.AddStoredResults(System.Math.Max(0, shotCount - 2));
            } else {
              logger.Info(rrlrrlt.l(14507) + this.ll.rll.Count + rrlrrlt.l(14471));
            }
          }
        }

        // This runs only on the last planned round in fixed mode. If rtttll.l asks for more shots,
        // for example 9 with 2 types, both progress totals become 18 and Position becomes 9, so
        // the loop continues.
        if (fixedShotCount && round + 1 == shotCount && !this.tllt()) {
          int requiredShots = rtttll.l(round + 1, this.WaitForResults());
          if (requiredShots > shotCount) {
            int typeCount = System.Linq.Enumerable.Count(defocusTypes);
            mainProgress.tt = typeCount * requiredShots;
            if (liveViewProgress != null) {
              liveViewProgress.tt = typeCount * requiredShots;
            }

            shotCount = requiredShots;
            this.r.Position = (ushort)requiredShots;
          }
        }

        round++;
      }
    }

    // lttr runs after the loop whether or not tllt stopped it.
    this.trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rltrl);
    this.lttr();
    this.trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rltlr);
    return tllrrr.avl.l;
  }

  /// <summary>
  /// Uses the focus position, goa and gnz of the last collected result, and copies up to maxCount
  /// stored entries that match all three as rrtrll(stored, false). The copies are inserted at the
  /// front of OtherPoints. Returns 0 when there is no last result, no position or no match.
  /// </summary>
  private int AddStoredResults(int maxCount) {
    this.lttr();
    var last = System.Linq.Enumerable.LastOrDefault(this.r.OtherPoints);
    int? focusPosition = last?.gnv?.tlr;
    if (last == null || focusPosition == null) {
      return 0;
    }

    var matching = System.Linq.Enumerable.Take(System.Linq.Enumerable.Where(this.ll.rll, stored => stored?.gnv?.tlr == focusPosition && stored.goa == last.goa && stored.gnz == last.gnz), maxCount);
    var b = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(matching, stored => new rrtrll(stored, false)));
    logger.Info(rrlrrlt.l(14146) + b.Count + rrlrrlt.l(12747) + this.ll.rll.Count + rrlrrlt.l(12714) + focusPosition + rrlrrlt.l(12695));
    if (b.Count == 0) {
      return 0;
    }

    this.r.OtherPoints.InsertRange(0, b);
    expectedShotCount += b.Count;
    this.tltl();
    this.rlr();
    return b.Count;
  }

  private rttrtt WaitForResults() {
    this.lttr();
    // Polls at most 100 times at 50 ms, about 5 seconds, and then analyses whatever has arrived,
    // which may be fewer results than expected.
    for (var attempt = 0; attempt < 100 && (this.r.OtherPoints?.Count ?? 0) < expectedShotCount; attempt++) {
      System.Threading.Thread.Sleep(50);
    }

    var summary = rttrtt.AnalyzeWithSetSpread(System.Linq.Enumerable.ToList(this.r.OtherPoints), this.ll.tt);
    logger.Info(rrlrrlt.l(3953) + expectedShotCount + rrlrrlt.l(3881) + this.r.OtherPoints.Count + rrlrrlt.l(3878) + summary);
    return summary;
  }

  /// <summary>
  /// A failure in tllr is only logged, so the trtt step below still runs.
  /// </summary>
  protected override bool llrrl() {
    if (dxm != null) {
      try {
        this.tllr();
      } catch (System.Exception ex) {
        logger.WriteText2(rrlrrlt.l(2756), rrlrrlt.l(2745) + ex.Message.ToString());
      }
    }

    var l = this.trll<rttrrr>();
    if (l != null && l.ltrtr(rrrltt.aos.l)) {
      return this.trtt(dxy, global::llll.t(), dzn);
    }

    return true;
  }

  /// <summary>
  /// Returns the instance already held in OtherPoints that equals the given value. Returns null
  /// when the value is not an rrtrll, when there is no list, or when nothing matches.
  /// </summary>
  protected override rrrrtr llrrr(rrrrtr l) {
    var results = this.r?.OtherPoints;
    var r = l as rrtrll;
    if (results == null || r == null) {
      return null;
    }

    foreach (var t in results)
      if (r.Equals((object)t)) {
        return t;
      }

    return null;
  }

  private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

  private tllrrr.avl TakeShotWithProgress(int? index, ref ShotProgress progress) {
    var result = this.TakeShot(progress.DefocusType, this.ll.tt, true, index);
    // The increment happens before the multiply, and integer division with Min caps progress at
    // 95. For example, Completed 3 of 4 gives 3*95/4 = 71.
    this.ltt(new ltrrl.zz(System.Math.Min(95, (++progress.Completed) * 95 / progress.Total)));
    return result;
  }

  /// <summary>
  /// It is passed by ref so that increments of Completed persist for the caller.
  /// </summary>
  private struct ShotProgress {
    public ltlrt Test;

    public DefocusTypes DefocusType;

    public int Completed;

    public int Total;
  }
}
