/// <summary>
/// A camera setting value as read from or written to a property control (see trtrlt&lt;t&gt;). Values
/// compare through Equals(trtrrt), so a read-back can be checked against what was written.
/// </summary>
public interface trtrrt : System.IEquatable<trtrrt>
{
}
