/// <summary>
/// A colour map: gives the colour for a value.
/// </summary>
internal interface ltttll<T>
{
    NORVOLIO.Drawing.Color lrllt(T value);
}
