using NORVOLIO.GCI.Common.Cameras;
using System.Diagnostics.CodeAnalysis;

namespace NORVOLIO.FoCal.Core.X;

public class rrlltt
{
    public NORVOLIO.GCI.Common.Cameras.Manufacturers cma;
    public string? md;
    public string? sn;
    public string? ID;
    public trltlr type;
    public string? cameraDisplay;

    /// <summary>
    /// A null or empty string adds 0, so null and "" hash the same; cma is not in the hash.
    /// </summary>
    public override int GetHashCode()
    {
        int ehc = 0; if (!string.IsNullOrEmpty(this.md)) { ehc = this.md.GetHashCode(); }
        int ehc2 = 0; if (!string.IsNullOrEmpty(this.sn)) { ehc2 = this.sn.GetHashCode(); }

        return (this.cameraDisplay?.GetHashCode() ?? 0) + ehc + ehc2 + this.type.GetHashCode() +
            (string.IsNullOrEmpty(this.ID) ? 0 : this.ID.GetHashCode());
    }

    /// <summary>
    /// Equality is hash equality, so different objects with colliding sums compare equal, and
    /// objects of another type can too.
    /// </summary>
    public override bool Equals([NotNullWhen(true)] object? obj)
    {
        if (obj is null) { return false; }
        return this.GetHashCode() == obj.GetHashCode(); 
    }
}
