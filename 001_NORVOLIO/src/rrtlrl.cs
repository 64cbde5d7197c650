/// <summary>
/// The six measurement slots of a shot (see MeasurementSet&lt;T&gt; and TestPointEntry.rt).
/// </summary>
internal enum rrtlrl
{
    l,
    r,
    t,
    ll,
    lr,
    lt
}
