/// <summary>
/// An entry of a history group, as the results store lists them (rrllt.t.lltr; HistoryManager.GetEntries).
/// Nothing in the program reads an entry's contents, so it declares none.
/// </summary>
internal class rrllr
{
}
