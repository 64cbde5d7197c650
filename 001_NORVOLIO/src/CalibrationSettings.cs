using System;

/// <summary>
/// The settings of a peak search (FocusPeakSearch): the expected profile width and how far a fit
/// may differ from it, the sweep, the bracket around the peak, when the fit counts as converged,
/// the checks of the peak measurement, and how failed positions shrink the range.
/// </summary>
internal sealed class CalibrationSettings
{
    public bool IsExtendedMode { get; set; }

    public double ExpectedWidth { get; set; }

    public double WidthToleranceFactor { get; set; }

    public double NoiseThreshold { get; set; }

    public int MaxSamples { get; set; }

    public int SweepPointCount { get; set; }

    public int SweepExclusionRadius { get; set; }

    public int SamplesPerBracket { get; set; }

    /// <summary>The share of the peak score (0..1) at which each side of the bracket is placed.</summary>
    public double BracketLevel { get; set; }

    public double ConvergenceThreshold { get; set; }

    public bool AllowExtraSamples { get; set; }

    public int ExtraSamplesPerRound { get; set; }

    public int MaxPeakRetries { get; set; }

    public double PeakDropTolerance { get; set; }

    public double RepeatTolerance { get; set; }

    public int MaxPeakShifts { get; set; }

    public int MaxFailuresPerPosition { get; set; }

    public int FailureMargin { get; set; }

    /// <summary>
    /// The distance from the peak at which the fitted profile (peak / sqrt(1 + d²), d in widths)
    /// falls to BracketLevel of the peak: one width for about 0.707.
    /// </summary>
    public double BracketDistance(double width) => width * tlltrt.lt(-Math.Log(this.BracketLevel));

    /// <summary>The bracket distance in whole adjustment steps, at least one.</summary>
    public int BracketOffset(double width) => Math.Max(1, (int)Math.Round(this.BracketDistance(width)));
}
