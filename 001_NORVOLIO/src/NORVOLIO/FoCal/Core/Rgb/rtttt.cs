global using CalibrationOutcome = NORVOLIO.FoCal.Core.Rgb.rtttt;

namespace NORVOLIO.FoCal.Core.Rgb;

/// <summary>
/// How a peak search (FocusPeakSearch) ended: the adjustment was found, it lies outside the
/// -20..20 range, no valid fit came out, or sampling stopped.
/// </summary>
internal enum rtttt
{
    Success,
    OutOfRange,
    FitFailed,
    Aborted
}
