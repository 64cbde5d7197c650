/// <summary>
/// Summary of one stored test as the history store lists it: its id (l), when it ran (r), and the
/// camera (t), body serial (ll) and lens (lr) it ran with. A paused test resumes from it (rtrtl)
/// and visits are grouped from a list of them.
/// </summary>
internal class rtrtr
{
    public uint l;

    public System.DateTime r;

    public string t;

    public string ll;

    public string lr;
}
