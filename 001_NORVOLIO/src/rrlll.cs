/// <summary>A camera (l) and body (r), with the lens (t) where the test had one, and when they were last tested (ll).</summary>
internal class rrlll
{
    public string l;
    public string r;
    public string t;
    public System.DateTime ll;
}
