/// <summary>
/// Shot-to-shot figures of an AF Consistency test: the sharpness variation (ll, a fraction), the
/// shots that missed focus (lr) and the shots taken (r).
/// </summary>
internal class rrrtr
{
    public double? ll;
    public int? lr;
    public int? r;
}
