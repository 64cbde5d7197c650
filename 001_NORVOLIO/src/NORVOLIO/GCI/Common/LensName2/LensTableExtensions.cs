/*
 * Maps each lens table value to a table name string and to a camera manufacturer. Two table values
 * share one manufacturer while keeping separate names. An unlisted value falls back to its enum
 * text for the name, but to Unknown with a logged error for the manufacturer.
 */
using NORVOLIO.Debugging;

namespace NORVOLIO.GCI.Common.LensName2;

internal static class LensTableExtensions
{
    private static string AsString(object value)
    {
        // Only ever receives an enum value here, so it is never null.
        return value.ToString();
    }

    public static string ToTableName(this trltrl table)
    {
        switch (table)
        {
            case trltrl.l: return "Canon";
            case trltrl.r: return "Nikon";
            case trltrl.t: return "NikonZ";
            case trltrl.ll: return "Sony";
            case trltrl.lr: return "Olympus";
            case trltrl.lt: return "Pentax";
            case trltrl.rl: return "Fuji";
            case trltrl.rr: return "Ricoh";
            default: return AsString(table);
        }
    }

    public static GCI.Common.Cameras.Manufacturers ToManufacturer(this trltrl table)
    {
        switch (table)
        {
            case trltrl.l: return GCI.Common.Cameras.Manufacturers.Canon;
            // r and t fall through to the same result, so a manufacturer cannot be mapped back to
            // a single table.
            case trltrl.r:
            case trltrl.t: return GCI.Common.Cameras.Manufacturers.Nikon;
            case trltrl.lr: return GCI.Common.Cameras.Manufacturers.Olympus;
            case trltrl.ll: return GCI.Common.Cameras.Manufacturers.Sony;
            case trltrl.lt: return GCI.Common.Cameras.Manufacturers.Pentax;
            case trltrl.rl: return GCI.Common.Cameras.Manufacturers.Fuji;
            case trltrl.rr: return GCI.Common.Cameras.Manufacturers.Ricoh;
            default:
                Log.Error("Unknown manufacturer for lens table.");
                return GCI.Common.Cameras.Manufacturers.Unknown;
        }
    }
    //--- Members --------------------------------------------------------
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
}
