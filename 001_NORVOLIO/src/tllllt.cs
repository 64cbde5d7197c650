/// <summary>
/// Where a curve width came from; stored as one byte. l is the fallback used when no model gives
/// one.
/// </summary>
internal enum tllllt : byte
{
    l,
}
