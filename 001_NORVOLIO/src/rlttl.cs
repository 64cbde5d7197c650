using System;

/// <summary>
/// One stored test as the kit timeline lists it: its id (lt), when it ran (l, local time), the camera
/// (r), body serial (t) and lens (ll) it ran with, and its kind (lr).
/// </summary>
internal class rlttl
{
    public uint lt;

    public DateTime l;

    public string r;

    public string t;

    public string ll;

    public rrrrll.TestTypes lr;
}
