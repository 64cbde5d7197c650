/// <summary>
/// The marker drawn at a chart point: l none; lttlrl's DrawMarker draws r, ll and t (t with an
/// optional fill); rr marks near points in the focus charts, ll far ones.
/// </summary>
internal enum lttrll
{
    l,
    r,
    t,
    ll,
    rr,
}
