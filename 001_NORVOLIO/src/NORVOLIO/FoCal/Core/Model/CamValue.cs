namespace NORVOLIO.FoCal.Core.Model;

/// <summary>
/// A raw value of a camera property, as the camera gives and takes it; CamValue&lt;T&gt; carries
/// the typed value.
/// </summary>
public abstract class CamValue
{
}

public class CamValue<T> : CamValue
{
    public T Value;

    public CamValue(T value)
    {
        Value = value;
    }
}
