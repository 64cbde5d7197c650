/// <summary>
/// A lens as stored: its name (l), the name the owner gave it (r), notes (t) and whether it is
/// retired (ll).
/// </summary>
internal class rltrl
{
    public string l;
    public string r;
    public string t;
    public bool ll;
}
