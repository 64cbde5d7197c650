/// <summary>A camera (l), body (r) and lens (t) tested together, and when they were last tested (ll).</summary>
internal class rlttt
{
    public string l;
    public string r;
    public string t;
    public System.DateTime ll;
}
