global using CalibrationResult = NORVOLIO.FoCal.Core.Rgb.tllll;

namespace NORVOLIO.FoCal.Core.Rgb;

/// <summary>
/// The result of a peak search under the names FocusPeakSearch uses: the outcome (l), the
/// adjustment (r), the final fit (t), the samples that went into the fit (ll), the peak
/// measurements (lr), and whether it swept the range (lt), accepted a repeated low peak score
/// (rl) or ended on a low peak score (rr).
/// </summary>
internal sealed partial class tllll
{
    public rtttt Outcome { get => this.l; set => this.l = value; }

    public int? Adjustment { get => this.r; set => this.r = value; }

    public tlrrrl Fit { get => this.t; set => this.t = value; }

    public int SampleCount { get => this.ll; set => this.ll = value; }

    public int PeakMeasurements { get => this.lr; set => this.lr = value; }

    public bool Swept { get => this.lt; set => this.lt = value; }

    public bool Repeatable { get => this.rl; set => this.rl = value; }

    public bool LowPeakScore { get => this.rr; set => this.rr = value; }
}
