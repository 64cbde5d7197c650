using System;

/// <summary>
/// Processing state a raw read leaves behind (for example the dual-pixel data), kept with the
/// shot it came from and disposed with it.
/// </summary>
internal interface lttllrt : IDisposable
{
}
