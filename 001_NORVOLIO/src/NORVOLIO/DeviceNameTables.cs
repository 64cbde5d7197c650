using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO;

/// <summary>
/// Model id to display name, from the camera catalogue (trllrl over NORVOLIO.CameraModels), e.g.
/// "D850" to "Nikon D850".
/// </summary>
internal static class ExactDeviceNames {
  public static readonly Dictionary<string, string> Names = trllrl.All.ToDictionary(model => model.rr, model => model.ltt);
}

/// <summary>
/// The same catalogue for names that hold a model id, as a camera reports them ("NIKON D850"):
/// longer ids come first, so "NIKON D500" finds "D500" before "D5".
/// </summary>
internal static class PartialDeviceNames {
  public static readonly Dictionary<string, string> Names = trllrl.All.OrderByDescending(model => model.rr.Length).ToDictionary(model => model.rr, model => model.ltt);
}
