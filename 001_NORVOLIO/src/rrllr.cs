/// <summary>
/// An entry of the results a history query selects (rrllt.t.lltr; HistoryManager.GetEntries): the
/// result's id (l).
/// </summary>
internal class rrllr
{
    public uint l;
}
