global using PeakFit = tlrrrl;

/// <summary>
/// The fitted focus profile (tlrrrt.l) under the names FocusPeakSearch uses: valid (l), centre
/// x0 (r), width w (t), peak score (ll), the centre's standard error (lr, NaN with fewer than
/// four points), the number of points used (rr), and whether the centre sits on its clamp bound (tr).
/// </summary>
internal partial class tlrrrl
{
    public bool IsValid => this.l;

    public double Center => this.r;

    public double Width => this.t;

    public double Peak => this.ll;

    public double Residual => this.lr;

    public int PointCount => this.rr;

    public bool IsEdgePeak => this.tr;
}
