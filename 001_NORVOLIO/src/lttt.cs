using System;

/// <summary>
/// Flags of a displayed value (DisplayValue.Flags); l is none. lr marks a value that has a chart.
/// </summary>
[Flags]
internal enum lttt
{
    l = 0,
    r = 1,
    ll = 4,
    lr = 8,
}
