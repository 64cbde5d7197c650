/// <summary>
/// Kind of an object on the camera, as the object info reports it; FileManager maps each to its
/// own ObjectFormat, which lists them in the same order.
/// </summary>
public enum trtlrt
{
    l,
    r,
    t,
    ll,
    lr,
    lt,
}
