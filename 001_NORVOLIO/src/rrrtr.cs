/// <summary>
/// Shot-to-shot figures of an AF Consistency test, in the order ShotStatistics prints them: the shots
/// taken (r), the typical quality (t), the sharpness variation (ll, a fraction), the shots that missed
/// focus (lr), the noise floor (lt) and the variation without it (rl); l is kept as a paused test's
/// save (rtrtl) holds it, a saved record gives none.
/// </summary>
internal class rrrtr
{
    public int l;
    public int r;
    public double? t;
    public double? ll;
    public int lr;
    public double? lt;
    public double? rl;
}
