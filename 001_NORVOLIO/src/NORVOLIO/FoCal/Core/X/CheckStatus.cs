namespace NORVOLIO.FoCal.Core.X;

/// <summary>
/// Outcome of an AF check or calibration check, as ranked by the risk scoring.
/// </summary>
internal enum CheckStatus
{
    Pass,
    Warning,
    Fail,
}
