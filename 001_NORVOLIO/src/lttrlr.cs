/// <summary>
/// How a chart's Y axis is scaled: l the configured range, r automatic, t the other automatic
/// mode (offered when no range is configured). Clicking the axis cycles through them.
/// </summary>
internal enum lttrlr
{
    l,
    r,
    t,
}
