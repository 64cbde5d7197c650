using System;

/// <summary>
/// NORVOLIO.ValueRange under the name its obfuscated callers use: t is the lower bound (Min) and
/// ll the upper (Max).
/// </summary>
internal class lttttlr<T> : NORVOLIO.ValueRange<T> where T : struct, IComparable<T>
{
    public lttttlr()
    {
    }

    public lttttlr(T a, T b)
        : base(a, b)
    {
    }

    public T t
    {
        get => Min;
        set => Min = value;
    }

    public T ll
    {
        get => Max;
        set => Max = value;
    }
}
