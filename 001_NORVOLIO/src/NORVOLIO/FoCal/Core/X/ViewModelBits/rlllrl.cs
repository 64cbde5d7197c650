namespace NORVOLIO.FoCal.Core.X.ViewModelBits;

/// <summary>
/// Imported with using static by the view model items in this folder; they take nothing from it
/// by name, so it holds nothing.
/// </summary>
static class rlllrl
{
}
