using NORVOLIO.FoCalDB;

/// <summary>
/// AttributedValue under the name its obfuscated callers use: ggz is the value and r the rating.
/// </summary>
internal class rrrltr<T> : AttributedValue<T>
{
    public rrrltr(T value)
        : base(value)
    {
    }

    public rrrltr(T value, FDBAttributes attributes)
        : base(value, attributes)
    {
    }

    public static implicit operator rrrltr<T>(T value)
    {
        return new rrrltr<T>(value);
    }

    public T ggz => Value;

    public FDBAttributes r { get => Attributes; set => Attributes = value; }
}
