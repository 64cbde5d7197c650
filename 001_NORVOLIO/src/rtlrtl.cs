/// <summary>
/// A scale that rates a measured value from 0 to 100 (null when the value cannot be rated),
/// together with the anchor values it rates against.
/// </summary>
internal interface rtlrtl<T>
{
    bool rtlr { get; }

    double[] rtlt { get; }

    int? rlltt(T l);
}
