/// <summary>
/// A two-way mode stored as one byte, e.g. a test's spread mode: with l the shot count is set
/// automatically; r uses the curve width pooled from earlier results.
/// </summary>
internal enum tllllr
{
    l,
    r
}
