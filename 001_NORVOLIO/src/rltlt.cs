/// <summary>
/// A camera of a kit as stored: its id (l) and body (r), the name the owner gave it (t), notes
/// (ll) and whether it is retired (lr).
/// </summary>
internal class rltlt
{
    public string l;
    public string r;
    public string t;
    public string ll;
    public bool lr;
}
