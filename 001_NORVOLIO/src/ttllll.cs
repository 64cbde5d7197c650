/// <summary>
/// One row of an interpreter's table: the raw code the camera reports, the value it stands for and
/// the label shown for it.
/// </summary>
internal class ttllll<TRaw, TValue>
{
    public readonly TRaw l;
    public readonly TValue r;
    public readonly string t;

    public ttllll(TRaw raw, TValue value, string name)
    {
        this.l = raw;
        this.r = value;
        this.t = name;
    }
}
