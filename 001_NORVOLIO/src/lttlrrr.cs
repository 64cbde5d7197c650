/// <summary>
/// Result of a raw read: l the image, r the processor that produced it when it holds data for
/// later analysis (else null); the caller disposes r.
/// </summary>
internal class lttlrrr
{
    public ttrlt l;
    public lttllrt r;
}
