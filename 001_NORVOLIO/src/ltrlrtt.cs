/// <summary>
/// Base of the readers that fill lens and camera details (iwh) from one maker's metadata.
/// </summary>
internal abstract class ltrlrtt
{
    protected trlllr iwh;

    protected ltrlrtt(trlllr info)
    {
        this.iwh = info;
    }
}
