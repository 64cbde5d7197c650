// Other files name this camera identity rrlltt (outside this namespace) and NormalizedCameraInfo.
global using rrlltt = NORVOLIO.FoCal.Core.X.rrlltt;
global using NormalizedCameraInfo = NORVOLIO.FoCal.Core.X.rrlltt;
using NORVOLIO.GCI.Common.Cameras;
using System.Diagnostics.CodeAnalysis;

namespace NORVOLIO.FoCal.Core.X;

/// <summary>
/// Camera identity record. Each field except cma can also be reached through a descriptive property
/// and a short alias, and all of them read and write the same storage.
/// </summary>
internal class rrlltt
{
    public NORVOLIO.GCI.Common.Cameras.Manufacturers cma;
    public string? md;
    public string? sn;
    public string? ID;
    public trltlr type;
    public string? cameraDisplay;

    // The same fields under the names other files use for this class.
    public NORVOLIO.GCI.Common.Cameras.Manufacturers Manufacturer { get => cma; set => cma = value; }
    public string? Model { get => md; set => md = value; }
    public string? SerialNumber { get => sn; set => sn = value; }
    public string? FirmwareVersion { get => ID; set => ID = value; }
    public trltlr Sensor { get => type; set => type = value; }
    public string? UalaSetId { get => cameraDisplay; set => cameraDisplay = value; }
    public string? r { get => md; set => md = value; }
    public string? t { get => sn; set => sn = value; }
    public string? ll { get => ID; set => ID = value; }
    public trltlr lr { get => type; set => type = value; }
    public string? lt { get => cameraDisplay; set => cameraDisplay = value; }

    /// <summary>
    /// Sums the hashes of cameraDisplay, md, sn, type and ID, leaving cma out. Null or empty md, sn
    /// and ID add 0, while an empty cameraDisplay adds the hash of the empty string. String hashes
    /// vary per process in .NET Core, so the result must not be stored.
    /// </summary>
    public override int GetHashCode()
    {
        int ehc = 0; if (!string.IsNullOrEmpty(this.md)) { ehc = this.md.GetHashCode(); }
        int ehc2 = 0; if (!string.IsNullOrEmpty(this.sn)) { ehc2 = this.sn.GetHashCode(); }

        return (this.cameraDisplay?.GetHashCode() ?? 0) + ehc + ehc2 + this.type.GetHashCode() +
            (string.IsNullOrEmpty(this.ID) ? 0 : this.ID.GetHashCode());
    }

    /// <summary>
    /// Equality is the hash comparison alone, so it depends on the same fields as GetHashCode and
    /// accepts obj of any type.
    /// </summary>
    public override bool Equals([NotNullWhen(true)] object? obj)
    {
        if (obj is null) { return false; }
        return this.GetHashCode() == obj.GetHashCode(); 
    }
}
