/// <summary>
/// An optional state stored in a camera model's definition (ttllrt.rrlt). It is kept as the number
/// read; nothing names its values.
/// </summary>
public enum ttlrlt
{
}
