/*
 * Maps camera model strings to factories for Nikon camera definitions and answers lookups against
 * that table. Each lookup builds a new definition object. Models not in the table yield null from
 * GetCameraDefinition and false from Supports.
 */
using NORVOLIO.Cameras.Definitions.Canon;
using NORVOLIO.Cameras.Definitions.Nikon;
using NORVOLIO.Debugging;

namespace NORVOLIO.CLI.MTPIP
{
  internal class PTPIP
  {
    /// <summary>
    /// Keys use the default case-sensitive string comparison, so "Z50II" matches but "z50ii" does
    /// not. Keys such as "Z5", "Z5II" and "Z5IIC" differ only by a suffix, and each needs an exact
    /// match.
    /// </summary>
    private static readonly Dictionary<string,Func<CameraDefinition>> cameraMap = new()
    {
      { "D4S", () => new Nikon_D4S() },
      { "D500", () => new Nikon_D500() },
      { "D5", () => new Nikon_D5() },
      { "D600", () => new Nikon_D600() },
      { "D610", () => new Nikon_D610() },
      { "D6", () => new Nikon_D6() },
      { "D7100", () => new Nikon_D7100() },
      { "D7200", () => new Nikon_D7200() },
      { "D7500", () => new Nikon_D7500() },
      { "D750", () => new Nikon_D750() },
      { "D780", () => new Nikon_D780() },
      { "D810", () => new Nikon_D810() },
      { "D810A", () => new Nikon_D810A() },
      { "D850", () => new Nikon_D850() },
      { "Zfc", () => new Nikon_Zfc() },
      { "Z30",() => new Nikon_Z30() },
      { "Z50", () => new Nikon_Z50() },
      { "Z50II", () => new Nikon_Z50_2() },
      { "Z5", () => new Nikon_Z5() },
      { "Z5II", () => new Nikon_Z5_2() },
      { "Z5IIC", () => new Nikon_Z5_2C() },
      { "Z6", () => new Nikon_Z6() },
      { "Z6II", () => new Nikon_Z6_2() },
      { "Z6III", () => new Nikon_Z6_3() },
      { "ZR", () => new Nikon_ZR() },
      { "Z7", () => new Nikon_Z7() },
      { "Z7II", () => new Nikon_Z7_2() },
      { "Z9", () => new Nikon_Z9() },
      { "Z8", () => new Nikon_Z8() },
      { "Zf", () => new Nikon_Zf() },

    };
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();

    public static CameraDefinition? GetCameraDefinition(string model)
    {
      if (cameraMap.TryGetValue(model, out var factory))
      {
        // The factory runs on every call, so callers get a separate instance each time.
        return factory();
      }

      return null;
    }

    public static bool Supports(string model)
    {
      return cameraMap.ContainsKey(model);
    }

    /// <summary>
    /// Builds one fresh definition per table entry. The values are never null here, because every
    /// key is looked up from the table itself.
    /// </summary>
    public static Dictionary<string, CameraDefinition?> GetSupportedCameras()
    {
      Dictionary<string, CameraDefinition?> retDict = new Dictionary<string, CameraDefinition?>();

      foreach (var kvp in cameraMap)
      {
        retDict.Add(kvp.Key, GetCameraDefinition(kvp.Key));
      }

      return retDict;
    }
  }
}
