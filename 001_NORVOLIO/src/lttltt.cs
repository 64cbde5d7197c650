/// <summary>
/// The line of a chart series: l solid, r dotted.
/// </summary>
internal enum lttltt
{
    l,
    r,
}
