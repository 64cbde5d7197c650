/*
 * Mutable bag of public fields whose ToString joins all of them into one line; a null r prints a
 * fallback text, and each of lt, rl and rr adds text only when true.
 */
namespace NORVOLIO.FoCal.Core.Rgb;

internal sealed partial class tllll
{
    public rtttt l;
    public int? r;
    public tlrrrl t;
    public int ll;
    public int lr;
    public bool lt;
    public bool rl;
    public bool rr;

    public override string ToString()
    {
        return $"{this.l}" + rrlrrlt.l(13653) + $"{this.r?.ToString() ?? rrlrrlt.l(13594)}" +
        rrlrrlt.l(13812) + $"{this.ll}" + rrlrrlt.l(13823) + $"{this.lr}" + rrlrrlt.l(12807) + $"{(this.lt ? rrlrrlt.l(12950) : "")}{(this.rl ? rrlrrlt.l(13157) : "")}{(this.rr ? rrlrrlt.l(13133) : "")}" + rrlrrlt.l(1883) + $"{this.t}";
    }
}
