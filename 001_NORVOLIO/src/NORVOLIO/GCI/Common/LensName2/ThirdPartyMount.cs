// Other files call the default third-party mount table DefaultMounts or trrlrl.
global using DefaultMounts = NORVOLIO.GCI.Common.LensName2.ThirdPartyMount;
global using trrlrl = NORVOLIO.GCI.Common.LensName2.ThirdPartyMount;
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common.Cameras;

namespace NORVOLIO.GCI.Common.LensName2;

internal class ThirdPartyMount
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Maps only Canon, Nikon and Sony to a fixed mount. Every other manufacturer yields null after
    /// a warning, so callers must accept a missing mount.
    /// </summary>
    public static LensMounts? ForManufacturer(Manufacturers manufacturer)
    {
        switch (manufacturer)
        {
            case Manufacturers.Canon: return LensMounts.EF;
            case Manufacturers.Nikon: return LensMounts.F;
            case Manufacturers.Sony:  return LensMounts.E;
            
            default:
                // The warning is written on every call for an unmapped brand, with nothing cached.
                Log.Warning("Can't determine 3rd party mount for camera brand " + manufacturer.ToDisplayName());
                return null;
        }
    }

    /// <summary>
    /// Gives the same result as ForManufacturer under a second name.
    /// </summary>
    public static LensMounts? l(Manufacturers manufacturer) => ForManufacturer(manufacturer);
}
