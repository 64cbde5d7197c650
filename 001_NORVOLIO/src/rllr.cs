/// <summary>
/// Which state the UI is told to refresh (EventTypes.StateUpdate carries the number); lr is the
/// application state.
/// </summary>
[rrlrllr]
internal enum rllr
{
    lr = 4,
}
