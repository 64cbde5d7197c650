namespace NORVOLIO.FoCal.Core.X;

/// <summary>
/// The X part's build check, as NativeBuildCheck and ApiBuildCheck are for theirs: rrlltr reads l
/// so both initialise together.
/// </summary>
internal static class rlrttt
{
    public static readonly bool l = true;
}
