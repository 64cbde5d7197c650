global using lttllrl = NORVOLIO.FoCal.Core.X.DualPixelOffset;
using System;

/// <summary>
/// Processing state a raw read leaves behind (for example the dual-pixel data), kept with the
/// shot it came from and disposed with it.
/// </summary>
internal interface lttllrt : IDisposable
{
    /// <summary>Measures the state at the given offset from the image centre (the dual-pixel shift).</summary>
    lttllrl llttlt(rlrrlt settings);
}
