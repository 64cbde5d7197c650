/*
 * Represents one named level: a label l, a threshold r whose null value marks the fallback level,
 * and an attribute t; lr shows the formatted threshold followed by the label.
 */
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.X;

internal class rrllrl
{
    public string l;
    public double? r;
    public FDBAttributes t;

    public rrllrl(string l, double? r, FDBAttributes t)
    {
        this.l = l;
        this.r = r;
        this.t = t;
    }

    public string lr { get => this.r.HasValue ? (rltttlr.ll.r(this.r) + " (" + this.l + ")") : NORVOLIO.FoCal.Common.Resources.Strings.rlrtll; }

    public static rrllrl ll = new rrllrl(NORVOLIO.FoCal.Common.Resources.Strings.rlrtll, null, FDBAttributes.None);
}
