namespace NORVOLIO.Drawing;

/// <summary>
/// Which colour channel, or which direction, a measurement is taken from.
/// </summary>
internal enum ColorChannel
{
    Combined,
    All,
    Red,
    Green,
    Blue,
    Horizontal,
    Vertical,
}
