/// <summary>
/// Access to one camera setting: its allowed values (trtll), the current value (trrtr), whether
/// it can be read or written (trtlr) and writing a new value (trrtt).
/// </summary>
internal interface trtrrr
{
    trtrrt[] trtll();

    trtrrt trrtr();

    ttlllr trtlr();

    void trrtt(trtrrt value);
}
