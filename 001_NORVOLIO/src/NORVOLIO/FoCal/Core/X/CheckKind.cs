namespace NORVOLIO.FoCal.Core.X;

/// <summary>
/// Kind of check that gave a result; a quick check counts at reduced weight in the risk scoring.
/// </summary>
internal enum CheckKind
{
    Full,
    Quick,
}
