/*
 * Scores and describes how many shots in a run missed focus. The item takes the missed fraction as
 * its numeric reading, shows the missed and total shot counts as text (or "-" for no result), and
 * picks a verdict sentence from a fixed table. The nested scale turns each result into a 0–100
 * score and uses the settings passed in to decide whether the misses count as above normal.
 */
using System;
using NORVOLIO.FoCal.Common.Resources;

internal class rtlllt : rtlltt<rttrtt> {
    private static readonly rtllrr verdicts = new rtllrt {
        gth = "No shot missed focus.",
        r = "One shot missed focus. An occasional miss is normal.",
        t = "A few shots missed focus, but not often enough to worry about.",
        ll = "Shots missed focus more often than on most kits. Check the light, the AF point on the target and the AF settings, then run the test again."
    };
    public rtlllt(rrrtrr settings)
        : base(new MissScale(settings), Strings.rtltlt) {
    }
    protected override double? rllrt(rttrtt result)
        => result?.MissedFraction;
    protected override string rlltl(rttrtt result)
        => result != null ? string.Format(Strings.rtltrl, result.MissedCount, result.ShotCount) : "-";
    public override string rtll
        => rtrl + " counts the shots that came out clearly less sharp than the rest: the AF landed somewhere else. They aren't counted in the shot-to-shot variation. An occasional miss is normal; FoCal flags misses when they happen more often than usual.";
    public override string rlltr()
        => verdicts.l(rtrt);

    private class MissScale : rtlrtl<rttrtt> {
        private readonly rrrtrr settings;
        public MissScale(rrrtrr settings)
            => this.settings = settings;
        public bool rtlr
            => false;
        public double[] rtlt
            => null;
        public int? rlltt(rttrtt result) {
            if (result == null) {
                return null;
            }
            if (result.MissedCount == 0) {
                return 100;
            }
            if (result.IsMissedAbove(settings)) {
                // Severity maps the missed fraction linearly from 0.10 to 0.50 onto 0 to 1 and
                // clamps it at both ends. For example, 0.30 gives 0.5, so the score is (int)(39 ×
                // 0.5) = 19, and 0.50 or more scores 0.
                double severity = Math.Min(Math.Max((result.MissedFraction - 0.10) / (0.50 - 0.10), 0.0), 1.0);
                return (int)(39 * (1.0 - severity));
            }
            return result.MissedCount == 1 ? 80 : 55;
        }
    }
}
