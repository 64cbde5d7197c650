/// <summary>
/// One result line as handed to a report or view: title, value text, score and rating, the
/// description, and the scale's anchors for drawing.
/// </summary>
internal class rtltlt
{
    public string l;
    public string r;
    public int? t;
    public string ll;
    public string lr;
    public rtrtlr lt;
    public bool rl;
    public double[] rr;
    public double? rt;
    public int? tl;
}
